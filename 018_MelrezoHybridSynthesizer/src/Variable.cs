/*
 * Describes one model input field that is swept over a set of values. The constructor reads the
 * field's attributes to set bounds and default sampling, either an explicit list or a start, end
 * and count range. Enumerating the object writes each value into the model field in turn. A
 * non-empty ListValues is used as given; otherwise Number points are spaced linearly or
 * geometrically between Start and End and rounded to the fewest significant figures that keep
 * neighbouring points distinct. Domain rules check start, end, list and count against the bounds,
 * and UnitConversionFactor snaps stored values so they look round in display units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections;
using Melrezo.Framework;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.HybridSynthesizer
{
    public class Variable: DomainObject, IEnumerable<double>, IGroupHeader
    {
        private readonly VariableAttribute variableAttribute;
        private readonly ValuesAttribute valuesAttribute;
        private readonly RangeValuesAttribute rangeValuesAttribute;
        private readonly FieldInfo modelValue;
        private readonly object model;
        private double start;
        private double end;
        private IList<double> listValues;

        private DisplayAttribute displayAttribute;

        /// <summary>
        /// DisplayUnit starts out equal to the attribute's Unit. Attribute lookup includes
        /// inherited attributes, and only the first Values, RangeValues and Bounds attribute is
        /// used. Without a Bounds attribute, both bounds stay null and exclusive.
        /// </summary>
        internal Variable(object model, FieldInfo modelValue, VariableAttribute variableAttribute, DisplayAttribute displayAttribute)
        {
            this.model = model;
            this.modelValue = modelValue;
            this.displayAttribute = displayAttribute;
            this.variableAttribute = variableAttribute;
            this.DisplayUnit = Unit;
            ValuesAttribute[] valuesAttributeSet = (ValuesAttribute[])modelValue.GetCustomAttributes(typeof(ValuesAttribute), true);  
            if (valuesAttributeSet.Length > 0)
            {
                this.valuesAttribute = valuesAttributeSet[0];
            }

            RangeValuesAttribute[] rangeValuesAttributeSet = (RangeValuesAttribute[])modelValue.GetCustomAttributes(typeof(RangeValuesAttribute), true);
            if (rangeValuesAttributeSet.Length > 0)
            {
                this.rangeValuesAttribute = rangeValuesAttributeSet[0];
            }

            BoundsAttribute[] boundsAttributeSet = (BoundsAttribute[])modelValue.GetCustomAttributes(typeof(BoundsAttribute), true);
            if (boundsAttributeSet.Length > 0)
            {
                LowerBound = boundsAttributeSet[0].LowerBound.ToNullable();
                UpperBound = boundsAttributeSet[0].UpperBound.ToNullable();
                LowerBoundIncluded = boundsAttributeSet[0].LowerBoundIncluded;
                UpperBoundIncluded = boundsAttributeSet[0].UpperBoundIncluded;
            }

            // Defaults are applied last because they depend on which sampling attributes were
            // found above.
            SetDefaultValues();
        }

        #region Private Methods

        /// <summary>
        /// Adds five rules: Start against the lower bound, End against the upper bound, every list
        /// value against each bound, and at least two points when no list is set. A null bound
        /// makes its rules pass. The message text captures LowerBound and UpperBound when this
        /// method runs, while the checks read them each time they are evaluated.
        /// </summary>
        protected override void AddRules()
        {
            DomainRules.AddRule(new DomainRule("Start",
                LowerBoundIncluded
                    ? TranslationFramework.Synthesizer.START_VALUE_MORE_OR_EQUAL(LowerBound.ToString())
                    : TranslationFramework.Synthesizer.START_VALUE_MORE(LowerBound.ToString()),
                () =>
                {
                    if (!LowerBound.HasValue) return true;
                    // Example: with lower bound 0 excluded, Start 0 fails and Start 0.1 passes;
                    // with the bound included, Start 0 passes.
                    return (LowerBoundIncluded ? Start >= LowerBound : Start > LowerBound);
                }));
            DomainRules.AddRule(new DomainRule("ListValues",
                LowerBoundIncluded
                    ? TranslationFramework.Synthesizer.VALUES_EQUAL_OR_MORE(LowerBound.ToString())
                    : TranslationFramework.Synthesizer.VALUES_MORE(LowerBound.ToString()),
                () =>
                {
                    if (ListValues == null || !LowerBound.HasValue) return true;
                    // The list fails if any value is below an inclusive bound, or at or below an
                    // exclusive one; a null list passes.
                    return !ListValues.Any(value => LowerBoundIncluded ? value < LowerBound : value <= LowerBound);
                }));
            DomainRules.AddRule(new DomainRule("End",
                UpperBoundIncluded
                    ? TranslationFramework.Synthesizer.END_VALUE_LESS_OR_EQUAL(UpperBound.ToString())
                    : TranslationFramework.Synthesizer.END_VALUE_LESS(UpperBound.ToString()),
                () =>
                {
                    if (!UpperBound.HasValue) return true;
                    return (UpperBoundIncluded ? End <= UpperBound : End < UpperBound);
                }));
            DomainRules.AddRule(new DomainRule("ListValues",
                UpperBoundIncluded
                    ? TranslationFramework.Synthesizer.VALUES_EQUAL_OR_LESS(UpperBound.ToString())
                    : TranslationFramework.Synthesizer.VALUES_LESS(UpperBound.ToString()),
                () =>
                {
                    if (ListValues == null || !UpperBound.HasValue) return true;
                    // The list fails if any value is above an inclusive bound, or at or above an
                    // exclusive one; a null list passes.
                    return !ListValues.Any(value => UpperBoundIncluded ? value > UpperBound : value >= UpperBound);
                }));
            DomainRules.AddRule(new DomainRule("Number",
                      TranslationFramework.Synthesizer.NUMBER_2_OR_MORE,
                () =>
                {
                    // Only range sampling needs at least two points; any non-null list skips this
                    // check.
                    if (ListValues != null) return true;
                    return Number >= 2;
                }));
        }

        /// <summary>
        /// If both a Values and a RangeValues attribute are present, both blocks run. ListValues
        /// then comes from the first, while Start, End, Number and the log flag come from the
        /// second. Because GetIterator prefers a non-empty list, that range is used only if the
        /// list is empty.
        /// </summary>
        private void SetDefaultValues()
        {
            if (this.valuesAttribute != null)
            {
                ListValues = valuesAttribute.ListValues;
                Logarithmic = true;
            }
            if (this.rangeValuesAttribute != null)
            {
                Start = rangeValuesAttribute.Start;
                End = rangeValuesAttribute.End;
                Number = rangeValuesAttribute.Number;
                Logarithmic = rangeValuesAttribute.Logarithmic;
            }
            if (this.valuesAttribute == null && this.rangeValuesAttribute == null)
            {
                // With no sampling attribute, the variable defaults to the single value 0.
                ListValues = new List<double> { 0.0 };
                Logarithmic = true;
            }
        }

        #endregion

        #region Properties

        public string Header { get; set; }

        public int Order { get; set; }
        public string Name
        {
            get
            {
                return displayAttribute.GetName();
            }
        }

        public string Unit
        {
            get
            {
                return variableAttribute.Unit;
            }
        }

        public string Description
        {
            get
            {
                return displayAttribute.GetDescription();
            }
        }

        public string DisplayUnit { get; set; }
        /// <summary>
        /// Defaults to 1, so internal and display units match until a factor is set.
        /// </summary>
        private double unitConversionFactor = 1;
        /// <summary>
        /// If actual values need to be multiplied by a number
        /// to convert from internal units
        /// and to the displayed units
        /// </summary>
        public double UnitConversionFactor
        {
            get { return unitConversionFactor; } 
            // Start, End and each list value are scaled to display units, rounded there with
            // RoundToSigFigs's default precision, and divided back, so they show as round numbers.
            // For example, with a factor of 1000, a Start of 0.0012345 is rounded as 1.2345 and
            // then divided by 1000. The list is replaced by a new one, which raises a change
            // notification.
            set
            {
                unitConversionFactor = value;
                Start = (Start*unitConversionFactor).RoundToSigFigs()/unitConversionFactor;
                End = (End*unitConversionFactor).RoundToSigFigs()/unitConversionFactor;
                if (ListValues != null)
                ListValues = new List<double>(ListValues.Select(x => (x * unitConversionFactor).RoundToSigFigs() / unitConversionFactor));
            }
        }

        /// <summary>
        /// Null means the variable is unbounded on that side.
        /// </summary>
        public double? LowerBound { get; private set; }
        
        public double? UpperBound { get; private set; }

        public bool LowerBoundIncluded { get; private set; }

        public bool UpperBoundIncluded { get; private set; }

        /// <summary>
        /// Three points unless a RangeValues attribute sets another count.
        /// </summary>
        private int number = 3;
        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
                RaisePropertyChanged(() => this.Number);
            }
        }

        public double Start
        {
            get
            {
                return start;
            }
            set
            {
                start = value;
                RaisePropertyChanged(() => this.Start);
            }
        }

        public double End
        {
            get
            {
                return end;
            }
            set
            {
                end = value;
                RaisePropertyChanged(() => this.End);
            }
        }
        /// <summary>
        /// For reporting. Last used value
        /// </summary>
        public double Value { get; private set; }

        public IList<double> ListValues
        {
            get { return listValues; }
            set
            {
                listValues = value;
                RaisePropertyChanged(() => this.ListValues);
            }
        }

        /// <summary>
        /// Selects geometric rather than linear spacing in GetIterator; it is ignored whenever a
        /// non-empty list is used.
        /// </summary>
        public bool Logarithmic { get; set; }

        #endregion
        #region IEnumerable Methods
        /// <summary>
        /// A non-empty list is returned as the live ListValues object, neither rounded nor
        /// converted. Otherwise Number precise points are built, scaled to display units, and
        /// rounded at 3 significant figures, rising one figure at a time while neighbours coincide,
        /// up to 15, then scaled back. Example: Start 1, End 1.001, Number 3, linear gives 1,
        /// 1.0005, 1.001. At 3 and at 4 figures, neighbours still round to equal values, so the
        /// loop stops at 5 figures with three distinct points.
        /// </summary>
        private IEnumerable<double> GetIterator()
        {
            if (ListValues != null && ListValues.Count > 0)return ListValues;

            // This is only a capacity hint; the list starts empty. A negative Number throws here,
            // and zero produces an empty sequence.
            IList<double> preciseValues = new List<double>(Number);
            if (Logarithmic)
                CreatePreciseLogValues(preciseValues);
            else
                CreatePreciseLinearValues(preciseValues);
            // convert begore rounding to get it right
            preciseValues = new List<double>(preciseValues.Select(x => x * UnitConversionFactor));
            // Values are converted before rounding so the rounding is in display units, where
            // round numbers matter to the user.
            int sigFigs = 3;
            IList<double> roundedValues = MakeRoundedValues(preciseValues, sigFigs);
            // Only neighbouring values are compared. The 15-figure cap ends the loop even when
            // duplicates remain, for example when Start equals End.
            while (ContainsDuplicates(roundedValues.ToArray()) && sigFigs < 15)
            {
                sigFigs++;
                roundedValues = MakeRoundedValues(preciseValues, sigFigs);
            }
            return new List<double>(roundedValues.Select(x => x / UnitConversionFactor));
        }

        private void CreatePreciseLinearValues(IList<double> values)
        {
            // A single point is just Start; this also avoids dividing by Number - 1 = 0 below.
            if (Number == 1)
            {
                values.Add(Start);
                return;
            }

            for (int i = 0; i < Number; i++)
            {
                // (End - Start) * i is a double before the division, so no integer truncation
                // occurs. Example: Start 0, End 10, Number 5 gives 0, 2.5, 5, 7.5, 10.
                double v = Start + (End - Start) * i / (Number - 1);
                values.Add(v);
            }
        }

        private void CreatePreciseLogValues(IList<double> values)
        {
            if (Number == 1)
            {
                values.Add(Start);
                return;
            }

            for (int i = 0; i < Number; i++)
            {
                // Each step multiplies by a constant ratio, so points are evenly spaced on a log
                // scale. Example: Start 1, End 100, Number 3 gives 1, 10, 100. Finite real values
                // need a non-zero Start and a positive End / Start.
                double v = Start * Math.Pow((End / Start), i / (double)(Number - 1));
                values.Add(v);
            }

        }

        /// <summary>
        /// Rounds the first Number entries, so preciseValues must hold at least Number values,
        /// which the two Create methods supply.
        /// </summary>
        private IList<double> MakeRoundedValues(IList<double> preciseValues, int sigFigs)
        {
            IList<double> roundedValues = new List<double>();
            for (int i = 0; i < Number; i++)
            {
                roundedValues.Add(GMath.RoundToSigFigs(preciseValues[i], sigFigs));
            }
            return roundedValues;
        }

        private static bool ContainsDuplicates(double[] values)
        {
            for (int i = 1; i < values.Length; i++)
            {
                if (values[i - 1] == values[i]) return true;
            }
            return false;
        }

        /// <summary>
        /// Each value is written into the model field before it is yielded, so the model holds that
        /// value while the caller works with it. Value keeps the last one after the loop ends or
        /// stops early. The sequence is rebuilt on each enumeration, so changes to Start, End,
        /// Number or the list take effect the next time.
        /// </summary>
        public IEnumerator<double> GetEnumerator()
        {
            IEnumerable<double> iterator = GetIterator();
            foreach (double value in iterator)
            {
                Value = value;
                modelValue.SetValue(model, value);
                yield return value;
            }
        }

        /// <summary>
        /// Non-generic enumeration delegates to the generic one, so both also set the model field.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
