using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT28 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
public partial class Zalacznik_PIT_O {
    
    private TNaglowek_PIT_O naglowekField;
    
    private Zalacznik_PIT_OPodmiot1 podmiot1Field;
    
    private Zalacznik_PIT_OPodmiot2 podmiot2Field;
    
    private Zalacznik_PIT_OPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    /// <remarks/>
    public TNaglowek_PIT_O Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT_OPodmiot1 Podmiot1 {
        get {
            return this.podmiot1Field;
        }
        set {
            this.podmiot1Field = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT_OPodmiot2 Podmiot2 {
        get {
            return this.podmiot2Field;
        }
        set {
            this.podmiot2Field = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
public partial class Zalacznik_PIT_OPodmiot1 : TIdentyfikatorOsobyFizycznej1 {
    
    private string rolaField;
    
    public Zalacznik_PIT_OPodmiot1() {
        this.rolaField = "Podatnik";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola {
        get {
            return this.rolaField;
        }
        set {
            this.rolaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
public partial class Zalacznik_PIT_OPodmiot2 : TIdentyfikatorOsobyFizycznej1 {
    
    private string rolaField;
    
    public Zalacznik_PIT_OPodmiot2() {
        this.rolaField = "Małżonek";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola {
        get {
            return this.rolaField;
        }
        set {
            this.rolaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
public partial class Zalacznik_PIT_OPozycjeSzczegolowe {
    
    private sbyte p_4Field;
    
    private bool p_4FieldSpecified;
    
    private decimal p_11Field;
    
    private bool p_11FieldSpecified;
    
    private decimal p_13Field;
    
    private bool p_13FieldSpecified;
    
    private decimal p_15Field;
    
    private bool p_15FieldSpecified;
    
    private decimal p_17Field;
    
    private bool p_17FieldSpecified;
    
    private Zalacznik_PIT_OPozycjeSzczegoloweP_D[] p_DField;
    
    private decimal p_19Field;
    
    private bool p_19FieldSpecified;
    
    private decimal p_21Field;
    
    private bool p_21FieldSpecified;
    
    private sbyte p_23_1Field;
    
    private bool p_23_1FieldSpecified;
    
    private sbyte p_23_2Field;
    
    private bool p_23_2FieldSpecified;
    
    private decimal p_25Field;
    
    private bool p_25FieldSpecified;
    
    private decimal p_29Field;
    
    private bool p_29FieldSpecified;
    
    private string p_31Field;
    
    private decimal p_32Field;
    
    private bool p_32FieldSpecified;
    
    private decimal p_34Field;
    
    private decimal p_36Field;
    
    private bool p_36FieldSpecified;
    
    private decimal p_38Field;
    
    private bool p_38FieldSpecified;
    
    private decimal p_43Field;
    
    private bool p_43FieldSpecified;
    
    private string p_45Field;
    
    private decimal p_46Field;
    
    private bool p_46FieldSpecified;
    
    private decimal p_48Field;
    
    /// <remarks/>
    public sbyte P_4 {
        get {
            return this.p_4Field;
        }
        set {
            this.p_4Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_4Specified {
        get {
            return this.p_4FieldSpecified;
        }
        set {
            this.p_4FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_11 {
        get {
            return this.p_11Field;
        }
        set {
            this.p_11Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_11Specified {
        get {
            return this.p_11FieldSpecified;
        }
        set {
            this.p_11FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_13 {
        get {
            return this.p_13Field;
        }
        set {
            this.p_13Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_13Specified {
        get {
            return this.p_13FieldSpecified;
        }
        set {
            this.p_13FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_15 {
        get {
            return this.p_15Field;
        }
        set {
            this.p_15Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_15Specified {
        get {
            return this.p_15FieldSpecified;
        }
        set {
            this.p_15FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_17 {
        get {
            return this.p_17Field;
        }
        set {
            this.p_17Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_17Specified {
        get {
            return this.p_17FieldSpecified;
        }
        set {
            this.p_17FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_D")]
    public Zalacznik_PIT_OPozycjeSzczegoloweP_D[] P_D {
        get {
            return this.p_DField;
        }
        set {
            this.p_DField = value;
        }
    }
    
    /// <remarks/>
    public decimal P_19 {
        get {
            return this.p_19Field;
        }
        set {
            this.p_19Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_19Specified {
        get {
            return this.p_19FieldSpecified;
        }
        set {
            this.p_19FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_21 {
        get {
            return this.p_21Field;
        }
        set {
            this.p_21Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_21Specified {
        get {
            return this.p_21FieldSpecified;
        }
        set {
            this.p_21FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public sbyte P_23_1 {
        get {
            return this.p_23_1Field;
        }
        set {
            this.p_23_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_23_1Specified {
        get {
            return this.p_23_1FieldSpecified;
        }
        set {
            this.p_23_1FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public sbyte P_23_2 {
        get {
            return this.p_23_2Field;
        }
        set {
            this.p_23_2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_23_2Specified {
        get {
            return this.p_23_2FieldSpecified;
        }
        set {
            this.p_23_2FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_25 {
        get {
            return this.p_25Field;
        }
        set {
            this.p_25Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_25Specified {
        get {
            return this.p_25FieldSpecified;
        }
        set {
            this.p_25FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_29 {
        get {
            return this.p_29Field;
        }
        set {
            this.p_29Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_29Specified {
        get {
            return this.p_29FieldSpecified;
        }
        set {
            this.p_29FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_31 {
        get {
            return this.p_31Field;
        }
        set {
            this.p_31Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_32 {
        get {
            return this.p_32Field;
        }
        set {
            this.p_32Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_32Specified {
        get {
            return this.p_32FieldSpecified;
        }
        set {
            this.p_32FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_34 {
        get {
            return this.p_34Field;
        }
        set {
            this.p_34Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_36 {
        get {
            return this.p_36Field;
        }
        set {
            this.p_36Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_36Specified {
        get {
            return this.p_36FieldSpecified;
        }
        set {
            this.p_36FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_38 {
        get {
            return this.p_38Field;
        }
        set {
            this.p_38Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_38Specified {
        get {
            return this.p_38FieldSpecified;
        }
        set {
            this.p_38FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_43 {
        get {
            return this.p_43Field;
        }
        set {
            this.p_43Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_43Specified {
        get {
            return this.p_43FieldSpecified;
        }
        set {
            this.p_43FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_45 {
        get {
            return this.p_45Field;
        }
        set {
            this.p_45Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_46 {
        get {
            return this.p_46Field;
        }
        set {
            this.p_46Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_46Specified {
        get {
            return this.p_46FieldSpecified;
        }
        set {
            this.p_46FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_48 {
        get {
            return this.p_48Field;
        }
        set {
            this.p_48Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITO28/")]
public partial class Zalacznik_PIT_OPozycjeSzczegoloweP_D {
    
    private string p_D1Field;
    
    private TKodKraju p_D3Field;
    
    private string p_D4Field;
    
    private string p_D5Field;
    
    private string p_D6Field;
    
    private string p_D7Field;
    
    private string p_D8Field;
    
    private string p_D9Field;
    
    private decimal p_D10Field;
    
    private string typField;
    
    public Zalacznik_PIT_OPozycjeSzczegoloweP_D() {
        this.typField = "G";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D1 {
        get {
            return this.p_D1Field;
        }
        set {
            this.p_D1Field = value;
        }
    }
    
    /// <remarks/>
    public TKodKraju P_D3 {
        get {
            return this.p_D3Field;
        }
        set {
            this.p_D3Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D4 {
        get {
            return this.p_D4Field;
        }
        set {
            this.p_D4Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D5 {
        get {
            return this.p_D5Field;
        }
        set {
            this.p_D5Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D6 {
        get {
            return this.p_D6Field;
        }
        set {
            this.p_D6Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D7 {
        get {
            return this.p_D7Field;
        }
        set {
            this.p_D7Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D8 {
        get {
            return this.p_D8Field;
        }
        set {
            this.p_D8Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_D9 {
        get {
            return this.p_D9Field;
        }
        set {
            this.p_D9Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_D10 {
        get {
            return this.p_D10Field;
        }
        set {
            this.p_D10Field = value;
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
public partial class Zalacznik_PIT_D {
    
    private TNaglowek_PIT_D naglowekField;
    
    private Zalacznik_PIT_DPodmiot1 podmiot1Field;
    
    private Zalacznik_PIT_DPodmiot2 podmiot2Field;
    
    private Zalacznik_PIT_DPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    /// <remarks/>
    public TNaglowek_PIT_D Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT_DPodmiot1 Podmiot1 {
        get {
            return this.podmiot1Field;
        }
        set {
            this.podmiot1Field = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT_DPodmiot2 Podmiot2 {
        get {
            return this.podmiot2Field;
        }
        set {
            this.podmiot2Field = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT_DPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
public partial class Zalacznik_PIT_DPodmiot1 : TIdentyfikatorOsobyFizycznej1 {
    
    private string rolaField;
    
    public Zalacznik_PIT_DPodmiot1() {
        this.rolaField = "Podatnik";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola {
        get {
            return this.rolaField;
        }
        set {
            this.rolaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
public partial class Zalacznik_PIT_DPodmiot2 : TIdentyfikatorOsobyFizycznej1 {
    
    private string rolaField;
    
    public Zalacznik_PIT_DPodmiot2() {
        this.rolaField = "Małżonek";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola {
        get {
            return this.rolaField;
        }
        set {
            this.rolaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PITD/")]
public partial class Zalacznik_PIT_DPozycjeSzczegolowe {
    
    private decimal p_10Field;
    
    private decimal p_11Field;
    
    private decimal p_12Field;
    
    private decimal p_13Field;
    
    private bool p_13FieldSpecified;
    
    private decimal p_14Field;
    
    private bool p_14FieldSpecified;
    
    private decimal p_15Field;
    
    private bool p_15FieldSpecified;
    
    private decimal p_16Field;
    
    private bool p_16FieldSpecified;
    
    private string p_17Field;
    
    private decimal p_18Field;
    
    private bool p_18FieldSpecified;
    
    private decimal p_19Field;
    
    private bool p_19FieldSpecified;
    
    private decimal p_20Field;
    
    private bool p_20FieldSpecified;
    
    private decimal p_21Field;
    
    private bool p_21FieldSpecified;
    
    private decimal p_22Field;
    
    private bool p_22FieldSpecified;
    
    private decimal p_23Field;
    
    private bool p_23FieldSpecified;
    
    private decimal p_24Field;
    
    private bool p_24FieldSpecified;
    
    private decimal p_25Field;
    
    private bool p_25FieldSpecified;
    
    private decimal p_26Field;
    
    private bool p_26FieldSpecified;
    
    private decimal p_27Field;
    
    private bool p_27FieldSpecified;
    
    private decimal p_28Field;
    
    private bool p_28FieldSpecified;
    
    private decimal p_29Field;
    
    private decimal p_30Field;
    
    private decimal p_31Field;
    
    private decimal p_32Field;
    
    private bool p_32FieldSpecified;
    
    private decimal p_33Field;
    
    private bool p_33FieldSpecified;
    
    private decimal p_34Field;
    
    private bool p_34FieldSpecified;
    
    private decimal p_35Field;
    
    private bool p_35FieldSpecified;
    
    /// <remarks/>
    public decimal P_10 {
        get {
            return this.p_10Field;
        }
        set {
            this.p_10Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_11 {
        get {
            return this.p_11Field;
        }
        set {
            this.p_11Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_12 {
        get {
            return this.p_12Field;
        }
        set {
            this.p_12Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_13 {
        get {
            return this.p_13Field;
        }
        set {
            this.p_13Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_13Specified {
        get {
            return this.p_13FieldSpecified;
        }
        set {
            this.p_13FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_14 {
        get {
            return this.p_14Field;
        }
        set {
            this.p_14Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_14Specified {
        get {
            return this.p_14FieldSpecified;
        }
        set {
            this.p_14FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_15 {
        get {
            return this.p_15Field;
        }
        set {
            this.p_15Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_15Specified {
        get {
            return this.p_15FieldSpecified;
        }
        set {
            this.p_15FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_16 {
        get {
            return this.p_16Field;
        }
        set {
            this.p_16Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_16Specified {
        get {
            return this.p_16FieldSpecified;
        }
        set {
            this.p_16FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_17 {
        get {
            return this.p_17Field;
        }
        set {
            this.p_17Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_18 {
        get {
            return this.p_18Field;
        }
        set {
            this.p_18Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_18Specified {
        get {
            return this.p_18FieldSpecified;
        }
        set {
            this.p_18FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_19 {
        get {
            return this.p_19Field;
        }
        set {
            this.p_19Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_19Specified {
        get {
            return this.p_19FieldSpecified;
        }
        set {
            this.p_19FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_20 {
        get {
            return this.p_20Field;
        }
        set {
            this.p_20Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_20Specified {
        get {
            return this.p_20FieldSpecified;
        }
        set {
            this.p_20FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_21 {
        get {
            return this.p_21Field;
        }
        set {
            this.p_21Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_21Specified {
        get {
            return this.p_21FieldSpecified;
        }
        set {
            this.p_21FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_22 {
        get {
            return this.p_22Field;
        }
        set {
            this.p_22Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_22Specified {
        get {
            return this.p_22FieldSpecified;
        }
        set {
            this.p_22FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_23 {
        get {
            return this.p_23Field;
        }
        set {
            this.p_23Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_23Specified {
        get {
            return this.p_23FieldSpecified;
        }
        set {
            this.p_23FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_24 {
        get {
            return this.p_24Field;
        }
        set {
            this.p_24Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_24Specified {
        get {
            return this.p_24FieldSpecified;
        }
        set {
            this.p_24FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_25 {
        get {
            return this.p_25Field;
        }
        set {
            this.p_25Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_25Specified {
        get {
            return this.p_25FieldSpecified;
        }
        set {
            this.p_25FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_26 {
        get {
            return this.p_26Field;
        }
        set {
            this.p_26Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_26Specified {
        get {
            return this.p_26FieldSpecified;
        }
        set {
            this.p_26FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_27 {
        get {
            return this.p_27Field;
        }
        set {
            this.p_27Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_27Specified {
        get {
            return this.p_27FieldSpecified;
        }
        set {
            this.p_27FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_28 {
        get {
            return this.p_28Field;
        }
        set {
            this.p_28Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_28Specified {
        get {
            return this.p_28FieldSpecified;
        }
        set {
            this.p_28FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_29 {
        get {
            return this.p_29Field;
        }
        set {
            this.p_29Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_30 {
        get {
            return this.p_30Field;
        }
        set {
            this.p_30Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_31 {
        get {
            return this.p_31Field;
        }
        set {
            this.p_31Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_32 {
        get {
            return this.p_32Field;
        }
        set {
            this.p_32Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_32Specified {
        get {
            return this.p_32FieldSpecified;
        }
        set {
            this.p_32FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_33 {
        get {
            return this.p_33Field;
        }
        set {
            this.p_33Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_33Specified {
        get {
            return this.p_33FieldSpecified;
        }
        set {
            this.p_33FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_34 {
        get {
            return this.p_34Field;
        }
        set {
            this.p_34Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_34Specified {
        get {
            return this.p_34FieldSpecified;
        }
        set {
            this.p_34FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_35 {
        get {
            return this.p_35Field;
        }
        set {
            this.p_35Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_35Specified {
        get {
            return this.p_35FieldSpecified;
        }
        set {
            this.p_35FieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
public partial class Zalacznik_PIT2K {
    
    private TNaglowek_PIT2K naglowekField;
    
    private Zalacznik_PIT2KPodmiot1 podmiot1Field;
    
    private Zalacznik_PIT2KPodmiot2 podmiot2Field;
    
    private Zalacznik_PIT2KPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    private Zalacznik_PIT2KPouczenie pouczenieField;
    
    /// <remarks/>
    public TNaglowek_PIT2K Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT2KPodmiot1 Podmiot1 {
        get {
            return this.podmiot1Field;
        }
        set {
            this.podmiot1Field = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT2KPodmiot2 Podmiot2 {
        get {
            return this.podmiot2Field;
        }
        set {
            this.podmiot2Field = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT2KPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_PIT2KPouczenie Pouczenie {
        get {
            return this.pouczenieField;
        }
        set {
            this.pouczenieField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
public partial class Zalacznik_PIT2KPodmiot1 : TIdentyfikatorOsobyFizycznej1 {
    
    private string rolaField;
    
    public Zalacznik_PIT2KPodmiot1() {
        this.rolaField = "Podatnik";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola {
        get {
            return this.rolaField;
        }
        set {
            this.rolaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/06/13/eD/PIT2K/")]
public partial class Zalacznik_PIT2KPodmiot2 : TIdentyfikatorOsobyFizycznej1 {
    
    private string rolaField;
    
    public Zalacznik_PIT2KPodmiot2() {
        this.rolaField = "Małżonek";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola {
        get {
            return this.rolaField;
        }
        set {
            this.rolaField = value;
        }
    }
}

}
