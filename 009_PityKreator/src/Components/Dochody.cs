// Income-source panels of the PIT-36/PIT-37 wizards: each shows the person's amounts and works out income or loss.
using System;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;
using DevExpress.XtraEditors;

namespace Pity.Kreator.Components
{
    /// <summary>Przychód, koszty, dochód/strata (computed) and zaliczka of one source.</summary>
    public class ZrodloPanel : PanelBase
    {
        public CurrentyControl przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit, zaliczkaEdit;

        public ZrodloPanel() : this(true) { }

        protected ZrodloPanel(bool zaliczka)
        {
            przychodEdit = Kwota("Przychód", true);
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodu", true);
            dochodEdit = Wynik("Dochód");
            strataEdit = Wynik("Strata");
            if (zaliczka)
                zaliczkaEdit = Kwota("Zaliczka pobrana przez płatnika", true);
            przychodEdit.CurrencyValueChange += (s, e) => Policz();
            kosztyUzyskaniaEdit.CurrencyValueChange += (s, e) => Policz();
        }

        void Policz() => KreatorGlobals.PoliczDochodStrate(przychodEdit.Wartosc, kosztyUzyskaniaEdit.Wartosc, dochodEdit, strataEdit);

        public decimal Przychod => przychodEdit.Wartosc;
        public decimal KosztyUzyskania => kosztyUzyskaniaEdit.Wartosc;
        public decimal Zaliczka => zaliczkaEdit?.Wartosc ?? 0;
        public decimal Zaliczki => Zaliczka;
    }

    public class DzialOsobisciePanel : ZrodloPanel { }
    public class InneZrodlaPanel : ZrodloPanel { }

    public class PrawaAutorskiePanel : ZrodloPanel
    {
        public CurrentyControl przychod50Edit, kosztyUzyskania50Edit;

        public PrawaAutorskiePanel()
        {
            Naglowek("w tym z kosztami 50%");
            przychod50Edit = Kwota("Przychód (koszty 50%)", true);
            kosztyUzyskania50Edit = Kwota("Koszty uzyskania (50%)", true);
        }

        public decimal Przychod50 => przychod50Edit.Wartosc;
        public decimal KosztyUzyskania50 => kosztyUzyskania50Edit.Wartosc;
    }

    public class WynagrodzeniePanel : PanelBase
    {
        public CurrentyControl przychodWynagrEdit, kosztyUzyskaniaPrzychEdit, pracaDochodEdit, pracaStrataEdit, zaliczkaWynagrEdit,
            przychodPrawaAutEdit, kosztyPrawaAutEdit;

        public WynagrodzeniePanel()
        {
            przychodWynagrEdit = Kwota("Przychód (suma z PIT-11)", true);
            kosztyUzyskaniaPrzychEdit = Kwota("Koszty uzyskania przychodu", true);
            pracaDochodEdit = Wynik("Dochód");
            pracaStrataEdit = Wynik("Strata");
            zaliczkaWynagrEdit = Kwota("Zaliczka pobrana przez płatnika", true);
            Naglowek("w tym z praw autorskich (koszty 50%)");
            przychodPrawaAutEdit = Kwota("Przychód", true);
            kosztyPrawaAutEdit = Kwota("Koszty uzyskania", true);
            EventHandler policz = (s, e) => KreatorGlobals.PoliczDochodStrate(Przychod, KosztyUzyskaniaPrzychodow, pracaDochodEdit, pracaStrataEdit);
            przychodWynagrEdit.CurrencyValueChange += policz;
            kosztyUzyskaniaPrzychEdit.CurrencyValueChange += policz;
        }

        public decimal Przychod => przychodWynagrEdit.Wartosc;
        public decimal KosztyUzyskaniaPrzychodow => kosztyUzyskaniaPrzychEdit.Wartosc;
        public decimal PrzychodPrawaAutorskie => przychodPrawaAutEdit.Wartosc;
        public decimal KosztyUzyskaniaPrzychodowPrawaAutorskie => kosztyPrawaAutEdit.Wartosc;
        public decimal Zaliczka => zaliczkaWynagrEdit.Wartosc;
    }

    public class EmeryturyPanel : PanelBase
    {
        public CurrentyControl przychodEmeryturyEdit, emeryturaDochodEdit, zaliczkaEmeryturyEdit;

        public EmeryturyPanel()
        {
            przychodEmeryturyEdit = Kwota("Przychód (z PIT-40A/11A)", true);
            emeryturaDochodEdit = Wynik("Dochód");
            zaliczkaEmeryturyEdit = Kwota("Zaliczka pobrana przez organ rentowy", true);
            przychodEmeryturyEdit.CurrencyValueChange += (s, e) => emeryturaDochodEdit.Wartosc = Przychod;
        }

