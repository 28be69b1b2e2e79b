// Pages of the PIT-39 wizard: income or loss (part C) and parts D-E; NumerPola are the PIT-39 boxes they fill.
using System;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT39
{
    /// <summary>Part C: revenue, costs and the amount added; poz23Edit shows the income (20 - 21 + 22).</summary>
    public class DochodStrataPit39Panel : PanelBase
    {
        public CurrentyControl poz20Edit, poz21Edit, poz22Edit, poz23Edit;

        public DochodStrataPit39Panel()
        {
            Title = "Dochód / strata ze zbycia nieruchomości (część C)";
            poz20Edit = Kwota("Przychód (poz. 20)", true);
            poz21Edit = Kwota("Koszty uzyskania przychodu (poz. 21)", true);
            poz22Edit = Kwota("Kwota doliczana do dochodu (poz. 22)", true);
            poz23Edit = Wynik("Dochód (poz. 23)");
            (poz20Edit.NumerPola, poz21Edit.NumerPola, poz22Edit.NumerPola, poz23Edit.NumerPola) = ("20", "21", "22", "23");
            EventHandler policz = (s, e) => poz23Edit.Wartosc = poz20Edit.Wartosc - poz21Edit.Wartosc + poz22Edit.Wartosc;
            poz20Edit.CurrencyValueChange += policz;
            poz21Edit.CurrencyValueChange += policz;
            poz22Edit.CurrencyValueChange += policz;
        }
    }

    /// <summary>Parts D-E: the deduction from income, the base (shown), the foreign-tax credit (from PIT/ZG) and the amounts of part E.</summary>
    public class CzescDEPit39Panel : PanelBase
    {
        public CurrentyControl poz25Edit, poz26Edit, poz28Edit, poz30Edit, poz31Edit, poz32Edit, poz33Edit;

        public CzescDEPit39Panel()
        {
            Title = "Obliczenie podatku (części D i E)";
            poz25Edit = Kwota("Odliczenia od dochodu (poz. 25)", true);
            poz26Edit = Wynik("Podstawa obliczenia podatku (poz. 26)");
            poz28Edit = new CurrentyControl { NumerPola = "28", Visible = false };
            poz30Edit = Kwota("Kwota doliczana do podatku (poz. 30)", true);
            poz31Edit = Kwota("Kwota (poz. 31)", true);
            poz32Edit = Kwota("Kwota odliczana, do wysokości poz. 31 (poz. 32)", true);
            poz33Edit = Kwota("Kwota odliczana (poz. 33)", true);
            (poz25Edit.NumerPola, poz26Edit.NumerPola, poz30Edit.NumerPola, poz31Edit.NumerPola, poz32Edit.NumerPola, poz33Edit.NumerPola) = ("25", "26", "30", "31", "32", "33");
        }
    }
}
