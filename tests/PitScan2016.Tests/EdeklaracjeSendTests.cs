using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using eDeklaracje;
using eDeklaracje.Form;
using Pit.Types;
using Pity;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitScan2016.Forms;
using Xunit;
using Entities = PitDB.Entities;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Sending a saved set's declaration to the gateway and fetching its UPO (job J13, second half),
    /// through the local gateway stand-in (stubs/EDeklaracje) at the address the settings give.
    /// </summary>
    [Collection("Database")]
    public class EdeklaracjeSendTests
    {
        /// <summary>
        /// A PIT-37 set with the taxpayer (listed in the stand-in's dane.json with 48000 of last
        /// year's income) and a salary, shown in its window.
        /// </summary>
        static ZestawForm Pit37Set()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit37);
            Document doc = zf.m_documents.MainDocument;
            var dane = new Dictionary<string, string> { { "Nip", "44051401359" }, { "Name", "KOWALSKI" }, { "Surname", "JAN" },
                { "BirdthDate", "14-05-1944" }, { "Country", "POLSKA" }, { "Wojewodztwo", "MAZOWIECKIE" }, { "Powiat", "WARSZAWA" },
                { "Gmina", "WARSZAWA" }, { "Street", "DŁUGA" }, { "NrDomu", "7" }, { "City", "WARSZAWA" }, { "PostCode", "00-950" }, { "Poczta", "WARSZAWA" } };
            foreach (var d in dane)
                ((Field)doc.GetTagField("Podatnik." + d.Key)).SetValue(d.Value);
            doc.SetUSByKod("1471");
            ZestawTests.Type(doc, "37", "52000,00");
            ZestawTests.Type(doc, "38", "1335,00");
            return zf;
        }

        /// <summary>
        /// Runs the code under test with the gateway stand-in started (and stopped after it) and gives
        /// the texts of the messages it showed.
        /// </summary>
        static List<string> WithGateway(Action run, params string[] serverArgs)
        {
            List<string> texts;
            Timer timer;
            using (Process server = TestData.StartServer("stubs/EDeklaracje/server.py", serverArgs))
            {
                texts = TestData.CloseMessages(out timer);
                try
                {
                    run();
                }
                finally
                {
                    timer.Stop();
                    server.Kill();
                }
            }
            return texts;
        }

        /// <summary>
        /// SendEdek on the set: saved under the name when it asks, the sending dialog filled by choose.
        /// </summary>
        static void Send(ZestawForm zf, string nazwa, Action<SendEdeklaracje> choose)
        {
            TestData.OnDialog<SaveDialog>(d => d.NazwaZestawu = nazwa);
            TestData.OnDialog(choose);
            zf.SendEdek();
        }

        static void Kwota(SendEdeklaracje d, string kwota)
        {
            ((TextEdit)TestData.Field(d, "kwotaEdit")).Text = kwota;
        }

        [Fact]
        public void SavedPit37IsSentUnsignedAndItsUpoFetched()
        {
            ZestawForm zf = Pit37Set();

            List<string> messages = WithGateway(() => Send(zf, "Kowalski 2016", d => Kwota(d, "48000,00")));

            PitDB.Zestawy zestaw = Entities.Instance.Zestawy.Single(z => z.Nazwa == "Kowalski 2016");
            PitDB.Deklaracje dek = zestaw.Deklaracje;
            Assert.True(dek != null, string.Join("\n", messages));
            Assert.True(dek.CzyPobranoUpo, dek.ResultCode + " " + dek.ResultDesc);
            Assert.Equal("200", dek.ResultCode);
            Assert.Equal("Kowalski 2016", dek.DocTitle);
            Assert.Equal(1, zestaw.Status);
            Assert.Equal(48000m, zestaw.KwotaZestawu);
            var edek = new XmlDocument();
            edek.LoadXml(dek.Edek);
            Assert.Equal(48000m, decimal.Parse(edek.GetElementsByTagName("Kwota")[0].InnerText, System.Globalization.CultureInfo.InvariantCulture));
            var upo = new XmlDocument();
            upo.LoadXml(dek.Upo);
            XmlNode potwierdzenie = upo.GetElementsByTagName("Potwierdzenie")[0];
            Assert.Equal(dek.RefId, potwierdzenie["NumerReferencyjny"].InnerText);
            Assert.Equal("1471", potwierdzenie["KodUrzedu"].InnerText);
            Assert.Equal("44051401359", potwierdzenie["PESEL1"].InnerText);
            Assert.Contains(messages, m => m.Contains(dek.RefId));
            Assert.True(((Field)zf.m_documents.MainDocument.GetField("37")).Attribute.HasFlag(Field.FieldAttribute.FillReadOnly));
        }

        [Fact]
        public void WrongIncomeInAuthorisationDataIsRefusedWithItsError()
        {
            ZestawForm zf = Pit37Set();

            List<string> messages = WithGateway(() => Send(zf, "Kowalski błędna kwota", d => Kwota(d, "47000,00")));

            PitDB.Zestawy zestaw = Entities.Instance.Zestawy.Single(z => z.Nazwa == "Kowalski błędna kwota");
            Assert.False(zestaw.Deklaracje.CzyPobranoUpo);
            Assert.Equal("403", zestaw.Deklaracje.ResultCode);
            Assert.Null(zestaw.Deklaracje.Upo);
            Assert.Equal(0, zestaw.Status);
            Assert.Contains(messages, m => m.Contains("odrzucona") && m.Contains(zestaw.Deklaracje.ResultDesc));
        }

        /// <summary>
        /// While the gateway still processes the document the send leaves the UPO to be fetched later;
        /// the list of sent declarations then fetches it.
        /// </summary>
        [Fact]
        public void UpoStillProcessingIsFetchedLaterFromTheListOfSentDeclarations()
        {
            ZestawForm zf = Pit37Set();
            PitDB.Deklaracje dek = null;
            bool pobranoPrzyWysylce = true;

            List<string> messages = WithGateway(() =>
            {
                Send(zf, "Kowalski w trakcie", d => Kwota(d, "48000"));
                dek = Entities.Instance.Zestawy.Single(z => z.Nazwa == "Kowalski w trakcie").Deklaracje;
                pobranoPrzyWysylce = dek.CzyPobranoUpo;
                using (EdekDialog dialog = new EdekDialog(true))
                {
                    dialog.Show();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)TestData.Field(dialog, "deklaracjeView");
                    view.FocusedRowHandle = Enumerable.Range(0, 50).First(i => view.GetRow(i) == dek);
                    typeof(EdekDialog).GetMethod("pobierzUpoItem_ElementClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
                }
            }, "--processing", "1");

            Assert.False(pobranoPrzyWysylce);
            Assert.True(dek.CzyPobranoUpo, string.Join("\n", messages));
            Assert.Contains(dek.RefId, dek.Upo);
            Assert.Contains("Pobrano UPO", messages);
        }

        /// <summary>
        /// Signed sending: the user's certificate (made here, with its key, into the user's store, which
        /// Mono keeps under $XDG_CONFIG_HOME/.mono, here a new folder) is picked in the certificate list,
        /// and the document sent carries its valid signature.
        /// </summary>
        [Fact]
        public void SavedPit37IsSignedWithChosenCertificateAndSent()
        {
            string folder = TestData.NewFolder();
            Directory.CreateDirectory(folder);
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            string cn = "PitScan test " + Guid.NewGuid().ToString("N");
            Run("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 30 -subj \"/CN=" + cn + "\"", folder);
            Run("openssl", "pkcs12 -export -legacy -macalg sha1 -inkey k.pem -in c.pem -out c.pfx -passout pass:x", folder);
            Run("certmgr", "-add -c -p x My c.pfx", folder);
            var cert = new X509Certificate2(Path.Combine(folder, "c.pem"));
            ZestawForm zf = Pit37Set();
            Timer pick = new Timer { Interval = 50 };
            pick.Tick += (s, e) =>
            {
                CertyfikatyDialog dialog = Application.OpenForms.OfType<CertyfikatyDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                pick.Stop();
                var grid = (DataGridView)TestData.Field(dialog, "dgvCertyfikaty");
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[4].Value == cert.Thumbprint).Selected = true;
                typeof(CertyfikatyDialog).GetMethod("btnAccept_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
            };
            pick.Start();

            List<string> messages;
            try
            {
                messages = WithGateway(() => Send(zf, "Kowalski podpisany", d => ((RadioButton)TestData.Field(d, "podpisRadio")).Checked = true));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            }

            PitDB.Deklaracje dek = Entities.Instance.Zestawy.Single(z => z.Nazwa == "Kowalski podpisany").Deklaracje;
            Assert.True(dek != null && dek.CzyPobranoUpo, string.Join("\n", messages));
            var x = new XmlDocument { PreserveWhitespace = true };
            x.LoadXml(dek.Edek);
            Assert.Empty(x.GetElementsByTagName("DaneAutoryzujace"));
            var signed = new SignedXml(x);
            signed.LoadXml((XmlElement)x.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            Assert.True(signed.CheckSignature(cert, true));
        }

        static void Run(string program, string args, string folder)
        {
            using (Process p = Process.Start(new ProcessStartInfo(program, args) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
