using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms are not thread-safe on Mono: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GamesGraphicsMedia.Tests
{
    static class Support
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ggm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A stand-in game folder written by stubs/GameFolder, set as GAME_INSTALL_DIR.</summary>
        public static string Game()
        {
            string folder = TempFolder();
            GameFolder.Program.Write(folder);
            Environment.SetEnvironmentVariable("GAME_INSTALL_DIR", folder);
            return folder;
        }

        /// <summary>
        /// Runs the action and answers each modal dialog it opens as a person would: answer gets
        /// the dialog's form, fills in what the person would and gives the button pressed.
        /// Returns the captions of the dialogs answered.
        /// </summary>
        public static List<string> Answering(Func<Form, DialogResult> answer, Action action)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            Form seen = null;
            DateTime since = DateTime.Now;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.Visible)
                    {
                        // Mono's file dialogs read the folder on a thread of their own: give them
                        // the time a person would take before answering.
                        if (form != seen)
                        {
                            seen = form;
                            since = DateTime.Now;
                        }
                        if (DateTime.Now - since < TimeSpan.FromMilliseconds(600))
                            return;
                        captions.Add(form.Text);
                        DialogResult result = answer(form);
                        // A file dialog takes its file name only through its own button.
                        Button open = result == DialogResult.OK ? Buttons(form).FirstOrDefault(b => b.Text == "Open" || b.Text == "Save") : null;
                        if (open != null)
                            open.PerformClick();
                        else
                            form.DialogResult = result;
                        return;
                    }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return captions;
        }

        /// <summary>
        /// Runs the action with a help viewer (MONO_HELP_VIEWER, which Help.ShowHelp starts on
        /// Mono) that notes what it is asked to open, and returns that.
        /// </summary>
        public static string HelpOpened(Action action)
        {
            string opened = Path.Combine(TempFolder(), "opened.txt");
            string viewer = Path.Combine(TempFolder(), "viewer.sh");
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            action();
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
                System.Threading.Thread.Sleep(50);
            return File.ReadAllText(opened);
        }

        /// <summary>
        /// After Application.Exit: runs a message loop, which takes the quit message Exit left
        /// behind so that later dialogs of other tests still open.
        /// </summary>
        public static void TakeQuitMessage()
        {
            ApplicationContext context = new ApplicationContext();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) => context.ExitThread();
            timer.Start();
            Application.Run(context);
            timer.Dispose();
        }

        static IEnumerable<Button> Buttons(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is Button)
                    yield return (Button)child;
                foreach (Button button in Buttons(child))
                    yield return button;
            }
        }

        public static List<string> Answering(DialogResult result, Action action)
        {
            return Answering(form => result, action);
        }
    }
}
