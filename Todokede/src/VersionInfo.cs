/*
 * Describes the version XML for XmlSerializer. The root holds repeated History elements directly
 * under it. Each files block (Program, Config, Help) holds repeated List and Delete string
 * elements. The three files classes add no members of their own, so each has exactly the
 * List/Delete shape of VersionInfoHistoryFiles and differs from the others only in type.
 */
using System.Xml.Serialization;
// The program-version file (プログラム履歴) read by VersionInfoService and by UPDATE.EXE, in the form
// of the generated classes beside it (VersionInfoHistory).
/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class VersionInfo {
    
    private VersionInfoHistory[] historyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("History", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public VersionInfoHistory[] History {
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
public class VersionInfoHistoryProgram : VersionInfoHistoryFiles {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class VersionInfoHistoryConfig : VersionInfoHistoryFiles {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class VersionInfoHistoryHelp : VersionInfoHistoryFiles {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class VersionInfoHistoryFiles {
    
    /// <summary>
    /// Holds one string per List element, in document order. The serializer keeps the text as it is
    /// and does no checking of it.
    /// </summary>
    private string[] listField;
    
    /// <summary>
    /// Holds one string per Delete element, in document order. It is kept separate from List, so a
    /// reader can tell entries to remove apart from entries to keep.
    /// </summary>
    private string[] deleteField;
    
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Delete", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] Delete {
        get {
            return this.deleteField;
        }
        set {
            this.deleteField = value;
        }
    }
}
