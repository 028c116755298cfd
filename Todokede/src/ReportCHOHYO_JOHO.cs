/*
 * XmlSerializer mappings for part of the Report file. ReportCHOHYO_JOHO wraps exactly one
 * KOBETSU_CHOHYO, and ChohyoOutPutService puts one such wrapper per report into Report. The
 * SEIZO_JOHO class pairs a prefecture number with a manufacture quantity. The YUNYU_JOHO class
 * pairs a country or region number with an import quantity. Every value is a string, so numbers
 * are written as text exactly as ChohyoOutPutService formats them.
 */
using System.Xml.Serialization;
// The CHOHYO_JOHO element of Report (Report.Designer.cs) and its SEIZO_JOHO / YUNYU_JOHO rows,
// in the form of ReportCHOHYO_JOHOKOBETSU_CHOHYOSHUKKA_JOHO.
/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ReportCHOHYO_JOHO {
    
    /// <summary>
    /// Holds the single report's data; the Unqualified form writes the element without a namespace
    /// prefix.
    /// </summary>
    private ReportCHOHYO_JOHOKOBETSU_CHOHYO kOBETSU_CHOHYOField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReportCHOHYO_JOHOKOBETSU_CHOHYO KOBETSU_CHOHYO {
        get {
            return this.kOBETSU_CHOHYOField;
        }
        set {
            this.kOBETSU_CHOHYOField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZO_JOHO {
    
    private string tODOFUKEN_NOField;
    
    /// <summary>
    /// Filled with Convert.ToString of the quantity, so a null quantity gives an empty string.
    /// </summary>
    private string tODOFUKEN_SEIZO_SURYOField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOFUKEN_NO {
        get {
            return this.tODOFUKEN_NOField;
        }
        set {
            this.tODOFUKEN_NOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOFUKEN_SEIZO_SURYO {
        get {
            return this.tODOFUKEN_SEIZO_SURYOField;
        }
        set {
            this.tODOFUKEN_SEIZO_SURYOField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ReportCHOHYO_JOHOKOBETSU_CHOHYOYUNYU_JOHO {
    
    private string kUNI_CHIIKI_NOField;
    
    /// <summary>
    /// Filled the same way as the manufacture quantity, so a null import quantity also becomes an
    /// empty string.
    /// </summary>
    private string kUNI_CHIIKI_YUNYU_SURYOField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KUNI_CHIIKI_NO {
        get {
            return this.kUNI_CHIIKI_NOField;
        }
        set {
            this.kUNI_CHIIKI_NOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KUNI_CHIIKI_YUNYU_SURYO {
        get {
            return this.kUNI_CHIIKI_YUNYU_SURYOField;
        }
        set {
            this.kUNI_CHIIKI_YUNYU_SURYOField = value;
        }
    }
}
