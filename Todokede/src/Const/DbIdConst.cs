/*
 * Holds string constants in three groups: identifier strings whose values mostly mirror their
 * constant names in PascalCase, table-name strings with a lowercase "t" or a "Tbl" prefix, and a
 * region of Japanese labels under MST_ names, many of which share a stem with an identifier or
 * table constant above them. No member has logic or state, and every member is a const string read
 * as DbIdConst.NAME. C# copies const values into each compiled caller, so a changed value reaches
 * other assemblies only after they are rebuilt.
 */
namespace Todokede.Const
{
    /// <summary>
    /// Declared as an ordinary public class, but it holds only const fields, which are implicitly
    /// static. Callers reach them through the type name, and an instance made with new carries
    /// nothing. A new member belongs in one group: an identifier, a table name, or a Japanese label
    /// in the MST_ region, with its stem kept in line with its counterpart.
    /// </summary>
    public class DbIdConst
    {
        #region 定数

        /// <summary>
        /// Values in this region are the constant name turned into PascalCase; for example,
        /// BUSSITSU_KANRI_NO becomes BussitsuKanriNo. At run time only the value is seen. Renaming
        /// a constant is a source-only change, but changing its value alters every comparison or
        /// lookup that uses it.
        /// </summary>
        public const string BUSSITSU_CD = "BussitsuCd";
        public const string BUSSITSU_KANRI_NO = "BussitsuKanriNo";
        /// <summary>
        /// The MOTO_ prefix carries into the value as Moto, which keeps it apart from
        /// BussitsuKanriNo. If both held the same text, code that tells them apart by value could
        /// no longer do so.
        /// </summary>
        public const string MOTO_BUSSITSU_KANRI_NO = "MotoBussitsuKanriNo";
        public const string BUSSITSU_KBN = "BussitsuKbn";
        public const string BUSSITSU_NAME = "BussitsuName";
        /// <summary>
        /// The numbered name variants start at 2, and the unnumbered BUSSITSU_NAME stands first.
        /// This region has no BussitsuName1 constant, while the New block further down does have
        /// BussitsuName1New.
        /// </summary>
        public const string BUSSITSU_NAME2 = "BussitsuName2";
        public const string BUSSITSU_NAME3 = "BussitsuName3";
        public const string BUSSITSU_RENBAN = "BussitsuRenban";
        /// <summary>
        /// CAS_NO has siblings numbered 1 to 3 besides the unnumbered one. The BUSSITSU_NAME and
        /// MITI_NO families have only 2 and 3.
        /// </summary>
        public const string CAS_NO = "CasNo";
        public const string CAS_NO1 = "CasNo1";
        public const string CAS_NO2 = "CasNo2";
        public const string CAS_NO3 = "CasNo3";
        public const string NITOKU_GANYURITSU = "NitokuGanyuritsu";
        public const string CHOHYO_ZUMI_FLG = "ChohyoZumiFlg";
        public const string DAIHYO_NAME_KANA = "DaihyoNameKana";
        public const string DAIHYO_NAME_KANJI = "DaihyoNameKanji";
        /// <summary>
        /// Eleven constants in this region have values ending in ShiyoKahi. MULTISHIYO_KAHI runs
        /// MULTI and SHIYO together in its name, yet its value keeps the capital S in
        /// MultiShiyoKahi.
        /// </summary>
        public const string DENSHI_SHIYO_KAHI = "DenshiShiyoKahi";
        public const string ERR_FLG = "ErrFlg";
        public const string GUTAITEKI_YOTO = "GutaitekiYoto";
        public const string HELP_SHIYO_KAHI = "HelpShiyoKahi";
        public const string HENKOMOTO_SHINSEI_RENBAN = "HenkomotoShinseiRenban";
        /// <summary>
        /// The constant name reads SHISEI while its value reads Shinsei, like
        /// HENKOMOTO_SHINSEI_RENBAN above. A text search for the value will not find this name, so
        /// search for both spellings before changing either.
        /// </summary>
        public const string HENKOMOTO_SHISEI_NO = "HenkomotoShinseiNo";
        public const string IKKATSU_SHIYO_KAHI = "IkkatsuShiyoKahi";
        public const string IP_SHIYO_KAHI = "IpShiyoKahi";
        public const string JIGYOSHA_CD = "JigyoshaCd";
        public const string JIGYOSHA_SHIYO_KAHI = "JigyoshaShiyoKahi";
        public const string JISHO_KBN = "JishoKbn";
        public const string JISHO_SHIYO_KAHI = "JishoShiyoKahi";
        public const string JUSHO = "Jusho";
        public const string KAISHA_NAME_KANA = "KaishaNameKana";
        public const string KAISHA_NAME_KANJI = "KaishaNameKanji";
        public const string KANPO_SEIRI_NO = "KanpoSeiriNo";
        public const string KANSHI_SHIYO_KAHI = "KanshiShiyoKahi";
        public const string KEI_SHUKKA_SURYO_IN = "KeiShukkaSuryoIn";
        public const string KEI_SHUKKA_SURYO_OUT = "KeiShukkaSuryoOut";
        public const string KOBETSU_JISHO_ERR_FLG = "KobetsuJishoErrFlg";
        public const string KOBUNSHI_KAGOBUTSU_FLG = "KobunshiKagobutsuFlg";
        public const string KOKAI_FLG = "KokaiFlg";
        /// <summary>
        /// KoshinTaisho is a prefix of KoshinTaishoKbn, KoshinTaishoVer and KoshinTaishoVerMax, and
        /// KoshinTaishoVer is in turn a prefix of the last. Only an exact comparison separates
        /// them.
        /// </summary>
        public const string KOSHIN_TAISHO = "KoshinTaisho";
        public const string KOSHIN_TAISHO_KBN = "KoshinTaishoKbn";
        public const string KOSHIN_TAISHO_VER = "KoshinTaishoVer";
        public const string KUNI_CHIIKI_CD = "KuniChiikiCd";
        public const string KUNI_CHIIKI_YUNYU_SURYO_IN = "KuniChiikiYunyuSuryoIn";
        public const string KUNI_CHIIKI_YUNYU_SURYO_OUT = "KuniChiikiYunyuSuryoOut";
        public const string MULTISHIYO_KAHI = "MultiShiyoKahi";
        /// <summary>
        /// NAME holds the bare word Name, the most generic value here. It differs from prefixed
        /// values such as SeizojigyoshoName or SeihinName, and from the MST_NAME label.
        /// </summary>
        public const string NAME = "Name";
        public const string MITI_NO = "MitiNo";
        public const string MITI_NO2 = "MitiNo2";
        public const string MITI_NO3 = "MitiNo3";
        /// <summary>
        /// The NENDOKEI constants have a GOUKEI pair, but the MST_ labels below use SHUKKA in that
        /// position. The stems of that pair do not line up by name, so they cannot be matched by
        /// name alone.
        /// </summary>
        public const string NENDOKEI_SEIZO_SURYO_IN = "NendokeiSeizoSuryoIn";
        public const string NENDOKEI_SEIZO_SURYO_OUT = "NendokeiSeizoSuryoOut";
        public const string NENDOKEI_GOUKEI_SURYO_IN = "NendokeiGoukeiSuryoIn";
        public const string NENDOKEI_GOUKEI_SURYO_OUT = "NendokeiGoukeiSuryoOut";
        public const string NENDOKEI_YUNYU_SURYO_IN = "NendokeiYunyuSuryoIn";
        public const string NENDOKEI_YUNYU_SURYO_OUT = "NendokeiYunyuSuryoOut";
        /// <summary>
        /// This name puts OLD at the front, unlike the _OLD suffix block further down. Its MST_
        /// counterpart is spelled with a double underscore before CD, so search by the full name
        /// when tracing it.
        /// </summary>
        public const string OLD_TODOKEDESHA_KAKUNIN_CD = "OldTodokedeshaKakuninCd";
        public const string IS_ROUND = "IsRound";
        public const string RENRAKUTANTO_BUSHO = "RenrakutantoBusho";
        /// <summary>
        /// The RENRAKUTANTO_ entries form one group by prefix. In the MST_ region the mail-address
        /// entry is named MST_RENRAKUTANTO_EMAIL instead of sharing this stem, so a rename must be
        /// tracked across both spellings.
        /// </summary>
        public const string RENRAKUTANTO_MAIL_ADDRESS = "RenrakutantoMailAddress";
        public const string RENRAKUTANTO_FAX_NO = "RenrakutantoFaxNo";
        public const string RENRAKUTANTO_JUSHO = "RenrakutantoJusho";
        public const string RENRAKUTANTO_NAME_KANA = "RenrakutantoNameKana";
        public const string RENRAKUTANTO_NAME_KANJI = "RenrakutantoNameKanji";
        public const string RENRAKUTANTO_TEL_NO = "RenrakutantoTelNo";
        public const string RENRAKUTANTO_YAKUSHOKU = "RenrakutantoYakushoku";
        public const string RENRAKUTANTO_YUBIN_NO = "RenrakutantoYubinNo";
        public const string SEIZOJIGYOSHO_NAME = "SeizojigyoshoName";
        public const string SEIZOJIGYOSHO_SHOZAICHI = "SeizojigyoshoShozaichi";
        /// <summary>
        /// SHINSEI_NO splits into a base number plus EDA_NO and VER_NO parts, with _MAX entries
        /// further down. TOROKU_NO repeats the same three-part shape with its own _MAX entries.
        /// </summary>
        public const string SHINSEI_NO = "ShinseiNo";
        public const string SHINSEI_RENBAN = "ShinseiRenban";
        public const string SHINSEI_NO_EDA_NO = "ShinseiNoEdaNo";
        public const string SHINSEI_NO_VER_NO = "ShinseiNoVerNo";
        /// <summary>
        /// The MST_ counterparts of SHINSEI_HOHO and SHINSEI_KBN are spelled MST_SHISEI_HOHO and
        /// MST_SHISEI_KBN, so these stems do not line up letter for letter.
        /// </summary>
        public const string SHINSEI_HOHO = "ShinseiHoho";
        public const string SHINSEI_KBN = "ShinseiKbn";
        public const string SHU_CD = "ShuCd";
        public const string STATUS = "Status";
        public const string TEISHUTSU_YMD = "TeishutsuYmd";
        public const string TEL_NO = "TelNo";
        public const string TODOFUKEN_CD = "TodofukenCd";
        public const string TODOFUKEN_CHIIKI_CD = "TodofukenChiikiCd";
        public const string TODOFUKEN_KUNI_CHIIKI_CD = "TodofukenKuniChiikiCd";
        public const string TODOFUKEN_SEIZO_SURYO_IN = "TodofukenSeizoSuryoIn";
        public const string TODOFUKEN_SEIZO_SURYO_OUT = "TodofukenSeizoSuryoOut";
        /// <summary>
        /// The MST_ label for this entry is held by MST_TODOKEDE_DATE, another stem that does not
        /// match its identifier constant by name.
        /// </summary>
        public const string TODOKEDE_NENDO = "TodokedeNendo";
        public const string TODOKEDE_ERR_FLG = "TodokedeErrFlg";
        public const string TODOKEDE_FUYO_FLG = "TodokedeFuyoFlg";
        public const string TODOKEDE_KBN = "TodokedeKbn";
        public const string TODOKEDE_OUT_TIME = "TodokedeOutTime";
        public const string TODOKEDE_SHIYO_KAHI = "TodokedeShiyoKahi";
        public const string TODOKEDESHA_CD = "TodokedeshaCd";
        public const string TODOKEDESHA_JUSHO = "TodokedeshaJusho";
        public const string TODOKEDESHA_NAME_KANJI = "TodokedeshaNameKanji";
        public const string TODOKEDESHA_KAISHA_NAME_KANJI = "TodokedeshaKaishaNameKanji";
        public const string TODOKEDESHA_KAKUNIN_CD = "TodokedeshaKakuninCd";
        public const string TODOKEDESHA_YAKUSHOKU = "TodokedeshaYakushoku";
        public const string TOOL_SHIYO_KAHI = "ToolShiyoKahi";
        public const string TOROKU_NO = "TorokuNo";
        public const string TOROKU_NO_EDA_NO = "TorokuNoEdaNo";
        public const string TOROKU_NO_VER_NO = "TorokuNoVerNo";
        public const string TOROKU_KBN = "TorokuKbn";
        public const string TOROKU_SEQ = "TorokuSeq";
        public const string UCHIWAKE = "Uchiwake";
        public const string UPD_DATE = "UpdDate";
        public const string VER_KANRI_SEQ = "VerKanriSeq";
        public const string YOTO_BUNRUI_CD = "YotoBunruiCd";
        public const string YOTO_CD = "YotoCd";
        public const string YOTO_SHOSAI_CD = "YotoShosaiCd";
        public const string YOTO_SHUKKA_SURYO_IN = "YotoShukkaSuryoIn";
        public const string YOTO_SHUKKA_SURYO_OUT = "YotoShukkaSuryoOut";
        public const string YUBIN_NO = "YubinNo";
        public const string YUSEN_SHIYO_KAHI = "YusenShiyoKahi";
        public const string GROUP_FLG = "GroupFlg";
        /// <summary>
        /// The value is the two capitals ID, unlike the mixed-case values KanriId and
        /// SeihinShuruiID. A case-sensitive comparison tells these spellings apart exactly as
        /// written.
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// Each of the nine _OLD constants has a _NEW constant of the same stem. BUSSITSU_NAME1_NEW
        /// through BUSSITSU_NAME3_NEW have no _OLD partner, so a before/after pair exists for every
        /// Old key but not for every New key.
        /// </summary>
        public const string BUSSITSU_CD_OLD = "BussitsuCdOld";
        public const string BUSSITSU_RENBAN_OLD = "BussitsuRenbanOld";
        public const string BUSSITSU_KBN_OLD = "BussitsuKbnOld";
        public const string CAS_NO_OLD = "CasNoOld";
        public const string MITI_NO_OLD = "MitiNoOld";
        public const string BUSSITSU_KANRI_NO_OLD = "BussitsuKanriNoOld";
        public const string BUSSITSU_NAME_OLD = "BussitsuNameOld";
        public const string TODOKEDE_FUYO_FLG_OLD = "TodokedeFuyoFlgOld";
        public const string ERR_FLG_OLD = "ErrFlgOld";
        public const string BUSSITSU_CD_NEW = "BussitsuCdNew";
        public const string BUSSITSU_RENBAN_NEW = "BussitsuRenbanNew";
        public const string BUSSITSU_KBN_NEW = "BussitsuKbnNew";
        public const string CAS_NO_NEW = "CasNoNew";
        public const string MITI_NO_NEW = "MitiNoNew";
        public const string BUSSITSU_KANRI_NO_NEW = "BussitsuKanriNoNew";
        public const string BUSSITSU_NAME_NEW = "BussitsuNameNew";
        /// <summary>
        /// BussitsuName1New sits beside BussitsuNameNew as a separate value, so the unnumbered and
        /// numbered-1 forms are two distinct keys in this block.
        /// </summary>
        public const string BUSSITSU_NAME1_NEW = "BussitsuName1New";
        public const string BUSSITSU_NAME2_NEW = "BussitsuName2New";
        public const string BUSSITSU_NAME3_NEW = "BussitsuName3New";
        public const string TODOKEDE_FUYO_FLG_NEW = "TodokedeFuyoFlgNew";
        public const string ERR_FLG_NEW = "ErrFlgNew";
        public const string SHORI_KBN = "ShoriKbn";
        public const string HOSEI_FLG = "HoseiFlg";
        public const string DELETE_FLG = "DeleteFlg";
        /// <summary>
        /// These extend the YOTO_SHUKKA_SURYO pair with a Sum suffix and keep its In/Out pairing.
        /// </summary>
        public const string YOTO_SHUKKA_SURYO_IN_SUM = "YotoShukkaSuryoInSum";
        public const string YOTO_SHUKKA_SURYO_OUT_SUM = "YotoShukkaSuryoOutSum";
        /// <summary>
        /// CNT is all capitals, like ID, and breaks the PascalCase pattern of its neighbours. Its
        /// identifier and its text are the same three letters.
        /// </summary>
        public const string CNT = "CNT";
        public const string KANRI_ID = "KanriId";
        public const string CHECK = "Check";
        public const string BUSSITSU_SHURUI = "BussitsuShurui";
        /// <summary>
        /// The constant name runs FILENAME together, while the value capitalizes Name as
        /// AttachFileName. The value of ATTACH_FILE is a prefix of it, so a StartsWith test on
        /// AttachFile also matches AttachFileName.
        /// </summary>
        public const string ATTACH_FILENAME = "AttachFileName";
        public const string ATTACH_FILE = "AttachFile";
        public const string KOBETSU_TODOKEDE = "KobetsuTodokede";
        public const string BIKO = "Biko";
        public const string SEIHIN_SHURUI_ID = "SeihinShuruiID";
        public const string SEIHIN_SHURUI = "SeihinShurui";
        public const string SEIHIN_NAME = "SeihinName";
        public const string SHU_NAME = "ShuName";
        public const string KUNI_CHIIKI_NAME = "KuniChiikiName";
        public const string YOTO_BUNRUI_NAME = "YotoBunruiName";
        public const string YOTO_NAME = "YotoName";
        public const string YOTO_SHOSAI_NAME = "YotoShosaiName";
        /// <summary>
        /// Here Max follows the stem directly with no underscore. SHINSEI_NO_MAX,
        /// SHINSEI_NO_EDA_NO_MAX, TOROKUNO_MAX, TOROKUEDANO_MAX and BussitsuCd_Max all put an
        /// underscore before Max in their values, so the two styles coexist and each must be
        /// matched as written.
        /// </summary>
        public const string KOSHIN_TAISHO_VER_MAX = "KoshinTaishoVerMax";
        public const string TODOFUKEN_NAME = "TodofukenName";
        public const string TODOFUKEN_CHIIKI_NAME = "TodofukenChiikiName";
        public const string SHINSEI_NO_MAX = "ShinseiNo_Max";
        public const string SHINSEI_NO_EDA_NO_MAX = "ShinseiNoEdaNo_Max";
        /// <summary>
        /// The three BUSSISTU_KBN_ flag constants spell the stem BUSSISTU in their names, yet their
        /// values start with BussitsuKbn, the same text as BUSSITSU_KBN. Search by value to find
        /// every related use.
        /// </summary>
        public const string BUSSISTU_KBN_IP_FLG = "BussitsuKbnIpFlg";
        public const string BUSSISTU_KBN_YUSEN_FLG = "BussitsuKbnYusenFlg";
        public const string BUSSISTU_KBN_KANSHI_FLG = "BussitsuKbnKanshiFlg";
        public const string TODOKEDE_TAISHO_FLG = "TodokedeTaishoFlg";
        public const string SHORI_KEKKA = "ShoriKekka";
        public const string ERR_NAIYO = "ErrNaiyo";
        public const string TOROKUNO_MAX = "TorokuNo_Max";
        public const string TOROKUEDANO_MAX = "TorokuEdaNo_Max";
        /// <summary>
        /// The identifier equals its text, as with ID and CNT, but unlike them it is mixed case, so
        /// it is referenced as DbIdConst.BussitsuCd_Max rather than in the upper-case style used
        /// elsewhere.
        /// </summary>
        public const string BussitsuCd_Max = "BussitsuCd_Max";
        /// <summary>
        /// The value capitalizes Kyu inside ShinKyuKbn, and a case-sensitive comparison matches
        /// only that form.
        /// </summary>
        public const string SHINKYU_KBN = "ShinKyuKbn";

