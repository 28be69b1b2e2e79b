/*
 * Static helpers that show DevExpress message boxes captioned with the fixed application title.
 * The three MessageBoxError overloads that take an Exception show the message plus stack trace and
 * then call SendErrorEmail. SendErrorEmail appends the details to Errors/log.txt under the
 * application data folder through AddErrorMsg, then tries to mail a report. MessageBoxErrorSql
 * shows a single message and mails a report without writing the log. The string-only overloads,
 * the info boxes and the Yes/No boxes only display. Failures in logging or mailing are swallowed,
 * so showing an error never throws because of them.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Mailer;

namespace Pity.Base
{
    public class CommonDialogs
    {
        #region Public Methods

        public CommonDialogs()
        {
        }

        public static void MessageBoxError(Exception ex)
        {
            XtraMessageBox.Show(ex.Message + "\n" + ex.StackTrace, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            SendErrorEmail(ex);
        }
        public static void MessageBoxError(IWin32Window owner, Exception ex)
        {
            XtraMessageBox.Show(owner, ex.Message + "\n" + ex.StackTrace, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            SendErrorEmail(ex);
        }
        public static void MessageBoxError(string title, Exception ex)
        {
            XtraMessageBox.Show(title + "\n" + ex.Message + "\n" + ex.StackTrace, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            SendErrorEmail(ex);
        }

        /// <summary>
        /// Writes the message, the stack trace when present and the full inner exception as
        /// separate log appends, so one exception adds one to three entries. It then sends the same
        /// details by mail, ignoring any mailing failure.
        /// </summary>
        private static void SendErrorEmail(Exception ex)
        {
            AddErrorMsg(ex.Message);

            if (!string.IsNullOrEmpty(ex.StackTrace))
                AddErrorMsg(ex.StackTrace);

            if (ex.InnerException != null)
                AddErrorMsg(ex.InnerException.ToString());

            try
            {
                Mailer.Mailer m = new Mailer.Mailer("errors@pitscan.example");
                m.SendMessage("PitScan2016 Błąd", "Message\n:" + ex.Message + "\nSource\n:" + ex.Source + "\nStackTrace" + ex.StackTrace + "\nInnerExc\n" + (ex.InnerException != null ? ex.InnerException.ToString() : string.Empty));
            }
            catch { }
        }

        /// <summary>
        /// When an inner exception exists, only its message is shown; otherwise the outer message
        /// is. The mailed body here carries the source, stack trace and inner exception but not the
        /// outer message, and nothing is written to log.txt.
        /// </summary>
        public static void MessageBoxErrorSql(Exception ex)
        {
            if (ex.InnerException != null)
            {
                MessageBoxError(ex.InnerException.Message);
            }
            else
            {
                MessageBoxError(ex.Message);
            }
            try
            {
                Mailer.Mailer m = new Mailer.Mailer("errors@pitscan.example");
                m.SendMessage("PitScan2016 Błąd", "Source\n:" + ex.Source + "\nStackTrace" + ex.StackTrace + "\nInnerExc\n" + (ex.InnerException != null ? ex.InnerException.ToString() : string.Empty));
            }
            catch { }
        }

        /// <summary>
        /// The string-only overloads display text and do not log or mail anything.
        /// </summary>
        public static void MessageBoxError(string sError)
        {
            XtraMessageBox.Show(sError, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        public static void MessageBoxError(IWin32Window owner, string sError)
        {
            XtraMessageBox.Show(owner, sError, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        public static void MessageBoxError(string sTitle, string sError)
        {
            // The caption joins the title and the given text, e.g. "PitScan2016 - Zapis" for
            // sTitle "Zapis".
            XtraMessageBox.Show(sError, string.Format("{0} - {1}", AssemblyTitle, sTitle), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void MessageBoxInfo(string sTitle, string sInfo)
        {
            XtraMessageBox.Show(sInfo, string.Format("{0} - {1}", AssemblyTitle, sTitle), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void MessageBoxInfo(string sInfo)
        {
            XtraMessageBox.Show(sInfo, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void MessageBoxInfo(IWin32Window owner, string sInfo)
        {
            XtraMessageBox.Show(owner, sInfo, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void MessageBoxDone()
        {
            XtraMessageBox.Show("Zakończono pomyślnie.", AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void MessageBoxSaveDone()
        {
            XtraMessageBox.Show("Dane zapisano pomyślnie.", AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Dialogs
        public static DialogResult MessageBoxYesNo(string sMessage)
        {
            // Button1, the Yes button, is the default, so pressing Enter answers Yes; the caller
            // receives the DialogResult.
            return XtraMessageBox.Show(sMessage, AssemblyTitle,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        public static DialogResult MessageBoxYesNo(IWin32Window owner, string sMessage)
        {
            return XtraMessageBox.Show(owner, sMessage, AssemblyTitle,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Fixed caption used by every box in this class.
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                return "PitScan2016";
            }
        }

        /// <summary>
        /// Each call opens log.txt in append mode, writes one line and closes the file, creating
        /// the Errors folder on first use. Any IO error is ignored so logging cannot interrupt the
        /// dialog that called it.
        /// </summary>
        private static void AddErrorMsg(string msg)
        {
            try
            {
                string path = Path.Combine(Variables.AppDataFolder, "Errors");
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                StreamWriter file = System.IO.File.AppendText(Path.Combine(path, "log.txt"));
                file.WriteLine(msg);
                file.Close();
            }
            catch { }


        }
        #endregion
    }
}
