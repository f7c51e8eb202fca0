using System.Diagnostics.CodeAnalysis;

namespace Melrezo.ProductDesign.UI
{
    [ExcludeFromCodeCoverage]
    public partial class TransportView
    {
        public TransportView()
        {
            InitializeComponent();
            // Rows the grid adds itself are handed to the view model to be joined to its product.
            dataGrid1.InitializingNewItem += (sender, e) => ((TransportViewModel)DataContext).InitializingNewItem(sender, e);
        }
    }
}
