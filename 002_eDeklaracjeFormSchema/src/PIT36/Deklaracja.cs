using System;
using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36
{
    // PIT-36 (23): the pieces the other PIT36 files lack, with only the members the adapters fill.

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/", IsNullable = false)]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        public DeklaracjaPodmiot2 Podmiot2 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public decimal Pouczenia { get; set; }
        public decimal Oswiadczenie { get; set; }
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
        [XmlElement(Namespace = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
        public DaneAutoryzujace DaneAutoryzujace { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    public class TNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT-36 (23)";
        [XmlAttribute] public string kodPodatku { get; set; } = "PIT";
        [XmlAttribute] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    public enum TKodFormularza
    {
        [XmlEnum("PIT-36")] PIT36,
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    public class TNaglowekCelZlozenia
    {
        [XmlAttribute] public string poz { get; set; } = "P_5";
        [XmlText] public sbyte Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna1
    {
        [XmlAttribute] public string rola { get; set; } = "Podatnik";
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    public class DeklaracjaPodmiot2 : TOsobaFizyczna1
    {
        [XmlAttribute] public string rola { get; set; } = "Małżonek";
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/")]
    public class DeklaracjaZalaczniki
    {
        [XmlElement("Zalacznik_PIT_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36/")]
        public Zalacznik_PIT_B[] Zalacznik_PIT_B { get; set; }
        [XmlElement("Zalacznik_PIT_ZG", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
        public Zalacznik_PIT_ZG[] Zalacznik_PIT_ZG { get; set; }
        [XmlElement("Zalacznik_PIT_Z", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
        public Zalacznik_PIT_Z[] Zalacznik_PIT_Z { get; set; }
        [XmlElement("Zalacznik_PIT_M", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITM/")]
        public Zalacznik_PIT_M[] Zalacznik_PIT_M { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
        public Zalacznik_PIT_D Zalacznik_PIT_D { get; set; }
        [XmlElement("Zalacznik_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
        public Zalacznik_PIT2K Zalacznik_PIT2K { get; set; }
        [XmlElement("Zalacznik_SSE-R", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
        public Zalacznik_SSER[] Zalacznik_SSER { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
        public Zalacznik_PIT_O Zalacznik_PIT_O { get; set; }
        [XmlElement("Zalacznik_PIT_BR", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36/")]
        public Zalacznik_PIT_BR[] Zalacznik_PIT_BR { get; set; }
        [XmlElement("Zalacznik_PIT_DS", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
        public Zalacznik_PIT_DS[] Zalacznik_PIT_DS { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/", IncludeInSchema = false)]
    public enum ItemChoiceType { P_208, P_209 }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/", IncludeInSchema = false)]
    public enum Item1ChoiceType { P_224, P_226 }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/", IncludeInSchema = false)]
    public enum Item2ChoiceType { P_225, P_227 }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/", IncludeInSchema = false)]
    public enum Item3ChoiceType { P_228, P_230 }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/18/3470/", IncludeInSchema = false)]
    public enum ItemsChoiceType { P_335, P_336, P_346, P_347, P_348 }

    // DefinicjeTypy (2016/01/25), as PIT37/DefinicjeTypy.cs and PIT36L/Deklaracja.cs have them.

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1
    {
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType1 ItemElementName { get; set; }
        public string ImiePierwsze { get; set; }
        public string Nazwisko { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataUrodzenia { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", IncludeInSchema = false)]
    public enum ItemChoiceType1 { NIP, PESEL }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2
    {
        public string NIP { get; set; }
        public string ImiePierwsze { get; set; }
        public string Nazwisko { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataUrodzenia { get; set; }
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
        [XmlAttribute] public string rodzajAdresu { get; set; } = "RAD";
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

    // PIT/B (14)
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36/")]
    public class Zalacznik_PIT_B
    {
        public TNaglowek_PIT_B Naglowek { get; set; }
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }
        public Zalacznik_PIT_BPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36/")]
    public class TNaglowek_PIT_B
    {
        public TNaglowek_PIT_BKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36/")]
    public class TNaglowek_PIT_BKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/B (14)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_B Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITB36/")]
    public enum TKodFormularza_PIT_B { [XmlEnum("PIT/B")] Item }

    // PIT/ZG (5): the body as PIT36L has it; the root is in PIT36.cs.
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class TNaglowek_PIT_ZG
    {
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class TNaglowek_PIT_ZGKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/ZG (5)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_ZG Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public enum TKodFormularza_PIT_ZG { [XmlEnum("PIT/ZG")] Item }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class Zalacznik_PIT_ZGPozycjeSzczegolowe
    {
        public TKodKraju P_7 { get; set; }
        public decimal P_29 { get; set; }
        public decimal P_30 { get; set; }
    }

    // PIT/Z (6): the body as PIT36L has it; the root is in Z.cs.
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
    public enum TKodFormularza_PIT_Z { [XmlEnum("PIT/Z")] Item }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZ36/")]
    public class Zalacznik_PIT_ZPozycjeSzczegolowe
    {
        public decimal P_23 { get; set; }
        public decimal P_24 { get; set; }
        public decimal P_25 { get; set; }
        public decimal P_26 { get; set; }
        public string P_27 { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        public decimal P_32 { get; set; }
        public decimal P_33 { get; set; }
        public decimal P_34 { get; set; }
        public decimal P_35 { get; set; }
    }

    // PIT/D (26): the root as PIT37/Zalacznik_PIT_D.cs has it, with this form's body.
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
    public class Zalacznik_PIT_D
    {
        public TNaglowek_PIT_D Naglowek { get; set; }
        public Zalacznik_PIT_DPodmiot1 Podmiot1 { get; set; }
        public Zalacznik_PIT_DPodmiot2 Podmiot2 { get; set; }
        public Zalacznik_PIT_DPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
    public class TNaglowek_PIT_D
    {
        public TNaglowek_PIT_DKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
    public class TNaglowek_PIT_DKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/D (26)";
        [XmlAttribute] public string kodPodatku { get; set; } = "PIT";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_D Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
    public enum TKodFormularza_PIT_D { [XmlEnum("PIT/D")] PITD }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
    public class Zalacznik_PIT_DPodmiot1 : TIdentyfikatorOsobyFizycznej1
    {
        [XmlAttribute] public string rola { get; set; } = "Podatnik";
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
    public class Zalacznik_PIT_DPodmiot2 : TIdentyfikatorOsobyFizycznej1
    {
        [XmlAttribute] public string rola { get; set; } = "Małżonek";
    }

    // PIT/DS (1): as PIT36L's, with Podmiot1.
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public class Zalacznik_PIT_DS
    {
        public TNaglowek_PIT_DS Naglowek { get; set; }
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }
        public PozycjeSzczegolowe1 PozycjeSzczegolowe { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public class TNaglowek_PIT_DS
    {
        public TNaglowek_PIT_DSKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public class TNaglowek_PIT_DSKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/DS (1)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_DS Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public enum TKodFormularza_PIT_DS { [XmlEnum("PIT/DS")] Item }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public class PozycjeSzczegolowe1
    {
        [XmlElement("P_B")] public PozycjeSzczegoloweP_B[] P_B { get; set; }
        [XmlElement("P_C")] public PozycjeSzczegoloweP_C[] P_C { get; set; }
        public decimal P_25 { get; set; }
        public decimal P_26 { get; set; }
        [XmlElement("P_27", typeof(decimal))]
        [XmlElement("P_28", typeof(decimal))]
        [XmlChoiceIdentifier("ItemElementName")]
        public decimal Item { get; set; }
        [XmlIgnore] public ItemChoiceType2 ItemElementName { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public class PozycjeSzczegoloweP_B
    {
        [XmlElement(DataType = "token")] public string P_B7 { get; set; }
        [XmlElement(DataType = "token")] public string P_B8 { get; set; }
        public TNrDzialu P_B9 { get; set; }
        [XmlElement(DataType = "nonNegativeInteger")] public string P_B10 { get; set; }
        public decimal P_B11 { get; set; }
        [XmlIgnore] public bool P_B11Specified { get; set; }
        public decimal P_B12 { get; set; }
        [XmlIgnore] public bool P_B12Specified { get; set; }
        public decimal P_B13 { get; set; }
        [XmlAttribute] public string typ { get; set; } = "G";
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public class PozycjeSzczegoloweP_C
    {
        [XmlElement(DataType = "token")] public string P_C14 { get; set; }
        [XmlElement(DataType = "token")] public string P_C15 { get; set; }
        public TNrDzialu P_C16 { get; set; }
        [XmlElement(DataType = "nonNegativeInteger")] public string P_C17 { get; set; }
        public decimal P_C18 { get; set; }
        public decimal P_C19 { get; set; }
        [XmlIgnore] public bool P_C19Specified { get; set; }
        public decimal P_C20 { get; set; }
        [XmlIgnore] public bool P_C20Specified { get; set; }
        public decimal P_C21 { get; set; }
        [XmlIgnore] public bool P_C21Specified { get; set; }
        public decimal P_C22 { get; set; }
        [XmlIgnore] public bool P_C22Specified { get; set; }
        public decimal P_C23 { get; set; }
        public decimal P_C24 { get; set; }
        [XmlAttribute] public string typ { get; set; } = "G";
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/", IncludeInSchema = false)]
    public enum ItemChoiceType2 { P_27, P_28 }

    // Section of special agricultural production, by its number in the PIT/DS schema (as PIT36L's).
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36/")]
    public enum TNrDzialu
    {
        [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("8")] Item8, [XmlEnum("9")] Item9, [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14,
    }

    // Form codes of the other attachments (PIT36.cs, BR.cs, PIT-2K, PIT/M and the SSE ones in PIT_36.cs).
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public enum TKodFormularza_PIT_O { [XmlEnum("PIT/O")] PITO }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/", IncludeInSchema = false)]
    public enum ItemsChoiceType2 { P_E1, P_E2, P_E3, P_E4 }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/", IncludeInSchema = false)]
    public enum Items1ChoiceType { P_E5, P_E5_1, P_E5_2, P_E5_3, P_E5_4, P_E5_5, P_E5_6, P_E5_7, P_E5_8, P_E5_9, P_E5_10, P_E5_11, P_E5_12 }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/", IncludeInSchema = false)]
    public enum Items2ChoiceType { P_E6, P_E6_1, P_E6_2, P_E6_3, P_E6_4, P_E6_5, P_E6_6, P_E6_7, P_E6_8, P_E6_9, P_E6_10, P_E6_11, P_E6_12 }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITBR36/")]
    public enum TKodFormularza_PIT_BR { [XmlEnum("PIT/BR")] Item }

    [XmlType(TypeName = "TKodFormularza_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public enum TKodFormularza_PIT2K { [XmlEnum("PIT-2K")] PIT2K }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public enum Zalacznik_PIT2KPouczenie { [XmlEnum("1")] Item1 }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITM/")]
    public enum TKodFormularza_PIT_M { [XmlEnum("PIT/M")] Item }

    // SSE-R with its attachments SSE/A and SSE-R/A (the bodies are in PIT_36.cs).
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public class Zalacznik_SSER
    {
        public TNaglowek_SSER Naglowek { get; set; }
        public Zalacznik_SSERPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public Zalacznik_SSERZalaczniki Zalaczniki { get; set; }
    }

    [XmlType(TypeName = "TNaglowek_SSE-R", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public class TNaglowek_SSER
    {
        public TNaglowek_SSERKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public class TNaglowek_SSERKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "SSE-R (3)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "2-0E";
        [XmlText] public TKodFormularza_SSER Value { get; set; }
    }

    [XmlType(TypeName = "TKodFormularza_SSE-R", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public enum TKodFormularza_SSER { [XmlEnum("SSE-R")] Item }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/", IncludeInSchema = false)]
    public enum ItemChoiceType3 { P_45, P_46 }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSEA/")]
    public enum TKodFormularza_EA { [XmlEnum("SSE/A")] Item }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSERA/")]
    public enum TKodFormularza_RA { [XmlEnum("SSE-R/A")] Item }

    // Nothing fills SSE-R/A's positions; the class completes Zalacznik_SSER_A.
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSERA/")]
    public class Zalacznik_SSER_APozycjeSzczegolowe
    {
    }
}

// The PIT36 adapters name it in a using directive; nothing in it is needed.
namespace Pity.Base.Ctrl { }
