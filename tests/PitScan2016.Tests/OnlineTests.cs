using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Pit.Types;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.PelnoNix.Dialogs;
using PitDB;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// The online service (job J16) against its local stand-in (stubs/Online): settings, download, a set built
    /// from the downloaded data, save, preview, results sent back, the user mailed.
    /// </summary>
    [Collection("Database")]
    public class OnlineTests : IDisposable
    {
        System.Windows.Forms.Timer komunikaty;

        public void Dispose() { komunikaty?.Stop(); }

        const string Url = "http://127.0.0.1:18733";

        /// <summary>
        /// The stand-in's record of the status and ready posts it received.
        /// </summary>
        static JArray Posted()
        {
            using (var wc = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return (JArray)JObject.Parse(wc.DownloadString(Url + "/ApiBiuro/posted"))["Data"];
        }

        /// <summary>
        /// Closes every message box the code under test shows and keeps its text.
        /// </summary>
        List<string> CloseMessages() => TestData.CloseMessages(out komunikaty);

        /// <summary>
        /// From the main window: the service's settings typed in its dialog, the sample set downloaded, then built
        /// from "Pobrane zestawy" with the form the set dialog proposes. Runs with a settings folder of its own.
        /// </summary>
        static void DownloadAndBuild(MainForm mf, string home)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Directory.CreateDirectory(Variables.AppDataFolder);
            TestData.OpenDatabase();
            mf.Show();
            TestData.OnDialog<PelnoNixSettingsDialog>(d =>
            {
                ((CheckBox)TestData.Field(d, "connectCheck")).Checked = true;
                foreach (var (pole, v) in new[] { ("urlEdit", Url), ("loginEdit", "biuro"), ("passwordEdit", "haslo"), ("apiKeyEdit", "klucz-testowy") })
                    ((TextBox)TestData.Field(d, pole)).Text = v;
            });
            mf.MenuNav("serwisUstawienia");
            TestData.OnDialog<ZestawyDialog>(d => ((GridView)TestData.Field(d, "zestawyView")).FocusedRowHandle = 0);
            mf.MenuNav("serwisPobierz");
            TestData.OnDialog<ZestawyDownloadDialog>(d => ((GridView)TestData.Field(d, "zestawyDlView")).FocusedRowHandle = 0);
            TestData.OnDialog<CreateZestawSPDialog>(d => { });
            mf.MenuNav("serwisPobrane");
        }

        static Process StartServer()
        {
            return TestData.StartServer("stubs/Online/server.py", "--port", "18733", "--data", Path.Combine(TestData.RepoRoot(), "stubs", "Online", "sample"));
        }

        [Fact]
        public void DownloadedSetIsBuiltSavedOpenedPreviewedSentAsReadyAndItsUserMailed()
        {
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string mail = TestData.NewFolder();
            using (Process server = StartServer())
            using (Process mailServer = Process.Start(new ProcessStartInfo("python3", "stubs/Mail/server.py --port 2525 --data " + mail) { WorkingDirectory = TestData.RepoRoot(), UseShellExecute = false }))
            using (MainForm mf = new MainForm())
            {
                try
                {
                    for (int i = 0; i < 100 && !Directory.Exists(mail); i++) Thread.Sleep(100);
                    DownloadAndBuild(mf, TestData.NewFolder());

                    ZestawyOnline zo = Entities.Instance.ZestawyOnline.Single();
                    Assert.Equal(101, zo.PelnoNixID);
                    Assert.Equal("0202", zo.UrzadSakrbowy);
                    Assert.Equal(2, zo.OnlineFiles.Count);
                    Assert.All(zo.OnlineFiles, f => Assert.True(File.Exists(f.FilePath)));
                    Assert.Equal(500m, zo.DarowiznyOnline.Single().KwotaPodatnik);
                    Assert.Equal("13210501232", zo.UlgaDzieciOnline.Single().PESEL);
                    // The service is told the set is being worked on (WTrakcieRealizacji).
                    Assert.Equal(2, (int)Posted().Single(p => (string)p["path"] == "ApiBiuro/zestaw/status")["status"]);

                    Documents docs = mf.ActiveZestaw.m_documents;
                    Assert.Same(zo, docs.ZestawOnline);
                    Document pit37 = docs.MainDocument;
                    Assert.Equal(DocType.Pit37, pit37.DocType);
                    // Both PIT-11s are summed into the taxpayer's wages.
                    Assert.Equal(57000m, pit37["37"]);
                    Assert.Equal(2670m, pit37["38"]);
                    Assert.Equal(4300m, pit37["41"]);
                    Assert.Equal(7600m, pit37["99"]);
                    Assert.Equal(4300m, pit37["116"]);
                    Assert.Equal("KOWALSKI", pit37.GetField("11").Value.ToString());
                    Assert.Equal("80051212340", pit37.GetField("1").Value.ToString());
                    Assert.Equal("URZĄD SKARBOWY W BOLESŁAWCU", pit37.GetField("4").Value.ToString());
                    Document pitO = docs.GetFirstDocument(DocType.PIT_O);
                    Assert.Equal("13210501232", pitO.GetField("E1.1").Value.ToString());
                    Assert.Equal(true, pitO.GetField("E1.5").Value);

                    var messages = CloseMessages();
                    TestData.OnDialog<SaveDialog>(d => d.NazwaZestawu = "Kowalski online");
                    mf.MenuNav("zapiszZestaw");
                    mf.MenuNav("zamknijZestaw");

                    // Only sets that came from the service are listed; the one saved opens again.
                    TestData.OnDialog<OtworzZestawOnlineDialog>(d => ((GridView)typeof(OtworzZestawDialog).GetField("zestawyView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(d)).FocusedRowHandle = 0);
                    mf.MenuNav("serwisOtworz");
                    docs = mf.ActiveZestaw.m_documents;
                    Assert.Equal("Kowalski online", docs.Zestaw.Nazwa);
                    Assert.Equal(57000m, docs.MainDocument["37"]);

                    mf.MenuNav("serwisPodglad");
                    CreateZestawSPDialog preview = Application.OpenForms.OfType<CreateZestawSPDialog>().Single();
                    Assert.Equal(2, ((ListBox)TestData.Field(TestData.Field(preview, "scanPreviewControl1"), "lista")).Items.Count);
                    preview.Close();

                    // The blank forms are found in the program's folder (here the test runner's), as PrintPdfMailTests does.
                    foreach (Document doc in docs.DocItems)
                        typeof(Document).GetField("m_pathToSoftware", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(doc, AppDomain.CurrentDomain.BaseDirectory);
                    TestData.OnDialog<SendDataDialog>(d => { });
                    mf.MenuNav("serwisWyslij");
                    Assert.Equal("Wysłano pliki na serwis", messages.Last());
                    JToken ready = Posted().Single(p => (string)p["path"] == "ApiBiuro/zestaw/ready");
                    Assert.Equal(101, (int)ready["zestawId"]);
                    Assert.Equal("u101", (string)ready["userID"]);
                    Assert.Equal(docs.DocItems.Count, ready["readyFiles"].Count());
                    Assert.Equal("PIT-37", (string)ready["readyFiles"].Single(f => (bool)f["Main"])["RodzajFormualrza"]);
                    Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String((string)ready["readyFiles"][0]["FileBase64"])).Substring(0, 4));
                    Assert.Equal((int)Pity.PelnoNix.PelnoNixZestawStatus.Wyslany, Entities.Instance.ZestawyOnline.Single().Status);

                    mf.MenuNav("serwisMail");
                    for (int i = 0; i < 50 && Directory.GetFiles(mail, "*.eml").Length == 0; i++) Thread.Sleep(100);
                    Assert.Contains("X-Rcpt-To: <jan.kowalski@example.com>", File.ReadAllText(Directory.GetFiles(mail, "*.eml").Single()));
                }
                finally
                {
                    server.Kill();
                    mailServer.Kill();
                    Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
                }
            }
        }
    }
}
