/*
 * Models one PIT-B attachment: it lays out two pages of fields, recomputes the derived amounts on
 * validation, and then feeds totals onward to other documents. Validate first fills the per-block
 * derived fields. It then makes the first PIT-B with the same Podatnik flag sum the amounts of
 * every such PIT-B, copies those totals into PIT-36, and revalidates the master, PIT-36 and PIT_O
 * documents. Warning messages demand the identifying fields of any block that has data. A GUS
 * lookup fills a block's name, REGON, NIP and address fields by fixed offsets from the block's
 * first field and then revalidates.
 */
using Pit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace Pity.Base.Documents
{    
   
    /// <summary>
    /// Fields are addressed by their number as a string through the indexer and GetField; the same
    /// numbers tie together the page layout, the formulas and the warnings.
    /// </summary>
    public class PIT_B_Document : Document
    {
        /// <summary>
        /// The docs collection and the Podatnik flag go to the base class; the flag later selects
        /// which PIT-B documents are summed together and which PIT-36 row receives the totals.
        /// </summary>
        public PIT_B_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-B.pdf";
            m_docType = Pit.Types.DocType.PIT_B;

        }
        /// <summary>
        /// Order matters: the per-block fields are computed first so the totals read fresh values,
        /// and base.Validate runs last after every field has been set.
        /// </summary>
        public override void Validate(PageField pf)
        {
            //Podfunkcja1
            this["12"] = this["10"] - this["11"];
            // A signed field, so costs above revenue give a negative value; e.g. 16 = 1000 and 17
            // = 1400 give 18 = -400.
            this["18"] = this["16"] - this["17"];
            //PFuntion2
            this["25"] = this["20"] * 0.01M * this["24"];
            this["27"] = this["20"] * 0.01M * this["26"];
            // The difference is taken twice, on the full amounts (28) and on the share-scaled
            // amounts (29).
            this["28"] = this["24"] - this["26"];
            this["29"] = this["25"] - this["27"];
            //PFuntion2
            this["36"] = this["31"] * 0.01M * this["35"];
            // Same share formula as above for the block whose percentage is field 31.
            this["38"] = this["31"] * 0.01M * this["37"];
            this["39"] = this["35"] - this["37"];
            this["40"] = this["36"] - this["38"];
            //PFuntion2
            this["47"] = this["42"] * 0.01M * this["46"];
            // Same share formula for the block whose percentage is field 42.
            this["49"] = this["42"] * 0.01M * this["48"];
            this["50"] = this["46"] - this["48"];
            this["51"] = this["47"] - this["49"];
            //Function5
            Document pitB = m_documents.GetFirstDocument(Pit.Types.DocType.PIT_B, Podatnik);
            // Null when no PIT-B exists for this flag, and then the summation is skipped.
            if ( pitB!=null)
            {
                // A document that is not the first one hands the work to the first, whose own
                // Validate does the summation, so the totals are computed in a single place.
                if (pitB != this)
                {
                    pitB.Validate(null);
                }
                else
                {
                    // The list includes this document, so its own amounts are summed as well.
                    List<Document> pits = m_documents.GetDocuments(Pit.Types.DocType.PIT_B, Podatnik);

                    // The totals are reset before summing; without this each validation would add
                    // onto the previous totals.
                    pitB["52"] = decimal.Zero;
                    pitB["53"] = decimal.Zero;
                    pitB["54"] = decimal.Zero;
                    pitB["55"] = decimal.Zero;

                    // The foreach casts every element to PIT_B_Document, so any other document
                    // type in the list would raise InvalidCastException.
                    foreach (PIT_B_Document pit in pits)
                    {
                        // Field 52 collects revenue fields 10 and 16 plus the share-scaled
                        // revenues 25, 36 and 47; field 53 collects the matching costs.
                        pitB["52"] += (pit["10"] + pit["16"] + pit["25"] + pit["36"] + pit["47"]);
                        pitB["53"] += (pit["11"] + pit["17"] + pit["27"] + pit["38"] + pit["49"]);

                        // 54 and 55 are recomputed on every pass, so only the last pass, over the
                        // full totals, counts. E.g. 52 = 7000 and 53 = 9000 give 54 = 0 and 55 =
                        // 2000; equal totals give zero in both.
                        if (pitB["52"] > pitB["53"])
                            pitB["54"] = pitB["52"] - pitB["53"];
                        else
                            pitB["54"] = decimal.Zero;

                        if (pitB["52"] < pitB["53"])
                            pitB["55"] = pitB["53"] - pitB["52"];
                        else
                            pitB["55"] = decimal.Zero;
                    }
                }
            }
            // The master is refreshed from its children before its own validation, so it sees the
            // values just computed.
            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);
            }

            Document pit36 = m_documents.GetFirstDocument(Pit.Types.DocType.PIT_36, Podatnik);
            if (pit36 != null)
            {
                // PIT-36 part D, business row: 53-56 (the spouse's +51).
                int o = Podatnik ? 0 : 51;
                // Per the offset above, a false flag writes fields 104 to 107 instead of 53 to 56.
                pit36[(53 + o).ToString()] = pitB["52"];
                pit36[(54 + o).ToString()] = pitB["53"];
                pit36[(55 + o).ToString()] = pitB["54"];
                pit36[(56 + o).ToString()] = pitB["55"];

                // PIT-36 is revalidated so its own derived fields take in the copied totals.
                pit36.Validate(null);
            }
            SetFieldChildCount("3");


            // Every PIT_O child of the main document is revalidated after the totals have moved.
            foreach (var d in m_documents.MainDocument.GetChildDocuments(Pit.Types.DocType.PIT_O))
            {
                d.Validate(null);
            }
            base.Validate(pf);
        }
        /// <summary>
        /// Each block follows one pattern: clear the old messages on its identifying fields, then,
        /// if any field in the block's whole range holds data, mark each empty identifying field as
        /// an Error.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            // Fields 7 to 9 are the identifying fields of the first business block; 7 to 12 is the
            // whole block, amounts included.
            ClearErrorMessage(7, 9);
            if (!IsAllEmpty(7, 12))
            {
                if (GetField("7").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "7", "Wpisz rodzaj działalności");
                if (GetField("8").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "8", "Wpisz REGON");
                if (GetField("9").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "9", "Wpisz miejsce prowadzenia działalności");
            }

            ClearErrorMessage(13, 15);
            if (!IsAllEmpty(13, 18))
            {
                if (GetField("13").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "13", "Wpisz rodzaj działalności");
                if (GetField("14").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "14", "Wpisz REGON");
                if (GetField("15").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "15", "Wpisz miejsce prowadzenia działalności");
            }

            ClearErrorMessage(19, 23);
            // The partnership block spans 19 to 29, so amounts in 24 to 29 also make its
            // identifying fields required.
            if (!IsAllEmpty(19, 29))
            {
                if (GetField("19").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "19", "Wpisz nazwę spółki");
                if (GetField("20").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "20", "Wpisz wysokość udziałów");
                if (GetField("21").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "21", "Wpisz NIP spółki");
                if (GetField("22").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "22", "Wpisz REGON");
                if (GetField("23").IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "23", "Wpisz miejsce prowadzenia działalności");
            }

            ClearErrorMessage(30, 34);
            if (!IsAllEmpty(30, 40))
            {
                // Same checks as the blocks above; the message is keyed by pfield.Name rather than
                // a literal.
                PageField pfield = GetField("30");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz nazwę spółki");
                pfield = GetField("31");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz wysokość udziałów");
                pfield = GetField("32");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz NIP spółki");
                pfield = GetField("33");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz REGON");
                pfield = GetField("34");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz miejsce prowadzenia działalności");
            }
            ClearErrorMessage(41, 45);
            if (!IsAllEmpty(41, 51))
            {
                PageField pfield = GetField("41");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz nazwę spółki");
                pfield = GetField("42");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz wysokość udziałów");
                pfield = GetField("43");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz NIP spółki");
                pfield = GetField("44");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz REGON");
                pfield = GetField("45");
                if (pfield.IsEmpty())
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pfield.Name, "Wpisz miejsce prowadzenia działalności");
            }
            // An empty first block gets a None-level message with empty text on field 7.
            if (IsAllEmpty(7, 12))
                UpdateErrorMessage(Pit.Types.WarningType.None, "7", "");

            // This runs after the clearing above, so on a wholly empty form the information
            // message is the last update to field 7.
            if (IsAllEmpty(7, 51))
                UpdateErrorMessage(Pit.Types.WarningType.Information, "7", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-B");
        }

        /// <summary>
        /// Rectangles are pixel positions on the page images, and n is the zero-based page index
        /// given to each Page.
        /// </summary>
        public override void DocumentNew()
        {
            int n = 0;
            // Passed by ref to AddShortPodatnikData, which takes it as a running value.
            int line = 4;

            //Page 1
            Page page = new Page(this, n++);

            //Nip
            page.AddNipField("1", new Rectangle(183, 91, 301, 26));

            //Year
            page.AddYearField("2", new Rectangle(560, 231, 124, 26)).Attribute = Field.FieldAttribute.ReadOnly;

            //Correction Nbr
            page.AddNumberRightField("3", new Rectangle(1021, 278, 60, 26)).Attribute = Field.FieldAttribute.ReadOnly;

            //Podatnik
            AddShortPodatnikData(page, ref line, 106, 415);

            // y holds the top of the current row; the address line sits 47 pixels below the type
            // and REGON row.
            int y = 602;
            page.AddTextField("7", new Rectangle(106, y, 500, 26));
            // The |= adds NotRequired to the field's attributes without dropping others, unlike
            // the plain assignment used for fields 2 and 3.
            page.AddRegonField("8", new Rectangle(673, y, 414, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            y += 47;
            page.AddTextField("9", new Rectangle(106, y, 990, 26));

            y = 740;
            page.AddCurrencyField("10", new Rectangle(103, y, 320, 26));
            page.AddCurrencyField("11", new Rectangle(439, y, 320, 26));
            page.AddSignedCurrencyField("12", new Rectangle(773, y, 320, 26));

            y = 880;
            page.AddTextField("13", new Rectangle(106, y, 500, 26));
            page.AddRegonField("14", new Rectangle(675, y, 407, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            y += 47;
            page.AddTextField("15", new Rectangle(106, y, 990, 26));

            y = 1019;
            page.AddCurrencyField("16", new Rectangle(106, y, 320, 26));
            page.AddCurrencyField("17", new Rectangle(443, y, 320, 26));
            page.AddSignedCurrencyField("18", new Rectangle(774, y, 320, 26));
            
            page.AddTextField("19", new Rectangle(104, 1207, 650, 70), 140);

            // The percentage entered here is the share used by Validate for fields 25 and 27.
            page.AddPercentField("20", new Rectangle(769, 1250, 290, 26));

            y = 1300;
            page.AddNipField("21", new Rectangle(289, y, 300, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            page.AddRegonField("22", new Rectangle(690, y, 380, 26)).Attribute |= Field.FieldAttribute.NotRequired;

            page.AddTextField("23", new Rectangle(103, 1348, 990, 70), 230);

            m_pages.Add(page);

            //Page 2
            page = new Page(this, n++);

            y = 225;
            // The six fields of a row share one y, laid out left to right as fields 24 to 29.
            page.AddCurrencyField("24", new Rectangle(101, y, 150, 26));
            page.AddCurrencyField("25", new Rectangle(266, y, 150, 26));
            page.AddCurrencyField("26", new Rectangle(431, y, 150, 26));
            page.AddCurrencyField("27", new Rectangle(597, y, 150, 26));
            page.AddSignedCurrencyField("28", new Rectangle(767, y, 150, 26));
            page.AddSignedCurrencyField("29", new Rectangle(935, y, 150, 26));
            
            page.AddTextField("30", new Rectangle(100, 369, 650, 70), 140);
            page.AddPercentField("31", new Rectangle(769, 410, 300, 26));

            y = 459;
            page.AddNipField("32", new Rectangle(289, y, 300, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            page.AddRegonField("33", new Rectangle(690, y, 380, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            
            page.AddTextField("34", new Rectangle(106, 506, 990, 26));

            y = 692;
            page.AddCurrencyField("35", new Rectangle(101, y, 150, 26));
            page.AddCurrencyField("36", new Rectangle(266, y, 150, 26));
            page.AddCurrencyField("37", new Rectangle(431, y, 150, 26));
            page.AddCurrencyField("38", new Rectangle(597, y, 150, 26));
            page.AddSignedCurrencyField("39", new Rectangle(767, y, 150, 26));
            page.AddSignedCurrencyField("40", new Rectangle(935, y, 150, 26));
            
            page.AddTextField("41", new Rectangle(100, 833, 650, 70), 140);
            page.AddPercentField("42", new Rectangle(769, 878, 300, 26));

            page.AddNipField("43", new Rectangle(289, 926, 300, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            page.AddRegonField("44", new Rectangle(690, 927, 380, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            
            page.AddTextField("45", new Rectangle(99, 975, 990, 26));

            y = 1155;
            page.AddCurrencyField("46", new Rectangle(106, y, 150, 26));
            page.AddCurrencyField("47", new Rectangle(263, y, 150, 26));
            page.AddCurrencyField("48", new Rectangle(430, y, 150, 26));
            page.AddCurrencyField("49", new Rectangle(598, y, 150, 26));
            page.AddSignedCurrencyField("50", new Rectangle(765, y, 150, 26));
            page.AddSignedCurrencyField("51", new Rectangle(932, y, 150, 26));

            y = 1355;
            // The four total fields filled by the summation in Validate.
            page.AddCurrencyField("52", new Rectangle(106, y, 200, 26));
            page.AddCurrencyField("53", new Rectangle(345, y, 200, 26));
            page.AddCurrencyField("54", new Rectangle(580, y, 230, 26));
            page.AddCurrencyField("55", new Rectangle(840, y, 230, 26));

            m_pages.Add(page);

            // These are exactly the fields that Validate writes, so the user cannot overwrite
            // computed values.
            string[] roFields = {"12", "18", "25", "27", "28", "29", "36", "38", "39", "40", "47", "49", "50", "51","52", "53","54", "55" };
            SetReadOnlyFieldAttribute(roFields);

            SetNipTag();

            // Each name is the first field of a block, and it is the value SetGusDane later
            // receives as its field argument.
            AddPobierzGusButton(new string[]{"7","13","19","30","41"});
        }

        /// <summary>
        /// Fills one block from GUS data, choosing the offsets by the block's first field.
        /// </summary>
        protected override void SetGusDane(string field, GusRegon.PodmiotPelne dane_podmiotu, GusRegon.PodmiotPkd pkd)
        {
            if (dane_podmiotu == null)
            {
                // Without entity data nothing is filled and no validation runs.
                CommonDialogs.MessageBoxInfo("Brak danych podmiotu");
                return;
            }
            // Convert.ToInt16 throws FormatException on a non-numeric name; the names come from
            // the GUS buttons.
            Int16 iField = Convert.ToInt16(field);
            if (field == "7" || field == "13")
            {
                // The activity name comes from the PKD data only when it is given, but REGON and
                // address are filled regardless; e.g. field 13 fills 14 with the REGON and 15 with
                // the address.
                if ( pkd != null)                
                    GetField(iField.ToString()).SetValue(pkd.Nazwa);                
                GetField((iField + 1).ToString()).SetValue(dane_podmiotu.Regon);
                GetField((iField + 2).ToString()).SetValue(GetPodmioAdres(dane_podmiotu));
            }
            else if (field == "19" || field == "30" || field == "41")
            {
                // Offset +1 is skipped because it is the percentage share, which GUS does not
                // supply; e.g. field 30 fills 32 with the NIP, 33 with the REGON and 34 with the
                // address.
                GetField(iField.ToString()).SetValue(dane_podmiotu.Nazwa);
                GetField((iField + 2).ToString()).SetValue(dane_podmiotu.NIP);
                GetField((iField + 3).ToString()).SetValue(dane_podmiotu.Regon);
                GetField((iField + 4).ToString()).SetValue(GetPodmioAdres(dane_podmiotu));
            }
            // Revalidates so the filled fields clear the missing-data errors.
            Validate(null);
        }

        /// <summary>
        /// Joins the non-empty address parts with spaces; Trim drops the space left after the last
        /// part, e.g. street X and house 5 give "X 5", and all-empty parts give an empty string.
        /// </summary>
        private string GetPodmioAdres(GusRegon.PodmiotPelne podmiot)
        {
            if (podmiot == null)
                return string.Empty;
            StringBuilder adres = new StringBuilder();
            if ( string.IsNullOrEmpty(podmiot.Ulica) == false)
                adres.Append(podmiot.Ulica + " ");
            if (string.IsNullOrEmpty(podmiot.NrDomu) == false)
                adres.Append(podmiot.NrDomu + " ");
            if (string.IsNullOrEmpty(podmiot.NrLokalu) == false)
                adres.Append(podmiot.NrLokalu + " ");
            if (string.IsNullOrEmpty(podmiot.KodPocztowyKreska) == false)
                adres.Append(podmiot.KodPocztowyKreska + " ");
            if (string.IsNullOrEmpty(podmiot.Poczta) == false)
                adres.Append(podmiot.Poczta);
            return adres.ToString().Trim();
        }
    }
    
}
