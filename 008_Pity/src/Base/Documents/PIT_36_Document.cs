using System;
using System.Drawing;
using System.Linq;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_36_Document : Document
    {
        // Taxpayer input boxes of part D; the spouse's are the same +51.
        private static readonly int[] PolaD = { 43, 44, 47, 48, 49, 50, 52, 57, 58, 63, 64, 65, 68, 69, 70, 73,
            74, 75, 78, 79, 80, 81, 82, 85, 86, 89 };
        private static readonly string[] MalzonekPola = { "2", "37a", "38a", "39a", "40a", "42", "152", "154", "156", "166",
            "174", "176", "180", "182", "197", "199" };
        // Rows of part D with przychód, koszty, dochód, strata.
        private static readonly int[] Wiersze = { 43, 53, 59, 64, 69, 74, 81, 85 };

        public PIT_36_Document(Documents docs, bool bPodatnik, DocumentParameters parameters) : base(docs, bPodatnik, parameters)
        {
            m_pdfName = "Pdf\\pit-36.pdf";
            m_docType = DocType.Pit36;
        }

        public override void DocumentNew()
        {
            int nPage = 0;
            float y;
            int id;
            PageField fld;

            Page page = new Page(this, nPage++);
            page.AddNipPeselField("1", new Rectangle(104, 94, 330, 26)).Tag = "Podatnik.Nip";
            page.AddNipPeselField("2", new Rectangle(600, 94, 330, 26)).Tag = "Malzonek.Nip";
            page.AddNrRefField("3", new Rectangle(104, 150, 330, 26));
            fld = page.AddYearField("4", new Rectangle(560, 200, 119, 26));
            fld.Tag = "Tax.Year";
            fld.Attribute = Field.FieldAttribute.ReadOnly;
            page.AddUSTextField("5", new RectangleF(104, 300, 980, 26)).Tag = "pit.us";
            y = 360;
            fld = page.AddCheckedField("9.1", new RectangleF(300, y, 15, 15));
            fld.Tag = "pit.zlozenie";
            fld.SetValue(!Korekta);
            fld = page.AddCheckedField("9.2", new RectangleF(600, y, 15, 15));
            fld.Tag = "pit.korekta";
            fld.SetValue(Korekta);
            y = 420;
            for (int i = 1; i <= 4; i++)
                page.AddCheckedField("6." + i, new RectangleF(120 + 250 * (i - 1), y, 15, 15));
            y = 480;
            page.AddCheckedField("7", new RectangleF(120, y, 15, 15));
            page.AddCheckedField("8", new RectangleF(620, y, 15, 15));
            AddPodatnikData(page, "Podatnik", 11, 104, 560, 46.4f);
            AddPodatnikData(page, "Malzonek", 24, 104, 820, 46.4f);
            // C: 37-40 taxpayer, 37a-40a spouse, 41/42 their texts.
            y = 1080;
            for (int i = 37; i <= 40; i++, y += 46.4f)
            {
                page.AddCheckedField(i.ToString(), new RectangleF(620, y, 15, 15));
                page.AddCheckedField(i + "a", new RectangleF(870, y, 15, 15));
            }
            page.AddTextField("41", new RectangleF(104, y, 480, 26));
            page.AddTextField("42", new RectangleF(604, y, 480, 26));
            m_pages.Add(page);

            // D: taxpayer 43-93, spouse 94-144; columns przychód, koszty, dochód, strata, zaliczka (full zloty).
            page = new Page(this, nPage++);
            id = 43;
            for (int osoba = 0; osoba < 2; osoba++)
            {
                y = 110 + osoba * 660;
                foreach (int[] kolumny in new[] { new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1 }, new[] { 0, 2, 4 }, new[] { 0, 1, 2, 3, 4 },
                    new[] { 0 }, new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1, 2, 3, 4 },
                    new[] { 0, 1 }, new[] { 0, 1, 2, 3 }, new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1, 2, 4 } })
                {
                    foreach (int k in kolumny)
                    {
                        var r = new RectangleF(290 + 160 * k, y, 150, 26);
                        if (k == 4)
                            page.AddShortCurrencyField(string.Format("{0}", id++), r);
                        else
                            page.AddCurrencyField(string.Format("{0}", id++), r);
                    }
                    y += 46.4f;
                }
            }
            m_pages.Add(page);

            // E-F: pairs are taxpayer (left) and spouse (right), singles on the right.
            page = new Page(this, nPage++);
            y = 110;
            id = 145;
            for (; id <= 168; id += 2, y += 46.4f)
            {
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(640, y, 210, 26));
                page.AddCurrencyField(string.Format("{0}", id + 1), new RectangleF(880, y, 210, 26));
                if (id == 151)
                    page.AddTextField("Straty z lat ubiegłych", new RectangleF(104, y, 520, 26));
            }
            page.AddCurrencyField("169", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddShortCurrencyField("170", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("171", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("172", new RectangleF(880, y, 210, 26));
            for (id = 173; id <= 185; id += 2)
            {
                y += 46.4f;
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(640, y, 210, 26));
                page.AddCurrencyField(string.Format("{0}", id + 1), new RectangleF(880, y, 210, 26));
            }
            m_pages.Add(page);

            // G-H: tax, deductions from tax, advances, amount due or overpaid.
            page = new Page(this, nPage++);
            y = 110;
            page.AddCurrencyField("187", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("188", new RectangleF(640, y, 210, 26));
            page.AddCurrencyField("189", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddShortCurrencyField("190", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("191", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("192", new RectangleF(640, y, 210, 26));
            page.AddCurrencyField("193", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("194", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("195", new RectangleF(880, y, 210, 26));
            for (id = 196; id <= 203; id += 2)
            {
                y += 46.4f;
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(640, y, 210, 26));
                page.AddCurrencyField(string.Format("{0}", id + 1), new RectangleF(880, y, 210, 26));
            }
            y += 46.4f;
            page.AddCurrencyField("204", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("205", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddShortCurrencyField("206", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("207", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddShortCurrencyField("208", new RectangleF(640, y, 210, 26)).Tag = "pit.tax";
            page.AddCurrencyField("209", new RectangleF(880, y, 210, 26)).Tag = "pit.nadplata";
            for (id = 210; id <= 231; id++)
            {
                if (id == 214 || id == 215 || id % 2 == 0)
                    y += 46.4f;
                var r = new RectangleF(id % 2 == 0 && id != 214 ? 640 : 880, y, 210, 26);
                if (id == 215)
                    page.AddShortCurrencyField("215", r);
                else
                    page.AddCurrencyField(string.Format("{0}", id), r);
            }
            m_pages.Add(page);

            // Monthly tables 232-327: eight columns of twelve months (full zloty).
            page = new Page(this, nPage++);
            for (id = 232; id <= 327; id++)
            {
                int kolumna = (id - 232) / 12, miesiac = (id - 232) % 12;
                page.AddShortCurrencyField(string.Format("{0}", id), new RectangleF(180 + 114 * kolumna, 160 + 46.4f * miesiac, 104, 26));
            }
            m_pages.Add(page);

            page = new Page(this, nPage++);
            page.AddCurrencyField("328", new RectangleF(880, 120, 210, 26));
            id = 329;
            float x = 100;
            y = 220;
            AddOppTable(page, null, ref id, ref y, ref x, 60, 46, 4);
            // 334-343: numbers of attachments, 344/345 the other boxes of that part.
            y = 480;
            for (id = 334; id <= 344; id++)
                page.AddNumberField(string.Format("{0}", id), new RectangleF(120 + 190 * ((id - 334) % 5), y + 46.4f * ((id - 334) / 5), 100, 26));
            page.AddTextField("345", new RectangleF(104, 680, 980, 26));
            y = 760;
            page.AddCheckedField("346.1", new RectangleF(120, y, 15, 15));
            page.AddCheckedField("346.2", new RectangleF(400, y, 15, 15));
            y = 820;
            page.AddCheckedField("347.1", new RectangleF(120, y, 15, 15));
            page.AddCheckedField("347.2", new RectangleF(400, y, 15, 15));
            page.AddCheckedField("347.3", new RectangleF(680, y, 15, 15));
            m_pages.Add(page);

            var wejscie = PolaD.Concat(PolaD.Select(z => z + 51));
            SetReadOnlyFieldAttribute(Enumerable.Range(43, 102).Where(z => !wejscie.Contains(z)).Select(z => z.ToString())
                .Concat(new[] { "145", "146", "147", "148", "149", "150", "157", "158", "159", "160", "161",
                    "162", "163", "164", "167", "168", "169", "170", "171", "172", "177", "178", "183", "184", "195", "200", "201", "202", "203", "204", "206",
                    "207", "208", "209", "334", "335", "336", "337", "338", "339", "340", "341", "342", "343" }).ToArray());
            PreventChangePodatnikOrder();
            AddUrzedySkarboweButton("5");
        }

        public override void SetEnableMalzonek()
        {
            var fa = IsRazem ? Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;
            SetFieldAttribute(MalzonekPola.Concat(PolaD.Select(z => (z + 51).ToString())).ToArray(), fa);
            SetFieldAttribute(24, 36, fa);
        }

        public override void AddAttachmentValues()
        {
            foreach (var doc in m_documents.GetDocuments(DocType.PIT_O))
            {
                GetField("159").AddCalcValue(doc.GuidDocument, "34", "PIT/O", false);
                GetField("160").AddCalcValue(doc.GuidDocument, "35", "PIT/O", false);
                GetField("200").AddCalcValue(doc.GuidDocument, "48", "PIT/O", false);
                GetField("201").AddCalcValue(doc.GuidDocument, "49", "PIT/O", false);
            }
            foreach (var doc in m_documents.GetDocuments(DocType.PIT_B))
            {
                GetField(doc.Podatnik ? "53" : "104").AddCalcValue(doc.GuidDocument, "52", "PIT/B", false);
                GetField(doc.Podatnik ? "54" : "105").AddCalcValue(doc.GuidDocument, "53", "PIT/B", false);
            }
            foreach (var doc in m_documents.GetDocuments(DocType.PIT_ZG))
                GetField(doc.Podatnik ? "183" : "184").AddCalcValue(doc.GuidDocument, "26", "PIT/ZG", false);
        }

        // PIT/B keeps its totals on the person's first form (52/53), PIT/O on its first form
        // (34/35 from income, 48/49 from tax); PIT/DS, PIT/M, PIT/D, PIT/BR and PIT/ZG are summed per person.
        public override void UpdateFromChilds()
        {
            base.UpdateFromChilds();
            var pitO = m_documents.GetFirstDocument(DocType.PIT_O);
            this["159"] = pitO == null ? 0 : pitO["34"];
            this["160"] = pitO == null ? 0 : pitO["35"];
            this["200"] = pitO == null ? 0 : pitO["48"];
            this["201"] = pitO == null ? 0 : pitO["49"];
            for (int i = 0; i < 2; i++)
            {
                bool podatnik = i == 0;
                var pitB = m_documents.GetFirstDocument(DocType.PIT_B, podatnik);
                this[F(53 + 51 * i)] = pitB == null ? 0 : pitB["52"];
                this[F(54 + 51 * i)] = pitB == null ? 0 : pitB["53"];
                var pitDS = m_documents.GetDocuments(DocType.PIT_DS).Where(z => z.Podatnik == podatnik);
                this[F(59 + 51 * i)] = pitDS.Sum(z => z["25"]);
                this[F(60 + 51 * i)] = pitDS.Sum(z => z["26"]);
                var pitM = m_documents.GetDocuments(DocType.PIT_M).Where(z => z.Podatnik == podatnik);
                this[F(145 + i)] = pitM.Sum(z => z["52"]);
                this[F(147 + i)] = pitM.Sum(z => z["53"]);
                var pitD = m_documents.GetDocuments(DocType.PIT_D).Where(z => z.Podatnik == podatnik);
                this[F(161 + i)] = pitD.Sum(z => (z["15"] > 0 ? z["15"] : z["12"]) + (z["25"] > 0 ? z["25"] : z["22"]));
                this[F(202 + i)] = pitD.Sum(z => z["34"] > 0 ? z["34"] : z["31"]);
                this[F(163 + i)] = m_documents.GetDocuments(DocType.PIT_BR).Where(z => z.Podatnik == podatnik).Sum(z => z["18"]);
                this[F(183 + i)] = m_documents.GetDocuments(DocType.PIT_ZG).Where(z => z.Podatnik == podatnik).Sum(z => z["26"]);
            }
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;
            UpdateFromChilds();
            AddAttachmentValues();
            CheckBoxesOnlyOne(pf, new[] { "9.1", "9.2" });
            CheckBoxesOnlyOne(pf, new[] { "6.1", "6.2", "6.3", "6.4" });
            CheckBoxesOneOrNothing(pf, new[] { "346.1", "346.2" });
            CheckBoxesOneOrNothing(pf, new[] { "347.1", "347.2", "347.3" });
            if (pf != null && pf.Name.StartsWith("6."))
                SetEnableMalzonek();
            bool razem = IsRazem;

            for (int o = 0; o <= 51; o += 51)
            {
                // Negative differences are stored as 0, so each pair holds either dochód or strata.
                foreach (int p in Wiersze)
                {
                    doc[F(p + o + 2)] = doc[F(p + o)] - doc[F(p + o + 1)];
                    doc[F(p + o + 3)] = doc[F(p + o + 1)] - doc[F(p + o)];
                }
                doc[F(51 + o)] = doc[F(50 + o)];
                doc[F(90 + o)] = doc[F(50 + o)] + Wiersze.Sum(p => doc[F(p + o)]);
                doc[F(91 + o)] = Wiersze.Sum(p => doc[F(p + o + 1)]);
                doc[F(92 + o)] = doc[F(51 + o)] + Wiersze.Sum(p => doc[F(p + o + 2)]);
                doc[F(93 + o)] = new[] { 47, 52, 57, 63, 68, 73, 78, 89 }.Sum(p => doc[F(p + o)]);
            }

            // E: i = 0 taxpayer, i = 1 spouse.
            for (int i = 0; i < 2; i++)
            {
                doc[F(149 + i)] = doc[F(92 + 51 * i)] + doc[F(145 + i)];
                CheckSum(doc[F(151 + i)] + doc[F(153 + i)] + doc[F(155 + i)], doc[F(149 + i)], new[] { F(151 + i), F(153 + i), F(155 + i) });
                doc[F(157 + i)] = doc[F(149 + i)] - doc[F(151 + i)] - doc[F(153 + i)] - doc[F(155 + i)];
                doc[F(167 + i)] = doc[F(157 + i)] - doc[F(159 + i)] - doc[F(161 + i)] - doc[F(163 + i)] - doc[F(165 + i)];
            }

            // 6.2/6.3 joint return and 6.4 single parent: twice the tax on half the base.
            bool polowa = razem || SposobRozliczenia == Pit.Types.SposobRozliczenia.MalzonkowieRazemZeWspolnitymRozliczeniem;
            doc["169"] = razem ? doc["167"] + doc["168"] : doc["167"];
            doc["170"] = doc["169"];
            doc["171"] = polowa ? doc["170"] / 2 : 0;
            // Art. 27 ust. 8: with income exempt under a tax treaty (PIT/ZG 26, boxes 183/184) the base is taxed at the
            // rate (per cent to two decimals) of the scale's tax on the base plus that income.
            decimal zwolniony = doc["183"] + doc["184"], lacznie = doc["170"] + zwolniony;
            decimal podatek = polowa ? 2 * CalcTax(lacznie / 2) : CalcTax(lacznie);
            doc["172"] = zwolniony > 0 ? doc["170"] * Math.Round(podatek * 100 / lacznie, 2, MidpointRounding.AwayFromZero) / 100 : podatek;
            // Art. 27 ust. 9 i 9a: tax paid abroad (PIT/ZG 28) is deducted, taxpayer 177 and spouse 178, up to the part of
            // the tax that falls on the income taxed abroad (PIT/ZG 27).
            for (int i = 0; i < 2; i++)
            {
                var zg = m_documents.GetDocuments(DocType.PIT_ZG).Where(z => z.Podatnik == (i == 0));
                doc[F(177 + i)] = doc["170"] > 0 ? Math.Min(zg.Sum(z => z["28"]), doc["172"] * Math.Min(zg.Sum(z => z["27"]), doc["170"]) / doc["170"]) : 0;
            }
            doc["195"] = doc["172"] + doc["173"] + doc["174"] + doc["175"] + doc["176"]
                - doc["177"] - doc["178"] - doc["179"] - doc["180"] - doc["181"] - doc["182"];

            string[] zdrowotne = { "196", "197", "198", "199" };
            CheckSum(zdrowotne.Sum(z => doc[z]), doc["195"], zdrowotne);
            doc["204"] = doc["195"] - zdrowotne.Sum(z => doc[z]) - doc["200"] - doc["201"] - doc["202"] - doc["203"];
            doc["206"] = doc["204"];
            doc["207"] = doc["93"] + doc["147"] + (razem ? doc["144"] + doc["148"] : 0);
            doc["208"] = doc["206"] - doc["207"];
            doc["209"] = doc["207"] - doc["206"];

            GetTagField("opp.1procent").SetValue(SetOPPValue(doc["206"]));
            ValidateOpp();
            DocType[] zalaczniki = { DocType.PIT_B, DocType.PIT_ZG, DocType.PIT_Z, DocType.PIT_M, DocType.PIT_D,
                DocType.PIT_2K, DocType.PIT_SSER, DocType.PIT_O, DocType.PIT_BR, DocType.PIT_DS };
            for (int i = 0; i < zalaczniki.Length; i++)
                SetFieldChildCount(zalaczniki[i], F(334 + i));

            base.Validate(pf);
        }

        private static string F(int nr)
        {
            return nr.ToString();
        }
    }
}