        #endregion

        #region テーブル定数
        /// <summary>
        /// The eight table constants in this region have values starting with a lowercase t. Each
        /// has a Japanese counterpart in the MST_ region with the same stem; for example, TJIGYOSHA
        /// pairs with MST_TJIGYOSHA. A table added here without its label breaks that one-to-one
        /// pairing.
        /// </summary>
        public const string TJIGYOSHA = "tJigyosha";
        public const string TKOBETSUJISHO = "tKobetsuJisho";
        public const string TMASTERJISHO = "tMasterJisho";
        /// <summary>
        /// The four tTodokedeJisseki tables after this one extend its value with a suffix. A
        /// StartsWith test on tTodokedeJisseki therefore matches all five, and only exact equality
        /// picks this one.
        /// </summary>
        public const string TTODOKEDEJISSEKI = "tTodokedeJisseki";
        public const string TTODOKEDEJISSEKIJIGYOSHO = "tTodokedeJissekiJigyosho";
        public const string TTODOKEDEJISSEKIKUNICHIIKI = "tTodokedeJissekiKuniChiiki";
        public const string TTODOKEDEJISSEKITODOFUKEN = "tTodokedeJissekiTodofuken";
        public const string TTODOKEDEJISSEKIYOTO = "tTodokedeJissekiYoto";
        #endregion

