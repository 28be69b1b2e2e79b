/*
 * Shows a set of amount rows in a grid and keeps their sum in an editor above it. The grid's
 * custom Kwota summary adds up the rows through the shared suma field and writes the result into
 * that editor. When there is exactly one row, the editor also works the other way and writes a
 * typed total back into that row. Callers add, remove and set rows by document guid and field
 * number, and each change refreshes the grid and the editor's read-only state. The logo opens a
 * calculator dialog for the main row's field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Classes;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace Pity.Base.Controls
{
    public partial class CalcControl : UserControl
    {
        /// <summary>
        /// Running total shared between the custom-summary phases: it is reset at Start, grows once
        /// per row in Calculate, and is published at Finalize.
        /// </summary>
        private decimal suma = decimal.Zero;
        /// <summary>
        /// Document passed to the constructor; the logo click looks up the calculator field in it
        /// and hands it to the dialog.
        /// </summary>
        private Document doc;

        /// <summary>
        /// Total shown in the top editor. The getter turns dots into commas before converting with
        /// the current culture, so "12.50" reads like "12,50" where comma is the decimal separator.
        /// The setter writes value.ToString(), which fires sumaEdit_EditValueChanged.
        /// </summary>
        public decimal SumValue
        {
            get
            {
                return Convert.ToDecimal(sumaEdit.Text.Replace(".", ","));
            }
            set
            {
                sumaEdit.Text = value.ToString();
            }
        }

        /// <summary>
        /// The getter returns a new list copied from the bound rows, so adding to it does not
        /// change the grid. The setter rebinds the grid and refreshes it.
        /// </summary>
        public List<CalcClass> DataSource
        {
            get
            {
                return calcClassBindingSource.List.Cast<CalcClass>().ToList();
            }
            set
            {
                calcClassBindingSource.DataSource = value;
                calcGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// Write-only: locks the total editor and disables the whole grid together.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                sumaEdit.ReadOnly = value;
                calcGrid.Enabled = !value;
            }
        }

        public CalcControl(string nr_pola, Document doc)
        {
            this.doc = doc;
            InitializeComponent();
            // Forces the grid to build its view right after the designer layout, so the view is
            // ready before the control is first shown.
            calcGrid.ForceInitialize();
            
        }

        /// <summary>
        /// Called by the grid for the Kwota column summary. Example: rows of 10.50 and 4.25 give
        /// suma = 0 at Start, then 10.50 and 14.75 in Calculate, and SumValue = 14.75 at Finalize.
        /// </summary>
        private void calcView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                suma = decimal.Zero;
                return;
            }



            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                SumValue = suma;
                return;
            }

            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                suma += (e.Row as CalcClass).Kwota;
            }
        }

        /// <summary>
        /// Adds a zero-amount row unless one with the same document guid and field number already
        /// exists, so repeated calls are ignored. With more than one row the total editor becomes
        /// read-only, because the total then comes only from the summary.
        /// </summary>
        public void AddValue(string guid_doc, string opis, bool main, string nr_pola)
        {
            if (calcClassBindingSource.List.Cast<CalcClass>().ToList().Where(t => t.GuidDoc == guid_doc && t.NrPola == nr_pola).Count() > 0)
            {
                return;
            }
            CalcClass cc = new CalcClass();
            cc.GuidDoc = guid_doc;
            cc.Kwota = decimal.Zero;
            cc.NrPola = nr_pola;
            cc.Opis = opis;
            cc.Main = main;
            calcClassBindingSource.Add(cc);
            calcGrid.RefreshDataSource();
            sumaEdit.ReadOnly = calcClassBindingSource.Count > 1;
        }

        

        /// <summary>
        /// Drops every non-main row whose document guid is not among main_doc's child documents,
        /// and keeps main rows. It loops over a copied list, so removing from the binding source
        /// inside the loop is allowed.
        /// </summary>
        public void RemoveValue(Document main_doc)
        {
            foreach(CalcClass cc in calcClassBindingSource.List.Cast<CalcClass>().ToList())
            {
                if (!cc.Main && main_doc.ChildDocuments.FirstOrDefault(r => r.GuidDocument == cc.GuidDoc) == null)
                {
                    calcClassBindingSource.Remove(cc);
                }
            }
            calcGrid.RefreshDataSource();
            sumaEdit.ReadOnly = calcClassBindingSource.Count > 1;
        }

        /// <summary>
        /// Removes the row that matches the guid and field number, if there is one; the refresh and
        /// the read-only update run either way.
        /// </summary>
        public void RemoveValue(string guid_doc, string nr_pola)
        {
            CalcClass cc = calcClassBindingSource.List.Cast<CalcClass>().ToList().FirstOrDefault(r => r.GuidDoc == guid_doc && r.NrPola == nr_pola);
            if(cc != null)
            {
                calcClassBindingSource.Remove(cc);
            }
            calcGrid.RefreshDataSource();
            sumaEdit.ReadOnly = calcClassBindingSource.Count > 1;
        }

        private void calcView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only amount edits change the total, so only they trigger a summary recount, which in
            // turn rewrites sumaEdit.
            if(e.Column == colKwota)
            {
                calcView.UpdateSummary();
            }
        }

        private void calcView_ShownEditor(object sender, EventArgs e)
        {
            // Selects the cell text when an editor opens, so typing replaces the old amount.
            calcView.ActiveEditor.SelectAll();
        }

        /// <summary>
        /// Sets a row's amount from outside the control. The refresh and summary recount run even
        /// when no row matches, and then the total stays the same.
        /// </summary>
        public void SetValue(decimal v, string guid_doc, string nr_pola)
        {
            CalcClass cc = (CalcClass)calcClassBindingSource.List.Cast<CalcClass>().FirstOrDefault(r => r.GuidDoc == guid_doc && r.NrPola == nr_pola);
            if (cc != null)
            {
                cc.Kwota = v;
            }
            calcClassBindingSource.ResetBindings(false);
            calcGrid.RefreshDataSource();
            calcView.UpdateSummary();
        }

        /// <summary>
        /// Lets Tab leave the grid from the last cell and Shift+Tab leave it from the first cell,
        /// instead of moving around inside the grid.
        /// </summary>
        private void calcGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                GridControl grid = sender as GridControl;
                GridView view = grid.FocusedView as GridView;
                if ((e.Modifiers == Keys.None &&
                   view.IsLastRow && view.FocusedColumn.VisibleIndex ==
                       view.VisibleColumns.Count - 1) ||
                  (e.Modifiers == Keys.Shift &&
                   view.IsFirstRow && view.FocusedColumn.VisibleIndex == 0))
                {

                    if (view.IsEditing == true)
                    {
                        // Closing the editor first commits the value being typed before focus
                        // moves.
                        view.CloseEditor();
                    }
                    grid.SelectNextControl(grid, e.Modifiers == Keys.None, false, false, true);
                    if (this.Parent != null)
                    {
                        if (this.Parent.Parent != null)
                        {
                            // Also focuses the grandparent container; the key is then marked
                            // handled so the grid does not move its own focus.
                            this.Parent.Parent.Focus();
                        }

                    }
                    e.Handled = true;
                }
            }
        }

        private void CalcControl_Enter(object sender, EventArgs e)
        {
            // Index 1 below is Kwota, because Opis is the only visible column before it and Doc
            // and NrPola are hidden.
            calcView.FocusedRowHandle = 0;
            calcView.FocusedColumn = calcView.VisibleColumns[1];
            calcView.ShowEditor();
        }

        /// <summary>
        /// A handle that yields no CalcClass, such as an invalid handle, counts as not main.
        /// </summary>
        private bool IsMainRow(GridView view, int row)
        {
            CalcClass cc = view.GetRow(row) as CalcClass;
            if (cc == null)
            {
                return false;
            }
            return cc.Main;
        }

        private void calcView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // In the grid only the main row's amount can be edited; other rows change through
            // SetValue.
            if(calcView.FocusedColumn == colKwota && !IsMainRow(calcView, calcView.FocusedRowHandle))
            {
                e.Cancel = true;
            }
        }

        private void logoItem_Click(object sender, EventArgs e)
        {
            // The calculator works on the field number of the main row.
            string field_name = DataSource.ToList().FirstOrDefault(r => r.Main).NrPola;
            KalkulatorDialog dlg = new KalkulatorDialog(doc.GetCalcField(field_name));
            dlg.FieldName = field_name;
            dlg.Document = doc;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Writes a typed total into the amount of the only row. It does nothing when the editor is
        /// locked, when there are several rows, when the grid has no row 0, or when the text does
        /// not parse. Example: "7.5" is read as 7,5 and stored in row 0.
        /// </summary>
        private void sumaEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sumaEdit.ReadOnly)
            {
                return;
            }
            if(calcClassBindingSource.Count > 1)
            {
                return;
            }
            CalcClass row = (CalcClass)calcView.GetRow(0);
            if (row == null)
            {
                return;
            }
            decimal kwota;
            if (!decimal.TryParse(sumaEdit.Text.Replace(".", ","), out kwota))
            {
                return;
            }
            row.Kwota = kwota;
            calcView.RefreshRow(0);
        }

        private void calcClassBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The total editor is enabled only when there is exactly one row; with zero rows or
            // several rows it is disabled.
            if(calcClassBindingSource.Count == 1)
            {
                sumaEdit.Enabled = true;
            }
            else
            {
                sumaEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Puts focus on the total editor, not on the grid.
        /// </summary>
        public void SetFocus()
        {
            sumaEdit.Focus();
        }
    }
}
