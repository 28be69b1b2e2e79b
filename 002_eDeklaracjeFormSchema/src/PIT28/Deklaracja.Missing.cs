using System;
using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT28
{
    // PIT-28 (19): the pieces the other PIT28 files lack, with only the members the adapters fill.

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3388/")]
    public class TNaglowekCelZlozenia
    {
        [XmlAttribute] public string poz { get; set; } = "P_6";
        [XmlText] public sbyte Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3388/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna1
    {
        [XmlAttribute] public string rola { get; set; } = "Podatnik";
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
    public class TNaglowek_PIT_O
    {
        public TNaglowek_PIT_OKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
    public class TNaglowek_PIT_OKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/O (22)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_O Value { get; set; }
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

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public class TNaglowek_PIT2K
    {
        public TNaglowek_PIT2KKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public class TNaglowek_PIT2KKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT-2K (8)";
        [XmlAttribute] public string kodPodatku { get; set; } = "PIT";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "2-0E";
        [XmlText] public TKodFormularza_PIT2K Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public enum Zalacznik_PIT2KPouczenie
    {
        [XmlEnum("1")] Item1,
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28A/")]
    public class TNaglowek_PIT28_A
    {
        public TNaglowek_PIT28_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28A/")]
    public class TNaglowek_PIT28_AKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT-28/A (16)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT28_A Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
    public class TNaglowek_PIT28_B
    {
        public TNaglowek_PIT28_BKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
    public class TNaglowek_PIT28_BKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT-28/B (14)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT28_B Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
    public class Zalacznik_PIT28_BPozycjeSzczegolowe
    {
        public decimal P_6 { get; set; }
        public string P_7 { get; set; }
        public string P_8 { get; set; }
        public decimal P_9 { get; set; }
        [XmlIgnore] public bool P_9Specified { get; set; }
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        public decimal P_17 { get; set; }
        [XmlIgnore] public bool P_17Specified { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        public decimal P_27 { get; set; }
        [XmlIgnore] public bool P_27Specified { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
        public decimal P_35 { get; set; }
        [XmlIgnore] public bool P_35Specified { get; set; }
        public string P_36 { get; set; }
        public string P_37 { get; set; }
        public decimal P_38 { get; set; }
        [XmlIgnore] public bool P_38Specified { get; set; }
        public decimal P_39 { get; set; }
        [XmlIgnore] public bool P_39Specified { get; set; }
        public decimal P_40 { get; set; }
        [XmlIgnore] public bool P_40Specified { get; set; }
        public decimal P_41 { get; set; }
        [XmlIgnore] public bool P_41Specified { get; set; }
        public decimal P_42 { get; set; }
        [XmlIgnore] public bool P_42Specified { get; set; }
        public decimal P_43 { get; set; }
        [XmlIgnore] public bool P_43Specified { get; set; }
        public decimal P_44 { get; set; }
        [XmlIgnore] public bool P_44Specified { get; set; }
        public decimal P_45 { get; set; }
        [XmlIgnore] public bool P_45Specified { get; set; }
        public decimal P_46 { get; set; }
        [XmlIgnore] public bool P_46Specified { get; set; }
        public decimal P_47 { get; set; }
        [XmlIgnore] public bool P_47Specified { get; set; }
        public decimal P_48 { get; set; }
        [XmlIgnore] public bool P_48Specified { get; set; }
        public decimal P_49 { get; set; }
        [XmlIgnore] public bool P_49Specified { get; set; }
        public decimal P_50 { get; set; }
        [XmlIgnore] public bool P_50Specified { get; set; }
        public decimal P_51 { get; set; }
        [XmlIgnore] public bool P_51Specified { get; set; }
        public decimal P_52 { get; set; }
        [XmlIgnore] public bool P_52Specified { get; set; }
        public decimal P_53 { get; set; }
        [XmlIgnore] public bool P_53Specified { get; set; }
        public decimal P_54 { get; set; }
        [XmlIgnore] public bool P_54Specified { get; set; }
        public decimal P_55 { get; set; }
        [XmlIgnore] public bool P_55Specified { get; set; }
        public decimal P_56 { get; set; }
        [XmlIgnore] public bool P_56Specified { get; set; }
        public decimal P_57 { get; set; }
        [XmlIgnore] public bool P_57Specified { get; set; }
        public decimal P_58 { get; set; }
        [XmlIgnore] public bool P_58Specified { get; set; }
        public decimal P_59 { get; set; }
        [XmlIgnore] public bool P_59Specified { get; set; }
        public decimal P_60 { get; set; }
        [XmlIgnore] public bool P_60Specified { get; set; }
        public decimal P_61 { get; set; }
        [XmlIgnore] public bool P_61Specified { get; set; }
        public decimal P_62 { get; set; }
        [XmlIgnore] public bool P_62Specified { get; set; }
        public decimal P_63 { get; set; }
        [XmlIgnore] public bool P_63Specified { get; set; }
        public decimal P_64 { get; set; }
        [XmlIgnore] public bool P_64Specified { get; set; }
        public decimal P_65 { get; set; }
        [XmlIgnore] public bool P_65Specified { get; set; }
        public decimal P_66 { get; set; }
        [XmlIgnore] public bool P_66Specified { get; set; }
        public decimal P_67 { get; set; }
        [XmlIgnore] public bool P_67Specified { get; set; }
        public decimal P_68 { get; set; }
        [XmlIgnore] public bool P_68Specified { get; set; }
        public decimal P_69 { get; set; }
        [XmlIgnore] public bool P_69Specified { get; set; }
        public decimal P_70 { get; set; }
        [XmlIgnore] public bool P_70Specified { get; set; }
        public decimal P_71 { get; set; }
        [XmlIgnore] public bool P_71Specified { get; set; }
        public decimal P_72 { get; set; }
        [XmlIgnore] public bool P_72Specified { get; set; }
        public decimal P_73 { get; set; }
        [XmlIgnore] public bool P_73Specified { get; set; }
        public decimal P_74 { get; set; }
        [XmlIgnore] public bool P_74Specified { get; set; }
        public decimal P_75 { get; set; }
        [XmlIgnore] public bool P_75Specified { get; set; }
        public decimal P_76 { get; set; }
        [XmlIgnore] public bool P_76Specified { get; set; }
    }

    // SPR/MT is never filled by the adapter; these types only complete the existing schema classes.
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class Zalacznik_SPR_MT
    {

    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class TNaglowek_SPR_MTOkresOd
    {

    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class TNaglowek_SPR_MTOkresDo
    {

    }
}
