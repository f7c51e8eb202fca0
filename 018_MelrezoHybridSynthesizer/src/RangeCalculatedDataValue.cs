/*
 * Carries a calculated result of type DRange, assignable only within this assembly.
 */
namespace Melrezo.HybridSynthesizer
{
   using Melrezo.HybridBase;

   public class RangeCalculatedDataValue : CalculatedDataValue
   {
      internal RangeCalculatedDataValue(CalculatedDataAttribute dataAttribute) : base(dataAttribute)
      {
      }

      public DRange Value { get; internal set; }
   }
}
