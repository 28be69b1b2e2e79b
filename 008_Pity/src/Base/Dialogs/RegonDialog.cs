using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.GusRegon;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Looks an entity up in the REGON register by its NIP or REGON; after OK the data is in
    /// DanePodmiot and PKD.
    /// </summary>
    public class RegonDialog : DialogBase
    {
        private readonly TextEdit numerEdit = new TextEdit { Location = new Point(12, 36), Size = new Size(256, 22) };
        private Podmiot podmiot;

        public RegonDialog()
        {
            Controls.Add(new LabelControl { Text = "NIP lub REGON podmiotu", Location = new Point(12, 12) });
            Controls.Add(numerEdit);
            ClientSize = new Size(380, 120);
            Text = "Pobierz dane z GUS";
            OkButtonText = "Pobierz";
        }

        public PodmiotPelne DanePodmiot
        {
            get { return podmiot?.Dane; }
        }

        public PodmiotPkd PKD
        {
            get { return podmiot?.Pkd; }
        }

        /// <summary>
        /// 10 digits are a NIP (checksum checked), 9 or 14 digits a REGON; dashes and spaces are
        /// ignored.
        /// </summary>
        protected override void onOkClick()
        {
            base.onOkClick();
            string numer = numerEdit.Text.Replace("-", "").Replace(" ", "");
            string klucz = numer.Length == 10 ? "nip" : numer.Length == 9 || numer.Length == 14 ? "regon" : null;
            if (klucz == null || !numer.All(char.IsDigit) || (klucz == "nip" && !PageNipPeselField.IsNip(numer)))
            {
                m_errorProvider.SetError(numerEdit, "Podaj poprawny NIP (10 cyfr) lub REGON (9 lub 14 cyfr)");
                return;
            }
            m_errorProvider.SetError(numerEdit, "");
            try
            {
                WaitCursor.Show();
                podmiot = RegonKlient.Szukaj(klucz, numer);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Usługa GUS REGON jest niedostępna", ex.Message);
                return;
            }
            if (podmiot == null)
                CommonDialogs.MessageBoxInfo("Nie znaleziono podmiotu o numerze " + numer);
            else
                DialogResult = DialogResult.OK;
        }
    }
}
