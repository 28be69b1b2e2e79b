using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2K {
        
        private TNaglowek_PIT2K naglowekField;
        
        private Zalacznik_PIT2KPodmiot1 podmiot1Field;
        
        private Zalacznik_PIT2KPodmiot2 podmiot2Field;
        
        private Zalacznik_PIT2KPozycjeSzczegolowe pozycjeSzczegoloweField;

        private Zalacznik_PIT2KPouczenie pouczenieField;

        public TNaglowek_PIT2K Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Zalacznik_PIT2KPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }

        public Zalacznik_PIT2KPodmiot2 Podmiot2 {
            get {
                return this.podmiot2Field;
            }
            set {
                this.podmiot2Field = value;
            }
        }

        public Zalacznik_PIT2KPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }

        public Zalacznik_PIT2KPouczenie Pouczenie {
            get {
                return this.pouczenieField;
            }
            set {
                this.pouczenieField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_PIT-2K", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TNaglowek_PIT2K {
        
        private TNaglowek_PIT2KKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        public TNaglowek_PIT2KKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }

        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TNaglowek_PIT2KKodFormularza {
        
        private string kodSystemowyField;
        
        private string kodPodatkuField;
        
        private string wersjaSchemyField;

        private TKodFormularza_PIT2K valueField;

        public TNaglowek_PIT2KKodFormularza() {
            this.kodSystemowyField = "PIT-2K (8)";
            this.kodPodatkuField = "PIT";
            this.wersjaSchemyField = "1-0E";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku {
            get {
                return this.kodPodatkuField;
            }
            set {
                this.kodPodatkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT2K Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2KPodmiot1 : TIdentyfikatorOsobyFizycznej1 {
        
        private string rolaField;

        public Zalacznik_PIT2KPodmiot1() {
            this.rolaField = "Podatnik";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2KPodmiot2 : TIdentyfikatorOsobyFizycznej1 {
        
        private string rolaField;

        public Zalacznik_PIT2KPodmiot2() {
            this.rolaField = "Małżonek";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2KPozycjeSzczegolowe {
        
        private sbyte p_9Field;

        private decimal p_10Field;
        
        private decimal p_11Field;
        
        private string p_12Field;
        
        private string p_13Field;
        
        private string p_14Field;

        private decimal p_15Field;

        public sbyte P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }

        public decimal P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }

        public decimal P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }

        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
    }
}
