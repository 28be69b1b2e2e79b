using System.Drawing;
using System.Linq;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_37_Document : Document
    {
        // Spouse input boxes; editable only in a joint return (6.2/6.3).
        private static readonly string[] MalzonekPola = { "2", "68", "69", "72", "73", "74", "75", "77", "78", "79", "82",
            "83", "84", "87", "88", "89", "90", "91", "94", "100", "102", "112", "117", "119" };

        public PIT_37_Document(Documents docs, bool bPodatnik, DocumentParameters parameters) : base(docs, bPodatnik, parameters)
        {
            m_pdfName = "Pdf\\pit-37.pdf";
            m_docType = DocType.Pit37;
        }

        public override void DocumentNew()
        {
            int nPage = 0;
            float y;
            PageField fld;

            Page page = new Page(this, nPage++);
            page.AddNipPeselField("1", new Rectangle(104, 94, 330, 26)).Tag = "Podatnik.Nip";
            page.AddNipPeselField("2", new Rectangle(600, 94, 330, 26)).Tag = "Malzonek.Nip";
            fld = page.AddYearField("3", new Rectangle(560, 200, 119, 26));
            fld.Tag = "Tax.Year";
            fld.Attribute = Field.FieldAttribute.ReadOnly;
            page.AddUSTextField("4", new RectangleF(104, 300, 980, 26)).Tag = "pit.us";
            y = 360;
            fld = page.AddCheckedField("5.1", new RectangleF(300, y, 15, 15));
            fld.Tag = "pit.zlozenie";
            fld.SetValue(!Korekta);
            fld = page.AddCheckedField("5.2", new RectangleF(600, y, 15, 15));
            fld.Tag = "pit.korekta";
            fld.SetValue(Korekta);
            y = 420;
            page.AddCheckedField("6.1", new RectangleF(120, y, 15, 15));
            page.AddCheckedField("6.2", new RectangleF(370, y, 15, 15));
            page.AddCheckedField("6.3", new RectangleF(620, y, 15, 15));
            page.AddCheckedField("6.4", new RectangleF(870, y, 15, 15));
            y = 480;
            page.AddCheckedField("7", new RectangleF(120, y, 15, 15));
            page.AddCheckedField("8", new RectangleF(620, y, 15, 15));
            AddPodatnikData(page, "Podatnik", 11, 104, 580, 46.4f);
            AddPodatnikData(page, "Malzonek", 24, 104, 840, 46.4f);
            m_pages.Add(page);

            // D: taxpayer 37-67, spouse 68-98; columns: przychody, koszty, dochód, strata, zaliczka.
            page = new Page(this, nPage++);
            int id = 37;
            for (int osoba = 0; osoba < 2; osoba++)
            {
                y = 150 + osoba * 650;
                foreach (int[] kolumny in new[] { new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1 }, new[] { 0, 2, 4 }, new[] { 0, 1, 2, 3, 4 },
                    new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1 }, new[] { 0, 1, 2, 3, 4 }, new[] { 0, 1, 2, 3 } })
                {
                    foreach (int k in kolumny)
                        page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(290 + 160 * k, y, 150, 26));
                    y += 46.4f;
                }
            }
            m_pages.Add(page);

            // E-G: pairs are taxpayer (left) and spouse (right).
            page = new Page(this, nPage++);
            y = 120;
            id = 99;
            for (int i = 0; i < 5; i++, y += 46.4f)
            {
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(640, y, 210, 26));
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(880, y, 210, 26));
            }
            page.AddShortCurrencyField("109", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("110", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("111", new RectangleF(640, y, 210, 26));
            page.AddCurrencyField("112", new RectangleF(880, y, 210, 26));
            id = 113;
            for (int i = 0; i < 3; i++)
            {
                y += 46.4f;
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(880, y, 210, 26));
            }
            for (int i = 0; i < 3; i++)
            {
                y += 46.4f;
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(640, y, 210, 26));
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(880, y, 210, 26));
            }
            y += 46.4f;
            page.AddShortCurrencyField("122", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("123", new RectangleF(640, y, 210, 26));
            page.AddCurrencyField("124", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddCurrencyField("125", new RectangleF(880, y, 210, 26));
            y += 46.4f;
            page.AddTextField("126", new RectangleF(104, y, 600, 26));
            page.AddTextField("127", new RectangleF(720, y, 370, 26));
            y += 46.4f;
            page.AddShortCurrencyField("128", new RectangleF(880, y, 210, 26)).Tag = "pit.tax";
            y += 46.4f;
            page.AddCurrencyField("129", new RectangleF(880, y, 210, 26)).Tag = "pit.nadplata";
            m_pages.Add(page);

            page = new Page(this, nPage++);
            y = 120;
            for (id = 130; id <= 136; id++, y += 46.4f)
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(880, y, 210, 26));
            float x = 100;
            y = 500;
            AddOppTable(page, null, ref id, ref y, ref x, 60, 46, 4);
            y = 760;
            page.AddCheckedField("142", new RectangleF(120, y, 15, 15));
            for (id = 143; id <= 145; id++)
                page.AddNumberField(string.Format("{0}", id), new RectangleF(300 + (id - 143) * 250, y, 100, 26));
            y = 840;
            page.AddCheckedField("146.1", new RectangleF(120, y, 15, 15));
            page.AddCheckedField("146.2", new RectangleF(400, y, 15, 15));
            y = 900;
            page.AddCheckedField("147.1", new RectangleF(120, y, 15, 15));
            page.AddCheckedField("147.2", new RectangleF(400, y, 15, 15));
            page.AddCheckedField("147.3", new RectangleF(680, y, 15, 15));
            page.AddTextField("148", new RectangleF(104, 960, 980, 26));
            m_pages.Add(page);

            SetReadOnlyFieldAttribute(new[] { "39", "40", "45", "49", "50", "54", "55", "61", "62", "64", "65", "66", "67",
                "70", "71", "76", "80", "81", "85", "86", "92", "93", "95", "96", "97", "98",
                "103", "104", "105", "106", "107", "108", "109", "110", "113", "115", "120", "121", "122", "123", "124", "125",
                "128", "129", "143", "144", "145" });
            PreventChangePodatnikOrder();
            AddUrzedySkarboweButton("4");
        }

        public override void SetEnableMalzonek()
        {
            var fa = IsRazem ? Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;
            SetFieldAttribute(MalzonekPola, fa);
            SetFieldAttribute(24, 36, fa);
        }

        public override void AddAttachmentValues()
        {
            foreach (var doc in m_documents.GetDocuments(DocType.PIT_O))
            {
                GetField("105").AddCalcValue(doc.GuidDocument, "34", "PIT/O", false);
                GetField("106").AddCalcValue(doc.GuidDocument, "35", "PIT/O", false);
                GetField("120").AddCalcValue(doc.GuidDocument, "48", "PIT/O", false);
                GetField("121").AddCalcValue(doc.GuidDocument, "49", "PIT/O", false);
            }
        }

        // PIT/O keeps its totals on its first form (34/35 from income, 48/49 from tax).
        public override void UpdateFromChilds()
        {
            base.UpdateFromChilds();
            var pitO = m_documents.GetFirstDocument(DocType.PIT_O);
            this["105"] = pitO == null ? 0 : pitO["34"];
            this["106"] = pitO == null ? 0 : pitO["35"];
            this["120"] = pitO == null ? 0 : pitO["48"];
            this["121"] = pitO == null ? 0 : pitO["49"];
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;
            UpdateFromChilds();
            AddAttachmentValues();
            CheckBoxesOnlyOne(pf, new[] { "5.1", "5.2" });
            CheckBoxesOnlyOne(pf, new[] { "6.1", "6.2", "6.3", "6.4" });
            CheckBoxesOneOrNothing(pf, new[] { "146.1", "146.2" });
            CheckBoxesOneOrNothing(pf, new[] { "147.1", "147.2", "147.3" });
            if (pf != null && pf.Name.StartsWith("6."))
                SetEnableMalzonek();

            for (int o = 0; o <= 31; o += 31)
            {
                // Negative differences are stored as 0, so each pair holds either dochód or strata.
                foreach (int p in new[] { 37, 47, 52, 59 })
                {
                    doc[F(p + o + 2)] = doc[F(p + o)] - doc[F(p + o + 1)];
                    doc[F(p + o + 3)] = doc[F(p + o + 1)] - doc[F(p + o)];
                }
                doc[F(45 + o)] = doc[F(44 + o)];
                doc[F(64 + o)] = doc[F(37 + o)] + doc[F(44 + o)] + doc[F(47 + o)] + doc[F(52 + o)] + doc[F(59 + o)];
                doc[F(65 + o)] = doc[F(38 + o)] + doc[F(48 + o)] + doc[F(53 + o)] + doc[F(60 + o)];
                doc[F(66 + o)] = doc[F(39 + o)] + doc[F(45 + o)] + doc[F(49 + o)] + doc[F(54 + o)] + doc[F(61 + o)];
                doc[F(67 + o)] = doc[F(40 + o)] + doc[F(50 + o)] + doc[F(55 + o)] + doc[F(62 + o)];
            }

            CheckSum(doc["99"] + doc["101"], doc["66"], new[] { "99", "101" });
            CheckSum(doc["100"] + doc["102"], doc["97"], new[] { "100", "102" });
            doc["103"] = doc["66"] - doc["99"] - doc["101"];
            doc["104"] = doc["97"] - doc["100"] - doc["102"];
            doc["107"] = doc["103"] - doc["105"];
            doc["108"] = doc["104"] - doc["106"];

            // 6.2/6.3 joint return and 6.4 single parent: twice the tax on half the base.
            var sposob = SposobRozliczenia;
            bool polowa = IsRazem || sposob == Pit.Types.SposobRozliczenia.MalzonkowieRazemZeWspolnitymRozliczeniem;
            doc["109"] = IsRazem ? doc["107"] + doc["108"] : doc["107"];
            doc["110"] = polowa ? 2 * CalcTax(doc["109"] / 2) : CalcTax(doc["109"]);
            doc["113"] = doc["110"] + doc["111"] + doc["112"];
            doc["115"] = doc["113"] - doc["114"];

            string[] zdrowotne = { "116", "117", "118", "119" };
            CheckSum(zdrowotne.Sum(z => doc[z]), doc["115"], zdrowotne);
            doc["122"] = doc["115"] - zdrowotne.Sum(z => doc[z]) - doc["120"] - doc["121"];

            doc["123"] = doc["41"] + doc["46"] + doc["51"] + doc["56"] + doc["63"];
            doc["124"] = IsRazem ? doc["72"] + doc["77"] + doc["82"] + doc["87"] + doc["94"] : 0;
            doc["125"] = doc["123"] + doc["124"];
            doc["128"] = doc["122"] - doc["125"];
            doc["129"] = doc["125"] - doc["122"];

            GetTagField("opp.1procent").SetValue(SetOPPValue(doc["122"]));
            ValidateOpp();
            SetFieldChildCount(DocType.PIT_O, "143");
            SetFieldChildCount(DocType.PIT_D, "144");
            SetFieldChildCount(DocType.PIT_2K, "145");

            base.Validate(pf);
        }

        private static string F(int nr)
        {
            return nr.ToString();
        }
    }
}
