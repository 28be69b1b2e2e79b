using System;
using System.Drawing;
using System.Linq;
using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Blankiet przelewu: two identical copies (1-6 and 7-12) filled from the master form.
    /// </summary>
    public class Przelew_Document : Document
    {
        public Przelew_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\przelew.pdf";
            m_docType = DocType.PRZELEW;
        }

        public override void DocumentNew()
        {
            Page page = new Page(this, 0);
            int id = 1;
            for (float y0 = 100; y0 < 1500; y0 += 720)
            {
                // odbiorca, rachunek odbiorcy, kwota, zleceniodawca, jego adres, tytułem
                float y = y0;
                foreach (float w in new float[] { 756, 756, 336, 756, 756, 756 })
                {
                    page.AddPrzelewField(string.Format("{0}", id++), new RectangleF(104, y, w, 28));
                    y += 90;
                }
            }
            m_pages.Add(page);
            SetFieldAttribute(1, 12, Field.FieldAttribute.ReadOnly);
        }

        public override void Validate(PageField pf)
        {
            Document master = m_masterDocument ?? m_documents.MainDocument;
            if (master != null && master != this)
            {
                string nazwa;
                try
                {
                    nazwa = master.GetPodatnikLongName();
                }
                catch (NullReferenceException)
                {
                    nazwa = master.GetPodatnikShortName("Podatnik");
                }
                string[] linie = nazwa.Split('\n');
                string[] wartosci = { master.GetUSName(), master.GetUSAccount(), master.GetTax().ToString("0.00"), linie[0],
                    string.Join(" ", linie.Skip(1)), string.Format("{0} {1} {2}", master.GetTagField("Podatnik.Nip")?.Value, master.GetFriendlyName(), master.GetPodatnikYear()) };
                for (int i = 0; i < GetFieldsCount(); i++)
                    GetField(i).SetValue(wartosci[i % wartosci.Length]);
            }
            base.Validate(pf);
        }
    }
}
