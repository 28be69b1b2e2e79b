/*
 * Lays out a two-page form over a PDF and keeps its computed fields in step with user input and
 * with PIT_ZG documents. DocumentNew creates every field, giving each a string id from a running
 * counter, then marks the derived fields read-only and registers fields 20–22 with a summator.
 * UpdateFromChilds reads fields 33 and 34 of each child PIT_ZG and sets fields 20, 23 and 28 from
 * them. Validate refreshes the PIT_ZG links on field 20, recomputes the derived fields in
 * dependency order and then runs the base validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Pity.Base.Documents
{
    public class PIT_39_Document : Document
    {
        /// <summary>
        /// Only the PDF template path and the document type are set here; the base constructor
        /// receives the collection, flag and parameters.
        /// </summary>
        public PIT_39_Document(Documents docs, bool bPodatnik, DocumentParameters  parameters) : base(docs, bPodatnik, parameters)
        {
            m_pdfName = "Pdf\\pit-39.pdf";
            m_docType = Pit.Types.DocType.PIT39;
        }

        public override void UpdateFromChilds()
        {
            base.UpdateFromChilds();
            // Field 20 is reset to zero before the child values are applied to it.
            this.GetField("20").SetValue(0.0);
            decimal sumKwotaPrzychodu = 0 ;
            decimal sumKosztUzyskania = 0;

            // Each child's field 33 is attached to field 20 under the child's GUID, while fields
            // 33 and 34 are summed for the limit computed below.
            foreach(var doc in this.GetChildDocuments(Pit.Types.DocType.PIT_ZG))
            {
                PageField fld = this.GetField("20");
                fld.SetCalcValue(Convert.ToDecimal(doc.GetField("33").Value), doc.GuidDocument, "33");
                sumKwotaPrzychodu += doc["33"];
                sumKosztUzyskania += doc["34"];
            }

            // Field 23 is recomputed here with the same formula as Validate, because the ratio
            // below divides by it.
            this["23"] = this["20"] - this["21"] + this["22"];
            decimal bPodstawa = 0;
                                                        
            // When field 23 is zero or negative there is no division, so bPodstawa stays 0 and
            // field 28 becomes min(0, sum of field 34).
            if(this["23"] > 0)
            {
                // Example: field 27 = 190, summed field 33 = 500 and field 23 = 1000 give 190 *
                // 500 / 1000 = 95.
                bPodstawa = (this["27"]*sumKwotaPrzychodu)/this["23"];                
            }

            // Continuing the example, a summed field 34 of 120 gives field 28 = min(95, 120) = 95.
            this["28"] = Math.Min(bPodstawa, sumKosztUzyskania);
            
        }
       
        public override void DocumentNew()
        {
            // Field ids come from the id counter in the order of the Add calls, so inserting or
            // moving a call renumbers every field after it.
            int nPage = 0;

            float locxpos = 715;

            float y = 911;
            float lineSpan = 150;
            float lineHeight = 46.4f;

            float lineSpanx = 140;

            int id = 45;
            float start;

            PageField fld;
            Page page = new Page(this, nPage++);
            //1 NIP Płatnika/PESEL
            fld = page.AddNipPeselField("1", new Rectangle(201, 102, 323, 26));
            fld.Tag = "Podatnik.Nip";
            //2 Nr ref.
            fld = page.AddNrRefField("2", new Rectangle(690, 93, 220, 26));
            //4 Rok podatkowy
            fld = page.AddYearField("4", new Rectangle(565, 238, 119, 26));
            fld.Tag = "Tax.Year";
            fld.Attribute = Field.FieldAttribute.ReadOnly;
            //5 Urząd Skarbowy
            y = 521;
            fld = page.AddUSTextField("5", new RectangleF(102, y, 994, 26));
            fld.Tag = "pit.us";
            //6 Składane po raz pierwszy,Korekta deklaracji nr 
            y = 573;
            fld = page.AddCheckedField("6.1", new RectangleF(373, y, 15, 15));
            fld.Tag = "pit.zlozenie";
            fld = page.AddCheckedField("6.2", new RectangleF(663, y, 15, 15));
            fld.Tag = "pit.korekta";
            //Podatnik 7  8 9-10 11/12 13 14 15-16
            //Dane podatnika
            AddPodatnikData(page, "Podatnik", 7, 104, 659, 46.4f, 385, 305); ;
            //20 - 31 Kwota przychodu, Kwota kosztów uzyskania przychodu
            id = 20;
            // Ids 20–24 sit in one row at 164-unit steps; the last box is 5 units narrower.
            y = 1015;
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(295, y, 150, 26));
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(459, y, 150, 26));
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(623, y, 150, 26));
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(788, y, 150, 26));
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(952, y, 150 - 5, 26));
            // Ids 25–29 form a column at x = 881, moving down 46.4 per line.
            y = 1124;
            start = 881;
            lineSpan = 213;
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            m_pages.Add(page);

            // The second page continues the counter, so its first field is id 30.
            page = new Page(this, nPage++);

            y = 139;
            start = 878;
            lineSpan = 213;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));

            y += lineHeight;
            // Ids 35–38 continue the column; id 37 carries the "pit.tax" tag.
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            y += lineHeight;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            fld.Tag = "pit.tax";
            y += lineHeight;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));

            // Six column starts 140 apart: 268, 408, 548, 688, 828 and 968. Two rows of six, ids
            // 39–50, use them.
            start = 268;
            float s1 = start + lineSpanx;
            float s2 = s1 + lineSpanx;
            float s3 = s2 + lineSpanx;
            float s4 = s3 + lineSpanx;
            float s5 = s4 + lineSpanx;

            lineSpan = 115;
            y = 627;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s1, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s2, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s3, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s4, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s5, y, lineSpan, 26));

            y = 696;
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(start, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s1, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s2, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s3, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s4, y, lineSpan, 26));
            fld = page.AddShortCurrencyField(String.Format("{0}", id++), new RectangleF(s5, y, lineSpan, 26));

            // Id 51 sits at x = 968 - 47 = 921 and is passed to AddOppTable, whose next field is
            // id 52.
            fld = page.AddCurrencyField(String.Format("{0}", id++), new RectangleF(s5- 47, 761, 170, 26));

            start = 100;
            y = 896;
            // id and y are passed by ref, so this number field after the table takes the counter
            // value that AddOppTable leaves.
            AddOppTable(page, fld, ref id, ref y, ref start, 127, 45, 4, -5);
            y = 1156;
            fld = page.AddNumberField(String.Format("{0}", id++), new RectangleF(96, y, lineSpan, 26));

            m_pages.Add(page);

            // Most of these ids are the fields that Validate overwrites; 56 holds the PIT_ZG
            // count.
            var readonlyfld = new string[] { "23", "24", "26", "27", "29",
                        "34", "35", "36", "37", "56"};
            SetReadOnlyFieldAttribute(readonlyfld);

            // Fields 20, 21 and 22 go to the summator as increasing fields, with no decreasing
            // ones.
            List<string> inc = new List<string> { "20", "21", "22"};
            List<string> dec = new List<string>();
            AddingSumator(inc, dec);

            // The Urząd Skarbowy button is tied to text field 5.
            AddUrzedySkarboweButton("5");
        }

        public override void AddAttachmentValues()
        {
            // Unlike UpdateFromChilds, this takes the PIT_ZG documents from m_documents rather
            // than from the child list. Each one adds its field 33 to field 20 under the label
            // "PIT ZG".
            var field = this.GetField("20");

            foreach (var doc in m_documents.GetDocuments(Pit.Types.DocType.PIT_ZG))
            {

                field.AddCalcValue(doc.GuidDocument, "33", "PIT ZG", false);
            }
        }
        
        public override void Validate(PageField pf)
        {
            var doc = this;
            // The attachment links are refreshed before the arithmetic so that field 20's
            // calculated values include the current PIT_ZG documents.
            AddAttachmentValues();
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            // The order matters, since each line reads fields written above it. Example: 20 =
            // 1000, 21 = 200, 22 = 0 and 25 = 100 give 23 = 800, 26 = 700 and 27 = 133.
            doc["23"] = doc["20"] - doc["21"] + doc["22"];
            doc["24"] = doc["21"] - doc["20"];
            doc["26"] = doc["23"] - doc["25"];
            doc["27"] = doc["26"] * (decimal)0.19;
            doc["29"] = doc["27"] - doc["28"];

            // Field 32 is capped at field 31, with a REDUCED warning, before fields 34 and 35 use
            // it.
            if (doc["32"] > doc["31"])
            {
                doc["32"] = doc["31"];
                UpdateErrorMessage(Pit.Types.WarningType.REDUCED, "32", "Ograniczono kwotę.");
            }
            // Fields 34 and 35 are the same difference with opposite signs, and so are fields 36
            // and 37 below.
            doc["34"] = doc["31"] - doc["32"] - doc["33"];
            doc["35"] = doc["32"] + doc["33"] - doc["31"];
            doc["36"] = doc["29"] + doc["30"] + doc["34"] - doc["35"];
            doc["37"] = doc["35"] - doc["29"] - doc["30"] - doc["34"];

            // Field 52 is derived from field 29 by SetOPPValue and is then checked by ValidateOpp.
            doc["52"] = SetOPPValue(doc["29"]);

            ValidateOpp();
            SetFieldChildCount(Pit.Types.DocType.PIT_ZG, "56");

            // Base validation runs last, after every derived field has been written.
            base.Validate(pf);
        }


    }
}
