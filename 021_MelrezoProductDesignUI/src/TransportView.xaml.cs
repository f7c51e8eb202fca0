using System.Diagnostics.CodeAnalysis;

namespace Melrezo.ProductDesign.UI
{
    [ExcludeFromCodeCoverage]
    public partial class TransportView
    {
        public TransportView()
        {
            InitializeComponent();
        }
    }
}
