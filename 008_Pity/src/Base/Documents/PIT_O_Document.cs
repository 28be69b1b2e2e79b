/*
 * Models a multi-page attachment form of type PIT_O whose deductions are totalled and pushed into
 * a master return of type PIT_36, PIT_37 or PIT_28. DocumentNew lays out four pages of fields,
 * marks computed and spouse-only fields read-only, and adds calculator buttons whose dialogs write
 * amounts back and then call Validate. Validate enforces checkbox interlocks and amount caps,
 * totals the deduction columns with CalculateSum, limits the totals against master fields, stores
 * them in fields 34, 35, 48 and 49 and copies them into the master before validating it.
 * DisplayWarningMessages cross-checks donation recipients and child blocks across all PIT_O
 * documents under the master. Fields are addressed by string name, and indexing the document by a
 * name reads or writes a decimal value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Pit.Types;
using Pity.Base.Dialogs;
using Pity.Base.Events;
using CommonDialogs = Pit.Controls.CommonDialogs;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Child blocks E1 to E6 and recipient blocks D1 to D5 exist once per form, so several PIT_O
    /// documents can hang under one master, and each form's child number decides which children it
    /// covers.
    /// </summary>
    public class PIT_O_Document : Document
    {

        /// <summary>
        /// Taxpayer donation total over fields 11, 13, 15 and 17; DisplayWarningMessages requires
        /// it to equal field 10 summed over every recipient block of every PIT_O under the master.
        /// </summary>
        public decimal SumaDarowiznyPodatnik { get { return this["11"] + this["13"] + this["15"] + this["17"]; } }

        /// <summary>
        /// Spouse counterpart over fields 12, 14, 16 and 18, matched against field 11 of the
        /// recipient blocks.
        /// </summary>
        public decimal SumaDarowiznyMalzonek { get { return this["12"] + this["14"] + this["16"] + this["18"]; } }

        /// <summary>
        /// bPodatnik is handed unchanged to the base constructor; the PDF template path and the
        /// document type are the same for every instance.
        /// </summary>
        public PIT_O_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-O.pdf";
            m_docType = DocType.PIT_O;
        }

        /// <summary>
        /// wyświetla ostrzeżenia
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            // The checks below read data from the first PIT_O in the document set, which may be a
            // different form than this one, while the messages are written on this form.
            var docPIT_O = m_documents.GetFirstDocument(DocType.PIT_O);

            // These four messages are cleared first so a condition fixed since the last pass
            // leaves no stale error; each is set again only when it still fails.
            this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, "40", "");
            this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, "D1.10", "");
            this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, "D1.11", "");
            this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, "D2.2", "");

            if (docPIT_O != null)
            {
                // GetChildCount's result times six is how many children the existing forms can
                // hold; with 2 forms that is 12, so 13 in field 40 raises the error asking for
                // another form.
                var nrChild = GetChildCount();

                var nrOfChild = Convert.ToInt32(docPIT_O.GetField("40").Value);

                if (nrOfChild > nrChild * 6)
                {
                    this.UpdateErrorMessage(Pit.Types.WarningType.Error, "40", "Dodaj kolejny PIT-O");
                }

                // Adds fields 10 and 11 of all five recipient blocks on every PIT_O under the
                // master. Example: D1.10 = 300 and D2.10 = 200 on one form and D1.10 = 100 on
                // another give 600, which must equal 11 + 13 + 15 + 17 on this form.
                decimal sumDarow = 0, sumDarowMalz = 0;
                foreach (var blank in this.MasterDocument.GetChildDocuments(DocType.PIT_O))
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        sumDarow += blank[String.Format("D{0}.10", i)];
                        sumDarowMalz += blank[String.Format("D{0}.11", i)];
                    }
                }
                if (this.SumaDarowiznyPodatnik != sumDarow)
                {
                    this.UpdateErrorMessage(Pit.Types.WarningType.Error, "D1.10", "Suma kwot z pozycji 10 bloku D1 i D2 musi być równa sumie pozycji 11, 13, 15 i 17 - skoryguj kwoty lub dodaj/usuń załączniki PIT-O");
                }
                if (this.SumaDarowiznyMalzonek != sumDarowMalz)
                {
                    this.UpdateErrorMessage(Pit.Types.WarningType.Error, "D1.11", "Suma kwot z pozycji 11 bloku D1 i D2 musi być równa sumie pozycji 12, 14, 16 i 18 - skoryguj kwoty lub dodaj/usuń załączniki PIT-O");
                }

                // For each recipient block with a taxpayer or spouse amount above zero, fields 1,
                // 2, 4, 6 and 8 must be filled; their messages are cleared first so a block
                // emptied of amounts loses its errors. AddObdarowanyData creates no field 3 in a
                // block, and none is checked.
                for (int i = 1; i <= 5; i++)
                {
                    foreach (var n in new[] { 1, 2, 4, 6, 8 })
                        this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, String.Format("D{0}.{1}", i, n), "");
                    if (docPIT_O.ToDecimal(String.Format("D{0}.10", i)) > 0m || docPIT_O.ToDecimal(String.Format("D{0}.11", i)) > 0m)
                    {
                        if (docPIT_O.GetField(String.Format("D{0}.1", i)).IsEmpty())
                        {
                            this.UpdateErrorMessage(Pit.Types.WarningType.Error, String.Format("D{0}.1", i), "Wpisz dane obdarowanego");
                        }
                        if (docPIT_O.GetField(String.Format("D{0}.2", i)).IsEmpty())
                        {
                            this.UpdateErrorMessage(Pit.Types.WarningType.Error, String.Format("D{0}.2", i), "Wpisz dane obdarowanego");
                        }
                        if (docPIT_O.GetField(String.Format("D{0}.4", i)).IsEmpty())
                        {
                            this.UpdateErrorMessage(Pit.Types.WarningType.Error, String.Format("D{0}.4", i), "Wpisz dane obdarowanego");
                        }
                        if (docPIT_O.GetField(String.Format("D{0}.6", i)).IsEmpty())
                        {
                            this.UpdateErrorMessage(Pit.Types.WarningType.Error, String.Format("D{0}.6", i), "Wpisz dane obdarowanego");
                        }
                        if (docPIT_O.GetField(String.Format("D{0}.8", i)).IsEmpty())
                        {
                            this.UpdateErrorMessage(Pit.Types.WarningType.Error, String.Format("D{0}.8", i), "Wpisz dane obdarowanego");
                        }
                    }
                }

                nrOfChild = Convert.ToInt32(docPIT_O.GetField("40").Value);

                // GetChildNumber gives this form's position: with 14 children on form 3, 14 - 2 *
                // 6 = 2, so only E1 and E2 are checked here. On form 1 the same count gives 14 and
                // Math.Min caps the loop at 6; a result of zero or less runs no iteration.
                var chNumber = this.GetChildNumber();


                var nrDzieci = nrOfChild - (chNumber - 1) * 6;
                for (int i = 1; i <= Math.Min(nrDzieci, 6); i++)
                {
                    var fieldName = String.Format("E{0}.1", i);
                    this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, fieldName, "");
                    // A child passes when the PESEL field E{i}.1 is filled, or else when all three
                    // of E{i}.2, E{i}.3 and E{i}.4 are; one empty field among those three raises
                    // the error.
                    if (this.GetField(fieldName).IsEmpty())
                    {
                        if (this.GetField(String.Format("E{0}.2", i)).IsEmpty() ||
                            this.GetField(String.Format("E{0}.3", i)).IsEmpty() ||
                            this.GetField(String.Format("E{0}.4", i)).IsEmpty())
                        {
                            this.UpdateErrorMessage(Pit.Types.WarningType.Error, fieldName, "Proszę wpisać PESEL albo imię i nazwisko i datę urodzenia dziecka");
                        }
                    }
                }

                // Field 31 becomes mandatory as soon as amount 32 or 33 is above zero.
                this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, "31", "");
                if (docPIT_O.ToDecimal("32") > 0m || docPIT_O.ToDecimal("33") > 0m)
                {
                    if (String.IsNullOrEmpty(docPIT_O.GetField("31").Value.ToString()))
                    {
                        this.UpdateErrorMessage(Pit.Types.WarningType.Error, "31", "Wypełnij pole 31");
                    }
                }

                // Ticked checkbox 23.1 requires amount 25, and 24.1 below requires amount 26; the
                // cast expects the checkbox value to be a bool.
                this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, "25", "");
                if ((bool)docPIT_O.GetField("23.1").Value)
                {
                    if (docPIT_O.GetField("25").IsEmpty())
                    {
                        this.UpdateErrorMessage(Pit.Types.WarningType.Error, "25", "Wprowadź wartość");
                    }
                }

                this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, "26", "");
                if ((bool)docPIT_O.GetField("24.1").Value)
                {
                    if (docPIT_O.GetField("26").IsEmpty())
                    {
                        this.UpdateErrorMessage(Pit.Types.WarningType.Error, "26", "Wprowadź wartość");
                    }
                }

                // Unlike the loop above, this one counts children from the start of field 40
                // rather than from this form's position, and asks ZaznaczoneMiesiaceOpieki about
                // the first PIT_O; each child with nothing ticked gets an error on its E.5 box.
                nrOfChild = Convert.ToInt32(docPIT_O.GetField("40").Value);
                for (int i = 0; i < Math.Min(nrOfChild, 6); i++)
                {
                    this.UpdateErrorMessage(Pit.Types.WarningType.Undefined, string.Format("E{0}.5", i + 1), "");
                    bool sel = ZaznaczoneMiesiaceOpieki(i + 1, docPIT_O);
                    if (!sel)
                        this.UpdateErrorMessage(Pit.Types.WarningType.Error, string.Format("E{0}.5", i + 1), "Zaznacz miesiące za które przysługuje ulga");
                }

            }
        }

        /// <summary>
        /// Returns true when child n has the taxpayer's whole-period box E{n}.5, the spouse's
        /// E{n}.6, or any of their twelve month boxes ticked; indices above 6 give false at once
        /// because a form holds only six child blocks.
        /// </summary>
        bool ZaznaczoneMiesiaceOpieki(int dziecko, Document pitO)
        {
            if (dziecko > 6)
                return false;
            if ((bool)pitO.GetField(String.Format("E{0}.5", dziecko)).Value)
                return true;
            if ((bool)pitO.GetField(String.Format("E{0}.6", dziecko)).Value)
                return true;
            string nrMsz = String.Empty;
            for (int i = 1; i <= 12; i++)
            {
                nrMsz = String.Format("E{0}.5.{1}", dziecko, i);
                if ((bool)pitO.GetField(nrMsz).Value)
                    return true;
            }
            for (int i = 1; i <= 12; i++)
            {
                nrMsz = String.Format("E{0}.6.{1}", dziecko, i);
                if ((bool)pitO.GetField(nrMsz).Value)
                    return true;
            }
            return false;
        }



        /// <summary>
        /// wyłącza pola w Pit-O dla odpowiedniej tury
        /// </summary>
        public void EnableDaneDziecka()
        {
            var doc = this;

            // Field 40 holds the child count; above 6 only an info message is set and the method
            // returns early, leaving every child block's attributes and content as they were.
            var nrOfChild = Convert.ToInt32(doc.GetField("40").Value);

            if (nrOfChild > 6)
            {
                this.UpdateErrorMessage(WarningType.Info, "40", "Na jednym formularzu PIT-O  możesz umieścić max 6 dzieci");
                return;
            }

            // Blocks 1 to count become editable for the taxpayer; their spouse part is editable
            // only when the main document's IsRazem is true, otherwise it is made read-only and
            // cleared.
            for (int i = 0; i < nrOfChild; i++)
            {
                this.EnableDaneDzieckaPodatnik(true, Field.FieldAttribute.Normal, i + 1);
                if (m_documents.MainDocument.IsRazem)
                {
                    this.EnableDaneDzieckaMalzonek(true, Pity.Field.FieldAttribute.Normal, i + 1);
                }
                else
                {
                    this.EnableDaneDzieckaMalzonek(false, Pity.Field.FieldAttribute.ReadOnly, i + 1);
                }
            }
            // Blocks count + 1 to 6 are locked and cleared for both parents; with a count of 2
            // these are blocks 3 to 6, with 0 all six.
            for (int i = nrOfChild + 1; i <= 6; i++)
            {
                this.EnableDaneDzieckaPodatnik(false, Pity.Field.FieldAttribute.ReadOnly, i);
                this.EnableDaneDzieckaMalzonek(false, Pity.Field.FieldAttribute.ReadOnly, i);
            }

        }

        /// <summary>
        /// Applies the attribute to identity fields 1 to 4, whole-period box 5, its twelve month
        /// boxes and amount 7 of child block i; a disabling call also blanks the text, unticks the
        /// boxes and zeroes the amount.
        /// </summary>
        private void EnableDaneDzieckaPodatnik(bool enable, Field.FieldAttribute att, int i)
        {
            bool miesiace = false;


            for (int j = 1; j <= 4; j++)
            {
                var field = this.GetField(String.Format("E{0}.{1}", i, j));
                field.Attribute = att;
                if (!enable)
                    field.SetValue("");
            }

            var mszField = this.GetField(String.Format("E{0}.5", i));
            mszField.Attribute = att;
            if (!enable)
                mszField.SetValue(false);
            // Tick state is read after the optional clearing, so for a disabled block miesiace
            // stays false and the else branch clears the message.
            miesiace |= (bool)mszField.Value;
            string miesiac;
            for (int j = 1; j <= 12; j++)
            {
                miesiac = String.Format("E{0}.5.{1}", i, j);
                var field = this.GetField(miesiac);
                field.Attribute = att;
                if (!enable)
                    field.SetValue(false);
                miesiace |= (bool)field.Value;
            }

            var ulgaField = this.GetField(String.Format("E{0}.7", i));
            ulgaField.Attribute = att;
            if (!enable)
                ulgaField.SetValue(0m);

            // Only the taxpayer's boxes are counted, so an enabled block whose ticks are all in
            // the spouse's E{i}.6 group still gets this error.
            if (enable && !miesiace)
            {
                this.UpdateErrorMessage(WarningType.Error, String.Format("E{0}.5", i), "Przynajmniej jeden z okresów musi zostać zaznaczony");
            }
            else
            {
                this.UpdateErrorMessage(WarningType.Undefined, String.Format("E{0}.5", i), "");
            }
        }

        /// <summary>
        /// Spouse mirror of EnableDaneDzieckaPodatnik over box 6, its month boxes and amount 8; it
        /// gathers miesiace but sets no message from it and leaves identity fields 1 to 4
        /// untouched.
        /// </summary>
        private void EnableDaneDzieckaMalzonek(bool enable, Field.FieldAttribute att, int i)
        {
            bool miesiace = false;

            var mszField = this.GetField(String.Format("E{0}.6", i));
            mszField.Attribute = att;
            if (!enable)
                mszField.SetValue(false);
            miesiace |= (bool)mszField.Value;

            for (int j = 1; j <= 12; j++)
            {
                var field = this.GetField(String.Format("E{0}.6.{1}", i, j));
                field.Attribute = att;
                if (!enable)
                    field.SetValue(false);
                miesiace |= (bool)field.Value;
            }

            var ulgaField = this.GetField(String.Format("E{0}.8", i));
            ulgaField.Attribute = att;
            if (!enable)
                ulgaField.SetValue(0m);

        }

        /// <summary>
        /// wyłącza pola w dokumencie PityO dla odpowiedniej tury
        /// </summary>
        /// <param name="pf"></param>
        public override void Validate(PageField pf)
        {
            var doc = this;
            // Attributes are refreshed from field 40 before the edited field pf is handled, so
            // EnsureChecking works on the current set of enabled blocks.
            EnableDaneDziecka();

            // Internal calls from dialogs and other forms pass null, for which EnsureChecking does
            // nothing.
            EnsureChecking(pf);

            DisableIfMasterPit28();

            

            // Ticking 23.2 locks amount 25 at zero, otherwise 25 is editable; the spouse pair 24.2
            // and 26 is handled the same way, but only when Podatnik is false.
            if ((bool)this.GetField("23.2").Value)
            {
                GetField("25").Attribute = Field.FieldAttribute.ReadOnly;
                GetField("25").SetValue(0);
            }
            else
                GetField("25").Attribute = Field.FieldAttribute.Normal;

            if (!Podatnik)
            {
                if ((bool)this.GetField("24.2").Value)
                {
                    GetField("26").Attribute = Field.FieldAttribute.ReadOnly;
                    GetField("26").SetValue(0);
                }
                else
                    GetField("26").Attribute = Field.FieldAttribute.Normal;
            }


            // Amounts 25 and 26 are capped at 760; a larger entry is overwritten and a Repaired
            // message records it, e.g. 900 in field 25 becomes 760.
            if (doc["25"] > 760.0m)
            {
                this.UpdateErrorMessage(WarningType.Repaired, "25", "Ograniczono kwotę do kwoty limitu. Limit w roku 2017 wynosi 760 PLN");
                doc["25"] = 760.0m;
            }
            if (doc["26"] > 760.0m)
            {
                this.UpdateErrorMessage(WarningType.Repaired, "26", "Ograniczono kwotę do kwoty limitu.");
                doc["26"] = 760.0m;
            }

            // The first PIT_O is validated as well, because its fields are what get copied to the
            // master below; when this form is the first one the condition is false, which also
            // keeps the call from recursing.
            var pitO = m_documents.GetFirstDocument(DocType.PIT_O);
            if (pitO != null && pitO != this)
            {
                pitO.Validate(null);
            }

            //IKZE
            if (doc["29"] > IKZE_LIMIT)
            {
                // Fields 29 and 30 are capped at IKZE_LIMIT in the same way as 25 and 26.
                this.UpdateErrorMessage(WarningType.Repaired, "29", "Ograniczono kwotę do kwoty limitu.");
                doc["29"] = IKZE_LIMIT;
            }
            if (doc["30"] > IKZE_LIMIT)
            {
                this.UpdateErrorMessage(WarningType.Repaired, "30", "Ograniczono kwotę do kwoty limitu.");
                doc["30"] = IKZE_LIMIT;
            }

            //edycja odliczeń
            decimal sum34, sum35, sum48, sum49, sum48and49;
            // Starting totals; CalculateSum lists the fields behind each one.
            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);

            decimal valMaster = 0;


            if (m_masterDocument != null)
            {
                // Each master type supplies limits built from its own fields. Under PIT_36, sum34
                // is compared with 157, sum48 with 195 - 196, sum35 with 158 and the combined
                // tax-side total with 195 - 196 - 197. Example: 195 = 3000, 196 = 500 and 197 =
                // 200 give 2300, so a combined total of 2500 goes to CheckSum with the ten fields
                // 36 to 47.
                switch (m_masterDocument.DocType)
                {
                    case DocType.PIT_36:
                        valMaster = m_masterDocument["157"];   // poz. 157
                        if (sum34 > valMaster)
                        {
                            CheckSum(sum34, valMaster, "11", "13", "15", "17", "19", "21", "25", "27", "29", "32");
                            // Totals are recomputed after every CheckSum call so each later
                            // comparison, and the final write, use the field values as they stand
                            // after that call.
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        valMaster = m_masterDocument["195"] - m_masterDocument["196"]; // poz. 195 - 196
                        if (sum48 > valMaster)
                        {
                            CheckSum(sum48, valMaster, "36", "38", "41", "43", "46");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        valMaster = m_masterDocument["158"];   // poz. 158
                        if (sum35 > valMaster)
                        {
                            CheckSum(sum35, valMaster, "12", "14", "16", "18", "20", "22", "26", "28", "30", "33");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        valMaster = m_masterDocument["195"] - m_masterDocument["196"] - m_masterDocument["197"];
                        if (sum48and49 > valMaster)
                        {
                            CheckSum(sum48and49, valMaster, "36", "38", "41", "43", "46", "37", "39", "42", "44", "47");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        break;

                    // Under PIT_28 only the taxpayer totals are limited: sum34 by (45 + 53) - (68
                    // + 69) and sum48 by 104 - 105.
                    case DocType.PIT_28:
                        valMaster = m_masterDocument["45"] + m_masterDocument["53"] - m_masterDocument["68"] - m_masterDocument["69"];   // (poz. 45 + poz. 53) - (poz.  68 + poz. 69)
                        if (sum34 > valMaster)
                        {
                            CheckSum(sum34, valMaster, "11", "13", "15", "17", "19", "21", "25", "27", "29", "32");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        valMaster = m_masterDocument["104"] - m_masterDocument["105"]; // (poz. 104 - poz. 105)
                        if (sum48 > valMaster)
                        {
                            CheckSum(sum48, valMaster, "36", "38", "41", "43", "46");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        break;

                    // PIT_37 follows the PIT_36 pattern with fields 103, 115 - 116, 104 and 115 -
                    // 116 - 117.
                    case DocType.PIT_37:
                        valMaster = m_masterDocument["103"]; // poz. 103
                        if (sum34 > valMaster)
                        {
                            CheckSum(sum34, valMaster, "11", "13", "15", "17", "19", "21", "25", "27", "29", "32");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        valMaster = m_masterDocument["115"] - m_masterDocument["116"]; // poz. 115 - 116
                        if (sum48 > valMaster)
                        {
                            CheckSum(sum48, valMaster, "36", "38", "41", "43", "46");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        valMaster = m_masterDocument["104"];   // poz. 104
                        if (sum35 > valMaster)
                        {
                            CheckSum(sum35, valMaster, "12", "14", "16", "18", "20", "22", "26", "28", "30", "33");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        valMaster = m_masterDocument["115"] - m_masterDocument["116"] - m_masterDocument["117"];
                        if (sum48and49 > valMaster)
                        {
                            CheckSum(sum48and49, valMaster, "36", "38", "41", "43", "46", "37", "39", "42", "44", "47");
                            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);
                        }
                        break;

                    default:
                        break;
                }

            }

            // Final recompute, which also covers the case with no master, where no limits were
            // applied.
            CalculateSum(doc, out sum34, out sum35, out sum48, out sum49, out sum48and49);

            // Totals go into fields 34, 35, 48 and 49, which DocumentNew made read-only.
            doc["34"] = sum34;
            doc["35"] = sum35;
            doc["48"] = sum48;
            doc["49"] = sum49;

            /* aktualizuję formularz nadrzędny */
            Document master = null;
            // The master receives totals read from the first PIT_O (pitO), not from this form;
            // each master type has its own target fields, and PIT_28 receives only the taxpayer
            // totals 34 and 48. The master is validated afterwards so its own derived fields
            // follow the new values.
            if (m_masterDocument != null)
            {
                master = m_masterDocument;
                switch (m_masterDocument.DocType)
                {
                    case DocType.PIT_36:

                        master["159"] = pitO["34"];
                        master["160"] = pitO["35"];
                        master["200"] = pitO["48"];
                        master["201"] = pitO["49"];

                        break;

                    case DocType.PIT_28:

                        master["71"] = pitO["34"];
                        master["110"] = pitO["48"];

                        break;

                    case DocType.PIT_37:

                        master["105"] = pitO["34"];
                        master["106"] = pitO["35"];
                        master["120"] = pitO["48"];
                        master["121"] = pitO["49"];

                        break;

                    default:
                        break;
                }
                master.Validate(null);
            }

            // Passes "4", the name of the read-only number field on page 1, before the base
            // validation runs.
            SetChildNumber("4");
            base.Validate(pf);
        }



        /// <summary>
        /// Column totals: sum34 and sum48 add the taxpayer's fields, sum35 and sum49 the spouse's
        /// matching fields, and sum48and49 joins both tax-side totals. Example: 11 = 100, 13 = 50
        /// and 25 = 760 with all other fields zero give sum34 = 910.
        /// </summary>
        private static void CalculateSum(Document f, out decimal sum34, out decimal sum35, out decimal sum48, out decimal sum49, out decimal sum48and49)
        {
            sum34 = f["11"] + f["13"] + f["15"] + f["17"] + f["19"] + f["21"] + f["25"] + f["27"] + f["29"] + f["32"];
            sum35 = f["12"] + f["14"] + f["16"] + f["18"] + f["20"] + f["22"] + f["26"] + f["28"] + f["30"] + f["33"];
            sum48 = f["36"] + f["38"] + f["41"] + f["43"] + f["46"];
            sum49 = f["37"] + f["39"] + f["42"] + f["44"] + f["47"];
            sum48and49 = sum48 + sum49;
        }

        /// <summary>
        /// pozwala zaznaczyć jedynie jeden rodzaj ulgi - ulga podatnika albo małżonka
        /// </summary>
        /// <param name="pf"></param>
        void EnsureChecking(PageField pf)
        {
            // A null pf, as passed by internal calls, skips all interlocking.
            if (pf == null)
                return;
            for (int i = 1; i <= 6; i++)
            {
                string prefix = "";
                string mszField = String.Format("E{0}.5", i);
                string mszMalzField = String.Format("E{0}.6", i);
                // Ticking one parent's whole-period box clears both whole-period boxes and the
                // other parent's twelve month boxes, writes the tick back to pf, then clears the
                // ticking parent's own months, since the whole period replaces single months.
                // Unticking only writes false back and clears the own months.
                if (pf.Name == mszField || pf.Name == mszMalzField)
                {
                    // v is read before the clearing because pf carries one of the two names
                    // cleared next.
                    var v = pf.Value;
                    if ((bool)v)
                    {
                        GetField(mszField).SetValue(false);
                        GetField(mszMalzField).SetValue(false);
                        if (pf.Name == mszField)
                        {
                            prefix = mszMalzField + ".";
                        }
                        else
                        {
                            prefix = mszField + ".";
                        }
                        UncheckMonths(prefix);


                    }
                    pf.SetValue(v);
                    prefix = pf.Name + ".";
                    UncheckMonths(prefix);
                }
                // Ticking a month box for either parent clears that month for both parents and
                // both whole-period boxes, then restores the tick on pf, so a given month stays
                // with one parent only.
                for (int j = 1; j <= 12; j++)
                {
                    string miesiacPodField = String.Format("E{0}.5.{1}", i, j);
                    string miesiacMalzField = String.Format("E{0}.6.{1}", i, j);
                    if (pf.Name == miesiacPodField || pf.Name == miesiacMalzField)
                    {
                        var v = pf.Value;
                        if ((bool)v)
                        {
                            GetField(miesiacPodField).SetValue(false);
                            GetField(miesiacMalzField).SetValue(false);
                            GetField(mszMalzField).SetValue(false);
                            GetField(mszField).SetValue(false);
                            if (pf.Name == miesiacPodField)
                            {
                                prefix = mszMalzField + ".";
                            }
                            else
                                prefix = mszField + ".";
                        }
                        pf.SetValue(v);
                    }
                }
            }
        }

        /// <summary>
        /// Unticks the twelve fields named name + 1 to name + 12; callers pass a prefix ending in a
        /// dot, e.g. "E2.6." gives E2.6.1 to E2.6.12.
        /// </summary>
        private void UncheckMonths(string name)
        {
            for (int i = 1; i <= 12; i++)
            {
                GetField(name + i.ToString()).SetValue(false);
            }
        }

        /// <summary>
        /// Creates whole-period box prefix + nr 15 units right of x, then two rows of six month
        /// boxes numbered 1 to 12, starting 29 units lower and 27 apart. A box's x is x plus the
        /// running sum of cx_tab up to its column plus 66 per earlier column; with {0, 0, 3, 4, 4,
        /// 4} the first three boxes sit at x, x + 66 and x + 135, and both rows reuse these
        /// offsets.
        /// </summary>
        void AddCheckBoxes(Page p, string prefix, int nr, int x, int y, int[] cx_tab)
        {
            p.AddCheckedField(String.Format("{0}{1}", prefix, nr), new Rectangle(x + 15, y, 17, 17));
            int c = 1;
            y += 29;
            for (int i = 0; i < 2; i++)
            {
                float xx = x;
                for (int j = 0; j < 6; j++)
                {
                    xx += cx_tab[j];
                    p.AddCheckedField(String.Format("{0}{1}.{2}", prefix, nr, c), new RectangleF(xx, y, 17f, 17f));
                    ++c; xx += 66f;
                }
                y += 27;
            }
        }

        /// <summary>
        /// Builds one child block: 1 PESEL, 2 and 3 text, 4 date, the taxpayer's box group 5 and
        /// spouse's group 6 side by side, then currency amounts 7 and 8. c is set to 7 because
        /// numbers 5 and 6 are taken by the AddCheckBoxes groups.
        /// </summary>
        void AddDzieckoData(Page p, string prefix, int x, int y)
        {
            int h = 39;
            int c = 1;
            p.AddPeselField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 154, y, 320, 28), false).SetValue("");
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 620, y, 350, 28)).SetValue("");
            y += h;
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 88, y, 530, 28)).SetValue("");
            p.AddDateField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 733, y, 238, 28)).SetValue("");
            y += 49;
            AddCheckBoxes(p, prefix, 5, x + 192, y, new int[] { 0, 0, 3, 4, 4, 4 });
            AddCheckBoxes(p, prefix, 6, x + 608, y, new int[] { 3, 1, 4, 3, 1, 1 });
            y += 115;
            c = 7;
            p.AddCurrencyField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 250, y, 300, 28)).Flaga = Field.Flag.Normal;
            p.AddCurrencyField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 650, y, 300, 28)).Flaga = Field.Flag.Normal;
        }

        /// <summary>
        /// Under a PIT_28 master, fields 27, 22, 34, 35 and 40 become read-only; Validate runs this
        /// on every pass.
        /// </summary>
        void DisableIfMasterPit28()
        {
            if (m_masterDocument?.DocType == DocType.PIT_28)
            {
                string[] f = { "27", "22", "34", "35", "40" };
                SetReadOnlyFieldAttribute(f);
            }
        }

        /// <summary>
        /// The spouse's NIP field 2, the spouse columns of the deduction and tax sections, every
        /// recipient block's spouse amount D?.11 and checkboxes 24.1 and 24.2 are editable only
        /// when the main document's IsRazem is true.
        /// </summary>
        private void EnableMalzonek()
        {
            Field.FieldAttribute att1;

            if (m_documents.MainDocument.IsRazem)
                att1 = Field.FieldAttribute.Normal;
            else
                att1 = Field.FieldAttribute.ReadOnly;

            string[] tab = new string[] { "2", "18", "20", "22", "26", "28", "30", "33", "37", "39", "42", "44", "47", "49", "D1.11", "D2.11", "D3.11", "D4.11", "D5.11", "24.1", "24.2" };

            SetFieldAttribute(tab, att1);
            SetFieldAttribute(8, 10, att1);

        }

        /// <summary>
        /// budowa nowej strony dokumentu
        /// </summary>
        public override void DocumentNew()
        {
            // Field numbers come from the running counter j in page order, so adding or removing a
            // field shifts every later number that Validate and CalculateSum rely on. Taxpayer
            // amounts sit in column x, spouse amounts in column x1.
            int pgNr = 0;

            float x = 727f;
            float x1 = 920f;
            float w = 170f;
            float dy = 45.5f;
            float y;

            #region strona 1

            y = 95f;
            Page p = new Page(this, pgNr++);
            p.AddNipPeselField("1", new Rectangle(147, (int)y, 329, 26)).Tag = "Podatnik.Nip";   // 1
            p.AddNipPeselField("2", new Rectangle(675, (int)y, 330, 26)).Tag = "Malzonek.Nip";    // 2
            y = 250f;
            p.AddYearField("3", new Rectangle(500, (int)y, 120, 19)).Attribute = Field.FieldAttribute.ReadOnly;
            p.AddNumberRightField("4", new Rectangle(1020, (int)y, 55, 26)).Attribute = Field.FieldAttribute.ReadOnly;

            // AddShortPodatnikData numbers the two identity sections from 5 and advances j by
            // reference; the twelve currency fields that follow continue from that value in
            // taxpayer/spouse pairs.
            int j = 5;
            this.AddShortPodatnikData(p, "Podatnik", ref j, 108, 452);
            this.AddShortPodatnikData(p, "Malzonek", ref j, 108, 538);

            y = 725f;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            // From here dy is 1.1 larger, and the larger step is also used by the 2 * dy gaps
            // further down.
            dy += 1.1f;
            y += dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            p.AddCheckedField("23.1", new Rectangle(294, 1035, 15, 15));
            p.AddCheckedField("23.2", new Rectangle(294, 1059, 15, 15));
            p.AddCheckedField("24.1", new Rectangle(508, 1035, 15, 15));
            p.AddCheckedField("24.2", new Rectangle(508, 1059, 15, 15));

            // j restarts at 25 because 23 and 24 are the checkbox pairs 23.1/23.2 and 24.1/24.2.
            // Page 1 then numbers 25 to 30, text field 31, and 32 to 35, so page 2 begins at 36.
            j = 25;
            y += 50f;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += 116f;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += 46f;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));

            p.AddTextField($"{j++}", new RectangleF(290, 1215, 415, 60));

            y += 2 * dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += 2 * dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26));

            m_pages.Add(p);

            #endregion

            #region strona 2
            p = new Page(this, pgNr++);
            y = 279f;
            // Page 2 columns sit 4 units further left than on page 1.
            x -= 4;
            x1 -= 4;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));

            // Field 40 is the child count read by EnableDaneDziecka; numbering then resumes at 41,
            // giving 41 to 44, text field 45 and 46 to 49, with 42 created read-only.
            p.AddNumberRightField("40", new Rectangle(577, 372, 60, 26));
            j = 41;
            y = 370f;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f)).Attribute = Field.FieldAttribute.ReadOnly;
            y += dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));

            p.AddTextField($"{j++}", new RectangleF(282, 475, 415, 60));
            y = 510f;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));
            y += 2 * dy;
            p.AddCurrencyField($"{j++}", new RectangleF(x, y, w, 26f));
            p.AddCurrencyField($"{j++}", new RectangleF(x1, y, w, 26f));

            AddObdarowanyData(p, "D1.", 106, 790);
            AddObdarowanyData(p, "D2.", 106, 1162);
            m_pages.Add(p);

            #endregion

            #region strona 3

            p = new Page(this, pgNr++);
            y = 187f;
            AddObdarowanyData(p, "D3.", 109, (int)y);
            y += 370f;
            AddObdarowanyData(p, "D4.", 109, (int)y);
            y += 372f;
            AddObdarowanyData(p, "D5.", 109, (int)y);
            y += 356f;

            AddDzieckoData(p, "E1.", 100, (int)y);
            m_pages.Add(p);

            #endregion

            #region strona 4

            p = new Page(this, pgNr++);
            y = 113f;
            // dy is reused as the vertical spacing of the five child blocks on page 4.
            dy = 271f;
            AddDzieckoData(p, "E2.", 100, (int)y);
            y += dy;
            AddDzieckoData(p, "E3.", 100, (int)y);
            y += dy;
            AddDzieckoData(p, "E4.", 100, (int)y);
            y += dy + 1;
            AddDzieckoData(p, "E5.", 100, (int)y);
            y += dy + 1;
            AddDzieckoData(p, "E6.", 100, (int)y);
            m_pages.Add(p);

            #endregion

            // Donation amounts 11 to 16 are filled through the donation calculator buttons and 34,
            // 35, 48 and 49 receive totals from Validate, so none of them is typed in directly.
            string[] f = { "11", "12", "13", "14", "15", "16", "34", "35", "48", "49" };
            SetReadOnlyFieldAttribute(f);

            // With a PIT_28 main document fields 40 and 41 are locked, and AddDzieciCalc adds no
            // buttons for them either.
            if (m_documents.MainDocument.DocType == DocType.PIT_28)
            {
                f = new string[] { "40", "41" };
                SetReadOnlyFieldAttribute(f);
            }

            // The two lists line up position by position, each spouse field beside its taxpayer
            // counterpart, from 17/18 to 46/47, and are handed together to AddingSumator.
            var sOd = new List<string> { "17", "19", "21", "25", "27", "29", "32", "36", "38", "43", "46" };
            var sDo = new List<string> { "18", "20", "22", "26", "28", "30", "33", "37", "39", "44", "47" };

            AddDarowiznyCalc(new string[] { "11", "13", "15" });
            AddDzieciCalc(new string[] { "40", "41" });
            // Spouse buttons on 12, 14, 16 and 42 appear only when the main document's Podatnik is
            // false.
            if (!m_documents.MainDocument.Podatnik)
            {
                AddDarowiznyCalc(new string[] { "12", "14", "16" });
                AddDzieciCalc(new string[] { "42" });
            }

            AddingSumator(sOd, sDo);
            // Attributes are applied last because they act on the fields created above.
            EnableMalzonek();
            EnableDaneDziecka();
        }

        public const double ULGA_PRORODZINNA = 1112.04d;

        /// <summary>
        /// No button is added under a PIT_28 main document; otherwise each listed field gets a
        /// children-relief calculator button.
        /// </summary>
        private void AddDzieciCalc(string[] fields)
        {
            if (m_documents.MainDocument.DocType == DocType.PIT_28)
            {
                return;
            }
            foreach (var nr in fields)
            {
                AddButton(nr, "Oblicz ulgę na dzieci", buttonUlgaDzieci_Click, 130, null, true, "dzieci_calc");
            }
        }

        private void buttonUlgaDzieci_Click(object sender, AddButtonEvent e)
        {

            // The master fields feeding the dialog depend on its type; only PIT_36 and PIT_37 are
            // listed, matching the types for which AddDzieciCalc adds the button.
            PitODzieci form = new PitODzieci(this, m_documents);
            var masterDoc = m_documents.MainDocument;
            List<string> monthsTaxFileds = null;
            List<string> monthsIncomeFields = null;
            switch (masterDoc.DocType)
            {
                case DocType.PIT_36:
                    monthsTaxFileds = new List<string> { "195", "153", "154", "196", "197" };
                    monthsIncomeFields = new List<string> { "157", "158" };
                    break;

                case DocType.PIT_37:
                    monthsTaxFileds = new List<string> { "115", "99", "100", "116", "117" };
                    monthsIncomeFields = new List<string> { "103", "104" };
                    break;


            }
            // The tax fields are summed first, and a total of zero or less shows a message and
            // returns before the dialog opens. Example under PIT_37: 115 = 2000 and 116 = 2500
            // with the others zero would need all five summed; any total like 0 or below stops
            // here.
            decimal sumTax = 0;
            decimal sumIncome = 0;
            foreach (var fieldName in monthsTaxFileds)
            {
                sumTax += masterDoc.ToDecimal(fieldName);
            }
            if (sumTax <= 0)
            {
                CommonDialogs.MessageBoxInfo("Kwota podatku jest równa 0.\nBrak możliwości obliczenia ulgi na dzieci");
                return;
            }
            foreach (var fieldName in monthsIncomeFields)
            {
                sumIncome += masterDoc.ToDecimal(fieldName);
            }
            // The income total is handed over as Dochod before SetData; an OK result revalidates
            // this form so new amounts reach the totals and the master.
            form.Dochod = sumIncome;
            form.SetData();

            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Validate(null);
            }
        }

        /// <summary>
        /// dodaje pola do opisu obdarowanego
        /// </summary>
        /// <param name="p"></param>
        /// <param name="prefix"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        void AddObdarowanyData(Page p, string prefix, int x, int y)
        {
            // Builds one recipient block: 1 name text, 2 country, then 4 to 9 as text fields and
            // 10 and 11 as the taxpayer's and spouse's currency amounts. The ++c skips number 3,
            // so no field 3 exists in a block.
            int c = 1;
            int h = 45;
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x, y, 980, 28)).SetValue("");
            y += h;
            p.AddCountryField(String.Format("{0}{1}", prefix, c++), new Rectangle(x, y, 335, 28)).SetValue("");
            ++c;
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 506, y, 450, 28)).SetValue("");
            y += h;
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x, y, 540, 28)).SetValue("");
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 552, y, 190, 28)).SetValue("");
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 788, y, 190, 28)).SetValue("");
            y += h + 2;
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x, y, 250, 28)).SetValue("");
            p.AddTextField(String.Format("{0}{1}", prefix, c++), new Rectangle(x + 273, y, 690, 28)).SetValue("");
            float x1 = 719f, x2 = 915f, w = 170f;
            y += 94;
            p.AddCurrencyField(String.Format("{0}{1}", prefix, c++), new RectangleF(x1, y, w, 26f));
            p.AddCurrencyField(String.Format("{0}{1}", prefix, c++), new RectangleF(x2, y, w, 26f));
        }

        /// <summary>
        /// Each listed field gets a donation calculator button; buttonDarowizny_Click tells the
        /// sides apart by the clicked field number.
        /// </summary>
        private void AddDarowiznyCalc(string[] fields)
        {
            foreach (var nr in fields)
            {
                AddButton(nr, "Rozlicz darowiznę", buttonDarowizny_Click, 120, null, true, "darowizny_calc");
            }
        }

        private void buttonDarowizny_Click(object sender, AddButtonEvent e)
        {
            var f = new Pity.Base.Dialogs.DarowiznyPitO();
            Document masterDoc = m_documents.MainDocument;
            f.MasterDok = masterDoc;
            var tabm = new string[] { "12", "14", "16" };
            // m is true for taxpayer buttons and false when the clicked field is 12, 14 or 16.
            bool m = true;
            if (tabm.Count(z => z == e.FieldNr) > 0)
                m = false;
            // DochodKwota is 6% of a master field chosen by side, e.g. 50000 in field 66 of a
            // PIT_37 gives 3000. Under PIT_28 only the taxpayer side gets an amount, from 45 + 53;
            // the spouse side sets none.
            switch (masterDoc.DocType)
            {
                case DocType.PIT_37:
                    if (m)
                        f.DochodKwota = 0.06m * m_documents.MainDocument.ToDecimal("66");
                    else
                        f.DochodKwota = 0.06m * m_documents.MainDocument.ToDecimal("97");
                    break;

                case DocType.PIT_36:
                    if (m)
                        f.DochodKwota = 0.06m * m_documents.MainDocument.ToDecimal("92");
                    else
                        f.DochodKwota = 0.06m * m_documents.MainDocument.ToDecimal("143");
                    break;

                case DocType.PIT_28:
                    if (m)
                        f.DochodKwota = 0.06m * (m_documents.MainDocument.ToDecimal("45") + m_documents.MainDocument.ToDecimal("53"));
                    break;

                default:
                    break;
            }
            // All three current amounts of the side are loaded, but only the one belonging to the
            // clicked button stays editable in the dialog.
            if (m)
            {
                f.DarOrganizacje = this.ToDecimal("11");
                f.DarReligie = this.ToDecimal("13");
                f.DarKrwiodawstwo = this.ToDecimal("15");

                switch (e.FieldNr)
                {
                    case "11":
                        f.EditReligie = false;
                        f.EditKrwiodawstwo = false;
                        break;
                    case "13":
                        f.EditOrganizacje = false;
                        f.EditKrwiodawstwo = false;
                        break;
                    case "15":
                        f.EditOrganizacje = false;
                        f.EditReligie = false;
                        break;
                }

            }
            else
            {
                f.DarOrganizacje = this.ToDecimal("12");
                f.DarReligie = this.ToDecimal("14");
                f.DarKrwiodawstwo = this.ToDecimal("16");

                switch (e.FieldNr)
                {
                    case "12":
                        f.EditReligie = false;
                        f.EditKrwiodawstwo = false;
                        break;
                    case "14":
                        f.EditOrganizacje = false;
                        f.EditKrwiodawstwo = false;
                        break;
                    case "16":
                        f.EditOrganizacje = false;
                        f.EditReligie = false;
                        break;
                }
            }

            // On OK the three amounts are written back to the same side's fields, and
            // Validate(null) recomputes the totals and updates the master.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (m)
                {
                    this.GetField("11").SetValue(f.DarOrganizacje);
                    this.GetField("13").SetValue(f.DarReligie);
                    this.GetField("15").SetValue(f.DarKrwiodawstwo);
                }
                else
                {
                    this.GetField("12").SetValue(f.DarOrganizacje);
                    this.GetField("14").SetValue(f.DarReligie);
                    this.GetField("16").SetValue(f.DarKrwiodawstwo);
                }
                this.Validate(null);
            }
        }


        /// <summary>
        /// w przypadku pola z kalkulatorem startuje właściwa obsługa
        /// </summary>
        public override void ButtonSumatorClick(string field_name)
        {
            //pole 19 i 20
            if (field_name == "19" || field_name == "20")
            {
                (new OdliczeniaRehabilitacyjneDialog(this.GetCalcField(field_name))
                {
                    FieldName = field_name,
                    Document = this
                }
                ).ShowDialog();
            }
            else
            {
                // Fields 19 and 20 open the rehabilitation dialog on their calculator field; every
                // other field goes to the base calculator.
                base.ButtonSumatorClick(field_name);
            }
        }

        /// <summary>
        /// suma odliczeń na dzieci za podatnika
        /// </summary>
        /// <returns></returns>
        public decimal SumOdliczenieDzieciPodatnik()
        {
            // Adds amount 7 of all six child blocks, including blocks disabled by
            // EnableDaneDziecka, which were set to 0 when cleared.
            decimal s = 0;
            for (int i = 1; i <= 6; i++)
                s += ToDecimal(String.Format("E{0}.7", i));
            return s;
        }

        /// <summary>
        /// suma odlicz na dzieci za małżonka
        /// </summary>
        /// <returns></returns>
        public decimal SumOdliczenieDzieciMalzonek()
        {
            // Spouse counterpart over amount 8 of all six child blocks, disabled ones included at
            // 0.
            decimal s = 0;
            for (int i = 1; i <= 6; i++)
                s += ToDecimal(String.Format("E{0}.8", i));
            return s;
        }

        /// <summary>
        /// ile miesiecy podatnik zaznaczyl za dziecko
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public int GetSelectedMiesiaceDzPodatnik(int n)
        {
            // Counts the taxpayer's ticked month boxes 1 to 12 of child n, giving 0 to 12; the
            // whole-period box E{n}.5 is not counted.
            int l = 0;
            for (int i = 1; i <= 12; i++)
            {
                if ((bool)GetField(string.Format("E{0}.5.{1}", n, i)).Value)
                    l++;
            }
            return l;
        }

        /// <summary>
        /// ile miesiecy malzonek zaznaczyl za dziecko
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public int GetSelectedMiesiaceDzMalzonek(int n)
        {
            // Spouse counterpart over boxes E{n}.6.1 to E{n}.6.12; the whole-period box E{n}.6 is
            // not counted.
            int l = 0;
            for (int i = 1; i <= 12; i++)
            {
                if ((bool)GetField(string.Format("E{0}.6.{1}", n, i)).Value)
                    l++;
            }
            return l;
        }

        /// <summary>
        /// wyliczenie sumy darowizn
        /// </summary>
        /// <param name="podatnik"></param>
        /// <returns></returns>
        public decimal SumaDarowizn(bool podatnik)
        {
            // Gives the same totals as SumaDarowiznyPodatnik when podatnik is true and
            // SumaDarowiznyMalzonek when false, read through ToDecimal.
            string[] tab = null;
            if (podatnik)
                tab = new string[] { "11", "13", "15", "17" };
            else
                tab = new string[] { "12", "14", "16", "18" };
            decimal sum = 0;
            foreach (var f in tab)
            {
                sum += ToDecimal(f);
            }
            return sum;
        }
    }
}
