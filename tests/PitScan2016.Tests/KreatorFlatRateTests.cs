using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Pit.Types;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Kreator;
using Pity.Kreator.Components;
using Pity.Kreator.Inputs;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// The guided wizards of PIT-28, PIT-36L, PIT-38 and PIT-39: a new set filled page by page ends saved with its tax computed.
    /// </summary>
    [Collection("Database")]
    public class KreatorFlatRateTests
    {
        static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static CurrentyControl Kwota(object o, string name) => (CurrentyControl)Get(o, name);

        /// <summary>The set and the wizard as the menu's "Kreator rozliczenia" makes them, the taxpayer's identity filled.</summary>
        static KreatorComponent Start(DocType typ, params (DocType, bool, int)[] zalaczniki)
        {
            TestData.OpenDatabase();
            var kc = new KreatorClass { TypDokumentu = typ, SposobRozliczenia = SposobRozliczenia.Podatnik, Opcja = OpcjaRozliczenia.Podstawowa };
            foreach (var (z, podatnik, n) in zalaczniki)
                kc.AddAttachment(z, podatnik, n);
            KreatorGlobals.Docs = new Documents();
            ZestawForm zf = new ZestawForm();
            zf.NewZestaw(KreatorGlobals.Docs, kc.SposobRozliczenia, kc.Opcja, kc.Korekta, kc.TypDokumentu, kc.ZalacznikiPodatnika, kc.ZalacznikiMalzonek);
            zf.Show();
            var dlg = new KreatorRozlDlg(false, kc, zf);
            dlg.Show();
            var k = dlg.Controls.OfType<KreatorComponent>().Single();
            object panel = Get(k, "daneIdentyfikacyjnePodatPanel");
            foreach (var (pole, v) in new[] { ("nip", "44051401359"), ("nazwisko", "Kowalski"), ("imie", "Jan"), ("miejscowosc", "Warszawa"), ("nrDomu", "1"), ("kod", "00-001"), ("poczta", "Warszawa"), ("dataUr", "14-05-1944"), ("powiat", "Warszawa"), ("gmina", "Warszawa") })
                ((TextEdit)Get(panel, pole)).Text = v;
            ((ComboBox)Get(panel, "wojewodztwo")).SelectedIndex = 0;
            ((ComboBox)Get(panel, "urzad")).SelectedIndex = 0;
            return k;
        }

        /// <summary>The Next button; a message box on the way (other than the one confirming the save) fails the test.</summary>
        static string Next(KreatorComponent k)
        {
            var w = (WizardControl)Get(k, "mainWizard");
            string msg = null;
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    string txt = string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                    if (!txt.StartsWith("Zapisano zestaw")) msg = txt;
                    f.Close();
                }
            };
            t.Start();
            w.GoForward();
            Application.DoEvents();
            t.Stop();
            Assert.Null(msg);
            return Convert.ToString(w.SelectedPage.Tag);
        }

        static void Zapis(string nazwa) => TestData.OnDialog<SaveDialog>(d => ((TextEdit)TestData.Field(d, "nazwaEdit")).Text = nazwa);

        [Fact]
        public void Pit39WizardComputesTheTaxOnTheSale()
        {
            KreatorComponent k = Start(DocType.Pit39);
            Document pit39 = KreatorGlobals.Docs.MainDocument;
            Assert.Equal("| dochód / strata", Next(k));
            object c = Get(k, "dochodStrataPit39Panel1");
            (Kwota(c, "poz20Edit").Wartosc, Kwota(c, "poz21Edit").Wartosc) = (300000m, 200000m);
            Assert.Equal("|część D i E", Next(k));
            object de = Get(k, "czescDEPit39Panel1");
            Kwota(de, "poz25Edit").Wartosc = 10000m;
            Assert.Equal(90000m, Kwota(de, "poz26Edit").Wartosc);
            Zapis("Kreator PIT-39");
            Assert.Equal("Podsumowanie|przkazanie 1% dla opp", Next(k));
            Assert.Equal("|podsumowanie", Next(k));

            Assert.Equal(300000m, pit39.ToDecimal("20"));
            Assert.Equal(100000m, pit39.ToDecimal("23"));
            Assert.Equal(10000m, pit39.ToDecimal("25"));
            Assert.Equal(17100m, pit39.ToDecimal("29"));
            Assert.True(KreatorGlobals.Docs.Edit);
        }

        [Fact]
        public void Pit38WizardCreditsTheTaxPaidAbroadFromPitZg()
        {
            KreatorComponent k = Start(DocType.Pit38, (DocType.PIT_ZG, true, 1));
            Document pit38 = KreatorGlobals.Docs.MainDocument;
            Assert.Equal("|dochody / straty", Next(k));
            object c = Get(k, "dochodyStratyPit38Panel1");
            (Kwota(c, "poz20Edit").Wartosc, Kwota(c, "poz21Edit").Wartosc) = (50000m, 30000m);
            Assert.Equal("|część D i E", Next(k));
            Assert.Equal(3800m, Kwota(Get(k, "czescDEPit38Panel1"), "poz31Edit").Wartosc);
            Assert.Equal("PIT-ZG|dochody z zagranicy", Next(k));
            object zg = ((IList)Get(Get(k, "pitZgPanel1"), "itemsList"))[0];
            (Kwota(zg, "dochod").Wartosc, Kwota(zg, "podatek").Wartosc) = (5000m, 500m);
            Zapis("Kreator PIT-38");
            Assert.Equal("Podsumowanie|przkazanie 1% dla opp", Next(k));
            TestData.Krs(k);
            Assert.Equal("|podsumowanie", Next(k));
            Assert.True(TestData.KrsSaved());

            Document pitZg = KreatorGlobals.Docs.GetDocuments(DocType.PIT_ZG)[0];
            Assert.Equal(5000m, pitZg.ToDecimal("31"));
            Assert.Equal(20000m, pit38.ToDecimal("26"));
            Assert.Equal(500m, pit38.ToDecimal("32"));
            Assert.Equal(3300m, pit38.ToDecimal("44"));
        }

        [Fact]
        public void Pit36LWizardWritesTheDeductionsAndComputesTheTax()
        {
            KreatorComponent k = Start(DocType.Pit36L, (DocType.PITB, true, 1));
            Document pit36l = KreatorGlobals.Docs.MainDocument;
            Assert.Equal("|informacje dodatkowe", Next(k));
            Assert.Equal("|pozarolnicza działalność gospodarcza podatnika", Next(k));
            object dzialalnosc = Get(Get(k, "pitBPanel1"), "dzialalnoscGospItem1");
            ((TextEdit)Get(dzialalnosc, "rodzajDzialalnosci1Edit")).Text = "Usługi informatyczne";
            ((TextEdit)Get(dzialalnosc, "regon1Edit")).Text = "123456785";
            ((TextEdit)Get(dzialalnosc, "miejsceProwadzenia1Edit")).Text = "Warszawa";
            Kwota(dzialalnosc, "dzPrzychod1Edit").Wartosc = 120000m;
            Kwota(dzialalnosc, "dzKoszty1Edit").Wartosc = 20000m;
            object zaliczki = Get(k, "zaliczkiPit36Panel1");
            (Kwota(zaliczki, "styczenEdit").Wartosc, Kwota(zaliczki, "grudzienEdit").Wartosc) = (1000m, 1500m);
            Assert.Equal("|odliczenia", Next(k));
            Kwota(Get(k, "odliczeniaPit36LPanel1"), "poz24Edit").Wartosc = 10000m;
            Assert.Equal("|odliczenia od podatku", Next(k));
            Kwota(Get(k, "odliczeniaPodatekPit36LPanel1"), "poz37Edit").Wartosc = 3000m;
            Zapis("Kreator PIT-36L");
            Assert.Equal("Podsumowanie|przekazanie 1% dla opp", Next(k));
            TestData.Krs(k);
            Assert.Equal("|podsumowanie", Next(k));
            Assert.True(TestData.KrsSaved());

            Assert.Equal(100000m, pit36l.ToDecimal("15"));
            Assert.Equal(10000m, pit36l.ToDecimal("24"));
            Assert.Equal(3000m, pit36l.ToDecimal("36"));
            Assert.Equal(2500m, pit36l.ToDecimal("40"));
            Assert.Equal(90000m * 0.19m - 3000m - 2500m, pit36l.ToDecimal("56"));
        }

        [Fact]
        public void Pit28WizardComputesTheFlatRateTax()
        {
            KreatorComponent k = Start(DocType.Pit28);
            Document pit28 = KreatorGlobals.Docs.MainDocument;
            Assert.Equal("PIT-28|odliczenia od przychodów", Next(k));
            Kwota(Get(k, "odliczeniaPrzychodPanel1"), "poz62Edit").Wartosc = 5000m;
            Assert.Equal("|część E - J", Next(k));
            object ej = Get(k, "czescEJPanel1");
            (Kwota(ej, "poz86Edit").Wartosc, Kwota(ej, "poz107Edit").Wartosc) = (100000m, 1000m);
            Assert.Equal("|część K - L", Next(k));
            Kwota(Get(k, "czescKLPanel1"), "poz109Edit").Wartosc = 2000m;
            Zapis("Kreator PIT-28");
            Assert.Equal("Podsumowanie|przkazanie 1% dla opp", Next(k));
            TestData.Krs(k);
            Assert.Equal("|podsumowanie", Next(k));
            Assert.True(TestData.KrsSaved());

            Assert.Equal(95000m, pit28.ToDecimal("89"));
            Assert.Equal(8075m, pit28.ToDecimal("100"));
            Assert.Equal(8075m - 1000m - 2000m, pit28.ToDecimal("119"));
        }
    }
}
