using System.Collections.Generic;
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// A new set, its forms filled and computed, checked, and forms added (jobs J2, J3, J6).
    /// </summary>
    [Collection("Database")]
    public class ZestawTests
    {
        internal static ZestawForm NewSet(DocType main, Dictionary<DocType, int> attachments = null, SposobRozliczenia sposob = SposobRozliczenia.Podatnik, Dictionary<DocType, int> spouse = null)
        {
            TestData.OpenDatabase();
            ZestawForm zf = new ZestawForm();
            zf.NewZestaw(new Documents(), sposob, OpcjaRozliczenia.Podstawowa, false, main,
                attachments ?? new Dictionary<DocType, int>(), spouse ?? new Dictionary<DocType, int>());
            zf.Show();
            return zf;
        }

        internal static void Type(Document doc, string field, object value)
        {
            ((Field)doc.GetField(field)).SetValue(value);
            doc.Validate(doc.GetField(field), true);
        }

        [Fact]
        public void Pit40SetComputesIncomeFromTypedAmounts()
        {
            ZestawForm zf = NewSet(DocType.Pit40);
            Document pit40 = zf.m_documents.MainDocument;

            Assert.Equal(DocType.PIT_40, pit40.DocType);
            Assert.Equal(3, pit40.Pages.Count);
            Type(pit40, "29", "50000,00");
            Type(pit40, "30", "1335,00");

            Assert.Equal(48665m, pit40["31"]);
            Assert.Equal(50000m, pit40["57"]);
        }

        [Fact]
        public void Pit39SetTakesIncomeFromItsPitZg()
        {
            ZestawForm zf = NewSet(DocType.Pit39, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document pit39 = zf.m_documents.MainDocument;
            Document zg = zf.m_documents.GetFirstDocument(DocType.PIT_ZG);

            Assert.Same(pit39, zg.MasterDocument);
            Type(zg, "33", "1000,00");
            Type(zg, "34", "200,00");

            Assert.Equal(1000m, pit39["20"]);
        }

        [Fact]
        public void CheckReportsWrongNipAndPesel()
        {
            ZestawForm zf = NewSet(DocType.Pit40);
            Document pit40 = zf.m_documents.MainDocument;

            ((Field)pit40.GetField("1")).SetValue("1234563219");
            ((Field)pit40.GetField("10")).SetValue("44051401358");
            zf.m_documents.CheckDocuments();
            string errors = zf.mainDocsViewer.GetErrorsMsg();
            Assert.Contains("(pole 1): Wpisany numer NIP jest nieprawidłowy", errors);
            Assert.Contains("(pole 10): Wpisany numer NIP lub PESEL jest nieprawidłowy", errors);

            ((Field)pit40.GetField("1")).SetValue("1234563218");
            ((Field)pit40.GetField("10")).SetValue("44051401359");
            zf.m_documents.CheckDocuments();
            errors = zf.mainDocsViewer.GetErrorsMsg();
            Assert.DoesNotContain("(pole 1):", errors);
            Assert.DoesNotContain("(pole 10):", errors);
        }

        [Fact]
        public void CheckReportsPitZgWithoutCountry()
        {
            ZestawForm zf = NewSet(DocType.Pit39, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document zg = zf.m_documents.GetFirstDocument(DocType.PIT_ZG);

            zf.m_documents.CheckDocuments();
            Assert.Contains("PIT-ZG (pole 6): Wybierz właściwy kraj", zf.mainDocsViewer.GetErrorsMsg());

            ((Field)zg.GetField("6")).SetValue("Niemcy");
            zf.m_documents.CheckDocuments();
            Assert.DoesNotContain("PIT-ZG (pole 6)", zf.mainDocsViewer.GetErrorsMsg());
        }

        [Fact]
        public void AttachmentAddedToOpenSet()
        {
            ZestawForm zf = NewSet(DocType.Pit39);

            zf.AddFormularzOnce(DocType.PIT_ZG, true, zf.m_documents.MainDocument);

            Assert.Equal(2, zf.m_documents.GetDocumentCount());
            Assert.Same(zf.m_documents.MainDocument, zf.m_documents.GetFirstDocument(DocType.PIT_ZG).MasterDocument);
        }
    }
}
