/*
 * Lists declaration records from the shared Entities.Instance context in a grid and lets the user
 * fetch, print, preview or export to PDF the UPO of the focused row. GetDeklaracje fills the
 * binding source and runs in the constructor after InitializeComponent. Row clicks call
 * EnableControls, which sets the buttons from the row's CzyPobranoUpo flag. A fetch saves the
 * context and reloads the list.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;
using PitDB;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Navigation;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Classes;

namespace eDeklaracje.Form
{
    public partial class EdekDialog : DialogBase
    {
        /// <summary>
        /// Passed on to each EdekGate created by the fetch handler.
        /// </summary>
        private bool test_gate = false;

        public EdekDialog(bool test_gate)
        {
            this.test_gate = test_gate;

            InitializeComponent();
            // Must follow InitializeComponent, which creates deklaracjeBindingSource.
            GetDeklaracje();
        }

        void GetDeklaracje()
        {
            // Clearing first keeps a reload from adding the same records twice.
            deklaracjeBindingSource.Clear();
            foreach (Deklaracje dek in Entities.Instance.Deklaracje)
                deklaracjeBindingSource.Add(dek);
        }

        protected override void onOkClick()
        {
            base.onOkClick();

            DialogResult = DialogResult.OK;
        }

        private void pobierzUpoItem_ElementClick(object sender, NavElementEventArgs e)
        {
            if (deklaracjeView.SelectedRowsCount > 0 )
            {
                // The focused row is the one acted on, even though the check above counts selected
                // rows.
                Deklaracje currDek = deklaracjeView.GetFocusedRow() as Deklaracje;
                if(!currDek.CzyPobranoUpo)
                {
                    // The fetch button stays disabled while the gate call runs.
                    pobierzUpoItem.Enabled = false;
                    EdekGate gate = new EdekGate(test_gate);
                    // Only the first entry of Zestawy is sent to the gate.
                    var zestaw = currDek.Zestawy.FirstOrDefault();
                    if (zestaw == null) return;
                    gate.PobierzUPO(zestaw);

                    // The result is read back from currDek.CzyPobranoUpo after PobierzUPO returns.
                    // On failure ResultDesc is shown instead.
                    if (currDek.CzyPobranoUpo)
                    {
                        CommonDialogs.MessageBoxInfo("Pobrano UPO");
                        EnableControls(true);

                    }
                    else
                        CommonDialogs.MessageBoxInfo(currDek.ResultDesc);

                    // Changes are saved on both success and failure, then the grid is rebuilt from
                    // the context.
                    Entities.Instance.SaveChanges();
                    GetDeklaracje();
                    pobierzUpoItem.Enabled = true;
                }
                else
                    CommonDialogs.MessageBoxInfo("Upo do tej deklaracji zostało już pobrane");
             }
             else
             {
                CommonDialogs.MessageBoxInfo("Wybierz rekord");
             }
         }

        private void wydrukUpoItem_ElementClick(object sender, NavElementEventArgs e)
        {
             Deklaracje currDek = deklaracjeView.GetFocusedRow() as Deklaracje;
             if (currDek == null) return;
             PrintUpo pUpo = new PrintUpo();
             pUpo.Deklaracja = currDek;
             pUpo.Print();
        }

        private void podgladUpoItem_ElementClick(object sender, NavElementEventArgs e)
        {
             Deklaracje currDek = deklaracjeView.GetFocusedRow() as Deklaracje;
             if (currDek == null) return;
             PrintUpo pUpo = new PrintUpo();
             pUpo.Deklaracja = currDek;
             pUpo.PodgladUpo();
        }

        private void zapiszPdfItem_ElementClick(object sender, NavElementEventArgs e)
        {
            Deklaracje currDek = deklaracjeView.GetFocusedRow() as Deklaracje;
            if (currDek == null) return;
            // A PDF is built only from a stored UPO: currDek.Upo is loaded into a UPO_Document and
            // exported.
            if (currDek.CzyPobranoUpo)
            {
                Documents docs = new Documents();
                UPO_Document upoDoc = new UPO_Document(docs, false);
                upoDoc.SetUpo(currDek.Upo);
                ExportPdfClass exportToPdf = new ExportPdfClass();
                exportToPdf.Doc = upoDoc;
                exportToPdf.SaveToPdf();
            }
            else
                CommonDialogs.MessageBoxInfo("Brak UPO dla wybranej deklaracji");
        }

        private void EnableControls(bool enable)
        {
             // The fetch button gets the opposite state. true enables print, preview and PDF and
             // disables fetch; false does the reverse.
             pobierzUpoItem.Enabled = !enable;
             wydrukUpoItem.Enabled = enable;
             podgladUpoItem.Enabled = enable;
             zapiszPdfItem.Enabled = enable;
        }

        private void deklaracjeView_RowClick(object sender, RowClickEventArgs e)
        {
            Deklaracje deklaracja = deklaracjeView.GetFocusedRow() as Deklaracje;
            if(deklaracja != null)
            {
                // Rows with a fetched UPO enable the print and export actions; other rows enable
                // only fetching.
                if(deklaracja.CzyPobranoUpo)
                    EnableControls(true); //wlaczamy sterwoanie UPO
                else
                    EnableControls(false);
            }
        }

    }
}
