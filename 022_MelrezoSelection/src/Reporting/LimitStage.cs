/*
 * Models the limit constraints listed for a limit stage in a report. LimitCriteria holds the
 * attribute name, the criteria type, a unit and a ready-made display string. Each subclass
 * constructor sets the type, fixes the unit and builds that string from its own values, and no
 * member shown here changes the string afterwards. LimitStage collects any mix of these criteria
 * in one list.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.Selection.Reporting
{
    /// <summary>
    /// Subclasses write typeOfCriteria, valueAsString and unitSymbol directly; the base class only
    /// exposes them.
    /// </summary>
    public abstract class LimitCriteria
    {
        private readonly string attributeName;
        protected CriteriaType typeOfCriteria;
        protected string valueAsString;
        protected string unitSymbol;

        /// <summary>
        /// Leaves attributeName null, because a readonly field can only be set in a constructor and
        /// only the other constructor sets it.
        /// </summary>
        protected LimitCriteria()
        {
        }

        public LimitCriteria(string attributeName)
        {
            this.attributeName = attributeName;
        }

        public string AttributeName
        {
            get
            {
                return attributeName;
            }
        }

        /// <summary>
        /// Returns the enum name as text, for example Range or Date.
        /// </summary>
        public string TypeOfCriteria
        {
            get
            {
                return typeOfCriteria.ToString();
            }
        }

        public string ValueAsString
        {
            get
            {
                return valueAsString;
            }
        }

        public string UnitSymbol
        {
            get
            {
                return unitSymbol;
            }
        }
    }

    public class DateCriteria : LimitCriteria
    {
        private readonly DateTime lowValue;
        private readonly DateTime highValue;

        private readonly bool lowSet;
        private readonly bool highSet;

        public DateCriteria(string attributeName, DateTime low, bool lowSet, DateTime high, bool highSet)
         : base(attributeName)
        {
            lowValue = low;
            highValue = high;

            this.lowSet = lowSet;
            this.highSet = highSet;

            // Dates carry no unit, so the symbol is null.
            unitSymbol = null;
            typeOfCriteria = CriteriaType.Date;

            // Builds the display text. Both ends on the same day give one date, otherwise "low -
            // high"; only a low end gives "> low", only a high end gives "< high", and neither
            // gives "-". Dates use the current culture's short date format.
            if (lowSet && highSet)
            {
                // Compares only the date part, so 09:00 and 17:00 on the same day count as equal
                // and show as one date.
                if (lowValue.Date.Equals(highValue.Date))
                {
                    valueAsString = lowValue.ToShortDateString();
                }
                else
                {
                    valueAsString = lowValue.ToShortDateString() + " - " + highValue.ToShortDateString();
                }
            }
            else if (lowSet)
            {
                valueAsString = "> " + lowValue.ToShortDateString();
            }
            else if (highSet)
            {
                valueAsString = "< " + highValue.ToShortDateString();
            }
            else
            {
                valueAsString = "-";
            }
        }

        /// <summary>
        /// LowValue and HighValue are returned even when the matching set flag is false, so callers
        /// should check IsLowValueSet and IsHighValueSet first.
        /// </summary>
        public DateTime LowValue
        {
            get { return lowValue; }
        }

        public DateTime HighValue
        {
            get { return highValue;}
        }

        public bool IsLowValueSet
        {
            get { return lowSet; }
        }

        public bool IsHighValueSet
        {
            get { return highSet; }
        }
    }

    /// <summary>
    /// Range bounds stay as strings, so the display text shows them exactly as they were passed in,
    /// with the unit kept apart in UnitSymbol.
    /// </summary>
    public class RangeCriteria : LimitCriteria
    {
		private readonly string lowValue;
		private readonly string highValue;

		private readonly bool lowValueIsSet;
		private readonly bool highValueIsSet;

		public RangeCriteria(string attributeName, string lowValue, string highValue, bool isLowValueSet, bool isHighValueSet, string unitSymbol)
         : base(attributeName)
        {
			this.lowValue = lowValue;
			this.highValue = highValue;

			this.lowValueIsSet = isLowValueSet;
			this.highValueIsSet = isHighValueSet;

            this.unitSymbol = unitSymbol;
            typeOfCriteria = CriteriaType.Range;

			if (isLowValueSet && isHighValueSet)
			{
				// Plain string equality: "5" and "5" collapse to "5", but "5" and "5.0" show as "5
				// - 5.0".
				if (lowValue == highValue)
				{ 
					this.valueAsString = lowValue;
				}
				else
				{
					this.valueAsString = lowValue + " - " + highValue;
				}
			} 
			else if (isLowValueSet)
			{
                valueAsString = "> " + lowValue;
			}
			else if (isHighValueSet)
			{
                valueAsString = "< " + highValue;
			}
			else
			{
                // Neither bound set gives "-", the same placeholder that DateCriteria uses.
                valueAsString = "-";
			}
		}

		public bool IsLowValueSet
		{
			get { return lowValueIsSet; }
		}

		public bool IsHighValueSet
		{
			get { return highValueIsSet; }
		}

		public string LowValue
		{
			get { return lowValue; }
		}

		public string HighValue
		{
			get { return highValue; }
		}
	}

    public class BooleanCriteria : LimitCriteria
    {
        private readonly bool value;

        public BooleanCriteria(string attributeName, bool value)
         : base(attributeName)
        {
            this.value = value;
            typeOfCriteria = CriteriaType.Boolean;
            // Uses the translated true and false labels rather than bool.ToString.
            this.valueAsString = value ? TranslationFramework.Stage.TRUELABEL : TranslationFramework.Stage.FALSELABEL;
			this.unitSymbol = null;
        }

        public bool Value
        {
            get { return value; }
        }
    }

    public class DiscreteCriteria : LimitCriteria
    {
        private readonly IList<string> discreteValues;
        private readonly IList<string> possibleValues;

        /// <summary>
        /// Keeps the two lists it is given, not copies. Later changes to those lists show through
        /// DiscreteValues and PossibleValues, but not in ValueAsString.
        /// </summary>
        public DiscreteCriteria(string attributeName, IList<string> discreteValues, IList<string> possibleValues)
         : base(attributeName)
        {
            this.discreteValues = discreteValues;
            this.possibleValues = possibleValues;
            typeOfCriteria = CriteriaType.Discrete;
			this.unitSymbol = null;

            this.valueAsString = "";
		    // Each chosen value is followed by "\r\n", including the last one. For example, ["A",
		    // "B"] gives "A\r\nB\r\n", and an empty list gives "".
		    foreach(var value in discreteValues)
		    {
                valueAsString += value;
                valueAsString += "\r\n";
		    }
        }

        public IList<string> DiscreteValues
        {
            get
            {
                return discreteValues;
            }
        }

        public IList<string> PossibleValues
        {
            get
            {
                return possibleValues;
            }
        }
    }

    /// <summary>
    /// Report entry for a limit stage. TypeOfStage is Limit and the criteria list starts empty.
    /// </summary>
    public class LimitStage : Stage
    {
        private readonly IList<LimitCriteria> constraints;

        private bool failEstimatedRecords;
        private bool displaySelectionTypeText;
        private string selectionType;

        public LimitStage(string name, int order, int numberOfRecordsPassing, int numberOfRecords, string comment)
         : base(name, order, numberOfRecordsPassing, numberOfRecords, comment)
		{
			typeOfStage = StageType.Limit;
            constraints = new List<LimitCriteria>();
		}

        /// <summary>
        /// Getter only: the list itself cannot be replaced, so criteria are added to it in place.
        /// </summary>
        public IList<LimitCriteria> Constraints
        {
            get { return constraints; }
        }

        public bool FailEstimatedrecords
        {
            get { return failEstimatedRecords; }
            set { failEstimatedRecords = value; }
        }

        public bool DisplaySelectionTypeText
        {
            get { return displaySelectionTypeText; }
            set { displaySelectionTypeText = value; }
        }

        public string SelectionType
        {
            get { return selectionType; }
            set { selectionType = value; }
        }
    }
}
