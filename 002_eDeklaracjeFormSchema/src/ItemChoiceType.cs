namespace eDeklaracje.Form.Schema {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        NIP,
        
        /// <remarks/>
        PESEL,
    }
}
