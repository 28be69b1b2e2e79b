namespace Pity.Base.Dialogs
{
    partial class OtworzZestawDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtworzZestawDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.zestawyGrid = new DevExpress.XtraGrid.GridControl();
            this.zestawyBindingSource = new System.Windows.Forms.BindingSource();
            this.zestawyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID_Zestaw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZapisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPESEL_Podatnik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPESEL_Malzonek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSposobRozliczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_Podatnik1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_Podatnik2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKorekta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeklaracja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpoImg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.upoItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actionItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridTipController = new DevExpress.Utils.ToolTipController();
            this.tileNavPane1 = new Pit.Controls.TileNavPanel();
            this.navButton4 = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton3 = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.upoImages = new DevExpress.Utils.ImageCollection();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upoImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // zestawyGrid
            // 
            this.zestawyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.zestawyGrid.DataSource = this.zestawyBindingSource;
            this.zestawyGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.zestawyGrid.Location = new System.Drawing.Point(12, 36);
            this.zestawyGrid.MainView = this.zestawyView;
            this.zestawyGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.zestawyGrid.Name = "zestawyGrid";
            this.zestawyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.upoItem,
            this.actionItem});
            this.zestawyGrid.Size = new System.Drawing.Size(917, 375);
            this.zestawyGrid.TabIndex = 0;
            this.zestawyGrid.ToolTipController = this.gridTipController;
            this.zestawyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zestawyView});
            // 
            // zestawyBindingSource
            // 
            this.zestawyBindingSource.DataSource = typeof(PitDB.Zestawy);
            // 
            // zestawyView
            // 
            this.zestawyView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zestawyView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.zestawyView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.zestawyView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.zestawyView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.DetailTip.Options.UseFont = true;
            this.zestawyView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Empty.Options.UseFont = true;
            this.zestawyView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.EvenRow.Options.UseFont = true;
            this.zestawyView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.zestawyView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FilterPanel.Options.UseFont = true;
            this.zestawyView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FixedLine.Options.UseFont = true;
            this.zestawyView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FocusedCell.Options.UseFont = true;
            this.zestawyView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FocusedRow.Options.UseFont = true;
            this.zestawyView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FooterPanel.Options.UseFont = true;
            this.zestawyView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupButton.Options.UseFont = true;
            this.zestawyView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupFooter.Options.UseFont = true;
            this.zestawyView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupPanel.Options.UseFont = true;
            this.zestawyView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupRow.Options.UseFont = true;
            this.zestawyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.zestawyView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.zestawyView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HorzLine.Options.UseFont = true;
            this.zestawyView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.OddRow.Options.UseFont = true;
            this.zestawyView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Preview.Options.UseFont = true;
            this.zestawyView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Row.Options.UseFont = true;
            this.zestawyView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.RowSeparator.Options.UseFont = true;
            this.zestawyView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.SelectedRow.Options.UseFont = true;
            this.zestawyView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.TopNewRow.Options.UseFont = true;
            this.zestawyView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.VertLine.Options.UseFont = true;
            this.zestawyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ViewCaption.Options.UseFont = true;
            this.zestawyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID_Zestaw,
            this.colDataZapisu,
            this.colNazwa,
            this.colPESEL_Podatnik,
            this.colPESEL_Malzonek,
            this.colSposobRozliczenia,
            this.colIloscDok,
            this.colID_Podatnik1,
            this.colID_Podatnik2,
            this.colStatus,
            this.colKorekta,
            this.colDeklaracja,
            this.colUpoImg,
            this.colActions});
            this.zestawyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.zestawyView.GridControl = this.zestawyGrid;
            this.zestawyView.IndicatorWidth = 40;
            this.zestawyView.Name = "zestawyView";
            this.zestawyView.OptionsFind.AlwaysVisible = true;
            this.zestawyView.OptionsFind.FindNullPrompt = "Wpisz tekst aby wyszukać...";
            this.zestawyView.OptionsView.ShowDetailButtons = false;
            this.zestawyView.OptionsView.ShowGroupPanel = false;
            this.zestawyView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.zestawyView_RowClick);
            this.zestawyView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.zestawyView_CustomDrawRowIndicator);
            this.zestawyView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.zestawyView_CustomDrawCell);
            this.zestawyView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.zestawyView_CustomUnboundColumnData);
            // 
            // colID_Zestaw
            // 
            this.colID_Zestaw.FieldName = "ID_Zestaw";
            this.colID_Zestaw.Name = "colID_Zestaw";
            this.colID_Zestaw.OptionsColumn.AllowEdit = false;
            this.colID_Zestaw.OptionsColumn.ReadOnly = true;
            // 
            // colDataZapisu
            // 
            this.colDataZapisu.Caption = "Data zapisu";
            this.colDataZapisu.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colDataZapisu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataZapisu.FieldName = "Data_Zapisu";
            this.colDataZapisu.Name = "colDataZapisu";
            this.colDataZapisu.OptionsColumn.AllowEdit = false;
            this.colDataZapisu.OptionsColumn.ReadOnly = true;
            this.colDataZapisu.Visible = true;
            this.colDataZapisu.VisibleIndex = 0;
            this.colDataZapisu.Width = 102;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 180;
            // 
            // colPESEL_Podatnik
            // 
            this.colPESEL_Podatnik.Caption = "PESEL/NIP Podatnika";
            this.colPESEL_Podatnik.FieldName = "PESEL_Podatnik";
            this.colPESEL_Podatnik.Name = "colPESEL_Podatnik";
            this.colPESEL_Podatnik.OptionsColumn.AllowEdit = false;
            this.colPESEL_Podatnik.OptionsColumn.ReadOnly = true;
            this.colPESEL_Podatnik.Visible = true;
            this.colPESEL_Podatnik.VisibleIndex = 2;
            this.colPESEL_Podatnik.Width = 105;
            // 
            // colPESEL_Malzonek
            // 
            this.colPESEL_Malzonek.Caption = "PESEL/NIP Małżonka";
            this.colPESEL_Malzonek.FieldName = "PESEL_Malzonek";
            this.colPESEL_Malzonek.Name = "colPESEL_Malzonek";
            this.colPESEL_Malzonek.OptionsColumn.AllowEdit = false;
            this.colPESEL_Malzonek.OptionsColumn.ReadOnly = true;
            this.colPESEL_Malzonek.Visible = true;
            this.colPESEL_Malzonek.VisibleIndex = 3;
            this.colPESEL_Malzonek.Width = 105;
            // 
            // colSposobRozliczenia
            // 
            this.colSposobRozliczenia.AppearanceCell.Options.UseTextOptions = true;
            this.colSposobRozliczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSposobRozliczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.colSposobRozliczenia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSposobRozliczenia.Caption = "Sposób rozliczenia";
            this.colSposobRozliczenia.FieldName = "SposobRozliczenia";
            this.colSposobRozliczenia.Name = "colSposobRozliczenia";
            this.colSposobRozliczenia.OptionsColumn.AllowEdit = false;
            this.colSposobRozliczenia.OptionsColumn.ReadOnly = true;
            this.colSposobRozliczenia.Visible = true;
            this.colSposobRozliczenia.VisibleIndex = 5;
            // 
            // colIloscDok
            // 
            this.colIloscDok.FieldName = "IloscDok";
            this.colIloscDok.Name = "colIloscDok";
            this.colIloscDok.OptionsColumn.AllowEdit = false;
            this.colIloscDok.OptionsColumn.ReadOnly = true;
            // 
            // colID_Podatnik1
            // 
            this.colID_Podatnik1.FieldName = "ID_Podatnik1";
            this.colID_Podatnik1.Name = "colID_Podatnik1";
            this.colID_Podatnik1.OptionsColumn.AllowEdit = false;
            this.colID_Podatnik1.OptionsColumn.ReadOnly = true;
            // 
            // colID_Podatnik2
            // 
            this.colID_Podatnik2.FieldName = "ID_Podatnik2";
            this.colID_Podatnik2.Name = "colID_Podatnik2";
            this.colID_Podatnik2.OptionsColumn.AllowEdit = false;
            this.colID_Podatnik2.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 105;
            // 
            // colKorekta
            // 
            this.colKorekta.FieldName = "Korekta";
            this.colKorekta.Name = "colKorekta";
            this.colKorekta.OptionsColumn.AllowEdit = false;
            this.colKorekta.OptionsColumn.ReadOnly = true;
            this.colKorekta.Visible = true;
            this.colKorekta.VisibleIndex = 6;
            this.colKorekta.Width = 59;
            // 
            // colDeklaracja
            // 
            this.colDeklaracja.FieldName = "Deklaracja.Upo";
            this.colDeklaracja.Name = "colDeklaracja";
            this.colDeklaracja.OptionsColumn.AllowEdit = false;
            this.colDeklaracja.OptionsColumn.ReadOnly = true;
            // 
            // colUpoImg
            // 
            this.colUpoImg.Caption = "UPO";
            this.colUpoImg.ColumnEdit = this.upoItem;
            this.colUpoImg.FieldName = "colUpoImg";
            this.colUpoImg.Name = "colUpoImg";
            this.colUpoImg.OptionsColumn.ReadOnly = true;
            this.colUpoImg.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colUpoImg.Visible = true;
            this.colUpoImg.VisibleIndex = 7;
            this.colUpoImg.Width = 40;
            // 
            // upoItem
            // 
            this.upoItem.Appearance.Options.UseImage = true;
            this.upoItem.InitialImage = null;
            this.upoItem.Name = "upoItem";
            this.upoItem.ReadOnly = true;
            this.upoItem.ShowMenu = false;
            this.upoItem.ZoomAccelerationFactor = 1D;
            // 
            // colActions
            // 
            this.colActions.AppearanceCell.Options.UseTextOptions = true;
            this.colActions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colActions.AppearanceHeader.Options.UseTextOptions = true;
            this.colActions.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colActions.Caption = "Akcje";
            this.colActions.ColumnEdit = this.actionItem;
            this.colActions.Name = "colActions";
            this.colActions.Visible = true;
            this.colActions.VisibleIndex = 8;
            this.colActions.Width = 230;
            // 
            // actionItem
            // 
            this.actionItem.Appearance.Options.UseTextOptions = true;
            this.actionItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.actionItem.AutoHeight = false;
            this.actionItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject4.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseBorderColor = true;
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Image")));
            toolTipTitleItem1.Text = "Zapisz UPO do pliku PDF";
            superToolTip1.Items.Add(toolTipTitleItem1);
            serializableAppearanceObject5.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject5.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseBorderColor = true;
            serializableAppearanceObject6.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject6.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject6.Options.UseBackColor = true;
            serializableAppearanceObject6.Options.UseBorderColor = true;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject7.Options.UseBorderColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.Options.UseBackColor = true;
            serializableAppearanceObject8.Options.UseBorderColor = true;
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem2.Image")));
            toolTipTitleItem2.Text = "Wydrukuj UPO";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.actionItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zapisz UPO do PDF", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("actionItem.Buttons"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "zapisz", superToolTip1, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Drukuj UPO", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("actionItem.Buttons1"))), "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "drukuj", superToolTip2, true)});
            this.actionItem.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.actionItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.actionItem.Name = "actionItem";
            this.actionItem.ReadOnly = true;
            this.actionItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.actionItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.actionItem_ButtonClick);
            // 
            // gridTipController
            // 
            this.gridTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.gridTipController_GetActiveObjectInfo);
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tileNavPane1.Appearance.Options.UseFont = true;
            this.tileNavPane1.AppearanceSelected.BackColor = System.Drawing.Color.Silver;
            this.tileNavPane1.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavPane1.ButtonPadding = new System.Windows.Forms.Padding(12);
            this.tileNavPane1.Buttons.Add(this.navButton4);
            this.tileNavPane1.Buttons.Add(this.navButton3);
            this.tileNavPane1.Buttons.Add(this.navButton2);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPane1.DefaultCategory.OwnerCollection = null;
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.DefaultCategory.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.LookAndFeel.SkinName = "McSkin";
            this.tileNavPane1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPane1.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Size = new System.Drawing.Size(941, 56);
            this.tileNavPane1.TabIndex = 2;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // navButton4
            // 
            this.navButton4.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton4.Caption = "Otwórz zestaw";
            this.navButton4.Glyph = global::Pity.Base.Properties.Resources._1;
            this.navButton4.Name = "navButton4";
            this.navButton4.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButton4_ElementClick);
            // 
            // navButton3
            // 
            this.navButton3.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton3.Caption = "Usuń zestaw";
            this.navButton3.Glyph = global::Pity.Base.Properties.Resources._2;
            this.navButton3.Name = "navButton3";
            this.navButton3.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButton3_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton2.Caption = "Pokaż e-Deklaracje";
            this.navButton2.Glyph = global::Pity.Base.Properties.Resources._6;
            this.navButton2.Name = "navButton2";
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButton2_ElementClick);
            // 
            // upoImages
            // 
            this.upoImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("upoImages.ImageStream")));
            this.upoImages.Images.SetKeyName(0, "upo_300.png");
            this.upoImages.Images.SetKeyName(1, "upo_blad.png");
            this.upoImages.Images.SetKeyName(2, "upo_blad2.png");
            this.upoImages.Images.SetKeyName(3, "upo_ok.png");
            this.upoImages.Images.SetKeyName(4, "not_exist.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.zestawyGrid);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 56);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(941, 423);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 20);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "LISTA ZESTAWÓW";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(941, 423);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(921, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.zestawyGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(921, 379);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // OtworzZestawDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 544);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tileNavPane1);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "OtworzZestawDialog";
            this.Text = "Otwórz zestaw";
            this.Load += new System.EventHandler(this.OtworzZestawDialog_Load);
            this.Controls.SetChildIndex(this.tileNavPane1, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upoImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl zestawyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView zestawyView;
        private DevExpress.XtraGrid.Columns.GridColumn colID_Zestaw;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZapisu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPESEL_Podatnik;
        private DevExpress.XtraGrid.Columns.GridColumn colPESEL_Malzonek;
        private DevExpress.XtraGrid.Columns.GridColumn colSposobRozliczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDok;
        private DevExpress.XtraGrid.Columns.GridColumn colID_Podatnik1;
        private DevExpress.XtraGrid.Columns.GridColumn colID_Podatnik2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colKorekta;
        private DevExpress.XtraGrid.Columns.GridColumn colDeklaracja;
        private DevExpress.XtraGrid.Columns.GridColumn colUpoImg;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit upoItem;
        private DevExpress.Utils.ToolTipController gridTipController;
        private Pit.Controls.TileNavPanel tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton navButton3;
        private DevExpress.XtraBars.Navigation.NavButton navButton4;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.Utils.ImageCollection upoImages;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit actionItem;
        protected System.Windows.Forms.BindingSource zestawyBindingSource;
    }
}
