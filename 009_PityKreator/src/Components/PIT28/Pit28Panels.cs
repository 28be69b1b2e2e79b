// Pages of the PIT-28 wizard: deductions from revenue, revenue by rate with parts E-J, and part K-L; NumerPola are the PIT-28 boxes they fill.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT28
{
    /// <summary>Deductions from revenue (boxes 68-70).</summary>
    public class OdliczeniaPrzychodPanel : PanelBase
    {
        public CurrentyControl poz62Edit, poz63Edit, poz64Edit;

        public OdliczeniaPrzychodPanel()
        {
            Title = "Odliczenia od przychodów";
            LabelWidth = 300;
            poz62Edit = Kwota("Składki na ubezpieczenia społeczne (poz. 68)", true);
            poz63Edit = Kwota("Inne odliczenia od przychodu (poz. 69)", true);
            poz64Edit = Kwota("Odliczenia od przychodu (poz. 70)", true);
            (poz62Edit.NumerPola, poz63Edit.NumerPola, poz64Edit.NumerPola) = ("68", "69", "70");
        }
    }

    /// <summary>Revenue from business by flat-rate (boxes 20-25), health insurance (105), year (115) and the choice of box 117.</summary>
    public class CzescEJPanel : PanelBase
    {
        public CurrentyControl poz86Edit, poz96Edit, poz97Edit, poz99Edit, poz100Edit, poz103Edit, poz107Edit;
        public TextEdit poz106Edit;
        public CheckEdit opcja1Check, opcja2Check, opcja3Check;

        public CzescEJPanel()
        {
            Title = "Przychody i ryczałt (części E - J)";
            LabelWidth = 300;
            Naglowek("Przychody z działalności opodatkowane stawką");
            poz97Edit = Kwota("20% (poz. 20)", true);
            poz96Edit = Kwota("17% (poz. 21)", true);
            poz86Edit = Kwota("8,5% (poz. 22)", true);
            poz99Edit = Kwota("5,5% (poz. 23)", true);
            poz100Edit = Kwota("3% (poz. 24)", true);
            poz103Edit = Kwota("10% (poz. 25)", true);
            (poz97Edit.NumerPola, poz96Edit.NumerPola, poz86Edit.NumerPola, poz99Edit.NumerPola, poz100Edit.NumerPola, poz103Edit.NumerPola) = ("20", "21", "22", "23", "24", "25");
            Naglowek("Odliczenia od ryczałtu");
            poz107Edit = Kwota("Składki na ubezpieczenie zdrowotne (poz. 105)", true);
            poz107Edit.NumerPola = "105";
            poz106Edit = Tekst("Rok (poz. 115)", 80);
            Naglowek("Poz. 117");
            opcja1Check = Pole("wariant 1 (poz. 117.1)");
            opcja2Check = Pole("wariant 2 (poz. 117.2)");
            opcja3Check = Pole("wariant 3 (poz. 117.3)");
            var opcje = new[] { opcja1Check, opcja2Check, opcja3Check };
            foreach (var o in opcje)
                o.CheckedChanged += (s, e) => { if (((CheckEdit)s).Checked) foreach (var x in opcje) if (x != s) x.Checked = false; };
        }
    }

    /// <summary>Flat-rate tax paid in the year (box 118) and the numbers of attachments (boxes 139-143).</summary>
    public class CzescKLPanel : PanelBase
    {
        public CurrentyControl poz109Edit;
        public IEnumerable<IntControl> Items { get; }

        public CzescKLPanel()
        {
            Title = "Ryczałt zapłacony i załączniki (części K - L)";
            LabelWidth = 300;
            poz109Edit = Kwota("Suma wpłaconego ryczałtu (poz. 118)", true);
            poz109Edit.NumerPola = "118";
            Naglowek("Liczba załączników");
            Items = new[] { ("PIT/O", "139"), ("PIT/D", "140"), ("PIT-2K", "141"), ("PIT-28A", "142"), ("PIT-28B", "143") }
                .Select(z => Wiersz(z.Item1 + " (poz. " + z.Item2 + ")", new IntControl { NumerPola = z.Item2 }, 60)).ToArray();
        }
    }
}
