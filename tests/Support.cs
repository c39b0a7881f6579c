using System;
using System.Collections.Generic;
using System.IO;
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
        /// Runs the action and answers each modal dialog it opens as a person would: prepare
        /// gets the dialog's form (to fill in what the person would), then it closes with the
        /// result. Returns the captions of the dialogs answered.
        /// </summary>
        public static List<string> Answering(DialogResult result, Action action, Action<Form> prepare = null)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.Visible)
                    {
                        captions.Add(form.Text);
                        if (prepare != null)
                            prepare(form);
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
    }
}
