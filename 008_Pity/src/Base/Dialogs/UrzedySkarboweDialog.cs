using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Picks the tax office of the document from the offices in the database (UrzedySkarbowe);
    /// OK or a double click writes it to the document (SetUSNazwa).
    /// </summary>
    public class UrzedySkarboweDialog : DialogBase
    {
        private readonly Document m_document;
        private readonly UrzedySkarbowe[] m_urzedy;
        private readonly TextEdit szukajEdit = new TextEdit { Location = new Point(12, 36), Size = new Size(536, 22) };
        private readonly ListBox urzedyList = new ListBox { Location = new Point(12, 66), Size = new Size(536, 330), IntegralHeight = false, FormattingEnabled = true };

        public UrzedySkarboweDialog(Document doc)
        {
            m_document = doc;
            m_urzedy = Entities.Instance == null ? new UrzedySkarbowe[0] : Entities.Instance.UrzedySkarbowe.OrderBy(u => u.Kod).ToArray();
            Controls.Add(new LabelControl { Text = "Szukaj (nazwa, miejscowość, województwo lub kod urzędu)", Location = new Point(12, 12) });
            Controls.Add(szukajEdit);
            Controls.Add(urzedyList);
            urzedyList.Format += (s, e) => e.Value = string.Format("{0}  {1}", ((UrzedySkarbowe)e.ListItem).Kod, ((UrzedySkarbowe)e.ListItem).Nazwa);
            urzedyList.DoubleClick += (s, e) => onOkClick();
            szukajEdit.EditValueChanged += (s, e) => Filtruj();
            Shown += (s, e) => szukajEdit.Focus();
            ClientSize = new Size(560, 450);
            Text = "Wybierz urząd skarbowy";
            OkButtonText = "Wybierz";
            Filtruj();
            urzedyList.SelectedItem = m_urzedy.FirstOrDefault(u => u.Kod == doc.USKod);
        }

        private void Filtruj()
        {
            string s = Convert.ToString(szukajEdit.EditValue).Trim().ToLower();
            urzedyList.Items.Clear();
            urzedyList.Items.AddRange(m_urzedy.Where(u => s.Length == 0 || (u.Kod + " " + u.Nazwa + " " + u.Miejscowosc + " " + u.Wojewodztwo).ToLower().Contains(s)).ToArray());
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            UrzedySkarbowe us = urzedyList.SelectedItem as UrzedySkarbowe;
            if (us == null)
            {
                CommonDialogs.MessageBoxInfo("Wybierz urząd skarbowy");
                return;
            }
            m_document.SetUSNazwa(us);
            DialogResult = DialogResult.OK;
        }
    }
}
