/*
 * Holds one record as a plain container of String fields and model lists, grouped into regions;
 * apart from the constructor it does no work of its own. Every scalar value is kept as given, with
 * no parsing, range or length check, so dates, quantities and flags stay text, and any value never
 * set stays null. The constructor fills four lists with fixed numbers of fresh model objects so
 * that callers can read or write entries by position at once. The list setters can replace those
 * lists with ones of any size, or with null.
 */
using System;
using System.Collections.Generic;

namespace Todokede.CSVXML
{
    /// <summary>
    /// CR01
    /// </summary>
    public class CR01
    {

        #region 基本情報

        /// <summary>
        /// Backing field for DataKbn; like every private field in this class it starts as null and
        /// is changed only through its property.
        /// </summary>
        private String _DataKbn;

        /// <summary>
        /// Kept as a String rather than a number, so no numeric range applies and "007" and "7" are
        /// distinct values.
        /// </summary>
        private String _Seq;

        /// <summary>
        /// 様式区分
        /// </summary>
        private String _YoshikiKbn;

        /// <summary>
        /// Holds a date as text; no format or calendar check is done, so an empty or malformed
        /// value is stored exactly as given.
        /// </summary>
        private String _TeishutsuYmd;

        private String _BussitsuName;

        private String _BussitsuKanriNo;

        /// <summary>
        /// Backing field for MitiNo; the length named in the property summary is not enforced here,
        /// and any string, null included, is kept.
        /// </summary>
        private String _MitiNo;

        private String _SonotaNo;

        /// <summary>
        /// The three CAS slots are independent; setting one never shifts, clears or reorders the
        /// other two.
        /// </summary>
        private String _CasNo1;

        private String _CasNo2;

        private String _CasNo3;

        /// <summary>
        /// Stored as free text; this class defines no fixed set of values for this flag.
        /// </summary>
        private String _KobunshiKagobutsuUmu;

        /// <summary>
        /// The auto-properties from here to MotoBussitsuKanriNo have no summary and no explicit
        /// backing field, and they read as null until set.
        /// </summary>
        public String IsRound { get; set; }

        public String KobetsuTodokede { get; set; }

        public String BussitsuShurui { get; set; }

        public String SeihinShurui { get; set; }

        /// <summary>
        /// MitiNo2/BussitsuName2 and MitiNo3/BussitsuName3 sit beside MitiNo and BussitsuName as
        /// separate values; nothing here keeps any pair in step.
        /// </summary>
        public String MitiNo2 { get; set; }

        public String BussitsuName2 { get; set; }

        public String MitiNo3 { get; set; }

        public String BussitsuName3 { get; set; }

        /// <summary>
        /// The four ...New properties are stored apart from BussitsuName and BussitsuName2/3, so
        /// setting one never changes the other.
        /// </summary>
        public String BussitsuNameNew { get; set; }

        public String BussitsuName1New { get; set; }

        public String BussitsuName2New { get; set; }

        public String BussitsuName3New { get; set; }

        public String MotoBussitsuKanriNo { get; set; }

        /// <summary>
        /// データ区分
        /// </summary>
        public String DataKbn
        {
            get
            {
                // Returns the stored reference unchanged, null included; no default is
                // substituted.
                return this._DataKbn;
            }

            set
            {
                // No trimming or validation is done, so an empty string and null are both stored
                // as given.
                this._DataKbn = value;
            }
        }

        /// <summary>
        /// 連番
        /// </summary>
        public String Seq
        {
            get
            {
                return this._Seq;
            }

            set
            {
                this._Seq = value;
            }
        }

        /// <summary>
        /// 様式区分
        /// </summary>
        public String YoshikiKbn
        {
            get
            {
                return this._YoshikiKbn;
            }

            set
            {
                this._YoshikiKbn = value;
            }
        }

        /// <summary>
        /// 提出年月日
        /// </summary>
        public String TeishutsuYmd
        {
            get
            {
                return this._TeishutsuYmd;
            }

            set
            {
                this._TeishutsuYmd = value;
            }
        }

        /// <summary>
        /// 物質名称
        /// </summary>
        public String BussitsuName
        {
            get
            {
                return this._BussitsuName;
            }

            set
            {
                this._BussitsuName = value;
            }
        }

        /// <summary>
        /// 物質管理番号
        /// </summary>
        public String BussitsuKanriNo
        {
            get
            {
                return this._BussitsuKanriNo;
            }

            set
            {
                this._BussitsuKanriNo = value;
            }
        }

