namespace Melrezo.SynthesizerUI.ViewModels
{
    using System.Windows.Input;
    using Melrezo.Core;
    using Melrezo.Framework;
    using Melrezo.SynthesizerUI.Data;
    using Melrezo.TranslationFramework;
    using Microsoft.Practices.Prism.Commands;

    /// <summary>
    /// Represents whether to overwrite an existing record in the target database when export to target.
    /// </summary>
    public class OverwriteViewModel : ViewModel, IFeedbackProvider
    {
        /// <summary>
        /// True when options are available to choose from, false otherwise.
        /// </summary>
        bool visible;

        /// <summary>
        /// The name of the record in the target database.
        /// </summary>
        string recordname;

        /// <summary>
        /// The path to the record in the target database.
        /// </summary>
        string recordpath;

        /// <summary>
        /// Whether to overwrite the old record with the new record in the target database.
        /// </summary>
        bool overwrite;

        /// <summary>
        /// The cancel command which notifies a Cancel on the influencing possible results in further export process.
        /// </summary>
        private DelegateCommand cancelCommand;

        /// <summary>
        /// The overwrite command which notifies an overwrite as influencing possible results in further export process.
        /// </summary>
        private DelegateCommand overwriteCommand;

        /// <summary>
        /// The keep command which notifies a Keep as influencing possible results in further export process.
        /// </summary>
        private DelegateCommand keepCommand;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="OverwriteViewModel"/> is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// Gets or sets the indicator value whether the overwrite dialog is visible or not.
        /// </remarks>
        public bool Visible // get/set
        {
            // Visible is the flag the view binds to for showing the confirm overwrite dialog; it
            // is raised by GetOverwrite and cleared by Cancel, Overwrite and Keep.
            get { return this.visible; }

            set
            {
                // No equality check here, so assigning the same value still raises PropertyChanged
                // and bindings re-evaluate.
                this.visible = value;
                this.RaisePropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Gets or sets the name of the record.
        /// </summary>
        /// <value>
        /// The name of the record.
        /// </value>
        /// <remarks>
        /// Gets or sets the name of the record which exists in target database. This name is displayed in confirm overwrite view.
        /// </remarks>
        public string RecordName // get/set
        {
            get { return this.recordname; }

            set
            {
                this.recordname = value;
                this.RaisePropertyChanged("RecordName");
            }
        }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        /// <remarks>
        /// Gets or sets the path of the record which exists in target database. This path is displayed in confirm overwrite view.
        /// </remarks>
        public string RecordPath // get/set
        {
            get
            {
                return this.recordpath;
            }

            set
            {
                this.recordpath = value;
                this.RaisePropertyChanged("RecordPath");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [apply to all].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [apply to all]; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// Gets or sets the indicator value whether to apply this overwrite option to subsequent records or not.
        /// </remarks>
        public bool ApplyToAll // get/set
        {
            // Plain auto property with no change notification, so the view reading it will not see
            // changes made from code.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this record has to be overwritten.
        /// </summary>
        /// <value>
        ///   <c>true</c> if overwrite; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// Gets or sets the indicator value whether to overwrite this record in target database.
        /// </remarks>
        public bool Overwrite // get/set
        {
            get { return this.overwrite; }
            set
            {
                // Setting Overwrite is what closes the dialog, so any code path that records an
                // answer also hides the screen.
                this.overwrite = value;

                // Screen has answer for the current record
                this.Visible = false;
            }
        }

        /// <summary>
        /// Gets the overwrite value for the record.
        /// </summary>
        /// <returns>the overwrite value.</returns>
        public bool GetOverwrite()
        {
            // Do not show the screen if user has applied this to all records
            if (this.ApplyToAll)
            {
                // With ApplyToAll set, the answer given for an earlier record is reused and the
                // dialog is not shown again.
                return this.overwrite;
            }

            // Force the screen to show
            this.Visible = true;

            // The stored value is returned right after the dialog is made visible, so this returns
            // the previous answer, not one chosen on this call.
            return this.overwrite;
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        /// <value>
        /// The cancel command.
        /// </value>
        /// <remarks>Gets the handler for the Cancel command.</remarks>
        public ICommand CancelCommand
        {
            get { return this.cancelCommand ?? (this.cancelCommand = new DelegateCommand(this.OnCancel)); }
        }

        /// <summary>
        /// Performs custom actions when OnCancel is called from Cancel command.
        /// </summary>
        /// <remarks>
        /// The visibility of this dialog is changed to false, which hides the screen.
        /// </remarks>
        private void OnCancel()
        {
            // Cancel only hides the dialog and leaves the overwrite value unchanged, so the
            // previous answer still stands.
            this.Visible = false;
        }

        /// <summary>
        /// Gets the overwrite command.
        /// </summary>
        /// <value>
        /// The overwrite command.
        /// </value>
        /// <remarks>Gets the handler for the Overwrite command.</remarks>
        public ICommand OverwriteCommand
        {
            get { return this.overwriteCommand ?? (this.overwriteCommand = new DelegateCommand(this.OnOverwrite)); }
        }

        /// <summary>
        /// Performs custom actions when OnOverwrite is called from Overwrite command.
        /// </summary>
        /// <remarks>
        /// Overwrite is selected and the status of the popup dialog Visible is reset to False, which will hide the screen.
        /// </remarks>
        private void OnOverwrite()
        {
            this.Overwrite = true;
        }

        /// <summary>
        /// Gets the keep command.
        /// </summary>
        /// <value>
        /// The keep command.
        /// </value>
        /// <remarks>Gets the handler for the Keep command.</remarks>
        public ICommand KeepCommand
        {
            get { return this.keepCommand ?? (this.keepCommand = new DelegateCommand(this.OnKeep)); }
        }

        /// <summary>
        /// Performs custom actions when OnKeep is called from Keep command.
        /// </summary>
        /// <remarks>
        /// Keep is selected and the status of the popup dialog Visible is reset to False, which will hide the screen.
        /// </remarks>
        private void OnKeep()
        {
            this.Overwrite = false;
        }

        /// <summary>
        /// Gets a value indicating whether a cancellation operation is requested.
        /// </summary>
        /// <value><c>true</c> if cancellation pending; otherwise, <c>false</c>.</value>
        public bool CancellationPending // get
        {
            get
            {
                // Always false; this provider never asks the export process to stop.
                return false;
            }
        }

        /// <summary>
        /// Reports operation progress to the user.
        /// </summary>
        /// <param name="percentProgress">An indication of the progress made by the operation.</param>
        public void ReportProgress(int percentProgress)
        {
        }

        /// <summary>
        /// Reports operation progress to the user.
        /// </summary>
        /// <param name="percentProgress">An indication of the progress made by the operation.</param>
        /// <param name="userState">An additional state object to report to the user</param>
        public void ReportProgress(int percentProgress, object userState)
        {
        }

        /// <summary>
        /// Gets the feedback - Overwrite, Abort, Cancel.
        /// </summary>
        /// <param name="name">The name of the material which does not exist in target database.</param>
        /// <returns>
        /// Returns whether overwrite, skip or error. If no dialogue, return ok
        /// </returns>
        public InputRequestReplyArgs GetFeedback(string name)
        {
            // Split the record name/path for display
            int pos = name.LastIndexOf("\\");
            // Splits at the last backslash, so "A\B\C" shows name "C" and path "(A\B)"; a trailing
            // backslash gives an empty name.
            if (pos > -1)
            {
                RecordName = name.Substring(pos + 1);
                RecordPath = "(" + name.Substring(0, pos) + ")";
            }
            else
            {
                // A name with no backslash has no path part, so the path line is shown empty.
                RecordName = name;
                RecordPath = string.Empty;
            }

            // GetOverwrite will pop-up the dialog
            this.GetOverwrite();

            // Anything other than an overwrite answer, including Keep and Cancel, is reported as
            // Cancel, and Repeat passes ApplyToAll so the caller can reuse the answer.
            return new InputRequestReplyArgs
            {
                Result = (this.Overwrite) ? InputRequestResult.Overwrite : InputRequestResult.Cancel,
                Repeat = this.ApplyToAll
            };
        }
    }
}
