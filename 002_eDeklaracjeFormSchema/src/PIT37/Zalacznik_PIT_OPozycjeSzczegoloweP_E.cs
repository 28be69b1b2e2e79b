namespace eDeklaracje.Form.Schema.PIT37 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO3X/")]
    public partial class Zalacznik_PIT_OPozycjeSzczegoloweP_E {
        
        private object[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        private sbyte[] items1Field;
        
        private Items1ChoiceType[] items1ElementNameField;
        
        private decimal p_E7Field;
        
        private sbyte[] items2Field;
        
        private Items2ChoiceType[] items2ElementNameField;
        
        private decimal p_E8Field;
        
        private sbyte p_E9Field;
        
        private string typField;
        
        public Zalacznik_PIT_OPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_E1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_E2", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_E3", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_E4", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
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
        public sbyte[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType[] Items1ElementName {
            get {
                return this.items1ElementNameField;
            }
            set {
                this.items1ElementNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal P_E7 {
            get {
                return this.p_E7Field;
            }
            set {
                this.p_E7Field = value;
            }
        }
        
        /// <remarks/>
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
        public sbyte[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items2ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items2ChoiceType[] Items2ElementName {
            get {
                return this.items2ElementNameField;
            }
            set {
                this.items2ElementNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal P_E8 {
            get {
                return this.p_E8Field;
            }
            set {
                this.p_E8Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_E9 {
            get {
                return this.p_E9Field;
            }
            set {
                this.p_E9Field = value;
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
