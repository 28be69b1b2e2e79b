using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Chooses the file to import taxpayers from: an XML export of taxpayers (RodzajPliku 1) or
    /// another database of the program, BazaPit.db (RodzajPliku 0).
    /// </summary>
    public class ImportDialog : DialogBase
    {
        private readonly RadioButton xmlRadio = new RadioButton { Text = "Plik XML z danymi podatników", Location = new Point(12, 12), Size = new Size(416, 22), Checked = true };
        private readonly RadioButton bazaRadio = new RadioButton { Text = "Baza danych programu (BazaPit.db)", Location = new Point(12, 38), Size = new Size(416, 22) };
        private readonly TextEdit plikEdit = new TextEdit { Location = new Point(12, 72), Size = new Size(376, 22) };
        private readonly SimpleButton plikButton = new SimpleButton { Text = "...", Location = new Point(396, 70), Size = new Size(32, 26) };

        public ImportDialog()
        {
            Controls.Add(xmlRadio);
            Controls.Add(bazaRadio);
            Controls.Add(plikEdit);
            Controls.Add(plikButton);
            plikButton.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = RodzajPliku == 1 ? "Pliki XML (*.xml)|*.xml" : "Baza danych (*.db)|*.db", FileName = FileName })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        plikEdit.Text = dlg.FileName;
            };
            ClientSize = new Size(440, 150);
            Text = "Import podatników";
            OkButtonText = "Importuj";
        }

        public int RodzajPliku
        {
            get { return xmlRadio.Checked ? 1 : 0; }
            set { xmlRadio.Checked = value == 1; bazaRadio.Checked = value != 1; }
        }

        public string FileName
        {
            get { return plikEdit.Text.Trim(); }
            set { plikEdit.Text = value; }
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            m_errorProvider.SetError(plikEdit, File.Exists(FileName) ? "" : "Wskaż istniejący plik");
            if (!m_errorProvider.HasErrors)
                DialogResult = DialogResult.OK;
        }
    }
}
