/*
 * Checks the colour rule of LayerColors on an eight-pixel strip, and how KitLogo draws a 2 x 2
 * logo when turned, flipped, scaled and keyed. Shape turns a drawn image into one letter per
 * pixel, so a whole image compares as a short string.
 */
using System.Drawing;
using System.Linq;
using KitDesignMaster;
using Xunit;

namespace GamesGraphicsMedia.Tests
{
    public class KitDesignMasterRulesTests
    {
        static readonly Color[] s_Pixels = { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(250, 250, 250), Color.FromArgb(120, 60, 30), Color.FromArgb(128, 200, 10, 90), Color.FromArgb(5, 5, 5), Color.FromArgb(0, 0, 0, 0) };

        static int[] Colored(LayerColors colors)
        {
            // Builds an 8 x 1 bitmap from s_Pixels, applies the colours, and reads the pixels back
            // as ARGB values.
            Bitmap image = LayerColors.FromPixels(s_Pixels.Select(c => c.ToArgb()).ToArray(), s_Pixels.Length, 1);
            return LayerColors.Pixels(colors.Apply(image));
        }

        [Fact]
        public void TheColourRule()
        {
            int[] original = s_Pixels.Select(c => c.ToArgb()).ToArray();
            // A default LayerColors leaves every pixel as it was.
            Assert.Equal(original, Colored(new LayerColors()));

            LayerColors hue = new LayerColors();
            // Mapping area 1 to hue 0 turns the pure green pixel red. Pixels 0, 2, 3, 6 and 7 must
            // keep their colours.
            hue.Areas[1] = LayerColors.HueColor(0);
            int[] moved = Colored(hue);
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), moved[1]);
            Assert.Equal(new[] { 0, 2, 3, 6, 7 }.Select(i => original[i]), new[] { 0, 2, 3, 6, 7 }.Select(i => moved[i]));

            // Gains act per channel as percentages: the near-white (250, 250, 250) becomes (0,
            // 125, 250), that is 250 times 0, 50 and 100 percent. No other pixel changes.
            LayerColors gains = new LayerColors { Gains = new double[] { 0, 50, 100 } };
            int[] tinted = Colored(gains);
            Assert.Equal(Color.FromArgb(0, 125, 250).ToArgb(), tinted[3]);
            Assert.Equal(original.Where((c, i) => i != 3), tinted.Where((c, i) => i != 3));
        }

        static KitLogo Logo()
        {
            string fileName = KitDesignMasterTests.Image(Color.Black, Color.White, Color.FromArgb(0, 0, 255));
            return new KitLogo(fileName);
        }

        static string Shape(Bitmap drawn)
        {
            return string.Join("|", Enumerable.Range(0, drawn.Height).Select(y => new string(Enumerable.Range(0, drawn.Width).Select(x =>
            {
                Color c = drawn.GetPixel(x, y);
                // Transparent gives '.', blue gives 'b', full red gives 'W', and anything else
                // gives 'K'. The logo holds black, white and blue, so these letters tell them
                // apart.
                return c.A == 0 ? '.' : c.B == 255 && c.R == 0 ? 'b' : c.R == 255 ? 'W' : 'K';
            }).ToArray())));
        }

        [Fact]
        public void LogosDrawAsScaledTurnedAndFlipped()
        {
            KitLogo logo = Logo();
            // Unchanged, the logo reads black-white over blue-blue. Rotation 1 gives a quarter
            // turn clockwise, flip 1 mirrors left to right, and flip 3 mirrors both ways.
            Assert.Equal("KW|bb", Shape(logo.Drawn()));
            logo.Rotation = 1;
            Assert.Equal("bK|bW", Shape(logo.Drawn()));
            logo.Rotation = 0;
            logo.Flip = 1;
            Assert.Equal("WK|bb", Shape(logo.Drawn()));
            logo.Flip = 3;
            Assert.Equal("bb|WK", Shape(logo.Drawn()));

            logo.Flip = 0;
            logo.ScaleX = 2;
            logo.ScaleY = 0.5m;
            logo.X = 3;
            logo.BlackTransparent = true;
            // The logo is scaled to 4 x 1 pixels at X 3 on a red 10 x 4 kit. The black half at
            // columns 3 and 4 stays transparent, white fills 5 and 6, and nothing is drawn at
            // column 8 or on row 1.
            using (Bitmap kit = new Bitmap(10, 4))
            {
                using (Graphics g = Graphics.FromImage(kit))
                {
                    g.Clear(Color.Red);
                    logo.Draw(g);
                }
                Assert.Equal(Color.Red.ToArgb(), kit.GetPixel(3, 0).ToArgb());
                Assert.Equal(Color.White.ToArgb(), kit.GetPixel(6, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), kit.GetPixel(8, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), kit.GetPixel(6, 1).ToArgb());
            }
        }
    }
}
