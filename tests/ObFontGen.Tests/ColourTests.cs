/*
 * Checks two colour helpers. The Gaussian blur must spread one opaque pixel into its horizontal,
 * vertical and diagonal neighbours. An opaque colour must come back unchanged from a round trip
 * through CMYK.
 */
using System.Drawing;
using Xunit;

namespace ObFontGen.Tests
{
    public class ColourTests
    {
        [Fact]
        public void BlurSpreadsAPixelBothWays()
        {
            using (Bitmap source = new Bitmap(11, 11))
            using (Bitmap blurred = new Bitmap(11, 11))
            {
                source.SetPixel(5, 5, Color.Black);
                Gauss.Blur(3, source, blurred);

                // The centre must keep more alpha than its neighbour, so the spread falls off with
                // distance rather than flattening.
                Assert.True(blurred.GetPixel(5, 5).A > blurred.GetPixel(6, 5).A);
                Assert.True(blurred.GetPixel(6, 5).A > 0, "horizontal");
                Assert.True(blurred.GetPixel(5, 6).A > 0, "vertical");
                Assert.True(blurred.GetPixel(6, 6).A > 0, "diagonal");
            }
        }

        [Fact]
        public void CmykGivesBackTheOpaqueColour()
        {
            Color red = Color.FromArgb(255, 0, 0);
            Assert.Equal(red.ToArgb(), CMYK.CMYKtoARGB(CMYK.ARGBtoCMYK(red)).ToArgb());
        }
    }
}
