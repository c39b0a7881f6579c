/*
 * Drives FreeKickForm end to end, reaching its private fields and handlers by name through
 * Support. Sample set plays are written to temp folders, and dialogs are answered by Answering,
 * whose returned captions show which dialogs opened. Most tests start from Loaded, which opens a
 * form and loads four samples. They then click menu items or toolbar buttons and compare the
 * in-memory set plays, the controls' text and the files on disk. Each test disposes its form at
 * the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FreeKickMaster;
using Xunit;
using static GamesGraphicsMedia.Tests.Support;

namespace GamesGraphicsMedia.Tests
{
    public class FreeKickMasterTests
    {
        /// <summary>
        /// Game is called before the form is built. The first test later clears GAME_INSTALL_DIR to
        /// take the path where no game is found.
        /// </summary>
        static FreeKickForm Start()
        {
            Game();
            FreeKickForm form = new FreeKickForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks the item, picks the folder in the folder dialog it opens and answers its
        /// messages with the result. Returns the captions of the dialogs.
        /// </summary>
        static string[] Choose(FreeKickForm form, ToolStripItem item, string folder, DialogResult message = DialogResult.OK)
        {
            // The dialog is fetched before the click, so the answer callback can set its
            // SelectedPath while it is open.
            FolderBrowserDialog dialog = Field<FolderBrowserDialog>(form, "folderBrowser");
            return Answering(f =>
            {
                // A dialog whose caption starts with "Message" gets the chosen answer. Any other
                // dialog is treated as the folder browser and gets the folder and OK.
                if (f.Text.StartsWith("Message"))
                    return message;
                dialog.SelectedPath = folder;
                return DialogResult.OK;
            }, () => item.PerformClick()).ToArray();
        }

        static string SetplayFolder()
        {
            string folder = TempFolder();
            // Writes samples 0 to 3 as setplay_0.FKS to setplay_3.FKS, the names the load, save
            // and export checks expect.
            for (int i = 0; i < 4; i++)
                File.WriteAllBytes(Path.Combine(folder, "setplay_" + i + ".FKS"), GameFolder.Program.Setplay(i));
            return folder;
        }

        static FreeKickForm Loaded(out string folder)
        {
            FreeKickForm form = Start();
            folder = SetplayFolder();
            Choose(form, Field<ToolStripMenuItem>(form, "loadToolStripMenuItem"), folder);
            return form;
        }

        static Setplay[] Setplays(FreeKickForm form) { return Field<Setplay[]>(form, "m_Setplays"); }

        static string Text(FreeKickForm form, string name) { return Field<Control>(form, name).Text; }

        /// <summary>Every position and movement of a set play, to see what changed.</summary>
        static string Positions(Setplay s)
        {
            // Joins every coordinate into one string, so a before-and-after compare shows whether
            // anything moved. Movements does the same for every movement of every player.
            return string.Join(" ", s.m_Standings.Select(t => t.m_X + "," + t.m_Y));
        }

        static string Movements(Setplay s)
        {
            return string.Join(" ", s.m_Standings.SelectMany(t => t.m_Players).SelectMany(p => p.m_Movements).Select(m => m.m_X + "," + m.m_Y));
        }

        [Fact]
        public void StartOpensTheFileTableOrSaysTheGameIsMissing()
        {
            FreeKickForm form = Start();
            Assert.True(Field<ToolStripMenuItem>(form, "importToolStripMenuItem").Enabled);
            Assert.True(Field<ToolStripMenuItem>(form, "exportToolStripMenuItem").Enabled);
            form.Dispose();

            Environment.SetEnvironmentVariable("GAME_INSTALL_DIR", null);
            // Without the variable, the constructor shows message 10004, which is accepted, and
            // import and export stay disabled.
            Assert.Equal(new[] { "Message 10004" }, Answering(DialogResult.OK, () => form = new FreeKickForm()));
            Assert.False(Field<ToolStripMenuItem>(form, "importToolStripMenuItem").Enabled);
            Assert.False(Field<ToolStripMenuItem>(form, "exportToolStripMenuItem").Enabled);
            form.Dispose();
        }

        [Fact]
        public void LoadListsTheFolderOrSaysItHasNoSetplays()
        {
            string folder;
            FreeKickForm form = Loaded(out folder);
            ComboBox combo = Field<ComboBox>(form, "comboSelectScheme");
            // Names are sorted before comparing, so the combo's own order does not matter.
            Assert.Equal(new[] { "setplay_0", "setplay_1", "setplay_2", "setplay_3" }, combo.Items.Cast<Setplay>().Select(s => s.ToString()).OrderBy(n => n));
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal("Corner", Text(form, "textAction"));
            Setplay[] open = Setplays(form);
            // Loading while set plays are open first asks in message 1. Cancel stops the load, so
            // the very same array stays in the form.
            Assert.Equal(new[] { "Message 1" }, Choose(form, Field<ToolStripMenuItem>(form, "loadToolStripMenuItem"), SetplayFolder(), DialogResult.Cancel));
            Assert.Same(open, Setplays(form));

            // Answering No to message 1 goes on to the folder browser. An empty temp folder then
            // brings message 10029.
            Assert.Equal(new[] { "Message 1", "Browse For Folder", "Message 10029" },
                Choose(form, Field<ToolStripButton>(form, "buttonLoad"), TempFolder(), DialogResult.No));
            form.Dispose();
        }

        [Fact]
        public void BrowsingFillsThePanelsAndTheField()
        {
            string folder;
            FreeKickForm form = Loaded(out folder);
            ComboBox combo = Field<ComboBox>(form, "comboSelectScheme");
            combo.SelectedItem = combo.Items.Cast<Setplay>().First(s => s.ToString() == "setplay_1");
            Assert.Equal("Direct Free Kick", Text(form, "textAction"));
            Assert.Equal("Standing", Text(form, "textStandingAction"));
            // Moving the standing spinner refreshes the standing fields. X is shown in meters with
            // one decimal.
            Field<NumericUpDown>(form, "numericCurrentStanding").Value = 1;
            Assert.Equal("3 Men Wall", Text(form, "textStandingAction"));
            Assert.Equal("-10.0", Text(form, "textStandingX"));
            Field<NumericUpDown>(form, "numericCurrentPlayer").Value = 1;
            Assert.Equal("Attacking", Text(form, "textTeam"));
            Assert.Equal("3", Text(form, "textNMovements"));
            Field<NumericUpDown>(form, "numericCurrentMovement").Value = 2;
            Assert.Equal("-4.0", Text(form, "textMovementX"));
            // Y is parsed with the invariant culture, so the check holds whatever decimal
            // separator the machine uses.
            Assert.InRange(double.Parse(Text(form, "textMovementY"), System.Globalization.CultureInfo.InvariantCulture), 20.9, 21.0);
            Assert.InRange(Field<NumericUpDown>(form, "numericMovementY").Value, 20.9m, 21m);

            Panel field = Field<Panel>(form, "panelField");
            // The field panel holds the ball picture first, then five more pictures, each with an
            // image.
            Assert.Equal(6, field.Controls.Count);
            Assert.Same(Field<PictureBox>(form, "pictureBall"), field.Controls[0]);
            Assert.All(field.Controls.Cast<PictureBox>().Skip(1), p => Assert.NotNull(p.Image));
            // The ball sits where FileToFieldX and FileToFieldY put the set play's ball
            // coordinates.
            Assert.Equal(new System.Drawing.Point(Util.FileToFieldX(Setplays(form).First(s => s.ToString() == "setplay_1").m_BallX), Util.FileToFieldY(Setplays(form).First(s => s.ToString() == "setplay_1").m_BallY)), field.Controls[0].Location);
            form.Dispose();
        }

        /// <summary>
        /// Calls the private mouse handlers in order: press at (8, 8), move by dx and dy, then
        /// release there.
        /// </summary>
        static void Drag(FreeKickForm form, Control picture, int dx, int dy)
        {
            Call(form, "MouseDownService", picture, new MouseEventArgs(MouseButtons.Left, 1, 8, 8, 0));
            Call(form, "MouseMoveService", picture, new MouseEventArgs(MouseButtons.Left, 0, 8 + dx, 8 + dy, 0));
            Call(form, "MouseUpService", picture, new MouseEventArgs(MouseButtons.Left, 1, 8 + dx, 8 + dy, 0));
        }

        [Fact]
        public void DraggingAndTheMovementSpinnersEdit()
        {
            string folder;
            FreeKickForm form = Loaded(out folder);
            Setplay setplay = (Setplay)Field<ComboBox>(form, "comboSelectScheme").SelectedItem;
            Control[] icons = Field<Panel>(form, "panelField").Controls.Cast<Control>().ToArray();
            // Icon 3 belongs to standing 2: after the drag, the standing spinner reads 2 and
            // standing 2 holds the new location.
            System.Drawing.Point at = icons[3].Location;
            Drag(form, icons[3], 10, -20);
            Assert.Equal(new System.Drawing.Point(at.X + 10, at.Y - 20), icons[3].Location);
            Assert.Equal(2m, Field<NumericUpDown>(form, "numericCurrentStanding").Value);
            // The stored position is the dropped pixel location converted back through
            // FieldXToFile and FieldYToFile.
            Assert.Equal(Util.FieldXToFile(at.X + 10), setplay.m_Standings[2].m_X);
            Assert.Equal(Util.FieldYToFile(at.Y - 20), setplay.m_Standings[2].m_Y);
            Assert.Equal(Util.FileToMeters(setplay.m_Standings[2].m_X).ToString("f1"), Text(form, "textStandingX"));

            // Dragging the ball picture updates m_BallX and the ball X text in the same way.
            Drag(form, icons[0], -30, 0);
            Assert.Equal(Util.FieldXToFile(icons[0].Location.X), setplay.m_BallX);
            Assert.Equal(Util.FileToMeters(setplay.m_BallX).ToString("f1"), Text(form, "textBallX"));

            // The movement spinners take meters, convert them with MetersToFile, and store them in
            // the first movement of the first player of standing 2, the standing the drag
            // selected.
            Field<NumericUpDown>(form, "numericMovementX").Value = 3.5m;
            Field<NumericUpDown>(form, "numericMovementY").Value = -12.5m;
            Movement movement = setplay.m_Standings[2].m_Players[0].m_Movements[0];
            Assert.Equal(new[] { Util.MetersToFile(3.5), Util.MetersToFile(-12.5) }, new[] { movement.m_X, movement.m_Y });
            form.Dispose();
        }

        [Fact]
        public void RandomizeChangesOnlyWhatItNames()
        {
            string folder;
            FreeKickForm form = Loaded(out folder);
            Setplay[] all = Setplays(form);
            Setplay current = (Setplay)Field<ComboBox>(form, "comboSelectScheme").SelectedItem;
            Setplay other = all.First(s => s != current);
            // Each check clicks one randomize command. It then demands that positions and
            // movements changed exactly as named, either in every set play or, when currentOnly is
            // set, only in the selected one.
            Action<string, bool, bool, bool, bool> check = (item, positions, movements, currentOnly, button) =>
            {
                string[] before = all.Select(s => Positions(s) + "|" + Movements(s)).ToArray();
                if (button)
                    Field<ToolStripButton>(form, item).PerformClick();
                else
                    Field<ToolStripMenuItem>(form, item).PerformClick();
                for (int i = 0; i < all.Length; i++)
                {
                    string[] was = before[i].Split('|');
                    // A set play is named when the command applies to all of them, or when it is
                    // the selected one.
                    bool named = !currentOnly || all[i] == current;
                    Assert.Equal(positions && named, was[0] != Positions(all[i]));
                    Assert.Equal(movements && named, was[1] != Movements(all[i]));
                }
            };
            // The plain Randomize item changes movements everywhere. The position items change
            // only positions. The toolbar button changes both, in the selected set play only.
            check("randomizeToolStripMenuItem", false, true, false, false);
            check("randomizeAllPositionsToolStripMenuItem", true, false, false, false);
            check("randomizeThisPositionsToolStripMenuItem", true, false, true, false);
            check("randomizeThisMovementsToolStripMenuItem", false, true, true, false);
            check("buttonRandomizeSetplay", true, true, true, true);
            form.Dispose();
        }

        [Fact]
        public void SaveWritesEverySetplayAndCloseAndExitAsk()
        {
            string folder;
            FreeKickForm form = Loaded(out folder);
            Setplay[] all = Setplays(form);
            // Save writes every set play back to its own file, and buttonSave does the same for
            // later changes.
            foreach (Setplay s in all)
                s.m_BallX = 1234;
            Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").PerformClick();
            Assert.All(Directory.GetFiles(folder), f => Assert.Equal(1234, new Setplay(f).m_BallX));
            all[0].m_BallX = 4321;
            Field<ToolStripButton>(form, "buttonSave").PerformClick();
            Assert.Equal(4321, new Setplay(all[0].m_FileName).m_BallX);

            all[0].m_BallX = 999;
            // Closing with an unsaved change asks in message 1. Cancel leaves the set plays open
            // and the file untouched.
            Assert.Equal(new[] { "Message 1" }, Answering(DialogResult.Cancel, () => Field<ToolStripMenuItem>(form, "closeToolStripMenuItem").PerformClick()));
            Assert.True(Field<bool>(form, "m_OpenFileFlag"));
            Assert.Equal(4321, new Setplay(all[0].m_FileName).m_BallX);
            // Yes saves before closing, so the file then holds 999 and m_OpenFileFlag is cleared.
            Answering(DialogResult.Yes, () => Field<ToolStripButton>(form, "buttonClose").PerformClick());
            Assert.False(Field<bool>(form, "m_OpenFileFlag"));
            Assert.Equal(999, new Setplay(all[0].m_FileName).m_BallX);

            Choose(form, Field<ToolStripMenuItem>(form, "loadToolStripMenuItem"), folder);
            // Exit asks the same question. Cancel keeps the form among the open forms; Yes saves
            // the change and closes it.
            Answering(DialogResult.Cancel, () => Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick());
            Assert.Contains(form, Application.OpenForms.Cast<Form>());
            Setplays(form)[0].m_BallX = 555;
            Answering(DialogResult.Yes, () => Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick());
            Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
            TakeQuitMessage();
            Assert.Equal(555, new Setplay(Setplays(form)[0].m_FileName).m_BallX);
        }

        /// <summary>
        /// Opens data/zdata.big in the game folder, then the setplays.big archive stored inside it.
        /// </summary>
        static FifaLibrary10.FifaBigFile SetplaysBig(string game)
        {
            FifaLibrary10.FifaBigFile zdata = new FifaLibrary10.FifaBigFile(Path.Combine(game, "data", "zdata.big"));
            return new FifaLibrary10.FifaBigFile(zdata.Files[zdata.GetArchivedFileIndex("setplays.big")]);
        }

        [Fact]
        public void ExportWritesEverySetplayOfTheGame()
        {
            FreeKickForm form = Start();
            string folder = TempFolder();
            Choose(form, Field<ToolStripMenuItem>(form, "exportToolStripMenuItem"), folder);
            // Export writes each of the game's four set plays byte for byte and reports the count
            // in the status bar.
            Assert.Equal(4, Directory.GetFiles(folder, "*.FKS").Length);
            Assert.Equal(GameFolder.Program.Setplay(2), File.ReadAllBytes(Path.Combine(folder, "setplay_2.FKS")));
            Assert.Equal("4 file(s) exported", Field<StatusBar>(form, "statusBar").Text);
            form.Dispose();
        }

        [Fact]
        public void ImportReplacesTheGamesSetplays()
        {
            FreeKickForm form = Start();
            string game = Environment.GetEnvironmentVariable("GAME_INSTALL_DIR");
            string folder = TempFolder();
            byte[] edited = GameFolder.Program.Setplay(3);
            // One byte is changed so the imported file can be told apart from the game's own copy.
            edited[12] = 0x55;
            File.WriteAllBytes(Path.Combine(folder, "setplay_1.FKS"), edited);
            // Only names already in the archive are imported. setplay_1.FKS replaces its entry and
            // unknown.FKS is skipped, so the count is 1 and only the folder browser opens.
            File.WriteAllBytes(Path.Combine(folder, "unknown.FKS"), edited);
            Assert.Equal(new[] { "Browse For Folder" }, Choose(form, Field<ToolStripMenuItem>(form, "importToolStripMenuItem"), folder));
            Assert.Equal("1 file(s) imported", Field<StatusBar>(form, "statusBar").Text);

            // After import, the archive still has four entries and setplay_1.FKS holds the edited
            // bytes. zdata.bh exists, and fat.txt lists zdata.big with its new length.
            FifaLibrary10.FifaBigFile setplays = SetplaysBig(game);
            Assert.Equal(4, setplays.Files.Length);
            Assert.Equal(edited, setplays.Files[setplays.GetArchivedFileIndex("setplay_1.FKS")].Bytes);
            Assert.True(File.Exists(Path.Combine(game, "data", "zdata.bh")));
            Assert.Contains("data/zdata.big\t" + new FileInfo(Path.Combine(game, "data", "zdata.big")).Length + "\t", File.ReadAllText(Path.Combine(game, "fat.txt")));

            string again = TempFolder();
            // A second export, this time through the toolbar button, yields the edited bytes for
            // setplay_1.
            Choose(form, Field<ToolStripMenuItem>(form, "loadToolStripMenuItem"), folder);
            Choose(form, Field<ToolStripButton>(form, "buttonExport"), again);
            Assert.Equal(edited, File.ReadAllBytes(Path.Combine(again, "setplay_1.FKS")));
            form.Dispose();
        }

        [Fact]
        public void HelpAboutAndAdvanced()
        {
            string folder;
            FreeKickForm form = Loaded(out folder);
            // Help opens FreeKickMaster.htm. About shows one dialog whose labels give the product
            // and release.
            Assert.Contains("FreeKickMaster.htm", HelpOpened(() => Field<ToolStripMenuItem>(form, "helpToolStripMenuItem1").PerformClick()));

            Assert.Single(Answering(DialogResult.OK, () => Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick()));
            FifaControls.AboutForm about = Field<FifaControls.AboutForm>(form, "m_AboutForm");
            Assert.Equal("Free Kick Master 10", about.labelProduct.Text);
            Assert.Equal("Release 10.2", about.labelRelease.Text);

            CheckBox advanced = Field<CheckBox>(form, "checkAdvanced");
            // The Advanced check box shows and hides the advanced group.
            advanced.Checked = true;
            Assert.True(Field<GroupBox>(form, "groupAdvanced").Visible);
            advanced.Checked = false;
            Assert.False(Field<GroupBox>(form, "groupAdvanced").Visible);
            form.Dispose();
        }
    }
}
