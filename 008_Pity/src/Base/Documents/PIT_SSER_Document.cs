/*
 * Defines a four-page form document. DocumentNew lays out numbered fields on each page at fixed
 * coordinates. Validate recomputes the derived amounts from the entered ones and copies an
 * identity line from the master document when one is linked. DisplayWarningMessages reports
 * missing or partly filled entries. Fields are addressed by their number strings through GetField
 * or the self indexer, so the names created in DocumentNew must match the ones read in Validate
 * and DisplayWarningMessages.
 */
using Pit;
using Pit.Types;

using System;
using System.Drawing;

using Pity.Base;
using Pity.Base.Documents;

using PitDB;

namespace Pity.Base.Documents
{
    public class PIT_SSER_Document : Document
    {
        /// <summary>
        /// Fixes the PDF background and the document type for this form, and forwards bPodatnik
        /// unchanged to the base constructor.
        /// </summary>
        public PIT_SSER_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-SSER.pdf";

            m_docType = DocType.PIT_SSER;
        }

        public override void Validate(PageField pf)
        {
            // The local self lets the numbered fields be read and written through the indexer, so
            // each formula below reads like the form's own line arithmetic.
            Document self = this;

            // Field 6 is filled only when a master document is linked; otherwise it keeps its
            // value. The Podatnik flag picks which tag prefix, Podatnik or Malzonek, is read from
            // the master.
            if (m_masterDocument != null)
            {
                string podatnik = "Podatnik";
                if (!Podatnik) podatnik = "Malzonek";

                string nazwisko = m_masterDocument.GetTagField(podatnik + ".Surname").Value.ToString();
                string imie = m_masterDocument.GetTagField(podatnik + ".Name").Value.ToString();
                string data = m_masterDocument.GetTagField(podatnik + ".BirdthDate").Value.ToString();
                // The three values are joined with single spaces in the order name, surname, date,
                // whatever their individual formats are.
                GetField("6").SetValue(string.Format("{0} {1} {2}", imie, nazwisko, data));
            }

            // Each call gets the current field pf together with one box group, 8.1 to 8.3 or 14.1
            // to 14.2, and runs on every validation pass before any sums are computed.
            CheckBoxesOnlyOne(pf, new string[] { "8.1", "8.2", "8.3" });
            CheckBoxesOnlyOne(pf, new string[] { "14.1", "14.2" });

            // These are column totals for the first page. 23 and 24 each add three entries, while
            // 25 adds only two, because the third column holds entries only in 19 and 22.
            self["23"] = self["15"] + self["17"] + self["20"];
            self["24"] = self["16"] + self["18"] + self["21"];
            self["25"] = self["19"] + self["22"];

            self["30"] = self["26"] + self["27"] + self["28"] + self["29"];
            // The multiplication happens before the division, e.g. 30 = 10000 and 32 = 19 give
            // 190000 / 100 = 1900 in 33.
            self["33"] = self["30"] * self["32"] / 100;
            self["37"] = self["35"] - self["36"];

            // 39 and 40 split the gap between 34 and 38 by sign, so neither goes negative, and 41
            // is the smaller of the two. For example, 34 = 500 and 38 = 300 give 39 = 200, 40 = 0
            // and 41 = 300.
            if (self["34"] > self["38"])
                self["39"] = self["34"] - self["38"];
            else
                self["39"] = 0;

            if (self["34"] < self["38"])
                self["40"] = self["38"] - self["34"];
            else
                self["40"] = 0;

            if (self["34"] >= self["38"])
                self["41"] = self["38"];
            else
                self["41"] = self["34"];

            {   // 42

                // 42 is forced in only two cases: 0 when 34 is zero, or the whole of 35 when 39 is
                // positive. In every other case the value already in 42 is left as it is.
                if (self["34"] == 0)
                    self["42"] = 0;
                else if(self["39"] > 0)
                    self["42"] = self["35"];
            }

            // A zero 43 hides and zeroes 47, and a nonzero 43 shows it again, so the visibility of
            // 47 follows 43 on every pass.
            self["43"] = self["35"] - self["42"];
            if (self["43"] == 0)
            {
                GetField("47").Visible = false;
                self["47"] = 0;
            }
            else
            {
                GetField("47").Visible = true;

                if (self["45"] > 0)
                {
                    // A positive 45 takes priority over 46, and 47 is then the plain product 45 ×
                    // 43 with no cap applied.
                    self["47"] = self["45"] * self["43"];
                }

                // When 45 is not positive and 46 is larger than 43, 47 is capped at 43. For example,
                // 43 = 1000 and 46 = 1500 give 47 = 1000.
                else if (self["46"] > 0 && self["46"] > self["43"])
                    self["47"] = self["43"];
                else
                    self["47"] = self["46"];

            }

            // 48 uses the 47 just chosen above, so it is zero whenever 47 was hidden and 43 is
            // zero.
            self["48"] = self["43"] - self["47"];

            // 52 and 53 are the same balance with opposite signs, and neither is clamped. For
            // example, 48 = 800, 50 = 0, 49 = 300 and 51 = 100 give 52 = 400 and 53 = -400.
            self["52"] = self["48"] + self["50"] - self["49"] - self["51"];
            self["53"] = self["49"] + self["51"] - self["48"] - self["50"];

            // 54 may not exceed 52. A larger entry is overwritten with 52, and a debug-level
            // message is recorded on field 54.
            if (self["54"] > self["52"])
            {
                UpdateErrorMessage(WarningType.Debug, "54", "Ograniczono kwotę.");
                self["54"] = self["52"];
            }

            // 56 is reset on each pass, so it is nonzero only when one of the two branches below
            // applies. With 52 positive, e.g. 52 = 400, 54 = 100 and 55 = 50, 56 becomes 350.
            self["56"] = 0;
            if (self["52"] > 0)
            {
                self["56"] = self["52"] - self["54"] + self["55"];
            }

            // Because 53 is the negation of 52, a zero 52 also makes 53 zero. This branch then
            // fires whenever 55 is positive, e.g. 55 = 50 and 54 = 10 give 56 = 40.
            if ((self["52"] == 0) && (self["53"] < self["55"]))
            {
                self["56"] = self["55"] - self["53"] - self["54"];
            }

            // 57 uses 54 after the cap above, so the order of these steps matters. With the
            // numbers from the 56 example, 57 = -400 + 100 - 400 - 50 = -750.
            self["57"] = self["53"] + self["54"] - self["52"] - self["55"];

            // 62 depends on 61, so 61 has to be computed first.
            self["61"] = self["58"] - self["59"];
            self["62"] = self["60"] - self["61"];

            // The base validation runs last, after every derived field above holds its new value.
            base.Validate(pf);
        }


