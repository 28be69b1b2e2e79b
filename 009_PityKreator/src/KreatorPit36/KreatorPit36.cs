/*
 * Runs a multi-page wizard that collects a taxpayer's data and, optionally, a spouse's data, and
 * writes the figures into the shared zestaw held by Kreator. The constructor builds the controls,
 * stores the spouse flag and hides or shows every spouse layout item. InitKreator then binds the
 * identification panels, shows only the attachment pages whose DocType appears in
 * KreatorClass.Attachment, and configures the income-source panels. The PageValidating handlers
 * check the identification data. They also push editor amounts under string keys through
 * Kreator.AddDanePodatkowe, and each handler finishes with a single commit. The malzonek field is
 * the state every stage shares: it decides which spouse panels show and which spouse values are
 * validated or sent.
 */
using Pity.Base.Interfaces;
using Pit.Types;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Pity.Kreator.KreatorPit36
{
    public partial class KreatorPit36 : KreatorComponent
    {
        /// <summary>
        /// Set once in the constructor and read by every validating handler. When false, spouse
        /// panels stay hidden and no spouse values are validated, committed or passed to
        /// AddDanePodatkowe.
        /// </summary>
        bool malzonek;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Page whose PageValidating handler validates and commits identification data for the
        /// taxpayer and, when malzonek is set, for the spouse.
        /// </summary>
        private WizardPage podatnikDaneIdentPage;
        private WizardPage pytaniaPit37CPage;
        /// <summary>
        /// Panel bound to Kreator in InitKreator with Malzonek = false. Its twin below gets
        /// Malzonek = true, and that flag is the only thing that tells the two apart.
        /// </summary>
        private Pity.Kreator.Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private Pity.Kreator.Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjneMalzonek;
        private WizardPage pit36PracaPage;
        private WizardPage pit36EmeryturyPage;
        private WizardPage pit36DzialalnosciOsobisciePage;
        private WizardPage pit36PrawaAutorPage;
        private WizardPage pit36InneZrodlaPage;
        private WizardPage odliczeniaDochodPage;
        private WizardPage odliczeniaPodatekPage;
        private WizardPage pitOPytaniaPage;
        private WizardPage pitOOdliczeniaOdDochoduPage;
        private WizardPage odliczeniaPodatekPitOPage;
        private WizardPage obdarowaniPage;
        private Pity.Kreator.Components.ObdarowaniPanel obdarowaniPanel1;
        private WizardPage pitDOdlDochodPage;
        private WizardPage pitDOdlPodatekPage;
        private WizardPage pit2kPage;
        private WizardPage oppPage;
        private Pity.Kreator.Components.DaneOppPanel daneOppPanel1;
        private WizardPage pozarolicznaDzialGospPodPage;
        private WizardPage infoDodatkowePage;
        private WizardPage najemPage;
        private WizardPage finishPage;
        private Pity.Kreator.Components.PodsumowaniePanel podsumowaniePanel1;
        private WizardPage pitZgPage;
        private Pity.Kreator.Components.PitZgPanel pitZgPanel1;
        private WizardPage pitMPage;
        private DevExpress.XtraTab.XtraTabControl pitmTabs;
        private DevExpress.XtraTab.XtraTabPage pitMPodatnikTab;
        private DevExpress.XtraTab.XtraTabPage pitMMalzonekTab;
        /// <summary>
        /// The PITM panels get their NumberAttach values from VisibleDaneZalaczniki, which swaps
        /// them depending on whether the taxpayer has any PITM attachments.
        /// </summary>
        private Pity.Kreator.Components.PitMPanel pitMPanel1;
        private Pity.Kreator.Components.PitMPanel pitMPanel2;
        private WizardPage pozarolicznaDzialGospMalPage;
        /// <summary>
        /// The PITB panels get NumberZal values from VisibleDaneZalaczniki, following the same 0/1
        /// swap rule as the PITM panels.
        /// </summary>
        private Pity.Kreator.Components.PitBPanel pitBPanel1;
        private Pity.Kreator.Components.PitBPanel pitBPanel2;
        private WizardPage pit36OdsetkiNaliczonePage;
        private WizardPage pit36OdliczeniaPage;
        private WizardPage doliczeniaPage;
        private WizardPage pit36ZbycieRzeczyPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Spouse layout items like this one are switched between Always and Never by
        /// VisibleMalzonek. With Never the panel stays constructed but the layout leaves no space
        /// for it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem daneIdentyfikacyjneMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Pity.Kreator.Components.ZrodlaDochoduPanel zrodlaDochoduMalzonekPanel;
        private Pity.Kreator.Components.ZrodlaDochoduPanel zrodlaDochoduPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem zrodlaDochoduMalzonekLayoutItem;
        private Pity.Kreator.Components.PIT36.InfoDodatkowePanel infoDodatkowePanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private Pity.Kreator.Components.WynagrodzeniePanel wynagrodzenieMalzonekPanel;
        private Pity.Kreator.Components.WynagrodzeniePanel wynagrodzeniePodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem wynagrodzenieMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private Pity.Kreator.Components.EmeryturyPanel emeryturyMalzonekPanel;
        private Pity.Kreator.Components.EmeryturyPanel emeryturyPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem emeryturyMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private Pit.Controls.LineSeparator lineSeparator1;
        private Pity.Kreator.Components.PIT36.ZaliczkiPit36Panel zaliczkiPit36PodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private Pit.Controls.LineSeparator lineSeparator2;
        private Pity.Kreator.Components.PIT36.ZaliczkiPit36Panel zaliczkiPit36MalzonekPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private Pity.Kreator.Components.DzialOsobisciePanel dzialOsobiscieMalzonekPanel;
        private Pity.Kreator.Components.DzialOsobisciePanel dzialOsobisciePodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem dzialalnoscOsobiscieMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private Pity.Kreator.Components.PIT36.NajemDzierzawaPanel najemDzierzawaMalzonekPanel;
        private Pity.Kreator.Components.PIT36.NajemDzierzawaPanel najemDzierzawaPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem najemDzierzawaMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private Pity.Kreator.Components.PrawaAutorskiePanel prawaAutorskieMalzonekPanel;
        private Pity.Kreator.Components.PrawaAutorskiePanel prawaAutorskiePodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem prawaAutorskieMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private Pity.Kreator.Components.PIT36.ZbycieRzeczyPanel zbycieRzeczyMalzonekPanel;
        private Pity.Kreator.Components.PIT36.ZbycieRzeczyPanel zbycieRzeczyPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem zbycieRzeczyMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private Pity.Kreator.Components.InneZrodlaPanel inneZrodlaMalzonekPanel;
        private Pity.Kreator.Components.InneZrodlaPanel inneZrodlaPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem inneZrodlaMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private Pity.Kreator.Components.OdliczeniaOdDochoduPanel odliczeniaOdDochoduMalzonekPanel;
        private Pity.Kreator.Components.OdliczeniaOdDochoduPanel odliczeniaOdDochoduPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdDochoduMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private Pity.Kreator.Components.OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuMalzonekPanel;
        private Pity.Kreator.Components.OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdPodatkuMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private Pity.Kreator.Components.PIT36.OdsetkiNaliczonePanel odsetkiNaliczoneMalzonekPanel;
        private Pity.Kreator.Components.PIT36.OdsetkiNaliczonePanel odsetkiNaliczonePodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem odsetkiNaliczoneMalzonekLayoutItem;
        private Pity.Kreator.Components.PitOPytaniaPanel pitOPytaniaPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private Pity.Kreator.Components.PitODochod pitOMalzonekDochod;
        private Pity.Kreator.Components.PitODochod pitOPodatnikDochod;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem pitOMalzonekLayoutItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private Pity.Kreator.Components.PitOPodatekPanel pitOPodatekMalzonekPanel;
        private Pity.Kreator.Components.PitOPodatekPanel pitOPodatekPodatnikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem pitOPodatekMalzonekLayoutItem;
        private Pity.Kreator.Components.PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
        private Pity.Kreator.Components.PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
        private Pity.Kreator.Components.Pit2KPanel pit2KPanel1;
        private Pity.Kreator.Components.PIT36.Pit36OdliczeniaPanel pit36OdliczeniaPanel1;
        private Pity.Kreator.Components.PIT36.Pit36DoliczeniaPanel pit36DoliczeniaPanel1;

        /// <summary>
        /// InitializeComponent must run before VisibleMalzonek, because VisibleMalzonek
        /// dereferences the designer-created layout items and panels. If the order were reversed,
        /// those fields would still be null.
        /// </summary>
        public KreatorPit36(bool malzonek, IFormZestaw form_Zestaw)
            : base(form_Zestaw)
        {
            InitializeComponent();

            // The flag is stored as well as applied because the page validating handlers read it
            // later, long after the constructor has returned.
            this.malzonek = malzonek;
            VisibleMalzonek(malzonek);
        }


        /// <summary>
        /// Maps one bool to both a layout visibility and an Enabled state, so the spouse parts of
        /// every page change together. Hidden panels are not removed, so their editors keep
        /// whatever values they hold.
        /// </summary>
        private void VisibleMalzonek(bool visible)
        {
            // Always is the default, and Never replaces it only when visible is false. Every
            // spouse item below receives this same value.
            var layoutvisible = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!visible)
                layoutvisible = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            daneIdentyfikacyjneMalzonekLayoutItem.Visibility = layoutvisible;
            zrodlaDochoduMalzonekLayoutItem.Visibility = layoutvisible;
            wynagrodzenieMalzonekLayoutItem.Visibility = layoutvisible;
            emeryturyMalzonekLayoutItem.Visibility = layoutvisible;
            dzialalnoscOsobiscieMalzonekLayoutItem.Visibility = layoutvisible;
            najemDzierzawaMalzonekLayoutItem.Visibility = layoutvisible;
            prawaAutorskieMalzonekLayoutItem.Visibility = layoutvisible;
            zbycieRzeczyMalzonekLayoutItem.Visibility = layoutvisible;
            inneZrodlaMalzonekLayoutItem.Visibility = layoutvisible;
            odliczeniaOdDochoduMalzonekLayoutItem.Visibility = layoutvisible;
            odliczeniaOdPodatkuMalzonekLayoutItem.Visibility = layoutvisible;
            odsetkiNaliczoneMalzonekLayoutItem.Visibility = layoutvisible;
            // The questions panel and the two PIT36 deduction panels take the visibility value
            // through their own methods instead of through a layout item on this form.
            pitOPytaniaPanel1.VisibleMalzonek(layoutvisible);
            pitOMalzonekLayoutItem.Visibility = layoutvisible;
            pitOPodatekMalzonekLayoutItem.Visibility = layoutvisible;
            pit36OdliczeniaPanel1.MalzonekVisible(layoutvisible);
            pit36DoliczeniaPanel1.MalzonekVisible(layoutvisible);
            // These four additional-info editors are disabled rather than hidden, so without a
            // spouse they stay on screen but read-only.
            infoDodatkowePanel1.pit36poz37aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz38aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz39aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz40aEdit.Enabled = visible;
            // The spouse field setup on the PITO panels runs only when the spouse is shown.
            // Calling VisibleMalzonek(false) does not undo an earlier setup.
            if (visible)
            {
                pitOMalzonekDochod.SetMalzonekFields();
                pitOPodatekMalzonekPanel.SetMalzonekFields();
            }
        }
        /// <summary>
        /// base.InitKreator runs first because every call below reads Kreator or KreatorClass.
        /// </summary>
        public override void InitKreator()
        {
            base.InitKreator();
            daneIdentyfikacyjnePodatPanel.SetKreator(Kreator);
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            daneIdentyfikacyjneMalzonek.SetKreator(Kreator);
            daneIdentyfikacyjneMalzonek.Malzonek = true;
            // VisibleDaneZalaczniki can set DzialalnoscGospodarcza on both income-source panels.
            // Because it runs here, that flag is already set by the time SetValue is called on
            // those panels just below.
            VisibleDaneZalaczniki();
            // The bool argument selects which person's data the panel loads from KreatorClass:
            // false for the taxpayer, true for the spouse.
            zrodlaDochoduPodatnikPanel.SetValue(KreatorClass, false);
            zrodlaDochoduMalzonekPanel.SetValue(KreatorClass, true);
        }


        /// <summary>
        /// Gives each editor its NumerPola string. The strings match the keys the validating
        /// handlers pass to Kreator.AddDanePodatkowe, for example "43" for the taxpayer's salary
        /// income. For each income source the spouse number is the taxpayer number plus 51: 43
        /// becomes 94, 50 becomes 101, 64 becomes 115 and 85 becomes 136.
        /// </summary>
        protected override void SetFieldsNrPola()
        {
            //Wynagrodzenie
            wynagrodzeniePodatnikPanel.przychodWynagrEdit.NumerPola = "43";
            wynagrodzeniePodatnikPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "44";
            wynagrodzeniePodatnikPanel.przychodPrawaAutEdit.NumerPola = "48";
            wynagrodzeniePodatnikPanel.kosztyPrawaAutEdit.NumerPola = "49";
            wynagrodzeniePodatnikPanel.pracaDochodEdit.NumerPola = "45";
            wynagrodzeniePodatnikPanel.pracaStrataEdit.NumerPola = "46";
            wynagrodzeniePodatnikPanel.zaliczkaWynagrEdit.NumerPola = "47";
            wynagrodzenieMalzonekPanel.przychodWynagrEdit.NumerPola = "94";
            wynagrodzenieMalzonekPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "95";
            wynagrodzenieMalzonekPanel.przychodPrawaAutEdit.NumerPola = "99";
            wynagrodzenieMalzonekPanel.kosztyPrawaAutEdit.NumerPola = "100";
            wynagrodzenieMalzonekPanel.pracaDochodEdit.NumerPola = "96";
            wynagrodzenieMalzonekPanel.pracaStrataEdit.NumerPola = "97";
            wynagrodzenieMalzonekPanel.zaliczkaWynagrEdit.NumerPola = "98";
            //Emerytury
            emeryturyPodatnikPanel.przychodEmeryturyEdit.NumerPola = "50";
            // The dochod editors get numbers here too, but the emerytury handler sends only the 50
            // and 52 values.
            emeryturyPodatnikPanel.emeryturaDochodEdit.NumerPola = "51";
            emeryturyPodatnikPanel.zaliczkaEmeryturyEdit.NumerPola = "52";
            emeryturyMalzonekPanel.przychodEmeryturyEdit.NumerPola = "101";
            emeryturyMalzonekPanel.emeryturaDochodEdit.NumerPola = "102";
            emeryturyMalzonekPanel.zaliczkaEmeryturyEdit.NumerPola = "103";
            //Dział Osobiście
            dzialOsobisciePodatnikPanel.przychodEdit.NumerPola = "64";
            dzialOsobisciePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "65";
            dzialOsobisciePodatnikPanel.dochodEdit.NumerPola = "66";
            dzialOsobisciePodatnikPanel.strataEdit.NumerPola = "67";
            dzialOsobisciePodatnikPanel.zaliczkaEdit.NumerPola = "68";
            dzialOsobiscieMalzonekPanel.przychodEdit.NumerPola = "115";
            dzialOsobiscieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "116";
            dzialOsobiscieMalzonekPanel.dochodEdit.NumerPola = "117";
            dzialOsobiscieMalzonekPanel.strataEdit.NumerPola = "118";
            dzialOsobiscieMalzonekPanel.zaliczkaEdit.NumerPola = "119";
            //Najem Dzwierzawa
            najemDzierzawaPodatnikPanel.przychodEdit.NumerPola = "69";
            najemDzierzawaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "70";
            najemDzierzawaPodatnikPanel.dochodEdit.NumerPola = "71";
            najemDzierzawaPodatnikPanel.strataEdit.NumerPola = "72";
            najemDzierzawaPodatnikPanel.zaliczkaEdit.NumerPola = "73";
            najemDzierzawaMalzonekPanel.przychodEdit.NumerPola = "120";
            najemDzierzawaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "121";
            najemDzierzawaMalzonekPanel.dochodEdit.NumerPola = "122";
            najemDzierzawaMalzonekPanel.strataEdit.NumerPola = "123";
            najemDzierzawaMalzonekPanel.zaliczkaEdit.NumerPola = "124";
            //Prawa Autorskie
            prawaAutorskiePodatnikPanel.przychodEdit.NumerPola = "74";
            // The przychod50 and kosztyUzyskania50 editors are numbered 79/80, after the advance
            // 78, and not next to the plain 74/75 pair. The spouse equivalents are 130/131.
            prawaAutorskiePodatnikPanel.przychod50Edit.NumerPola = "79";
            prawaAutorskiePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "75";
            prawaAutorskiePodatnikPanel.kosztyUzyskania50Edit.NumerPola = "80";
            prawaAutorskiePodatnikPanel.dochodEdit.NumerPola = "76";
            prawaAutorskiePodatnikPanel.strataEdit.NumerPola = "77";
            prawaAutorskiePodatnikPanel.zaliczkaEdit.NumerPola = "78";
            prawaAutorskieMalzonekPanel.przychodEdit.NumerPola = "125";
            prawaAutorskieMalzonekPanel.przychod50Edit.NumerPola = "130";
            prawaAutorskieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "126";
            prawaAutorskieMalzonekPanel.kosztyUzyskania50Edit.NumerPola = "131";
            prawaAutorskieMalzonekPanel.dochodEdit.NumerPola = "127";
            prawaAutorskieMalzonekPanel.strataEdit.NumerPola = "128";
            prawaAutorskieMalzonekPanel.zaliczkaEdit.NumerPola = "129";
            //Zbycie Rzeczy
            zbycieRzeczyPodatnikPanel.przychodEdit.NumerPola = "81";
            // The zbycie rzeczy panels assign four numbers each (81–84 and 132–135), since no
            // zaliczka editor is numbered for this source.
            zbycieRzeczyPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "82";
            zbycieRzeczyPodatnikPanel.dochodEdit.NumerPola = "83";
            zbycieRzeczyPodatnikPanel.strataEdit.NumerPola = "84";
            zbycieRzeczyMalzonekPanel.przychodEdit.NumerPola = "132";
            zbycieRzeczyMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "133";
            zbycieRzeczyMalzonekPanel.dochodEdit.NumerPola = "134";
            zbycieRzeczyMalzonekPanel.strataEdit.NumerPola = "135";
            //InneZrodla
            inneZrodlaPodatnikPanel.przychodEdit.NumerPola = "85";
            inneZrodlaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "86";
            inneZrodlaPodatnikPanel.dochodEdit.NumerPola = "87";
            inneZrodlaPodatnikPanel.strataEdit.NumerPola = "88";
            inneZrodlaPodatnikPanel.zaliczkaEdit.NumerPola = "89";
            inneZrodlaMalzonekPanel.przychodEdit.NumerPola = "136";
            inneZrodlaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "137";
            inneZrodlaMalzonekPanel.dochodEdit.NumerPola = "138";
            inneZrodlaMalzonekPanel.strataEdit.NumerPola = "139";
            inneZrodlaMalzonekPanel.zaliczkaEdit.NumerPola = "140";
            //OdliczeniaOdDochodu
            odliczeniaOdDochoduPodatnikPanel.spoleczneEdit.NumerPola = "153";
            // Deduction fields alternate between taxpayer and spouse: the taxpayer has 153 and
            // 155, the spouse has 154 and 156. This breaks the +51 offset used above.
            odliczeniaOdDochoduPodatnikPanel.spoleczneZagraniczneEdit.NumerPola = "155";
            odliczeniaOdDochoduMalzonekPanel.spoleczneEdit.NumerPola = "154";
            odliczeniaOdDochoduMalzonekPanel.spoleczneZagraniczneEdit.NumerPola = "156";
            //OdliczeniwOdPodatku
            odliczeniaOdPodatkuPodatnikPanel.zdrowotneEdit.NumerPola = "196";
            // The same alternating scheme applies here: 196 and 198 for the taxpayer, 197 and 199
            // for the spouse.
            odliczeniaOdPodatkuPodatnikPanel.zdrowotneZagraniczneEdit.NumerPola = "198";
            odliczeniaOdPodatkuMalzonekPanel.zdrowotneEdit.NumerPola = "197";
            odliczeniaOdPodatkuMalzonekPanel.zdrowotneZagraniczneEdit.NumerPola = "199";

        }

        /// <summary>
        /// Each attachment DocType found as a key in KreatorClass.Attachment turns on its wizard
        /// pages. A missing key turns them off, except for PITB, which changes no page visibility
        /// here. Counts are read from the Attachment entry only after ContainsKey succeeds, so the
        /// indexer never looks up a missing key.
        /// </summary>
        private void VisibleDaneZalaczniki()
        {
            if (KreatorClass.Attachment.ContainsKey(DocType.PITO))
                pitOPytaniaPage.Visible = true;
            else
                pitOPytaniaPage.Visible = false;

            // One key controls two pages, so the income and tax deduction pages for PITD always
            // appear or disappear together.
            if (KreatorClass.Attachment.ContainsKey(DocType.PITD))
            {
                pitDOdlDochodPage.Visible = true;
                pitDOdlPodatekPage.Visible = true;
            }
            else
            {
                pitDOdlDochodPage.Visible = false;
                pitDOdlPodatekPage.Visible = false;
            }
            if (KreatorClass.Attachment.ContainsKey(DocType.PIT2K))
                pit2kPage.Visible = true;
            else
                pit2kPage.Visible = false;

            if (KreatorClass.Attachment.ContainsKey(DocType.PITZG))
            {
                pitZgPage.Visible = true;
                // The country lists for the taxpayer and the spouse are handed over only when the
                // PITZG page is shown.
                pitZgPanel1.SetDocs(KreatorClass.KrajePitZg, KreatorClass.KrajeZgMalzonek);
            }
            else
                pitZgPage.Visible = false;

            if (KreatorClass.Attachment.ContainsKey(DocType.PITM))
            {
                pitMPage.Visible = true;
                // The attachment entry carries separate counts for taxpayer and spouse. These
                // counts decide which tabs show and how the two panels are numbered.
                int iloscPitMPodatnik = KreatorClass.Attachment[DocType.PITM].IloscPodatnik;
                int iloscPitMMalzonek = KreatorClass.Attachment[DocType.PITM].IloscMalzonek;
                // Tabs are only ever hidden here. A tab with a zero count disappears, and the PITM
                // page itself stays visible even when both counts are zero.
                if (iloscPitMPodatnik == 0)
                    pitMPodatnikTab.PageVisible = false;
                if (iloscPitMMalzonek == 0)
                    pitMMalzonekTab.PageVisible = false;
                // Example: taxpayer 0 and spouse 2 takes this branch, giving pitMPanel1 = 1 and
                // pitMPanel2 = 0. Taxpayer 1 and spouse 1, or both 0, falls to the else branch,
                // giving pitMPanel1 = 0 and pitMPanel2 = 1.
                if (iloscPitMPodatnik == 0 && iloscPitMMalzonek > 0)
                {
                    pitMPanel1.NumberAttach = 1;
                    pitMPanel2.NumberAttach = 0;
                }
                else
                {
                    pitMPanel1.NumberAttach = 0;
                    pitMPanel2.NumberAttach = 1;
                }
            }
            else
                pitMPage.Visible = false;

            if (KreatorClass.Attachment.ContainsKey(DocType.PITB))
            {

                int iloscPitBPodatnik = KreatorClass.Attachment[DocType.PITB].IloscPodatnik;
                int iloscPitBMalzonek = KreatorClass.Attachment[DocType.PITB].IloscMalzonek;
                // DzialalnoscGospodarcza is only ever switched on here, never reset to false, for
                // whichever person has a non-zero PITB count.
                if (iloscPitBMalzonek > 0)
                    zrodlaDochoduMalzonekPanel.DzialalnoscGospodarcza = true;
                if (iloscPitBPodatnik > 0)
                    zrodlaDochoduPodatnikPanel.DzialalnoscGospodarcza = true;
                // This uses the same rule as PITM. Example: taxpayer 0 and spouse 1 gives
                // NumberZal 1 and 0. Any other combination gives 0 and 1.
                if (iloscPitBPodatnik == 0 && iloscPitBMalzonek > 0)
                {
                    pitBPanel1.NumberZal = 1;
                    pitBPanel2.NumberZal = 0;
                }
                else
                {
                    pitBPanel1.NumberZal = 0;
                    pitBPanel2.NumberZal = 1;
                }
            }

        }



        /// <summary>
        /// Setting e.Valid to false keeps the wizard on this page and shows e.ErrorText. Every
        /// early return leaves the method with e.Valid false and an error message set.
        /// </summary>
        private void podatnikDaneIdentPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // The taxpayer is validated first. If that check fails, nothing is committed,
            // including spouse data.
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if (e.Valid)
            {
                // Spouse data is validated and committed before the taxpayer's commit. If the
                // spouse data is invalid, the method returns without committing the taxpayer's
                // data.
                if (malzonek)
                {
                    e.Valid = daneIdentyfikacyjneMalzonek.DaneValidate();
                    if (e.Valid)
                        daneIdentyfikacyjneMalzonek.CommitDaneIdent();
                    else
                    {
                        e.ErrorText = "Wprowadź poprawne dane małżonka";
                        return;
                    }
                }
                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            }
            else
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }
            // Runs only after every required panel has passed and committed, so CheckNipsPesels
            // runs on the main document after the new identification data is written.
            Kreator.CommitZestaw();
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if (!e.Valid)
            {
                // The error text comes from the documents viewer for the main document's DocType,
                // not from a fixed string.
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
                return;
            }
        }

        /// <summary>
        /// Combines the two results with OR, so the page passes if either person has a valid
        /// selection. Example: taxpayer false and spouse true gives e.Valid true. Without a spouse,
        /// only the taxpayer panel counts.
        /// </summary>
        private void pytaniaPit37CPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            bool valid = zrodlaDochoduPodatnikPanel.IsValidPit36();
            if (malzonek)
                valid |= zrodlaDochoduMalzonekPanel.IsValidPit36();
            e.Valid = valid;
            if (!valid)
                e.ErrorText = "Wybierz przynajmniej jedną opcję";
        }

        /// <summary>
        /// Sends only the entered amounts (43, 44, 48, 49, 47) and not the dochod or strata
        /// editors. The handler never sets e.Valid, so it does not block navigation by itself.
        /// </summary>
        private void pit37PracaPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("43", wynagrodzeniePodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("44", wynagrodzeniePodatnikPanel.KosztyUzyskaniaPrzychodow);
            Kreator.AddDanePodatkowe("48", wynagrodzeniePodatnikPanel.PrzychodPrawaAutorskie);
            Kreator.AddDanePodatkowe("49", wynagrodzeniePodatnikPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);
            Kreator.AddDanePodatkowe("47", wynagrodzeniePodatnikPanel.Zaliczka);
            // Spouse amounts go under their own keys (94, 95, 99, 100, 98), so they never
            // overwrite the taxpayer's entries.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("94", wynagrodzenieMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("95", wynagrodzenieMalzonekPanel.KosztyUzyskaniaPrzychodow);
                Kreator.AddDanePodatkowe("99", wynagrodzenieMalzonekPanel.PrzychodPrawaAutorskie);
                Kreator.AddDanePodatkowe("100", wynagrodzenieMalzonekPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);
                Kreator.AddDanePodatkowe("98", wynagrodzenieMalzonekPanel.Zaliczka);
            }
            // One commit after all the AddDanePodatkowe calls writes the taxpayer and spouse
            // values together.
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Sends only income (50) and advances (52) for the taxpayer, and 101 and 103 for the
        /// spouse. The dochod editors numbered 51 and 102 are not sent.
        /// </summary>
        private void pit37EmeryturyPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("50", emeryturyPodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("52", emeryturyPodatnikPanel.Zaliczki);
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("101", emeryturyMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("103", emeryturyMalzonekPanel.Zaliczki);
            }
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Sends income, costs and advances (64, 65, 68, and 115, 116, 119 for the spouse). The
        /// dochod and strata editors are skipped, and the values are committed in one call at the
        /// end.
        /// </summary>
        private void pit37DzialalnosciOsobisciePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("64", dzialOsobisciePodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("65", dzialOsobisciePodatnikPanel.KosztyUzyskania);
            Kreator.AddDanePodatkowe("68", dzialOsobisciePodatnikPanel.Zaliczki);
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("115", dzialOsobiscieMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("116", dzialOsobiscieMalzonekPanel.KosztyUzyskania);
                Kreator.AddDanePodatkowe("119", dzialOsobiscieMalzonekPanel.Zaliczki);
            }
            Kreator.CommitZestawDaneLiczbowe();
        }
    }

}
