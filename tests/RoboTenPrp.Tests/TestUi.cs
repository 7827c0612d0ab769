using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RoboTenPrp.Tests
{
    /// <summary>
    /// Answers the program's modal dialogs (message boxes, file dialogs, its own modal forms) from a
    /// WinForms timer, as a user would. Create it on the test's thread before the call that shows them:
    /// using (var ui = new Ui(f => Ui.Press(f, "Yes"))) { ... }
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();   // every message box text seen
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly Func<Form, bool> handler;
        private readonly HashSet<Form> handled = new HashSet<Form>();

        public Ui(Func<Form, bool> handler)
        {
            this.handler = handler;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal) { handled.Remove(f); continue; }
                    if (handled.Contains(f)) continue;
                    string text = MessageText(f);
                    if (text != null) Messages.Add(text);
                    if (this.handler(f)) handled.Add(f);
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }

        /// <summary>The text of a message box, or null when the form is none.</summary>
        public static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi == null ? null : (string)fi.GetValue(f);
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        /// <summary>Clicks the button whose text is (or starts with) text.</summary>
        public static bool Press(Form f, string text)
        {
            Button b = All(f).OfType<Button>().FirstOrDefault(x => x.Text == text)
                    ?? All(f).OfType<Button>().FirstOrDefault(x => x.Text.StartsWith(text));
            if (b == null) return false;
            b.PerformClick();
            return true;
        }

        /// <summary>Answers a file dialog with a full path (Mono's managed file dialog).</summary>
        public static bool ChooseFile(Form f, string path)
        {
            Label lbl = All(f).OfType<Label>().FirstOrDefault(x => x.Text == "File name:");
            if (lbl == null) return false;
            ComboBox name = All(f).OfType<ComboBox>().OrderBy(x => Math.Abs(x.Top - lbl.Top)).First();
            name.Text = path;
            return Press(f, "Open") || Press(f, "Save");
        }

        /// <summary>Message boxes: Yes, else OK. File dialogs: the given path. Other forms: not handled.</summary>
        public static Func<Form, bool> Default(string file = null)
        {
            return f => MessageText(f) != null ? (Press(f, "Yes") || Press(f, "OK"))
                      : (file != null && ChooseFile(f, file));
        }
    }

    /// <summary>A clean data folder with the program's data files, as the start makes them.</summary>
    internal static class TestEnv
    {
        public static string AppData
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }

        public static void Fresh()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Directory.Exists(AppData)) Directory.Delete(AppData, true);
            Directory.CreateDirectory(AppData);
            if (!Program.PrepareDataFiles()) throw new InvalidOperationException("data files not made");
        }

        /// <summary>A scratch folder for input and output files of one test.</summary>
        public static string Dir()
        {
            string d = Path.Combine(Path.GetTempPath(), "robo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }
    }
}
