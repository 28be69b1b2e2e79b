/*
 * A calculator dialog that edits a list of description and amount pairs in a grid bound to a
 * BindingSource of CalcClass rows. The dictionary constructor fills the source, the user edits
 * rows in the grid, and Elementy builds a new dictionary from the source on every read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pity.Base.Classes;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace Pity.Base.Dialogs {
    public class KalkulatorElementyDialog : CalcDialog
    {
        private IContainer components;
        private GridControl gridCalc;

        public KalkulatorElementyDialog() {
            this.InitializeComponent();
        }

        public Dictionary<string,decimal> Elementy {
            get {
                return GetElementy();
            }
        }
        /// <summary>
        /// Keys come from Opis, so Add throws if two rows share a description or a row's Opis is
        /// null.
        /// </summary>
        Dictionary<string, decimal> GetElementy() {
            var d = new Dictionary<string, decimal>();
            foreach (CalcClass item in calcClassBindingSource.List) {
                d.Add(item.Opis, item.Kwota);
            }

            return d;
        }

        /// <summary>
        /// Chaining to this() creates the binding source before any rows are added to it.
        /// </summary>
        public KalkulatorElementyDialog(Dictionary<string, decimal> elementy): this() {
            foreach (var item in elementy)
            {
                var cc = new CalcClass();
                cc.Kwota = item.Value;
                cc.Opis = item.Key;
                calcClassBindingSource.Add(cc);
            }

        }

        private void viewCalc_InitNewRow(object sender, InitNewRowEventArgs e) {
            var cc = new CalcClass();
            calcClassBindingSource.Add(cc);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The amount column edits through a numeric mask with two decimal places. BeginInit and
        /// EndInit wrap the setup so each component applies its settings only after all are set.
        /// </summary>
        private void InitializeComponent() {
            gridCalc = new GridControl();
            calcClassBindingSource = new BindingSource();
            viewCalc = new GridView();
            colOpis = new GridColumn();
            colKwota = new GridColumn();
            kwotaItem = new RepositoryItemTextEdit();
            ((ISupportInitialize)m_errorProvider).BeginInit();
            gridCalc.BeginInit();
            ((ISupportInitialize)calcClassBindingSource).BeginInit();
            viewCalc.BeginInit();
            kwotaItem.BeginInit();
            SuspendLayout();

            gridCalc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridCalc.Cursor = Cursors.Default;
            gridCalc.DataSource = calcClassBindingSource;
            gridCalc.Location = new System.Drawing.Point(13, 37);
            gridCalc.MainView = viewCalc;
            gridCalc.Name = "gridCalc";
            gridCalc.RepositoryItems.AddRange(new RepositoryItem[]
            {
                kwotaItem
            });
            gridCalc.Size = new System.Drawing.Size(585, 125);
            gridCalc.TabIndex = 1;
            gridCalc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            viewCalc});
            // 
            // calcClassBindingSource
            // 
            calcClassBindingSource.DataSource = typeof(CalcClass);

            viewCalc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colOpis,
            colKwota});
            viewCalc.GridControl = gridCalc;
            viewCalc.Name = "viewCalc";
            viewCalc.OptionsView.ShowGroupPanel = false;
            viewCalc.OptionsView.ShowIndicator = false;

            viewCalc.InitNewRow += new InitNewRowEventHandler(viewCalc_InitNewRow);
            // 
            // colOpis
            // 
            colOpis.Caption = "Opis";
            colOpis.FieldName = "Opis";
            colOpis.Name = "colOpis";
            colOpis.OptionsColumn.AllowEdit = true;
            colOpis.OptionsColumn.ReadOnly = false;
            colOpis.Visible = true;
            colOpis.VisibleIndex = 0;
            colOpis.Width = 291;
            // 
            // colKwota
            // 
            colKwota.Caption = "Kwota";
            colKwota.ColumnEdit = kwotaItem;
            colKwota.FieldName = "Kwota";
            colKwota.Name = "colKwota";
            colKwota.Visible = true;
            colKwota.VisibleIndex = 1;
            colKwota.Width = 80;
            // 
            // kwotaItem
            // 
            kwotaItem.AutoHeight = false;
            kwotaItem.Mask.EditMask = "f2";
            kwotaItem.Mask.MaskType = MaskType.Numeric;
            kwotaItem.Name = "kwotaItem";
            // 
            // KalkulatorElementyDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(610, 212);
            Controls.Add(this.gridCalc);
            LookAndFeel.SkinName = "Visual Studio 2013 Light";
            Name = "KalkulatorElementyDialog";
            Text = "Kalkulator";
            Controls.SetChildIndex(this.gridCalc, 0);
            ((ISupportInitialize)m_errorProvider).EndInit();
            gridCalc.EndInit();
            ((ISupportInitialize)calcClassBindingSource).EndInit();
            viewCalc.EndInit();
            kwotaItem.EndInit();
            ResumeLayout(false);

        }
        private GridView viewCalc;

        GridColumn colOpis;

        GridColumn colKwota;

        RepositoryItemTextEdit kwotaItem;

        BindingSource calcClassBindingSource;
    }
}
