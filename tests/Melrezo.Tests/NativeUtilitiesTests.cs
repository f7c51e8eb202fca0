/*
 * Calls the pointer-based helpers of Module1 on stack buffers cast to the structure pointer types
 * they take, and reads the results back by index. The tests cover conversion from RGB to hue,
 * saturation, brightness and a fourth value, and rectangle intersection, union, normalising,
 * emptiness and growth about the centre. They also cover the geometric mean of a range and its
 * expansion on linear and log scales, slack spread over cells, and integer powers.
 */
using d;
using Xunit;

namespace Melrezo.Tests
{
    // 007's pointer arithmetic on its native layouts (doubles at 8-byte steps, ints at 4), run on stack buffers.
    public unsafe class NativeUtilitiesTests
    {
        /// <summary>
        /// The rows cover red (hue 0), magenta (300), green (120), blue (240), and grey and black,
        /// which have no saturation and a hue of 0.
        /// </summary>
        [Theory]
        [InlineData(255, 0, 0, 0d, 1d)]
        [InlineData(255, 0, 255, 300d, 1d)]
        [InlineData(0, 255, 0, 120d, 1d)]
        [InlineData(0, 0, 255, 240d, 1d)]
        [InlineData(128, 128, 128, 0d, 0d)]
        [InlineData(0, 0, 0, 0d, 0d)]
        public void RGBtoHSBGivesHueInDegreesAndSaturation(int red, int green, int blue, double hue, double saturation)
        {
            // The four slots hold hue in degrees, saturation, brightness and a fourth value that
            // is expected to be 1.
            double* hsb = stackalloc double[4];
            Module1.RGBtoHSB((HSB*)hsb, red, green, blue, 255);
            Assert.Equal(hue, hsb[0], 9);
            Assert.Equal(saturation, hsb[1], 9);
            // Brightness is the largest channel over 255; for grey this is 128/255.
            Assert.Equal(System.Math.Max(red, System.Math.Max(green, blue)) / 255d, hsb[2], 9);
            Assert.Equal(1d, hsb[3]);
        }

        [Fact]
        public void RectanglesIntersectUniteAndNormalize()
        {
            double* a = stackalloc double[4];
            double* b = stackalloc double[4];
            double* result = stackalloc double[4];
            // The values read back show the argument order left, top, right, bottom. The
            // intersection takes the larger left and top and the smaller right and bottom, giving
            // 5,2,10,8; the union takes the opposite extremes, giving 0,0,20,10.
            Module1.InitRectD((GRectD*)a, 0, 0, 10, 10);
            Module1.InitRectD((GRectD*)b, 5, 2, 20, 8);
            Assert.True(Module1.IntersectRectD((GRectD*)result, (tagRECTD*)a, (tagRECTD*)b));
            Assert.Equal(new[] { 5d, 2d, 10d, 8d }, new[] { result[0], result[1], result[2], result[3] });
            Assert.True(Module1.UnionRectD((GRectD*)result, (tagRECTD*)a, (tagRECTD*)b));
            Assert.Equal(new[] { 0d, 0d, 20d, 10d }, new[] { result[0], result[1], result[2], result[3] });

            // Touching edges leave no area: no intersection, and the written rectangle counts as empty.
            Module1.InitRectD((GRectD*)b, 10, 0, 15, 10);
            // Rectangle b now starts at a's right edge (10), so the overlap has zero width.
            Assert.False(Module1.IntersectRectD((GRectD*)result, (tagRECTD*)a, (tagRECTD*)b));
            Assert.True(Module1.RectDIsEmpty((GRectD*)result));

            // Here left 10 is greater than right 2 and top 8 greater than bottom 4. Normalising
            // swaps each pair to 2,4,10,8, and the width is then 10 - 2 = 8.
            Module1.InitRectD((GRectD*)a, 10, 8, 2, 4);
            Module1.NormalizeRectD((GRectD*)a);
            Assert.Equal(new[] { 2d, 4d, 10d, 8d }, new[] { a[0], a[1], a[2], a[3] });
            Assert.Equal(8d, Module1.RectDWidth((GRectD*)a));
        }

        [Fact]
        public void RangesGiveSignedGeometricMeanAndExpandOnLogScale()
        {
            double* range = stackalloc double[2];
            Module1.InitRangeD((GRangeD*)range, 4, 9);
            // sqrt(4*9) = 6. An all-negative range keeps its sign and gives -6, while -1..4 spans
            // zero and gives 1.5, the arithmetic mean of its ends.
            Assert.Equal(6d, Module1.RangeGeometricMean((GRangeD*)range));
            Module1.InitRangeD((GRangeD*)range, -9, -4);
            Assert.Equal(-6d, Module1.RangeGeometricMean((GRangeD*)range));
            Module1.InitRangeD((GRangeD*)range, -1, 4);
            Assert.Equal(1.5d, Module1.RangeGeometricMean((GRangeD*)range));

            Module1.InitRangeD((GRangeD*)range, 10, 1000);
            // On a log scale the ends are 1 and 3 in log10, a span of 2. Growing each side by 0.1
            // of the span gives exponents 0.8 and 3.2. On a linear scale 10..20 grows by 1 at each
            // end, giving 9..21.
            Module1.ExpandRange((GRangeD*)range, 0.1, true);
            Assert.Equal(System.Math.Pow(10, 0.8), range[0], 9);
            Assert.Equal(System.Math.Pow(10, 3.2), range[1], 9);
            Module1.InitRangeD((GRangeD*)range, 10, 20);
            Module1.ExpandRange((GRangeD*)range, 0.1, false);
            Assert.Equal(new[] { 9d, 21d }, new[] { range[0], range[1] });
        }

        [Fact]
        public void RectangleGrowsAboutItsCentreButNeverShrinks()
        {
            int* rect = stackalloc int[4];
            Module1.InitRect((CRect*)rect, 0, 0, 10, 10);
            // The width grows from 10 to 15, with 2 added on the left and 3 on the right. The
            // height of 10 is already above 8, so it stays the same.
            Module1.ExpandRectToSize((CRect*)rect, 15, 8);
            Assert.Equal(new[] { -2, 0, 13, 10 }, new[] { rect[0], rect[1], rect[2], rect[3] });
        }

        [Fact]
        public void SlackSpreadsOverCellsAndPowersTakeNegativeExponents()
        {
            int* cells = stackalloc int[5];
            // Five units are spread over cells 1 to 3 as 2, 2 and 1, with the extra unit going to
            // the earlier cells; cells 0 and 4 are expected to stay 0.
            Module1.DistributeSlack(cells, 1, 3, 5);
            Assert.Equal(new[] { 0, 2, 2, 1, 0 }, new[] { cells[0], cells[1], cells[2], cells[3], cells[4] });

            // 2^-3 = 1/8, and an exponent of 0 gives 1.
            Assert.Equal(0.125, Module1.PowInt(2, -3));
            Assert.Equal(1d, Module1.PowInt(7, 0));
        }
    }
}
