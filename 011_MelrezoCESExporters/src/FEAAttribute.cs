/*
 * Wraps one named material attribute, which may carry a single value, a low-high range or no
 * value, and builds two XML-serializable pieces from it: a definition entry with its units and a
 * per-record value entry. Both pieces use the same ID derived from the name, so a record value can
 * be matched to its definition.
 */
using System;
using Melrezo.CES.Exporters.InitialXml;

namespace Melrezo.CES.Exporters
{
    public class FEAAttribute
    {
        /// <summary>
        /// The factory methods choose which private constructor runs; a range is checked by
        /// FEARange, so a low of 5 with a high of 2 throws.
        /// </summary>
        public static FEAAttribute FromRange(string name, double lowValue, double highValue)
        {
            return new FEAAttribute(name, lowValue, highValue);
        }

        public static FEAAttribute FromSingleValue(string name, double value)
        {
            return new FEAAttribute(name, value);
        }

        public static FEAAttribute FromNameOnly(string name)
        {
            return new FEAAttribute(name);
        }

        /// <summary>
        /// Value stays null here. Records with several entries later drop such attributes from
        /// their value lists, and the definitions emit them as unitless.
        /// </summary>
        private FEAAttribute(string name)
        {
            if (name == "")
                throw new ArgumentException("ERROR: Standard name cannot be blank");
            StandardName = name;
        }

        private FEAAttribute(string name, double value)
        {
            if (name == "")
                throw new ArgumentException("ERROR: Standard name cannot be blank");
            StandardName = name;
            Value = new FEAPoint(value);
        }

        private FEAAttribute(string name, double lowValue, double highValue)
        {
            if (name == "")
                throw new ArgumentException("ERROR: Standard name cannot be blank");
            StandardName = name;
            Value = new FEARange(lowValue, highValue);
        }

        public string StandardName { get; private set; }

        public IFEAValue Value { get; set; }

        public string Units { get; set; }

        /// <summary>
        /// Only spaces are replaced, so "Yield strength" becomes "Yield_strength"; every other
        /// character is kept as it is.
        /// </summary>
        public String ID
        {
            get 
            {
                string standardName = StandardName;
                //remove spaces as they are not permitted in xml id`s
                standardName = standardName.Replace(" ", "_");

                return standardName; 
            }
        }

        public AttributeListTypeAttribute FEAAttributeDefinitions
        {
            get
            {
                AttributeListTypeAttribute attributeListTypeAttribute = new AttributeListTypeAttribute();
                attributeListTypeAttribute.Name = new Name { Value = StandardName };
                attributeListTypeAttribute.id = ID;

                // A null or empty Units string gives a Unitless element. Otherwise the result is a
                // one-entry Units list whose name, description and single unit all use the same
                // text.
                if (!string.IsNullOrEmpty(this.Units))
                {
                    var unit = new Unit() { Item = this.Units };
                    var units = new InitialXml.Units()
                    {
                        Unit = new Unit[1],
                        description = Units,
                        name = Units
                    };
                    units.Unit[0] = unit;
                    attributeListTypeAttribute.Item = units;
                }
                else
                {
                    var unitless = new Unitless();
                    attributeListTypeAttribute.Item = unitless;
                }

                return attributeListTypeAttribute;
            }
        }

        public RecordTypeAttribute RecordTypeAttribute
        {
            get
            {
                RecordTypeAttribute rta = new RecordTypeAttribute();
                rta.attributeID = ID;

                var simpleValueWithParameters = new SimpleValueWithParameters();
                simpleValueWithParameters.Name = StandardName;

                // The one-slot array is always created, so an attribute without a value still
                // emits its entry, with a null item.
                simpleValueWithParameters.Items = new object[1];
                if (Value != null)
                    simpleValueWithParameters.Items[0] = Value.GetObject();

                rta.simpleValue = simpleValueWithParameters;

                return rta;
            }
        }
    }
}
