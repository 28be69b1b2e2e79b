using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Pit.Types;
using Pity.Base.Documents;

namespace Pity.Base.Controls
{
    /// <summary>
    /// One child of the PIT/O child relief (section E): identity, the months in which the taxpayer and the spouse
    /// brought the child up, and the relief each of them gets. For 2016 a month is worth 92,67 zł for the first and
    /// second child (ULGA_PRORODZINNA / 12), 166,67 zł for the third and 225,00 zł for the fourth and further. As on
    /// the form, a month belongs to one parent only. With one child only, there is no relief when the income
    /// (Dochod) exceeds 112 000 zł, or 56 000 zł for a single person who is not a single parent.
    /// </summary>
    public class InfoDzieciPitO : UserControl
    {
        public const decimal ULGA_TRZECIE = 166.67m;
        public const decimal ULGA_CZWARTE = 225.00m;
        public const decimal LIMIT_DOCHODU = 112000m;
        public const decimal LIMIT_DOCHODU_SAMOTNY = 56000m;

        private static readonly string[] Miesiace = { "Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec", "Lipiec", "Sierpień", "Wrzesień", "Październik", "Listopad", "Grudzień" };

        private readonly TextEdit peselEdit = new TextEdit();
        private readonly TextEdit imieEdit = new TextEdit();
        private readonly TextEdit nazwiskoEdit = new TextEdit();
        private readonly TextEdit dataUrEdit = new TextEdit();
        /// <summary>Index 0 is the whole year, 1-12 the months.</summary>
        private readonly CheckEdit[] m_podatnik = new CheckEdit[13];
        private readonly CheckEdit[] m_malzonek = new CheckEdit[13];
        private readonly GroupControl malzonekGroup;
        private readonly LabelControl ulgaPodatnikLabel = new LabelControl { Location = new Point(8, 236), Font = new Font("Tahoma", 8.25F, FontStyle.Bold) };
        private readonly LabelControl ulgaMalzonekLabel = new LabelControl { Location = new Point(268, 236), Font = new Font("Tahoma", 8.25F, FontStyle.Bold) };
        private readonly DXErrorProvider m_errorProvider = new DXErrorProvider();
        private int m_liczbaDzieci;
        private decimal m_dochod;
        private bool m_malzonekJest;
        private SposobRozliczenia m_sposobRozl;
        private bool m_ustawianie;

        public event EventHandler policzEvent;

        public InfoDzieciPitO()
        {
            Size = new Size(530, 256);
            m_errorProvider.ContainerControl = this;
            peselEdit.Properties.MaxLength = 11;
            AddRow("PESEL:", peselEdit, 8, 8);
            AddRow("Data urodzenia:", dataUrEdit, 268, 8);
            AddRow("Imię:", imieEdit, 8, 36);
            AddRow("Nazwisko:", nazwiskoEdit, 268, 36);
            AddGroup("Podatnik", m_podatnik, 8);
            malzonekGroup = AddGroup("Małżonek", m_malzonek, 268);
            Controls.Add(ulgaPodatnikLabel);
            Controls.Add(ulgaMalzonekLabel);
            Malzonek = false;
        }

        private void AddRow(string text, TextEdit edit, int x, int y)
        {
            Controls.Add(new LabelControl { Text = text, Location = new Point(x, y + 3) });
            edit.Location = new Point(x + 95, y);
            edit.Size = new Size(150, 20);
            Controls.Add(edit);
        }

        private GroupControl AddGroup(string text, CheckEdit[] checks, int x)
        {
            GroupControl group = new GroupControl { Text = text + " - miesiące wychowywania", Location = new Point(x, 64), Size = new Size(250, 166) };
            for (int i = 0; i <= 12; i++)
            {
                checks[i] = new CheckEdit
                {
                    Text = i == 0 ? "Cały rok" : Miesiace[i - 1],
                    Location = i == 0 ? new Point(10, 18) : new Point(10 + (i - 1) / 6 * 115, 40 + (i - 1) % 6 * 20),
                    Size = new Size(110, 20)
                };
                int nr = i;
                checks[i].CheckedChanged += (s, e) => CheckChanged(checks, checks == m_podatnik ? m_malzonek : m_podatnik, nr);
                group.Controls.Add(checks[i]);
            }
            Controls.Add(group);
            return group;
        }

