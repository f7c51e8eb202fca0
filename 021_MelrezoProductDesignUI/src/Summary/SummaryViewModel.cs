using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Media;
using Melrezo.Framework;

namespace Melrezo.ProductDesign.UI.Summary
{
    /// <summary>
    /// The summary chart of the open products: each product's values of one indicator per life
    /// phase. Each product added is given the next colour of the palette.
    /// </summary>
    public class SummaryViewModel : ViewModel
    {
        private static readonly Color[] Palette =
            { Colors.SteelBlue, Colors.DarkOrange, Colors.ForestGreen, Colors.Firebrick, Colors.MediumPurple, Colors.SaddleBrown };

        private int nextColour;
        private IndicatorType indicatorType = IndicatorType.Energy;

        /// <summary>
        /// The life phases in the order the chart shows them.
        /// </summary>
        public static readonly IList<ILifePhase> Phases = new List<ILifePhase>
            {
                new MaterialPhase(), new ManufacturingPhase(), new TransportPhase(), new UsePhase(), new DisposalPhase(), new EolPhase()
            };

        public SummaryViewModel()
        {
            ProductSummaries = new ObservableCollection<ProductSummaryViewModel>();
            ProductSummaries.CollectionChanged += OnProductSummariesChanged;
        }

        public ObservableCollection<ProductSummaryViewModel> ProductSummaries { get; private set; }

        public IndicatorType IndicatorType
        {
            get { return indicatorType; }
            set
            {
                indicatorType = value;
                foreach (ProductSummaryViewModel summary in ProductSummaries)
                {
                    summary.IndicatorType = value;
                }
                RaisePropertyChanged(() => IndicatorType);
            }
        }

        /// <summary>
        /// Recalculates every product's values.
        /// </summary>
        public void Refresh()
        {
            foreach (ProductSummaryViewModel summary in ProductSummaries)
            {
                summary.Data.Refresh();
            }
        }

        private void OnProductSummariesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add)
                return;

            foreach (ProductSummaryViewModel summary in e.NewItems)
            {
                summary.Colour = Palette[nextColour++ % Palette.Length];
                summary.IndicatorType = indicatorType;
            }
        }
    }
}
