namespace Pity.Base.Controls
{
    partial class CountryControl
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
            this.countryCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.krajEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkrot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.countryCodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // countryCodeBindingSource
            // 
            this.countryCodeBindingSource.DataSource = typeof(PitDB.CountryCode);
            // 
            // krajEdit
            // 
            this.krajEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.krajEdit.Location = new System.Drawing.Point(0, 0);
            this.krajEdit.Margin = new System.Windows.Forms.Padding(1);
            this.krajEdit.Name = "krajEdit";
            this.krajEdit.Properties.AutoHeight = false;
            this.krajEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.krajEdit.Properties.DataSource = this.countryCodeBindingSource;
            this.krajEdit.Properties.DisplayMember = "Nazwa";
            this.krajEdit.Properties.ImmediatePopup = true;
            this.krajEdit.Properties.NullText = "Wybierz kraj...";
            this.krajEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.krajEdit.Properties.ValueMember = "Nazwa";
            this.krajEdit.Properties.View = this.gridLookUpEdit1View;
            this.krajEdit.Size = new System.Drawing.Size(568, 21);
            this.krajEdit.TabIndex = 1;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkrot,
            this.colNazwa});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colSkrot
            // 
            this.colSkrot.Caption = "Skrót";
            this.colSkrot.FieldName = "Skrot";
            this.colSkrot.Name = "colSkrot";
            this.colSkrot.OptionsColumn.AllowEdit = false;
            this.colSkrot.OptionsColumn.ReadOnly = true;
            this.colSkrot.Visible = true;
            this.colSkrot.VisibleIndex = 0;
            this.colSkrot.Width = 50;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 334;
            // 
            // CountryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.krajEdit);
            this.Name = "CountryControl";
            this.Size = new System.Drawing.Size(568, 21);
            ((System.ComponentModel.ISupportInitialize)(this.countryCodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.krajEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource countryCodeBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colSkrot;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        public DevExpress.XtraEditors.GridLookUpEdit krajEdit;
    }
}
