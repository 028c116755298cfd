/*
 * Maps the dictionary-version XML for XmlSerializer: a root DBVersionInfo element holds repeated
 * History elements, and each History has an ID, a Version and repeated List entries.
 */
using System.Xml.Serialization;
// The dictionary-version file (辞書変更情報) read by VersionInfoService and JishoMaintenanceService,
// in the form of the generated classes beside it.
/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class DBVersionInfo {
    
    /// <summary>
    /// Because the XmlElement attribute sits on an array, each History element appears directly
    /// under the root with no wrapper. If the file has none, the array stays null.
    /// </summary>
    private DBVersionInfoHistory[] historyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("History", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DBVersionInfoHistory[] History {
        get {
            return this.historyField;
        }
        set {
            this.historyField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DBVersionInfoHistory {
    
    /// <summary>
    /// ID is an int, so deserializing fails if the ID element's text is not a whole number.
    /// </summary>
    private int idField;
    
    private string versionField;
    
    /// <summary>
    /// Each List element becomes one string, in document order; the elements repeat directly under
    /// History with no wrapper.
    /// </summary>
    private string[] listField;
    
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
    public string Version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("List", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] List {
        get {
            return this.listField;
        }
        set {
            this.listField = value;
        }
    }
}
