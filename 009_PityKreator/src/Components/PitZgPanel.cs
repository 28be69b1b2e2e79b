/*
 * Builds one tab for each document of type DocType.PitZg from KreatorGlobals.Docs, places an
 * editor item on each tab, and keeps the items so CommitPityZG can commit their data. SetDocs must
 * run before CommitPityZG, or the commit does nothing.
 */
using Pit.Controls;
using Pit.Types;
using Pity.Base.Documents;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace Pity.Kreator.Components
{
    [ToolboxItem(true)]
    public partial class PitZgPanel : PanelBase
    {
        /// <summary>
        /// Items in the order they were added, which is also the tab order.
        /// </summary>
        List<PitZgItem> itemsList;
        public PitZgPanel()
            :base()
        {
            InitializeComponent();
            itemsList = new List<PitZgItem>();
        }

        /// <summary>
        /// Documents with Podatnik true take titles from kraje in order, and the others take titles
        /// from krajeMalzonek, so each list needs at least as many entries as its documents. For
        /// example, documents [taxpayer, spouse, taxpayer] get kraje[0], krajeMalzonek[0] and
        /// kraje[1].
        /// </summary>
        public void SetDocs(List<string> kraje, List<string> krajeMalzonek)
        {
            var docsZg = KreatorGlobals.Docs.GetDocuments(DocType.PitZg);
            int podatnikCount = 0;
            int malzonekCount = 0;
            int i = 0;
            foreach (var d in docsZg)
            {
                if (d.Podatnik)
                {
                    AddTab(kraje[podatnikCount], d, i);
                    podatnikCount++;
                }
                else
                {
                    AddTab(krajeMalzonek[malzonekCount], d, i);
                    malzonekCount++;
                }
                // i counts every document, so NumberZal is the position in the whole list (0, 1, 2
                // above), not within its group.
                i++;
            }
        }

        void AddTab(string name, Document d, int n)
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = name;
            pitZgTab.TabPages.Add(page);
            PitZgItem item = new PitZgItem();
            item.Dock = DockStyle.Fill;
            item.SetKraj(name);
            item.SetMalzonek(!d.Podatnik);
            item.SetDocument(d);
            item.NumberZal = n;
            page.Controls.Add(item);
            itemsList.Add(item);
        }

        public void CommitPityZG()
        {
            foreach (var item in itemsList)
            {
                item.CommitDane();
            }
        }
    }
}
