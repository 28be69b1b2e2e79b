using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Pity.Base
{
    /// <summary>
    /// The wait cursor.
    /// </summary>
    public class WaitCursor
    {
        /// <summary>
        /// The show.
        /// </summary>
        public static void Show()
        {
            Cursor.Current = Cursors.WaitCursor;
        }
        
        /// <summary>
        /// The show wait form.
        /// </summary>
        public static void ShowWaitForm()
        {
            Show();
            try
            {
                // Errors from showing the splash form are swallowed, and no check is made for a
                // form that is already showing.
                SplashScreenManager.ShowForm(typeof(Pity.Base.Dialogs.WaitAppForm));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The show wait form.
        /// </summary>
        /// <param name="caption">
        /// The caption.
        /// </param>
        /// <param name="desc">
        /// The desc.
        /// </param>
        public static void ShowWaitForm(string caption, string desc)
        {
            Show();
            // If a wait form is already visible it is left as it is; its caption and description
            // are not replaced.
            if(SplashScreenManager.Default?.IsSplashFormVisible ?? false)
            {
                return;
            }

            SplashScreenManager.ShowForm(typeof(Pity.Base.Dialogs.WaitAppForm));
            SplashScreenManager.Default.SetWaitFormCaption(caption);
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        /// <summary>
        /// The update wait form.
        /// </summary>
        /// <param name="desc">
        /// The desc.
        /// </param>
        public static void UpdateWaitForm(string desc)
        {
            // Throws if no SplashScreenManager is active, so call it only after a wait form has
            // been shown.
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        /// <summary>
        /// The close wait form.
        /// </summary>
        public static void CloseWaitForm()
        {
            SplashScreenManager.CloseForm(false);
        }
    }

    /// <summary>
    /// The waiting.
    /// </summary>
    public class Waiting : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Waiting"/> class.
        /// </summary>
        /// <param name="desc">
        /// The desc.
        /// </param>
        public Waiting (String desc)
        {
            ShowWaitForm("Proszę czekać...", desc);
        }

        /// <summary>
        /// The show wait form.
        /// </summary>
        /// <param name="caption">
        /// The caption.
        /// </param>
        /// <param name="desc">
        /// The desc.
        /// </param>
        private void ShowWaitForm(string caption, string desc)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (SplashScreenManager.Default?.IsSplashFormVisible ?? false)
            {
                return;
            }

            SplashScreenManager.ShowForm(typeof(Pity.Base.Dialogs.WaitAppForm));
            SplashScreenManager.Default.SetWaitFormCaption(caption);
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        /// <summary>
        /// The dispose.
        /// </summary>
        public void Dispose ()
        {
            // Closes whatever splash form is open, including one this instance did not open.
            SplashScreenManager.CloseForm(false);
        }
    }
}
