/*
 * Runs a PIT-37 wizard for a taxpayer and, optionally, a spouse, on a DevExpress wizard whose
 * pages mostly hold a taxpayer column and a spouse column. The constructor decides whether the
 * spouse column is shown. InitKreator wires the identification panels to the kreator and hides
 * pages according to the attachment set and the extra options. Events from the income-source and
 * PIT-O question panels show or hide later pages and enable edits. Each page's PageValidating
 * handler copies its values into the kreator under field-number keys and commits them, and the OPP
 * page saves the whole set.
 */
using System;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Interfaces;
using Pit.Controls;
using CommonDialogs = Pity.Base.CommonDialogs;
using Pit.Types;
using Pity.Kreator.Components;
using Pity.Kreator.Events;

namespace Pity.Kreator.KreatorPit37
{
    public partial class KreatorPit37 : KreatorComponent
    {
        /// <summary>
        /// The malzonek flag is fixed for the object's life; the page handlers below read it to
        /// decide whether spouse values are written and checked.
        /// </summary>
        public KreatorPit37(System.Boolean malzonek, IFormZestaw form_Zestaw)
            : base(form_Zestaw)
        {
            // Must come before VisibleMalzonek, which uses the layout items and panels that
            // InitializeComponent creates.
            InitializeComponent();
            this.malzonek = malzonek;
            VisibleMalzonek(malzonek);
        }

        /// <summary>
        /// Shows or hides the spouse column on each two-column page by switching its layout item
        /// between Always and Never. The same setting goes to the PIT-O questions panel, so its
        /// spouse part follows the same flag.
        /// </summary>
        private void VisibleMalzonek(System.Boolean visible)
        {
            DevExpress.XtraLayout.Utils.LayoutVisibility lv = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!visible)
            {
                lv = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            this.daneIdentMalzonekLayoutItem.Visibility = lv;

            this.zrodladochoduMalzonkaLayoutItem.Visibility = lv;
            this.wynagrodzenieMalzonkaLayoutItem.Visibility = lv;
            this.emeryturyMalzonekLayoutItem.Visibility = lv;
            this.dzialOsobiscieMalzonekLayoutItem.Visibility = lv;
            this.prawaAutorskieMalzonekLayoutItem.Visibility = lv;
            this.inneZrodlaMalzonekLayoutItem.Visibility = lv;

            this.odliczeniaOdDochoduMalzonekLayoutItem.Visibility = lv;
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Visibility = lv;
            this.pitODochodMalzonekLayoutItem.Visibility = lv;
            this.pitOPodatekMalzonekLayoutItem.Visibility = lv;
            this.pitOPytaniaPanel1.VisibleMalzonek(lv);
            // The spouse fields of the two PIT-O panels are set up only when the spouse is shown;
            // hiding the column does not undo them.
            if (visible == true)
            {
                this.pitODochodMalzonekPanel.SetMalzonekFields();
                this.pitOPodatekMalzonekPanel.SetMalzonekFields();
            }
        }

        public override void InitKreator()
        {
            // The base runs first. If it leaves Kreator null, the method returns, and none of the
            // panel wiring, attachment pages or extra options below are applied.
            base.InitKreator();
            if (this.Kreator == null)
                return;

            // Both source panels get the same PIT-37 trimming, whatever malzonek is.
            zrodlaDochPodatnik.HideItemPit37();
            zrodlaDochoduMalzonek.HideItemPit37();
            daneIdentyfikacyjnePodatPanel.SetKreator(this.Kreator);
            // The Designer sets Malzonek false on both identification panels; here only the spouse
            // panel is switched to true, after it receives the kreator.
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            daneIdentyfikacyjneMalzonek.SetKreator(this.Kreator);
            daneIdentyfikacyjneMalzonek.Malzonek = true;

            // Attachment pages are set first, then the extra options, which pre-tick sources and
            // hide the questions page.
            VisibleDaneZalaczniki();
            OpcjeDodatkowe();
        }

