namespace Pity.Base.Controls
{
    partial class CalcControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalcControl));
            this.sumaEdit = new DevExpress.XtraEditors.TextEdit();
            this.logoItem = new DevExpress.XtraEditors.PictureEdit();
            this.calcGrid = new DevExpress.XtraGrid.GridControl();
            this.calcClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.calcView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrPola = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.sumaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).BeginInit();
            this.SuspendLayout();
            // 
            // sumaEdit
            // 
            this.sumaEdit.EditValue = "0,00";
            this.sumaEdit.Location = new System.Drawing.Point(3, 3);
            this.sumaEdit.Name = "sumaEdit";
            this.sumaEdit.Properties.Mask.EditMask = "f2";
            this.sumaEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.sumaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sumaEdit.Size = new System.Drawing.Size(165, 20);
            this.sumaEdit.TabIndex = 0;
            this.sumaEdit.EditValueChanged += new System.EventHandler(this.sumaEdit_EditValueChanged);
            // 
            // logoItem
            // 
            this.logoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logoItem.EditValue = resources.GetObject("logoItem.EditValue");
            this.logoItem.Location = new System.Drawing.Point(274, 3);
            this.logoItem.Name = "logoItem";
            this.logoItem.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.logoItem.Properties.Appearance.Options.UseBackColor = true;
            this.logoItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoItem.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.logoItem.Properties.ZoomAccelerationFactor = 1D;
            this.logoItem.Size = new System.Drawing.Size(30, 17);
            this.logoItem.TabIndex = 1;
            this.logoItem.Click += new System.EventHandler(this.logoItem_Click);
            // 
            // calcGrid
            // 
            this.calcGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calcGrid.DataSource = this.calcClassBindingSource;
            this.calcGrid.Location = new System.Drawing.Point(3, 29);
            this.calcGrid.MainView = this.calcView;
            this.calcGrid.Name = "calcGrid";
            this.calcGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.currencyItem});
            this.calcGrid.Size = new System.Drawing.Size(301, 95);
            this.calcGrid.TabIndex = 2;
            this.calcGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.calcView});
            this.calcGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.calcGrid_ProcessGridKey);
            // 
            // calcClassBindingSource
            // 
            this.calcClassBindingSource.DataSource = typeof(Pity.Base.Classes.CalcClass);
            this.calcClassBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.calcClassBindingSource_ListChanged);
            // 
            // calcView
            // 
            this.calcView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpis,
            this.colKwota,
            this.colDoc,
            this.colNrPola});
            this.calcView.GridControl = this.calcGrid;
            this.calcView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Kwota", null, "")});
            this.calcView.Name = "calcView";
            this.calcView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.calcView.OptionsView.ShowColumnHeaders = false;
            this.calcView.OptionsView.ShowGroupPanel = false;
            this.calcView.OptionsView.ShowIndicator = false;
            this.calcView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.calcView_CustomSummaryCalculate);
            this.calcView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.calcView_ShowingEditor);
            this.calcView.ShownEditor += new System.EventHandler(this.calcView_ShownEditor);
            this.calcView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.calcView_CellValueChanged);
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.OptionsColumn.AllowEdit = false;
            this.colOpis.OptionsColumn.ReadOnly = true;
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 0;
            // 
            // colKwota
            // 
            this.colKwota.ColumnEdit = this.currencyItem;
            this.colKwota.FieldName = "Kwota";
            this.colKwota.Name = "colKwota";
            this.colKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colKwota.Visible = true;
            this.colKwota.VisibleIndex = 1;
            // 
            // currencyItem
            // 
            this.currencyItem.AutoHeight = false;
            this.currencyItem.HideSelection = false;
            this.currencyItem.Mask.EditMask = "c2";
            this.currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.currencyItem.Mask.UseMaskAsDisplayFormat = true;
            this.currencyItem.Name = "currencyItem";
            // 
            // colDoc
            // 
            this.colDoc.FieldName = "Doc";
            this.colDoc.Name = "colDoc";
            // 
            // colNrPola
            // 
            this.colNrPola.FieldName = "NrPola";
            this.colNrPola.Name = "colNrPola";
            // 
            // CalcControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.calcGrid);
            this.Controls.Add(this.logoItem);
            this.Controls.Add(this.sumaEdit);
            this.Name = "CalcControl";
            this.Size = new System.Drawing.Size(307, 127);
            this.Enter += new System.EventHandler(this.CalcControl_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.sumaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit sumaEdit;
        private DevExpress.XtraEditors.PictureEdit logoItem;
        private DevExpress.XtraGrid.GridControl calcGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView calcView;
        private System.Windows.Forms.BindingSource calcClassBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colNrPola;

    }
}
