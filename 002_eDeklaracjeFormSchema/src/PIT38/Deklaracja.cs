using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT38
{
    // PIT-38 (11): the pieces PIT38.cs lacks, with only the members Pit_38_Adapter fills.

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/", IsNullable = false)]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public DeklaracjaPouczenie1 Pouczenie1 { get; set; }
        public DeklaracjaPouczenie2 Pouczenie2 { get; set; }
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
        [XmlElement(Namespace = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
        public DaneAutoryzujace DaneAutoryzujace { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    public class TNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT-38 (11)";
        [XmlAttribute] public string kodPodatku { get; set; } = "PIT";
        [XmlAttribute] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    public enum TKodFormularza
    {
        [XmlEnum("PIT-38")] PIT38,
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    public enum DeklaracjaPouczenie1
    {
        [XmlEnum("W przypadku niewpłacenia w obowiązujących terminach kwot z poz. 42, 44, 55 lub wpłacenia ich w niepełnej wysokości niniejsze zeznanie stanowi podstawę do wystawienia tytułu wykonawczego, zgodnie z przepisami ustawy z dnia 17 czerwca 1966 r. o postępowaniu egzekucyjnym w administracji (Dz. U. z 2014 r. poz. 1619, z późn. zm.).")]
        Wprzypadkuniewpłaceniawobowiązującychterminachkwotzpoz424455lubwpłaceniaichwniepełnejwysokościniniejszezeznaniestanowipodstawędowystawieniatytułuwykonawczegozgodniezprzepisamiustawyzdnia17czerwca1966ropostępowaniuegzekucyjnymwadministracjiDzUz2014rpoz1619zpóźnzm,
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    public enum DeklaracjaPouczenie2
    {
        [XmlEnum("Za podanie nieprawdy lub zatajenie prawdy i przez to narażenie podatku na uszczuplenie grozi odpowiedzialność przewidziana w Kodeksie karnym skarbowym.")]
        ZapodanienieprawdylubzatajenieprawdyiprzeztonarażeniepodatkunauszczupleniegroziodpowiedzialnośćprzewidzianawKodeksiekarnymskarbowym,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        NIP,
        PESEL,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        P_26,
        P_27,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/", IncludeInSchema = false)]
    public enum Item1ChoiceType
    {
        P_34,
        P_35,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/", IncludeInSchema = false)]
    public enum Item2ChoiceType
    {
        P_40,
        P_41,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/", IncludeInSchema = false)]
    public enum Item3ChoiceType
    {
        P_42,
        P_43,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    public class TAdres
    {
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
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

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/05/3062/")]
    public class TAdresZagraniczny
    {
        public TKodKraju KodKraju { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
    }

    [XmlType(TypeName = "TNaglowek_PIT-ZG", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2014/12/08/eD/PITZGZ38/")]
    public class TNaglowek_PIT_ZG
    {
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2014/12/08/eD/PITZGZ38/")]
    public class TNaglowek_PIT_ZGKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "PIT/ZG (5)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0E";
        [XmlText] public TKodFormularza_PIT_ZG Value { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2014/12/08/eD/PITZGZ38/")]
    public enum TKodFormularza_PIT_ZG
    {
        [XmlEnum("PIT/ZG")] PITZG,
    }

    // ORD-ZU (2011/10/07) is never filled by the adapter; the header type only completes the schema class.
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU
    {
    }
}
