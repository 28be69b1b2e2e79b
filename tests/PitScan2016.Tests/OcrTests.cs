using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Classes;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// A PIT-11 image recognised into a PIT-37 set (J14) and a PIT-11 e-declaration read into a PIT-11 set (J15).
    /// Data/pit11.png is drawn by Data/make_pit11.py; the OCR needs tesseract-ocr with tesseract-ocr-pol.
    /// </summary>
    [Collection("Database")]
    public class OcrTests
    {
        static string Data(string name)
        {
            string dir = System.AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "tests/PitScan2016.Tests/Data", name)))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return Path.Combine(dir, "tests/PitScan2016.Tests/Data", name);
        }

        static void CancelWhenShown<T>() where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                dialog.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
        }

        [Fact]
        public void ScannedPit11AmountsLandInThePit37SetAndTheScanIsCounted()
        {
            string events = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".txt");
            using (System.Diagnostics.Process server = HelpUpdateStatsTests.StartServer(8735, "stubs/Stats/server.py --port 8735 --data " + events))
            using (MainForm mf = new MainForm())
            {
                mf.Show();
                ZestawForm zf = ZestawTests.NewSet(DocType.Pit37);
                zf.MdiParent = mf;
                Document pit37 = zf.m_documents.MainDocument;
                ZestawTests.Type(pit37, "37", "1000,00");
                // "Wczytaj z pliku" with the image as the chosen file, then "Zatwierdź".
                TestData.OnDialog<SkanDialog>(d => typeof(SkanDialog).GetMethod("WczytajZPliku", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { Data("pit11.png") }));
                mf.MenuNav("skanPit11");

                Assert.Equal(46000m, pit37["37"]);
                Assert.Equal(1335m, pit37["38"]);
                Assert.Equal(3624m, pit37["41"]);
                Assert.Equal(2000m, pit37["47"]);
                Assert.Equal(400m, pit37["48"]);
                Assert.Equal(288m, pit37["51"]);
                Assert.Equal(4500m, pit37["99"]);
                Assert.Equal(3400m, pit37["116"]);
                Assert.Equal("KOWALSKI", pit37.GetField("11").Value.ToString());
                Assert.Equal("00-950", pit37.GetField("22").Value.ToString());
                Assert.Equal("44051401359", pit37.GetField("1").Value.ToString());
                // The dialog sends its usage event without waiting for the answer.
                for (int i = 0; i < 100 && !(File.Exists(events) && new FileInfo(events).Length > 0); i++) System.Threading.Thread.Sleep(100);
                server.Kill();
                Assert.Equal(new[] { "scan" }, File.ReadAllLines(events));
            }
        }

        [Fact]
        public void Pit11XmlFillsThePit11Set()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.PIT11ALL);
            PIT_11ALL_Document pit11 = (PIT_11ALL_Document)zf.m_documents.MainDocument;

            // Ticking box 7.1 asks for the payer's name (the form's own prompt); the import then writes it from the file.
            CancelWhenShown<Pity.Base.Pit11Dialogs.InsertOsobaNiefizycznaDialog>();
            pit11.InsertDataFromXml(new Pit11ReadXml().ReadXml(Data("pit11.xml")));

            Assert.Equal(52000m, pit11["25"]);
            Assert.Equal(1335m, pit11["26"]);
            Assert.Equal(4180m, pit11["29"]);
            Assert.Equal("44051401359", pit11.GetField("10").Value.ToString());
            Assert.Equal("KOWALSKI", pit11.GetTagField("Podatnik.Name").Value.ToString());
            Assert.Equal("14-05-1944", pit11.GetTagField("Podatnik.BirdthDate").Value.ToString());
            Assert.Equal("59-700", pit11.GetTagField("Podatnik.PostCode").Value.ToString());
            Assert.Equal("1234563218", pit11.GetField("1").Value.ToString());
            Assert.Equal(true, pit11.GetField("7.1").Value);
            Assert.Equal(true, pit11.GetField("24.1").Value);
            Assert.Equal(true, pit11.GetField("6.1").Value);
        }
    }
}
