// Identity, 1% (OPP) and summary pages of the wizards.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;
using Pity.Base.Documents;
using PitDB;

namespace Pity.Kreator.Components
{
    /// <summary>Identity and address of the taxpayer or the spouse; the taxpayer's panel also picks the tax office.</summary>
    public class DaneIdentyfikacyjnePanel : PanelBase
    {
        KretorStepClass kreator;
        bool malzonek;
        readonly TextEdit nip, nazwisko, imie, dataUr, kraj, powiat, gmina, ulica, nrDomu, nrLokalu, miejscowosc, kod, poczta;
        readonly ComboBox urzad = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, wojewodztwo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly LabelControl urzadLabel;

        public DaneIdentyfikacyjnePanel()
        {
            LabelWidth = 150;
            nip = Tekst("NIP lub PESEL", 240);
            nazwisko = Tekst("Nazwisko", 240);
            imie = Tekst("Pierwsze imię", 240);
            dataUr = Tekst("Data urodzenia (dd-mm-rrrr)", 120);
            kraj = Tekst("Kraj", 240);
            kraj.Text = "POLSKA";
            Wiersz("Województwo", wojewodztwo, 240);
            powiat = Tekst("Powiat", 240);
            gmina = Tekst("Gmina", 240);
            ulica = Tekst("Ulica", 240);
            nrDomu = Tekst("Nr domu", 80);
            nrLokalu = Tekst("Nr lokalu", 80);
            miejscowosc = Tekst("Miejscowość", 240);
            kod = Tekst("Kod pocztowy", 80);
            poczta = Tekst("Poczta", 240);
            Wiersz("Urząd skarbowy", urzad, 240);
            urzadLabel = (LabelControl)Controls[Controls.Count - 2];
            if (Entities.Instance != null)
            {
                urzad.Items.AddRange(Entities.Instance.UrzedySkarbowe.OrderBy(u => u.Nazwa).ToArray());
                wojewodztwo.Items.AddRange(Entities.Instance.Wojewodztwa.Select(w => w.Nazwa).OrderBy(w => w).ToArray());
            }
            urzad.DisplayMember = "Nazwa";
        }

        public string NazwaPodatnika { get => Title; set => Title = value; }
        public bool IsNip { get; set; } = true;
        public bool NipReq { get; set; }

        /// <summary>The spouse's panel has no tax office.</summary>
        public bool Malzonek { get => malzonek; set { malzonek = value; urzad.Visible = urzadLabel.Visible = !value; } }

        public void SetKreator(KretorStepClass kreator) => this.kreator = kreator;

        public bool DaneValidate()
        {
            errorProvider.ClearErrors();
            string id = nip.Text.Replace("-", "").Trim();
            if (!(PageNipPeselField.IsNip(id) && (IsNip || NipReq) || !NipReq && new PagePeselField().CheckPesel(id)))
                errorProvider.SetError(nip, NipReq ? "Wpisz poprawny NIP" : "Wpisz poprawny NIP lub PESEL");
            foreach (var t in new Control[] { nazwisko, imie, miejscowosc, nrDomu, poczta, powiat, gmina, wojewodztwo })
                if (string.IsNullOrWhiteSpace(t.Text)) errorProvider.SetError(t, "Pole wymagane");
            if (!Regex.IsMatch(kod.Text.Trim(), @"^\d{2}-\d{3}$")) errorProvider.SetError(kod, "Wpisz kod w postaci 00-000");
            if (!DateTime.TryParseExact(dataUr.Text.Trim(), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _)) errorProvider.SetError(dataUr, "Wpisz datę urodzenia dd-mm-rrrr");
            if (!malzonek && urzad.SelectedItem == null) errorProvider.SetError(urzad, "Wybierz urząd skarbowy");
            return !errorProvider.HasErrors;
        }

