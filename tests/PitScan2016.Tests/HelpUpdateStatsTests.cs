using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitDB;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Field help, tool-tips and guide; program update; usage statistics; options (job J18).
    /// </summary>
    [Collection("Database")]
    public class HelpUpdateStatsTests
    {
        /// <summary>
        /// Starts a stand-in server from stubs/ and waits until it accepts connections on the port.
        /// </summary>
        internal static Process StartServer(int port, string arguments)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Stats")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            Process p = Process.Start(new ProcessStartInfo("python3", arguments) { WorkingDirectory = dir, UseShellExecute = false });
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                try { new TcpClient("127.0.0.1", port).Close(); return p; } catch (SocketException) { }
            p.Kill();
            throw new Exception("server on port " + port + " did not start");
        }

        [Fact]
        public void FieldHelpToolTipAndGuideShowTheirTexts()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit37, new Dictionary<DocType, int> { { DocType.PIT_O, 1 } });
            Document pit37 = zf.m_documents.MainDocument;

            string help = null;
            TestData.OnDialog<InfoConfirmDialog>(d => help = d.Controls.OfType<TextBox>().First().Text);
            ((Button)TestData.Field(pit37.GetField("1"), "m_helpButton")).PerformClick();
            Assert.Contains("PESEL albo NIP", help);

            Document pitO = zf.m_documents.GetFirstDocument(DocType.PIT_O);
            var buttons = (System.Collections.IList)typeof(PageField).GetField("m_buttonsCollection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pitO.GetField("40"));
            Assert.Contains("ulgi na dzieci", ((ToolTip)TestData.Field(pitO, "m_toolTip")).GetToolTip((Control)buttons[0]));

            Control guide = zf.mainDocsViewer;
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            Assert.Contains(all(guide).OfType<BroszuraControl>().SelectMany(b => b.Controls.OfType<LinkLabel>()), l => l.Text == "Otwórz broszurę: Brosz_PIT37.pdf");
        }

        [Fact]
        public void UpdateEntryDownloadsTheUpdateFileFromTheServer()
        {
            string target = Path.Combine(Variables.AppDataFolder, "Update", "PityUpdate.exe");
            File.Delete(target);
            using (Process server = StartServer(8734, "-m http.server 8734 --bind 127.0.0.1 --directory stubs/Update/files"))
            using (MainForm mf = new MainForm())
            {
                mf.Show();
                mf.MenuNav("aktualizacja");
                server.Kill();
                Assert.Equal(File.ReadAllText(Path.Combine(server.StartInfo.WorkingDirectory, "stubs/Update/files/PityUpdate.exe")), File.ReadAllText(target));
            }
        }

        [Fact]
        public void SavedOptionsGiveTheDatabaseFolderToTheStart()
        {
            ApplicationOptions saved = new ApplicationOptions();
            saved.Load();
            string before = saved.Data.DatabaseFolder;
            string folder = TestData.NewFolder();
            try
            {
                saved.Data.DatabaseFolder = folder;
                saved.Save();

                ApplicationOptions opt = new ApplicationOptions();
                opt.Load();
                Assert.Equal(folder, opt.Data.DatabaseFolder);
            }
            finally
            {
                saved.Data.DatabaseFolder = before;
                saved.Save();
            }
        }
    }
}