        /// <summary>
        /// 整理番号（8 桁）
        /// </summary>
        public String MitiNo
        {
            get
            {
                return this._MitiNo;
            }

            set
            {
                this._MitiNo = value;
            }
        }

        /// <summary>
        /// 「その他」番号
        /// </summary>
        public String SonotaNo
        {
            get
            {
                return this._SonotaNo;
            }

            set
            {
                this._SonotaNo = value;
            }
        }

        /// <summary>
        /// CAS 番号（一番目）
        /// </summary>
        public String CasNo1
        {
            get
            {
                return this._CasNo1;
            }

            set
            {
                this._CasNo1 = value;
            }
        }

        /// <summary>
        /// CAS 番号（二番目）
        /// </summary>
        public String CasNo2
        {
            get
            {
                return this._CasNo2;
            }

            set
            {
                this._CasNo2 = value;
            }
        }

        /// <summary>
        /// CAS 番号（三番目）
        /// </summary>
        public String CasNo3
        {
            get
            {
                return this._CasNo3;
            }

            set
            {
                this._CasNo3 = value;
            }
        }

        /// <summary>
        /// 高分子化合物の有無
        /// </summary>
        public String KobunshiKagobutsuUmu
        {
            get
            {
                return this._KobunshiKagobutsuUmu;
            }

            set
            {
                this._KobunshiKagobutsuUmu = value;
            }
        }

        #endregion

        #region 事業者情報

        /// <summary>
        /// 年度
        /// </summary>
        private String _Nendo;

        /// <summary>
        /// 年度計製造数量
        /// </summary>
        private String _NendokeiSeizoSuryo;

        /// <summary>
        /// 年度計輸入数量
        /// </summary>
        private String _NendokeiYunyuSuryo;

        /// <summary>
        /// 年度計合計数量
        /// </summary>
        private String _NendokeiGoukeiSuryo;

        /// <summary>
        /// 二toクロロアニリン含有率
        /// </summary>
        private String _NitokuGanyuritsu;

        /// <summary>
        /// The constructor fills this list with 100 entries. After the setter replaces it, the list
        /// can have any size or be null, and position-based access is no longer assured.
        /// </summary>
        private List<SeizojigyoshoModel> _SeizojigyoshoModelList;

        /// <summary>
        /// 年度
        /// </summary>
        public String Nendo
        {
            get
            {
                return _Nendo;
            }

            set
            {
                _Nendo = value;
            }
        }


        /// <summary>
        /// 年度計製造数量
        /// </summary>
        public String NendokeiSeizoSuryo
        {
            get
            {
                return _NendokeiSeizoSuryo;
            }

            set
            {
                _NendokeiSeizoSuryo = value;
            }
        }

        /// <summary>
        /// 年度計輸入数量
        /// </summary>
        public String NendokeiYunyuSuryo
        {
            get
            {
                return _NendokeiYunyuSuryo;
            }

            set
            {
                _NendokeiYunyuSuryo = value;
            }
        }

        /// <summary>
        /// 年度計合計数量
        /// </summary>
        public String NendokeiGoukeiSuryo
        {
            // Stored as set, not computed: if NendokeiSeizoSuryo is "10" and NendokeiYunyuSuryo is
            // "5", this property stays null until it is assigned.
            get
            {
                return _NendokeiGoukeiSuryo;
            }

            set
            {
                _NendokeiGoukeiSuryo = value;
            }
        }

        /// <summary>
        /// 二toクロロアニリン含有率
        /// </summary>
        public String NitokuGanyuritsu
        {
            get
            {
                return _NitokuGanyuritsu;
            }

            set
            {
                _NitokuGanyuritsu = value;
            }
        }

        /// <summary>
        /// Gets or sets the seizojigyosho model list.
        /// </summary>
        /// <value>
        /// The seizojigyosho model list.
        /// </value>
        public List<SeizojigyoshoModel> SeizojigyoshoModelList
        {
            get
            {
                return this._SeizojigyoshoModelList;
            }

            set
            {
                // Stores the caller's list reference itself, so later changes made through either
                // reference are seen by both.
                this._SeizojigyoshoModelList = value;
            }
        }

        #endregion

        #region 製造数量

        /// <summary>
        /// The constructor fills this list with 47 entries.
        /// </summary>
        private List<TodofukenModel> _TodofukenModelList;

        /// <summary>
        /// The constructor fills this list with 228 entries.
        /// </summary>
        private List<KuniChiikiModel> _KuniChiikiModelList;

