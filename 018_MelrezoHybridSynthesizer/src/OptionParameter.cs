using System;
using System.Reflection;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.HybridSynthesizer
{
    /// <summary>
    /// OptionParameter model for the HybridSynthesizer
    /// </summary>
    public class OptionParameter : Melrezo.Framework.DomainObject
    {
        private readonly HybridBase.ModelOptionAttribute modelOptionAttribute;
        private readonly FieldInfo modelValue;
        private readonly object model;
        private DisplayAttribute displayAttribute;

        /// <summary>
        /// Constructs a new OptionParameter
        /// </summary>
        /// <param name="model">The model object that contains the parameter</param>
        /// <param name="modelValue">The model property that stores the actual value</param>
        /// <param name="modelOptionAttribute">The ModelOption attribute describing this Option</param>
        /// <param name="displayAttribute">The DisplayAttribute properties of this Option</param>
        internal OptionParameter(object model, FieldInfo modelValue, HybridBase.ModelOptionAttribute modelOptionAttribute, DisplayAttribute displayAttribute)
        {
            this.displayAttribute = displayAttribute;
            this.modelOptionAttribute = modelOptionAttribute;

            this.model = model;
            this.modelValue = modelValue;
        }

        /// <summary>
        /// Name of the parameter (eg the Option name)
        /// </summary>
        public string Name
        {
            get { return displayAttribute.GetName(); }
        }

        /// <summary>
        /// Description of the parameter (eg the Option description)
        /// </summary>
        public string Description
        {
            get { return displayAttribute.GetDescription(); }
        }

        /// <summary>
        /// The current Option
        /// </summary>
        public Enum Value
        {
            // When the field holds no enum value, null is returned. The setter writes through
            // reflection, and a value of the wrong enum type will make SetValue throw.
            get { return modelValue.GetValue(model) as Enum; }
            set { modelValue.SetValue(model, value); }
        }

        /// <summary>
        /// The type of Enum available as Options for this parameter
        /// </summary>
        public Type EnumerationType
        {
            // The field's declared type is returned even when the current Value is null.
            get { return modelValue.FieldType; }
        }
    }
}
