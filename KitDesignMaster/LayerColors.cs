using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace KitDesignMaster
{
    /// <summary>
    /// The colour rule of a layer. In a layer image the red, green and blue channels mark three
    /// colour areas, which take the colours in Areas, shifted by Saturation and Brightness. Pixels
    /// near white (within WhiteSensitivity of 255) are tinted by the Gains instead, and pixels
    /// below BlackLevel are left alone. The defaults leave every pixel as it was.
    /// </summary>
    public class LayerColors
    {
        public static readonly int[] DefaultHues = { 0, 120, 240 };
        public const int DefaultWhiteSensitivity = 32;
        public const int DefaultBlackLevel = 16;

        public Color[] Areas = { HueColor(DefaultHues[0]), HueColor(DefaultHues[1]), HueColor(DefaultHues[2]) };
        public int Saturation;
        public int Brightness;
        public int WhiteSensitivity = DefaultWhiteSensitivity;
        public int BlackLevel = DefaultBlackLevel;
        public double[] Gains = { 100, 100, 100 };

        /// <summary>The colour of the hue (0 to 360) at full saturation and brightness.</summary>
        public static Color HueColor(int hue)
        {
            double h = (hue % 360) / 60.0;
            double x = 1 - Math.Abs(h % 2 - 1);
            double[] rgb = h < 1 ? new[] { 1, x, 0 } : h < 2 ? new[] { x, 1, 0 } : h < 3 ? new[] { 0, 1, x } : h < 4 ? new[] { 0, x, 1 } : h < 5 ? new[] { x, 0, 1 } : new[] { 1, 0, x };
            return Color.FromArgb((int)Math.Round(rgb[0] * 255), (int)Math.Round(rgb[1] * 255), (int)Math.Round(rgb[2] * 255));
        }

        /// <summary>The colour the white parts take from the gains.</summary>
        public Color WhiteColor
        {
            get { return Color.FromArgb(Gained(255, 0), Gained(255, 1), Gained(255, 2)); }
        }

        /// <summary>The level of the channel after its gain, rounded to the nearest.</summary>
        private int Gained(int level, int channel)
        {
            return (int)Math.Round(level * Gains[channel] / 100);
        }

        /// <summary>The area's colour after the saturation and brightness shifts, as r, g, b.</summary>
        private int[] Shifted(Color area)
        {
            int[] c = { area.R, area.G, area.B };
            double grey = (c[0] + c[1] + c[2]) / 3.0;
            for (int i = 0; i < 3; i++)
                c[i] = Clamp((int)Math.Round(grey + (c[i] - grey) * (1 + Saturation / 125.0)) + Brightness);
            return c;
        }

        private static int Clamp(int value)
        {
            return Math.Max(0, Math.Min(255, value));
        }

        /// <summary>The image's pixels as 32-bit ARGB values, row by row.</summary>
        public static int[] Pixels(Bitmap image)
        {
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[image.Width * image.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            image.UnlockBits(data);
            return pixels;
        }

        public static Bitmap FromPixels(int[] pixels, int width, int height)
        {
            Bitmap image = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            image.UnlockBits(data);
            return image;
        }

        public Bitmap Apply(Bitmap source)
        {
            int[][] areas = { Shifted(Areas[0]), Shifted(Areas[1]), Shifted(Areas[2]) };
            int[] pixels = Pixels(source);
            for (int p = 0; p < pixels.Length; p++)
            {
                Color c = Color.FromArgb(pixels[p]);
                int[] rgb = { c.R, c.G, c.B };
                int max = Math.Max(c.R, Math.Max(c.G, c.B));
                int min = Math.Min(c.R, Math.Min(c.G, c.B));
                if (max < BlackLevel)
                    continue;
                if (min >= 255 - WhiteSensitivity)
                    for (int i = 0; i < 3; i++)
                        rgb[i] = Gained(rgb[i], i);
                else
                    for (int i = 0; i < 3; i++)
                        rgb[i] = Clamp((c.R * areas[0][i] + c.G * areas[1][i] + c.B * areas[2][i]) / 255);
                pixels[p] = Color.FromArgb(c.A, rgb[0], rgb[1], rgb[2]).ToArgb();
            }
            return FromPixels(pixels, source.Width, source.Height);
        }
    }
}