        /// <summary>
        /// These nine Tbl-prefixed names sit outside both regions and, unlike the t-prefixed
        /// tables, have no MST_ label in this class. Their values start with Tbl and a capital T
        /// instead of a lone lowercase t.
        /// </summary>
        public const string TBL_KUNI_CHIIKI_CD = "TblKuniChiikiCd";
        public const string TBL_MENU_KANRI = "TblMenuKanri";
        public const string TBL_SHU_CD = "TblShuCd";
        public const string TBL_TODOFUKEN_CD = "TblTodofukenCd";
        public const string TBL_TODOFUKEN_CHIIKI_CD = "TblTodofukenChiikiCd";
        public const string TBL_VER_KANRI = "TblVerKanri";
        /// <summary>
        /// TblYoto is a prefix of TblYotoBunrui and TblYotoShosai below, so only exact equality
        /// tells the three apart.
        /// </summary>
        public const string TBL_YOTO = "TblYoto";
        public const string TBL_YOTO_BUNRUI = "TblYotoBunrui";
        public const string TBL_YOTO_SHOSAI = "TblYotoShosai";

        #region tMasterJisho

        /// <summary>物質コード</summary>
        public const string MST_BUSSITSU_CD = "物質コード";

        /// <summary>物質管理番号</summary>
        public const string MST_BUSSITSU_KANRI_NO = "物質管理番号";

