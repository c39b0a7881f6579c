/*
 * Main window of a setplay editor that loads .FKS setplay files from a folder, shows one setplay
 * at a time and lets the user drag the ball and standing icons on a drawn field or edit movement
 * offsets. It can also copy .FKS files out of the game's setplays archive into a folder, and
 * replace archived files from a folder. The selection cascade runs combo → SetplayToPanel →
 * StandingToPanel → PlayerToPanel → MovementToPanel, and each step fills its controls and then
 * picks the first child. m_Current* fields hold the objects being edited, so field drags and
 * numeric edits write straight into the loaded Setplay objects until Save writes them back. Menus,
 * toolbar buttons and panels are switched as a group by the open/close pair through
 * m_OpenFileFlag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FifaControls;
using FifaLibrary10;


namespace FreeKickMaster
{
	public class FreeKickForm : Form
	{
        /// <summary>
        /// Created once and reused for each About request, so the dialog keeps its state between
        /// showings.
        /// </summary>
        private FifaControls.AboutForm m_AboutForm = new FifaControls.AboutForm();
        private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.Panel panelSelectScheme;
		private System.Windows.Forms.Panel panelEditScheme;
		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.Panel panelRight;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shows messages chosen by numeric id; the Yes/No result of one of them drives AskAndSave.
        /// </summary>
        private FifaLibrary10.UserMessage m_UserMessages = new FifaLibrary10.UserMessage();
        /// <summary>
        /// Working directory at start-up; the folder dialogs and the default setplay folder are
        /// built from it.
        /// </summary>
        private string m_LaunchDir;
        /// <summary>
        /// Folder last chosen in any of the three folder dialogs; load, import and export all read
        /// and update this one value.
        /// </summary>
        private string m_ExportFolder;
		/// <summary>
		/// True while a set of setplays is loaded; save and close prompts are shown only when it is
		/// set.
		/// </summary>
		private bool m_OpenFileFlag = false;
		/// <summary>
		/// Outer archive returned by the FAT lookup; it is rewritten by UpdateFatBh after an
		/// import.
		/// </summary>
		private FifaBigFile  m_ZdataFile;
		/// <summary>
		/// Inner archive wrapped from an element of m_ZdataFile; it also replaces that element, so
		/// both fields share one object.
		/// </summary>
		private FifaBigFile  m_SetplaysFile;
        private ComboBox comboSelectScheme;
		private System.Windows.Forms.Panel panelField;
        /// <summary>
        /// Entries matched in the inner archive during the latest export.
        /// </summary>
        private FifaFile[] m_FksFiles;
        /// <summary>
        /// One Setplay per .FKS file found in the chosen folder, in the order Directory.GetFiles
        /// returned them; the combo box holds the same objects.
        /// </summary>
        private Setplay[] m_Setplays;

		/// <summary>
		/// Setplay selected in the combo box; every panel and field method reads from it, so it
		/// must be set before any of them runs.
		/// </summary>
		private Setplay				m_CurrentSetplay;
        /// <summary>
        /// Standing at numericCurrentStanding.Value within m_CurrentSetplay.
        /// </summary>
        private Standing m_CurrentStanding;
		/// <summary>
		/// Player at numericCurrentPlayer.Value within m_CurrentStanding.
		/// </summary>
		private Player				m_CurrentPlayer;
        /// <summary>
        /// Movement at numericCurrentMovement.Value within m_CurrentPlayer; the movement numeric
        /// boxes write into it.
        /// </summary>
        private Movement            m_CurrentMovement;

		private Label label22;
		private System.Windows.Forms.Label label1;
        private TextBox textAction;
        private System.Windows.Forms.Label label2;
        private TextBox textScheme;
        private System.Windows.Forms.Label label3;
        private TextBox textPosition;
        private System.Windows.Forms.Label label4;
        private TextBox textBallX;
        private System.Windows.Forms.TextBox textBallY;
        private System.Windows.Forms.TextBox textUnkBallX;
        private System.Windows.Forms.TextBox textUnkBallY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textNStandings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericCurrentStanding;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textStandingAction;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textAngleVersus;
        private System.Windows.Forms.TextBox textUnkAngle;
        private System.Windows.Forms.TextBox textAngle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textUnkStandingX;
        private System.Windows.Forms.TextBox textStandingX;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textStandingY;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textUnkStandingY;
        private System.Windows.Forms.NumericUpDown numericCurrentPlayer;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textNPlayers;
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// Scratch point reused by MovePicture to build the clamped new location.
        /// </summary>
        private Point m_PictureLocation = new Point(0, 0);
        /// <summary>
        /// Icon being dragged, set on mouse down and cleared on mouse up; null means no drag in
        /// progress, so mouse moves are ignored.
        /// </summary>
        private PictureBox m_MovingPicture;
        /// <summary>
        /// Index into m_PlayerIcons and m_Standings of the dragged icon, or -1 when the ball is
        /// dragged.
        /// </summary>
        private int m_MovingPictureIndex;
        /// <summary>
        /// One icon per standing, with the same index as m_CurrentSetplay.m_Standings; rebuilt by
        /// each ToField call.
        /// </summary>
        private PictureBox[] m_PlayerIcons;

        /// <summary>
        /// Resource lookup for this form's type; ToField pulls the team icon images from it by
        /// their designer resource names.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FreeKickForm));
        private System.Windows.Forms.PictureBox pictureBall;
        private System.Windows.Forms.TextBox textTeam;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textControl;
        private System.Windows.Forms.TextBox textNMovements;
        private System.Windows.Forms.TextBox textPlayerUnk2;
        private System.Windows.Forms.TextBox textPlayerUnk1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericCurrentMovement;
        private System.Windows.Forms.TextBox textMovementY;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textMovementX;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pictureAttack;
        private System.Windows.Forms.PictureBox pictureDefence;
        private System.Windows.Forms.PictureBox pictureBoth;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;

        /// <summary>
        /// Guard for the movement numeric boxes: false while code sets their values, so their
        /// ValueChanged handlers do not write the displayed, rounded meters back into the movement.
        /// </summary>
        private bool m_MovementSema = true;
        private System.Windows.Forms.GroupBox groupAdvanced;
        private System.Windows.Forms.CheckBox checkAdvanced;
        private Label label5;
        private Label label26;
        private NumericUpDown numericMovementX;
        private NumericUpDown numericMovementY;
        private Label label23;
        private TextBox textStandingYGoal;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem setplaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fifaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomizeAllPositionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomizeThisPositionsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton buttonLoad;
        private System.Windows.Forms.ToolStripButton buttonSave;
        private System.Windows.Forms.ToolStripButton buttonClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonRandomizeSetplay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton buttonImport;
        private System.Windows.Forms.ToolStripButton buttonExport;
        private System.Windows.Forms.ToolStripMenuItem randomizeThisMovementsToolStripMenuItem;

		public FreeKickForm()
		{
            // Designer controls must exist before the menu items below are enabled or disabled.
            InitializeComponent();

            // Import and export need both the environment and the FAT to open; if either fails the
            // message is shown and the two FIFA menu items stay disabled.
            bool l_InitReturn = FifaEnvironment.Initialize();
            // Called for its effect; the result is not kept.
            RegistryInfo.GetLatestFifaInstalled();
            if (l_InitReturn == true)
            {
                if (FifaEnvironment.OpenFat() == false)
                {
                    m_UserMessages.ShowMessage(10004);
                    importToolStripMenuItem.Enabled = false;
                    exportToolStripMenuItem.Enabled = false;
                }
                else
                {
                    importToolStripMenuItem.Enabled = true;
                    exportToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                m_UserMessages.ShowMessage(10004);
                importToolStripMenuItem.Enabled = false;
                exportToolStripMenuItem.Enabled = false;
            }
            // Taken after initialization, so the later folder defaults rest on whatever the
            // current directory is at this point.
            m_LaunchDir = Environment.CurrentDirectory;
            // Default folder for the first import or export dialog, before any folder has been
            // chosen.
            m_ExportFolder = m_LaunchDir + "\\My Setplays";
        }

		protected override void Dispose( bool disposing )

		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreeKickForm));
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelEditScheme = new System.Windows.Forms.Panel();
            this.checkAdvanced = new System.Windows.Forms.CheckBox();
            this.groupAdvanced = new System.Windows.Forms.GroupBox();
            this.numericMovementY = new System.Windows.Forms.NumericUpDown();
            this.numericMovementX = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textStandingY = new System.Windows.Forms.TextBox();
            this.textNStandings = new System.Windows.Forms.TextBox();
            this.textAngleVersus = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericCurrentPlayer = new System.Windows.Forms.NumericUpDown();
            this.textUnkAngle = new System.Windows.Forms.TextBox();
            this.textUnkStandingX = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textUnkBallX = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textNPlayers = new System.Windows.Forms.TextBox();
            this.textUnkBallY = new System.Windows.Forms.TextBox();
            this.textPosition = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericCurrentStanding = new System.Windows.Forms.NumericUpDown();
            this.textBallY = new System.Windows.Forms.TextBox();
            this.textAngle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textUnkStandingY = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBallX = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textControl = new System.Windows.Forms.TextBox();
            this.textMovementY = new System.Windows.Forms.TextBox();
            this.textMovementX = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numericCurrentMovement = new System.Windows.Forms.NumericUpDown();
            this.textNMovements = new System.Windows.Forms.TextBox();
            this.textPlayerUnk2 = new System.Windows.Forms.TextBox();
            this.textTeam = new System.Windows.Forms.TextBox();
            this.textPlayerUnk1 = new System.Windows.Forms.TextBox();
            this.textStandingYGoal = new System.Windows.Forms.TextBox();
            this.textStandingX = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textAction = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textScheme = new System.Windows.Forms.TextBox();
            this.textStandingAction = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panelSelectScheme = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.buttonLoad = new System.Windows.Forms.ToolStripButton();
            this.buttonSave = new System.Windows.Forms.ToolStripButton();
            this.buttonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonRandomizeSetplay = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonImport = new System.Windows.Forms.ToolStripButton();
            this.buttonExport = new System.Windows.Forms.ToolStripButton();
            this.label22 = new System.Windows.Forms.Label();
            this.comboSelectScheme = new System.Windows.Forms.ComboBox();
            this.splitter = new System.Windows.Forms.Splitter();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelField = new System.Windows.Forms.Panel();
            this.pictureBoth = new System.Windows.Forms.PictureBox();
            this.pictureDefence = new System.Windows.Forms.PictureBox();
            this.pictureAttack = new System.Windows.Forms.PictureBox();
            this.pictureBall = new System.Windows.Forms.PictureBox();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.setplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomizeAllPositionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomizeThisMovementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomizeThisPositionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fifaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelLeft.SuspendLayout();
            this.panelEditScheme.SuspendLayout();
            this.groupAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovementY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovementX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentStanding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentMovement)).BeginInit();
            this.panelSelectScheme.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDefence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAttack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBall)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 589);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(712, 22);
            this.statusBar.TabIndex = 0;
            this.statusBar.Text = "Ready";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelEditScheme);
            this.panelLeft.Controls.Add(this.panelSelectScheme);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 24);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(293, 565);
            this.panelLeft.TabIndex = 2;
            // 
            // panelEditScheme
            // 
            this.panelEditScheme.Controls.Add(this.checkAdvanced);
            this.panelEditScheme.Controls.Add(this.groupAdvanced);
            this.panelEditScheme.Controls.Add(this.label1);
            this.panelEditScheme.Controls.Add(this.textAction);
            this.panelEditScheme.Controls.Add(this.label2);
            this.panelEditScheme.Controls.Add(this.textScheme);
            this.panelEditScheme.Controls.Add(this.textStandingAction);
            this.panelEditScheme.Controls.Add(this.label8);
            this.panelEditScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditScheme.Location = new System.Drawing.Point(0, 65);
            this.panelEditScheme.Name = "panelEditScheme";
            this.panelEditScheme.Size = new System.Drawing.Size(293, 500);
            this.panelEditScheme.TabIndex = 1;
            this.panelEditScheme.Visible = false;
            // 
            // checkAdvanced
            // 
            this.checkAdvanced.Location = new System.Drawing.Point(8, 64);
            this.checkAdvanced.Name = "checkAdvanced";
            this.checkAdvanced.Size = new System.Drawing.Size(80, 24);
            this.checkAdvanced.TabIndex = 49;
            this.checkAdvanced.Text = "Advanced";
            this.checkAdvanced.CheckedChanged += new System.EventHandler(this.checkAdvanced_CheckedChanged);
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.Controls.Add(this.numericMovementY);
            this.groupAdvanced.Controls.Add(this.numericMovementX);
            this.groupAdvanced.Controls.Add(this.label5);
            this.groupAdvanced.Controls.Add(this.label26);
            this.groupAdvanced.Controls.Add(this.textStandingY);
            this.groupAdvanced.Controls.Add(this.textNStandings);
            this.groupAdvanced.Controls.Add(this.textAngleVersus);
            this.groupAdvanced.Controls.Add(this.label11);
            this.groupAdvanced.Controls.Add(this.label3);
            this.groupAdvanced.Controls.Add(this.label9);
            this.groupAdvanced.Controls.Add(this.numericCurrentPlayer);
            this.groupAdvanced.Controls.Add(this.textUnkAngle);
            this.groupAdvanced.Controls.Add(this.textUnkStandingX);
            this.groupAdvanced.Controls.Add(this.label7);
            this.groupAdvanced.Controls.Add(this.textUnkBallX);
            this.groupAdvanced.Controls.Add(this.label6);
            this.groupAdvanced.Controls.Add(this.textNPlayers);
            this.groupAdvanced.Controls.Add(this.textUnkBallY);
            this.groupAdvanced.Controls.Add(this.textPosition);
            this.groupAdvanced.Controls.Add(this.label13);
            this.groupAdvanced.Controls.Add(this.numericCurrentStanding);
            this.groupAdvanced.Controls.Add(this.textBallY);
            this.groupAdvanced.Controls.Add(this.textAngle);
            this.groupAdvanced.Controls.Add(this.label4);
            this.groupAdvanced.Controls.Add(this.label14);
            this.groupAdvanced.Controls.Add(this.textUnkStandingY);
            this.groupAdvanced.Controls.Add(this.label10);
            this.groupAdvanced.Controls.Add(this.label12);
            this.groupAdvanced.Controls.Add(this.textBallX);
            this.groupAdvanced.Controls.Add(this.label15);
            this.groupAdvanced.Controls.Add(this.textControl);
            this.groupAdvanced.Controls.Add(this.textMovementY);
            this.groupAdvanced.Controls.Add(this.textMovementX);
            this.groupAdvanced.Controls.Add(this.label20);
            this.groupAdvanced.Controls.Add(this.label19);
            this.groupAdvanced.Controls.Add(this.label18);
            this.groupAdvanced.Controls.Add(this.label16);
            this.groupAdvanced.Controls.Add(this.label21);
            this.groupAdvanced.Controls.Add(this.label17);
            this.groupAdvanced.Controls.Add(this.numericCurrentMovement);
            this.groupAdvanced.Controls.Add(this.textNMovements);
            this.groupAdvanced.Controls.Add(this.textPlayerUnk2);
            this.groupAdvanced.Controls.Add(this.textTeam);
            this.groupAdvanced.Controls.Add(this.textPlayerUnk1);
            this.groupAdvanced.Controls.Add(this.textStandingYGoal);
            this.groupAdvanced.Controls.Add(this.textStandingX);
            this.groupAdvanced.Controls.Add(this.label23);
            this.groupAdvanced.Location = new System.Drawing.Point(8, 88);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.Size = new System.Drawing.Size(272, 209);
            this.groupAdvanced.TabIndex = 48;
            this.groupAdvanced.TabStop = false;
            this.groupAdvanced.Visible = false;
            // 
            // numericMovementY
            // 
            this.numericMovementY.DecimalPlaces = 1;
            this.numericMovementY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericMovementY.Location = new System.Drawing.Point(184, 184);
            this.numericMovementY.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMovementY.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericMovementY.Name = "numericMovementY";
            this.numericMovementY.Size = new System.Drawing.Size(64, 20);
            this.numericMovementY.TabIndex = 56;
            this.numericMovementY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericMovementY.ValueChanged += new System.EventHandler(this.numericMovementY_ValueChanged);
            // 
            // numericMovementX
            // 
            this.numericMovementX.DecimalPlaces = 1;
            this.numericMovementX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericMovementX.Location = new System.Drawing.Point(184, 160);
            this.numericMovementX.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericMovementX.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericMovementX.Name = "numericMovementX";
            this.numericMovementX.Size = new System.Drawing.Size(64, 20);
            this.numericMovementX.TabIndex = 55;
            this.numericMovementX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericMovementX.ValueChanged += new System.EventHandler(this.numericMovementX_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(176, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 54;
            this.label5.Text = "m. from goalline";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(96, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 16);
            this.label26.TabIndex = 53;
            this.label26.Text = "m. from center";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textStandingY
            // 
            this.textStandingY.Enabled = false;
            this.textStandingY.Location = new System.Drawing.Point(232, 256);
            this.textStandingY.Name = "textStandingY";
            this.textStandingY.Size = new System.Drawing.Size(40, 20);
            this.textStandingY.TabIndex = 27;
            this.textStandingY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textStandingY.Visible = false;
            // 
            // textNStandings
            // 
            this.textNStandings.Enabled = false;
            this.textNStandings.Location = new System.Drawing.Point(88, 360);
            this.textNStandings.Name = "textNStandings";
            this.textNStandings.Size = new System.Drawing.Size(40, 20);
            this.textNStandings.TabIndex = 13;
            this.textNStandings.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textNStandings.Visible = false;
            // 
            // textAngleVersus
            // 
            this.textAngleVersus.Enabled = false;
            this.textAngleVersus.Location = new System.Drawing.Point(112, 232);
            this.textAngleVersus.Name = "textAngleVersus";
            this.textAngleVersus.Size = new System.Drawing.Size(40, 20);
            this.textAngleVersus.TabIndex = 19;
            this.textAngleVersus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textAngleVersus.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 256);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 16);
            this.label11.TabIndex = 23;
            this.label11.Text = "X";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(32, 288);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Position";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 232);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "Angle Versus";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Visible = false;
            // 
            // numericCurrentPlayer
            // 
            this.numericCurrentPlayer.Location = new System.Drawing.Point(112, 112);
            this.numericCurrentPlayer.Name = "numericCurrentPlayer";
            this.numericCurrentPlayer.Size = new System.Drawing.Size(48, 20);
            this.numericCurrentPlayer.TabIndex = 32;
            this.numericCurrentPlayer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericCurrentPlayer.ValueChanged += new System.EventHandler(this.numericCurrentPlayer_ValueChanged);
            // 
            // textUnkAngle
            // 
            this.textUnkAngle.Enabled = false;
            this.textUnkAngle.Location = new System.Drawing.Point(280, 232);
            this.textUnkAngle.Name = "textUnkAngle";
            this.textUnkAngle.Size = new System.Drawing.Size(40, 20);
            this.textUnkAngle.TabIndex = 22;
            this.textUnkAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textUnkAngle.Visible = false;
            // 
            // textUnkStandingX
            // 
            this.textUnkStandingX.Enabled = false;
            this.textUnkStandingX.Location = new System.Drawing.Point(112, 256);
            this.textUnkStandingX.Name = "textUnkStandingX";
            this.textUnkStandingX.Size = new System.Drawing.Size(40, 20);
            this.textUnkStandingX.TabIndex = 25;
            this.textUnkStandingX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textUnkStandingX.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(160, 360);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 16);
            this.label7.TabIndex = 14;
            this.label7.Text = "Current Standing";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // textUnkBallX
            // 
            this.textUnkBallX.Enabled = false;
            this.textUnkBallX.Location = new System.Drawing.Point(184, 288);
            this.textUnkBallX.Name = "textUnkBallX";
            this.textUnkBallX.Size = new System.Drawing.Size(40, 20);
            this.textUnkBallX.TabIndex = 10;
            this.textUnkBallX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textUnkBallX.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 360);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Standings N.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
            // 
            // textNPlayers
            // 
            this.textNPlayers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textNPlayers.Location = new System.Drawing.Point(112, 88);
            this.textNPlayers.Name = "textNPlayers";
            this.textNPlayers.ReadOnly = true;
            this.textNPlayers.Size = new System.Drawing.Size(48, 20);
            this.textNPlayers.TabIndex = 30;
            this.textNPlayers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textUnkBallY
            // 
            this.textUnkBallY.Enabled = false;
            this.textUnkBallY.Location = new System.Drawing.Point(136, 288);
            this.textUnkBallY.Name = "textUnkBallY";
            this.textUnkBallY.Size = new System.Drawing.Size(40, 20);
            this.textUnkBallY.TabIndex = 11;
            this.textUnkBallY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textUnkBallY.Visible = false;
            // 
            // textPosition
            // 
            this.textPosition.Enabled = false;
            this.textPosition.Location = new System.Drawing.Point(88, 288);
            this.textPosition.Name = "textPosition";
            this.textPosition.Size = new System.Drawing.Size(40, 20);
            this.textPosition.TabIndex = 4;
            this.textPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textPosition.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 16);
            this.label13.TabIndex = 31;
            this.label13.Text = "Select a Player";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericCurrentStanding
            // 
            this.numericCurrentStanding.Location = new System.Drawing.Point(272, 360);
            this.numericCurrentStanding.Name = "numericCurrentStanding";
            this.numericCurrentStanding.Size = new System.Drawing.Size(48, 20);
            this.numericCurrentStanding.TabIndex = 15;
            this.numericCurrentStanding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericCurrentStanding.Visible = false;
            this.numericCurrentStanding.ValueChanged += new System.EventHandler(this.numericCurrentStanding_ValueChanged);
            // 
            // textBallY
            // 
            this.textBallY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBallY.Location = new System.Drawing.Point(192, 32);
            this.textBallY.Name = "textBallY";
            this.textBallY.Size = new System.Drawing.Size(48, 20);
            this.textBallY.TabIndex = 9;
            this.textBallY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textAngle
            // 
            this.textAngle.Enabled = false;
            this.textAngle.Location = new System.Drawing.Point(232, 232);
            this.textAngle.Name = "textAngle";
            this.textAngle.Size = new System.Drawing.Size(40, 20);
            this.textAngle.TabIndex = 21;
            this.textAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textAngle.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Ball position";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 16);
            this.label14.TabIndex = 29;
            this.label14.Text = "Total Players N.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textUnkStandingY
            // 
            this.textUnkStandingY.Enabled = false;
            this.textUnkStandingY.Location = new System.Drawing.Point(280, 256);
            this.textUnkStandingY.Name = "textUnkStandingY";
            this.textUnkStandingY.Size = new System.Drawing.Size(40, 20);
            this.textUnkStandingY.TabIndex = 28;
            this.textUnkStandingY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textUnkStandingY.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(176, 232);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Angle";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(176, 256);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 16);
            this.label12.TabIndex = 26;
            this.label12.Text = "Y";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Visible = false;
            // 
            // textBallX
            // 
            this.textBallX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBallX.Location = new System.Drawing.Point(112, 32);
            this.textBallX.Name = "textBallX";
            this.textBallX.Size = new System.Drawing.Size(48, 20);
            this.textBallX.TabIndex = 7;
            this.textBallX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 208);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 16);
            this.label15.TabIndex = 33;
            this.label15.Text = "Team";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Visible = false;
            // 
            // textControl
            // 
            this.textControl.Enabled = false;
            this.textControl.Location = new System.Drawing.Point(48, 336);
            this.textControl.Name = "textControl";
            this.textControl.Size = new System.Drawing.Size(40, 20);
            this.textControl.TabIndex = 37;
            this.textControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textControl.Visible = false;
            // 
            // textMovementY
            // 
            this.textMovementY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textMovementY.Location = new System.Drawing.Point(136, 208);
            this.textMovementY.Name = "textMovementY";
            this.textMovementY.ReadOnly = true;
            this.textMovementY.Size = new System.Drawing.Size(40, 20);
            this.textMovementY.TabIndex = 47;
            this.textMovementY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textMovementY.Visible = false;
            // 
            // textMovementX
            // 
            this.textMovementX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textMovementX.Location = new System.Drawing.Point(88, 208);
            this.textMovementX.Name = "textMovementX";
            this.textMovementX.ReadOnly = true;
            this.textMovementX.Size = new System.Drawing.Size(40, 20);
            this.textMovementX.TabIndex = 45;
            this.textMovementX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textMovementX.Visible = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(168, 184);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 16);
            this.label20.TabIndex = 46;
            this.label20.Text = "Y";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 168);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 16);
            this.label19.TabIndex = 42;
            this.label19.Text = "Select a Movement";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(152, 336);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 16);
            this.label18.TabIndex = 39;
            this.label18.Text = "Unknown";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 336);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 16);
            this.label16.TabIndex = 38;
            this.label16.Text = "Control";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(168, 160);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 16);
            this.label21.TabIndex = 44;
            this.label21.Text = "X";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 16);
            this.label17.TabIndex = 36;
            this.label17.Text = "Total Movements";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericCurrentMovement
            // 
            this.numericCurrentMovement.Location = new System.Drawing.Point(112, 168);
            this.numericCurrentMovement.Name = "numericCurrentMovement";
            this.numericCurrentMovement.Size = new System.Drawing.Size(48, 20);
            this.numericCurrentMovement.TabIndex = 43;
            this.numericCurrentMovement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericCurrentMovement.ValueChanged += new System.EventHandler(this.numericCurrentMovement_ValueChanged);
            // 
            // textNMovements
            // 
            this.textNMovements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textNMovements.Location = new System.Drawing.Point(112, 136);
            this.textNMovements.Name = "textNMovements";
            this.textNMovements.ReadOnly = true;
            this.textNMovements.Size = new System.Drawing.Size(48, 20);
            this.textNMovements.TabIndex = 35;
            this.textNMovements.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textPlayerUnk2
            // 
            this.textPlayerUnk2.Enabled = false;
            this.textPlayerUnk2.Location = new System.Drawing.Point(264, 336);
            this.textPlayerUnk2.Name = "textPlayerUnk2";
            this.textPlayerUnk2.Size = new System.Drawing.Size(40, 20);
            this.textPlayerUnk2.TabIndex = 41;
            this.textPlayerUnk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textPlayerUnk2.Visible = false;
            // 
            // textTeam
            // 
            this.textTeam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textTeam.Location = new System.Drawing.Point(184, 112);
            this.textTeam.Name = "textTeam";
            this.textTeam.ReadOnly = true;
            this.textTeam.Size = new System.Drawing.Size(64, 20);
            this.textTeam.TabIndex = 34;
            this.textTeam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textPlayerUnk1
            // 
            this.textPlayerUnk1.Enabled = false;
            this.textPlayerUnk1.Location = new System.Drawing.Point(216, 336);
            this.textPlayerUnk1.Name = "textPlayerUnk1";
            this.textPlayerUnk1.Size = new System.Drawing.Size(40, 20);
            this.textPlayerUnk1.TabIndex = 40;
            this.textPlayerUnk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textPlayerUnk1.Visible = false;
            // 
            // textStandingYGoal
            // 
            this.textStandingYGoal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textStandingYGoal.Location = new System.Drawing.Point(192, 56);
            this.textStandingYGoal.Name = "textStandingYGoal";
            this.textStandingYGoal.ReadOnly = true;
            this.textStandingYGoal.Size = new System.Drawing.Size(48, 20);
            this.textStandingYGoal.TabIndex = 53;
            this.textStandingYGoal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textStandingX
            // 
            this.textStandingX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textStandingX.Location = new System.Drawing.Point(112, 56);
            this.textStandingX.Name = "textStandingX";
            this.textStandingX.ReadOnly = true;
            this.textStandingX.Size = new System.Drawing.Size(48, 20);
            this.textStandingX.TabIndex = 24;
            this.textStandingX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 16);
            this.label23.TabIndex = 50;
            this.label23.Text = "Player\'s Position";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Setplay Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textAction
            // 
            this.textAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textAction.Location = new System.Drawing.Point(88, 8);
            this.textAction.Name = "textAction";
            this.textAction.ReadOnly = true;
            this.textAction.Size = new System.Drawing.Size(96, 20);
            this.textAction.TabIndex = 0;
            this.textAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(192, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Scheme";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textScheme
            // 
            this.textScheme.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textScheme.Location = new System.Drawing.Point(240, 8);
            this.textScheme.Name = "textScheme";
            this.textScheme.ReadOnly = true;
            this.textScheme.Size = new System.Drawing.Size(40, 20);
            this.textScheme.TabIndex = 2;
            this.textScheme.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textStandingAction
            // 
            this.textStandingAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textStandingAction.Location = new System.Drawing.Point(88, 32);
            this.textStandingAction.Name = "textStandingAction";
            this.textStandingAction.Size = new System.Drawing.Size(96, 20);
            this.textStandingAction.TabIndex = 17;
            this.textStandingAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Player\'s Action";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSelectScheme
            // 
            this.panelSelectScheme.Controls.Add(this.toolStrip);
            this.panelSelectScheme.Controls.Add(this.label22);
            this.panelSelectScheme.Controls.Add(this.comboSelectScheme);
            this.panelSelectScheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelectScheme.Location = new System.Drawing.Point(0, 0);
            this.panelSelectScheme.Name = "panelSelectScheme";
            this.panelSelectScheme.Size = new System.Drawing.Size(293, 65);
            this.panelSelectScheme.TabIndex = 0;
            this.panelSelectScheme.Visible = false;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonLoad,
            this.buttonSave,
            this.buttonClose,
            this.toolStripSeparator1,
            this.buttonRandomizeSetplay,
            this.toolStripSeparator2,
            this.buttonImport,
            this.buttonExport});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(293, 25);
            this.toolStrip.TabIndex = 50;
            this.toolStrip.Text = "toolStrip1";
            // 
            // buttonLoad
            // 
            this.buttonLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonLoad.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad.Image")));
            this.buttonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(23, 22);
            this.buttonLoad.Text = "Load Setplays";
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(23, 22);
            this.buttonSave.Text = "Save Setplays";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(23, 22);
            this.buttonClose.Text = "Close Setplays";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonRandomizeSetplay
            // 
            this.buttonRandomizeSetplay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRandomizeSetplay.Image = ((System.Drawing.Image)(resources.GetObject("buttonRandomizeSetplay.Image")));
            this.buttonRandomizeSetplay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRandomizeSetplay.Name = "buttonRandomizeSetplay";
            this.buttonRandomizeSetplay.Size = new System.Drawing.Size(23, 22);
            this.buttonRandomizeSetplay.Text = "Randomize This Setplay";
            this.buttonRandomizeSetplay.Click += new System.EventHandler(this.buttonRandomizeSetplay_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonImport
            // 
            this.buttonImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonImport.Image = ((System.Drawing.Image)(resources.GetObject("buttonImport.Image")));
            this.buttonImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(23, 22);
            this.buttonImport.Text = "Import into FIFA";
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonExport.Image = ((System.Drawing.Image)(resources.GetObject("buttonExport.Image")));
            this.buttonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(23, 22);
            this.buttonExport.Text = "Export from FIFA";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 16);
            this.label22.TabIndex = 2;
            this.label22.Text = "Setplay";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboSelectScheme
            // 
            this.comboSelectScheme.BackColor = System.Drawing.Color.White;
            this.comboSelectScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSelectScheme.Location = new System.Drawing.Point(80, 36);
            this.comboSelectScheme.Name = "comboSelectScheme";
            this.comboSelectScheme.Size = new System.Drawing.Size(192, 21);
            this.comboSelectScheme.TabIndex = 0;
            this.comboSelectScheme.SelectedIndexChanged += new System.EventHandler(this.comboSelectScheme_SelectedIndexChanged);
            // 
            // splitter
            // 
            this.splitter.Location = new System.Drawing.Point(293, 24);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(3, 565);
            this.splitter.TabIndex = 3;
            this.splitter.TabStop = false;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panelField);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(296, 24);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(416, 565);
            this.panelRight.TabIndex = 4;
            // 
            // panelField
            // 
            this.panelField.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelField.BackgroundImage")));
            this.panelField.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelField.Controls.Add(this.pictureBoth);
            this.panelField.Controls.Add(this.pictureDefence);
            this.panelField.Controls.Add(this.pictureAttack);
            this.panelField.Controls.Add(this.pictureBall);
            this.panelField.Location = new System.Drawing.Point(8, 8);
            this.panelField.Name = "panelField";
            this.panelField.Size = new System.Drawing.Size(400, 554);
            this.panelField.TabIndex = 0;
            // 
            // pictureBoth
            // 
            this.pictureBoth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoth.BackgroundImage")));
            this.pictureBoth.Enabled = false;
            this.pictureBoth.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoth.Image")));
            this.pictureBoth.Location = new System.Drawing.Point(64, 168);
            this.pictureBoth.Name = "pictureBoth";
            this.pictureBoth.Size = new System.Drawing.Size(16, 16);
            this.pictureBoth.TabIndex = 3;
            this.pictureBoth.TabStop = false;
            this.pictureBoth.Visible = false;
            // 
            // pictureDefence
            // 
            this.pictureDefence.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureDefence.BackgroundImage")));
            this.pictureDefence.Enabled = false;
            this.pictureDefence.Image = ((System.Drawing.Image)(resources.GetObject("pictureDefence.Image")));
            this.pictureDefence.Location = new System.Drawing.Point(64, 136);
            this.pictureDefence.Name = "pictureDefence";
            this.pictureDefence.Size = new System.Drawing.Size(16, 16);
            this.pictureDefence.TabIndex = 2;
            this.pictureDefence.TabStop = false;
            this.pictureDefence.Visible = false;
            // 
            // pictureAttack
            // 
            this.pictureAttack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureAttack.BackgroundImage")));
            this.pictureAttack.Enabled = false;
            this.pictureAttack.Image = ((System.Drawing.Image)(resources.GetObject("pictureAttack.Image")));
            this.pictureAttack.Location = new System.Drawing.Point(64, 104);
            this.pictureAttack.Name = "pictureAttack";
            this.pictureAttack.Size = new System.Drawing.Size(16, 16);
            this.pictureAttack.TabIndex = 1;
            this.pictureAttack.TabStop = false;
            this.pictureAttack.Visible = false;
            // 
            // pictureBall
            // 
            this.pictureBall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBall.BackgroundImage")));
            this.pictureBall.Location = new System.Drawing.Point(64, 64);
            this.pictureBall.Name = "pictureBall";
            this.pictureBall.Size = new System.Drawing.Size(16, 16);
            this.pictureBall.TabIndex = 0;
            this.pictureBall.TabStop = false;
            this.pictureBall.Visible = false;
            this.pictureBall.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoveService);
            this.pictureBall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDownService);
            this.pictureBall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpService);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setplaysToolStripMenuItem,
            this.fifaToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(712, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // setplaysToolStripMenuItem
            // 
            this.setplaysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.randomizeToolStripMenuItem,
            this.randomizeAllPositionsToolStripMenuItem,
            this.randomizeThisMovementsToolStripMenuItem,
            this.randomizeThisPositionsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.setplaysToolStripMenuItem.Name = "setplaysToolStripMenuItem";
            this.setplaysToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.setplaysToolStripMenuItem.Text = "Setplays";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Enabled = false;
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // randomizeToolStripMenuItem
            // 
            this.randomizeToolStripMenuItem.Enabled = false;
            this.randomizeToolStripMenuItem.Name = "randomizeToolStripMenuItem";
            this.randomizeToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.randomizeToolStripMenuItem.Text = "Randomize All Movements";
            this.randomizeToolStripMenuItem.Click += new System.EventHandler(this.randomizeToolStripMenuItem_Click);
            // 
            // randomizeAllPositionsToolStripMenuItem
            // 
            this.randomizeAllPositionsToolStripMenuItem.Enabled = false;
            this.randomizeAllPositionsToolStripMenuItem.Name = "randomizeAllPositionsToolStripMenuItem";
            this.randomizeAllPositionsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.randomizeAllPositionsToolStripMenuItem.Text = "Randomize All Positions";
            this.randomizeAllPositionsToolStripMenuItem.Click += new System.EventHandler(this.randomizeAllPositionsToolStripMenuItem_Click);
            // 
            // randomizeThisMovementsToolStripMenuItem
            // 
            this.randomizeThisMovementsToolStripMenuItem.Enabled = false;
            this.randomizeThisMovementsToolStripMenuItem.Name = "randomizeThisMovementsToolStripMenuItem";
            this.randomizeThisMovementsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.randomizeThisMovementsToolStripMenuItem.Text = "Randomize Setplay Movements";
            this.randomizeThisMovementsToolStripMenuItem.Click += new System.EventHandler(this.randomizeThisMovementsToolStripMenuItem_Click);
            // 
            // randomizeThisPositionsToolStripMenuItem
            // 
            this.randomizeThisPositionsToolStripMenuItem.Enabled = false;
            this.randomizeThisPositionsToolStripMenuItem.Name = "randomizeThisPositionsToolStripMenuItem";
            this.randomizeThisPositionsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.randomizeThisPositionsToolStripMenuItem.Text = "Randomize Setplay Positions";
            this.randomizeThisPositionsToolStripMenuItem.Click += new System.EventHandler(this.randomizeThisPositionsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // fifaToolStripMenuItem
            // 
            this.fifaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.selectToolStripMenuItem});
            this.fifaToolStripMenuItem.Name = "fifaToolStripMenuItem";
            this.fifaToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.fifaToolStripMenuItem.Text = "FIFA";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importToolStripMenuItem.Image")));
            this.importToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.importToolStripMenuItem.Text = "Import into FIFA";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.menuImport_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
            this.exportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.exportToolStripMenuItem.Text = "Export from FIFA";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.menuExport_Click);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.selectToolStripMenuItem.Text = "Select";
            this.selectToolStripMenuItem.Visible = false;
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
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.menuHelpFile_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // FreeKickForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(712, 611);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FreeKickForm";
            this.Text = "Free Kick Master";
            this.panelLeft.ResumeLayout(false);
            this.panelEditScheme.ResumeLayout(false);
            this.panelEditScheme.PerformLayout();
            this.groupAdvanced.ResumeLayout(false);
            this.groupAdvanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovementY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovementX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentStanding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentMovement)).EndInit();
            this.panelSelectScheme.ResumeLayout(false);
            this.panelSelectScheme.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.panelField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDefence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAttack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBall)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
        [STAThread]
		static void Main() 
		{
            // Visual styles and text rendering must be set before the first form is created, and
            // Run keeps the message loop alive until the form closes.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FreeKickForm());
		}

		private void menuOpen_Click(object sender, System.EventArgs e)
		{
            BrowseAndLoadSetplays();
		}

		private void BrowseAndLoadSetplays()
		{
            // With setplays already open, the user is asked to save first; Cancel aborts the whole
            // load and leaves the current set untouched.
            if (m_OpenFileFlag == true)
            {
                if (AskAndSave() == true)
                {
                    CloseSetplays();
                }
                else
                {
                    return;
                }
            }
            folderBrowser.Description = "Select a folder from which to load setplays files";
            // The load dialog always opens at the Master folder under the launch directory, not at
            // the last folder chosen.
            folderBrowser.SelectedPath = m_LaunchDir + "\\Master";
            folderBrowser.ShowNewFolderButton = false;
            // Only OK continues; the chosen folder also becomes the default for later import and
            // export dialogs.
            DialogResult l_Result = folderBrowser.ShowDialog(this);
            if (l_Result == DialogResult.OK)
            {
                m_ExportFolder = folderBrowser.SelectedPath;
            }
            else
            {
                folderBrowser.Dispose();
                return;
            }
            folderBrowser.Dispose();
            // On failure the form stays in its closed state, because the flag, menus and panels
            // are changed only after a successful read.
            if (OpenSetplays() == true)
            {
                m_OpenFileFlag = true;
				EnableMenus(true);
				EnablePanels(true);
                comboSelectScheme.Items.Clear();
                for (int l_Index = 0; l_Index < m_Setplays.Length; l_Index++)
                {
                    comboSelectScheme.Items.Add(m_Setplays[l_Index]);
                }
                // Selecting index 0 fires SelectedIndexChanged, which sets m_CurrentSetplay and
                // fills the panels and field; OpenSetplays returns true only with at least one
                // file, so index 0 exists.
                comboSelectScheme.SelectedIndex = 0;
            }
		}

		/// <summary>
		/// Switches the file and randomize commands together with the load, save, close and
		/// randomize toolbar buttons; the FIFA import and export items are left alone, as they
		/// depend on the FAT state set in the constructor.
		/// </summary>
		private void EnableMenus(bool enable)
		{
            saveToolStripMenuItem.Enabled              = enable;
            closeToolStripMenuItem.Enabled             = enable;
			randomizeAllPositionsToolStripMenuItem.Enabled  = enable;
			randomizeThisPositionsToolStripMenuItem.Enabled = enable;
            randomizeThisMovementsToolStripMenuItem.Enabled = enable;
			randomizeToolStripMenuItem.Enabled         = enable;
			buttonRandomizeSetplay.Enabled             = enable;
			buttonSave.Enabled                         = enable;
			buttonLoad.Enabled                         = enable;
			buttonClose.Enabled                        = enable;
        }

		private void EnablePanels(bool enable)
		{
			panelSelectScheme.Visible   = enable;
            panelEditScheme.Visible     = enable;
			panelField.Enabled          = enable;
			// On close the field icons are removed as well, so no stale setplay stays drawn on the
			// hidden field.
			if (enable == false)
			{
            	panelField.Controls.Clear();
			}
		}

		private bool OpenSetplays()
		{
            // Directory.GetFiles returns full paths, and each one is handed to a Setplay; a folder
            // with no .FKS files shows a message and returns false without touching m_Setplays.
            string[] l_SetplayFiles = System.IO.Directory.GetFiles(m_ExportFolder, "*.FKS");
            if (l_SetplayFiles.Length == 0)
            {
                m_UserMessages.ShowMessage(10029);
                return false;
            }
            m_Setplays = new Setplay[l_SetplayFiles.Length];
            for (int l_Index = 0; l_Index < l_SetplayFiles.Length; l_Index++)
            {
                string l_Name = l_SetplayFiles[l_Index];
                m_Setplays[l_Index] = new Setplay(l_Name);
            }
			return true;
		}

		private void SaveSetplays()
		{
            // Each loaded setplay writes itself back, whether or not it was changed.
            for (int l_Index = 0; l_Index < m_Setplays.Length; l_Index++)
            {
                m_Setplays[l_Index].Save();
            }
        }

		/// <summary>
		/// Run after the inner archive is saved: the BH file is rebuilt from the outer archive,
		/// then the FAT entry for that archive is updated and the FAT saved, so the game's index
		/// reflects the replaced files.
		/// </summary>
		private void UpdateFatBh()
		{
            // ZDATA.BIG UPDATE
            // --------------------------------------------
            BhFile l_BhFile = new BhFile(m_ZdataFile, true);
            l_BhFile.Save();

            // FAT UPDATE
            // --------------------------------------------
            FifaEnvironment.FatFile.UpdateBig(m_ZdataFile);
            FifaEnvironment.FatFile.Save();
        }

		private void menuSave_Click(object sender, System.EventArgs e)
		{
			// Ignored while nothing is open, as m_Setplays may be null or belong to a closed set.
			if (m_OpenFileFlag == true)
			{
				SaveSetplays();
			}
		}

		private void comboSelectScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The combo items are the Setplay objects themselves, so the selected item can be cast
            // back directly.
            m_CurrentSetplay = (Setplay)comboSelectScheme.SelectedItem;
			SetplayToPanel();
		}

		private void SetplayToPanel()
		{
            // Action ids 0 to 3 map to the four setplay kinds; any other id leaves the box empty
            // rather than failing.
            switch (m_CurrentSetplay.m_ActionId)
            {
                case 0:
                    textAction.Text = "Corner";
                    break;
                case 1:
                    textAction.Text = "Direct Free Kick";
                    break;
                case 2:
                    textAction.Text = "Indirect Free Kick";
                    break;
                case 3:
                    textAction.Text = "Deep Free Kick";
                    break;
				default:
					textAction.Text = "";
					break;
            }
            textScheme.Text   = m_CurrentSetplay.m_SchemeId.ToString();
            textPosition.Text = m_CurrentSetplay.m_PositionId.ToString();
            BallToPanel();
            textNStandings.Text = m_CurrentSetplay.m_NStandings.ToString();
            // Value is reset to 0 before Maximum shrinks so the old index cannot fall outside the
            // new range. Setting Value fires ValueChanged only if it changed, so StandingToPanel
            // is called explicitly below to cover the case where it was already 0.
            numericCurrentStanding.Minimum = 0;
            numericCurrentStanding.Value   = 0;
            // Example: 5 standings give the range 0 to 4.
            numericCurrentStanding.Maximum = m_CurrentSetplay.m_NStandings - 1;
            StandingToPanel();
            // Field redraw comes last, after the panels have set m_CurrentStanding.
            ToField();
        }

        private void BallToPanel()
        {
            // X is shown in the column labelled metres from center, converted from file units with
            // one decimal.
            textBallX.Text = Util.FileToMeters(m_CurrentSetplay.m_BallX).ToString("f1");
            textUnkBallX.Text = m_CurrentSetplay.m_UnkBallX.ToString();
            // Y is shown as 54 minus the converted value, in the column labelled metres from
            // goalline; for example, a converted value of 30.0 is shown as 24.0.
            textBallY.Text = (54d - Util.FileToMeters(m_CurrentSetplay.m_BallY)).ToString("f1");
            textUnkBallY.Text = m_CurrentSetplay.m_UnkBallY.ToString();
		}

		private void StandingToPanel()
		{
            // Index comes from the numeric box, so it must already be inside 0..m_NStandings-1,
            // which SetplayToPanel and MouseDownService keep.
            int l_Index = (int)numericCurrentStanding.Value;
            m_CurrentStanding = m_CurrentSetplay.m_Standings[l_Index];
            // Codes 6, 1, 2 and 7 have names; any other code is shown as its raw number. For a
            // wall the player count is included, e.g. m_NPlayers 4 gives "4 Men Wall".
            switch (m_CurrentStanding.m_Action)
            {
                case 6:
                    textStandingAction.Text = "Standing";
                    break;
                case 1:
                    textStandingAction.Text = m_CurrentStanding.m_NPlayers.ToString() + " Men Wall";
                    break;
                case 2:
                    textStandingAction.Text = "Kicker";
                    break;
                case 7:
                    textStandingAction.Text = "Post-Man";
                    break;
                default:
                    textStandingAction.Text = m_CurrentStanding.m_Action.ToString();
                    break;
            }
            textAngleVersus.Text = m_CurrentStanding.m_AngleVersus.ToString();
            textAngle.Text       = Util.FileToAngle(m_CurrentStanding.m_Angle).ToString("f0");
            textUnkAngle.Text    = m_CurrentStanding.m_UnkAngle.ToString();
            textStandingX.Text   = Util.FileToMeters(m_CurrentStanding.m_X).ToString("f1");
            textUnkStandingX.Text = m_CurrentStanding.m_UnkX.ToString();
            textStandingY.Text    = Util.FileToMeters(m_CurrentStanding.m_Y).ToString("f1");
            // Same 54-minus form as the ball Y, so the visible position sits in the same goal-line
            // column as the ball.
            textStandingYGoal.Text = (54d - Util.FileToMeters(m_CurrentStanding.m_Y)).ToString("f1");
            textUnkStandingY.Text = m_CurrentStanding.m_UnkY.ToString();
            textNPlayers.Text     = m_CurrentStanding.m_NPlayers.ToString();
            // Same reset order as for standings: value to 0 first, then Maximum, then an explicit
            // refresh in case the value did not change.
            numericCurrentPlayer.Minimum = 0;
            numericCurrentPlayer.Value   = 0;
            numericCurrentPlayer.Maximum = m_CurrentStanding.m_NPlayers - 1;
            PlayerToPanel();
		}

		private void PlayerToPanel()
		{
            int l_Index = (int)numericCurrentPlayer.Value;
            m_CurrentPlayer = m_CurrentStanding.m_Players[l_Index];
            // Team 0 is shown as attacking and team 1 as defending; other values clear the box.
            switch (m_CurrentPlayer.m_Team)
            {
                case 0:
                    textTeam.Text    = "Attacking";
                    break;
                case 1:
                    textTeam.Text    = "Defending";
                    break;
			    default:
				    textTeam.Text = "";
				    break;
            }
			textNMovements.Text     = m_CurrentPlayer.m_NMovements.ToString();
			textControl.Text        = m_CurrentPlayer.m_Control.ToString();
			textPlayerUnk1.Text     = m_CurrentPlayer.m_Unk1.ToString();
			textPlayerUnk2.Text     = m_CurrentPlayer.m_Unk2.ToString();
            // Resets the movement selector the same way before showing movement 0.
            numericCurrentMovement.Minimum = 0;
            numericCurrentMovement.Value   = 0;
            numericCurrentMovement.Maximum = m_CurrentPlayer.m_NMovements - 1;
            MovementToPanel();
		}

		private void MovementToPanel()
		{
            int l_Index = (int)numericCurrentMovement.Value;
            // The chosen Movement object is kept so the numeric boxes below can edit it in place.
            m_CurrentMovement = m_CurrentPlayer.m_Movements[l_Index];
            textMovementX.Text   = Util.FileToMeters(m_CurrentMovement.m_X).ToString("f1");
            textMovementY.Text   = Util.FileToMeters(m_CurrentMovement.m_Y).ToString("f1");
            // The guard is lowered while the numeric boxes are set from the file, so their
            // handlers skip writing back. The values must lie in the boxes' designer range of -50
            // to 50, as NumericUpDown throws for values outside its range.
            m_MovementSema = false;
            numericMovementX.Value = (decimal)Util.FileToMeters(m_CurrentMovement.m_X);
            numericMovementY.Value = (decimal)Util.FileToMeters(m_CurrentMovement.m_Y);
            m_MovementSema = true;
        }

		private void ToField()
		{
            // Clear also removes the designer's ball and team icons. Only the ball is put back;
            // the team pictures serve just as image sources through their resource names. The
            // previous player icons are disposed, as they are not used again.
            if (m_PlayerIcons != null)
            {
                foreach (PictureBox l_Icon in m_PlayerIcons)
                {
                    l_Icon.Dispose();
                }
            }
            panelField.Controls.Clear();
			
            // Ball drag uses the designer picture, whose mouse handlers were wired in
            // InitializeComponent, so only its position is updated here.
            panelField.Controls.Add(pictureBall);
            int l_FieldX = Util.FileToFieldX(m_CurrentSetplay.m_BallX);
            int l_FieldY = Util.FileToFieldY(m_CurrentSetplay.m_BallY);
            pictureBall.Location = new Point(l_FieldX, l_FieldY);
            pictureBall.Visible = true;
            pictureBall.Cursor = Cursors.Hand;

            // Icons are indexed like standings, which MouseDownService relies on to find which
            // standing is dragged.
            m_PlayerIcons = new PictureBox[m_CurrentSetplay.m_NStandings];
            for (int l_Index = 0; l_Index < m_CurrentSetplay.m_NStandings; l_Index++)
            {
                bool l_Attack = false;
                bool l_Defence = false;
                // Any team other than 0 counts as defending; a standing with both kinds of players
                // gets the combined icon, and one with no players gets no image.
                for (int l_PlayerIndex = 0; l_PlayerIndex < m_CurrentSetplay.m_Standings[l_Index].m_NPlayers; l_PlayerIndex++)
                {
                    if (m_CurrentSetplay.m_Standings[l_Index].m_Players[l_PlayerIndex].m_Team == 0)
                    {
                        l_Attack = true;
                    }
                    else
                    {
                        l_Defence = true;
                    }
                }
                m_PlayerIcons[l_Index] = new PictureBox();
                m_PlayerIcons[l_Index].Width = 16;
                m_PlayerIcons[l_Index].Height = 16;
                // Added before its image and location are set; it is still shown at the final
                // position, as all of these are set in this same pass.
                panelField.Controls.Add(m_PlayerIcons[l_Index]);
                if (l_Attack && l_Defence)
                {
                    m_PlayerIcons[l_Index].Image = (System.Drawing.Image)(resources.GetObject("pictureBoth.Image"));
                }
                else if (l_Attack)
                {
                    m_PlayerIcons[l_Index].Image = (System.Drawing.Image)(resources.GetObject("pictureAttack.Image"));
                }
                else if (l_Defence)
                {
                    m_PlayerIcons[l_Index].Image = (System.Drawing.Image)(resources.GetObject("pictureDefence.Image"));
                }
                
                // Icons are placed from the standing's file coordinates through the same field
                // mapping as the ball, so a drag and drop converts back with FieldXToFile and
                // FieldYToFile.
                l_FieldX = Util.FileToFieldX(m_CurrentSetplay.m_Standings[l_Index].m_X);
                l_FieldY = Util.FileToFieldY(m_CurrentSetplay.m_Standings[l_Index].m_Y);
                m_PlayerIcons[l_Index].Location = new Point(l_FieldX, l_FieldY);
                m_PlayerIcons[l_Index].Visible = true;
                m_PlayerIcons[l_Index].Cursor = Cursors.Hand;

                // New icons need the handlers wired here, unlike the ball, because they are
                // created at run time.
                m_PlayerIcons[l_Index].MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUpService);
                m_PlayerIcons[l_Index].MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoveService);
                m_PlayerIcons[l_Index].MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDownService);
            }
        }

		// FIFA METHODS
		private void menuExport_Click(object sender, System.EventArgs e)
		{
            ExportFksFile();
        }

		private void menuImport_Click(object sender, System.EventArgs e)
		{
            ImportFksFile();
        }

		private void ExportFksFile()
		{
            folderBrowser.Description = "Select a folder where to export setplays files";
            // Export starts at the last folder used and allows creating a new one.
            folderBrowser.SelectedPath = m_ExportFolder;
            folderBrowser.ShowNewFolderButton = true;
            DialogResult l_Result = folderBrowser.ShowDialog(this);
            if (l_Result == DialogResult.OK)
            {
                m_ExportFolder = folderBrowser.SelectedPath;
            }
            else
            {
                folderBrowser.Dispose();
                return;
            }
            folderBrowser.Dispose();
            // ZDATA.BIG LOAD
            if (LoadBigFiles() == false)
            {
                return;
            }
            // Every .FKS entry in the inner archive is written under its archived name into the
            // chosen folder.
            m_FksFiles = m_SetplaysFile.GetArchivedFiles("*.FKS");
            if (m_FksFiles.Length == 0)
            {
                m_UserMessages.ShowMessage(10029);
                return;
            }
            statusBar.Text = "Exporting ...";
            for (int l_Index = 0; l_Index < m_FksFiles.Length; l_Index++)
            {
                string l_FileName = m_FksFiles[l_Index].Name;
                m_SetplaysFile.ExportFile(l_FileName, m_ExportFolder);
            }
            // Example: 12 matching entries give "12 file(s) exported".
            statusBar.Text = m_FksFiles.Length.ToString() + " file(s) exported";
        }

		private void ImportFksFile()
		{
            folderBrowser.Description = "Select the folder from which to import setplays files into FIFA";
            folderBrowser.SelectedPath = m_ExportFolder;
            folderBrowser.ShowNewFolderButton = false;
            DialogResult l_Result = folderBrowser.ShowDialog(this);
            if (l_Result == DialogResult.OK)
            {
                m_ExportFolder = folderBrowser.SelectedPath;
            }
            else
            {
                folderBrowser.Dispose();
                return;
            }
            folderBrowser.Dispose();
            // ZDATA.BIG LOAD
            if (LoadBigFiles() == false)
            {
                return;
            }
            // Files are read from the folder, not from the loaded setplays, so unsaved edits are
            // not imported until they are saved.
            string[] l_Files = System.IO.Directory.GetFiles(m_ExportFolder, "*.FKS");
            if (l_Files.Length == 0)
            {
                m_UserMessages.ShowMessage(10029);
                return;
            }
            statusBar.Text = "Importing ...";
            int l_NImport = 0;
            for (int l_Index = 0; l_Index < l_Files.Length; l_Index++)
            {
                string l_FileName = System.IO.Path.GetFileName(l_Files[l_Index]);
                // Only files whose name already exists in the archive replace that entry; other
                // names are skipped and not counted.
                int l_ImportIndex = m_SetplaysFile.GetArchivedFileIndex(l_FileName);
                if (l_ImportIndex >= 0)
                {
                    m_SetplaysFile.ImportReplacingFile(l_Files[l_Index], l_ImportIndex);
                    l_NImport++;
                }
            }
            statusBar.Text = l_NImport.ToString() + " file(s) imported";
            // Inner archive is saved before UpdateFatBh, which rebuilds the outer archive's BH and
            // FAT entry from it; this runs even when nothing was replaced.
            m_SetplaysFile.Save();
			UpdateFatBh();
        }

		// Load zdata.big
		private bool LoadBigFiles()
		{
            // FatFile is null when the constructor could not open it; the user was told then, so
            // nothing is shown here.
            if (FifaEnvironment.FatFile == null)
            {
                return false;
            }
            // Outer archive is looked up in the FAT by name, then an element with the same name is
            // looked up inside it.
            m_ZdataFile = FifaEnvironment.FatFile.GetArchivingBigFile("setplays.big");
            if (m_ZdataFile == null)
            {
                m_UserMessages.ShowMessage(10030);
                return false;
            }

            // RETRIEVES BIG ELEMENT BINARY DATA FROM THE ZDATA.BIG INSTANCE
            int l_SchemesIndex = m_ZdataFile.GetArchivedFileIndex("setplays.big");
            if (l_SchemesIndex == -1)
            {
                m_UserMessages.ShowMessage(10030);
                return false;
            }
            //... CREATES A NEW BIGFILE WITH BINARY RETRIEVED DATA
            m_SetplaysFile = new FifaBigFile(m_ZdataFile.Files[l_SchemesIndex]);
            //... REPLACES BINARY BIGELEMENT DATA WITH BIGFILE VERSION
            m_ZdataFile.Files[l_SchemesIndex] = m_SetplaysFile;
            if (m_SetplaysFile == null)
            {
                m_UserMessages.ShowMessage(10031);
                return false;
            }
			return true;
        }

        private void numericCurrentStanding_ValueChanged(object sender, System.EventArgs e)
        {
            // Also fired by MouseDownService when an icon is clicked, so the panels follow the
            // grabbed standing.
            StandingToPanel();
        }

        private void numericCurrentPlayer_ValueChanged(object sender, System.EventArgs e)
        {
            PlayerToPanel();
        }

        private void numericCurrentMovement_ValueChanged(object sender, System.EventArgs e)
        {
            MovementToPanel();
        }

        private void MouseUpService(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int FieldX, FieldY;
            // Final position comes from where MovePicture left the icon; the drag ends here
            // whichever control raised the event.
            FieldX = m_MovingPicture.Location.X;
            FieldY = m_MovingPicture.Location.Y;
            m_MovingPicture = null;

            // Index -1 marks the ball, so its position goes to the setplay's ball fields;
            // otherwise the standing's X and Y are rewritten and the panel refreshed.
            if (m_MovingPictureIndex >= 0)
            {
                m_CurrentSetplay.m_Standings[m_MovingPictureIndex].m_X = Util.FieldXToFile(FieldX);
                m_CurrentSetplay.m_Standings[m_MovingPictureIndex].m_Y = Util.FieldYToFile(FieldY);
                StandingToPanel();
            }
            else
            {
                m_CurrentSetplay.m_BallX = Util.FieldXToFile(FieldX);
                m_CurrentSetplay.m_BallY = Util.FieldYToFile(FieldY);
                BallToPanel();
            }
        }

        private void MouseMoveService(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_MovingPicture != null)
            {
                // Moves only while a drag is active; mouse moves without a pressed icon are
                // ignored.
                MovePicture(e, m_MovingPicture);
            }
        }

        private void MouseDownService(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_MovingPicture = (PictureBox)sender;
            // Starts as -1 so that the ball, which is not in m_PlayerIcons, is recognised as the
            // ball.
            m_MovingPictureIndex = -1;
            for (int l_Index = 0; l_Index < m_CurrentSetplay.m_NStandings; l_Index++)
            {
                if (m_MovingPicture == m_PlayerIcons[l_Index])
                {
                    m_MovingPictureIndex = l_Index;
                    // Selecting the standing fires ValueChanged, which fills the panels with the
                    // grabbed standing before the drag begins.
                    numericCurrentStanding.Value = m_MovingPictureIndex;
                    return;
                }
            }
        }

        private void MovePicture(System.Windows.Forms.MouseEventArgs e, PictureBox picture)
        {
            int IncrementX, IncrementY;

            // e.X is relative to the 16-pixel icon, so subtracting 8 moves the icon's centre under
            // the cursor. Example: icon at X 100, cursor at e.X 20 gives an increment of 12 and a
            // new X of 112.
            IncrementX = e.X - 8;
            if ((picture.Location.X + IncrementX) < 0)
            {
                IncrementX = -picture.Location.X;
            }
            // Right limit 384 is the 400-pixel field width minus the icon width. Example: icon at
            // X 380 with e.X 20 would reach 392, so the increment becomes 4 and X stops at 384.
            if ((picture.Location.X + IncrementX) > 384)
            {
                IncrementX = 384 - picture.Location.X;
            }

            IncrementY = e.Y - 8;
            if ((picture.Location.Y + IncrementY) < 0)
            {
                IncrementY = -picture.Location.Y;
            }
            // Vertical limit is 534, applied the same way.
            if ((picture.Location.Y + IncrementY) > 534)
            {
                IncrementY = 534 - picture.Location.Y;
            }

            m_PictureLocation.X = picture.Location.X + IncrementX;
            m_PictureLocation.Y = picture.Location.Y + IncrementY;
            // Final clamp keeps the stored location inside 0..384 by 0..534 whatever the
            // increments were.
            if (m_PictureLocation.X < 0)
            {
                m_PictureLocation.X = 0;
            }
            if (m_PictureLocation.X > 384)
            {
                m_PictureLocation.X = 384;
            }
            if (m_PictureLocation.Y < 0)
            {
                m_PictureLocation.Y = 0;
            }
            if (m_PictureLocation.Y > 534)
            {
                m_PictureLocation.Y = 534;
            }
            picture.Location = m_PictureLocation;
        }

		private void menuHelpFile_Click(object sender, System.EventArgs e)
		{
			// Help file name is relative, so it is resolved against the process's current
			// directory.
			Help.ShowHelp( this, "FreeKickMaster.htm" );
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			m_AboutForm.labelProduct.Text = "Free Kick Master 10";
			m_AboutForm.labelRelease.Text = "Release 10.2";
			m_AboutForm.ShowDialog();
		}

        private void menuExit_Click(object sender, System.EventArgs e)
        {
            if (m_OpenFileFlag == true)
            {
                // Exit happens only when the prompt returns Yes or No; Cancel leaves the
                // application running with the setplays open.
                if (AskAndSave() == true)
                {
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }

        private bool AskAndSave()
        {
			// Yes saves and No discards, and both let the caller continue; any other answer
			// returns false so the caller stops.
			DialogResult l_Result = m_UserMessages.ShowMessage(1);
			if (l_Result == DialogResult.Yes)
            {
                SaveSetplays();
                return true;
            }
            if (l_Result == DialogResult.No)
            {
                return true;
            }
            // ELSE ( ASKED ROLLBACK )
            return false;
        }

        private void menuClose_Click(object sender, System.EventArgs e)
        {
            if (AskAndSave() == true)
            {
                CloseSetplays();
            }
        }

        /// <summary>
        /// Only the flag and the UI are reset; m_Setplays and the current selection remain until
        /// the next load replaces them.
        /// </summary>
        private void CloseSetplays()
        {
            m_OpenFileFlag = false;
            EnablePanels(false);
            EnableMenus(false);
        }

        private void checkAdvanced_CheckedChanged(object sender, System.EventArgs e)
        {
            groupAdvanced.Visible = checkAdvanced.Checked;
        }

        private void numericMovementX_ValueChanged(object sender, System.EventArgs e)
        {
            // Writes only on user edits; MovementToPanel lowers the guard while it loads values
            // from the file.
            if (m_MovementSema == true)
            {
                m_MovementSema = false;
                // The numeric box holds metres with one decimal; MetersToFile converts them back
                // into file units for the current movement.
                m_CurrentMovement.m_X = Util.MetersToFile((double)numericMovementX.Value);
                m_MovementSema = true;
            }
        }

        private void numericMovementY_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_MovementSema == true)
            {
                m_MovementSema = false;
                m_CurrentMovement.m_Y = Util.MetersToFile((double)numericMovementY.Value);
                m_MovementSema = true;
            }
        }

        private void randomizeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Randomizes every loaded setplay, then redraws the current one so the panels and
            // field show the new values.
            for (int l_Index = 0; l_Index < m_Setplays.Length; l_Index++)
            {
                m_Setplays[l_Index].RandomizeMovements();
            }
            SetplayToPanel();
        }

        private void randomizeAllPositionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Positions of every loaded setplay are randomized; the field icons are rebuilt from
            // the new positions by SetplayToPanel.
            for (int l_Index = 0; l_Index < m_Setplays.Length; l_Index++)
            {
                m_Setplays[l_Index].RandomizePositions();
            }
            SetplayToPanel();
        }

        private void randomizeThisPositionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only the current setplay is changed; the others keep their values.
            m_CurrentSetplay.RandomizePositions();
            SetplayToPanel();
        }

		private void buttonLoad_Click( object sender, System.EventArgs e )
		{
			BrowseAndLoadSetplays();
		}

		private void buttonSave_Click( object sender, System.EventArgs e )
		{
			// Same guard as the Save menu item.
			if (m_OpenFileFlag == true)
			{
				SaveSetplays();
			}
		}

		private void buttonClose_Click( object sender, System.EventArgs e )
		{
			// Cancel in the prompt leaves the setplays open.
			if (AskAndSave() == true)
			{
				CloseSetplays();
			}
		}

        private void buttonImport_Click(object sender, System.EventArgs e)
        {
            ImportFksFile();
        }

        private void buttonExport_Click( object sender, System.EventArgs e )
        {
            ExportFksFile();
        }

		private void buttonRandomizeSetplay_Click( object sender, System.EventArgs e )
		{
			// Positions and movements of the current setplay are both randomized before one
			// redraw.
			m_CurrentSetplay.RandomizePositions();
			m_CurrentSetplay.RandomizeMovements();
			SetplayToPanel();
		}

		private void randomizeThisMovementsToolStripMenuItem_Click( object sender, System.EventArgs e )
		{
			// Only movements change here, but the redraw also resets the standing, player and
			// movement selectors to 0.
			m_CurrentSetplay.RandomizeMovements();
			SetplayToPanel();
		}
    }
}