        /// <summary>
        /// Gives each edit a field-number string. The same strings are the keys in the page
        /// handlers' AddDanePodatkowe calls: for example, wynagrodzeniaPodatnikaPanel.Przychod is
        /// stored under "37", which is also przychodWynagrEdit's number. Changing a number here
        /// without changing the matching key leaves the edit and its stored value under different
        /// numbers.
        /// </summary>
        protected override void SetFieldsNrPola()
        {
            this.wynagrodzeniaPodatnikaPanel.przychodWynagrEdit.NumerPola = "37";
            this.wynagrodzeniaPodatnikaPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "38";
            this.wynagrodzeniaPodatnikaPanel.przychodPrawaAutEdit.NumerPola = "42";
            this.wynagrodzeniaPodatnikaPanel.kosztyPrawaAutEdit.NumerPola = "43";
            this.wynagrodzeniaPodatnikaPanel.pracaDochodEdit.NumerPola = "39";
            this.wynagrodzeniaPodatnikaPanel.pracaStrataEdit.NumerPola = "40";
            this.wynagrodzeniaPodatnikaPanel.zaliczkaWynagrEdit.NumerPola = "41";

            // The spouse panels are the same panel types with their own numbers, so the two
            // columns never share a key.
            this.wynagrodzenieMalzonkaPanel.przychodWynagrEdit.NumerPola = "68";
            this.wynagrodzenieMalzonkaPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "69";
            this.wynagrodzenieMalzonkaPanel.przychodPrawaAutEdit.NumerPola = "73";
            this.wynagrodzenieMalzonkaPanel.kosztyPrawaAutEdit.NumerPola = "74";
            this.wynagrodzenieMalzonkaPanel.pracaDochodEdit.NumerPola = "70";
            this.wynagrodzenieMalzonkaPanel.pracaStrataEdit.NumerPola = "71";
            this.wynagrodzenieMalzonkaPanel.zaliczkaWynagrEdit.NumerPola = "72";

            this.emeryturyPodatnikPanel.przychodEmeryturyEdit.NumerPola = "44";
            this.emeryturyPodatnikPanel.emeryturaDochodEdit.NumerPola = "45";
            this.emeryturyPodatnikPanel.zaliczkaEmeryturyEdit.NumerPola = "46";

            this.emeryturyMalzonekPanel.przychodEmeryturyEdit.NumerPola = "75";
            this.emeryturyMalzonekPanel.emeryturaDochodEdit.NumerPola = "76";
            this.emeryturyMalzonekPanel.zaliczkaEmeryturyEdit.NumerPola = "77";

            this.dzialOsobisciePodatnikPanel.przychodEdit.NumerPola = "47";
            this.dzialOsobisciePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "48";
            this.dzialOsobisciePodatnikPanel.dochodEdit.NumerPola = "49";
            this.dzialOsobisciePodatnikPanel.strataEdit.NumerPola = "50";
            this.dzialOsobisciePodatnikPanel.zaliczkaEdit.NumerPola = "51";

            this.dzialOsobiscieMalzonekPanel.przychodEdit.NumerPola = "78";
            this.dzialOsobiscieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "79";
            this.dzialOsobiscieMalzonekPanel.dochodEdit.NumerPola = "80";
            this.dzialOsobiscieMalzonekPanel.strataEdit.NumerPola = "81";
            this.dzialOsobiscieMalzonekPanel.zaliczkaEdit.NumerPola = "82";

            this.prawaAutorskiePodatnikPanel.przychodEdit.NumerPola = "52";
            this.prawaAutorskiePodatnikPanel.przychod50Edit.NumerPola = "57";
            this.prawaAutorskiePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "53";
            this.prawaAutorskiePodatnikPanel.kosztyUzyskania50Edit.NumerPola = "58";
            this.prawaAutorskiePodatnikPanel.dochodEdit.NumerPola = "54";
            this.prawaAutorskiePodatnikPanel.strataEdit.NumerPola = "55";
            this.prawaAutorskiePodatnikPanel.zaliczkaEdit.NumerPola = "56";

            this.prawaAutorskieMalzonekPanel.przychodEdit.NumerPola = "83";
            this.prawaAutorskieMalzonekPanel.przychod50Edit.NumerPola = "88";
            this.prawaAutorskieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "84";
            this.prawaAutorskieMalzonekPanel.kosztyUzyskania50Edit.NumerPola = "89";
            this.prawaAutorskieMalzonekPanel.dochodEdit.NumerPola = "85";
            this.prawaAutorskieMalzonekPanel.strataEdit.NumerPola = "86";
            this.prawaAutorskieMalzonekPanel.zaliczkaEdit.NumerPola = "87";

            this.inneZrodlaPodatnikPanel.przychodEdit.NumerPola = "59";
            this.inneZrodlaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "60";
            this.inneZrodlaPodatnikPanel.dochodEdit.NumerPola = "61";
            this.inneZrodlaPodatnikPanel.strataEdit.NumerPola = "62";
            this.inneZrodlaPodatnikPanel.zaliczkaEdit.NumerPola = "63";

            this.inneZrodlaMalzonekPanel.przychodEdit.NumerPola = "90";
            this.inneZrodlaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "91";
            this.inneZrodlaMalzonekPanel.dochodEdit.NumerPola = "92";
            this.inneZrodlaMalzonekPanel.strataEdit.NumerPola = "93";
            this.inneZrodlaMalzonekPanel.zaliczkaEdit.NumerPola = "94";

            // Only the social-contribution edits are numbered on this panel type.
            this.odliczeniaOdDochoduPodatnikPanel.spoleczneEdit.NumerPola = "99";
            this.odliczeniaOdDochoduPodatnikPanel.spoleczneZagraniczneEdit.NumerPola = "101";

            this.odliczeniaOdDochoduMalzonekPanel.spoleczneEdit.NumerPola = "100";
            this.odliczeniaOdDochoduMalzonekPanel.spoleczneZagraniczneEdit.NumerPola = "102";

            // Health-contribution edits follow the same pattern: taxpayer and spouse numbers
            // alternate.
            this.odliczeniaOdPodatkuPodatnikPanel.zdrowotneEdit.NumerPola = "116";
            this.odliczeniaOdPodatkuPodatnikPanel.zdrowotneZagraniczneEdit.NumerPola = "118";

            this.odliczeniaOdPodatkuMalzonekPanel.zdrowotneEdit.NumerPola = "117";
            this.odliczeniaOdPodatkuMalzonekPanel.zdrowotneZagraniczneEdit.NumerPola = "119";
        }

