using System.Xml.Serialization;
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ReportCHOHYO_JOHOKOBETSU_CHOHYOSHUKKA_JOHO {
    
    private string tODOFUKEN_KUNI_CHIIKI_NOField;
    
    private string yOTO_NOField;
    
    private string sHOSAI_YOTO_NOField;
    
    private string gUTAITEKI_YOTOField;
    
    private string yOTO_SHUKKA_SURYOField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOFUKEN_KUNI_CHIIKI_NO {
        get {
            return this.tODOFUKEN_KUNI_CHIIKI_NOField;
        }
        set {
            this.tODOFUKEN_KUNI_CHIIKI_NOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string YOTO_NO {
        get {
            return this.yOTO_NOField;
        }
        set {
            this.yOTO_NOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SHOSAI_YOTO_NO {
        get {
            return this.sHOSAI_YOTO_NOField;
        }
        set {
            this.sHOSAI_YOTO_NOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string GUTAITEKI_YOTO {
        get {
            return this.gUTAITEKI_YOTOField;
        }
        set {
            this.gUTAITEKI_YOTOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string YOTO_SHUKKA_SURYO {
        get {
            return this.yOTO_SHUKKA_SURYOField;
        }
        set {
            this.yOTO_SHUKKA_SURYOField = value;
        }
    }
}
