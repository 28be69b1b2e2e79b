using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Nazwa, pod którą zapisuje się nowy zestaw.
    /// </summary>
    public class SaveDialog : DialogBase
    {
        private readonly TextEdit nazwaEdit = new TextEdit { Location = new Point(12, 36), Size = new Size(416, 22) };

        public SaveDialog()
        {
            Controls.Add(new LabelControl { Text = "Nazwa zestawu", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(nazwaEdit);
            ClientSize = new Size(440, 120);
            Text = "Zapisz zestaw";
            OkButtonText = "Zapisz";
        }

        public string NazwaZestawu
        {
            get { return nazwaEdit.Text.Trim(); }
            set { nazwaEdit.Text = value; }
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            m_errorProvider.SetError(nazwaEdit, NazwaZestawu.Length == 0 ? "Podaj nazwę zestawu" : "");
            if (!m_errorProvider.HasErrors)
                DialogResult = DialogResult.OK;
        }
    }
}
