/*
 * Drives a DevExpress wizard that collects the data for a PIT-28 return and its attachments,
 * moving each page's input into the shared Kreator object as numbered form fields. InitKreator
 * must run after construction: it links the identification panel to Kreator and shows only the
 * attachment pages whose document types are in KreatorClass.Attachment. Most PageValidating
 * handlers return at once when the user moves backward. Going forward, they copy panel values with
 * AddDanePodatkowe (main form) or AddAttachmentValue (attachments), commit them, and block
 * navigation with an error text when a check fails. The PIT-O question panel raises events that
 * enable editors and show or hide the follow-up PIT-O and donee pages. The OPP page saves the
 * whole set before the summary page validates the main document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Interfaces;
using DevExpress.XtraWizard;
using DevExpress.XtraLayout.Utils;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Dialogs;

namespace Pity.Kreator.KreatorPit28
{
    public partial class KreatorPit28 : KreatorComponent
    {
        /// <summary>
        /// Passes the form set object to KreatorComponent, and InitializeComponent builds every
        /// wizard page and panel. Page visibility and defaults are applied only later, in
        /// InitKreator.
        /// </summary>
        public KreatorPit28(IFormZestaw form_Zestaw)
            : base(form_Zestaw)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the wizard for a new return. base.InitKreator runs first, before any step below
        /// reads Kreator or KreatorClass.
        /// </summary>
        public override void InitKreator()
        {
            base.InitKreator();

            this.daneIdentyfikacyjnePodatPanel.SetKreator(this.Kreator);
            // The identification panel is set up for the taxpayer alone, with no spouse section.
            daneIdentyfikacyjnePodatPanel.Malzonek = false;

            this.VisibleDaneZalaczniki();

            // Option 3 of field 117 is the default on the part E-J page, so
            // partEFPage_PageValidating writes 117.3 unless the user picks another option.
            this.czescEJPanel1.opcja3Check.Checked = true;
            // The PIT-O question panel never shows spouse choices in this wizard.
            this.pitOPytaniaPanel1.VisibleMalzonek(LayoutVisibility.Never);

            OpcjeDodatkowe();
        }

        /// <summary>
        /// Shows each attachment page only when KreatorClass.Attachment has a key for its document
        /// type, and a single PIT_D key shows both PIT-D pages. The PIT-O income and tax pages and
        /// the donee page are not touched here; they appear only through the PIT-O question events.
        /// </summary>
        private void VisibleDaneZalaczniki()
        {
            bool visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_28A);
            this.pit28APage.Visible = visible;

            visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_28B);
            this.pit28bPage.Visible = visible;

            visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_O);
            this.pitOPytaniaPage.Visible = visible;

            visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_D);
            this.pitDOdlDochodPage.Visible = visible;
            this.pitDOdlPodatekPage.Visible = visible;

            visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_2K);
            this.pit2kPage.Visible = visible;
        }

        /// <summary>
        /// The NIP becomes required on the identification page only when the extra options contain
        /// the key dzialGospodarczaNip; without that key NipReq is false.
        /// </summary>
        private void OpcjeDodatkowe()
        {
            this.daneIdentyfikacyjnePodatPanel.NipReq = this.KreatorClass.OpcjeDodatkowe.ContainsKey("dzialGospodarczaNip");
        }

        #region Event Methods

        /// <summary>
        /// Runs in both directions. When Kreator is null the handler returns without touching
        /// e.Valid. Otherwise the panel data must pass DaneValidate before it is committed. The
        /// whole set is then committed, and the main document's NIP and PESEL numbers are checked,
        /// so a failure at that stage reports the viewer's errors for the main document type.
        /// </summary>
        private void podatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (this.Kreator == null)
                return;

            e.Valid = this.daneIdentyfikacyjnePodatPanel.DaneValidate();

            if (e.Valid)
                this.daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            else
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }

            this.Kreator.CommitZestaw();

            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();

            if (!e.Valid)
            {
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
            }
        }

        /// <summary>
        /// Copies the part E-J values into the main form and lets the user move on only when the
        /// viewer reports zero errors. Backward moves skip all of it, so edits made on this page
        /// are stored only when going forward.
        /// </summary>
        private void partEFPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddDanePodatkowe(this.czescEJPanel1.poz86Edit.NumerPola, this.czescEJPanel1.poz86Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescEJPanel1.poz96Edit.NumerPola, this.czescEJPanel1.poz96Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescEJPanel1.poz97Edit.NumerPola, this.czescEJPanel1.poz97Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescEJPanel1.poz99Edit.NumerPola, this.czescEJPanel1.poz99Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescEJPanel1.poz100Edit.NumerPola, this.czescEJPanel1.poz100Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescEJPanel1.poz103Edit.NumerPola, this.czescEJPanel1.poz103Edit.Wartosc);
            // This one value is stored under the fixed field number 115 as the editor's raw text,
            // not under poz106Edit's own NumerPola and Wartosc.
            this.Kreator.AddDanePodatkowe("115", this.czescEJPanel1.poz106Edit.Text);
            this.Kreator.AddDanePodatkowe(this.czescEJPanel1.poz107Edit.NumerPola, this.czescEJPanel1.poz107Edit.Wartosc);

            // Only the first checked option is written, tested in the order 1, 2, 3. With none
            // checked, no 117 field is written.
            if (this.czescEJPanel1.opcja1Check.Checked)
                this.Kreator.AddDanePodatkowe("117.1", true);
            else if (this.czescEJPanel1.opcja2Check.Checked)
                this.Kreator.AddDanePodatkowe("117.2", true);
            else if (this.czescEJPanel1.opcja3Check.Checked)
                this.Kreator.AddDanePodatkowe("117.3", true);

            this.Kreator.CommitZestawDaneLiczbowe();

            // The commit comes before the error count, so the count covers the values just
            // written.
            int err = KreatorGlobals.Docs.DocsViewer.GetErrorsCount(false);

            e.Valid = (err == 0);

            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        /// <summary>
        /// Stores fields 62 to 64 under the numbers the editors report, in either direction, with
        /// no commit and no validity test; e.Valid is left as it is.
        /// </summary>
        private void odlczeniaOdPrzychodowPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            this.Kreator.AddDanePodatkowe(this.odliczeniaPrzychodPanel1.poz62Edit.NumerPola, this.odliczeniaPrzychodPanel1.poz62Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.odliczeniaPrzychodPanel1.poz63Edit.NumerPola, this.odliczeniaPrzychodPanel1.poz63Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.odliczeniaPrzychodPanel1.poz64Edit.NumerPola, this.odliczeniaPrzychodPanel1.poz64Edit.Wartosc);
        }

        /// <summary>
        /// Writes field 109 and then every IntControl in the panel's Items under its own field
        /// number. The page passes when IsErrors returns true; a false result shows the viewer's
        /// error message.
        /// </summary>
        private void partKLPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddDanePodatkowe(this.czescKLPanel1.poz109Edit.NumerPola, this.czescKLPanel1.poz109Edit.Wartosc);

            foreach (Inputs.IntControl item in this.czescKLPanel1.Items)
                this.Kreator.AddDanePodatkowe(item.NumerPola, item.Wartosc);

            e.Valid = this.Kreator.IsErrors();

            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        /// <summary>
        /// The PIT-O income page follows OdDochoduVisible of the question panel, and
        /// pitOPytaniaPage_PageValidating reads the result.
        /// </summary>
        private void VisiblePitODochod()
        {
            this.pitOOdliczeniaOdDochoduPage.Visible = this.pitOPytaniaPanel1.OdDochoduVisible();
        }

        /// <summary>
        /// The PIT-O tax page follows OdPodatkuVisible of the question panel in the same way.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            this.odliczeniaPodatekPitOPage.Visible = this.pitOPytaniaPanel1.OdPodatkuVisible();
        }

        /// <summary>
        /// Runs in both directions and needs at least one of the two PIT-O follow-up pages to be
        /// visible, so the user must have ticked a relief that shows one of them.
        /// </summary>
        private void pitOPytaniaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = this.pitOOdliczeniaOdDochoduPage.Visible || this.odliczeniaPodatekPitOPage.Visible;

            if (!e.Valid)
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";
        }

        /// <summary>
        /// Writes the taxpayer's income reliefs into the PIT-O attachment: amounts for fields 11 to
        /// 29 and 32, the two checkboxes as booleans 23.1 and 23.2, and the relief description 31
        /// as text. Editors disabled by the question events are written too, with whatever they
        /// hold, and e.Valid is not set here.
        /// </summary>
        private void pitOOdliczeniaOdDochoduPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddAttachmentValue(DocType.PIT_O, "11", this.pitODochod1.darowizny1PodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "13", this.pitODochod1.darowiznyRelPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "15", this.pitODochod1.darowiznyKrewPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "17", this.pitODochod1.darowiznyOdrebnePodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "19", this.pitODochod1.wydatkiRehabPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "21", this.pitODochod1.zwrotSwiadczenPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "23.1", this.pitODochod1.korzystanieZulgiRokUbieglyPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "23.2", this.pitODochod1.korzystanieZulgiLataPoprzedzPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "25", this.pitODochod1.wydatkiInternetPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "27", this.pitODochod1.wydatkiNoweTechPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "29", this.pitODochod1.wplatyIKZEPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "31", this.pitODochod1.rodzajUlgPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "32", this.pitODochod1.inneUlgiPodatnikEdit.Wartosc);

            this.Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Writes the tax reliefs into PIT-O, including the child count kept in LiczbaDzieci and
        /// the amount in ulgaDzieciPodatnikEdit, both filled by the child relief dialog. This page
        /// commits with CommitZestaw rather than CommitZestawDaneLiczbowe and sets no validity.
        /// </summary>
        private void odliczeniaPodatekPitOPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddAttachmentValue(DocType.PIT_O, "36", this.pitOPodatekPanel1.wyszkolenieUczniowEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "38", this.pitOPodatekPanel1.ulgaUbezpSpolecznieGostPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "40", this.pitOPodatekPanel1.LiczbaDzieci);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "41", this.pitOPodatekPanel1.ulgaDzieciPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "43", this.pitOPodatekPanel1.ulgaArt27gPodatnik.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "46", this.pitOPodatekPanel1.inneUlgiPodatekPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "45", this.pitOPodatekPanel1.inneUlgiPodatekOpisPodatnikEdit.Text);

            this.Kreator.CommitZestaw();
        }
        #endregion

        #region Obdarowani

        private void obdarowaniPage_PageInit(object sender, EventArgs e)
        {
            this.obdarowaniPanel1.InitLacznaKwota();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: the sums first, then each donee's
        /// data. Only when both pass are the donees written into PIT-O and the set committed.
        /// </summary>
        private void obdarowaniPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            e.Valid = this.obdarowaniPanel1.ValidateSumy();

            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź poprawną kwotę dla osób obdarowanych";
                return;
            }

            e.Valid = this.obdarowaniPanel1.ValidateDaneItems();

            if (!e.Valid)
            {
                e.ErrorText = "Wpisz poprawne dane obdarowanych";
                return;
            }

            SetObdarowaniData();
            this.Kreator.CommitZestaw();
        }

        /// <summary>
        /// Counts how many extra PIT-O attachments SetObdarowaniData has added so far. The value
        /// lasts between validations, so passing the page again does not add the same attachments
        /// twice. This class only ever increases it.
        /// </summary>
        private int obdarowaniDodaneZalaczniki;

        /// <summary>
        /// Writes every donee in the panel's list into PIT-O fields D1 or D2 of the current row,
        /// covering suffixes 1, 2 and 4 to 11; suffix 3 is not written. An empty list writes
        /// nothing and adds no attachment.
        /// </summary>
        private void SetObdarowaniData()
        {
            int index = 1;
            int row = 0;

            // Donees are written two per PIT-O attachment as D1 and D2 under the current row.
            // After every second entry that another entry follows, a new PIT-O attachment is added
            // (unless an earlier pass added it), the row index moves on and the slot resets to D1.
            // For example, five donees fill row 0 with D1 and D2, row 1 with D1 and D2, and row 2
            // with D1 only.
            for (int i = 0; i < this.obdarowaniPanel1.ListItem.Count; i++)
            {
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.1", index), this.obdarowaniPanel1.ListItem[i].PelnaNazwa);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.2", index), this.obdarowaniPanel1.ListItem[i].Kraj);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.4", index), this.obdarowaniPanel1.ListItem[i].Miejscowosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.5", index), this.obdarowaniPanel1.ListItem[i].Ulica);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.6", index), this.obdarowaniPanel1.ListItem[i].NrDomu);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.7", index), this.obdarowaniPanel1.ListItem[i].NrLokalu);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.8", index), this.obdarowaniPanel1.ListItem[i].KodPocztowy);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.9", index), this.obdarowaniPanel1.ListItem[i].Poczta);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.10", index), this.obdarowaniPanel1.ListItem[i].KwotaPodatnik);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, row, string.Format("D{0}.11", index), this.obdarowaniPanel1.ListItem[i].KwotaMalzonek);

                index++;

                if (index > 2 && i + 1 < this.obdarowaniPanel1.ListItem.Count)
                {
                    // Example: a first pass with five donees starts with the counter at zero.
                    // After donee 2 (row 0) an attachment is added and the counter becomes 1;
                    // after donee 4 (row 1) another is added, making 2. A later pass with three
                    // donees checks only at row 0, where 1 > 2 is false, so nothing is added.
                    if (row + 1 > obdarowaniDodaneZalaczniki)
                    {
                        this.Kreator.AddZalacznik(DocType.PIT_O, false);
                        obdarowaniDodaneZalaczniki++;
                    }
                    index = 1;
                    row++;
                }
            }
        }
        #endregion

        #region PIT-D

        /// <summary>
        /// Writes PIT-D income deduction fields 10 and 17 to 19, with 17 as text. It commits the
        /// numbers and lets the page pass according to IsErrors, as the K-L page does.
        /// </summary>
        private void pitDOdlDochodPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddAttachmentValue(DocType.PIT_D, "10", this.pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "17", this.pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "18", this.pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "19", this.pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();

            e.Valid = this.Kreator.IsErrors();

            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        /// <summary>
        /// Follows the same pattern for PIT-D tax deduction fields 27 and 28, checking IsErrors
        /// only after the commit.
        /// </summary>
        private void pitDOdlPodatekPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddAttachmentValue(DocType.PIT_D, "27", this.pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "28", this.pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();

            e.Valid = this.Kreator.IsErrors();

            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }
        #endregion

        #region PIT-2K
        /// <summary>
        /// Writes the first checked of the four options as field 9.1 to 9.4, or none when nothing
        /// is checked. It then writes fields 10 to 15, with 12 to 14 as text, and checks IsErrors
        /// after the commit.
        /// </summary>
        private void pit2kPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            if (this.pit2KPanel1.opcja1Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.1", true);
            else if (this.pit2KPanel1.opcja2Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.2", true);
            else if (this.pit2KPanel1.opcja3Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.3", true);
            else if (this.pit2KPanel1.opcja4Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.4", true);

            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "10", this.pit2KPanel1.pit2Kpoz10Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "11", this.pit2KPanel1.pit2Kpoz11Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "12", this.pit2KPanel1.pit2Kpoz12Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "13", this.pit2KPanel1.pit2Kpoz13Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "14", this.pit2KPanel1.pit2Kpoz14Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "15", this.pit2KPanel1.pit2Kpoz15Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();

            e.Valid = this.Kreator.IsErrors();

            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }
        #endregion

        #region Opp

        /// <summary>
        /// The OPP panel gets SetKreator each time the page is initialised, before the user edits
        /// it.
        /// </summary>
        private void oppPage_PageInit(object sender, EventArgs e)
        {
            this.daneOppPanel1.SetKreator();
        }

        private void oppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            // The charity data is applied first, so the saved set holds it.
            this.daneOppPanel1.SetOppData();

            // SaveZestaw returns the text OK on success. Any other string is shown as the error
            // and keeps the user on this page, so the summary page is reached only after a
            // successful save.
            string err = this.Kreator.SaveZestaw();

            if (err != "OK")
            {
                e.Valid = false;
                e.ErrorText = err;
                return;
            }

            e.Valid = true;
        }
        #endregion

        /// <summary>
        /// The main document is validated with a null argument before SetDocs fills the summary
        /// panel.
        /// </summary>
        private void finishPage_PageInit(object sender, EventArgs e)
        {
            KreatorGlobals.Docs.MainDocument.Validate(null);

            this.podsumowaniePanel1.SetDocs();
        }

        /// <summary>
        /// Unlike the PIT-28A page, this check runs in both directions. ValidateData fills error
        /// through the ref parameter, and CommitData runs only when the data is valid.
        /// </summary>
        private void pit28bPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            string error = string.Empty;
            e.Valid = this.pit28BPanel1.ValidateData(ref error);

            if (!e.Valid)
            {
                e.ErrorText = error;
                return;
            }

            this.pit28BPanel1.CommitData();
        }

        /// <summary>
        /// Moves keyboard focus into the panel of the page just shown. PIT-28A and PIT-28B use
        /// SetStartFocus instead of Focus, and the identification and donee pages get no focus
        /// call.
        /// </summary>
        private void mainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == this.odlczeniaOdPrzychodowPage)
                this.odliczeniaPrzychodPanel1.Focus();
            else if (e.Page == this.pit28APage)
                this.pit28APanel1.SetStartFocus();
            else if (e.Page == this.pit28bPage)
                this.pit28BPanel1.SetStartFocus();
            else if (e.Page == this.partEFPage)
                this.czescEJPanel1.Focus();
            else if (e.Page == this.partKLPage)
                this.czescKLPanel1.Focus();
            else if (e.Page == this.pitOPytaniaPage)
                this.pitOPytaniaPanel1.Focus();
            else if (e.Page == this.pitOOdliczeniaOdDochoduPage)
                this.pitODochod1.Focus();
            else if (e.Page == this.odliczeniaPodatekPitOPage)
                this.pitOPodatekPanel1.Focus();
            else if (e.Page == this.pitDOdlDochodPage)
                this.pitDOdliczeniaDochodPanel1.Focus();
            else if (e.Page == this.pitDOdlPodatekPage)
                this.pitDOdliczeniaPodatekPanel1.Focus();
            else if (e.Page == this.pit2kPage)
                this.pit2KPanel1.Focus();
            else if (e.Page == this.oppPage)
                this.daneOppPanel1.Focus();
            else if (e.Page == this.finishPage)
                this.podsumowaniePanel1.Focus();
        }

        /// <summary>
        /// Runs forward only. ValidateData reports its message through error, and the panel commits
        /// its data only after it passes.
        /// </summary>
        private void pit28APage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            string error = string.Empty;
            e.Valid = this.pit28APanel1.ValidateData(ref error);

            if (!e.Valid)
            {
                e.ErrorText = error;
                return;
            }

            this.pit28APanel1.CommitData();
        }

        /// <summary>
        /// Reacts to each relief ticked or cleared on the question panel. e.ItemChecked enables or
        /// disables the matching editors, and then the PIT-O income or tax page visibility is
        /// recomputed from the question panel's state. Reliefs not listed in the switch are
        /// ignored.
        /// </summary>
        private void pitOPytaniaPanel1_PitOPytaniaEvent(object sender, Events.PitOOdliczeniaEvent e)
        {
            switch (e.Ulga)
            {
                case Ulga.Darowizna:
                    // The donation relief alone also shows or hides the donee page, so donee data
                    // is asked for only while that relief is ticked.
                    this.obdarowaniPage.Visible = e.ItemChecked;

                    pitODochod1.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowizny1PodatnikEdit.ReadOlny = e.ItemChecked;

                    pitODochod1.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowiznyRelPodatnikEdit.ReadOlny = e.ItemChecked;

                    pitODochod1.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowiznyKrewPodatnikEdit.ReadOlny = e.ItemChecked;

                    pitODochod1.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;
                    this.obdarowaniPage.Visible = e.ItemChecked;

                    VisiblePitODochod();
                    break;

                case Ulga.Rehabilitacja:
                    pitODochod1.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.wydatkiRehabPodatnikEdit.ReadOlny = e.ItemChecked;
                    VisiblePitODochod();
                    break;

                case Ulga.Internet:
                    pitODochod1.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.korzystanieZulgiRokUbieglyPodatnik.Enabled = e.ItemChecked;
                    pitODochod1.korzystanieZulgiLataPoprzedzPodatnik.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;

                case Ulga.NienalezniePobraneSwiadczenia:
                    pitODochod1.zwrotSwiadczenPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;

                case Ulga.NoweTechnologie:
                    pitODochod1.wydatkiNoweTechPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;

                case Ulga.IKZE:
                    pitODochod1.wplatyIKZEPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;

                case Ulga.InneDochod:
                    pitODochod1.inneUlgiPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.rodzajUlgPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;

                case Ulga.WyszkolenieUczniow:
                    this.pitOPodatekPanel1.wyszkolenieUczniowEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;

                case Ulga.SkladkiSpoleczne:
                    this.pitOPodatekPanel1.ulgaUbezpSpolecznieGostPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;

                case Ulga.Prorodzinna:
                    // Only the button that opens the child relief dialog is enabled;
                    // PitOPodatekPanel's PoliczUlgeDzieciEvent handler below sets the amount
                    // editor after an OK result.
                    pitOPodatekPanel1.ulgaDzieciPodatnikBtn.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;

                case Ulga.Art27gUstawy:
                    pitOPodatekPanel1.ulgaArt27gPodatnik.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;

                case Ulga.InnePodatek:
                    pitOPodatekPanel1.inneUlgiPodatekPodatnikEdit.Enabled = e.ItemChecked;
                    pitOPodatekPanel1.inneUlgiPodatekOpisPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the child relief dialog for the first PIT-O document. Nothing happens when sender
        /// is null or when GetDocuments finds no PIT-O document.
        /// </summary>
        private void pitOPodatekPanel1_PoliczUlgeDzieciEvent(object sender, EventArgs e)
        {
            Components.PitOPodatekPanel pitOPodatekPanel = (Components.PitOPodatekPanel)sender;

            if (pitOPodatekPanel == null)
                return;

            List<Pity.Base.Documents.Document> listPity28 = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O);

            if (listPity28.Count > 0)
            {
                PitODzieci pitODzieci = new PitODzieci(listPity28[0], KreatorGlobals.Docs);
                Pity.Base.Documents.Document doc = KreatorGlobals.Docs.MainDocument;

                // The child relief dialog opens only when the flat-rate tax (field 114) is above
                // zero. Zero shows a message and leaves the panel unchanged.
                decimal podatek = doc.ToDecimal("114");

                if (podatek <= 0)
                {
                    CommonDialogs.MessageBoxInfo("Kwota podatku jest równa 0.\nBrak możliwości obliczenia ulgi na dzieci");
                    return;
                }

                // The income passed to the dialog is the revenue after deductions (field 86).
                pitODzieci.Dochod = doc.ToDecimal("86");
                pitODzieci.SetData();

                // Only an OK result changes anything. The child count goes to the panel that
                // raised the event and the relief amount to pitOPodatekPanel1, and
                // odliczeniaPodatekPitOPage_PageValidating later stores them as fields 40 and 41.
                if (pitODzieci.ShowDialog() == DialogResult.OK)
                {
                    pitOPodatekPanel.LiczbaDzieci = pitODzieci.LiczbaDzieci;
                    this.pitOPodatekPanel1.ulgaDzieciPodatnikEdit.Wartosc = pitODzieci.UlgaPodatnikCalosc;
                }
            }
        }
    }
}
