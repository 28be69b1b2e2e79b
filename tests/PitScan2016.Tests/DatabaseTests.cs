using System;
using System.IO;
using System.Linq;
using PitDB;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// The start's database: DBConntector restores BazaPit.db from the template next to the program.
    /// </summary>
    [Collection("Database")]
    public class DatabaseTests
    {
        [Fact]
        public void NewFolderGetsTemplateAndKeepsTaxpayerWithAddress()
        {
            string folder = TestData.NewFolder();
            DBConntector connector = new DBConntector(folder);

            Assert.False(connector.IsError, connector.ErrorMsg);
            Assert.True(File.Exists(Path.Combine(folder, "BazaPit.db")));

            Entities.Initialize(connector.ConnectionString);
            Assert.Equal(16, Entities.Instance.Wojewodztwa.Count());
            Entities.Instance.Podatnicy.Add(new Podatnicy
            {
                Name = "Jan",
                Surname = "Kowalski",
                Pesel = "44051401359",
                BirdthDate = new DateTime(1944, 5, 14),
                Adresy = new Adresy { Miejscowosc = "Kraków", Ulica = "Długa", NrDomu = "7", KodPocztowy = "31-147" }
            });
            Entities.Instance.SaveChanges();

            using (Entities other = new Entities(connector.ConnectionString))
            {
                Podatnicy row = other.Podatnicy.Single(p => p.Pesel == "44051401359");
                Assert.Equal("Kowalski", row.Surname);
                Assert.Equal(new DateTime(1944, 5, 14), row.BirdthDate);
                Assert.Equal("Kraków", row.Adresy.Miejscowosc);
            }
        }

        [Fact]
        public void MissingTemplateIsAnError()
        {
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tmp", "BazaPit.db");
            string aside = template + ".aside";
            File.Move(template, aside);
            try
            {
                DBConntector connector = new DBConntector(TestData.NewFolder());
                Assert.True(connector.IsError);
                Assert.Contains("BazaPit.db", connector.ErrorMsg);
            }
            finally
            {
                File.Move(aside, template);
            }
        }
    }
}
