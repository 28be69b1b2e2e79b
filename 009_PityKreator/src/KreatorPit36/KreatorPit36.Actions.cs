/*
 * Wizard page event handlers for a PIT-36 form wizard. They copy values from the page panels into
 * the shared `Kreator` object, as numbered positions of the main form or of attachments such as
 * PIT_Za, PIT_D and PIT_2K. Most validation handlers follow one order: skip when moving backward
 * (where checked), run any panel checks, add the page's values, then call
 * `Kreator.CommitZestawDaneLiczbowe`. The `malzonek` flag decides whether the second set of panels
 * is read as well. `Kreator.SaveZestaw` on the OPP page and `MainDocument.Validate` on the finish
 * page end the flow; other handlers handle focus and the finish page buttons.
 */
using System;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Classes;

namespace Pity.Kreator.KreatorPit36
{    
    public partial class KreatorPit36 : KreatorComponent
    {
        #region Events

        /// <summary>
        /// Has no Direction check, so it also stores the values when the user moves backward. Five
        /// fixed positions come from the first panel, and five more come from the second panel only
        /// when `malzonek` is set.
        /// </summary>
        private void pit37PrawaAutorPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("74", prawaAutorskiePodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("75", prawaAutorskiePodatnikPanel.KosztyUzyskania);
            Kreator.AddDanePodatkowe("78", prawaAutorskiePodatnikPanel.Zaliczka);
            Kreator.AddDanePodatkowe("79", prawaAutorskiePodatnikPanel.Przychod50);
            Kreator.AddDanePodatkowe("80", prawaAutorskiePodatnikPanel.KosztyUzyskania50);

            // When `malzonek` is false the second panel is not read, and its positions are not
            // added again on this pass.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("125", prawaAutorskieMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("126", prawaAutorskieMalzonekPanel.KosztyUzyskania);
                Kreator.AddDanePodatkowe("129", prawaAutorskieMalzonekPanel.Zaliczka);
                Kreator.AddDanePodatkowe("130", prawaAutorskieMalzonekPanel.Przychod50);
                Kreator.AddDanePodatkowe("131", prawaAutorskieMalzonekPanel.KosztyUzyskania50);
            }

