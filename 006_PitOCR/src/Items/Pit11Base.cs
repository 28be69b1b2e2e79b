using System;
using PitOCR.Analizers;
using PitOCR.Attributes;

namespace PitOCR.Items
{
    /// <summary>
    /// The taxpayer's identity and address on a PIT-11 (section C). The attributed properties are read from the
    /// recognised section C into the PIT-11 fields 11 and 15 to 27; NIP holds what field 11 holds (NIP or PESEL).
    /// The birth date is not read (field 17 is left to the user). Serialized with XmlSerializer (the online service).
    /// </summary>
    public class Pit11Base
    {
        [PitItem("11", typeof(TekstAnalizer), 1, new string[] { @"11[,.]" }, new string[] { @"11[,.]" })]
        public string NIP { get; set; } = string.Empty;

        public string PESEL { get; set; } = string.Empty;

        [PitItem("15", typeof(TekstAnalizer), 1, new string[] { @"15[,.]" }, new string[] { @"15[,.]" })]
        public string Nazwisko { get; set; } = string.Empty;

        [PitItem("16", typeof(TekstAnalizer), 1, new string[] { @"16[,.]" }, new string[] { @"16[,.]" })]
        public string Imie { get; set; } = string.Empty;

        public DateTime DataUrodzenia { get; set; }

        [PitItem("18", typeof(TekstAnalizer), 1, new string[] { @"18[,.]" }, new string[] { @"18[,.]" })]
        public string Kraj { get; set; } = string.Empty;

        [PitItem("19", typeof(TekstAnalizer), 1, new string[] { @"19[,.]" }, new string[] { @"19[,.]" })]
        public string Wojewodztwo { get; set; } = string.Empty;

        [PitItem("20", typeof(TekstAnalizer), 1, new string[] { @"20[,.]" }, new string[] { @"20[,.]" })]
        public string Powiat { get; set; } = string.Empty;

        [PitItem("21", typeof(TekstAnalizer), 1, new string[] { @"21[,.]" }, new string[] { @"21[,.]" })]
        public string Gmina { get; set; } = string.Empty;

        [PitItem("22", typeof(TekstAnalizer), 1, new string[] { @"22[,.]" }, new string[] { @"22[,.]" })]
        public string Ulica { get; set; } = string.Empty;

        [PitItem("23", typeof(TekstAnalizer), 1, new string[] { @"23[,.]" }, new string[] { @"23[,.]" })]
        public string NrDomu { get; set; } = string.Empty;

        [PitItem("24", typeof(TekstAnalizer), 1, new string[] { @"24[,.]" }, new string[] { @"24[,.]" })]
        public string NrLokalu { get; set; } = string.Empty;

        [PitItem("25", typeof(TekstAnalizer), 1, new string[] { @"25[,.]" }, new string[] { @"25[,.]" })]
        public string Miejscowosc { get; set; } = string.Empty;

        [PitItem("26", typeof(TekstAnalizer), 1, new string[] { @"26[,.]" }, new string[] { @"26[,.]" })]
        public string KodPocztowy { get; set; } = string.Empty;

        [PitItem("27", typeof(TekstAnalizer), 1, new string[] { @"27[,.]" }, new string[] { @"27[,.]" })]
        public string Poczta { get; set; } = string.Empty;
    }
}
