// Pages of the PIT-38 wizard: revenue and costs (part C) and parts D-E; NumerPola are the PIT-38 boxes they fill.
using System;
using DevExpress.XtraEditors;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT38
{
    /// <summary>Part C: revenue and costs from PIT-8C and other revenue and costs; income and loss are shown.</summary>
    public class DochodyStratyPit38Panel : PanelBase
    {
        public CurrentyControl poz20Edit, poz21Edit, poz22Edit, poz23Edit;
        readonly CurrentyControl dochod, strata;

        public DochodyStratyPit38Panel()
        {
            Title = "Dochody / straty z kapitałów pieniężnych (część C)";
            LabelWidth = 300;
            poz20Edit = Kwota("Przychód wykazany w PIT-8C (poz. 20)", true);
            poz21Edit = Kwota("Koszty uzyskania wykazane w PIT-8C (poz. 21)", true);
            poz22Edit = Kwota("Inne przychody (poz. 22)", true);
            poz23Edit = Kwota("Koszty uzyskania innych przychodów (poz. 23)", true);
            dochod = Wynik("Dochód (poz. 26)");
            strata = Wynik("Strata (poz. 27)");
            (poz20Edit.NumerPola, poz21Edit.NumerPola, poz22Edit.NumerPola, poz23Edit.NumerPola) = ("20", "21", "22", "23");
            EventHandler policz = (s, e) => KreatorGlobals.PoliczDochodStrate(poz20Edit.Wartosc + poz22Edit.Wartosc, poz21Edit.Wartosc + poz23Edit.Wartosc, dochod, strata);
            foreach (var c in new[] { poz20Edit, poz21Edit, poz22Edit, poz23Edit })
                c.CurrencyValueChange += policz;
        }
    }

    /// <summary>Parts D-E: losses of past years, the rate and the tax (shown), the foreign tax and the amounts of part E.</summary>
    public class CzescDEPit38Panel : PanelBase
    {
        public CurrentyControl poz28Edit, poz31Edit, poz32Edit, poz33Edit, poz36Edit, poz37Edit, poz38Edit, poz39Edit;
        public TextEdit stawkaPodatkuEdit;

        public CzescDEPit38Panel()
        {
            Title = "Obliczenie podatku (części D i E)";
            LabelWidth = 300;
            poz28Edit = Kwota("Straty z lat ubiegłych (poz. 28)", true);
            stawkaPodatkuEdit = Tekst("Stawka podatku w % (poz. 30)", 60);
            stawkaPodatkuEdit.Text = "19";
            stawkaPodatkuEdit.Properties.ReadOnly = true;
            poz31Edit = Wynik("Podatek (poz. 31)");
            poz32Edit = Kwota("Podatek zapłacony za granicą (poz. 32)", true);
            poz33Edit = Kwota("Kwota odliczana od podatku (poz. 33)", true);
            Naglowek("Część E");
            poz36Edit = Kwota("Podatek należny (poz. 36)", true);
            poz37Edit = Kwota("Podatek zapłacony za granicą (poz. 37)", true);
            poz38Edit = Kwota("Podatek należny (poz. 38)", true);
            poz39Edit = Kwota("Podatek zapłacony za granicą (poz. 39)", true);
            (poz28Edit.NumerPola, poz31Edit.NumerPola, poz32Edit.NumerPola, poz33Edit.NumerPola) = ("28", "31", "32", "33");
            (poz36Edit.NumerPola, poz37Edit.NumerPola, poz38Edit.NumerPola, poz39Edit.NumerPola) = ("36", "37", "38", "39");
        }
    }
}
