/*
 * Shows a modal dialog for choosing how many result records to show. The caller passes in the
 * current count, shows the dialog, and reads ParameterValue after OK.
 */
namespace Melrezo.Selection.Reporting.WinForms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks how many result records the report shows. Opened by the report's click: link with the
    /// number shown now; ParameterValue holds the number chosen once the dialog closes with OK.
    /// </summary>
    public class NumberOfResults : Form
    {
        #region Fields
        private Label labelResults;
        private NumericUpDown numericResults;
        private Button buttonOK;
        private Button buttonCancel;
        #endregion

        #region Constructors
        public NumberOfResults(int numberOfResults)
        {
            this.InitializeComponent();
            // Values below 1 are raised to 1, since NumericUpDown throws when Value is below
            // Minimum: 0 or -5 both show 1.
            this.numericResults.Value = Math.Max(numberOfResults, 1);
        }
        #endregion

        #region Properties
        public int ParameterValue
        {
            get
            {
                // Maximum is int.MaxValue, so casting the decimal back to int always fits.
                return (int)this.numericResults.Value;
            }
        }
        #endregion

        #region Methods
        private void InitializeComponent()
        {
            this.labelResults = new Label();
            this.numericResults = new NumericUpDown();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericResults)).BeginInit();
            base.SuspendLayout();
            // 
            // labelResults
            // 
            this.labelResults.AutoSize = true;
            this.labelResults.Location = new Point(12, 15);
            this.labelResults.Name = "labelResults";
            this.labelResults.Text = "Number of results to show:";
            // 
            // numericResults
            // 
            this.numericResults.Location = new Point(175, 12);
            this.numericResults.Minimum = 1;
            this.numericResults.Maximum = int.MaxValue;
            this.numericResults.Name = "numericResults";
            this.numericResults.Size = new Size(80, 20);
            this.numericResults.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(99, 45);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(180, 45);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // NumberOfResults
            // 
            base.AcceptButton = this.buttonOK;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(267, 80);
            base.Controls.Add(this.labelResults);
            base.Controls.Add(this.numericResults);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.buttonCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "NumberOfResults";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Text = "Results";
            ((System.ComponentModel.ISupportInitialize)(this.numericResults)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
    }
}
