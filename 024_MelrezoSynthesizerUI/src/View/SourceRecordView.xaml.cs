using System.Windows;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for SourceRecordView.xaml
    /// </summary>
    public partial class SourceRecordView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceRecordView" /> class.
        /// </summary>
        public SourceRecordView()
        {
            // This only loads the XAML layout; this view has no code-behind logic.
            InitializeComponent();
        }
    }
}
