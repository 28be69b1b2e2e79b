using System;
using System.Drawing;
using System.Xml;
using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Urzędowe poświadczenie odbioru (UPO) e-deklaracji; the boxes follow PrintUpo's layout.
    /// </summary>
    public class UPO_Document : Document
    {
        static readonly string[] m_tags = { "NumerReferencyjny", "DataWplyniecia", "SkrotDokumentu", "SkrotZlozonejStruktury",
            "NazwaStrukturyLogicznej", "Identyfikator1", "Identyfikator2", "KodUrzedu", "StempelCzasu", "DataWydruku" };

        public UPO_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\upo.pdf";
            m_docType = DocType.UPO;
            send_edeklaracje = false;
        }

        public override void DocumentNew()
        {
            RectangleF[] r = {
                new RectangleF(63, 205, 230, 26), new RectangleF(303, 205, 230, 26),
                new RectangleF(63, 229, 470, 26), new RectangleF(63, 256, 470, 26),
                new RectangleF(63, 282, 470, 26), new RectangleF(63, 308, 230, 26),
                new RectangleF(296, 308, 237, 26), new RectangleF(63, 335, 470, 26),
                new RectangleF(63, 360, 470, 26), new RectangleF(165, 518, 230, 26) };
            Page page = new Page(this, 0);
            for (int i = 0; i < r.Length; i++)
            {
                PageField f = i == 0 ? page.AddNrRefField("1", r[i]) : page.AddTextField(string.Format("{0}", i + 1), r[i], 100);
                f.Tag = "upo." + m_tags[i];
                f.Attribute = Field.FieldAttribute.ReadOnly;
            }
            m_pages.Add(page);
        }

        /// <summary>
        /// Fills the boxes from the receipt XML (PitDB.Deklaracje.Upo), as PrintUpo reads it.
        /// </summary>
        public void SetUpo(string upo)
        {
            XmlDocument x = new XmlDocument();
            x.XmlResolver = null;
            x.LoadXml(upo);
            foreach (XmlNode n in x.GetElementsByTagName("Potwierdzenie"))
            {
                for (int i = 0; i < 5; i++)
                    GetField(string.Format("{0}", i + 1)).SetValue(n[m_tags[i]]?.InnerText ?? "");
                for (int p = 1; p <= 2; p++)
                    GetField(string.Format("{0}", 5 + p)).SetValue(n["PESEL" + p] != null ? "PESEL   " + n["PESEL" + p].InnerText
                        : n["NIP" + p] != null ? "NIP   " + n["NIP" + p].InnerText : "");
                GetField("8").SetValue(n["KodUrzedu"]?.InnerText ?? "");
                GetField("9").SetValue(n["StempelCzasu"]?.InnerText ?? "");
            }
            GetField("10").SetValue(DateTime.Now.ToString());
        }
    }
}
