using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
    public partial class UpdateProgressDialog : XtraForm
    {
        private bool canClose = false;

        public UpdateProgressDialog(string url)
        {
            InitializeComponent();

            DownloadUpdate(url);
        }

        public void DownloadUpdate(string url)
        {
            WebClient client = new WebClient();

            client.DownloadProgressChanged += client_DownloadProgressChanged;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            string updateFile = Path.Combine(Variables.AppDataFolder, "Update");
            if (!System.IO.Directory.Exists(updateFile))
            {
                Directory.CreateDirectory(updateFile);
            }
            client.DownloadFileAsync(new Uri(url), System.IO.Path.Combine(updateFile, "PityUpdate.exe"));
        }

        #region v2
        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
             {
                 double bytesIn = double.Parse(e.BytesReceived.ToString());
                 double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                 double percentage = bytesIn / totalBytes * 100;
                 progressBarControl1.EditValue = int.Parse(Math.Truncate(percentage).ToString());

             }));
        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            canClose = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        #endregion

        private void UpdateProgressDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !canClose;
        }
    }
}
