using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KitDesignMaster;
using Xunit;
using static GamesGraphicsMedia.Tests.Support;

namespace GamesGraphicsMedia.Tests
{
    public class KitDesignMasterTests
    {
        /// <summary>An image file of 2 x 2 pixels: red, green, blue and white, or all of one colour.</summary>
        public static string Image(params Color[] pixels)
        {
            if (pixels.Length == 0)
                pixels = new[] { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 255, 255) };
            string fileName = Path.Combine(TempFolder(), "image.png");
            using (Bitmap image = new Bitmap(2, 2, PixelFormat.Format32bppArgb))
            {
                for (int i = 0; i < 4; i++)
                    image.SetPixel(i % 2, i / 2, pixels[Math.Min(i, pixels.Length - 1)]);
                image.Save(fileName, ImageFormat.Png);
            }
            return fileName;
        }

        static KDMForm Start()
        {
            KDMForm form = new KDMForm();
            form.Show();
            return form;
        }

        static T F<T>(KDMForm form, string name) { return Field<T>(form, name); }

        static void Click(KDMForm form, string item) { F<ToolStripItem>(form, item).PerformClick(); }

        /// <summary>Clicks the button and picks the file in the file dialog it opens.</summary>
        static void Open(KDMForm form, string button, string fileName)
        {
            F<OpenFileDialog>(form, "openFileDialogPattern").FileName = fileName;
            Answering(DialogResult.OK, () => Click(form, button));
        }

        /// <summary>Clicks the picture and picks the colour in the colour dialog it opens.</summary>
        static void PickColor(KDMForm form, string picture, Color color)
        {
            ColorDialog dialog = F<ColorDialog>(form, "colorDialogPattern");
            Answering(f => { dialog.Color = color; return DialogResult.OK; }, () => Call(form, picture + "_Click", form, EventArgs.Empty));
        }

        static Color Pixel(KDMForm form, int x, int y)
        {
            return ((Bitmap)F<PictureBox>(form, "pictureOverall").Image).GetPixel(x, y);
        }

        /// <summary>Sets the track as the user drags it.</summary>
        static void Track(KDMForm form, string track, int value)
        {
            F<TrackBar>(form, track).Value = value;
            Call(form, track + "_Scroll", form, EventArgs.Empty);
        }

        [Fact]
        public void K1_StartOpensTheWindow()
        {
            KDMForm form = Start();
            Assert.Equal(new[] { "Pattern", "Shorts", "Socks", "Collar", "Logos" }, F<TabControl>(form, "tabLayers").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(new Size(512, 1024), F<PictureBox>(form, "pictureOverall").Image.Size);
            Assert.True(F<GroupBox>(form, "groupKit3D").Visible);
            form.Dispose();
        }

        [Fact]
        public void K2_NewMakesAnEmptyDesignOfEachKind()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            string[] items = { "kit1gToolStripMenuItem", "kit2gToolStripMenuItem", "minikitToolStripMenuItem", "menuJerseyFont", "menuShortsFont", "ballBootsToolStripMenuItem" };
            Size[] sizes = { new Size(512, 1024), new Size(1024, 1024), new Size(256, 256), new Size(512, 256), new Size(512, 256), new Size(512, 512) };
            for (int i = 0; i < items.Length; i++)
            {
                Click(form, items[i]);
                Assert.Equal(sizes[i], F<PictureBox>(form, "pictureOverall").Image.Size);
                Assert.Equal(Color.FromArgb(0, 0, 0, 0), Pixel(form, 5, 5));
                Assert.Equal(i == 3 || i == 4, F<ToolStripMenuItem>(form, "menuFonts").Available);
            }
            Assert.Null(F<PictureBox>(form, "picturePattern").Image);
            form.Dispose();
        }

