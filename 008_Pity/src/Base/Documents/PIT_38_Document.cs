using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_38_Document : Document
    {
        public PIT_38_Document(Documents docs, bool bPodatnik, DocumentParameters parameters) : base(docs, bPodatnik, parameters)
        {
            m_pdfName = @"Pdf\pit-38.pdf";
            m_docType = DocType.Pit38;
        }

        public override void DocumentNew()
        {
            int nPage = 0;
            int id;
            float y;
            float lineHeight = 46.4f;
            PageField fld;

            Page page = new Page(this, nPage++);
            page.AddNipPeselField("1", new Rectangle(201, 102, 323, 26)).Tag = "Podatnik.Nip";
            page.AddNrRefField("2", new Rectangle(690, 93, 220, 26));
            fld = page.AddYearField("4", new Rectangle(565, 238, 119, 26));
            fld.Tag = "Tax.Year";
            fld.Attribute = Field.FieldAttribute.ReadOnly;
            page.AddUSTextField("5", new RectangleF(102, 521, 994, 26)).Tag = "pit.us";
            page.AddCheckedField("6.1", new RectangleF(373, 573, 15, 15)).Tag = "pit.zlozenie";
            page.AddCheckedField("6.2", new RectangleF(663, 573, 15, 15)).Tag = "pit.korekta";
            // 7 - 19
            AddPodatnikData(page, "Podatnik", 7, 104, 659, lineHeight);

            // C: przychód, koszty (PIT-8C, inne), razem: przychód, koszty, dochód, strata
            float[] cols = { 420, 590, 760, 930 };
            y = 930;
            id = 20;
            for (int row = 0; row < 3; row++, y += lineHeight)
            {
                for (int c = 0; c < (row < 2 ? 2 : 4); c++)
                    page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(cols[c], y, 150, 26));
            }
            m_pages.Add(page);

            page = new Page(this, nPage++);
            float start = 881;
            float width = 213;
            // D: 28 - 35, E: 36 - 43, F: 44
            y = 139;
            for (id = 28; id <= 44; id++, y += lineHeight)
            {
                if (id == 36 || id == 44)
                    y += 20;
                if (id == 29 || id == 34 || id == 35 || id == 44)
                    fld = page.AddShortCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
                else if (id == 30)
                    page.AddPercentField("30", new RectangleF(start, y, width, 26)).SetValue(19d);
                else
                    page.AddCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            }
            fld.Tag = "pit.tax";

            y += 20;
            for (id = 45; id <= 55; id++)
                page.AddShortCurrencyField(string.Format("{0}", id), new RectangleF(100 + ((id - 45) % 6) * 165, y + ((id - 45) / 6) * lineHeight, 150, 26));

            y += 2 * lineHeight + 20;
            fld = page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(start, y, width, 26));

            y += lineHeight + 20;
            start = 100;
            // 57 - 61
            AddOppTable(page, fld, ref id, ref y, ref start, 127, 45, 4, -5);
            y += lineHeight + 20;
            page.AddNumberField(string.Format("{0}", id++), new RectangleF(96, y, 115, 26));
            m_pages.Add(page);

            SetReadOnlyFieldAttribute(new string[] { "24", "25", "26", "27", "29", "30", "31",
                        "34", "35", "40", "41", "42", "43", "44", "62" });

            AddingSumator(new List<string> { "20", "21", "22", "23" }, new List<string>());
            AddUrzedySkarboweButton("5");
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            doc["24"] = doc["20"] + doc["22"];
            doc["25"] = doc["21"] + doc["23"];
            doc["26"] = Math.Max(doc["24"] - doc["25"], 0);
            doc["27"] = Math.Max(doc["25"] - doc["24"], 0);

            if (doc["28"] > doc["26"])
            {
                doc["28"] = doc["26"];
                UpdateErrorMessage(WarningType.REDUCED, "28", "Ograniczono kwotę.");
            }
            doc["29"] = doc["26"] - doc["28"];
            doc["31"] = doc["29"] * 0.19M;

            // Foreign tax (PIT/ZG poz. 32) is credited up to the part of the tax falling on the
            // foreign income (PIT/ZG poz. 31).
            var zg = GetChildDocuments(DocType.PIT_ZG);
            if (zg.Count > 0)
            {
                decimal dochod = zg.Sum(d => d["31"]);
                doc["32"] = doc["26"] > 0 ? Math.Min(zg.Sum(d => d["32"]), doc["31"] * Math.Min(dochod, doc["26"]) / doc["26"]) : 0;
            }
            if (doc["32"] > doc["31"])
            {
                doc["32"] = doc["31"];
                UpdateErrorMessage(WarningType.REDUCED, "32", "Ograniczono kwotę.");
            }
            doc["34"] = Math.Max(doc["31"] - doc["32"] - doc["33"], 0);
            doc["35"] = Math.Max(doc["32"] + doc["33"] - doc["31"], 0);

            doc["40"] = Math.Max(doc["36"] - doc["37"], 0);
            doc["41"] = Math.Max(doc["37"] - doc["36"], 0);
            doc["42"] = Math.Max(doc["38"] - doc["39"], 0);
            doc["43"] = Math.Max(doc["39"] - doc["38"], 0);
            doc["44"] = doc["34"] + doc["40"] + doc["42"];

            doc["58"] = SetOPPValue(doc["44"]);
            ValidateOpp();
            SetFieldChildCount(DocType.PIT_ZG, "62");

            base.Validate(pf);
        }
    }
}