        /// <summary>物質区分</summary>
        public const string MST_BUSSITSU_KBN = "物質区分";

        /// <summary>物質名称</summary>
        public const string MST_BUSSITSU_NAME = "物質名称";

        /// <summary>物質連番</summary>
        public const string MST_BUSSITSU_RENBAN = "物質連番";

        /// <summary>CAS番号</summary>
        public const string MST_CAS_NO = "CAS番号";

        /// <summary>帳票出力済FLG</summary>
        public const string MST_CHOHYO_ZUMI_FLG = "帳票出力済FLG";

        /// <summary>代表者氏名カナ</summary>
        public const string MST_DAIHYO_NAME_KANA = "代表者氏名カナ";

        /// <summary>代表者氏名漢字</summary>
        public const string MST_DAIHYO_NAME_KANJI = "代表者氏名漢字";

        /// <summary>電子情報使用可否</summary>
        public const string MST_DENSHI_SHIYO_KAHI = "電子情報使用可否";

        /// <summary>エラーFLG</summary>
        public const string MST_ERR_FLG = "エラーFLG";

        /// <summary>具体的用途</summary>
        public const string MST_GUTAITEKI_YOTO = "具体的用途";

        /// <summary>ヘルプ使用可否</summary>
        public const string MST_HELP_SHIYO_KAHI = "ヘルプ使用可否";

