using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using eDeklaracje.WebService;
using Pit.Types;
using Pity;
using Pity.Base.Documents;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// The e-declaration XML of a filled set (job J13, first half): built by the adapter picked for the
    /// set's main form, read back, holds the typed values in their elements.
    /// </summary>
    [Collection("Database")]
    public class EdeklaracjeXmlTests
    {
        private static void Podatnik(Document doc, string nip = "44051401359")
        {
            ((Field)doc.GetTagField("Podatnik.Nip")).SetValue(nip);
            ((Field)doc.GetTagField("Podatnik.Name")).SetValue("Kowalski");
            ((Field)doc.GetTagField("Podatnik.Surname")).SetValue("Jan");
            ((Field)doc.GetTagField("Podatnik.BirdthDate")).SetValue("14-05-1944");
            foreach (var f in new[] { "Country", "Wojewodztwo", "Powiat", "Gmina", "Street", "NrDomu", "NrLokalu", "City", "PostCode", "Poczta" })
            {
                var pf = doc.GetTagField("Podatnik." + f);
                if (pf != null)
                    ((Field)pf).SetValue(f == "Country" ? "Polska" : f == "PostCode" ? "00-950" : f == "NrLokalu" ? "" : f == "City" ? "Warszawa" : "X");
            }
            doc.SetUSByKod("1471");
        }

        private static XDocument Xml(ZestawForm zf, decimal kwota = 0)
        {
            Document main = zf.m_documents.MainDocument;
            byte[] xml = PitAdapter.GetAdapter(main.DocType).SerializeDocument(main, zf.m_documents.GetDocumentCount(), kwota, false);
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", Encoding.UTF8.GetString(xml));
            return XDocument.Parse(Encoding.UTF8.GetString(xml));
        }

        private static string Value(XDocument x, string name, XElement under = null)
        {
            var e = (under ?? x.Root).Descendants().FirstOrDefault(d => d.Name.LocalName == name);
            return e?.Value;
        }

        [Fact]
        public void Pit37SetGivesItsDeclarationXml()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit37);
            Document doc = zf.m_documents.MainDocument;
            Podatnik(doc);
            ZestawTests.Type(doc, "37", "52000,00");
            ZestawTests.Type(doc, "38", "1335,00");
            ZestawTests.Type(doc, "41", "4100,00");

            XDocument x = Xml(zf, 48000m);

            Assert.Equal("Deklaracja", x.Root.Name.LocalName);
            Assert.Equal("PIT-37", Value(x, "KodFormularza"));
            Assert.Equal("1471", Value(x, "KodUrzedu"));
            Assert.Equal("1", Value(x, "CelZlozenia"));
            Assert.Equal("44051401359", Value(x, "PESEL", x.Root.Elements().First(e => e.Name.LocalName == "Podmiot1")));
            Assert.Equal("JAN", Value(x, "ImiePierwsze"));
            Assert.Equal("KOWALSKI", Value(x, "Nazwisko"));
            Assert.Equal("1944-05-14", Value(x, "DataUrodzenia"));
            Assert.Equal("WARSZAWA", Value(x, "Miejscowosc", x.Root.Descendants().Single(e => e.Name.LocalName == "AdresPol")));
            Assert.Equal("52000", Value(x, "P_37"));
            Assert.Equal("1335", Value(x, "P_38"));
            Assert.Equal("50665", Value(x, "P_39"));
            Assert.Equal("4100", Value(x, "P_41"));
            Assert.Null(Value(x, "P_40"));
            XElement dane = x.Root.Elements().Single(e => e.Name.LocalName == "DaneAutoryzujace");
            Assert.Equal("http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/", dane.Name.NamespaceName);
            Assert.Equal("48000", Value(x, "Kwota", dane));
        }
        [Fact]
        public void Pit37AttachmentsGoIntoZalaczniki()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit37, new Dictionary<DocType, int> { { DocType.PIT_O, 1 }, { DocType.PIT_D, 1 }, { DocType.PIT_2K, 1 } });
            Podatnik(zf.m_documents.MainDocument);
            Document pitO = zf.m_documents.GetFirstDocument(DocType.PIT_O);
            ((Field)pitO.GetField("1")).SetValue("44051401359");
            ((Field)pitO.GetField("5")).SetValue("Kowalski");

            XDocument x = Xml(zf);

            XElement zal = x.Root.Elements().Single(e => e.Name.LocalName == "Zalaczniki");
            Assert.Equal(new[] { "Zalacznik_PIT_O", "Zalacznik_PIT_D", "Zalacznik_PIT-2K" }, zal.Elements().Select(e => e.Name.LocalName).ToArray());
            XElement o = zal.Elements().First();
            Assert.Equal("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/", o.Name.NamespaceName);
            Assert.Equal("PIT/O", Value(x, "KodFormularza", o));
            Assert.Equal("KOWALSKI", Value(x, "Nazwisko", o));
        }

        [Fact]
        public void Pit28SetGivesItsDeclarationXml()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.PIT_28);
            Document doc = zf.m_documents.MainDocument;
            Podatnik(doc, "1234563218");
            ZestawTests.Type(doc, "20", "10000,00");

            XDocument x = Xml(zf);

            Assert.Equal("http://crd.gov.pl/wzor/2016/07/18/3388/", x.Root.Name.NamespaceName);
            Assert.Equal("1471", Value(x, "KodUrzedu"));
            Assert.Equal("1234563218", Value(x, "NIP"));
            Assert.Equal("10000", Value(x, "P_20"));
            Assert.Equal("DaneAutoryzujace", x.Root.Elements().Last().Name.LocalName);
        }

        /// <summary>The spouse's PIT/D carries the spouse's own name and birth date.</summary>
        [Fact]
        public void Pit28SpousePitDCarriesTheSpouseNames()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.PIT_28, null, SposobRozliczenia.Malzenstwo, new Dictionary<DocType, int> { { DocType.PIT_D, 1 } });
            Podatnik(zf.m_documents.MainDocument, "1234563218");
            Document pitD = zf.m_documents.GetFirstDocument(DocType.PIT_D);
            ((Field)pitD.GetField("2")).SetValue("44051401359");
            ((Field)pitD.GetField("7")).SetValue("Nowak");
            ((Field)pitD.GetField("8")).SetValue("Anna");
            ((Field)pitD.GetField("9")).SetValue("01-02-1950");

            XElement p2 = Xml(zf).Root.Descendants().Single(e => e.Name.LocalName == "Podmiot2");

            Assert.Equal(new[] { "ANNA", "NOWAK", "1950-02-01" }, new[] { "ImiePierwsze", "Nazwisko", "DataUrodzenia" }.Select(n => Value(null, n, p2)));
        }

        /// <summary>The options 346/347 are written beside the attachment counts 335/336.</summary>
        [Fact]
        public void Pit36OptionsKeepTheAttachmentCountsBesideThem()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document doc = zf.m_documents.MainDocument;
            Podatnik(doc, "1234563218");
            ((Field)zf.m_documents.GetFirstDocument(DocType.PIT_ZG).GetField("6")).SetValue("Niemcy");
            ZestawTests.Type(doc, "346.1", true);

            XDocument x = Xml(zf);

            Assert.Equal("1", Value(x, "P_335"));
            Assert.Equal("1", Value(x, "P_346"));
        }

        /// <summary>PIT/M is written as its 1-0E schema has it: that version, and P_49 before P_50.</summary>
        [Fact]
        public void Pit36PitMFollowsItsSchema()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_M, 1 } });
            Podatnik(zf.m_documents.MainDocument, "1234563218");

            XElement m = Xml(zf).Root.Descendants().Single(e => e.Name.LocalName == "Zalacznik_PIT_M");

            Assert.Equal("1-0E", m.Descendants().First(e => e.Name.LocalName == "KodFormularza").Attribute("wersjaSchemy").Value);
            Assert.Equal(new[] { "P_48", "P_49", "P_50" }, m.Descendants().Select(e => e.Name.LocalName).Where(n => n == "P_48" || n == "P_49" || n == "P_50").ToArray());
        }

        [Fact]
        public void Pit36LSetGivesItsDeclarationXml()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.PIT_36L);
            Document doc = zf.m_documents.MainDocument;
            Podatnik(doc, "1234563218");
            ZestawTests.Type(doc, "13", "90000,00");
            ZestawTests.Type(doc, "14", "30000,00");

            XDocument x = Xml(zf);

            Assert.Equal("PIT-36L", Value(x, "KodFormularza"));
            Assert.Equal("1234563218", Value(x, "NIP"));
            Assert.Equal("90000", Value(x, "P_13"));
            Assert.Equal("60000", Value(x, "P_15"));
        }

        [Fact]
        public void Pit36SetWithPitBAndPitOGivesItsDeclarationXml()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_B, 1 }, { DocType.PIT_O, 1 } });
            Document doc = zf.m_documents.MainDocument;
            Podatnik(doc, "1234563218");
            ZestawTests.Type(doc, "43", "52000,00");
            ZestawTests.Type(doc, "44", "12000,00");
            Document pitB = zf.m_documents.GetFirstDocument(DocType.PIT_B);
            ((Field)pitB.GetField("7")).SetValue("Sklep");
            ((Field)pitB.GetField("8")).SetValue("123456785");
            ((Field)pitB.GetField("9")).SetValue("Warszawa");
            ZestawTests.Type(pitB, "10", "30000,00");
            ZestawTests.Type(pitB, "11", "10000,00");
            Document pitO = zf.m_documents.GetFirstDocument(DocType.PIT_O);
            ((Field)pitO.GetField("5")).SetValue("Kowalski");

            XDocument x = Xml(zf);

            Assert.Equal("http://crd.gov.pl/wzor/2016/08/18/3470/", x.Root.Name.NamespaceName);
            Assert.Equal("PIT-36", Value(x, "KodFormularza"));
            Assert.Equal("1471", Value(x, "KodUrzedu"));
            Assert.Equal("1234563218", Value(x, "NIP"));
            Assert.Equal("52000", Value(x, "P_43"));
            Assert.Equal("12000", Value(x, "P_44"));
            Assert.Equal("40000", Value(x, "P_45"));
            XElement zal = x.Root.Elements().Single(e => e.Name.LocalName == "Zalaczniki");
            Assert.Equal(new[] { "Zalacznik_PIT_B", "Zalacznik_PIT_O" }, zal.Elements().Select(e => e.Name.LocalName).ToArray());
            XElement b = zal.Elements().First();
            Assert.Equal("http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36/", b.Name.NamespaceName);
            Assert.Equal("PIT/B", Value(x, "KodFormularza", b));
            Assert.Equal("SKLEP", Value(x, "P_7", b));
            Assert.Equal("30000", Value(x, "P_10", b));
            Assert.Equal("20000", Value(x, "P_12", b));
            Assert.Equal("30000", Value(x, "P_52", b));
            XElement o = zal.Elements().Last();
            Assert.Equal("PIT/O (22)", o.Descendants().First(e => e.Name.LocalName == "KodFormularza").Attribute("kodSystemowy").Value);
            Assert.Equal("KOWALSKI", Value(x, "Nazwisko", o));
        }

        [Fact]
        public void Pit38SetGivesItsDeclarationXml()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.PIT_38, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document doc = zf.m_documents.MainDocument;
            Podatnik(doc);
            ZestawTests.Type(doc, "20", "5000,00");
            ZestawTests.Type(doc, "21", "1000,00");
            Document zg = zf.m_documents.GetFirstDocument(DocType.PIT_ZG);
            ((Field)zg.GetField("6")).SetValue("Niemcy");

            XDocument x = Xml(zf);

            Assert.Equal("PIT-38", Value(x, "KodFormularza"));
            Assert.Equal("5000", Value(x, "P_20"));
            Assert.Equal("1000", Value(x, "P_21"));
            XElement z = x.Root.Descendants().Single(e => e.Name.LocalName == "Zalacznik_PIT_ZG");
            Assert.Equal("DE", Value(x, "P_7", z));
        }
    }
}
