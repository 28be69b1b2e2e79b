namespace eDeklaracje.Form.Schema.PIT28 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TKodFormularza_PIT-2K", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
    public enum TKodFormularza_PIT2K {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-2K")]
        PIT2K,
    }
}