            // Called only after every add for this page, so all of the page's values are added
            // before the commit.
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Handles PageCommit instead of PageValidating. Its arguments are plain EventArgs, so it
        /// cannot read a direction or mark the page invalid; it only adds three values per panel
        /// and commits.
        /// </summary>
        private void pit37InneZrodlaPage_PageCommit(object sender, EventArgs e)
        {
            Kreator.AddDanePodatkowe("85", inneZrodlaPodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("86", inneZrodlaPodatnikPanel.KosztyUzyskania);
            Kreator.AddDanePodatkowe("89", inneZrodlaPodatnikPanel.Zaliczka);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("136", inneZrodlaMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("137", inneZrodlaMalzonekPanel.KosztyUzyskania);
                Kreator.AddDanePodatkowe("140", inneZrodlaMalzonekPanel.Zaliczka);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Has no Direction check, so it runs on both forward and backward moves. Each panel gives
        /// two values under separate position keys.
        /// </summary>
        private void odliczeniaDochodPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("153", odliczeniaOdDochoduPodatnikPanel.Spoleczne);
            Kreator.AddDanePodatkowe("155", odliczeniaOdDochoduPodatnikPanel.SpoleczneZagraniczne);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("154", odliczeniaOdDochoduMalzonekPanel.Spoleczne);
                Kreator.AddDanePodatkowe("156", odliczeniaOdDochoduMalzonekPanel.SpoleczneZagraniczne);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Same pattern as the handler above: two positions from the first panel, two more when
        /// `malzonek` is set, then one commit.
        /// </summary>
        private void odliczeniaPodatekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("196", odliczeniaOdPodatkuPodatnikPanel.Zdrowotne);
            Kreator.AddDanePodatkowe("198", odliczeniaOdPodatkuPodatnikPanel.ZdrowotneZagraniczne);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("197", odliczeniaOdPodatkuMalzonekPanel.Zdrowotne);
                Kreator.AddDanePodatkowe("199", odliczeniaOdPodatkuMalzonekPanel.ZdrowotneZagraniczne);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        private void pitOOdliczeniaOdDochoduPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Moving backward leaves the attachment untouched, so nothing from this page is
            // written until the user goes forward.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            // Every value goes to the PIT_Za attachment. Most come from the editors' Wartosc, the
            // two "23.x" checkboxes give booleans, and "31" takes the raw text.
            Kreator.AddAttachmentValue(DocType.PIT_Za, "11", pitOPodatnikDochod.darowizny1PodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "13", pitOPodatnikDochod.darowiznyRelPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "15", pitOPodatnikDochod.darowiznyKrewPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "17", pitOPodatnikDochod.darowiznyOdrebnePodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "19", pitOPodatnikDochod.wydatkiRehabPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "21", pitOPodatnikDochod.zwrotSwiadczenPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "23.1", pitOPodatnikDochod.korzystanieZulgiRokUbieglyPodatnik.Checked);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "23.2", pitOPodatnikDochod.korzystanieZulgiLataPoprzedzPodatnik.Checked);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "25", pitOPodatnikDochod.wydatkiInternetPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "27", pitOPodatnikDochod.wydatkiNoweTechPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "29", pitOPodatnikDochod.wplatyIKZEPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "31", pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "32", pitOPodatnikDochod.inneUlgiPodatnikEdit.Wartosc);

            // The second panel fills the even-numbered positions that pair with the first panel's
            // odd ones (12 with 11, 14 with 13, and so on).
            if(malzonek)
            {
                Kreator.AddAttachmentValue(DocType.PIT_Za, "12", pitOMalzonekDochod.darowizny1PodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "14", pitOMalzonekDochod.darowiznyRelPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "16", pitOMalzonekDochod.darowiznyKrewPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "18", pitOMalzonekDochod.darowiznyOdrebnePodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "20", pitOMalzonekDochod.wydatkiRehabPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "22", pitOMalzonekDochod.zwrotSwiadczenPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "24.1", pitOMalzonekDochod.korzystanieZulgiRokUbieglyPodatnik.Checked);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "24.2", pitOMalzonekDochod.korzystanieZulgiLataPoprzedzPodatnik.Checked);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "26", pitOMalzonekDochod.wydatkiInternetPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "28", pitOMalzonekDochod.wydatkiNoweTechPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "30", pitOMalzonekDochod.wplatyIKZEPodatnikEdit.Wartosc);
                // Position 31 is added again here with the two texts combined. If the first text
                // is empty, only the second is used; otherwise they are joined, so "A" and "B"
                // give "A; B" and "A" with an empty second text gives "A; ".
                if(string.IsNullOrEmpty(pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text))
                    Kreator.AddAttachmentValue(DocType.PIT_Za, "31", pitOMalzonekDochod.rodzajUlgPodatnikEdit.Text);
                else
                    Kreator.AddAttachmentValue(DocType.PIT_Za, "31", pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text + "; " + pitOMalzonekDochod.rodzajUlgPodatnikEdit.Text);
                // Unlike "31", position "33" stays separate from the first panel's "32", so no
                // text joining is needed.
                Kreator.AddAttachmentValue(DocType.PIT_Za, "33", pitOMalzonekDochod.inneUlgiPodatnikEdit.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        private void odliczeniaPodatekPitOPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Skips writing on backward moves, the same as the other PIT_Za page.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            Kreator.AddAttachmentValue(DocType.PIT_Za, "36", pitOPodatekPodatnikPanel.wyszkolenieUczniowEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "38", pitOPodatekPodatnikPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Wartosc);
            // `LiczbaDzieci` comes from the first panel only and has no counterpart in the
            // `malzonek` branch below.
            Kreator.AddAttachmentValue(DocType.PIT_Za, "40", pitOPodatekPodatnikPanel.LiczbaDzieci);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "41", pitOPodatekPodatnikPanel.ulgaDzieciPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "43", pitOPodatekPodatnikPanel.ulgaArt27gPodatnik.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_Za, "46", pitOPodatekPodatnikPanel.inneUlgiPodatekPodatnikEdit.Wartosc);
            // The description text for position "45" is added here and may be added again below,
            // combined with the second panel's text.
            Kreator.AddAttachmentValue(DocType.PIT_Za, "45", pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text);

