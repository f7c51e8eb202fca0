using System.Reflection;
using Melrezo.Data.Values;
using Melrezo.Framework;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.HybridSynthesizer
{
    public class FloatParameter : Melrezo.Framework.DomainObject, IGroupHeader
    {
        private double unitConversionFactor;
        private readonly ParameterAttribute parameterAttribute;
        private DisplayAttribute displayAttribute;
        private readonly FieldInfo modelValue;
        private readonly object model;
        private OptionalAttribute optionalAttribute;

        internal FloatParameter(object model, FieldInfo modelValue, ParameterAttribute parameterAttribute, BoundsAttribute bound, DisplayAttribute displayAttribute, OptionalAttribute optionalAttribute)
        {
            unitConversionFactor = 1.0;

            this.parameterAttribute = parameterAttribute;
            this.displayAttribute = displayAttribute;
            this.optionalAttribute = optionalAttribute;

            // This has to run after parameterAttribute is set, because Unit reads it.
            DisplayUnit = Unit;

            this.model = model;
            this.modelValue = modelValue;

            if (bound != null)
            {
                LowerBound = bound.LowerBound.ToNullable();
                UpperBound = bound.UpperBound.ToNullable();
                LowerBoundIsIncluded = bound.LowerBoundIncluded;
                UpperBoundIsIncluded = bound.UpperBoundIncluded;
            }

            // The notification is raised before AddRules-based validation can react, and Value
            // reads through the reflected field.
            RaisePropertyChanged(() => Value);
        }

        /// <summary>
        /// Header is used as part of a group header 
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// The order in parameters appear within the UI.
        /// Note that groups which have no header appear in an unpredictable place
        /// </summary>
        public int Order { get; set; }

        public string Name
        {
            get { return displayAttribute.GetName(); }
        }

        public string Unit
        {
            get { return parameterAttribute.Unit; }
        }

        public double? LowerBound { get; private set; }

        public double? UpperBound { get; private set; }

        /// <summary>
        /// An indication of whether the lower bound is to be considered included.
        /// </summary>
        public bool LowerBoundIsIncluded { get; private set; }

        /// <summary>
        /// An indication of whether the upper bound is to be considered included.
        /// </summary>
        public bool UpperBoundIsIncluded { get; private set; }

        public string Description
        {
            get { return displayAttribute.GetDescription(); }
        }

        public string DisplayUnit { get; set; }

        public double UnitConversionFactor
        {
            get { return unitConversionFactor; }
            set
            {
                unitConversionFactor = value;
                if (Value.HasValue)
                {
                    double hold = Value.Value * unitConversionFactor;
                    // The value is rounded in display units and then stored back in model units.
                    // For example, a factor of 1000 and a Value of 0.0123456 give 12.3456, which
                    // is stored as the rounded result divided by 1000. Setting the factor
                    // therefore can change the model value.
                    Value = hold.RoundToSigFigs() / unitConversionFactor;
                }
            }
        }

        public double? Value
        {
            // When the field is not a boxed double, the "as" cast yields null.
            get { return modelValue.GetValue(model) as double?; }
            set
            {
                modelValue.SetValue(model, value);
                this.RaisePropertyChanged(() => Value);
            }
        }

        /// <summary>
        /// Indicates if the user can toggle to enter a value for this parameter.
        /// The value of this property must be re-evaluated after all other parameters
        /// of the model have changed.
        /// </summary>
        public bool Enabled
        {
            get
            {
                if (optionalAttribute == null)
                {
                    return true;
                }
                return optionalAttribute.IsEnabled(model);
            }
        }

        /// <summary>
        /// Adds rules to verify if the upper and lower bounds have been exceeded
        /// </summary>
        protected override void AddRules()
        {
            if (LowerBound != null)
            {
                DomainRules.AddRule(new DomainRule(
                                        "Value", TranslationFramework.Synthesizer.VALUE_MUST_BE_HIGHER(LowerBound.ToString()),
                                        () => LowerBoundIsIncluded
                                            ? Value >= LowerBound
                                            : Value > LowerBound));
            }

            if (UpperBound != null)
            {
                DomainRules.AddRule(new DomainRule(
                                        "Value", TranslationFramework.Synthesizer.VALUE_MUST_BE_LOWER(UpperBound.ToString()),
                                        () => UpperBoundIsIncluded
                                            ? Value <= UpperBound
                                            : Value < UpperBound));
            }
        }
    }
}
