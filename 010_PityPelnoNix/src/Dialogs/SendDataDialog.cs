using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Printing;
using Pity.PelnoNix.Items;

namespace Pity.PelnoNix.Dialogs
{
    /// <summary>
    /// Wysyła gotowy zestaw do serwisu: formularze jako PDF, e-Deklarację (gdy była), kwotę i uwagi.
    /// </summary>
    public class SendDataDialog : DialogBase
    {
        private readonly Pity.Base.Documents.Documents documents;
        private readonly TextEdit kwotaEdit = new TextEdit();
        private readonly MemoEdit uwagiEdit = new MemoEdit();

        public SendDataDialog(Pity.Base.Documents.Documents documents)
        {
            this.documents = documents;
            Text = "Wyślij zestaw do serwisu";
            OkButtonText = "WYŚLIJ";
            ClientSize = new Size(460, 260);
            Controls.Add(new LabelControl { Text = "Kwota", Location = new Point(12, 15), AutoSize = true });
            kwotaEdit.SetBounds(120, 12, 150, 22);
            kwotaEdit.Text = (documents.Zestaw.KwotaZestawu ?? 0).ToString();
            Controls.Add(kwotaEdit);
            Controls.Add(new LabelControl { Text = "Uwagi", Location = new Point(12, 45), AutoSize = true });
            uwagiEdit.SetBounds(120, 42, 320, 150);
            Controls.Add(uwagiEdit);
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            decimal kwota;
            if (!decimal.TryParse(kwotaEdit.Text, out kwota))
            {
                CommonDialogs.MessageBoxInfo("Podaj kwotę");
                return;
            }
            ZestawyOnline zo = documents.Zestaw.ZestawyOnline.FirstOrDefault();
            if (zo == null)
            {
                CommonDialogs.MessageBoxInfo("Zestaw nie pochodzi z serwisu");
                return;
            }
            string tmp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                Directory.CreateDirectory(tmp);
                var files = new List<ReadyFilesItem>();
                using (new Waiting("Wysyłanie zestawu do serwisu"))
                {
                    foreach (var doc in documents.DocItems)
                    {
                        string path = PdfClass.ExportDocToPdf(doc, tmp, true);
                        files.Add(new ReadyFilesItem { FileBase64 = Convert.ToBase64String(File.ReadAllBytes(path)), Main = doc == documents.MainDocument, Nazwa = Path.GetFileName(path), RodzajFormualrza = doc.GetFriendlyName() });
                    }
                    var settings = new PelnoNixSettingMain();
                    settings.Load();
                    var api = new ApiClass();
                    var dek = documents.Zestaw.Deklaracje;
                    if (!api.Zaloguj() || !api.UploadZestaw(zo.PelnoNixID, files, dek == null ? string.Empty : dek.Edek, uwagiEdit.Text, settings.Settings.Login, zo.UserID, kwota, dek != null && dek.CzyPobranoUpo, zo.Status == (int)PelnoNixZestawStatus.Wyslany))
                    {
                        CommonDialogs.MessageBoxError(api.Error);
                        return;
                    }
                }
                zo.Status = (int)PelnoNixZestawStatus.Wyslany;
                Entities.Instance.SaveChanges();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                Directory.Delete(tmp, true);
            }
        }
    }
}
