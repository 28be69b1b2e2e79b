/*
 * Shows a list of UlgaDzieciOnline records as tabs: LoadUlgiNaDzieci makes one page per record,
 * fills an UlgaDzieciItem with that record, and adds the page to the tab control that
 * InitializeComponent sets up.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB;
using Pity.PelnoNix.Controls;

namespace Pity.PelnoNix.Controls
{
    public partial class UlgiNaDzieciControl : DevExpress.XtraEditors.XtraUserControl
    {
        public UlgiNaDzieciControl()
        {
            InitializeComponent();
        }

        public void LoadUlgiNaDzieci(List<UlgaDzieciOnline> ulgi)
        {
            int i = 1;
            foreach (UlgaDzieciOnline item in ulgi)
            {
                DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage();
                string nazwa = "Dziecko " + i.ToString();
                page.Text = nazwa;

                UlgaDzieciItem tempControl = new UlgaDzieciItem();
                tempControl.SetDaneDziecka(item);
                tempControl.Dock = DockStyle.Fill;
                page.Controls.Add(tempControl);

                // Pages are only appended, so a second call adds more tabs whose numbering starts
                // again at 1; an empty list adds none.
                ulgaDzieciTab.TabPages.Add(page);
                i++;
            }
        }
    }
}
