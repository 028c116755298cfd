using System.Xml.Serialization;
// The program-version file (プログラム履歴) read by VersionInfoService and by UPDATE.EXE, in the form
// of the generated classes beside it (VersionInfoHistory).

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class VersionInfo {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("History", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public VersionInfoHistory[] History { get; set; }
}

/// <summary>プログラムファイルの更新・削除一覧</summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class VersionInfoHistoryProgram : VersionInfoHistoryFiles {
}

/// <summary>設定ファイルの更新・削除一覧</summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class VersionInfoHistoryConfig : VersionInfoHistoryFiles {
}

/// <summary>ヘルプファイルの更新・削除一覧</summary>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class VersionInfoHistoryHelp : VersionInfoHistoryFiles {
}

/// <summary>更新するファイル(List)と削除するファイル(Delete)</summary>
[System.SerializableAttribute()]
public class VersionInfoHistoryFiles {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("List", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] List { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Delete", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] Delete { get; set; }
}
