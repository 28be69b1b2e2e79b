using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegolowe
    {

        private sbyte p_4Field;

        private bool p_4FieldSpecified;

        private decimal p_11Field;

        private bool p_11FieldSpecified;

        private decimal p_12Field;

        private bool p_12FieldSpecified;

        private decimal p_13Field;

        private bool p_13FieldSpecified;

        private decimal p_14Field;

        private bool p_14FieldSpecified;

        private decimal p_15Field;

        private bool p_15FieldSpecified;

        private decimal p_16Field;

        private bool p_16FieldSpecified;

        private decimal p_17Field;

        private bool p_17FieldSpecified;

        private decimal p_18Field;

        private bool p_18FieldSpecified;

        private Zalacznik_PIT_OPozycjeSzczegoloweP_D[] p_DField;

        private decimal p_19Field;

        private bool p_19FieldSpecified;

        private decimal p_20Field;

        private bool p_20FieldSpecified;

        private decimal p_21Field;

        private bool p_21FieldSpecified;

        private decimal p_22Field;

        private bool p_22FieldSpecified;

        private sbyte p_23_2Field;

        private bool p_23_2FieldSpecified;

        private sbyte p_23_1Field;

        private bool p_23_1FieldSpecified;

        private decimal p_25Field;

        private sbyte p_24_1Field;

        private bool p_24_1FieldSpecified;

        private sbyte p_24_2Field;

        private bool p_24_2FieldSpecified;

        private decimal p_26Field;

        private decimal p_27Field;

        private bool p_27FieldSpecified;

        private decimal p_28Field;

        private bool p_28FieldSpecified;

        private decimal p_29Field;

        private bool p_29FieldSpecified;

        private decimal p_30Field;

        private bool p_30FieldSpecified;

        private string p_31Field;

        private decimal p_32Field;

        private bool p_32FieldSpecified;

        private decimal p_33Field;

        private bool p_33FieldSpecified;

        private decimal p_34Field;

        private decimal p_35Field;

        private bool p_35FieldSpecified;

        private decimal p_36Field;

        private bool p_36FieldSpecified;

        private decimal p_37Field;

        private bool p_37FieldSpecified;

        private decimal p_38Field;

        private bool p_38FieldSpecified;

        private decimal p_39Field;

        private bool p_39FieldSpecified;

        private string p_40Field;

        private decimal p_40AField;

        private bool p_40AFieldSpecified;

        private decimal p_41Field;

        private bool p_41FieldSpecified;

        private decimal p_40BField;

        private bool p_40BFieldSpecified;

        private decimal p_42Field;

        private bool p_42FieldSpecified;

        private Zalacznik_PIT_OPozycjeSzczegoloweP_E[] p_EField;

        private decimal p_43Field;

        private bool p_43FieldSpecified;

        private decimal p_44Field;

        private bool p_44FieldSpecified;

        private string p_45Field;

        private decimal p_46Field;

        private bool p_46FieldSpecified;

        private decimal p_47Field;

        private bool p_47FieldSpecified;

        private decimal p_48Field;

        private decimal p_49Field;

        private bool p_49FieldSpecified;

        public sbyte P_4
        {
            get
            {
                return this.p_4Field;
            }
            set
            {
                this.p_4Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_4Specified
        {
            get
            {
                return this.p_4FieldSpecified;
            }
            set
            {
                this.p_4FieldSpecified = value;
            }
        }

        public decimal P_11
        {
            get
            {
                return this.p_11Field;
            }
            set
            {
                this.p_11Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified
        {
            get
            {
                return this.p_11FieldSpecified;
            }
            set
            {
                this.p_11FieldSpecified = value;
            }
        }

        public decimal P_12
        {
            get
            {
                return this.p_12Field;
            }
            set
            {
                this.p_12Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified
        {
            get
            {
                return this.p_12FieldSpecified;
            }
            set
            {
                this.p_12FieldSpecified = value;
            }
        }

        public decimal P_13
        {
            get
            {
                return this.p_13Field;
            }
            set
            {
                this.p_13Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified
        {
            get
            {
                return this.p_13FieldSpecified;
            }
            set
            {
                this.p_13FieldSpecified = value;
            }
        }

        public decimal P_14
        {
            get
            {
                return this.p_14Field;
            }
            set
            {
                this.p_14Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified
        {
            get
            {
                return this.p_14FieldSpecified;
            }
            set
            {
                this.p_14FieldSpecified = value;
            }
        }

        public decimal P_15
        {
            get
            {
                return this.p_15Field;
            }
            set
            {
                this.p_15Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified
        {
            get
            {
                return this.p_15FieldSpecified;
            }
            set
            {
                this.p_15FieldSpecified = value;
            }
        }

        public decimal P_16
        {
            get
            {
                return this.p_16Field;
            }
            set
            {
                this.p_16Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified
        {
            get
            {
                return this.p_16FieldSpecified;
            }
            set
            {
                this.p_16FieldSpecified = value;
            }
        }

        public decimal P_17
        {
            get
            {
                return this.p_17Field;
            }
            set
            {
                this.p_17Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified
        {
            get
            {
                return this.p_17FieldSpecified;
            }
            set
            {
                this.p_17FieldSpecified = value;
            }
        }

        public decimal P_18
        {
            get
            {
                return this.p_18Field;
            }
            set
            {
                this.p_18Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified
        {
            get
            {
                return this.p_18FieldSpecified;
            }
            set
            {
                this.p_18FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_PIT_OPozycjeSzczegoloweP_D[] P_D
        {
            get
            {
                return this.p_DField;
            }
            set
            {
                this.p_DField = value;
            }
        }

        public decimal P_19
        {
            get
            {
                return this.p_19Field;
            }
            set
            {
                this.p_19Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified
        {
            get
            {
                return this.p_19FieldSpecified;
            }
            set
            {
                this.p_19FieldSpecified = value;
            }
        }

        public decimal P_20
        {
            get
            {
                return this.p_20Field;
            }
            set
            {
                this.p_20Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified
        {
            get
            {
                return this.p_20FieldSpecified;
            }
            set
            {
                this.p_20FieldSpecified = value;
            }
        }

        public decimal P_21
        {
            get
            {
                return this.p_21Field;
            }
            set
            {
                this.p_21Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified
        {
            get
            {
                return this.p_21FieldSpecified;
            }
            set
            {
                this.p_21FieldSpecified = value;
            }
        }

        public decimal P_22
        {
            get
            {
                return this.p_22Field;
            }
            set
            {
                this.p_22Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified
        {
            get
            {
                return this.p_22FieldSpecified;
            }
            set
            {
                this.p_22FieldSpecified = value;
            }
        }

        public sbyte P_23_2
        {
            get
            {
                return this.p_23_2Field;
            }
            set
            {
                this.p_23_2Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23_2Specified
        {
            get
            {
                return this.p_23_2FieldSpecified;
            }
            set
            {
                this.p_23_2FieldSpecified = value;
            }
        }

        public sbyte P_23_1
        {
            get
            {
                return this.p_23_1Field;
            }
            set
            {
                this.p_23_1Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23_1Specified
        {
            get
            {
                return this.p_23_1FieldSpecified;
            }
            set
            {
                this.p_23_1FieldSpecified = value;
            }
        }

        public decimal P_25
        {
            get
            {
                return this.p_25Field;
            }
            set
            {
                this.p_25Field = value;
            }
        }

        public sbyte P_24_1
        {
            get
            {
                return this.p_24_1Field;
            }
            set
            {
                this.p_24_1Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24_1Specified
        {
            get
            {
                return this.p_24_1FieldSpecified;
            }
            set
            {
                this.p_24_1FieldSpecified = value;
            }
        }

        public sbyte P_24_2
        {
            get
            {
                return this.p_24_2Field;
            }
            set
            {
                this.p_24_2Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24_2Specified
        {
            get
            {
                return this.p_24_2FieldSpecified;
            }
            set
            {
                this.p_24_2FieldSpecified = value;
            }
        }

        public decimal P_26
        {
            get
            {
                return this.p_26Field;
            }
            set
            {
                this.p_26Field = value;
            }
        }

        public decimal P_27
        {
            get
            {
                return this.p_27Field;
            }
            set
            {
                this.p_27Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified
        {
            get
            {
                return this.p_27FieldSpecified;
            }
            set
            {
                this.p_27FieldSpecified = value;
            }
        }

        public decimal P_28
        {
            get
            {
                return this.p_28Field;
            }
            set
            {
                this.p_28Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified
        {
            get
            {
                return this.p_28FieldSpecified;
            }
            set
            {
                this.p_28FieldSpecified = value;
            }
        }

        public decimal P_29
        {
            get
            {
                return this.p_29Field;
            }
            set
            {
                this.p_29Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified
        {
            get
            {
                return this.p_29FieldSpecified;
            }
            set
            {
                this.p_29FieldSpecified = value;
            }
        }

        public decimal P_30
        {
            get
            {
                return this.p_30Field;
            }
            set
            {
                this.p_30Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified
        {
            get
            {
                return this.p_30FieldSpecified;
            }
            set
            {
                this.p_30FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_31
        {
            get
            {
                return this.p_31Field;
            }
            set
            {
                this.p_31Field = value;
            }
        }

        public decimal P_32
        {
            get
            {
                return this.p_32Field;
            }
            set
            {
                this.p_32Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified
        {
            get
            {
                return this.p_32FieldSpecified;
            }
            set
            {
                this.p_32FieldSpecified = value;
            }
        }

        public decimal P_33
        {
            get
            {
                return this.p_33Field;
            }
            set
            {
                this.p_33Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified
        {
            get
            {
                return this.p_33FieldSpecified;
            }
            set
            {
                this.p_33FieldSpecified = value;
            }
        }

        public decimal P_34
        {
            get
            {
                return this.p_34Field;
            }
            set
            {
                this.p_34Field = value;
            }
        }

        public decimal P_35
        {
            get
            {
                return this.p_35Field;
            }
            set
            {
                this.p_35Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified
        {
            get
            {
                return this.p_35FieldSpecified;
            }
            set
            {
                this.p_35FieldSpecified = value;
            }
        }

        public decimal P_36
        {
            get
            {
                return this.p_36Field;
            }
            set
            {
                this.p_36Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified
        {
            get
            {
                return this.p_36FieldSpecified;
            }
            set
            {
                this.p_36FieldSpecified = value;
            }
        }

        public decimal P_37
        {
            get
            {
                return this.p_37Field;
            }
            set
            {
                this.p_37Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified
        {
            get
            {
                return this.p_37FieldSpecified;
            }
            set
            {
                this.p_37FieldSpecified = value;
            }
        }

        public decimal P_38
        {
            get
            {
                return this.p_38Field;
            }
            set
            {
                this.p_38Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified
        {
            get
            {
                return this.p_38FieldSpecified;
            }
            set
            {
                this.p_38FieldSpecified = value;
            }
        }

        public decimal P_39
        {
            get
            {
                return this.p_39Field;
            }
            set
            {
                this.p_39Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified
        {
            get
            {
                return this.p_39FieldSpecified;
            }
            set
            {
                this.p_39FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string P_40
        {
            get
            {
                return this.p_40Field;
            }
            set
            {
                this.p_40Field = value;
            }
        }

        public decimal P_40A
        {
            get
            {
                return this.p_40AField;
            }
            set
            {
                this.p_40AField = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40ASpecified
        {
            get
            {
                return this.p_40AFieldSpecified;
            }
            set
            {
                this.p_40AFieldSpecified = value;
            }
        }

        public decimal P_41
        {
            get
            {
                return this.p_41Field;
            }
            set
            {
                this.p_41Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified
        {
            get
            {
                return this.p_41FieldSpecified;
            }
            set
            {
                this.p_41FieldSpecified = value;
            }
        }

        public decimal P_40B
        {
            get
            {
                return this.p_40BField;
            }
            set
            {
                this.p_40BField = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40BSpecified
        {
            get
            {
                return this.p_40BFieldSpecified;
            }
            set
            {
                this.p_40BFieldSpecified = value;
            }
        }

        public decimal P_42
        {
            get
            {
                return this.p_42Field;
            }
            set
            {
                this.p_42Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified
        {
            get
            {
                return this.p_42FieldSpecified;
            }
            set
            {
                this.p_42FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_PIT_OPozycjeSzczegoloweP_E[] P_E
        {
            get
            {
                return this.p_EField;
            }
            set
            {
                this.p_EField = value;
            }
        }

        public decimal P_43
        {
            get
            {
                return this.p_43Field;
            }
            set
            {
                this.p_43Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified
        {
            get
            {
                return this.p_43FieldSpecified;
            }
            set
            {
                this.p_43FieldSpecified = value;
            }
        }

        public decimal P_44
        {
            get
            {
                return this.p_44Field;
            }
            set
            {
                this.p_44Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified
        {
            get
            {
                return this.p_44FieldSpecified;
            }
            set
            {
                this.p_44FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_45
        {
            get
            {
                return this.p_45Field;
            }
            set
            {
                this.p_45Field = value;
            }
        }

        public decimal P_46
        {
            get
            {
                return this.p_46Field;
            }
            set
            {
                this.p_46Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified
        {
            get
            {
                return this.p_46FieldSpecified;
            }
            set
            {
                this.p_46FieldSpecified = value;
            }
        }

        public decimal P_47
        {
            get
            {
                return this.p_47Field;
            }
            set
            {
                this.p_47Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified
        {
            get
            {
                return this.p_47FieldSpecified;
            }
            set
            {
                this.p_47FieldSpecified = value;
            }
        }

        public decimal P_48
        {
            get
            {
                return this.p_48Field;
            }
            set
            {
                this.p_48Field = value;
            }
        }

        public decimal P_49
        {
            get
            {
                return this.p_49Field;
            }
            set
            {
                this.p_49Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified
        {
            get
            {
                return this.p_49FieldSpecified;
            }
            set
            {
                this.p_49FieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_D
    {

        private string p_D1Field;

        private TKodKraju p_D3Field;

        private string p_D4Field;

        private string p_D5Field;

        private string p_D6Field;

        private string p_D7Field;

        private string p_D8Field;

        private string p_D9Field;

        private decimal p_D10Field;

        private decimal p_D11Field;

        private bool p_D11FieldSpecified;

        private string typField;

        public Zalacznik_PIT_OPozycjeSzczegoloweP_D()
        {
            this.typField = "G";
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_D1
        {
            get
            {
                return this.p_D1Field;
            }
            set
            {
                this.p_D1Field = value;
            }
        }

        public TKodKraju P_D3
        {
            get
            {
                return this.p_D3Field;
            }
            set
            {
                this.p_D3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_D4
        {
            get
            {
                return this.p_D4Field;
            }
            set
            {
                this.p_D4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_D5
        {
            get
            {
                return this.p_D5Field;
            }
            set
            {
                this.p_D5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_D6
        {
            get
            {
                return this.p_D6Field;
            }
            set
            {
                this.p_D6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_D7
        {
            get
            {
                return this.p_D7Field;
            }
            set
            {
                this.p_D7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_D8
        {
            get
            {
                return this.p_D8Field;
            }
            set
            {
                this.p_D8Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_D9
        {
            get
            {
                return this.p_D9Field;
            }
            set
            {
                this.p_D9Field = value;
            }
        }

        public decimal P_D10
        {
            get
            {
                return this.p_D10Field;
            }
            set
            {
                this.p_D10Field = value;
            }
        }

        public decimal P_D11
        {
            get
            {
                return this.p_D11Field;
            }
            set
            {
                this.p_D11Field = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D11Specified
        {
            get
            {
                return this.p_D11FieldSpecified;
            }
            set
            {
                this.p_D11FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_E
    {

        private object[] itemsField;

        private ItemsChoiceType2[] itemsElementNameField;

        private sbyte[] items1Field;

        private Items1ChoiceType[] items1ElementNameField;

        private decimal p_E7Field;

        private sbyte[] items2Field;

        private Items2ChoiceType[] items2ElementNameField;

        private decimal p_E8Field;

        private sbyte p_E9Field;

        private string typField;

        public Zalacznik_PIT_OPozycjeSzczegoloweP_E()
        {
            this.typField = "G";
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_E2", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("P_E3", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("P_E4", typeof(System.DateTime), DataType = "date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E5", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_1", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_10", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_11", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_12", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_2", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_3", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_4", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_5", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_6", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_7", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_8", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E5_9", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public sbyte[] Items1
        {
            get
            {
                return this.items1Field;
            }
            set
            {
                this.items1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType[] Items1ElementName
        {
            get
            {
                return this.items1ElementNameField;
            }
            set
            {
                this.items1ElementNameField = value;
            }
        }

        public decimal P_E7
        {
            get
            {
                return this.p_E7Field;
            }
            set
            {
                this.p_E7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E6", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_1", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_10", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_11", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_12", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_2", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_3", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_4", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_5", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_6", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_7", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_8", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_E6_9", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items2ElementName")]
        public sbyte[] Items2
        {
            get
            {
                return this.items2Field;
            }
            set
            {
                this.items2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Items2ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items2ChoiceType[] Items2ElementName
        {
            get
            {
                return this.items2ElementNameField;
            }
            set
            {
                this.items2ElementNameField = value;
            }
        }

        public decimal P_E8
        {
            get
            {
                return this.p_E8Field;
            }
            set
            {
                this.p_E8Field = value;
            }
        }

        public sbyte P_E9
        {
            get
            {
                return this.p_E9Field;
            }
            set
            {
                this.p_E9Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITZG36/")]
    public class Zalacznik_PIT_ZG
    {

        private TNaglowek_PIT_ZG naglowekField;

        private TIdentyfikatorOsobyFizycznej1 podmiot1Field;

        private Zalacznik_PIT_ZGPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_PIT_ZG Naglowek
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

        public TIdentyfikatorOsobyFizycznej1 Podmiot1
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

        public Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegolowe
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
}
