using System;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;
using Pity.Base.Printing;

namespace Pity.Base.Mailing
{
    /// <summary>
    /// Wysyła zestaw e-mailem: jego formularze jako pliki PDF (PdfClass) na adres podany przez użytkownika.
    /// </summary>
    public class MailClientSender
    {
        public void SendClientMail(Documents.Documents docs)
        {
            using (AdresEmailDialog dlg = new AdresEmailDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                try
                {
                    using (var pc = new PdfClass(docs))
                        new Mailer.Mailer(dlg.Adres).SendMessage("Zestaw " + docs.Title, "W załączeniu formularze zestawu " + docs.Title + ".", pc.ExportToPdf(folder, false).ToArray());
                    CommonDialogs.MessageBoxDone();
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError("Nie wysłano wiadomości", ex.Message);
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        /// <summary>
        /// Powiadamia użytkownika serwisu online, że jego zestaw jest gotowy.
        /// </summary>
        public static void SendMail(string address)
        {
            try
            {
                new Mailer.Mailer(address).SendMessage("Zestaw PIT", "Twój zestaw formularzy PIT jest gotowy w programie " + CommonDialogs.AssemblyTitle + ".");
                CommonDialogs.MessageBoxDone();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Nie wysłano wiadomości", ex.Message);
            }
        }
    }

    /// <summary>
    /// Adres e-mail odbiorcy zestawu.
    /// </summary>
    public class AdresEmailDialog : DialogBase
    {
        private readonly TextEdit adresEdit = new TextEdit { Location = new Point(12, 36), Size = new Size(356, 22) };

        public AdresEmailDialog()
        {
            Controls.Add(new LabelControl { Text = "Adres e-mail odbiorcy", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(adresEdit);
            ClientSize = new Size(380, 120);
            Text = "Wyślij zestaw e-mailem";
            StartPosition = FormStartPosition.CenterScreen;
            OkButtonText = "Wyślij";
        }

        public string Adres
        {
            get { return adresEdit.Text.Trim(); }
            set { adresEdit.Text = value; }
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            bool ok;
            try { ok = Adres.Length > 0 && new MailAddress(Adres).Address == Adres; }
            catch (FormatException) { ok = false; }
            m_errorProvider.SetError(adresEdit, ok ? "" : "Podaj poprawny adres e-mail");
            if (ok)
                DialogResult = DialogResult.OK;
        }
    }
}
