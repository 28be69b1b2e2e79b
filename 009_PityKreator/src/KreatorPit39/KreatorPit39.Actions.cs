/*
 * Handles the PIT-39 wizard's page events. The identification page's validating handler checks and
 * commits the taxpayer data. The income and part D/E pages copy their numbered fields into Kreator
 * through AddDanePodatkowe. The donation page saves the whole set with SaveZestaw, and the summary
 * page then validates the main document and shows it. Field poz26 is kept equal to poz23 minus
 * poz25 and is recalculated whenever either changes, through handlers that InitKreator subscribes.
 */
using DevExpress.XtraWizard;
using Pit.Types;
using System;
using System.Windows.Forms;

namespace Pity.Kreator.KreatorPit39
{
    public partial class KreatorPit39 : KreatorComponent
    {
        #region Page1

        /// <summary>
        /// Stops at the first failure: invalid panel data returns before anything is committed, so
        /// CommitZestaw and the NIP/PESEL check run only on data that passed DaneValidate.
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
            // The set is committed before the check so that CheckNipsPesels sees the identifiers
            // just entered; the failure text comes from the docs viewer for the main document's
            // type.
            Kreator.CommitZestaw();
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if (!e.Valid)
            {
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
            }
        }

        /// <summary>
        /// There is no check of e.Direction, so the three fields are passed to Kreator when leaving
        /// the page in either direction.
        /// </summary>
        private void dochodStrataPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe(this.dochodStrataPit39Panel1.poz20Edit.NumerPola, this.dochodStrataPit39Panel1.poz20Edit.Wartosc);
            Kreator.AddDanePodatkowe(this.dochodStrataPit39Panel1.poz21Edit.NumerPola, this.dochodStrataPit39Panel1.poz21Edit.Wartosc);
            Kreator.AddDanePodatkowe(this.dochodStrataPit39Panel1.poz22Edit.NumerPola, this.dochodStrataPit39Panel1.poz22Edit.Wartosc);
        }

        /// <summary>
        /// Sends the six fields of parts D and E the same way; the computed poz26 is not among
        /// them.
        /// </summary>
        private void odlKwotaZaplPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe(this.czescDEPit39Panel1.poz25Edit.NumerPola, this.czescDEPit39Panel1.poz25Edit.Wartosc);
            Kreator.AddDanePodatkowe(this.czescDEPit39Panel1.poz28Edit.NumerPola, this.czescDEPit39Panel1.poz28Edit.Wartosc);
            Kreator.AddDanePodatkowe(this.czescDEPit39Panel1.poz30Edit.NumerPola, this.czescDEPit39Panel1.poz30Edit.Wartosc);
            Kreator.AddDanePodatkowe(this.czescDEPit39Panel1.poz31Edit.NumerPola, this.czescDEPit39Panel1.poz31Edit.Wartosc);
            Kreator.AddDanePodatkowe(this.czescDEPit39Panel1.poz32Edit.NumerPola, this.czescDEPit39Panel1.poz32Edit.Wartosc);
            Kreator.AddDanePodatkowe(this.czescDEPit39Panel1.poz33Edit.NumerPola, this.czescDEPit39Panel1.poz33Edit.Wartosc);
        }

        #endregion

        #region Page6

        private void oppPage_PageInit(object sender, EventArgs e)
        {
            daneOppPanel1.SetKreator();
        }

        private void oppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Going back neither applies the donation data nor saves the set.
            if (e.Direction == Direction.Backward)
                return;
            // The donation data is applied before the save, so the saved set holds it.
            daneOppPanel1.SetOppData();
            // Any result other than exactly "OK" is shown as the error text, and the page does not
            // validate.
            string result = Kreator.SaveZestaw();
            if (result != "OK")
            {
                e.Valid = false;
                e.ErrorText = result;
                return;
            }
            e.Valid = true;
        }

        #endregion

        /// <summary>
        /// Runs when the summary page opens, so the panel is filled only after the main document
        /// has been validated.
        /// </summary>
        private void finishPage_PageInit(object sender, EventArgs e)
        {
            KreatorGlobals.Docs.MainDocument.Validate(null);
            podsumowaniePanel1.SetDocs();
        }

        /// <summary>
        /// Moves keyboard focus to the panel of the page just shown; other pages keep the default
        /// focus.
        /// </summary>
        private void mainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == dochodStrataPage)
                dochodStrataPit39Panel1.Focus();
            else if (e.Page == odlKwotaZaplPage)
                czescDEPit39Panel1.Focus();
            else if (e.Page == pitZgPage)
                pitZgPanel1.Focus();
        }

        /// <summary>
        /// Example: poz23 = 1000.50 and poz25 = 200.00 give 800.50, which AwayFromZero rounds to
        /// 801 where the default banker's rounding would give 800. A result of -0.5 becomes -1.
        /// </summary>
        private void PoliczPodstaweOdliczeniaPodatku()
        {
            decimal poz26 = this.dochodStrataPit39Panel1.poz23Edit.Wartosc - this.czescDEPit39Panel1.poz25Edit.Wartosc;
            this.czescDEPit39Panel1.poz26Edit.Wartosc = Math.Round(poz26, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Both handlers are subscribed in InitKreator, so editing either input keeps poz26
        /// current.
        /// </summary>
        private void poz23Edit_CurrencyValueChange(object sender, EventArgs e)
        {
            PoliczPodstaweOdliczeniaPodatku();
        }

        private void poz25Edit_CurrencyValueChange(object sender, EventArgs e)
        {
            PoliczPodstaweOdliczeniaPodatku();
        }
    }
}
