// Panels used only by the PIT-36 (and PIT-36L) wizard: part C questions, business advances, interest, deductions and additions.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>PIT-36 part C: boxes 37-40 (taxpayer) and 37a-40a (spouse); 41/42 are open when 40/40a is ticked.</summary>
    public class InfoDodatkowePanel : PanelBase
    {
        public CheckEdit pit36poz37Edit, pit36poz38Edit, pit36poz39Edit, pit36poz40Edit, pit36poz37aEdit, pit36poz38aEdit, pit36poz39aEdit, pit36poz40aEdit;
        public TextEdit pit36poz41Edit, pit36poz42Edit;

        public InfoDodatkowePanel()
        {
            Title = "Informacje dodatkowe (część C)";
            LabelWidth = 520;
            string[] opisy = { "Podatnik/małżonek był zwolniony z prowadzenia ksiąg (poz. 37)", "Uzyskał przychody z działów specjalnych (poz. 38)",
                "Prowadził działalność w specjalnej strefie ekonomicznej (poz. 39)", "Inne informacje (poz. 40)" };
            var c = opisy.Select(o => { var p = Wiersz(o, new CheckEdit { Text = "podatnik" }, 90); var m = new CheckEdit { Text = "małżonek", Left = p.Right + 8, Top = p.Top, Width = 90 }; Controls.Add(m); return new[] { p, m }; }).ToArray();
            (pit36poz37Edit, pit36poz37aEdit) = (c[0][0], c[0][1]);
            (pit36poz38Edit, pit36poz38aEdit) = (c[1][0], c[1][1]);
            (pit36poz39Edit, pit36poz39aEdit) = (c[2][0], c[2][1]);
            (pit36poz40Edit, pit36poz40aEdit) = (c[3][0], c[3][1]);
            pit36poz41Edit = Tekst("Informacje podatnika (poz. 41)", 300);
            pit36poz42Edit = Tekst("Informacje małżonka (poz. 42)", 300);
            pit36poz41Edit.Enabled = pit36poz42Edit.Enabled = false;
            pit36poz40Edit.CheckedChanged += (s, e) => pit36poz41Edit.Enabled = pit36poz40Edit.Checked;
            pit36poz40aEdit.CheckedChanged += (s, e) => pit36poz42Edit.Enabled = pit36poz40aEdit.Checked;
        }
    }

    /// <summary>Business income of one person: revenue and costs come from the PIT/B page; the advances paid, month by month.</summary>
    public class ZaliczkiPit36Panel : PanelBase
    {
        public CurrentyControl przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit, zaliczkaEdit, poz58Edit,
            styczenEdit, lutyEdit, marzecEdit, kwiecienEdit, majEdit, czerwiecEdit, lipiecEdit, sierpienEdit, wrzesienEdit, pazdziernikEdit, listopadEdit, grudzienEdit;

        public ZaliczkiPit36Panel()
        {
            przychodEdit = Wynik("Przychód (z PIT/B)");
            kosztyUzyskaniaEdit = Wynik("Koszty uzyskania (z PIT/B)");
            dochodEdit = Wynik("Dochód");
            strataEdit = Wynik("Strata");
            poz58Edit = Kwota("Przychód zwolniony (poz. 58)");
            Naglowek("Zaliczki wpłacone za miesiące");
            var miesiace = new[] { "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień" }
                .Select(m => Kwota(m)).ToArray();
            (styczenEdit, lutyEdit, marzecEdit, kwiecienEdit, majEdit, czerwiecEdit) = (miesiace[0], miesiace[1], miesiace[2], miesiace[3], miesiace[4], miesiace[5]);
            (lipiecEdit, sierpienEdit, wrzesienEdit, pazdziernikEdit, listopadEdit, grudzienEdit) = (miesiace[6], miesiace[7], miesiace[8], miesiace[9], miesiace[10], miesiace[11]);
            zaliczkaEdit = Wynik("Suma zaliczek");
            foreach (var m in miesiace)
                m.CurrencyValueChange += (s, e) => zaliczkaEdit.Wartosc = miesiace.Sum(x => x.Wartosc);
            EventHandler policz = (s, e) => KreatorGlobals.PoliczDochodStrate(przychodEdit.Wartosc, kosztyUzyskaniaEdit.Wartosc, dochodEdit, strataEdit);
            przychodEdit.CurrencyValueChange += policz;
            kosztyUzyskaniaEdit.CurrencyValueChange += policz;
        }

        /// <summary>PIT-36L has no box 58.</summary>
        public void SetPit36LItems() => poz58Edit.Visible = false;
    }

    /// <summary>Interest on advances (odsetki) month by month.</summary>
    public class OdsetkiNaliczonePanel : PanelBase
    {
        public delegate void PoliczOdsetkiEventHandler(object sender, PoliczOdsetkiEvent e);
        public event PoliczOdsetkiEventHandler PoliczOdsetkiEvent;
        public CurrentyControl poz235Edit, poz236Edit, poz237Edit, poz238Edit, poz239Edit, poz240Edit, poz241Edit, poz242Edit, poz243Edit, poz244Edit, poz245Edit, poz246Edit;

        public OdsetkiNaliczonePanel()
        {
            var e = new[] { "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień" }
                .Select(m => Kwota("Odsetki: " + m)).ToArray();
            (poz235Edit, poz236Edit, poz237Edit, poz238Edit, poz239Edit, poz240Edit) = (e[0], e[1], e[2], e[3], e[4], e[5]);
            (poz241Edit, poz242Edit, poz243Edit, poz244Edit, poz245Edit, poz246Edit) = (e[6], e[7], e[8], e[9], e[10], e[11]);
            foreach (var c in e)
                c.CurrencyValueChange += (s, a) => PoliczOdsetkiEvent?.Invoke(this, new PoliczOdsetkiEvent());
        }
    }

    /// <summary>
    /// Deductions (part E) in taxpayer/spouse pairs. NumerPola are the PIT-36 boxes they fill; the editors of boxes the form
    /// computes itself (PIT/O, PIT/D, PIT/BR, sums) are not shown, and their boxes are recomputed when the form is checked.
    /// </summary>
    public class Pit36OdliczeniaPanel : PanelBase
    {
        public CurrentyControl poz141Edit, poz142Edit, poz143Edit, poz144Edit, poz154Edit, poz155Edit, poz159Edit, poz160Edit, poz161Edit, poz162Edit,
            poz163Edit, poz164Edit, poz165Edit, poz166Edit, poz169Edit, poz170Edit, poz171Edit, poz172Edit;
        public TextEdit pozStratyZlatUbieglychEdit;
        CurrentyControl[] malzonek;

        public Pit36OdliczeniaPanel()
        {
            Title = "Odliczenia od dochodu (część E)";
            pozStratyZlatUbieglychEdit = Tekst("Rok i źródło straty z lat ubiegłych", 400);
            (poz141Edit, poz142Edit) = Para("Straty z lat ubiegłych", "151", "152");
            (poz143Edit, poz144Edit) = Para("Inne odliczenia od dochodu", "165", "166");
            (poz154Edit, poz155Edit) = Ukryte("157", "158");
            (poz159Edit, poz160Edit) = Ukryte("159", "160");
            (poz161Edit, poz162Edit) = Ukryte("161", "162");
            (poz163Edit, poz164Edit) = Ukryte("163", "164");
            (poz165Edit, poz166Edit) = Ukryte("167", "168");
            (poz169Edit, poz170Edit) = Ukryte("169", "170");
            (poz171Edit, poz172Edit) = Ukryte("171", "172");
            malzonek = new[] { poz142Edit, poz144Edit };
        }

        (CurrentyControl, CurrentyControl) Para(string opis, string podatnik, string malzonek)
        {
            var p = Kwota(opis + " – podatnik", true);
            var m = Kwota(opis + " – małżonek", true);
            p.NumerPola = podatnik;
            m.NumerPola = malzonek;
            return (p, m);
        }

        static (CurrentyControl, CurrentyControl) Ukryte(string podatnik, string malzonek) =>
            (new CurrentyControl { NumerPola = podatnik, Visible = false }, new CurrentyControl { NumerPola = malzonek, Visible = false });

        public void MalzonekVisible(LayoutVisibility lv)
        {
            foreach (var m in malzonek)
                m.Enabled = lv != LayoutVisibility.Never;
        }
    }

    /// <summary>Additions to tax (part F) in taxpayer/spouse pairs, boxes 173-176; the editors of boxes the form computes are not shown.</summary>
    public class Pit36DoliczeniaPanel : PanelBase
    {
        public CurrentyControl poz197Edit, poz198Edit, poz199Edit, poz200Edit, poz201Edit, poz202Edit, poz203Edit, poz204Edit;

        public Pit36DoliczeniaPanel()
        {
            Title = "Kwoty zwiększające podatek (część F)";
            poz197Edit = Kwota("Kwota zwiększająca podatek – podatnik", true);
            poz198Edit = Kwota("Kwota zwiększająca podatek – małżonek", true);
            poz199Edit = Kwota("Zwrot ulg – podatnik", true);
            poz200Edit = Kwota("Zwrot ulg – małżonek", true);
            (poz197Edit.NumerPola, poz198Edit.NumerPola, poz199Edit.NumerPola, poz200Edit.NumerPola) = ("173", "174", "175", "176");
            poz201Edit = new CurrentyControl { NumerPola = "195", Visible = false };
            poz202Edit = new CurrentyControl { NumerPola = "204", Visible = false };
            poz203Edit = new CurrentyControl { NumerPola = "206", Visible = false };
            poz204Edit = new CurrentyControl { NumerPola = "207", Visible = false };
        }

        public void MalzonekVisible(LayoutVisibility lv) => poz198Edit.Enabled = poz200Edit.Enabled = lv != LayoutVisibility.Never;
    }
}
