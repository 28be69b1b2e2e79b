using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PitDB;

namespace PitScan2016.Tests
{
    static class TestData
    {
        static TestData()
        {
            // The program joins Variables.APP_PATH + "Pdf\\..." and so expects its base folder to end with a
            // separator, as Mono gives it for the program; for the test domain Mono leaves it off.
            AppDomain domain = AppDomain.CurrentDomain;
            if (!domain.BaseDirectory.EndsWith("/"))
            {
                var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(domain);
                setup.ApplicationBase = domain.BaseDirectory + "/";
            }
        }

        /// <summary>
        /// A new, not yet created folder under the system's temporary folder.
        /// </summary>
        public static string NewFolder()
        {
            return Path.Combine(Path.GetTempPath(), "PitScanTests", Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Opens a new database from the template, as the program's start does.
        /// </summary>
        public static void OpenDatabase()
        {
            DBConntector connector = new DBConntector(NewFolder());
            Entities.Initialize(connector.ConnectionString);
        }

        /// <summary>
        /// When a dialog of type T opens (modally, from the code under test), fills it and presses its OK.
        /// </summary>
        public static void OnDialog<T>(Action<T> fill) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                try
                {
                    fill(dialog);
                    typeof(T).GetMethod("onOkClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
                }
                catch (Exception ex)
                {
                    // A fault must fail the test, not leave it waiting on an open dialog.
                    Console.WriteLine(ex);
                    dialog.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// A private field of an object (a dialog's editor).
        /// </summary>
        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Types a KRS number on a wizard's 1% page; leaving that page saves the set.
        /// </summary>
        public static void Krs(object kreator) => ((DevExpress.XtraEditors.TextEdit)Field(Field(kreator, "daneOppPanel1"), "krs")).Text = "0000270809";

        /// <summary>
        /// Whether a form saved in the database holds that KRS number.
        /// </summary>
        public static bool KrsSaved() => Entities.Instance.Pit.ToList().Any(p => p.Dane.Contains("0000270809"));

        /// <summary>
        /// The repository's root folder (the one holding stubs/).
        /// </summary>
        public static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>
        /// Starts a local stand-in server (a python3 script under stubs/) and waits for its first line of output.
        /// </summary>
        public static Process StartServer(string script, params string[] args)
        {
            var psi = new ProcessStartInfo("python3", "\"" + Path.Combine(RepoRoot(), script) + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Process p = Process.Start(psi);
            p.StandardOutput.ReadLine();
            return p;
        }

        /// <summary>
        /// Closes every message box the code under test shows and keeps its text; stop the timer when done.
        /// </summary>
        public static List<string> CloseMessages(out Timer timer)
        {
            var texts = new List<string>();
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    texts.Add((string)Field(f, "msgbox_text"));
                    f.Close();
                }
            };
            timer.Start();
            return texts;
        }

        /// <summary>
        /// Clicks the button a form put on one of its fields (by its calc name).
        /// </summary>
        public static void Press(Pity.Base.Documents.Document doc, string field, string calcName)
        {
            Control button = doc.GetField(field).GetFieldButton(calcName);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }
    }
}
