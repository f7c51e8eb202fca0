/*
 * Defines the two value shapes an attribute can carry, a single number or a low-high range, and
 * each turns itself into its serializable XML type through GetObject. Numbers are written with the
 * invariant culture, so 1.5 becomes "1.5" even where the locale uses a comma.
 */
using System.Globalization;
using Melrezo.CES.Exporters.InitialXml;

namespace Melrezo.CES.Exporters
{
    public abstract class IFEAValue
    {
        public abstract object GetObject();

    }

    public class FEAPoint : IFEAValue
    {
        public FEAPoint(double value)
        {
            // Only NaN is rejected here; infinities pass.
            if (double.IsNaN(value))
                throw new System.ArgumentException("ERROR: Input low parameter is NaN");

            Value = value;
        }

        public double Value { get; set; }

        public override object GetObject()
        {
            var value = new DoubleValueType();
            value.Value = Value.ToString(CultureInfo.InvariantCulture);
            return value;
        }
    }

    public class FEARange : IFEAValue
    {
        /// <summary>
        /// Low may equal high. NaN at either end, negative infinity as low, positive infinity as
        /// high, and high below low all throw, so (2, 1) throws while (1, 1) is kept.
        /// </summary>
        public FEARange(double low, double high)
        {
            if (double.IsNaN(low))
                throw new System.ArgumentException("ERROR: Input parameter is NaN", "low");
            if (double.IsNaN(high))
                throw new System.ArgumentException("ERROR: Input parameter is NaN", "high");
            if (double.IsNegativeInfinity(low))
                throw new System.ArgumentException("ERROR: Input parameter is inf", "low");
            if (double.IsPositiveInfinity(high))
                throw new System.ArgumentException("ERROR: Input parameter is inf", "high");
            if (high < low)
                throw new System.ArgumentException("ERROR: upper value less than lower value");

            Low = low;
            High = high;
        }

        public double High { get; private set; }

        public double Low { get; private set; }

        /// <summary>
        /// Reuses FEAPoint for both ends, so the range shares its invariant-culture formatting.
        /// </summary>
        public override object GetObject()
        {
            RangeType rangeType = new RangeType();
            DoubleValueType lowType = (DoubleValueType)new FEAPoint(Low).GetObject();
            DoubleValueType highType = (DoubleValueType)new FEAPoint(High).GetObject();
            rangeType.high = highType;
            rangeType.low = lowType;

            return rangeType;
        }
    }
}
