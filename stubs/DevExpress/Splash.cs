// Replacement of DevExpress XtraSplashScreen and XtraWaitForm (not the vendor's code): one wait form at a time, shown over the program.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of the program's wait form: a small borderless window with a caption and a description.</summary>
    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows the wait form named by ShowForm on the calling (UI) thread; Default is the manager of the form on screen, null when none is.</summary>
    public class SplashScreenManager
    {
        Form form;
        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Type formType)
        {
            CloseForm(false);
            var form = (Form)Activator.CreateInstance(formType);
            var owner = Form.ActiveForm;
            if (owner != null && owner != form && !owner.InvokeRequired) form.Owner = owner;
            form.Show();
            form.Refresh();
            Default = new SplashScreenManager { form = form };
        }

        public static void CloseForm(bool fadeOut)
        {
            var m = Default;
            Default = null;
            if (m?.form != null && !m.form.IsDisposed) { m.form.Close(); m.form.Dispose(); }
        }

        public void SetWaitFormCaption(string caption) => Update(w => w.SetCaption(caption));
        public void SetWaitFormDescription(string description) => Update(w => w.SetDescription(description));

        void Update(Action<XtraWaitForm.WaitForm> set)
        {
            if (form is XtraWaitForm.WaitForm w && !w.IsDisposed) { set(w); w.Refresh(); }
        }
    }
}
