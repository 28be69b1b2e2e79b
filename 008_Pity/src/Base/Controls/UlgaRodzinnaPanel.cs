/*
 * A panel for the per-child tax relief, with one tab and one InfoDzieciPitO panel for each child.
 * Changing the child count adds or removes tabs at the end, keeps itemList in step with the tabs,
 * and pushes the shared income, spouse and settlement values into every child panel. The totals
 * for the taxpayer and the spouse are then summed again. A child panel recalculates the totals
 * through policzEvent. Income, spouse flag and settlement mode are only stored when set, so
 * callers must call UpdateDzieciTabs for the child panels to see them.
 */
using DevExpress.XtraTab;
using Pit.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pity.Base.Controls
{

    public partial class UlgaRodzinnaPanel : UserControl
    {
        /// <summary>
        /// Holds the same InfoDzieciPitO panels that sit on the tabs, in tab order; add and remove
        /// change the tabs and this list together.
        /// </summary>
        private List<InfoDzieciPitO> itemList;
        private decimal ulgaPodatnikCalosc = 0;
        private decimal ulgaMalzonekCalosc = 0;
        private bool malzonek = false;
        private decimal dochod = 0;
        private SposobRozliczenia sposobRozl;

        public List<InfoDzieciPitO> ItemList => itemList;

        public int LiczbaDzieci => Convert.ToInt32(liczbaDzieci.Value);

        /// <summary>
        /// This only stores the flag; child panels receive it in UpdateDzieciTabs, and PoliczCalosc
        /// uses it to decide whether spouse amounts are added.
        /// </summary>
        public void SetMalzonek(bool malzonek) => this.malzonek = malzonek;

        public SposobRozliczenia SposobRozl
        {
            get
            {
                return sposobRozl;
            }
            set
            {
                sposobRozl = value;
            }
        }

        public decimal Dochod
        {
            get
            {
                return dochod;
            }
            set
            {
                dochod = value;
            }
        }

        public decimal UlgaPodatnikCalosc => ulgaPodatnikCalosc;

        public decimal UlgaMalzonekCalosc => ulgaMalzonekCalosc;

        /// <summary>
        /// The designer supplies the first tab, so the constructor fills it with child panel number
        /// 1. This matches the spin editor's starting value of 1.
        /// </summary>
        public UlgaRodzinnaPanel()
        {
            itemList = new List<InfoDzieciPitO>();
            InitializeComponent();
            InfoDzieciPitO item = new()
            {
                Dock = DockStyle.Fill
            };

            xtraTabPage1.Controls.Add(item);
            item.policzEvent += item_policzEvent;
            item.KtoreDziecko = 1;
            itemList.Add(item);
        }


        /// <summary>
        /// Dodaje dziecko do dzieci Tabs;
        /// </summary>
        private void AddItem()
        {
            // tworzy zakładkę
            XtraTabPage a = new()
            {
                Text = "Dziecko " + (dzieciTabs.TabPages.Count + 1).ToString()
            };
            // The tab is added before the panel is numbered, so KtoreDziecko below equals the new
            // tab's position; for example, with two tabs, the new one gets 3.
            dzieciTabs.TabPages.Add(a);

            // Tworzy panel
            InfoDzieciPitO item = new()
            {
                Dock = DockStyle.Fill
            };
            item.policzEvent += item_policzEvent;
            item.KtoreDziecko = dzieciTabs.TabPages.Count;
            a.Controls.Add(item);

            itemList.Add(item);
        }

        /// <summary>
        /// na każde zdarzenie w (Children) panelu - przeliczana jest ulga;
        /// </summary>
        private void item_policzEvent(object sender, EventArgs e)
        {
            PoliczCalosc();
        }

        private void liczbaDzieci_EditValueChanged(object sender, EventArgs e)
        {
            // A negative dif means tabs are missing. For example, 3 tabs and a value of 5 give -2,
            // so two tabs are added; 5 tabs and a value of 2 give 3, so three tabs are removed.
            int dif = dzieciTabs.TabPages.Count - Convert.ToInt32(liczbaDzieci.Value);

            if (dif < 0)
            {
                dif *= -1;

                for (int i = 0; i < dif; i++)
                {
                    AddItem();
                }
            }

            else if (dif > 0)
            {
                int liczba_dzieci = Convert.ToInt32(liczbaDzieci.Value);

                // Removal starts at the last tab and stops at the new count, so the lower-numbered
                // children and their data are kept.
                for (int i = dzieciTabs.TabPages.Count; i > liczba_dzieci; i--)
                {
                    // The panel is taken out of itemList before its tab is removed, so the list
                    // never holds a panel that is no longer shown.
                    RemoveDzieckoTab(dzieciTabs.TabPages[i - 1]);
                    dzieciTabs.TabPages.Remove(dzieciTabs.TabPages[i - 1]);
                }
            }

            UpdateDzieciTabs();

            PoliczCalosc();


        }

        private void RemoveDzieckoTab(XtraTabPage tab)
        {
            foreach (Control contrl in tab.Controls)
            {
                if (contrl.GetType() == typeof(InfoDzieciPitO))
                {
                    InfoDzieciPitO c = (InfoDzieciPitO)contrl;
                    itemList.Remove(c);
                }
            }
        }

        /// <summary>
        /// Sprawdza, czy wszystkie dane są wypełnione oraz czy PESEL-e się nie powtarzają;
        /// </summary>
        public bool ValidateDane()
        {
            // Form validation comes first, and the PESEL check runs only if every child form
            // passes.
            foreach (InfoDzieciPitO item in itemList)
            {
                if (!item.ValidateForm())
                {
                    return false;
                }
            }

            if (!SprawdzPowtorzeniaPeseli())
            {
                return false;
            }

            return true;
        }

        private bool SprawdzPowtorzeniaPeseli()
        {
            // Empty PESELs are skipped, so several children with no PESEL entered do not count as
            // duplicates.
            int liczbaPeseli = 0;
            List<string> peseleTemp = new();
            foreach (InfoDzieciPitO item in itemList)
            {
                if (!string.IsNullOrEmpty(item.Pesel))
                {
                    peseleTemp.Add(item.Pesel);
                    liczbaPeseli++;
                }
            }

            // Any repeated value makes the distinct count smaller; for example, "A","A","B" gives
            // 2 distinct values against 3 entries, so the check fails.
            if (peseleTemp.Distinct().Count() == liczbaPeseli)
            {
                // wszystko jest w porzadku
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Zlicza ulgę podatnika i ulgę malżonka;
        /// </summary>
        public void PoliczCalosc()
        {

            // Both totals are reset first, so each call is a full recount rather than an addition
            // to the previous result.
            ulgaPodatnikCalosc = 0.00m;
            ulgaMalzonekCalosc = 0.00m;

            // The sum walks the tab pages and takes each InfoDzieciPitO found on them, so it
            // follows what is on screen.
            foreach (XtraTabPage tp in dzieciTabs.TabPages)
            {
                foreach (Control control in tp.Controls)
                {
                    if (control.GetType() == typeof(InfoDzieciPitO))
                    {
                        InfoDzieciPitO item = (InfoDzieciPitO)control;

                        ulgaPodatnikCalosc += item.UlgaPodatnik;

                        if (malzonek == true)
                        {
                            ulgaMalzonekCalosc += item.UlgaMalzonek;
                        }
                    }
                }
            }

            ulgaPodatnikLabel.Text = ulgaPodatnikCalosc.ToString() + " zł";
            // When malzonek is false the spouse total stays 0 and its label shows that 0.
            ulgaMalzonekLabel.Text = ulgaMalzonekCalosc.ToString() + " zł";
        }

        /// <summary>
        /// aktualizuje dane w panelach (liczba dzieci, dochod itp.)
        /// </summary>
        public void UpdateDzieciTabs()
        {
            // Copies the current child count, income, spouse flag and settlement mode into every
            // child panel; the count is read from the spin editor.
            foreach (InfoDzieciPitO item in itemList)
            {
                item.LiczbaDzieci = Convert.ToInt32(liczbaDzieci.Value);
                item.Dochod = Dochod;
                item.Malzonek = malzonek;
                item.SposobRozl = sposobRozl;
            }
        }
    }
}
