using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_28_Document : Document
    {
        // Column order of every rate row: 20 %, 17 %, 8,5 %, 5,5 %, 3 %, 10 %.
        static readonly decimal[] Stawki = { 0.20M, 0.17M, 0.085M, 0.055M, 0.03M, 0.10M };
        static readonly float[] Cols = { 100, 265, 430, 595, 760, 925 };

        public PIT_28_Document(Documents docs, bool bPodatnik, DocumentParameters parameters) : base(docs, bPodatnik, parameters)
        {
            m_pdfName = @"Pdf\pit-28.pdf";
            m_docType = DocType.PIT28;
        }

        static void AddRow(Page page, ref int id, float y)
        {
            foreach (float x in Cols)
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(x, y, 150, 26));
        }

        public override void DocumentNew()
        {
            int nPage = 0;
            int id;
            float lineHeight = 46.4f;
            float start = 880;
            float width = 210;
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

            // C.1 działalność: samodzielnie (20 - 25), w formie spółki (26 - 31), zmniejszenia (32 - 37),
            // razem (38 - 43); 44 razem zmniejszenia, 45 razem przychody
            float y = 900;
            id = 20;
            for (int row = 0; row < 4; row++, y += lineHeight)
                AddRow(page, ref id, y);
            for (; id <= 45; id++, y += lineHeight)
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            m_pages.Add(page);

            // C.2 najem, podnajem, dzierżawa (8,5 %): 46 - 50, razem 51, zmniejszenia 52, razem 53
            page = new Page(this, nPage++);
            y = 139;
            for (; id <= 53; id++, y += lineHeight)
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            // C.3 razem wg stawek 54 - 59, 60; D: straty wg stawek 61 - 66, 67; 68 - 72
            y += 20;
            AddRow(page, ref id, y);
            y += lineHeight;
            page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(start, y, width, 26));
            y += lineHeight + 20;
            AddRow(page, ref id, y);
            for (y += lineHeight; id <= 72; id++, y += lineHeight)
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            // E: odliczenia wg stawek 73 - 79, przychód po odliczeniach 80 - 86, zaokrąglony 87 - 93
            y += 20;
            for (int row = 0; row < 3; row++)
            {
                if (row < 2)
                    AddRow(page, ref id, y);
                else
                    foreach (float x in Cols)
                        page.AddShortCurrencyField(string.Format("{0}", id++), new RectangleF(x, y, 150, 26));
                y += lineHeight;
                if (row < 2)
                    page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(start, y, width, 26));
                else
                    page.AddShortCurrencyField(string.Format("{0}", id++), new RectangleF(start, y, width, 26));
                y += lineHeight;
            }
            m_pages.Add(page);

            // F: ryczałt wg stawek 94 - 99, razem 100, zwiększenia 101 - 103, ryczałt 104
            page = new Page(this, nPage++);
            y = 139;
            AddRow(page, ref id, y);
            for (y += lineHeight; id <= 104; id++, y += lineHeight)
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            // G: odliczenia od ryczałtu 105 - 110, razem 111; H: 112, 113, ryczałt należny 114
            for (y += 20; id <= 113; id++, y += lineHeight)
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            page.AddShortCurrencyField("114", new RectangleF(start, y, width, 26));
            // I: 115 rok, 116 wpłacone ryczałty, 117 sposób opłacania, 118 wpłata za ostatni okres,
            // 119 do zapłaty, 120 nadpłata
            y += lineHeight + 20;
            page.AddYearFieldNoValid("115", new RectangleF(start, y, 119, 26));
            y += lineHeight;
            page.AddShortCurrencyField("116", new RectangleF(start, y, width, 26));
            y += lineHeight;
            page.AddCheckedField("117.1", new RectangleF(300, y, 15, 15));
            page.AddCheckedField("117.2", new RectangleF(600, y, 15, 15));
            page.AddCheckedField("117.3", new RectangleF(900, y, 15, 15)).SetValue(true);
            y += lineHeight;
            page.AddShortCurrencyField("118", new RectangleF(start, y, width, 26));
            y += lineHeight;
            page.AddShortCurrencyField("119", new RectangleF(start, y, width, 26)).Tag = "pit.tax";
            y += lineHeight;
            page.AddShortCurrencyField("120", new RectangleF(start, y, width, 26)).Tag = "pit.nadplata";
            // J: 121 ulga na kasy do odliczenia w następnych latach, 122 przychody zwolnione,
            // 123 ulga z PIT/D pozostała do odliczenia
            for (id = 121, y += lineHeight + 20; id <= 123; id++, y += lineHeight)
                page.AddShortCurrencyField(string.Format("{0}", id), new RectangleF(start, y, width, 26));
            m_pages.Add(page);

            // K: 1 % (134 - 138), L: liczba załączników PIT/O, PIT/D, PIT-2K, PIT-28A, PIT-28B (139 - 143)
            page = new Page(this, nPage++);
            y = 139;
            start = 100;
            id = 134;
            AddOppTable(page, fld, ref id, ref y, ref start, 127, 45, 4, -5);
            for (y += lineHeight + 20; id <= 143; id++)
                page.AddNumberRightField(string.Format("{0}", id), new RectangleF(100 + (id - 139) * 200, y, 60, 26));
            m_pages.Add(page);

            // Pairs from - to of fields computed in Validate or written by PIT/O and PIT/D.
            int[] readOnly = { 38, 45, 51, 51, 53, 60, 67, 67, 71, 100, 104, 104, 107, 108, 110, 112, 114, 114, 119, 120, 123, 123, 139, 143 };
            for (int i = 0; i < readOnly.Length; i += 2)
                SetFieldAttribute(readOnly[i], readOnly[i + 1], Field.FieldAttribute.ReadOnly);

            AddingSumator(new List<string> { "68", "69", "105" }, new List<string>());
            AddUrzedySkarboweButton("5");
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });
            CheckBoxesOnlyOne(pf, new string[] { "117.1", "117.2", "117.3" });

            decimal sum = 0;
            for (int i = 0; i < 6; i++)
            {
                doc[(38 + i).ToString()] = Math.Max(doc[(20 + i).ToString()] + doc[(26 + i).ToString()] - doc[(32 + i).ToString()], 0);
                sum += doc[(32 + i).ToString()];
            }
            doc["44"] = sum;
            doc["45"] = Enumerable.Range(38, 6).Sum(i => doc[i.ToString()]);
            doc["51"] = doc["46"] + doc["47"] + doc["48"] + doc["49"] + doc["50"];
            doc["53"] = Math.Max(doc["51"] - doc["52"], 0);

            // Przychody wg stawek; najem idzie do kolumny 8,5 %.
            var przychod = new decimal[6];
            for (int i = 0; i < 6; i++)
            {
                przychod[i] = doc[(38 + i).ToString()] + (i == 2 ? doc["53"] : 0);
                doc[(54 + i).ToString()] = przychod[i];
                // Straty z lat ubiegłych odlicza się od przychodu opodatkowanego tą samą stawką.
                string s = (61 + i).ToString();
                if (doc[s] > przychod[i])
                {
                    doc[s] = przychod[i];
                    UpdateErrorMessage(WarningType.REDUCED, s, "Ograniczono kwotę.");
                }
            }
            doc["60"] = doc["45"] + doc["53"];
            doc["67"] = Enumerable.Range(61, 6).Sum(i => doc[i.ToString()]);
            decimal pozostale = doc["68"] + doc["69"] + doc["70"] + doc["71"];
            if (pozostale > doc["60"] - doc["67"])
            {
                pozostale = doc["60"] - doc["67"];
                UpdateErrorMessage(WarningType.REDUCED, "72", "Odliczenia ograniczono do wysokości przychodu.");
            }
            doc["72"] = doc["67"] + pozostale;

            // Pozostałe odliczenia pomniejszają przychód od najwyższej stawki.
            var odliczenia = new decimal[6];
            for (int i = 0; i < 6; i++)
                odliczenia[i] = doc[(61 + i).ToString()];
            foreach (int i in new[] { 0, 1, 5, 2, 3, 4 })
            {
                decimal kwota = Math.Min(pozostale, przychod[i] - odliczenia[i]);
                odliczenia[i] += kwota;
                pozostale -= kwota;
            }
            decimal ryczalt = 0;
            for (int i = 0; i < 6; i++)
            {
                doc[(73 + i).ToString()] = odliczenia[i];
                doc[(80 + i).ToString()] = przychod[i] - odliczenia[i];
                doc[(87 + i).ToString()] = przychod[i] - odliczenia[i];
                doc[(94 + i).ToString()] = doc[(87 + i).ToString()] * Stawki[i];
                ryczalt += doc[(94 + i).ToString()];
            }
            doc["79"] = doc["72"];
            doc["86"] = doc["60"] - doc["72"];
            doc["93"] = Enumerable.Range(87, 6).Sum(i => doc[i.ToString()]);
            doc["100"] = ryczalt;
            doc["104"] = doc["100"] + doc["101"] + doc["102"] + doc["103"];

            var odlRyczaltu = new string[] { "105", "106", "107", "108", "109", "110" };
            CheckSum(odlRyczaltu.Sum(s => doc[s]), doc["104"], odlRyczaltu);
            doc["111"] = odlRyczaltu.Sum(s => doc[s]);
            doc["112"] = doc["104"] - doc["111"];
            if (doc["113"] > doc["112"])
            {
                doc["113"] = doc["112"];
                UpdateErrorMessage(WarningType.REDUCED, "113", "Ograniczono kwotę.");
            }
            doc["114"] = doc["112"] - doc["113"];
            doc["119"] = Math.Max(doc["114"] - doc["116"] - doc["118"], 0);
            doc["120"] = Math.Max(doc["116"] + doc["118"] - doc["114"], 0);

            doc["135"] = SetOPPValue(doc["114"]);
            ValidateOpp();
            SetFieldChildCount(DocType.PIT_O, "139");
            SetFieldChildCount(DocType.PIT_D, "140");
            SetFieldChildCount(DocType.PIT_2K, "141");
            SetFieldChildCount(DocType.PIT_28A, "142");
            SetFieldChildCount(DocType.PIT_28B, "143");

            base.Validate(pf);
        }
    }
}
