using System.Drawing;
using System.Drawing.Imaging;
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
        public decimal ScaleX = 1;
        public decimal ScaleY = 1;
        /// <summary>0, 90, 180 or 270 degrees, as 0 to 3.</summary>
        public int Rotation;
        /// <summary>None, horizontal, vertical or both, as 0 to 3.</summary>
        public int Flip;
        public bool BlackTransparent;
        public bool WhiteTransparent;
        public bool ApplyColor;
        public Color Color = Color.White;

        private static readonly RotateFlipType[] s_Flips = { RotateFlipType.RotateNoneFlipNone, RotateFlipType.RotateNoneFlipX, RotateFlipType.RotateNoneFlipY, RotateFlipType.RotateNoneFlipXY };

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
            Bitmap drawn = new Bitmap(Image);
            if (BlackTransparent)
                drawn.MakeTransparent(Color.Black);
            if (WhiteTransparent)
                drawn.MakeTransparent(Color.White);
            if (ApplyColor)
                for (int y = 0; y < drawn.Height; y++)
                    for (int x = 0; x < drawn.Width; x++)
                    {
                        Color c = drawn.GetPixel(x, y);
                        drawn.SetPixel(x, y, Color.FromArgb(c.A, c.R * Color.R / 255, c.G * Color.G / 255, c.B * Color.B / 255));
                    }
            drawn.RotateFlip((RotateFlipType)Rotation);
            drawn.RotateFlip(s_Flips[Flip]);
            return drawn;
        }

        public void Draw(Graphics g)
        {
            using (Bitmap drawn = Drawn())
                g.DrawImage(drawn, X, Y, (float)(drawn.Width * ScaleX), (float)(drawn.Height * ScaleY));
        }
    }
}
