using System.Xml.Serialization;

// PIT/O (22) as attached to PIT-37: the same PITO3X classes as PIT-36 has (PIT36/PIT36.cs).

namespace eDeklaracje.Form.Schema.PIT37
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class Zalacznik_PIT_O
    {

        private TNaglowek_PIT_O naglowekField;

        private Zalacznik_PIT_OPodmiot1 podmiot1Field;

        private Zalacznik_PIT_OPodmiot2 podmiot2Field;

        private Zalacznik_PIT_OPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_PIT_O Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        public Zalacznik_PIT_OPodmiot1 Podmiot1
        {
            get
            {
                return this.podmiot1Field;
            }
            set
            {
                this.podmiot1Field = value;
            }
        }

        public Zalacznik_PIT_OPodmiot2 Podmiot2
        {
            get
            {
                return this.podmiot2Field;
            }
            set
            {
                this.podmiot2Field = value;
            }
        }

        public Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class TNaglowek_PIT_O
    {

        private TNaglowek_PIT_OKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        public TNaglowek_PIT_OKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class TNaglowek_PIT_OKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza_PIT_O valueField;

        public TNaglowek_PIT_OKodFormularza()
        {
            this.kodSystemowyField = "PIT/O (22)";
            this.wersjaSchemyField = "1-0E";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_O Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class Zalacznik_PIT_OPodmiot1 : TIdentyfikatorOsobyFizycznej1
    {

        private string rolaField;

        public Zalacznik_PIT_OPodmiot1()
        {
            this.rolaField = "Podatnik";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola
        {
            get
            {
                return this.rolaField;
            }
            set
            {
                this.rolaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class Zalacznik_PIT_OPodmiot2 : TIdentyfikatorOsobyFizycznej1
    {

        private string rolaField;

        public Zalacznik_PIT_OPodmiot2()
        {
            this.rolaField = "Małżonek";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola
        {
            get
            {
                return this.rolaField;
            }
            set
            {
                this.rolaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public enum TKodFormularza_PIT_O
    {
        [System.Xml.Serialization.XmlEnumAttribute("PIT/O")] PITO,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/", IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        P_E1,
        P_E2,
        P_E3,
        P_E4,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/", IncludeInSchema = false)]
    public enum Items1ChoiceType
    {
        P_E5,
        P_E5_1,
        P_E5_2,
        P_E5_3,
        P_E5_4,
        P_E5_5,
        P_E5_6,
        P_E5_7,
        P_E5_8,
        P_E5_9,
        P_E5_10,
        P_E5_11,
        P_E5_12,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/", IncludeInSchema = false)]
    public enum Items2ChoiceType
    {
        P_E6,
        P_E6_1,
        P_E6_2,
        P_E6_3,
        P_E6_4,
        P_E6_5,
        P_E6_6,
        P_E6_7,
        P_E6_8,
        P_E6_9,
        P_E6_10,
        P_E6_11,
        P_E6_12,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
    public enum TKodFormularza_PIT_D
    {
        [System.Xml.Serialization.XmlEnumAttribute("PIT/D")] PITD,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TKodFormularza_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public enum TKodFormularza_PIT2K
    {
        [System.Xml.Serialization.XmlEnumAttribute("PIT-2K")] PIT2K,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public enum Zalacznik_PIT2KPouczenie
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")] Item1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public enum TKodFormularza_ZU
    {
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")] ORDZU,
    }
}
