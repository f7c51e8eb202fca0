using System.Windows.Controls;

namespace Melrezo.CES.Windows.Views
{
    /// <summary>
    /// Interaction logic for AllDataView.xaml
    /// </summary>
    public partial class AllDataView : UserControl
    {
        /// <summary>
        /// Its DataContext is expected to expose AllData, which the list binds one-way.
        /// </summary>
        public AllDataView()
        {
            InitializeComponent();
        }

    }
}