        public decimal Przychod => przychodEmeryturyEdit.Wartosc;
        public decimal Zaliczki => zaliczkaEmeryturyEdit.Wartosc;
    }

    public class OdliczeniaOdDochoduPanel : PanelBase
    {
        public CurrentyControl spoleczneEdit, spoleczneZagraniczneEdit;

        public OdliczeniaOdDochoduPanel()
        {
            spoleczneEdit = Kwota("Składki na ubezpieczenia społeczne", true);
            spoleczneZagraniczneEdit = Kwota("Składki społeczne zagraniczne", true);
        }

        public decimal Spoleczne => spoleczneEdit.Wartosc;
        public decimal SpoleczneZagraniczne => spoleczneZagraniczneEdit.Wartosc;
    }

    public class OdliczeniaOdPodatkuPanel : PanelBase
    {
        public CurrentyControl zdrowotneEdit, zdrowotneZagraniczneEdit;

        public OdliczeniaOdPodatkuPanel()
        {
            zdrowotneEdit = Kwota("Składki na ubezpieczenie zdrowotne", true);
            zdrowotneZagraniczneEdit = Kwota("Składki zdrowotne zagraniczne", true);
        }

        public decimal Zdrowotne => zdrowotneEdit.Wartosc;
        public decimal ZdrowotneZagraniczne => zdrowotneZagraniczneEdit.Wartosc;
    }

    /// <summary>Which sources the person had; every tick raises ZrodlaDochoduEvent (also when set from code).</summary>
    public class ZrodlaDochoduPanel : PanelBase
    {
        public delegate void ZrodlaEventHandler(object sender, ZrodlaDochoduEvent e);
        public event ZrodlaEventHandler ZrodlaDochoduEvent;
        readonly CheckEdit praca, emerytury, dzialalnosc, osobiscie, najem, prawa, zbycie, inne;

        public ZrodlaDochoduPanel()
        {
            praca = Zrodlo("Wynagrodzenia ze stosunku pracy, umowy zlecenia i o dzieło", ZrodlaDochodu.Praca);
            emerytury = Zrodlo("Emerytury i renty", ZrodlaDochodu.EmeryturyRenty);
            dzialalnosc = Zrodlo("Pozarolnicza działalność gospodarcza", ZrodlaDochodu.DzialalnoscGospodarcza);
            osobiscie = Zrodlo("Działalność wykonywana osobiście", ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie);
            najem = Zrodlo("Najem, podnajem, dzierżawa", ZrodlaDochodu.NajemDzierzawa);
            prawa = Zrodlo("Prawa autorskie", ZrodlaDochodu.PrawaAutorskie);
            zbycie = Zrodlo("Odpłatne zbycie rzeczy i praw", ZrodlaDochodu.ZbycieRzeczy);
            inne = Zrodlo("Inne źródła", ZrodlaDochodu.Inne);
        }

        CheckEdit Zrodlo(string opis, ZrodlaDochodu z)
        {
            var c = Pole(opis);
            c.CheckedChanged += (s, e) => ZrodlaDochoduEvent?.Invoke(this, new ZrodlaDochoduEvent { ZrodlaDochodu = z });
            return c;
        }

        public bool Malzonek { get; set; }
        public bool PracaCheck { get => praca.Checked; set => praca.Checked = value; }
        public bool EmeryturyRentyCheck { get => emerytury.Checked; set => emerytury.Checked = value; }
        public bool DzialalnoscGospodarcza { get => dzialalnosc.Checked; set => dzialalnosc.Checked = value; }
        public bool DzialalnoscWykOsobiscieCheck => osobiscie.Checked;
        public bool NajemDzierzawa => najem.Checked;
        public bool PrawaAutCheck => prawa.Checked;
        public bool ZbycieRzeczy => zbycie.Checked;
        public bool InneCheck => inne.Checked;

        /// <summary>Business is ticked (and only then possible) when the person has a PIT/B in the set.</summary>
        public void SetValue(KreatorClass kc, bool malzonek)
        {
            Malzonek = malzonek;
            bool pitB = kc.Attachment.TryGetValue(Pit.Types.DocType.PITB, out RodzajPitClass r) && (malzonek ? r.IloscMalzonek : r.IloscPodatnik) > 0;
            DzialalnoscGospodarcza = pitB;
            dzialalnosc.Enabled = pitB;
        }

        public bool IsValid() => praca.Checked || emerytury.Checked || osobiscie.Checked || prawa.Checked || inne.Checked;

        public bool IsValidPit36() => IsValid() || dzialalnosc.Checked || najem.Checked || zbycie.Checked;

        /// <summary>PIT-37 has no business, rent or sale income.</summary>
        public void HideItemPit37() => dzialalnosc.Visible = najem.Visible = zbycie.Visible = false;
    }
}
