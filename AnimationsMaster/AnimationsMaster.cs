/*
 * A Windows Forms editor for the animation list stored inside the motion.big archive under the
 * install directory. Open extracts animlist.bin into the export folder and loads it as an
 * AnimationFile. It tags animations using the lines of AnimationsCalled.txt, then fills the
 * filterable animation list and the equivalence and collection combos. Five Animation fields hold
 * the current selections: the left list, each combo and each tab's list. ManageButtons recomputes
 * every edit button from those fields after each change. Save writes animlist.bin, imports it back
 * into the archive and saves the archive.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections;


using FifaLibrary10;
using FifaControls;


namespace AnimationsMaster
{
	public class AnimationsMaster : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuOpen;
		private System.Windows.Forms.ToolStripMenuItem menuSave;
		private System.Windows.Forms.ToolStripMenuItem menuClose;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage AnalysisPage;
		private System.Windows.Forms.TabPage EquivalencePage;
		private System.Windows.Forms.ToolStripStatusLabel statusBar;
		private System.Windows.Forms.ListView listViewAnimations;
		private System.Windows.Forms.ColumnHeader columnHeader;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textCollectedBy;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textEquivalence;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textCollecting;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage CollectionPage;
		private System.Windows.Forms.ListView listCurrentEquivalence;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton buttonBreakEquivalence;
		private System.Windows.Forms.ToolStripButton buttonCreateEquivalence;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripTextBox textFilter;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.TextBox textSequence;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripComboBox comboEquivalence;
		private System.Windows.Forms.ListView listCurrentCollection;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.ToolStripComboBox comboCollection;
		private System.Windows.Forms.ToolStrip toolStrip5;
		private System.Windows.Forms.ToolStripButton buttonRemoveFromCollection;
		private System.Windows.Forms.ToolStripButton buttonAddToCollection;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ToolStripMenuItem menuAbout;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds a split layout with the filterable animation list on the left and three tabs on
		/// the right (analysis, equivalences, collections). Save and the four edit buttons start
		/// disabled; EnableMenus and ManageButtons turn them on later.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimationsMaster));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusBar = new System.Windows.Forms.ToolStripStatusLabel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.AnalysisPage = new System.Windows.Forms.TabPage();
			this.textCollecting = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textEquivalence = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textCollectedBy = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textSequence = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.EquivalencePage = new System.Windows.Forms.TabPage();
			this.listCurrentEquivalence = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.comboEquivalence = new System.Windows.Forms.ToolStripComboBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.buttonBreakEquivalence = new System.Windows.Forms.ToolStripButton();
			this.buttonCreateEquivalence = new System.Windows.Forms.ToolStripButton();
			this.CollectionPage = new System.Windows.Forms.TabPage();
			this.listCurrentCollection = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.comboCollection = new System.Windows.Forms.ToolStripComboBox();
			this.toolStrip5 = new System.Windows.Forms.ToolStrip();
			this.buttonRemoveFromCollection = new System.Windows.Forms.ToolStripButton();
			this.buttonAddToCollection = new System.Windows.Forms.ToolStripButton();
			this.listViewAnimations = new System.Windows.Forms.ListView();
			this.columnHeader = new System.Windows.Forms.ColumnHeader();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.textFilter = new System.Windows.Forms.ToolStripTextBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.menuStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.AnalysisPage.SuspendLayout();
			this.EquivalencePage.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.CollectionPage.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.toolStrip5.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(955, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpen,
            this.menuSave,
            this.menuClose,
            this.menuExit});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// menuOpen
			// 
			this.menuOpen.Image = ((System.Drawing.Image)(resources.GetObject("menuOpen.Image")));
			this.menuOpen.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.menuOpen.Name = "menuOpen";
			this.menuOpen.Size = new System.Drawing.Size(152, 22);
			this.menuOpen.Text = "Open";
			this.menuOpen.Click += new System.EventHandler(this.openMenu_Click);
			// 
			// menuSave
			// 
			this.menuSave.Enabled = false;
			this.menuSave.Image = ((System.Drawing.Image)(resources.GetObject("menuSave.Image")));
			this.menuSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.menuSave.Name = "menuSave";
			this.menuSave.Size = new System.Drawing.Size(152, 22);
			this.menuSave.Text = "Save";
			this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
			// 
			// menuClose
			// 
			this.menuClose.Image = ((System.Drawing.Image)(resources.GetObject("menuClose.Image")));
			this.menuClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.menuClose.Name = "menuClose";
			this.menuClose.Size = new System.Drawing.Size(152, 22);
			this.menuClose.Text = "Close";
			this.menuClose.Visible = false;
			// 
			// menuExit
			// 
			this.menuExit.Image = ((System.Drawing.Image)(resources.GetObject("menuExit.Image")));
			this.menuExit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.menuExit.Name = "menuExit";
			this.menuExit.Size = new System.Drawing.Size(152, 22);
			this.menuExit.Text = "Exit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp,
            this.menuAbout});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// menuHelp
			// 
			this.menuHelp.Image = ((System.Drawing.Image)(resources.GetObject("menuHelp.Image")));
			this.menuHelp.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Size = new System.Drawing.Size(114, 22);
			this.menuHelp.Text = "Help";
			this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
			// 
			// menuAbout
			// 
			this.menuAbout.Image = ((System.Drawing.Image)(resources.GetObject("menuAbout.Image")));
			this.menuAbout.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.menuAbout.Name = "menuAbout";
			this.menuAbout.Size = new System.Drawing.Size(114, 22);
			this.menuAbout.Text = "About";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBar});
			this.statusStrip.Location = new System.Drawing.Point(0, 623);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(955, 22);
			this.statusStrip.TabIndex = 1;
			this.statusStrip.Text = "statusStrip1";
			// 
			// statusBar
			// 
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(38, 17);
			this.statusBar.Text = "Ready";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.AnalysisPage);
			this.tabControl1.Controls.Add(this.EquivalencePage);
			this.tabControl1.Controls.Add(this.CollectionPage);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(524, 599);
			this.tabControl1.TabIndex = 2;
			// 
			// AnalysisPage
			// 
			this.AnalysisPage.Controls.Add(this.textCollecting);
			this.AnalysisPage.Controls.Add(this.label4);
			this.AnalysisPage.Controls.Add(this.textEquivalence);
			this.AnalysisPage.Controls.Add(this.label3);
			this.AnalysisPage.Controls.Add(this.textCollectedBy);
			this.AnalysisPage.Controls.Add(this.label2);
			this.AnalysisPage.Controls.Add(this.textSequence);
			this.AnalysisPage.Controls.Add(this.label1);
			this.AnalysisPage.Location = new System.Drawing.Point(4, 22);
			this.AnalysisPage.Name = "AnalysisPage";
			this.AnalysisPage.Padding = new System.Windows.Forms.Padding(3);
			this.AnalysisPage.Size = new System.Drawing.Size(516, 573);
			this.AnalysisPage.TabIndex = 0;
			this.AnalysisPage.Text = "Analysis";
			this.AnalysisPage.UseVisualStyleBackColor = true;
			// 
			// textCollecting
			// 
			this.textCollecting.Location = new System.Drawing.Point(88, 393);
			this.textCollecting.Multiline = true;
			this.textCollecting.Name = "textCollecting";
			this.textCollecting.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textCollecting.Size = new System.Drawing.Size(419, 174);
			this.textCollecting.TabIndex = 12;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 393);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Collecting";
			// 
			// textEquivalence
			// 
			this.textEquivalence.Location = new System.Drawing.Point(88, 39);
			this.textEquivalence.Multiline = true;
			this.textEquivalence.Name = "textEquivalence";
			this.textEquivalence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textEquivalence.Size = new System.Drawing.Size(419, 165);
			this.textEquivalence.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 39);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Equivalence";
			// 
			// textCollectedBy
			// 
			this.textCollectedBy.Location = new System.Drawing.Point(88, 210);
			this.textCollectedBy.Multiline = true;
			this.textCollectedBy.Name = "textCollectedBy";
			this.textCollectedBy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textCollectedBy.Size = new System.Drawing.Size(419, 177);
			this.textCollectedBy.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 213);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Collected By";
			// 
			// textSequence
			// 
			this.textSequence.Location = new System.Drawing.Point(88, 6);
			this.textSequence.Name = "textSequence";
			this.textSequence.Size = new System.Drawing.Size(419, 20);
			this.textSequence.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Sequence";
			// 
			// EquivalencePage
			// 
			this.EquivalencePage.Controls.Add(this.listCurrentEquivalence);
			this.EquivalencePage.Controls.Add(this.toolStrip3);
			this.EquivalencePage.Controls.Add(this.toolStrip1);
			this.EquivalencePage.Location = new System.Drawing.Point(4, 22);
			this.EquivalencePage.Name = "EquivalencePage";
			this.EquivalencePage.Padding = new System.Windows.Forms.Padding(3);
			this.EquivalencePage.Size = new System.Drawing.Size(516, 573);
			this.EquivalencePage.TabIndex = 1;
			this.EquivalencePage.Text = "Equivalences";
			this.EquivalencePage.UseVisualStyleBackColor = true;
			// 
			// listCurrentEquivalence
			// 
			this.listCurrentEquivalence.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.listCurrentEquivalence.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listCurrentEquivalence.FullRowSelect = true;
			this.listCurrentEquivalence.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listCurrentEquivalence.HideSelection = false;
			this.listCurrentEquivalence.Location = new System.Drawing.Point(27, 28);
			this.listCurrentEquivalence.MultiSelect = false;
			this.listCurrentEquivalence.Name = "listCurrentEquivalence";
			this.listCurrentEquivalence.Size = new System.Drawing.Size(486, 542);
			this.listCurrentEquivalence.TabIndex = 12;
			this.listCurrentEquivalence.UseCompatibleStateImageBehavior = false;
			this.listCurrentEquivalence.View = System.Windows.Forms.View.Details;
			this.listCurrentEquivalence.SelectedIndexChanged += new System.EventHandler(this.listCurrentEquivalence_SelectedIndexChanged);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 600;
			// 
			// toolStrip3
			// 
			this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboEquivalence});
			this.toolStrip3.Location = new System.Drawing.Point(27, 3);
			this.toolStrip3.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(486, 25);
			this.toolStrip3.TabIndex = 15;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// comboEquivalence
			// 
			this.comboEquivalence.Name = "comboEquivalence";
			this.comboEquivalence.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.comboEquivalence.Size = new System.Drawing.Size(316, 25);
			this.comboEquivalence.SelectedIndexChanged += new System.EventHandler(this.comboEquivalence_SelectedIndexChanged);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonBreakEquivalence,
            this.buttonCreateEquivalence});
			this.toolStrip1.Location = new System.Drawing.Point(3, 3);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(24, 567);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// buttonBreakEquivalence
			// 
			this.buttonBreakEquivalence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonBreakEquivalence.Enabled = false;
			this.buttonBreakEquivalence.Image = ((System.Drawing.Image)(resources.GetObject("buttonBreakEquivalence.Image")));
			this.buttonBreakEquivalence.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonBreakEquivalence.Margin = new System.Windows.Forms.Padding(0, 64, 0, 2);
			this.buttonBreakEquivalence.Name = "buttonBreakEquivalence";
			this.buttonBreakEquivalence.Size = new System.Drawing.Size(21, 20);
			this.buttonBreakEquivalence.Text = "Break Equivalence";
			this.buttonBreakEquivalence.Click += new System.EventHandler(this.buttonBreakEquivalence_Click);
			// 
			// buttonCreateEquivalence
			// 
			this.buttonCreateEquivalence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonCreateEquivalence.Enabled = false;
			this.buttonCreateEquivalence.Image = ((System.Drawing.Image)(resources.GetObject("buttonCreateEquivalence.Image")));
			this.buttonCreateEquivalence.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonCreateEquivalence.Margin = new System.Windows.Forms.Padding(0, 16, 0, 2);
			this.buttonCreateEquivalence.Name = "buttonCreateEquivalence";
			this.buttonCreateEquivalence.Size = new System.Drawing.Size(21, 20);
			this.buttonCreateEquivalence.Text = "buttonCreateEquivalence";
			this.buttonCreateEquivalence.Click += new System.EventHandler(this.buttonCreateEquivalence_Click);
			// 
			// CollectionPage
			// 
			this.CollectionPage.Controls.Add(this.listCurrentCollection);
			this.CollectionPage.Controls.Add(this.toolStrip4);
			this.CollectionPage.Controls.Add(this.toolStrip5);
			this.CollectionPage.Location = new System.Drawing.Point(4, 22);
			this.CollectionPage.Name = "CollectionPage";
			this.CollectionPage.Size = new System.Drawing.Size(516, 573);
			this.CollectionPage.TabIndex = 2;
			this.CollectionPage.Text = "Collections";
			this.CollectionPage.UseVisualStyleBackColor = true;
			// 
			// listCurrentCollection
			// 
			this.listCurrentCollection.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listCurrentCollection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listCurrentCollection.FullRowSelect = true;
			this.listCurrentCollection.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listCurrentCollection.HideSelection = false;
			this.listCurrentCollection.Location = new System.Drawing.Point(24, 25);
			this.listCurrentCollection.MultiSelect = false;
			this.listCurrentCollection.Name = "listCurrentCollection";
			this.listCurrentCollection.Size = new System.Drawing.Size(492, 548);
			this.listCurrentCollection.TabIndex = 17;
			this.listCurrentCollection.UseCompatibleStateImageBehavior = false;
			this.listCurrentCollection.View = System.Windows.Forms.View.Details;
			this.listCurrentCollection.SelectedIndexChanged += new System.EventHandler(this.listCurrentCollection_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 600;
			// 
			// toolStrip4
			// 
			this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboCollection});
			this.toolStrip4.Location = new System.Drawing.Point(24, 0);
			this.toolStrip4.Margin = new System.Windows.Forms.Padding(16, 0, 0, 0);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.Size = new System.Drawing.Size(492, 25);
			this.toolStrip4.TabIndex = 18;
			this.toolStrip4.Text = "toolStrip4";
			// 
			// comboCollection
			// 
			this.comboCollection.Name = "comboCollection";
			this.comboCollection.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.comboCollection.Size = new System.Drawing.Size(316, 25);
			this.comboCollection.SelectedIndexChanged += new System.EventHandler(this.comboCollection_SelectedIndexChanged);
			// 
			// toolStrip5
			// 
			this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonRemoveFromCollection,
            this.buttonAddToCollection});
			this.toolStrip5.Location = new System.Drawing.Point(0, 0);
			this.toolStrip5.Name = "toolStrip5";
			this.toolStrip5.Size = new System.Drawing.Size(24, 573);
			this.toolStrip5.TabIndex = 16;
			this.toolStrip5.Text = "toolStrip5";
			// 
			// buttonRemoveFromCollection
			// 
			this.buttonRemoveFromCollection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonRemoveFromCollection.Enabled = false;
			this.buttonRemoveFromCollection.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveFromCollection.Image")));
			this.buttonRemoveFromCollection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonRemoveFromCollection.Margin = new System.Windows.Forms.Padding(0, 64, 0, 2);
			this.buttonRemoveFromCollection.Name = "buttonRemoveFromCollection";
			this.buttonRemoveFromCollection.Size = new System.Drawing.Size(21, 20);
			this.buttonRemoveFromCollection.Text = "Remove From Collection";
			this.buttonRemoveFromCollection.Click += new System.EventHandler(this.buttonRemoveFromCollection_Click);
			// 
			// buttonAddToCollection
			// 
			this.buttonAddToCollection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.buttonAddToCollection.Enabled = false;
			this.buttonAddToCollection.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddToCollection.Image")));
			this.buttonAddToCollection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.buttonAddToCollection.Margin = new System.Windows.Forms.Padding(0, 16, 0, 2);
			this.buttonAddToCollection.Name = "buttonAddToCollection";
			this.buttonAddToCollection.Size = new System.Drawing.Size(21, 20);
			this.buttonAddToCollection.Text = "Add To Collection";
			this.buttonAddToCollection.Click += new System.EventHandler(this.buttonAddToCollection_Click);
			// 
			// listViewAnimations
			// 
			this.listViewAnimations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader});
			this.listViewAnimations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewAnimations.FullRowSelect = true;
			this.listViewAnimations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewAnimations.HideSelection = false;
			this.listViewAnimations.Location = new System.Drawing.Point(0, 25);
			this.listViewAnimations.MultiSelect = false;
			this.listViewAnimations.Name = "listViewAnimations";
			this.listViewAnimations.Size = new System.Drawing.Size(427, 574);
			this.listViewAnimations.TabIndex = 1;
			this.listViewAnimations.UseCompatibleStateImageBehavior = false;
			this.listViewAnimations.View = System.Windows.Forms.View.Details;
			this.listViewAnimations.SelectedIndexChanged += new System.EventHandler(this.listViewAnimations_SelectedIndexChanged);
			this.listViewAnimations.DoubleClick += new System.EventHandler(this.listViewAnimations_DoubleClick);
			// 
			// columnHeader
			// 
			this.columnHeader.Width = 600;
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.textFilter});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(427, 25);
			this.toolStrip2.TabIndex = 12;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(35, 22);
			this.toolStripButton3.Text = "Filter";
			this.toolStripButton3.Click += new System.EventHandler(this.buttonFilter_Click);
			// 
			// textFilter
			// 
			this.textFilter.AutoSize = false;
			this.textFilter.Name = "textFilter";
			this.textFilter.Size = new System.Drawing.Size(300, 25);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 24);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.listViewAnimations);
			this.splitContainer2.Panel1.Controls.Add(this.toolStrip2);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
			this.splitContainer2.Size = new System.Drawing.Size(955, 599);
			this.splitContainer2.SplitterDistance = 427;
			this.splitContainer2.TabIndex = 3;
			// 
			// AnimationsMaster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(955, 645);
			this.Controls.Add(this.splitContainer2);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "AnimationsMaster";
			this.Text = "Animation Master 10";
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.AnalysisPage.ResumeLayout(false);
			this.AnalysisPage.PerformLayout();
			this.EquivalencePage.ResumeLayout(false);
			this.EquivalencePage.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.CollectionPage.ResumeLayout(false);
			this.CollectionPage.PerformLayout();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			this.toolStrip5.ResumeLayout(false);
			this.toolStrip5.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Created once with the form and reused by every About click.
		/// </summary>
		AboutForm m_AboutForm = new AboutForm();

		/// <summary>
		/// Set after a successful open; EnableMenus reads it to swap Open and Save availability.
		/// </summary>
		bool m_OpenFileFlag;
		string m_RootDir;
		string m_MotionBigFileName;
		FifaBigFile m_MotionBigFile;
		FifaFile m_AnimlistBinFile;
		AnimationFile m_AnimationFile;
		string m_AnimlistBinFileName;
		/// <summary>
		/// One entry per line of AnimationsCalled.txt, passed to SetIfCalled on open; stays empty
		/// when the file is absent and stays null when the install directory is unknown.
		/// </summary>
		ArrayList m_Called;

		/// <summary>
		/// Animation picked in the left list; it is what Create Equivalence and Add To Collection
		/// act on.
		/// </summary>
		Animation m_CurrentAnimation;
		/// <summary>
		/// Animation picked in the equivalence combo, whose equivalence list fills the Equivalences
		/// tab.
		/// </summary>
		Animation m_CurrentEquivalenceAnimation;
		/// <summary>
		/// Row picked in that list; cleared to null each time ShowEquivalence rebuilds the rows.
		/// </summary>
		Animation m_SelectedEquivalentAnimation;

		/// <summary>
		/// Animation picked in the collection combo, whose collected animations fill the
		/// Collections tab.
		/// </summary>
		Animation m_CurrentCollectingAnimation;
		/// <summary>
		/// Row picked in the collection list; cleared to null each time ShowCollection rebuilds the
		/// rows.
		/// </summary>
		Animation m_SelectedCollectedAnimation;

		public AnimationsMaster()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			FifaEnvironment.Initialize();

			// Without an install directory the constructor stops here, m_RootDir stays null and
			// openMenu_Click does nothing.
			if (RegistryInfo.GetInstallDir10() == null)
			{
				FifaEnvironment.UserMessages.ShowMessage(10004);
				return;
			}
			else
			{
				m_RootDir = RegistryInfo.GetInstallDir10();
			}
			// Load current called animations; without the file no animation is called.
			m_Called = new ArrayList();
			// The file is optional: without it m_Called stays empty and no animation is tagged
			// from it.
			if (!File.Exists(FifaEnvironment.LaunchDir + "\\AnimationsCalled.txt"))
			{
				return;
			}
			FileStream fileStream =
				new FileStream(FifaEnvironment.LaunchDir + "\\AnimationsCalled.txt",
				FileMode.Open, FileAccess.Read);
			if (fileStream == null)
			{
				return;
			}

			StreamReader streamReader = new StreamReader(fileStream);
			if (streamReader == null)
			{
				return;
			}

			string theLine;
			// Every line is kept verbatim, blank lines included.
			while ((theLine = streamReader.ReadLine()) != null)
			{
				m_Called.Add(theLine);
			}
			streamReader.Close();
		}

		/// <summary>
		/// Once a file is open, Open is disabled and Save enabled, so only one file is loaded per
		/// session.
		/// </summary>
		private void EnableMenus()
		{
			if (m_OpenFileFlag)
			{
				menuOpen.Enabled = false;
				menuSave.Enabled = true;
				menuClose.Enabled = true;
			}
			else
			{
				menuOpen.Enabled = true;
				menuSave.Enabled = false;
				menuClose.Enabled = false;
			}
			menuExit.Enabled = true;
		}

		/// <summary>
		/// The archive path is fixed relative to the install directory. ExportFile places
		/// animlist.bin in the export folder, and that same path is later re-imported by
		/// menuSave_Click. SetIfCalled runs before LoadAnimationsList because the list colours come
		/// from IsCalled.
		/// </summary>
		private void openMenu_Click(object sender, EventArgs e)
		{
			if (m_RootDir != null)
			{
				m_MotionBigFileName = m_RootDir + @"\data\cmn\be\motion.big";
				m_MotionBigFile = new FifaBigFile(m_MotionBigFileName);
				if (m_MotionBigFile == null)
				{
					return;
				}

				m_MotionBigFile.ExportFile("animlist.bin", FifaEnvironment.ExportFolder);
				m_AnimlistBinFileName = FifaEnvironment.ExportFolder + @"\animlist.bin";

				m_AnimationFile = new AnimationFile(m_AnimlistBinFileName);
				m_AnimationFile.SetIfCalled(m_Called);

				LoadAnimationsList(null);

				LoadEquivalenceCombo();
				LoadCollectionCombo();

				m_OpenFileFlag = true;
				EnableMenus();
			}
		}

		/// <summary>
		/// A null or empty filter shows every animation; otherwise only those whose ToString
		/// contains the filter, matched case-sensitively as String.Contains does. Each row's Tag
		/// keeps the Animation so the selection handlers can recover it.
		/// </summary>
		public void LoadAnimationsList(string filter)
		{
			listViewAnimations.Items.Clear();
			foreach (Animation animation in m_AnimationFile.Animations)
			{
				if (filter == null || filter == string.Empty || animation.ToString().Contains(filter))
				{
					ListViewItem listViewItem = new ListViewItem(animation.ToString());
					listViewItem.SubItems[0] = new ListViewItem.ListViewSubItem(listViewItem, animation.ToString());
					listViewItem.Tag = animation;
					// IsCalled values 0 to 3 pick black, green, blue or red; any other value keeps
					// the default colour.
					switch (animation.IsCalled)
					{
						case 0:
							listViewItem.ForeColor = Color.Black;
							break;
						case 1:
							listViewItem.ForeColor = Color.Green;
							break;
						case 2:
							listViewItem.ForeColor = Color.Blue;
							break;
						case 3:
							listViewItem.ForeColor = Color.Red;
							break;
					}
					listViewAnimations.Items.Add(listViewItem);
				}
			}
		}

		public void LoadEquivalenceCombo()
		{
			comboEquivalence.Items.Clear();
			foreach (Animation animation in m_AnimationFile.Animations)
			{
				comboEquivalence.Items.Add(animation);
			}
		}

		/// <summary>
		/// Only animations with a non-null, non-empty CollectedAnimations array are offered, so the
		/// combo lists collecting animations alone.
		/// </summary>
		public void LoadCollectionCombo()
		{
			comboCollection.Items.Clear();
			foreach (Animation animation in m_AnimationFile.Animations)
			{
				if (animation.Collecting != null && animation.Collecting.CollectedAnimations != null &&
					 animation.Collecting.CollectedAnimations.Length > 0)
				{
					comboCollection.Items.Add(animation);
				}
			}
		}

		private void listViewAnimations_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A ListView raises this event when the old item is deselected too. Returning here
			// keeps the previous animation and text until the new item is selected.
			if (listViewAnimations.SelectedItems.Count == 0)
			{
				return;
			}
			// First tab: Animation Analysis
			m_CurrentAnimation = (Animation)listViewAnimations.SelectedItems[0].Tag;
			if (m_CurrentAnimation != null)
			{
				// Button state depends only on the selection fields, so it can be refreshed before
				// the text boxes are filled.
				ManageButtons();
				if (m_CurrentAnimation.SequenceLink != null)
				{
					// The sequence link stores an id; it is resolved through the AnimationFile to
					// show the destination animation's name.
					int destinationAnimationId = m_CurrentAnimation.SequenceLink.DestinationAnimationId;
					textSequence.Text = m_AnimationFile.GetAnimationById(destinationAnimationId).ToString();
				}
				else
				{
					textSequence.Text = null;
				}

				if (m_CurrentAnimation.CollectedByList.Count > 0)
				{
					textCollectedBy.Text = string.Empty;
					foreach (Collection collection in m_CurrentAnimation.CollectedByList)
					{
						// Each collection is named by its BasicAnimation, one per line.
						textCollectedBy.Text += collection.BasicAnimation.ToString() + "\r\n";
					}
				}
				else
				{
					textCollectedBy.Text = null;
				}

				if (m_CurrentAnimation.Collecting != null)
				{
					textCollecting.Text = string.Empty;
					foreach (Animation collectedAnimation in m_CurrentAnimation.Collecting.CollectedAnimations)
					{
						textCollecting.Text += collectedAnimation.ToString() + "\r\n";
					}
				}
				else
				{
					textCollecting.Text = null;
				}

				if (m_CurrentAnimation.EquivalenceList != null)
				{
					textEquivalence.Text = string.Empty;
					foreach (Animation equivalentAnimation in m_CurrentAnimation.EquivalenceList)
					{
						textEquivalence.Text += equivalentAnimation.ToString() + "\r\n";
					}
				}
				else
				{
					textEquivalence.Text = null;
				}
			}
		}

		private void buttonFilter_Click(object sender, EventArgs e)
		{
			LoadAnimationsList(textFilter.Text);
		}

		private void listViewAnimations_DoubleClick(object sender, EventArgs e)
		{
			// Double-click jumps the Equivalences tab to the current animation. The collection
			// combo is set only when the animation has a Collecting.
			comboEquivalence.SelectedItem = m_CurrentAnimation;
			if (m_CurrentAnimation.Collecting != null)
			{
				comboCollection.SelectedItem = m_CurrentAnimation;
			}
		}

		private void comboEquivalence_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A null selection keeps the previous equivalence animation but still refreshes the
			// buttons.
			if (comboEquivalence.SelectedItem != null)
			{
				m_CurrentEquivalenceAnimation = (Animation)comboEquivalence.SelectedItem;
				ShowEquivalence(m_CurrentEquivalenceAnimation);
			}
			ManageButtons();
		}

		/// <summary>
		/// Rebuilds the rows from scratch, so any earlier row selection is dropped and its field
		/// reset to match.
		/// </summary>
		private void ShowEquivalence(Animation equivalenceAnimation)
		{
			listCurrentEquivalence.Items.Clear();
			if (equivalenceAnimation.EquivalenceList != null)
			{
				foreach (Animation animation in equivalenceAnimation.EquivalenceList)
				{
					ListViewItem listViewItem = new ListViewItem(animation.ToString());
					listViewItem.SubItems[0] = new ListViewItem.ListViewSubItem(listViewItem, animation.ToString());
					listViewItem.Tag = animation;
					listCurrentEquivalence.Items.Add(listViewItem);
				}
			}
			m_SelectedEquivalentAnimation = null;
		}

		private void ManageButtons()
		{
			// Break is allowed only for a row other than the combo's own animation, so the head
			// cannot be removed from its own list.
			if (m_SelectedEquivalentAnimation != null)
			{
				buttonBreakEquivalence.Enabled = m_SelectedEquivalentAnimation != m_CurrentEquivalenceAnimation;
			}
			else
			{
				buttonBreakEquivalence.Enabled = false;
			}
			// Create is allowed only when the current animation's list holds exactly one entry and
			// is not already in the head's list. For example, a head list of three plus an
			// animation standing alone enables it.
			if (m_CurrentEquivalenceAnimation != null && m_CurrentAnimation != null &&
				m_CurrentAnimation.EquivalenceList.Count == 1)
			{
				buttonCreateEquivalence.Enabled = !m_CurrentEquivalenceAnimation.EquivalenceList.Contains(m_CurrentAnimation);
			}
			else
			{
				buttonCreateEquivalence.Enabled = false;
			}
			// Remove is allowed only while the collection holds more than one animation, so this
			// button cannot empty a collection.
			if (m_SelectedCollectedAnimation != null)
			{
				buttonRemoveFromCollection.Enabled = m_CurrentCollectingAnimation.Collecting.CollectedAnimations.Length > 1;
			}
			else
			{
				buttonRemoveFromCollection.Enabled = false;
			}
			// Add is refused for collections whose CollectionType is 6.
			if (m_CurrentCollectingAnimation != null && m_CurrentAnimation != null &&
				m_CurrentCollectingAnimation.Collecting.CollectionType != 6)
			{
				buttonAddToCollection.Enabled = true;
			}
			else
			{
				buttonAddToCollection.Enabled = false;
			}
		}

		private void listCurrentEquivalence_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listCurrentEquivalence.SelectedItems.Count == 0)
			{
				m_SelectedEquivalentAnimation = null;
			}
			else
			{
				m_SelectedEquivalentAnimation = (Animation)listCurrentEquivalence.SelectedItems[0].Tag;
			}
			ManageButtons();
		}

		/// <summary>
		/// The removed animation's link is reset, and it gets a fresh EquivalenceList built around
		/// itself, so it stands alone again.
		/// </summary>
		private void buttonBreakEquivalence_Click(object sender, System.EventArgs e)
		{
			m_CurrentEquivalenceAnimation.EquivalenceList.RemoveEquivalence(m_SelectedEquivalentAnimation);
			m_SelectedEquivalentAnimation.EquivalenceLink.Reset();
			m_SelectedEquivalentAnimation.EquivalenceList = new EquivalenceList(m_SelectedEquivalentAnimation, null);
			ShowEquivalence(m_CurrentEquivalenceAnimation);
			ManageButtons();
		}

		private void buttonCreateEquivalence_Click(object sender, System.EventArgs e)
		{
			m_CurrentEquivalenceAnimation.EquivalenceList.InsertEquivalence(m_CurrentAnimation);
			// Both animations now refer to the same EquivalenceList object, so later changes
			// through either are seen by both.
			m_CurrentAnimation.EquivalenceList = m_CurrentEquivalenceAnimation.EquivalenceList;
			ShowEquivalence(m_CurrentEquivalenceAnimation);
			ManageButtons();
		}

		/// <summary>
		/// Order matters: animlist.bin must be written before ImportFile reads it, and the archive
		/// saved last. Otherwise the archive would hold the old list.
		/// </summary>
		private void menuSave_Click(object sender, EventArgs e)
		{
			m_AnimationFile.Save();
			m_MotionBigFile.ImportFile(m_AnimlistBinFileName, true);
			m_MotionBigFile.Save();
		}

		private void menuExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// As with the equivalence combo, a null selection keeps the previous collecting animation.
		/// </summary>
		private void comboCollection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboCollection.SelectedItem != null)
			{
				m_CurrentCollectingAnimation = (Animation)comboCollection.SelectedItem;
				ShowCollection(m_CurrentCollectingAnimation);
			}
			ManageButtons();
		}

		private void ShowCollection(Animation collectingAnimation)
		{
			listCurrentCollection.Items.Clear();
			if (collectingAnimation.Collecting != null)
			{
				foreach (Animation animation in collectingAnimation.Collecting.CollectedAnimations)
				{
					ListViewItem listViewItem = new ListViewItem(animation.ToString());
					listViewItem.SubItems[0] = new ListViewItem.ListViewSubItem(listViewItem, animation.ToString());
					listViewItem.Tag = animation;
					listCurrentCollection.Items.Add(listViewItem);
				}
			}
			m_SelectedCollectedAnimation = null;
		}

		private void listCurrentCollection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listCurrentCollection.SelectedItems.Count == 0)
			{
				m_SelectedCollectedAnimation = null;
			}
			else
			{
				m_SelectedCollectedAnimation = (Animation)listCurrentCollection.SelectedItems[0].Tag;
			}
			ManageButtons();
		}

		private void buttonRemoveFromCollection_Click(object sender, System.EventArgs e)
		{
			// The back reference in CollectedByList is dropped only when the collection reports a
			// successful removal.
			bool removed = m_CurrentCollectingAnimation.Collecting.RemoveAnimation(m_SelectedCollectedAnimation);
			if (removed)
			{
				m_SelectedCollectedAnimation.CollectedByList.Remove(m_CurrentCollectingAnimation.Collecting);
			}
			ShowCollection(m_CurrentCollectingAnimation);
			ManageButtons();
		}

		private void buttonAddToCollection_Click(object sender, System.EventArgs e)
		{
			// Both sides are updated, so the collection lists the animation and the animation
			// lists the collection. CollectedByList is created here if it does not exist yet. An
			// animation already collected is not added again.
			if (!m_CurrentCollectingAnimation.Collecting.AddAnimation(m_CurrentAnimation))
			{
				return;
			}
			if (m_CurrentAnimation.CollectedByList == null)
			{
				m_CurrentAnimation.CollectedByList = new List<Collection>();
			}
			m_CurrentAnimation.CollectedByList.Add(m_CurrentCollectingAnimation.Collecting);
			ShowCollection(m_CurrentCollectingAnimation);
			ManageButtons();
		}

		/// <summary>
		/// Nothing happens when the help page is missing from the launch directory.
		/// </summary>
		private void menuHelp_Click(object sender, EventArgs e)
		{
			string helpFileName = FifaEnvironment.LaunchDir + "\\AnimationsMaster.htm";
			if (File.Exists(helpFileName))
			{
				Help.ShowHelp(this, helpFileName);
			}
		}

		private void menuAbout_Click(object sender, EventArgs e)
		{
			// The labels are set before each modal ShowDialog call on the reused form.
			m_AboutForm.labelProduct.Text = "Animations Master 10";
			m_AboutForm.labelRelease.Text = "Beta 2";
			m_AboutForm.ShowDialog();
		}
	}
}
