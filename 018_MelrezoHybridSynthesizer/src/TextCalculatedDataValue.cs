/*
 * Carries a calculated text result, assignable only within this assembly; it stays null until set.
 */
namespace Melrezo.HybridSynthesizer
{
   using Melrezo.HybridBase;

   public class TextCalculatedDataValue : CalculatedDataValue
   {
      internal TextCalculatedDataValue(CalculatedDataAttribute dataAttribute) : base(dataAttribute)
      {
      }

      public string Value { get; internal set; }
   }
}
