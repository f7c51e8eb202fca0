/*
 * Edits a box selection's X and Y ranges and its enabled flag as text, holding the values until
 * they are applied. ResetView copies the selection's ranges into four string properties, converted
 * to relative axis values and formatted. Each setter marks HasChanges, and ResetView clears it
 * afterwards. The constructor adds range rules built from each axis's limits, alongside the
 * Required and ParseDouble attributes. OnApplyChanges parses the strings, converts them back to
 * absolute values and writes ordered ranges to the selection. OnDiscardChanges reloads from the
 * selection, and so does OnDeSelect when there are errors.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.PresentationFramework;
using Melrezo.Selection;
using Melrezo.TranslationFramework;

using RangeAttribute = Melrezo.Framework.DataAnnotations.RangeAttribute;

namespace Melrezo.CES.Windows.Charting
{
    public sealed class BoxSettingsViewModel : DomainObject, ISelectionItemViewModel, INamedViewModel, IApplyChanges
    {
        /// <summary>
        /// Rejects a null selection or axis, then fills the fields from the selection. It then adds
        /// one range rule per field: the X fields are bounded by the X axis limits and the Y fields
        /// by the Y axis limits, each limit passed through RoundToSigFigs.
        /// </summary>
        public BoxSettingsViewModel(IBoxSelection target, IStageAxisDefinition xAxis, IStageAxisDefinition yAxis)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            if (xAxis == null)
            {
                throw new ArgumentNullException("xAxis");
            }

            if (yAxis == null)
            {
                throw new ArgumentNullException("yAxis");
            }

            DisplayName = SelectionFormat.BOX_SETTINGS;
            XAxis = xAxis;
            YAxis = yAxis;
            selection = target;
            ResetView();

            ValidateRangeOnProperty("MinX", XAxis.LowLimit.RoundToSigFigs(), XAxis.HighLimit.RoundToSigFigs());
            ValidateRangeOnProperty("MaxX", XAxis.LowLimit.RoundToSigFigs(), XAxis.HighLimit.RoundToSigFigs());
            ValidateRangeOnProperty("MinY", YAxis.LowLimit.RoundToSigFigs(), YAxis.HighLimit.RoundToSigFigs());
            ValidateRangeOnProperty("MaxY", YAxis.LowLimit.RoundToSigFigs(), YAxis.HighLimit.RoundToSigFigs());
        }

        private bool hasChanges;
        private bool isEnabled;
        /// <summary>
        /// The range ends are kept as strings so that text which will not parse can be held and
        /// reported by validation.
        /// </summary>
        private string maxX;
        private string minX;
        private string minY;
        private string maxY;
        
        /// <summary>
        /// The selection being edited; ResetView reads it and only OnApplyChanges writes to it.
        /// </summary>
        private readonly IBoxSelection selection;

        public IStageAxisDefinition XAxis { get; private set; }

        public IStageAxisDefinition YAxis { get; private set; }

        /// <summary>
        /// False when the axis type is Empty, so a bound view can tell that the axis has no range
        /// to edit.
        /// </summary>
        public bool IsXAxisVisible
        {
            get { return XAxis.AxisType != StageAxisType.Empty; }
        }

        public bool IsYAxisVisible
        {
            get { return YAxis.AxisType != StageAxisType.Empty; }
        }

        public string DisplayName { get; private set; }

        public bool HasChanges
        {
            get { return hasChanges; }
            private set
            {
                // Notification is raised only on a real change, since every property setter
                // assigns this flag.
                if (hasChanges == value)
                {
                    return;
                }

                hasChanges = value;
                RaisePropertyChanged(() => HasChanges);
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (value == isEnabled)
                {
                    return;
                }

                isEnabled = value;
                RaisePropertyChanged(() => IsEnabled);
                // Every edit marks pending changes, including those made by ResetView, which
                // clears the flag at its end.
                HasChanges = true;
            }
        }

        [ParseDouble]
        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "TO_VALUE_IS_REQUIRED")]
        public string MaxX
        {
            get { return maxX; }
            set
            {
                if (value == maxX)
                {
                    return;
                }

                maxX = value;
                RaisePropertyChanged(() => MaxX);
                HasChanges = true;
            }
        }

        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "TO_VALUE_IS_REQUIRED")]
        [ParseDouble]
        public string MaxY
        {
            get { return maxY; }
            set
            {
                if (value == maxY)
                {
                    return;
                }

                maxY = value;
                RaisePropertyChanged(() => MaxY);
                HasChanges = true;
            }
        }

        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "FROM_VALUE_IS_REQUIRED")]
        [ParseDouble]
        public string MinX
        {
            get { return minX; }
            set
            {
                if (value == minX)
                {
                    return;
                }

                minX = value;
                RaisePropertyChanged(() => MinX);
                HasChanges = true;
            }
        }

        [ParseDouble]
        [Required(ErrorMessageResourceType = typeof(SelectionFormat), ErrorMessageResourceName = "FROM_VALUE_IS_REQUIRED")]
        public string MinY
        {
            get { return minY; }
            set
            {
                if (value == minY)
                {
                    return;
                }

                minY = value;
                RaisePropertyChanged(() => MinY);
                HasChanges = true;
            }
        }

        /// <summary>
        /// G4 keeps four significant digits: 1234.567 becomes "1235" and 0.000123456 becomes
        /// "0.0001235". HasChanges is set to false last because each setter above sets it to true.
        /// </summary>
        private void ResetView()
        {
            MinX = XAxis.ConvertToRelativeValue(selection.XRange.MinValue).ToString("G4");
            MaxX = XAxis.ConvertToRelativeValue(selection.XRange.MaxValue).ToString("G4");
            MinY = YAxis.ConvertToRelativeValue(selection.YRange.MinValue).ToString("G4");
            MaxY = YAxis.ConvertToRelativeValue(selection.YRange.MaxValue).ToString("G4");

            IsEnabled = selection.IsEnabled;
            HasChanges = false;
        }

        /// <summary>
        /// Looks up the named property through TypeDescriptor and adds a DataAnnotationRule pairing
        /// its descriptor with a RangeAttribute for low to high. A name that matches no property
        /// gives a null descriptor.
        /// </summary>
        private void ValidateRangeOnProperty(string propertyToValidate, double low, double high)
        {
            RangeAttribute rangeAttribute = new RangeAttribute(low, high, true);
            
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(GetType()).Find(propertyToValidate, false);

            DomainRules.AddRule(new DataAnnotationRule(descriptor, rangeAttribute));
        }

        public void OnSelect() { }

        /// <summary>
        /// When the item loses selection, invalid input is replaced by the selection's stored
        /// values; valid edits that have not been applied are kept.
        /// </summary>
        public void OnDeSelect()
        {
            if (HasErrors)
            {
                OnDiscardChanges();
            }
        }

        /// <summary>
        /// Orders the two ends so the range ascends: low 5 and high 2 give DRange(2, 5).
        /// </summary>
        private DRange CreateRange(double low, double high)
        {
            return low <= high ? new DRange(low, high) : new DRange(high, low);
        }

        public void OnApplyChanges()
        {
            // Applying needs error-free input because the strings below go through double.Parse,
            // which throws on text it cannot parse.
            if (HasErrors)
            {
                throw new InvalidOperationException("Tried to apply changes when VM had errors");
            }

            selection.IsEnabled = isEnabled;

            // Parsing uses the current culture, the same one ToString used in ResetView. Values
            // are converted to absolute axis values before CreateRange orders them, so a From
            // above To is swapped rather than rejected.
            selection.XRange = CreateRange(XAxis.ConvertToAbsoluteValue(double.Parse(minX)), XAxis.ConvertToAbsoluteValue(double.Parse(MaxX)));
            selection.YRange = CreateRange(YAxis.ConvertToAbsoluteValue(double.Parse(minY)), YAxis.ConvertToAbsoluteValue(double.Parse(MaxY)));

            HasChanges = false;
        }

        public void OnDiscardChanges()
        {
            ResetView();
        }
    }
}