        /// <summary>
        /// The constructor fills this list with 999 entries.
        /// </summary>
        private List<YotoModel> _YotoModelList;

        /// <summary>
        /// Gets or sets the todofuken model list.
        /// </summary>
        /// <value>
        /// The todofuken model list.
        /// </value>
        public List<TodofukenModel> TodofukenModelList
        {
            get
            {
                return this._TodofukenModelList;
            }

            set
            {
                this._TodofukenModelList = value;
            }
        }

        /// <summary>
        /// Gets or sets the kuni chiiki model list.
        /// </summary>
        /// <value>
        /// The kuni chiiki model list.
        /// </value>
        public List<KuniChiikiModel> KuniChiikiModelList
        {
            get
            {
                return this._KuniChiikiModelList;
            }

            set
            {
                this._KuniChiikiModelList = value;
            }
        }

        /// <summary>
        /// A plain get and set of the backing list, just like the other list properties, despite
        /// having no summary.
        /// </summary>
        public List<YotoModel> YotoModelList
        {
            get
            {
                return this._YotoModelList;
            }

            set
            {
                this._YotoModelList = value;
            }
        }
        #endregion

        #region 経済産業省分（内数）

        /// <summary>
        /// 経済産業省分（内数）
        /// </summary>
        private String _KeiShukkaSuryo;

        /// <summary>
        /// 経済産業省分（内数）
        /// </summary>
        public String KeiShukkaSuryo
        {
            get
            {
                // No arithmetic happens here; the value is not derived from the yearly totals in
                // the previous region.
                return _KeiShukkaSuryo;
            }

            set
            {
                _KeiShukkaSuryo = value;
            }
        }
        #endregion

        #region 届出担当者　

        /// <summary>
        /// 氏名
        /// </summary>
        private String _TantoName;

        /// <summary>
        /// 所属部署
        /// </summary>
        private String _ShozokuBushoName;

        /// <summary>
        /// 連絡先
        /// </summary>
        private String _Renrakusaki;

        /// <summary>
        /// メールアドレス
        /// </summary>
        private String _MailAddress;

        /// <summary>
        /// 氏名
        /// </summary>
        public String TantoName
        {
            get
            {
                return _TantoName;
            }

            set
            {
                _TantoName = value;
            }
        }

        /// <summary>
        /// 所属部署
        /// </summary>
        public String ShozokuBushoName
        {
            get
            {
                return _ShozokuBushoName;
            }

            set
            {
                _ShozokuBushoName = value;
            }
        }

        /// <summary>
        /// 連絡先
        /// </summary>
        public String Renrakusaki
        {
            get
            {
                return _Renrakusaki;
            }

            set
            {
                _Renrakusaki = value;
            }
        }

        /// <summary>
        /// メールアドレス
        /// </summary>
        public String MailAddress
        {
            get
            {
                return _MailAddress;
            }

            set
            {
                // The address is stored as given; no format check is done.
                _MailAddress = value;
            }
        }

        #endregion

        #region 環境データ
        /// <summary>
        /// The fields in this region hold identifiers and their branch and version parts as
        /// separate strings; nothing joins or validates them together.
        /// </summary>
        private String _TorokuNo;

        /// <summary>
        /// 登録番号（官報公示レコード）
        /// </summary>
        public String TorokuNo
        {
            get
            {
                return _TorokuNo;
            }

            set
            {
                _TorokuNo = value;
            }
        }

        /// <summary>
        /// TorokuNoEdaNo and TorokuNoVerNo have no summary. They are separate from TorokuNo and
        /// each must be set on its own.
        /// </summary>
        private String _TorokuNoEdaNo;

        public String TorokuNoEdaNo
        {
            get
            {
                return _TorokuNoEdaNo;
            }

            set
            {
                _TorokuNoEdaNo = value;
            }
        }

        private String _TorokuNoVerNo;

        public String TorokuNoVerNo
        {
            get
            {
                return _TorokuNoVerNo;
            }

            set
            {
                _TorokuNoVerNo = value;
            }
        }

        private String _TorokuKbn;

        /// <summary>
        /// 登録区分（官報公示レコード）
        /// </summary>
        public String TorokuKbn
        {
            get
            {
                return _TorokuKbn;
            }

            set
            {
                _TorokuKbn = value;
            }
        }

