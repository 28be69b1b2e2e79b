using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Adds a taxpayer to the database or, after SetData, edits a stored one; OK checks the data
    /// and saves it. Podatnik is the saved taxpayer.
    /// </summary>
    public class PodatnikDialog : DialogBase
    {
        /// <summary>
        /// Text fields: property of Podatnicy (or "Adresy.X" of its address) and its label.
        /// </summary>
        private static readonly string[,] Pola =
        {
            { "Name", "Imię" }, { "Surname", "Nazwisko" }, { "Pesel", "PESEL" }, { "Nip", "NIP" },
            { "Adresy.Kraj", "Kraj" }, { "Adresy.Wojewodztwo", "Województwo" }, { "Adresy.Powiat", "Powiat" }, { "Adresy.Gmina", "Gmina" },
            { "Adresy.Ulica", "Ulica" }, { "Adresy.NrDomu", "Nr domu" }, { "Adresy.NrLokalu", "Nr lokalu" }, { "Adresy.Miejscowosc", "Miejscowość" },
            { "Adresy.KodPocztowy", "Kod pocztowy" }, { "Adresy.Poczta", "Poczta" }
        };

        private readonly bool m_edit;
        private Podatnicy m_podatnik = new Podatnicy { Adresy = new Adresy { Kraj = "Polska" } };
        private readonly Dictionary<string, Control> m_pola = new Dictionary<string, Control>();
        private readonly DateTimePicker dataUrEdit = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy", ShowCheckBox = true, Checked = false, Width = 300 };
        private readonly ComboBox usCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300, FormattingEnabled = true };

        public PodatnikDialog(bool edit)
        {
            m_edit = edit;
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            for (int i = 0; i < Pola.GetLength(0); i++)
            {
                Control c = Pola[i, 0] == "Adresy.Wojewodztwo" ? new ComboBox { Width = 300 } : (Control)new TextEdit { Width = 300 };
                if (c is ComboBox woj && Entities.Instance != null)
                    woj.Items.AddRange(Entities.Instance.Wojewodztwa.Select(w => w.Nazwa).ToArray());
                m_pola[Pola[i, 0]] = c;
                Wiersz(table, Pola[i, 1], c);
                if (Pola[i, 0] == "Nip")
                {
                    Wiersz(table, "Data urodzenia", dataUrEdit);
                    Wiersz(table, "Urząd skarbowy", usCombo);
                }
            }
            usCombo.Items.Add("");
            if (Entities.Instance != null)
                usCombo.Items.AddRange(Entities.Instance.UrzedySkarbowe.OrderBy(u => u.Kod).ToArray());
            usCombo.Format += (s, e) => e.Value = (e.ListItem as UrzedySkarbowe)?.Nazwa ?? "";
            Controls.Add(table);
            table.BringToFront();
            ClientSize = new Size(460, 490);
            Text = edit ? "Edycja podatnika" : "Nowy podatnik";
            OkButtonText = "Zapisz";
            SetData(m_podatnik);
        }

        private static void Wiersz(TableLayoutPanel table, string label, Control c)
        {
            table.Controls.Add(new LabelControl { Text = label, Anchor = AnchorStyles.Left });
            table.Controls.Add(c);
        }

        public Podatnicy Podatnik
        {
            get { return m_podatnik; }
        }

        public void SetData(Podatnicy podatnik)
        {
            m_podatnik = podatnik;
            if (podatnik.Adresy == null)
                podatnik.Adresy = new Adresy();
            foreach (var pole in m_pola)
                pole.Value.Text = Convert.ToString(Property(pole.Key, out object obj).GetValue(obj));
            dataUrEdit.Checked = podatnik.BirdthDate.HasValue;
            if (podatnik.BirdthDate.HasValue)
                dataUrEdit.Value = podatnik.BirdthDate.Value;
            usCombo.SelectedItem = podatnik.UrzedySkarbowe != null ? (object)podatnik.UrzedySkarbowe : "";
        }

        private System.Reflection.PropertyInfo Property(string name, out object obj)
        {
            obj = name.StartsWith("Adresy.") ? (object)m_podatnik.Adresy : m_podatnik;
            return obj.GetType().GetProperty(name.Substring(name.IndexOf('.') + 1));
        }

        private string Tekst(string name)
        {
            return m_pola[name].Text.Trim();
        }

        /// <summary>
        /// Name, surname and a PESEL or NIP are required; the numbers must be valid and not belong
        /// to another stored taxpayer.
        /// </summary>
        protected override void onOkClick()
        {
            base.onOkClick();
            string pesel = Tekst("Pesel"), nip = Tekst("Nip").Replace("-", "");
            m_errorProvider.SetError(m_pola["Name"], Tekst("Name").Length == 0 ? "Podaj imię" : "");
            m_errorProvider.SetError(m_pola["Surname"], Tekst("Surname").Length == 0 ? "Podaj nazwisko" : "");
            m_errorProvider.SetError(m_pola["Pesel"], pesel.Length == 0 && nip.Length == 0 ? "Podaj PESEL lub NIP"
                : pesel.Length > 0 && (pesel.Length != 11 || !new PagePeselField().CheckPesel(pesel)) ? "Nieprawidłowy PESEL" : "");
            m_errorProvider.SetError(m_pola["Nip"], nip.Length > 0 && !PageNipPeselField.IsNip(nip) ? "Nieprawidłowy NIP" : "");
            if (m_errorProvider.HasErrors)
                return;
            long id = m_podatnik.ID_Podatnik;
            if (Entities.Instance.Podatnicy.Any(t => t.ID_Podatnik != id && ((pesel != "" && t.Pesel == pesel) || (nip != "" && t.Nip == nip))))
            {
                CommonDialogs.MessageBoxInfo("Podatnik o tym numerze PESEL lub NIP jest już w bazie");
                return;
            }
            foreach (var pole in m_pola)
                Property(pole.Key, out object obj).SetValue(obj, pole.Key == "Nip" ? (nip == "" ? null : nip) : pole.Key == "Pesel" ? (pesel == "" ? null : pesel) : Tekst(pole.Key));
            m_podatnik.BirdthDate = dataUrEdit.Checked ? dataUrEdit.Value.Date : (DateTime?)null;
            m_podatnik.UrzedySkarbowe = usCombo.SelectedItem as UrzedySkarbowe;
            if (!m_edit)
                Entities.Instance.Podatnicy.Add(m_podatnik);
            Entities.Instance.SaveChanges();
            DialogResult = DialogResult.OK;
        }
    }
}
