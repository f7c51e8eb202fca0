using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Melrezo.ProductDesign.UI
{
    /// <summary>
    /// UserControl to diplay product definition details
    /// </summary>
    public partial class ProductDefinitionView : UserControl
    {
        /// <summary>
        /// Constructor for the product definition control
        /// </summary>
        public ProductDefinitionView()
        {
            // Builds the controls declared in the markup; named elements such as
            // IncludeCostAnalysis are null before this call.
            InitializeComponent();
        }
    }
}
