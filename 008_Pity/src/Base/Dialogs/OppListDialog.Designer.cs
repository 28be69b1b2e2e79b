namespace Pity.Base.Dialogs {
    partial class OppListDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OppListDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.oppGrid = new DevExpress.XtraGrid.GridControl();
            this.oppItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oppView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colOppName = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colOppName = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colKRS = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colKRS = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colEditable = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colEditable = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colUlica = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colUlica = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colKodPocztowy = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colMiejscowosc = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colMiejscowosc = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colTelefon = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colTelefon = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colEmail = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colEmail = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colCompanyUrl = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.linkItem = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutViewField_colCompanyUrl = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colTarget = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colTarget = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colManufacturer = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colManufacturer = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colShowInfo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colShowInfo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colOppImage = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colOppImage = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colLogo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.logoItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colWybierz = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.wybierzButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.Item1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Item2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oppGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oppItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oppView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colOppName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEditable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUlica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKodPocztowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colMiejscowosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCompanyUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colShowInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colOppImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.oppGrid);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(769, 458);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // oppGrid
            // 
            this.oppGrid.DataSource = this.oppItemBindingSource;
            this.oppGrid.Location = new System.Drawing.Point(12, 60);
            this.oppGrid.MainView = this.oppView;
            this.oppGrid.Name = "oppGrid";
            this.oppGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.logoItem,
            this.linkItem,
            this.wybierzButton});
            this.oppGrid.Size = new System.Drawing.Size(745, 386);
            this.oppGrid.TabIndex = 6;
            this.oppGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.oppView});
            // 
            // oppItemBindingSource
            // 
            this.oppItemBindingSource.DataSource = typeof(OppItem);
            // 
            // oppView
            // 
            this.oppView.Appearance.Card.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.oppView.Appearance.Card.Options.UseFont = true;
            this.oppView.Appearance.CardCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.CardCaption.Options.UseFont = true;
            this.oppView.Appearance.FieldCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.FieldCaption.Options.UseFont = true;
            this.oppView.Appearance.FieldEditingValue.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.FieldEditingValue.Options.UseFont = true;
            this.oppView.Appearance.FieldValue.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.FieldValue.Options.UseFont = true;
            this.oppView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.oppView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.FilterPanel.Options.UseFont = true;
            this.oppView.Appearance.FocusedCardCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.FocusedCardCaption.Options.UseFont = true;
            this.oppView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.HeaderPanel.Options.UseFont = true;
            this.oppView.Appearance.HideSelectionCardCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.HideSelectionCardCaption.Options.UseFont = true;
            this.oppView.Appearance.SelectedCardCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.SelectedCardCaption.Options.UseFont = true;
            this.oppView.Appearance.SelectionFrame.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.SelectionFrame.Options.UseFont = true;
            this.oppView.Appearance.SeparatorLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.SeparatorLine.Options.UseFont = true;
            this.oppView.Appearance.ViewBackground.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.ViewBackground.Options.UseFont = true;
            this.oppView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.oppView.Appearance.ViewCaption.Options.UseFont = true;
            this.oppView.CardMinSize = new System.Drawing.Size(709, 142);
            this.oppView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colOppName,
            this.colKRS,
            this.colEditable,
            this.colUlica,
            this.colKodPocztowy,
            this.colMiejscowosc,
            this.colTelefon,
            this.colEmail,
            this.colCompanyUrl,
            this.colTarget,
            this.colManufacturer,
            this.colShowInfo,
            this.colOppImage,
            this.colLogo,
            this.colWybierz});
            this.oppView.GridControl = this.oppGrid;
            this.oppView.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colEditable,
            this.layoutViewField_colOppImage,
            this.layoutViewField_colShowInfo,
            this.layoutViewField_colManufacturer,
            this.layoutViewField_colTarget});
            this.oppView.Name = "oppView";
            this.oppView.OptionsBehavior.Editable = false;
            this.oppView.OptionsFind.AlwaysVisible = true;
            this.oppView.OptionsItemText.TextToControlDistance = 7;
            this.oppView.OptionsSingleRecordMode.StretchCardToViewWidth = true;
            this.oppView.OptionsView.AllowHotTrackFields = false;
            this.oppView.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.oppView.OptionsView.DefaultColumnCount = 1;
            this.oppView.OptionsView.ShowCardCaption = false;
            this.oppView.OptionsView.ShowCardExpandButton = false;
            this.oppView.OptionsView.ShowHeaderPanel = false;
            this.oppView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.oppView.TemplateCard = this.layoutViewCard1;
            this.oppView.CardClick += new DevExpress.XtraGrid.Views.Layout.Events.CardClickEventHandler(this.oppView_CardClick);
            this.oppView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.oppView_CustomUnboundColumnData);
            // 
            // colOppName
            // 
            this.colOppName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.colOppName.AppearanceCell.Options.UseFont = true;
            this.colOppName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOppName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOppName.FieldName = "OppName";
            this.colOppName.LayoutViewField = this.layoutViewField_colOppName;
            this.colOppName.Name = "colOppName";
            this.colOppName.OptionsColumn.AllowEdit = false;
            this.colOppName.OptionsColumn.AllowFocus = false;
            this.colOppName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOppName.OptionsColumn.AllowMove = false;
            this.colOppName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOppName.OptionsColumn.ReadOnly = true;
            this.colOppName.OptionsColumn.TabStop = false;
            this.colOppName.OptionsEditForm.UseEditorColRowSpan = false;
            this.colOppName.OptionsFilter.AllowAutoFilter = false;
            this.colOppName.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colOppName
            // 
            this.layoutViewField_colOppName.EditorPreferredWidth = 215;
            this.layoutViewField_colOppName.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colOppName.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutViewField_colOppName.MinSize = new System.Drawing.Size(100, 24);
            this.layoutViewField_colOppName.Name = "layoutViewField_colOppName";
            this.layoutViewField_colOppName.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colOppName.Size = new System.Drawing.Size(223, 24);
            this.layoutViewField_colOppName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colOppName.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colOppName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colOppName.TextVisible = false;
            // 
            // colKRS
            // 
            this.colKRS.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colKRS.AppearanceCell.Options.UseFont = true;
            this.colKRS.FieldName = "KRS";
            this.colKRS.LayoutViewField = this.layoutViewField_colKRS;
            this.colKRS.Name = "colKRS";
            this.colKRS.OptionsColumn.AllowEdit = false;
            this.colKRS.OptionsColumn.AllowFocus = false;
            this.colKRS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colKRS.OptionsColumn.ReadOnly = true;
            this.colKRS.OptionsFilter.AllowAutoFilter = false;
            this.colKRS.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colKRS
            // 
            this.layoutViewField_colKRS.EditorPreferredWidth = 206;
            this.layoutViewField_colKRS.Location = new System.Drawing.Point(227, 0);
            this.layoutViewField_colKRS.Name = "layoutViewField_colKRS";
            this.layoutViewField_colKRS.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colKRS.Size = new System.Drawing.Size(261, 28);
            this.layoutViewField_colKRS.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colKRS.TextSize = new System.Drawing.Size(40, 13);
            // 
            // colEditable
            // 
            this.colEditable.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colEditable.AppearanceCell.Options.UseFont = true;
            this.colEditable.FieldName = "Editable";
            this.colEditable.LayoutViewField = this.layoutViewField_colEditable;
            this.colEditable.Name = "colEditable";
            this.colEditable.OptionsColumn.AllowEdit = false;
            this.colEditable.OptionsColumn.AllowFocus = false;
            this.colEditable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEditable.OptionsColumn.ReadOnly = true;
            this.colEditable.OptionsFilter.AllowAutoFilter = false;
            this.colEditable.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colEditable
            // 
            this.layoutViewField_colEditable.EditorPreferredWidth = 20;
            this.layoutViewField_colEditable.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colEditable.Name = "layoutViewField_colEditable";
            this.layoutViewField_colEditable.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colEditable.Size = new System.Drawing.Size(707, 136);
            this.layoutViewField_colEditable.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colEditable.TextSize = new System.Drawing.Size(71, 13);
            // 
            // colUlica
            // 
            this.colUlica.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colUlica.AppearanceCell.Options.UseFont = true;
            this.colUlica.FieldName = "Ulica";
            this.colUlica.LayoutViewField = this.layoutViewField_colUlica;
            this.colUlica.Name = "colUlica";
            this.colUlica.OptionsColumn.AllowEdit = false;
            this.colUlica.OptionsColumn.AllowFocus = false;
            this.colUlica.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUlica.OptionsColumn.ReadOnly = true;
            this.colUlica.OptionsFilter.AllowAutoFilter = false;
            this.colUlica.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colUlica
            // 
            this.layoutViewField_colUlica.EditorPreferredWidth = 215;
            this.layoutViewField_colUlica.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_colUlica.Name = "layoutViewField_colUlica";
            this.layoutViewField_colUlica.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colUlica.Size = new System.Drawing.Size(223, 28);
            this.layoutViewField_colUlica.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colUlica.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colUlica.TextVisible = false;
            // 
            // colKodPocztowy
            // 
            this.colKodPocztowy.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colKodPocztowy.AppearanceCell.Options.UseFont = true;
            this.colKodPocztowy.FieldName = "KodPocztowy";
            this.colKodPocztowy.LayoutViewField = this.layoutViewField_colKodPocztowy;
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colKodPocztowy.OptionsColumn.AllowEdit = false;
            this.colKodPocztowy.OptionsColumn.AllowFocus = false;
            this.colKodPocztowy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colKodPocztowy.OptionsColumn.ReadOnly = true;
            this.colKodPocztowy.OptionsFilter.AllowAutoFilter = false;
            this.colKodPocztowy.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colKodPocztowy
            // 
            this.layoutViewField_colKodPocztowy.EditorPreferredWidth = 61;
            this.layoutViewField_colKodPocztowy.Location = new System.Drawing.Point(0, 52);
            this.layoutViewField_colKodPocztowy.Name = "layoutViewField_colKodPocztowy";
            this.layoutViewField_colKodPocztowy.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colKodPocztowy.Size = new System.Drawing.Size(69, 28);
            this.layoutViewField_colKodPocztowy.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colKodPocztowy.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colKodPocztowy.TextVisible = false;
            // 
            // colMiejscowosc
            // 
            this.colMiejscowosc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colMiejscowosc.AppearanceCell.Options.UseFont = true;
            this.colMiejscowosc.FieldName = "Miejscowosc";
            this.colMiejscowosc.LayoutViewField = this.layoutViewField_colMiejscowosc;
            this.colMiejscowosc.Name = "colMiejscowosc";
            this.colMiejscowosc.OptionsColumn.AllowEdit = false;
            this.colMiejscowosc.OptionsColumn.AllowFocus = false;
            this.colMiejscowosc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMiejscowosc.OptionsColumn.ReadOnly = true;
            this.colMiejscowosc.OptionsFilter.AllowAutoFilter = false;
            this.colMiejscowosc.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colMiejscowosc
            // 
            this.layoutViewField_colMiejscowosc.EditorPreferredWidth = 146;
            this.layoutViewField_colMiejscowosc.Location = new System.Drawing.Point(69, 52);
            this.layoutViewField_colMiejscowosc.Name = "layoutViewField_colMiejscowosc";
            this.layoutViewField_colMiejscowosc.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colMiejscowosc.Size = new System.Drawing.Size(154, 28);
            this.layoutViewField_colMiejscowosc.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colMiejscowosc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colMiejscowosc.TextVisible = false;
            // 
            // colTelefon
            // 
            this.colTelefon.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colTelefon.AppearanceCell.Options.UseFont = true;
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.LayoutViewField = this.layoutViewField_colTelefon;
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.OptionsColumn.AllowEdit = false;
            this.colTelefon.OptionsColumn.AllowFocus = false;
            this.colTelefon.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTelefon.OptionsColumn.ReadOnly = true;
            this.colTelefon.OptionsFilter.AllowAutoFilter = false;
            this.colTelefon.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colTelefon
            // 
            this.layoutViewField_colTelefon.EditorPreferredWidth = 206;
            this.layoutViewField_colTelefon.Location = new System.Drawing.Point(227, 28);
            this.layoutViewField_colTelefon.Name = "layoutViewField_colTelefon";
            this.layoutViewField_colTelefon.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colTelefon.Size = new System.Drawing.Size(261, 28);
            this.layoutViewField_colTelefon.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colTelefon.TextSize = new System.Drawing.Size(40, 13);
            // 
            // colEmail
            // 
            this.colEmail.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colEmail.AppearanceCell.Options.UseFont = true;
            this.colEmail.FieldName = "Email";
            this.colEmail.LayoutViewField = this.layoutViewField_colEmail;
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.AllowFocus = false;
            this.colEmail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.OptionsFilter.AllowAutoFilter = false;
            this.colEmail.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colEmail
            // 
            this.layoutViewField_colEmail.EditorPreferredWidth = 206;
            this.layoutViewField_colEmail.Location = new System.Drawing.Point(227, 84);
            this.layoutViewField_colEmail.Name = "layoutViewField_colEmail";
            this.layoutViewField_colEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colEmail.Size = new System.Drawing.Size(261, 28);
            this.layoutViewField_colEmail.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colEmail.TextSize = new System.Drawing.Size(40, 13);
            // 
            // colCompanyUrl
            // 
            this.colCompanyUrl.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colCompanyUrl.AppearanceCell.Options.UseFont = true;
            this.colCompanyUrl.Caption = "WWW";
            this.colCompanyUrl.ColumnEdit = this.linkItem;
            this.colCompanyUrl.CustomizationCaption = "WWW:";
            this.colCompanyUrl.FieldName = "CompanyUrl";
            this.colCompanyUrl.LayoutViewField = this.layoutViewField_colCompanyUrl;
            this.colCompanyUrl.Name = "colCompanyUrl";
            this.colCompanyUrl.OptionsColumn.AllowEdit = false;
            this.colCompanyUrl.OptionsColumn.AllowFocus = false;
            this.colCompanyUrl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCompanyUrl.OptionsFilter.AllowAutoFilter = false;
            this.colCompanyUrl.OptionsFilter.AllowFilter = false;
            // 
            // linkItem
            // 
            this.linkItem.AutoHeight = false;
            this.linkItem.Name = "linkItem";
            this.linkItem.Click += new System.EventHandler(this.linkItem_Click);
            // 
            // layoutViewField_colCompanyUrl
            // 
            this.layoutViewField_colCompanyUrl.EditorPreferredWidth = 206;
            this.layoutViewField_colCompanyUrl.Location = new System.Drawing.Point(227, 56);
            this.layoutViewField_colCompanyUrl.Name = "layoutViewField_colCompanyUrl";
            this.layoutViewField_colCompanyUrl.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colCompanyUrl.Size = new System.Drawing.Size(261, 28);
            this.layoutViewField_colCompanyUrl.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colCompanyUrl.TextSize = new System.Drawing.Size(40, 13);
            // 
            // colTarget
            // 
            this.colTarget.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colTarget.AppearanceCell.Options.UseFont = true;
            this.colTarget.FieldName = "Target";
            this.colTarget.LayoutViewField = this.layoutViewField_colTarget;
            this.colTarget.Name = "colTarget";
            this.colTarget.OptionsColumn.AllowEdit = false;
            this.colTarget.OptionsColumn.AllowFocus = false;
            this.colTarget.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTarget.OptionsColumn.ReadOnly = true;
            this.colTarget.OptionsFilter.AllowAutoFilter = false;
            this.colTarget.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colTarget
            // 
            this.layoutViewField_colTarget.EditorPreferredWidth = 20;
            this.layoutViewField_colTarget.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colTarget.Name = "layoutViewField_colTarget";
            this.layoutViewField_colTarget.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colTarget.Size = new System.Drawing.Size(707, 136);
            this.layoutViewField_colTarget.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colTarget.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colTarget.TextVisible = false;
            // 
            // colManufacturer
            // 
            this.colManufacturer.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colManufacturer.AppearanceCell.Options.UseFont = true;
            this.colManufacturer.FieldName = "Manufacturer";
            this.colManufacturer.LayoutViewField = this.layoutViewField_colManufacturer;
            this.colManufacturer.Name = "colManufacturer";
            this.colManufacturer.OptionsColumn.AllowEdit = false;
            this.colManufacturer.OptionsColumn.AllowFocus = false;
            this.colManufacturer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colManufacturer.OptionsColumn.ReadOnly = true;
            this.colManufacturer.OptionsFilter.AllowAutoFilter = false;
            this.colManufacturer.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colManufacturer
            // 
            this.layoutViewField_colManufacturer.EditorPreferredWidth = 20;
            this.layoutViewField_colManufacturer.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colManufacturer.Name = "layoutViewField_colManufacturer";
            this.layoutViewField_colManufacturer.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colManufacturer.Size = new System.Drawing.Size(707, 136);
            this.layoutViewField_colManufacturer.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colManufacturer.TextSize = new System.Drawing.Size(71, 13);
            // 
            // colShowInfo
            // 
            this.colShowInfo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colShowInfo.AppearanceCell.Options.UseFont = true;
            this.colShowInfo.FieldName = "ShowInfo";
            this.colShowInfo.LayoutViewField = this.layoutViewField_colShowInfo;
            this.colShowInfo.Name = "colShowInfo";
            this.colShowInfo.OptionsColumn.AllowEdit = false;
            this.colShowInfo.OptionsColumn.AllowFocus = false;
            this.colShowInfo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colShowInfo.OptionsColumn.ReadOnly = true;
            this.colShowInfo.OptionsFilter.AllowAutoFilter = false;
            this.colShowInfo.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colShowInfo
            // 
            this.layoutViewField_colShowInfo.EditorPreferredWidth = 20;
            this.layoutViewField_colShowInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colShowInfo.Name = "layoutViewField_colShowInfo";
            this.layoutViewField_colShowInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colShowInfo.Size = new System.Drawing.Size(707, 136);
            this.layoutViewField_colShowInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colShowInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colShowInfo.TextVisible = false;
            // 
            // colOppImage
            // 
            this.colOppImage.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colOppImage.AppearanceCell.Options.UseFont = true;
            this.colOppImage.FieldName = "OppImage";
            this.colOppImage.LayoutViewField = this.layoutViewField_colOppImage;
            this.colOppImage.Name = "colOppImage";
            this.colOppImage.OptionsColumn.AllowEdit = false;
            this.colOppImage.OptionsColumn.AllowFocus = false;
            this.colOppImage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOppImage.OptionsColumn.ReadOnly = true;
            this.colOppImage.OptionsFilter.AllowAutoFilter = false;
            this.colOppImage.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_colOppImage
            // 
            this.layoutViewField_colOppImage.EditorPreferredWidth = 20;
            this.layoutViewField_colOppImage.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colOppImage.Name = "layoutViewField_colOppImage";
            this.layoutViewField_colOppImage.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_colOppImage.Size = new System.Drawing.Size(707, 136);
            this.layoutViewField_colOppImage.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_colOppImage.TextSize = new System.Drawing.Size(71, 13);
            // 
            // colLogo
            // 
            this.colLogo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.colLogo.AppearanceCell.Options.UseFont = true;
            this.colLogo.Caption = "layoutViewColumn1";
            this.colLogo.ColumnEdit = this.logoItem;
            this.colLogo.FieldName = "colLogo";
            this.colLogo.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.colLogo.Name = "colLogo";
            this.colLogo.OptionsColumn.AllowEdit = false;
            this.colLogo.OptionsColumn.AllowFocus = false;
            this.colLogo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colLogo.OptionsColumn.ReadOnly = true;
            this.colLogo.OptionsFilter.AllowAutoFilter = false;
            this.colLogo.OptionsFilter.AllowFilter = false;
            this.colLogo.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // logoItem
            // 
            this.logoItem.Name = "logoItem";
            this.logoItem.ZoomAccelerationFactor = 1D;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 207;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(488, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(215, 112);
            this.layoutViewField_layoutViewColumn1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // colWybierz
            // 
            this.colWybierz.Caption = "layoutViewColumn1";
            this.colWybierz.ColumnEdit = this.wybierzButton;
            this.colWybierz.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.colWybierz.Name = "colWybierz";
            this.colWybierz.OptionsColumn.AllowFocus = false;
            this.colWybierz.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWybierz.OptionsFilter.AllowAutoFilter = false;
            this.colWybierz.OptionsFilter.AllowFilter = false;
            // 
            // wybierzButton
            // 
            this.wybierzButton.AutoHeight = false;
            this.wybierzButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Wybierz", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("wybierzButton.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.wybierzButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wybierzButton.Name = "wybierzButton";
            this.wybierzButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.wybierzButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wybierzButton_ButtonClick);
            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 211;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(488, 112);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(215, 37);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_1.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colKRS,
            this.layoutViewField_colUlica,
            this.layoutViewField_colKodPocztowy,
            this.layoutViewField_colEmail,
            this.layoutViewField_colOppName,
            this.layoutViewField_colMiejscowosc,
            this.layoutViewField_colTelefon,
            this.layoutViewField_colCompanyUrl,
            this.Item1,
            this.simpleSeparator1,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn1_1,
            this.Item2});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 7;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // Item1
            // 
            this.Item1.AllowHotTrack = false;
            this.Item1.CustomizationFormText = "Item1";
            this.Item1.Location = new System.Drawing.Point(0, 80);
            this.Item1.Name = "Item1";
            this.Item1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Item1.Size = new System.Drawing.Size(223, 32);
            this.Item1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Item1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "item1";
            this.simpleSeparator1.Location = new System.Drawing.Point(223, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.simpleSeparator1.Size = new System.Drawing.Size(4, 112);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            // 
            // Item2
            // 
            this.Item2.AllowHotTrack = false;
            this.Item2.CustomizationFormText = "Item2";
            this.Item2.Location = new System.Drawing.Point(0, 112);
            this.Item2.Name = "Item2";
            this.Item2.Size = new System.Drawing.Size(488, 37);
            this.Item2.TextSize = new System.Drawing.Size(0, 0);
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
            this.lineSeparator2.Size = new System.Drawing.Size(745, 20);
            this.lineSeparator2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(321, 20);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "LISTA ORGRANIZACJI POŻYTKU PUBLICZNEGO:";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(769, 458);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(749, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lineSeparator2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(749, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.oppGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(749, 390);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // OppListDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 523);
            this.Controls.Add(this.layoutControl1);
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "OppListDialog";
            this.Text = "Lista organizacji OPP";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oppGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oppItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oppView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colOppName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEditable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUlica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKodPocztowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colMiejscowosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCompanyUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colShowInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colOppImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl oppGrid;
        private Pit.Controls.LineSeparator lineSeparator2;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource oppItemBindingSource;
        private DevExpress.XtraGrid.Views.Layout.LayoutView oppView;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colOppName;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colKRS;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colEditable;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colUlica;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colKodPocztowy;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colMiejscowosc;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colTelefon;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colEmail;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colCompanyUrl;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colTarget;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colManufacturer;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colShowInfo;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colOppImage;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colLogo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit logoItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkItem;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colWybierz;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit wybierzButton;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colOppName;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colKRS;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEditable;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colUlica;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colKodPocztowy;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colMiejscowosc;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colTelefon;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEmail;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCompanyUrl;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colTarget;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colManufacturer;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colShowInfo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colOppImage;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraLayout.EmptySpaceItem Item1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem Item2;
    }
}
