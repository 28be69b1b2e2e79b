// PIT/O, PIT/D and PIT-2K panels of the wizards: relief questions, the reliefs' amounts, the donees, and the attachments' boxes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Pit.Types;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>Which PIT/O reliefs the taxpayer and the spouse use; each tick raises PitOPytaniaEvent.</summary>
    public class PitOPytaniaPanel : PanelBase
    {
        public delegate void PitOPytaniaEventHandler(object sender, PitOOdliczeniaEvent e);
        public event PitOPytaniaEventHandler PitOPytaniaEvent;
        static readonly Ulga[] OdDochodu = { Ulga.Darowizna, Ulga.Rehabilitacja, Ulga.Internet, Ulga.NienalezniePobraneSwiadczenia, Ulga.NoweTechnologie, Ulga.IKZE, Ulga.InneDochod };
        readonly Dictionary<Ulga, CheckEdit[]> pola = new Dictionary<Ulga, CheckEdit[]>();
        readonly LabelControl malzonekNaglowek;

        public PitOPytaniaPanel()
        {
            LabelWidth = 420;
            Title = "Z jakich odliczeń korzystasz?";
            Controls.Add(new LabelControl { Text = "podatnik", Location = new Point(440, 14) });
            Controls.Add(malzonekNaglowek = new LabelControl { Text = "małżonek", Location = new Point(540, 14) });
            Naglowek("Odliczenia od dochodu");
            Ulgi(OdDochodu, "Darowizny", "Wydatki na cele rehabilitacyjne", "Wydatki na internet", "Zwrot nienależnie pobranych świadczeń",
                "Wydatki na nabycie nowych technologii", "Wpłaty na IKZE", "Inne odliczenia od dochodu");
            Naglowek("Odliczenia od podatku");
            Ulgi(new[] { Ulga.WyszkolenieUczniow, Ulga.SkladkiSpoleczne, Ulga.Prorodzinna, Ulga.Art27gUstawy, Ulga.InnePodatek },
                "Wyszkolenie uczniów", "Składki społeczne (art. 27b ust. 1)", "Ulga prorodzinna (na dzieci)", "Ulga z art. 27g ustawy", "Inne odliczenia od podatku");
        }

        void Ulgi(Ulga[] ulgi, params string[] opisy)
        {
            for (int i = 0; i < ulgi.Length; i++)
            {
                Ulga u = ulgi[i];
                var c = new[] { new CheckEdit { Size = new Size(20, 20) }, new CheckEdit { Size = new Size(20, 20) } };
                Wiersz(opisy[i], c[0], 20);
                c[1].Location = new Point(c[0].Left + 100, c[0].Top);
                Controls.Add(c[1]);
                for (int m = 0; m < 2; m++)
                {
                    bool malzonek = m == 1;
                    CheckEdit ce = c[m];
                    ce.CheckedChanged += (s, e) => PitOPytaniaEvent?.Invoke(this, new PitOOdliczeniaEvent { Ulga = u, ItemChecked = ce.Checked, Malzonek = malzonek });
                }
                pola[u] = c;
            }
        }

        public void VisibleMalzonek(LayoutVisibility lv)
        {
            bool v = lv != LayoutVisibility.Never;
            malzonekNaglowek.Visible = v;
            foreach (var c in pola.Values) c[1].Visible = v;
        }

        bool Zaznaczone(Func<Ulga, bool> ktore) => pola.Any(p => ktore(p.Key) && p.Value.Any(c => c.Checked));
        public bool OdDochoduVisible() => Zaznaczone(u => OdDochodu.Contains(u));
        public bool OdPodatkuVisible() => Zaznaczone(u => !OdDochodu.Contains(u));
    }

    /// <summary>PIT/O part B (deductions from income) of one person; an editor is enabled when its relief is ticked.</summary>
    public class PitODochod : PanelBase
    {
        public CurrentyControl darowizny1PodatnikEdit, darowiznyRelPodatnikEdit, darowiznyKrewPodatnikEdit, darowiznyOdrebnePodatnikEdit,
            wydatkiRehabPodatnikEdit, zwrotSwiadczenPodatnikEdit, wydatkiInternetPodatnikEdit, wydatkiNoweTechPodatnikEdit, wplatyIKZEPodatnikEdit, inneUlgiPodatnikEdit;
        public CheckEdit korzystanieZulgiRokUbieglyPodatnik, korzystanieZulgiLataPoprzedzPodatnik;
        public TextEdit rodzajUlgPodatnikEdit;

        public PitODochod()
        {
            darowizny1PodatnikEdit = Kwota("Darowizny na cele pożytku publicznego", true);
            darowiznyRelPodatnikEdit = Kwota("Darowizny na cele kultu religijnego", true);
            darowiznyKrewPodatnikEdit = Kwota("Darowizny na krwiodawstwo", true);
            darowiznyOdrebnePodatnikEdit = Kwota("Darowizny na cele (odrębne ustawy)", true);
            wydatkiRehabPodatnikEdit = Kwota("Wydatki na cele rehabilitacyjne", true);
            zwrotSwiadczenPodatnikEdit = Kwota("Zwrot nienależnie pobranych świadczeń", true);
            korzystanieZulgiRokUbieglyPodatnik = Pole("Ulga internetowa: korzystałem w roku ubiegłym");
            korzystanieZulgiLataPoprzedzPodatnik = Pole("Ulga internetowa: korzystałem w latach wcześniejszych");
            wydatkiInternetPodatnikEdit = Kwota("Wydatki na internet", true);
            wydatkiNoweTechPodatnikEdit = Kwota("Wydatki na nowe technologie", true);
            wplatyIKZEPodatnikEdit = Kwota("Wpłaty na IKZE", true);
            rodzajUlgPodatnikEdit = Tekst("Rodzaj innych odliczeń");
            inneUlgiPodatnikEdit = Kwota("Kwota innych odliczeń", true);
            foreach (Control c in Controls)
                if (c is CurrentyControl || c is CheckEdit || c is TextEdit) c.Enabled = false;
        }

        public bool Malzonek { get; private set; }

        /// <summary>The panel now holds the spouse's amounts (the even boxes of PIT/O).</summary>
        public void SetMalzonekFields() => Malzonek = true;
    }

    /// <summary>PIT/O part C (deductions from tax) of one person; the child relief is worked out in a dialog.</summary>
    public class PitOPodatekPanel : PanelBase
    {
        public delegate void PoliczUlgeDzieciHandler(object sender, UlgaNaDzieciEvent e);
        public event PoliczUlgeDzieciHandler PoliczUlgeDzieciEvent;
        public CurrentyControl wyszkolenieUczniowEdit, ulgaUbezpSpolecznieGostPodatnikEdit, ulgaDzieciPodatnikEdit, ulgaArt27gPodatnik, inneUlgiPodatekPodatnikEdit;
        public TextEdit inneUlgiPodatekOpisPodatnikEdit;
        public SimpleButton ulgaDzieciPodatnikBtn;
        readonly LabelControl dzieci = new LabelControl();
        int liczbaDzieci;
        string numerUlgiDzieci = "41";

        public PitOPodatekPanel()
        {
            wyszkolenieUczniowEdit = Kwota("Wyszkolenie uczniów", true);
            ulgaUbezpSpolecznieGostPodatnikEdit = Kwota("Składki społeczne (art. 27b ust. 1)", true);
            ulgaDzieciPodatnikEdit = Kwota("Ulga na dzieci");
            ulgaDzieciPodatnikEdit.ReadOlny = true;
            ulgaDzieciPodatnikBtn = Wiersz("", new SimpleButton { Text = "Oblicz ulgę na dzieci..." });
            dzieci.Location = new Point(12, ulgaDzieciPodatnikBtn.Top + 4);
            Controls.Add(dzieci);
            ulgaDzieciPodatnikBtn.Click += (s, e) => PoliczUlgeDzieciEvent?.Invoke(this, new UlgaNaDzieciEvent { NumerPola = numerUlgiDzieci });
            ulgaArt27gPodatnik = Kwota("Ulga z art. 27g ustawy", true);
            inneUlgiPodatekOpisPodatnikEdit = Tekst("Rodzaj innych odliczeń");
            inneUlgiPodatekPodatnikEdit = Kwota("Kwota innych odliczeń", true);
            foreach (Control c in new Control[] { wyszkolenieUczniowEdit, ulgaUbezpSpolecznieGostPodatnikEdit, ulgaDzieciPodatnikBtn, ulgaArt27gPodatnik, inneUlgiPodatekOpisPodatnikEdit, inneUlgiPodatekPodatnikEdit })
                c.Enabled = false;
            LiczbaDzieci = 0;
        }

        public int LiczbaDzieci { get => liczbaDzieci; set { liczbaDzieci = value; dzieci.Text = "Liczba dzieci: " + value; } }

        /// <summary>The panel now holds the spouse's amounts (the even boxes of PIT/O).</summary>
        public void SetMalzonekFields() { numerUlgiDzieci = "42"; Title = Title.Replace("podatnika", "małżonka"); }
    }

    /// <summary>One donee of PIT/O part D.</summary>
    public class ObdarowanyItem
    {
        public string PelnaNazwa { get; set; } = "";
        public string Kraj { get; set; } = "Polska";
        public string Miejscowosc { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrDomu { get; set; } = "";
        public string NrLokalu { get; set; } = "";
        public string KodPocztowy { get; set; } = "";
        public string Poczta { get; set; } = "";
        public decimal KwotaPodatnik { get; set; }
        public decimal KwotaMalzonek { get; set; }
    }

    /// <summary>The donees (PIT/O part D): their amounts must add up to the donations entered in PIT/O.</summary>
    public class ObdarowaniPanel : PanelBase
    {
        readonly DataGridView grid = new DataGridView { Location = new Point(12, 70), Size = new Size(860, 400), AllowUserToAddRows = true };
        readonly BindingSource lista = new BindingSource { DataSource = new List<ObdarowanyItem>() };
        readonly LabelControl laczna = new LabelControl { Location = new Point(12, 44) };
        decimal sumaPodatnik, sumaMalzonek;

        public ObdarowaniPanel()
        {
            Title = "Dane obdarowanych (darowizny)";
            grid.DataSource = lista;
            grid.DataError += (s, e) => e.Cancel = false;
            Controls.AddRange(new Control[] { laczna, grid });
            Resize += (s, e) => grid.Size = new Size(Math.Max(200, Width - 24), Math.Max(100, Height - 80));
        }

        public bool Malzonek { get; set; }

        public IList<ObdarowanyItem> ListItem => ((List<ObdarowanyItem>)lista.DataSource).Where(o => !string.IsNullOrEmpty(o.PelnaNazwa) || o.KwotaPodatnik != 0 || o.KwotaMalzonek != 0).ToList();

        /// <summary>Donations to be itemised: PIT/O boxes 11, 13, 17 (taxpayer) and 12, 14, 18 (spouse) of all PIT/O forms.</summary>
        public void InitLacznaKwota()
        {
            var docs = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O);
            sumaPodatnik = docs.Sum(d => d.ToDecimal("11") + d.ToDecimal("13") + d.ToDecimal("17"));
            sumaMalzonek = docs.Sum(d => d.ToDecimal("12") + d.ToDecimal("14") + d.ToDecimal("18"));
            laczna.Text = string.Format("Łączna kwota darowizn: podatnik {0:N2} zł, małżonek {1:N2} zł", sumaPodatnik, sumaMalzonek);
        }

        public bool ValidateSumy()
        {
            grid.EndEdit();
            return ListItem.Sum(o => o.KwotaPodatnik) == sumaPodatnik && ListItem.Sum(o => o.KwotaMalzonek) == sumaMalzonek;
        }

        public bool ValidateDaneItems() => ListItem.All(o => new[] { o.PelnaNazwa, o.Kraj, o.Miejscowosc, o.NrDomu, o.KodPocztowy, o.Poczta }.All(t => !string.IsNullOrWhiteSpace(t)));
    }

    public class PitDOdliczeniaDochodPanel : PanelBase
    {
        public CurrentyControl pitDpole10Edit, pitDpoz18, pitDpoz19Edit;
        public TextEdit pitDpoz17;

        public PitDOdliczeniaDochodPanel()
        {
            Title = "PIT/D: odsetki od kredytu mieszkaniowego (odliczenie od dochodu)";
            pitDpole10Edit = Kwota("Kwota odsetek zapłaconych w roku (poz. 10)", true);
            pitDpoz17 = Tekst("Adres nieruchomości (poz. 17)", 400);
            pitDpoz18 = Kwota("Odliczenie w latach poprzednich (poz. 18)", true);
            pitDpoz19Edit = Kwota("Kwota do odliczenia (poz. 19)", true);
        }
    }

    public class PitDOdliczeniaPodatekPanel : PanelBase
    {
        public CurrentyControl pitDpoz27Edit, pitDpoz28Edit;

        public PitDOdliczeniaPodatekPanel()
        {
            Title = "PIT/D: odliczenia od podatku";
            pitDpoz27Edit = Kwota("Wydatki mieszkaniowe do odliczenia (poz. 27)", true);
            pitDpoz28Edit = Kwota("Kwota odliczona w latach ubiegłych (poz. 28)", true);
        }
    }

    public class Pit2KPanel : PanelBase
    {
        public CheckEdit opcja1Check, opcja2Check, opcja3Check, opcja4Check;
        public CurrentyControl pit2Kpoz10Edit, pit2Kpoz11Edit, pit2Kpoz15Edit;
        public TextEdit pit2Kpoz12Edit, pit2Kpoz13Edit, pit2Kpoz14Edit;

        public Pit2KPanel()
        {
            Title = "PIT-2K: wydatki na inwestycje mieszkaniowe";
            opcja1Check = Pole("Budowa budynku mieszkalnego");
            opcja2Check = Pole("Nadbudowa lub rozbudowa budynku");
            opcja3Check = Pole("Przebudowa budynku na lokal mieszkalny");
            opcja4Check = Pole("Zakup lokalu mieszkalnego / domu");
            pit2Kpoz10Edit = Kwota("Wydatki poniesione w roku (poz. 10)", true);
            pit2Kpoz11Edit = Kwota("Wydatki z lat ubiegłych (poz. 11)", true);
            pit2Kpoz12Edit = Tekst("Adres inwestycji (poz. 12)", 400);
            pit2Kpoz13Edit = Tekst("Data rozpoczęcia (poz. 13)");
            pit2Kpoz14Edit = Tekst("Data zakończenia (poz. 14)");
            pit2Kpoz15Edit = Kwota("Kwota do odliczenia (poz. 15)", true);
        }
    }
}
