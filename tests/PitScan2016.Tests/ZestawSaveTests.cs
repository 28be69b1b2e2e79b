using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.CalcItems;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Entities = PitDB.Entities;
using PitScan2016.Forms;
using Xunit;
using static PitScan2016.Tests.ZestawTests;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Saving a set under a name, opening it again, the taxpayer check (job J5).
    /// </summary>
    [Collection("Database")]
    public class ZestawSaveTests
    {
        static void TypeTaxpayer(Document pit40)
        {
            string[] values = { "44051401359", "KOWALSKI", "JAN", "14-05-1944", "POLSKA", "MAŁOPOLSKIE", "KRAKÓW", "KRAKÓW", "DŁUGA", "7", "", "KRAKÓW", "31-147", "KRAKÓW" };
            string[] fields = { "10", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26" };
            for (int i = 0; i < fields.Length; i++)
                Type(pit40, fields[i], values[i]);
        }

        [Fact]
        public void SavedSetOpensWithValuesAndCalculatorItems()
        {
            ZestawForm zf = NewSet(DocType.Pit40, new Dictionary<DocType, int> { { DocType.PIT_O, 1 } });
            Document pit40 = zf.m_documents.MainDocument;
            Document pito = zf.m_documents.GetFirstDocument(DocType.PIT_O);
            TypeTaxpayer(pit40);
            Type(pit40, "29", "50000,00");
            TestData.OnDialog<KalkulatorDialog>(d =>
            {
                var items = (BindingList<CalcItem>)TestData.Field(d, "m_items");
                items.Clear();
                items.Add(new CalcItem { Opis = "leki", Wartosc = 120.50m });
                items.Add(new CalcItem { Opis = "turnus", Wartosc = 79.25m });
            });
            pito.ButtonSumatorClick("17");
            TestData.OnDialog<SaveDialog>(d => d.NazwaZestawu = "Kowalski 2016");
            List<string> messages = TestData.CloseMessages(out Timer timer);

            bool saved = zf.SaveZestaw();
            zf.Close();
            foreach (var entry in Entities.Instance.ChangeTracker.Entries().ToList())
                entry.State = System.Data.Entity.EntityState.Detached;
            ZestawForm opened = new ZestawForm();
            opened.OpenZestaw(Entities.Instance.Zestawy.Single(z => z.Nazwa == "Kowalski 2016"));
            timer.Stop();

            Assert.True(saved, string.Join("\n", messages));
            Document pit40b = opened.m_documents.MainDocument;
            Document pitob = opened.m_documents.GetFirstDocument(DocType.PIT_O);
            Assert.Equal("KOWALSKI", pit40b.GetField("14").Value.ToString());
            Assert.Equal("44051401359", pit40b.GetField("10").Value.ToString());
            Assert.Equal(50000m, pit40b["29"]);
            Assert.Equal(199.75m, pitob["17"]);
            Assert.Equal(new[] { "leki", "turnus" }, pitob.GetCalcField("17").CalcItems.Select(c => c.Opis));
            Assert.Equal(79.25m, pitob.GetCalcField("17").CalcItems[1].Wartosc);
        }

        [Fact]
        public void SetWithoutTaxpayerDataIsRefused()
        {
            ZestawForm zf = NewSet(DocType.Pit40);
            Type(zf.m_documents.MainDocument, "29", "50000,00");
            List<string> messages = TestData.CloseMessages(out Timer timer);

            bool saved = zf.SaveZestaw();
            timer.Stop();

            Assert.False(saved);
            Assert.Equal(new[] { "Uzupełnij dane podatnika" }, messages);
            Assert.Empty(Entities.Instance.Zestawy);
        }

        [Fact]
        public void SingleParentSetFromTheNewSetDialogSavesWithoutSpouse()
        {
            TestData.OpenDatabase();
            using (MainForm mf = new MainForm())
            {
                mf.Show();
                TestData.OnDialog<CreateZestawDialog>(d =>
                {
                    var sposob = (DevExpress.XtraEditors.ComboBoxEdit)TestData.Field(d.createControl, "sposobCombo");
                    sposob.SelectedIndex = sposob.Properties.Items.IndexOf("jako osoba samotnie wychowująca dzieci");
                    ((Dictionary<DocType, DevExpress.XtraEditors.SpinEdit[]>)TestData.Field(d.createControl, "ilosci"))[DocType.Pit_O][1].Value = 1;
                });
                mf.MenuNav("nowyZestaw");
                ZestawForm zf = mf.ActiveZestaw;
                Document pit37 = zf.m_documents.MainDocument;
                string[] values = { "44051401359", "KOWALSKA", "ANNA", "14-05-1944", "POLSKA", "MAŁOPOLSKIE", "KRAKÓW", "KRAKÓW", "DŁUGA", "7", "", "KRAKÓW", "31-147", "KRAKÓW" };
                Type(pit37, "1", values[0]);
                for (int i = 1; i < values.Length; i++)
                    Type(pit37, (10 + i).ToString(), values[i]);
                TestData.OnDialog<SaveDialog>(d => d.NazwaZestawu = "Kowalska 2016");
                List<string> messages = TestData.CloseMessages(out Timer timer);

                bool saved = zf.SaveZestaw();
                timer.Stop();

                Assert.True(saved, string.Join("\n", messages));
                Assert.Equal(true, pit37.GetField("6.4").Value);
                Assert.Equal(false, pit37.GetField("6.3").Value);
                Assert.All(zf.m_documents.DocItems, doc => Assert.True(doc.Podatnik));
                Assert.Equal("44051401359", Entities.Instance.Podatnicy.Single().Pesel);
            }
        }

        [Fact]
        public void ImportedPit11SetSavesAndOpensWithItsValues()
        {
            ZestawForm zf = NewSet(DocType.PIT11ALL);
            var pit11 = (PIT_11ALL_Document)zf.m_documents.MainDocument;
            // Ticking box 7.1 asks for the payer's name; the import then writes it from the file.
            System.Action<Pity.Base.Pit11Dialogs.InsertOsobaNiefizycznaDialog> payer = d =>
            {
                ((DevExpress.XtraEditors.TextEdit)TestData.Field(d, "nazwaEdit")).Text = "PŁATNIK";
                ((DevExpress.XtraEditors.TextEdit)TestData.Field(d, "regonEdit")).Text = "123456785";
            };
            TestData.OnDialog(payer);
            pit11.InsertDataFromXml(new Pity.Base.Classes.Pit11ReadXml().ReadXml(System.IO.Path.Combine(TestData.RepoRoot(), "tests/PitScan2016.Tests/Data/pit11.xml")));
            TestData.OnDialog<SaveDialog>(d => d.NazwaZestawu = "PIT-11 Kowalski");
            List<string> messages = TestData.CloseMessages(out Timer timer);

            bool saved = zf.SaveZestaw();
            timer.Stop();
            Assert.True(saved, string.Join("\n", messages));
            zf.Close();
            foreach (var entry in Entities.Instance.ChangeTracker.Entries().ToList())
                entry.State = System.Data.Entity.EntityState.Detached;
            ZestawForm opened = new ZestawForm();
            // Opening ticks box 7.1 again, which asks again; the saved payer comes after it.
            TestData.OnDialog(payer);
            opened.OpenZestaw(Entities.Instance.Zestawy.Single(z => z.Nazwa == "PIT-11 Kowalski"));

            Document pit11b = opened.m_documents.MainDocument;
            Assert.Equal("KOWALSKI", pit11b.GetField("11").Value.ToString());
            Assert.Equal(52000m, pit11b["25"]);
            Assert.Equal(4180m, pit11b["29"]);
            Assert.StartsWith("ZAKŁADY PRZYKŁADOWE", pit11b.GetField("8").Value.ToString());
            PitDB.Podatnicy podatnik = Entities.Instance.Podatnicy.Single();
            Assert.Equal("44051401359", podatnik.Pesel);
            Assert.Equal("KOWALSKI", podatnik.Surname);
            Assert.Equal("BOLESŁAWIEC", podatnik.Adresy.Miejscowosc);
        }
    }
}
