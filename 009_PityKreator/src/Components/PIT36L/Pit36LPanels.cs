// Pages of the PIT-36L wizard: part B questions, deductions from income and from tax; NumerPola are the PIT-36L boxes they fill.
using DevExpress.XtraEditors;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36L
{
    /// <summary>Boxes 10 and 11 and the year of box 12 (required when 11 is ticked).</summary>
    public class InfoDodatkowePanel : PanelBase
    {
        public CheckEdit pit36Lpoz10Check, pit36Lpoz11Check;
        public TextEdit rokPoz12Edit;

        public InfoDodatkowePanel()
        {
            Title = "Informacje dodatkowe";
            LabelWidth = 420;
            pit36Lpoz10Check = Pole("Podatnik był zwolniony z prowadzenia ksiąg (poz. 10)");
            pit36Lpoz11Check = Pole("Podatnik wybrał opodatkowanie liniowe w trakcie roku (poz. 11)");
            rokPoz12Edit = Tekst("Rok (poz. 12)", 80);
            rokPoz12Edit.Enabled = false;
            pit36Lpoz11Check.CheckedChanged += (s, e) => rokPoz12Edit.Enabled = pit36Lpoz11Check.Checked;
        }
    }

    /// <summary>
    /// Deductions from income. The editors of boxes the form computes itself (PIT/Z, PIT/BR, sums, base, tax) are not shown;
    /// their boxes are recomputed when the form is checked.
    /// </summary>
    public class OdliczeniaPit36LPanel : PanelBase
    {
        public CurrentyControl poz23Edit, poz24Edit, poz25Edit, poz26Edit, poz28Edit, poz29Edit, poz30Edit, poz31Edit, poz32Edit, poz33Edit;
        public TextEdit stratyLataUbiegleEdit;

        public OdliczeniaPit36LPanel()
        {
            Title = "Odliczenia od dochodu";
            LabelWidth = 300;
            stratyLataUbiegleEdit = Tekst("Rok i źródło straty z lat ubiegłych", 300);
            poz23Edit = Kwota("Straty z lat ubiegłych (poz. 23)", true);
            poz24Edit = Kwota("Składki na ubezpieczenia społeczne (poz. 24)", true);
            poz25Edit = Kwota("Wpłaty na IKZE (poz. 26)", true);
            poz26Edit = Kwota("Inne odliczenia, do wysokości dochodu (poz. 30)", true);
            (poz23Edit.NumerPola, poz24Edit.NumerPola, poz25Edit.NumerPola, poz26Edit.NumerPola) = ("23", "24", "26", "30");
            (poz28Edit, poz29Edit, poz30Edit, poz31Edit, poz32Edit, poz33Edit) = (Ukryte("25"), Ukryte("27"), Ukryte("28"), Ukryte("29"), Ukryte("31"), Ukryte("32"));
        }

        internal static CurrentyControl Ukryte(string numer) => new CurrentyControl { NumerPola = numer, Visible = false };
    }

    /// <summary>Deductions from tax: health insurance and the amount reducing the tax due; the computed boxes are not shown.</summary>
    public class OdliczeniaPodatekPit36LPanel : PanelBase
    {
        public CurrentyControl poz37Edit, poz38Edit, poz40Edit, poz41Edit, poz42Edit, poz48Edit, poz49Edit, poz50Edit, poz51Edit, poz52Edit;

        public OdliczeniaPodatekPit36LPanel()
        {
            Title = "Odliczenia od podatku";
            LabelWidth = 300;
            poz37Edit = Kwota("Składki na ubezpieczenie zdrowotne (poz. 36)", true);
            poz38Edit = Kwota("Kwota zmniejszająca podatek należny (poz. 51)", true);
            (poz37Edit.NumerPola, poz38Edit.NumerPola) = ("36", "51");
            (poz40Edit, poz41Edit, poz42Edit, poz48Edit) = (OdliczeniaPit36LPanel.Ukryte("33"), OdliczeniaPit36LPanel.Ukryte("34"), OdliczeniaPit36LPanel.Ukryte("35"), OdliczeniaPit36LPanel.Ukryte("37"));
            (poz49Edit, poz50Edit, poz51Edit, poz52Edit) = (OdliczeniaPit36LPanel.Ukryte("38"), OdliczeniaPit36LPanel.Ukryte("39"), OdliczeniaPit36LPanel.Ukryte("49"), OdliczeniaPit36LPanel.Ukryte("50"));
        }
    }
}
