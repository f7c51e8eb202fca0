/*
 * Edits an index line's anchor point, slope and mode as text and writes them back to the line
 * settings. ResetView loads the point in relative axis units, turns an infinite slope into the
 * vertical flag, and derives IndexLineType from the line's enabled and maximize flags. The
 * constructor and OnDiscardChanges clear HasChanges afterwards, because each setter sets it. A log
 * axis gets a positive-value rule on the matching point field. While the line is vertical, Slope
 * validation is suppressed in both the indexer and ValidateProperty, and OnApplyChanges writes
 * positive infinity instead of parsing the slope.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows;

using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.PresentationFramework;
using Melrezo.TranslationFramework;

using RangeAttribute = Melrezo.Framework.DataAnnotations.RangeAttribute;

namespace Melrezo.CES.Windows.Charting
{
    public sealed class IndexSettingsViewModel : DomainObject, ISelectionItemViewModel, INamedViewModel, IApplyChanges
    {
        /// <summary>
        /// No argument is checked for null; ResetView reads indexLineSettings and both axes
        /// straight away.
        /// </summary>
        public IndexSettingsViewModel(IIndexLineSettings indexLineSettings, IStageAxisDefinition xAxis, IStageAxisDefinition yAxis)
        {
            DisplayName = SelectionFormat.INDEX_SETTINGS;
            XAxis = xAxis;
            YAxis = yAxis;

            indexLine = indexLineSettings;

            ResetView();

            // The setters called by ResetView set HasChanges to true, so the freshly loaded view
            // is marked unchanged here.
            HasChanges = false;

            // A logarithmic axis has no position for zero or negative values, so the matching
            // point field gets a positive-value rule.
            if (xAxis.IsLog)
            {
                PositiveAttribute positiveX = new PositiveAttribute(false);

                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(GetType()).Find("PointX", false);

                DomainRules.AddRule(new DataAnnotationRule(descriptor, positiveX));
            }

            if (yAxis.IsLog)
            {
                PositiveAttribute positiveY = new PositiveAttribute(false);

                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(GetType()).Find("PointY", false);

                DomainRules.AddRule(new DataAnnotationRule(descriptor, positiveY));
            }
        }

        private IIndexLineSettings indexLine;

        IStageAxisDefinition XAxis { get; set; }

        IStageAxisDefinition YAxis { get; set; }

        public string DisplayName { get; set; }

        private bool hasChanges;
        public bool HasChanges
        {
            get { return hasChanges; }
            private set
            {
                if (hasChanges == value)
                {
                    return;
                }

                hasChanges = value;
                RaisePropertyChanged(() => HasChanges);
            }
        }

        private IndexLineType indexLineType;
        /// <summary>
        /// Also raises IsEnabled, which is computed from this value and has no setter.
        /// </summary>
        public IndexLineType IndexLineType
        {
            get { return indexLineType; }
            set
            {
                if (value != indexLineType)
                {
                    indexLineType = value;
                    RaisePropertyChanged(() => IndexLineType);
                    RaisePropertyChanged(() => IsEnabled);
                    HasChanges = true;
                }
            }
        }

        public bool IsEnabled
        {
            // False only for DisplayOnly; both the maximize and minimize modes count as enabled.
            get { return (IndexLineType != IndexLineType.DisplayOnly); }
        }

        private bool isVertical;
        /// <summary>
        /// Also raises Slope, because the error reported for Slope depends on this flag through the
        /// indexer and ValidateProperty.
        /// </summary>
        public bool IsVertical
        {
            get { return isVertical; }
            set
            {
                if (value != isVertical)
                {
                    isVertical = value;
                    HasChanges = true;
                    RaisePropertyChanged(() => Slope);
                    RaisePropertyChanged(() => IsVertical);
                }
            }
        }

        public void OnSelect()
        {
        }

        /// <summary>
        /// Invalid edits are replaced by the line's stored values when the item loses selection.
        /// </summary>
        public void OnDeSelect()
        {
            if (HasErrors)
            {
                OnDiscardChanges();
            }
        }


        private string pointX;
        [ParseDouble]
        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "X_REQUIRED")]
        public string PointX
        {
            get
            {
                return pointX;
            }

            set
            {
                if (value != pointX)
                {
                    pointX = value;
                    HasChanges = true;
                    RaisePropertyChanged(() => PointX);
                }
            }
        }

        private string pointY;
        [ParseDouble]
        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "Y_REQUIRED")]
        public string PointY
        {
            get { return pointY; }

            set
            {
                if (value != pointY)
                {
                    pointY = value;
                    HasChanges = true;
                    RaisePropertyChanged(() => PointY);
                }
            }
        }

        /// <summary>
        /// An infinite stored slope means the line is vertical; the Slope text is then set to "1"
        /// so the field holds a number that parses. A disabled line becomes DisplayOnly whatever
        /// MaximizeIndex says; otherwise MaximizeIndex chooses between the two modes.
        /// </summary>
        void ResetView()
        {
            PointX = XAxis.ConvertToRelativeValue(indexLine.Point.X).ToString("G4");
            PointY = YAxis.ConvertToRelativeValue(indexLine.Point.Y).ToString("G4");
            if (double.IsPositiveInfinity(indexLine.Slope))
            {
                Slope = "1";
                IsVertical = true;
            }
            else
            {
                // Uses the current culture, the same one double.Parse uses in OnApplyChanges.
                Slope = indexLine.Slope.ToString(CultureInfo.CurrentCulture);

                IsVertical = false;
            }

            if (indexLine.IsEnabled == false)
            {
                IndexLineType = IndexLineType.DisplayOnly;
            }
            else
            {
                IndexLineType = (indexLine.MaximizeIndex
                                     ? IndexLineType.MaximizeIndex
                                     : IndexLineType.MinimizeIndex);
            }
        }

        private string slope;

        [ParseDouble]
        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "SLOPE_REQUIRED")]
        public string Slope
        {
            get { return slope; }
            // Change notification is raised here, like the other fields.
            set
            {
                if (value != slope)
                {
                    slope = value;
                    HasChanges = true;
                    RaisePropertyChanged(() => Slope);
                }
            }
        }

        /// <summary>
        /// Reports no error for Slope while the line is vertical, since its text is not used then;
        /// every other column gets the base result.
        /// </summary>
        public override string this[string columnName]
        {
            get
            {
                if (columnName == "Slope" && IsVertical)
                {
                    return string.Empty;
                }

                return base[columnName];
            }
        }

        public void OnApplyChanges()
        {
            // Applying needs error-free input because the parses below throw on invalid text.
            if (HasErrors)
            {
                throw new Exception();
            }

            // A vertical line stores positive infinity, which ResetView reads back as IsVertical;
            // the Slope text is ignored in that case.
            indexLine.Slope = (IsVertical) ? double.PositiveInfinity : double.Parse(Slope);
            indexLine.Point = new Point(XAxis.ConvertToAbsoluteValue(double.Parse(PointX)), YAxis.ConvertToAbsoluteValue(double.Parse(PointY)));

            indexLine.IsEnabled = IsEnabled;

            // DisplayOnly matches no case, so MaximizeIndex keeps its last stored value and
            // IsEnabled false records the mode.
            switch ((IndexLineType))
            {
                case IndexLineType.MaximizeIndex:
                    indexLine.MaximizeIndex = true;
                    break;
                case IndexLineType.MinimizeIndex:
                    indexLine.MaximizeIndex = false;
                    break;
            }

            HasChanges = false;
        }

        public void OnDiscardChanges()
        {
            ResetView();
            HasChanges = false;
        }

        protected override void ValidateProperty(string propertyName)
        {
            // Clears any existing Slope errors instead of only skipping validation, so errors
            // raised before the line became vertical do not remain.
            if (propertyName == "Slope" && IsVertical)
            {
                ErrorsContainer.ClearErrors(propertyName);
                return;
            }

            base.ValidateProperty(propertyName);
        }
    }
}
