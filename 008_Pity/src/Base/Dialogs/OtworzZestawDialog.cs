/*
 * Lists saved return sets from the shared PitDB entity context in a grid and lets the user load,
 * delete or inspect one, or save or print its UPO. GetZestawy fills the binding source when the
 * form loads. The OK button, a double-click and the "Otwórz zestaw" nav button all go through
 * GetZestaw, which stores the focused set in the field behind Zestaw and closes the dialog with
 * OK. The grid's draw, unbound-data and tooltip handlers turn numeric codes and declaration state
 * into text, icons and tooltips. They also lock the action buttons until a UPO has been
 * downloaded.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pit.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data.Entity;
using static Pity.Base.CommonDialogs;
using static Pity.Base.Classes.UpoFunctions;

namespace Pity.Base.Dialogs
{
    public partial class OtworzZestawDialog : DialogBase
    {
        /// <summary>
        /// Null until GetZestaw runs with a selected row, so callers should read it only after the
        /// dialog returns OK.
        /// </summary>
        public PitDB.Zestawy Zestaw { get { return this.zestaw; } }

        public OtworzZestawDialog()
        {
            InitializeComponent();
            // Caption of the base dialog's OK button, whose handling continues in onOkClick below.
            this.OkButtonText = "Wczytaj";
        }
        PitDB.Zestawy zestaw;
        /// <summary>
        /// Clears and refills the binding source, so repeated calls do not duplicate rows. Only
        /// sets with an empty ZestawyOnline collection are listed. Being virtual, a derived dialog
        /// can replace this selection.
        /// </summary>
        protected virtual void GetZestawy()
        {
            zestawyBindingSource.Clear();
            // Enumerating the DbSet runs a query for all sets, and the online-set filter is
            // applied in memory.
            foreach (PitDB.Zestawy z in PitDB.Entities.Instance.Zestawy)
            {
                if (z.ZestawyOnline.Count == 0)
                    zestawyBindingSource.Add(z);
            }
        }

        /// <summary>
        /// With no selected row nothing happens and the dialog stays open. Otherwise the focused
        /// row is stored and DialogResult becomes OK, which closes a modal form.
        /// </summary>
        private void GetZestaw()
        {
            if (zestawyView.SelectedRowsCount > 0)
            {
                zestaw = zestawyView.GetFocusedRow() as PitDB.Zestawy;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        protected override void onOkClick()
        {
            // Base handling runs first; GetZestaw then sets OK only when a row is selected.
            base.onOkClick();
            GetZestaw();
        }
        private void zestawyView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a double-click loads a set; single clicks just move the focus.
            if (e.Clicks == 2)
            {
                GetZestaw();
            }
        }

        private void OtworzZestawDialog_Load(object sender, System.EventArgs e)
        {
            // Without a context there is nothing to query, so the grid stays empty.
            if (PitDB.Entities.Instance == null)
                return;
            GetZestawy();
        }

        private void gridTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Other controls sharing this tooltip controller keep their default tooltips.
            if (e.SelectedControl != zestawyGrid) return;
            ToolTipControlInfo Info = null;
            //Get the view at the current mouse position
            GridView view = zestawyGrid.GetViewAt(e.ControlMousePosition) as GridView;
            //If tooltips belong to the GridControl, proceed
            if (view == null) return;
            GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
            //Display tooltips for the UPO image cells
            if (hi.HitTest == GridHitTest.RowCell && hi.Column == colUpoImg)
            {
                PitDB.Zestawy z = zestawyView.GetRow(hi.RowHandle) as PitDB.Zestawy;
                if (z != null)
                {
                    //Create an object uniquely identifying the information displayed by a tooltip
                    object o = hi.HitTest.ToString() + hi.RowHandle.ToString();
                    //specify the tooltip text for the GridView control
                    string text = string.Empty;
                    // A missing declaration or a UPO not yet downloaded gives the no-UPO text.
                    // When the UPO flag is true, code "200" reports success and any other code
                    // shows the stored ResultDesc.
                    if (z.Deklaracje?.CzyPobranoUpo == false || z.Deklaracje == null)
                        text = "Brak UPO dla zestawu";
                    else if (z.Deklaracje.ResultCode == "200")
                        text = "UPO zostało pobrane";
                    else
                        text = z.Deklaracje.ResultDesc;
                    //create an object that contains information about the tooltip
                    Info = new DevExpress.Utils.ToolTipControlInfo(o, text);
                }
            }
            //Supply tooltip information if appropriate, otherwise preserve default tooltips                
            if (Info != null) e.Info = Info;
        }

        private void zestawyView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handle 0 is shown as "1", so the indicator numbers rows from one.
            if (e.Info.IsRowIndicator)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void zestawyView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colStatus)
            {
                // A null cell converts to 0, and any value outside the three listed statuses shows
                // "Brak statusu".
                switch (Convert.ToInt32(e.CellValue))
                {
                    case (int)StatusZestawu.Zapisano:
                        e.DisplayText = "Zapisany";
                        break;
                    case (int)StatusZestawu.Wysłano:
                        e.DisplayText = "Wysłany";
                        break;
                    case (int)StatusZestawu.Wydrukowano:
                        e.DisplayText = "Wydrukowany";
                        break;
                    default:
                        e.DisplayText = "Brak statusu";
                        break;
                }
            }
            if (e.Column == colSposobRozliczenia)
            {
                switch (Convert.ToInt32(e.CellValue))
                {
                    // Codes 2 and 3 both mean a joint settlement. A null cell converts to 0 and
                    // shows "Brak".
                    case 2:
                    case 3:
                        e.DisplayText = "Z małżonkiem";
                        break;
                    case 4:
                        e.DisplayText = "Samotnie";
                        break;
                    case 1:
                        e.DisplayText = "Indywidualnie";
                        break;
                    default:
                        e.DisplayText = "Brak";
                        break;
                }
            }
            if (e.Column == colActions)
            {
                GridCellInfo cell = e.Cell as GridCellInfo;
                PitDB.Zestawy z = zestawyView.GetRow(e.RowHandle) as PitDB.Zestawy;
                // The Save and Print buttons stay read-only unless the row's declaration has its
                // UPO flag set. A missing set or declaration counts as not downloaded.
                cell.Editor.ReadOnly = z?.Deklaracje?.CzyPobranoUpo != true;
            }
        }

        private void zestawyView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Image indexes follow the key order set in the designer: 4 for a missing declaration,
            // 3 for a downloaded UPO, and 0–2 by result code otherwise.
            if (e.Column == colUpoImg && e.IsGetData)
            {
                var r = e.Row as PitDB.Zestawy;
                if (r == null) return;
                if (r.Deklaracje == null)
                {
                    e.Value = upoImages.Images[4];
                    return;
                }
                if (r.Deklaracje.CzyPobranoUpo)
                {
                    e.Value = upoImages.Images[3];
                    return;
                }
                PitDB.Deklaracje d = r.Deklaracje;
                if (d != null)
                {
                    // Only the first character of ResultCode decides the icon. For example, "301"
                    // gives index 0 and "413" gives index 1. A null or empty code becomes '\0' and
                    // falls to index 2, as does "200" when the UPO flag is false.
                    switch (string.IsNullOrEmpty(d.ResultCode) ? '\0' : d.ResultCode[0])
                    {
                        case '3':
                            e.Value = upoImages.Images[0];
                            break;
                        case '4':
                            e.Value = upoImages.Images[1];
                            break;
                        default:
                            e.Value = upoImages.Images[2];
                            break;
                    }
                    
                }
            }
        }

        private void navButton4_ElementClick(object sender, NavElementEventArgs e)
        {
            GetZestaw();
        }

        private void navButton3_ElementClick(object sender, NavElementEventArgs e)
        {
            if(zestawyView.SelectedRowsCount < 1)
            {
                MessageBoxInfo("Wybierz zestaw do usunięcia");
                return;
            }
            PitDB.Zestawy z = zestawyView.GetFocusedRow() as PitDB.Zestawy;
            if (z == null) return;
            // Saved sets get one confirmation, and sent or printed sets get a second one when
            // their UPO is downloaded. Any other status, including null, is deleted without
            // asking.
            switch ((StatusZestawu?)z.Status)
            {
                case StatusZestawu.Zapisano:
                    if (MessageBoxYesNo("Czy na pewno usunąć zaznaczony zestaw?") == System.Windows.Forms.DialogResult.No)
                        return;
                    break;
                case StatusZestawu.Wysłano:
                case StatusZestawu.Wydrukowano:
                    if (MessageBoxYesNo("Czy na pewno usunąć zaznaczony zestaw?") == System.Windows.Forms.DialogResult.No)
                        return;
                    if (z != null && z.Deklaracje != null && z.Deklaracje.CzyPobranoUpo && MessageBoxYesNo("Do zestawu zostało pobrane UPO. Usunięcie zestawu będzie skutkowało brakiem możliwości jego wydrukowania.\nCzy nadal chcesz usunąc zestaw?") == System.Windows.Forms.DialogResult.No)
                        return;
                    break;
                default:
                    break;
            }
            // Children go first: the calc items of every Pit, then the Pits, then the set. A
            // single SaveChanges then commits them together, and the row is dropped from the
            // binding source without reloading the list.
            PitDB.Entities.Instance.CalcItem.RemoveRange(z.Pit.SelectMany(p => p.CalcItem).ToList());
            PitDB.Entities.Instance.Pit.RemoveRange(z.Pit.ToList());
            PitDB.Entities.Instance.Zestawy.Remove(z);
            PitDB.Entities.Instance.SaveChanges();
            zestawyBindingSource.Remove(z);
            zestawyGrid.RefreshDataSource();
        }

        private void navButton2_ElementClick(object sender, NavElementEventArgs e)
        {
            if(zestawyView.SelectedRowsCount < 1)
            {
                MessageBoxInfo("Wybierz zestaw");
                return;
            }
            PitDB.Zestawy z = zestawyView.GetFocusedRow() as PitDB.Zestawy;
            if (z == null) return;
            if(z.Deklaracje == null)
            {
                MessageBoxInfo("Brak deklaracji dla wybranego zestawu");
                return;
            }
            // The detail dialog receives the set's declaration and opens modally, owned by this
            // form.
            UpoStateDetailDialog d = new UpoStateDetailDialog();
            d.SetRow(z.Deklaracje);
            d.ShowDialog(this);
        }

        private void actionItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Buttons are told apart by the Tag set in the designer ("zapisz" or "drukuj"), and
            // buttons without a tag do nothing. The action applies to the focused row's
            // declaration.
            if (e.Button.Tag == null)
                return;
            PitDB.Zestawy z = zestawyView.GetFocusedRow() as PitDB.Zestawy;
            if(z == null)
            {
                MessageBoxInfo("Wybierz zestaw");
                return;
            }
            switch (e.Button.Tag.ToString())
            {
                case "zapisz":
                    ZapiszDoPdf(z.Deklaracje);
                    break;
                case "drukuj":
                    DrukujUPO(z.Deklaracje);
                    break;
                default:
                    break;
            }
        }
    }
}
