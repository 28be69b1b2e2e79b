using System;
using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36L
{
    // PIT-36L (12): the pieces the other PIT36L files lack, with only the members the adapters fill.

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/", IsNullable = false)]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public decimal Pouczenia { get; set; }
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
        [XmlElement(Namespace = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
        public DaneAutoryzujace DaneAutoryzujace { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/")]
    public class TNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT-36L (12)";
        [XmlAttribute] public string kodPodatku { get; set; } = "PIT";
        [XmlAttribute] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/")]
    public enum TKodFormularza
    {
        [XmlEnum("PIT-36L")] PIT36L,
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/")]
    public class TNaglowekCelZlozenia
    {
        [XmlAttribute] public string poz { get; set; } = "P_6";
        [XmlText] public sbyte Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/")]
    public class DeklaracjaPodmiot1
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")] public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { get; set; }
        [XmlAttribute] public string rola { get; set; } = "Podatnik";
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        P_49,
        P_50,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/", IncludeInSchema = false)]
    public enum Item1ChoiceType
    {
        P_56,
        P_57,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3389/", IncludeInSchema = false)]
    public enum Item2ChoiceType
    {
        P_58,
        P_59,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2
    {
        public string NIP { get; set; }
        public string ImiePierwsze { get; set; }
        public string Nazwisko { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataUrodzenia { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36L/")]
    public class TNaglowek_PIT_B
    {
        public TNaglowek_PIT_BKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36L/")]
    public class TNaglowek_PIT_BKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/B (14)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_B Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36L/")]
    public enum TKodFormularza_PIT_B
    {
        [XmlEnum("PIT/B")] Item,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36L/")]
    public class TNaglowek_PIT_Z
    {
        public TNaglowek_PIT_ZKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36L/")]
    public class TNaglowek_PIT_ZKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/Z (6)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_Z Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36L/")]
    public enum TKodFormularza_PIT_Z
    {
        [XmlEnum("PIT/Z")] Item,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36L/")]
    public class TNaglowek_PIT_ZG
    {
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36L/")]
    public class TNaglowek_PIT_ZGKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/ZG (5)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_ZG Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36L/")]
    public enum TKodFormularza_PIT_ZG
    {
        [XmlEnum("PIT/ZG")] Item,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36L/")]
    public class TNaglowek_PIT_BR
    {
        public TNaglowek_PIT_BRKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36L/")]
    public class TNaglowek_PIT_BRKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/BR (1)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_BR Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36L/")]
    public enum TKodFormularza_PIT_BR
    {
        [XmlEnum("PIT/BR")] Item,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/")]
    public class TNaglowek_PIT_DS
    {
        public TNaglowek_PIT_DSKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/")]
    public class TNaglowek_PIT_DSKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/DS (1)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_DS Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/")]
    public enum TKodFormularza_PIT_DS
    {
        [XmlEnum("PIT/DS")] Item,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        P_27,
        P_28,
    }

    // Section of special agricultural production, by its number in the PIT/DS schema.
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/")]
    public enum TNrDzialu
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6,
        [XmlEnum("7")] Item7,
        [XmlEnum("8")] Item8,
        [XmlEnum("9")] Item9,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
        [XmlEnum("12")] Item12,
        [XmlEnum("13")] Item13,
        [XmlEnum("14")] Item14,
    }

    // SPR/MT and ORD-ZU are never filled by the adapters; these types only complete the existing schema classes.
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class TNaglowek_SPR_MT
    {

    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu2
    {

    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        P_14,
        P_15,
        P_16,
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZU
    {

    }
}
