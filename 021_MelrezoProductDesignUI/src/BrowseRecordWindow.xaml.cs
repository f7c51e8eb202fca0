using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Melrezo.ProductDesign.UI
{
    [ExcludeFromCodeCoverage]
    public partial class BrowseRecordWindow : Window
    {
        /// <summary>
        /// Code-behind only loads the XAML, which holds the record tree.
        /// </summary>
        public BrowseRecordWindow()
        {
            InitializeComponent();
        }
    }
}
