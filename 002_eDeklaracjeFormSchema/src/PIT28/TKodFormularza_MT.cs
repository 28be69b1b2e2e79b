namespace eDeklaracje.Form.Schema.PIT28 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public enum TKodFormularza_MT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPR/MT")]
        SPRMT,
    }
}
