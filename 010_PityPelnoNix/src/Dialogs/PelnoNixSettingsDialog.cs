using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base;
using Pity.Base.Dialogs;

namespace Pity.PelnoNix.Dialogs
{
    /// <summary>
    /// Ustawienia serwisu: połączenie, adres, login, hasło i klucz API (hasło i klucz zapisane zaszyfrowane).
    /// </summary>
    public class PelnoNixSettingsDialog : DialogBase
    {
        private readonly PelnoNixSettingMain main = new PelnoNixSettingMain();
        private readonly CheckEdit connectCheck = new CheckEdit { Text = "Łącz z serwisem" };
        private readonly TextBox urlEdit = new TextBox();
        private readonly TextBox loginEdit = new TextBox();
        private readonly TextBox passwordEdit = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox apiKeyEdit = new TextBox();

        public PelnoNixSettingsDialog()
        {
            Text = "Ustawienia serwisu";
            ClientSize = new Size(460, 230);
            main.Load();
            int y = 12;
            foreach (var (opis, edit) in new (string, Control)[] { ("", connectCheck), ("Adres serwisu", urlEdit), ("Login", loginEdit), ("Hasło", passwordEdit), ("Klucz API", apiKeyEdit) })
            {
                Controls.Add(new LabelControl { Text = opis, Location = new Point(12, y + 3), AutoSize = true });
                edit.SetBounds(140, y, 300, 22);
                Controls.Add(edit);
                y += 30;
            }
            PelnoNixSettings s = main.Settings;
            connectCheck.Checked = s.ConnectPelnoNix;
            urlEdit.Text = s.ApiUrl;
            loginEdit.Text = s.Login;
            passwordEdit.Text = string.IsNullOrEmpty(s.Password) ? string.Empty : DESCoder.DESDecrypt(s.Password);
            apiKeyEdit.Text = string.IsNullOrEmpty(s.ApiKey) ? string.Empty : DESCoder.DESDecrypt(s.ApiKey);
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            PelnoNixSettings s = main.Settings;
            s.ConnectPelnoNix = connectCheck.Checked;
            s.ApiUrl = urlEdit.Text;
            s.Login = loginEdit.Text;
            s.Password = DESCoder.DESEncrypt(passwordEdit.Text);
            s.ApiKey = DESCoder.DESEncrypt(apiKeyEdit.Text);
            main.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