        [Fact]
        public void K3_LayersLoadAndRemoveAndDrawInOrder()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            Open(form, "toolStripButtonLoadShorts", Image(Color.Transparent, Color.Transparent, Color.Blue));
            Open(form, "toolStripButtonLoadSocks", Image(Color.Transparent));
            Open(form, "toolStripButtonLoadCollar", Image(Color.Transparent, Color.Transparent, Color.Transparent, Color.Lime));
            Assert.NotNull(F<PictureBox>(form, "pictureShorts").Image);
            Assert.True(F<ToolStripButton>(form, "toolStripButtonRemoveShorts").Enabled);
            Assert.Equal(Color.Red.ToArgb(), Pixel(form, 10, 10).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Pixel(form, 10, 1000).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Pixel(form, 500, 1000).ToArgb());
            Click(form, "toolStripButtonRemoveShorts");
            Assert.Equal(Color.Red.ToArgb(), Pixel(form, 10, 1000).ToArgb());
            Assert.Null(F<PictureBox>(form, "pictureShorts").Image);
            Assert.False(F<ToolStripButton>(form, "toolStripButtonRemoveShorts").Enabled);
            form.Dispose();
        }

        [Fact]
        public void K4_ViewShowsTheCurrentLayerTheBasicKitOrTheKitWithLogos()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            Open(form, "toolStripButtonLoadShorts", Image(Color.Transparent, Color.Transparent, Color.Blue));
            F<TabControl>(form, "tabLayers").SelectedIndex = 4;
            Open(form, "buttonAddLogo", Image(Color.Yellow));
            ToolStripComboBox showing = F<ToolStripComboBox>(form, "comboShowing");
            Assert.Equal(Color.Yellow.ToArgb(), Pixel(form, 0, 0).ToArgb());
            showing.SelectedIndex = 1;
            Assert.Equal(Color.Red.ToArgb(), Pixel(form, 0, 0).ToArgb());
            showing.SelectedIndex = 0;
            F<TabControl>(form, "tabLayers").SelectedIndex = 1;
            Assert.Equal(0, Pixel(form, 0, 0).A);
            Assert.Equal(Color.Blue.ToArgb(), Pixel(form, 0, 1000).ToArgb());
            form.Dispose();
        }

        [Fact]
        public void K5_SaveWritesThePngOrBmpKitWithLogos()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            Open(form, "buttonAddLogo", Image(Color.Yellow));
            SaveFileDialog dialog = F<SaveFileDialog>(form, "saveFileDialogKit");
            foreach (string extension in new[] { ".png", ".bmp" })
            {
                string fileName = Path.Combine(TempFolder(), "kit" + extension);
                dialog.FileName = fileName;
                Answering(DialogResult.OK, () => Click(form, "saveBitmapToolStripMenuItem"));
                Assert.Equal(extension == ".png" ? 0x89 : (byte)'B', File.ReadAllBytes(fileName)[0]);
                using (Bitmap kit = new Bitmap(fileName))
                {
                    Assert.Equal(new Size(512, 1024), kit.Size);
                    Assert.Equal(Color.Yellow.ToArgb(), kit.GetPixel(1, 1).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), kit.GetPixel(100, 100).ToArgb());
                }
            }
            form.Dispose();
        }

        [Fact]
        public void K6_The3DViewGetsTheKitAndTheChoices()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            FifaControls.Viewer3D viewer = F<FifaControls.Viewer3D>(form, "viewer3D");
            F<CheckBox>(form, "checkShow3D").Checked = true;
            Assert.True(viewer.Visible);
            Assert.Equal(Color.Red.ToArgb(), viewer.Texture.GetPixel(0, 0).ToArgb());
            F<CheckBox>(form, "checkWrinkles").Checked = true;
            F<CheckBox>(form, "checkLongSleeve").Checked = true;
            F<NumericUpDown>(form, "numericCollar").Value = 3;
            Assert.Equal(new[] { true, true }, new[] { viewer.Wrinkles, viewer.LongSleeves });
            Assert.Equal(3, viewer.CollarType);
            Click(form, "toolStripButtonRemovePattern");
            F<Button>(form, "buttonRefresh3D").PerformClick();
            Assert.Equal(0, viewer.Texture.GetPixel(0, 0).A);
            form.Dispose();
        }

        [Fact]
        public void K7_HelpAboutCloseAndExit()
        {
            string opened = Path.Combine(TempFolder(), "opened.txt");
            string viewer = Path.Combine(TempFolder(), "viewer.sh");
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            KDMForm form = Start();
            Click(form, "helpToolStripMenuItem1");
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
                System.Threading.Thread.Sleep(50);
            Assert.Contains("KitDesignMaster.htm", File.ReadAllText(opened));

            Assert.Single(Answering(DialogResult.OK, () => Click(form, "aboutToolStripMenuItem")));
            Assert.Equal("Kit Design Master 10", F<FifaControls.AboutForm>(form, "m_AboutForm").labelProduct.Text);

            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            Call(form, "closeToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(0, Pixel(form, 0, 0).A);
            Click(form, "exitToolStripMenuItem1");
            Assert.True(form.IsDisposed);
            form = Start();
            Call(form, "exitToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.True(form.IsDisposed);
        }
    }
}