        /// <summary>変更元申請連番</summary>
        public const string MST_HENKOMOTO_SHINSEI_RENBAN = "変更元申請連番";

        /// <summary>変更元申請番号</summary>
        public const string MST_HENKOMOTO_SHISEI_NO = "変更元申請番号";

        /// <summary>一括使用可否</summary>
        public const string MST_IKKATSU_SHIYO_KAHI = "一括使用可否";

        /// <summary>一般使用可否</summary>
        public const string MST_IP_SHIYO_KAHI = "一般使用可否";

        /// <summary>事業者コード</summary>
        public const string MST_JIGYOSHA_CD = "事業者コード";

        /// <summary>事業者使用可否</summary>
        public const string MST_JIGYOSHA_SHIYO_KAHI = "事業者使用可否";

        /// <summary>辞書区分</summary>
        public const string MST_JISHO_KBN = "辞書区分";

        /// <summary>辞書使用可否</summary>
        public const string MST_JISHO_SHIYO_KAHI = "辞書使用可否";

        /// <summary>住所</summary>
        public const string MST_JUSHO = "住所";

        /// <summary>会社名カナ</summary>
        public const string MST_KAISHA_NAME_KANA = "会社名カナ";

        /// <summary>会社名漢字</summary>
        public const string MST_KAISHA_NAME_KANJI = "会社名漢字";

