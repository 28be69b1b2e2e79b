/*
 * Builds the three-page PIT-40 form and recomputes its derived amounts. DocumentNew creates each
 * page and places each field by name at a pixel rectangle on the PDF background. It passes the
 * second page's 11-row income table to AddTable, which numbers fields 29 to 60 in the order it
 * places them; the later pages continue that counter from 61 to 77. Validate receives the edited
 * field, or null, keeps the checkbox groups exclusive, recomputes row results and column totals,
 * caps amounts that exceed their base, derives the tax fields and then calls the base validation.
 * Field names are the keys both methods share, so renumbering the layout changes which values the
 * formulas read.
 */
using Pit.Controls;
using System;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_40_Document : Document
    {
        public PIT_40_Document(Documents docs, bool bPodatnik, DocumentParameters parameters)
            : base(docs, bPodatnik, parameters)
        {
            m_pdfName = @"Pdf\pit-40.pdf";
            m_docType = DocType.PIT_40;
            send_edeklaracje = false;
        }

        public override void DocumentNew()
        {
            // pageNr is post-incremented at each new Page, so the pages are numbered 0, 1 and 2;
            // cy is the row pitch used on pages 2 and 3 and by AddTable.
            int pageNr = 0;
            float txSumaCx = 240;
            float cy = 46.6F;

            int field_cell = 0;
            float yy = 534;            

           // One entry per cell of AddTable's 11 rows by 4 columns, 44 in all, read row by row: 0
           // leaves the cell out, 1 places a field in its row, and 2 places it one row lower. The
           // 32 nonzero entries become fields 29 to 60, so adding or removing a nonzero entry
           // shifts every later field name, including the names Validate reads. The line breaks in
           // this literal do not follow the table rows.
           int[] bVisible = new int[] {
                1,1,2,2,1,1,0,0,0,0,0,0,
                1,0,1,1,1,0,1,1,1,
                0,1,1,1,1,1,1,1,0,
                2,2,1,1,0,0,
                1,1,1,1,1,1,1,1 };
            Page page = new Page(this, pageNr++);
            //1

            PageField nip = page.AddNipField("1", new System.Drawing.Rectangle(78, 94, 383, 26));
            nip.Tag = "Płatnik.Nip";
            //2
            page.AddNrRefField("2", new System.Drawing.Rectangle(480, 93, 320, 26));
            //4
            PageField taxYear = page.AddYearField("4", new System.Drawing.Rectangle(542, 237, 118, 26));
            taxYear.Tag = "Tax.Year";
            taxYear.Attribute = Field.FieldAttribute.ReadOnly;
            //5
            page.AddUSTextField("5", new System.Drawing.Rectangle(102, 520, 994, 26)).Tag = "pit.us";            
            //6
            yy = 572;
            page.AddCheckedField("6.1", new RectangleF(407, yy, 15, 15)).Tag = "pit.zlozenie";
            page.AddCheckedField("6.2", new RectangleF(627, yy, 15, 15)).Tag = "pit.korekta";
            //7
            yy = 673;
            page.AddCheckedField("7.1", new RectangleF(193, yy, 15, 15));
            // 7.2 starts ticked, and Validate's group handling for 7.1 and 7.2 keeps at most one
            // of the pair ticked.
            page.AddCheckedField("7.2", new RectangleF(610, yy, 15, 15)).SetValue(true);
            //8
            int field_name = 8;
            page.AddTextField(string.Format("{0}",field_name++), new RectangleF(105, 710, 980, 70)).Attribute = Field.FieldAttribute.ReadOnly;
            //9
            yy = 856;
            page.AddCheckedField("9.1", new RectangleF(185, yy, 15, 15));
            page.AddCheckedField("9.2", new RectangleF(673, yy, 15, 15));
            yy = yy + 40;
            //10
            field_name = 10;
            page.AddNipPeselField(string.Format("{0}",field_name++), new RectangleF(184,yy, 324,26)).Tag = "Podatnik.Nip";
            yy = yy + 45;
            //11            
            page.AddTextField(string.Format("{0}",field_name++), new RectangleF(184, yy, 324, 26));            
            yy = yy + 47;
            //12
            page.AddTextField(string.Format("{0}",field_name++), new RectangleF(184, yy, 324, 26));            
            //13
            page.AddTextField(string.Format("{0}",field_name++), new RectangleF(600, yy, 324, 26));            
            yy = yy + 46;
            // field_name is passed by value, so this call does not advance it; the next line sets
            // 27 explicitly, so numbering resumes at 27 however many fields the call adds.
            AddPodatnikData(page, "Podatnik", field_name, 108, (int)yy, 46, 350, 280);
            field_name = 27;
            //27
            yy = yy + 240;
            page.AddCheckedField(string.Format("{0}", field_name++), new RectangleF(803, yy, 15, 15));
            yy = yy + 88;
            page.AddCheckedField("28.1", new RectangleF(134, yy, 15, 15));
            page.AddCheckedField("28.2", new RectangleF(472, yy, 15, 15));            
            yy = yy + 38;
            page.AddCheckedField("28.3", new RectangleF(134, yy, 15, 15));
            page.AddCheckedField("28.4", new RectangleF(472, yy, 15, 15));
            page.AddCheckedField("28.5", new RectangleF(818, yy, 15, 15));
            m_pages.Add(page);
            page = new Page(this, pageNr++);

            field_name = 29;
            field_cell = 0;
            yy = 268;
            // The table consumes 44 cells and names fields 29 to 60, leaving field_name at 61 for
            // the summary column that follows.
            AddTable(page,ref field_name,ref field_cell,yy,cy, bVisible);

            yy = 831;
            float xx = 854;
            txSumaCx = 240;

            // Fields 61, 62 and 63 stack one row pitch apart in the right-hand column at x 854.
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            // The extra 2 pixels set the row where text field 64 and currency field 65 sit side by
            // side.
            yy = yy + cy+2;
            page.AddTextField(string.Format("{0}",field_name++), new RectangleF(309, yy, 530, 70));
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            // The 183-pixel gap leads to field 66, the taxable base that Validate fills.
            yy = yy + 183;
            page.AddShortCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy,txSumaCx, 26));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));            

            m_pages.Add(page);
            page = new Page(this, pageNr++);

            // Page 3 continues the numbering at 70, with the amount column at x 855.
            yy = 144;
            xx = 855;

            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            // Text field 73 uses a fixed y of 283, level with field 74, which lands at 144 + 3 ×
            // 46.6 = 283.8.
            page.AddTextField(string.Format("{0}",field_name++), new RectangleF(313, 283, 530, 70));
            yy = yy + cy;
            page.AddCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            yy = 423;
            page.AddShortCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));            
            yy = yy + cy;
            // Field 76, tagged pit.tax, holds the amount Validate derives as 75 minus 60.
            page.AddShortCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26)).Tag = "pit.tax";            
            yy = yy + cy;
            page.AddShortCurrencyField(string.Format("{0}",field_name++), new RectangleF(xx, yy, txSumaCx, 26));
            m_pages.Add(page);            
            // Fields 57 to 60 form the table's last row, the four column totals that Validate
            // computes.
            SetFieldAttribute(57, 60, Field.FieldAttribute.ReadOnly);
            // These are the fields Validate derives outright; fields that are only capped in
            // place, such as 62, 71 and 72, stay editable.
            string[] arr = new[] { "66", "67", "69", "75", "76", "77" };
            SetReadOnlyFieldAttribute(arr);
            // Attached to field 5, the tax-office text field on page 1.
            AddUrzedySkarboweButton("5");
        }

        /// <summary>
        /// Walks 11 rows and reads four bVisible entries per row through cell, naming each placed
        /// field from kName in placement order. Both counters are ref, so the caller continues
        /// after the table. Columns sit at x 380, 561, 741 and 923; the third is read-only and the
        /// fourth uses the short currency field. Example: row k = 7, third column, entry 2 gives y
        /// = 268 + 46.6 × 7 + 46.6 × 1 = 640.8, cast to 640.
        /// </summary>
        private static void AddTable(Page p, ref int kName, ref int cell, float y, float cy, int[] bVisible)
        {
            for (int k = 0; k < 11; k++)
            {
                string name = "";

                if (bVisible[cell++] > 0)
                {
                    name = string.Format("{0}", kName++);
                    // cell has already advanced, so cell-1 is the entry just tested, and its value
                    // minus 1 is the row offset.
                    float yi = y + cy * k + cy * (bVisible[cell-1] - 1);
                    p.AddCurrencyField(name, new System.Drawing.Rectangle(380, (int)yi, 170, 26));
                }
                if (bVisible[cell++] > 0)
                {
                    name = string.Format("{0}", kName++);
                    float yi = y + cy * k + cy * (bVisible[cell-1] - 1);
                    p.AddCurrencyField(name, new System.Drawing.Rectangle(561, (int)yi, 170, 26));
                }
                if (bVisible[cell++] > 0)
                {
                    name = string.Format("{0}", kName++);
                    float yi = y + cy * k + cy * (bVisible[cell-1] - 1);
                    p.AddCurrencyField(name, new System.Drawing.Rectangle(741, (int)yi, 170, 26)).Attribute = Field.FieldAttribute.ReadOnly;
                }
                if (bVisible[cell++] > 0)
                {
                    name = string.Format("{0}", kName++);
                    float yi = y + cy * k + cy * (bVisible[cell-1] - 1);
                    p.AddShortCurrencyField(name, new System.Drawing.Rectangle(923, (int)yi, 170, 26));
                }
            }
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;

            //check boxes
            CheckBoxesOnlyOne(pf, new string[] {"6.1","6.2"});
                       
            // pf can be null, as when another document calls Validate(null), so the group handling
            // only runs for an edited field.
            if (pf != null)
            {
                if (pf.Name == "6.1" || pf.Name == "6.2")
                {
                    object val = pf.Value;
                    // Ticking a box clears the whole group and then restores the edited box, so
                    // only that one stays ticked; unticking leaves the others as they were.
                    // pf.Value must be a bool here or the cast throws.
                    if ((bool)val)
                    {
                        GetField("6.1").SetValue(false);
                        GetField("6.2").SetValue(false);
                    }
                    pf.SetValue(val);
                }

                if (pf.Name == "7.1" || pf.Name == "7.2")
                {
                    object val = pf.Value;

                    if ((bool)val)
                    {
                        GetField("7.1").SetValue(false);
                        GetField("7.2").SetValue(false);
                    }
                    pf.SetValue(val);
                }

                if (pf.Name == "24.1" || pf.Name == "24.2" || pf.Name == "24.3" || pf.Name == "24.4" || pf.Name == "24.5")
                {
                    object val = pf.Value;
                    if ((bool)val)
                    {
                        GetField("24.1").SetValue(false);
                        GetField("24.2").SetValue(false);
                        GetField("24.3").SetValue(false);
                        GetField("24.4").SetValue(false);
                        GetField("24.5").SetValue(false);
                    }
                    pf.SetValue(val);
                }
            }
            
            // Column 3 of each table row is income minus costs. Rows without a cost field (35, 38,
            // 41) copy column 1, and row 31 also nets the second row, 33 minus 34.
            doc["31"] = doc["29"] + doc["33"] - (doc["30"] + doc["34"]);
            doc["36"] = doc["35"];
            doc["39"] = doc["38"];
            doc["42"] = doc["41"];
            doc["46"] = doc["44"] - doc["45"];
            doc["49"] = doc["48"] + doc["51"] - doc["52"];
            doc["55"] = doc["53"] - doc["54"];
            doc["59"] = doc["57"] - doc["58"];

            // Field 57 totals column 1 and field 58 totals column 2, over the rows that have a
            // field in that column.
            doc["57"] = doc["29"] + doc["33"] + doc["35"] + doc["38"] + doc["41"] + doc["44"] + doc["48"] + doc["51"] + doc["53"];
            doc["58"] = doc["30"] + doc["34"] + doc["45"] + doc["52"] + doc["54"];

            // 59 totals column 3 and 60 totals column 4, both taken from the row results computed
            // above.
            doc["59"] = doc["31"] + doc["36"]
                + doc["39"] + doc["42"]
                + doc["46"]
                + doc["49"] + doc["55"];

            //59 = 31 + 36 + 39 + 42 + 46 + 49 + 55
            doc["60"] = doc["32"] + doc["37"]
                + doc["40"] + doc["43"]
                + doc["47"]
                + doc["50"] + doc["56"];

            //61
            decimal sum = doc["61"] + doc["63"] + doc["65"];
            // If deductions 61, 63 and 65 together exceed total income 59, CheckSum is given the
            // sum, the limit and the fields involved.
            string[] fnames = new string[] { "61", "63", "65" };
            if (sum > doc["59"])
            {
                CheckSum(sum, doc["59"], fnames);
            }
            //62
            if (doc["62"] > doc["61"])
            {
                // 62 is capped at 61: with 61 = 500 and 62 = 700, 62 becomes 500 and an info
                // message is attached to field 62.
                doc["62"] = doc["61"];
                UpdateErrorMessage(WarningType.Info, "62", "Ograniczono kwotę.");
            }

            // 66 is the base after deductions; CalcTax turns it into 67, and adding 68 gives 69.
            doc["66"] = doc["59"] - doc["61"] - doc["63"] - doc["65"];
            doc["67"] = Document.CalcTax(doc["66"]);
            doc["69"] = doc["67"] + doc["68"];

            //71
            if (doc["71"] > doc["70"])
            {
                // 71 is capped at 70 in the same way.
                doc["71"] = doc["70"];
                UpdateErrorMessage(WarningType.Info, "71", "Ograniczono kwotę.");
            }

            //72
            if (doc["72"] > doc["69"])
            {
                // 72 alone is capped at 69, and then 72 and 74 together are checked against 69.
                doc["72"] = doc["69"];
                UpdateErrorMessage(WarningType.Info, "72", "Ograniczono kwotę.");
            }

            sum = doc["72"] + doc["74"];
            fnames = new string[] { "72", "74" };
            if (sum > doc["69"])
            {
                CheckSum(sum, doc["69"], fnames);
            }

            // 76 and 77 are mirror images, and a field holds no negative amount. With 75=1000 and
            // 60=800, 76=200 and 77=0, so only one of them is positive.
            doc["75"] = doc["69"] - doc["72"] - doc["74"];
            doc["76"] = doc["75"] - doc["60"];
            doc["77"] = doc["60"] - doc["75"];

            // The base validation runs last, after every amount set above.
            base.Validate(pf);
        }
    } //end PIT_40_Document
}