        /// <summary>
        /// Each page shows only when the attachment map holds its document type, and PIT-D controls
        /// two pages. The two PIT-O detail pages are not set here; they follow the questions panel
        /// through VisiblePitODochod and VisiblePitOPodatek.
        /// </summary>
        private void VisibleDaneZalaczniki()
        {
            Boolean visible = this.KreatorClass.Attachment.ContainsKey(DocType.Pit_O);
            this.pitOPytaniaPage.Visible = visible;
            visible = this.KreatorClass.Attachment.ContainsKey(DocType.Pit_D);
            this.pitDOdlDochodPage.Visible = visible;
            this.pitDOdlPodatekPage.Visible = visible;
            visible = this.KreatorClass.Attachment.ContainsKey(DocType.Pit_2K);
            this.pit2kPage.Visible = visible;
        }

        private void OpcjeDodatkowe()
        {
            // "emeryturyOnly" takes precedence over "pracaOnly": its branch returns, so with both
            // keys present only pensions are pre-ticked. The sources page is hidden so the
            // pre-ticked choice stands, and the income-deductions page is hidden as well.
            if (this.KreatorClass.OpcjeDodatkowe.ContainsKey("emeryturyOnly"))
            {
                this.zrodlaDochPodatnik.EmeryturyRentyCheck = true;
                if (this.malzonek)
                    this.zrodlaDochoduMalzonek.EmeryturyRentyCheck = true;
                this.pytaniaPit37CPage.Visible = false;
                this.odliczeniaDochodPage.Visible = false;
                return;
            }
            // "pracaOnly" hides only the sources page; both deduction pages stay.
            if (this.KreatorClass.OpcjeDodatkowe.ContainsKey("pracaOnly"))
            {
                this.zrodlaDochPodatnik.PracaCheck = true;
                if (this.malzonek)
                    this.zrodlaDochoduMalzonek.PracaCheck = true;
                this.pytaniaPit37CPage.Visible = false;
            }
        }

        /// <summary>
        /// Taxpayer data is checked first. The spouse is checked only when malzonek is set and the
        /// taxpayer passed. Spouse data is committed before taxpayer data, and a failed check
        /// returns before anything of that person is committed.
        /// </summary>
        private void podatnikDaneIdentPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if (e.Valid)
            {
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

            // The whole set is committed only after both panels commit. CheckNipsPesels then runs
            // on the main document, and a failure takes its text from the viewer's messages for
            // the main document type.
            Kreator.CommitZestaw();
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if (!e.Valid)            
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);            
        }

