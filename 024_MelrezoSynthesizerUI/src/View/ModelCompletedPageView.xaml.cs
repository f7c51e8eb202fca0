using System.Windows;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.View
{
    /// <summary>
    /// Interaction logic for ModelCompletedPageView.xaml
    /// </summary>
    public partial class ModelCompletedPageView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelCompletedPageView" /> class.
        /// </summary>
        public ModelCompletedPageView()
        {
            // This only loads the XAML layout; the named text blocks get no handlers here.
            InitializeComponent();
        }
    }
}
