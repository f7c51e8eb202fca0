using System.Diagnostics.CodeAnalysis;

namespace Melrezo.ProductDesign.UI
{
    [ExcludeFromCodeCoverage]
    public partial class FinishingView
    {
        public FinishingView()
        {
            InitializeComponent();
            // Rows the grid adds itself are handed to the view model to be joined to its product.
            dataGrid1.InitializingNewItem += (sender, e) => ((FinishingViewModel)DataContext).InitializingNewItem(sender, e);
        }
    }
}
