namespace Pity.Base.Dialogs
{
    partial class ZagranicaDialog
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn dayOfYearBeginDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayOfYearEndDataGridViewTextBoxColumn1;

        /// <summary>
        /// Zasoby komponentu
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyszczenie wszystkich używanych zasobów
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta komponentów

        /// <summary>
        /// Metoda wymagana przez projektanta
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZagranicaDialog));
            this.label8 = new System.Windows.Forms.Label();
            this.m_tabControl = new System.Windows.Forms.TabControl();
            this.m_tabPagePrzychody = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_listBoxPrzychody = new System.Windows.Forms.ListBox();
            this.przychodyFilteredBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetZagranica = new Pity.Base.Datasets.DataSetZagranica();
            this.buttonClearPrzychody = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonSave = new System.Windows.Forms.Button();
            this.spoleczneCurrencyControl = new Pity.Base.Controls.CurrencyControl();
            this.przychodyBindingSource = new System.Windows.Forms.BindingSource();
            this.zdrowotneCurrencyControl = new Pity.Base.Controls.CurrencyControl();
            this.m_labelDate = new System.Windows.Forms.Label();
            this.przychodCurrencyControl = new Pity.Base.Controls.CurrencyControl();
            this.podatekCurrencyControl = new Pity.Base.Controls.CurrencyControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_monthCalendarPrzychody = new System.Windows.Forms.MonthCalendar();
            this.m_tabPageDiety = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.okresyPobytuDataGridView = new System.Windows.Forms.DataGridView();
            this.dayOfYearBeginDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dayOfYearEndDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.okresyPobytuBindingSource = new System.Windows.Forms.BindingSource();
            this.okresyPobytuBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorEditItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.m_monthCalendarDiety = new System.Windows.Forms.MonthCalendar();
            this.m_tabPageInfo = new System.Windows.Forms.TabPage();
            this.m_richTextBox = new System.Windows.Forms.RichTextBox();
            this.m_labelCountry = new System.Windows.Forms.Label();
            this.currencyControlSumDiety = new Pity.Base.Controls.CurrencyControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.showReportBtn = new DevExpress.XtraEditors.SimpleButton();
            this.sumButton = new DevExpress.XtraEditors.SimpleButton();
            this.currencyControlSumKoszty = new Pity.Base.Controls.CurrencyControl();
            this.currencyControlSumPrzychod = new Pity.Base.Controls.CurrencyControl();
            this.currencyControlSumZdrowotne = new Pity.Base.Controls.CurrencyControl();
            this.currencyControlSumPodatek = new Pity.Base.Controls.CurrencyControl();
            this.currencyControlSumSpoleczne = new Pity.Base.Controls.CurrencyControl();
            this.currencyControlSumPrzychody_Diety = new Pity.Base.Controls.CurrencyControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label10 = new Pit.Controls.Label();
            this.lineSeparator3 = new Pit.Controls.LineSeparator();
            this.label9 = new Pit.Controls.Label();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.m_tabControl.SuspendLayout();
            this.m_tabPagePrzychody.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyFilteredBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetZagranica)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spoleczneCurrencyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zdrowotneCurrencyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodCurrencyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatekCurrencyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.m_tabPageDiety.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.okresyPobytuDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresyPobytuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresyPobytuBindingNavigator)).BeginInit();
            this.okresyPobytuBindingNavigator.SuspendLayout();
            this.m_tabPageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumDiety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumKoszty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumPrzychod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumZdrowotne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumPodatek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumSpoleczne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumPrzychody_Diety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(548, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 17);
            this.label8.TabIndex = 1;
            this.label8.Text = "Okresy pobytu:";
            // 
            // m_tabControl
            // 
            this.m_tabControl.Controls.Add(this.m_tabPagePrzychody);
            this.m_tabControl.Controls.Add(this.m_tabPageDiety);
            this.m_tabControl.Controls.Add(this.m_tabPageInfo);
            this.m_tabControl.Location = new System.Drawing.Point(7, 7);
            this.m_tabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabControl.Name = "m_tabControl";
            this.m_tabControl.SelectedIndex = 0;
            this.m_tabControl.Size = new System.Drawing.Size(923, 327);
            this.m_tabControl.TabIndex = 0;
            // 
            // m_tabPagePrzychody
            // 
            this.m_tabPagePrzychody.Controls.Add(this.groupBox2);
            this.m_tabPagePrzychody.Controls.Add(this.groupBox1);
            this.m_tabPagePrzychody.Controls.Add(this.m_monthCalendarPrzychody);
            this.m_tabPagePrzychody.Location = new System.Drawing.Point(4, 26);
            this.m_tabPagePrzychody.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabPagePrzychody.Name = "m_tabPagePrzychody";
            this.m_tabPagePrzychody.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabPagePrzychody.Size = new System.Drawing.Size(915, 297);
            this.m_tabPagePrzychody.TabIndex = 0;
            this.m_tabPagePrzychody.Text = "Przychody";
            this.m_tabPagePrzychody.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_listBoxPrzychody);
            this.groupBox2.Controls.Add(this.buttonClearPrzychody);
            this.groupBox2.Location = new System.Drawing.Point(555, 200);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(308, 102);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dni przychodów:";
            // 
            // m_listBoxPrzychody
            // 
            this.m_listBoxPrzychody.DataSource = this.przychodyFilteredBindingSource;
            this.m_listBoxPrzychody.DisplayMember = "DayOfYear";
            this.m_listBoxPrzychody.FormattingEnabled = true;
            this.m_listBoxPrzychody.ItemHeight = 17;
            this.m_listBoxPrzychody.Location = new System.Drawing.Point(29, 22);
            this.m_listBoxPrzychody.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_listBoxPrzychody.Name = "m_listBoxPrzychody";
            this.m_listBoxPrzychody.Size = new System.Drawing.Size(184, 72);
            this.m_listBoxPrzychody.TabIndex = 0;
            this.m_listBoxPrzychody.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.m_listBoxPrzychody_Format);
            // 
            // przychodyFilteredBindingSource
            // 
            this.przychodyFilteredBindingSource.DataMember = "Przychody";
            this.przychodyFilteredBindingSource.DataSource = this.dataSetZagranica;
            this.przychodyFilteredBindingSource.Filter = "Entered > 0";
            // 
            // dataSetZagranica
            // 
            this.dataSetZagranica.DataSetName = "DataSetZagranica";
            this.dataSetZagranica.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // buttonClearPrzychody
            // 
            this.buttonClearPrzychody.Location = new System.Drawing.Point(221, 64);
            this.buttonClearPrzychody.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonClearPrzychody.Name = "buttonClearPrzychody";
            this.buttonClearPrzychody.Size = new System.Drawing.Size(71, 30);
            this.buttonClearPrzychody.TabIndex = 1;
            this.buttonClearPrzychody.Text = "Wyczyść";
            this.buttonClearPrzychody.UseVisualStyleBackColor = true;
            this.buttonClearPrzychody.Click += new System.EventHandler(this.buttonClearPrzychody_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.layoutControl3);
            this.groupBox1.Location = new System.Drawing.Point(555, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(308, 189);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Przychody w dniu:";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.buttonSave);
            this.layoutControl3.Controls.Add(this.spoleczneCurrencyControl);
            this.layoutControl3.Controls.Add(this.zdrowotneCurrencyControl);
            this.layoutControl3.Controls.Add(this.m_labelDate);
            this.layoutControl3.Controls.Add(this.przychodCurrencyControl);
            this.layoutControl3.Controls.Add(this.podatekCurrencyControl);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(3, 21);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(302, 164);
            this.layoutControl3.TabIndex = 11;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(7, 127);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(288, 30);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Zachowaj";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSum_Click);
            // 
            // spoleczneCurrencyControl
            // 
            this.spoleczneCurrencyControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.przychodyBindingSource, "Spoleczne", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0,00", "N2"));
            this.spoleczneCurrencyControl.EditValue = "0,00";
            this.spoleczneCurrencyControl.Location = new System.Drawing.Point(180, 79);
            this.spoleczneCurrencyControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spoleczneCurrencyControl.Name = "spoleczneCurrencyControl";
            this.spoleczneCurrencyControl.Size = new System.Drawing.Size(115, 20);
            this.spoleczneCurrencyControl.StyleController = this.layoutControl3;
            this.spoleczneCurrencyControl.TabIndex = 2;
            this.spoleczneCurrencyControl.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // przychodyBindingSource
            // 
            this.przychodyBindingSource.DataMember = "Przychody";
            this.przychodyBindingSource.DataSource = this.dataSetZagranica;
            // 
            // zdrowotneCurrencyControl
            // 
            this.zdrowotneCurrencyControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.przychodyBindingSource, "Zdrowotne", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0,00", "N2"));
            this.zdrowotneCurrencyControl.EditValue = "0,00";
            this.zdrowotneCurrencyControl.Location = new System.Drawing.Point(180, 103);
            this.zdrowotneCurrencyControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.zdrowotneCurrencyControl.Name = "zdrowotneCurrencyControl";
            this.zdrowotneCurrencyControl.Size = new System.Drawing.Size(115, 20);
            this.zdrowotneCurrencyControl.StyleController = this.layoutControl3;
            this.zdrowotneCurrencyControl.TabIndex = 3;
            this.zdrowotneCurrencyControl.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // m_labelDate
            // 
            this.m_labelDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_labelDate.Location = new System.Drawing.Point(7, 7);
            this.m_labelDate.Name = "m_labelDate";
            this.m_labelDate.Size = new System.Drawing.Size(288, 20);
            this.m_labelDate.TabIndex = 1;
            this.m_labelDate.Text = "Wybierz datę";
            // 
            // przychodCurrencyControl
            // 
            this.przychodCurrencyControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.przychodyBindingSource, "Przychod", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0,00", "N2"));
            this.przychodCurrencyControl.EditValue = "0,00";
            this.przychodCurrencyControl.Location = new System.Drawing.Point(180, 31);
            this.przychodCurrencyControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.przychodCurrencyControl.Name = "przychodCurrencyControl";
            this.przychodCurrencyControl.Size = new System.Drawing.Size(115, 20);
            this.przychodCurrencyControl.StyleController = this.layoutControl3;
            this.przychodCurrencyControl.TabIndex = 0;
            this.przychodCurrencyControl.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // podatekCurrencyControl
            // 
            this.podatekCurrencyControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.przychodyBindingSource, "Podatek", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0,00", "N2"));
            this.podatekCurrencyControl.EditValue = "0,00";
            this.podatekCurrencyControl.Location = new System.Drawing.Point(180, 55);
            this.podatekCurrencyControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.podatekCurrencyControl.Name = "podatekCurrencyControl";
            this.podatekCurrencyControl.Size = new System.Drawing.Size(115, 20);
            this.podatekCurrencyControl.StyleController = this.layoutControl3;
            this.podatekCurrencyControl.TabIndex = 1;
            this.podatekCurrencyControl.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(302, 164);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.przychodCurrencyControl;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem18.Text = "Kwota przychodu:";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(170, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.podatekCurrencyControl;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem19.Text = "Kwota podatku:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(170, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.m_labelDate;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.spoleczneCurrencyControl;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem20.Text = "Kwota ubezpieczenia społecznego:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(170, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.zdrowotneCurrencyControl;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem21.Text = "Kwota ubezpieczenia zdrowotnego:";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(170, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.buttonSave;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(292, 34);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // m_monthCalendarPrzychody
            // 
            this.m_monthCalendarPrzychody.CalendarDimensions = new System.Drawing.Size(2, 2);
            this.m_monthCalendarPrzychody.Location = new System.Drawing.Point(0, 0);
            this.m_monthCalendarPrzychody.Margin = new System.Windows.Forms.Padding(10, 12, 10, 12);
            this.m_monthCalendarPrzychody.MaxSelectionCount = 1;
            this.m_monthCalendarPrzychody.Name = "m_monthCalendarPrzychody";
            this.m_monthCalendarPrzychody.ScrollChange = 6;
            this.m_monthCalendarPrzychody.ShowToday = false;
            this.m_monthCalendarPrzychody.ShowTodayCircle = false;
            this.m_monthCalendarPrzychody.TabIndex = 0;
            this.m_monthCalendarPrzychody.TodayDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.m_monthCalendarPrzychody.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.m_monthCalendarPrzychody_DateChanged);
            // 
            // m_tabPageDiety
            // 
            this.m_tabPageDiety.Controls.Add(this.panel1);
            this.m_tabPageDiety.Controls.Add(this.label8);
            this.m_tabPageDiety.Controls.Add(this.m_monthCalendarDiety);
            this.m_tabPageDiety.Location = new System.Drawing.Point(4, 26);
            this.m_tabPageDiety.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabPageDiety.Name = "m_tabPageDiety";
            this.m_tabPageDiety.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabPageDiety.Size = new System.Drawing.Size(915, 297);
            this.m_tabPageDiety.TabIndex = 1;
            this.m_tabPageDiety.Text = "Diety";
            this.m_tabPageDiety.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.okresyPobytuDataGridView);
            this.panel1.Controls.Add(this.okresyPobytuBindingNavigator);
            this.panel1.Location = new System.Drawing.Point(551, 21);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 268);
            this.panel1.TabIndex = 32;
            // 
            // okresyPobytuDataGridView
            // 
            this.okresyPobytuDataGridView.AllowUserToAddRows = false;
            this.okresyPobytuDataGridView.AllowUserToDeleteRows = false;
            this.okresyPobytuDataGridView.AllowUserToResizeRows = false;
            this.okresyPobytuDataGridView.AutoGenerateColumns = false;
            this.okresyPobytuDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.okresyPobytuDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dayOfYearBeginDataGridViewTextBoxColumn1,
            this.dayOfYearEndDataGridViewTextBoxColumn1});
            this.okresyPobytuDataGridView.DataSource = this.okresyPobytuBindingSource;
            this.okresyPobytuDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okresyPobytuDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.okresyPobytuDataGridView.Location = new System.Drawing.Point(0, 25);
            this.okresyPobytuDataGridView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.okresyPobytuDataGridView.MultiSelect = false;
            this.okresyPobytuDataGridView.Name = "okresyPobytuDataGridView";
            this.okresyPobytuDataGridView.ReadOnly = true;
            this.okresyPobytuDataGridView.RowHeadersVisible = false;
            this.okresyPobytuDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.okresyPobytuDataGridView.Size = new System.Drawing.Size(358, 243);
            this.okresyPobytuDataGridView.TabIndex = 3;
            this.okresyPobytuDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.CellFormatting);
            // 
            // dayOfYearBeginDataGridViewTextBoxColumn1
            // 
            this.dayOfYearBeginDataGridViewTextBoxColumn1.DataPropertyName = "DayOfYearBegin";
            this.dayOfYearBeginDataGridViewTextBoxColumn1.HeaderText = "Początek";
            this.dayOfYearBeginDataGridViewTextBoxColumn1.Name = "dayOfYearBeginDataGridViewTextBoxColumn1";
            this.dayOfYearBeginDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dayOfYearBeginDataGridViewTextBoxColumn1.Width = 180;
            // 
            // dayOfYearEndDataGridViewTextBoxColumn1
            // 
            this.dayOfYearEndDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dayOfYearEndDataGridViewTextBoxColumn1.DataPropertyName = "DayOfYearEnd";
            this.dayOfYearEndDataGridViewTextBoxColumn1.HeaderText = "Koniec";
            this.dayOfYearEndDataGridViewTextBoxColumn1.Name = "dayOfYearEndDataGridViewTextBoxColumn1";
            this.dayOfYearEndDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // okresyPobytuBindingSource
            // 
            this.okresyPobytuBindingSource.DataMember = "OkresyPobytu";
            this.okresyPobytuBindingSource.DataSource = this.dataSetZagranica;
            this.okresyPobytuBindingSource.CurrentChanged += new System.EventHandler(this.okresyPobytuBindingSource_CurrentChanged);
            // 
            // okresyPobytuBindingNavigator
            // 
            this.okresyPobytuBindingNavigator.AddNewItem = null;
            this.okresyPobytuBindingNavigator.BindingSource = this.okresyPobytuBindingSource;
            this.okresyPobytuBindingNavigator.CountItem = null;
            this.okresyPobytuBindingNavigator.CountItemFormat = "z {0}";
            this.okresyPobytuBindingNavigator.DeleteItem = null;
            this.okresyPobytuBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorEditItem,
            this.bindingNavigatorDeleteItem});
            this.okresyPobytuBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.okresyPobytuBindingNavigator.MoveFirstItem = null;
            this.okresyPobytuBindingNavigator.MoveLastItem = null;
            this.okresyPobytuBindingNavigator.MoveNextItem = null;
            this.okresyPobytuBindingNavigator.MovePreviousItem = null;
            this.okresyPobytuBindingNavigator.Name = "okresyPobytuBindingNavigator";
            this.okresyPobytuBindingNavigator.PositionItem = null;
            this.okresyPobytuBindingNavigator.Size = new System.Drawing.Size(358, 25);
            this.okresyPobytuBindingNavigator.TabIndex = 2;
            this.okresyPobytuBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Dodaj nowy";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorEditItem
            // 
            this.bindingNavigatorEditItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorEditItem.Enabled = false;
            this.bindingNavigatorEditItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorEditItem.Image")));
            this.bindingNavigatorEditItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bindingNavigatorEditItem.Name = "bindingNavigatorEditItem";
            this.bindingNavigatorEditItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorEditItem.Text = "Edytuj";
            this.bindingNavigatorEditItem.Click += new System.EventHandler(this.bindingNavigatorEditItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Enabled = false;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Usuń";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // m_monthCalendarDiety
            // 
            this.m_monthCalendarDiety.CalendarDimensions = new System.Drawing.Size(2, 2);
            this.m_monthCalendarDiety.Location = new System.Drawing.Point(0, 0);
            this.m_monthCalendarDiety.Margin = new System.Windows.Forms.Padding(10, 5, 10, 12);
            this.m_monthCalendarDiety.MaxSelectionCount = 1;
            this.m_monthCalendarDiety.Name = "m_monthCalendarDiety";
            this.m_monthCalendarDiety.ScrollChange = 6;
            this.m_monthCalendarDiety.ShowToday = false;
            this.m_monthCalendarDiety.ShowTodayCircle = false;
            this.m_monthCalendarDiety.TabIndex = 0;
            // 
            // m_tabPageInfo
            // 
            this.m_tabPageInfo.Controls.Add(this.m_richTextBox);
            this.m_tabPageInfo.Location = new System.Drawing.Point(4, 26);
            this.m_tabPageInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabPageInfo.Name = "m_tabPageInfo";
            this.m_tabPageInfo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabPageInfo.Size = new System.Drawing.Size(915, 297);
            this.m_tabPageInfo.TabIndex = 2;
            this.m_tabPageInfo.Text = "Informacje";
            this.m_tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // m_richTextBox
            // 
            this.m_richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_richTextBox.Location = new System.Drawing.Point(3, 4);
            this.m_richTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_richTextBox.Name = "m_richTextBox";
            this.m_richTextBox.Size = new System.Drawing.Size(909, 289);
            this.m_richTextBox.TabIndex = 0;
            this.m_richTextBox.Text = "";
            // 
            // m_labelCountry
            // 
            this.m_labelCountry.Font = new System.Drawing.Font("Open Sans Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_labelCountry.Location = new System.Drawing.Point(7, 382);
            this.m_labelCountry.Name = "m_labelCountry";
            this.m_labelCountry.Size = new System.Drawing.Size(792, 20);
            this.m_labelCountry.TabIndex = 34;
            this.m_labelCountry.Text = "Nie wybrano";
            // 
            // currencyControlSumDiety
            // 
            this.currencyControlSumDiety.EditValue = "0,00";
            this.currencyControlSumDiety.Location = new System.Drawing.Point(189, 33);
            this.currencyControlSumDiety.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currencyControlSumDiety.Name = "currencyControlSumDiety";
            this.currencyControlSumDiety.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.currencyControlSumDiety.Properties.Appearance.Options.UseFont = true;
            this.currencyControlSumDiety.Properties.ReadOnly = true;
            this.currencyControlSumDiety.Size = new System.Drawing.Size(154, 24);
            this.currencyControlSumDiety.StyleController = this.layoutControl2;
            this.currencyControlSumDiety.TabIndex = 1;
            this.currencyControlSumDiety.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.showReportBtn);
            this.layoutControl2.Controls.Add(this.sumButton);
            this.layoutControl2.Controls.Add(this.currencyControlSumKoszty);
            this.layoutControl2.Controls.Add(this.currencyControlSumPrzychod);
            this.layoutControl2.Controls.Add(this.currencyControlSumZdrowotne);
            this.layoutControl2.Controls.Add(this.currencyControlSumDiety);
            this.layoutControl2.Controls.Add(this.currencyControlSumPodatek);
            this.layoutControl2.Controls.Add(this.currencyControlSumSpoleczne);
            this.layoutControl2.Controls.Add(this.currencyControlSumPrzychody_Diety);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(923, 118);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // showReportBtn
            // 
            this.showReportBtn.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.showReportBtn.Appearance.Options.UseFont = true;
            this.showReportBtn.Image = ((System.Drawing.Image)(resources.GetObject("showReportBtn.Image")));
            this.showReportBtn.Location = new System.Drawing.Point(745, 49);
            this.showReportBtn.Name = "showReportBtn";
            this.showReportBtn.Size = new System.Drawing.Size(173, 36);
            this.showReportBtn.StyleController = this.layoutControl2;
            this.showReportBtn.TabIndex = 10;
            this.showReportBtn.Text = "Pokaż raport";
            this.showReportBtn.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // sumButton
            // 
            this.sumButton.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sumButton.Appearance.Options.UseFont = true;
            this.sumButton.Image = ((System.Drawing.Image)(resources.GetObject("sumButton.Image")));
            this.sumButton.Location = new System.Drawing.Point(745, 5);
            this.sumButton.Name = "sumButton";
            this.sumButton.Size = new System.Drawing.Size(173, 40);
            this.sumButton.StyleController = this.layoutControl2;
            this.sumButton.TabIndex = 9;
            this.sumButton.Text = "Sumuj";
            this.sumButton.Click += new System.EventHandler(this.buttonSum_Click);
            // 
            // currencyControlSumKoszty
            // 
            this.currencyControlSumKoszty.EditValue = "0,00";
            this.currencyControlSumKoszty.Location = new System.Drawing.Point(189, 89);
            this.currencyControlSumKoszty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currencyControlSumKoszty.Name = "currencyControlSumKoszty";
            this.currencyControlSumKoszty.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.currencyControlSumKoszty.Properties.Appearance.Options.UseFont = true;
            this.currencyControlSumKoszty.Properties.ReadOnly = true;
            this.currencyControlSumKoszty.Size = new System.Drawing.Size(154, 24);
            this.currencyControlSumKoszty.StyleController = this.layoutControl2;
            this.currencyControlSumKoszty.TabIndex = 3;
            this.currencyControlSumKoszty.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // currencyControlSumPrzychod
            // 
            this.currencyControlSumPrzychod.EditValue = "0,00";
            this.currencyControlSumPrzychod.Location = new System.Drawing.Point(189, 5);
            this.currencyControlSumPrzychod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currencyControlSumPrzychod.Name = "currencyControlSumPrzychod";
            this.currencyControlSumPrzychod.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.currencyControlSumPrzychod.Properties.Appearance.Options.UseFont = true;
            this.currencyControlSumPrzychod.Properties.ReadOnly = true;
            this.currencyControlSumPrzychod.Size = new System.Drawing.Size(154, 24);
            this.currencyControlSumPrzychod.StyleController = this.layoutControl2;
            this.currencyControlSumPrzychod.TabIndex = 0;
            this.currencyControlSumPrzychod.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // currencyControlSumZdrowotne
            // 
            this.currencyControlSumZdrowotne.EditValue = "0,00";
            this.currencyControlSumZdrowotne.Location = new System.Drawing.Point(531, 61);
            this.currencyControlSumZdrowotne.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currencyControlSumZdrowotne.Name = "currencyControlSumZdrowotne";
            this.currencyControlSumZdrowotne.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.currencyControlSumZdrowotne.Properties.Appearance.Options.UseFont = true;
            this.currencyControlSumZdrowotne.Properties.ReadOnly = true;
            this.currencyControlSumZdrowotne.Size = new System.Drawing.Size(143, 24);
            this.currencyControlSumZdrowotne.StyleController = this.layoutControl2;
            this.currencyControlSumZdrowotne.TabIndex = 6;
            this.currencyControlSumZdrowotne.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // currencyControlSumPodatek
            // 
            this.currencyControlSumPodatek.EditValue = "0,00";
            this.currencyControlSumPodatek.Location = new System.Drawing.Point(531, 33);
            this.currencyControlSumPodatek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currencyControlSumPodatek.Name = "currencyControlSumPodatek";
            this.currencyControlSumPodatek.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.currencyControlSumPodatek.Properties.Appearance.Options.UseFont = true;
            this.currencyControlSumPodatek.Properties.ReadOnly = true;
            this.currencyControlSumPodatek.Size = new System.Drawing.Size(143, 24);
            this.currencyControlSumPodatek.StyleController = this.layoutControl2;
            this.currencyControlSumPodatek.TabIndex = 5;
            this.currencyControlSumPodatek.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // currencyControlSumSpoleczne
            // 
            this.currencyControlSumSpoleczne.EditValue = "0,00";
            this.currencyControlSumSpoleczne.Location = new System.Drawing.Point(531, 5);
            this.currencyControlSumSpoleczne.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currencyControlSumSpoleczne.Name = "currencyControlSumSpoleczne";
            this.currencyControlSumSpoleczne.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.currencyControlSumSpoleczne.Properties.Appearance.Options.UseFont = true;
            this.currencyControlSumSpoleczne.Properties.ReadOnly = true;
            this.currencyControlSumSpoleczne.Size = new System.Drawing.Size(143, 24);
            this.currencyControlSumSpoleczne.StyleController = this.layoutControl2;
            this.currencyControlSumSpoleczne.TabIndex = 4;
            this.currencyControlSumSpoleczne.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // currencyControlSumPrzychody_Diety
            // 
            this.currencyControlSumPrzychody_Diety.EditValue = "0,00";
            this.currencyControlSumPrzychody_Diety.Location = new System.Drawing.Point(189, 61);
            this.currencyControlSumPrzychody_Diety.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.currencyControlSumPrzychody_Diety.Name = "currencyControlSumPrzychody_Diety";
            this.currencyControlSumPrzychody_Diety.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.currencyControlSumPrzychody_Diety.Properties.Appearance.Options.UseFont = true;
            this.currencyControlSumPrzychody_Diety.Properties.ReadOnly = true;
            this.currencyControlSumPrzychody_Diety.Size = new System.Drawing.Size(154, 24);
            this.currencyControlSumPrzychody_Diety.StyleController = this.layoutControl2;
            this.currencyControlSumPrzychody_Diety.TabIndex = 2;
            this.currencyControlSumPrzychody_Diety.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(923, 118);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.currencyControlSumPrzychod;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(342, 28);
            this.layoutControlItem8.Text = "Przychody:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(181, 17);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.currencyControlSumDiety;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(342, 28);
            this.layoutControlItem9.Text = "Diety:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(181, 17);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.currencyControlSumPrzychody_Diety;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(342, 28);
            this.layoutControlItem10.Text = "Przychody pomniejszone o diety:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(181, 17);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.currencyControlSumKoszty;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(342, 28);
            this.layoutControlItem11.Text = "Koszty uzyskania przychodu:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(181, 17);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.currencyControlSumSpoleczne;
            this.layoutControlItem12.Location = new System.Drawing.Point(342, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(331, 28);
            this.layoutControlItem12.Text = "Ubezpieczenie społeczne:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(181, 17);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.currencyControlSumPodatek;
            this.layoutControlItem13.Location = new System.Drawing.Point(342, 28);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(331, 28);
            this.layoutControlItem13.Text = "Kwota zapłaconego podatku:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(181, 17);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.currencyControlSumZdrowotne;
            this.layoutControlItem14.Location = new System.Drawing.Point(342, 56);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(331, 28);
            this.layoutControlItem14.Text = "Ubezpieczenie zdrowotne:";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(181, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(342, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(331, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(673, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(67, 112);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(740, 84);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(177, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.sumButton;
            this.layoutControlItem15.Location = new System.Drawing.Point(740, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 54);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(42, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(177, 44);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.showReportBtn;
            this.layoutControlItem16.Location = new System.Drawing.Point(740, 44);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(74, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(177, 40);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.label10);
            this.layoutControl1.Controls.Add(this.lineSeparator3);
            this.layoutControl1.Controls.Add(this.label9);
            this.layoutControl1.Controls.Add(this.m_labelCountry);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.m_tabControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(937, 563);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(803, 382);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(127, 24);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 38;
            this.simpleButton1.Text = "Zmień kraj";
            this.simpleButton1.Click += new System.EventHandler(this.buttonCountry_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.layoutControl2);
            this.panelControl2.Location = new System.Drawing.Point(7, 447);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(923, 118);
            this.panelControl2.TabIndex = 37;
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("Open Sans Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label10.Location = new System.Drawing.Point(7, 425);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(923, 18);
            this.label10.StyleController = this.layoutControl1;
            this.label10.TabIndex = 36;
            this.label10.Text = "Podsumowanie:";
            // 
            // lineSeparator3
            // 
            this.lineSeparator3.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.lineSeparator3.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator3.LineThickness = 3;
            this.lineSeparator3.Location = new System.Drawing.Point(7, 410);
            this.lineSeparator3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator3.Name = "lineSeparator3";
            this.lineSeparator3.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator3.Size = new System.Drawing.Size(923, 11);
            this.lineSeparator3.TabIndex = 35;
            this.lineSeparator3.TabStop = false;
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("Open Sans Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label9.Location = new System.Drawing.Point(7, 360);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(923, 18);
            this.label9.StyleController = this.layoutControl1;
            this.label9.TabIndex = 5;
            this.label9.Text = "Kraj przychodu:";
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(7, 338);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator2.Size = new System.Drawing.Size(923, 18);
            this.lineSeparator2.TabIndex = 4;
            this.lineSeparator2.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem23});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(937, 572);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_tabControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 331);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(24, 331);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(927, 331);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lineSeparator2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 331);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 22);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(927, 22);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.label9;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(927, 22);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_labelCountry;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 375);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(796, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lineSeparator3;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 403);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 15);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(927, 15);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.label10;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 418);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(927, 22);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.panelControl2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 440);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(927, 122);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.simpleButton1;
            this.layoutControlItem23.Location = new System.Drawing.Point(796, 375);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(131, 28);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // ZagranicaDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 628);
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ZagranicaDialog";
            this.Text = "Obliczenie dochodów z zagranicy";
            this.Load += new System.EventHandler(this.ZagranicaDialog_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.m_tabControl.ResumeLayout(false);
            this.m_tabPagePrzychody.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przychodyFilteredBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetZagranica)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spoleczneCurrencyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zdrowotneCurrencyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodCurrencyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatekCurrencyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.m_tabPageDiety.ResumeLayout(false);
            this.m_tabPageDiety.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.okresyPobytuDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresyPobytuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresyPobytuBindingNavigator)).EndInit();
            this.okresyPobytuBindingNavigator.ResumeLayout(false);
            this.okresyPobytuBindingNavigator.PerformLayout();
            this.m_tabPageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumDiety.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumKoszty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumPrzychod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumZdrowotne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumPodatek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumSpoleczne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyControlSumPrzychody_Diety.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl m_tabControl;
        private System.Windows.Forms.TabPage m_tabPagePrzychody;
        private System.Windows.Forms.TabPage m_tabPageDiety;
        private System.Windows.Forms.MonthCalendar m_monthCalendarPrzychody;
        private System.Windows.Forms.TabPage m_tabPageInfo;
        private System.Windows.Forms.Label m_labelDate;
        private Pity.Base.Datasets.DataSetZagranica dataSetZagranica;
        private Pity.Base.Controls.CurrencyControl przychodCurrencyControl;
        private Pity.Base.Controls.CurrencyControl podatekCurrencyControl;
        private Pity.Base.Controls.CurrencyControl zdrowotneCurrencyControl;
        private Pity.Base.Controls.CurrencyControl spoleczneCurrencyControl;
        private System.Windows.Forms.Button buttonClearPrzychody;
        private System.Windows.Forms.MonthCalendar m_monthCalendarDiety;
        private Pity.Base.Controls.CurrencyControl currencyControlSumPrzychod;
        private Pity.Base.Controls.CurrencyControl currencyControlSumPrzychody_Diety;
        private Pity.Base.Controls.CurrencyControl currencyControlSumPodatek;
        private Pity.Base.Controls.CurrencyControl currencyControlSumSpoleczne;
        private Pity.Base.Controls.CurrencyControl currencyControlSumZdrowotne;
        private Pity.Base.Controls.CurrencyControl currencyControlSumDiety;
        private System.Windows.Forms.Label m_labelCountry;
        private System.Windows.Forms.BindingSource przychodyBindingSource;
        private System.Windows.Forms.BindingSource okresyPobytuBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView okresyPobytuDataGridView;
        private System.Windows.Forms.BindingNavigator okresyPobytuBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorEditItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.RichTextBox m_richTextBox;
        private System.Windows.Forms.BindingSource przychodyFilteredBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox m_listBoxPrzychody;
        private System.Windows.Forms.Button buttonSave;
        private Pity.Base.Controls.CurrencyControl currencyControlSumKoszty;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Pit.Controls.Label label10;
        private Pit.Controls.LineSeparator lineSeparator3;
        private Pit.Controls.Label label9;
        private Pit.Controls.LineSeparator lineSeparator2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton showReportBtn;
        private DevExpress.XtraEditors.SimpleButton sumButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
