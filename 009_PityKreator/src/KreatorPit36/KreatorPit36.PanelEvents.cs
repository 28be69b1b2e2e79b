/*
 * Wizard page handlers for the PIT-36 creator: they copy values from editors and panels into the
 * shared Kreator, then commit them. Values are stored by calling Kreator.AddDanePodatkowe with a
 * key and a value for each field. Either CommitZestawDaneLiczbowe follows on the same page, or, on
 * the spouse's business page, pitBPanel2.CommitData followed by CommitZestawDaneLiczbowe. The
 * malzonek field decides whether spouse values are written at all. Income-source and relief events
 * show or hide later pages and enable editors, so the pages reached afterwards depend on earlier
 * choices. Change events copy revenue and costs from the business panels into the matching
 * advance-payment panels.
 */
using System;
using System.Windows.Forms;
using Pity.Kreator;
using Pity.Base;
using DevExpress.XtraWizard;
using Pit;
using PitDB;
using Pity.Kreator.Events;
using Keys = System.Windows.Forms.Keys;
using Pit.Controls;

namespace Pity.Kreator.KreatorPit36
{
    public partial class KreatorPit36 : KreatorComponent
    {
        /// <summary>
        /// Validates and stores the spouse's business page before the wizard moves on; nothing is
        /// written unless both checks pass.
        /// </summary>
        private void pozarolicznaDzialGospMalPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Going back skips both validation and storing, so values reach the Kreator only when
            // moving forward.
            if (e.Direction == Direction.Backward)
                return;
            // CheckAllEmpty returning true means no tab has data, which makes the page invalid.
            e.Valid = !pitBPanel2.CheckAllEmpty();

            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź dane przynajmniej do jednej zakładki";
            }
            else
            {
                // On a failed ValidateData the method returns before any AddDanePodatkowe call, so
                // a rejected page leaves the Kreator unchanged.
                if (!pitBPanel2.ValidateData())
                {
                    e.ErrorText = "Sprawdź poprawność danych";
                    e.Valid = false;
                    return;
                }
                // Key 109 takes the editor's Text, while every other key here takes a Wartosc.
                Kreator.AddDanePodatkowe("109", zaliczkiPit36MalzonekPanel.poz58Edit.Text);
                Kreator.AddDanePodatkowe("108",zaliczkiPit36MalzonekPanel.zaliczkaEdit.Wartosc );
                // The twelve monthly editors, styczen through grudzien, map in order to the
                // consecutive keys 292 through 303.
                Kreator.AddDanePodatkowe("292", zaliczkiPit36MalzonekPanel.styczenEdit.Wartosc);
                Kreator.AddDanePodatkowe("293",zaliczkiPit36MalzonekPanel.lutyEdit.Wartosc );
                Kreator.AddDanePodatkowe("294",zaliczkiPit36MalzonekPanel.marzecEdit.Wartosc );
                Kreator.AddDanePodatkowe("295",zaliczkiPit36MalzonekPanel.kwiecienEdit.Wartosc );
                Kreator.AddDanePodatkowe("296",zaliczkiPit36MalzonekPanel.majEdit.Wartosc);
                Kreator.AddDanePodatkowe("297", zaliczkiPit36MalzonekPanel.czerwiecEdit.Wartosc);
                Kreator.AddDanePodatkowe("298",zaliczkiPit36MalzonekPanel.lipiecEdit.Wartosc );
                Kreator.AddDanePodatkowe("299",zaliczkiPit36MalzonekPanel.sierpienEdit.Wartosc );
                Kreator.AddDanePodatkowe("300",zaliczkiPit36MalzonekPanel.wrzesienEdit.Wartosc );
                Kreator.AddDanePodatkowe("301",zaliczkiPit36MalzonekPanel.pazdziernikEdit.Wartosc );
                Kreator.AddDanePodatkowe("302", zaliczkiPit36MalzonekPanel.listopadEdit.Wartosc);
                Kreator.AddDanePodatkowe("303",zaliczkiPit36MalzonekPanel.grudzienEdit.Wartosc );
                // The panel's own data is committed first, and CommitZestawDaneLiczbowe runs only
                // after all of this page's AddDanePodatkowe calls.
                pitBPanel2.CommitData();
                Kreator.CommitZestawDaneLiczbowe();
            }
        }

        /// <summary>
        /// Gives the taxpayer's business panel the same Kreator that these handlers write to.
        /// </summary>
        private void pozarolicznaDzialGospPodPage_PageInit(object sender, EventArgs e)
        {
            pitBPanel1.SetKreator(Kreator);
        }

        /// <summary>
        /// Gives the spouse's business panel the same Kreator that these handlers write to.
        /// </summary>
        private void pozarolicznaDzialGospMalPage_PageInit(object sender, EventArgs e)
        {
            pitBPanel2.SetKreator(Kreator);
        }

        /// <summary>
        /// Each change of pitBPanel1's revenue is mirrored at once into the taxpayer's advance
        /// panel; pitBPanel2 feeds the spouse's panel in the handlers below.
        /// </summary>
        private void pitBPanel1_PrzychodValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36PodatnikPanel.przychodEdit.Wartosc = pitBPanel1.Przychod;
        }

        private void pitBPanel1_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36PodatnikPanel.kosztyUzyskaniaEdit.Wartosc = pitBPanel1.Koszty;
        }

        private void pitBPanel2_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36MalzonekPanel.kosztyUzyskaniaEdit.Wartosc = pitBPanel2.Koszty;
        }

        private void pitBPanel2_PrzychodValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36MalzonekPanel.przychodEdit.Wartosc = pitBPanel2.Przychod;
        }

        /// <summary>
        /// Shows the income-deduction page only when the question panel says it is needed; it is
        /// re-evaluated after every income-type relief change.
        /// </summary>
        private void VisiblePitODochod()
        {

            pitOOdliczeniaOdDochoduPage.Visible = pitOPytaniaPanel1.OdDochoduVisible();
        }

        /// <summary>
        /// Same rule as above for the tax-deduction page, re-evaluated after every tax-type relief
        /// change.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            odliczeniaPodatekPitOPage.Visible = pitOPytaniaPanel1.OdPodatkuVisible();
        }

        private void innaZalicznaNaleznaCheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the interest page on commit; the taxpayer's poz235 to poz246 editors go to keys
        /// 256 to 267.
        /// </summary>
        private void pit36OdsetkiNaliczonePage_PageCommit(object sender, EventArgs e)
        {
            Kreator.AddDanePodatkowe("256", odsetkiNaliczonePodatnikPanel.poz235Edit.Wartosc);
            Kreator.AddDanePodatkowe("257",odsetkiNaliczonePodatnikPanel.poz236Edit.Wartosc );
            Kreator.AddDanePodatkowe("258", odsetkiNaliczonePodatnikPanel.poz237Edit.Wartosc);
            Kreator.AddDanePodatkowe("259",odsetkiNaliczonePodatnikPanel.poz238Edit.Wartosc );
            Kreator.AddDanePodatkowe("260",odsetkiNaliczonePodatnikPanel.poz239Edit.Wartosc );
            Kreator.AddDanePodatkowe("261",odsetkiNaliczonePodatnikPanel.poz240Edit.Wartosc );
            Kreator.AddDanePodatkowe("262",odsetkiNaliczonePodatnikPanel.poz241Edit.Wartosc );
            Kreator.AddDanePodatkowe("263",odsetkiNaliczonePodatnikPanel.poz242Edit.Wartosc );
            Kreator.AddDanePodatkowe("264",odsetkiNaliczonePodatnikPanel.poz243Edit.Wartosc );
            Kreator.AddDanePodatkowe("265",odsetkiNaliczonePodatnikPanel.poz244Edit.Wartosc );
            Kreator.AddDanePodatkowe("266",odsetkiNaliczonePodatnikPanel.poz245Edit.Wartosc );
            Kreator.AddDanePodatkowe("267",odsetkiNaliczonePodatnikPanel.poz246Edit.Wartosc );
            // The spouse's panel uses the same editor names, but its keys are 12 higher, so poz235
            // goes to 256 for the taxpayer and to 268 for the spouse.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("268", odsetkiNaliczoneMalzonekPanel.poz235Edit.Wartosc);
                Kreator.AddDanePodatkowe("269", odsetkiNaliczoneMalzonekPanel.poz236Edit.Wartosc);
                Kreator.AddDanePodatkowe("270", odsetkiNaliczoneMalzonekPanel.poz237Edit.Wartosc);
                Kreator.AddDanePodatkowe("271", odsetkiNaliczoneMalzonekPanel.poz238Edit.Wartosc);
                Kreator.AddDanePodatkowe("272", odsetkiNaliczoneMalzonekPanel.poz239Edit.Wartosc);
                Kreator.AddDanePodatkowe("273", odsetkiNaliczoneMalzonekPanel.poz240Edit.Wartosc);
                Kreator.AddDanePodatkowe("274", odsetkiNaliczoneMalzonekPanel.poz241Edit.Wartosc);
                Kreator.AddDanePodatkowe("275", odsetkiNaliczoneMalzonekPanel.poz242Edit.Wartosc);
                Kreator.AddDanePodatkowe("276", odsetkiNaliczoneMalzonekPanel.poz243Edit.Wartosc);
                Kreator.AddDanePodatkowe("277", odsetkiNaliczoneMalzonekPanel.poz244Edit.Wartosc);
                Kreator.AddDanePodatkowe("278", odsetkiNaliczoneMalzonekPanel.poz245Edit.Wartosc);
                Kreator.AddDanePodatkowe("279", odsetkiNaliczoneMalzonekPanel.poz246Edit.Wartosc);

            }
        }

        /// <summary>
        /// Most keys come from each editor's NumerPola rather than from literals, so changing an
        /// editor's field number changes where its value is stored.
        /// </summary>
        private void pit36OdliczeniaPage_PageCommit(object sender, EventArgs e)
        {
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz141Edit.NumerPola, pit36OdliczeniaPanel1.poz141Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz143Edit.NumerPola, pit36OdliczeniaPanel1.poz143Edit.Wartosc);
            // Past-year losses are the exception: they use a fixed text key and the editor's Text,
            // and they have no spouse counterpart.
            Kreator.AddDanePodatkowe("Straty z lat ubiegłych" ,pit36OdliczeniaPanel1.pozStratyZlatUbieglychEdit.Text);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz154Edit.NumerPola, pit36OdliczeniaPanel1.poz154Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz159Edit.NumerPola, pit36OdliczeniaPanel1.poz159Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz161Edit.NumerPola, pit36OdliczeniaPanel1.poz161Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz163Edit.NumerPola, pit36OdliczeniaPanel1.poz163Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz165Edit.NumerPola, pit36OdliczeniaPanel1.poz165Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz169Edit.NumerPola, pit36OdliczeniaPanel1.poz169Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz171Edit.NumerPola, pit36OdliczeniaPanel1.poz171Edit.Wartosc);
            // Each spouse editor's number is one above its taxpayer partner's, for example 141 to
            // 142 and 154 to 155.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz142Edit.NumerPola, pit36OdliczeniaPanel1.poz142Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz144Edit.NumerPola, pit36OdliczeniaPanel1.poz144Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz155Edit.NumerPola, pit36OdliczeniaPanel1.poz155Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz160Edit.NumerPola, pit36OdliczeniaPanel1.poz160Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz162Edit.NumerPola, pit36OdliczeniaPanel1.poz162Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz164Edit.NumerPola, pit36OdliczeniaPanel1.poz164Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz166Edit.NumerPola, pit36OdliczeniaPanel1.poz166Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz170Edit.NumerPola, pit36OdliczeniaPanel1.poz170Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz172Edit.NumerPola, pit36OdliczeniaPanel1.poz172Edit.Wartosc);
            }

            // Commits only after both the taxpayer's and, if present, the spouse's values are
            // added.
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// The question page is valid when at least one of the two deduction pages would be shown.
        /// This check runs for either direction of navigation.
        /// </summary>
        private void pitOPytaniaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = pitOPytaniaPanel1.OdDochoduVisible() || pitOPytaniaPanel1.OdPodatkuVisible();

            if (!e.Valid)
            {
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";
            }
        }

        private void obdarowaniPage_PageInit(object sender, EventArgs e)
        {
            obdarowaniPanel1.InitLacznaKwota();
        }

        /// <summary>
        /// Stores the additions page on commit; the taxpayer uses fields 197, 199, 201 and 203.
        /// </summary>
        private void doliczeniaPage_PageCommit(object sender, EventArgs e)
        {
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz197Edit.NumerPola, pit36DoliczeniaPanel1.poz197Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz199Edit.NumerPola, pit36DoliczeniaPanel1.poz199Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz201Edit.NumerPola, pit36DoliczeniaPanel1.poz201Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz203Edit.NumerPola, pit36DoliczeniaPanel1.poz203Edit.Wartosc);
            // The spouse's fields are each one higher than the taxpayer's, for example 197 to 198
            // and 203 to 204.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz198Edit.NumerPola, pit36DoliczeniaPanel1.poz198Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz200Edit.NumerPola, pit36DoliczeniaPanel1.poz200Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz202Edit.NumerPola, pit36DoliczeniaPanel1.poz202Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz204Edit.NumerPola, pit36DoliczeniaPanel1.poz204Edit.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Writes and commits the sale-of-things values whenever the page validates, in either
        /// direction, and never sets e.Valid.
        /// </summary>
        private void pit36ZbycieRzeczyPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("81", zbycieRzeczyPodatnikPanel.przychodEdit.Wartosc);
            Kreator.AddDanePodatkowe("82", zbycieRzeczyPodatnikPanel.kosztyUzyskaniaEdit.Wartosc);
            // The spouse's revenue and costs go to keys 132 and 133 only when malzonek is set.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("132", zbycieRzeczyMalzonekPanel.przychodEdit.Wartosc);
                Kreator.AddDanePodatkowe("133", zbycieRzeczyMalzonekPanel.kosztyUzyskaniaEdit.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Re-evaluates only the income source named in the event; sources outside these branches
        /// change nothing. In most branches the shared page is visible if either person ticked the
        /// source, and each person's panel is enabled by their own tick. For example, if only the
        /// taxpayer ticks work, the page is shown but the spouse's salary panel is disabled.
        /// </summary>
        private void zrodlaDochoduPodatnikPanel_ZrodlaDochoduEvent(object sender, ZrodlaDochoduEvent e)
        {
            if (e.ZrodlaDochodu==ZrodlaDochodu.PraceNaUmowe)
            {
                pit36PracaPage.Visible = zrodlaDochoduPodatnikPanel.PracaCheck || zrodlaDochoduMalzonekPanel.PracaCheck;
                wynagrodzeniePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.PracaCheck;
                wynagrodzenieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.PracaCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.EmeryturyRenty)
            {
                pit36EmeryturyPage.Visible = zrodlaDochoduPodatnikPanel.EmeryturyRentyCheck || zrodlaDochoduMalzonekPanel.EmeryturyRentyCheck;
                emeryturyPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.EmeryturyRentyCheck;
                emeryturyMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.EmeryturyRentyCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.DzialalnoscGospodarcza)
            {
                // Business income is the one source with a separate page per person. Here the
                // spouse's page also requires malzonek, which the other branches do not check.
                pozarolicznaDzialGospPodPage.Visible = zrodlaDochoduPodatnikPanel.DzialalnoscGospodarcza;
                pozarolicznaDzialGospMalPage.Visible = zrodlaDochoduMalzonekPanel.DzialalnoscGospodarcza && malzonek;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie)
            {
                pit36DzialalnosciOsobisciePage.Visible = zrodlaDochoduPodatnikPanel.DzialalnoscWykOsobiscieCheck || zrodlaDochoduMalzonekPanel.DzialalnoscWykOsobiscieCheck;
                dzialOsobisciePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.DzialalnoscWykOsobiscieCheck;
                dzialOsobiscieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.DzialalnoscWykOsobiscieCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.NajemDzierzawa)
            {
                najemPage.Visible = zrodlaDochoduPodatnikPanel.NajemDzierzawa || zrodlaDochoduMalzonekPanel.NajemDzierzawa;
                najemDzierzawaPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.NajemDzierzawa;
                najemDzierzawaMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.NajemDzierzawa;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.PrawaAutorskie)
            {
                pit36PrawaAutorPage.Visible = zrodlaDochoduPodatnikPanel.PrawaAutCheck || zrodlaDochoduMalzonekPanel.PrawaAutCheck;
                prawaAutorskiePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.PrawaAutCheck;
                prawaAutorskieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.PrawaAutCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.ZbycieRzeczy)
            {
                pit36ZbycieRzeczyPage.Visible = zrodlaDochoduPodatnikPanel.ZbycieRzeczy || zrodlaDochoduMalzonekPanel.ZbycieRzeczy;
                zbycieRzeczyPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.ZbycieRzeczy;
                zbycieRzeczyMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.ZbycieRzeczy;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.Inne)
            {
                pit36InneZrodlaPage.Visible = zrodlaDochoduPodatnikPanel.InneCheck || zrodlaDochoduMalzonekPanel.InneCheck;
                inneZrodlaPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.InneCheck;
                inneZrodlaMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.InneCheck;
            }
        }

        private void odsetkiNaliczonePodatnikPanel_PoliczOdsetkiEvent(object sender, PoliczOdsetkiEvent e)
        {
        }

        /// <summary>
        /// Routes a relief tick to the taxpayer's or the spouse's panels according to e.Malzonek.
        /// The matching editors are then enabled to follow e.ItemChecked.
        /// </summary>
        private void pitOPytaniaPanel1_PitOPytaniaEvent(object sender, PitOOdliczeniaEvent e)
        {
            Components.PitODochod pitODochodPanel = null;
            Components.PitOPodatekPanel pitOPodatekPanel = null;
            if (!e.Malzonek)
            {
                pitODochodPanel = pitOPodatnikDochod;
                pitOPodatekPanel = pitOPodatekPodatnikPanel;
            }
            else
            {
                pitODochodPanel = pitOMalzonekDochod;
                pitOPodatekPanel = pitOPodatekMalzonekPanel;
            }
            // Income-type reliefs refresh the income-deduction page and tax-type reliefs refresh
            // the tax-deduction page. A relief value with no case changes nothing.
            switch (e.Ulga)
            {
                case Ulga.Darowizna:
                    // The spouse's panel has the same type, so its editors also carry the Podatnik
                    // suffix.
                    pitODochodPanel.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.darowizny1PodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochodPanel.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.darowiznyRelPodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochodPanel.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.darowiznyKrewPodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochodPanel.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;
                    // Only the donation relief also toggles the page listing recipients.
                    obdarowaniPage.Visible = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Rehabilitacja:
                    pitODochodPanel.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.wydatkiRehabPodatnikEdit.ReadOlny = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Internet:
                    pitODochodPanel.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochodPanel.korzystanieZulgiRokUbieglyPodatnik.Enabled =e.ItemChecked  ;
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

        /// <summary>
        /// The sender is cast to PitOPodatekPanel, so any other sender type raises
        /// InvalidCastException. The panel that raised the event and both the taxpayer's and the
        /// spouse's panels are passed on.
        /// </summary>
        private void pitOPodatekPodatnikPanel_PoliczUlgeDzieciEvent(object sender, UlgaNaDzieciEvent e)
        {
            Components.PitOPodatekPanel panel = (Components.PitOPodatekPanel)sender;
            PoliczUlgeNaDzieci(e.NumerPola, panel, pitOPodatekPodatnikPanel, pitOPodatekMalzonekPanel);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so it is disposed
            // only when present and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed in every case, including finalizer-driven calls where
            // disposing is false.
            base.Dispose(disposing);
        }
    }
}
