namespace eDeklaracje.Form
{
    partial class EdekDialog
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
            // The components container holds only the items created with it here, such as the
            // binding source and the default look and feel. The grid and the layout are freed
            // through the form's own control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose must run even when disposing is false, so the base class can
            // release its own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.deklaracjeGrid = new DevExpress.XtraGrid.GridControl();
            this.deklaracjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deklaracjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID_Deklaracja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpoDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyPobranoUpo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpoImg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.tileNavPane1 = new Pit.Controls.TileNavPanel();
            this.pobierzUpoItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.wydrukUpoItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.podgladUpoItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.zapiszPdfItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deklaracjeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deklaracjeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deklaracjeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // deklaracjeGrid
            // 
            this.deklaracjeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.deklaracjeGrid.DataSource = this.deklaracjeBindingSource;
            this.deklaracjeGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.deklaracjeGrid.Location = new System.Drawing.Point(12, 60);
            this.deklaracjeGrid.MainView = this.deklaracjeView;
            this.deklaracjeGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.deklaracjeGrid.Name = "deklaracjeGrid";
            this.deklaracjeGrid.Size = new System.Drawing.Size(761, 306);
            this.deklaracjeGrid.TabIndex = 0;
            this.deklaracjeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.deklaracjeView});
            // 
            // deklaracjeBindingSource
            // 
            this.deklaracjeBindingSource.DataSource = typeof(PitDB.Deklaracje);
            // 
            // deklaracjeView
            // 
            this.deklaracjeView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.deklaracjeView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.deklaracjeView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.deklaracjeView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.DetailTip.Options.UseFont = true;
            this.deklaracjeView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.Empty.Options.UseFont = true;
            this.deklaracjeView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.EvenRow.Options.UseFont = true;
            this.deklaracjeView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.deklaracjeView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.FilterPanel.Options.UseFont = true;
            this.deklaracjeView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.FixedLine.Options.UseFont = true;
            this.deklaracjeView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.FocusedCell.Options.UseFont = true;
            this.deklaracjeView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.FocusedRow.Options.UseFont = true;
            this.deklaracjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.FooterPanel.Options.UseFont = true;
            this.deklaracjeView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.GroupButton.Options.UseFont = true;
            this.deklaracjeView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.GroupFooter.Options.UseFont = true;
            this.deklaracjeView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.GroupPanel.Options.UseFont = true;
            this.deklaracjeView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.GroupRow.Options.UseFont = true;
            this.deklaracjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.HeaderPanel.Options.UseFont = true;
            this.deklaracjeView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.deklaracjeView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.HorzLine.Options.UseFont = true;
            this.deklaracjeView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.OddRow.Options.UseFont = true;
            this.deklaracjeView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.Preview.Options.UseFont = true;
            this.deklaracjeView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.Row.Options.UseFont = true;
            this.deklaracjeView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.RowSeparator.Options.UseFont = true;
            this.deklaracjeView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.SelectedRow.Options.UseFont = true;
            this.deklaracjeView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.TopNewRow.Options.UseFont = true;
            this.deklaracjeView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.VertLine.Options.UseFont = true;
            this.deklaracjeView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.deklaracjeView.Appearance.ViewCaption.Options.UseFont = true;
            this.deklaracjeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID_Deklaracja,
            this.colRefId,
            this.colResultCode,
            this.colResultDesc,
            this.colUpoDate,
            this.colDocTitle,
            this.colEdek,
            this.colUpo,
            this.colCzyPobranoUpo,
            this.colUpoImg});
            this.deklaracjeView.GridControl = this.deklaracjeGrid;
            this.deklaracjeView.Name = "deklaracjeView";
            this.deklaracjeView.OptionsFind.AlwaysVisible = true;
            this.deklaracjeView.OptionsFind.FindNullPrompt = "Wpisz tekst aby wyszukać...";
            this.deklaracjeView.OptionsView.ShowGroupPanel = false;
            this.deklaracjeView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.deklaracjeView_RowClick);
            // 
            // colID_Deklaracja
            // 
            this.colID_Deklaracja.FieldName = "ID_Deklaracja";
            this.colID_Deklaracja.Name = "colID_Deklaracja";
            this.colID_Deklaracja.OptionsColumn.AllowEdit = false;
            this.colID_Deklaracja.OptionsColumn.ReadOnly = true;
            this.colID_Deklaracja.OptionsFilter.AllowAutoFilter = false;
            this.colID_Deklaracja.OptionsFilter.AllowFilter = false;
            // 
            // colRefId
            // 
            this.colRefId.Caption = "Numer referencyjny";
            this.colRefId.FieldName = "RefId";
            this.colRefId.Name = "colRefId";
            this.colRefId.OptionsColumn.AllowEdit = false;
            this.colRefId.OptionsColumn.ReadOnly = true;
            this.colRefId.OptionsFilter.AllowAutoFilter = false;
            this.colRefId.OptionsFilter.AllowFilter = false;
            this.colRefId.Visible = true;
            this.colRefId.VisibleIndex = 0;
            this.colRefId.Width = 200;
            // 
            // colResultCode
            // 
            this.colResultCode.FieldName = "ResultCode";
            this.colResultCode.Name = "colResultCode";
            this.colResultCode.OptionsColumn.AllowEdit = false;
            this.colResultCode.OptionsColumn.ReadOnly = true;
            this.colResultCode.OptionsFilter.AllowAutoFilter = false;
            this.colResultCode.OptionsFilter.AllowFilter = false;
            // 
            // colResultDesc
            // 
            this.colResultDesc.FieldName = "ResultDesc";
            this.colResultDesc.Name = "colResultDesc";
            this.colResultDesc.OptionsColumn.AllowEdit = false;
            this.colResultDesc.OptionsColumn.ReadOnly = true;
            this.colResultDesc.OptionsFilter.AllowAutoFilter = false;
            this.colResultDesc.OptionsFilter.AllowFilter = false;
            // 
            // colUpoDate
            // 
            this.colUpoDate.FieldName = "UpoDate";
            this.colUpoDate.Name = "colUpoDate";
            this.colUpoDate.OptionsColumn.AllowEdit = false;
            this.colUpoDate.OptionsColumn.ReadOnly = true;
            this.colUpoDate.OptionsFilter.AllowAutoFilter = false;
            this.colUpoDate.OptionsFilter.AllowFilter = false;
            // 
            // colDocTitle
            // 
            this.colDocTitle.Caption = "Nazwa zestawu";
            this.colDocTitle.FieldName = "DocTitle";
            this.colDocTitle.Name = "colDocTitle";
            this.colDocTitle.OptionsColumn.AllowEdit = false;
            this.colDocTitle.OptionsColumn.ReadOnly = true;
            this.colDocTitle.OptionsFilter.AllowAutoFilter = false;
            this.colDocTitle.OptionsFilter.AllowFilter = false;
            this.colDocTitle.Visible = true;
            this.colDocTitle.VisibleIndex = 1;
            this.colDocTitle.Width = 338;
            // 
            // colEdek
            // 
            this.colEdek.FieldName = "Edek";
            this.colEdek.Name = "colEdek";
            this.colEdek.OptionsColumn.AllowEdit = false;
            this.colEdek.OptionsColumn.ReadOnly = true;
            this.colEdek.OptionsFilter.AllowAutoFilter = false;
            this.colEdek.OptionsFilter.AllowFilter = false;
            // 
            // colUpo
            // 
            this.colUpo.FieldName = "Upo";
            this.colUpo.Name = "colUpo";
            this.colUpo.OptionsColumn.AllowEdit = false;
            this.colUpo.OptionsColumn.ReadOnly = true;
            this.colUpo.OptionsFilter.AllowAutoFilter = false;
            this.colUpo.OptionsFilter.AllowFilter = false;
            // 
            // colCzyPobranoUpo
            // 
            this.colCzyPobranoUpo.Caption = "UPO";
            this.colCzyPobranoUpo.FieldName = "CzyPobranoUpo";
            this.colCzyPobranoUpo.Name = "colCzyPobranoUpo";
            this.colCzyPobranoUpo.OptionsColumn.AllowEdit = false;
            this.colCzyPobranoUpo.OptionsColumn.ReadOnly = true;
            this.colCzyPobranoUpo.OptionsFilter.AllowAutoFilter = false;
            this.colCzyPobranoUpo.OptionsFilter.AllowFilter = false;
            this.colCzyPobranoUpo.Visible = true;
            this.colCzyPobranoUpo.VisibleIndex = 2;
            this.colCzyPobranoUpo.Width = 85;
            // 
            // colUpoImg
            // 
            this.colUpoImg.FieldName = "UpoImg";
            this.colUpoImg.Name = "colUpoImg";
            this.colUpoImg.OptionsColumn.AllowEdit = false;
            this.colUpoImg.OptionsColumn.ReadOnly = true;
            this.colUpoImg.OptionsFilter.AllowAutoFilter = false;
            this.colUpoImg.OptionsFilter.AllowFilter = false;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "PitScanSkin";
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tileNavPane1.Appearance.Options.UseFont = true;
            this.tileNavPane1.ButtonPadding = new System.Windows.Forms.Padding(12);
            this.tileNavPane1.Buttons.Add(this.pobierzUpoItem);
            this.tileNavPane1.Buttons.Add(this.wydrukUpoItem);
            this.tileNavPane1.Buttons.Add(this.podgladUpoItem);
            this.tileNavPane1.Buttons.Add(this.zapiszPdfItem);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory2";
            this.tileNavPane1.DefaultCategory.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPane1.DefaultCategory.OwnerCollection = null;
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.DefaultCategory.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPane1.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Size = new System.Drawing.Size(785, 58);
            this.tileNavPane1.TabIndex = 4;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // pobierzUpoItem
            // 
            this.pobierzUpoItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.pobierzUpoItem.Caption = "Pobierz UPO";
            this.pobierzUpoItem.Enabled = false;
            this.pobierzUpoItem.Glyph = global::eDeklaracje.Form.Properties.Resources._1;
            this.pobierzUpoItem.Name = "pobierzUpoItem";
            this.pobierzUpoItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.pobierzUpoItem_ElementClick);
            // 
            // wydrukUpoItem
            // 
            this.wydrukUpoItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.wydrukUpoItem.Caption = "Wydruk UPO";
            this.wydrukUpoItem.Enabled = false;
            this.wydrukUpoItem.Glyph = global::eDeklaracje.Form.Properties.Resources._2;
            this.wydrukUpoItem.Name = "wydrukUpoItem";
            this.wydrukUpoItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.wydrukUpoItem_ElementClick);
            // 
            // podgladUpoItem
            // 
            this.podgladUpoItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.podgladUpoItem.Caption = "Podgląd UPO";
            this.podgladUpoItem.Enabled = false;
            this.podgladUpoItem.Glyph = global::eDeklaracje.Form.Properties.Resources._3;
            this.podgladUpoItem.Name = "podgladUpoItem";
            this.podgladUpoItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.podgladUpoItem_ElementClick);
            // 
            // zapiszPdfItem
            // 
            this.zapiszPdfItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.zapiszPdfItem.Caption = "Zapisz do PDF";
            this.zapiszPdfItem.Enabled = false;
            this.zapiszPdfItem.Glyph = global::eDeklaracje.Form.Properties.Resources._4;
            this.zapiszPdfItem.Name = "zapiszPdfItem";
            this.zapiszPdfItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.zapiszPdfItem_ElementClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deklaracjeGrid);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 58);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(785, 378);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(12, 36);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator2.Size = new System.Drawing.Size(761, 20);
            this.lineSeparator2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 20);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "LISTA DEKLARACJI";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(785, 378);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lineSeparator2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.deklaracjeGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(765, 310);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // EdekDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 501);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tileNavPane1);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "EdekDialog";
            this.Text = "e-Deklaracje";
            this.Controls.SetChildIndex(this.tileNavPane1, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deklaracjeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deklaracjeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deklaracjeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The grid rows are the Deklaracje entities themselves, so the code-behind gets a
        /// declaration back by casting the focused row.
        /// </summary>
        private DevExpress.XtraGrid.GridControl deklaracjeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView deklaracjeView;
        private DevExpress.XtraGrid.Columns.GridColumn colID_Deklaracja;
        private DevExpress.XtraGrid.Columns.GridColumn colRefId;
        private DevExpress.XtraGrid.Columns.GridColumn colResultCode;
        private DevExpress.XtraGrid.Columns.GridColumn colResultDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colUpoDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colEdek;
        private DevExpress.XtraGrid.Columns.GridColumn colUpo;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyPobranoUpo;
        private DevExpress.XtraGrid.Columns.GridColumn colUpoImg;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private Pit.Controls.TileNavPanel tileNavPane1;
        /// <summary>
        /// The four nav buttons start disabled. EnableControls and the row click handler switch
        /// them, so that fetching and the three receipt actions are never enabled together.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavButton pobierzUpoItem;
        private DevExpress.XtraBars.Navigation.NavButton wydrukUpoItem;
        private DevExpress.XtraBars.Navigation.NavButton podgladUpoItem;
        /// <summary>
        /// Its item type is typed as PitDB.Deklaracje. That lets the columns bind by field name
        /// before any data is loaded.
        /// </summary>
        private System.Windows.Forms.BindingSource deklaracjeBindingSource;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Pit.Controls.LineSeparator lineSeparator2;
        private DevExpress.XtraBars.Navigation.NavButton zapiszPdfItem;
    }
}
