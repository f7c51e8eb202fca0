/*
 * Checks the DRange interval type and the GMath and Numbers helpers built on it: interval
 * arithmetic, mixing rules, powers, rounding to significant figures, compact and range text, and
 * percent change between values or ranges. Expected values are worked by hand from the endpoints,
 * and AssertRange compares both ends to 12 decimal places.
 */
using Melrezo;
using Xunit;

namespace Melrezo.Tests
{
    public class CoreTests
    {
        private static void AssertRange(double min, double max, DRange range)
        {
            Assert.Equal(min, range.MinValue, 12);
            Assert.Equal(max, range.MaxValue, 12);
        }

        [Fact]
        public void RangeArithmeticSpansEveryResult()
        {
            var a = new DRange(-2, 3);
            var b = new DRange(4, 5);

            AssertRange(2, 8, a + b);
            AssertRange(-7, -1, a - b);
            // The product spans all four endpoint products: -2*4=-8, -2*5=-10, 3*4=12 and 3*5=15,
            // which gives -10 to 15. The quotient spans -2/4=-0.5 to 3/4=0.75.
            AssertRange(-10, 15, a * b);
            AssertRange(-0.5, 0.75, a / b);
            AssertRange(-3, 2, -a);
            AssertRange(1, 6, 2 * new DRange(0.5, 3));
            // The divisor -2..3 contains zero, so the quotient covers the whole real line.
            AssertRange(double.NegativeInfinity, double.PositiveInfinity, b / a);
            Assert.Equal(5, new DRange(2, 8).Mean);
            // sqrt(2*8) = 4.
            Assert.Equal(4, new DRange(2, 8).GeometricMean);
            Assert.True(DRange.IsNaN(new DRange(double.NaN, 1)));
            Assert.False(DRange.IsNaN(3));
        }

        [Fact]
        public void MixingRulesAndPowers()
        {
            // The fraction weights the first range: 0.25*100 + 0.75*10 = 32.5 and 0.25*200 +
            // 0.75*20 = 65.
            AssertRange(32.5, 65, GMath.RuleOfMixture(new DRange(100, 200), new DRange(10, 20), 0.25));
            // This is a weighted harmonic mean of the ends: 1/(0.5/2 + 0.5/1) = 4/3 and 1/(0.5/4 +
            // 0.5/2) = 8/3.
            AssertRange(4.0 / 3, 8.0 / 3, new DRange(2, 4).FracHMean(new DRange(1, 2), 0.5));
            AssertRange(1, 5, new DRange(1, 5).MinMean(new DRange(3, 4)));
            AssertRange(3, 4, GMath.MinMean(new DRange(3, 5), new DRange(3, 4)));
            AssertRange(4, 9, GMath.Pow(new DRange(2, 3), 2));
            // With a negative exponent the ends swap: 9^-0.5 = 1/3 becomes the lower bound and
            // 4^-0.5 = 0.5 the upper bound.
            AssertRange(1.0 / 3, 0.5, GMath.Pow(new DRange(4, 9), -0.5));
            // When a range spans zero, its square starts at 0, not at (-1)^2.
            AssertRange(0, 4, GMath.Pow(new DRange(-1, 2), 2));
        }

        [Fact]
        public void RoundingAndDisplay()
        {
            // Halves round away from zero: -2.5 to one significant figure gives -3.
            Assert.Equal(12300, GMath.RoundToSigFigs(12345, 3));
            Assert.Equal(0.0012, 0.0012345.RoundToSigFigs(2));
            Assert.Equal(-3, GMath.RoundToSigFigs(-2.5, 1));
            // The magnitude is the floor of the base-10 logarithm: 9999 gives 3 and 0.05 gives -2.
            Assert.Equal(3, GMath.Magnitude(9999));
            Assert.Equal(-2, GMath.Magnitude(0.05));
            Assert.Equal("1.234e6", 1234000.0.ToStringCompact());
            Assert.Equal("0.3", 0.3.ToStringCompact());
            Assert.Equal("1.5 - 2.25", Numbers.ToString(new DRange(1.5, 2.25)));
            Assert.Equal("3", Numbers.ToString(3));
            // A range whose ends are both NaN prints as empty text.
            Assert.Equal("", Numbers.ToString(new DRange(double.NaN, double.NaN)));
        }

        [Fact]
        public void PercentChangeOfPointsAndRanges()
        {
            // (60 - 50) / 50 = 20 percent, and 0 to 0 gives 0 rather than NaN.
            Assert.Equal(20, GMath.PercentChange(50, 60), 12);
            Assert.Equal(0, GMath.PercentChange(0, 0));
            // Overlapping ranges count as no change. Otherwise the gap between the nearest ends is
            // used: (25 - 20) / 20 = 25 percent and (5 - 10) / 10 = -50 percent.
            Assert.Equal(0, GMath.PercentChange(new DRange(10, 20), new DRange(15, 30)));
            Assert.Equal(25, GMath.PercentChange(new DRange(10, 20), new DRange(25, 30)), 12);
            Assert.Equal(-50, GMath.PercentChange(new DRange(10, 20), new DRange(4, 5)), 12);
            Assert.True(double.IsNaN(GMath.PercentChange(new DRange(10, 20), new DRange(double.NaN, double.NaN))));
        }
    }
}
