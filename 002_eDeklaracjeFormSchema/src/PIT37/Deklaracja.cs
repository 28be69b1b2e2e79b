using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT37
{
    // PIT-37 (23), the main form of the 2016 tax year: only the members Pit_37_Adapter fills.

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/", IsNullable = false)]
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

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public class TNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT-37 (23)";
        [XmlAttribute] public string kodPodatku { get; set; } = "PIT";
        [XmlAttribute] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public enum TKodFormularza
    {
        [XmlEnum("PIT-37")] PIT37,
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public class TNaglowekCelZlozenia
    {
        [XmlAttribute] public string poz { get; set; } = "P_5";
        [XmlText] public sbyte Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna1
    {
        [XmlAttribute] public string rola { get; set; } = "Podatnik";
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public class DeklaracjaPodmiot2 : TOsobaFizyczna1
    {
        [XmlAttribute] public string rola { get; set; } = "Małżonek";
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public class PozycjeSzczegolowe
    {
        public sbyte P_6 { get; set; }
        public sbyte P_7 { get; set; }
        [XmlIgnore] public bool P_7Specified { get; set; }
        public sbyte P_8 { get; set; }
        [XmlIgnore] public bool P_8Specified { get; set; }
        public decimal P_37 { get; set; }
        [XmlIgnore] public bool P_37Specified { get; set; }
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
        public decimal P_77 { get; set; }
        [XmlIgnore] public bool P_77Specified { get; set; }
        public decimal P_78 { get; set; }
        [XmlIgnore] public bool P_78Specified { get; set; }
        public decimal P_79 { get; set; }
        [XmlIgnore] public bool P_79Specified { get; set; }
        public decimal P_80 { get; set; }
        [XmlIgnore] public bool P_80Specified { get; set; }
        public decimal P_81 { get; set; }
        [XmlIgnore] public bool P_81Specified { get; set; }
        public decimal P_82 { get; set; }
        [XmlIgnore] public bool P_82Specified { get; set; }
        public decimal P_83 { get; set; }
        [XmlIgnore] public bool P_83Specified { get; set; }
        public decimal P_84 { get; set; }
        [XmlIgnore] public bool P_84Specified { get; set; }
        public decimal P_85 { get; set; }
        [XmlIgnore] public bool P_85Specified { get; set; }
        public decimal P_86 { get; set; }
        [XmlIgnore] public bool P_86Specified { get; set; }
        public decimal P_87 { get; set; }
        [XmlIgnore] public bool P_87Specified { get; set; }
        public decimal P_88 { get; set; }
        [XmlIgnore] public bool P_88Specified { get; set; }
        public decimal P_89 { get; set; }
        [XmlIgnore] public bool P_89Specified { get; set; }
        public decimal P_90 { get; set; }
        [XmlIgnore] public bool P_90Specified { get; set; }
        public decimal P_91 { get; set; }
        [XmlIgnore] public bool P_91Specified { get; set; }
        public decimal P_92 { get; set; }
        [XmlIgnore] public bool P_92Specified { get; set; }
        public decimal P_93 { get; set; }
        [XmlIgnore] public bool P_93Specified { get; set; }
        public decimal P_94 { get; set; }
        [XmlIgnore] public bool P_94Specified { get; set; }
        public decimal P_95 { get; set; }
        [XmlIgnore] public bool P_95Specified { get; set; }
        public decimal P_96 { get; set; }
        [XmlIgnore] public bool P_96Specified { get; set; }
        public decimal P_97 { get; set; }
        [XmlIgnore] public bool P_97Specified { get; set; }
        public decimal P_98 { get; set; }
        [XmlIgnore] public bool P_98Specified { get; set; }
        public decimal P_99 { get; set; }
        [XmlIgnore] public bool P_99Specified { get; set; }
        public decimal P_100 { get; set; }
        [XmlIgnore] public bool P_100Specified { get; set; }
        public decimal P_101 { get; set; }
        [XmlIgnore] public bool P_101Specified { get; set; }
        public decimal P_102 { get; set; }
        [XmlIgnore] public bool P_102Specified { get; set; }
        public decimal P_103 { get; set; }
        [XmlIgnore] public bool P_103Specified { get; set; }
        public decimal P_104 { get; set; }
        [XmlIgnore] public bool P_104Specified { get; set; }
        public decimal P_105 { get; set; }
        [XmlIgnore] public bool P_105Specified { get; set; }
        public decimal P_106 { get; set; }
        [XmlIgnore] public bool P_106Specified { get; set; }
        public decimal P_107 { get; set; }
        [XmlIgnore] public bool P_107Specified { get; set; }
        public decimal P_108 { get; set; }
        [XmlIgnore] public bool P_108Specified { get; set; }
        public decimal P_109 { get; set; }
        [XmlIgnore] public bool P_109Specified { get; set; }
        public decimal P_110 { get; set; }
        [XmlIgnore] public bool P_110Specified { get; set; }
        public decimal P_111 { get; set; }
        [XmlIgnore] public bool P_111Specified { get; set; }
        public decimal P_112 { get; set; }
        [XmlIgnore] public bool P_112Specified { get; set; }
        public decimal P_113 { get; set; }
        [XmlIgnore] public bool P_113Specified { get; set; }
        public decimal P_114 { get; set; }
        [XmlIgnore] public bool P_114Specified { get; set; }
        public decimal P_115 { get; set; }
        [XmlIgnore] public bool P_115Specified { get; set; }
        public decimal P_116 { get; set; }
        [XmlIgnore] public bool P_116Specified { get; set; }
        public decimal P_117 { get; set; }
        [XmlIgnore] public bool P_117Specified { get; set; }
        public decimal P_118 { get; set; }
        [XmlIgnore] public bool P_118Specified { get; set; }
        public decimal P_119 { get; set; }
        [XmlIgnore] public bool P_119Specified { get; set; }
        public decimal P_120 { get; set; }
        [XmlIgnore] public bool P_120Specified { get; set; }
        public decimal P_121 { get; set; }
        [XmlIgnore] public bool P_121Specified { get; set; }
        public decimal P_122 { get; set; }
        [XmlIgnore] public bool P_122Specified { get; set; }
        public decimal P_123 { get; set; }
        [XmlIgnore] public bool P_123Specified { get; set; }
        public decimal P_124 { get; set; }
        [XmlIgnore] public bool P_124Specified { get; set; }
        public decimal P_125 { get; set; }
        [XmlIgnore] public bool P_125Specified { get; set; }
        public string P_126 { get; set; }
        public string P_127 { get; set; }
        [XmlElement("P_128", typeof(string))]
        [XmlElement("P_129", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        public decimal P_130 { get; set; }
        [XmlIgnore] public bool P_130Specified { get; set; }
        public decimal P_131 { get; set; }
        [XmlIgnore] public bool P_131Specified { get; set; }
        public decimal P_132 { get; set; }
        [XmlIgnore] public bool P_132Specified { get; set; }
        public decimal P_133 { get; set; }
        [XmlIgnore] public bool P_133Specified { get; set; }
        public decimal P_134 { get; set; }
        public decimal P_135 { get; set; }
        public decimal P_136 { get; set; }
        [XmlIgnore] public bool P_136Specified { get; set; }
        public string P_137 { get; set; }
        public decimal P_138 { get; set; }
        [XmlIgnore] public bool P_138Specified { get; set; }
        public string P_139 { get; set; }
        public sbyte P_140 { get; set; }
        [XmlIgnore] public bool P_140Specified { get; set; }
        public string P_141 { get; set; }
        public sbyte P_142 { get; set; }
        [XmlIgnore] public bool P_142Specified { get; set; }
        [XmlElement("P_143", typeof(sbyte))]
        [XmlElement("P_144", typeof(sbyte))]
        [XmlElement("P_146", typeof(sbyte))]
        [XmlElement("P_147", typeof(sbyte))]
        [XmlElement("P_148", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlIgnore] public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        P_128,
        P_129,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        P_143,
        P_144,
        P_146,
        P_147,
        P_148,
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3390/")]
    public class DeklaracjaZalaczniki
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
        public Zalacznik_PIT_O Zalacznik_PIT_O { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
        public Zalacznik_PIT_D Zalacznik_PIT_D { get; set; }
        [XmlElement("Zalacznik_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
        public Zalacznik_PIT2K Zalacznik_PIT2K { get; set; }
    }
}
