/*
 * Holds an optional double result whose setter is internal, so only this assembly assigns it.
 */
namespace Melrezo.HybridSynthesizer
{
   using Melrezo.HybridBase;

   public class DoubleCalculatedDataValue : CalculatedDataValue
   {
      private double? dblVal;

      internal DoubleCalculatedDataValue(CalculatedDataAttribute dataAttribute) : base(dataAttribute)
      {
      }

      public double? Value
      {
         get { return dblVal; }
         internal set
         {
            // NaN is stored as null, so readers see a missing value instead of NaN. A null passes
            // through unchanged.
            if (value.HasValue && double.IsNaN(value.Value))
            {
               dblVal = null; // Notionally, NaN means not applicable.
               return;
            }
            dblVal = value;
         }
      }
   }
}
