using System;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class ZAP_3_Document : Document
    {
        public ZAP_3_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\zap-3.pdf";
            m_docType = DocType.ZAP_3;
        }

        public override void DocumentNew()
        {
            string person = m_bPodatnik ? "Podatnik" : "Malzonek";
            float lineHeight = 46.4f;
            int id;

            Page page = new Page(this, 0);
            page.AddNipPeselField("1", new Rectangle(201, 102, 323, 26)).Tag = person + ".Nip";
            page.AddNrRefField("2", new Rectangle(690, 93, 220, 26));
            page.AddUSTextField("3", new RectangleF(102, 300, 994, 26)).Tag = "pit.us";

            // B.1: 4 nazwisko, 5 pierwsze imię, 6 drugie imię, 7 imię ojca, 8 imię matki, 9 data urodzenia,
            // 10 miejsce urodzenia, 11 nazwisko rodowe, 12 płeć, 13 obywatelstwo, 14 rodzaj i 15 numer dokumentu
            float y = 420;
            page.AddTextField("4", new RectangleF(104, y, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = person + ".Name";
            page.AddTextField("5", new RectangleF(510, y, 305, 28), 30, Field.Kategoria.Imie).Tag = person + ".Surname";
            page.AddTextField("6", new RectangleF(835, y, 250, 28), 30).Tag = person + ".DrugieImie";
            y += lineHeight;
            page.AddTextField("7", new RectangleF(104, y, 385, 28), 30).Tag = person + ".ImieOjca";
            page.AddTextField("8", new RectangleF(510, y, 305, 28), 30).Tag = person + ".ImieMatki";
            page.AddDateField("9", new RectangleF(835, y, 238, 28)).Tag = person + ".BirdthDate";
            y += lineHeight;
            page.AddTextField("10", new RectangleF(104, y, 385, 28), 56).Tag = person + ".BirdthPlace";
            page.AddTextField("11", new RectangleF(510, y, 385, 28), 81).Tag = person + ".NazwiskoRodowe";
            y += lineHeight;
            page.AddCheckedField("12.1", new RectangleF(120, y, 15, 15)).Tag = person + ".Woman";
            page.AddCheckedField("12.2", new RectangleF(300, y, 15, 15));
            page.AddTextField("13", new RectangleF(510, y, 385, 28), 56).Tag = person + ".Obywatelstwo";
            y += lineHeight;
            page.AddTextField("14", new RectangleF(104, y, 385, 28), 56).Tag = person + ".RodzajDokumentu";
            page.AddTextField("15", new RectangleF(510, y, 385, 28), 30).Tag = person + ".NumerDokumentu";

            // B.2: adres zamieszkania 16 - 25
            id = 16;
            y += lineHeight + 60;
            AddAdresTable(page, person, ref id, 104, (int)y, 46);
            m_pages.Add(page);

            // C: adres do korespondencji 26 - 35, D: 36 telefon, 37 e-mail, E: 38 rachunek bankowy
            page = new Page(this, 1);
            y = 139;
            AddAdresTable(page, "", ref id, 104, (int)y, 46);
            y += 3 * lineHeight + 60;
            page.AddTextField("36", new RectangleF(104, y, 385, 28), 30);
            page.AddTextField("37", new RectangleF(510, y, 575, 28), 80);
            y += lineHeight + 40;
            page.AddTextField("38", new RectangleF(104, y, 980, 28), 34);
            m_pages.Add(page);

            AddUrzedySkarboweButton("3");
        }

        public override void Validate(PageField pf)
        {
            CheckBoxesOneOrNothing(pf, new string[] { "12.1", "12.2" });
            base.Validate(pf);
        }
    }
}