        /// <summary>
        /// The ticks follow the form's rules (PIT_O_Document.EnsureChecking): a month ticked for one parent is
        /// cleared for the other, and the whole year excludes the single months of both.
        /// </summary>
        private void CheckChanged(CheckEdit[] own, CheckEdit[] other, int i)
        {
            if (m_ustawianie)
                return;
            m_ustawianie = true;
            if (own[i].Checked)
            {
                other[i].Checked = false;
                other[0].Checked = false;
                for (int m = 1; m <= 12 && i == 0; m++)
                    own[m].Checked = other[m].Checked = false;
                own[0].Checked = i == 0;
            }
            m_ustawianie = false;
            Recalc();
        }

        public string Pesel { get => peselEdit.Text.Trim(); set => peselEdit.Text = value; }
        public string Imie { get => imieEdit.Text.Trim(); set => imieEdit.Text = value; }
        public string Nazwisko { get => nazwiskoEdit.Text.Trim(); set => nazwiskoEdit.Text = value; }
        public string DataUrodzenia { get => dataUrEdit.Text.Trim(); set => dataUrEdit.Text = value; }

        public bool CalyRokPodatnik { get => m_podatnik[0].Checked; set => m_podatnik[0].Checked = value; }
        public bool StyczenPodatnik { get => m_podatnik[1].Checked; set => m_podatnik[1].Checked = value; }
        public bool LutyPodatnik { get => m_podatnik[2].Checked; set => m_podatnik[2].Checked = value; }
        public bool MarzecPodatnik { get => m_podatnik[3].Checked; set => m_podatnik[3].Checked = value; }
        public bool KwiecienPodatnik { get => m_podatnik[4].Checked; set => m_podatnik[4].Checked = value; }
        public bool MajPodatnik { get => m_podatnik[5].Checked; set => m_podatnik[5].Checked = value; }
        public bool CzerwiecPodatnik { get => m_podatnik[6].Checked; set => m_podatnik[6].Checked = value; }
        public bool LipiecPodatnik { get => m_podatnik[7].Checked; set => m_podatnik[7].Checked = value; }
        public bool SierpienPodatnik { get => m_podatnik[8].Checked; set => m_podatnik[8].Checked = value; }
        public bool WrzesienPodatnik { get => m_podatnik[9].Checked; set => m_podatnik[9].Checked = value; }
        public bool PazdziernikPodatnik { get => m_podatnik[10].Checked; set => m_podatnik[10].Checked = value; }
        public bool ListopadPodatnik { get => m_podatnik[11].Checked; set => m_podatnik[11].Checked = value; }
        public bool GrudzienPodatnik { get => m_podatnik[12].Checked; set => m_podatnik[12].Checked = value; }

        public bool CalyRokMalzonek { get => m_malzonek[0].Checked; set => m_malzonek[0].Checked = value; }
        public bool StyczenMalzonek { get => m_malzonek[1].Checked; set => m_malzonek[1].Checked = value; }
        public bool LutyMalzonek { get => m_malzonek[2].Checked; set => m_malzonek[2].Checked = value; }
        public bool MarzecMalzonek { get => m_malzonek[3].Checked; set => m_malzonek[3].Checked = value; }
        public bool KwiecienMalzonek { get => m_malzonek[4].Checked; set => m_malzonek[4].Checked = value; }
        public bool MajMalzonek { get => m_malzonek[5].Checked; set => m_malzonek[5].Checked = value; }
        public bool CzerwiecMalzonek { get => m_malzonek[6].Checked; set => m_malzonek[6].Checked = value; }
        public bool LipiecMalzonek { get => m_malzonek[7].Checked; set => m_malzonek[7].Checked = value; }
        public bool SierpienMalzonek { get => m_malzonek[8].Checked; set => m_malzonek[8].Checked = value; }
        public bool WrzesienMalzonek { get => m_malzonek[9].Checked; set => m_malzonek[9].Checked = value; }
        public bool PazdziernikMalzonek { get => m_malzonek[10].Checked; set => m_malzonek[10].Checked = value; }
        public bool ListopadMalzonek { get => m_malzonek[11].Checked; set => m_malzonek[11].Checked = value; }
        public bool GrudzienMalzonek { get => m_malzonek[12].Checked; set => m_malzonek[12].Checked = value; }

