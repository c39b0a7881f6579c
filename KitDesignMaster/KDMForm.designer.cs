using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FifaControls;
using FifaLibrary10;

namespace KitDesignMaster
{
    public partial class KDMForm : Form
    {

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KDMForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kit1gToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kit2gToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.minikitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuJerseyFont = new System.Windows.Forms.ToolStripMenuItem();
			this.menuShortsFont = new System.Windows.Forms.ToolStripMenuItem();
			this.ballBootsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveBitmapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFonts = new System.Windows.Forms.ToolStripMenuItem();
			this.createAllColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tabLayers = new System.Windows.Forms.TabControl();
			this.pagePattern = new System.Windows.Forms.TabPage();
			this.picturePatternColor3 = new System.Windows.Forms.PictureBox();
			this.tabPatternColorChange = new System.Windows.Forms.TabControl();
			this.pageHue = new System.Windows.Forms.TabPage();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.trackBrightness = new System.Windows.Forms.TrackBar();
			this.label24 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.buttonResetChangeColors = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.trackSaturation = new System.Windows.Forms.TrackBar();
			this.trackHueMapBlue = new System.Windows.Forms.TrackBar();
			this.trackHueMapGreen = new System.Windows.Forms.TrackBar();
			this.label22 = new System.Windows.Forms.Label();
			this.trackHueMapRed = new System.Windows.Forms.TrackBar();
			this.pageRgb = new System.Windows.Forms.TabPage();
			this.pictureNumberColor = new System.Windows.Forms.PictureBox();
			this.buttonResetWhite = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.trackBlack = new System.Windows.Forms.TrackBar();
			this.label20 = new System.Windows.Forms.Label();
			this.trackWhiteSensitivity = new System.Windows.Forms.TrackBar();
			this.trackRedGain = new System.Windows.Forms.TrackBar();
			this.trackGreenGain = new System.Windows.Forms.TrackBar();
			this.trackBlueGain = new System.Windows.Forms.TrackBar();
			this.picturePatternColor1 = new System.Windows.Forms.PictureBox();
			this.toolStripPattern = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonLoadPattern = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRemovePattern = new System.Windows.Forms.ToolStripButton();
			this.picturePatternColor2 = new System.Windows.Forms.PictureBox();
			this.labelPatternColors = new System.Windows.Forms.Label();
			this.picturePattern = new System.Windows.Forms.PictureBox();
			this.pageShorts = new System.Windows.Forms.TabPage();
			this.tabShortsColorChange = new System.Windows.Forms.TabControl();
			this.pageShortsHue = new System.Windows.Forms.TabPage();
			this.label11 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.trackShortsBrightness = new System.Windows.Forms.TrackBar();
			this.label17 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.buttonShortsResetHue = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.trackShortsSaturation = new System.Windows.Forms.TrackBar();
			this.trackShortsBlueHue = new System.Windows.Forms.TrackBar();
			this.trackShortsGreenHue = new System.Windows.Forms.TrackBar();
			this.label27 = new System.Windows.Forms.Label();
			this.trackShortsRedHue = new System.Windows.Forms.TrackBar();
			this.pageShortsRgb = new System.Windows.Forms.TabPage();
			this.buttonShortsResetWhite = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.trackShortsBlack = new System.Windows.Forms.TrackBar();
			this.label29 = new System.Windows.Forms.Label();
			this.trackShortsWhite = new System.Windows.Forms.TrackBar();
			this.trackShortsRedGain = new System.Windows.Forms.TrackBar();
			this.trackShortsGreenGain = new System.Windows.Forms.TrackBar();
			this.trackShortsBlueGain = new System.Windows.Forms.TrackBar();
			this.toolStripShorts = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonLoadShorts = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRemoveShorts = new System.Windows.Forms.ToolStripButton();
			this.pictureShorts = new System.Windows.Forms.PictureBox();
			this.pictureShortsColor3 = new System.Windows.Forms.PictureBox();
			this.pictureShortsColor2 = new System.Windows.Forms.PictureBox();
			this.pictureShortsColor1 = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.pageSocks = new System.Windows.Forms.TabPage();
			this.tabSocksColorChange = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.trackSocksBrightness = new System.Windows.Forms.TrackBar();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.buttonSocksResetHue = new System.Windows.Forms.Button();
			this.label34 = new System.Windows.Forms.Label();
			this.trackSocksSaturation = new System.Windows.Forms.TrackBar();
			this.trackSocksBlueHue = new System.Windows.Forms.TrackBar();
			this.trackSocksGreenHue = new System.Windows.Forms.TrackBar();
			this.label35 = new System.Windows.Forms.Label();
			this.trackSocksRedHue = new System.Windows.Forms.TrackBar();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.buttonSocksResetWhite = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.trackSocksBlack = new System.Windows.Forms.TrackBar();
			this.label37 = new System.Windows.Forms.Label();
			this.trackSocksWhite = new System.Windows.Forms.TrackBar();
			this.trackSocksRedGain = new System.Windows.Forms.TrackBar();
			this.trackSocksGreenGain = new System.Windows.Forms.TrackBar();
			this.trackSocksBlueGain = new System.Windows.Forms.TrackBar();
			this.toolStripSocks = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonLoadSocks = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRemoveSocks = new System.Windows.Forms.ToolStripButton();
			this.pictureSocks = new System.Windows.Forms.PictureBox();
			this.pictureSocksColor3 = new System.Windows.Forms.PictureBox();
			this.pictureSocksColor2 = new System.Windows.Forms.PictureBox();
			this.pictureSocksColor1 = new System.Windows.Forms.PictureBox();
			this.label10 = new System.Windows.Forms.Label();
			this.pageCollar = new System.Windows.Forms.TabPage();
			this.tabCollarColorChange = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.trackCollarBrightness = new System.Windows.Forms.TrackBar();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.buttonCollarResetHue = new System.Windows.Forms.Button();
			this.label42 = new System.Windows.Forms.Label();
			this.trackCollarSaturation = new System.Windows.Forms.TrackBar();
			this.trackCollarBlueHue = new System.Windows.Forms.TrackBar();
			this.trackCollarGreenHue = new System.Windows.Forms.TrackBar();
			this.label43 = new System.Windows.Forms.Label();
			this.trackCollarRedHue = new System.Windows.Forms.TrackBar();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.buttonCollarResetWhite = new System.Windows.Forms.Button();
			this.label44 = new System.Windows.Forms.Label();
			this.trackCollarBlack = new System.Windows.Forms.TrackBar();
			this.label45 = new System.Windows.Forms.Label();
			this.trackCollarWhite = new System.Windows.Forms.TrackBar();
			this.trackCollarRedGain = new System.Windows.Forms.TrackBar();
			this.trackCollarGreenGain = new System.Windows.Forms.TrackBar();
			this.trackCollarBlueGain = new System.Windows.Forms.TrackBar();
			this.pictureCollar = new System.Windows.Forms.PictureBox();
			this.pictureCollarColor3 = new System.Windows.Forms.PictureBox();
			this.pictureCollarColor2 = new System.Windows.Forms.PictureBox();
			this.pictureCollarColor1 = new System.Windows.Forms.PictureBox();
			this.label12 = new System.Windows.Forms.Label();
			this.toolStripCollar = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonLoadCollar = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRemoveCollar = new System.Windows.Forms.ToolStripButton();
			this.pageLogos = new System.Windows.Forms.TabPage();
			this.checkApplyColorLogo = new System.Windows.Forms.CheckBox();
			this.buttonLogoReset = new System.Windows.Forms.Button();
			this.radioBlackIsTransparent = new System.Windows.Forms.RadioButton();
			this.radioWhiteIsTransparent = new System.Windows.Forms.RadioButton();
			this.checkLinkScale = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.numericScaleY = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.comboFlip = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboRotation = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numericYPosition = new System.Windows.Forms.NumericUpDown();
			this.numericXPosition = new System.Windows.Forms.NumericUpDown();
			this.numericScale = new System.Windows.Forms.NumericUpDown();
			this.pictureLogoColor = new System.Windows.Forms.PictureBox();
			this.toolStripLogo = new System.Windows.Forms.ToolStrip();
			this.buttonAddLogo = new System.Windows.Forms.ToolStripButton();
			this.buttonRemoveLogo = new System.Windows.Forms.ToolStripButton();
			this.ButtonReloadLogo = new System.Windows.Forms.ToolStripButton();
			this.comboLogo = new System.Windows.Forms.ToolStripComboBox();
			this.pictureLogo = new System.Windows.Forms.PictureBox();
			this.panelRight = new System.Windows.Forms.Panel();
			this.panelTexture = new System.Windows.Forms.Panel();
			this.pictureOverall = new System.Windows.Forms.PictureBox();
			this.groupKit3D = new System.Windows.Forms.GroupBox();
			this.checkWrinkles = new System.Windows.Forms.CheckBox();
			this.checkShow3D = new System.Windows.Forms.CheckBox();
			this.checkLongSleeve = new System.Windows.Forms.CheckBox();
			this.buttonRefresh3D = new System.Windows.Forms.Button();
			this.numericCollar = new System.Windows.Forms.NumericUpDown();
			this.labelCollar = new System.Windows.Forms.Label();
			this.viewer3D = new FifaControls.Viewer3D();
			this.toolStripView = new System.Windows.Forms.ToolStrip();
			this.comboShowing = new System.Windows.Forms.ToolStripComboBox();
			this.openFileDialogPattern = new System.Windows.Forms.OpenFileDialog();
			this.colorDialogPattern = new System.Windows.Forms.ColorDialog();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.label13 = new System.Windows.Forms.Label();
			this.trackBar3 = new System.Windows.Forms.TrackBar();
			this.label14 = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.tabLayers.SuspendLayout();
			this.pagePattern.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturePatternColor3)).BeginInit();
			this.tabPatternColorChange.SuspendLayout();
			this.pageHue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackHueMapBlue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackHueMapGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackHueMapRed)).BeginInit();
			this.pageRgb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureNumberColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBlack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackWhiteSensitivity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackRedGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackGreenGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBlueGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePatternColor1)).BeginInit();
			this.toolStripPattern.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturePatternColor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePattern)).BeginInit();
			this.pageShorts.SuspendLayout();
			this.tabShortsColorChange.SuspendLayout();
			this.pageShortsHue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBlueHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsGreenHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsRedHue)).BeginInit();
			this.pageShortsRgb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBlack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsWhite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsRedGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsGreenGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBlueGain)).BeginInit();
			this.toolStripShorts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureShorts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureShortsColor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureShortsColor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureShortsColor1)).BeginInit();
			this.pageSocks.SuspendLayout();
			this.tabSocksColorChange.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBlueHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksGreenHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksRedHue)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBlack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksWhite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksRedGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksGreenGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBlueGain)).BeginInit();
			this.toolStripSocks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocksColor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocksColor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocksColor1)).BeginInit();
			this.pageCollar.SuspendLayout();
			this.tabCollarColorChange.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBlueHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarGreenHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarRedHue)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBlack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarWhite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarRedGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarGreenGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBlueGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollarColor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollarColor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollarColor1)).BeginInit();
			this.toolStripCollar.SuspendLayout();
			this.pageLogos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericScaleY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericYPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericScale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureLogoColor)).BeginInit();
			this.toolStripLogo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
			this.panelRight.SuspendLayout();
			this.panelTexture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureOverall)).BeginInit();
			this.groupKit3D.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericCollar)).BeginInit();
			this.toolStripView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.kitToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.menuFonts});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1117, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			this.fileToolStripMenuItem.Visible = false;
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Enabled = false;
			this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
			this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.openToolStripMenuItem.Text = "Open Design TBD";
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Enabled = false;
			this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
			this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.saveToolStripMenuItem.Text = "Save Design TBD";
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Enabled = false;
			this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
			this.closeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.closeToolStripMenuItem.Text = "Close Design TBD";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// kitToolStripMenuItem
			// 
			this.kitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.saveBitmapToolStripMenuItem,
            this.exitToolStripMenuItem1});
			this.kitToolStripMenuItem.Name = "kitToolStripMenuItem";
			this.kitToolStripMenuItem.Size = new System.Drawing.Size(31, 20);
			this.kitToolStripMenuItem.Text = "Kit";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kit1gToolStripMenuItem,
            this.kit2gToolStripMenuItem,
            this.minikitToolStripMenuItem,
            this.menuJerseyFont,
            this.menuShortsFont,
            this.ballBootsToolStripMenuItem});
			this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
			this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
			this.newToolStripMenuItem.Text = "New";
			// 
			// kit1gToolStripMenuItem
			// 
			this.kit1gToolStripMenuItem.Name = "kit1gToolStripMenuItem";
			this.kit1gToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.kit1gToolStripMenuItem.Text = "Kit 512x1024";
			this.kit1gToolStripMenuItem.Click += new System.EventHandler(this.kit1gToolStripMenuItem_Click);
			// 
			// kit2gToolStripMenuItem
			// 
			this.kit2gToolStripMenuItem.Name = "kit2gToolStripMenuItem";
			this.kit2gToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.kit2gToolStripMenuItem.Text = "Kit 1024x1024";
			this.kit2gToolStripMenuItem.Click += new System.EventHandler(this.kit2gToolStripMenuItem_Click);
			// 
			// minikitToolStripMenuItem
			// 
			this.minikitToolStripMenuItem.Name = "minikitToolStripMenuItem";
			this.minikitToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.minikitToolStripMenuItem.Text = "Minikit";
			this.minikitToolStripMenuItem.Click += new System.EventHandler(this.minikitToolStripMenuItem_Click);
			// 
			// menuJerseyFont
			// 
			this.menuJerseyFont.Name = "menuJerseyFont";
			this.menuJerseyFont.Size = new System.Drawing.Size(154, 22);
			this.menuJerseyFont.Text = "Jersey Font";
			this.menuJerseyFont.Click += new System.EventHandler(this.menuJerseyFont_Click);
			// 
			// menuShortsFont
			// 
			this.menuShortsFont.Name = "menuShortsFont";
			this.menuShortsFont.Size = new System.Drawing.Size(154, 22);
			this.menuShortsFont.Text = "Shorts Font";
			this.menuShortsFont.Click += new System.EventHandler(this.menuShortsFont_Click);
			// 
			// ballBootsToolStripMenuItem
			// 
			this.ballBootsToolStripMenuItem.Name = "ballBootsToolStripMenuItem";
			this.ballBootsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.ballBootsToolStripMenuItem.Text = "Ball / Boots";
			this.ballBootsToolStripMenuItem.Click += new System.EventHandler(this.ballBootsToolStripMenuItem_Click);
			// 
			// saveBitmapToolStripMenuItem
			// 
			this.saveBitmapToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveBitmapToolStripMenuItem.Image")));
			this.saveBitmapToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.saveBitmapToolStripMenuItem.Name = "saveBitmapToolStripMenuItem";
			this.saveBitmapToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
			this.saveBitmapToolStripMenuItem.Text = "Save";
			this.saveBitmapToolStripMenuItem.Click += new System.EventHandler(this.saveBitmapToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem1.Image")));
			this.exitToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
			this.exitToolStripMenuItem1.Text = "Exit";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
			this.helpToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.helpToolStripMenuItem1.Text = "Help";
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
			this.aboutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// menuFonts
			// 
			this.menuFonts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createAllColorsToolStripMenuItem});
			this.menuFonts.Name = "menuFonts";
			this.menuFonts.Size = new System.Drawing.Size(46, 20);
			this.menuFonts.Text = "Fonts";
			this.menuFonts.Visible = false;
			// 
			// createAllColorsToolStripMenuItem
			// 
			this.createAllColorsToolStripMenuItem.Name = "createAllColorsToolStripMenuItem";
			this.createAllColorsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.createAllColorsToolStripMenuItem.Text = "Create all colors";
			this.createAllColorsToolStripMenuItem.Click += new System.EventHandler(this.createAllColorsToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1016, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStripMain";
			this.toolStrip1.Visible = false;
			// 
			// tabLayers
			// 
			this.tabLayers.Controls.Add(this.pagePattern);
			this.tabLayers.Controls.Add(this.pageShorts);
			this.tabLayers.Controls.Add(this.pageSocks);
			this.tabLayers.Controls.Add(this.pageCollar);
			this.tabLayers.Controls.Add(this.pageLogos);
			this.tabLayers.Dock = System.Windows.Forms.DockStyle.Left;
			this.tabLayers.HotTrack = true;
			this.tabLayers.ItemSize = new System.Drawing.Size(150, 25);
			this.tabLayers.Location = new System.Drawing.Point(0, 24);
			this.tabLayers.Multiline = true;
			this.tabLayers.Name = "tabLayers";
			this.tabLayers.SelectedIndex = 0;
			this.tabLayers.Size = new System.Drawing.Size(157, 802);
			this.tabLayers.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabLayers.TabIndex = 2;
			this.tabLayers.SelectedIndexChanged += new System.EventHandler(this.tabLayers_SelectedIndexChanged);
			// 
			// pagePattern
			// 
			this.pagePattern.BackColor = System.Drawing.Color.Transparent;
			this.pagePattern.Controls.Add(this.picturePatternColor3);
			this.pagePattern.Controls.Add(this.tabPatternColorChange);
			this.pagePattern.Controls.Add(this.picturePatternColor1);
			this.pagePattern.Controls.Add(this.toolStripPattern);
			this.pagePattern.Controls.Add(this.picturePatternColor2);
			this.pagePattern.Controls.Add(this.labelPatternColors);
			this.pagePattern.Controls.Add(this.picturePattern);
			this.pagePattern.Location = new System.Drawing.Point(4, 129);
			this.pagePattern.Name = "pagePattern";
			this.pagePattern.Size = new System.Drawing.Size(149, 669);
			this.pagePattern.TabIndex = 0;
			this.pagePattern.Text = "Pattern";
			this.pagePattern.UseVisualStyleBackColor = true;
			// 
			// picturePatternColor3
			// 
			this.picturePatternColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picturePatternColor3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picturePatternColor3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picturePatternColor3.Location = new System.Drawing.Point(89, 301);
			this.picturePatternColor3.Name = "picturePatternColor3";
			this.picturePatternColor3.Size = new System.Drawing.Size(16, 16);
			this.picturePatternColor3.TabIndex = 147;
			this.picturePatternColor3.TabStop = false;
			this.picturePatternColor3.Visible = false;
			this.picturePatternColor3.Click += new System.EventHandler(this.picturePatternColor3_Click);
			// 
			// tabPatternColorChange
			// 
			this.tabPatternColorChange.Controls.Add(this.pageHue);
			this.tabPatternColorChange.Controls.Add(this.pageRgb);
			this.tabPatternColorChange.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabPatternColorChange.ItemSize = new System.Drawing.Size(144, 18);
			this.tabPatternColorChange.Location = new System.Drawing.Point(0, 328);
			this.tabPatternColorChange.Multiline = true;
			this.tabPatternColorChange.Name = "tabPatternColorChange";
			this.tabPatternColorChange.SelectedIndex = 0;
			this.tabPatternColorChange.Size = new System.Drawing.Size(149, 341);
			this.tabPatternColorChange.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabPatternColorChange.TabIndex = 179;
			// 
			// pageHue
			// 
			this.pageHue.BackColor = System.Drawing.SystemColors.Control;
			this.pageHue.Controls.Add(this.label26);
			this.pageHue.Controls.Add(this.label25);
			this.pageHue.Controls.Add(this.trackBrightness);
			this.pageHue.Controls.Add(this.label24);
			this.pageHue.Controls.Add(this.label18);
			this.pageHue.Controls.Add(this.buttonResetChangeColors);
			this.pageHue.Controls.Add(this.label23);
			this.pageHue.Controls.Add(this.trackSaturation);
			this.pageHue.Controls.Add(this.trackHueMapBlue);
			this.pageHue.Controls.Add(this.trackHueMapGreen);
			this.pageHue.Controls.Add(this.label22);
			this.pageHue.Controls.Add(this.trackHueMapRed);
			this.pageHue.Location = new System.Drawing.Point(4, 40);
			this.pageHue.Name = "pageHue";
			this.pageHue.Size = new System.Drawing.Size(141, 297);
			this.pageHue.TabIndex = 1;
			this.pageHue.Text = "Change Colors";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(42, 28);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(59, 13);
			this.label26.TabIndex = 28;
			this.label26.Text = "Color Map";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(39, 279);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(56, 13);
			this.label25.TabIndex = 27;
			this.label25.Text = "Brightness";
			// 
			// trackBrightness
			// 
			this.trackBrightness.LargeChange = 25;
			this.trackBrightness.Location = new System.Drawing.Point(5, 247);
			this.trackBrightness.Maximum = 125;
			this.trackBrightness.Minimum = -125;
			this.trackBrightness.Name = "trackBrightness";
			this.trackBrightness.Size = new System.Drawing.Size(130, 45);
			this.trackBrightness.TabIndex = 26;
			this.trackBrightness.TickFrequency = 25;
			this.trackBrightness.Scroll += new System.EventHandler(this.trackBrightness_Scroll);
			// 
			// label24
			// 
			this.label24.Image = ((System.Drawing.Image)(resources.GetObject("label24.Image")));
			this.label24.Location = new System.Drawing.Point(17, 168);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(110, 13);
			this.label24.TabIndex = 25;
			// 
			// label18
			// 
			this.label18.Image = ((System.Drawing.Image)(resources.GetObject("label18.Image")));
			this.label18.Location = new System.Drawing.Point(17, 118);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(110, 13);
			this.label18.TabIndex = 24;
			// 
			// buttonResetChangeColors
			// 
			this.buttonResetChangeColors.Location = new System.Drawing.Point(5, 3);
			this.buttonResetChangeColors.Name = "buttonResetChangeColors";
			this.buttonResetChangeColors.Size = new System.Drawing.Size(129, 23);
			this.buttonResetChangeColors.TabIndex = 23;
			this.buttonResetChangeColors.Text = "Reset";
			this.buttonResetChangeColors.UseVisualStyleBackColor = true;
			this.buttonResetChangeColors.Click += new System.EventHandler(this.buttonResetChangeColors_Click);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(39, 228);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(59, 13);
			this.label23.TabIndex = 15;
			this.label23.Text = "Saturation";
			// 
			// trackSaturation
			// 
			this.trackSaturation.BackColor = System.Drawing.SystemColors.Control;
			this.trackSaturation.LargeChange = 10;
			this.trackSaturation.Location = new System.Drawing.Point(3, 196);
			this.trackSaturation.Maximum = 125;
			this.trackSaturation.Minimum = -125;
			this.trackSaturation.Name = "trackSaturation";
			this.trackSaturation.Size = new System.Drawing.Size(130, 45);
			this.trackSaturation.TabIndex = 14;
			this.trackSaturation.TickFrequency = 25;
			this.trackSaturation.Scroll += new System.EventHandler(this.trackSaturation_Scroll);
			// 
			// trackHueMapBlue
			// 
			this.trackHueMapBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackHueMapBlue.LargeChange = 60;
			this.trackHueMapBlue.Location = new System.Drawing.Point(5, 146);
			this.trackHueMapBlue.Maximum = 360;
			this.trackHueMapBlue.Name = "trackHueMapBlue";
			this.trackHueMapBlue.Size = new System.Drawing.Size(130, 45);
			this.trackHueMapBlue.TabIndex = 13;
			this.trackHueMapBlue.TickFrequency = 60;
			this.trackHueMapBlue.Value = 240;
			this.trackHueMapBlue.Scroll += new System.EventHandler(this.trackHueMapBlue_Scroll);
			// 
			// trackHueMapGreen
			// 
			this.trackHueMapGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackHueMapGreen.LargeChange = 60;
			this.trackHueMapGreen.Location = new System.Drawing.Point(5, 95);
			this.trackHueMapGreen.Maximum = 360;
			this.trackHueMapGreen.Name = "trackHueMapGreen";
			this.trackHueMapGreen.Size = new System.Drawing.Size(130, 45);
			this.trackHueMapGreen.TabIndex = 12;
			this.trackHueMapGreen.TickFrequency = 60;
			this.trackHueMapGreen.Value = 120;
			this.trackHueMapGreen.Scroll += new System.EventHandler(this.trackHueMapGreen_Scroll);
			// 
			// label22
			// 
			this.label22.Image = ((System.Drawing.Image)(resources.GetObject("label22.Image")));
			this.label22.Location = new System.Drawing.Point(17, 67);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(110, 13);
			this.label22.TabIndex = 11;
			// 
			// trackHueMapRed
			// 
			this.trackHueMapRed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackHueMapRed.LargeChange = 60;
			this.trackHueMapRed.Location = new System.Drawing.Point(5, 44);
			this.trackHueMapRed.Maximum = 360;
			this.trackHueMapRed.Name = "trackHueMapRed";
			this.trackHueMapRed.Size = new System.Drawing.Size(130, 45);
			this.trackHueMapRed.TabIndex = 10;
			this.trackHueMapRed.TickFrequency = 60;
			this.trackHueMapRed.Scroll += new System.EventHandler(this.trackHueMapRed_Scroll);
			// 
			// pageRgb
			// 
			this.pageRgb.BackColor = System.Drawing.SystemColors.Control;
			this.pageRgb.Controls.Add(this.pictureNumberColor);
			this.pageRgb.Controls.Add(this.buttonResetWhite);
			this.pageRgb.Controls.Add(this.label16);
			this.pageRgb.Controls.Add(this.trackBlack);
			this.pageRgb.Controls.Add(this.label20);
			this.pageRgb.Controls.Add(this.trackWhiteSensitivity);
			this.pageRgb.Controls.Add(this.trackRedGain);
			this.pageRgb.Controls.Add(this.trackGreenGain);
			this.pageRgb.Controls.Add(this.trackBlueGain);
			this.pageRgb.Location = new System.Drawing.Point(4, 40);
			this.pageRgb.Name = "pageRgb";
			this.pageRgb.Size = new System.Drawing.Size(141, 297);
			this.pageRgb.TabIndex = 2;
			this.pageRgb.Text = "Color White";
			// 
			// pictureNumberColor
			// 
			this.pictureNumberColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureNumberColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureNumberColor.Location = new System.Drawing.Point(61, 176);
			this.pictureNumberColor.Name = "pictureNumberColor";
			this.pictureNumberColor.Size = new System.Drawing.Size(16, 16);
			this.pictureNumberColor.TabIndex = 125;
			this.pictureNumberColor.TabStop = false;
			this.pictureNumberColor.Click += new System.EventHandler(this.pictureNumberColor_Click);
			// 
			// buttonResetWhite
			// 
			this.buttonResetWhite.Location = new System.Drawing.Point(5, 3);
			this.buttonResetWhite.Name = "buttonResetWhite";
			this.buttonResetWhite.Size = new System.Drawing.Size(129, 23);
			this.buttonResetWhite.TabIndex = 22;
			this.buttonResetWhite.Text = "Reset";
			this.buttonResetWhite.UseVisualStyleBackColor = true;
			this.buttonResetWhite.Click += new System.EventHandler(this.buttonResetWhite_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(39, 278);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(63, 13);
			this.label16.TabIndex = 21;
			this.label16.Text = "Black Level";
			// 
			// trackBlack
			// 
			this.trackBlack.BackColor = System.Drawing.SystemColors.Control;
			this.trackBlack.LargeChange = 16;
			this.trackBlack.Location = new System.Drawing.Point(3, 246);
			this.trackBlack.Maximum = 256;
			this.trackBlack.Name = "trackBlack";
			this.trackBlack.Size = new System.Drawing.Size(130, 45);
			this.trackBlack.TabIndex = 20;
			this.trackBlack.TickFrequency = 32;
			this.trackBlack.Value = 16;
			this.trackBlack.Scroll += new System.EventHandler(this.trackBlack_Scroll);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(23, 230);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(85, 13);
			this.label20.TabIndex = 17;
			this.label20.Text = "White Sensitivity";
			// 
			// trackWhiteSensitivity
			// 
			this.trackWhiteSensitivity.BackColor = System.Drawing.SystemColors.Control;
			this.trackWhiteSensitivity.LargeChange = 16;
			this.trackWhiteSensitivity.Location = new System.Drawing.Point(3, 198);
			this.trackWhiteSensitivity.Maximum = 256;
			this.trackWhiteSensitivity.Name = "trackWhiteSensitivity";
			this.trackWhiteSensitivity.Size = new System.Drawing.Size(130, 45);
			this.trackWhiteSensitivity.TabIndex = 16;
			this.trackWhiteSensitivity.TickFrequency = 32;
			this.trackWhiteSensitivity.Value = 32;
			this.trackWhiteSensitivity.Scroll += new System.EventHandler(this.trackWhiteSensitivity_Scroll);
			// 
			// trackRedGain
			// 
			this.trackRedGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackRedGain.LargeChange = 10;
			this.trackRedGain.Location = new System.Drawing.Point(4, 29);
			this.trackRedGain.Maximum = 100;
			this.trackRedGain.Name = "trackRedGain";
			this.trackRedGain.Size = new System.Drawing.Size(130, 45);
			this.trackRedGain.TabIndex = 10;
			this.trackRedGain.TickFrequency = 10;
			this.trackRedGain.Value = 100;
			this.trackRedGain.Scroll += new System.EventHandler(this.trackRedGain_Scroll);
			// 
			// trackGreenGain
			// 
			this.trackGreenGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackGreenGain.LargeChange = 10;
			this.trackGreenGain.Location = new System.Drawing.Point(3, 77);
			this.trackGreenGain.Maximum = 100;
			this.trackGreenGain.Name = "trackGreenGain";
			this.trackGreenGain.Size = new System.Drawing.Size(130, 45);
			this.trackGreenGain.TabIndex = 14;
			this.trackGreenGain.TickFrequency = 10;
			this.trackGreenGain.Value = 100;
			this.trackGreenGain.Scroll += new System.EventHandler(this.trackGreenGain_Scroll);
			// 
			// trackBlueGain
			// 
			this.trackBlueGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackBlueGain.LargeChange = 10;
			this.trackBlueGain.Location = new System.Drawing.Point(3, 125);
			this.trackBlueGain.Maximum = 100;
			this.trackBlueGain.Name = "trackBlueGain";
			this.trackBlueGain.Size = new System.Drawing.Size(130, 45);
			this.trackBlueGain.TabIndex = 18;
			this.trackBlueGain.TickFrequency = 10;
			this.trackBlueGain.Value = 100;
			this.trackBlueGain.Scroll += new System.EventHandler(this.trackBlueGain_Scroll);
			// 
			// picturePatternColor1
			// 
			this.picturePatternColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picturePatternColor1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picturePatternColor1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picturePatternColor1.Location = new System.Drawing.Point(41, 301);
			this.picturePatternColor1.Name = "picturePatternColor1";
			this.picturePatternColor1.Size = new System.Drawing.Size(16, 16);
			this.picturePatternColor1.TabIndex = 145;
			this.picturePatternColor1.TabStop = false;
			this.picturePatternColor1.Visible = false;
			this.picturePatternColor1.Click += new System.EventHandler(this.picturePatternColor1_Click);
			// 
			// toolStripPattern
			// 
			this.toolStripPattern.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLoadPattern,
            this.toolStripButtonRemovePattern});
			this.toolStripPattern.Location = new System.Drawing.Point(0, 0);
			this.toolStripPattern.Name = "toolStripPattern";
			this.toolStripPattern.Size = new System.Drawing.Size(149, 25);
			this.toolStripPattern.TabIndex = 153;
			this.toolStripPattern.Text = "toolStrip3";
			// 
			// toolStripButtonLoadPattern
			// 
			this.toolStripButtonLoadPattern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonLoadPattern.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadPattern.Image")));
			this.toolStripButtonLoadPattern.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonLoadPattern.Name = "toolStripButtonLoadPattern";
			this.toolStripButtonLoadPattern.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonLoadPattern.Text = "Load Pattern";
			this.toolStripButtonLoadPattern.Click += new System.EventHandler(this.buttonLoadPattern_Click);
			// 
			// toolStripButtonRemovePattern
			// 
			this.toolStripButtonRemovePattern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRemovePattern.Enabled = false;
			this.toolStripButtonRemovePattern.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemovePattern.Image")));
			this.toolStripButtonRemovePattern.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRemovePattern.Name = "toolStripButtonRemovePattern";
			this.toolStripButtonRemovePattern.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRemovePattern.Text = "Remove Pattern";
			this.toolStripButtonRemovePattern.Click += new System.EventHandler(this.toolStripButtonRemovePattern_Click);
			// 
			// picturePatternColor2
			// 
			this.picturePatternColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picturePatternColor2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picturePatternColor2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picturePatternColor2.Location = new System.Drawing.Point(65, 301);
			this.picturePatternColor2.Name = "picturePatternColor2";
			this.picturePatternColor2.Size = new System.Drawing.Size(16, 16);
			this.picturePatternColor2.TabIndex = 146;
			this.picturePatternColor2.TabStop = false;
			this.picturePatternColor2.Visible = false;
			this.picturePatternColor2.Click += new System.EventHandler(this.picturePatternColor2_Click);
			// 
			// labelPatternColors
			// 
			this.labelPatternColors.Image = ((System.Drawing.Image)(resources.GetObject("labelPatternColors.Image")));
			this.labelPatternColors.Location = new System.Drawing.Point(5, 312);
			this.labelPatternColors.Name = "labelPatternColors";
			this.labelPatternColors.Size = new System.Drawing.Size(136, 23);
			this.labelPatternColors.TabIndex = 152;
			this.labelPatternColors.Visible = false;
			// 
			// picturePattern
			// 
			this.picturePattern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.picturePattern.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picturePattern.Location = new System.Drawing.Point(9, 35);
			this.picturePattern.Name = "picturePattern";
			this.picturePattern.Size = new System.Drawing.Size(128, 256);
			this.picturePattern.TabIndex = 151;
			this.picturePattern.TabStop = false;
			// 
			// pageShorts
			// 
			this.pageShorts.BackColor = System.Drawing.Color.Transparent;
			this.pageShorts.Controls.Add(this.tabShortsColorChange);
			this.pageShorts.Controls.Add(this.toolStripShorts);
			this.pageShorts.Controls.Add(this.pictureShorts);
			this.pageShorts.Controls.Add(this.pictureShortsColor3);
			this.pageShorts.Controls.Add(this.pictureShortsColor2);
			this.pageShorts.Controls.Add(this.pictureShortsColor1);
			this.pageShorts.Controls.Add(this.label9);
			this.pageShorts.Location = new System.Drawing.Point(4, 129);
			this.pageShorts.Name = "pageShorts";
			this.pageShorts.Size = new System.Drawing.Size(149, 669);
			this.pageShorts.TabIndex = 2;
			this.pageShorts.Text = "Shorts";
			this.pageShorts.UseVisualStyleBackColor = true;
			// 
			// tabShortsColorChange
			// 
			this.tabShortsColorChange.Controls.Add(this.pageShortsHue);
			this.tabShortsColorChange.Controls.Add(this.pageShortsRgb);
			this.tabShortsColorChange.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabShortsColorChange.ItemSize = new System.Drawing.Size(144, 18);
			this.tabShortsColorChange.Location = new System.Drawing.Point(0, 328);
			this.tabShortsColorChange.Multiline = true;
			this.tabShortsColorChange.Name = "tabShortsColorChange";
			this.tabShortsColorChange.SelectedIndex = 0;
			this.tabShortsColorChange.Size = new System.Drawing.Size(149, 341);
			this.tabShortsColorChange.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabShortsColorChange.TabIndex = 180;
			// 
			// pageShortsHue
			// 
			this.pageShortsHue.BackColor = System.Drawing.SystemColors.Control;
			this.pageShortsHue.Controls.Add(this.label11);
			this.pageShortsHue.Controls.Add(this.label15);
			this.pageShortsHue.Controls.Add(this.trackShortsBrightness);
			this.pageShortsHue.Controls.Add(this.label17);
			this.pageShortsHue.Controls.Add(this.label19);
			this.pageShortsHue.Controls.Add(this.buttonShortsResetHue);
			this.pageShortsHue.Controls.Add(this.label21);
			this.pageShortsHue.Controls.Add(this.trackShortsSaturation);
			this.pageShortsHue.Controls.Add(this.trackShortsBlueHue);
			this.pageShortsHue.Controls.Add(this.trackShortsGreenHue);
			this.pageShortsHue.Controls.Add(this.label27);
			this.pageShortsHue.Controls.Add(this.trackShortsRedHue);
			this.pageShortsHue.Location = new System.Drawing.Point(4, 40);
			this.pageShortsHue.Name = "pageShortsHue";
			this.pageShortsHue.Size = new System.Drawing.Size(141, 297);
			this.pageShortsHue.TabIndex = 1;
			this.pageShortsHue.Text = "Change Colors";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(42, 28);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(59, 13);
			this.label11.TabIndex = 28;
			this.label11.Text = "Color Map";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(39, 279);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(56, 13);
			this.label15.TabIndex = 27;
			this.label15.Text = "Brightness";
			// 
			// trackShortsBrightness
			// 
			this.trackShortsBrightness.LargeChange = 25;
			this.trackShortsBrightness.Location = new System.Drawing.Point(5, 247);
			this.trackShortsBrightness.Maximum = 125;
			this.trackShortsBrightness.Minimum = -125;
			this.trackShortsBrightness.Name = "trackShortsBrightness";
			this.trackShortsBrightness.Size = new System.Drawing.Size(130, 45);
			this.trackShortsBrightness.TabIndex = 26;
			this.trackShortsBrightness.TickFrequency = 25;
			this.trackShortsBrightness.Scroll += new System.EventHandler(this.trackShortsBrightness_Scroll);
			// 
			// label17
			// 
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.Location = new System.Drawing.Point(17, 168);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(110, 13);
			this.label17.TabIndex = 25;
			// 
			// label19
			// 
			this.label19.Image = ((System.Drawing.Image)(resources.GetObject("label19.Image")));
			this.label19.Location = new System.Drawing.Point(17, 118);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(110, 13);
			this.label19.TabIndex = 24;
			// 
			// buttonShortsResetHue
			// 
			this.buttonShortsResetHue.Location = new System.Drawing.Point(5, 3);
			this.buttonShortsResetHue.Name = "buttonShortsResetHue";
			this.buttonShortsResetHue.Size = new System.Drawing.Size(129, 23);
			this.buttonShortsResetHue.TabIndex = 23;
			this.buttonShortsResetHue.Text = "Reset";
			this.buttonShortsResetHue.UseVisualStyleBackColor = true;
			this.buttonShortsResetHue.Click += new System.EventHandler(this.buttonShortsResetHue_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(39, 228);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(59, 13);
			this.label21.TabIndex = 15;
			this.label21.Text = "Saturation";
			// 
			// trackShortsSaturation
			// 
			this.trackShortsSaturation.BackColor = System.Drawing.SystemColors.Control;
			this.trackShortsSaturation.LargeChange = 10;
			this.trackShortsSaturation.Location = new System.Drawing.Point(3, 196);
			this.trackShortsSaturation.Maximum = 125;
			this.trackShortsSaturation.Minimum = -125;
			this.trackShortsSaturation.Name = "trackShortsSaturation";
			this.trackShortsSaturation.Size = new System.Drawing.Size(130, 45);
			this.trackShortsSaturation.TabIndex = 14;
			this.trackShortsSaturation.TickFrequency = 25;
			this.trackShortsSaturation.Scroll += new System.EventHandler(this.trackShortsSaturation_Scroll);
			// 
			// trackShortsBlueHue
			// 
			this.trackShortsBlueHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackShortsBlueHue.LargeChange = 60;
			this.trackShortsBlueHue.Location = new System.Drawing.Point(5, 146);
			this.trackShortsBlueHue.Maximum = 360;
			this.trackShortsBlueHue.Name = "trackShortsBlueHue";
			this.trackShortsBlueHue.Size = new System.Drawing.Size(130, 45);
			this.trackShortsBlueHue.TabIndex = 13;
			this.trackShortsBlueHue.TickFrequency = 60;
			this.trackShortsBlueHue.Value = 240;
			this.trackShortsBlueHue.Scroll += new System.EventHandler(this.trackShortsBlueHue_Scroll);
			// 
			// trackShortsGreenHue
			// 
			this.trackShortsGreenHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackShortsGreenHue.LargeChange = 60;
			this.trackShortsGreenHue.Location = new System.Drawing.Point(5, 95);
			this.trackShortsGreenHue.Maximum = 360;
			this.trackShortsGreenHue.Name = "trackShortsGreenHue";
			this.trackShortsGreenHue.Size = new System.Drawing.Size(130, 45);
			this.trackShortsGreenHue.TabIndex = 12;
			this.trackShortsGreenHue.TickFrequency = 60;
			this.trackShortsGreenHue.Value = 120;
			this.trackShortsGreenHue.Scroll += new System.EventHandler(this.trackShortsGreenHue_Scroll);
			// 
			// label27
			// 
			this.label27.Image = ((System.Drawing.Image)(resources.GetObject("label27.Image")));
			this.label27.Location = new System.Drawing.Point(17, 67);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(110, 13);
			this.label27.TabIndex = 11;
			// 
			// trackShortsRedHue
			// 
			this.trackShortsRedHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackShortsRedHue.LargeChange = 60;
			this.trackShortsRedHue.Location = new System.Drawing.Point(5, 44);
			this.trackShortsRedHue.Maximum = 360;
			this.trackShortsRedHue.Name = "trackShortsRedHue";
			this.trackShortsRedHue.Size = new System.Drawing.Size(130, 45);
			this.trackShortsRedHue.TabIndex = 10;
			this.trackShortsRedHue.TickFrequency = 60;
			this.trackShortsRedHue.Scroll += new System.EventHandler(this.trackShortsRedHue_Scroll);
			// 
			// pageShortsRgb
			// 
			this.pageShortsRgb.BackColor = System.Drawing.SystemColors.Control;
			this.pageShortsRgb.Controls.Add(this.buttonShortsResetWhite);
			this.pageShortsRgb.Controls.Add(this.label28);
			this.pageShortsRgb.Controls.Add(this.trackShortsBlack);
			this.pageShortsRgb.Controls.Add(this.label29);
			this.pageShortsRgb.Controls.Add(this.trackShortsWhite);
			this.pageShortsRgb.Controls.Add(this.trackShortsRedGain);
			this.pageShortsRgb.Controls.Add(this.trackShortsGreenGain);
			this.pageShortsRgb.Controls.Add(this.trackShortsBlueGain);
			this.pageShortsRgb.Location = new System.Drawing.Point(4, 40);
			this.pageShortsRgb.Name = "pageShortsRgb";
			this.pageShortsRgb.Size = new System.Drawing.Size(141, 297);
			this.pageShortsRgb.TabIndex = 2;
			this.pageShortsRgb.Text = "Color White";
			// 
			// buttonShortsResetWhite
			// 
			this.buttonShortsResetWhite.Location = new System.Drawing.Point(5, 3);
			this.buttonShortsResetWhite.Name = "buttonShortsResetWhite";
			this.buttonShortsResetWhite.Size = new System.Drawing.Size(129, 23);
			this.buttonShortsResetWhite.TabIndex = 22;
			this.buttonShortsResetWhite.Text = "Reset";
			this.buttonShortsResetWhite.UseVisualStyleBackColor = true;
			this.buttonShortsResetWhite.Click += new System.EventHandler(this.buttonShortsResetWhite_Click);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(39, 278);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(63, 13);
			this.label28.TabIndex = 21;
			this.label28.Text = "Black Level";
			// 
			// trackShortsBlack
			// 
			this.trackShortsBlack.BackColor = System.Drawing.SystemColors.Control;
			this.trackShortsBlack.LargeChange = 16;
			this.trackShortsBlack.Location = new System.Drawing.Point(3, 246);
			this.trackShortsBlack.Maximum = 256;
			this.trackShortsBlack.Name = "trackShortsBlack";
			this.trackShortsBlack.Size = new System.Drawing.Size(130, 45);
			this.trackShortsBlack.TabIndex = 20;
			this.trackShortsBlack.TickFrequency = 32;
			this.trackShortsBlack.Value = 16;
			this.trackShortsBlack.Scroll += new System.EventHandler(this.trackShortsBlack_Scroll);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(23, 230);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(85, 13);
			this.label29.TabIndex = 17;
			this.label29.Text = "White Sensitivity";
			// 
			// trackShortsWhite
			// 
			this.trackShortsWhite.BackColor = System.Drawing.SystemColors.Control;
			this.trackShortsWhite.LargeChange = 16;
			this.trackShortsWhite.Location = new System.Drawing.Point(3, 198);
			this.trackShortsWhite.Maximum = 256;
			this.trackShortsWhite.Name = "trackShortsWhite";
			this.trackShortsWhite.Size = new System.Drawing.Size(130, 45);
			this.trackShortsWhite.TabIndex = 16;
			this.trackShortsWhite.TickFrequency = 32;
			this.trackShortsWhite.Value = 32;
			this.trackShortsWhite.Scroll += new System.EventHandler(this.trackShortsWhite_Scroll);
			// 
			// trackShortsRedGain
			// 
			this.trackShortsRedGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackShortsRedGain.LargeChange = 10;
			this.trackShortsRedGain.Location = new System.Drawing.Point(4, 29);
			this.trackShortsRedGain.Maximum = 100;
			this.trackShortsRedGain.Name = "trackShortsRedGain";
			this.trackShortsRedGain.Size = new System.Drawing.Size(130, 45);
			this.trackShortsRedGain.TabIndex = 10;
			this.trackShortsRedGain.TickFrequency = 10;
			this.trackShortsRedGain.Value = 100;
			this.trackShortsRedGain.Scroll += new System.EventHandler(this.trackShortsRedGain_Scroll);
			// 
			// trackShortsGreenGain
			// 
			this.trackShortsGreenGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackShortsGreenGain.LargeChange = 10;
			this.trackShortsGreenGain.Location = new System.Drawing.Point(3, 77);
			this.trackShortsGreenGain.Maximum = 100;
			this.trackShortsGreenGain.Name = "trackShortsGreenGain";
			this.trackShortsGreenGain.Size = new System.Drawing.Size(130, 45);
			this.trackShortsGreenGain.TabIndex = 14;
			this.trackShortsGreenGain.TickFrequency = 10;
			this.trackShortsGreenGain.Value = 100;
			this.trackShortsGreenGain.Scroll += new System.EventHandler(this.trackShortsGreenGain_Scroll);
			// 
			// trackShortsBlueGain
			// 
			this.trackShortsBlueGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackShortsBlueGain.LargeChange = 10;
			this.trackShortsBlueGain.Location = new System.Drawing.Point(3, 125);
			this.trackShortsBlueGain.Maximum = 100;
			this.trackShortsBlueGain.Name = "trackShortsBlueGain";
			this.trackShortsBlueGain.Size = new System.Drawing.Size(130, 45);
			this.trackShortsBlueGain.TabIndex = 18;
			this.trackShortsBlueGain.TickFrequency = 10;
			this.trackShortsBlueGain.Value = 100;
			this.trackShortsBlueGain.Scroll += new System.EventHandler(this.trackShortsBlueGain_Scroll);
			// 
			// toolStripShorts
			// 
			this.toolStripShorts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLoadShorts,
            this.toolStripButtonRemoveShorts});
			this.toolStripShorts.Location = new System.Drawing.Point(0, 0);
			this.toolStripShorts.Name = "toolStripShorts";
			this.toolStripShorts.Size = new System.Drawing.Size(149, 25);
			this.toolStripShorts.TabIndex = 161;
			this.toolStripShorts.Text = "toolStrip3";
			// 
			// toolStripButtonLoadShorts
			// 
			this.toolStripButtonLoadShorts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonLoadShorts.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadShorts.Image")));
			this.toolStripButtonLoadShorts.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonLoadShorts.Name = "toolStripButtonLoadShorts";
			this.toolStripButtonLoadShorts.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonLoadShorts.Text = "Load Shorts";
			this.toolStripButtonLoadShorts.Click += new System.EventHandler(this.buttonLoadShorts_Click);
			// 
			// toolStripButtonRemoveShorts
			// 
			this.toolStripButtonRemoveShorts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRemoveShorts.Enabled = false;
			this.toolStripButtonRemoveShorts.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveShorts.Image")));
			this.toolStripButtonRemoveShorts.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRemoveShorts.Name = "toolStripButtonRemoveShorts";
			this.toolStripButtonRemoveShorts.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRemoveShorts.Text = "Remove Shorts";
			this.toolStripButtonRemoveShorts.Click += new System.EventHandler(this.toolStripButtonRemoveShorts_Click);
			// 
			// pictureShorts
			// 
			this.pictureShorts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureShorts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureShorts.Location = new System.Drawing.Point(9, 35);
			this.pictureShorts.Name = "pictureShorts";
			this.pictureShorts.Size = new System.Drawing.Size(128, 256);
			this.pictureShorts.TabIndex = 159;
			this.pictureShorts.TabStop = false;
			// 
			// pictureShortsColor3
			// 
			this.pictureShortsColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureShortsColor3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureShortsColor3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureShortsColor3.Location = new System.Drawing.Point(89, 297);
			this.pictureShortsColor3.Name = "pictureShortsColor3";
			this.pictureShortsColor3.Size = new System.Drawing.Size(16, 16);
			this.pictureShortsColor3.TabIndex = 155;
			this.pictureShortsColor3.TabStop = false;
			this.pictureShortsColor3.Visible = false;
			this.pictureShortsColor3.Click += new System.EventHandler(this.pictureShortsColor3_Click);
			// 
			// pictureShortsColor2
			// 
			this.pictureShortsColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureShortsColor2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureShortsColor2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureShortsColor2.Location = new System.Drawing.Point(65, 297);
			this.pictureShortsColor2.Name = "pictureShortsColor2";
			this.pictureShortsColor2.Size = new System.Drawing.Size(16, 16);
			this.pictureShortsColor2.TabIndex = 154;
			this.pictureShortsColor2.TabStop = false;
			this.pictureShortsColor2.Visible = false;
			this.pictureShortsColor2.Click += new System.EventHandler(this.pictureShortsColor2_Click);
			// 
			// pictureShortsColor1
			// 
			this.pictureShortsColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureShortsColor1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureShortsColor1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureShortsColor1.Location = new System.Drawing.Point(41, 297);
			this.pictureShortsColor1.Name = "pictureShortsColor1";
			this.pictureShortsColor1.Size = new System.Drawing.Size(16, 16);
			this.pictureShortsColor1.TabIndex = 153;
			this.pictureShortsColor1.TabStop = false;
			this.pictureShortsColor1.Visible = false;
			this.pictureShortsColor1.Click += new System.EventHandler(this.pictureShortsColor1_Click);
			// 
			// label9
			// 
			this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
			this.label9.Location = new System.Drawing.Point(5, 308);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(136, 23);
			this.label9.TabIndex = 160;
			this.label9.Visible = false;
			// 
			// pageSocks
			// 
			this.pageSocks.BackColor = System.Drawing.Color.Transparent;
			this.pageSocks.Controls.Add(this.tabSocksColorChange);
			this.pageSocks.Controls.Add(this.toolStripSocks);
			this.pageSocks.Controls.Add(this.pictureSocks);
			this.pageSocks.Controls.Add(this.pictureSocksColor3);
			this.pageSocks.Controls.Add(this.pictureSocksColor2);
			this.pageSocks.Controls.Add(this.pictureSocksColor1);
			this.pageSocks.Controls.Add(this.label10);
			this.pageSocks.Location = new System.Drawing.Point(4, 129);
			this.pageSocks.Name = "pageSocks";
			this.pageSocks.Size = new System.Drawing.Size(149, 669);
			this.pageSocks.TabIndex = 3;
			this.pageSocks.Text = "Socks";
			this.pageSocks.UseVisualStyleBackColor = true;
			// 
			// tabSocksColorChange
			// 
			this.tabSocksColorChange.Controls.Add(this.tabPage1);
			this.tabSocksColorChange.Controls.Add(this.tabPage2);
			this.tabSocksColorChange.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabSocksColorChange.ItemSize = new System.Drawing.Size(144, 18);
			this.tabSocksColorChange.Location = new System.Drawing.Point(0, 328);
			this.tabSocksColorChange.Multiline = true;
			this.tabSocksColorChange.Name = "tabSocksColorChange";
			this.tabSocksColorChange.SelectedIndex = 0;
			this.tabSocksColorChange.Size = new System.Drawing.Size(149, 341);
			this.tabSocksColorChange.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabSocksColorChange.TabIndex = 180;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.label30);
			this.tabPage1.Controls.Add(this.label31);
			this.tabPage1.Controls.Add(this.trackSocksBrightness);
			this.tabPage1.Controls.Add(this.label32);
			this.tabPage1.Controls.Add(this.label33);
			this.tabPage1.Controls.Add(this.buttonSocksResetHue);
			this.tabPage1.Controls.Add(this.label34);
			this.tabPage1.Controls.Add(this.trackSocksSaturation);
			this.tabPage1.Controls.Add(this.trackSocksBlueHue);
			this.tabPage1.Controls.Add(this.trackSocksGreenHue);
			this.tabPage1.Controls.Add(this.label35);
			this.tabPage1.Controls.Add(this.trackSocksRedHue);
			this.tabPage1.Location = new System.Drawing.Point(4, 40);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(141, 297);
			this.tabPage1.TabIndex = 1;
			this.tabPage1.Text = "Change Colors";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(42, 28);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(59, 13);
			this.label30.TabIndex = 28;
			this.label30.Text = "Color Map";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(39, 279);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(56, 13);
			this.label31.TabIndex = 27;
			this.label31.Text = "Brightness";
			// 
			// trackSocksBrightness
			// 
			this.trackSocksBrightness.LargeChange = 25;
			this.trackSocksBrightness.Location = new System.Drawing.Point(5, 247);
			this.trackSocksBrightness.Maximum = 125;
			this.trackSocksBrightness.Minimum = -125;
			this.trackSocksBrightness.Name = "trackSocksBrightness";
			this.trackSocksBrightness.Size = new System.Drawing.Size(130, 45);
			this.trackSocksBrightness.TabIndex = 26;
			this.trackSocksBrightness.TickFrequency = 25;
			this.trackSocksBrightness.Scroll += new System.EventHandler(this.trackSocksBrightness_Scroll);
			// 
			// label32
			// 
			this.label32.Image = ((System.Drawing.Image)(resources.GetObject("label32.Image")));
			this.label32.Location = new System.Drawing.Point(17, 168);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(110, 13);
			this.label32.TabIndex = 25;
			// 
			// label33
			// 
			this.label33.Image = ((System.Drawing.Image)(resources.GetObject("label33.Image")));
			this.label33.Location = new System.Drawing.Point(17, 118);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(110, 13);
			this.label33.TabIndex = 24;
			// 
			// buttonSocksResetHue
			// 
			this.buttonSocksResetHue.Location = new System.Drawing.Point(5, 3);
			this.buttonSocksResetHue.Name = "buttonSocksResetHue";
			this.buttonSocksResetHue.Size = new System.Drawing.Size(129, 23);
			this.buttonSocksResetHue.TabIndex = 23;
			this.buttonSocksResetHue.Text = "Reset";
			this.buttonSocksResetHue.UseVisualStyleBackColor = true;
			this.buttonSocksResetHue.Click += new System.EventHandler(this.buttonSocksResetHue_Click);
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(39, 228);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(59, 13);
			this.label34.TabIndex = 15;
			this.label34.Text = "Saturation";
			// 
			// trackSocksSaturation
			// 
			this.trackSocksSaturation.BackColor = System.Drawing.SystemColors.Control;
			this.trackSocksSaturation.LargeChange = 10;
			this.trackSocksSaturation.Location = new System.Drawing.Point(3, 196);
			this.trackSocksSaturation.Maximum = 125;
			this.trackSocksSaturation.Minimum = -125;
			this.trackSocksSaturation.Name = "trackSocksSaturation";
			this.trackSocksSaturation.Size = new System.Drawing.Size(130, 45);
			this.trackSocksSaturation.TabIndex = 14;
			this.trackSocksSaturation.TickFrequency = 25;
			this.trackSocksSaturation.Scroll += new System.EventHandler(this.trackSocksSaturation_Scroll);
			// 
			// trackSocksBlueHue
			// 
			this.trackSocksBlueHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackSocksBlueHue.LargeChange = 60;
			this.trackSocksBlueHue.Location = new System.Drawing.Point(5, 146);
			this.trackSocksBlueHue.Maximum = 360;
			this.trackSocksBlueHue.Name = "trackSocksBlueHue";
			this.trackSocksBlueHue.Size = new System.Drawing.Size(130, 45);
			this.trackSocksBlueHue.TabIndex = 13;
			this.trackSocksBlueHue.TickFrequency = 60;
			this.trackSocksBlueHue.Value = 240;
			this.trackSocksBlueHue.Scroll += new System.EventHandler(this.trackSocksBlueHue_Scroll);
			// 
			// trackSocksGreenHue
			// 
			this.trackSocksGreenHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackSocksGreenHue.LargeChange = 60;
			this.trackSocksGreenHue.Location = new System.Drawing.Point(5, 95);
			this.trackSocksGreenHue.Maximum = 360;
			this.trackSocksGreenHue.Name = "trackSocksGreenHue";
			this.trackSocksGreenHue.Size = new System.Drawing.Size(130, 45);
			this.trackSocksGreenHue.TabIndex = 12;
			this.trackSocksGreenHue.TickFrequency = 60;
			this.trackSocksGreenHue.Value = 120;
			this.trackSocksGreenHue.Scroll += new System.EventHandler(this.trackSocksGreenHue_Scroll);
			// 
			// label35
			// 
			this.label35.Image = ((System.Drawing.Image)(resources.GetObject("label35.Image")));
			this.label35.Location = new System.Drawing.Point(17, 67);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(110, 13);
			this.label35.TabIndex = 11;
			// 
			// trackSocksRedHue
			// 
			this.trackSocksRedHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackSocksRedHue.LargeChange = 60;
			this.trackSocksRedHue.Location = new System.Drawing.Point(5, 44);
			this.trackSocksRedHue.Maximum = 360;
			this.trackSocksRedHue.Name = "trackSocksRedHue";
			this.trackSocksRedHue.Size = new System.Drawing.Size(130, 45);
			this.trackSocksRedHue.TabIndex = 10;
			this.trackSocksRedHue.TickFrequency = 60;
			this.trackSocksRedHue.Scroll += new System.EventHandler(this.trackSocksRedHue_Scroll);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage2.Controls.Add(this.buttonSocksResetWhite);
			this.tabPage2.Controls.Add(this.label36);
			this.tabPage2.Controls.Add(this.trackSocksBlack);
			this.tabPage2.Controls.Add(this.label37);
			this.tabPage2.Controls.Add(this.trackSocksWhite);
			this.tabPage2.Controls.Add(this.trackSocksRedGain);
			this.tabPage2.Controls.Add(this.trackSocksGreenGain);
			this.tabPage2.Controls.Add(this.trackSocksBlueGain);
			this.tabPage2.Location = new System.Drawing.Point(4, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(141, 297);
			this.tabPage2.TabIndex = 2;
			this.tabPage2.Text = "Color White";
			// 
			// buttonSocksResetWhite
			// 
			this.buttonSocksResetWhite.Location = new System.Drawing.Point(5, 3);
			this.buttonSocksResetWhite.Name = "buttonSocksResetWhite";
			this.buttonSocksResetWhite.Size = new System.Drawing.Size(129, 23);
			this.buttonSocksResetWhite.TabIndex = 22;
			this.buttonSocksResetWhite.Text = "Reset";
			this.buttonSocksResetWhite.UseVisualStyleBackColor = true;
			this.buttonSocksResetWhite.Click += new System.EventHandler(this.buttonSocksResetWhite_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(39, 278);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(63, 13);
			this.label36.TabIndex = 21;
			this.label36.Text = "Black Level";
			// 
			// trackSocksBlack
			// 
			this.trackSocksBlack.BackColor = System.Drawing.SystemColors.Control;
			this.trackSocksBlack.LargeChange = 16;
			this.trackSocksBlack.Location = new System.Drawing.Point(3, 246);
			this.trackSocksBlack.Maximum = 256;
			this.trackSocksBlack.Name = "trackSocksBlack";
			this.trackSocksBlack.Size = new System.Drawing.Size(130, 45);
			this.trackSocksBlack.TabIndex = 20;
			this.trackSocksBlack.TickFrequency = 32;
			this.trackSocksBlack.Value = 16;
			this.trackSocksBlack.Scroll += new System.EventHandler(this.trackSocksBlack_Scroll);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(23, 230);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(85, 13);
			this.label37.TabIndex = 17;
			this.label37.Text = "White Sensitivity";
			// 
			// trackSocksWhite
			// 
			this.trackSocksWhite.BackColor = System.Drawing.SystemColors.Control;
			this.trackSocksWhite.LargeChange = 16;
			this.trackSocksWhite.Location = new System.Drawing.Point(3, 198);
			this.trackSocksWhite.Maximum = 256;
			this.trackSocksWhite.Name = "trackSocksWhite";
			this.trackSocksWhite.Size = new System.Drawing.Size(130, 45);
			this.trackSocksWhite.TabIndex = 16;
			this.trackSocksWhite.TickFrequency = 32;
			this.trackSocksWhite.Value = 32;
			this.trackSocksWhite.Scroll += new System.EventHandler(this.trackSocksWhite_Scroll);
			// 
			// trackSocksRedGain
			// 
			this.trackSocksRedGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackSocksRedGain.LargeChange = 10;
			this.trackSocksRedGain.Location = new System.Drawing.Point(4, 29);
			this.trackSocksRedGain.Maximum = 100;
			this.trackSocksRedGain.Name = "trackSocksRedGain";
			this.trackSocksRedGain.Size = new System.Drawing.Size(130, 45);
			this.trackSocksRedGain.TabIndex = 10;
			this.trackSocksRedGain.TickFrequency = 10;
			this.trackSocksRedGain.Value = 100;
			this.trackSocksRedGain.Scroll += new System.EventHandler(this.trackSocksRedGain_Scroll);
			// 
			// trackSocksGreenGain
			// 
			this.trackSocksGreenGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackSocksGreenGain.LargeChange = 10;
			this.trackSocksGreenGain.Location = new System.Drawing.Point(3, 77);
			this.trackSocksGreenGain.Maximum = 100;
			this.trackSocksGreenGain.Name = "trackSocksGreenGain";
			this.trackSocksGreenGain.Size = new System.Drawing.Size(130, 45);
			this.trackSocksGreenGain.TabIndex = 14;
			this.trackSocksGreenGain.TickFrequency = 10;
			this.trackSocksGreenGain.Value = 100;
			this.trackSocksGreenGain.Scroll += new System.EventHandler(this.trackSocksGreenGain_Scroll);
			// 
			// trackSocksBlueGain
			// 
			this.trackSocksBlueGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackSocksBlueGain.LargeChange = 10;
			this.trackSocksBlueGain.Location = new System.Drawing.Point(3, 125);
			this.trackSocksBlueGain.Maximum = 100;
			this.trackSocksBlueGain.Name = "trackSocksBlueGain";
			this.trackSocksBlueGain.Size = new System.Drawing.Size(130, 45);
			this.trackSocksBlueGain.TabIndex = 18;
			this.trackSocksBlueGain.TickFrequency = 10;
			this.trackSocksBlueGain.Value = 100;
			this.trackSocksBlueGain.Scroll += new System.EventHandler(this.trackSocksBlueGain_Scroll);
			// 
			// toolStripSocks
			// 
			this.toolStripSocks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLoadSocks,
            this.toolStripButtonRemoveSocks});
			this.toolStripSocks.Location = new System.Drawing.Point(0, 0);
			this.toolStripSocks.Name = "toolStripSocks";
			this.toolStripSocks.Size = new System.Drawing.Size(149, 25);
			this.toolStripSocks.TabIndex = 169;
			this.toolStripSocks.Text = "toolStrip3";
			// 
			// toolStripButtonLoadSocks
			// 
			this.toolStripButtonLoadSocks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonLoadSocks.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadSocks.Image")));
			this.toolStripButtonLoadSocks.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonLoadSocks.Name = "toolStripButtonLoadSocks";
			this.toolStripButtonLoadSocks.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonLoadSocks.Text = "Load Socks";
			this.toolStripButtonLoadSocks.Click += new System.EventHandler(this.buttonLoadSocks_Click);
			// 
			// toolStripButtonRemoveSocks
			// 
			this.toolStripButtonRemoveSocks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRemoveSocks.Enabled = false;
			this.toolStripButtonRemoveSocks.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveSocks.Image")));
			this.toolStripButtonRemoveSocks.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRemoveSocks.Name = "toolStripButtonRemoveSocks";
			this.toolStripButtonRemoveSocks.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRemoveSocks.Text = "Remove Socks";
			this.toolStripButtonRemoveSocks.Click += new System.EventHandler(this.toolStripButtonRemoveSocks_Click);
			// 
			// pictureSocks
			// 
			this.pictureSocks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureSocks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureSocks.Location = new System.Drawing.Point(9, 35);
			this.pictureSocks.Name = "pictureSocks";
			this.pictureSocks.Size = new System.Drawing.Size(128, 256);
			this.pictureSocks.TabIndex = 167;
			this.pictureSocks.TabStop = false;
			// 
			// pictureSocksColor3
			// 
			this.pictureSocksColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureSocksColor3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureSocksColor3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureSocksColor3.Location = new System.Drawing.Point(92, 297);
			this.pictureSocksColor3.Name = "pictureSocksColor3";
			this.pictureSocksColor3.Size = new System.Drawing.Size(16, 16);
			this.pictureSocksColor3.TabIndex = 163;
			this.pictureSocksColor3.TabStop = false;
			this.pictureSocksColor3.Visible = false;
			this.pictureSocksColor3.Click += new System.EventHandler(this.pictureSocksColor3_Click);
			// 
			// pictureSocksColor2
			// 
			this.pictureSocksColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureSocksColor2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureSocksColor2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureSocksColor2.Location = new System.Drawing.Point(68, 297);
			this.pictureSocksColor2.Name = "pictureSocksColor2";
			this.pictureSocksColor2.Size = new System.Drawing.Size(16, 16);
			this.pictureSocksColor2.TabIndex = 162;
			this.pictureSocksColor2.TabStop = false;
			this.pictureSocksColor2.Visible = false;
			this.pictureSocksColor2.Click += new System.EventHandler(this.pictureSocksColor2_Click);
			// 
			// pictureSocksColor1
			// 
			this.pictureSocksColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureSocksColor1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureSocksColor1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureSocksColor1.Location = new System.Drawing.Point(44, 297);
			this.pictureSocksColor1.Name = "pictureSocksColor1";
			this.pictureSocksColor1.Size = new System.Drawing.Size(16, 16);
			this.pictureSocksColor1.TabIndex = 161;
			this.pictureSocksColor1.TabStop = false;
			this.pictureSocksColor1.Visible = false;
			this.pictureSocksColor1.Click += new System.EventHandler(this.pictureSocksColor1_Click);
			// 
			// label10
			// 
			this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
			this.label10.Location = new System.Drawing.Point(8, 308);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(136, 23);
			this.label10.TabIndex = 168;
			this.label10.Visible = false;
			// 
			// pageCollar
			// 
			this.pageCollar.BackColor = System.Drawing.Color.Transparent;
			this.pageCollar.Controls.Add(this.tabCollarColorChange);
			this.pageCollar.Controls.Add(this.pictureCollar);
			this.pageCollar.Controls.Add(this.pictureCollarColor3);
			this.pageCollar.Controls.Add(this.pictureCollarColor2);
			this.pageCollar.Controls.Add(this.pictureCollarColor1);
			this.pageCollar.Controls.Add(this.label12);
			this.pageCollar.Controls.Add(this.toolStripCollar);
			this.pageCollar.Location = new System.Drawing.Point(4, 129);
			this.pageCollar.Name = "pageCollar";
			this.pageCollar.Size = new System.Drawing.Size(149, 669);
			this.pageCollar.TabIndex = 8;
			this.pageCollar.Text = "Collar";
			this.pageCollar.UseVisualStyleBackColor = true;
			// 
			// tabCollarColorChange
			// 
			this.tabCollarColorChange.Controls.Add(this.tabPage3);
			this.tabCollarColorChange.Controls.Add(this.tabPage4);
			this.tabCollarColorChange.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabCollarColorChange.ItemSize = new System.Drawing.Size(144, 18);
			this.tabCollarColorChange.Location = new System.Drawing.Point(0, 328);
			this.tabCollarColorChange.Multiline = true;
			this.tabCollarColorChange.Name = "tabCollarColorChange";
			this.tabCollarColorChange.SelectedIndex = 0;
			this.tabCollarColorChange.Size = new System.Drawing.Size(149, 341);
			this.tabCollarColorChange.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabCollarColorChange.TabIndex = 181;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.label38);
			this.tabPage3.Controls.Add(this.label39);
			this.tabPage3.Controls.Add(this.trackCollarBrightness);
			this.tabPage3.Controls.Add(this.label40);
			this.tabPage3.Controls.Add(this.label41);
			this.tabPage3.Controls.Add(this.buttonCollarResetHue);
			this.tabPage3.Controls.Add(this.label42);
			this.tabPage3.Controls.Add(this.trackCollarSaturation);
			this.tabPage3.Controls.Add(this.trackCollarBlueHue);
			this.tabPage3.Controls.Add(this.trackCollarGreenHue);
			this.tabPage3.Controls.Add(this.label43);
			this.tabPage3.Controls.Add(this.trackCollarRedHue);
			this.tabPage3.Location = new System.Drawing.Point(4, 40);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(141, 297);
			this.tabPage3.TabIndex = 1;
			this.tabPage3.Text = "Change Colors";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(42, 28);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(59, 13);
			this.label38.TabIndex = 28;
			this.label38.Text = "Color Map";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(39, 279);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(56, 13);
			this.label39.TabIndex = 27;
			this.label39.Text = "Brightness";
			// 
			// trackCollarBrightness
			// 
			this.trackCollarBrightness.LargeChange = 25;
			this.trackCollarBrightness.Location = new System.Drawing.Point(5, 247);
			this.trackCollarBrightness.Maximum = 125;
			this.trackCollarBrightness.Minimum = -125;
			this.trackCollarBrightness.Name = "trackCollarBrightness";
			this.trackCollarBrightness.Size = new System.Drawing.Size(130, 45);
			this.trackCollarBrightness.TabIndex = 26;
			this.trackCollarBrightness.TickFrequency = 25;
			this.trackCollarBrightness.Scroll += new System.EventHandler(this.trackCollarBrightness_Scroll);
			// 
			// label40
			// 
			this.label40.Image = ((System.Drawing.Image)(resources.GetObject("label40.Image")));
			this.label40.Location = new System.Drawing.Point(17, 168);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(110, 13);
			this.label40.TabIndex = 25;
			// 
			// label41
			// 
			this.label41.Image = ((System.Drawing.Image)(resources.GetObject("label41.Image")));
			this.label41.Location = new System.Drawing.Point(17, 118);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(110, 13);
			this.label41.TabIndex = 24;
			// 
			// buttonCollarResetHue
			// 
			this.buttonCollarResetHue.Location = new System.Drawing.Point(5, 3);
			this.buttonCollarResetHue.Name = "buttonCollarResetHue";
			this.buttonCollarResetHue.Size = new System.Drawing.Size(129, 23);
			this.buttonCollarResetHue.TabIndex = 23;
			this.buttonCollarResetHue.Text = "Reset";
			this.buttonCollarResetHue.UseVisualStyleBackColor = true;
			this.buttonCollarResetHue.Click += new System.EventHandler(this.buttonCollarResetHue_Click);
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(39, 228);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(59, 13);
			this.label42.TabIndex = 15;
			this.label42.Text = "Saturation";
			// 
			// trackCollarSaturation
			// 
			this.trackCollarSaturation.BackColor = System.Drawing.SystemColors.Control;
			this.trackCollarSaturation.LargeChange = 10;
			this.trackCollarSaturation.Location = new System.Drawing.Point(3, 196);
			this.trackCollarSaturation.Maximum = 125;
			this.trackCollarSaturation.Minimum = -125;
			this.trackCollarSaturation.Name = "trackCollarSaturation";
			this.trackCollarSaturation.Size = new System.Drawing.Size(130, 45);
			this.trackCollarSaturation.TabIndex = 14;
			this.trackCollarSaturation.TickFrequency = 25;
			this.trackCollarSaturation.Scroll += new System.EventHandler(this.trackCollarSaturation_Scroll);
			// 
			// trackCollarBlueHue
			// 
			this.trackCollarBlueHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackCollarBlueHue.LargeChange = 60;
			this.trackCollarBlueHue.Location = new System.Drawing.Point(5, 146);
			this.trackCollarBlueHue.Maximum = 360;
			this.trackCollarBlueHue.Name = "trackCollarBlueHue";
			this.trackCollarBlueHue.Size = new System.Drawing.Size(130, 45);
			this.trackCollarBlueHue.TabIndex = 13;
			this.trackCollarBlueHue.TickFrequency = 60;
			this.trackCollarBlueHue.Value = 240;
			this.trackCollarBlueHue.Scroll += new System.EventHandler(this.trackCollarBlueHue_Scroll);
			// 
			// trackCollarGreenHue
			// 
			this.trackCollarGreenHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackCollarGreenHue.LargeChange = 60;
			this.trackCollarGreenHue.Location = new System.Drawing.Point(5, 95);
			this.trackCollarGreenHue.Maximum = 360;
			this.trackCollarGreenHue.Name = "trackCollarGreenHue";
			this.trackCollarGreenHue.Size = new System.Drawing.Size(130, 45);
			this.trackCollarGreenHue.TabIndex = 12;
			this.trackCollarGreenHue.TickFrequency = 60;
			this.trackCollarGreenHue.Value = 120;
			this.trackCollarGreenHue.Scroll += new System.EventHandler(this.trackCollarGreenHue_Scroll);
			// 
			// label43
			// 
			this.label43.Image = ((System.Drawing.Image)(resources.GetObject("label43.Image")));
			this.label43.Location = new System.Drawing.Point(17, 67);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(110, 13);
			this.label43.TabIndex = 11;
			// 
			// trackCollarRedHue
			// 
			this.trackCollarRedHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackCollarRedHue.LargeChange = 60;
			this.trackCollarRedHue.Location = new System.Drawing.Point(5, 44);
			this.trackCollarRedHue.Maximum = 360;
			this.trackCollarRedHue.Name = "trackCollarRedHue";
			this.trackCollarRedHue.Size = new System.Drawing.Size(130, 45);
			this.trackCollarRedHue.TabIndex = 10;
			this.trackCollarRedHue.TickFrequency = 60;
			this.trackCollarRedHue.Scroll += new System.EventHandler(this.trackCollarRedHue_Scroll);
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage4.Controls.Add(this.buttonCollarResetWhite);
			this.tabPage4.Controls.Add(this.label44);
			this.tabPage4.Controls.Add(this.trackCollarBlack);
			this.tabPage4.Controls.Add(this.label45);
			this.tabPage4.Controls.Add(this.trackCollarWhite);
			this.tabPage4.Controls.Add(this.trackCollarRedGain);
			this.tabPage4.Controls.Add(this.trackCollarGreenGain);
			this.tabPage4.Controls.Add(this.trackCollarBlueGain);
			this.tabPage4.Location = new System.Drawing.Point(4, 40);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(141, 297);
			this.tabPage4.TabIndex = 2;
			this.tabPage4.Text = "Color White";
			// 
			// buttonCollarResetWhite
			// 
			this.buttonCollarResetWhite.Location = new System.Drawing.Point(5, 3);
			this.buttonCollarResetWhite.Name = "buttonCollarResetWhite";
			this.buttonCollarResetWhite.Size = new System.Drawing.Size(129, 23);
			this.buttonCollarResetWhite.TabIndex = 22;
			this.buttonCollarResetWhite.Text = "Reset";
			this.buttonCollarResetWhite.UseVisualStyleBackColor = true;
			this.buttonCollarResetWhite.Click += new System.EventHandler(this.buttonCollarResetWhite_Click);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(39, 278);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(63, 13);
			this.label44.TabIndex = 21;
			this.label44.Text = "Black Level";
			// 
			// trackCollarBlack
			// 
			this.trackCollarBlack.BackColor = System.Drawing.SystemColors.Control;
			this.trackCollarBlack.LargeChange = 16;
			this.trackCollarBlack.Location = new System.Drawing.Point(3, 246);
			this.trackCollarBlack.Maximum = 256;
			this.trackCollarBlack.Name = "trackCollarBlack";
			this.trackCollarBlack.Size = new System.Drawing.Size(130, 45);
			this.trackCollarBlack.TabIndex = 20;
			this.trackCollarBlack.TickFrequency = 32;
			this.trackCollarBlack.Value = 16;
			this.trackCollarBlack.Scroll += new System.EventHandler(this.trackCollarBlack_Scroll);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(23, 230);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(85, 13);
			this.label45.TabIndex = 17;
			this.label45.Text = "White Sensitivity";
			// 
			// trackCollarWhite
			// 
			this.trackCollarWhite.BackColor = System.Drawing.SystemColors.Control;
			this.trackCollarWhite.LargeChange = 16;
			this.trackCollarWhite.Location = new System.Drawing.Point(3, 198);
			this.trackCollarWhite.Maximum = 256;
			this.trackCollarWhite.Name = "trackCollarWhite";
			this.trackCollarWhite.Size = new System.Drawing.Size(130, 45);
			this.trackCollarWhite.TabIndex = 16;
			this.trackCollarWhite.TickFrequency = 32;
			this.trackCollarWhite.Value = 32;
			this.trackCollarWhite.Scroll += new System.EventHandler(this.trackCollarWhite_Scroll);
			// 
			// trackCollarRedGain
			// 
			this.trackCollarRedGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.trackCollarRedGain.LargeChange = 10;
			this.trackCollarRedGain.Location = new System.Drawing.Point(4, 29);
			this.trackCollarRedGain.Maximum = 100;
			this.trackCollarRedGain.Name = "trackCollarRedGain";
			this.trackCollarRedGain.Size = new System.Drawing.Size(130, 45);
			this.trackCollarRedGain.TabIndex = 10;
			this.trackCollarRedGain.TickFrequency = 10;
			this.trackCollarRedGain.Value = 100;
			this.trackCollarRedGain.Scroll += new System.EventHandler(this.trackCollarRedGain_Scroll);
			// 
			// trackCollarGreenGain
			// 
			this.trackCollarGreenGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.trackCollarGreenGain.LargeChange = 10;
			this.trackCollarGreenGain.Location = new System.Drawing.Point(3, 77);
			this.trackCollarGreenGain.Maximum = 100;
			this.trackCollarGreenGain.Name = "trackCollarGreenGain";
			this.trackCollarGreenGain.Size = new System.Drawing.Size(130, 45);
			this.trackCollarGreenGain.TabIndex = 14;
			this.trackCollarGreenGain.TickFrequency = 10;
			this.trackCollarGreenGain.Value = 100;
			this.trackCollarGreenGain.Scroll += new System.EventHandler(this.trackCollarGreenGain_Scroll);
			// 
			// trackCollarBlueGain
			// 
			this.trackCollarBlueGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trackCollarBlueGain.LargeChange = 10;
			this.trackCollarBlueGain.Location = new System.Drawing.Point(3, 125);
			this.trackCollarBlueGain.Maximum = 100;
			this.trackCollarBlueGain.Name = "trackCollarBlueGain";
			this.trackCollarBlueGain.Size = new System.Drawing.Size(130, 45);
			this.trackCollarBlueGain.TabIndex = 18;
			this.trackCollarBlueGain.TickFrequency = 10;
			this.trackCollarBlueGain.Value = 100;
			this.trackCollarBlueGain.Scroll += new System.EventHandler(this.trackCollarBlueGain_Scroll);
			// 
			// pictureCollar
			// 
			this.pictureCollar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pictureCollar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureCollar.Location = new System.Drawing.Point(9, 35);
			this.pictureCollar.Name = "pictureCollar";
			this.pictureCollar.Size = new System.Drawing.Size(128, 256);
			this.pictureCollar.TabIndex = 176;
			this.pictureCollar.TabStop = false;
			// 
			// pictureCollarColor3
			// 
			this.pictureCollarColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureCollarColor3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureCollarColor3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureCollarColor3.Location = new System.Drawing.Point(89, 297);
			this.pictureCollarColor3.Name = "pictureCollarColor3";
			this.pictureCollarColor3.Size = new System.Drawing.Size(16, 16);
			this.pictureCollarColor3.TabIndex = 172;
			this.pictureCollarColor3.TabStop = false;
			this.pictureCollarColor3.Visible = false;
			this.pictureCollarColor3.Click += new System.EventHandler(this.pictureCollarColor3_Click);
			// 
			// pictureCollarColor2
			// 
			this.pictureCollarColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureCollarColor2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureCollarColor2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureCollarColor2.Location = new System.Drawing.Point(65, 297);
			this.pictureCollarColor2.Name = "pictureCollarColor2";
			this.pictureCollarColor2.Size = new System.Drawing.Size(16, 16);
			this.pictureCollarColor2.TabIndex = 171;
			this.pictureCollarColor2.TabStop = false;
			this.pictureCollarColor2.Visible = false;
			this.pictureCollarColor2.Click += new System.EventHandler(this.pictureCollarColor2_Click);
			// 
			// pictureCollarColor1
			// 
			this.pictureCollarColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureCollarColor1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureCollarColor1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureCollarColor1.Location = new System.Drawing.Point(41, 297);
			this.pictureCollarColor1.Name = "pictureCollarColor1";
			this.pictureCollarColor1.Size = new System.Drawing.Size(16, 16);
			this.pictureCollarColor1.TabIndex = 170;
			this.pictureCollarColor1.TabStop = false;
			this.pictureCollarColor1.Visible = false;
			this.pictureCollarColor1.Click += new System.EventHandler(this.pictureCollarColor1_Click);
			// 
			// label12
			// 
			this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
			this.label12.Location = new System.Drawing.Point(5, 308);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(136, 23);
			this.label12.TabIndex = 177;
			this.label12.Visible = false;
			// 
			// toolStripCollar
			// 
			this.toolStripCollar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLoadCollar,
            this.toolStripButtonRemoveCollar});
			this.toolStripCollar.Location = new System.Drawing.Point(0, 0);
			this.toolStripCollar.Name = "toolStripCollar";
			this.toolStripCollar.Size = new System.Drawing.Size(149, 25);
			this.toolStripCollar.TabIndex = 161;
			this.toolStripCollar.Text = "toolStrip3";
			// 
			// toolStripButtonLoadCollar
			// 
			this.toolStripButtonLoadCollar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonLoadCollar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadCollar.Image")));
			this.toolStripButtonLoadCollar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonLoadCollar.Name = "toolStripButtonLoadCollar";
			this.toolStripButtonLoadCollar.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonLoadCollar.Text = "Load Collar";
			this.toolStripButtonLoadCollar.Click += new System.EventHandler(this.toolStripButtonLoadCollar_Click);
			// 
			// toolStripButtonRemoveCollar
			// 
			this.toolStripButtonRemoveCollar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRemoveCollar.Enabled = false;
			this.toolStripButtonRemoveCollar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveCollar.Image")));
			this.toolStripButtonRemoveCollar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRemoveCollar.Name = "toolStripButtonRemoveCollar";
			this.toolStripButtonRemoveCollar.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRemoveCollar.Text = "Remove Collar";
			this.toolStripButtonRemoveCollar.Click += new System.EventHandler(this.toolStripButtonRemoveCollar_Click);
			// 
			// pageLogos
			// 
			this.pageLogos.BackColor = System.Drawing.Color.Transparent;
			this.pageLogos.Controls.Add(this.checkApplyColorLogo);
			this.pageLogos.Controls.Add(this.buttonLogoReset);
			this.pageLogos.Controls.Add(this.radioBlackIsTransparent);
			this.pageLogos.Controls.Add(this.radioWhiteIsTransparent);
			this.pageLogos.Controls.Add(this.checkLinkScale);
			this.pageLogos.Controls.Add(this.label7);
			this.pageLogos.Controls.Add(this.numericScaleY);
			this.pageLogos.Controls.Add(this.label6);
			this.pageLogos.Controls.Add(this.comboFlip);
			this.pageLogos.Controls.Add(this.label5);
			this.pageLogos.Controls.Add(this.comboRotation);
			this.pageLogos.Controls.Add(this.label4);
			this.pageLogos.Controls.Add(this.label3);
			this.pageLogos.Controls.Add(this.label2);
			this.pageLogos.Controls.Add(this.label1);
			this.pageLogos.Controls.Add(this.numericYPosition);
			this.pageLogos.Controls.Add(this.numericXPosition);
			this.pageLogos.Controls.Add(this.numericScale);
			this.pageLogos.Controls.Add(this.pictureLogoColor);
			this.pageLogos.Controls.Add(this.toolStripLogo);
			this.pageLogos.Controls.Add(this.pictureLogo);
			this.pageLogos.Location = new System.Drawing.Point(4, 129);
			this.pageLogos.Name = "pageLogos";
			this.pageLogos.Size = new System.Drawing.Size(149, 669);
			this.pageLogos.TabIndex = 5;
			this.pageLogos.Text = "Logos";
			this.pageLogos.UseVisualStyleBackColor = true;
			// 
			// checkApplyColorLogo
			// 
			this.checkApplyColorLogo.AutoSize = true;
			this.checkApplyColorLogo.Location = new System.Drawing.Point(8, 214);
			this.checkApplyColorLogo.Name = "checkApplyColorLogo";
			this.checkApplyColorLogo.Size = new System.Drawing.Size(79, 17);
			this.checkApplyColorLogo.TabIndex = 175;
			this.checkApplyColorLogo.Text = "Apply Color";
			this.checkApplyColorLogo.UseVisualStyleBackColor = true;
			this.checkApplyColorLogo.CheckedChanged += new System.EventHandler(this.checkApplyColorLogo_CheckedChanged);
			// 
			// buttonLogoReset
			// 
			this.buttonLogoReset.Location = new System.Drawing.Point(46, 188);
			this.buttonLogoReset.Name = "buttonLogoReset";
			this.buttonLogoReset.Size = new System.Drawing.Size(60, 23);
			this.buttonLogoReset.TabIndex = 174;
			this.buttonLogoReset.Text = "Reset";
			this.buttonLogoReset.UseVisualStyleBackColor = true;
			// 
			// radioBlackIsTransparent
			// 
			this.radioBlackIsTransparent.AutoSize = true;
			this.radioBlackIsTransparent.Location = new System.Drawing.Point(7, 258);
			this.radioBlackIsTransparent.Name = "radioBlackIsTransparent";
			this.radioBlackIsTransparent.Size = new System.Drawing.Size(142, 17);
			this.radioBlackIsTransparent.TabIndex = 173;
			this.radioBlackIsTransparent.TabStop = true;
			this.radioBlackIsTransparent.Text = "Make Black Transparent";
			this.radioBlackIsTransparent.UseVisualStyleBackColor = true;
			this.radioBlackIsTransparent.CheckedChanged += new System.EventHandler(this.radioBlackIsTransparent_CheckedChanged);
			// 
			// radioWhiteIsTransparent
			// 
			this.radioWhiteIsTransparent.AutoSize = true;
			this.radioWhiteIsTransparent.Location = new System.Drawing.Point(7, 235);
			this.radioWhiteIsTransparent.Name = "radioWhiteIsTransparent";
			this.radioWhiteIsTransparent.Size = new System.Drawing.Size(143, 17);
			this.radioWhiteIsTransparent.TabIndex = 172;
			this.radioWhiteIsTransparent.TabStop = true;
			this.radioWhiteIsTransparent.Text = "Make White Transparent";
			this.radioWhiteIsTransparent.UseVisualStyleBackColor = true;
			this.radioWhiteIsTransparent.CheckedChanged += new System.EventHandler(this.radioWhiteIsTransparent_CheckedChanged);
			// 
			// checkLinkScale
			// 
			this.checkLinkScale.AutoSize = true;
			this.checkLinkScale.Checked = true;
			this.checkLinkScale.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkLinkScale.Location = new System.Drawing.Point(98, 313);
			this.checkLinkScale.Name = "checkLinkScale";
			this.checkLinkScale.Size = new System.Drawing.Size(46, 17);
			this.checkLinkScale.TabIndex = 171;
			this.checkLinkScale.Text = "Link";
			this.checkLinkScale.UseVisualStyleBackColor = true;
			this.checkLinkScale.CheckedChanged += new System.EventHandler(this.checkLinkScale_CheckedChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 333);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(44, 13);
			this.label7.TabIndex = 170;
			this.label7.Text = "Y Scale";
			// 
			// numericScaleY
			// 
			this.numericScaleY.DecimalPlaces = 2;
			this.numericScaleY.Enabled = false;
			this.numericScaleY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericScaleY.Location = new System.Drawing.Point(77, 331);
			this.numericScaleY.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.numericScaleY.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.numericScaleY.Name = "numericScaleY";
			this.numericScaleY.Size = new System.Drawing.Size(64, 20);
			this.numericScaleY.TabIndex = 169;
			this.numericScaleY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericScaleY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericScaleY.ValueChanged += new System.EventHandler(this.numericScaleY_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 460);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(23, 13);
			this.label6.TabIndex = 168;
			this.label6.Text = "Flip";
			// 
			// comboFlip
			// 
			this.comboFlip.FormattingEnabled = true;
			this.comboFlip.Items.AddRange(new object[] {
            "None",
            "Horizontal",
            "Vertical",
            "Both"});
			this.comboFlip.Location = new System.Drawing.Point(50, 457);
			this.comboFlip.Name = "comboFlip";
			this.comboFlip.Size = new System.Drawing.Size(91, 21);
			this.comboFlip.TabIndex = 167;
			this.comboFlip.SelectedIndexChanged += new System.EventHandler(this.comboFlip_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 433);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 13);
			this.label5.TabIndex = 166;
			this.label5.Text = "Rotation";
			// 
			// comboRotation
			// 
			this.comboRotation.FormattingEnabled = true;
			this.comboRotation.Items.AddRange(new object[] {
            "0°",
            "90°",
            "180°",
            "270°"});
			this.comboRotation.Location = new System.Drawing.Point(77, 430);
			this.comboRotation.Name = "comboRotation";
			this.comboRotation.Size = new System.Drawing.Size(64, 21);
			this.comboRotation.TabIndex = 165;
			this.comboRotation.SelectedIndexChanged += new System.EventHandler(this.comboRotation_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 394);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 164;
			this.label4.Text = "Y position";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 368);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 163;
			this.label3.Text = "X position";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 294);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 13);
			this.label2.TabIndex = 162;
			this.label2.Text = "X Scale";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 187);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 161;
			this.label1.Text = "Color";
			this.label1.Visible = false;
			// 
			// numericYPosition
			// 
			this.numericYPosition.Location = new System.Drawing.Point(77, 392);
			this.numericYPosition.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
			this.numericYPosition.Name = "numericYPosition";
			this.numericYPosition.Size = new System.Drawing.Size(64, 20);
			this.numericYPosition.TabIndex = 160;
			this.numericYPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericYPosition.ValueChanged += new System.EventHandler(this.numericYPosition_ValueChanged);
			// 
			// numericXPosition
			// 
			this.numericXPosition.Location = new System.Drawing.Point(77, 366);
			this.numericXPosition.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
			this.numericXPosition.Name = "numericXPosition";
			this.numericXPosition.Size = new System.Drawing.Size(64, 20);
			this.numericXPosition.TabIndex = 159;
			this.numericXPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericXPosition.ValueChanged += new System.EventHandler(this.numericXPosition_ValueChanged);
			// 
			// numericScale
			// 
			this.numericScale.DecimalPlaces = 2;
			this.numericScale.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericScale.Location = new System.Drawing.Point(77, 292);
			this.numericScale.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.numericScale.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.numericScale.Name = "numericScale";
			this.numericScale.Size = new System.Drawing.Size(64, 20);
			this.numericScale.TabIndex = 158;
			this.numericScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericScale.ValueChanged += new System.EventHandler(this.numericScale_ValueChanged);
			// 
			// pictureLogoColor
			// 
			this.pictureLogoColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureLogoColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureLogoColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureLogoColor.Location = new System.Drawing.Point(111, 214);
			this.pictureLogoColor.Name = "pictureLogoColor";
			this.pictureLogoColor.Size = new System.Drawing.Size(16, 16);
			this.pictureLogoColor.TabIndex = 157;
			this.pictureLogoColor.TabStop = false;
			this.pictureLogoColor.Visible = false;
			this.pictureLogoColor.Click += new System.EventHandler(this.pictureLogoColor_Click);
			// 
			// toolStripLogo
			// 
			this.toolStripLogo.AutoSize = false;
			this.toolStripLogo.CanOverflow = false;
			this.toolStripLogo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonAddLogo,
            this.buttonRemoveLogo,
            this.ButtonReloadLogo,
            this.comboLogo});
			this.toolStripLogo.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStripLogo.Location = new System.Drawing.Point(0, 0);
			this.toolStripLogo.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.toolStripLogo.Name = "toolStripLogo";
			this.toolStripLogo.Size = new System.Drawing.Size(149, 48);
			this.toolStripLogo.TabIndex = 156;
			this.toolStripLogo.Text = "toolStrip3";
			// 
			// buttonAddLogo
			// 
			this.buttonAddLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonAddLogo.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddLogo.Image")));
			this.buttonAddLogo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonAddLogo.Name = "buttonAddLogo";
			this.buttonAddLogo.Size = new System.Drawing.Size(23, 20);
			this.buttonAddLogo.Text = "buttonAddLogo";
			this.buttonAddLogo.ToolTipText = "Add Logo";
			this.buttonAddLogo.Click += new System.EventHandler(this.buttonAddLogo_Click);
			// 
			// buttonRemoveLogo
			// 
			this.buttonRemoveLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemoveLogo.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveLogo.Image")));
			this.buttonRemoveLogo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemoveLogo.Name = "buttonRemoveLogo";
			this.buttonRemoveLogo.Size = new System.Drawing.Size(23, 20);
			this.buttonRemoveLogo.Text = "buttonRemoveLogo";
			this.buttonRemoveLogo.ToolTipText = "Remove Logo";
			this.buttonRemoveLogo.Click += new System.EventHandler(this.buttonRemoveLogo_Click);
			// 
			// ButtonReloadLogo
			// 
			this.ButtonReloadLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ButtonReloadLogo.Image = ((System.Drawing.Image)(resources.GetObject("ButtonReloadLogo.Image")));
			this.ButtonReloadLogo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ButtonReloadLogo.Name = "ButtonReloadLogo";
			this.ButtonReloadLogo.Size = new System.Drawing.Size(23, 20);
			this.ButtonReloadLogo.Text = "toolStripButton4";
			this.ButtonReloadLogo.ToolTipText = "Reload Logo";
			this.ButtonReloadLogo.Click += new System.EventHandler(this.ButtonReloadLogo_Click);
			// 
			// comboLogo
			// 
			this.comboLogo.Name = "comboLogo";
			this.comboLogo.Size = new System.Drawing.Size(140, 21);
			this.comboLogo.SelectedIndexChanged += new System.EventHandler(this.comboLogo_SelectedIndexChanged);
			// 
			// pictureLogo
			// 
			this.pictureLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureLogo.Location = new System.Drawing.Point(9, 56);
			this.pictureLogo.Name = "pictureLogo";
			this.pictureLogo.Size = new System.Drawing.Size(128, 128);
			this.pictureLogo.TabIndex = 155;
			this.pictureLogo.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.AutoScroll = true;
			this.panelRight.Controls.Add(this.panelTexture);
			this.panelRight.Controls.Add(this.groupKit3D);
			this.panelRight.Controls.Add(this.toolStripView);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(157, 24);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(960, 802);
			this.panelRight.TabIndex = 3;
			// 
			// panelTexture
			// 
			this.panelTexture.AutoScroll = true;
			this.panelTexture.Controls.Add(this.pictureOverall);
			this.panelTexture.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelTexture.Location = new System.Drawing.Point(0, 25);
			this.panelTexture.Name = "panelTexture";
			this.panelTexture.Size = new System.Drawing.Size(532, 777);
			this.panelTexture.TabIndex = 22;
			// 
			// pictureOverall
			// 
			this.pictureOverall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureOverall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureOverall.Location = new System.Drawing.Point(0, 0);
			this.pictureOverall.Name = "pictureOverall";
			this.pictureOverall.Size = new System.Drawing.Size(512, 1024);
			this.pictureOverall.TabIndex = 1;
			this.pictureOverall.TabStop = false;
			this.pictureOverall.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureOverall_MouseMove);
			this.pictureOverall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureOverall_MouseDown);
			this.pictureOverall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureOverall_MouseUp);
			// 
			// groupKit3D
			// 
			this.groupKit3D.Controls.Add(this.checkWrinkles);
			this.groupKit3D.Controls.Add(this.checkShow3D);
			this.groupKit3D.Controls.Add(this.checkLongSleeve);
			this.groupKit3D.Controls.Add(this.buttonRefresh3D);
			this.groupKit3D.Controls.Add(this.numericCollar);
			this.groupKit3D.Controls.Add(this.labelCollar);
			this.groupKit3D.Controls.Add(this.viewer3D);
			this.groupKit3D.Location = new System.Drawing.Point(538, 28);
			this.groupKit3D.Name = "groupKit3D";
			this.groupKit3D.Size = new System.Drawing.Size(409, 475);
			this.groupKit3D.TabIndex = 21;
			this.groupKit3D.TabStop = false;
			this.groupKit3D.Text = "3D View";
			// 
			// checkWrinkles
			// 
			this.checkWrinkles.AutoSize = true;
			this.checkWrinkles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkWrinkles.Location = new System.Drawing.Point(312, 37);
			this.checkWrinkles.Name = "checkWrinkles";
			this.checkWrinkles.Size = new System.Drawing.Size(67, 17);
			this.checkWrinkles.TabIndex = 93;
			this.checkWrinkles.Text = "Wrinkles";
			this.checkWrinkles.UseVisualStyleBackColor = true;
			this.checkWrinkles.CheckedChanged += new System.EventHandler(this.checkWrinkles_CheckedChanged);
			// 
			// checkShow3D
			// 
			this.checkShow3D.AutoSize = true;
			this.checkShow3D.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkShow3D.Location = new System.Drawing.Point(46, 16);
			this.checkShow3D.Name = "checkShow3D";
			this.checkShow3D.Size = new System.Drawing.Size(53, 17);
			this.checkShow3D.TabIndex = 92;
			this.checkShow3D.Text = "Show";
			this.checkShow3D.UseVisualStyleBackColor = true;
			this.checkShow3D.CheckedChanged += new System.EventHandler(this.checkShow3D_CheckedChanged);
			// 
			// checkLongSleeve
			// 
			this.checkLongSleeve.AutoSize = true;
			this.checkLongSleeve.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkLongSleeve.Location = new System.Drawing.Point(312, 14);
			this.checkLongSleeve.Name = "checkLongSleeve";
			this.checkLongSleeve.Size = new System.Drawing.Size(91, 17);
			this.checkLongSleeve.TabIndex = 91;
			this.checkLongSleeve.Text = "Long Sleeves";
			this.checkLongSleeve.UseVisualStyleBackColor = true;
			this.checkLongSleeve.CheckedChanged += new System.EventHandler(this.checkLongSleeve_CheckedChanged);
			// 
			// buttonRefresh3D
			// 
			this.buttonRefresh3D.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRefresh3D.BackgroundImage")));
			this.buttonRefresh3D.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonRefresh3D.Location = new System.Drawing.Point(114, 11);
			this.buttonRefresh3D.Name = "buttonRefresh3D";
			this.buttonRefresh3D.Size = new System.Drawing.Size(24, 24);
			this.buttonRefresh3D.TabIndex = 90;
			this.buttonRefresh3D.UseVisualStyleBackColor = true;
			this.buttonRefresh3D.Click += new System.EventHandler(this.buttonRefresh3D_Click);
			// 
			// numericCollar
			// 
			this.numericCollar.Location = new System.Drawing.Point(210, 11);
			this.numericCollar.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numericCollar.Name = "numericCollar";
			this.numericCollar.Size = new System.Drawing.Size(96, 20);
			this.numericCollar.TabIndex = 89;
			this.numericCollar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericCollar.ThousandsSeparator = true;
			this.numericCollar.ValueChanged += new System.EventHandler(this.numericCollar_ValueChanged);
			// 
			// labelCollar
			// 
			this.labelCollar.AutoSize = true;
			this.labelCollar.Location = new System.Drawing.Point(144, 16);
			this.labelCollar.Name = "labelCollar";
			this.labelCollar.Size = new System.Drawing.Size(60, 13);
			this.labelCollar.TabIndex = 88;
			this.labelCollar.Text = "Collar Type";
			// 
			// viewer3D
			// 
			this.viewer3D.BackColor = System.Drawing.Color.Gray;
			this.viewer3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.viewer3D.LightDirectionZ = 1F;
			this.viewer3D.LightX = -200F;
			this.viewer3D.LightY = 100F;
			this.viewer3D.LightZ = -100F;
			this.viewer3D.Location = new System.Drawing.Point(6, 69);
			this.viewer3D.Name = "viewer3D";
			this.viewer3D.RotationX = 0F;
			this.viewer3D.RotationY = 0F;
			this.viewer3D.Size = new System.Drawing.Size(400, 400);
			this.viewer3D.TabIndex = 19;
			this.viewer3D.ViewX = 0F;
			this.viewer3D.ViewY = 55F;
			this.viewer3D.ViewZ = -120F;
			// 
			// toolStripView
			// 
			this.toolStripView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboShowing});
			this.toolStripView.Location = new System.Drawing.Point(0, 0);
			this.toolStripView.Name = "toolStripView";
			this.toolStripView.Size = new System.Drawing.Size(960, 25);
			this.toolStripView.TabIndex = 0;
			this.toolStripView.Text = "toolStrip2";
			// 
			// comboShowing
			// 
			this.comboShowing.Items.AddRange(new object[] {
            "Current Layer",
            "Basic Kit",
            "Kit with Logos"});
			this.comboShowing.Name = "comboShowing";
			this.comboShowing.Size = new System.Drawing.Size(121, 25);
			this.comboShowing.SelectedIndexChanged += new System.EventHandler(this.comboShowing_SelectedIndexChanged);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "Load Jersey";
			// 
			// trackBar2
			// 
			this.trackBar2.Location = new System.Drawing.Point(3, 6);
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Size = new System.Drawing.Size(130, 45);
			this.trackBar2.TabIndex = 0;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(35, 38);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 13);
			this.label13.TabIndex = 1;
			this.label13.Text = "Brightness";
			// 
			// trackBar3
			// 
			this.trackBar3.Location = new System.Drawing.Point(3, 6);
			this.trackBar3.Name = "trackBar3";
			this.trackBar3.Size = new System.Drawing.Size(130, 45);
			this.trackBar3.TabIndex = 0;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(35, 38);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(56, 13);
			this.label14.TabIndex = 1;
			this.label14.Text = "Brightness";
			// 
			// KDMForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1117, 826);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.tabLayers);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "KDMForm";
			this.Text = "Kit Design Master 10";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabLayers.ResumeLayout(false);
			this.pagePattern.ResumeLayout(false);
			this.pagePattern.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturePatternColor3)).EndInit();
			this.tabPatternColorChange.ResumeLayout(false);
			this.pageHue.ResumeLayout(false);
			this.pageHue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackHueMapBlue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackHueMapGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackHueMapRed)).EndInit();
			this.pageRgb.ResumeLayout(false);
			this.pageRgb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureNumberColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBlack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackWhiteSensitivity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackRedGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackGreenGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBlueGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePatternColor1)).EndInit();
			this.toolStripPattern.ResumeLayout(false);
			this.toolStripPattern.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picturePatternColor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picturePattern)).EndInit();
			this.pageShorts.ResumeLayout(false);
			this.pageShorts.PerformLayout();
			this.tabShortsColorChange.ResumeLayout(false);
			this.pageShortsHue.ResumeLayout(false);
			this.pageShortsHue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBlueHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsGreenHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsRedHue)).EndInit();
			this.pageShortsRgb.ResumeLayout(false);
			this.pageShortsRgb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBlack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsWhite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsRedGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsGreenGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackShortsBlueGain)).EndInit();
			this.toolStripShorts.ResumeLayout(false);
			this.toolStripShorts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureShorts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureShortsColor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureShortsColor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureShortsColor1)).EndInit();
			this.pageSocks.ResumeLayout(false);
			this.pageSocks.PerformLayout();
			this.tabSocksColorChange.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBlueHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksGreenHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksRedHue)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBlack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksWhite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksRedGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksGreenGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackSocksBlueGain)).EndInit();
			this.toolStripSocks.ResumeLayout(false);
			this.toolStripSocks.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocksColor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocksColor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSocksColor1)).EndInit();
			this.pageCollar.ResumeLayout(false);
			this.pageCollar.PerformLayout();
			this.tabCollarColorChange.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBlueHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarGreenHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarRedHue)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBlack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarWhite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarRedGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarGreenGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackCollarBlueGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollarColor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollarColor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureCollarColor1)).EndInit();
			this.toolStripCollar.ResumeLayout(false);
			this.toolStripCollar.PerformLayout();
			this.pageLogos.ResumeLayout(false);
			this.pageLogos.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericScaleY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericYPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericXPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericScale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureLogoColor)).EndInit();
			this.toolStripLogo.ResumeLayout(false);
			this.toolStripLogo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
			this.panelRight.ResumeLayout(false);
			this.panelRight.PerformLayout();
			this.panelTexture.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureOverall)).EndInit();
			this.groupKit3D.ResumeLayout(false);
			this.groupKit3D.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericCollar)).EndInit();
			this.toolStripView.ResumeLayout(false);
			this.toolStripView.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    }
}
