/*
 * Drives KDMForm through its private controls and handlers, loading tiny PNG images as layers and
 * checking the composed kit pixel by pixel in pictureOverall. Open, PickColor and Track stand in
 * for the file dialog, the colour dialog and a user dragging a track bar. A 2 x 2 layer fills the
 * whole kit, so on the default 512 x 1024 kit each source pixel covers a quarter. Thus (10, 10) is
 * top left, (500, 10) top right, (10, 1000) bottom left and (500, 1000) bottom right.
 */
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
            // With no colours, the image is red, green, blue and white. With fewer than four
            // colours, the last one repeats, because Math.Min clamps the index.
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
            // The file name is set before the click, so the dialog returns it when answered OK.
            F<OpenFileDialog>(form, "openFileDialogPattern").FileName = fileName;
            Answering(DialogResult.OK, () => Click(form, button));
        }

        /// <summary>Clicks the picture and picks the colour in the colour dialog it opens.</summary>
        static void PickColor(KDMForm form, string picture, Color color)
        {
            ColorDialog dialog = F<ColorDialog>(form, "colorDialogPattern");
            // The picture's click handler is called directly. The callback sets the dialog's
            // colour before returning OK.
            Answering(f => { dialog.Color = color; return DialogResult.OK; }, () => Call(form, picture + "_Click", form, EventArgs.Empty));
        }

        static Color Pixel(KDMForm form, int x, int y)
        {
            return ((Bitmap)F<PictureBox>(form, "pictureOverall").Image).GetPixel(x, y);
        }

        /// <summary>Sets the track as the user drags it.</summary>
        static void Track(KDMForm form, string track, int value)
        {
            // Setting Value in code does not raise Scroll, so the handler is called by hand, as a
            // drag would.
            F<TrackBar>(form, track).Value = value;
            Call(form, track + "_Scroll", form, EventArgs.Empty);
        }

        [Fact]
        public void StartOpensTheWindow()
        {
            KDMForm form = Start();
            // A new form has five layer tabs, a 512 x 1024 kit image, and the 3D group shown.
            Assert.Equal(new[] { "Pattern", "Shorts", "Socks", "Collar", "Logos" }, F<TabControl>(form, "tabLayers").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(new Size(512, 1024), F<PictureBox>(form, "pictureOverall").Image.Size);
            Assert.True(F<GroupBox>(form, "groupKit3D").Visible);
            form.Dispose();
        }

        [Fact]
        public void NewMakesAnEmptyDesignOfEachKind()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            // Each New item makes a fully transparent kit of its own size and sizes the picture
            // box to match. The Fonts menu appears only for the two font kinds, items 3 and 4.
            string[] items = { "kit1gToolStripMenuItem", "kit2gToolStripMenuItem", "minikitToolStripMenuItem", "menuJerseyFont", "menuShortsFont", "ballBootsToolStripMenuItem" };
            Size[] sizes = { new Size(512, 1024), new Size(1024, 1024), new Size(256, 256), new Size(512, 256), new Size(512, 256), new Size(512, 512) };
            for (int i = 0; i < items.Length; i++)
            {
                Click(form, items[i]);
                Assert.Equal(sizes[i], F<PictureBox>(form, "pictureOverall").Image.Size);
                Assert.Equal(sizes[i], F<PictureBox>(form, "pictureOverall").ClientSize);
                Assert.Equal(Color.FromArgb(0, 0, 0, 0), Pixel(form, 5, 5));
                Assert.Equal(i == 3 || i == 4, F<ToolStripMenuItem>(form, "menuFonts").Available);
            }
            // New also drops the pattern loaded at the start.
            Assert.Null(F<PictureBox>(form, "picturePattern").Image);
            form.Dispose();
        }

        [Fact]
        public void LayersLoadAndRemoveAndDrawInOrder()
        {
            KDMForm form = Start();
            // Layers stack in order: shorts over the pattern, collar over shorts. Transparent
            // parts let the layers below show through.
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            Open(form, "toolStripButtonLoadShorts", Image(Color.Transparent, Color.Transparent, Color.Blue));
            Open(form, "toolStripButtonLoadSocks", Image(Color.Transparent));
            Open(form, "toolStripButtonLoadCollar", Image(Color.Transparent, Color.Transparent, Color.Transparent, Color.Lime));
            Assert.NotNull(F<PictureBox>(form, "pictureShorts").Image);
            Assert.True(F<ToolStripButton>(form, "toolStripButtonRemoveShorts").Enabled);
            Assert.Equal(Color.Red.ToArgb(), Pixel(form, 10, 10).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Pixel(form, 10, 1000).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Pixel(form, 500, 1000).ToArgb());
            // Removing shorts brings back the red pattern at the bottom left, clears the shorts
            // picture, and disables its remove button.
            Click(form, "toolStripButtonRemoveShorts");
            Assert.Equal(Color.Red.ToArgb(), Pixel(form, 10, 1000).ToArgb());
            Assert.Null(F<PictureBox>(form, "pictureShorts").Image);
            Assert.False(F<ToolStripButton>(form, "toolStripButtonRemoveShorts").Enabled);
            form.Dispose();
        }

        [Fact]
        public void ViewShowsTheCurrentLayerTheBasicKitOrTheKitWithLogos()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            Open(form, "toolStripButtonLoadShorts", Image(Color.Transparent, Color.Transparent, Color.Blue));
            // A logo added on the Logos tab is drawn at the top left.
            F<TabControl>(form, "tabLayers").SelectedIndex = 4;
            Open(form, "buttonAddLogo", Image(Color.Yellow));
            ToolStripComboBox showing = F<ToolStripComboBox>(form, "comboShowing");
            // Showing 0 follows the selected tab: on Logos it is the kit with logos, and on Shorts
            // it is the shorts layer alone. Showing 1 gives the kit without the logo.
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
        public void SaveWritesThePngOrBmpKitWithLogos()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            Open(form, "buttonAddLogo", Image(Color.Yellow));
            SaveFileDialog dialog = F<SaveFileDialog>(form, "saveFileDialogKit");
            // Save writes the kit with its logos in the format of the extension: a PNG starts with
            // byte 0x89, a BMP with 'B'. The saved kit keeps its 512 x 1024 size, the yellow logo
            // at (1, 1), and the red pattern at (100, 100).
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
        public void The3DViewGetsTheKitAndTheChoices()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            FifaControls.Viewer3D viewer = F<FifaControls.Viewer3D>(form, "viewer3D");
            // Showing 3D passes the current kit to the viewer as its texture. The check boxes and
            // the collar spinner set its wrinkles, long sleeves and collar type.
            F<CheckBox>(form, "checkShow3D").Checked = true;
            Assert.True(viewer.Visible);
            Assert.Equal(Color.Red.ToArgb(), viewer.Texture.GetPixel(0, 0).ToArgb());
            F<CheckBox>(form, "checkWrinkles").Checked = true;
            F<CheckBox>(form, "checkLongSleeve").Checked = true;
            F<NumericUpDown>(form, "numericCollar").Value = 3;
            Assert.Equal(new[] { true, true }, new[] { viewer.Wrinkles, viewer.LongSleeves });
            Assert.Equal(3, viewer.CollarType);
            // After the pattern is removed, Refresh sends the now transparent kit.
            Click(form, "toolStripButtonRemovePattern");
            F<Button>(form, "buttonRefresh3D").PerformClick();
            Assert.Equal(0, viewer.Texture.GetPixel(0, 0).A);
            form.Dispose();
        }

        [Fact]
        public void HelpAboutCloseAndExit()
        {
            KDMForm form = Start();
            // Help opens KitDesignMaster.htm, and About shows one dialog naming the product.
            Assert.Contains("KitDesignMaster.htm", HelpOpened(() => Click(form, "helpToolStripMenuItem1")));

            Assert.Single(Answering(DialogResult.OK, () => Click(form, "aboutToolStripMenuItem")));
            Assert.Equal("Kit Design Master 10", F<FifaControls.AboutForm>(form, "m_AboutForm").labelProduct.Text);

            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            // The Close handler clears the kit. Both exit items, one clicked and one called
            // directly, dispose the form.
            Call(form, "closeToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(0, Pixel(form, 0, 0).A);
            Click(form, "exitToolStripMenuItem1");
            Assert.True(form.IsDisposed);
            form = Start();
            Call(form, "exitToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Pure green (0, 255, 0); the named Color.Green is (0, 128, 0).
        /// </summary>
        static readonly Color Green = Color.FromArgb(0, 255, 0);

        static int Argb(int r, int g, int b) { return Color.FromArgb(r, g, b).ToArgb(); }

        [Fact]
        public void ChangeColorsMapsTheAreasHues()
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image());
            // Mapping the red area to hue 120 makes the red quarter green and leaves the blue
            // quarter untouched.
            Track(form, "trackHueMapRed", 120);
            Assert.Equal(Green.ToArgb(), Pixel(form, 10, 10).ToArgb());
            Assert.Equal(Argb(0, 0, 255), Pixel(form, 10, 1000).ToArgb());
            // Saturation -125 turns the green quarter grey at 85, the mean of 0, 255 and 0.
            // Brightness 20 then adds 20 to each channel, giving 105.
            Track(form, "trackSaturation", -125);
            Assert.Equal(Argb(85, 85, 85), Pixel(form, 500, 10).ToArgb());
            Track(form, "trackBrightness", 20);
            Assert.Equal(Argb(105, 105, 105), Pixel(form, 500, 10).ToArgb());
            // Reset puts all three tracks back to 0, and the red returns.
            F<Button>(form, "buttonResetChangeColors").PerformClick();
            Assert.Equal(new[] { 0, 0, 0 }, new[] { "trackHueMapRed", "trackSaturation", "trackBrightness" }.Select(t => F<TrackBar>(form, t).Value));
            Assert.Equal(Argb(255, 0, 0), Pixel(form, 10, 10).ToArgb());
            form.Dispose();
        }

        [Fact]
        public void ColorWhiteTintsTheWhiteAndLeavesTheBlack()
        {
            KDMForm form = Start();
            // The image holds a dark red, a pure red, a light grey (240, 240, 240) and white.
            Open(form, "toolStripButtonLoadPattern", Image(Color.FromArgb(12, 0, 0), Color.FromArgb(255, 0, 0), Color.FromArgb(240, 240, 240), Color.White));
            F<TabControl>(form, "tabPatternColorChange").SelectedTab = F<TabPage>(form, "pageRgb");
            // Red gain 0 strips red from the grey, which counts as white, so (240, 240, 240)
            // becomes (0, 240, 240). Pure red is not white and stays.
            Track(form, "trackRedGain", 0);
            Assert.Equal(Argb(0, 240, 240), Pixel(form, 10, 1000).ToArgb());
            Assert.Equal(Argb(255, 0, 0), Pixel(form, 500, 10).ToArgb());
            // With white sensitivity 8, the grey no longer counts as white and keeps its colour.
            Track(form, "trackWhiteSensitivity", 8);
            Assert.Equal(Argb(240, 240, 240), Pixel(form, 10, 1000).ToArgb());
            // Mapping red to hue 240 leaves the dark red (12, 0, 0) alone while the black track is
            // at its default. With the black track at 0, that pixel maps too, to (0, 0, 12).
            Track(form, "trackHueMapRed", 240);
            Assert.Equal(Argb(12, 0, 0), Pixel(form, 10, 10).ToArgb());
            Track(form, "trackBlack", 0);
            Assert.Equal(Argb(0, 0, 12), Pixel(form, 10, 10).ToArgb());
            // Reset restores white sensitivity 32, black 16 and red gain 100.
            F<Button>(form, "buttonResetWhite").PerformClick();
            Assert.Equal(new[] { 32, 16, 100 }, new[] { "trackWhiteSensitivity", "trackBlack", "trackRedGain" }.Select(t => F<TrackBar>(form, t).Value));

            // The number colour tints the white: white becomes (255, 128, 0) and the grey becomes
            // (240, 120, 0), since 240 scaled by 128/255 is 120. The green gain track shows 50,
            // which is 128 of 255 as a percentage.
            PickColor(form, "pictureNumberColor", Color.FromArgb(255, 128, 0));
            Assert.Equal(Argb(255, 128, 0), Pixel(form, 500, 1000).ToArgb());
            Assert.Equal(Argb(240, 120, 0), Pixel(form, 10, 1000).ToArgb());
            Assert.Equal(50, F<TrackBar>(form, "trackGreenGain").Value);
            form.Dispose();
        }

        [Fact]
        public void ColorPicturesShowAndSetTheAreasColours()
        {
            KDMForm form = Start();
            // The area colour pictures stay hidden until a pattern is loaded. They then show the
            // areas' red, green and blue.
            Assert.False(F<PictureBox>(form, "picturePatternColor1").Visible);
            Open(form, "toolStripButtonLoadPattern", Image());
            Assert.Equal(new[] { Argb(255, 0, 0), Green.ToArgb(), Argb(0, 0, 255) }, new[] { 1, 2, 3 }.Select(i => F<PictureBox>(form, "picturePatternColor" + i).BackColor.ToArgb()));
            // Picking (200, 100, 0) for area 2 recolours the green quarter and sets its hue track
            // to 30, since 60 × (100 − 0) / (200 − 0) = 30.
            PickColor(form, "picturePatternColor2", Color.FromArgb(200, 100, 0));
            Assert.Equal(Argb(200, 100, 0), Pixel(form, 500, 10).ToArgb());
            Assert.Equal(30, F<TrackBar>(form, "trackHueMapGreen").Value);

            // The other layers follow the same rule through their own controls.
            F<ToolStripComboBox>(form, "comboShowing").SelectedIndex = 0;
            // For each other layer, picking blue as colour 1 sets its red hue track to 240.
            // Setting its green hue to 0 then turns the green quarter red, while the red quarter
            // shows blue.
            foreach (string layer in new[] { "Shorts", "Socks", "Collar" })
            {
                Open(form, "toolStripButtonLoad" + layer, Image());
                F<TabControl>(form, "tabLayers").SelectedTab = F<TabPage>(form, "page" + layer);
                PickColor(form, "picture" + layer + "Color1", Color.FromArgb(0, 0, 255));
                Assert.Equal(240, F<TrackBar>(form, "track" + layer + "RedHue").Value);
                Track(form, "track" + layer + "GreenHue", 0);
                Assert.Equal(new[] { Argb(0, 0, 255), Argb(255, 0, 0) }, new[] { Pixel(form, 10, 10).ToArgb(), Pixel(form, 500, 10).ToArgb() });
            }
            form.Dispose();
        }

        [Fact]
        public void CreateAllColorsWritesTheFontInEachColour()
        {
            KDMForm form = Start();
            // The Fonts menu stays hidden until a jersey font kit is made.
            Assert.False(F<ToolStripMenuItem>(form, "menuFonts").Available);
            Click(form, "menuJerseyFont");
            Assert.True(F<ToolStripMenuItem>(form, "menuFonts").Available);
            // The image is transparent at the top left and white elsewhere.
            Open(form, "toolStripButtonLoadPattern", Image(Color.Transparent, Color.White));
            Color[] colors = { Color.FromArgb(128, 0, 255), Green, Color.FromArgb(0, 128, 255), Color.FromArgb(255, 128, 0) };
            for (int i = 0; i < 3; i++)
                PickColor(form, "picturePatternColor" + (i + 1), colors[i]);
            PickColor(form, "pictureNumberColor", colors[3]);
            string folder = TempFolder();
            FolderBrowserDialog dialog = F<FolderBrowserDialog>(form, "folderBrowserFonts");
            // Create All Colors writes one PNG per colour, covering the three area colours and the
            // number colour, each named by its hex RGB. For example, (0, 128, 255) gives
            // 0080FF.png.
            Answering(f => { dialog.SelectedPath = folder; return DialogResult.OK; }, () => Click(form, "createAllColorsToolStripMenuItem"));
            Assert.Equal(new[] { "0080FF.png", "00FF00.png", "8000FF.png", "FF8000.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            foreach (Color color in colors)
                using (Bitmap font = new Bitmap(Path.Combine(folder, string.Format("{0:X2}{1:X2}{2:X2}.png", color.R, color.G, color.B))))
                {
                    // Each file is a 512 x 256 font with its white parts in that colour and the
                    // transparent corner left transparent. Afterwards the view still shows the
                    // number colour.
                    Assert.Equal(new Size(512, 256), font.Size);
                    Assert.Equal(color.ToArgb(), font.GetPixel(500, 10).ToArgb());
                    Assert.Equal(0, font.GetPixel(10, 10).A);
                }
            Assert.Equal(Argb(255, 128, 0), Pixel(form, 500, 10).ToArgb());
            form.Dispose();
        }

        static KDMForm WithLogo(out string logo)
        {
            KDMForm form = Start();
            Open(form, "toolStripButtonLoadPattern", Image(Color.Red));
            F<TabControl>(form, "tabLayers").SelectedTab = F<TabPage>(form, "pageLogos");
            // The logo is black at the top left and white elsewhere, added on the Logos tab over a
            // red pattern.
            logo = Image(Color.Black, Color.White, Color.White, Color.White);
            Open(form, "buttonAddLogo", logo);
            return form;
        }

        [Fact]
        public void LogosAddRemoveReloadAndSelect()
        {
            string logo;
            KDMForm form = WithLogo(out logo);
            ToolStripComboBox combo = F<ToolStripComboBox>(form, "comboLogo");
            // The first logo is listed, selected, previewed, and drawn at the top left.
            Assert.Equal(1, combo.Items.Count);
            Assert.Same(combo.Items[0], combo.SelectedItem);
            Assert.NotNull(F<PictureBox>(form, "pictureLogo").Image);
            Assert.Equal(Argb(0, 0, 0), Pixel(form, 0, 0).ToArgb());
            F<NumericUpDown>(form, "numericXPosition").Value = 40;

            // A new logo starts at X 0. Selecting the first logo again restores its 40, so each
            // logo keeps its own settings.
            Open(form, "buttonAddLogo", Image(Color.Yellow));
            Assert.Equal(0m, F<NumericUpDown>(form, "numericXPosition").Value);
            combo.SelectedIndex = 0;
            Assert.Equal(40m, F<NumericUpDown>(form, "numericXPosition").Value);
            // Overwriting the logo file and reloading redraws it blue at its position.
            File.Copy(Image(Color.Blue), logo, true);
            Click(form, "ButtonReloadLogo");
            Assert.Equal(Argb(0, 0, 255), Pixel(form, 40, 0).ToArgb());
            // Remove drops the selected logo, the first one. This leaves the yellow logo at the
            // origin and the red pattern at X 40.
            Click(form, "buttonRemoveLogo");
            Assert.Equal(1, combo.Items.Count);
            Assert.Equal(Argb(255, 0, 0), Pixel(form, 40, 0).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), Pixel(form, 0, 0).ToArgb());
            form.Dispose();
        }

        [Fact]
        public void TheLogosSettingsChangeHowItIsDrawn()
        {
            string logo;
            KDMForm form = WithLogo(out logo);
            // Placed at (100, 50), the logo's black pixel is at its top left.
            F<NumericUpDown>(form, "numericXPosition").Value = 100;
            F<NumericUpDown>(form, "numericYPosition").Value = 50;
            Assert.Equal(Argb(0, 0, 0), Pixel(form, 100, 50).ToArgb());
            // With the scale linked, the Y spinner copies 3 and is disabled. At scale 3 the 2 x 2
            // logo covers 6 x 6, so (104, 54) falls in the white part.
            F<NumericUpDown>(form, "numericScale").Value = 3;
            Assert.Equal(3m, F<NumericUpDown>(form, "numericScaleY").Value);
            Assert.False(F<NumericUpDown>(form, "numericScaleY").Enabled);
            Assert.Equal(Argb(255, 255, 255), Pixel(form, 104, 54).ToArgb());
            // Unlinking enables the Y spinner. Y scale 1 makes the logo two rows high, so (104,
            // 54) shows the red kit.
            F<CheckBox>(form, "checkLinkScale").Checked = false;
            Assert.True(F<NumericUpDown>(form, "numericScaleY").Enabled);
            F<NumericUpDown>(form, "numericScaleY").Value = 1;
            Assert.Equal(Argb(255, 0, 0), Pixel(form, 104, 54).ToArgb());

            // Flip 1 moves the black pixel to the right half, over (104, 50). Rotation 2 then puts
            // white there and black at (101, 51).
            F<ComboBox>(form, "comboFlip").SelectedIndex = 1;
            Assert.Equal(Argb(0, 0, 0), Pixel(form, 104, 50).ToArgb());
            F<ComboBox>(form, "comboRotation").SelectedIndex = 2;
            Assert.Equal(Argb(255, 255, 255), Pixel(form, 104, 50).ToArgb());
            Assert.Equal(Argb(0, 0, 0), Pixel(form, 101, 51).ToArgb());

            // White transparent lets the red show through at the white pixel. Black transparent
            // instead hides the black pixel and shows the white again.
            F<RadioButton>(form, "radioWhiteIsTransparent").Checked = true;
            Assert.Equal(Argb(255, 0, 0), Pixel(form, 104, 50).ToArgb());
            F<RadioButton>(form, "radioBlackIsTransparent").Checked = true;
            Assert.Equal(Argb(255, 0, 0), Pixel(form, 101, 51).ToArgb());
            Assert.Equal(Argb(255, 255, 255), Pixel(form, 104, 50).ToArgb());

            // The logo colour picture shows only with Apply Colour checked. Picking blue then
            // turns the white part blue.
            Assert.False(F<PictureBox>(form, "pictureLogoColor").Visible);
            F<CheckBox>(form, "checkApplyColorLogo").Checked = true;
            Assert.True(F<PictureBox>(form, "pictureLogoColor").Visible);
            PickColor(form, "pictureLogoColor", Color.FromArgb(0, 0, 255));
            Assert.Equal(Argb(0, 0, 255), Pixel(form, 104, 50).ToArgb());
            form.Dispose();
        }

        [Fact]
        public void DraggingOnTheKitMovesTheLogo()
        {
            string logo;
            KDMForm form = WithLogo(out logo);
            PictureBox overall = F<PictureBox>(form, "pictureOverall");
            // A press at (10, 10), a drag to (60, 30) and a release move the logo from the origin
            // by (50, 20). The later move without a button changes nothing.
            Call(form, "pictureOverall_MouseDown", overall, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Call(form, "pictureOverall_MouseMove", overall, new MouseEventArgs(MouseButtons.Left, 0, 60, 30, 0));
            Call(form, "pictureOverall_MouseUp", overall, new MouseEventArgs(MouseButtons.Left, 1, 60, 30, 0));
            Call(form, "pictureOverall_MouseMove", overall, new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
            Assert.Equal(new[] { 50m, 20m }, new[] { F<NumericUpDown>(form, "numericXPosition").Value, F<NumericUpDown>(form, "numericYPosition").Value });
            Assert.Equal(Argb(0, 0, 0), Pixel(form, 50, 20).ToArgb());
            form.Dispose();
        }
    }
}
