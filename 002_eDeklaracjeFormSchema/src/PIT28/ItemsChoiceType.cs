namespace eDeklaracje.Form.Schema.PIT28 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2016/07/18/3388/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        P_140,
        
        /// <remarks/>
        P_141,
        
        /// <remarks/>
        P_144,
        
        /// <remarks/>
        P_145,
        
        /// <remarks/>
        P_146,
    }
}
