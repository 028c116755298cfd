/*
 * Holds one report header row: the registration and application numbers, the company and year,
 * substance identifiers and names, yearly quantities, contact details and status flags. A few
 * auto-properties are mixed in without backing fields. Every property simply stores and returns
 * its value, so no field is derived from another; related fields such as the CAS number and its
 * three parts, or the totals and their components, must be kept consistent by whoever assigns
 * them. Detail rows in the other Jisseki models carry a TorokuSeq of the same name and type, which
 * is the only link visible here.
 */
using System;
using System.Collections.Generic;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblTodokedeJissekiModel
    /// PRG_NM：届出_実績値届出テーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblTodokedeJissekiModel
    {
        // 登録SEQ
        private long? _TorokuSeq;
        // 登録番号
        private long? _TorokuNo;
        // 登録番号枝番
        private long? _TorokuNoEdaNo;
        // 登録番号バージョン番号
        private long? _TorokuNoVerNo;
        // 登録区分
        private string _TorokuKbn;
        // 申請番号
        private long? _ShinseiNo;
        // 申請番号枝番
        private long? _ShinseiNoEdaNo;
        // 申請番号バージョン番号
        private long? _ShinseiNoVerNo;
        // 事業者CD
        private string _JigyoshaCd;
        // 届出年度
        private string _TodokedeNendo;
        // 提出年月日
        private DateTime? _TeishutsuYmd;
        // 事務所区分
        private string _JishoKbn;
        // 物質CD
        private string _BussitsuCd;
        // 物質CD_SORT
        private long? _BussitsuCdSort;
        // 物質連番
        private long? _BussitsuRenban;
        // 物質区分
        private string _BussitsuKbn;
        // CAS番号
        private string _CasNo;
        // CAS番号1
        private string _CasNo1;
        // CAS番号2
        private string _CasNo2;
        // CAS番号3
        private string _CasNo3;
        // 含有率
        private int? _NitokuGanyuritsu;
        // 官報公示整理番号
        private string _MitiNo;
        // 官報公示整理番号ハイフンあり
        private string _MitiNo2;
        // 官報公示整理番号区切り
        private string _MitiNo3;
        // 物質管理番号
        private string _BussitsuKanriNo;
        // 元物質管理番号
        private string _MotoBussitsuKanriNo;
        // 物質名称
        private string _BussitsuName;
        // 物質名称2
        private string _BussitsuName2;
        // 物質名称3
        private string _BussitsuName3;
        // 物質名称（変更後）
        private string _BussitsuNameNew;
        // 物質名称1（変更後）
        private string _BussitsuName1New;
        // 物質名称2（変更後）
        private string _BussitsuName2New;
        // 物質名称3（変更後）
        private string _BussitsuName3New;
        // 高分子化合物フラグ
        private string _KobunshiKagobutsuFlg;
        // 年度系製造数量（国内）
        private double? _NendokeiSeizoSuryoIn;
        // 年度系製造数量（海外）
        private double? _NendokeiSeizoSuryoOut;
        // 年度系輸入量（国内）
        private double? _NendokeiYunyuSuryoIn;
        // 年度系輸入量（海外）
        private double? _NendokeiYunyuSuryoOut;
        // 年度系合計取扱量（国内）
        private double? _NendokeiGoukeiSuryoIn;
        // 年度系合計取扱量（海外）
        private double? _NendokeiGoukeiSuryoOut;
        // 今回出荷数量（国内）
        private double? _KeiShukkaSuryoIn;
        // 今回出荷数量（海外）
        private double? _KeiShukkaSuryoOut;
        // 連絡等を行う者_部署
        private string _RenrakutantoBusho;
        // 連絡等を行う者_役職
        private string _RenrakutantoYakushoku;
        // 連絡等を行う者_氏名（漢字）
        private string _RenrakutantoNameKanji;
        // 連絡等を行う者_氏名（カナ）
        private string _RenrakutantoNameKana;
        // 連絡等を行う者_郵便番号
        private string _RenrakutantoYubinNo;
        // 連絡等を行う者_住所
        private string _RenrakutantoJusho;
        // 連絡等を行う者_電話番号
        private string _RenrakutantoTelNo;
        // 連絡等を行う者_FAX番号
        private string _RenrakutantoFaxNo;
        // 連絡等を行う者_E-Mailアドレス
        private string _RenrakutantoMailAddress;
        // 帳票済フラグ
        private string _ChohyoZumiFlg;
        // 申請区分
        private string _ShinseiKbn;
        // 申請方法
        private string _ShinseiHoho;
        // 状態
        private string _Status;
        // 届出ERRフラグ
        private string _TodokedeErrFlg;
        // 届出搬出日時
        private DateTime? _TodokedeOutTime;
        // 削除フラグ
        private string _DeleteFlg;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// 登録SEQ（プロパティ）
        /// </summary>
        public long? TorokuSeq
        {
            // Nullable long. Null means no sequence has been assigned yet. The detail models use a
            // property with the same name and type, and nothing here enforces matching values.
            set { _TorokuSeq = value; }
            get { return _TorokuSeq; }
        }

        /// <summary>
        /// 登録番号（プロパティ）
        /// </summary>
        public long? TorokuNo
        {
            // This number, EdaNo and VerNo are three separate nullable fields. Nothing combines
            // them into one key or checks that they are set together.
            set { _TorokuNo = value; }
            get { return _TorokuNo; }
        }

        /// <summary>
        /// 登録番号枝番（プロパティ）
        /// </summary>
        public long? TorokuNoEdaNo
        {
            set { _TorokuNoEdaNo = value; }
            get { return _TorokuNoEdaNo; }
        }

        /// <summary>
        /// 登録番号バージョン番号（プロパティ）
        /// </summary>
        public long? TorokuNoVerNo
        {
            set { _TorokuNoVerNo = value; }
            get { return _TorokuNoVerNo; }
        }

        /// <summary>
        /// 登録区分（プロパティ）
        /// </summary>
        public string TorokuKbn
        {
            set { _TorokuKbn = value; }
            get { return _TorokuKbn; }
        }

        /// <summary>
        /// 申請番号（プロパティ）
        /// </summary>
        public long? ShinseiNo
        {
            // The application number, EdaNo and VerNo follow the same three-part pattern as the
            // registration number and are just as independent.
            set { _ShinseiNo = value; }
            get { return _ShinseiNo; }
        }

        /// <summary>
        /// 申請番号枝番（プロパティ）
        /// </summary>
        public long? ShinseiNoEdaNo
        {
            set { _ShinseiNoEdaNo = value; }
            get { return _ShinseiNoEdaNo; }
        }

        /// <summary>
        /// 申請番号バージョン番号（プロパティ）
        /// </summary>
        public long? ShinseiNoVerNo
        {
            set { _ShinseiNoVerNo = value; }
            get { return _ShinseiNoVerNo; }
        }

        /// <summary>
        /// 事業者CD（プロパティ）
        /// </summary>
        public string JigyoshaCd
        {
            set { _JigyoshaCd = value; }
            get { return _JigyoshaCd; }
        }

        /// <summary>
        /// 届出年度（プロパティ）
        /// </summary>
        public string TodokedeNendo
        {
            // The year is a string, so any ordering or comparison by the caller is by text, not by
            // number.
            set { _TodokedeNendo = value; }
            get { return _TodokedeNendo; }
        }

        /// <summary>
        /// 提出年月日（プロパティ）
        /// </summary>
        public DateTime? TeishutsuYmd
        {
            // Nullable DateTime: null until a submission date is assigned.
            set { _TeishutsuYmd = value; }
            get { return _TeishutsuYmd; }
        }

        /// <summary>
        /// 事務所区分（プロパティ）
        /// </summary>
        public string JishoKbn
        {
            set { _JishoKbn = value; }
            get { return _JishoKbn; }
        }
        /// <summary>
        /// From here on the properties are auto-properties with no named backing field. IsRound is
        /// a string, and nothing in this class applies any rounding to the quantity fields.
        /// </summary>
        public string IsRound { get; set; }
        public string BussitsuShurui { get; set; }
        /// <summary>
        /// This list starts as null, because no constructor creates it, so a caller must assign a
        /// list before adding to it or reading Count. Its lower-case name must be used as written.
        /// </summary>
        public IList<QueSeihinShuruiModel> seihinShuruiList { get; set; }
        /// <summary>
        /// Nullable int, unlike the string codes around it, so it compares numerically and can be
        /// null.
        /// </summary>
        public int? SeihinShurui { get; set; }
        public string KobetsuTodokede { get; set; }

        /// <summary>
        /// 物質CD（プロパティ）
        /// </summary>
        public string BussitsuCd
        {
            // The code and BussitsuCdSort below are stored separately. Setting the code does not
            // fill in the sort value, so both must be assigned to stay in step.
            set { _BussitsuCd = value; }
            get { return _BussitsuCd; }
        }

        /// <summary>
        /// 物質CD_SORT（プロパティ）
        /// </summary>
        public long? BussitsuCdSort
        {
            // A numeric companion to BussitsuCd. As a long? it orders numerically; for example, 9
            // sorts before 10, whereas the strings "10" and "9" sort the other way.
            set { _BussitsuCdSort = value; }
            get { return _BussitsuCdSort; }
        }

        /// <summary>
        /// 物質連番（プロパティ）
        /// </summary>
        public long? BussitsuRenban
        {
            set { _BussitsuRenban = value; }
            get { return _BussitsuRenban; }
        }

        /// <summary>
        /// 物質区分（プロパティ）
        /// </summary>
        public string BussitsuKbn
        {
            set { _BussitsuKbn = value; }
            get { return _BussitsuKbn; }
        }

        /// <summary>
        /// CAS番号（プロパティ）
        /// </summary>
        public string CasNo
        {
            // The full CAS number and CasNo1 to CasNo3 are four independent strings. Nothing here
            // splits the full value into parts or joins the parts back together.
            set { _CasNo = value; }
            get { return _CasNo; }
        }

        /// <summary>
        /// CAS番号1（プロパティ）
        /// </summary>
        public string CasNo1
        {
            set { _CasNo1 = value; }
            get { return _CasNo1; }
        }

        /// <summary>
        /// CAS番号2（プロパティ）
        /// </summary>
        public string CasNo2
        {
            set { _CasNo2 = value; }
            get { return _CasNo2; }
        }

        /// <summary>
        /// CAS番号3（プロパティ）
        /// </summary>
        public string CasNo3
        {
            set { _CasNo3 = value; }
            get { return _CasNo3; }
        }

        /// <summary>
        /// 含有率（プロパティ）
        /// </summary>
        public int? NitokuGanyuritsu
        {
            // An int?, so only whole numbers can be held. Any fractional rate has to be rounded or
            // truncated before it is assigned.
            set { _NitokuGanyuritsu = value; }
            get { return _NitokuGanyuritsu; }
        }

        /// <summary>
        /// 官報公示整理番号（プロパティ）
        /// </summary>
        public string MitiNo
        {
            // The three MitiNo forms are kept as separate strings. Nothing converts between the
            // plain, hyphenated and delimited forms.
            set { _MitiNo = value; }
            get { return _MitiNo; }
        }

        /// <summary>
        /// 官報公示整理番号ハイフンあり（プロパティ）
        /// </summary>
        public string MitiNo2
        {
            set { _MitiNo2 = value; }
            get { return _MitiNo2; }
        }

        /// <summary>
        /// 官報公示整理番号区切り（プロパティ）
        /// </summary>
        public string MitiNo3
        {
            set { _MitiNo3 = value; }
            get { return _MitiNo3; }
        }

        /// <summary>
        /// 物質管理番号（プロパティ）
        /// </summary>
        public string BussitsuKanriNo
        {
            set { _BussitsuKanriNo = value; }
            get { return _BussitsuKanriNo; }
        }

        /// <summary>
        /// 元物質管理番号（プロパティ）
        /// </summary>
        public string MotoBussitsuKanriNo
        {
            set { _MotoBussitsuKanriNo = value; }
            get { return _MotoBussitsuKanriNo; }
        }

        /// <summary>
        /// 物質名称（プロパティ）
        /// </summary>
        public string BussitsuName
        {
            // BussitsuName, BussitsuName2 and BussitsuName3 are independent strings with no length
            // or content checks.
            set { _BussitsuName = value; }
            get { return _BussitsuName; }
        }

        /// <summary>
        /// 物質名称2（プロパティ）
        /// </summary>
        public string BussitsuName2
        {
            set { _BussitsuName2 = value; }
            get { return _BussitsuName2; }
        }

        /// <summary>
        /// 物質名称3（プロパティ）
        /// </summary>
        public string BussitsuName3
        {
            set { _BussitsuName3 = value; }
            get { return _BussitsuName3; }
        }

        /// <summary>
        /// 物質名称（変更後）（プロパティ）
        /// </summary>
        public string BussitsuNameNew
        {
            // The New name fields sit alongside the current names rather than replacing them, so
            // both the old and new values can be held at once.
            set { _BussitsuNameNew = value; }
            get { return _BussitsuNameNew; }
        }

        /// <summary>
        /// 物質名称1（変更後）（プロパティ）
        /// </summary>
        public string BussitsuName1New
        {
            set { _BussitsuName1New = value; }
            get { return _BussitsuName1New; }
        }

        /// <summary>
        /// 物質名称2（変更後）（プロパティ）
        /// </summary>
        public string BussitsuName2New
        {
            set { _BussitsuName2New = value; }
            get { return _BussitsuName2New; }
        }

        /// <summary>
        /// 物質名称3（変更後）（プロパティ）
        /// </summary>
        public string BussitsuName3New
        {
            set { _BussitsuName3New = value; }
            get { return _BussitsuName3New; }
        }

        /// <summary>
        /// 高分子化合物フラグ（プロパティ）
        /// </summary>
        public string KobunshiKagobutsuFlg
        {
            // This flag is a string, so checks on it compare text.
            set { _KobunshiKagobutsuFlg = value; }
            get { return _KobunshiKagobutsuFlg; }
        }

        /// <summary>
        /// 年度系製造数量（国内）（プロパティ）
        /// </summary>
        public double? NendokeiSeizoSuryoIn
        {
            // Quantities are nullable doubles: null is distinct from 0, and binary floating point
            // may not hold decimal values exactly. For example, 0.1 + 0.2 does not compare equal
            // to 0.3.
            set { _NendokeiSeizoSuryoIn = value; }
            get { return _NendokeiSeizoSuryoIn; }
        }

        /// <summary>
        /// 年度系製造数量（海外）（プロパティ）
        /// </summary>
        public double? NendokeiSeizoSuryoOut
        {
            set { _NendokeiSeizoSuryoOut = value; }
            get { return _NendokeiSeizoSuryoOut; }
        }

        /// <summary>
        /// 年度系輸入量（国内）（プロパティ）
        /// </summary>
        public double? NendokeiYunyuSuryoIn
        {
            set { _NendokeiYunyuSuryoIn = value; }
            get { return _NendokeiYunyuSuryoIn; }
        }

        /// <summary>
        /// 年度系輸入量（海外）（プロパティ）
        /// </summary>
        public double? NendokeiYunyuSuryoOut
        {
            set { _NendokeiYunyuSuryoOut = value; }
            get { return _NendokeiYunyuSuryoOut; }
        }

        /// <summary>
        /// 年度系合計取扱量（国内）（プロパティ）
        /// </summary>
        public double? NendokeiGoukeiSuryoIn
        {
            // The totals are stored values, not sums. Setting NendokeiSeizoSuryoIn to 10 and
            // NendokeiYunyuSuryoIn to 5 leaves NendokeiGoukeiSuryoIn null until it is assigned
            // separately.
            set { _NendokeiGoukeiSuryoIn = value; }
            get { return _NendokeiGoukeiSuryoIn; }
        }

        /// <summary>
        /// 年度系合計取扱量（海外）（プロパティ）
        /// </summary>
        public double? NendokeiGoukeiSuryoOut
        {
            set { _NendokeiGoukeiSuryoOut = value; }
            get { return _NendokeiGoukeiSuryoOut; }
        }

        /// <summary>
        /// 今回出荷数量（国内）（プロパティ）
        /// </summary>
        public double? KeiShukkaSuryoIn
        {
            // The In and Out shipment quantities are separate nullable values with no relation
            // enforced between them.
            set { _KeiShukkaSuryoIn = value; }
            get { return _KeiShukkaSuryoIn; }
        }

        /// <summary>
        /// 今回出荷数量（海外）（プロパティ）
        /// </summary>
        public double? KeiShukkaSuryoOut
        {
            set { _KeiShukkaSuryoOut = value; }
            get { return _KeiShukkaSuryoOut; }
        }

        /// <summary>
        /// 連絡等を行う者_部署（プロパティ）
        /// </summary>
        public string RenrakutantoBusho
        {
            // The contact fields are unvalidated strings. Empty, null or malformed values pass
            // through unchanged.
            set { _RenrakutantoBusho = value; }
            get { return _RenrakutantoBusho; }
        }

        /// <summary>
        /// 連絡等を行う者_役職（プロパティ）
        /// </summary>
        public string RenrakutantoYakushoku
        {
            set { _RenrakutantoYakushoku = value; }
            get { return _RenrakutantoYakushoku; }
        }

        /// <summary>
        /// 連絡等を行う者_氏名（漢字）（プロパティ）
        /// </summary>
        public string RenrakutantoNameKanji
        {
            set { _RenrakutantoNameKanji = value; }
            get { return _RenrakutantoNameKanji; }
        }

        /// <summary>
        /// 連絡等を行う者_氏名（カナ）（プロパティ）
        /// </summary>
        public string RenrakutantoNameKana
        {
            set { _RenrakutantoNameKana = value; }
            get { return _RenrakutantoNameKana; }
        }

        /// <summary>
        /// 連絡等を行う者_郵便番号（プロパティ）
        /// </summary>
        public string RenrakutantoYubinNo
        {
            // Kept as a string, so any leading zeros and hyphens survive, which a numeric type
            // would drop.
            set { _RenrakutantoYubinNo = value; }
            get { return _RenrakutantoYubinNo; }
        }

        /// <summary>
        /// 連絡等を行う者_住所（プロパティ）
        /// </summary>
        public string RenrakutantoJusho
        {
            set { _RenrakutantoJusho = value; }
            get { return _RenrakutantoJusho; }
        }

        /// <summary>
        /// 連絡等を行う者_電話番号（プロパティ）
        /// </summary>
        public string RenrakutantoTelNo
        {
            set { _RenrakutantoTelNo = value; }
            get { return _RenrakutantoTelNo; }
        }

        /// <summary>
        /// 連絡等を行う者_FAX番号（プロパティ）
        /// </summary>
        public string RenrakutantoFaxNo
        {
            set { _RenrakutantoFaxNo = value; }
            get { return _RenrakutantoFaxNo; }
        }

        /// <summary>
        /// 連絡等を行う者_E-Mailアドレス（プロパティ）
        /// </summary>
        public string RenrakutantoMailAddress
        {
            // No address format check is made; whatever string is assigned is returned.
            set { _RenrakutantoMailAddress = value; }
            get { return _RenrakutantoMailAddress; }
        }

        /// <summary>
        /// 帳票済フラグ（プロパティ）
        /// </summary>
        public string ChohyoZumiFlg
        {
            set { _ChohyoZumiFlg = value; }
            get { return _ChohyoZumiFlg; }
        }

        /// <summary>
        /// 申請区分（プロパティ）
        /// </summary>
        public string ShinseiKbn
        {
            set { _ShinseiKbn = value; }
            get { return _ShinseiKbn; }
        }

        /// <summary>
        /// 申請方法（プロパティ）
        /// </summary>
        public string ShinseiHoho
        {
            set { _ShinseiHoho = value; }
            get { return _ShinseiHoho; }
        }

        /// <summary>
        /// 状態（プロパティ）
        /// </summary>
        public string Status
        {
            // Status is free text here. The set of valid states is not constrained by this class.
            set { _Status = value; }
            get { return _Status; }
        }

        /// <summary>
        /// 届出ERRフラグ（プロパティ）
        /// </summary>
        public string TodokedeErrFlg
        {
            set { _TodokedeErrFlg = value; }
            get { return _TodokedeErrFlg; }
        }

        /// <summary>
        /// 届出搬出日時（プロパティ）
        /// </summary>
        public DateTime? TodokedeOutTime
        {
            // Nullable DateTime: null means no time has been recorded.
            set { _TodokedeOutTime = value; }
            get { return _TodokedeOutTime; }
        }

        /// <summary>
        /// 削除フラグ（プロパティ）
        /// </summary>
        public string DeleteFlg
        {
            // Setting this flag does not remove or hide the row anywhere in this class. Any
            // filtering on it is done by the reading code.
            set { _DeleteFlg = value; }
            get { return _DeleteFlg; }
        }

        /// <summary>
        /// 更新日時（プロパティ）
        /// </summary>
        public DateTime? UpdDate
        {
            set { _UpdDate = value; }
            get { return _UpdDate; }
        }
    }
}
