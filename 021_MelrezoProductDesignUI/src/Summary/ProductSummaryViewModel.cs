using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using Melrezo.Framework;
using Microsoft.Practices.Prism.Commands;

namespace Melrezo.ProductDesign.UI.Summary
{
    /// <summary>
    /// One product in the summary chart: its name, colour, and the phase values of the indicator
    /// the chart shows.
    /// </summary>
    public class ProductSummaryViewModel : ViewModel
    {
        private IndicatorType indicatorType = IndicatorType.Energy;

        /// <summary>
        /// Raised when the product is clicked on in the summary.
        /// </summary>
        public event EventHandler ProductClicked;

        public ProductSummaryViewModel(ProductSummaryData data)
        {
            Data = data;
            Colour = Colors.Black;
            ProductClickCommand = new DelegateCommand(OnProductClick);
            data.PropertyChanged += (sender, e) => RaisePropertyChanged("");
        }

        public ProductSummaryData Data { get; private set; }

        public string Name
        {
            get { return Data.Name; }
        }

        /// <summary>
        /// The colour of this product in the chart and on its product parameters.
        /// </summary>
        public Color Colour { get; set; }

        public ICommand ProductClickCommand { get; private set; }

        public IndicatorType IndicatorType
        {
            get { return indicatorType; }
            set
            {
                indicatorType = value;
                RaisePropertyChanged(() => Values);
            }
        }

        /// <summary>
        /// The values of the shown indicator, one per phase of <see cref="SummaryViewModel.Phases"/>;
        /// none for cost when the product has no cost analysis.
        /// </summary>
        public IList<double> Values
        {
            get
            {
                if (indicatorType == IndicatorType.Cost && !Data.IncludeCost)
                {
                    return new List<double>();
                }
                IIndicator indicator = IndicatorFactory.CreateIndicator(indicatorType, Data);
                return SummaryViewModel.Phases.Select(phase => phase.GetValue(indicator)).ToList();
            }
        }

        private void OnProductClick()
        {
            if (ProductClicked != null)
                ProductClicked(this, new EventArgs());
        }
    }
}
