using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_2K_Document : Document
    {
        public PIT_2K_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-2K.pdf";
            m_docType = DocType.PIT_2K;
        }

        public override void DocumentNew()
        {
            Page p = new Page(this, 0);
            p.AddNipPeselField("1", new Rectangle(151, 95, 329, 26)).Tag = "Podatnik.Nip";
            p.AddNipPeselField("2", new Rectangle(675, 95, 330, 26)).Tag = "Malzonek.Nip";
            float y = 400;
            foreach (string osoba in new[] { "Podatnik", "Malzonek" })
            {
                int nr = osoba == "Podatnik" ? 3 : 6;
                p.AddTextField(string.Format("{0}", nr), new RectangleF(106, y, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = osoba + ".Name";
                p.AddTextField(string.Format("{0}", nr + 1), new RectangleF(512, y, 305, 28), 30, Field.Kategoria.Imie).Tag = osoba + ".Surname";
                p.AddDateField(string.Format("{0}", nr + 2), new RectangleF(840, y, 238, 28)).Tag = osoba + ".BirdthDate";
                y += 93;
            }
            y = 700;
            for (int i = 1; i <= 4; i++)
                p.AddCheckedField(string.Format("9.{0}", i), new RectangleF(120 + (i - 1) * 250, y, 15, 15));
            y = 780;
            p.AddCurrencyField("10", new RectangleF(850, y, 240, 26));
            p.AddCurrencyField("11", new RectangleF(850, y + 46.6f, 240, 26));
            for (int i = 12; i <= 14; i++)
                p.AddYearFieldNoValid(string.Format("{0}", i), new RectangleF(850, y + 46.6f * (i - 10), 119, 26));
            p.AddCurrencyField("15", new RectangleF(850, y + 46.6f * 5, 240, 26));
            m_pages.Add(p);
        }

        public override void SetEnableMalzonek()
        {
            var fa = m_documents.MainDocument != null && m_documents.MainDocument.IsRazem ? Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;
            SetFieldAttribute(new[] { "2" }, fa);
            SetFieldAttribute(6, 8, fa);
        }

        public override void Validate(PageField pf)
        {
            CheckBoxesOneOrNothing(pf, new[] { "9.1", "9.2", "9.3", "9.4" });
            base.Validate(pf);
        }
    }
}
