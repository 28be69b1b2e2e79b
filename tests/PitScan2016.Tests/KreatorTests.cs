using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Pit.Types;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Kreator;
using Pity.Kreator.Components;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// The guided wizards (job J4): a new set is filled page by page and ends computed; the rules that stop a page.
    /// </summary>
    [Collection("Database")]
    public class KreatorTests : IDisposable
    {
        Timer komunikaty;

        public void Dispose() { komunikaty?.Stop(); }

        static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>A new set for the wizard, as the program's "Kreator rozliczenia" makes it, and the wizard shown over it.</summary>
        static KreatorComponent Start(DocType typ, SposobRozliczenia sposob, params (DocType, bool, int)[] zalaczniki)
        {
            TestData.OpenDatabase();
            var kc = new KreatorClass { TypDokumentu = typ, SposobRozliczenia = sposob, Opcja = OpcjaRozliczenia.Podstawowa };
            foreach (var (z, podatnik, n) in zalaczniki)
                kc.AddAttachment(z, podatnik, n);
            KreatorGlobals.Docs = new Documents();
            ZestawForm zf = new ZestawForm();
            zf.NewZestaw(KreatorGlobals.Docs, kc.SposobRozliczenia, kc.Opcja, kc.Korekta, kc.TypDokumentu, kc.ZalacznikiPodatnika, kc.ZalacznikiMalzonek);
            zf.Show();
            var dlg = new KreatorRozlDlg(KreatorGlobals.Docs.MainDocument.IsRazem, kc, zf);
            dlg.Show();
            return dlg.Controls.OfType<KreatorComponent>().Single();
        }

        /// <summary>Closes the message boxes the pages show (info after saving, errors), so a run never waits on one.</summary>
        void ZamykajKomunikaty()
        {
            var t = komunikaty = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    f.Close();
            };
            t.Start();
        }

        static WizardControl Wizard(KreatorComponent k) => (WizardControl)Get(k, "mainWizard");

        static string Next(KreatorComponent k)
        {
            WizardControl w = Wizard(k);
            w.GoForward();
            Application.DoEvents();
            return Convert.ToString(w.SelectedPage.Tag);
        }

        static void Osoba(object panel, string pesel, string nazwisko, bool urzad)
        {
            foreach (var (pole, v) in new[] { ("nip", pesel), ("nazwisko", nazwisko), ("imie", "Jan"), ("miejscowosc", "Warszawa"), ("nrDomu", "1"), ("kod", "00-001"), ("poczta", "Warszawa"), ("dataUr", "14-05-1944"), ("powiat", "Warszawa"), ("gmina", "Warszawa") })
                ((TextEdit)Get(panel, pole)).Text = v;
            ((ComboBox)Get(panel, "wojewodztwo")).SelectedIndex = 0;
            if (urzad) ((ComboBox)Get(panel, "urzad")).SelectedIndex = 0;
        }

        static void Dziecko()
        {
            TestData.OnDialog<PitODzieci>(d =>
            {
                var info = Szukaj<InfoDzieciPitO>(d).First();
                (info.Pesel, info.Imie, info.Nazwisko, info.DataUrodzenia, info.CalyRokPodatnik) = ("15210100015", "Ala", "Nowak", "01-01-2015", true);
            });
        }

        static IEnumerable<T> Szukaj<T>(Control c) => c.Controls.Cast<Control>().SelectMany(x => x is T t ? new[] { t } : Szukaj<T>(x));

        [Fact]
        public void Pit37WizardForSpousesFillsAndComputesTheSet()
        {
            ZamykajKomunikaty();
            KreatorComponent k = Start(DocType.Pit37, SposobRozliczenia.Malzonek, (DocType.Pit_O, true, 1));
            Document pit37 = KreatorGlobals.Docs.MainDocument;
            Assert.Equal("|dane identyfikacyjne", Convert.ToString(Wizard(k).SelectedPage.Tag));
            Osoba(Get(k, "daneIdentyfikacyjnePodatPanel"), "44051401359", "Nowak", true);
            Osoba(Get(k, "daneIdentyfikacyjneMalzonek"), "85010112345", "Nowak", false);
            Assert.Equal("|dochody/straty ze źródeł przychów", Next(k));
            ((ZrodlaDochoduPanel)Get(k, "zrodlaDochPodatnik")).PracaCheck = true;
            ((ZrodlaDochoduPanel)Get(k, "zrodlaDochoduMalzonek")).PracaCheck = true;
            Assert.Equal("|wynagrodzenia za prace", Next(k));
            foreach (var (panel, przychod, koszty, zaliczka) in new[] { ("wynagrodzeniaPodatnikaPanel", 60000m, 1335m, 6000m), ("wynagrodzenieMalzonkaPanel", 30000m, 1335m, 2500m) })
            {
                var p = (WynagrodzeniePanel)Get(k, panel);
                (p.przychodWynagrEdit.Wartosc, p.kosztyUzyskaniaPrzychEdit.Wartosc, p.zaliczkaWynagrEdit.Wartosc) = (przychod, koszty, zaliczka);
            }
            Assert.Equal("|odliczenia od dochodu", Next(k));
            ((OdliczeniaOdDochoduPanel)Get(k, "odliczeniaOdDochoduPodatnikPanel")).spoleczneEdit.Wartosc = 8000m;
            Assert.Equal("|odliczenia od podatku", Next(k));
            ((OdliczeniaOdPodatkuPanel)Get(k, "odliczeniaOdPodatkuPodatnikPanel")).zdrowotneEdit.Wartosc = 3000m;
            Assert.Equal("PIT-O|wybór odliczeń", Next(k));
            Assert.Equal(60000m, pit37.ToDecimal("37"));
            Assert.Equal(30000m, pit37.ToDecimal("68"));

            var pytania = (PitOPytaniaPanel)Get(k, "pitOPytaniaPanel1");
            var ulgi = (Dictionary<Ulga, CheckEdit[]>)Get(pytania, "pola");
            ulgi[Ulga.Darowizna][0].Checked = true;
            ulgi[Ulga.Prorodzinna][0].Checked = true;
            Assert.Equal("|odliczenia od dochodu", Next(k));
            ((PitODochod)Get(k, "pitODochodPodatnikPanel")).darowizny1PodatnikEdit.Wartosc = 500m;
            Assert.Equal("|odliczenia od podatku", Next(k));
            var podatek = (PitOPodatekPanel)Get(k, "pitOPodatekPodatnikPanel");
            Dziecko();
            podatek.ulgaDzieciPodatnikBtn.PerformClick();
            Assert.Equal(1, podatek.LiczbaDzieci);
            Assert.Equal(1112.04m, podatek.ulgaDzieciPodatnikEdit.Wartosc);
            Assert.Equal("|dane obdarowanych", Next(k));
            var grid = Szukaj<DataGridView>((Control)Get(k, "obdarowaniPanel1")).First();
            var lista = (List<ObdarowanyItem>)((BindingSource)grid.DataSource).DataSource;
            TestData.OnDialog<SaveDialog>(d => ((TextEdit)TestData.Field(d, "nazwaEdit")).Text = "Kreator PIT-37");
            lista.Add(new ObdarowanyItem { PelnaNazwa = "Fundacja", Miejscowosc = "Kraków", NrDomu = "2", KodPocztowy = "30-001", Poczta = "Kraków", KwotaPodatnik = 500m });
            Assert.Equal("Podsumowanie|przekazanie 1% dla opp", Next(k));
            TestData.Krs(k);
            Assert.Equal("|zakończenie", Next(k));
            Assert.True(TestData.KrsSaved());

            Document pitO = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O)[0];
            Assert.Equal(500m, pitO.ToDecimal("11"));
            Assert.Equal("FUNDACJA", Convert.ToString(pitO.GetField("D1.1").Value));
            Assert.Equal(1112.04m, pitO.ToDecimal("41"));
            Assert.Equal("NOWAK", Convert.ToString(pit37.GetTagField("Malzonek.Name").Value));
            Assert.Equal(8000m, pit37.ToDecimal("99"));
            Assert.Equal(3000m, pit37.ToDecimal("116"));
            Assert.True(pit37.ToDecimal("110") > 0);
            Assert.Equal(pit37.ToDecimal("122") - pit37.ToDecimal("125"), pit37.ToDecimal("128") - pit37.ToDecimal("129"));
            Assert.True(KreatorGlobals.Docs.Edit);
        }

        [Fact]
        public void Pit36WizardWithBusinessIncomeFillsPitBAndComputesTheTax()
        {
            ZamykajKomunikaty();
            KreatorComponent k = Start(DocType.Pit36, SposobRozliczenia.Podatnik, (DocType.PITB, true, 1));
            Document pit36 = KreatorGlobals.Docs.MainDocument;
            Osoba(Get(k, "daneIdentyfikacyjnePodatPanel"), "44051401359", "Kowalski", true);
            Assert.Equal("|informacje dodatkowe", Next(k));
            Assert.Equal("|dochody/straty ze źródeł przychodów", Next(k));
            Assert.True(((ZrodlaDochoduPanel)Get(k, "zrodlaDochoduPodatnikPanel")).DzialalnoscGospodarcza);
            Assert.Equal("|pozarolnicza działalność gospodarcza podatnika", Next(k));
            object dzialalnosc = Get(Get(k, "pitBPanel1"), "dzialalnoscGospItem1");
            ((TextEdit)Get(dzialalnosc, "rodzajDzialalnosci1Edit")).Text = "Usługi informatyczne";
            ((TextEdit)Get(dzialalnosc, "regon1Edit")).Text = "123456785";
            ((TextEdit)Get(dzialalnosc, "miejsceProwadzenia1Edit")).Text = "Warszawa";
            ((Pity.Kreator.Inputs.CurrentyControl)Get(dzialalnosc, "dzPrzychod1Edit")).Wartosc = 120000m;
            ((Pity.Kreator.Inputs.CurrentyControl)Get(dzialalnosc, "dzKoszty1Edit")).Wartosc = 20000m;
            var zaliczki = (Pity.Kreator.Components.PIT36.ZaliczkiPit36Panel)Get(k, "zaliczkiPit36PodatnikPanel");
            Assert.Equal(120000m, zaliczki.przychodEdit.Wartosc);
            zaliczki.styczenEdit.Wartosc = 1000m;
            zaliczki.grudzienEdit.Wartosc = 1500m;
            Assert.Equal("|odliczenia od dochodu", Next(k));
            Document pitB = KreatorGlobals.Docs.GetDocuments(DocType.PITB)[0];
            Assert.Equal("USŁUGI INFORMATYCZNE", Convert.ToString(pitB.GetField("7").Value).ToUpper());
            Assert.Equal(120000m, pitB.ToDecimal("10"));
            ((OdliczeniaOdDochoduPanel)Get(k, "odliczeniaOdDochoduPodatnikPanel")).spoleczneEdit.Wartosc = 10000m;
            Assert.Equal("|odliczenia od podatku", Next(k));
            ((OdliczeniaOdPodatkuPanel)Get(k, "odliczeniaOdPodatkuPodatnikPanel")).zdrowotneEdit.Wartosc = 3400m;
            Assert.Equal("|odsetki naliczone", Next(k));
            Assert.Equal("|odliczenia", Next(k));
            Assert.Equal("|doliczenia", Next(k));
            TestData.OnDialog<SaveDialog>(d => ((TextEdit)TestData.Field(d, "nazwaEdit")).Text = "Kreator PIT-36");
            Assert.Equal("Podsumowanie|przkazanie 1% dla opp", Next(k));
            TestData.Krs(k);
            Assert.Equal("|podsumowanie", Next(k));
            Assert.True(TestData.KrsSaved());

            Assert.Equal(120000m, pit36.ToDecimal("53"));
            Assert.Equal("WARSZAWA", Convert.ToString(pit36.GetTagField("Podatnik.Poczta").Value));
            Assert.Equal(100000m, pit36.ToDecimal("55"));
            Assert.Equal(2500m, pit36.ToDecimal("57"));
            Assert.Equal(1000m, pit36.ToDecimal("280"));
            Assert.Equal(10000m, pit36.ToDecimal("153"));
            Assert.Equal(3400m, pit36.ToDecimal("196"));
            Assert.Equal(90000m, pit36.ToDecimal("157"));
            Assert.True(pit36.ToDecimal("172") > 0);
            Assert.Equal(pit36.ToDecimal("206") - pit36.ToDecimal("207"), pit36.ToDecimal("208") - pit36.ToDecimal("209"));
            Assert.True(KreatorGlobals.Docs.Edit);
        }

        static WizardPageValidatingEventArgs Sprawdz(KreatorComponent k, string strona)
        {
            var e = new WizardPageValidatingEventArgs(Direction.Forward);
            k.GetType().GetMethod(strona + "_PageValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(k, new object[] { null, e });
            return e;
        }

        [Fact]
        public void Pit37PagesStopOnBadIdentityNoSourceAndUnmatchedDonations()
        {
            ZamykajKomunikaty();
            KreatorComponent k = Start(DocType.Pit37, SposobRozliczenia.Malzonek, (DocType.Pit_O, true, 1));
            Osoba(Get(k, "daneIdentyfikacyjnePodatPanel"), "44051401358", "Nowak", true);
            Osoba(Get(k, "daneIdentyfikacyjneMalzonek"), "85010112345", "Nowak", false);
            Assert.Equal("Wprowadź poprawne dane podatnika", Sprawdz(k, "podatnikDaneIdentPage").ErrorText);
            Osoba(Get(k, "daneIdentyfikacyjnePodatPanel"), "85010112345", "Nowak", true);
            var e = Sprawdz(k, "podatnikDaneIdentPage");
            Assert.False(e.Valid);
            Assert.Contains("identyczne", e.ErrorText);
            Osoba(Get(k, "daneIdentyfikacyjnePodatPanel"), "44051401359", "Nowak", true);
            Assert.True(Sprawdz(k, "podatnikDaneIdentPage").Valid);

            Assert.Equal("Wybierz przynajmniej jedną opcję", Sprawdz(k, "pytaniaPit37CPage").ErrorText);

            KreatorGlobals.Docs.GetDocuments(DocType.PIT_O)[0].GetField("11").SetValue(300m);
            var obdarowani = (ObdarowaniPanel)Get(k, "obdarowaniPanel1");
            obdarowani.InitLacznaKwota();
            var lista = (List<ObdarowanyItem>)((BindingSource)Szukaj<DataGridView>(obdarowani).First().DataSource).DataSource;
            lista.Add(new ObdarowanyItem { PelnaNazwa = "Fundacja", Miejscowosc = "Kraków", NrDomu = "2", KodPocztowy = "30-001", Poczta = "Kraków", KwotaPodatnik = 200m });
            Assert.Equal("Wprowadź poprawną kwotę dla osób obdarowanych", Sprawdz(k, "obdarowaniPage").ErrorText);
            lista[0].KwotaPodatnik = 300m;
            lista[0].Poczta = "";
            Assert.Equal("Wpisz poprawne dane obdarowanych", Sprawdz(k, "obdarowaniPage").ErrorText);
        }

        [Fact]
        public void Pit36BusinessPageStopsWhenEmptyOrRegonIsWrong()
        {
            ZamykajKomunikaty();
            KreatorComponent k = Start(DocType.Pit36, SposobRozliczenia.Podatnik, (DocType.PITB, true, 1));
            ((PitBPanel)Get(k, "pitBPanel1")).SetKreator((KretorStepClass)k.GetType().BaseType.GetProperty("Kreator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(k));
            Assert.Equal("Wprowadź dane przynajmniej do jednej zakładki", Sprawdz(k, "pozarolicznaDzialGospPage").ErrorText);
            object dzialalnosc = Get(Get(k, "pitBPanel1"), "dzialalnoscGospItem1");
            ((TextEdit)Get(dzialalnosc, "rodzajDzialalnosci1Edit")).Text = "Handel";
            ((TextEdit)Get(dzialalnosc, "regon1Edit")).Text = "123456789";
            ((TextEdit)Get(dzialalnosc, "miejsceProwadzenia1Edit")).Text = "Warszawa";
            ((Pity.Kreator.Inputs.CurrentyControl)Get(dzialalnosc, "dzPrzychod1Edit")).Wartosc = 1000m;
            Assert.Equal("Sprawdź poprawność danych", Sprawdz(k, "pozarolicznaDzialGospPage").ErrorText);
            ((TextEdit)Get(dzialalnosc, "regon1Edit")).Text = "123456785";
            Assert.True(Sprawdz(k, "pozarolicznaDzialGospPage").Valid);
            // A second business with a wrong REGON stops the page although the first is right.
            object druga = Get(Get(k, "pitBPanel1"), "dzialalnoscGospItem2");
            ((TextEdit)Get(druga, "rodzajDzialalnosci1Edit")).Text = "Usługi";
            ((TextEdit)Get(druga, "regon1Edit")).Text = "123456789";
            ((TextEdit)Get(druga, "miejsceProwadzenia1Edit")).Text = "Kraków";
            ((Pity.Kreator.Inputs.CurrentyControl)Get(druga, "dzPrzychod1Edit")).Wartosc = 500m;
            Assert.Equal("Sprawdź poprawność danych", Sprawdz(k, "pozarolicznaDzialGospPage").ErrorText);
        }
    }
}
