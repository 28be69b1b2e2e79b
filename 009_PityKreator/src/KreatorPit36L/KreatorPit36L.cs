/*
 * Runs a DevExpress wizard that collects the data for a PIT-36L declaration, page by page. Most
 * pages have a PageValidating handler that reads the values from that page's panel and passes them
 * to Kreator.AddDanePodatkowe under a field-number key, and some handlers then commit the set.
 * InitKreator binds the identification panel to Kreator and shows the foreign-income page only
 * when the set has a ZAL1_PIT_ZG attachment. The charity page saves the whole set and blocks the
 * way forward unless the save returns "OK". The finish page then validates the main document and
 * fills the summary.
 */
using System;
using System.Windows.Forms;
using Pity.Base.Interfaces;
using DevExpress.XtraWizard;
using Pity.Kreator.Components;
using Pit.Types;

namespace Pity.Kreator.KreatorPit36L
{
    public partial class KreatorPit36L : Pity.Kreator.KreatorComponent
    {

        /// <summary>
        /// Hands the set form to the base component, then builds the pages and panels declared in
        /// the designer part.
        /// </summary>
        public KreatorPit36L(IFormZestaw form_Zestaw)
            : base(form_Zestaw)
        {
            InitializeComponent();
        }

        #region inicjacja kreatora

        /// <summary>
        /// Runs the base setup first. It then binds the identification panel to Kreator as the
        /// taxpayer rather than the spouse, and sets whether the PIT-ZG page is shown. It also
        /// switches the advances panel to its PIT-36L items and hooks up saving of the PIT-ZG
        /// panel.
        /// </summary>
        public override void InitKreator()
        {
            base.InitKreator();

            daneIdentyfikacyjnePodatPanel.SetKreator(this.Kreator);
            daneIdentyfikacyjnePodatPanel.Malzonek = false;

            VisibleZalaczniki();

            zaliczkiPit36Panel1.SetPit36LItems();
            // The PIT-ZG panel is saved only when moving forward, so stepping back does not store
            // it. The strings "29" and "30" are passed to PitZgPola.Zapisz as they stand.
            pitZgPage.PageValidating += (s, e) => { if (e.Direction == Direction.Forward) PitZgPola.Zapisz(pitZgPanel1, "29", "30"); };
        }

        /// <summary>
        /// The PIT-ZG page is visible only when KreatorClass.Attachment has a ZAL1_PIT_ZG key. Its
        /// country lists are filled only in that case.
        /// </summary>
        private void VisibleZalaczniki()
        {
            bool is_ZalPitZg = KreatorClass.Attachment.ContainsKey(DocType.ZAL1_PIT_ZG);
            pitZgPage.Visible = is_ZalPitZg;

            if (is_ZalPitZg)
            {
                // When either stored list on KreatorClass is null, the list from PitZgPola.Nazwy
                // is used instead: with true for the first argument and with false for the second.
                pitZgPanel1.SetDocs(KreatorClass.KrajePitZg ?? PitZgPola.Nazwy(true), KreatorClass.KrajeZgMalzonek ?? PitZgPola.Nazwy(false));
            }
        }
        #endregion inicjacja kreatora

        #region walidacja i przejscia pomiedzy formatkami

        /// <summary>
        /// A failed panel check returns before anything is committed and shows a fixed message.
        /// Otherwise the panel data and then the set are committed before the NIP/PESEL check. A
        /// failed NIP/PESEL check therefore blocks the page but leaves the committed data in place.
        /// </summary>
        private void podatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();

            if (e.Valid)
            {
                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            }
            else
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }

            this.Kreator.CommitZestaw();

            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();

