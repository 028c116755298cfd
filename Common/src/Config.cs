// 
// このコードは xsd によって生成されました
// 
// 
using System.Xml.Serialization;
using System.Diagnostics;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Config {
    
    private ConfigURL_SETTEI uRL_SETTEIField;
    
    private ConfigVERSIONUP_SETTEI vERSIONUP_SETTEIField;
    
    private ConfigFOLDER_SETTEI fOLDER_SETTEIField;
    
    private ConfigDOWNLOAD_SETTEI dOWNLOAD_SETTEIField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ConfigURL_SETTEI URL_SETTEI {
        get {
            return this.uRL_SETTEIField;
        }
        set {
            this.uRL_SETTEIField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ConfigVERSIONUP_SETTEI VERSIONUP_SETTEI {
        get {
            return this.vERSIONUP_SETTEIField;
        }
        set {
            this.vERSIONUP_SETTEIField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ConfigFOLDER_SETTEI FOLDER_SETTEI {
        get {
            return this.fOLDER_SETTEIField;
        }
        set {
            this.fOLDER_SETTEIField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ConfigDOWNLOAD_SETTEI DOWNLOAD_SETTEI {
        get {
            return this.dOWNLOAD_SETTEIField;
        }
        set {
            this.dOWNLOAD_SETTEIField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ConfigURL_SETTEI {
    
    private string mETI_URLField;
    
    private string nITE_URLField;
    
    private string eGOV_URLField;

    private string cORPORATENO_URLField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string METI_URL {
        get {
            return this.mETI_URLField;
        }
        set {
            this.mETI_URLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NITE_URL {
        get {
            return this.nITE_URLField;
        }
        set {
            this.nITE_URLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string EGOV_URL {
        get {
            return this.eGOV_URLField;
        }
        set {
            this.eGOV_URLField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CORPORATENO_URL {
        get {
            return this.cORPORATENO_URLField;
        }
        set {
            this.cORPORATENO_URLField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ConfigVERSIONUP_SETTEI {
    
    private string mETI_VERSIONINFOField;
    
    private string mETI_DIFF_VERSIONField;
    
    private string nITE_VERSIONINFOField;
    
    private string nITE_DIFF_VERSIONField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string METI_VERSIONINFO {
        get {
            return this.mETI_VERSIONINFOField;
        }
        set {
            this.mETI_VERSIONINFOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string METI_DIFF_VERSION {
        get {
            return this.mETI_DIFF_VERSIONField;
        }
        set {
            this.mETI_DIFF_VERSIONField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NITE_VERSIONINFO {
        get {
            return this.nITE_VERSIONINFOField;
        }
        set {
            this.nITE_VERSIONINFOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NITE_DIFF_VERSION {
        get {
            return this.nITE_DIFF_VERSIONField;
        }
        set {
            this.nITE_DIFF_VERSIONField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ConfigFOLDER_SETTEI {
    
    private string sYSTEM_PATHField;
    
    private string dATABASE_PATHField;
    
    private string cONFIG_PATHField;
    
    private string uPDATE_SYSTEM_PATHField;
    
    private string uPDATE_JISHO_PATHField;
    
    private string bACKUP_PATHField;
    
    private string tODOKEDE_INPUT_CSV_PATHField;
    
    private string tODOKEDE_INPUT_XML_PATHField;
    
    private string tODOKEDE_OUTPUT_CSV_PATHField;
    
    private string tODOKEDE_OUTPUT_XML_PATHField;
    
    private string hELP_PATHField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYSTEM_PATH {
        get {
            return this.sYSTEM_PATHField;
        }
        set {
            this.sYSTEM_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DATABASE_PATH {
        get {
            return this.dATABASE_PATHField;
        }
        set {
            this.dATABASE_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CONFIG_PATH {
        get {
            return this.cONFIG_PATHField;
        }
        set {
            this.cONFIG_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string UPDATE_SYSTEM_PATH {
        get {
            return this.uPDATE_SYSTEM_PATHField;
        }
        set {
            this.uPDATE_SYSTEM_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string UPDATE_JISHO_PATH {
        get {
            return this.uPDATE_JISHO_PATHField;
        }
        set {
            this.uPDATE_JISHO_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BACKUP_PATH {
        get {
            return this.bACKUP_PATHField;
        }
        set {
            this.bACKUP_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDE_INPUT_CSV_PATH {
        get {
            return this.tODOKEDE_INPUT_CSV_PATHField;
        }
        set {
            this.tODOKEDE_INPUT_CSV_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDE_INPUT_XML_PATH {
        get {
            return this.tODOKEDE_INPUT_XML_PATHField;
        }
        set {
            this.tODOKEDE_INPUT_XML_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDE_OUTPUT_CSV_PATH {
        get {
            return this.tODOKEDE_OUTPUT_CSV_PATHField;
        }
        set {
            this.tODOKEDE_OUTPUT_CSV_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDE_OUTPUT_XML_PATH {
        get {
            return this.tODOKEDE_OUTPUT_XML_PATHField;
        }
        set {
            this.tODOKEDE_OUTPUT_XML_PATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HELP_PATH {
        get {
            return this.hELP_PATHField;
        }
        set {
            this.hELP_PATHField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ConfigDOWNLOAD_SETTEI {
    
    private string mETI_CODE_PAGEField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string METI_CODE_PAGE {
        get {
            return this.mETI_CODE_PAGEField;
        }
        set {
            this.mETI_CODE_PAGEField = value;
        }
    }
}
