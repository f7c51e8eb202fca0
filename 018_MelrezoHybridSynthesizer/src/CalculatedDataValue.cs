/*
 * Base for calculated results. Each subclass adds a typed Value, while name, meta name and unit
 * are read from the attribute on each access. The internal constructor keeps subclasses within
 * this assembly.
 */
namespace Melrezo.HybridSynthesizer
{
   using Melrezo.HybridBase;

   public abstract class CalculatedDataValue
   {
      protected readonly CalculatedDataAttribute dataAttribute;

      internal CalculatedDataValue(CalculatedDataAttribute dataAttribute)
      {
         this.dataAttribute = dataAttribute;
      }

      public string Name
      {
         get { return dataAttribute.Name; }
      }

      public string MetaName
      {
         get { return dataAttribute.MetaName; }
      }

      public string Unit
      {
         get { return dataAttribute.Unit; }
      }
   }
}
