/*
 * Builds and recalculates a multi-page PIT-DS attachment and copies its totals into a master
 * document. DocumentNew creates the pages in order: a header page with three B tables, a page with
 * three C tables and the totals 25–28, then two pages of E-series amount fields. Validate fills
 * the derived B and C columns and adds them into the totals 25 and 26. It splits their difference
 * into 27 and 28, then, when a master is set, recalculates the master, writes the four totals into
 * master fields chosen by the master's type, and finally runs the base validation.
 */
using System;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_DS_Document : Document
    {
        public PIT_DS_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            this.m_pdfName = @"Pdf\pit-DS.pdf";
            this.m_docType = Pit.Types.DocType.PIT_DS;
        }

        /// <summary>
        /// Derived values are written into the document before they are read back. The C columns 20
        /// and 22 are computed first and only then added to the running sums. Any new row or column
        /// must follow the same order, or a stale value from the previous run is summed.
        /// </summary>
        public override void Validate(PageField pf)
        {
            Document doc = this; // skrot, zeby nie pisac this[.], a tak juz this[.] zastapione przez doc[.].
            // Despite the names, these two sums also collect C column 20 (into the first) and C
            // column 22 (into the second). That makes 25 the total of B.11 plus C.20 and 26 the
            // total of B.12 plus C.22.
            decimal SumaSekcjaBKolumna11 = default(decimal);
            decimal SumaSekcjaBKolumna12 = default(decimal);
            // Each B row's column 13 is 11 minus 12 and may be negative, so DocumentNew lays it
            // out as a signed, read-only field. Example: B1.11 = 500 and B1.12 = 300 give B1.13 =
            // 200.
            for (int nn = 1; nn <= 3; nn++)
            {
                decimal v13;
                v13 = doc[string.Format("B{0}.11", nn)] - doc[string.Format("B{0}.12", nn)];
                doc[string.Format("B{0}.13", nn)] = v13;
                SumaSekcjaBKolumna11 = SumaSekcjaBKolumna11 + doc[string.Format("B{0}.11", nn)];
                SumaSekcjaBKolumna12 = SumaSekcjaBKolumna12 + doc[string.Format("B{0}.12", nn)];
            }

            for (int nn = 1; nn <= 3; nn++)
            {
                // Column 18 holds a percentage, laid out by AddDaneSectionCTable as a percent
                // field. Column 20 is that share of 19, and 22 is the same share of 21. Columns 23
                // and 24 are the differences of the raw and the scaled amounts. Example: 18 = 50,
                // 19 = 1000, 21 = 600 give 20 = 500, 22 = 300, 23 = 400, 24 = 200.
                doc[string.Format("C{0}.20", nn)] = doc[string.Format("C{0}.18", nn)] * doc[string.Format("C{0}.19", nn)] / 100;
                doc[string.Format("C{0}.22", nn)] = doc[string.Format("C{0}.18", nn)] * doc[string.Format("C{0}.21", nn)] / 100;
                doc[string.Format("C{0}.23", nn)] = doc[string.Format("C{0}.19", nn)] - doc[string.Format("C{0}.21", nn)];
                doc[string.Format("C{0}.24", nn)] = doc[string.Format("C{0}.20", nn)] - doc[string.Format("C{0}.22", nn)];
                SumaSekcjaBKolumna11 = SumaSekcjaBKolumna11 + doc[string.Format("C{0}.20", nn)];
                SumaSekcjaBKolumna12 = SumaSekcjaBKolumna12 + doc[string.Format("C{0}.22", nn)];
            }
            // Continuing the examples, 25 = 500 + 500 = 1000 and 26 = 300 + 300 = 600.
            doc["25"] = SumaSekcjaBKolumna11;
            doc["26"] = SumaSekcjaBKolumna12;
            // At most one of 27 and 28 is non-zero: 27 holds any excess of 25 over 26, and 28 any
            // excess of 26 over 25. Both are 0 when the totals are equal. With 25 = 1000 and 26 =
            // 600 this gives 27 = 400 and 28 = 0.
            if (doc["25"] > doc["26"])
                doc["27"] = doc["25"] - doc["26"];
            else
                doc["27"] = 0;
            if (doc["26"] > doc["25"])
                doc["28"] = doc["26"] - doc["25"];
            else
                doc["28"] = 0;

            // kopujemy do deklaracji
            if (m_masterDocument != null)
            {
                // The master pulls in its child documents and recalculates before this document
                // writes its own totals into it. The copy below therefore lands after that
                // recalculation within this call.
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);  // aby obliczyło wszystkie pola w deklaracji
            }

            // This runs only when the parent is set, and so does the switch below. Both
            // dereference the parent.
            if (m_masterDocument != null)
            {
                SetChildNumber("3");
                // Only SPR and PIT36L masters receive the totals; for any other master type
                // nothing is copied.
                switch (m_masterDocument.DocType)
                {
                    case Pit.Types.DocType.SPR:
                        // The same Podatnik flag that picks the NIP tag in DocumentNew chooses the
                        // target here. A true flag writes 25–28 into master fields 59–62, and a
                        // false one into 110–113.
                        if (Podatnik)
                        {
                            m_masterDocument.GetField("59").SetValue(doc["25"]);
                            m_masterDocument.GetField("60").SetValue(doc["26"]);
                            m_masterDocument.GetField("61").SetValue(doc["27"]);
                            m_masterDocument.GetField("62").SetValue(doc["28"]);
                        }
                        else
                        {
                            m_masterDocument.GetField("110").SetValue(doc["25"]);
                            m_masterDocument.GetField("111").SetValue(doc["26"]);
                            m_masterDocument.GetField("112").SetValue(doc["27"]);
                            m_masterDocument.GetField("113").SetValue(doc["28"]);
                        }
                        break;
                    case Pit.Types.DocType.PIT36L:
                        m_masterDocument.GetField("18").SetValue(doc["25"]);
                        m_masterDocument.GetField("19").SetValue(doc["26"]);
                        m_masterDocument.GetField("20").SetValue(doc["27"]);
                        m_masterDocument.GetField("21").SetValue(doc["28"]);
                        break;
                }
            }

            // The base validation runs last, after every derived field of this document has been
            // set.
            base.Validate(pf);
        }

        /// <summary>
        /// Builds four pages in order; PageIndex numbers them 0 to 3 as each is created. The
        /// variable f is only a scratch holder for the most recently added field. The helpers
        /// receive it by value, so their reassignments never reach this method.
        /// </summary>
        public override void DocumentNew()
        {
            #region  Layout 07-11-2016.
            int PageIndex = 0;
            float x = 110;
            int fieldNo = 4;
            float y = 93;

            float fieldWidth = 220;
            float columnStep = 250;
            PageField f;

            // Pin podatnika. 
            Page p = new Page(this, PageIndex++);
            // Rectangle takes integer coordinates, so the float y is truncated here; the later
            // RectangleF calls keep it as a float.
            f = p.AddNipField("1", new Rectangle(183, (int)y, 301, 26));
            if (this.Podatnik)
                f.Tag = "Podatnik.Nip";
            else
                f.Tag = "Malzonek.Nip";
            y += 150;
            f = p.AddYearField("2", new Rectangle(540, (int)y, 124, 26));
            // The year and the number in field 3 are read-only for the user.
            f.Attribute = Field.FieldAttribute.ReadOnly;
            f = p.AddNumberRightField("3", new Rectangle(900, (int)y, 60, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            y += 239;
            // fieldNo is passed by ref, so the helper can advance it. It is reset to 25 before the
            // totals are placed.
            this.AddShortPodatnikData(p, ref fieldNo, 106, (int)y);
            y += 197;
            // The B tables start 323 units apart. Each one spans 180 units from its start: two
            // rows of 45 and then a gap of 90 before the amount row.
            this.AddDaneSectionBTable(p, f, "B1.", (int)y, (int)x);
            y += 323;
            this.AddDaneSectionBTable(p, f, "B2.", (int)y, (int)x);
            y += 323;
            this.AddDaneSectionBTable(p, f, "B3.", (int)y, (int)x);

            m_pages.Add(p);

            p = new Page(this, PageIndex++);
            y = 250;
            // The C tables start 394 units apart. Each one spans 251 units from its start, so the
            // totals row begins 427 below the last table.
            this.AddDaneSectionCTable(p, f, "C1.", (int)y, (int)x);
            y += 394;
            this.AddDaneSectionCTable(p, f, "C2.", (int)y, (int)x);
            y += 394;
            this.AddDaneSectionCTable(p, f, "C3.", (int)y, (int)x);
            y += 427;

            fieldNo = 25;
            // The four totals sit on one row starting at x = 110, each 250 to the right of the
            // previous one: x = 110, 360, 610, 860.
            f = p.AddCurrencyField(string.Format("{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 26));
            x += columnStep;
            f = p.AddCurrencyField(string.Format("{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 26));
            x += columnStep;
            f = p.AddCurrencyField(string.Format("{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 26));
            x += columnStep;
            f = p.AddCurrencyField(string.Format("{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 26));

            m_pages.Add(p);
            #endregion Layout 07-11-2016.
            #region Layout 2005
            // E1 to E47 are numbered continuously across this page and the next, through the
            // shared counter fieldNo. The uneven y steps follow the gaps in the printed form.
            p = new Page(this, PageIndex++);
            // The E-series numbering restarts at 1. It uses the shared counter so that the next
            // page continues the sequence.
            fieldNo = 1;
            y = 195;

            x = 750;
            fieldWidth = 100;
            int yShift = 23;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 15;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 40;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 19;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 19;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 19;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 64;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 40;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 59;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 80;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 38;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 17;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 36;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            m_pages.Add(p);
            
            // x, fieldWidth and yShift carry over from the previous page. Only y restarts.
            p = new Page(this, PageIndex++);
            y = 133;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 31;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 23;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 21;

            // This single field is drawn 60 units left of the common column; every other E field
            // uses x itself.
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x - 60, y, fieldWidth, 21));
            y += yShift + 20;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift + 35;
            f = p.AddCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            y += yShift;
            f = p.AddShortCurrencyField(string.Format("E{0}", fieldNo++), new RectangleF(x, y, fieldWidth, 21));
            m_pages.Add(p);
            #endregion Layout 2005

            // The totals are marked read-only because Validate overwrites all four on every run.
            string[] fieldsReadOnly = new string[] { "25", "26", "27", "28" };
            SetReadOnlyFieldAttribute(fieldsReadOnly);
        }
        /// <summary>
        /// Adds one B row with fields prefix+7 to prefix+13. These are two full-width text fields,
        /// then a AddDzialSPR field with a text field beside it, then three amounts. The last
        /// amount, 13, is signed and read-only because Validate sets it to 11 minus 12. The passed
        /// f is reassigned only locally.
        /// </summary>
        void AddDaneSectionBTable(Page p, PageField f, string prefix, int y, int x)
        {
            int yShift = 45;
            int fld = 7;
            f = p.AddTextField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, 980, 26));
            y += yShift;
            f = p.AddTextField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, 980, 26));
            y += yShift;
            f = p.AddDzialSPR(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, 480, 26));
            f = p.AddTextField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x + 500, y, 480, 26));
            y += 90;
            f = p.AddCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, 320, 26));
            f = p.AddCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x + 335, y, 320, 26));
            f = p.AddSignedCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x + 670, y, 320, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
        }
        /// <summary>
        /// Adds one C row with fields prefix+14 to prefix+24. These are two full-width text fields,
        /// then a AddDzialSPR field, a text field and the percent field 18, then six amounts spaced
        /// dx = 167 apart. Fields 19 and 21 stay editable. Fields 20 and 22 are read-only, and 23
        /// and 24 are signed and read-only, because Validate computes all four and the differences
        /// can be negative.
        /// </summary>
        void AddDaneSectionCTable(Page p, PageField f, string prefix, int y, int x)
        {
            int yShift = 45;
            int fld = 14;
            f = p.AddTextField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, 980, 26));
            y += yShift;
            f = p.AddTextField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, 980, 26));
            y += yShift;
            f = p.AddDzialSPR(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, 310, 26));
            f = p.AddTextField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x + 330, y, 310, 26));
            f = p.AddPercentField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x + 660, y, 260, 26));
            y += 161;

            const int w = 140; const int dx = 167;
            f = p.AddCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, w, 26));
            x += dx;
            f = p.AddCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, w, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            x += dx;
            f = p.AddCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, w, 26));
            x += dx;
            f = p.AddCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, w, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            x += dx;
            f = p.AddSignedCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, w, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            x += dx;
            f = p.AddSignedCurrencyField(string.Format("{0}{1}", prefix, fld++), new RectangleF(x, y, w, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
        }
    }
}
