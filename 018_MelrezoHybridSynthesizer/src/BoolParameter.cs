/*
 * Exposes one bool field of a model object, found by reflection, as a bindable parameter. Value
 * reads and writes that field directly on the model, and the display attribute supplies its name
 * and description.
 */
namespace Melrezo.HybridSynthesizer
{
   using System.ComponentModel.DataAnnotations;
   using System.Linq.Expressions;
   using System.Reflection;
   using Melrezo.Framework;

   public class BoolParameter : DomainObject, IGroupHeader
   {
      private readonly object model;
      private readonly FieldInfo modelValue;
      private readonly DisplayAttribute displayAttribute;

      public BoolParameter(object model, FieldInfo modelValue, DisplayAttribute displayAttribute)
      {
         this.model = model;
         this.modelValue = modelValue;
         this.displayAttribute = displayAttribute;
      }

      public string Name
      {
         get { return displayAttribute.GetName(); }
      }

      public string Description
      {
         get { return displayAttribute.GetDescription(); }
      }

      public string Header { get; set; }

      public int Order { get; set; }

      public bool Value
      {
         get { return (bool)modelValue.GetValue(model); }
         set
         {
            // The field is written before the change is raised, so listeners that read Value see
            // the new state. The getter's cast means the field must hold a bool.
            modelValue.SetValue(model, value);
            RaisePropertyChanged(() => Value);
         }
      }
   }
}
