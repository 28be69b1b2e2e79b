namespace Pity.Kreator.KreatorPit37
{
    partial class KreatorPit37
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

        #region Składowe generowane przez Projektanta formularzy systemu Windows

        private void InitializeComponent()
        {
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition11 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition12 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition13 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition14 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition15 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition16 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition17 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition18 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition19 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition20 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition21 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition22 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            this.podatnikDaneIdentPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.daneIdentyfikacyjneMalzonek = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.daneIdentyfikacyjnePodatPanel = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.daneIdentMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pytaniaPit37CPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.zrodlaDochoduMalzonek = new Pity.Kreator.Components.ZrodlaDochoduPanel();
            this.zrodlaDochPodatnik = new Pity.Kreator.Components.ZrodlaDochoduPanel();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zrodladochoduMalzonkaLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit37PracaPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.wynagrodzenieMalzonkaPanel = new Pity.Kreator.Components.WynagrodzeniePanel();
            this.wynagrodzeniaPodatnikaPanel = new Pity.Kreator.Components.WynagrodzeniePanel();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.wynagrodzeniePodatnikaLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.wynagrodzenieMalzonkaLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit37EmeryturyPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.emeryturyMalzonekPanel = new Pity.Kreator.Components.EmeryturyPanel();
            this.emeryturyPodatnikPanel = new Pity.Kreator.Components.EmeryturyPanel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emeryturyPodatnikLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emeryturyMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit37DzialalnosciOsobisciePage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.dzialOsobiscieMalzonekPanel = new Pity.Kreator.Components.DzialOsobisciePanel();
            this.dzialOsobisciePodatnikPanel = new Pity.Kreator.Components.DzialOsobisciePanel();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dzialOsobiscieLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dzialOsobiscieMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit37PrawaAutorPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.prawaAutorskieMalzonekPanel = new Pity.Kreator.Components.PrawaAutorskiePanel();
            this.prawaAutorskiePodatnikPanel = new Pity.Kreator.Components.PrawaAutorskiePanel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.prawaAutorskiePodatnikLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.prawaAutorskieMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit37InneZrodlaPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.inneZrodlaMalzonekPanel = new Pity.Kreator.Components.InneZrodlaPanel();
            this.inneZrodlaPodatnikPanel = new Pity.Kreator.Components.InneZrodlaPanel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.inneZrodlaPodatnikLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.inneZrodlaMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.odliczeniaDochodPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.odliczeniaOdDochoduMalzonekPanel = new Pity.Kreator.Components.OdliczeniaOdDochoduPanel();
            this.odliczeniaOdDochoduPodatnikPanel = new Pity.Kreator.Components.OdliczeniaOdDochoduPanel();
            this.pitODochodPodatnikLayoutItem = new DevExpress.XtraLayout.LayoutControlGroup();
            this.odliczeniaOdDochoduPodatnikLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.odliczeniaOdDochoduMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.odliczeniaPodatekPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.odliczeniaOdPodatkuMalzonekPanel = new Pity.Kreator.Components.OdliczeniaOdPodatkuPanel();
            this.odliczeniaOdPodatkuPodatnikPanel = new Pity.Kreator.Components.OdliczeniaOdPodatkuPanel();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.odliczeniaOdPodatkuPodatnikLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.odliczeniaOdPodatkuMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.wynagrodzeniePanel1 = new Pity.Kreator.Components.WynagrodzeniePanel();
            this.wynagrodzeniePanel2 = new Pity.Kreator.Components.WynagrodzeniePanel();
            this.wynagrodzeniePanel3 = new Pity.Kreator.Components.WynagrodzeniePanel();
            this.pitOPytaniaPage = new DevExpress.XtraWizard.WizardPage();
            this.pitOPytaniaPanel1 = new Pity.Kreator.Components.PitOPytaniaPanel();
            this.pitOOdliczeniaOdDochoduPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.pitODochodMalzonekPanel = new Pity.Kreator.Components.PitODochod();
            this.pitODochodPodatnikPanel = new Pity.Kreator.Components.PitODochod();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitODochodMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.odliczeniaPodatekPitOPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.pitOPodatekMalzonekPanel = new Pity.Kreator.Components.PitOPodatekPanel();
            this.pitOPodatekPodatnikPanel = new Pity.Kreator.Components.PitOPodatekPanel();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pitOPodatekPodatnikLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitOPodatekMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.obdarowaniPage = new DevExpress.XtraWizard.WizardPage();
            this.obdarowaniPanel1 = new Pity.Kreator.Components.ObdarowaniPanel();
            this.pitDOdlDochodPage = new DevExpress.XtraWizard.WizardPage();
            this.pitDOdliczeniaDochodPanel1 = new Pity.Kreator.Components.PitDOdliczeniaDochodPanel();
            this.pitDOdlPodatekPage = new DevExpress.XtraWizard.WizardPage();
            this.pitDOdliczeniaPodatekPanel1 = new Pity.Kreator.Components.PitDOdliczeniaPodatekPanel();
            this.pit2kPage = new DevExpress.XtraWizard.WizardPage();
            this.pit2KPanel1 = new Pity.Kreator.Components.Pit2KPanel();
            this.finishPage = new DevExpress.XtraWizard.WizardPage();
            this.podsumowaniePanel1 = new Pity.Kreator.Components.PodsumowaniePanel();
            this.oppPage = new DevExpress.XtraWizard.WizardPage();
            this.daneOppPanel1 = new Pity.Kreator.Components.DaneOppPanel();
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.podatnikDaneIdentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneIdentMalzonekLayoutItem)).BeginInit();
            this.pytaniaPit37CPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zrodladochoduMalzonkaLayoutItem)).BeginInit();
            this.pit37PracaPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynagrodzeniePodatnikaLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynagrodzenieMalzonkaLayoutItem)).BeginInit();
            this.pit37EmeryturyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emeryturyPodatnikLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emeryturyMalzonekLayoutItem)).BeginInit();
            this.pit37DzialalnosciOsobisciePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzialOsobiscieLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzialOsobiscieMalzonekLayoutItem)).BeginInit();
            this.pit37PrawaAutorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawaAutorskiePodatnikLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawaAutorskieMalzonekLayoutItem)).BeginInit();
            this.pit37InneZrodlaPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inneZrodlaPodatnikLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inneZrodlaMalzonekLayoutItem)).BeginInit();
            this.odliczeniaDochodPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pitODochodPodatnikLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdDochoduPodatnikLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdDochoduMalzonekLayoutItem)).BeginInit();
            this.odliczeniaPodatekPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdPodatkuPodatnikLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdPodatkuMalzonekLayoutItem)).BeginInit();
            this.pitOPytaniaPage.SuspendLayout();
            this.pitOOdliczeniaOdDochoduPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            this.layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitODochodMalzonekLayoutItem)).BeginInit();
            this.odliczeniaPodatekPitOPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOPodatekPodatnikLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOPodatekMalzonekLayoutItem)).BeginInit();
            this.obdarowaniPage.SuspendLayout();
            this.pitDOdlDochodPage.SuspendLayout();
            this.pitDOdlPodatekPage.SuspendLayout();
            this.pit2kPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.oppPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Appearance.PageTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.mainWizard.Appearance.PageTitle.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainWizard.Appearance.PageTitle.ForeColor = System.Drawing.Color.White;
            this.mainWizard.Appearance.PageTitle.Options.UseBackColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseFont = true;
            this.mainWizard.Appearance.PageTitle.Options.UseForeColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseTextOptions = true;
            this.mainWizard.Appearance.PageTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainWizard.CancelText = "Anuluj";
            this.mainWizard.Controls.Add(this.podatnikDaneIdentPage);
            this.mainWizard.Controls.Add(this.pytaniaPit37CPage);
            this.mainWizard.Controls.Add(this.pit37PracaPage);
            this.mainWizard.Controls.Add(this.pit37EmeryturyPage);
            this.mainWizard.Controls.Add(this.pit37DzialalnosciOsobisciePage);
            this.mainWizard.Controls.Add(this.pit37PrawaAutorPage);
            this.mainWizard.Controls.Add(this.pit37InneZrodlaPage);
            this.mainWizard.Controls.Add(this.odliczeniaDochodPage);
            this.mainWizard.Controls.Add(this.odliczeniaPodatekPage);
            this.mainWizard.Controls.Add(this.pitOPytaniaPage);
            this.mainWizard.Controls.Add(this.pitOOdliczeniaOdDochoduPage);
            this.mainWizard.Controls.Add(this.odliczeniaPodatekPitOPage);
            this.mainWizard.Controls.Add(this.obdarowaniPage);
            this.mainWizard.Controls.Add(this.pitDOdlDochodPage);
            this.mainWizard.Controls.Add(this.pitDOdlPodatekPage);
            this.mainWizard.Controls.Add(this.pit2kPage);
            this.mainWizard.Controls.Add(this.finishPage);
            this.mainWizard.Controls.Add(this.oppPage);
            this.mainWizard.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.pytaniaPit37CPage,
            this.pit37PracaPage,
            this.pit37EmeryturyPage,
            this.pit37DzialalnosciOsobisciePage,
            this.pit37PrawaAutorPage,
            this.pit37InneZrodlaPage,
            this.odliczeniaDochodPage,
            this.odliczeniaPodatekPage,
            this.pitOPytaniaPage,
            this.pitOOdliczeniaOdDochoduPage,
            this.odliczeniaPodatekPitOPage,
            this.obdarowaniPage,
            this.pitDOdlDochodPage,
            this.pitDOdlPodatekPage,
            this.pit2kPage,
            this.oppPage,
            this.finishPage});
            this.mainWizard.Size = new System.Drawing.Size(920, 695);
            this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.mainWizard_SelectedPageChanged);
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Controls.Add(this.layoutControl1);
            this.podatnikDaneIdentPage.DescriptionText = "";
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Size = new System.Drawing.Size(888, 550);
            this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
            this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
            this.podatnikDaneIdentPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.podatnikDaneIdentPage_PageValidating);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(888, 550);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.daneIdentyfikacyjneMalzonek);
            this.panelControl2.Location = new System.Drawing.Point(446, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(430, 526);
            this.panelControl2.TabIndex = 5;
            // 
            // daneIdentyfikacyjneMalzonek
            // 
            this.daneIdentyfikacyjneMalzonek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneIdentyfikacyjneMalzonek.IsNip = true;
            this.daneIdentyfikacyjneMalzonek.Location = new System.Drawing.Point(0, 0);
            this.daneIdentyfikacyjneMalzonek.Malzonek = false;
            this.daneIdentyfikacyjneMalzonek.Name = "daneIdentyfikacyjneMalzonek";
            this.daneIdentyfikacyjneMalzonek.NazwaPodatnika = "Dane identyfikacyjne małżonka";
            this.daneIdentyfikacyjneMalzonek.NipReq = false;
            this.daneIdentyfikacyjneMalzonek.Size = new System.Drawing.Size(430, 526);
            this.daneIdentyfikacyjneMalzonek.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(430, 526);
            this.panelControl1.TabIndex = 4;
            // 
            // daneIdentyfikacyjnePodatPanel
            // 
            this.daneIdentyfikacyjnePodatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneIdentyfikacyjnePodatPanel.IsNip = true;
            this.daneIdentyfikacyjnePodatPanel.Location = new System.Drawing.Point(0, 0);
            this.daneIdentyfikacyjnePodatPanel.Malzonek = false;
            this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
            this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
            this.daneIdentyfikacyjnePodatPanel.NipReq = false;
            this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size(430, 526);
            this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.daneIdentMalzonekLayoutItem});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(434, 530);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // daneIdentMalzonekLayoutItem
            // 
            this.daneIdentMalzonekLayoutItem.Control = this.panelControl2;
            this.daneIdentMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.daneIdentMalzonekLayoutItem.Name = "daneIdentMalzonekLayoutItem";
            this.daneIdentMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.daneIdentMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.daneIdentMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.daneIdentMalzonekLayoutItem.TextVisible = false;
            // 
            // pytaniaPit37CPage
            // 
            this.pytaniaPit37CPage.Controls.Add(this.layoutControl2);
            this.pytaniaPit37CPage.DescriptionText = "";
            this.pytaniaPit37CPage.Name = "pytaniaPit37CPage";
            this.pytaniaPit37CPage.Size = new System.Drawing.Size(888, 550);
            this.pytaniaPit37CPage.Tag = "|dochody/straty ze źródeł przychów";
            this.pytaniaPit37CPage.Text = "Pytanie o źródła dochodów";
            this.pytaniaPit37CPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pytaniaPit37CPage_PageValidating);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.zrodlaDochoduMalzonek);
            this.layoutControl2.Controls.Add(this.zrodlaDochPodatnik);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(888, 550);
            this.layoutControl2.TabIndex = 17;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // zrodlaDochoduMalzonek
            // 
            this.zrodlaDochoduMalzonek.DzialalnoscGospodarcza = false;
            this.zrodlaDochoduMalzonek.EmeryturyRentyCheck = false;
            this.zrodlaDochoduMalzonek.Location = new System.Drawing.Point(446, 3);
            this.zrodlaDochoduMalzonek.Malzonek = false;
            this.zrodlaDochoduMalzonek.Name = "zrodlaDochoduMalzonek";
            this.zrodlaDochoduMalzonek.PracaCheck = false;
            this.zrodlaDochoduMalzonek.Size = new System.Drawing.Size(439, 544);
            this.zrodlaDochoduMalzonek.TabIndex = 5;
            this.zrodlaDochoduMalzonek.Title = "Źródła dochodu małżonka";
            this.zrodlaDochoduMalzonek.ZrodlaDochoduEvent += new Pity.Kreator.Components.ZrodlaDochoduPanel.ZrodlaEventHandler(this.zrodlaDochoduPanel1_ZrodlaDochoduEvent);
            // 
            // zrodlaDochPodatnik
            // 
            this.zrodlaDochPodatnik.DzialalnoscGospodarcza = false;
            this.zrodlaDochPodatnik.EmeryturyRentyCheck = false;
            this.zrodlaDochPodatnik.Location = new System.Drawing.Point(3, 3);
            this.zrodlaDochPodatnik.Malzonek = false;
            this.zrodlaDochPodatnik.Name = "zrodlaDochPodatnik";
            this.zrodlaDochPodatnik.PracaCheck = false;
            this.zrodlaDochPodatnik.Size = new System.Drawing.Size(439, 544);
            this.zrodlaDochPodatnik.TabIndex = 4;
            this.zrodlaDochPodatnik.Title = "Źródła dochodu podatnika";
            this.zrodlaDochPodatnik.ZrodlaDochoduEvent += new Pity.Kreator.Components.ZrodlaDochoduPanel.ZrodlaEventHandler(this.zrodlaDochoduPanel1_ZrodlaDochoduEvent);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.zrodladochoduMalzonkaLayoutItem});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 50D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 50D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition3,
            columnDefinition4});
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition2});
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.zrodlaDochPodatnik;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(443, 548);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // zrodladochoduMalzonkaLayoutItem
            // 
            this.zrodladochoduMalzonkaLayoutItem.Control = this.zrodlaDochoduMalzonek;
            this.zrodladochoduMalzonkaLayoutItem.Location = new System.Drawing.Point(443, 0);
            this.zrodladochoduMalzonkaLayoutItem.Name = "zrodladochoduMalzonkaLayoutItem";
            this.zrodladochoduMalzonkaLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.zrodladochoduMalzonkaLayoutItem.Size = new System.Drawing.Size(443, 548);
            this.zrodladochoduMalzonkaLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.zrodladochoduMalzonkaLayoutItem.TextVisible = false;
            // 
            // pit37PracaPage
            // 
            this.pit37PracaPage.Controls.Add(this.layoutControl3);
            this.pit37PracaPage.DescriptionText = "";
            this.pit37PracaPage.Name = "pit37PracaPage";
            this.pit37PracaPage.Size = new System.Drawing.Size(888, 550);
            this.pit37PracaPage.Tag = "|wynagrodzenia za prace";
            this.pit37PracaPage.Text = "Wynagrodzenia ze stosunku pracy";
            this.pit37PracaPage.Visible = false;
            this.pit37PracaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit37PracaPage_PageValidating);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.wynagrodzenieMalzonkaPanel);
            this.layoutControl3.Controls.Add(this.wynagrodzeniaPodatnikaPanel);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(888, 550);
            this.layoutControl3.TabIndex = 17;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // wynagrodzenieMalzonkaPanel
            // 
            this.wynagrodzenieMalzonkaPanel.Location = new System.Drawing.Point(446, 12);
            this.wynagrodzenieMalzonkaPanel.Name = "wynagrodzenieMalzonkaPanel";
            this.wynagrodzenieMalzonkaPanel.Size = new System.Drawing.Size(430, 526);
            this.wynagrodzenieMalzonkaPanel.TabIndex = 5;
            this.wynagrodzenieMalzonkaPanel.Title = "Wynagrodzenia ze stosunku pracy małżonka";
            this.wynagrodzenieMalzonkaPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // wynagrodzeniaPodatnikaPanel
            // 
            this.wynagrodzeniaPodatnikaPanel.Location = new System.Drawing.Point(12, 12);
            this.wynagrodzeniaPodatnikaPanel.Name = "wynagrodzeniaPodatnikaPanel";
            this.wynagrodzeniaPodatnikaPanel.Size = new System.Drawing.Size(430, 526);
            this.wynagrodzeniaPodatnikaPanel.TabIndex = 4;
            this.wynagrodzeniaPodatnikaPanel.Title = "Wynagrodzenia ze stosunku pracy podatnika";
            this.wynagrodzeniaPodatnikaPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.wynagrodzeniePodatnikaLayoutItem,
            this.wynagrodzenieMalzonkaLayoutItem});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 50D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 50D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5,
            columnDefinition6});
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition3});
            this.layoutControlGroup3.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // wynagrodzeniePodatnikaLayoutItem
            // 
            this.wynagrodzeniePodatnikaLayoutItem.Control = this.wynagrodzeniaPodatnikaPanel;
            this.wynagrodzeniePodatnikaLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.wynagrodzeniePodatnikaLayoutItem.Name = "wynagrodzeniePodatnikaLayoutItem";
            this.wynagrodzeniePodatnikaLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.wynagrodzeniePodatnikaLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.wynagrodzeniePodatnikaLayoutItem.TextVisible = false;
            // 
            // wynagrodzenieMalzonkaLayoutItem
            // 
            this.wynagrodzenieMalzonkaLayoutItem.Control = this.wynagrodzenieMalzonkaPanel;
            this.wynagrodzenieMalzonkaLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.wynagrodzenieMalzonkaLayoutItem.Name = "wynagrodzenieMalzonkaLayoutItem";
            this.wynagrodzenieMalzonkaLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.wynagrodzenieMalzonkaLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.wynagrodzenieMalzonkaLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.wynagrodzenieMalzonkaLayoutItem.TextVisible = false;
            // 
            // pit37EmeryturyPage
            // 
            this.pit37EmeryturyPage.Controls.Add(this.layoutControl4);
            this.pit37EmeryturyPage.DescriptionText = "";
            this.pit37EmeryturyPage.Name = "pit37EmeryturyPage";
            this.pit37EmeryturyPage.Size = new System.Drawing.Size(888, 550);
            this.pit37EmeryturyPage.Tag = "|emerytury i renty";
            this.pit37EmeryturyPage.Text = "Przychody z emerytur i rent";
            this.pit37EmeryturyPage.Visible = false;
            this.pit37EmeryturyPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit37EmeryturyPage_PageValidating);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.emeryturyMalzonekPanel);
            this.layoutControl4.Controls.Add(this.emeryturyPodatnikPanel);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(888, 550);
            this.layoutControl4.TabIndex = 115;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // emeryturyMalzonekPanel
            // 
            this.emeryturyMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.emeryturyMalzonekPanel.Name = "emeryturyMalzonekPanel";
            this.emeryturyMalzonekPanel.Size = new System.Drawing.Size(430, 526);
            this.emeryturyMalzonekPanel.TabIndex = 5;
            this.emeryturyMalzonekPanel.Title = "Przychody z emerytur i rent małżonka";
            this.emeryturyMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // emeryturyPodatnikPanel
            // 
            this.emeryturyPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.emeryturyPodatnikPanel.Name = "emeryturyPodatnikPanel";
            this.emeryturyPodatnikPanel.Size = new System.Drawing.Size(430, 526);
            this.emeryturyPodatnikPanel.TabIndex = 4;
            this.emeryturyPodatnikPanel.Title = "Przychody z emerytur i rent podatnika";
            this.emeryturyPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emeryturyPodatnikLayoutItem,
            this.emeryturyMalzonekLayoutItem});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 50D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 50D;
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition7,
            columnDefinition8});
            rowDefinition4.Height = 100D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition4});
            this.layoutControlGroup4.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emeryturyPodatnikLayoutItem
            // 
            this.emeryturyPodatnikLayoutItem.Control = this.emeryturyPodatnikPanel;
            this.emeryturyPodatnikLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.emeryturyPodatnikLayoutItem.Name = "emeryturyPodatnikLayoutItem";
            this.emeryturyPodatnikLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.emeryturyPodatnikLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.emeryturyPodatnikLayoutItem.TextVisible = false;
            // 
            // emeryturyMalzonekLayoutItem
            // 
            this.emeryturyMalzonekLayoutItem.Control = this.emeryturyMalzonekPanel;
            this.emeryturyMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.emeryturyMalzonekLayoutItem.Name = "emeryturyMalzonekLayoutItem";
            this.emeryturyMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emeryturyMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.emeryturyMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.emeryturyMalzonekLayoutItem.TextVisible = false;
            // 
            // pit37DzialalnosciOsobisciePage
            // 
            this.pit37DzialalnosciOsobisciePage.Controls.Add(this.layoutControl5);
            this.pit37DzialalnosciOsobisciePage.DescriptionText = "";
            this.pit37DzialalnosciOsobisciePage.Name = "pit37DzialalnosciOsobisciePage";
            this.pit37DzialalnosciOsobisciePage.Size = new System.Drawing.Size(888, 550);
            this.pit37DzialalnosciOsobisciePage.Tag = "|działalność wykonywana osobiście";
            this.pit37DzialalnosciOsobisciePage.Text = "Działalność wykonywana osobiście";
            this.pit37DzialalnosciOsobisciePage.Visible = false;
            this.pit37DzialalnosciOsobisciePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit37DzialalnosciOsobisciePage_PageValidating);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.dzialOsobiscieMalzonekPanel);
            this.layoutControl5.Controls.Add(this.dzialOsobisciePodatnikPanel);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(888, 550);
            this.layoutControl5.TabIndex = 121;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // dzialOsobiscieMalzonekPanel
            // 
            this.dzialOsobiscieMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.dzialOsobiscieMalzonekPanel.Name = "dzialOsobiscieMalzonekPanel";
            this.dzialOsobiscieMalzonekPanel.Size = new System.Drawing.Size(430, 526);
            this.dzialOsobiscieMalzonekPanel.TabIndex = 5;
            this.dzialOsobiscieMalzonekPanel.Title = "Działalność wykonywana osobiście przez małżonka";
            this.dzialOsobiscieMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // dzialOsobisciePodatnikPanel
            // 
            this.dzialOsobisciePodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.dzialOsobisciePodatnikPanel.Name = "dzialOsobisciePodatnikPanel";
            this.dzialOsobisciePodatnikPanel.Size = new System.Drawing.Size(430, 526);
            this.dzialOsobisciePodatnikPanel.TabIndex = 4;
            this.dzialOsobisciePodatnikPanel.Title = "Działalność wykonywana osobiście przez podatnika";
            this.dzialOsobisciePodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dzialOsobiscieLayoutItem,
            this.dzialOsobiscieMalzonekLayoutItem});
            this.layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition9.Width = 50D;
            columnDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition10.Width = 50D;
            this.layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition9,
            columnDefinition10});
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition5});
            this.layoutControlGroup5.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // dzialOsobiscieLayoutItem
            // 
            this.dzialOsobiscieLayoutItem.Control = this.dzialOsobisciePodatnikPanel;
            this.dzialOsobiscieLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.dzialOsobiscieLayoutItem.Name = "dzialOsobiscieLayoutItem";
            this.dzialOsobiscieLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.dzialOsobiscieLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.dzialOsobiscieLayoutItem.TextVisible = false;
            // 
            // dzialOsobiscieMalzonekLayoutItem
            // 
            this.dzialOsobiscieMalzonekLayoutItem.Control = this.dzialOsobiscieMalzonekPanel;
            this.dzialOsobiscieMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.dzialOsobiscieMalzonekLayoutItem.Name = "dzialOsobiscieMalzonekLayoutItem";
            this.dzialOsobiscieMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.dzialOsobiscieMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.dzialOsobiscieMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.dzialOsobiscieMalzonekLayoutItem.TextVisible = false;
            // 
            // pit37PrawaAutorPage
            // 
            this.pit37PrawaAutorPage.Controls.Add(this.layoutControl6);
            this.pit37PrawaAutorPage.DescriptionText = "";
            this.pit37PrawaAutorPage.Name = "pit37PrawaAutorPage";
            this.pit37PrawaAutorPage.Size = new System.Drawing.Size(888, 550);
            this.pit37PrawaAutorPage.Tag = "|prawa autorskie";
            this.pit37PrawaAutorPage.Text = "Prawa autorskie";
            this.pit37PrawaAutorPage.Visible = false;
            this.pit37PrawaAutorPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit37PrawaAutorPage_PageValidating);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.prawaAutorskieMalzonekPanel);
            this.layoutControl6.Controls.Add(this.prawaAutorskiePodatnikPanel);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(888, 550);
            this.layoutControl6.TabIndex = 130;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // prawaAutorskieMalzonekPanel
            // 
            this.prawaAutorskieMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.prawaAutorskieMalzonekPanel.Name = "prawaAutorskieMalzonekPanel";
            this.prawaAutorskieMalzonekPanel.Size = new System.Drawing.Size(430, 526);
            this.prawaAutorskieMalzonekPanel.TabIndex = 5;
            this.prawaAutorskieMalzonekPanel.Title = "Prawa autorskie małżonka";
            this.prawaAutorskieMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // prawaAutorskiePodatnikPanel
            // 
            this.prawaAutorskiePodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.prawaAutorskiePodatnikPanel.Name = "prawaAutorskiePodatnikPanel";
            this.prawaAutorskiePodatnikPanel.Size = new System.Drawing.Size(430, 526);
            this.prawaAutorskiePodatnikPanel.TabIndex = 4;
            this.prawaAutorskiePodatnikPanel.Title = "Prawa autorskie podatnika";
            this.prawaAutorskiePodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.prawaAutorskiePodatnikLayoutItem,
            this.prawaAutorskieMalzonekLayoutItem});
            this.layoutControlGroup6.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            columnDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition11.Width = 50D;
            columnDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition12.Width = 50D;
            this.layoutControlGroup6.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition11,
            columnDefinition12});
            rowDefinition6.Height = 100D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup6.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition6});
            this.layoutControlGroup6.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // prawaAutorskiePodatnikLayoutItem
            // 
            this.prawaAutorskiePodatnikLayoutItem.Control = this.prawaAutorskiePodatnikPanel;
            this.prawaAutorskiePodatnikLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.prawaAutorskiePodatnikLayoutItem.Name = "prawaAutorskiePodatnikLayoutItem";
            this.prawaAutorskiePodatnikLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.prawaAutorskiePodatnikLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.prawaAutorskiePodatnikLayoutItem.TextVisible = false;
            // 
            // prawaAutorskieMalzonekLayoutItem
            // 
            this.prawaAutorskieMalzonekLayoutItem.Control = this.prawaAutorskieMalzonekPanel;
            this.prawaAutorskieMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.prawaAutorskieMalzonekLayoutItem.Name = "prawaAutorskieMalzonekLayoutItem";
            this.prawaAutorskieMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.prawaAutorskieMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.prawaAutorskieMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.prawaAutorskieMalzonekLayoutItem.TextVisible = false;
            // 
            // pit37InneZrodlaPage
            // 
            this.pit37InneZrodlaPage.Controls.Add(this.layoutControl7);
            this.pit37InneZrodlaPage.DescriptionText = "";
            this.pit37InneZrodlaPage.Name = "pit37InneZrodlaPage";
            this.pit37InneZrodlaPage.Size = new System.Drawing.Size(888, 550);
            this.pit37InneZrodlaPage.Tag = "|inne źródła";
            this.pit37InneZrodlaPage.Text = "Inne źródła przychodu";
            this.pit37InneZrodlaPage.Visible = false;
            this.pit37InneZrodlaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit37InneZrodlaPage_PageValidating);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.inneZrodlaMalzonekPanel);
            this.layoutControl7.Controls.Add(this.inneZrodlaPodatnikPanel);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(888, 550);
            this.layoutControl7.TabIndex = 139;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // inneZrodlaMalzonekPanel
            // 
            this.inneZrodlaMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.inneZrodlaMalzonekPanel.Name = "inneZrodlaMalzonekPanel";
            this.inneZrodlaMalzonekPanel.Size = new System.Drawing.Size(430, 526);
            this.inneZrodlaMalzonekPanel.TabIndex = 5;
            this.inneZrodlaMalzonekPanel.Title = "Inne źródła przychodu małżonka";
            this.inneZrodlaMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // inneZrodlaPodatnikPanel
            // 
            this.inneZrodlaPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.inneZrodlaPodatnikPanel.Name = "inneZrodlaPodatnikPanel";
            this.inneZrodlaPodatnikPanel.Size = new System.Drawing.Size(430, 526);
            this.inneZrodlaPodatnikPanel.TabIndex = 4;
            this.inneZrodlaPodatnikPanel.Title = "Inne źródła przychodu podatnika";
            this.inneZrodlaPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.inneZrodlaPodatnikLayoutItem,
            this.inneZrodlaMalzonekLayoutItem});
            this.layoutControlGroup7.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            columnDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition13.Width = 50D;
            columnDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition14.Width = 50D;
            this.layoutControlGroup7.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition13,
            columnDefinition14});
            rowDefinition7.Height = 100D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup7.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition7});
            this.layoutControlGroup7.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // inneZrodlaPodatnikLayoutItem
            // 
            this.inneZrodlaPodatnikLayoutItem.Control = this.inneZrodlaPodatnikPanel;
            this.inneZrodlaPodatnikLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.inneZrodlaPodatnikLayoutItem.Name = "inneZrodlaPodatnikLayoutItem";
            this.inneZrodlaPodatnikLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.inneZrodlaPodatnikLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.inneZrodlaPodatnikLayoutItem.TextVisible = false;
            // 
            // inneZrodlaMalzonekLayoutItem
            // 
            this.inneZrodlaMalzonekLayoutItem.Control = this.inneZrodlaMalzonekPanel;
            this.inneZrodlaMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.inneZrodlaMalzonekLayoutItem.Name = "inneZrodlaMalzonekLayoutItem";
            this.inneZrodlaMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.inneZrodlaMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.inneZrodlaMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.inneZrodlaMalzonekLayoutItem.TextVisible = false;
            // 
            // odliczeniaDochodPage
            // 
            this.odliczeniaDochodPage.Controls.Add(this.layoutControl8);
            this.odliczeniaDochodPage.DescriptionText = "";
            this.odliczeniaDochodPage.Name = "odliczeniaDochodPage";
            this.odliczeniaDochodPage.Size = new System.Drawing.Size(888, 550);
            this.odliczeniaDochodPage.Tag = "|odliczenia od dochodu";
            this.odliczeniaDochodPage.Text = "Odliczenia od dochodu";
            this.odliczeniaDochodPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.odliczeniaDochodPage_PageValidating);
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.odliczeniaOdDochoduMalzonekPanel);
            this.layoutControl8.Controls.Add(this.odliczeniaOdDochoduPodatnikPanel);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.pitODochodPodatnikLayoutItem;
            this.layoutControl8.Size = new System.Drawing.Size(888, 550);
            this.layoutControl8.TabIndex = 145;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // odliczeniaOdDochoduMalzonekPanel
            // 
            this.odliczeniaOdDochoduMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.odliczeniaOdDochoduMalzonekPanel.Name = "odliczeniaOdDochoduMalzonekPanel";
            this.odliczeniaOdDochoduMalzonekPanel.Size = new System.Drawing.Size(430, 526);
            this.odliczeniaOdDochoduMalzonekPanel.TabIndex = 5;
            this.odliczeniaOdDochoduMalzonekPanel.Title = "Odliczenia od dochodu małżonka";
            this.odliczeniaOdDochoduMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // odliczeniaOdDochoduPodatnikPanel
            // 
            this.odliczeniaOdDochoduPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.odliczeniaOdDochoduPodatnikPanel.Name = "odliczeniaOdDochoduPodatnikPanel";
            this.odliczeniaOdDochoduPodatnikPanel.Size = new System.Drawing.Size(430, 526);
            this.odliczeniaOdDochoduPodatnikPanel.TabIndex = 4;
            this.odliczeniaOdDochoduPodatnikPanel.Title = "Odliczenia od dochodu podatnika";
            this.odliczeniaOdDochoduPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // pitODochodPodatnikLayoutItem
            // 
            this.pitODochodPodatnikLayoutItem.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.pitODochodPodatnikLayoutItem.GroupBordersVisible = false;
            this.pitODochodPodatnikLayoutItem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.odliczeniaOdDochoduPodatnikLayoutItem,
            this.odliczeniaOdDochoduMalzonekLayoutItem});
            this.pitODochodPodatnikLayoutItem.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.pitODochodPodatnikLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.pitODochodPodatnikLayoutItem.Name = "pitODochodPodatnikLayoutItem";
            columnDefinition15.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition15.Width = 50D;
            columnDefinition16.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition16.Width = 50D;
            this.pitODochodPodatnikLayoutItem.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition15,
            columnDefinition16});
            rowDefinition8.Height = 100D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            this.pitODochodPodatnikLayoutItem.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition8});
            this.pitODochodPodatnikLayoutItem.Size = new System.Drawing.Size(888, 550);
            this.pitODochodPodatnikLayoutItem.TextVisible = false;
            // 
            // odliczeniaOdDochoduPodatnikLayoutItem
            // 
            this.odliczeniaOdDochoduPodatnikLayoutItem.Control = this.odliczeniaOdDochoduPodatnikPanel;
            this.odliczeniaOdDochoduPodatnikLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.odliczeniaOdDochoduPodatnikLayoutItem.Name = "odliczeniaOdDochoduPodatnikLayoutItem";
            this.odliczeniaOdDochoduPodatnikLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.odliczeniaOdDochoduPodatnikLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.odliczeniaOdDochoduPodatnikLayoutItem.TextVisible = false;
            // 
            // odliczeniaOdDochoduMalzonekLayoutItem
            // 
            this.odliczeniaOdDochoduMalzonekLayoutItem.Control = this.odliczeniaOdDochoduMalzonekPanel;
            this.odliczeniaOdDochoduMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.odliczeniaOdDochoduMalzonekLayoutItem.Name = "odliczeniaOdDochoduMalzonekLayoutItem";
            this.odliczeniaOdDochoduMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.odliczeniaOdDochoduMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.odliczeniaOdDochoduMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.odliczeniaOdDochoduMalzonekLayoutItem.TextVisible = false;
            // 
            // odliczeniaPodatekPage
            // 
            this.odliczeniaPodatekPage.Controls.Add(this.layoutControl9);
            this.odliczeniaPodatekPage.DescriptionText = "";
            this.odliczeniaPodatekPage.Name = "odliczeniaPodatekPage";
            this.odliczeniaPodatekPage.Size = new System.Drawing.Size(888, 550);
            this.odliczeniaPodatekPage.Tag = "|odliczenia od podatku";
            this.odliczeniaPodatekPage.Text = "Odliczenia od podatku";
            this.odliczeniaPodatekPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.odliczeniaPodatekPage_PageValidating);
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.odliczeniaOdPodatkuMalzonekPanel);
            this.layoutControl9.Controls.Add(this.odliczeniaOdPodatkuPodatnikPanel);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;
            this.layoutControl9.Size = new System.Drawing.Size(888, 550);
            this.layoutControl9.TabIndex = 150;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // odliczeniaOdPodatkuMalzonekPanel
            // 
            this.odliczeniaOdPodatkuMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.odliczeniaOdPodatkuMalzonekPanel.Name = "odliczeniaOdPodatkuMalzonekPanel";
            this.odliczeniaOdPodatkuMalzonekPanel.Size = new System.Drawing.Size(430, 526);
            this.odliczeniaOdPodatkuMalzonekPanel.TabIndex = 5;
            this.odliczeniaOdPodatkuMalzonekPanel.Title = "Odliczenia od podatku małżonka";
            this.odliczeniaOdPodatkuMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // odliczeniaOdPodatkuPodatnikPanel
            // 
            this.odliczeniaOdPodatkuPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.odliczeniaOdPodatkuPodatnikPanel.Name = "odliczeniaOdPodatkuPodatnikPanel";
            this.odliczeniaOdPodatkuPodatnikPanel.Size = new System.Drawing.Size(430, 526);
            this.odliczeniaOdPodatkuPodatnikPanel.TabIndex = 4;
            this.odliczeniaOdPodatkuPodatnikPanel.Title = "Odliczenia od podatku podatnika";
            this.odliczeniaOdPodatkuPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit_37;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.odliczeniaOdPodatkuPodatnikLayoutItem,
            this.odliczeniaOdPodatkuMalzonekLayoutItem});
            this.layoutControlGroup9.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            columnDefinition17.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition17.Width = 50D;
            columnDefinition18.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition18.Width = 50D;
            this.layoutControlGroup9.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition17,
            columnDefinition18});
            rowDefinition9.Height = 100D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup9.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition9});
            this.layoutControlGroup9.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // odliczeniaOdPodatkuPodatnikLayoutItem
            // 
            this.odliczeniaOdPodatkuPodatnikLayoutItem.Control = this.odliczeniaOdPodatkuPodatnikPanel;
            this.odliczeniaOdPodatkuPodatnikLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.odliczeniaOdPodatkuPodatnikLayoutItem.Name = "odliczeniaOdPodatkuPodatnikLayoutItem";
            this.odliczeniaOdPodatkuPodatnikLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.odliczeniaOdPodatkuPodatnikLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.odliczeniaOdPodatkuPodatnikLayoutItem.TextVisible = false;
            // 
            // odliczeniaOdPodatkuMalzonekLayoutItem
            // 
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Control = this.odliczeniaOdPodatkuMalzonekPanel;
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Name = "odliczeniaOdPodatkuMalzonekLayoutItem";
            this.odliczeniaOdPodatkuMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.odliczeniaOdPodatkuMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.odliczeniaOdPodatkuMalzonekLayoutItem.TextVisible = false;
            // 
            // wynagrodzeniePanel1
            // 
            this.wynagrodzeniePanel1.Location = new System.Drawing.Point(0, 0);
            this.wynagrodzeniePanel1.Name = "wynagrodzeniePanel1";
            this.wynagrodzeniePanel1.Size = new System.Drawing.Size(358, 373);
            this.wynagrodzeniePanel1.TabIndex = 0;
            this.wynagrodzeniePanel1.Title = "Wynagrodzenia ze stosunku pracy podatnika";
            this.wynagrodzeniePanel1.TypDokumentu = Pit.Types.DocType.None;
            // 
            // wynagrodzeniePanel2
            // 
            this.wynagrodzeniePanel2.Location = new System.Drawing.Point(0, 0);
            this.wynagrodzeniePanel2.Name = "wynagrodzeniePanel2";
            this.wynagrodzeniePanel2.Size = new System.Drawing.Size(358, 373);
            this.wynagrodzeniePanel2.TabIndex = 0;
            this.wynagrodzeniePanel2.Title = "Wynagrodzenia ze stosunku pracy podatnika";
            this.wynagrodzeniePanel2.TypDokumentu = Pit.Types.DocType.None;
            // 
            // wynagrodzeniePanel3
            // 
            this.wynagrodzeniePanel3.Location = new System.Drawing.Point(0, 0);
            this.wynagrodzeniePanel3.Name = "wynagrodzeniePanel3";
            this.wynagrodzeniePanel3.Size = new System.Drawing.Size(358, 373);
            this.wynagrodzeniePanel3.TabIndex = 0;
            this.wynagrodzeniePanel3.Title = "Wynagrodzenia ze stosunku pracy podatnika";
            this.wynagrodzeniePanel3.TypDokumentu = Pit.Types.DocType.None;
            // 
            // pitOPytaniaPage
            // 
            this.pitOPytaniaPage.Controls.Add(this.pitOPytaniaPanel1);
            this.pitOPytaniaPage.DescriptionText = "";
            this.pitOPytaniaPage.Name = "pitOPytaniaPage";
            this.pitOPytaniaPage.Size = new System.Drawing.Size(888, 550);
            this.pitOPytaniaPage.Tag = "PIT-O|wybór odliczeń";
            this.pitOPytaniaPage.Text = "Załącznik PIT-O";
            this.pitOPytaniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitOPytaniaPage_PageValidating);
            // 
            // pitOPytaniaPanel1
            // 
            this.pitOPytaniaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitOPytaniaPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitOPytaniaPanel1.Name = "pitOPytaniaPanel1";
            this.pitOPytaniaPanel1.Size = new System.Drawing.Size(888, 550);
            this.pitOPytaniaPanel1.TabIndex = 6;
            this.pitOPytaniaPanel1.TypDokumentu = Pit.Types.DocType.None;
            this.pitOPytaniaPanel1.PitOPytaniaEvent += new Pity.Kreator.Components.PitOPytaniaPanel.PitOPytaniaEventHandler(this.pitOPytaniaPanel1_PitOPytaniaEvent);
            // 
            // pitOOdliczeniaOdDochoduPage
            // 
            this.pitOOdliczeniaOdDochoduPage.Controls.Add(this.layoutControl10);
            this.pitOOdliczeniaOdDochoduPage.DescriptionText = "";
            this.pitOOdliczeniaOdDochoduPage.Name = "pitOOdliczeniaOdDochoduPage";
            this.pitOOdliczeniaOdDochoduPage.Size = new System.Drawing.Size(888, 550);
            this.pitOOdliczeniaOdDochoduPage.Tag = "|odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Text = "PIT-O: Odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Visible = false;
            this.pitOOdliczeniaOdDochoduPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitOOdliczeniaOdDochoduPage_PageValidating);
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.pitODochodMalzonekPanel);
            this.layoutControl10.Controls.Add(this.pitODochodPodatnikPanel);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup10;
            this.layoutControl10.Size = new System.Drawing.Size(888, 550);
            this.layoutControl10.TabIndex = 166;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // pitODochodMalzonekPanel
            // 
            this.pitODochodMalzonekPanel.Location = new System.Drawing.Point(446, 2);
            this.pitODochodMalzonekPanel.Name = "pitODochodMalzonekPanel";
            this.pitODochodMalzonekPanel.Size = new System.Drawing.Size(440, 546);
            this.pitODochodMalzonekPanel.TabIndex = 5;
            this.pitODochodMalzonekPanel.Title = "Odliczenia od dochodu małżonka";
            // 
            // pitODochodPodatnikPanel
            // 
            this.pitODochodPodatnikPanel.Location = new System.Drawing.Point(2, 2);
            this.pitODochodPodatnikPanel.Name = "pitODochodPodatnikPanel";
            this.pitODochodPodatnikPanel.Size = new System.Drawing.Size(440, 546);
            this.pitODochodPodatnikPanel.TabIndex = 4;
            this.pitODochodPodatnikPanel.Title = "Odliczenia od dochodu podatnika";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.pitODochodMalzonekLayoutItem});
            this.layoutControlGroup10.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            columnDefinition19.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition19.Width = 50D;
            columnDefinition20.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition20.Width = 50D;
            this.layoutControlGroup10.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition19,
            columnDefinition20});
            rowDefinition10.Height = 100D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup10.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition10});
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pitODochodPodatnikPanel;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(444, 550);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // pitODochodMalzonekLayoutItem
            // 
            this.pitODochodMalzonekLayoutItem.Control = this.pitODochodMalzonekPanel;
            this.pitODochodMalzonekLayoutItem.Location = new System.Drawing.Point(444, 0);
            this.pitODochodMalzonekLayoutItem.Name = "pitODochodMalzonekLayoutItem";
            this.pitODochodMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.pitODochodMalzonekLayoutItem.Size = new System.Drawing.Size(444, 550);
            this.pitODochodMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.pitODochodMalzonekLayoutItem.TextVisible = false;
            // 
            // odliczeniaPodatekPitOPage
            // 
            this.odliczeniaPodatekPitOPage.Controls.Add(this.layoutControl11);
            this.odliczeniaPodatekPitOPage.DescriptionText = "";
            this.odliczeniaPodatekPitOPage.Name = "odliczeniaPodatekPitOPage";
            this.odliczeniaPodatekPitOPage.Size = new System.Drawing.Size(888, 550);
            this.odliczeniaPodatekPitOPage.Tag = "|odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Text = "PIT-O: Odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Visible = false;
            this.odliczeniaPodatekPitOPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.odliczeniaPodatekPitOPage_PageValidating);
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.pitOPodatekMalzonekPanel);
            this.layoutControl11.Controls.Add(this.pitOPodatekPodatnikPanel);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup8;
            this.layoutControl11.Size = new System.Drawing.Size(888, 550);
            this.layoutControl11.TabIndex = 4;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // pitOPodatekMalzonekPanel
            // 
            this.pitOPodatekMalzonekPanel.LiczbaDzieci = 0;
            this.pitOPodatekMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.pitOPodatekMalzonekPanel.Name = "pitOPodatekMalzonekPanel";
            this.pitOPodatekMalzonekPanel.Size = new System.Drawing.Size(430, 526);
            this.pitOPodatekMalzonekPanel.TabIndex = 5;
            this.pitOPodatekMalzonekPanel.Title = "Odliczenia od podatku podatnika";
            this.pitOPodatekMalzonekPanel.TypDokumentu = Pit.Types.DocType.None;
            this.pitOPodatekMalzonekPanel.PoliczUlgeDzieciEvent += new Pity.Kreator.Components.PitOPodatekPanel.PoliczUlgeDzieciHandler(this.pitOPodatekPanel1_PoliczUlgeDzieciEvent);
            // 
            // pitOPodatekPodatnikPanel
            // 
            this.pitOPodatekPodatnikPanel.LiczbaDzieci = 0;
            this.pitOPodatekPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.pitOPodatekPodatnikPanel.Name = "pitOPodatekPodatnikPanel";
            this.pitOPodatekPodatnikPanel.Size = new System.Drawing.Size(430, 526);
            this.pitOPodatekPodatnikPanel.TabIndex = 4;
            this.pitOPodatekPodatnikPanel.Title = "Odliczenia od podatku podatnika";
            this.pitOPodatekPodatnikPanel.TypDokumentu = Pit.Types.DocType.None;
            this.pitOPodatekPodatnikPanel.PoliczUlgeDzieciEvent += new Pity.Kreator.Components.PitOPodatekPanel.PoliczUlgeDzieciHandler(this.pitOPodatekPanel1_PoliczUlgeDzieciEvent);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pitOPodatekPodatnikLayoutItem,
            this.pitOPodatekMalzonekLayoutItem});
            this.layoutControlGroup8.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            columnDefinition21.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition21.Width = 50D;
            columnDefinition22.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition22.Width = 50D;
            this.layoutControlGroup8.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition21,
            columnDefinition22});
            rowDefinition11.Height = 100D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup8.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition11});
            this.layoutControlGroup8.Size = new System.Drawing.Size(888, 550);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // pitOPodatekPodatnikLayoutItem
            // 
            this.pitOPodatekPodatnikLayoutItem.Control = this.pitOPodatekPodatnikPanel;
            this.pitOPodatekPodatnikLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.pitOPodatekPodatnikLayoutItem.Name = "pitOPodatekPodatnikLayoutItem";
            this.pitOPodatekPodatnikLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.pitOPodatekPodatnikLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.pitOPodatekPodatnikLayoutItem.TextVisible = false;
            // 
            // pitOPodatekMalzonekLayoutItem
            // 
            this.pitOPodatekMalzonekLayoutItem.Control = this.pitOPodatekMalzonekPanel;
            this.pitOPodatekMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.pitOPodatekMalzonekLayoutItem.Name = "pitOPodatekMalzonekLayoutItem";
            this.pitOPodatekMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.pitOPodatekMalzonekLayoutItem.Size = new System.Drawing.Size(434, 530);
            this.pitOPodatekMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.pitOPodatekMalzonekLayoutItem.TextVisible = false;
            // 
            // obdarowaniPage
            // 
            this.obdarowaniPage.Controls.Add(this.obdarowaniPanel1);
            this.obdarowaniPage.DescriptionText = "";
            this.obdarowaniPage.Name = "obdarowaniPage";
            this.obdarowaniPage.Size = new System.Drawing.Size(888, 550);
            this.obdarowaniPage.Tag = "|dane obdarowanych";
            this.obdarowaniPage.Text = "Dane obdarowanych";
            this.obdarowaniPage.Visible = false;
            this.obdarowaniPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.obdarowaniPage_PageValidating);
            this.obdarowaniPage.PageInit += new System.EventHandler(this.obdarowaniPage_PageInit);
            // 
            // obdarowaniPanel1
            // 
            this.obdarowaniPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdarowaniPanel1.Location = new System.Drawing.Point(0, 0);
            this.obdarowaniPanel1.Malzonek = false;
            this.obdarowaniPanel1.Name = "obdarowaniPanel1";
            this.obdarowaniPanel1.Size = new System.Drawing.Size(888, 550);
            this.obdarowaniPanel1.TabIndex = 1;
            // 
            // pitDOdlDochodPage
            // 
            this.pitDOdlDochodPage.Controls.Add(this.pitDOdliczeniaDochodPanel1);
            this.pitDOdlDochodPage.DescriptionText = "";
            this.pitDOdlDochodPage.Name = "pitDOdlDochodPage";
            this.pitDOdlDochodPage.Size = new System.Drawing.Size(888, 550);
            this.pitDOdlDochodPage.Tag = "PIT-D|odliczenia od dochodu / przychodu";
            this.pitDOdlDochodPage.Text = "PIT-D: Odliczenia od dochodu/przychodu";
            this.pitDOdlDochodPage.Visible = false;
            this.pitDOdlDochodPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitDOdlDochodPage_PageValidating);
            // 
            // pitDOdliczeniaDochodPanel1
            // 
            this.pitDOdliczeniaDochodPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaDochodPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaDochodPanel1.Name = "pitDOdliczeniaDochodPanel1";
            this.pitDOdliczeniaDochodPanel1.Size = new System.Drawing.Size(888, 550);
            this.pitDOdliczeniaDochodPanel1.TabIndex = 0;
            this.pitDOdliczeniaDochodPanel1.TypDokumentu = Pit.Types.DocType.None;
            // 
            // pitDOdlPodatekPage
            // 
            this.pitDOdlPodatekPage.Controls.Add(this.pitDOdliczeniaPodatekPanel1);
            this.pitDOdlPodatekPage.DescriptionText = "";
            this.pitDOdlPodatekPage.Name = "pitDOdlPodatekPage";
            this.pitDOdlPodatekPage.Size = new System.Drawing.Size(888, 550);
            this.pitDOdlPodatekPage.Tag = "|odliczenia od podatku";
            this.pitDOdlPodatekPage.Text = "PIT-D: Odliczenia od podatku";
            this.pitDOdlPodatekPage.Visible = false;
            this.pitDOdlPodatekPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitDOdlPodatekPage_PageValidating);
            // 
            // pitDOdliczeniaPodatekPanel1
            // 
            this.pitDOdliczeniaPodatekPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaPodatekPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaPodatekPanel1.Name = "pitDOdliczeniaPodatekPanel1";
            this.pitDOdliczeniaPodatekPanel1.Size = new System.Drawing.Size(888, 550);
            this.pitDOdliczeniaPodatekPanel1.TabIndex = 0;
            this.pitDOdliczeniaPodatekPanel1.TypDokumentu = Pit.Types.DocType.None;
            // 
            // pit2kPage
            // 
            this.pit2kPage.Controls.Add(this.pit2KPanel1);
            this.pit2kPage.DescriptionText = "";
            this.pit2kPage.Name = "pit2kPage";
            this.pit2kPage.Size = new System.Drawing.Size(888, 550);
            this.pit2kPage.Tag = "PIT-2K|dane inwestycji";
            this.pit2kPage.Text = "PIT-2K: Dane inwestycji";
            this.pit2kPage.Visible = false;
            this.pit2kPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit2kPage_PageValidating);
            // 
            // pit2KPanel1
            // 
            this.pit2KPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit2KPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit2KPanel1.Name = "pit2KPanel1";
            this.pit2KPanel1.Size = new System.Drawing.Size(888, 550);
            this.pit2KPanel1.TabIndex = 0;
            this.pit2KPanel1.TypDokumentu = Pit.Types.DocType.None;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.podsumowaniePanel1);
            this.finishPage.DescriptionText = "";
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new System.Drawing.Size(888, 550);
            this.finishPage.Tag = "|zakończenie";
            this.finishPage.Text = "Zakończenie";
            this.finishPage.PageInit += new System.EventHandler(this.finishPage_PageInit);
            // 
            // podsumowaniePanel1
            // 
            this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podsumowaniePanel1.Location = new System.Drawing.Point(0, 0);
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Size = new System.Drawing.Size(888, 550);
            this.podsumowaniePanel1.TabIndex = 1;
            // 
            // oppPage
            // 
            this.oppPage.Controls.Add(this.daneOppPanel1);
            this.oppPage.DescriptionText = "";
            this.oppPage.Name = "oppPage";
            this.oppPage.Size = new System.Drawing.Size(888, 550);
            this.oppPage.Tag = "Podsumowanie|przekazanie 1% dla opp";
            this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
            this.oppPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.oppPage_PageValidating_1);
            this.oppPage.PageInit += new System.EventHandler(this.oppPage_PageInit_1);
            // 
            // daneOppPanel1
            // 
            this.daneOppPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneOppPanel1.Location = new System.Drawing.Point(0, 0);
            this.daneOppPanel1.Name = "daneOppPanel1";
            this.daneOppPanel1.Size = new System.Drawing.Size(888, 550);
            this.daneOppPanel1.TabIndex = 2;
            // 
            // KreatorPit37
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KreatorPit37";
            this.Size = new System.Drawing.Size(1165, 695);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.podatnikDaneIdentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneIdentMalzonekLayoutItem)).EndInit();
            this.pytaniaPit37CPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zrodladochoduMalzonkaLayoutItem)).EndInit();
            this.pit37PracaPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynagrodzeniePodatnikaLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynagrodzenieMalzonkaLayoutItem)).EndInit();
            this.pit37EmeryturyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emeryturyPodatnikLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emeryturyMalzonekLayoutItem)).EndInit();
            this.pit37DzialalnosciOsobisciePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzialOsobiscieLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzialOsobiscieMalzonekLayoutItem)).EndInit();
            this.pit37PrawaAutorPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawaAutorskiePodatnikLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawaAutorskieMalzonekLayoutItem)).EndInit();
            this.pit37InneZrodlaPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inneZrodlaPodatnikLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inneZrodlaMalzonekLayoutItem)).EndInit();
            this.odliczeniaDochodPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pitODochodPodatnikLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdDochoduPodatnikLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdDochoduMalzonekLayoutItem)).EndInit();
            this.odliczeniaPodatekPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdPodatkuPodatnikLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdPodatkuMalzonekLayoutItem)).EndInit();
            this.pitOPytaniaPage.ResumeLayout(false);
            this.pitOOdliczeniaOdDochoduPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            this.layoutControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitODochodMalzonekLayoutItem)).EndInit();
            this.odliczeniaPodatekPitOPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOPodatekPodatnikLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOPodatekMalzonekLayoutItem)).EndInit();
            this.obdarowaniPage.ResumeLayout(false);
            this.pitDOdlDochodPage.ResumeLayout(false);
            this.pitDOdlPodatekPage.ResumeLayout(false);
            this.pit2kPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.oppPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWizard.WizardPage podatnikDaneIdentPage;
        private DevExpress.XtraWizard.WizardPage pytaniaPit37CPage;
        private Pity.Kreator.Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private Pity.Kreator.Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjneMalzonek;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem daneIdentMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Pity.Kreator.Components.ZrodlaDochoduPanel zrodlaDochoduMalzonek;
        private Pity.Kreator.Components.ZrodlaDochoduPanel zrodlaDochPodatnik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem zrodladochoduMalzonkaLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem wynagrodzeniePodatnikaLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem wynagrodzenieMalzonkaLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem emeryturyPodatnikLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem emeryturyMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem dzialOsobiscieLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem dzialOsobiscieMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem prawaAutorskiePodatnikLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem prawaAutorskieMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem inneZrodlaPodatnikLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem inneZrodlaMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup pitODochodPodatnikLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdDochoduPodatnikLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdDochoduMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdPodatkuPodatnikLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdPodatkuMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private Pity.Kreator.Components.PitODochod pitODochodMalzonekPanel;
        private Pity.Kreator.Components.PitODochod pitODochodPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem pitODochodMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private Pity.Kreator.Components.PitOPodatekPanel pitOPodatekMalzonekPanel;
        private Pity.Kreator.Components.PitOPodatekPanel pitOPodatekPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem pitOPodatekPodatnikLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitOPodatekMalzonekLayoutItem;
        private Pity.Kreator.Components.WynagrodzeniePanel wynagrodzenieMalzonkaPanel;
        private Pity.Kreator.Components.WynagrodzeniePanel wynagrodzeniaPodatnikaPanel;
        private Pity.Kreator.Components.EmeryturyPanel emeryturyMalzonekPanel;
        private Pity.Kreator.Components.EmeryturyPanel emeryturyPodatnikPanel;
        private Pity.Kreator.Components.DzialOsobisciePanel dzialOsobiscieMalzonekPanel;
        private Pity.Kreator.Components.DzialOsobisciePanel dzialOsobisciePodatnikPanel;
        private Pity.Kreator.Components.PrawaAutorskiePanel prawaAutorskieMalzonekPanel;
        private Pity.Kreator.Components.PrawaAutorskiePanel prawaAutorskiePodatnikPanel;
        private Pity.Kreator.Components.InneZrodlaPanel inneZrodlaMalzonekPanel;
        private Pity.Kreator.Components.InneZrodlaPanel inneZrodlaPodatnikPanel;
        private Pity.Kreator.Components.OdliczeniaOdDochoduPanel odliczeniaOdDochoduMalzonekPanel;
        private Pity.Kreator.Components.OdliczeniaOdDochoduPanel odliczeniaOdDochoduPodatnikPanel;
        private Pity.Kreator.Components.OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuMalzonekPanel;
        private Pity.Kreator.Components.OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuPodatnikPanel;
        private DevExpress.XtraWizard.WizardPage pit37PracaPage;
        private DevExpress.XtraWizard.WizardPage pit37EmeryturyPage;
        private DevExpress.XtraWizard.WizardPage pit37DzialalnosciOsobisciePage;
        private DevExpress.XtraWizard.WizardPage pit37PrawaAutorPage;
        private DevExpress.XtraWizard.WizardPage pit37InneZrodlaPage;
        private DevExpress.XtraWizard.WizardPage odliczeniaDochodPage;
        private DevExpress.XtraWizard.WizardPage odliczeniaPodatekPage;
        private Pity.Kreator.Components.WynagrodzeniePanel wynagrodzeniePanel1;
        private Pity.Kreator.Components.WynagrodzeniePanel wynagrodzeniePanel2;
        private Pity.Kreator.Components.WynagrodzeniePanel wynagrodzeniePanel3;
        private Pity.Kreator.Components.PitOPytaniaPanel pitOPytaniaPanel1;
        private DevExpress.XtraWizard.WizardPage pitOPytaniaPage;
        private DevExpress.XtraWizard.WizardPage pitOOdliczeniaOdDochoduPage;
        private DevExpress.XtraWizard.WizardPage odliczeniaPodatekPitOPage;
        private DevExpress.XtraWizard.WizardPage obdarowaniPage;
        private Pity.Kreator.Components.ObdarowaniPanel obdarowaniPanel1;
        private Pity.Kreator.Components.PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
        private DevExpress.XtraWizard.WizardPage pitDOdlDochodPage;
        private Pity.Kreator.Components.PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
        private DevExpress.XtraWizard.WizardPage pitDOdlPodatekPage;
        private Pity.Kreator.Components.Pit2KPanel pit2KPanel1;
        private DevExpress.XtraWizard.WizardPage pit2kPage;
        private DevExpress.XtraWizard.WizardPage finishPage;
        private Pity.Kreator.Components.PodsumowaniePanel podsumowaniePanel1;
        private Pity.Kreator.Components.DaneOppPanel daneOppPanel1;
        private DevExpress.XtraWizard.WizardPage oppPage;

        #endregion

        private System.Boolean malzonek;
    }
}