        /// <summary>官報整理番号</summary>
        public const string MST_KANPO_SEIRI_NO = "官報整理番号";

        /// <summary>監視使用可否</summary>
        public const string MST_KANSHI_SHIYO_KAHI = "監視使用可否";

        /// <summary>出荷合計数量_入力</summary>
        public const string MST_KEI_SHUKKA_SURYO_IN = "出荷合計数量_入力";

        /// <summary>出荷合計数量_出力</summary>
        public const string MST_KEI_SHUKKA_SURYO_OUT = "出荷合計数量_出力";

        /// <summary>個別辞書エラーFLG</summary>
        public const string MST_KOBETSU_JISHO_ERR_FLG = "個別辞書エラーFLG";

        /// <summary>高分子化合物有無FLG</summary>
        public const string MST_KOBUNSHI_KAGOBUTSU_FLG = "高分子化合物有無FLG";

        /// <summary>公開FLG</summary>
        public const string MST_KOKAI_FLG = "公開FLG";

        /// <summary>更新対象</summary>
        public const string MST_KOSHIN_TAISHO = "更新対象";

        /// <summary>更新対象区分</summary>
        public const string MST_KOSHIN_TAISHO_KBN = "更新対象区分";

        /// <summary>更新対象バージョン</summary>
        public const string MST_KOSHIN_TAISHO_VER = "更新対象バージョン";

        /// <summary>国地域コード</summary>
        public const string MST_KUNI_CHIIKI_CD = "国地域コード";

        /// <summary>国地域別_輸入数量_入力</summary>
        public const string MST_KUNI_CHIIKI_YUNYU_SURYO_IN = "国地域別_輸入数量_入力";

        /// <summary>国地域別_輸入数量_出力</summary>
        public const string MST_KUNI_CHIIKI_YUNYU_SURYO_OUT = "国地域別_輸入数量_出力";

        /// <summary>複数使用可否</summary>
        public const string MST_MULTISHIYO_KAHI = "複数使用可否";

        /// <summary>名称</summary>
        public const string MST_NAME = "名称";

        /// <summary>年度計_製造数量_入力</summary>
        public const string MST_NENDOKEI_SEIZO_SURYO_IN = "年度計_製造数量_入力";

        /// <summary>年度計_製造数量_出力</summary>
        public const string MST_NENDOKEI_SEIZO_SURYO_OUT = "年度計_製造数量_出力";

