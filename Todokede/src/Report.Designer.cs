using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Report {
    
    private string kAGAMI_JOHOField;
    
    private string sOFT_JOHOField;
    
    private string jISHO_JOHOField;
    
    private ReportCHOHYO_JOHO[] cHOHYO_JOHOField;
    
    private string aTTACH_ZIPFILEField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KAGAMI_JOHO {
        get {
            return this.kAGAMI_JOHOField;
        }
        set {
            this.kAGAMI_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SOFT_JOHO {
        get {
            return this.sOFT_JOHOField;
        }
        set {
            this.sOFT_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JISHO_JOHO {
        get {
            return this.jISHO_JOHOField;
        }
        set {
            this.jISHO_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CHOHYO_JOHO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReportCHOHYO_JOHO[] CHOHYO_JOHO {
        get {
            return this.cHOHYO_JOHOField;
        }
        set {
            this.cHOHYO_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ATTACH_ZIPFILE {
        get {
            return this.aTTACH_ZIPFILEField;
        }
        set {
            this.aTTACH_ZIPFILEField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ReportCHOHYO_JOHOKOBETSU_CHOHYO {
    
    private string yOSHIKI_NAMEField;
    
    private string sHORUI_NAMEField;
    
    private string tEISHUTSU_YMDField;
    
    private string mARGINAL_SEALField;
    
    private string iSROUNDField;
    
    private string kAISHA_NAMEField;
    
    private string kAISHA_NAME_KANAField;
    
    private string tODOKEDESHA_YAKUSHOKUField;
    
    private string tODOKEDESHA_NAMEField;
    
    private string tODOKEDESHA_NAME_KANAField;
    
    private string tODOKEDESHA_JUSHOField;
    
    private string tODOKEDESHA_TELNOField;
    
    private string jIGYOSHA_CDField;
    
    private string kOBETSU_TODOKEDEField;
    
    private string bUSSITSU_SHURUIField;
    
    private string bUSSITSU_NAME1Field;
    
    private string bUSSITSU_NAME2Field;
    
    private string bUSSITSU_NAME3Field;
    
    private string bUSSITSU_KANRI_NOField;
    
    private string mOTO_BUSSITSU_KANRI_NOField;
    
    private string mITI_NO1Field;
    
    private string mITI_NO2Field;
    
    private string mITI_NO3Field;
    
    private string bUSSITSU_NAME_NEWField;
    
    private string bUSSITSU_NAME1_NEWField;
    
    private string bUSSITSU_NAME2_NEWField;
    
    private string bUSSITSU_NAME3_NEWField;
    
    private string cAS_NOField;
    
    private string cAS_NO1Field;
    
    private string cAS_NO2Field;
    
    private string cAS_NO3Field;
    
    private string kOBUNSHI_KAGOBUTSU_FLGField;
    
    private string tAISHO_NENDOField;
    
    private string nENDOKEI_SEIZO_SURYOField;
    
    private string nENDOKEI_YUNYU_SURYOField;
    
    private string nENDOKEI_GOUKEI_SURYOField;
    
    private string nITOKU_GANYURITSUField;
    
    private ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZOJIGYOSHO_JOHO[] sEIZOJIGYOSHO_JOHOField;
    
    private ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZO_JOHO[] sEIZO_JOHOField;
    
    private ReportCHOHYO_JOHOKOBETSU_CHOHYOYUNYU_JOHO[] yUNYU_JOHOField;
    
    private ReportCHOHYO_JOHOKOBETSU_CHOHYOSHUKKA_JOHO[] sHUKKA_JOHOField;
    
    private string[] aTTACH_FILENAMEField;
    
    private string kEI_SHUKKA_SURYOField;
    
    private string sHOZOKU_BUSHO_NAMEField;
    
    private string yAKUSHOKUField;
    
    private string tANTOSHA_NAMEField;
    
    private string tANTOSHA_NAME_KANAField;
    
    private string yUBIN_NOField;
    
    private string jUSHOField;
    
    private string tEL_NOField;
    
    private string fAX_NOField;
    
    private string mAIL_ADDRESSField;
    
    private string tOROKU_NOField;
    
    private string tOROKU_NO_EDABANField;
    
    private string tOROKU_NO_BANSUField;
    
    private string tOROKU_KBNField;
    
    private string sHINSEI_NOField;
    
    private string sHINSEI_NO_EDABANField;
    
    private string sHINSEI_NO_BANSUField;
    
    private string jISHO_KBNField;
    
    private string bUSSITSU_CDField;
    
    private string bUSSITSU_RENBANField;
    
    private string bUSSITSU_KBNField;
    
    private string sHINSEI_KBNField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string YOSHIKI_NAME {
        get {
            return this.yOSHIKI_NAMEField;
        }
        set {
            this.yOSHIKI_NAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SHORUI_NAME {
        get {
            return this.sHORUI_NAMEField;
        }
        set {
            this.sHORUI_NAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TEISHUTSU_YMD {
        get {
            return this.tEISHUTSU_YMDField;
        }
        set {
            this.tEISHUTSU_YMDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MARGINAL_SEAL {
        get {
            return this.mARGINAL_SEALField;
        }
        set {
            this.mARGINAL_SEALField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ISROUND {
        get {
            return this.iSROUNDField;
        }
        set {
            this.iSROUNDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KAISHA_NAME {
        get {
            return this.kAISHA_NAMEField;
        }
        set {
            this.kAISHA_NAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KAISHA_NAME_KANA {
        get {
            return this.kAISHA_NAME_KANAField;
        }
        set {
            this.kAISHA_NAME_KANAField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDESHA_YAKUSHOKU {
        get {
            return this.tODOKEDESHA_YAKUSHOKUField;
        }
        set {
            this.tODOKEDESHA_YAKUSHOKUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDESHA_NAME {
        get {
            return this.tODOKEDESHA_NAMEField;
        }
        set {
            this.tODOKEDESHA_NAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDESHA_NAME_KANA {
        get {
            return this.tODOKEDESHA_NAME_KANAField;
        }
        set {
            this.tODOKEDESHA_NAME_KANAField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDESHA_JUSHO {
        get {
            return this.tODOKEDESHA_JUSHOField;
        }
        set {
            this.tODOKEDESHA_JUSHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TODOKEDESHA_TELNO {
        get {
            return this.tODOKEDESHA_TELNOField;
        }
        set {
            this.tODOKEDESHA_TELNOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JIGYOSHA_CD {
        get {
            return this.jIGYOSHA_CDField;
        }
        set {
            this.jIGYOSHA_CDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KOBETSU_TODOKEDE {
        get {
            return this.kOBETSU_TODOKEDEField;
        }
        set {
            this.kOBETSU_TODOKEDEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_SHURUI {
        get {
            return this.bUSSITSU_SHURUIField;
        }
        set {
            this.bUSSITSU_SHURUIField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_NAME1 {
        get {
            return this.bUSSITSU_NAME1Field;
        }
        set {
            this.bUSSITSU_NAME1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_NAME2 {
        get {
            return this.bUSSITSU_NAME2Field;
        }
        set {
            this.bUSSITSU_NAME2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_NAME3 {
        get {
            return this.bUSSITSU_NAME3Field;
        }
        set {
            this.bUSSITSU_NAME3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_KANRI_NO {
        get {
            return this.bUSSITSU_KANRI_NOField;
        }
        set {
            this.bUSSITSU_KANRI_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MOTO_BUSSITSU_KANRI_NO {
        get {
            return this.mOTO_BUSSITSU_KANRI_NOField;
        }
        set {
            this.mOTO_BUSSITSU_KANRI_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MITI_NO1 {
        get {
            return this.mITI_NO1Field;
        }
        set {
            this.mITI_NO1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MITI_NO2 {
        get {
            return this.mITI_NO2Field;
        }
        set {
            this.mITI_NO2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MITI_NO3 {
        get {
            return this.mITI_NO3Field;
        }
        set {
            this.mITI_NO3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_NAME_NEW {
        get {
            return this.bUSSITSU_NAME_NEWField;
        }
        set {
            this.bUSSITSU_NAME_NEWField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_NAME1_NEW {
        get {
            return this.bUSSITSU_NAME1_NEWField;
        }
        set {
            this.bUSSITSU_NAME1_NEWField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_NAME2_NEW {
        get {
            return this.bUSSITSU_NAME2_NEWField;
        }
        set {
            this.bUSSITSU_NAME2_NEWField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_NAME3_NEW {
        get {
            return this.bUSSITSU_NAME3_NEWField;
        }
        set {
            this.bUSSITSU_NAME3_NEWField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CAS_NO {
        get {
            return this.cAS_NOField;
        }
        set {
            this.cAS_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CAS_NO1 {
        get {
            return this.cAS_NO1Field;
        }
        set {
            this.cAS_NO1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CAS_NO2 {
        get {
            return this.cAS_NO2Field;
        }
        set {
            this.cAS_NO2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CAS_NO3 {
        get {
            return this.cAS_NO3Field;
        }
        set {
            this.cAS_NO3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KOBUNSHI_KAGOBUTSU_FLG {
        get {
            return this.kOBUNSHI_KAGOBUTSU_FLGField;
        }
        set {
            this.kOBUNSHI_KAGOBUTSU_FLGField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TAISHO_NENDO {
        get {
            return this.tAISHO_NENDOField;
        }
        set {
            this.tAISHO_NENDOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NENDOKEI_SEIZO_SURYO {
        get {
            return this.nENDOKEI_SEIZO_SURYOField;
        }
        set {
            this.nENDOKEI_SEIZO_SURYOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NENDOKEI_YUNYU_SURYO {
        get {
            return this.nENDOKEI_YUNYU_SURYOField;
        }
        set {
            this.nENDOKEI_YUNYU_SURYOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NENDOKEI_GOUKEI_SURYO {
        get {
            return this.nENDOKEI_GOUKEI_SURYOField;
        }
        set {
            this.nENDOKEI_GOUKEI_SURYOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NITOKU_GANYURITSU {
        get {
            return this.nITOKU_GANYURITSUField;
        }
        set {
            this.nITOKU_GANYURITSUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("SEIZOJIGYOSHO_JOHO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZOJIGYOSHO_JOHO[] SEIZOJIGYOSHO_JOHO {
        get {
            return this.sEIZOJIGYOSHO_JOHOField;
        }
        set {
            this.sEIZOJIGYOSHO_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("SEIZO_JOHO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZO_JOHO[] SEIZO_JOHO {
        get {
            return this.sEIZO_JOHOField;
        }
        set {
            this.sEIZO_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("YUNYU_JOHO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReportCHOHYO_JOHOKOBETSU_CHOHYOYUNYU_JOHO[] YUNYU_JOHO {
        get {
            return this.yUNYU_JOHOField;
        }
        set {
            this.yUNYU_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("SHUKKA_JOHO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReportCHOHYO_JOHOKOBETSU_CHOHYOSHUKKA_JOHO[] SHUKKA_JOHO {
        get {
            return this.sHUKKA_JOHOField;
        }
        set {
            this.sHUKKA_JOHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ATTACH_FILENAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] ATTACH_FILENAME {
        get {
            return this.aTTACH_FILENAMEField;
        }
        set {
            this.aTTACH_FILENAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KEI_SHUKKA_SURYO {
        get {
            return this.kEI_SHUKKA_SURYOField;
        }
        set {
            this.kEI_SHUKKA_SURYOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SHOZOKU_BUSHO_NAME {
        get {
            return this.sHOZOKU_BUSHO_NAMEField;
        }
        set {
            this.sHOZOKU_BUSHO_NAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string YAKUSHOKU {
        get {
            return this.yAKUSHOKUField;
        }
        set {
            this.yAKUSHOKUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TANTOSHA_NAME {
        get {
            return this.tANTOSHA_NAMEField;
        }
        set {
            this.tANTOSHA_NAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TANTOSHA_NAME_KANA {
        get {
            return this.tANTOSHA_NAME_KANAField;
        }
        set {
            this.tANTOSHA_NAME_KANAField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string YUBIN_NO {
        get {
            return this.yUBIN_NOField;
        }
        set {
            this.yUBIN_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JUSHO {
        get {
            return this.jUSHOField;
        }
        set {
            this.jUSHOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TEL_NO {
        get {
            return this.tEL_NOField;
        }
        set {
            this.tEL_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FAX_NO {
        get {
            return this.fAX_NOField;
        }
        set {
            this.fAX_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MAIL_ADDRESS {
        get {
            return this.mAIL_ADDRESSField;
        }
        set {
            this.mAIL_ADDRESSField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TOROKU_NO {
        get {
            return this.tOROKU_NOField;
        }
        set {
            this.tOROKU_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TOROKU_NO_EDABAN {
        get {
            return this.tOROKU_NO_EDABANField;
        }
        set {
            this.tOROKU_NO_EDABANField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TOROKU_NO_BANSU {
        get {
            return this.tOROKU_NO_BANSUField;
        }
        set {
            this.tOROKU_NO_BANSUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TOROKU_KBN {
        get {
            return this.tOROKU_KBNField;
        }
        set {
            this.tOROKU_KBNField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SHINSEI_NO {
        get {
            return this.sHINSEI_NOField;
        }
        set {
            this.sHINSEI_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SHINSEI_NO_EDABAN {
        get {
            return this.sHINSEI_NO_EDABANField;
        }
        set {
            this.sHINSEI_NO_EDABANField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SHINSEI_NO_BANSU {
        get {
            return this.sHINSEI_NO_BANSUField;
        }
        set {
            this.sHINSEI_NO_BANSUField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JISHO_KBN {
        get {
            return this.jISHO_KBNField;
        }
        set {
            this.jISHO_KBNField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_CD {
        get {
            return this.bUSSITSU_CDField;
        }
        set {
            this.bUSSITSU_CDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_RENBAN {
        get {
            return this.bUSSITSU_RENBANField;
        }
        set {
            this.bUSSITSU_RENBANField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BUSSITSU_KBN {
        get {
            return this.bUSSITSU_KBNField;
        }
        set {
            this.bUSSITSU_KBNField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SHINSEI_KBN {
        get {
            return this.sHINSEI_KBNField;
        }
        set {
            this.sHINSEI_KBNField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZOJIGYOSHO_JOHO {
    
    private string sEIZOJIGYOSHO_NAMEField;
    
    private string sEIZOJIGYOSHO_TODOFUKEN_NOField;
    
    private string sEIZOJIGYOSHO_SHOZAICHIField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SEIZOJIGYOSHO_NAME {
        get {
            return this.sEIZOJIGYOSHO_NAMEField;
        }
        set {
            this.sEIZOJIGYOSHO_NAMEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SEIZOJIGYOSHO_TODOFUKEN_NO {
        get {
            return this.sEIZOJIGYOSHO_TODOFUKEN_NOField;
        }
        set {
            this.sEIZOJIGYOSHO_TODOFUKEN_NOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SEIZOJIGYOSHO_SHOZAICHI {
        get {
            return this.sEIZOJIGYOSHO_SHOZAICHIField;
        }
        set {
            this.sEIZOJIGYOSHO_SHOZAICHIField = value;
        }
    }
}
