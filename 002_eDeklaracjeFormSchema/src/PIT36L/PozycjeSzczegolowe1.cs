namespace eDeklaracje.Form.Schema.PIT36L {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/")]
    public class PozycjeSzczegolowe1 {
        
        private PozycjeSzczegoloweP_B[] p_BField;
        
        private PozycjeSzczegoloweP_C[] p_CField;
        
        private decimal p_25Field;
        
        private decimal p_26Field;
        
        private decimal itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public PozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public PozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        public decimal P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_27", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_28", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/")]
    public class PozycjeSzczegoloweP_B {
        
        private string p_B7Field;
        
        private string p_B8Field;
        
        private TNrDzialu p_B9Field;
        
        private string p_B10Field;
        
        private decimal p_B11Field;
        
        private bool p_B11FieldSpecified;
        
        private decimal p_B12Field;
        
        private bool p_B12FieldSpecified;
        
        private decimal p_B13Field;
        
        private string typField;
        
        public PozycjeSzczegoloweP_B() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B7 {
            get {
                return this.p_B7Field;
            }
            set {
                this.p_B7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B8 {
            get {
                return this.p_B8Field;
            }
            set {
                this.p_B8Field = value;
            }
        }
        
        public TNrDzialu P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        public decimal P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B11Specified {
            get {
                return this.p_B11FieldSpecified;
            }
            set {
                this.p_B11FieldSpecified = value;
            }
        }
        
        public decimal P_B12 {
            get {
                return this.p_B12Field;
            }
            set {
                this.p_B12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B12Specified {
            get {
                return this.p_B12FieldSpecified;
            }
            set {
                this.p_B12FieldSpecified = value;
            }
        }
        
        public decimal P_B13 {
            get {
                return this.p_B13Field;
            }
            set {
                this.p_B13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITDS36L/")]
    public class PozycjeSzczegoloweP_C {
        
        private string p_C14Field;
        
        private string p_C15Field;
        
        private TNrDzialu p_C16Field;
        
        private string p_C17Field;
        
        private decimal p_C18Field;
        
        private decimal p_C19Field;
        
        private bool p_C19FieldSpecified;
        
        private decimal p_C20Field;
        
        private bool p_C20FieldSpecified;
        
        private decimal p_C21Field;
        
        private bool p_C21FieldSpecified;
        
        private decimal p_C22Field;
        
        private bool p_C22FieldSpecified;
        
        private decimal p_C23Field;
        
        private decimal p_C24Field;
        
        private string typField;
        
        public PozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C14 {
            get {
                return this.p_C14Field;
            }
            set {
                this.p_C14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C15 {
            get {
                return this.p_C15Field;
            }
            set {
                this.p_C15Field = value;
            }
        }
        
        public TNrDzialu P_C16 {
            get {
                return this.p_C16Field;
            }
            set {
                this.p_C16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_C17 {
            get {
                return this.p_C17Field;
            }
            set {
                this.p_C17Field = value;
            }
        }
        
        public decimal P_C18 {
            get {
                return this.p_C18Field;
            }
            set {
                this.p_C18Field = value;
            }
        }
        
        public decimal P_C19 {
            get {
                return this.p_C19Field;
            }
            set {
                this.p_C19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C19Specified {
            get {
                return this.p_C19FieldSpecified;
            }
            set {
                this.p_C19FieldSpecified = value;
            }
        }
        
        public decimal P_C20 {
            get {
                return this.p_C20Field;
            }
            set {
                this.p_C20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C20Specified {
            get {
                return this.p_C20FieldSpecified;
            }
            set {
                this.p_C20FieldSpecified = value;
            }
        }
        
        public decimal P_C21 {
            get {
                return this.p_C21Field;
            }
            set {
                this.p_C21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C21Specified {
            get {
                return this.p_C21FieldSpecified;
            }
            set {
                this.p_C21FieldSpecified = value;
            }
        }
        
        public decimal P_C22 {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C22Specified {
            get {
                return this.p_C22FieldSpecified;
            }
            set {
                this.p_C22FieldSpecified = value;
            }
        }
        
        public decimal P_C23 {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }
        
        public decimal P_C24 {
            get {
                return this.p_C24Field;
            }
            set {
                this.p_C24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }
}