        /// <summary>年度計_出荷数量_入力</summary>
        public const string MST_NENDOKEI_SHUKKA_SURYO_IN = "年度計_出荷数量_入力";

        /// <summary>年度計_出荷数量_出力</summary>
        public const string MST_NENDOKEI_SHUKKA_SURYO_OUT = "年度計_出荷数量_出力";

        /// <summary>年度計_輸入数量_入力</summary>
        public const string MST_NENDOKEI_YUNYU_SURYO_IN = "年度計_輸入数量_入力";

        /// <summary>年度計_輸入数量_出力</summary>
        public const string MST_NENDOKEI_YUNYU_SURYO_OUT = "年度計_輸入数量_出力";

        /// <summary>旧届出者等確認コード</summary>
        public const string MST_OLD_TODOKEDESHA_KAKUNIN__CD = "旧届出者等確認コード";

        /// <summary>連絡担当部署</summary>
        public const string MST_RENRAKUTANTO_BUSHO = "連絡担当部署";

        /// <summary>連絡担当メールアドレス</summary>
        public const string MST_RENRAKUTANTO_EMAIL = "連絡担当メールアドレス";

        /// <summary>連絡担当FAX番号</summary>
        public const string MST_RENRAKUTANTO_FAX_NO = "連絡担当FAX番号";

        /// <summary>連絡担当住所</summary>
        public const string MST_RENRAKUTANTO_JUSHO = "連絡担当住所";

        /// <summary>連絡担当氏名カナ</summary>
        public const string MST_RENRAKUTANTO_NAME_KANA = "連絡担当氏名カナ";

        /// <summary>連絡担当氏名漢字</summary>
        public const string MST_RENRAKUTANTO_NAME_KANJI = "連絡担当氏名漢字";

        /// <summary>連絡担当電話番号</summary>
        public const string MST_RENRAKUTANTO_TEL_NO = "連絡担当電話番号";

        /// <summary>連絡担当役職</summary>
        public const string MST_RENRAKUTANTO_YAKUSHOKU = "連絡担当役職";

        /// <summary>連絡担当郵便番号</summary>
        public const string MST_RENRAKUTANTO_YUBIN_NO = "連絡担当郵便番号";

        /// <summary>製造事業所名</summary>
        public const string MST_SEIZOJIGYOSHO_NAME = "製造事業所名";

        /// <summary>製造事業所所在地</summary>
        public const string MST_SEIZOJIGYOSHO_SHOZAICHI = "製造事業所所在地";

        /// <summary>申請番号</summary>
        public const string MST_SHINSEI_NO = "申請番号";

        /// <summary>申請連番</summary>
        public const string MST_SHINSEI_RENBAN = "申請連番";

        /// <summary>申請方法</summary>
        public const string MST_SHISEI_HOHO = "申請方法";

        /// <summary>申請区分</summary>
        public const string MST_SHISEI_KBN = "申請区分";

        /// <summary>州コード</summary>
        public const string MST_SHU_CD = "州コード";

        /// <summary>ステータス</summary>
        public const string MST_STATUS = "ステータス";

        /// <summary>提出年月日</summary>
        public const string MST_TEISHUTSU_YMD = "提出年月日";

        /// <summary>電話番号</summary>
        public const string MST_TEL_NO = "電話番号";

        /// <summary>事業者マスタ</summary>
        public const string MST_TJIGYOSHA = "事業者マスタ";

        /// <summary>個別辞書</summary>
        public const string MST_TKOBETSUJISHO = "個別辞書";

        /// <summary>マスタ辞書</summary>
        public const string MST_TMASTERJISHO = "マスタ辞書";

        /// <summary>都道府県コード</summary>
        public const string MST_TODOFUKEN_CD = "都道府県コード";

        /// <summary>都道府県地域コード</summary>
        public const string MST_TODOFUKEN_CHIIKI_CD = "都道府県地域コード";

        /// <summary>都道府県国地域コード</summary>
        public const string MST_TODOFUKEN_KUNI_CHIIKI_CD = "都道府県国地域コード";

        /// <summary>都道府県別_製造数量_入力</summary>
        public const string MST_TODOFUKEN_SEIZO_SURYO_IN = "都道府県別_製造数量_入力";

        /// <summary>都道府県別_製造数量_出力</summary>
        public const string MST_TODOFUKEN_SEIZO_SURYO_OUT = "都道府県別_製造数量_出力";

        /// <summary>届出年度</summary>
        public const string MST_TODOKEDE_DATE = "届出年度";

        /// <summary>届出実績エラーFLG</summary>
        public const string MST_TODOKEDE_ERR_FLG = "届出実績エラーFLG";

