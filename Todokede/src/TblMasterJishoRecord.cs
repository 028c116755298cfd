using System.Xml.Serialization;
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class TblMasterJishoRecord {
    
    private int idField;
    
    private string bussitsuCdOldField;
    
    private string bussitsuRenbanOldField;
    
    private string bussitsuKbnOldField;
    
    private string casNoOldField;
    
    private string mitiNoOldField;
    
    private string bussitsuKanriNoOldField;
    
    private string bussitsuNameOldField;
    
    private string todokedeFuyoFlgOldField;
    
    private string errFlgOldField;
    
    private string bussitsuCdNewField;
    
    private string bussitsuRenbanNewField;
    
    private string bussitsuKbnNewField;
    
    private string casNoNewField;
    
    private string mitiNoNewField;
    
    private string bussitsuKanriNoNewField;
    
    private string bussitsuNameNewField;
    
    private string todokedeFuyoFlgNewField;
    
    private string errFlgNewField;
    
    private string kobetsuTodokedeField;
    
    private string bikoField;
    
    private System.DateTime updDateField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuCdOld {
        get {
            return this.bussitsuCdOldField;
        }
        set {
            this.bussitsuCdOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuRenbanOld {
        get {
            return this.bussitsuRenbanOldField;
        }
        set {
            this.bussitsuRenbanOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuKbnOld {
        get {
            return this.bussitsuKbnOldField;
        }
        set {
            this.bussitsuKbnOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CasNoOld {
        get {
            return this.casNoOldField;
        }
        set {
            this.casNoOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MitiNoOld {
        get {
            return this.mitiNoOldField;
        }
        set {
            this.mitiNoOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuKanriNoOld {
        get {
            return this.bussitsuKanriNoOldField;
        }
        set {
            this.bussitsuKanriNoOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuNameOld {
        get {
            return this.bussitsuNameOldField;
        }
        set {
            this.bussitsuNameOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TodokedeFuyoFlgOld {
        get {
            return this.todokedeFuyoFlgOldField;
        }
        set {
            this.todokedeFuyoFlgOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ErrFlgOld {
        get {
            return this.errFlgOldField;
        }
        set {
            this.errFlgOldField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuCdNew {
        get {
            return this.bussitsuCdNewField;
        }
        set {
            this.bussitsuCdNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuRenbanNew {
        get {
            return this.bussitsuRenbanNewField;
        }
        set {
            this.bussitsuRenbanNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuKbnNew {
        get {
            return this.bussitsuKbnNewField;
        }
        set {
            this.bussitsuKbnNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CasNoNew {
        get {
            return this.casNoNewField;
        }
        set {
            this.casNoNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MitiNoNew {
        get {
            return this.mitiNoNewField;
        }
        set {
            this.mitiNoNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuKanriNoNew {
        get {
            return this.bussitsuKanriNoNewField;
        }
        set {
            this.bussitsuKanriNoNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BussitsuNameNew {
        get {
            return this.bussitsuNameNewField;
        }
        set {
            this.bussitsuNameNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TodokedeFuyoFlgNew {
        get {
            return this.todokedeFuyoFlgNewField;
        }
        set {
            this.todokedeFuyoFlgNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ErrFlgNew {
        get {
            return this.errFlgNewField;
        }
        set {
            this.errFlgNewField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KobetsuTodokede {
        get {
            return this.kobetsuTodokedeField;
        }
        set {
            this.kobetsuTodokedeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Biko {
        get {
            return this.bikoField;
        }
        set {
            this.bikoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime UpdDate {
        get {
            return this.updDateField;
        }
        set {
            this.updDateField = value;
        }
    }
}
