namespace eDeklaracje.Form.Schema.PIT28 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2016/07/18/3388/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2016/07/18/3388/", IsNullable=false)]
    public enum TKodFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-28")]
        PIT28,
    }
}