            if(malzonek)
            {
                Kreator.AddAttachmentValue(DocType.PIT_Za, "37", pitOPodatekMalzonekPanel.wyszkolenieUczniowEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "39", pitOPodatekMalzonekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "42", pitOPodatekMalzonekPanel.ulgaDzieciPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "44", pitOPodatekMalzonekPanel.ulgaArt27gPodatnik.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, "47", pitOPodatekMalzonekPanel.inneUlgiPodatekPodatnikEdit.Wartosc);
                // Same joining rule as position 31: the first text on its own if non-empty, then
                // "; " and the second; only the second text when the first is empty.
                if (string.IsNullOrEmpty(pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text))
                    Kreator.AddAttachmentValue(DocType.PIT_Za, "45", pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
                else
                    Kreator.AddAttachmentValue(DocType.PIT_Za, "45", pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text + "; " + pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }
        
        private void obdarowaniPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            // The two checks run in order and the first failure returns with its own message. The
            // item check runs only when the sums pass, and data is written only when both pass.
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

            // The recipient list is written only after both checks have set `e.Valid` to true.
            SetObdarowaniData();           
           
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Counts attachments that `SetObdarowaniData` has already added. The field keeps its value
        /// between calls, so visiting the page again does not add the same attachments twice.
        /// </summary>
        private int obdarowaniDodaneZalaczniki;

        /// <summary>
        /// Spreads the recipient list over PIT_Za attachments, two recipients per attachment. `l`
        /// is the attachment index and `j` the slot number (1 or 2) inside it.
        /// </summary>
        void SetObdarowaniData()
        {
            // `j` counts slots from 1 because it becomes part of the position key, e.g. "D1.1" or
            // "D2.10". `l` starts at attachment 0.
            int j = 1;
            int l = 0;
            for (int k = 0; k < obdarowaniPanel1.ListItem.Count; k++)
            {
                // Each recipient fills ten positions under the prefix "D{j}." (.3 is not used).
                // These calls take attachment index `l`, so the value goes into that attachment.
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.1", j), obdarowaniPanel1.ListItem[k].PelnaNazwa);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.2", j), obdarowaniPanel1.ListItem[k].Kraj);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.4", j), obdarowaniPanel1.ListItem[k].Miejscowosc);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.5", j), obdarowaniPanel1.ListItem[k].Ulica);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.6", j), obdarowaniPanel1.ListItem[k].NrDomu);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.7", j), obdarowaniPanel1.ListItem[k].NrLokalu);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.8", j), obdarowaniPanel1.ListItem[k].KodPocztowy);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.9", j), obdarowaniPanel1.ListItem[k].Poczta);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.10", j), obdarowaniPanel1.ListItem[k].KwotaPodatnik);
                Kreator.AddAttachmentValue(DocType.PIT_Za, l, string.Format("D{0}.11", j), obdarowaniPanel1.ListItem[k].KwotaMalzonek);

                j++;
                // A new attachment is added right after the second slot is filled, when another
                // recipient follows and that attachment was not added before, so index l exists.
                if (j > 2 && k + 1 < obdarowaniPanel1.ListItem.Count)
                {
                    // `l + 1` is the number of attachments the next index needs beyond the first.
                    // An attachment is added only when that number is higher than the count
                    // already added.
                    if (l + 1 > obdarowaniDodaneZalaczniki)
                    {
                        Kreator.AddZalacznik(DocType.PIT_Za, false);
                        obdarowaniDodaneZalaczniki++;
                    }
                    // The slot number resets to 1 and the attachment index advances, so the next
                    // recipient starts a new attachment.
                    j = 1;
                    l++;
                }
            }
        }

        /// <summary>
        /// Builds one line per entry of the viewer's error list in the form "type: message"
        /// followed by a newline. An empty list gives an empty string.
        /// </summary>
        private string ErrString()
        {
            string res = string.Empty;
            foreach (ErrorClass item in KreatorGlobals.Docs.DocsViewer.ListaBledow)
            {
                res += item.TypDokumentu + ": " + item.BladMsg + "\n";
            }
            return res;
        }

        /// <summary>
        /// Writes four PIT_D positions, commits, then sets the page result from
        /// `Kreator.IsErrors()`.
        /// </summary>
        private void pitDOdlDochodPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            Kreator.AddAttachmentValue(DocType.PIT_D, "10", pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            // Position "17" takes the editor's Text while the other three take Wartosc values.
            Kreator.AddAttachmentValue(DocType.PIT_D, "17", pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            Kreator.AddAttachmentValue(DocType.PIT_D, "18", pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "19", pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);
            Kreator.CommitZestawDaneLiczbowe();

            // The page's validity is taken directly from `Kreator.IsErrors()` after the commit.
            // When it is false, the messages from `ErrString` become the page error.
            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = ErrString();
        }

        private void pitDOdlPodatekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            // Two PIT_D positions, then the same commit and result check as the page above.
            Kreator.AddAttachmentValue(DocType.PIT_D, "27", pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "28", pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);

            Kreator.CommitZestawDaneLiczbowe();

            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = ErrString();
        }

        private void pit2kPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            // The chain stops at the first checked option, so at most one "9.x" position is set to
            // true. If none of the four is checked, no "9.x" value is added.
            if (pit2KPanel1.opcja1Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.1", true);
            else if (pit2KPanel1.opcja2Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.2", true);
            else if (pit2KPanel1.opcja3Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.3", true);
            else if (pit2KPanel1.opcja4Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.4", true);

            // Positions "10" to "15" are always added as raw editor text, whichever option was
            // chosen.
            Kreator.AddAttachmentValue(DocType.PIT_2K, "10", pit2KPanel1.pit2Kpoz10Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "11", pit2KPanel1.pit2Kpoz11Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "12", pit2KPanel1.pit2Kpoz12Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "13", pit2KPanel1.pit2Kpoz13Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "14", pit2KPanel1.pit2Kpoz14Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "15", pit2KPanel1.pit2Kpoz15Edit.Text);

            Kreator.CommitZestawDaneLiczbowe();

            // Unlike the PIT_D pages, the error text here comes from `GetErrorsMsg` on the viewer,
            // not from `ErrString`.
            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        private void oppPage_PageInit(object sender, EventArgs e)
        {
            // Passes the creator to the OPP panel when the page opens, before `SetOppData` is
            // called in the validation handler.
            daneOppPanel1.SetKreator();
        }

        /// <summary>
        /// On forward moves this handler saves the whole set. A save that fails keeps the wizard on
        /// this page with the returned text as the error.
        /// </summary>
        private void oppPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            // OPP data is filled first, so the saved set holds it.
            daneOppPanel1.SetOppData();
            // SaveZestaw reports success only as the exact string "OK". Any other string is shown
            // as the page error.
            string err = Kreator.SaveZestaw();
            if (err != "OK")
            {
                e.Valid = false;
                e.ErrorText = err;
                return;
            }

            // Set explicitly on success so the page passes.
            e.Valid = true;
        }

        private void infoDodatkowePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Positions "37" to "40" take the checkbox states as booleans.
            Kreator.AddDanePodatkowe("37", infoDodatkowePanel1.pit36poz37Edit.Checked);
            Kreator.AddDanePodatkowe("38", infoDodatkowePanel1.pit36poz38Edit.Checked);
            Kreator.AddDanePodatkowe("39", infoDodatkowePanel1.pit36poz39Edit.Checked);
            Kreator.AddDanePodatkowe("40", infoDodatkowePanel1.pit36poz40Edit.Checked);
            // The position "41" text is stored only while its editor is enabled; otherwise nothing
            // is added for "41" on this pass.
            if (infoDodatkowePanel1.pit36poz41Edit.Enabled)
                Kreator.AddDanePodatkowe("41", infoDodatkowePanel1.pit36poz41Edit.Text);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("37a", infoDodatkowePanel1.pit36poz37aEdit.Checked);
                Kreator.AddDanePodatkowe("38a", infoDodatkowePanel1.pit36poz38aEdit.Checked);
                Kreator.AddDanePodatkowe("39a", infoDodatkowePanel1.pit36poz39aEdit.Checked);
                Kreator.AddDanePodatkowe("40a", infoDodatkowePanel1.pit36poz40aEdit.Checked);
                // Same rule for position "42": its text is stored only when its editor is enabled.
                if (infoDodatkowePanel1.pit36poz42Edit.Enabled)
                    Kreator.AddDanePodatkowe("42", infoDodatkowePanel1.pit36poz42Edit.Text);
            }

            // Equivalent to `!Checked`. Checking "39" makes the first panel's `poz58Edit`
            // editable, and unchecking it makes the editor read-only. The next line does the same
            // for "39a" and the second panel. The business-activity page later reads
            // `poz58Edit.Text` into position "58".
            zaliczkiPit36PodatnikPanel.poz58Edit.ReadOlny = infoDodatkowePanel1.pit36poz39Edit.Checked ? false : true;
            zaliczkiPit36MalzonekPanel.poz58Edit.ReadOlny = infoDodatkowePanel1.pit36poz39aEdit.Checked ? false : true;

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Checks run in order: at least one tab must hold data, then `pitBPanel1.ValidateData`
        /// must pass. Only after both does it write the advance payments and commit.
        /// </summary>
        private void pozarolicznaDzialGospPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            // `CheckAllEmpty` returning true means nothing was entered, so the page is invalid
            // with its own message.
            e.Valid = !pitBPanel1.CheckAllEmpty();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź dane przynajmniej do jednej zakładki";
                return;
            }

            if(!pitBPanel1.ValidateData())
            {
                e.ErrorText = "Sprawdź poprawność danych";
                e.Valid = false;
                return;
            }                       
            // The payment values stored here come from `zaliczkiPit36PodatnikPanel`, not from
            // `pitBPanel1`. Positions "280" to "291" take one editor each, in the order of the
            // editors' names.
            Kreator.AddDanePodatkowe("58", zaliczkiPit36PodatnikPanel.poz58Edit.Text);
            Kreator.AddDanePodatkowe("57", zaliczkiPit36PodatnikPanel.zaliczkaEdit.Wartosc);
            Kreator.AddDanePodatkowe("280", zaliczkiPit36PodatnikPanel.styczenEdit.Wartosc);
            Kreator.AddDanePodatkowe("281", zaliczkiPit36PodatnikPanel.lutyEdit.Wartosc);
            Kreator.AddDanePodatkowe("282", zaliczkiPit36PodatnikPanel.marzecEdit.Wartosc);
            Kreator.AddDanePodatkowe("283", zaliczkiPit36PodatnikPanel.kwiecienEdit.Wartosc);
            Kreator.AddDanePodatkowe("284", zaliczkiPit36PodatnikPanel.majEdit.Wartosc);
            Kreator.AddDanePodatkowe("285", zaliczkiPit36PodatnikPanel.czerwiecEdit.Wartosc);
            Kreator.AddDanePodatkowe("286", zaliczkiPit36PodatnikPanel.lipiecEdit.Wartosc);
            Kreator.AddDanePodatkowe("287", zaliczkiPit36PodatnikPanel.sierpienEdit.Wartosc);
            Kreator.AddDanePodatkowe("288", zaliczkiPit36PodatnikPanel.wrzesienEdit.Wartosc);
            Kreator.AddDanePodatkowe("289", zaliczkiPit36PodatnikPanel.pazdziernikEdit.Wartosc);
            Kreator.AddDanePodatkowe("290", zaliczkiPit36PodatnikPanel.listopadEdit.Wartosc);
            Kreator.AddDanePodatkowe("291", zaliczkiPit36PodatnikPanel.grudzienEdit.Wartosc);

            // The panel commits its own data after the payment positions are added and before the
            // set is committed.
            pitBPanel1.CommitData();

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Has no Direction check, so it writes on both forward and backward moves. It takes three
        /// values per panel.
        /// </summary>
        private void najemPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("69", najemDzierzawaPodatnikPanel.przychodEdit.Wartosc);
            Kreator.AddDanePodatkowe("70", najemDzierzawaPodatnikPanel.kosztyUzyskaniaEdit.Wartosc);
            Kreator.AddDanePodatkowe("73", najemDzierzawaPodatnikPanel.zaliczkaEdit.Wartosc);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("120", najemDzierzawaMalzonekPanel.przychodEdit.Wartosc);
                Kreator.AddDanePodatkowe("121", najemDzierzawaMalzonekPanel.kosztyUzyskaniaEdit.Wartosc);
                Kreator.AddDanePodatkowe("124", najemDzierzawaMalzonekPanel.zaliczkaEdit.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Validates the main document before the summary panel is filled, so `SetDocs` runs after
        /// the validation.
        /// </summary>
        private void finishPage_PageInit(object sender, EventArgs e)
        {
            // Called with null as its argument.
            KreatorGlobals.Docs.MainDocument.Validate(null);            
            podsumowaniePanel1.SetDocs();
        }

        private void pitMPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;
            // Only panels whose tabs are visible commit their data, so a hidden tab contributes
            // nothing.
            if (pitMPodatnikTab.PageVisible)
                pitMPanel1.CommitDane();
            if (pitMMalzonekTab.PageVisible)
                pitMPanel2.CommitDane();

            Kreator.CommitZestawDaneLiczbowe();            
        }

        /// <summary>
        /// Both panels receive the creator whether or not their tabs are visible, since visibility
        /// is only checked in the validation handler.
        /// </summary>
        private void pitMPage_PageInit(object sender, EventArgs e)
        {
            pitMPanel1.SetKreator(Kreator);
            pitMPanel2.SetKreator(Kreator);
        }

        private void pitZgPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Has no Direction check and does not set `e.Valid`. It commits the ZG data every time
            // the page is validated.
            pitZgPanel1.CommitPityZG();
        }

        //ustawienie przewijania myszy
        private void mainWizard_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // Gives focus to the first panel of the newly selected page. Pages not in this chain
            // keep their current focus.
            if (e.Page == pit36PracaPage)
                wynagrodzeniePodatnikPanel.Focus();
            else if (e.Page == pit36EmeryturyPage)
                emeryturyPodatnikPanel.Focus();
            else if (e.Page == pozarolicznaDzialGospPodPage)
                pitBPanel1.Focus();
            else if (e.Page == pozarolicznaDzialGospMalPage)
                pitBPanel2.Focus();
            else if (e.Page == pit36DzialalnosciOsobisciePage)
                dzialOsobisciePodatnikPanel.Focus();
            else if (e.Page == najemPage)
                najemDzierzawaPodatnikPanel.Focus();
            else if (e.Page == pit36PrawaAutorPage)
                prawaAutorskiePodatnikPanel.Focus();
            else if (e.Page == pit36InneZrodlaPage)
                inneZrodlaPodatnikPanel.Focus();
            else if (e.Page == odliczeniaDochodPage)
                odliczeniaOdDochoduPodatnikPanel.Focus();
            else if (e.Page == odliczeniaPodatekPage)
                odliczeniaOdPodatkuPodatnikPanel.Focus();
            else if (e.Page == pitOOdliczeniaOdDochoduPage)
                pitOPodatnikDochod.Focus();
            else if (e.Page == odliczeniaPodatekPitOPage)
                pitOPodatekPodatnikPanel.Focus();
            else if (e.Page == pitDOdlDochodPage)
                pitDOdliczeniaDochodPanel1.Focus();
            else if (e.Page == pitDOdlPodatekPage)
                pitDOdliczeniaPodatekPanel1.Focus();
            else if (e.Page == pit2kPage)
                pit2KPanel1.Focus();
        }

        private void mainWizard_CustomizeCommandButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
        {
            // Inside this branch both comparisons are true, so the finish page always shows Next
            // and Finish. Buttons on other pages are left as they are.
            if (e.Page == finishPage)
            {
                e.NextButton.Visible = e.Page == finishPage;
                e.FinishButton.Visible = e.Page == finishPage;
            }
        }
        #endregion
    }    
}
