using System.Diagnostics.CodeAnalysis;

namespace Melrezo.ProductDesign.UI
{
    [ExcludeFromCodeCoverage]
    public partial class FinishingView
    {
        public FinishingView()
        {
            InitializeComponent();
        }
    }
}
