using System;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public partial class PIT_ZG_Document : Document
    {
        public PIT_ZG_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-ZG.pdf";
            m_docType = DocType.PIT_ZG;
        }

        public override void DocumentNew()
        {
            string person = m_bPodatnik ? "Podatnik" : "Malzonek";
            float lineHeight = 46.4f;

            Page page = new Page(this, 0);
            page.AddNipPeselField("1", new Rectangle(151, 95, 329, 26));
            page.AddNrRefField("2", new Rectangle(675, 95, 330, 26));
            page.AddCheckedField("3.1", new RectangleF(300, 290, 15, 15)).SetValue(m_bPodatnik);
            page.AddCheckedField("3.2", new RectangleF(600, 290, 15, 15)).SetValue(!m_bPodatnik);
            page.AddTextField("4", new RectangleF(106, 380, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = person + ".Name";
            page.AddTextField("5", new RectangleF(512, 380, 305, 28), 30, Field.Kategoria.Imie).Tag = person + ".Surname";
            page.AddCountryField("6", new Rectangle(106, 480, 500, 28));
            page.AddTextField("7", new RectangleF(720, 480, 150, 26));

            // C.1: dochód (art. 27 ust. 8), dochód (art. 27 ust. 9 i 9a), podatek zapłacony za granicą;
            // six sources and the total row (26 - 28)
            float[] cols = { 480, 680, 880 };
            float y = 600;
            int id = 8;
            for (int row = 0; row < 7; row++, y += lineHeight)
            {
                foreach (float x in cols)
                    page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(x, y, 170, 26));
            }
            // C.2 - C.4: dochód / podatek zapłacony za granicą for PIT-36L (29, 30), PIT-38 (31, 32), PIT-39 (33, 34)
            y += 40;
            for (; id <= 34; y += 80)
            {
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(cols[1], y, 170, 26));
                page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(cols[2], y, 170, 26));
            }
            m_pages.Add(page);

            SetReadOnlyFieldAttribute(new string[] { "3.1", "3.2", "7", "26", "27", "28" });
            SetNipTag();
            AddZagranicaButton();
        }

        /// <summary>
        /// Przycisk dialogu dochodów z zagranicy (PIT_ZG_Document.Zagranica.cs).
        /// </summary>
        partial void AddZagranicaButton();

        public override void Validate(PageField pf)
        {
            Document doc = this;
            for (int c = 0; c < 3; c++)
            {
                decimal sum = 0;
                for (int row = 0; row < 6; row++)
                    sum += doc[string.Format("{0}", 8 + row * 3 + c)];
                doc[string.Format("{0}", 26 + c)] = sum;
            }
            GetField("7").SetValue(((PageCountryField)GetField("6")).GetCodeNumber());

            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);
            }
            base.Validate(pf);
        }
    }
}
