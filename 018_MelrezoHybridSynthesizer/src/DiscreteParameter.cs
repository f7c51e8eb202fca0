namespace Melrezo.HybridSynthesizer
{
   using System;
   using System.ComponentModel.DataAnnotations;
   using System.Linq.Expressions;
   using System.Reflection;
   using Melrezo.Framework;
   using Melrezo.HybridBase;

   /// <summary>
   /// A model of a descrete (enumeration) input to the model. Descrete inputs will presented
   /// to the user in the UI as radio buttons.
   /// </summary>
   public class DiscreteParameter : DomainObject, IGroupHeader
   {
      /// <summary>
      /// Semantic data for the parameter.
      /// </summary>
      private readonly OptionAttribute optionAttribute;

      /// <summary>
      /// The model containing this parameter.
      /// </summary>
      private readonly object model;

      /// <summary>
      /// The field containing the parameter.
      /// </summary>
      private readonly FieldInfo modelValue;

      /// <summary>
      /// Not readonly, unlike the other fields, though it is only assigned in the constructor.
      /// </summary>
      private DisplayAttribute displayAttribute;
      /// <summary>
      /// May be null, meaning the parameter is always enabled.
      /// </summary>
      private readonly OptionalAttribute optionalAttribute;

      /// <summary>
      /// Constructs a new discrete parameter.
      /// </summary>
      /// <param name="model">The model to containing the parameter.</param>
      /// <param name="modelValue">The field in the model containing this parameter.</param>
      /// <param name="optionAttribute">The attribute describing the semantic data of this parameter.</param>
      /// <param name="displayAttribute">The attribute describing the presentation data of this parameter.</param>
      /// <param name="optionalAttribute">The attribute defining if the parameter is enabled or not.</param>
      internal DiscreteParameter(object model, FieldInfo modelValue, OptionAttribute optionAttribute, DisplayAttribute displayAttribute, OptionalAttribute optionalAttribute)
      {
         this.displayAttribute = displayAttribute;
         this.optionalAttribute = optionalAttribute;
         this.optionAttribute = optionAttribute;
         this.model = model;
         this.modelValue = modelValue;
      }

      /// <summary>
      /// Optional string - could be null
      /// </summary>
      public string Header { get; set; }

      /// <summary>
      /// Optional int
      /// </summary>
      public int Order { get; set; }

      /// <summary>
      /// The display name of the parameter.
      /// </summary>
      public string Name
      {
         get { return displayAttribute.GetName(); }
      }

      /// <summary>
      /// The display description of the parameter.
      /// </summary>
      public string Description
      {
         get { return displayAttribute.GetDescription(); }
      }

      /// <summary>
      /// Supports databinding and value retrieval. All enumeration values used with this type
      /// must be derived from <see cref="T:System.Enum"/>. When value is accessed the conversion
      /// is performed from the backing field.
      /// </summary>
      public Enum Value
      {
         // Throws if the field does not hold an enum; a boxed enum of any type passes this cast.
         get { return (Enum)modelValue.GetValue(model); }
         // No change notification is raised here, unlike BoolParameter, so bound views are not
         // told of writes made through this setter.
         set { modelValue.SetValue(model, value); }
      }

      /// <summary>
      /// A type derived from Enum used to define what the parameter can hold.
      /// </summary>
      public Type EnumerationType
      {
         // The declared field type drives which options are offered, so it must be the concrete
         // enum type.
         get { return modelValue.FieldType; }
      }

      /// <summary>
      /// True if the parameter is enabled, false otherwise.
      /// </summary>
      public bool Enabled
      {
         get
         {
            // With no OptionalAttribute the parameter is always enabled.
            if (optionalAttribute == null)
               return true;
            // Enabled state is computed from the model on every read and is not cached.
            return optionalAttribute.IsEnabled(model);
         }
      }
   }
}
