/*
 * Maps the dictionary XML for XmlSerializer. The root element has no namespace and holds optional
 * Version and Remark text elements and any number of Record elements, and each Record is read into
 * one TblMasterJishoRecord. The class only carries the parsed values, and reading or writing is
 * done by whoever runs the serializer on it.
 */
using System.Xml.Serialization;
// The master-dictionary file read by JishoMaintenanceService; its rows are TblMasterJishoRecord.
/// <remarks/>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class TblMasterJisho {
    
    private string versionField;
    
    private string remarkField;
    
    /// <summary>
    /// Record elements sit directly under the root with no wrapping element, because
    /// XmlElementAttribute is placed on the array. Their order in the document is the order of the
    /// array.
    /// </summary>
    private TblMasterJishoRecord[] recordField;
    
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
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Remark {
        get {
            return this.remarkField;
        }
        set {
            this.remarkField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Record", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TblMasterJishoRecord[] Record {
        get {
            return this.recordField;
        }
        set {
            this.recordField = value;
        }
    }
}
