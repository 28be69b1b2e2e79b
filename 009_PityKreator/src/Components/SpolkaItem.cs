// A partnership share on the PIT/B page: the partnership's amounts and the person's share of them.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    public class SpolkaItem : PanelBase
    {
        readonly TextEdit nazwa, nip, regon, miejsce;
        readonly CurrentyControl udzial, przychod, koszty, dochod, przychodPod, kosztyPod, dochodPod;
        public event EventHandler PrzychodValueChange, KosztyUzyskaniaValueChange;

        public SpolkaItem()
        {
            LabelWidth = 200;
            nazwa = Tekst("Nazwa spółki", 360);
            nip = Tekst("NIP spółki");
            regon = Tekst("REGON spółki");
            miejsce = Tekst("Miejsce prowadzenia działalności", 360);
            udzial = Kwota("Udział podatnika (%)");
            przychod = Kwota("Przychód spółki", true);
            koszty = Kwota("Koszty spółki", true);
            dochod = Wynik("Dochód / strata spółki");
            przychodPod = Wynik("Przychód podatnika");
            kosztyPod = Wynik("Koszty podatnika");
            dochodPod = Wynik("Dochód / strata podatnika");
            EventHandler policz = (s, e) =>
            {
                dochod.Wartosc = Przychod - Koszty;
                przychodPod.Wartosc = Math.Round(Przychod * Udzial / 100, 2);
                kosztyPod.Wartosc = Math.Round(Koszty * Udzial / 100, 2);
                dochodPod.Wartosc = PrzychodPodatnika - KosztyPodatnika;
            };
            udzial.CurrencyValueChange += policz;
            przychod.CurrencyValueChange += policz;
            koszty.CurrencyValueChange += policz;
            przychod.CurrencyValueChange += (s, e) => PrzychodValueChange?.Invoke(this, e);
            koszty.CurrencyValueChange += (s, e) => KosztyUzyskaniaValueChange?.Invoke(this, e);
        }

        public string NazwaSpolki => nazwa.Text;
        public string NIP => nip.Text;
        public string REGON => regon.Text;
        public string MiejsceProwDzialalnosci => miejsce.Text;
        public decimal Udzial => udzial.Wartosc;
        public decimal Przychod => przychod.Wartosc;
        public decimal Koszty => koszty.Wartosc;
        public decimal DochodStrata => dochod.Wartosc;
        public decimal PrzychodPodatnika => przychodPod.Wartosc;
        public decimal KosztyPodatnika => kosztyPod.Wartosc;
        public decimal DochodStrataPodatnika => dochodPod.Wartosc;

        /// <summary>As DzialalnoscGospItem: true for an untouched item, otherwise whether no errors were found.</summary>
        public bool ValidateData()
        {
            if (IsAllEmpty()) return true;
            errorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(nazwa.Text)) errorProvider.SetError(nazwa, "Wpisz nazwę spółki");
            if (regon.Text.Trim().Length > 0 && !Validators.RegonValidate(regon.Text)) errorProvider.SetError(regon, "Wpisz poprawny REGON");
            if (Udzial <= 0 || Udzial > 100) errorProvider.SetError(udzial, "Wpisz udział od 0 do 100%");
            return !errorProvider.HasErrors;
        }

        public bool IsAllEmpty() => string.IsNullOrEmpty(nazwa.Text) && string.IsNullOrEmpty(nip.Text) && string.IsNullOrEmpty(regon.Text)
            && string.IsNullOrEmpty(miejsce.Text) && Przychod == 0 && Koszty == 0;
    }
}
