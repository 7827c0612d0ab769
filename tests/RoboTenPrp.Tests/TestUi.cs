using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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

    /// <summary>The main window as the start opens it, and the reflection the tests reach its parts with.</summary>
    internal static class TestMain
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        public static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        /// <summary>Shows the main window, its backups on exit going to bk (a scratch folder if none).</summary>
        public static F_Main Open(string bk = null)
        {
            new SQLiteRoboCommon().ExecuteNonQuery("update 個別_fileT set robo_bk書込みパス='" + (bk ?? TestEnv.Dir()) + "'");
            F_Main f = new F_Main();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>A click on a main-window control: menu item, link label, button or picture box.</summary>
        public static void Click(F_Main f, string name)
        {
            object c = Get<object>(f, name);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else if (c is LinkLabel) Call(c, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]));
            else Call(c, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }
    }

    // A local SMTP server (Debian's python3-aiosmtpd) that writes each message it takes to a
    // file and refuses recipients starting with "ng".
    internal sealed class Smtp : IDisposable
    {
        const string Handler =
            "import email, email.policy, os\n" +
            "class Capture:\n" +
            "    def __init__(self, out): self.out = out\n" +
            "    @classmethod\n" +
            "    def from_cli(cls, parser, *args): return cls(*args)\n" +
            "    async def handle_RCPT(self, server, session, envelope, address, rcpt_options):\n" +
            "        if address.startswith('ng'): return '550 refused'\n" +
            "        envelope.rcpt_tos.append(address)\n" +
            "        return '250 OK'\n" +
            "    async def handle_DATA(self, server, session, envelope):\n" +
            "        m = email.message_from_bytes(envelope.content, policy=email.policy.default)\n" +
            "        with open(os.path.join(self.out, '%03d.txt' % len(os.listdir(self.out))), 'w', encoding='utf-8') as f:\n" +
            "            f.write(' '.join(envelope.rcpt_tos) + '\\n' + m['subject'] + '\\n' + m.get_body(('plain',)).get_content())\n" +
            "        return '250 OK'\n";
        readonly Process p;
        readonly string outDir;
        public readonly int Port;

        public Smtp()
        {
            string dir = TestEnv.Dir();
            outDir = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            File.WriteAllText(Path.Combine(dir, "capture.py"), Handler);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            ProcessStartInfo psi = new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c capture.Capture " + outDir) { UseShellExecute = false };
            psi.EnvironmentVariables["PYTHONPATH"] = dir;
            p = Process.Start(psi);
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { if (i > 100) throw; System.Threading.Thread.Sleep(100); }
            }
        }

        public string[] Mails { get { return Directory.GetFiles(outDir).OrderBy(x => x).Select(File.ReadAllText).ToArray(); } }

        public void Dispose() { p.Kill(); p.WaitForExit(); p.Dispose(); }
    }
}