        /// <summary>届出不要FLG</summary>
        public const string MST_TODOKEDE_FUYO_FLG = "届出不要FLG";

        /// <summary>届出区分</summary>
        public const string MST_TODOKEDE_KBN = "届出区分";

        /// <summary>届出書出力時刻</summary>
        public const string MST_TODOKEDE_OUT_TIME = "届出書出力時刻";

        /// <summary>届出書使用可否</summary>
        public const string MST_TODOKEDE_SHIYO_KAHI = "届出書使用可否";

        /// <summary>届出者等コード</summary>
        public const string MST_TODOKEDESHA_CD = "届出者等コード";

        /// <summary>届出者住所</summary>
        public const string MST_TODOKEDESHA_JUSHO = "届出者住所";

        /// <summary>届出者氏名漢字</summary>
        public const string MST_TODOKEDESHA_NAME_KANJI = "届出者氏名漢字";

        /// <summary>届出者会社名漢字</summary>
        public const string MST_TODOKEDESHA_KAISHA_NAME_KANJI = "届出者会社名漢字";

        /// <summary>届出者等確認コード</summary>
        public const string MST_TODOKEDESHA_KAKUNIN_CD = "届出者等確認コード";

        /// <summary>届出者役職</summary>
        public const string MST_TODOKEDESHA_YAKUSHOKU = "届出者役職";

        /// <summary>ツール使用可否</summary>
        public const string MST_TOOL_SHIYO_KAHI = "ツール使用可否";


        /// <summary>登録区分</summary>
        public const string MST_TOROKU_KBN = "登録区分";

        /// <summary>登録SEQ</summary>
        public const string MST_TOROKU_SEQ = "登録SEQ";

        /// <summary>届出実績</summary>
        public const string MST_TTODOKEDEJISSEKI = "届出実績";

        /// <summary>届出実績製造事業所</summary>
        public const string MST_TTODOKEDEJISSEKIJIGYOSHO = "届出実績製造事業所";

        /// <summary>届出実績国地域別輸入数量</summary>
        public const string MST_TTODOKEDEJISSEKIKUNICHIIKI = "届出実績国地域別輸入数量";

        /// <summary>届出実績都道府県別製造数量</summary>
        public const string MST_TTODOKEDEJISSEKITODOFUKEN = "届出実績都道府県別製造数量";

        /// <summary>届出実績用途別出荷数量</summary>
        public const string MST_TTODOKEDEJISSEKIYOTO = "届出実績用途別出荷数量";

        /// <summary>内訳</summary>
        public const string MST_UCHIWAKE = "内訳";

        /// <summary>更新日時</summary>
        public const string MST_UPD_DATE = "更新日時";

        /// <summary>バージョン管理SEQ</summary>
        public const string MST_VER_KANRI_SEQ = "バージョン管理SEQ";

        /// <summary>用途分類コード</summary>
        public const string MST_YOTO_BUNRUI_CD = "用途分類コード";

        /// <summary>用途コード</summary>
        public const string MST_YOTO_CD = "用途コード";

        /// <summary>用途詳細コード</summary>
        public const string MST_YOTO_SHOSAI_CD = "用途詳細コード";

        /// <summary>用途別_出荷数量_入力</summary>
        public const string MST_YOTO_SHUKKA_SURYO_IN = "用途別_出荷数量_入力";

        /// <summary>用途別_出荷数量_出力</summary>
        public const string MST_YOTO_SHUKKA_SURYO_OUT = "用途別_出荷数量_出力";

        /// <summary>郵便番号</summary>
        public const string MST_YUBIN_NO = "郵便番号";

        /// <summary>優先使用可否</summary>
        public const string MST_YUSEN_SHIYO_KAHI = "優先使用可否";


        /// <summary>州名</summary>
        public const string MST_SHU_NAME = "州名";

        /// <summary>国地域名</summary>
        public const string MST_KUNI_CHIIKI_NAME = "国地域名";

        /// <summary>用途分類名</summary>
        public const string MST_YOTO_BUNRUI_NAME = "用途分類名";

        /// <summary>用途名</summary>
        public const string MST_YOTO_NAME = "用途名";

        /// <summary>用途詳細名</summary>
        public const string MST_YOTO_SHOSAI_NAME = "用途詳細名";

        /// <summary>更新対象ヴァージョン最大</summary>
        public const string MST_KOSHIN_TAISHO_VER_MAX = "更新対象ヴァージョン最大";

        /// <summary>都道府県名</summary>
        public const string MST_TODOFUKEN_NAME = "都道府県名";

        /// <summary>都道府県地域名</summary>
        public const string MST_TODOFUKEN_CHIIKI_NAME = "都道府県地域名";

        #endregion
    }
}
