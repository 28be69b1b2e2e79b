namespace eDeklaracje.Form.Schema.PIT28
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/07/18/3388/")]
    public partial class DeklaracjaZalaczniki
    {
        private Zalacznik_PIT_O zalacznik_PIT_OField;

        private Zalacznik_PIT_D zalacznik_PIT_DField;

        private Zalacznik_PIT2K zalacznik_PIT2KField;

        private Zalacznik_PIT28_A zalacznik_PIT28_AField;

        private Zalacznik_PIT28_B[] zalacznik_PIT28_BField;

        private Zalacznik_SPR_MT zalacznik_SPR_MTField;

        private Zalacznik_ORDZU zalacznik_ORDZUField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
        public Zalacznik_PIT_O Zalacznik_PIT_O
        {
            get
            {
                return this.zalacznik_PIT_OField;
            }
            set
            {
                this.zalacznik_PIT_OField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
        public Zalacznik_PIT_D Zalacznik_PIT_D
        {
            get
            {
                return this.zalacznik_PIT_DField;
            }
            set
            {
                this.zalacznik_PIT_DField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
        public Zalacznik_PIT2K Zalacznik_PIT2K
        {
            get
            {
                return this.zalacznik_PIT2KField;
            }
            set
            {
                this.zalacznik_PIT2KField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-28_A", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28A/")]
        public Zalacznik_PIT28_A Zalacznik_PIT28_A
        {
            get
            {
                return this.zalacznik_PIT28_AField;
            }
            set
            {
                this.zalacznik_PIT28_AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-28_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28B/")]
        public Zalacznik_PIT28_B[] Zalacznik_PIT28_B
        {
            get
            {
                return this.zalacznik_PIT28_BField;
            }
            set
            {
                this.zalacznik_PIT28_BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
        public Zalacznik_SPR_MT Zalacznik_SPR_MT
        {
            get
            {
                return this.zalacznik_SPR_MTField;
            }
            set
            {
                this.zalacznik_SPR_MTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU
        {
            get
            {
                return this.zalacznik_ORDZUField;
            }
            set
            {
                this.zalacznik_ORDZUField = value;
            }
        }
    }
}
