namespace eDeklaracje.Form.Schema.PIT28 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TKodFormularza_PIT-28_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT28A/")]
    public enum TKodFormularza_PIT28_A {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-28/A")]
        PIT28A,
    }
}
