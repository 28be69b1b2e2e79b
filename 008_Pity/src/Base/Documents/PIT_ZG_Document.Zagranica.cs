using System.Windows.Forms;
using Pity.Base.Datasets;
using Pity.Base.Dialogs;
using Pity.Base.Events;

namespace Pity.Base.Documents
{
    public partial class PIT_ZG_Document
    {
        DataSetZagranica m_zagranica = new DataSetZagranica();

        partial void AddZagranicaButton()
        {
            AddButton("6", "Dochody z zagranicy...", buttonZagranica_Click, 150, null, true, "zagranica");
        }

        private void buttonZagranica_Click(object sender, AddButtonEvent e)
        {
            var dlg = new ZagranicaDialog { Document = this };
            dlg.ReadDataset(m_zagranica);
            if (dlg.ShowDialog() == DialogResult.OK)
                dlg.WriteDataset(m_zagranica);
        }
    }
}
