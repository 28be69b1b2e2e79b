using System;
using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT37
{
    // Types of the DefinicjeTypy schema (2016/01/25) this form's adapters fill: only the members they use.

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1
    {
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        NIP,
        PESEL,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna1
    {
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TAdres
    {
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna1AdresZamieszkania : TAdres
    {
        [XmlAttribute]
        public string rodzajAdresu { get; set; } = "RAD";
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TAdresPolski
    {
        public string KodKraju { get; set; } = "PL";
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny
    {
        public TKodKraju KodKraju { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
    }
}
