namespace eDeklaracje.Form.Schema.PITOP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/07/4026/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2017/03/07/4026/", IsNullable=false)]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-OP")]
        PITOP,
    }
}
