using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;
using Pity.Base.Documents;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Załącznik wybrany do zestawu: rodzaj, czyj i ile sztuk.
    /// </summary>
    public class ZalacznikItem
    {
        public DocType TypDokumentu { get; set; }
        public bool Podatnik { get; set; }
        public int IloscDok { get; set; }
    }

    /// <summary>
    /// Wybór formularza głównego, sposobu rozliczenia i załączników nowego zestawu
    /// (albo samych załączników dodawanych do otwartego zestawu).
    /// </summary>
    public class CreateZestawControl : XtraUserControl
    {
        /// <summary>
        /// Formularze główne i załączniki, które można do nich dołączyć.
        /// </summary>
        private static readonly Dictionary<DocType, DocType[]> zalacznikiDoFormularza = new Dictionary<DocType, DocType[]>
        {
            { DocType.Pit37, new[] { DocType.Pit_O, DocType.DOK_D, DocType.PIT_2K, DocType.PRZELEW } },
            { DocType.Pit36, new[] { DocType.Pit_O, DocType.DOK_D, DocType.DOK_B, DocType.Pit_BR, DocType.Pit_DS, DocType.Pit_M, DocType.DOK_Z, DocType.PIT_ZG, DocType.PIT_SSER, DocType.PIT_2K, DocType.PRZELEW } },
            { DocType.PIT28, new[] { DocType.Pit_O, DocType.DOK_D, DocType.PIT_28A, DocType.PIT_28B, DocType.PIT_2K, DocType.PRZELEW } },
            { DocType.PIT36L, new[] { DocType.DOK_B, DocType.Pit_BR, DocType.Pit_DS, DocType.DOK_Z, DocType.PIT_ZG, DocType.PIT_SSER, DocType.PRZELEW } },
            { DocType.Pit38, new[] { DocType.PIT_ZG, DocType.PRZELEW } },
            { DocType.Pit39, new[] { DocType.PIT_ZG, DocType.PRZELEW } },
            { DocType.Pit40, new DocType[0] },
            { DocType.PIT11ALL, new DocType[0] },
        };

        private static readonly SposobRozliczenia[] sposoby = { SposobRozliczenia.Podatnik, SposobRozliczenia.Malzonek, SposobRozliczenia.MalzonkowieRazem, SposobRozliczenia.MalzonkowieRazemZeWspolnitymRozliczeniem };
        private static readonly string[] sposobyOpis = { "indywidualnie", "wspólnie z małżonkiem", "jako wdowa / wdowiec", "jako osoba samotnie wychowująca dzieci" };
        private static readonly OpcjaRozliczenia[] opcje = { OpcjaRozliczenia.Podstawowa, OpcjaRozliczenia.Uproszczona, OpcjaRozliczenia.Monitorowana };

        private ComboBoxEdit formularzCombo = new ComboBoxEdit();
        private ComboBoxEdit sposobCombo = new ComboBoxEdit();
        private ComboBoxEdit opcjaCombo = new ComboBoxEdit();
        private CheckEdit korektaCheck = new CheckEdit();
        private TableLayoutPanel zalacznikiPanel = new TableLayoutPanel();
        private readonly List<DocType> formularze = zalacznikiDoFormularza.Keys.ToList();
        private readonly Dictionary<DocType, SpinEdit[]> ilosci = new Dictionary<DocType, SpinEdit[]>();
        private bool dodawanie = false;

        public CreateZestawControl()
        {
            foreach (var f in formularze)
                formularzCombo.Properties.Items.Add(DocFunction.GetFriendlyName(f));
            sposobCombo.Properties.Items.AddRange(sposobyOpis);
            foreach (var o in opcje)
                opcjaCombo.Properties.Items.Add(o.ToString());
            formularzCombo.SelectedIndex = 0;
            sposobCombo.SelectedIndex = 0;
            opcjaCombo.SelectedIndex = 0;
            korektaCheck.Text = "Korekta zeznania";

            int y = 12;
            foreach (var (opis, edit) in new (string, Control)[] { ("Formularz główny", formularzCombo), ("Sposób rozliczenia", sposobCombo), ("Opcja rozliczenia", opcjaCombo), ("", korektaCheck) })
            {
                Controls.Add(new LabelControl { Text = opis, Location = new Point(12, y + 3), AutoSize = true });
                edit.SetBounds(170, y, 300, 22);
                Controls.Add(edit);
                y += 30;
            }
            zalacznikiPanel.SetBounds(12, y + 8, 470, 300);
            zalacznikiPanel.AutoScroll = true;
            zalacznikiPanel.ColumnCount = 3;
            Controls.Add(zalacznikiPanel);
            Size = new Size(500, y + 320);

            formularzCombo.EditValueChanged += (s, e) => UpdateZalaczniki();
            sposobCombo.EditValueChanged += (s, e) => UpdateZalaczniki();
            UpdateZalaczniki();
        }

        /// <summary>
        /// Dokumenty otwartego zestawu (przy dodawaniu formularzy).
        /// </summary>
        public Documents.Documents DoksList { get; set; }

        /// <summary>
        /// Czy do nowego zestawu dołączyć PIT/O.
        /// </summary>
        public bool AddPitO { get; set; }

        public DocType TypDokumentu
        {
            get { return formularze[Math.Max(formularzCombo.SelectedIndex, 0)]; }
        }

        public SposobRozliczenia Sposob
        {
            get { return sposoby[Math.Max(sposobCombo.SelectedIndex, 0)]; }
            set { sposobCombo.SelectedIndex = Math.Max(Array.IndexOf(sposoby, value), 0); }
        }

        public OpcjaRozliczenia Opcja
        {
            get { return opcje[Math.Max(opcjaCombo.SelectedIndex, 0)]; }
        }

        public bool Korekta
        {
            get { return korektaCheck.Checked; }
        }

        private bool ZMalzonkiem
        {
            get { return (TypDokumentu == DocType.Pit36 || TypDokumentu == DocType.Pit37) && (Sposob == SposobRozliczenia.Malzonek || Sposob == SposobRozliczenia.MalzonkowieRazem); }
        }

        /// <summary>
        /// Ustawia formularz główny nowego zestawu (i PIT/O, gdy AddPitO).
        /// </summary>
        public void InitNewZestaw(DocType typ)
        {
            int i = formularze.IndexOf(typ);
            if (i >= 0)
                formularzCombo.SelectedIndex = i;
            UpdateZalaczniki();
            if (AddPitO && ilosci.ContainsKey(DocType.Pit_O))
                ilosci[DocType.Pit_O][0].Value = 1;
        }

        /// <summary>
        /// Tryb dodawania formularzy do otwartego zestawu: formularz główny jest już wybrany.
        /// </summary>
        public void IsAddNewFormularz()
        {
            dodawanie = true;
            int i = formularze.IndexOf(DoksList.MainDocument.DocType);
            if (i >= 0)
                formularzCombo.SelectedIndex = i;
            formularzCombo.Enabled = sposobCombo.Enabled = opcjaCombo.Enabled = korektaCheck.Enabled = false;
            UpdateZalaczniki();
        }

        private void UpdateZalaczniki()
        {
            zalacznikiPanel.Controls.Clear();
            ilosci.Clear();
            zalacznikiPanel.Controls.Add(new LabelControl { Text = "Załącznik" }, 0, 0);
            zalacznikiPanel.Controls.Add(new LabelControl { Text = "Podatnik" }, 1, 0);
            zalacznikiPanel.Controls.Add(new LabelControl { Text = ZMalzonkiem ? "Małżonek" : "" }, 2, 0);
            int row = 1;
            foreach (var z in zalacznikiDoFormularza[TypDokumentu])
            {
                var spin = new[] { new SpinEdit(), new SpinEdit() };
                foreach (var s in spin)
                {
                    s.Properties.MinValue = 0;
                    s.Properties.MaxValue = 99;
                    s.Width = 70;
                }
                spin[1].Visible = ZMalzonkiem;
                ilosci[z] = spin;
                zalacznikiPanel.Controls.Add(new LabelControl { Text = DocFunction.GetFriendlyName(z), AutoSize = true }, 0, row);
                zalacznikiPanel.Controls.Add(spin[0], 1, row);
                zalacznikiPanel.Controls.Add(spin[1], 2, row);
                row++;
            }
        }

        /// <summary>
        /// Liczba załączników każdego rodzaju dla podatnika albo małżonka.
        /// </summary>
        public Dictionary<DocType, int> Zalaczniki(bool podatnik)
        {
            return NewZalacznikiList().Where(z => z.Podatnik == podatnik).ToDictionary(z => z.TypDokumentu, z => z.IloscDok);
        }

        /// <summary>
        /// Załączniki wybrane do dodania (z liczbą większą od zera).
        /// </summary>
        public List<ZalacznikItem> NewZalacznikiList()
        {
            var lista = new List<ZalacznikItem>();
            foreach (var z in ilosci)
            {
                if (z.Value[0].Value > 0)
                    lista.Add(new ZalacznikItem { TypDokumentu = z.Key, Podatnik = true, IloscDok = (int)z.Value[0].Value });
                if (ZMalzonkiem && z.Value[1].Value > 0)
                    lista.Add(new ZalacznikItem { TypDokumentu = z.Key, Podatnik = false, IloscDok = (int)z.Value[1].Value });
            }
            return lista;
        }

        /// <summary>
        /// Przy dodawaniu formularzy trzeba wybrać choć jeden.
        /// </summary>
        public bool ValidateItems()
        {
            if (dodawanie && NewZalacznikiList().Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Wybierz formularze do dodania");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Nowy zestaw musi mieć wybrany formularz główny.
        /// </summary>
        public bool ValidateData()
        {
            if (!dodawanie && formularzCombo.SelectedIndex < 0)
            {
                CommonDialogs.MessageBoxInfo("Wybierz formularz główny");
                return false;
            }
            return true;
        }
    }
}
