using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_36L_Document : Document
    {
        public PIT_36L_Document(Documents docs, bool bPodatnik, DocumentParameters parameters) : base(docs, bPodatnik, parameters)
        {
            m_pdfName = @"Pdf\pit-36L.pdf";
            m_docType = DocType.PIT36L;
        }

        public override void DocumentNew()
        {
            int nPage = 0;
            int id;
            float lineHeight = 46.4f;
            float start = 880;
            float width = 210;
            float[] cols = { 250, 420, 590, 760, 930 };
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
            // 7 - 9: dane identyfikacyjne, bez adresu
            id = 7;
            AddShortPodatnikData(page, "Podatnik", ref id, 104, 659);
            // 10, 11: informacje dodatkowe, 12: rok zezwolenia (SSE)
            float y = 760;
            page.AddCheckedField("10", new RectangleF(300, y, 15, 15));
            page.AddCheckedField("11", new RectangleF(600, y, 15, 15));
            page.AddYearFieldNoValid("12", new RectangleF(880, y, 119, 26));
            // D: działalność 13 - 17 (przychód, koszty, dochód, strata, zaliczki),
            // działy specjalne 18 - 21 (z PIT/DS), 22 razem dochód
            y = 880;
            for (id = 13; id <= 21; id++)
            {
                int c = id <= 17 ? id - 13 : id - 18;
                if (id == 18)
                    y += lineHeight;
                if (id == 17)
                    page.AddShortCurrencyField("17", new RectangleF(cols[c], y, 150, 26));
                else
                    page.AddCurrencyField(string.Format("{0}", id), new RectangleF(cols[c], y, 150, 26));
            }
            y += lineHeight;
            page.AddCurrencyField("22", new RectangleF(start, y, width, 26));
            m_pages.Add(page);

            // E: 23 straty z lat ubiegłych (rok straty obok), 24 składki społeczne, 25 składki z PIT/Z,
            // 26 IKZE, 27 ulga B+R z PIT/BR, 28 razem
            // F: 29 dochód po odliczeniach, 30 dochód zwolniony, 31 podstawa, 32 podatek 19 %,
            // 33 doliczenia z PIT/Z, 34 podatek razem
            // G: 35 podatek zapłacony za granicą (PIT/ZG), 36 składki zdrowotne, 37 składki zdrowotne z PIT/Z,
            // 38 razem odliczenia, 39 podatek należny, 40 suma zaliczek
            page = new Page(this, nPage++);
            y = 139;
            page.AddTextField("Straty z lat ubiegłych", new RectangleF(300, y, 500, 26));
            for (id = 23; id <= 40; id++, y += lineHeight)
            {
                if (id == 29 || id == 35)
                    y += 20;
                if (id == 31 || id == 39 || id == 40)
                    page.AddShortCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
                else
                    page.AddCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            }
            // H: 49 / 50 różnica do zapłaty / nadpłata, 51 zaniechanie poboru, 56 do zapłaty, 57 nadpłata,
            // 58 / 59 strata do odliczenia w następnych latach (działalność / działy specjalne)
            y += 20;
            foreach (int n in new[] { 49, 50, 51, 56, 57, 58, 59 })
            {
                if (n == 50 || n == 57 || n == 58 || n == 59)
                    page.AddCurrencyField(string.Format("{0}", n), new RectangleF(start, y, width, 26));
                else
                    page.AddShortCurrencyField(string.Format("{0}", n), new RectangleF(start, y, width, 26));
                y += lineHeight;
            }
            m_pages.Add(page);

            // I: zaliczki wpłacone za poszczególne miesiące 84 - 95
            page = new Page(this, nPage++);
            y = 139;
            for (id = 84; id <= 95; id++)
                page.AddShortCurrencyField(string.Format("{0}", id), new RectangleF(100 + ((id - 84) % 6) * 165, y + ((id - 84) / 6) * lineHeight, 150, 26));
            // J: miasto na prawach powiatu 96 - 101
            y += 2 * lineHeight + 40;
            page.AddCurrencyField("96", new RectangleF(start, y, width, 26));
            y += lineHeight;
            page.AddTextField("97", new RectangleF(100, y, 990, 26));
            y += lineHeight;
            page.AddCurrencyField("98", new RectangleF(start, y, width, 26));
            y += lineHeight;
            page.AddTextField("99", new RectangleF(100, y, 990, 26));
            y += lineHeight;
            page.AddCheckedField("100", new RectangleF(1015, y, 15, 15));
            y += lineHeight;
            page.AddTextField("101", new RectangleF(100, y, 990, 26));
            // K: liczba załączników PIT/B, PIT/Z, PIT/ZG, PIT/BR, PIT/DS (102 - 106)
            y += lineHeight + 40;
            for (id = 102; id <= 106; id++)
                page.AddNumberRightField(string.Format("{0}", id), new RectangleF(100 + (id - 102) * 200, y, 60, 26));
            // L: 1 % (107 - 111)
            y += lineHeight + 20;
            start = 100;
            AddOppTable(page, null, ref id, ref y, ref start, 127, 45, 4, -5);
            m_pages.Add(page);

            // Pairs from - to of fields computed in Validate or taken from the attachments.
            int[] readOnly = { 15, 16, 20, 22, 25, 25, 27, 29, 31, 35, 37, 40, 49, 50, 56, 59, 102, 106 };
            for (int i = 0; i < readOnly.Length; i += 2)
                SetFieldAttribute(readOnly[i], readOnly[i + 1], Field.FieldAttribute.ReadOnly);
            GetField("56").Tag = "pit.tax";
            GetField("57").Tag = "pit.nadplata";

            AddingSumator(new List<string> { "24", "36" }, new List<string>());
            AddUrzedySkarboweButton("5");
        }

        public override void UpdateFromChilds()
        {
            base.UpdateFromChilds();
            Document pitB = m_documents.GetFirstDocument(DocType.PIT_B, m_bPodatnik);
            if (pitB != null)
            {
                this["13"] = pitB["52"];
                this["14"] = pitB["53"];
            }
            var pitZ = GetChildDocuments(DocType.PIT_Z);
            this["25"] = pitZ.Sum(d => d["31"]);
            this["33"] = pitZ.Sum(d => d["30"]);
            this["37"] = pitZ.Sum(d => d["32"]);
            this["27"] = GetChildDocuments(DocType.PIT_BR).Sum(d => d["18"]);
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            doc["15"] = Math.Max(doc["13"] - doc["14"], 0);
            doc["16"] = Math.Max(doc["14"] - doc["13"], 0);
            doc["20"] = Math.Max(doc["18"] - doc["19"], 0);
            doc["21"] = Math.Max(doc["19"] - doc["18"], 0);
            doc["22"] = doc["15"] + doc["20"];

            if (doc["26"] > IKZE_LIMIT)
            {
                doc["26"] = IKZE_LIMIT;
                UpdateErrorMessage(WarningType.REDUCED, "26", "Ograniczono kwotę do limitu wpłat na IKZE.");
            }
            var odlDochodu = new string[] { "23", "24", "25", "26", "27" };
            CheckSum(odlDochodu.Sum(s => doc[s]), doc["22"], odlDochodu);
            doc["28"] = odlDochodu.Sum(s => doc[s]);
            doc["29"] = doc["22"] - doc["28"];
            if (doc["30"] > doc["29"])
            {
                doc["30"] = doc["29"];
                UpdateErrorMessage(WarningType.REDUCED, "30", "Ograniczono kwotę.");
            }
            doc["31"] = doc["29"] - doc["30"];
            doc["32"] = doc["31"] * 0.19M;
            doc["34"] = doc["32"] + doc["33"];

            // Podatek zapłacony za granicą (PIT/ZG poz. 30, albo poz. 28 wypełniona z dialogu dochodów z zagranicy)
            // odlicza się do wysokości podatku przypadającego na dochód zagraniczny (PIT/ZG poz. 29 albo 27).
            var zg = GetChildDocuments(DocType.PIT_ZG);
            doc["35"] = doc["31"] > 0 ? Math.Min(zg.Sum(d => d["30"] + d["28"]), doc["32"] * Math.Min(zg.Sum(d => d["29"] + d["27"]), doc["31"]) / doc["31"]) : 0;
            var odlPodatku = new string[] { "35", "36", "37" };
            CheckSum(odlPodatku.Sum(s => doc[s]), doc["34"], odlPodatku);
            doc["38"] = odlPodatku.Sum(s => doc[s]);
            doc["39"] = doc["34"] - doc["38"];
            doc["40"] = doc["17"];

            doc["49"] = Math.Max(doc["39"] - doc["40"], 0);
            doc["50"] = Math.Max(doc["40"] - doc["39"], 0);
            if (doc["51"] > doc["49"])
            {
                doc["51"] = doc["49"];
                UpdateErrorMessage(WarningType.REDUCED, "51", "Ograniczono kwotę.");
            }
            doc["56"] = doc["49"] - doc["51"];
            doc["57"] = doc["50"];
            doc["58"] = doc["16"];
            doc["59"] = doc["21"];
            GetTagField("opp.1procent").SetValue(SetOPPValue(doc["39"]));
            ValidateOpp();

            SetFieldChildCount(DocType.PIT_B, "102");
            SetFieldChildCount(DocType.PIT_Z, "103");
            SetFieldChildCount(DocType.PIT_ZG, "104");
            SetFieldChildCount(DocType.PIT_BR, "105");
            SetFieldChildCount(DocType.PIT_DS, "106");

            base.Validate(pf);
        }
    }
}