        public override void DocumentNew()
        {
            // The page counter goes up as each Page is created, so the four pages get indexes 0 to
            // 3.
            int page = 0;

            Page p = new Page(this, page++);

            // Y walks down the current page and is advanced between rows. Dy is the usual row
            // step, and the column variables are reassigned for later pages.
            float leftX = 106.0f;
            float col1X = 363.0f;
            float col2X = 614.0f;
            float col3X = 858.0f;
            float fieldWidth = 230.0f;
            int noField = 7;
            float Dy = 46.6f;

            float Y = 254f;

            {
                PageField pf = p.AddNipField(string.Format("{0}", "1"), new Rectangle(77 + 0, 93, 385, 26));
            }
            {
                PageField pf = p.AddDateField(string.Format("{0}", "4"), new Rectangle(400, (int)Y, 253, 26));
            }
            {
                PageField pf = p.AddDateField(string.Format("{0}", "5"), new Rectangle(707, (int)Y, 253, 26));
            }

            Y += 286f;

            {
                // Field 6 is read-only because Validate fills it from the master document.
                PageField pf = p.AddTextField("6", new RectangleF(leftX, Y, 800, 26 * 2 + 18));
                pf.Attribute = Field.FieldAttribute.ReadOnly;
            }

            Y += 26f * 2f + 46f;

            {
                // 7.1 starts ticked, and both 7.x boxes are read-only, so that choice stays fixed.
                PageField pf = p.AddCheckedField(string.Format("{0}", "7.1"), new Rectangle(352, (int)Y, 15, 15));
                pf.SetValue(true);
                pf.Attribute = PageField.FieldAttribute.ReadOnly;

                pf = p.AddCheckedField(string.Format("{0}", "7.2"), new Rectangle(637, (int)Y, 15, 15));
                pf.Attribute = PageField.FieldAttribute.ReadOnly;
            }

            Y += 47f;

            {
                // The 8.x boxes start unticked, and DisplayWarningMessages reports an error while
                // none of them is ticked.
                PageField pf = p.AddCheckedField(string.Format("{0}", "8.1"), new Rectangle(170, (int)Y, 15, 15));
                pf = p.AddCheckedField(string.Format("{0}", "8.2"), new Rectangle(430, (int)Y, 15, 15));
                pf = p.AddCheckedField(string.Format("{0}", "8.3"), new Rectangle(733, (int)Y, 15, 15));
            }

            {
                // noField is set to 9 and incremented after each use, so this block and the next
                // one create fields 9 to 13 in order.
                noField = 9;
                Y += 80;

                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(0 + 899, Y, 60, 26), 2);
                
            }

