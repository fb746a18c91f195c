/*
 * Checks the spectrogram image and the reversible XOR line overlay. A pure tone in one channel
 * should light a single row in every column, with low bins at the bottom of the image. Each line
 * test draws and erases lines on a known pattern, then compares it pixel by pixel with a fresh
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MotornoisePitchFlattener.Properties;
using Xunit;

namespace MotornoisePitchFlattener.Tests
{
    public class SpectrogramFormTests
    {
        /// <summary>
        /// Each 1024 samples hold exactly bin whole cycles of the sine. A 1024-point FFT therefore
        /// puts the tone's energy into bin number bin.
        /// </summary>
        static List<short> tone(int bin)
        {
            List<short> s = new List<short>();
            for (int i = 0; i < 8192; i++)
                s.Add((short)(8000 * Math.Sin(2 * Math.PI * bin * i / 1024)));
            return s;
        }

        [Theory]
        [InlineData(true, 100)]
        [InlineData(false, 200)]
        public void ToneIsBrightestInItsBinRow(bool left, int bin)
        {
            using (SpectrogramForm form = new SpectrogramForm())
            {
                SpectrogramSettings s = SpectrogramSettings.Default;
                // The asserted width of 15 matches 1024-sample windows stepping by 512: (8192 −
                // 1024) / 512 + 1 = 15. The height of 512 is half of the 1024 FFT points.
                s.FftSample = 1024; s.FftOverlap = 2; s.FftWindow = 1;
                s.Brightness = -0.5m; s.DynamicRange = 3; s.Gamma = 1;
                s.HorizontalScale = 1; s.VerticalScale = 1; s.IsLeftChannelSelected = left;
                // The left channel carries bin 100 and the right carries bin 200, so each
                // InlineData pair names the bin of the channel it selects.
                WaveModifier wave = new WaveModifier(new WaveContainer().Header, tone(100), tone(200));

                using (Bitmap bmp = form.CreateSpectrogram(wave))
                {
                    Assert.Equal(15, bmp.Width);
                    Assert.Equal(512, bmp.Height);
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        int brightest = 0;
                        // The search starts from row 0. A tie keeps the earlier, higher row.
                        for (int y = 1; y < bmp.Height; y++)
                        {
                            Color c = bmp.GetPixel(x, y), b = bmp.GetPixel(x, brightest);
                            if (c.R + c.G + c.B > b.R + b.G + b.B)
                                brightest = y;
                        }
                        // Row 0 is the top of the image, so bin 100 must peak at row 411 and bin
                        // 200 at row 311.
                        Assert.Equal(511 - bin, brightest);
                    }
                }
            }
        }

        /// <summary>
        /// Red is 10·x, green is 20·y and blue is fixed at 100. Each pixel's colour therefore
        /// reveals its position.
        /// </summary>
        static Bitmap pattern()
        {
            Bitmap bmp = new Bitmap(20, 10);
            for (int x = 0; x < 20; x++)
                for (int y = 0; y < 10; y++)
                    bmp.SetPixel(x, y, Color.FromArgb(255, x * 10, y * 20, 100));
            return bmp;
        }

        static void assertSame(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    Assert.Equal(a.GetPixel(x, y), b.GetPixel(x, y));
        }

        [Fact]
        public void XorLineDrawnAndDeletedLeavesTheBitmapAsItWas()
        {
            Bitmap bmp = pattern();
            DrawXorLine xor = new DrawXorLine(bmp);
            Assert.True(xor.DrawVerticalLine(5));
            Assert.True(xor.DrawHorizontalLine(3));
            // The pixels under a line are XORed with white. At (5,0), R 50, G 0 and B 100 become
            // 205, 255 and 155. At (0,3), R 0, G 60 and B 100 become 255, 195 and 155.
            Assert.Equal(Color.FromArgb(255, 205, 255, 155), bmp.GetPixel(5, 0));
            Assert.Equal(Color.FromArgb(255, 255, 195, 155), bmp.GetPixel(0, 3));
            // A second vertical line is drawn before any delete. One DeleteVerticalLine must still
            // restore every column, including column 5.
            Assert.True(xor.DrawVerticalLine(7));
            xor.DeleteVerticalLine();
            xor.DeleteHorizontalLine();
            assertSame(pattern(), bmp);
        }

        [Fact]
        public void XorLineOffTheImageDrawsNothing()
        {
            Bitmap bmp = pattern();
            DrawXorLine xor = new DrawXorLine(bmp);
            // x 20 is one past the right edge and y -1 is above the top edge. Both draws return
            // false, and deleting a line that was never drawn must change nothing.
            Assert.False(xor.DrawVerticalLine(20));
            Assert.False(xor.DrawHorizontalLine(-1));
            xor.DeleteVerticalLine();
            assertSame(pattern(), bmp);
        }
    }
}
