/*
 * Keeps one image placed on a kit together with its position, scale, quarter-turn rotation, flip
 * and colouring settings, and draws it. The constructor and Reload load the bitmap through
 * KDMForm.LoadImage. Drawn reads the pixels as ARGB values through LayerColors.Pixels, clears pure
 * black or white pixels or tints the rest, then turns and flips them and builds a new bitmap. Draw
 * scales that bitmap at X, Y.
 */
using System.Drawing;
using System.IO;

namespace KitDesignMaster
{
    /// <summary>An image placed on the kit, with how it is drawn.</summary>
    public class KitLogo
    {
        public string FileName;
        public Bitmap Image;
        public int X;
        public int Y;
        /// <summary>
        /// Multiply the drawn width and height in Draw, after rotation, so ScaleX always acts on
        /// the on-screen width.
        /// </summary>
        public decimal ScaleX = 1;
        public decimal ScaleY = 1;
        /// <summary>0, 90, 180 or 270 degrees, as 0 to 3.</summary>
        public int Rotation;
        /// <summary>None, horizontal, vertical or both, as 0 to 3.</summary>
        public int Flip;
        /// <summary>
        /// Matches only R, G and B all exactly 0, whatever the alpha. Such pixels become 0, which
        /// is fully transparent, and are never tinted.
        /// </summary>
        public bool BlackTransparent;
        public bool WhiteTransparent;
        /// <summary>
        /// Multiplies each channel by Color's and divides by 255, keeping alpha. For example, 200
        /// with Color.R 128 gives 25600 / 255 = 100. The default white leaves channels unchanged.
        /// </summary>
        public bool ApplyColor;
        public Color Color = Color.White;

        public KitLogo(string fileName)
        {
            FileName = fileName;
            Reload();
        }

        public void Reload()
        {
            Image = KDMForm.LoadImage(FileName);
        }

        public override string ToString()
        {
            return Path.GetFileName(FileName);
        }

        /// <summary>The image as it is drawn, before scaling: transparent, coloured, turned, flipped.</summary>
        public Bitmap Drawn()
        {
            // Swapped after each quarter turn so they always describe the current pixel layout for
            // the flip and FromPixels.
            int width = Image.Width, height = Image.Height;
            int[] pixels = LayerColors.Pixels(Image);
            for (int p = 0; p < pixels.Length; p++)
            {
                Color c = Color.FromArgb(pixels[p]);
                if ((BlackTransparent && c.R == 0 && c.G == 0 && c.B == 0) || (WhiteTransparent && c.R == 255 && c.G == 255 && c.B == 255))
                    pixels[p] = 0;
                else if (ApplyColor)
                    pixels[p] = Color.FromArgb(c.A, c.R * Color.R / 255, c.G * Color.G / 255, c.B * Color.B / 255).ToArgb();
            }
            // Each quarter turn is clockwise: the pixel at (x, y) goes to (height - 1 - y, x).
            for (int turn = 0; turn < Rotation; turn++)
            {
                // For a 3-wide, 2-high image, the top-left pixel goes to index 0 * 2 + 1 = 1, the
                // top-right of the new 2-wide image. A Rotation of 0 or less skips the loop.
                int[] turned = new int[pixels.Length];
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        turned[x * height + height - 1 - y] = pixels[y * width + x];
                pixels = turned;
                int w = width;
                width = height;
                height = w;
            }
            // Bit 1 mirrors left to right and bit 2 top to bottom, so 3 does both. A copy is made
            // even when Flip is 0.
            int[] flipped = new int[pixels.Length];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    flipped[y * width + x] = pixels[((Flip & 2) != 0 ? height - 1 - y : y) * width + ((Flip & 1) != 0 ? width - 1 - x : x)];
            return LayerColors.FromPixels(flipped, width, height);
        }

        public void Draw(Graphics g)
        {
            // These settings stay on the caller's Graphics after the call.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            // Drawn builds a new bitmap on every call, and the using disposes it once drawn.
            using (Bitmap drawn = Drawn())
                g.DrawImage(drawn, X, Y, (float)(drawn.Width * ScaleX), (float)(drawn.Height * ScaleY));
        }
    }
}