        public void CommitDaneIdent()
        {
            bool podatnik = !malzonek;
            foreach (var (tag, t) in new (string, Control)[] { ("Nip", nip), ("Name", nazwisko), ("Surname", imie), ("BirdthDate", dataUr), ("Country", kraj),
                ("Wojewodztwo", wojewodztwo), ("Powiat", powiat), ("Gmina", gmina), ("Street", ulica), ("NrDomu", nrDomu), ("NrLokalu", nrLokalu),
                ("City", miejscowosc), ("PostCode", kod), ("Poczta", poczta) })
                kreator.AddDaneIdentPodatnika(tag, tag == "Nip" ? t.Text.Replace("-", "").Trim() : t.Text.Trim(), podatnik);
            if (podatnik)
                kreator.UrzadSkarbowy = urzad.SelectedItem as UrzedySkarbowe;
        }
    }

    /// <summary>1% of the tax for a public-benefit organisation (OPP).</summary>
    public class DaneOppPanel : PanelBase
    {
        readonly TextEdit krs, cel, info;
        readonly CheckEdit zgoda;
        readonly LabelControl kwota = new LabelControl();

        public DaneOppPanel()
        {
            Title = "Przekazanie 1% podatku organizacji pożytku publicznego";
            Controls.Add(kwota);
            kwota.Location = new Point(12, 36);
            Naglowek("");
            krs = Tekst("Numer KRS", 120);
            cel = Tekst("Cel szczegółowy 1%", 400);
            info = Tekst("Informacje uzupełniające", 400);
            zgoda = Pole("Wyrażam zgodę na przekazanie OPP moich danych");
        }

        Document Main => KreatorGlobals.Docs.MainDocument;

        public void SetKreator()
        {
            krs.Text = Convert.ToString(Main.GetTagField("opp.krs")?.Value);
            cel.Text = Convert.ToString(Main.GetTagField("opp.cel_szczeg")?.Value);
            info.Text = Convert.ToString(Main.GetTagField("opp.info")?.Value);
            zgoda.Checked = Main.GetTagField("opp.zgoda")?.Value is bool b && b;
            kwota.Text = string.Format(CultureInfo.GetCultureInfo("pl-PL"), "Kwota 1% podatku: {0:N2} zł", Convert.ToDecimal(Main.GetTagField("opp.1procent")?.Value ?? 0m));
        }

        public void SetOppData()
        {
            Main.GetTagField("opp.krs")?.SetValue(krs.Text.Trim());
            Main.GetTagField("opp.cel_szczeg")?.SetValue(cel.Text.Trim());
            Main.GetTagField("opp.info")?.SetValue(info.Text.Trim());
            Main.GetTagField("opp.zgoda")?.SetValue(zgoda.Checked);
            Main.Validate(null);
        }
    }

    /// <summary>The result: tax due or overpaid, and what the check of the set found.</summary>
    public class PodsumowaniePanel : PanelBase
    {
        readonly LabelControl wynik = new LabelControl { Location = new Point(12, 40) };
        readonly TextBox bledy = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 110) };

        public PodsumowaniePanel()
        {
            Title = "Podsumowanie rozliczenia";
            wynik.Font = new Font(Font.FontFamily, 12, FontStyle.Bold);
            Controls.AddRange(new Control[] { wynik, bledy });
            Resize += (s, e) => bledy.Size = new Size(Math.Max(100, Width - 24), Math.Max(60, Height - 122));
        }

        public void SetDocs()
        {
            Document main = KreatorGlobals.Docs.MainDocument;
            decimal podatek = Convert.ToDecimal(main.GetTagField("pit.tax")?.Value ?? 0m), nadplata = Convert.ToDecimal(main.GetTagField("pit.nadplata")?.Value ?? 0m);
            wynik.Text = string.Format(CultureInfo.GetCultureInfo("pl-PL"), "{0}: {1:N2} zł", nadplata > 0 ? "Nadpłata" : "Podatek do zapłaty", nadplata > 0 ? nadplata : podatek);
            KreatorGlobals.Docs.DocsViewer?.ClearViewMessages();
            KreatorGlobals.Docs.CheckDocuments();
            string msg = KreatorGlobals.Docs.DocsViewer?.GetErrorsMsg();
            bledy.Text = string.IsNullOrEmpty(msg) ? "Formularze nie zawierają błędów. Zestaw został zapisany." : "Do poprawienia w formularzach:\r\n" + msg;
        }
    }
}
