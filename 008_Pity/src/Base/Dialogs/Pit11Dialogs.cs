using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;

// PIT_11All_Document (namespace Pity.Base.Documents) writes Pit11Dialogs.X, which finds this namespace.
namespace Pity.Base.Pit11Dialogs
{
    /// <summary>
    /// Label and editor rows of the payer dialogs.
    /// </summary>
    internal static class Wiersze
    {
        internal static void Dodaj(Form form, params Tuple<string, Control>[] wiersze)
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            for (int i = 0; i < wiersze.Length; i++)
            {
                wiersze[i].Item2.Width = 250;
                table.Controls.Add(new LabelControl { Text = wiersze[i].Item1, AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(wiersze[i].Item2, 1, i);
            }
            form.Controls.Add(table);
            table.BringToFront();
        }
    }

    /// <summary>
    /// Data of a payer who is a natural person: surname, first name and date of birth (dd-MM-yyyy).
    /// </summary>
    public class InsertOsobaFizycznaDialog : DialogBase
    {
        private readonly TextEdit imieEdit = new TextEdit();
        private readonly TextEdit nazwiskoEdit = new TextEdit();
        private readonly TextEdit dataUrEdit = new TextEdit();

        public InsertOsobaFizycznaDialog()
        {
            Text = "Dane osoby fizycznej";
            ClientSize = new Size(460, 160);
            OkButtonText = "Wstaw";
            Wiersze.Dodaj(this, Tuple.Create("Nazwisko:", (Control)nazwiskoEdit), Tuple.Create("Imię:", (Control)imieEdit),
                Tuple.Create("Data urodzenia (dd-mm-rrrr):", (Control)dataUrEdit));
        }

        public string Imie => imieEdit.Text.Trim();
        public string Nazwisko => nazwiskoEdit.Text.Trim();
        public string DataUr => dataUrEdit.Text.Trim();

        protected override void onOkClick()
        {
            m_errorProvider.ClearErrors();
            if (Nazwisko.Length == 0)
                m_errorProvider.SetError(nazwiskoEdit, "Wpisz nazwisko");
            if (Imie.Length == 0)
                m_errorProvider.SetError(imieEdit, "Wpisz imię");
            if (!DateTime.TryParseExact(DataUr, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                m_errorProvider.SetError(dataUrEdit, "Wpisz datę urodzenia w postaci dd-mm-rrrr");
            if (m_errorProvider.HasErrors)
                return;
            base.onOkClick();
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Data of a payer who is not a natural person: full name and REGON (9 or 14 digits).
    /// </summary>
    public class InsertOsobaNiefizycznaDialog : DialogBase
    {
        private readonly TextEdit nazwaEdit = new TextEdit();
        private readonly TextEdit regonEdit = new TextEdit();

        public InsertOsobaNiefizycznaDialog()
        {
            Text = "Dane osoby niefizycznej";
            ClientSize = new Size(460, 130);
            OkButtonText = "Wstaw";
            regonEdit.Properties.MaxLength = 14;
            Wiersze.Dodaj(this, Tuple.Create("Pełna nazwa:", (Control)nazwaEdit), Tuple.Create("REGON:", (Control)regonEdit));
        }

        public string Nazwa => nazwaEdit.Text.Trim();
        public string Regon => regonEdit.Text.Trim();

        protected override void onOkClick()
        {
            m_errorProvider.ClearErrors();
            if (Nazwa.Length == 0)
                m_errorProvider.SetError(nazwaEdit, "Wpisz pełną nazwę");
            if (!Regex.IsMatch(Regon, @"^(\d{9}|\d{14})$"))
                m_errorProvider.SetError(regonEdit, "REGON ma 9 lub 14 cyfr");
            if (m_errorProvider.HasErrors)
                return;
            base.onOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
