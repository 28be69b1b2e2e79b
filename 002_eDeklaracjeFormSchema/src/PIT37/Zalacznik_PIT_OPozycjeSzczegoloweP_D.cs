namespace eDeklaracje.Form.Schema.PIT37 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public partial class Zalacznik_PIT_OPozycjeSzczegoloweP_D {
        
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

        public Zalacznik_PIT_OPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D1 {
            get {
                return this.p_D1Field;
            }
            set {
                this.p_D1Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_D3 {
            get {
                return this.p_D3Field;
            }
            set {
                this.p_D3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D4 {
            get {
                return this.p_D4Field;
            }
            set {
                this.p_D4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D5 {
            get {
                return this.p_D5Field;
            }
            set {
                this.p_D5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D6 {
            get {
                return this.p_D6Field;
            }
            set {
                this.p_D6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D7 {
            get {
                return this.p_D7Field;
            }
            set {
                this.p_D7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D8 {
            get {
                return this.p_D8Field;
            }
            set {
                this.p_D8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D9 {
            get {
                return this.p_D9Field;
            }
            set {
                this.p_D9Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_D10 {
            get {
                return this.p_D10Field;
            }
            set {
                this.p_D10Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_D11 {
            get {
                return this.p_D11Field;
            }
            set {
                this.p_D11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D11Specified {
            get {
                return this.p_D11FieldSpecified;
            }
            set {
                this.p_D11FieldSpecified = value;
            }
        }

        /// <remarks/>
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
