// Stand-in for Viewer3D of the maker's control library FifaControls, a 3D renderer that is not
// rebuilt here: it keeps the view and light settings the designer sets, and draws the texture it
// is handed flat, with no 3D, naming the choices it was handed.
using System.Drawing;
using System.Windows.Forms;

namespace FifaControls
{
    public class Viewer3D : UserControl
    {
        public float LightDirectionZ { get; set; }
        public float LightX { get; set; }
        public float LightY { get; set; }
        public float LightZ { get; set; }
        public float RotationX { get; set; }
        public float RotationY { get; set; }
        public float ViewX { get; set; }
        public float ViewY { get; set; }
        public float ViewZ { get; set; }

        public Bitmap Texture { get; private set; }
        public bool Wrinkles { get; private set; }
        public bool LongSleeves { get; private set; }
        public int CollarType { get; private set; }

        /// <summary>Takes the kit's texture and the model's choices, and shows them.</summary>
        public void ShowKit(Bitmap texture, bool wrinkles, bool longSleeves, int collarType)
        {
            Texture = texture;
            Wrinkles = wrinkles;
            LongSleeves = longSleeves;
            CollarType = collarType;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Texture == null)
                return;
            float scale = System.Math.Min((float)ClientSize.Width / Texture.Width, (float)(ClientSize.Height - 16) / Texture.Height);
            e.Graphics.DrawImage(Texture, 0, 16, Texture.Width * scale, Texture.Height * scale);
            e.Graphics.DrawString((Wrinkles ? "wrinkles, " : "") + (LongSleeves ? "long sleeves, " : "") + "collar " + CollarType, Font, Brushes.White, 0, 0);
        }
    }
}
