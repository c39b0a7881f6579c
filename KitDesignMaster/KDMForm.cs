/*
 * Builds a kit texture in a Windows Forms window from four image layers (pattern, shorts, socks,
 * collar), each recoloured by its own LayerColors, stretched to the chosen design size and drawn
 * in that order, with any logos on top. The result is previewed, saved as PNG or BMP, written once
 * per colour into a folder, or handed to a 3D viewer. Control events go to shared per-layer
 * helpers that change a layer's LayerColors; LayerChanged then recolours from the untouched loaded
 * image, and ShowKit rebuilds the preview. Logo controls work both ways: ShowLogo fills them from
 * the selected logo, and LogoChanged copies user edits back into it. The constructor must create
 * the layers after InitializeComponent and before the first NewDesign, which walks m_Layers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FifaControls;

namespace KitDesignMaster
{
    public partial class KDMForm : Form
    {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStripButton ButtonReloadLogo;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ballBootsToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton buttonAddLogo;
		private System.Windows.Forms.Button buttonCollarResetHue;
		private System.Windows.Forms.Button buttonCollarResetWhite;
		private System.Windows.Forms.Button buttonLogoReset;
		private System.Windows.Forms.Button buttonRefresh3D;
		private System.Windows.Forms.ToolStripButton buttonRemoveLogo;
		private System.Windows.Forms.Button buttonResetChangeColors;
		private System.Windows.Forms.Button buttonResetWhite;
		private System.Windows.Forms.Button buttonShortsResetHue;
		private System.Windows.Forms.Button buttonShortsResetWhite;
		private System.Windows.Forms.Button buttonSocksResetHue;
		private System.Windows.Forms.Button buttonSocksResetWhite;
		private System.Windows.Forms.CheckBox checkApplyColorLogo;
		private System.Windows.Forms.CheckBox checkLinkScale;
		private System.Windows.Forms.CheckBox checkLongSleeve;
		private System.Windows.Forms.CheckBox checkShow3D;
		private System.Windows.Forms.CheckBox checkWrinkles;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ColorDialog colorDialogPattern;
		private System.Windows.Forms.ComboBox comboFlip;
		private System.Windows.Forms.ToolStripComboBox comboLogo;
		private System.Windows.Forms.ComboBox comboRotation;
		private System.Windows.Forms.ToolStripComboBox comboShowing;
		private System.Windows.Forms.ToolStripMenuItem createAllColorsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupKit3D;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem kit1gToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kit2gToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kitToolStripMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label labelCollar;
		private System.Windows.Forms.Label labelPatternColors;
		private System.Windows.Forms.ToolStripMenuItem menuFonts;
		private System.Windows.Forms.ToolStripMenuItem menuJerseyFont;
		private System.Windows.Forms.ToolStripMenuItem menuShortsFont;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem minikitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.NumericUpDown numericCollar;
		private System.Windows.Forms.NumericUpDown numericScale;
		private System.Windows.Forms.NumericUpDown numericScaleY;
		private System.Windows.Forms.NumericUpDown numericXPosition;
		private System.Windows.Forms.NumericUpDown numericYPosition;
		private System.Windows.Forms.OpenFileDialog openFileDialogPattern;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.TabPage pageCollar;
		private System.Windows.Forms.TabPage pageHue;
		private System.Windows.Forms.TabPage pageLogos;
		private System.Windows.Forms.TabPage pagePattern;
		private System.Windows.Forms.TabPage pageRgb;
		private System.Windows.Forms.TabPage pageShorts;
		private System.Windows.Forms.TabPage pageShortsHue;
		private System.Windows.Forms.TabPage pageShortsRgb;
		private System.Windows.Forms.TabPage pageSocks;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.Panel panelTexture;
		private System.Windows.Forms.PictureBox pictureCollar;
		private System.Windows.Forms.PictureBox pictureCollarColor1;
		private System.Windows.Forms.PictureBox pictureCollarColor2;
		private System.Windows.Forms.PictureBox pictureCollarColor3;
		private System.Windows.Forms.PictureBox pictureLogo;
		private System.Windows.Forms.PictureBox pictureLogoColor;
		private System.Windows.Forms.PictureBox pictureNumberColor;
		private System.Windows.Forms.PictureBox pictureOverall;
		private System.Windows.Forms.PictureBox picturePattern;
		private System.Windows.Forms.PictureBox picturePatternColor1;
		private System.Windows.Forms.PictureBox picturePatternColor2;
		private System.Windows.Forms.PictureBox picturePatternColor3;
		private System.Windows.Forms.PictureBox pictureShorts;
		private System.Windows.Forms.PictureBox pictureShortsColor1;
		private System.Windows.Forms.PictureBox pictureShortsColor2;
		private System.Windows.Forms.PictureBox pictureShortsColor3;
		private System.Windows.Forms.PictureBox pictureSocks;
		private System.Windows.Forms.PictureBox pictureSocksColor1;
		private System.Windows.Forms.PictureBox pictureSocksColor2;
		private System.Windows.Forms.PictureBox pictureSocksColor3;
		private System.Windows.Forms.RadioButton radioBlackIsTransparent;
		private System.Windows.Forms.RadioButton radioWhiteIsTransparent;
		private System.Windows.Forms.ToolStripMenuItem saveBitmapToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.TabControl tabCollarColorChange;
		private System.Windows.Forms.TabControl tabLayers;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabControl tabPatternColorChange;
		private System.Windows.Forms.TabControl tabShortsColorChange;
		private System.Windows.Forms.TabControl tabSocksColorChange;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButtonLoadCollar;
		private System.Windows.Forms.ToolStripButton toolStripButtonLoadPattern;
		private System.Windows.Forms.ToolStripButton toolStripButtonLoadShorts;
		private System.Windows.Forms.ToolStripButton toolStripButtonLoadSocks;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemoveCollar;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemovePattern;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemoveShorts;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemoveSocks;
		private System.Windows.Forms.ToolStrip toolStripCollar;
		private System.Windows.Forms.ToolStrip toolStripLogo;
		private System.Windows.Forms.ToolStrip toolStripPattern;
		private System.Windows.Forms.ToolStrip toolStripShorts;
		private System.Windows.Forms.ToolStrip toolStripSocks;
		private System.Windows.Forms.ToolStrip toolStripView;
		private System.Windows.Forms.TrackBar trackBar2;
		private System.Windows.Forms.TrackBar trackBar3;
		private System.Windows.Forms.TrackBar trackBlack;
		private System.Windows.Forms.TrackBar trackBlueGain;
		private System.Windows.Forms.TrackBar trackBrightness;
		private System.Windows.Forms.TrackBar trackCollarBlack;
		private System.Windows.Forms.TrackBar trackCollarBlueGain;
		private System.Windows.Forms.TrackBar trackCollarBlueHue;
		private System.Windows.Forms.TrackBar trackCollarBrightness;
		private System.Windows.Forms.TrackBar trackCollarGreenGain;
		private System.Windows.Forms.TrackBar trackCollarGreenHue;
		private System.Windows.Forms.TrackBar trackCollarRedGain;
		private System.Windows.Forms.TrackBar trackCollarRedHue;
		private System.Windows.Forms.TrackBar trackCollarSaturation;
		private System.Windows.Forms.TrackBar trackCollarWhite;
		private System.Windows.Forms.TrackBar trackGreenGain;
		private System.Windows.Forms.TrackBar trackHueMapBlue;
		private System.Windows.Forms.TrackBar trackHueMapGreen;
		private System.Windows.Forms.TrackBar trackHueMapRed;
		private System.Windows.Forms.TrackBar trackRedGain;
		private System.Windows.Forms.TrackBar trackSaturation;
		private System.Windows.Forms.TrackBar trackShortsBlack;
		private System.Windows.Forms.TrackBar trackShortsBlueGain;
		private System.Windows.Forms.TrackBar trackShortsBlueHue;
		private System.Windows.Forms.TrackBar trackShortsBrightness;
		private System.Windows.Forms.TrackBar trackShortsGreenGain;
		private System.Windows.Forms.TrackBar trackShortsGreenHue;
		private System.Windows.Forms.TrackBar trackShortsRedGain;
		private System.Windows.Forms.TrackBar trackShortsRedHue;
		private System.Windows.Forms.TrackBar trackShortsSaturation;
		private System.Windows.Forms.TrackBar trackShortsWhite;
		private System.Windows.Forms.TrackBar trackSocksBlack;
		private System.Windows.Forms.TrackBar trackSocksBlueGain;
		private System.Windows.Forms.TrackBar trackSocksBlueHue;
		private System.Windows.Forms.TrackBar trackSocksBrightness;
		private System.Windows.Forms.TrackBar trackSocksGreenGain;
		private System.Windows.Forms.TrackBar trackSocksGreenHue;
		private System.Windows.Forms.TrackBar trackSocksRedGain;
		private System.Windows.Forms.TrackBar trackSocksRedHue;
		private System.Windows.Forms.TrackBar trackSocksSaturation;
		private System.Windows.Forms.TrackBar trackSocksWhite;
		private System.Windows.Forms.TrackBar trackWhiteSensitivity;
		/// <summary>
		/// Hidden when the form starts and shown only while checkShow3D is checked; it gets a fresh
		/// composite only when Show3D runs.
		/// </summary>
		private FifaControls.Viewer3D viewer3D;

		/// <summary>
		/// The kinds of design of Kit > New, with their sizes: the two kits, the minikit, the
		/// jersey font, the shorts font, the ball / boots.
		/// </summary>
		private static readonly Size[] s_DesignSizes = { new Size(512, 1024), new Size(1024, 1024), new Size(256, 256), new Size(512, 256), new Size(512, 256), new Size(512, 512) };
		/// <summary>
		/// Index into s_DesignSizes (512 by 256); NewDesign shows menuFonts only for this design
		/// and ShortsFontDesign.
		/// </summary>
		private const int JerseyFontDesign = 3;
		/// <summary>
		/// Also 512 by 256; the second of the two designs that make menuFonts visible.
		/// </summary>
		private const int ShortsFontDesign = 4;

		/// <summary>One layer of the kit: its controls, the image as loaded and its colours.</summary>
		private class Layer
		{
			/// <summary>
			/// The layer's own preview, showing Colored at Zoom size; the main preview is
			/// pictureOverall.
			/// </summary>
			public PictureBox Picture;
			public ToolStripButton Remove;
			public Label ColorsLabel;
			/// <summary>
			/// Three swatches, one per colour area; index i matches Hues[i], Gains[i] and
			/// Colors.Areas[i].
			/// </summary>
			public PictureBox[] ColorPictures;
			/// <summary>
			/// Indexes 0, 1 and 2 feed HueChanged for the same area index.
			/// </summary>
			public TrackBar[] Hues;
			public TrackBar Saturation, Brightness, White, Black;
			public TrackBar[] Gains;
			/// <summary>
			/// The image exactly as read from disk and never recoloured in place, so every change
			/// starts again from it; null means the layer is empty.
			/// </summary>
			public Bitmap Loaded;
			/// <summary>
			/// Colors.Apply of Loaded, rebuilt on each change; Compose, ShowKit and Picture all
			/// read this one, and it is null whenever Loaded is null.
			/// </summary>
			public Bitmap Colored;
			/// <summary>
			/// Each layer owns its settings; the reset helpers take defaults from a fresh instance,
			/// so what a new LayerColors holds defines the defaults.
			/// </summary>
			public LayerColors Colors = new LayerColors();
		}

		/// <summary>
		/// One instance reused for every About click; its labels are set again before each
		/// ShowDialog.
		/// </summary>
		private AboutForm m_AboutForm = new AboutForm();
		/// <summary>
		/// Format is chosen later from the typed extension, not from the filter index the user
		/// picked.
		/// </summary>
		private SaveFileDialog saveFileDialogKit = new SaveFileDialog { Filter = "PNG image|*.png|Bitmap|*.bmp" };
		private FolderBrowserDialog folderBrowserFonts = new FolderBrowserDialog { Description = "Select the folder for the font's colours" };
		/// <summary>
		/// Index into s_DesignSizes; the Close menu reuses it to start an empty design of the same
		/// kind.
		/// </summary>
		private int m_Design;
		/// <summary>
		/// Size of every composed image; each layer is stretched to it whatever its own size.
		/// </summary>
		private Size m_Size;
		private Layer m_Pattern, m_Shorts, m_Socks, m_Collar;
		/// <summary>
		/// Drawing order and tab order: tabLayers pages 0 to 3 map to pattern, shorts, socks and
		/// collar, and any later tab has no layer of its own.
		/// </summary>
		private Layer[] m_Layers;
		/// <summary>
		/// Drawn in list order after the layers, so later logos cover earlier ones; comboLogo.Items
		/// holds the same objects.
		/// </summary>
		private List<KitLogo> m_Logos = new List<KitLogo>();
		/// <summary>
		/// The selected logo or null; the logo controls, the colour swatch, removal, reload and
		/// dragging act only on it.
		/// </summary>
		private KitLogo m_Logo;
		/// <summary>True while the logo controls are filled from the selected logo.</summary>
		private bool m_ShowingLogo;
		/// <summary>
		/// Mouse position at the press that started a drag; null when no drag is running, which
		/// makes MouseMove do nothing.
		/// </summary>
		private Point? m_DragStart;
		/// <summary>
		/// Logo position at the press; each move offsets from this, not from the last move, so
		/// positions do not drift.
		/// </summary>
		private Point m_DragLogoStart;

		public KDMForm()
		{
			// Must run first, because NewLayer below takes the designer's controls.
			InitializeComponent();
			// Shorts, socks and collar use label9, label10 and label12 as their colour labels.
			m_Pattern = NewLayer(picturePattern, toolStripButtonRemovePattern, labelPatternColors, new[] { picturePatternColor1, picturePatternColor2, picturePatternColor3 },
				new[] { trackHueMapRed, trackHueMapGreen, trackHueMapBlue }, trackSaturation, trackBrightness, trackWhiteSensitivity, trackBlack, new[] { trackRedGain, trackGreenGain, trackBlueGain });
			m_Shorts = NewLayer(pictureShorts, toolStripButtonRemoveShorts, label9, new[] { pictureShortsColor1, pictureShortsColor2, pictureShortsColor3 },
				new[] { trackShortsRedHue, trackShortsGreenHue, trackShortsBlueHue }, trackShortsSaturation, trackShortsBrightness, trackShortsWhite, trackShortsBlack, new[] { trackShortsRedGain, trackShortsGreenGain, trackShortsBlueGain });
			m_Socks = NewLayer(pictureSocks, toolStripButtonRemoveSocks, label10, new[] { pictureSocksColor1, pictureSocksColor2, pictureSocksColor3 },
				new[] { trackSocksRedHue, trackSocksGreenHue, trackSocksBlueHue }, trackSocksSaturation, trackSocksBrightness, trackSocksWhite, trackSocksBlack, new[] { trackSocksRedGain, trackSocksGreenGain, trackSocksBlueGain });
			m_Collar = NewLayer(pictureCollar, toolStripButtonRemoveCollar, label12, new[] { pictureCollarColor1, pictureCollarColor2, pictureCollarColor3 },
				new[] { trackCollarRedHue, trackCollarGreenHue, trackCollarBlueHue }, trackCollarSaturation, trackCollarBrightness, trackCollarWhite, trackCollarBlack, new[] { trackCollarRedGain, trackCollarGreenGain, trackCollarBlueGain });
			// Order here is drawing order and must match the tab order that ShowKit indexes by
			// tabLayers.SelectedIndex.
			m_Layers = new[] { m_Pattern, m_Shorts, m_Socks, m_Collar };
			pictureNumberColor.BackColor = Color.White;
			// No logo exists yet, so the resulting LogoChanged calls only update visibility and
			// return at the m_Logo null check.
			comboRotation.SelectedIndex = 0;
			comboFlip.SelectedIndex = 0;
			viewer3D.Visible = false;
			// Starts with an empty design 0 (512 by 1024); m_Layers must already be filled, since
			// NewDesign clears each layer.
			NewDesign(0);
			// Set last, after a size exists; its change event calls ShowKit. Index 0 shows the
			// current layer alone, 1 shows the layers without logos, any other shows everything.
			comboShowing.SelectedIndex = 2;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new KDMForm());
		}

		/// <summary>
		/// Picture events are not hooked here; each control keeps its own named handler that passes
		/// the matching layer to the shared helpers.
		/// </summary>
		private static Layer NewLayer(PictureBox picture, ToolStripButton remove, Label colorsLabel, PictureBox[] colorPictures, TrackBar[] hues, TrackBar saturation, TrackBar brightness, TrackBar white, TrackBar black, TrackBar[] gains)
		{
			// Zoom fits a layer of any size into its small preview and keeps its aspect ratio.
			picture.SizeMode = PictureBoxSizeMode.Zoom;
			return new Layer { Picture = picture, Remove = remove, ColorsLabel = colorsLabel, ColorPictures = colorPictures, Hues = hues, Saturation = saturation, Brightness = brightness, White = white, Black = black, Gains = gains };
		}

		/// <summary>Reads an image file into a bitmap that keeps no hold on the file.</summary>
		public static Bitmap LoadImage(string fileName)
		{
			// The copy is made while the file's image is open; disposing that image then releases
			// the file, so it can be edited and loaded again.
			using (Image image = Image.FromFile(fileName))
				return new Bitmap(image);
		}

		// Design ------------------------------------------------------------------------------

		/// <summary>A new, empty design of the kind, at its size.</summary>
		private void NewDesign(int design)
		{
			// m_Size must be set before the layers are cleared, because each clear reaches
			// ShowKit, which composes at m_Size.
			m_Design = design;
			m_Size = s_DesignSizes[design];
			// Clears images only; each layer's colour settings carry over into the new design.
			foreach (Layer layer in m_Layers)
				SetLayerImage(layer, null);
			// Logos are cleared after the layers, so the intermediate redraws still show them; the
			// final ShowKit below draws without them.
			m_Logos.Clear();
			comboLogo.Items.Clear();
			ShowLogo(null);
			menuFonts.Visible = design == JerseyFontDesign || design == ShortsFontDesign;
			// Makes the preview's client area the same size as the composed image, for example 512
			// by 1024 for design 0.
			pictureOverall.ClientSize = m_Size;
			ShowKit();
		}

		/// <summary>The layers drawn over each other in order, each at the design's size, then the logos.</summary>
		private Bitmap Compose(bool withLogos)
		{
			// A new bitmap each call that stays transparent where no layer covers it; the caller
			// owns it and must dispose it.
			Bitmap kit = new Bitmap(m_Size.Width, m_Size.Height, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(kit))
			{
				// Empty layers (Colored null) are skipped, so a design with no images gives a
				// fully transparent image.
				foreach (Layer layer in m_Layers)
					if (layer.Colored != null)
						DrawScaled(g, layer.Colored);
				// False only for comboShowing index 1.
				if (withLogos)
					foreach (KitLogo logo in m_Logos)
						logo.Draw(g);
			}
			return kit;
		}

		/// <summary>Draws the layer over the whole design, pixel for pixel scaled.</summary>
		private void DrawScaled(Graphics g, Bitmap layer)
		{
			// Nearest neighbour with half-pixel offset turns each source pixel into a whole block
			// with no blending or half-pixel shift: a 256 by 512 layer on a 512 by 1024 design
			// becomes 2 by 2 blocks. These settings stay on g for the draws that follow.
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
			g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
			g.DrawImage(layer, 0, 0, m_Size.Width, m_Size.Height);
		}

		/// <summary>Puts into pictureOverall what comboShowing asks for.</summary>
		private void ShowKit()
		{
			// On a tab past the four layers, such as a logos page, there is no current layer, so
			// even index 0 falls through to the full composite.
			Layer current = tabLayers.SelectedIndex < m_Layers.Length ? m_Layers[tabLayers.SelectedIndex] : null;
			Bitmap view;
			if (comboShowing.SelectedIndex == 0 && current != null)
			{
				// The single layer is still drawn on a design-sized canvas, blank when the layer
				// is empty.
				view = new Bitmap(m_Size.Width, m_Size.Height, PixelFormat.Format32bppArgb);
				if (current.Colored != null)
					using (Graphics g = Graphics.FromImage(view))
						DrawScaled(g, current.Colored);
			}
			else
				view = Compose(comboShowing.SelectedIndex != 1);
			// The old image is disposed only after the picture box has the new one, so it never
			// paints a disposed bitmap, and each redraw's bitmap is freed on the next.
			Image old = pictureOverall.Image;
			pictureOverall.Image = view;
			if (old != null)
				old.Dispose();
		}

		private void SaveKit(string fileName)
		{
			// The saved image always includes logos. A ".bmp" extension in any case gives BMP
			// data; anything else, even no extension, gives PNG.
			using (Bitmap kit = Compose(true))
				kit.Save(fileName, Path.GetExtension(fileName).Equals(".bmp", StringComparison.OrdinalIgnoreCase) ? ImageFormat.Bmp : ImageFormat.Png);
		}

		/// <summary>
		/// The numbers are indexes into s_DesignSizes; each item discards the current design.
		/// </summary>
		private void kit1gToolStripMenuItem_Click(object sender, EventArgs e) { NewDesign(0); }
		private void kit2gToolStripMenuItem_Click(object sender, EventArgs e) { NewDesign(1); }
		private void minikitToolStripMenuItem_Click(object sender, EventArgs e) { NewDesign(2); }
		private void menuJerseyFont_Click(object sender, EventArgs e) { NewDesign(JerseyFontDesign); }
		private void menuShortsFont_Click(object sender, EventArgs e) { NewDesign(ShortsFontDesign); }
		private void ballBootsToolStripMenuItem_Click(object sender, EventArgs e) { NewDesign(5); }
		/// <summary>
		/// Starts an empty design of the current kind rather than closing the window.
		/// </summary>
		private void closeToolStripMenuItem_Click(object sender, EventArgs e) { NewDesign(m_Design); }
		private void exitToolStripMenuItem_Click(object sender, EventArgs e) { Close(); }
		private void exitToolStripMenuItem1_Click(object sender, EventArgs e) { Close(); }
		/// <summary>
		/// Needed because view mode 0 depends on which layer tab is selected.
		/// </summary>
		private void tabLayers_SelectedIndexChanged(object sender, EventArgs e) { ShowKit(); }
		private void comboShowing_SelectedIndexChanged(object sender, EventArgs e) { ShowKit(); }

		private void saveBitmapToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Cancel leaves everything as it was.
			if (saveFileDialogKit.ShowDialog(this) == DialogResult.OK)
				SaveKit(saveFileDialogKit.FileName);
		}

		private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Looked for beside the executable; when it is missing the click does nothing and
			// shows no message.
			string helpFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KitDesignMaster.htm");
			if (File.Exists(helpFileName))
				Help.ShowHelp(this, helpFileName);
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			m_AboutForm.labelProduct.Text = "Kit Design Master 10";
			m_AboutForm.labelRelease.Text = "Release 10.0";
			m_AboutForm.ShowDialog();
		}

		// Layers ------------------------------------------------------------------------------

		/// <summary>Puts the image into the layer (null empties it) and redraws.</summary>
		private void SetLayerImage(Layer layer, Bitmap image)
		{
			// Only the image changes; the layer's colour settings stay, so a newly loaded image is
			// recoloured with the current settings.
			layer.Loaded = image;
			// An empty layer cannot be removed again, and its colour swatches and label are
			// hidden.
			layer.Remove.Enabled = image != null;
			layer.ColorsLabel.Visible = image != null;
			foreach (PictureBox picture in layer.ColorPictures)
				picture.Visible = image != null;
			LayerChanged(layer);
		}

		/// <summary>Recolours the layer from its settings and shows it everywhere.</summary>
		private void LayerChanged(Layer layer)
		{
			// Always recolours from Loaded, so repeated track moves replace the effect rather than
			// stacking it.
			layer.Colored = layer.Loaded == null ? null : layer.Colors.Apply(layer.Loaded);
			layer.Picture.Image = layer.Colored;
			for (int i = 0; i < 3; i++)
				layer.ColorPictures[i].BackColor = layer.Colors.Areas[i];
			// Only the pattern layer drives the number colour swatch.
			if (layer == m_Pattern)
				pictureNumberColor.BackColor = layer.Colors.WhiteColor;
			// Redraws the whole preview on every change; the 3D view is not refreshed here, only
			// through its own controls.
			ShowKit();
		}

		private void LoadLayer(Layer layer)
		{
			// Shares its file dialog with logo loading; cancel loads nothing.
			if (openFileDialogPattern.ShowDialog(this) == DialogResult.OK)
				SetLayerImage(layer, LoadImage(openFileDialogPattern.FileName));
		}

		/// <summary>Puts the layer's settings into its tracks.</summary>
		private void ShowSettings(Layer layer)
		{
			// Copies settings into the tracks. Setting TrackBar.Value in code raises no Scroll
			// event, so this does not loop back into SettingsChanged. Each value must fit its
			// track's range.
			for (int i = 0; i < 3; i++)
			{
				// Only the hue of each area colour reaches the track. The mod keeps it under 360:
				// a hue of 359.6 rounds to 360 and shows as 0.
				layer.Hues[i].Value = (int)Math.Round(layer.Colors.Areas[i].GetHue()) % 360;
				// Gains are doubles and are rounded for the track, while Colors.Gains keeps the
				// exact value until the track moves.
				layer.Gains[i].Value = (int)Math.Round(layer.Colors.Gains[i]);
			}
			layer.Saturation.Value = layer.Colors.Saturation;
			layer.Brightness.Value = layer.Colors.Brightness;
			layer.White.Value = layer.Colors.WhiteSensitivity;
			layer.Black.Value = layer.Colors.BlackLevel;
			// Recolours once after all tracks hold the new values.
			LayerChanged(layer);
		}

		private void HueChanged(Layer layer, int area)
		{
			// Replaces the whole area colour with HueColor of the track value, discarding any
			// exact colour picked in the dialog.
			layer.Colors.Areas[area] = LayerColors.HueColor(layer.Hues[area].Value);
			LayerChanged(layer);
		}

		private void SettingsChanged(Layer layer)
		{
			// Reads every track, not only the one that moved, so all setting tracks of a layer can
			// share this one handler.
			layer.Colors.Saturation = layer.Saturation.Value;
			layer.Colors.Brightness = layer.Brightness.Value;
			layer.Colors.WhiteSensitivity = layer.White.Value;
			layer.Colors.BlackLevel = layer.Black.Value;
			for (int i = 0; i < 3; i++)
				layer.Colors.Gains[i] = layer.Gains[i].Value;
			LayerChanged(layer);
		}

		private void ResetHue(Layer layer)
		{
			// A fresh LayerColors serves as the source of defaults. Only the areas, saturation and
			// brightness are reset; white sensitivity, black level and gains stay.
			LayerColors defaults = new LayerColors();
			layer.Colors.Areas = defaults.Areas;
			layer.Colors.Saturation = defaults.Saturation;
			layer.Colors.Brightness = defaults.Brightness;
			ShowSettings(layer);
		}

		private void ResetWhite(Layer layer)
		{
			// The counterpart of ResetHue: resets white sensitivity, black level and gains and
			// leaves areas, saturation and brightness.
			LayerColors defaults = new LayerColors();
			layer.Colors.WhiteSensitivity = defaults.WhiteSensitivity;
			layer.Colors.BlackLevel = defaults.BlackLevel;
			layer.Colors.Gains = defaults.Gains;
			ShowSettings(layer);
		}

		/// <summary>The colour the user picks, or null when the dialog is cancelled.</summary>
		private Color? PickColor(Color current)
		{
			// The shared dialog opens on the current colour, so pressing OK without a change keeps
			// it.
			colorDialogPattern.Color = current;
			return colorDialogPattern.ShowDialog(this) == DialogResult.OK ? colorDialogPattern.Color : (Color?)null;
		}

		private void PickAreaColor(Layer layer, int area)
		{
			Color? color = PickColor(layer.Colors.Areas[area]);
			if (color == null)
				return;
			// The exact colour is stored; its track then shows only its hue, and moving that track
			// replaces the colour.
			layer.Colors.Areas[area] = color.Value;
			ShowSettings(layer);
		}

		private void pictureNumberColor_Click(object sender, EventArgs e)
		{
			Color? color = PickColor(m_Pattern.Colors.WhiteColor);
			if (color == null)
				return;
			// Each channel 0 to 255 is mapped onto a gain 0 to 100: a colour of (255, 128, 0)
			// gives gains 100, about 50.2 and 0, shown on the tracks as 100, 50 and 0.
			m_Pattern.Colors.Gains = new[] { color.Value.R * 100 / 255.0, color.Value.G * 100 / 255.0, color.Value.B * 100 / 255.0 };
			ShowSettings(m_Pattern);
		}

		/// <summary>
		/// Writes the font once for each colour of the Pattern tab's colour pictures and its number
		/// colour, its white parts in that colour, each to a file named by the colour.
		/// </summary>
		private void createAllColorsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Cancel writes nothing and changes no settings.
			if (folderBrowserFonts.ShowDialog(this) != DialogResult.OK)
				return;
			// The current gains array is kept so the pattern can be put back after the loop.
			double[] gains = m_Pattern.Colors.Gains;
			// The list is built before the loop changes any gains: the three area colours, then
			// WhiteColor, giving four files. Equal colours give the same name, so the later file
			// overwrites the earlier one.
			List<Color> colors = new List<Color>(m_Pattern.Colors.Areas) { m_Pattern.Colors.WhiteColor };
			foreach (Color color in colors)
			{
				// Same 0 to 255 onto 0 to 100 mapping as the number colour swatch.
				m_Pattern.Colors.Gains = new[] { color.R * 100 / 255.0, color.G * 100 / 255.0, color.B * 100 / 255.0 };
				LayerChanged(m_Pattern);
				// Saves the full composite, logos included, named by hex RGB: pure red gives
				// "FF0000.png".
				SaveKit(Path.Combine(folderBrowserFonts.SelectedPath, string.Format("{0:X2}{1:X2}{2:X2}.png", color.R, color.G, color.B)));
			}
			// Puts the saved array back and redraws, so the window ends as it began.
			m_Pattern.Colors.Gains = gains;
			LayerChanged(m_Pattern);
		}

		/// <summary>
		/// Loading and removing go through the same two helpers for every layer; removing keeps the
		/// layer's colour settings.
		/// </summary>
		private void buttonLoadPattern_Click(object sender, EventArgs e) { LoadLayer(m_Pattern); }
		private void buttonLoadShorts_Click(object sender, EventArgs e) { LoadLayer(m_Shorts); }
		private void buttonLoadSocks_Click(object sender, EventArgs e) { LoadLayer(m_Socks); }
		private void toolStripButtonLoadCollar_Click(object sender, EventArgs e) { LoadLayer(m_Collar); }
		private void toolStripButtonRemovePattern_Click(object sender, EventArgs e) { SetLayerImage(m_Pattern, null); }
		private void toolStripButtonRemoveShorts_Click(object sender, EventArgs e) { SetLayerImage(m_Shorts, null); }
		private void toolStripButtonRemoveSocks_Click(object sender, EventArgs e) { SetLayerImage(m_Socks, null); }
		private void toolStripButtonRemoveCollar_Click(object sender, EventArgs e) { SetLayerImage(m_Collar, null); }

		/// <summary>
		/// Pattern tab: hue tracks pass area 0, 1 and 2, matching the colour swatches; every other
		/// pattern track goes to SettingsChanged.
		/// </summary>
		private void trackHueMapRed_Scroll(object sender, EventArgs e) { HueChanged(m_Pattern, 0); }
		private void trackHueMapGreen_Scroll(object sender, EventArgs e) { HueChanged(m_Pattern, 1); }
		private void trackHueMapBlue_Scroll(object sender, EventArgs e) { HueChanged(m_Pattern, 2); }
		private void trackSaturation_Scroll(object sender, EventArgs e) { SettingsChanged(m_Pattern); }
		private void trackBrightness_Scroll(object sender, EventArgs e) { SettingsChanged(m_Pattern); }
		private void trackWhiteSensitivity_Scroll(object sender, EventArgs e) { SettingsChanged(m_Pattern); }
		private void trackBlack_Scroll(object sender, EventArgs e) { SettingsChanged(m_Pattern); }
		private void trackRedGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Pattern); }
		private void trackGreenGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Pattern); }
		private void trackBlueGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Pattern); }
		private void buttonResetChangeColors_Click(object sender, EventArgs e) { ResetHue(m_Pattern); }
		private void buttonResetWhite_Click(object sender, EventArgs e) { ResetWhite(m_Pattern); }
		private void picturePatternColor1_Click(object sender, EventArgs e) { PickAreaColor(m_Pattern, 0); }
		private void picturePatternColor2_Click(object sender, EventArgs e) { PickAreaColor(m_Pattern, 1); }
		private void picturePatternColor3_Click(object sender, EventArgs e) { PickAreaColor(m_Pattern, 2); }

		/// <summary>
		/// Shorts tab, wired the same way as the pattern tab.
		/// </summary>
		private void trackShortsRedHue_Scroll(object sender, EventArgs e) { HueChanged(m_Shorts, 0); }
		private void trackShortsGreenHue_Scroll(object sender, EventArgs e) { HueChanged(m_Shorts, 1); }
		private void trackShortsBlueHue_Scroll(object sender, EventArgs e) { HueChanged(m_Shorts, 2); }
		private void trackShortsSaturation_Scroll(object sender, EventArgs e) { SettingsChanged(m_Shorts); }
		private void trackShortsBrightness_Scroll(object sender, EventArgs e) { SettingsChanged(m_Shorts); }
		private void trackShortsWhite_Scroll(object sender, EventArgs e) { SettingsChanged(m_Shorts); }
		private void trackShortsBlack_Scroll(object sender, EventArgs e) { SettingsChanged(m_Shorts); }
		private void trackShortsRedGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Shorts); }
		private void trackShortsGreenGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Shorts); }
		private void trackShortsBlueGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Shorts); }
		private void buttonShortsResetHue_Click(object sender, EventArgs e) { ResetHue(m_Shorts); }
		private void buttonShortsResetWhite_Click(object sender, EventArgs e) { ResetWhite(m_Shorts); }
		private void pictureShortsColor1_Click(object sender, EventArgs e) { PickAreaColor(m_Shorts, 0); }
		private void pictureShortsColor2_Click(object sender, EventArgs e) { PickAreaColor(m_Shorts, 1); }
		private void pictureShortsColor3_Click(object sender, EventArgs e) { PickAreaColor(m_Shorts, 2); }

		/// <summary>
		/// Socks tab, wired the same way as the pattern tab.
		/// </summary>
		private void trackSocksRedHue_Scroll(object sender, EventArgs e) { HueChanged(m_Socks, 0); }
		private void trackSocksGreenHue_Scroll(object sender, EventArgs e) { HueChanged(m_Socks, 1); }
		private void trackSocksBlueHue_Scroll(object sender, EventArgs e) { HueChanged(m_Socks, 2); }
		private void trackSocksSaturation_Scroll(object sender, EventArgs e) { SettingsChanged(m_Socks); }
		private void trackSocksBrightness_Scroll(object sender, EventArgs e) { SettingsChanged(m_Socks); }
		private void trackSocksWhite_Scroll(object sender, EventArgs e) { SettingsChanged(m_Socks); }
		private void trackSocksBlack_Scroll(object sender, EventArgs e) { SettingsChanged(m_Socks); }
		private void trackSocksRedGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Socks); }
		private void trackSocksGreenGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Socks); }
		private void trackSocksBlueGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Socks); }
		private void buttonSocksResetHue_Click(object sender, EventArgs e) { ResetHue(m_Socks); }
		private void buttonSocksResetWhite_Click(object sender, EventArgs e) { ResetWhite(m_Socks); }
		private void pictureSocksColor1_Click(object sender, EventArgs e) { PickAreaColor(m_Socks, 0); }
		private void pictureSocksColor2_Click(object sender, EventArgs e) { PickAreaColor(m_Socks, 1); }
		private void pictureSocksColor3_Click(object sender, EventArgs e) { PickAreaColor(m_Socks, 2); }

		/// <summary>
		/// Collar tab, wired the same way as the pattern tab.
		/// </summary>
		private void trackCollarRedHue_Scroll(object sender, EventArgs e) { HueChanged(m_Collar, 0); }
		private void trackCollarGreenHue_Scroll(object sender, EventArgs e) { HueChanged(m_Collar, 1); }
		private void trackCollarBlueHue_Scroll(object sender, EventArgs e) { HueChanged(m_Collar, 2); }
		private void trackCollarSaturation_Scroll(object sender, EventArgs e) { SettingsChanged(m_Collar); }
		private void trackCollarBrightness_Scroll(object sender, EventArgs e) { SettingsChanged(m_Collar); }
		private void trackCollarWhite_Scroll(object sender, EventArgs e) { SettingsChanged(m_Collar); }
		private void trackCollarBlack_Scroll(object sender, EventArgs e) { SettingsChanged(m_Collar); }
		private void trackCollarRedGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Collar); }
		private void trackCollarGreenGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Collar); }
		private void trackCollarBlueGain_Scroll(object sender, EventArgs e) { SettingsChanged(m_Collar); }
		private void buttonCollarResetHue_Click(object sender, EventArgs e) { ResetHue(m_Collar); }
		private void buttonCollarResetWhite_Click(object sender, EventArgs e) { ResetWhite(m_Collar); }
		private void pictureCollarColor1_Click(object sender, EventArgs e) { PickAreaColor(m_Collar, 0); }
		private void pictureCollarColor2_Click(object sender, EventArgs e) { PickAreaColor(m_Collar, 1); }
		private void pictureCollarColor3_Click(object sender, EventArgs e) { PickAreaColor(m_Collar, 2); }

		// Logos -------------------------------------------------------------------------------

		/// <summary>Shows the logo (null: none) in pictureLogo and its settings in the controls.</summary>
		private void ShowLogo(KitLogo logo)
		{
			// Set before any control changes, so the events raised below see the new selection.
			m_Logo = logo;
			m_ShowingLogo = true;
			pictureLogo.Image = logo == null ? null : logo.Image;
			// With no logo the controls keep their old values, and LogoChanged will not apply them
			// because m_Logo is null. A logo's values must fit each control's range.
			if (logo != null)
			{
				numericXPosition.Value = logo.X;
				numericYPosition.Value = logo.Y;
				numericScale.Value = logo.ScaleX;
				numericScaleY.Value = logo.ScaleY;
				comboRotation.SelectedIndex = logo.Rotation;
				comboFlip.SelectedIndex = logo.Flip;
				radioBlackIsTransparent.Checked = logo.BlackTransparent;
				radioWhiteIsTransparent.Checked = logo.WhiteTransparent;
				checkApplyColorLogo.Checked = logo.ApplyColor;
				pictureLogoColor.BackColor = logo.Color;
			}
			// The colour label and swatch show only for a logo that applies a colour.
			label1.Visible = pictureLogoColor.Visible = logo != null && logo.ApplyColor;
			// From here on, control changes are user edits and are copied into the logo.
			m_ShowingLogo = false;
		}

		/// <summary>Takes the controls' settings into the selected logo and redraws.</summary>
		private void LogoChanged()
		{
			// When the scales are linked, Y follows X and cannot be edited. Setting numericScaleY
			// re-enters LogoChanged through its ValueChanged event only when the value really
			// changes.
			numericScaleY.Enabled = !checkLinkScale.Checked;
			if (checkLinkScale.Checked)
				numericScaleY.Value = numericScale.Value;
			// Runs before the guard, so the colour swatch visibility follows the checkbox even
			// while a logo is being shown.
			label1.Visible = pictureLogoColor.Visible = m_Logo != null && checkApplyColorLogo.Checked;
			if (m_ShowingLogo || m_Logo == null)
				return;
			// The decimal positions are truncated to whole pixels.
			m_Logo.X = (int)numericXPosition.Value;
			m_Logo.Y = (int)numericYPosition.Value;
			m_Logo.ScaleX = numericScale.Value;
			m_Logo.ScaleY = numericScaleY.Value;
			// SelectedIndex is -1 when nothing is selected; Math.Max stores 0 instead.
			m_Logo.Rotation = Math.Max(0, comboRotation.SelectedIndex);
			m_Logo.Flip = Math.Max(0, comboFlip.SelectedIndex);
			m_Logo.BlackTransparent = radioBlackIsTransparent.Checked;
			m_Logo.WhiteTransparent = radioWhiteIsTransparent.Checked;
			m_Logo.ApplyColor = checkApplyColorLogo.Checked;
			ShowKit();
		}

		private void buttonAddLogo_Click(object sender, EventArgs e)
		{
			if (openFileDialogPattern.ShowDialog(this) != DialogResult.OK)
				return;
			// The same file can be added more than once, each as a separate logo.
			KitLogo logo = new KitLogo(openFileDialogPattern.FileName);
			m_Logos.Add(logo);
			comboLogo.Items.Add(logo);
			// Selecting the new item raises comboLogo's SelectedIndexChanged, which fills the
			// controls from the logo through ShowLogo.
			comboLogo.SelectedItem = logo;
			ShowKit();
		}

		private void buttonRemoveLogo_Click(object sender, EventArgs e)
		{
			if (m_Logo == null)
				return;
			// Taken out of both the draw list and the combo so they stay matched; ShowLogo(null)
			// then clears the selection state explicitly.
			m_Logos.Remove(m_Logo);
			comboLogo.Items.Remove(m_Logo);
			comboLogo.SelectedItem = null;
			ShowLogo(null);
			ShowKit();
		}

		private void ButtonReloadLogo_Click(object sender, EventArgs e)
		{
			if (m_Logo == null)
				return;
			// The controls are filled again afterwards, since the reloaded logo's image is shown
			// in pictureLogo.
			m_Logo.Reload();
			ShowLogo(m_Logo);
			ShowKit();
		}

		/// <summary>
		/// The combo holds only KitLogo items; no selection gives null, which ShowLogo handles.
		/// </summary>
		private void comboLogo_SelectedIndexChanged(object sender, EventArgs e) { ShowLogo((KitLogo)comboLogo.SelectedItem); }
		private void numericXPosition_ValueChanged(object sender, EventArgs e) { LogoChanged(); }
		private void numericYPosition_ValueChanged(object sender, EventArgs e) { LogoChanged(); }
		private void numericScale_ValueChanged(object sender, EventArgs e) { LogoChanged(); }
		private void numericScaleY_ValueChanged(object sender, EventArgs e) { LogoChanged(); }
		private void checkLinkScale_CheckedChanged(object sender, EventArgs e) { LogoChanged(); }
		private void comboRotation_SelectedIndexChanged(object sender, EventArgs e) { LogoChanged(); }
		private void comboFlip_SelectedIndexChanged(object sender, EventArgs e) { LogoChanged(); }
		private void radioBlackIsTransparent_CheckedChanged(object sender, EventArgs e) { LogoChanged(); }
		private void radioWhiteIsTransparent_CheckedChanged(object sender, EventArgs e) { LogoChanged(); }
		private void checkApplyColorLogo_CheckedChanged(object sender, EventArgs e) { LogoChanged(); }

		private void pictureLogoColor_Click(object sender, EventArgs e)
		{
			// With no logo selected the dialog is not shown.
			Color? color = m_Logo == null ? null : PickColor(m_Logo.Color);
			if (color == null)
				return;
			// Updates the logo and its swatch in one step, then redraws.
			m_Logo.Color = pictureLogoColor.BackColor = color.Value;
			ShowKit();
		}

		private void pictureOverall_MouseDown(object sender, MouseEventArgs e)
		{
			if (m_Logo == null)
				return;
			// A drag starts from a press anywhere in the preview, not only on the logo, and needs
			// a selected logo.
			m_DragStart = e.Location;
			m_DragLogoStart = new Point(m_Logo.X, m_Logo.Y);
		}

		private void pictureOverall_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_DragStart == null)
				return;
			// New position is the start position plus the mouse movement, clamped to the control's
			// range: a logo at (100, 200) pressed at (50, 50) and dragged to (80, 40) goes to
			// (130, 190). Setting Value raises ValueChanged, so LogoChanged moves the logo and
			// redraws.
			numericXPosition.Value = Math.Max(numericXPosition.Minimum, Math.Min(numericXPosition.Maximum, m_DragLogoStart.X + e.X - m_DragStart.Value.X));
			numericYPosition.Value = Math.Max(numericYPosition.Minimum, Math.Min(numericYPosition.Maximum, m_DragLogoStart.Y + e.Y - m_DragStart.Value.Y));
		}

		private void pictureOverall_MouseUp(object sender, MouseEventArgs e)
		{
			// Releasing ends the drag; later moves are ignored until the next press.
			m_DragStart = null;
		}

		// 3D view -----------------------------------------------------------------------------

		/// <summary>Hands the kit with its logos and the model's choices to the viewer.</summary>
		private void Show3D()
		{
			// Composes a new image with logos on each call. The wrinkle, sleeve, collar and
			// refresh handlers call this whether or not the viewer is visible.
			viewer3D.ShowKit(Compose(true), checkWrinkles.Checked, checkLongSleeve.Checked, (int)numericCollar.Value);
		}

		private void checkShow3D_CheckedChanged(object sender, EventArgs e)
		{
			// The viewer follows the checkbox, and a kit is composed for it only when it is turned
			// on.
			viewer3D.Visible = checkShow3D.Checked;
			if (checkShow3D.Checked)
				Show3D();
		}

		private void checkWrinkles_CheckedChanged(object sender, EventArgs e) { Show3D(); }
		private void checkLongSleeve_CheckedChanged(object sender, EventArgs e) { Show3D(); }
		private void numericCollar_ValueChanged(object sender, EventArgs e) { Show3D(); }
		private void buttonRefresh3D_Click(object sender, EventArgs e) { Show3D(); }
    }
}
