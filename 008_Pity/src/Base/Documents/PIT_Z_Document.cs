using System;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_Z_Document : Document
    {
        public PIT_Z_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-Z.pdf";
            m_docType = DocType.PIT_Z;
        }

        public override void DocumentNew()
        {
            string person = m_bPodatnik ? "Podatnik" : "Malzonek";
            float lineHeight = 46.4f;
            float[] cols = { 480, 680, 880 };

            Page page = new Page(this, 0);
            page.AddNipPeselField("1", new Rectangle(151, 95, 329, 26));
            page.AddNrRefField("2", new Rectangle(675, 95, 330, 26));
            page.AddTextField("3", new RectangleF(106, 380, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = person + ".Name";
            page.AddTextField("4", new RectangleF(512, 380, 305, 28), 30, Field.Kategoria.Imie).Tag = person + ".Surname";
            page.AddDateField("5", new RectangleF(840, 380, 238, 28)).Tag = person + ".BirdthDate";

            // B (6 - 14) and C (15 - 23): zapłacone, odliczone w PIT-36L, odliczone w PIT-36/PIT-37;
            // podatnik, osoby współpracujące, razem. D (24 - 26): IKZE, same columns.
            float y = 500;
            int id = 6;
            for (int row = 0; row < 7; row++, y += lineHeight)
            {
                if (row == 3 || row == 6)
                    y += 40;
                foreach (float x in cols)
                    page.AddCurrencyField(string.Format("{0}", id++), new RectangleF(x, y, 170, 26));
            }
            // E: zwrot składek: rok, kwota, doliczona do dochodu, doliczona do podatku
            y += 40;
            page.AddYearFieldNoValid("27", new RectangleF(106, y, 119, 26));
            page.AddCurrencyField("28", new RectangleF(280, y, 170, 26));
            page.AddCurrencyField("29", new RectangleF(cols[1], y, 170, 26));
            page.AddCurrencyField("30", new RectangleF(cols[2], y, 170, 26));
            // F: 31 - 35
            y += lineHeight + 40;
            for (id = 31; id <= 35; id++, y += lineHeight)
                page.AddCurrencyField(string.Format("{0}", id), new RectangleF(cols[2], y, 170, 26));
            m_pages.Add(page);

            SetReadOnlyFieldAttribute(new string[] { "12", "13", "14", "21", "22", "23", "31", "32", "33", "34", "35" });
            SetNipTag();
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;
            foreach (int a in new int[] { 6, 9, 15, 18, 24 })
                CheckSum(doc[(a + 1).ToString()] + doc[(a + 2).ToString()], doc[a.ToString()], new string[] { (a + 1).ToString(), (a + 2).ToString() });
            CheckSum(doc["29"] + doc["30"], doc["28"], new string[] { "29", "30" });

            for (int c = 0; c < 3; c++)
            {
                doc[(12 + c).ToString()] = doc[(6 + c).ToString()] + doc[(9 + c).ToString()];
                doc[(21 + c).ToString()] = doc[(15 + c).ToString()] + doc[(18 + c).ToString()];
            }
            doc["31"] = doc["13"] + doc["25"];
            doc["32"] = doc["22"];
            doc["33"] = doc["14"] + doc["26"];
            doc["34"] = doc["23"];
            doc["35"] = doc["29"] + doc["30"];

            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);
            }
            base.Validate(pf);
        }
    }
}
