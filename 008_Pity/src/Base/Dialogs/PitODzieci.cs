/*
 * Edits the per-child entries of one attachment document. It shows one tab with a child editor per
 * child, and when the dialog is confirmed it writes the results back into the document's numbered
 * fields. The constructor counts the children already declared in the other PitZ documents, so
 * child numbering continues across attachments. SetData then sets the spinner, whose change
 * handler builds or removes tabs and loads each new editor from the document slot matching its
 * position. PoliczCalosc totals the reliefs for the taxpayer and spouse labels; it runs when an
 * editor raises policzEvent, when the count changes and when the form is shown.
 */
using DevExpress.XtraTab;
using Pit.Controls;
using Pity.Base.Controls;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pit.Types;
using System.Linq;
using DevExpress.Utils;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// The tab control holds only the child tabs created by the spinner handler, so tab index i and
    /// position i in lista_dzieci always refer to the same child.
    /// </summary>
    public class PitODzieci : DialogBase
    {
        /// <summary>
        /// Number of child tabs currently built. The spinner handler compares the new spinner value
        /// with it to decide between adding and removing tabs, then sets it to the spinner value.
        /// </summary>
        private int liczba_dzieci;

        /// <summary>
        /// Child count spinner. The designer caps it at 6 and SetData raises its minimum to 1, so
        /// every position maps onto one of the six document slots.
        /// </summary>
        private Pit.Controls.SpinUpDownControl liczbaDzieci;
        private Document m_document;
        /// <summary>
        /// Income shown in the header. UpdateDzieciTabs copies it into the editors only when the
        /// spinner count changes, so Dochod should be set before SetData builds the tabs.
        /// </summary>
        private decimal dochod;
        /// <summary>
        /// Used only by the constructor, to count the children declared in other documents.
        /// </summary>
        private Documents.Documents docs_list;
        /// <summary>
        /// Running number of the next child to add, counted across all PitZ documents. It labels
        /// tab headers and sets KtoreDziecko, rising by one per added tab and falling by one per
        /// removed tab.
        /// </summary>
        private int ktore_dziecko;
        private IContainer components;
        private Pit.Controls.LineSeparator lineSeparator1;
        private Pity.Base.Controls.CurrencyTextBox ulgaMalzonekLabel;
        private Pity.Base.Controls.CurrencyTextBox ulgaPodatnikLabel;
        private Pity.Base.Controls.CurrencyTextBox dochodLabel;
        private Pit.Controls.Label label2;
        private Pit.Controls.LineSeparator lineSeparator2;
        private XtraTabControl mainTabControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem liczbaDzieciItem;

        public int LiczbaDzieci
        {
            get { return liczba_dzieci; }
            // The spinner is updated first, so its change handler adds or removes the tab pages
            // and updates the field.
            set
            {
                liczbaDzieci.Value = value;
                liczba_dzieci = value;
            }
        }

        public decimal Dochod
        {
            get { return dochod; }
            set
            {
                // The header shows the current-culture decimal text followed by a zł suffix.
                dochod = value;
                dochodLabel.Text = value.ToString() + " zł";
            }
        }

        /// <summary>
        /// Editors in tab order: entry i sits on tab i and is loaded from and saved to slot i + 1.
        /// </summary>
        private List<InfoDzieciPitO> lista_dzieci = new List<InfoDzieciPitO>();

        /// <summary>
        /// Sum of UlgaPodatnik over the child editors. PoliczCalosc rebuilds it from zero, so a
        /// value assigned through the setter lasts only until the next recalculation.
        /// </summary>
        private decimal ulgaPodatnikCalosc = 0.00M;

        public decimal UlgaPodatnikCalosc
        {
            get { return ulgaPodatnikCalosc; }
            set { ulgaPodatnikCalosc = value; }
        }        

        /// <summary>
        /// Spouse total; it stays 0 whenever MasterDocument.Podatnik is true, because PoliczCalosc
        /// then adds nothing to it.
        /// </summary>
        private decimal ulgaMalzonekCalosc = 0.00M;

        public decimal UlgaMalzonekCalosc
        {
            get { return ulgaMalzonekCalosc; }
            set { ulgaMalzonekCalosc = value; }
        }        

        public PitODzieci(Document m_document,Documents.Documents docs_list)
        {            
            this.m_document = m_document;
            this.docs_list = docs_list;
            InitializeComponent();

            // Field 40 of each other PitZ document holds its child count. For example, counts of 6
            // and 2 give 8, and the increment below makes the first tab here read Dziecko 9.
            foreach (Document d in docs_list.GetDocuments(DocType.PitZ))
            {
                // The edited document is skipped so its own children are not counted twice when it
                // is already in the list.
                if (d != m_document)
                {
                    ktore_dziecko += Convert.ToInt32(d.GetField("40").Value);
                }
            }

            ktore_dziecko++;
        }

        /// <summary>
        /// Must run after construction to create the tabs, because assigning the spinner fires its
        /// change handler. A stored count of 0 still opens one empty child tab.
        /// </summary>
        public void SetData()
        {
            if (m_document.ToDecimal("40") == 0.00M)
            {
                liczbaDzieci.Value = 1.00M;
            }
            else liczbaDzieci.Value = m_document.ToDecimal("40");

            // The minimum is set after the value, so from then on the spinner cannot go below one
            // child.
            liczbaDzieci.Properties.MinValue = 1;
        }
       
        protected override void onOkClick()
        {
            // A PESEL shared by two children stops the save with a message; blank PESELs are not
            // compared.
            if (!SprawdzPowtorzeniaPeseli())
            {
                CommonDialogs.MessageBoxInfo("W formularzu występują powtarzające się numery PESEL");
                return;
            }

            // Every child is checked before anything is written; returning keeps the dialog open.
            foreach (InfoDzieciPitO d in lista_dzieci)
            {
                if (!d.ValidateForm())
                {
                    Pity.Base.CommonDialogs.MessageBoxError("Uzupełnij dane dla dziecka nr " + d.KtoreDziecko.ToString());
                    return;
                }
            }

            WaitCursor.Show();

            // Both totals are zeroed before the loop because each pass adds its child's reliefs to
            // the stored value.
            m_document.GetField("41").SetValue(0);
            m_document.GetField("42").SetValue(0);

            foreach (InfoDzieciPitO d in lista_dzieci)
            {
                int dziecko_numer = lista_dzieci.IndexOf(d) + 1;

                // The slot is the child's position in this document, from 1 to 6, matching the
                // slot it was loaded from.
                if (dziecko_numer > 6 && dziecko_numer < 13)
                {
                    dziecko_numer -= 6;
                }
                else if (dziecko_numer > 12)
                {
                    dziecko_numer -= 12;
                }

                // Fields E{n}.1 to E{n}.4 take Pesel, Imie, Nazwisko and DataUrodzenia. E{n}.5 and
                // E{n}.6 with sub-fields .1 to .12 take the taxpayer and spouse flags, and E{n}.7
                // and E{n}.8 take the reliefs. Fields .1 to .6 use the layout SetDzieckoEdit
                // reads.
                m_document.GetField(String.Format("E{0}.1", dziecko_numer)).SetValue(d.Pesel);
                m_document.GetField(String.Format("E{0}.2", dziecko_numer)).SetValue(d.Imie);
                m_document.GetField(String.Format("E{0}.3", dziecko_numer)).SetValue(d.Nazwisko);
                m_document.GetField(String.Format("E{0}.4", dziecko_numer)).SetValue(d.DataUrodzenia);
                m_document.GetField(String.Format("E{0}.5", dziecko_numer)).SetValue(d.CalyRokPodatnik);
                m_document.GetField(String.Format("E{0}.5.1", dziecko_numer)).SetValue(d.StyczenPodatnik);
                m_document.GetField(String.Format("E{0}.5.2", dziecko_numer)).SetValue(d.LutyPodatnik);
                m_document.GetField(String.Format("E{0}.5.3", dziecko_numer)).SetValue(d.MarzecPodatnik);
                m_document.GetField(String.Format("E{0}.5.4", dziecko_numer)).SetValue(d.KwiecienPodatnik);
                m_document.GetField(String.Format("E{0}.5.5", dziecko_numer)).SetValue(d.MajPodatnik);
                m_document.GetField(String.Format("E{0}.5.6", dziecko_numer)).SetValue(d.CzerwiecPodatnik);
                m_document.GetField(String.Format("E{0}.5.7", dziecko_numer)).SetValue(d.LipiecPodatnik);
                m_document.GetField(String.Format("E{0}.5.8", dziecko_numer)).SetValue(d.SierpienPodatnik);
                m_document.GetField(String.Format("E{0}.5.9", dziecko_numer)).SetValue(d.WrzesienPodatnik);
                m_document.GetField(String.Format("E{0}.5.10", dziecko_numer)).SetValue(d.PazdziernikPodatnik);
                m_document.GetField(String.Format("E{0}.5.11", dziecko_numer)).SetValue(d.ListopadPodatnik);
                m_document.GetField(String.Format("E{0}.5.12", dziecko_numer)).SetValue(d.GrudzienPodatnik);

                m_document.GetField(String.Format("E{0}.6", dziecko_numer)).SetValue(d.CalyRokMalzonek);
                m_document.GetField(String.Format("E{0}.6.1", dziecko_numer)).SetValue(d.StyczenMalzonek);
                m_document.GetField(String.Format("E{0}.6.2", dziecko_numer)).SetValue(d.LutyMalzonek);
                m_document.GetField(String.Format("E{0}.6.3", dziecko_numer)).SetValue(d.MarzecMalzonek);
                m_document.GetField(String.Format("E{0}.6.4", dziecko_numer)).SetValue(d.KwiecienMalzonek);
                m_document.GetField(String.Format("E{0}.6.5", dziecko_numer)).SetValue(d.MajMalzonek);
                m_document.GetField(String.Format("E{0}.6.6", dziecko_numer)).SetValue(d.CzerwiecMalzonek);
                m_document.GetField(String.Format("E{0}.6.7", dziecko_numer)).SetValue(d.LipiecMalzonek);
                m_document.GetField(String.Format("E{0}.6.8", dziecko_numer)).SetValue(d.SierpienMalzonek);
                m_document.GetField(String.Format("E{0}.6.9", dziecko_numer)).SetValue(d.WrzesienMalzonek);
                m_document.GetField(String.Format("E{0}.6.10", dziecko_numer)).SetValue(d.PazdziernikMalzonek);
                m_document.GetField(String.Format("E{0}.6.11", dziecko_numer)).SetValue(d.ListopadMalzonek);
                m_document.GetField(String.Format("E{0}.6.12", dziecko_numer)).SetValue(d.GrudzienMalzonek);

                m_document.GetField(String.Format("E{0}.7", dziecko_numer)).SetValue(d.UlgaPodatnik);
                m_document.GetField(String.Format("E{0}.8", dziecko_numer)).SetValue(d.UlgaMalzonek);

                // Field 40 is overwritten on each pass, so after the loop it holds the last slot
                // number. For three children it ends at 3, which the constructor of a later dialog
                // reads as this document's count.
                m_document.GetField("40").SetValue(dziecko_numer);

                decimal wartosc_podatnik;
                decimal wartosc_malzonek;

                // Reading the stored totals back and adding this child's reliefs makes fields 41
                // and 42 running sums. Two children with taxpayer reliefs 100 and 50 leave field
                // 41 at 150.
                wartosc_podatnik = m_document.ToDecimal("41");
                wartosc_malzonek = m_document.ToDecimal("42");

                m_document.GetField("41").SetValue((wartosc_podatnik + d.UlgaPodatnik));
                m_document.GetField("42").SetValue((wartosc_malzonek + d.UlgaMalzonek));
            }

            // Validation runs only after every slot and total has been written, so it sees the
            // complete set.
            m_document.Validate(null, true);

            // Setting DialogResult to OK is what a caller of ShowDialog receives once the form
            // closes.
            DialogResult = DialogResult.OK;
            base.onOkClick();
        }

        /// <summary>
        /// Raised by any child editor; the totals are recomputed from all tabs, not just the
        /// sender.
        /// </summary>
        private void dziecko_policzEvent(object sender,EventArgs e)
        {
            PoliczCalosc();
        }

        /// <summary>
        /// Runs after each rebuild and sets the same values on every editor. Malzonek therefore
        /// ends up as the negation of MasterDocument.Podatnik, even for editors created with a flag
        /// taken from the settlement method.
        /// </summary>
        private void UpdateDzieciTabs()
        {
            foreach (InfoDzieciPitO d in lista_dzieci)
            {
                d.LiczbaDzieci = Convert.ToInt32(liczbaDzieci.Value);
                d.Dochod = Dochod;
                d.Malzonek = !m_document.MasterDocument.Podatnik;
                d.SposobRozl = m_document.MasterDocument.SposobRozliczenia;
            }
        }

        /// <summary>
        /// Wraps positions every six: 1 to 6 map to themselves, 7 maps to 1 and 12 maps to 6.
        /// </summary>
        private void SetDzieckoEdit(ref InfoDzieciPitO info,int ktore)
        {
            int dziecko_numer = ktore % 6;

            if (dziecko_numer == 0)
            {
                dziecko_numer = 6;
            }

            // Text fields go through ToString, so a field whose Value is null throws here.
            info.Pesel = m_document.GetField(String.Format("E{0}.1", dziecko_numer)).Value.ToString();
            info.Imie = m_document.GetField(String.Format("E{0}.2", dziecko_numer)).Value.ToString();
            info.Nazwisko = m_document.GetField(String.Format("E{0}.3", dziecko_numer)).Value.ToString();
            info.DataUrodzenia = m_document.GetField(String.Format("E{0}.4", dziecko_numer)).Value.ToString();
            // The unboxing casts require each flag field to hold a bool; any other value, or null,
            // throws, so these fields must be initialised before tabs are built.
            info.CalyRokPodatnik = (bool)m_document.GetField(String.Format("E{0}.5", dziecko_numer)).Value;
            info.StyczenPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.1", dziecko_numer)).Value;
            info.LutyPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.2", dziecko_numer)).Value;
            info.MarzecPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.3", dziecko_numer)).Value;
            info.KwiecienPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.4", dziecko_numer)).Value;
            info.MajPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.5", dziecko_numer)).Value;
            info.CzerwiecPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.6", dziecko_numer)).Value;
            info.LipiecPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.7", dziecko_numer)).Value;
            info.SierpienPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.8", dziecko_numer)).Value;
            info.WrzesienPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.9", dziecko_numer)).Value;
            info.PazdziernikPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.10", dziecko_numer)).Value;
            info.ListopadPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.11", dziecko_numer)).Value;
            info.GrudzienPodatnik = (bool)m_document.GetField(String.Format("E{0}.5.12", dziecko_numer)).Value;

            info.CalyRokMalzonek = (bool)m_document.GetField(String.Format("E{0}.6", dziecko_numer)).Value;
            info.StyczenMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.1", dziecko_numer)).Value;
            info.LutyMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.2", dziecko_numer)).Value;
            info.MarzecMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.3", dziecko_numer)).Value;
            info.KwiecienMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.4", dziecko_numer)).Value;
            info.MajMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.5", dziecko_numer)).Value;
            info.CzerwiecMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.6", dziecko_numer)).Value;
            info.LipiecMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.7", dziecko_numer)).Value;
            info.SierpienMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.8", dziecko_numer)).Value;
            info.WrzesienMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.9", dziecko_numer)).Value;
            info.PazdziernikMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.10", dziecko_numer)).Value;
            info.ListopadMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.11", dziecko_numer)).Value;
            info.GrudzienMalzonek = (bool)m_document.GetField(String.Format("E{0}.6.12", dziecko_numer)).Value;
        }

        public void PoliczCalosc()
        {
            ulgaPodatnikCalosc = 0.00M;
            ulgaMalzonekCalosc = 0.00M;

            // Totals are read from the tab pages, not from lista_dzieci. Only pages tagged Dziecko
            // and controls whose exact type is InfoDzieciPitO count, so a subclass of the editor
            // would be skipped.
            foreach (XtraTabPage page in mainTabControl.TabPages)
            {
                if (page.Tag == null || page.Tag.ToString() != "Dziecko")
                {
                    continue;
                }

                foreach (Control subcontrol in page.Controls)
                {
                    if (subcontrol.GetType() != typeof(InfoDzieciPitO))
                    {
                        continue;
                    }

                    InfoDzieciPitO dziecko = (InfoDzieciPitO)subcontrol;

                    ulgaPodatnikCalosc += dziecko.UlgaPodatnik;

                    // The spouse share is summed only when the master document is not the
                    // taxpayer's.
                    if (!m_document.MasterDocument.Podatnik)
                    {
                        ulgaMalzonekCalosc += dziecko.UlgaMalzonek;
                    }
                }
            }

            ulgaPodatnikLabel.Text = ulgaPodatnikCalosc.ToString() + " zł";

            // When the master document is the taxpayer's, the spouse label keeps whatever text it
            // already had.
            if (!m_document.MasterDocument.Podatnik)
            {
                ulgaMalzonekLabel.Text = ulgaMalzonekCalosc.ToString() + " zł";
            }
        }

        private bool SprawdzPowtorzeniaPeseli()
        {
            int pesele = 0;
            List<String> listaPeseli = new List<string>();
            // Only non-empty PESELs are collected, so pesele always equals the list's length.
            foreach (InfoDzieciPitO info in lista_dzieci)
            {
                if (!String.IsNullOrEmpty(info.Pesel))
                {
                    listaPeseli.Add(info.Pesel);
                    pesele++;
                }
            }

            // Distinct uses exact, case-sensitive string equality. A shorter distinct count means
            // at least one repeat, while children without a PESEL never conflict.
            if (listaPeseli.Distinct().Count() != pesele)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void PitODzieci_Shown(object sender, EventArgs e)
        {
            // Refreshes the labels once the form is visible, covering editors built by SetData
            // before showing.
            PoliczCalosc();
        }


        private void spinUpDownControl1_EditValueChanged(object sender, EventArgs e)
        {
            // Below-zero values are raised to 0; once SetData has set the minimum to 1, the
            // spinner itself prevents them.
            if (liczbaDzieci.Value < 0)
            {
                liczbaDzieci.Value = 0;
            }

            Cursor = Cursors.WaitCursor;
                        

            if (liczbaDzieci.Value > liczba_dzieci)
            {
                // Growing from 2 to 4 runs c = 3 and 4, loading slots 3 and 4 and labelling those
                // tabs with the next two running numbers.
                for (int c = liczba_dzieci + 1; c <= liczbaDzieci.Value; c++)
                {
                    XtraTabPage page = new XtraTabPage();
                    page.Text = "Dziecko " + ktore_dziecko.ToString();
                    page.Tag = "Dziecko";
                    page.Name = "DzieckoControl";
                    mainTabControl.TabPages.Add(page);
                    

                    InfoDzieciPitO rozl = new InfoDzieciPitO();
                    rozl.Location = new System.Drawing.Point(0, 0);                    
                    rozl.SposobRozl = m_document.MasterDocument.SposobRozliczenia;
                    rozl.KtoreDziecko = ktore_dziecko;
                    rozl.Malzonek = m_document.MasterDocument.SposobRozliczenia == SposobRozliczenia.Malzenstwo || m_document.MasterDocument.SposobRozliczenia == SposobRozliczenia.Wdowiec;
                    rozl.policzEvent += dziecko_policzEvent;

                    // The editor is loaded from the slot for position c after its settlement
                    // method and spouse flag are set.
                    SetDzieckoEdit(ref rozl, c);

                    lista_dzieci.Add(rozl);

                    page.Controls.Add(rozl);

                    ktore_dziecko++;
                }

                liczba_dzieci = Convert.ToInt32(liczbaDzieci.Value);
                UpdateDzieciTabs();
                Cursor = Cursors.Default;
            }
            else if (liczbaDzieci.Value < liczba_dzieci)
            {
                // Each pass removes the last tab and the last editor together, keeping tab index
                // and list position paired. Shrinking from 4 to 2 runs twice and lowers
                // ktore_dziecko by two.
                while (liczbaDzieci.Value != liczba_dzieci)
                {
                    mainTabControl.TabPages.RemoveAt(liczba_dzieci - 1);
                    lista_dzieci.RemoveAt(liczba_dzieci - 1);
                    liczba_dzieci -= 1;
                    ktore_dziecko -= 1;
                }

                liczba_dzieci = Convert.ToInt32(liczbaDzieci.Value);
                UpdateDzieciTabs();
                Cursor = Cursors.Default;
            }

            // Every editor recalculates with the values UpdateDzieciTabs passed in, before the
            // totals are rebuilt from the tabs.
            lista_dzieci.ForEach(z => z.Recalc());

            PoliczCalosc();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs for both values of disposing; with disposing true, the form's control tree,
            // including the child tabs still attached, is disposed with it.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {            
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.liczbaDzieci = new Pit.Controls.SpinUpDownControl();
            this.label2 = new Pit.Controls.Label();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.ulgaMalzonekLabel = new Pity.Base.Controls.CurrencyTextBox();
            this.ulgaPodatnikLabel = new Pity.Base.Controls.CurrencyTextBox();
            this.dochodLabel = new Pity.Base.Controls.CurrencyTextBox();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liczbaDzieciItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator1 = new Pit.Controls.LineSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liczbaDzieci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgaMalzonekLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgaPodatnikLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dochodLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liczbaDzieciItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabControl.Appearance.Options.UseFont = true;
            this.mainTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabControl.AppearancePage.Header.Options.UseFont = true;
            this.mainTabControl.Location = new System.Drawing.Point(7, 73);
            this.mainTabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.Size = new System.Drawing.Size(624, 361);
            this.mainTabControl.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.liczbaDzieci);
            this.layoutControl1.Controls.Add(this.label2);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.ulgaMalzonekLabel);
            this.layoutControl1.Controls.Add(this.ulgaPodatnikLabel);
            this.layoutControl1.Controls.Add(this.dochodLabel);
            this.layoutControl1.Controls.Add(this.mainTabControl);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(638, 507);
            this.layoutControl1.TabIndex = 7;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.Controls.SetChildIndex(this.label1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.mainTabControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dochodLabel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.ulgaPodatnikLabel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.ulgaMalzonekLabel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lineSeparator2, 0);
            this.layoutControl1.Controls.SetChildIndex(this.label2, 0);
            this.layoutControl1.Controls.SetChildIndex(this.liczbaDzieci, 0);
            // 
            // liczbaDzieci
            // 
            this.liczbaDzieci.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.liczbaDzieci.Location = new System.Drawing.Point(397, 29);
            this.liczbaDzieci.Name = "liczbaDzieci";
            this.liczbaDzieci.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(170)))), ((int)(((byte)(235)))));
            this.liczbaDzieci.Properties.Appearance.Font = new System.Drawing.Font("Open Sans Extrabold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.liczbaDzieci.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.liczbaDzieci.Properties.Appearance.Options.UseBackColor = true;
            this.liczbaDzieci.Properties.Appearance.Options.UseFont = true;
            this.liczbaDzieci.Properties.Appearance.Options.UseForeColor = true;
            this.liczbaDzieci.Properties.Appearance.Options.UseTextOptions = true;
            this.liczbaDzieci.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.liczbaDzieci.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.liczbaDzieci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.liczbaDzieci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.liczbaDzieci.Properties.IsFloatValue = false;
            this.liczbaDzieci.Properties.Mask.EditMask = "f0";
            this.liczbaDzieci.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.liczbaDzieci.Size = new System.Drawing.Size(234, 22);
            this.liczbaDzieci.StyleController = this.layoutControl1;
            this.liczbaDzieci.TabIndex = 11;
            this.liczbaDzieci.EditValueChanged += new System.EventHandler(this.spinUpDownControl1_EditValueChanged);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label2.Location = new System.Drawing.Point(7, 454);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(624, 18);
            this.label2.StyleController = this.layoutControl1;
            this.label2.TabIndex = 10;
            this.label2.Text = "Ulga na dzieci ogólnie: ";
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(7, 438);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lineSeparator2.Size = new System.Drawing.Size(624, 12);
            this.lineSeparator2.TabIndex = 9;
            // 
            // ulgaMalzonekLabel
            // 
            this.ulgaMalzonekLabel.EditValue = "0,00";
            this.ulgaMalzonekLabel.Location = new System.Drawing.Point(397, 476);
            this.ulgaMalzonekLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ulgaMalzonekLabel.Name = "ulgaMalzonekLabel";
            this.ulgaMalzonekLabel.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.ulgaMalzonekLabel.Properties.Appearance.Options.UseFont = true;
            this.ulgaMalzonekLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.ulgaMalzonekLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ulgaMalzonekLabel.Properties.Mask.EditMask = "f2";
            this.ulgaMalzonekLabel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ulgaMalzonekLabel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ulgaMalzonekLabel.Properties.ReadOnly = true;
            this.ulgaMalzonekLabel.Size = new System.Drawing.Size(234, 24);
            this.ulgaMalzonekLabel.StyleController = this.layoutControl1;
            this.ulgaMalzonekLabel.TabIndex = 8;
            this.ulgaMalzonekLabel.Wartosc = 0.00M;
            // 
            // ulgaPodatnikLabel
            // 
            this.ulgaPodatnikLabel.EditValue = "0,00";
            this.ulgaPodatnikLabel.Location = new System.Drawing.Point(83, 476);
            this.ulgaPodatnikLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ulgaPodatnikLabel.Name = "ulgaPodatnikLabel";
            this.ulgaPodatnikLabel.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.ulgaPodatnikLabel.Properties.Appearance.Options.UseFont = true;
            this.ulgaPodatnikLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.ulgaPodatnikLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ulgaPodatnikLabel.Properties.Mask.EditMask = "f2";
            this.ulgaPodatnikLabel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ulgaPodatnikLabel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ulgaPodatnikLabel.Properties.ReadOnly = true;
            this.ulgaPodatnikLabel.Size = new System.Drawing.Size(234, 24);
            this.ulgaPodatnikLabel.StyleController = this.layoutControl1;
            this.ulgaPodatnikLabel.TabIndex = 1;
            this.ulgaPodatnikLabel.Wartosc = 0.00M;
            // 
            // dochodLabel
            // 
            this.dochodLabel.EditValue = "0,00";
            this.dochodLabel.Location = new System.Drawing.Point(83, 29);
            this.dochodLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dochodLabel.Name = "dochodLabel";
            this.dochodLabel.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 10F, System.Drawing.FontStyle.Bold);
            this.dochodLabel.Properties.Appearance.Options.UseFont = true;
            this.dochodLabel.Properties.Appearance.Options.UseTextOptions = true;
            this.dochodLabel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dochodLabel.Properties.Mask.EditMask = "f2";
            this.dochodLabel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dochodLabel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dochodLabel.Properties.ReadOnly = true;
            this.dochodLabel.Size = new System.Drawing.Size(234, 24);
            this.dochodLabel.StyleController = this.layoutControl1;
            this.dochodLabel.TabIndex = 5;
            this.dochodLabel.Wartosc = 0.00M;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(624, 18);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "Informacje ogólne";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.liczbaDzieciItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(638, 507);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(628, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dochodLabel;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(314, 28);
            this.layoutControlItem2.Text = "Dochód:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(73, 17);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lineSeparator1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 16);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(104, 16);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(628, 16);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.mainTabControl;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(628, 365);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ulgaPodatnikLabel;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 469);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(314, 28);
            this.layoutControlItem6.Text = "Podatnik:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(73, 17);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ulgaMalzonekLabel;
            this.layoutControlItem7.Location = new System.Drawing.Point(314, 469);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(314, 28);
            this.layoutControlItem7.Text = "Małżonek:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(73, 17);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lineSeparator2;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 431);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 16);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(104, 16);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(628, 16);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.label2;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 447);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(628, 22);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // liczbaDzieciItem
            // 
            this.liczbaDzieciItem.Control = this.liczbaDzieci;
            this.liczbaDzieciItem.Location = new System.Drawing.Point(314, 22);
            this.liczbaDzieciItem.Name = "liczbaDzieciItem";
            this.liczbaDzieciItem.Size = new System.Drawing.Size(314, 28);
            this.liczbaDzieciItem.Text = "Liczba dzieci:";
            this.liczbaDzieciItem.TextSize = new System.Drawing.Size(73, 17);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator1.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator1.LineThickness = 3;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 62);
            this.lineSeparator1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator1.Size = new System.Drawing.Size(635, 20);
            this.lineSeparator1.TabIndex = 7;
            // 
            // PitODzieci
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 572);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "PitODzieci";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Rozliczenie ulgi na dzieci";
            this.Shown += new System.EventHandler(this.PitODzieci_Shown);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.liczbaDzieci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgaMalzonekLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgaPodatnikLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dochodLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liczbaDzieciItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