        /// <summary>
        /// ShinseiNo, ShinseiNoEdaNo and ShinseiNoVerNo are three independent strings; changing one
        /// leaves the others as they were.
        /// </summary>
        private String _ShinseiNo;

        /// <summary>
        /// 処理番号
        /// </summary>
        public String ShinseiNo
        {
            get
            {
                return _ShinseiNo;
            }

            set
            {
                _ShinseiNo = value;
            }
        }

        private String _ShinseiNoEdaNo;

        /// <summary>
        /// 処理番号（枝番）
        /// </summary>
        public String ShinseiNoEdaNo
        {
            get
            {
                return _ShinseiNoEdaNo;
            }

            set
            {
                _ShinseiNoEdaNo = value;
            }
        }


        private String _ShinseiNoVerNo;

        /// <summary>
        /// 処理番号（版）
        /// </summary>
        public String ShinseiNoVerNo
        {
            get
            {
                return _ShinseiNoVerNo;
            }

            set
            {
                _ShinseiNoVerNo = value;
            }
        }

        private String _JishoKbn;

        /// <summary>
        /// 事項区分（官報公示レコード）
        /// </summary>
        public String JishoKbn
        {
            get
            {
                return _JishoKbn;
            }

            set
            {
                _JishoKbn = value;
            }
        }

        private String _BussitsuCd;

        /// <summary>
        /// 物質コード
        /// </summary>
        public String BussitsuCd
        {
            get
            {
                return _BussitsuCd;
            }

            set
            {
                _BussitsuCd = value;
            }
        }

        /// <summary>
        /// Kept as a String here, whereas the CSV import in this program parses a field of this
        /// name to Int64; any conversion between the two is left to the caller.
        /// </summary>
        private String _BussitsuRenban;

        /// <summary>
        /// 物質連番
        /// </summary>
        public String BussitsuRenban
        {
            get
            {
                return _BussitsuRenban;
            }

            set
            {
                _BussitsuRenban = value;
            }
        }

        private String _BussitsuKbn;

        /// <summary>
        /// 物質区分
        /// </summary>
        public String BussitsuKbn
        {
            get
            {
                return _BussitsuKbn;
            }

            set
            {
                _BussitsuKbn = value;
            }
        }


        private String _ShinseiKbn;

        /// <summary>
        /// 申請区分
        /// </summary>
        public String ShinseiKbn
        {
            get
            {
                return _ShinseiKbn;
            }

            set
            {
                _ShinseiKbn = value;
            }
        }

        #endregion

        #region 状態


        /// <summary>
        /// Status text with no fixed set of values in this class; it starts as null.
        /// </summary>
        private String _Status;

        /// <summary>
        /// 状態
        /// </summary>
        public String Status
        {
            get
            {
                return _Status;
            }

            set
            {
                _Status = value;
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CR01"/> class.
        /// </summary>
        public CR01()
        {
            // One local is reused for every entry, but each loop pass creates a new instance, so
            // no two slots share an object.
            SeizojigyoshoModel seizojigyoshoModel = null;
            this._SeizojigyoshoModelList = new List<SeizojigyoshoModel>();
            // Fixed count of 100, so callers indexing 0 to 99 find a ready object, while index 100
            // throws ArgumentOutOfRangeException.
            for (Int32 i = 0; i < 100; i++)
            {
                seizojigyoshoModel = new SeizojigyoshoModel();
                this._SeizojigyoshoModelList.Add(seizojigyoshoModel);
            }

            TodofukenModel todofukenModel = null;
            this._TodofukenModelList = new List<TodofukenModel>();
            // 47 entries, indexes 0 to 46.
            for (Int32 i = 0; i < 47; i++)
            {
                todofukenModel = new TodofukenModel();
                this._TodofukenModelList.Add(todofukenModel);
            }

            KuniChiikiModel kuniChiikiModel = null;
            this._KuniChiikiModelList = new List<KuniChiikiModel>();
            // 228 entries, indexes 0 to 227.
            for (Int32 i = 0; i < 228; i++)
            {
                kuniChiikiModel = new KuniChiikiModel();
                this._KuniChiikiModelList.Add(kuniChiikiModel);
            }

            YotoModel yotoModel = null;
            this._YotoModelList = new List<YotoModel>();
            // 999 entries, indexes 0 to 998. Together the four loops create 1374 objects for every
            // CR01 built, whether or not any of them is used.
            for (Int32 i = 0; i < 999; i++)
            {
                yotoModel = new YotoModel();
                this._YotoModelList.Add(yotoModel);
            }
        }
    }
}
