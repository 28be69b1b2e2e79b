using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Pit.Types;
using Pity.Base.Datasets;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Foreign income on PIT/ZG (job J10): conversion at the rate of the last working day before the
    /// income day, per-diems of the periods of stay, the fields written.
    /// </summary>
    [Collection("Database")]
    public class ZagranicaTests
    {
        /// <summary>
        /// Opens the dialog from the PIT/ZG form's button, picks the country, enters income days and
        /// periods (fill), presses OK; returns the dialog's data.
        /// </summary>
        static DataSetZagranica Run(Document zg, string country, Action<DataSetZagranica> fill)
        {
            DataSetZagranica data = null;
            TestData.OnDialog<CountryDialog>(c =>
            {
                c.SetValue(country);
                TestData.OnDialog<ZagranicaDialog>(z => fill(data = (DataSetZagranica)TestData.Field(z, "dataSetZagranica")));
            });
            zg.GetType().GetMethod("buttonZagranica_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(zg, new object[] { null, null });
            return data;
        }

        static void Income(DataSetZagranica ds, int day, decimal przychod, decimal podatek = 0)
        {
            DataSetZagranica.PrzychodyRow row = ds.Przychody.Rows.Find(day) as DataSetZagranica.PrzychodyRow;
            row.Przychod = przychod;
            row.Podatek = podatek;
        }

        [Fact]
        public void Pit36SetFillsPitZgFromIncomeInEuroOverTwoStays()
        {
            var zf = ZestawTests.NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document zg = zf.m_documents.GetFirstDocument(DocType.PIT_ZG);

            DataSetZagranica ds = Run(zg, "Niemcy", d =>
            {
                d.OkresyPobytu.AddOkresyPobytuRow(1, 4, 1);
                d.OkresyPobytu.AddOkresyPobytuRow(46, 61, 1);
                Income(d, 4, 1000m);     // Mon 4 Jan: back over the weekend and 1 Jan to 31 Dec 2015
                Income(d, 61, 2000m);    // Tue 1 Mar: rate of Mon 29 Feb
            });

            var rows = ds.Przychody.Select("Entered > 0", "DayOfYear ASC").Cast<DataSetZagranica.PrzychodyRow>().ToArray();
            Assert.Equal(new[] { 4.2615m, 4.4033m }, rows.Select(r => r.Kurs));
            Assert.Equal(new[] { 4261.50m, 8806.60m }, rows.Select(r => r.PrzychodPln));
            // 30% of 49 EUR a day: 4 days at 4.2615 and 16 days at 4.4033; costs 139.06 for Jan, Feb, Mar
            Assert.Equal(new[] { 4, 16 }, ds.DietyReport.Cast<DataSetZagranica.DietyReportRow>().Select(r => r.LiczbaDni));
            Assert.Equal(3, ds.KosztyReport.Rows.Count);
            Assert.Equal("NIEMCY", zg.GetField("6").Value.ToString());
            Assert.Equal("DE", zg.GetField("7").Value.ToString());
            Assert.Equal(Math.Round(13068.10m - 1286.23236m - 417.18m, 2), zg["8"]);
            Assert.Equal(0m, zg["9"]);
        }

        /// <summary>Without an income on the first stay's last day, its tail 14-20 goes with the next income.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PerDiemsOfTwoIncomesInOneStayDoNotOverlapWhenAnotherStayFollows(bool incomeOnLastDay)
        {
            var zf = ZestawTests.NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            DataSetZagranica ds = Run(zf.m_documents.GetFirstDocument(DocType.PIT_ZG), "Niemcy", d =>
            {
                d.OkresyPobytu.AddOkresyPobytuRow(11, 20, 1);
                d.OkresyPobytu.AddOkresyPobytuRow(32, 40, 1);
                Income(d, 13, 500m);
                if (incomeOnLastDay) Income(d, 20, 500m);
                Income(d, 35, 500m);
            });

            Assert.Equal(new[] { "2016-01-11-2016-01-13:3", "2016-01-14-2016-01-20:7", "2016-02-01-2016-02-04:4" },
                ds.DietyReport.Cast<DataSetZagranica.DietyReportRow>().Select(r =>
                    DateTime.Parse(r.DateFrom).ToString("yyyy-MM-dd") + "-" + DateTime.Parse(r.DateTo).ToString("yyyy-MM-dd") + ":" + r.LiczbaDni));
        }

        [Fact]
        public void IncomeFromAProportionalDeductionCountryGoesToColumnCWithItsTax()
        {
            var zf = ZestawTests.NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document zg = zf.m_documents.GetFirstDocument(DocType.PIT_ZG);
            Run(zg, "Stany Zjednoczone Ameryki", d => Income(d, 92, 1000m, 150m));   // Fri 1 Apr: rate of Thu 31 Mar

            Assert.Equal(0m, zg["8"]);
            Assert.Equal(3870.20m, zg["9"]);
            Assert.Equal(580.53m, zg["10"]);
        }

        [Fact]
        public void Pit36TaxesItsBaseAtTheRateWithExemptIncomeAndDeductsTaxPaidAbroad()
        {
            var zf = ZestawTests.NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_ZG, 2 } });
            Document pit36 = zf.m_documents.MainDocument;
            Document[] zg = zf.m_documents.GetDocuments(DocType.PIT_ZG).ToArray();
            ZestawTests.Type(pit36, "43", "70000,00");
            ZestawTests.Type(pit36, "44", "1335,00");
            ZestawTests.Type(pit36, "47", "5000");
            ZestawTests.Type(pit36, "153", "8000,00");
            ZestawTests.Type(pit36, "196", "3500,00");
            ZestawTests.Type(zg[0], "8", "30000,00");
            ZestawTests.Type(zg[1], "9", "10000,00");
            ZestawTests.Type(zg[1], "10", "2500,00");

            // base 60665 + exempt 30000 = 90665: scale tax 16482.86, rate 18.18 %, so 60665 * 18.18 % = 11028.90;
            // tax paid abroad 2500 deducted up to 11028.90 * 10000 / 60665 = 1818; 11028.90 - 1818 - 3500 = 5711 due
            Assert.Equal(30000m, pit36["183"]);
            Assert.Equal(11028.90m, pit36["172"]);
            Assert.Equal(1818m, pit36["177"]);
            Assert.Equal(5711m, pit36["206"]);
            Assert.Equal(711m, pit36["208"]);
        }

        [Fact]
        public void Pit36LDeductsTaxPaidAbroadEnteredInTheDialog()
        {
            var zf = ZestawTests.NewSet(DocType.PIT36L, new Dictionary<DocType, int> { { DocType.PIT_ZG, 1 } });
            Document pit36l = zf.m_documents.MainDocument;
            ZestawTests.Type(pit36l, "13", "100000,00");
            ZestawTests.Type(pit36l, "14", "40000,00");
            Run(zf.m_documents.GetFirstDocument(DocType.PIT_ZG), "Stany Zjednoczone Ameryki", d => Income(d, 92, 1000m, 150m));

            // 60000 * 19 % = 11400; tax paid abroad 580.53 is below 11400 * 3870.20 / 60000 = 735.34
            Assert.Equal(580.53m, pit36l["35"]);
            Assert.Equal(10819m, pit36l["56"]);
        }
    }
}
