using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitDB;
using PitScan2016.Forms;
using Xunit;
using static PitScan2016.Tests.ZestawTests;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Taxpayers, tax offices, OPP organisations and the GUS REGON look-up (jobs J7, J8).
    /// </summary>
    [Collection("Database")]
    public class TaxpayerLookupTests
    {
        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static Podatnicy Taxpayer(string name, string surname, string pesel)
        {
            var p = new Podatnicy { Name = name, Surname = surname, Pesel = pesel, BirdthDate = new DateTime(1944, 5, 14), Adresy = new Adresy { Kraj = "Polska", Miejscowosc = "Kraków", Ulica = "Długa", NrDomu = "7", KodPocztowy = "31-147", Poczta = "Kraków", Wojewodztwo = "małopolskie" } };
            Entities.Instance.Podatnicy.Add(p);
            Entities.Instance.SaveChanges();
            return p;
        }

        [Fact]
        public void StoredTaxpayerFillsTheSet()
        {
            ZestawForm zf = NewSet(DocType.Pit37);
            Podatnicy p = Taxpayer("Jan", "Kowalski", "44051401359");

            zf.m_documents.InsertPodatnikData(p, "Podatnik");

            Document pit37 = zf.m_documents.MainDocument;
            Assert.Equal("44051401359", pit37.GetTagField("Podatnik.Nip").Value.ToString());
            Assert.Equal("KOWALSKI", pit37.GetTagField("Podatnik.Name").Value.ToString().ToUpper());
            Assert.Equal("JAN", pit37.GetTagField("Podatnik.Surname").Value.ToString().ToUpper());
        }

        [Fact]
        public void ImportFromAnotherDatabaseSkipsKnownTaxpayers()
        {
            TestData.OpenDatabase();
            Taxpayer("Anna", "Nowak", "44051401359");
            string other = TestData.NewFolder();
            var connector = new DBConntector(other);
            using (var db = new Entities(connector.ConnectionString))
            {
                db.Podatnicy.Add(new Podatnicy { Name = "Anna", Surname = "Nowak", Pesel = "44051401359", Adresy = new Adresy() });
                db.Podatnicy.Add(new Podatnicy { Name = "Piotr", Surname = "Kowalski", Pesel = "02070803628", Adresy = new Adresy { Miejscowosc = "Tarnów" } });
                db.SaveChanges();
            }

            using (var dlg = new PodatnicyViewDialog())
                Call(dlg, "ImportZplikuDB", System.IO.Path.Combine(other, "BazaPit.db"));

            Assert.Equal(2, Entities.Instance.Podatnicy.Count());
            Assert.Equal("Tarnów", Entities.Instance.Podatnicy.Single(p => p.Pesel == "02070803628").Adresy.Miejscowosc);

            // A file without the taxpayers' table is an error, not a database with no taxpayers.
            using (var sql = new SqlHelper(System.IO.Path.Combine(other, "pusta.db"), true))
            {
                Assert.True(sql.Connect());
                Assert.ThrowsAny<Exception>(() => sql.Select("select * from Podatnicy"));
            }
        }

        [Fact]
        public void LicenceLimitRefusesAnotherTaxpayer()
        {
            TestData.OpenDatabase();
            Taxpayer("Anna", "Nowak", "44051401359");
            Taxpayer("Piotr", "Kowalski", "02070803628");
            bool podatnikDialogOpened = false, messageShown = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is PodatnikDialog) { podatnikDialogOpened = true; f.Close(); }
                    else if (f.Modal && !(f is PodatnicyViewDialog)) { messageShown = true; f.Close(); }
                }
            };
            timer.Start();
            Variables.MaxPodatnicy = 2;
            try
            {
                using (var dlg = new PodatnicyViewDialog())
                    Call(dlg, "dodajItem_ElementClick", null, null);
            }
            finally
            {
                Variables.MaxPodatnicy = 0;
                timer.Stop();
            }

            Assert.True(messageShown);
            Assert.False(podatnikDialogOpened);
            Assert.Equal(2, Entities.Instance.Podatnicy.Count());
        }

        [Fact]
        public void TaxOfficeChosenOnTheForm()
        {
            Document pit37 = NewSet(DocType.Pit37).m_documents.MainDocument;

            TestData.OnDialog<UrzedySkarboweDialog>(d =>
            {
                ((TextEdit)TestData.Field(d, "szukajEdit")).Text = "w Kłodzku";
                var list = (ListBox)TestData.Field(d, "urzedyList");
                list.SelectedIndex = 0;
            });
            TestData.Press(pit37, "4", "us");

            Assert.Equal("0209", pit37.USKod);
            Assert.Contains("KŁODZKU", pit37.GetUSName().ToUpper());
        }

        [Fact]
        public void OppChosenOnTheForm()
        {
            Document pit37 = NewSet(DocType.Pit37).m_documents.MainDocument;
            PageField krs = pit37.GetTagField("opp.krs");

            TestData.OnDialog<OppDialog>(d =>
            {
                ((TextEdit)TestData.Field(d, "krsEdit")).Text = "0000000007";
                ((CheckEdit)TestData.Field(d, "zgodaCheck")).Checked = true;
            });
            TestData.Press(pit37, krs.Name, "opp");

            Assert.Equal("0000000007", krs.Value.ToString());
            Assert.Equal(true, pit37.GetTagField("opp.zgoda").Value);
        }

        [Fact]
        public void CompanyDataFromRegonServerFillsPitB()
        {
            ZestawForm zf = NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.DOK_B, 1 } });
            Document pitb = zf.m_documents.GetFirstDocument(DocType.PIT_B);
            using (Process server = TestData.StartServer("stubs/GusRegon/server.py"))
            {
                try
                {
                    TestData.OnDialog<RegonDialog>(d => ((TextEdit)TestData.Field(d, "numerEdit")).Text = "123-456-32-18");
                    TestData.Press(pitb, "19", "gus_get");
                }
                finally
                {
                    server.Kill();
                }
            }

            Assert.Equal("TESTOWA SPÓŁKA JAWNA", pitb.GetField("19").Value.ToString());
            Assert.Equal("1234563218", pitb.GetField("21").Value.ToString());
            Assert.Equal("123456785", pitb.GetField("22").Value.ToString());
        }
    }
}
