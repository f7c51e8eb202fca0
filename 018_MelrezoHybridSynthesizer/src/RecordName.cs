/*
 * Wraps one string field of a model object, located by reflection, as an editable record. The
 * display attribute supplies the name and description. Reads and writes of Value go straight to
 * that field. An optional attribute decides visibility from the same model instance.
 */
using System.Linq.Expressions;
using System.Reflection;
using Melrezo.Framework;
using Melrezo.HybridBase;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.HybridSynthesizer
{
    public class RecordName : DomainObject, IRecordName
    {
        private readonly RecordNameAttribute recordNameAttribute;
        private readonly DisplayAttribute displayAttribute;
        private readonly OptionalAttribute optionalAttribute;
        private readonly FieldInfo modelValue;
        private readonly object model;
        /// <summary>
        /// modelValue must be a string field that belongs to model's type, because Value casts what
        /// it reads to string and writes through reflection on that instance.
        /// </summary>
        internal RecordName(object model, FieldInfo modelValue, RecordNameAttribute recordNameAttribute, DisplayAttribute displayAttribute, OptionalAttribute optionalAttribute)
        {
            this.recordNameAttribute = recordNameAttribute;
            this.displayAttribute = displayAttribute;
            this.optionalAttribute = optionalAttribute;
            this.model = model;
            this.modelValue = modelValue;
        }

        public string Header { get; set; }
        public int Order { get; set; }
        public string Name
        {
            get { return displayAttribute.GetName(); }
        }
        public string Description
        {
            get { return displayAttribute.GetDescription(); }
        }
        public string Value
        {
            get
            {
                return ((string)modelValue.GetValue(model));
            }
            set
            {
                // The change notification fires only when the stored text actually differs, so
                // assigning identical text does nothing; string inequality here is ordinal.
                if (((string)modelValue.GetValue(model)) != value)
                {
                    modelValue.SetValue(model, value);
                    RaisePropertyChanged(() => this.Value);
                }
            }
        }
        public bool IsVisible 
        {
            get
            {
                // A record with no optional attribute is always visible; otherwise the attribute
                // is asked again on every read, against the current model.
                return optionalAttribute == null ? true : optionalAttribute.IsEnabled(model);
            }
        }
    }
}
