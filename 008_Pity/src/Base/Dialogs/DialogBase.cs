using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Base of the dialogs without buttons of their own: fixed frame, centred on the owner, with an error provider.
    /// </summary>
    public class DialogBaseClear : XtraForm
    {
        protected DXErrorProvider m_errorProvider;

        public DialogBaseClear()
        {
            m_errorProvider = new DXErrorProvider { ContainerControl = this };
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_errorProvider.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Base of the dialogs with OK and Anuluj at the bottom. OK calls onOkClick; the dialog closes when the
    /// override, after its checks, sets DialogResult. Anuluj closes it with Cancel.
    /// </summary>
    public class DialogBase : DialogBaseClear
    {
        private readonly SimpleButton m_okButton = new SimpleButton { Text = "OK", Size = new Size(100, 30) };
        private readonly SimpleButton m_cancelButton = new SimpleButton { Text = "Anuluj", Size = new Size(100, 30), DialogResult = DialogResult.Cancel };

        public DialogBase()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 46, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            buttons.Controls.Add(m_cancelButton);
            buttons.Controls.Add(m_okButton);
            Controls.Add(buttons);
            CancelButton = m_cancelButton;
            m_okButton.Click += (s, e) => onOkClick();
            m_cancelButton.Click += (s, e) => onAlunujClick();
        }

        public string OkButtonText
        {
            get => m_okButton.Text;
            set => m_okButton.Text = value;
        }

        public bool OkButtonVisible
        {
            get => m_okButton.Visible;
            set => m_okButton.Visible = value;
        }

        public string AnulujButtonText
        {
            get => m_cancelButton.Text;
            set => m_cancelButton.Text = value;
        }

        /// <summary>
        /// Anuluj was clicked (the dialog, when modal, closes with Cancel after this).
        /// </summary>
        protected virtual void onAlunujClick()
        {
        }

        /// <summary>
        /// OK was clicked. The base does nothing: an override checks the input and sets DialogResult.OK to close.
        /// </summary>
        protected virtual void onOkClick()
        {
        }
    }

    /// <summary>
    /// Base of the calculator dialogs.
    /// </summary>
    public class CalcDialog : DialogBase
    {
        /// <summary>
        /// OK closes the calculator with its lines; an override checks them first.
        /// </summary>
        protected override void onOkClick()
        {
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Text shown to the user (e.g. the help of a field), closed with OK.
    /// </summary>
    public class InfoConfirmDialog : DialogBase
    {
        public InfoConfirmDialog(string title, string text)
        {
            Text = title;
            ClientSize = new Size(460, 300);
            TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = text };
            Controls.Add(box);
            box.BringToFront();
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Wait form shown by WaitCursor.ShowWaitForm: a caption and a description.
    /// </summary>
    public class WaitAppForm : DevExpress.XtraWaitForm.WaitForm
    {
        private readonly System.Windows.Forms.Label m_caption = new System.Windows.Forms.Label { Dock = DockStyle.Top, Height = 28, Text = "Proszę czekać...", Font = new Font("Tahoma", 10F, FontStyle.Bold) };
        private readonly System.Windows.Forms.Label m_description = new System.Windows.Forms.Label { Dock = DockStyle.Fill, Text = "Trwa przetwarzanie..." };

        public WaitAppForm()
        {
            ClientSize = new Size(300, 80);
            Padding = new Padding(12);
            Controls.Add(m_description);
            Controls.Add(m_caption);
        }

        public override void SetCaption(string caption) { base.SetCaption(caption); m_caption.Text = caption; }
        public override void SetDescription(string description) { m_description.Text = description; }
    }
}