        private void pytaniaPit37CPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // One ticked source on either panel is enough; the spouse panel is asked even when its
            // column is hidden.
            Boolean valid = zrodlaDochPodatnik.IsValid() || zrodlaDochoduMalzonek.IsValid();
            e.Valid = valid;
            if (!valid)            
                e.ErrorText = "Wybierz przynajmniej jedną opcję";
        }

        private void pit37PracaPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // This handler has no Direction check, so values are stored, and the zero-advance
            // prompt can appear, on a backward move too. Amounts are added and committed before
            // the advance check, so a No answer blocks the page but the amounts are already
            // stored.
            Kreator.AddDanePodatkowe("37", wynagrodzeniaPodatnikaPanel.Przychod);
            Kreator.AddDanePodatkowe("38", wynagrodzeniaPodatnikaPanel.KosztyUzyskaniaPrzychodow);
            Kreator.AddDanePodatkowe("42", wynagrodzeniaPodatnikaPanel.PrzychodPrawaAutorskie);
            Kreator.AddDanePodatkowe("43", wynagrodzeniaPodatnikaPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);            
            Kreator.AddDanePodatkowe("41", wynagrodzeniaPodatnikaPanel.Zaliczka);
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("68", wynagrodzenieMalzonkaPanel.Przychod);
                Kreator.AddDanePodatkowe("69", wynagrodzenieMalzonkaPanel.KosztyUzyskaniaPrzychodow);
                Kreator.AddDanePodatkowe("73", wynagrodzenieMalzonkaPanel.PrzychodPrawaAutorskie);
                Kreator.AddDanePodatkowe("74", wynagrodzenieMalzonkaPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);
                Kreator.AddDanePodatkowe("72", wynagrodzenieMalzonkaPanel.Zaliczka);
            }
            Kreator.CommitZestawDaneLiczbowe();
            e.Valid = EmptyZalicznkaValid(wynagrodzeniaPodatnikaPanel.Przychod, wynagrodzeniaPodatnikaPanel.Zaliczka);
            // The &= operator always evaluates its right side, so the spouse prompt still appears
            // after the taxpayer prompt was answered No.
            if (malzonek)
                e.Valid &= EmptyZalicznkaValid(wynagrodzenieMalzonkaPanel.Przychod, wynagrodzenieMalzonkaPanel.Zaliczka);
        }

        private void pit37EmeryturyPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Follows the salary page's steps for pension income and advances: add, commit, then
            // the advance check.
            Kreator.AddDanePodatkowe("44", emeryturyPodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("46", emeryturyPodatnikPanel.Zaliczki);
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("75", emeryturyMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("77", emeryturyMalzonekPanel.Zaliczki);
            }
            Kreator.CommitZestawDaneLiczbowe();
            e.Valid = EmptyZalicznkaValid(emeryturyPodatnikPanel.Przychod, emeryturyPodatnikPanel.Zaliczki);
            if (malzonek)
                e.Valid &= EmptyZalicznkaValid(emeryturyMalzonekPanel.Przychod, emeryturyMalzonekPanel.Zaliczki);
        }

        private void pit37DzialalnosciOsobisciePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Income, costs and advance are stored; the dochod and strata edits numbered in
            // SetFieldsNrPola are not written here.
            Kreator.AddDanePodatkowe("47", dzialOsobisciePodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("48", dzialOsobisciePodatnikPanel.KosztyUzyskania);         
            Kreator.AddDanePodatkowe("51", dzialOsobisciePodatnikPanel.Zaliczki);
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("78", dzialOsobiscieMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("79", dzialOsobiscieMalzonekPanel.KosztyUzyskania);
                Kreator.AddDanePodatkowe("82", dzialOsobiscieMalzonekPanel.Zaliczki);
            }
            Kreator.CommitZestawDaneLiczbowe();
            e.Valid = EmptyZalicznkaValid(dzialOsobisciePodatnikPanel.Przychod, dzialOsobisciePodatnikPanel.Zaliczki);
            if (malzonek)
                e.Valid &= EmptyZalicznkaValid(dzialOsobiscieMalzonekPanel.Przychod, dzialOsobiscieMalzonekPanel.Zaliczki);
        }

        private void pit37PrawaAutorPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Besides income, costs and advance, the two ...50 values go under "57" and "58"
            // (spouse "88" and "89").
            this.Kreator.AddDanePodatkowe("52", prawaAutorskiePodatnikPanel.Przychod);
            this.Kreator.AddDanePodatkowe("53", prawaAutorskiePodatnikPanel.KosztyUzyskania);
            this.Kreator.AddDanePodatkowe("56", prawaAutorskiePodatnikPanel.Zaliczka);
            this.Kreator.AddDanePodatkowe("57", prawaAutorskiePodatnikPanel.Przychod50);
            this.Kreator.AddDanePodatkowe("58", prawaAutorskiePodatnikPanel.KosztyUzyskania50);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("83", prawaAutorskieMalzonekPanel.Przychod);
                this.Kreator.AddDanePodatkowe("84", prawaAutorskieMalzonekPanel.KosztyUzyskania);
                this.Kreator.AddDanePodatkowe("87", prawaAutorskieMalzonekPanel.Zaliczka);
                this.Kreator.AddDanePodatkowe("88", prawaAutorskieMalzonekPanel.Przychod50);
                this.Kreator.AddDanePodatkowe("89", prawaAutorskieMalzonekPanel.KosztyUzyskania50);
            }
            this.Kreator.CommitZestawDaneLiczbowe();
            e.Valid = EmptyZalicznkaValid(prawaAutorskiePodatnikPanel.Przychod, prawaAutorskiePodatnikPanel.Zaliczka);
            if (malzonek)
                e.Valid &= EmptyZalicznkaValid(prawaAutorskieMalzonekPanel.Przychod, prawaAutorskieMalzonekPanel.Zaliczka);
        }

        /// <summary>
        /// Only stores and commits. e.Valid is not set, so whether the page passes rests on the
        /// event args' own value.
        /// </summary>
        private void odliczeniaDochodPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            this.Kreator.AddDanePodatkowe("99", odliczeniaOdDochoduPodatnikPanel.Spoleczne);
            this.Kreator.AddDanePodatkowe("101", odliczeniaOdDochoduPodatnikPanel.SpoleczneZagraniczne);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("100", odliczeniaOdDochoduMalzonekPanel.Spoleczne);
                this.Kreator.AddDanePodatkowe("102", odliczeniaOdDochoduMalzonekPanel.SpoleczneZagraniczne);
            }
            this.Kreator.CommitZestawDaneLiczbowe();

        }

        /// <summary>
        /// Same steps as the income-deductions page, for the health-contribution values.
        /// </summary>
        private void odliczeniaPodatekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            this.Kreator.AddDanePodatkowe("116", odliczeniaOdPodatkuPodatnikPanel.Zdrowotne);
            this.Kreator.AddDanePodatkowe("118", odliczeniaOdPodatkuPodatnikPanel.ZdrowotneZagraniczne);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("117", odliczeniaOdPodatkuMalzonekPanel.Zdrowotne);
                this.Kreator.AddDanePodatkowe("119", odliczeniaOdPodatkuMalzonekPanel.ZdrowotneZagraniczne);
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }

        private void pitOOdliczeniaOdDochoduPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Returns on a backward move, so PIT-O values are written only when going forward.
            // Taxpayer fields take odd numbers and spouse fields the even number next to them.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "11", this.pitODochodPodatnikPanel.darowizny1PodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "13", this.pitODochodPodatnikPanel.darowiznyRelPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "15", this.pitODochodPodatnikPanel.darowiznyKrewPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "17", this.pitODochodPodatnikPanel.darowiznyOdrebnePodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "19", this.pitODochodPodatnikPanel.wydatkiRehabPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "21", this.pitODochodPodatnikPanel.zwrotSwiadczenPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "23.1", this.pitODochodPodatnikPanel.korzystanieZulgiRokUbieglyPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "23.2", this.pitODochodPodatnikPanel.korzystanieZulgiLataPoprzedzPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "25", this.pitODochodPodatnikPanel.wydatkiInternetPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "27", this.pitODochodPodatnikPanel.wydatkiNoweTechPodatnikEdit.Wartosc);            
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "29", this.pitODochodPodatnikPanel.wplatyIKZEPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "31", this.pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "32", this.pitODochodPodatnikPanel.inneUlgiPodatnikEdit.Wartosc);
            if (malzonek)
            {
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "12", this.pitODochodMalzonekPanel.darowizny1PodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "14", this.pitODochodMalzonekPanel.darowiznyRelPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "16", this.pitODochodMalzonekPanel.darowiznyKrewPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "18", this.pitODochodMalzonekPanel.darowiznyOdrebnePodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "20", this.pitODochodMalzonekPanel.wydatkiRehabPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "22", this.pitODochodMalzonekPanel.zwrotSwiadczenPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "24.1", this.pitODochodMalzonekPanel.korzystanieZulgiRokUbieglyPodatnik.Checked);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "24.2", this.pitODochodMalzonekPanel.korzystanieZulgiLataPoprzedzPodatnik.Checked);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "26", this.pitODochodMalzonekPanel.wydatkiInternetPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "28", this.pitODochodMalzonekPanel.wydatkiNoweTechPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "30", this.pitODochodMalzonekPanel.wplatyIKZEPodatnikEdit.Wartosc);
                // Field "31" holds one text for both people and overwrites the taxpayer-only value
                // written above. Taxpayer "A" and spouse "B" give "A; B". An empty taxpayer text
                // gives "B" alone, and an empty spouse text gives "A; ".
                if (String.IsNullOrEmpty(this.pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.Text))
                    this.Kreator.AddAttachmentValue(DocType.Pit_O, "31", this.pitODochodMalzonekPanel.rodzajUlgPodatnikEdit.Text);
                else
                    this.Kreator.AddAttachmentValue(DocType.Pit_O, "31", this.pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.Text + "; " +
                        this.pitODochodMalzonekPanel.rodzajUlgPodatnikEdit.Text);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "33", this.pitODochodMalzonekPanel.inneUlgiPodatnikEdit.Text);
            }
            // The numeric data is committed before the whole set.
            Kreator.CommitZestawDaneLiczbowe();
            Kreator.CommitZestaw();
        }

        private void odliczeniaPodatekPitOPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            // Returns on a backward move like the other PIT-O handler. The child count goes under
            // "40" for the taxpayer panel only.
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "36", this.pitOPodatekPodatnikPanel.wyszkolenieUczniowEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "38", this.pitOPodatekPodatnikPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "40", this.pitOPodatekPodatnikPanel.LiczbaDzieci);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "41", this.pitOPodatekPodatnikPanel.ulgaDzieciPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "43", this.pitOPodatekPodatnikPanel.ulgaArt27gPodatnik.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "46", this.pitOPodatekPodatnikPanel.inneUlgiPodatekPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_O, "45", this.pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
            if (malzonek)
            {
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "37", this.pitOPodatekMalzonekPanel.wyszkolenieUczniowEdit.Text);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "39", this.pitOPodatekMalzonekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Text);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "42", this.pitOPodatekMalzonekPanel.ulgaDzieciPodatnikEdit.Text);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "44", this.pitOPodatekMalzonekPanel.ulgaArt27gPodatnik.Text);
                this.Kreator.AddAttachmentValue(DocType.Pit_O, "47", this.pitOPodatekMalzonekPanel.inneUlgiPodatekPodatnikEdit.Text);
                // Field "45" is merged the same way as "31": "A; B", or the spouse text alone when
                // the taxpayer's is empty.
                if (String.IsNullOrEmpty(this.pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text))
                    this.Kreator.AddAttachmentValue(DocType.Pit_O, "45", this.pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
                else
                    this.Kreator.AddAttachmentValue(DocType.Pit_O, "45", this.pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text + "; " +
                        this.pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
            }
            // Only CommitZestaw runs here; there is no separate numeric commit.
            Kreator.CommitZestaw();
        }

        private void obdarowaniPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            // Sums are checked before the donee rows. Either failure returns before any donee data
            // is written. Only after both checks pass are the rows spread over attachments and the
            // set committed.
            e.Valid = obdarowaniPanel1.ValidateSumy();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź poprawną kwotę dla osób obdarowanych";
                return;
            }
            e.Valid = obdarowaniPanel1.ValidateDaneItems();
            if (!e.Valid)
            {
                e.ErrorText = "Wpisz poprawne dane obdarowanych";
                return;
            }
            SetObdarowaniData();
            Kreator.CommitZestaw();
        }

        /// <summary>
        /// Counts the PIT-O attachments SetObdarowaniData has added so far. It outlives a single
        /// validation, so passing the donee page again reuses those attachments instead of adding
        /// new ones.
        /// </summary>
        private int obdarowaniDodaneZalaczniki;

        /// <summary>
        /// Spreads the donee rows over PIT-O attachments, two per attachment: fields D1.* and D2.*
        /// go to attachment index counterZal, and after every second row a new attachment is added
        /// and the index moves on when another row follows. For example, five donees fill
        /// attachments 0, 1 and 2 with two, two and one rows. An attachment added on an earlier pass
        /// is not added again. An empty list writes nothing and adds no attachment.
        /// </summary>
        private void SetObdarowaniData()
        {
            // counter is the row slot (1 or 2) inside the current attachment, and counterZal is
            // the attachment index. Index 0 is written without being added here.
            Int32 counter = 1;
            Int32 counterZal = 0;
            foreach (var or in obdarowaniPanel1.ListItem)
            {
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.1", counter), or.PelnaNazwa);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.2", counter), or.Kraj);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.4", counter), or.Miejscowosc);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.5", counter), or.Ulica);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.6", counter), or.NrDomu);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.7", counter), or.NrLokalu);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.8", counter), or.KodPocztowy);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.9", counter), or.Poczta);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.10", counter), or.KwotaPodatnik);
                Kreator.AddAttachmentValue(DocType.Pit_O, counterZal,
                    String.Format("D{0}.11", counter), or.KwotaMalzonek);
                counter++;
                // The move to the next attachment happens only when another row follows. With two
                // donees, counter reaches 3, but IndexOf(second) + 1 equals Count, so nothing is
                // added. With three donees, after row 2 the test 0 + 1 > 0 adds one attachment,
                // counter becomes 1 and counterZal becomes 1. On a later pass, 1 > 1 fails and
                // nothing is added.
                if (counter > 2 && obdarowaniPanel1.ListItem.IndexOf(or) + 1 < obdarowaniPanel1.ListItem.Count)
                {
                    if (counterZal + 1 > obdarowaniDodaneZalaczniki)
                    {
                        Kreator.AddZalacznik(DocType.Pit_O, false);
                        obdarowaniDodaneZalaczniki++;
                    }
                    counter = 1;
                    counterZal++;
                }
            }
        }

        private void pitDOdlDochodPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Returns on a backward move. e.Valid takes IsErrors' result as returned, and when
            // that is false the viewer's general error text is shown.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            this.Kreator.AddAttachmentValue(DocType.Pit_D, "10", this.pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_D, "17", this.pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_D, "18", this.pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_D, "19", this.pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();
            e.Valid = this.Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        private void pitDOdlPodatekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Same steps as the PIT-D income page, for the two tax-deduction fields.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            this.Kreator.AddAttachmentValue(DocType.Pit_D, "27", this.pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_D, "28", this.pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();
            e.Valid = this.Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        private void pit2kPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            // Only the first ticked option, checked in order 1 to 4, is written as true. With none
            // ticked, no 9.x field is written. Fields 10 to 15 are written whatever the option.
            if (this.pit2KPanel1.opcja1Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.Pit_2K, "9.1", (System.Boolean)true);
            else if (this.pit2KPanel1.opcja2Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.Pit_2K, "9.2", (System.Boolean)true);
            else if (this.pit2KPanel1.opcja3Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.Pit_2K, "9.3", (System.Boolean)true);
            else if (this.pit2KPanel1.opcja4Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.Pit_2K, "9.4", (System.Boolean)true);
            this.Kreator.AddAttachmentValue(DocType.Pit_2K, "10", this.pit2KPanel1.pit2Kpoz10Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_2K, "11", this.pit2KPanel1.pit2Kpoz11Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.Pit_2K, "12", this.pit2KPanel1.pit2Kpoz12Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_2K, "13", this.pit2KPanel1.pit2Kpoz13Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_2K, "14", this.pit2KPanel1.pit2Kpoz14Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.Pit_2K, "15", this.pit2KPanel1.pit2Kpoz15Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();
            e.Valid = this.Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        private void finishPage_PageInit(object sender, EventArgs e)
        {
            // The main document is validated before the summary panel is filled.
            KreatorGlobals.Docs.MainDocument.Validate(null);
            podsumowaniePanel1.SetDocs();
        }

        /// <summary>
        /// Puts focus on the taxpayer-side panel of the page just shown. Pages not listed here,
        /// such as identification, income sources, PIT-O questions and donees, keep the wizard's
        /// default focus.
        /// </summary>
        private void mainWizard_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == pit37InneZrodlaPage)
            {
                this.inneZrodlaPodatnikPanel.Focus();
            }
            else if (e.Page == pit37PrawaAutorPage)
            {
                this.prawaAutorskiePodatnikPanel.Focus();
            }
            else if (e.Page == pit37DzialalnosciOsobisciePage)
            {
                this.dzialOsobisciePodatnikPanel.Focus();
            }
            else if (e.Page == pit37EmeryturyPage)
            {
                this.emeryturyPodatnikPanel.Focus();
            }
            else if (e.Page == pit37PracaPage)
            {
                this.wynagrodzeniaPodatnikaPanel.Focus();
            }
            else if (e.Page == odliczeniaDochodPage)
            {
                this.odliczeniaOdDochoduPodatnikPanel.Focus();
            }
            else if (e.Page == odliczeniaPodatekPage)
            {
                this.odliczeniaOdPodatkuPodatnikPanel.Focus();
            }
            else if (e.Page == pitOOdliczeniaOdDochoduPage)
            {
                this.pitODochodPodatnikPanel.Focus();
            }
            else if (e.Page == odliczeniaPodatekPitOPage)
            {
                this.pitOPodatekPodatnikPanel.Focus();
            }
            else if (e.Page == pitDOdlDochodPage)
            {
                this.pitDOdliczeniaDochodPanel1.Focus();
            }
            else if (e.Page == pitDOdlPodatekPage)
            {
                this.pitDOdliczeniaPodatekPanel1.Focus();
            }
            else if (e.Page == pit2kPage)
            {
                this.pit2KPanel1.Focus();
            }
            else if (e.Page == oppPage)
            {
                this.daneOppPanel1.Focus();
            }
            else if (e.Page == finishPage)
            {
                this.podsumowaniePanel1.Focus();
            }
        }

        private void oppPage_PageInit_1(object sender, EventArgs e)
        {
            // Each time the page is initialized, the numeric data is committed before the OPP
            // panel gets the kreator.
            Kreator.CommitZestawDaneLiczbowe();
            this.daneOppPanel1.SetKreator();
        }

        private void oppPage_PageValidating_1(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Returns on a backward move. Otherwise the numeric data is committed and then
            // IsErrors is checked. When IsErrors returns false, the page is blocked and the errors
            // go to a message box, not to ErrorText.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            Kreator.CommitZestawDaneLiczbowe();
            if (!Kreator.IsErrors())
            {
                e.Valid = false;
                String erroText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
                CommonDialogs.MessageBoxError("Błędy:\n" + erroText);
            }
            else
            {
                // The 1% data goes in before the save, so the saved set holds it.
                daneOppPanel1.SetOppData();
                // SaveZestaw signals success with "OK"; any other string blocks the page and
                // becomes its error text.
                String result = Kreator.SaveZestaw();
                e.Valid = result == "OK";
                if (!e.Valid)
                    e.ErrorText = result;
            }
        }

        #region Pit O Dochod

        /// <summary>
        /// The income-deductions page follows OdDochoduVisible and is recomputed after each
        /// income-relief event.
        /// </summary>
        private void VisiblePitODochod()
        {
            this.pitOOdliczeniaOdDochoduPage.Visible = pitOPytaniaPanel1.OdDochoduVisible();
        }

        /// <summary>
        /// The tax-deductions page follows OdPodatkuVisible and is recomputed after each tax-relief
        /// event.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            this.odliczeniaPodatekPitOPage.Visible = pitOPytaniaPanel1.OdPodatkuVisible();
        }

        #endregion //Pit O Dochod

        private void pitOPytaniaPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // A backward move skips the check. Otherwise at least one relief group, income or tax,
            // must be on.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            e.Valid = (this.pitOPytaniaPanel1.OdDochoduVisible() || this.pitOPytaniaPanel1.OdPodatkuVisible());
            if (!e.Valid)
            {
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";
            }
        }

        /// <summary>
        /// cc is the income and ic the advance. Only a positive income with a zero advance prompts.
        /// 1000 with 0 asks, and No returns false. 1000 with 50, or 0 with 0, return true without
        /// asking. A negative income also passes without a prompt.
        /// </summary>
        private System.Boolean EmptyZalicznkaValid(System.Decimal cc, System.Decimal ic)
        {
            if (cc > 0 && ic == 0)
            {
                if (CommonDialogs.MessageBoxYesNo("Kwota przychodu jest większa od 0. Jesteś pewien że kwota zaliczki jest równa 0?") == DialogResult.No)
                    return false;
                else return true;
            }
            return true;
        }

        private void pit37InneZrodlaPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Each person's advance is checked right after that person's values are added. This
            // handler calls no CommitZestawDaneLiczbowe. The spouse check uses &=, so it prompts
            // even after a No from the taxpayer.
            Kreator.AddDanePodatkowe("59", inneZrodlaPodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("60", inneZrodlaPodatnikPanel.KosztyUzyskania);
            Kreator.AddDanePodatkowe("63", inneZrodlaPodatnikPanel.Zaliczka);
            e.Valid = EmptyZalicznkaValid(inneZrodlaPodatnikPanel.Przychod, inneZrodlaPodatnikPanel.Zaliczka);
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("90", inneZrodlaMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("91", inneZrodlaMalzonekPanel.KosztyUzyskania);
                Kreator.AddDanePodatkowe("94", inneZrodlaMalzonekPanel.Zaliczka);
                e.Valid &= EmptyZalicznkaValid(inneZrodlaMalzonekPanel.Przychod, inneZrodlaMalzonekPanel.Zaliczka);
            }
        }

        private void obdarowaniPage_PageInit(object sender, EventArgs e)
        {
            // Runs when the donee page is initialized, before its validation can read the sums.
            obdarowaniPanel1.InitLacznaKwota();
        }

        /// <summary>
        /// Both source panels share this handler, so it reads both panels' flags. The page shows if
        /// either person ticks the source, and each person's panel is enabled by that person's own
        /// tick. For example, if the taxpayer ticks Praca and the spouse does not, the page is
        /// shown, the taxpayer panel is enabled and the spouse panel is disabled. Source values
        /// with no branch here change nothing.
        /// </summary>
        private void zrodlaDochoduPanel1_ZrodlaDochoduEvent(object sender, ZrodlaDochoduEvent e)
        {
            if (e.ZrodlaDochodu == ZrodlaDochodu.Praca)
            {
                pit37PracaPage.Visible = zrodlaDochoduMalzonek.PracaCheck || zrodlaDochPodatnik.PracaCheck;
                wynagrodzeniaPodatnikaPanel.Enabled = zrodlaDochPodatnik.PracaCheck;
                wynagrodzenieMalzonkaPanel.Enabled = zrodlaDochoduMalzonek.PracaCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.EmeryturyRenty)
            {
                pit37EmeryturyPage.Visible = zrodlaDochoduMalzonek.EmeryturyRentyCheck || zrodlaDochPodatnik.EmeryturyRentyCheck;
                emeryturyPodatnikPanel.Enabled = zrodlaDochPodatnik.EmeryturyRentyCheck;
                emeryturyMalzonekPanel.Enabled = zrodlaDochoduMalzonek.EmeryturyRentyCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie)
            {
                pit37DzialalnosciOsobisciePage.Visible = zrodlaDochoduMalzonek.DzialalnoscWykOsobiscieCheck || zrodlaDochPodatnik.DzialalnoscWykOsobiscieCheck;
                dzialOsobisciePodatnikPanel.Enabled = zrodlaDochPodatnik.DzialalnoscWykOsobiscieCheck;
                dzialOsobiscieMalzonekPanel.Enabled = zrodlaDochoduMalzonek.DzialalnoscWykOsobiscieCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.PrawaAutorskie)
            {
                pit37PrawaAutorPage.Visible = zrodlaDochoduMalzonek.PrawaAutCheck || zrodlaDochPodatnik.PrawaAutCheck;
                prawaAutorskiePodatnikPanel.Enabled = zrodlaDochPodatnik.PrawaAutCheck;
                prawaAutorskieMalzonekPanel.Enabled = zrodlaDochoduMalzonek.PrawaAutCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.Inne)
            {
                pit37InneZrodlaPage.Visible = zrodlaDochoduMalzonek.InneCheck || zrodlaDochPodatnik.InneCheck;
                inneZrodlaPodatnikPanel.Enabled = zrodlaDochPodatnik.InneCheck;
                inneZrodlaMalzonekPanel.Enabled = zrodlaDochoduMalzonek.InneCheck;
            }
        }

        private void pitOPytaniaPanel1_PitOPytaniaEvent(object sender, PitOOdliczeniaEvent e)
        {
            // Picks the taxpayer or spouse panel pair by e.Malzonek, then toggles the edits for
            // the chosen relief.
            PitODochod pitODochodPanel = null;
            PitOPodatekPanel pitOPodatekPanel = null;

            if (!e.Malzonek)
            {
                pitODochodPanel = pitODochodPodatnikPanel;
                pitOPodatekPanel = pitOPodatekPodatnikPanel;
            }
            else
            {
                pitODochodPanel = pitODochodMalzonekPanel;
                pitOPodatekPanel = pitOPodatekMalzonekPanel;
            }
            // Income reliefs change the PitODochod panel and call VisiblePitODochod; tax reliefs
            // change the PitOPodatekPanel and call VisiblePitOPodatek. A relief with no case
            // changes nothing.
            switch (e.Ulga)
            {
                case Ulga.Darowizna:
                    pitODochodPanel.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.darowizny1PodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochodPanel.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.darowiznyRelPodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochodPanel.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.darowiznyKrewPodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochodPanel.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;

                    // The donee page follows the latest Darowizna event, whichever person raised
                    // it.
                    this.obdarowaniPage.Visible = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Rehabilitacja:
                    pitODochodPanel.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.wydatkiRehabPodatnikEdit.ReadOlny = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Internet:
                    pitODochodPanel.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.korzystanieZulgiRokUbieglyPodatnik.Enabled = e.ItemChecked;
                    pitODochodPanel.korzystanieZulgiLataPoprzedzPodatnik.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NienalezniePobraneSwiadczenia:
                    pitODochodPanel.zwrotSwiadczenPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NoweTechnologie:
                    pitODochodPanel.wydatkiNoweTechPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.IKZE:
                    pitODochodPanel.wplatyIKZEPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.InneDochod:
                    pitODochodPanel.inneUlgiPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.rodzajUlgPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.WyszkolenieUczniow:
                    pitOPodatekPanel.wyszkolenieUczniowEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.SkladkiSpoleczne:
                    pitOPodatekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Prorodzinna:
                    pitOPodatekPanel.ulgaDzieciPodatnikBtn.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Art27gUstawy:
                    pitOPodatekPanel.ulgaArt27gPodatnik.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.InnePodatek:
                    pitOPodatekPanel.inneUlgiPodatekPodatnikEdit.Enabled = e.ItemChecked;
                    pitOPodatekPanel.inneUlgiPodatekOpisPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
            }
        }

        private void pitOPodatekPanel1_PoliczUlgeDzieciEvent(object sender, UlgaNaDzieciEvent e)
        {
            // Both PIT-O tax panels share this handler. The sender is cast back to its panel and
            // passed, with the field number and both panels, to PoliczUlgeNaDzieci; a sender of
            // any other type makes the cast throw.
            PitOPodatekPanel podatekPanel = (PitOPodatekPanel)sender;
            PoliczUlgeNaDzieci(e.NumerPola, podatekPanel, pitOPodatekPodatnikPanel,
                pitOPodatekMalzonekPanel);
        }
    }
}
