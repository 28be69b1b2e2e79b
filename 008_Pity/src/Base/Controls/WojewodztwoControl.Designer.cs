namespace Pity.Base.Controls
{
    partial class WojewodztwoControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wojEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.wojewodztwaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wojEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wojewodztwaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // wojEdit
            // 
            this.wojEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wojEdit.Location = new System.Drawing.Point(0, 0);
            this.wojEdit.Name = "wojEdit";
            this.wojEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wojEdit.Properties.DataSource = this.wojewodztwaBindingSource;
            this.wojEdit.Properties.DisplayMember = "Nazwa";
            this.wojEdit.Properties.ImmediatePopup = true;
            this.wojEdit.Properties.NullText = "[Wybierz województwo]";
            this.wojEdit.Properties.ShowFooter = false;
            this.wojEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.wojEdit.Properties.ValueMember = "Nazwa";
            this.wojEdit.Properties.View = this.gridLookUpEdit1View;
            this.wojEdit.Size = new System.Drawing.Size(568, 20);
            this.wojEdit.TabIndex = 0;
            // 
            // wojewodztwaBindingSource
            // 
            this.wojewodztwaBindingSource.DataSource = typeof(PitDB.Wojewodztwa);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // WojewodztwoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wojEdit);
            this.Name = "WojewodztwoControl";
            this.Size = new System.Drawing.Size(568, 21);
            ((System.ComponentModel.ISupportInitialize)(this.wojEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wojewodztwaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private System.Windows.Forms.BindingSource wojewodztwaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        public DevExpress.XtraEditors.GridLookUpEdit wojEdit;
    }
}