            if (!e.Valid)
            {
                // The error text comes from the documents viewer for the main document's type.
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
            }
        }

        /// <summary>
        /// Runs in both directions, since there is no direction check. If box 11 is ticked, the
        /// year in box 12 is required; with box 11 unticked, field "12" is stored with whatever
        /// text is there, including an empty string.
        /// </summary>
        private void infoDodatkowePage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (infoDodatkowePanel1.pit36Lpoz11Check.Checked && string.IsNullOrEmpty(infoDodatkowePanel1.rokPoz12Edit.Text))
            {
                e.Valid = false;
                e.ErrorText = "Uzupełnij rok";
                return;
            }

            // Fields "10" and "11" are stored as booleans, while "12" is stored as raw text.
            this.Kreator.AddDanePodatkowe("10", infoDodatkowePanel1.pit36Lpoz10Check.Checked);
            this.Kreator.AddDanePodatkowe("11", infoDodatkowePanel1.pit36Lpoz11Check.Checked);
            this.Kreator.AddDanePodatkowe("12", infoDodatkowePanel1.rokPoz12Edit.Text);
        }
        #endregion walidacja i przejscia pomiedzy formatkami

        #region kod formatki przychodu z dzialalnosci gospodarczej

        #region events

        /// <summary>
        /// Mirrors the cost total from the PitB panel into the advances panel. That mirrored field
        /// is what pitBPage_PageValidating later stores as "14".
        /// </summary>
        private void pitBPanel1_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36Panel1.kosztyUzyskaniaEdit.Wartosc = pitBPanel1.Koszty;
        }

        /// <summary>
        /// Mirrors the revenue total into the advances panel, which is later stored as "13".
        /// </summary>
        private void pitBPanel1_PrzychodValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36Panel1.przychodEdit.Wartosc = pitBPanel1.Przychod;
        }

        /// <summary>
        /// Wired to the PageInit of the business-income page, and gives the PitB panel the Kreator
        /// before the page is used.
        /// </summary>
        private void wizardPage1_PageInit(object sender, EventArgs e)
        {
            pitBPanel1.SetKreator(this.Kreator);
        }
        #endregion events

        private void pitBPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Going back skips both validation and saving, so invalid data does not trap the user
            // on this page.
            if (e.Direction == Direction.Backward) return;

            if (!pitBPanel1.ValidateData())
            {
                e.ErrorText = "Sprawdź poprawność danych";
                e.Valid = false;
                return;
            }

            // Revenue and costs are read from the advances panel, where they arrive through the
            // two ValueChange handlers above.
            this.Kreator.AddDanePodatkowe("13", zaliczkiPit36Panel1.przychodEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("14", zaliczkiPit36Panel1.kosztyUzyskaniaEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("17", zaliczkiPit36Panel1.zaliczkaEdit.Wartosc);
            // Fields "84" to "95" receive the twelve monthly advances, January through December,
            // in order.
            this.Kreator.AddDanePodatkowe("84", zaliczkiPit36Panel1.styczenEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("85", zaliczkiPit36Panel1.lutyEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("86", zaliczkiPit36Panel1.marzecEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("87", zaliczkiPit36Panel1.kwiecienEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("88", zaliczkiPit36Panel1.majEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("89", zaliczkiPit36Panel1.czerwiecEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("90", zaliczkiPit36Panel1.lipiecEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("91", zaliczkiPit36Panel1.sierpienEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("92", zaliczkiPit36Panel1.wrzesienEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("93", zaliczkiPit36Panel1.pazdziernikEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("94", zaliczkiPit36Panel1.listopadEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("95", zaliczkiPit36Panel1.grudzienEdit.Wartosc);

            // Values are added first, then the PitB panel is committed, and then the numeric data
            // of the set.
            pitBPanel1.CommitData();

            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion kod formatki przychodu z dzialalnosci gospodarczej

        #region strona odliczen

        /// <summary>
        /// There is no direction or validity check, so these values are stored on every page
        /// change, including going back. Each key comes from the editor's NumerPola.
        /// </summary>
        private void pit36lOdliczeniaPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz23Edit.NumerPola, odliczeniaPit36LPanel1.poz23Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz24Edit.NumerPola, odliczeniaPit36LPanel1.poz24Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz25Edit.NumerPola, odliczeniaPit36LPanel1.poz25Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz26Edit.NumerPola, odliczeniaPit36LPanel1.poz26Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz28Edit.NumerPola, odliczeniaPit36LPanel1.poz28Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz29Edit.NumerPola, odliczeniaPit36LPanel1.poz29Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz30Edit.NumerPola, odliczeniaPit36LPanel1.poz30Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz31Edit.NumerPola, odliczeniaPit36LPanel1.poz31Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz32Edit.NumerPola, odliczeniaPit36LPanel1.poz32Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPit36LPanel1.poz33Edit.NumerPola, odliczeniaPit36LPanel1.poz33Edit.Wartosc);

            // The losses from previous years are stored under a text key and use the editor's
            // Text, not a Wartosc value.
            this.Kreator.AddDanePodatkowe("Straty z lat ubiegłych", odliczeniaPit36LPanel1.stratyLataUbiegleEdit.Text);
        }

        /// <summary>
        /// Stores the tax deduction fields 37, 38, 40, 41, 42 and 48 to 52 on every page change.
        /// Each uses the key from its own editor.
        /// </summary>
        private void odliczeniaPodatekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz37Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz37Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz38Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz38Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz40Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz40Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz41Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz41Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz42Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz42Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz48Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz48Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz49Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz49Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz50Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz50Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz51Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz51Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPodatekPit36LPanel1.poz52Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz52Edit.Wartosc);
        }
        #endregion strona odliczen

        private void oppPage_PageInit(object sender, EventArgs e)
        {
            daneOppPanel1.SetKreator();
        }

        /// <summary>
        /// Going back neither saves nor validates anything.
        /// </summary>
        private void oppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            // The charity data is filled in first, so the saved set holds it.
            daneOppPanel1.SetOppData();

            // Any result other than exactly "OK", including null, becomes the error text and keeps
            // the user on this page.
            string message = this.Kreator.SaveZestaw();

            if (message != "OK")
            {
                e.Valid = false;
                e.ErrorText = message;
                return;
            }
            else
            {
                e.Valid = true;
            }
        }

        /// <summary>
        /// The main document is validated before the summary panel is filled, so the summary is
        /// built after that validation has run.
        /// </summary>
        private void finishPage_PageInit(object sender, EventArgs e)
        {
            KreatorGlobals.Docs.MainDocument.Validate(null);

            podsumowaniePanel1.SetDocs();
        }

        /// <summary>
        /// Moves focus to the panel of the page just entered, for the pages listed here. The
        /// identification, charity and finish pages get no focus change.
        /// </summary>
        private void mainWizard_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == infoDodatkowePage)
            {
                infoDodatkowePanel1.Focus();
                return;
            }

            if (e.Page == pitBPage)
            {
                pitBPanel1.Focus();
                return;
            }

            if (e.Page == pit36lOdliczeniaPage)
            {
                odliczeniaPit36LPanel1.Focus();
                return;
            }

            if (e.Page == odliczeniaPodatekPage)
            {
                odliczeniaPodatekPit36LPanel1.Focus();
                return;
            }

            if (e.Page == pitZgPage)
            {
                pitZgPanel1.Focus();
                return;
            }
        }

    }
}
