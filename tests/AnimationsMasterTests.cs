using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnimationsMaster;
using FifaLibrary10;
using Xunit;
using static GamesGraphicsMedia.Tests.Support;
using Form = AnimationsMaster.AnimationsMaster;

namespace GamesGraphicsMedia.Tests
{
    public class AnimationsMasterTests
    {
        static Form Open()
        {
            Game();
            Form form = new Form();
            form.Show();
            Field<ToolStripMenuItem>(form, "menuOpen").PerformClick();
            return form;
        }

        static ListView List(Form form, string name) { return Field<ListView>(form, name); }

        static void Select(ListView list, string text)
        {
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.Text == text).Selected = true;
        }

        static void Tab(Form form, string page)
        {
            Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, page);
        }

        static string Name(int id) { return id + " " + GameFolder.Program.AnimationName(id); }

        [Fact]
        public void StartReadsTheCalledListOrSaysTheGameIsMissing()
        {
            Environment.SetEnvironmentVariable("GAME_INSTALL_DIR", null);
            Form form = null;
            Assert.Equal(new[] { "Message 10004" }, Answering(DialogResult.OK, () => form = new Form()));
            Field<ToolStripMenuItem>(form, "menuOpen").PerformClick();
            Assert.Empty(List(form, "listViewAnimations").Items);
            form.Dispose();

            Environment.SetEnvironmentVariable("GAME_INSTALL_DIR", TempFolder());
            form = new Form();
            Assert.Equal(File.ReadAllLines(Path.Combine(FifaEnvironment.LaunchDir, "AnimationsCalled.txt")), Field<ArrayList>(form, "m_Called").Cast<string>());
            form.Dispose();

            string called = Path.Combine(FifaEnvironment.LaunchDir, "AnimationsCalled.txt");
            File.Move(called, called + ".away");
            try
            {
                form = new Form();
                Assert.Empty(Field<ArrayList>(form, "m_Called"));
                form.Dispose();
            }
            finally
            {
                File.Move(called + ".away", called);
            }
        }

        [Fact]
        public void OpenExportsAndListsEveryAnimationColouredByCall()
        {
            Form form = Open();
            Assert.True(File.Exists(Path.Combine(FifaEnvironment.ExportFolder, "animlist.bin")));
            ListViewItem[] items = List(form, "listViewAnimations").Items.Cast<ListViewItem>().ToArray();
            Assert.Equal(GameFolder.Program.NAnimations, items.Length);
            Assert.Equal(Color.Green, items[0].ForeColor);   // named in AnimationsCalled.txt
            Assert.Equal(Color.Blue, items[11].ForeColor);   // in the group of a called one
            Assert.Equal(Color.Red, items[1].ForeColor);     // collected by a called one
            Assert.Equal(Color.Black, items[3].ForeColor);
            Assert.Equal(GameFolder.Program.NAnimations, Field<ToolStripComboBox>(form, "comboEquivalence").Items.Count);
            Assert.Equal(GameFolder.Program.NCollections, Field<ToolStripComboBox>(form, "comboCollection").Items.Count);
            form.Dispose();
        }

        [Fact]
        public void FilterNarrowsTheList()
        {
            Form form = Open();
            Field<ToolStripTextBox>(form, "textFilter").Text = "shot_";
            Field<ToolStripButton>(form, "toolStripButton3").PerformClick();
            ListView list = List(form, "listViewAnimations");
            Assert.Equal(83, list.Items.Count);
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Contains("shot_", i.Text));
            Field<ToolStripTextBox>(form, "textFilter").Text = "";
            Field<ToolStripButton>(form, "toolStripButton3").PerformClick();
            Assert.Equal(GameFolder.Program.NAnimations, list.Items.Count);
            form.Dispose();
        }

        [Fact]
        public void SelectionFillsTheAnalysis()
        {
            Form form = Open();
            Select(List(form, "listViewAnimations"), Name(30));
            Assert.Equal(Name(31), Field<TextBox>(form, "textSequence").Text);
            Assert.Equal(Name(30) + "\r\n" + Name(32) + "\r\n" + Name(34) + "\r\n", Field<TextBox>(form, "textEquivalence").Text);
            Assert.StartsWith(Name(129) + "\r\n" + Name(147) + "\r\n", Field<TextBox>(form, "textCollectedBy").Text);
            Select(List(form, "listViewAnimations"), Name(102));
            Assert.Equal(Name(15) + "\r\n" + Name(28) + "\r\n" + Name(41) + "\r\n", Field<TextBox>(form, "textCollecting").Text);
            form.Dispose();
        }

        [Fact]
        public void EquivalencesBreakAndJoin()
        {
            Form form = Open();
            Tab(form, "EquivalencePage");
            ToolStripComboBox combo = Field<ToolStripComboBox>(form, "comboEquivalence");
            ListView group = List(form, "listCurrentEquivalence");
            ToolStripButton breakButton = Field<ToolStripButton>(form, "buttonBreakEquivalence");
            ToolStripButton create = Field<ToolStripButton>(form, "buttonCreateEquivalence");
            combo.SelectedIndex = 10;
            Assert.Equal(3, group.Items.Count);
            Select(group, Name(10));
            Assert.False(breakButton.Enabled);
            Select(group, Name(11));
            Assert.True(breakButton.Enabled);
            breakButton.PerformClick();
            Assert.Equal(new[] { Name(10), Name(12) }, group.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.False(breakButton.Enabled);

            Select(List(form, "listViewAnimations"), Name(11));
            Assert.Equal(Name(11) + "\r\n", Field<TextBox>(form, "textEquivalence").Text);
            Assert.True(create.Enabled);
            create.PerformClick();
            Assert.Equal(new[] { Name(10), Name(11), Name(12) }, group.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.False(create.Enabled);

            Select(List(form, "listViewAnimations"), Name(102));
            Call(form, "listViewAnimations_DoubleClick", form, EventArgs.Empty);
            Assert.Equal(Name(102), combo.SelectedItem.ToString());
            Assert.Equal(Name(102), Field<ToolStripComboBox>(form, "comboCollection").SelectedItem.ToString());
            form.Dispose();
        }

        [Fact]
        public void CollectionsRemoveAndAdd()
        {
            Form form = Open();
            Tab(form, "CollectionPage");
            ToolStripComboBox combo = Field<ToolStripComboBox>(form, "comboCollection");
            ListView members = List(form, "listCurrentCollection");
            ToolStripButton remove = Field<ToolStripButton>(form, "buttonRemoveFromCollection");
            ToolStripButton add = Field<ToolStripButton>(form, "buttonAddToCollection");
            combo.SelectedIndex = 0;                 // animation 100 collects one animation
            Select(members, Name(1));
            Assert.False(remove.Enabled);

            Select(List(form, "listViewAnimations"), Name(50));
            combo.SelectedIndex = 2;                 // animation 102 collects 15, 28, 41
            Select(members, Name(28));
            Assert.True(remove.Enabled);
            remove.PerformClick();
            Assert.Equal(new[] { Name(15), Name(41) }, members.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.False(remove.Enabled);
            Assert.True(add.Enabled);
            add.PerformClick();
            Assert.Equal(new[] { Name(15), Name(41), Name(50) }, members.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.False(remove.Enabled);
            Assert.True(add.Enabled);

            combo.SelectedIndex = 7;                 // animation 107 is of type 6
            Assert.False(add.Enabled);
            form.Dispose();
        }

        [Fact]
        public void SaveWritesTheEditsBackIntoTheArchive()
        {
            Form form = Open();
            Tab(form, "EquivalencePage");
            Field<ToolStripComboBox>(form, "comboEquivalence").SelectedIndex = 10;
            Select(List(form, "listCurrentEquivalence"), Name(12));
            Field<ToolStripButton>(form, "buttonBreakEquivalence").PerformClick();
            Tab(form, "CollectionPage");
            Field<ToolStripComboBox>(form, "comboCollection").SelectedIndex = 2;
            Select(List(form, "listCurrentCollection"), Name(15));
            Field<ToolStripButton>(form, "buttonRemoveFromCollection").PerformClick();
            Field<ToolStripMenuItem>(form, "menuSave").PerformClick();
            form.Dispose();

            form = new Form();
            form.Show();
            Field<ToolStripMenuItem>(form, "menuOpen").PerformClick();
            Select(List(form, "listViewAnimations"), Name(12));
            Assert.Equal(Name(12) + "\r\n", Field<TextBox>(form, "textEquivalence").Text);
            Select(List(form, "listViewAnimations"), Name(102));
            Assert.Equal(Name(28) + "\r\n" + Name(41) + "\r\n", Field<TextBox>(form, "textCollecting").Text);
            form.Dispose();
        }

        [Fact]
        public void HelpAboutAndExit()
        {
            Form form = Open();
            Assert.Contains("AnimationsMaster.htm", HelpOpened(() => Field<ToolStripMenuItem>(form, "menuHelp").PerformClick()));

            FifaControls.AboutForm about = Field<FifaControls.AboutForm>(form, "m_AboutForm");
            Assert.Single(Answering(DialogResult.OK, () => Field<ToolStripMenuItem>(form, "menuAbout").PerformClick()));
            Assert.Equal("Animations Master 10", about.labelProduct.Text);
            Assert.Equal("Beta 2", about.labelRelease.Text);

            Field<ToolStripMenuItem>(form, "menuExit").PerformClick();
            Assert.DoesNotContain(form, Application.OpenForms.Cast<System.Windows.Forms.Form>());
            TakeQuitMessage();
        }
    }
}
