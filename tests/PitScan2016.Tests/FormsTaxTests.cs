using System.Collections.Generic;
using Pit.Types;
using Pity.Base.Documents;
using PitScan2016.Forms;
using Xunit;
using static PitScan2016.Tests.ZestawTests;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Each main form computes its tax from typed amounts; the figures are worked out by hand (2016 rules).
    /// </summary>
    [Collection("Database")]
    public class FormsTaxTests
    {
        [Fact]
        public void Pit37IndividualTaxByScale()
        {
            Document pit37 = NewSet(DocType.Pit37).m_documents.MainDocument;
            Type(pit37, "37", "60000,00");
            Type(pit37, "38", "1335,00");
            Type(pit37, "41", "5000");
            Type(pit37, "99", "8226,00");
            Type(pit37, "116", "4000,00");

            // (60000 - 1335 - 8226) * 18 % - 556.02 = 8523.00; less health 4000 = 4523; advances 5000
            Assert.Equal(8523.00m, pit37["110"]);
            Assert.Equal(4523m, pit37["122"]);
            Assert.Equal(477m, pit37["129"]);
            Assert.Equal(0m, pit37["128"]);
        }

        [Fact]
        public void Pit37JointTaxIsTwiceTheTaxOfHalf()
        {
            ZestawForm zf = NewSet(DocType.Pit37, sposob: SposobRozliczenia.Malzonek);
            Document pit37 = zf.m_documents.MainDocument;
            Type(pit37, "37", "150000,00");
            Type(pit37, "38", "1335,00");
            Type(pit37, "41", "30000");

            // 2 * (148665 / 2 * 18 % - 556.02) = 25647.66, where alone it would be 35042.86
            Assert.Equal(25647.66m, pit37["110"]);
            Assert.Equal(4352m, pit37["129"]);
        }

        [Fact]
        public void Pit36TaxFromEmploymentIncome()
        {
            Document pit36 = NewSet(DocType.Pit36).m_documents.MainDocument;
            Type(pit36, "43", "60000,00");
            Type(pit36, "44", "1335,00");
            Type(pit36, "47", "5000");
            Type(pit36, "153", "8000,00");
            Type(pit36, "196", "3500,00");

            // (58665 - 8000) * 18 % - 556.02 = 8563.68; less health 3500 = 5064 due; advances 5000
            Assert.Equal(50665m, pit36["170"]);
            Assert.Equal(8563.68m, pit36["172"]);
            Assert.Equal(5064m, pit36["206"]);
            Assert.Equal(64m, pit36["208"]);
        }

        [Fact]
        public void Pit28FlatRateTaxTakesDeductionsFromHighestRate()
        {
            Document pit28 = NewSet(DocType.PIT28).m_documents.MainDocument;
            Type(pit28, "20", "100000,00");
            Type(pit28, "22", "20000,00");
            Type(pit28, "46", "30000,00");
            Type(pit28, "68", "5000,00");
            Type(pit28, "105", "2000,00");
            Type(pit28, "116", "20000");

            // 95000 * 20 % + 50000 * 8.5 % = 23250; less health 2000 = 21250; paid 20000
            Assert.Equal(23250m, pit28["104"]);
            Assert.Equal(21250m, pit28["114"]);
            Assert.Equal(1250m, pit28["119"]);
        }

        [Fact]
        public void Pit36LNineteenPercentWithIkzeCap()
        {
            Document pit36l = NewSet(DocType.PIT36L).m_documents.MainDocument;
            Type(pit36l, "13", "200000,00");
            Type(pit36l, "14", "80000,00");
            Type(pit36l, "17", "15000");
            Type(pit36l, "24", "10000,00");
            Type(pit36l, "26", "6000,00");
            Type(pit36l, "36", "3000,00");

            // IKZE capped at 4866: (120000 - 10000 - 4866) * 19 % = 19975.46; less health 3000; advances 15000
            Assert.Equal(4866m, pit36l["26"]);
            Assert.Equal(16975m, pit36l["39"]);
            Assert.Equal(1975m, pit36l["56"]);
        }

        [Fact]
        public void Pit38CapitalGainsWithForeignTaxCredit()
        {
            ZestawForm zf = NewSet(DocType.Pit38, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document pit38 = zf.m_documents.MainDocument;
            Document zg = zf.m_documents.GetFirstDocument(DocType.PIT_ZG);
            Type(pit38, "20", "10000,00");
            Type(pit38, "21", "4000,00");
            Type(pit38, "28", "1000,40");
            Assert.Equal(950m, pit38["34"]);

            Type(zg, "31", "2000,00");
            Type(zg, "32", "500,00");

            // the credit is limited to 950 * 2000 / 6000 = 316.67
            Assert.Equal(316.67m, decimal.Round(pit38["32"], 2));
            Assert.Equal(633m, pit38["44"]);
        }
    }
}