            Y += 53f + 0f;

            {
                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(0 + 100, Y, 260, 26));
                pf = p.AddDateField(string.Format("{0}", noField++), new RectangleF(0 + 473, Y, 250, 26));
                pf = p.AddDateField(string.Format("{0}", noField++), new RectangleF(0 + 835, Y, 250, 26));

                Y += 46.6f + 0.4f;

                pf = p.AddDateField(string.Format("{0}", noField++), new RectangleF(0 + 490, Y, 250, 26));
                // Field 13 is the only field of 9 to 13 marked as not required.
                pf.Attribute |= Field.FieldAttribute.NotRequired;
            }

            Y = 917f + 0f;


            {
                // 14.2 starts ticked.
                PageField pf = p.AddCheckedField(string.Format("{0}", "14.1"), new Rectangle(374, (int)Y, 15, 15));
                pf = p.AddCheckedField(string.Format("{0}", "14.2"), new Rectangle(658, (int)Y, 15, 15));
                pf.SetValue(true);
            }

            // Fields 15 to 19 form a two-row grid: 15 and 16 are in the first row, and 17 to 19
            // are in the second, which is the only row using col3X.
            noField = 15;
            Dy = 46.6f;
            Y = 1202f + 0f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col1X, Y, fieldWidth, 26));
                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col2X, Y, fieldWidth, 26));

                Y += Dy;

                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col1X, Y, fieldWidth, 26));
                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col2X, Y, fieldWidth, 26));

                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));

                Y += Dy + 0f;
            }

            {
                // Inne is named by text rather than by number, so it takes no place in the noField
                // sequence.
                PageField pf = p.AddTextField("Inne", new RectangleF(leftX, Y, 245, 90));
            }

            Y += 72f;

            {
                // noField is already 20 after the grid above; fields 20 to 25 fill two
                // three-column rows.
                noField = 20;

                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col1X, Y, fieldWidth, 26));
                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col2X, Y, fieldWidth, 26));
                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));

                Y += 46.6f + 13.4f + 0f;

                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col1X, Y, fieldWidth, 26));
                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col2X, Y, fieldWidth, 26));
                pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            // Each page is added only after its fields are in place, and the next page reuses p
            // and the same coordinate variables with new values.
            m_pages.Add(p);

            // noField is not reset here, so numbering continues from 26 and this page ends at 42.
            p = new Page(this, page++);

            float page2ColX = 706.0f;
            col1X = 444.0f;
            col2X = 680.0f;
            col3X = 866.0f;

            Y = 230f + 0.0f;
            fieldWidth = 380.0f - 0;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(page2ColX, Y, fieldWidth, 26));
            }

            Y += 65f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(page2ColX, Y, fieldWidth, 26));
            }

            Y += 46.6f + 0.4f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(page2ColX, Y, fieldWidth, 26));             
            }

            Y += 46.6f + 0.4f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(page2ColX, Y, fieldWidth, 26));
            }

            Y += 46.6f + 0.4f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(page2ColX, Y, fieldWidth, 26));
            }

            Y += 79f;

            {
                // Fields 31 and 32 use a narrower width, and Validate treats 32 as a percentage
                // when it computes 33.
                fieldWidth = 150f;
                col3X = 900.0f;

                PageField pf = p.AddPercentField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddPercentField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                // These col3X and fieldWidth values hold for all the remaining fields on this
                // page, 33 to 42.
                fieldWidth = 220f ;
                col3X = 869f;

                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += 118f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += 68f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));

            }

            Y += 88f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));

            }


            m_pages.Add(p);

            // The third page continues the numbering from 43 to 62 on a single column.
            p = new Page(this, page++);

            col3X = 870f;
            fieldWidth = 224f;
            Dy = 46f;
            Y = 260f;


            {
                PageField pf = p.AddPercentField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy + 8f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy + 0f;

            {
                PageField pf = p.AddPercentField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += 95f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += 50f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += 137f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            // From here on the row step is 47 instead of 46, which shifts every later Y += Dy on
            // this page.
            Dy += 1f;

            Y += 91f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += 93f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += 139f;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            Y += Dy;

            {
                PageField pf = p.AddCurrencyField(string.Format("{0}", noField++), new RectangleF(col3X, Y, fieldWidth, 26));
            }

            m_pages.Add(p);

            p = new Page(this, page++);

            col3X = 861f;
            fieldWidth = 224f;
            leftX = 106;
            float xx = 204;
            col2X = 843;
            col3X = 946;

            Y = 279f;

            {
                // Fields 63 and 68 are named directly, and each starts a block of five fields with
                // the same layout, shifted down by 325. Both NIP fields are optional.
                PageField pf = p.AddNipField(string.Format("{0}", "63"), new RectangleF(xx, Y, 385, 26));
                pf.Attribute |= Field.FieldAttribute.NotRequired;
            }

            // noField restarts at 64 after the named field 63, which gives fields 64 to 67 in this
            // block.
            noField = 64;

            {
                PageField pf = p.AddPercentField(string.Format("{0}", noField++), new RectangleF(col2X, Y, fieldWidth, 26));
            }

            {
                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(leftX - 7, Y + 44f, 995, 70), 240);
            }

            {
                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(col3X + 5f, Y + 138, 60, 26), 2);
            }

            {
                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(leftX - 7, Y + 183, 995, 70), 240);
            }

            Y += 325f;

            {
                PageField pf = p.AddNipField(string.Format("{0}", "68"), new RectangleF(xx, Y, 385, 26));
                pf.Attribute |= Field.FieldAttribute.NotRequired;
            }

            // Likewise, this second block gets fields 69 to 72, and the two number fields after it
            // become 73 and 74.
            noField = 69;

            {
                PageField pf = p.AddPercentField(string.Format("{0}", noField++), new RectangleF(col2X, Y, fieldWidth, 26));
            }

            {
                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(leftX - 7, Y + 45f, 995, 70), 240);
            }

            {
                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(col3X + 5f, Y + 138, 60, 26), 2);
            }

            {
                PageField pf = p.AddTextField(string.Format("{0}", noField++), new RectangleF(leftX - 7, Y + 184, 995, 70), 240);
            }

            Y += 325f;

            {
                PageField pf = p.AddNumberField(string.Format("{0}", noField++), new RectangleF(208 + 29, Y, 60, 26));
                pf = p.AddNumberField(string.Format("{0}", noField++), new RectangleF(714 + 29, Y, 60, 26));
            }

            m_pages.Add(p);

            // Ustawiamanie READ-ONLY
            string[] ff = new string[]
            {
                "31", "33", "37", "40", "43", "47", "48", "52", "53", "56", "57", "62"
            };
            // This call runs after every page has been added, so all the listed fields exist when
            // their attributes are set. Most of them are fields that Validate writes.
            SetReadOnlyFieldAttribute(ff);

            SetNipTag();
        }

        /// <summary>
        /// Runs the base checks first. Messages for 9, 10, 63 and 68 are cleared before they are
        /// re-evaluated, so a condition that no longer holds leaves no error behind.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            PageField pf = null;

            ClearErrorMessage(new string[] { "9", "10", "63", "68" });

            // The casts expect each 8.x value to be a bool. When none of the three boxes is
            // ticked, the error is attached to 8.1.
            if ((bool)GetField("8.1").Value == false && (bool)GetField("8.2").Value == false && (bool)GetField("8.3").Value == false)
                UpdateErrorMessage(WarningType.Error, "8.1", "Zaznacz właściwy kwadrat");

            pf = GetField("9");
            if (pf.IsEmpty())
                UpdateErrorMessage(WarningType.Error, pf.Name, "Wpisz kod strefy");

            pf = GetField("10");
            if (pf.IsEmpty())
                UpdateErrorMessage(WarningType.Error, pf.Name, "Wpisz numer zezwolenia");

            // Each block must be either all blank or all filled; 64 and 69 are not part of these
            // checks. For example, entering only 65 reports an error on 63.
            if (!IsAllEmpty(new string[] { "63", "65", "66", "67" }) && !IsAllEntered(new string[] { "63", "65", "66", "67" }))
                UpdateErrorMessage(WarningType.Error, "63", "Wypełnij wszystkie pozycje od 63 do 67");

            if (!IsAllEmpty(new string[] { "68", "70", "71", "72" }) && !IsAllEntered(new string[] { "68", "70", "71", "72" }))
                UpdateErrorMessage(WarningType.Error, "68", "Wypełnij wszystkie pozycje od 68 do 72");
        }
    }
}
