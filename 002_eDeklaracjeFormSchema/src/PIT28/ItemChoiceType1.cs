namespace eDeklaracje.Form.Schema.PIT28 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2016/07/18/3388/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        P_119,
        
        /// <remarks/>
        P_120,
    }
}