        /// <summary>
        /// Ordinal of the child among all the children of the return; it picks the monthly amount.
        /// </summary>
        public int KtoreDziecko { get; set; }

        public int LiczbaDzieci { set { m_liczbaDzieci = value; Recalc(); } }
        public decimal Dochod { set { m_dochod = value; Recalc(); } }
        public SposobRozliczenia SposobRozl { set { m_sposobRozl = value; Recalc(); } }

        /// <summary>
        /// Whether the return has a spouse: without one the spouse's months are locked and give no relief.
        /// </summary>
        public bool Malzonek
        {
            set
            {
                m_malzonekJest = value;
                malzonekGroup.Enabled = value;
                Recalc();
            }
        }

        public decimal UlgaPodatnik => Ulga(true);
        public decimal UlgaMalzonek => Ulga(false);

        /// <summary>
        /// The relief for a month of this child.
        /// </summary>
        public decimal UlgaMiesieczna => KtoreDziecko <= 2 ? Math.Round((decimal)PIT_O_Document.ULGA_PRORODZINNA / 12m, 2)
            : KtoreDziecko == 3 ? ULGA_TRZECIE : ULGA_CZWARTE;

        /// <summary>
        /// The income limit that applies when the taxpayer brings up one child only.
        /// </summary>
        public decimal LimitDochodu => m_malzonekJest || (m_sposobRozl != SposobRozliczenia.Brak && m_sposobRozl != SposobRozliczenia.Podatnik)
            ? LIMIT_DOCHODU : LIMIT_DOCHODU_SAMOTNY;

        private static bool Miesiac(CheckEdit[] checks, int m) => checks[0].Checked || checks[m].Checked;

        private decimal Ulga(bool podatnik)
        {
            if (KtoreDziecko <= 1 && m_liczbaDzieci <= 1 && m_dochod > LimitDochodu)
                return 0m;
            // A month ticked for both (only when set from outside) counts for the taxpayer.
            int miesiace = Enumerable.Range(1, 12).Count(m => podatnik ? Miesiac(m_podatnik, m)
                : m_malzonekJest && Miesiac(m_malzonek, m) && !Miesiac(m_podatnik, m));
            return miesiace * UlgaMiesieczna;
        }

        /// <summary>
        /// Shows the relief of both parents and tells the dialog to total them again.
        /// </summary>
        public void Recalc()
        {
            ulgaPodatnikLabel.Text = "Ulga podatnika: " + UlgaPodatnik.ToString("N2") + " zł";
            ulgaMalzonekLabel.Text = "Ulga małżonka: " + UlgaMalzonek.ToString("N2") + " zł";
            policzEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Name and surname are needed, a valid PESEL or else the date of birth (dd-MM-yyyy), and at least one month.
        /// </summary>
        public bool ValidateForm()
        {
            m_errorProvider.ClearErrors();
            if (Imie.Length == 0)
                m_errorProvider.SetError(imieEdit, "Wpisz imię dziecka");
            if (Nazwisko.Length == 0)
                m_errorProvider.SetError(nazwiskoEdit, "Wpisz nazwisko dziecka");
            if (Pesel.Length > 0 && !PeselPoprawny(Pesel))
                m_errorProvider.SetError(peselEdit, "Nieprawidłowy numer PESEL");
            if (Pesel.Length == 0 && !DateTime.TryParseExact(DataUrodzenia, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                m_errorProvider.SetError(dataUrEdit, "Wpisz PESEL albo datę urodzenia (dd-mm-rrrr)");
            if (!Enumerable.Range(1, 12).Any(m => Miesiac(m_podatnik, m) || (m_malzonekJest && Miesiac(m_malzonek, m))))
                m_errorProvider.SetError(m_podatnik[0], "Zaznacz cały rok albo miesiące");
            return !m_errorProvider.HasErrors;
        }

        /// <summary>
        /// 11 digits whose weighted sum (weights 1 3 7 9 1 3 7 9 1 3 1) ends in 0.
        /// </summary>
        private static bool PeselPoprawny(string pesel)
        {
            int[] wagi = { 1, 3, 7, 9, 1, 3, 7, 9, 1, 3, 1 };
            return pesel.Length == 11 && pesel.All(char.IsDigit) && Enumerable.Range(0, 11).Sum(i => (pesel[i] - '0') * wagi[i]) % 10 == 0;
        }
    }
}
