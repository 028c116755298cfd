using System.Drawing.Text;

namespace PrintPg.Const
{
    /// <summary>
    /// These are C# const values, so they are copied into every assembly that uses them at compile
    /// time. After changing a value, rebuild those assemblies or they keep the old string.
    /// </summary>
    public class ReportItemConst
    {
        #region [届出］～レポートで使用している項目(実装レポートを確認できない/AR10)
        /// <summary>
        /// Each value is a field name written as a string. Changing the text changes which field
        /// name the code refers to, not just the label.
        /// </summary>
        public const string TOROKU_NO = "TorokuNo";
        /// <summary>
        /// 物質管理番号(Revで形式整形済み)
        /// </summary>
        public const string BUSSITSU_KANRI_NO1 = "BussitsuKanriNo1";
        /// <summary>
        /// 物質管理番号(Revで形式整形済み)
        /// </summary>
        public const string BUSSITSU_KANRI_NO2 = "BussitsuKanriNo2";
        /// <summary>
        /// 物質管理番号(Revで形式整形済み)
        /// </summary>
        public const string BUSSITSU_KANRI_NO3 = "BussitsuKanriNo3";
        /// <summary>
        /// 物質管理番号(Revで形式整形済み)
        /// </summary>
        public const string BUSSITSU_KANRI_NO4 = "BussitsuKanriNo4";
        /// <summary>
        /// 物質管理番号(Revで形式整形済み)
        /// </summary>
        public const string BUSSITSU_KANRI_NO5 = "BussitsuKanriNo5";
        /// <summary>
        /// 届出名称_変更時
        /// </summary>
        public const string BUSSITSU_NAME_NEW = "BussitsuNameNew";
        /// <summary>
        /// 通常時に届出名称と名称に改名
        /// </summary>
        public const string BUSSITSU_NAME1 = "BussitsuName1";
        /// <summary>
        /// Same numbering as BUSSITSU_NAME1. The three numbered slots cover names 1 to 3.
        /// </summary>
        public const string BUSSITSU_NAME2 = "BussitsuName2";
        public const string BUSSITSU_NAME3 = "BussitsuName3";

        /// <summary>
        /// 届出情報名称＿変更時
        /// </summary>
        public const string BUSSITSU_NAME1_NEW = "BussitsuName1New";
        /// <summary>
        /// 届出情報名称＿変更時
        /// </summary>
        public const string BUSSITSU_NAME2_NEW = "BussitsuName2New";
        /// <summary>
        /// 届出情報名称＿変更時
        /// </summary>
        public const string BUSSITSU_NAME3_NEW = "BussitsuName3New";
        /// <summary>
        /// Field names are case-sensitive strings. "Email" and "EMail" would not refer to the same
        /// field.
        /// </summary>
        public const string EMAIL = "Email";

        /// <summary>
        /// The value is in the same form as the other field names here: a camel-case version of the
        /// constant name.
        /// </summary>
        public const string GUTAITEKI_YOTO = "GutaitekiYoto";
        /// <summary>
        /// IP推奨物質数量レポート件数
        /// </summary>
        public const string IP_SURYO_REPORT_KENSU = "IpSuryoReportKensu";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD = "JigyoshaCd";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD1 = "JigyoshaCd1";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD2 = "JigyoshaCd2";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD3 = "JigyoshaCd3";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD4 = "JigyoshaCd4";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD5 = "JigyoshaCd5";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD6 = "JigyoshaCd6";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD7 = "JigyoshaCd7";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD8 = "JigyoshaCd8";
        /// <summary>
        /// 事業者コード
        /// </summary>
        public const string JIGYOSHA_CD9 = "JigyoshaCd9";

        /// <summary>
        /// Continues JIGYOSHA_CD1 to 9 for a total of 13 slots. The values have no zero padding, so
        /// "JigyoshaCd10" follows "JigyoshaCd9" numerically but sorts before "JigyoshaCd2" as plain
        /// text.
        /// </summary>
        public const string JIGYOSHA_CD10 = "JigyoshaCd10";
        public const string JIGYOSHA_CD11 = "JigyoshaCd11";
        public const string JIGYOSHA_CD12 = "JigyoshaCd12";
        public const string JIGYOSHA_CD13 = "JigyoshaCd13";

        /// <summary>
        /// Note the spelling: this is Jigyosho, not the Jigyosha used by the JIGYOSHA_CD constants,
        /// and the value keeps that spelling.
        /// </summary>
        public const string JIGYOSHO_JUSHO = "JigyoshoJusho";
        /// <summary>
        /// Same text as the Ar10Model.KaishaName property name. Keep the two in step.
        /// </summary>
        public const string KAISHA_NAME = "KaishaName";

        /// <summary>
        /// 見通しNO:製品の種類(1)
        /// </summary>
        public const string MITI_NO1_1 = "MitiNo11";
        /// <summary>
        /// 見通しNO:製品の種類(2)
        /// </summary>
        public const string MITI_NO1_2 = "MitiNo12";
        /// <summary>
        /// 見通しNO:製品の種類(3)
        /// </summary>
        public const string MITI_NO1_3 = "MitiNo13";
        /// <summary>
        /// 見通しNO:製品の種類(4)
        /// </summary>
        public const string MITI_NO1_4 = "MitiNo14";
        /// <summary>
        /// 見通しNO:製品の種類(5)
        /// </summary>
        public const string MITI_NO1_5 = "MitiNo15";
        /// <summary>
        /// 見通しNO:製品の種類(6)
        /// </summary>
        public const string MITI_NO1_6 = "MitiNo16";
        /// <summary>
        /// 見通しNO:製品の種類(7)
        /// </summary>
        public const string MITI_NO1_7 = "MitiNo17";
        /// <summary>
        /// 見通しNO:製品の種類(8)
        /// </summary>
        public const string MITI_NO1_8 = "MitiNo18";
        /// <summary>
        /// 見通しNO:製品の種類(9)
        /// </summary>
        public const string MITI_NO1_9 = "MitiNo19";

        /// <summary>
        /// 見通しNO:整理番号(1)
        /// </summary>
        public const string MITI_NO2_1 = "MitiNo21";
        /// <summary>
        /// 見通しNO:整理番号(2)
        /// </summary>
        public const string MITI_NO2_2 = "MitiNo22";
        /// <summary>
        /// 見通しNO:整理番号(3)
        /// </summary>
        public const string MITI_NO2_3 = "MitiNo23";
        /// <summary>
        /// 見通しNO:整理番号(4)
        /// </summary>
        public const string MITI_NO2_4 = "MitiNo24";
        /// <summary>
        /// 見通しNO:整理番号(5)
        /// </summary>
        public const string MITI_NO2_5 = "MitiNo25";
        /// <summary>
        /// 見通しNO:整理番号(6)
        /// </summary>
        public const string MITI_NO2_6 = "MitiNo26";
        /// <summary>
        /// 見通しNO:整理番号(7)
        /// </summary>
        public const string MITI_NO2_7 = "MitiNo27";
        /// <summary>
        /// 見通しNO:整理番号(8)
        /// </summary>
        public const string MITI_NO2_8 = "MitiNo28";
        /// <summary>
        /// 見通しNO:整理番号(9)
        /// </summary>
        public const string MITI_NO2_9 = "MitiNo29";

        /// <summary>
        /// 見通しNO:行番号(1)
        /// </summary>
        public const string MITI_NO3_1 = "MitiNo31";
        /// <summary>
        /// 見通しNO:行番号(2)
        /// </summary>
        public const string MITI_NO3_2 = "MitiNo32";
        /// <summary>
        /// 見通しNO:行番号(3)
        /// </summary>
        public const string MITI_NO3_3 = "MitiNo33";
        /// <summary>
        /// 見通しNO:行番号(4)
        /// </summary>
        public const string MITI_NO3_4 = "MitiNo34";
        /// <summary>
        /// 見通しNO:行番号(5)
        /// </summary>
        public const string MITI_NO3_5 = "MitiNo35";
        /// <summary>
        /// 見通しNO:行番号(6)
        /// </summary>
        public const string MITI_NO3_6 = "MitiNo36";
        /// <summary>
        /// 見通しNO:行番号(7)
        /// </summary>
        public const string MITI_NO3_7 = "MitiNo37";
        /// <summary>
        /// 見通しNO:行番号(8)
        /// </summary>
        public const string MITI_NO3_8 = "MitiNo38";
        /// <summary>
        /// 見通しNO:行番号(9)
        /// </summary>
        public const string MITI_NO3_9 = "MitiNo39";

        /// <summary>
        /// 監視化学物質のページ数
        /// </summary>
        public const string KANSHI_SURYO_REPORT_KENSU = "KanshiSuryoReportKensu";

        /// <summary>
        /// 第一種物質の実績数量レポート件数
        /// </summary>
        public const string NITOKU_JISSEKI_SURYO_REPORT_KENSU = "NitokuJissekiSuryoReportKensu";

        /// <summary>
        /// This is the Seihin partner of NITOKU_JISSEKI_SURYO_REPORT_KENSU. Its value matches a
        /// property name in Ar10Model.
        /// </summary>
        public const string NITOKU_JISSEKI_SEIHIN_SURYO_REPORT_KENSU = "NitokuJissekiSeihinSuryoReportKensu";

        /// <summary>
        /// 第二種物質の予定数量レポート件数
        /// </summary>
        public const string NITOKU_YOTEI_SURYO_REPORT_KENSU = "NitokuYoteiSuryoReportKensu";
        /// <summary>
        /// This is the Seihin partner of NITOKU_YOTEI_SURYO_REPORT_KENSU. Its value matches a
        /// property name in Ar10Model.
        /// </summary>
        public const string NITOKU_YOTEI_SEIHIN_SURYO_REPORT_KENSU = "NitokuYoteiSeihinSuryoReportKensu";
        /// <summary>
        /// 第二種物質の予定変更数量レポート件数
        /// </summary>
        public const string NITOKU_YOTEI_HENKOU_SURYO_REPORT_KENSU = "NitokuYoteiHenkouSuryoReportKensu";
        /// <summary>
        /// This is the Seihin partner of NITOKU_YOTEI_HENKOU_SURYO_REPORT_KENSU. Its value matches
        /// a property name in Ar10Model.
        /// </summary>
        public const string NITOKU_YOTEI_HENKOU_SEIHIN_SURYO_REPORT_KENSU = "NitokuYoteiHenkouSeihinSuryoReportKensu";

        /// <summary>
        /// 計＿出荷数量
        /// </summary>
        public const string KEI_SHUKKA_SURYO = "KeiShukkaSuryo";

        /// <summary>
        /// 第一種指定化学物質下限値
        /// </summary>
        public const string NITOKU_GANYURITSU = "NitokuGanyuritsu";

        /// <summary>
        /// 高分子化合物等のフラグ
        /// </summary>
        public const string KOBUNSHI_KAGOBUTSU_FLG = "KobunshiKagobutsuFlg";

        /// <summary>
        /// 国・地域別(1)※貿易統計分類コード
        /// </summary>
        public const string KUNI_CHIIKI_NO1 = "KuniChiikiNo1";
        /// <summary>
        /// 国・地域別(2)※貿易統計分類コード
        /// </summary>
        public const string KUNI_CHIIKI_NO2 = "KuniChiikiNo2";
        /// <summary>
        /// 国・地域別(3)※貿易統計分類コード
        /// </summary>
        public const string KUNI_CHIIKI_NO3 = "KuniChiikiNo3";

        /// <summary>
        /// 国・地域別輸入数量
        /// </summary>
        public const string KUNI_CHIIKI_YUNYU_SURYO = "KuniChiikiYunyuSuryo";

        /// <summary>
        /// 年度計＿総計数量
        /// </summary>
        public const string NENDOKEI_GOUKEI_SURYO = "NendokeiGoukeiSuryo";

        /// <summary>
        /// 年度計＿製造数量
        /// </summary>
        public const string NENDOKEI_SEIZO_SURYO = "NendokeiSeizoSuryo";

        /// <summary>
        /// 年度計＿輸入数量
        /// </summary>
        public const string NENDOKEI_YUNYU_SURYO = "NendokeiYunyuSuryo";
        /// <summary>
        /// 詳細情報（タイトル）　AR01より
        /// </summary>
        public const string SHOSAI_TITLE = "ShosaiTitle";

        /// <summary>
        /// 詳細情報（事業所物質情報）
        /// </summary>
        public const string SHOSAI_BUSSITSU_NAME = "ShosaiBussitsuName";
        /// <summary>
        /// 詳細情報（事業所物資情報・用途情報）
        /// </summary>
        public const string SHOSAI_YOTO_NO = "ShosaiYotoNo";

        /// <summary>
        /// CAS番号(1)
        /// </summary>
        public const string CAS_NO = "CasNo";

        /// <summary>
        /// CAS番号(1)[主成分]
        /// </summary>
        public const string CAS_NO1 = "CasNo1";
        /// <summary>
        /// CAS番号(2)[主成分]
        /// </summary>
        public const string CAS_NO2 = "CasNo2";
        /// <summary>
        /// CAS番号(3)[主成分]
        /// </summary>
        public const string CAS_NO3 = "CasNo3";
        /// <summary>
        /// CAS番号(4)[主成分]
        /// </summary>
        public const string CAS_NO4 = "CasNo4";
        /// <summary>
        /// CAS番号(5)[主成分]
        /// </summary>
        public const string CAS_NO5 = "CasNo5";
        /// <summary>
        /// CAS番号(6)[主成分]
        /// </summary>
        public const string CAS_NO6 = "CasNo6";
        /// <summary>
        /// CAS番号(7)[主成分]
        /// </summary>
        public const string CAS_NO7 = "CasNo7";
        /// <summary>
        /// CAS番号(8)[主成分]
        /// </summary>
        public const string CAS_NO8 = "CasNo8";
        /// <summary>
        /// CAS番号(9)[主成分]
        /// </summary>
        public const string CAS_NO9 = "CasNo9";

        /// <summary>
        /// CAS番号(10)[主成分]
        /// </summary>
        public const string CAS_NO10 = "CasNo10";
        /// <summary>
        /// CAS番号(11)[主成分]
        /// </summary>
        public const string CAS_NO11 = "CasNo11";
        /// <summary>
        /// CAS番号(12)[主成分]
        /// </summary>
        public const string CAS_NO12 = "CasNo12";
        /// <summary>
        /// CAS番号(13)[主成分]
        /// </summary>
        public const string CAS_NO13 = "CasNo13";

        #region 物質名称(CAS番号)(第一種地区別)[主成分]
        // 地域1
        public const string CAS_NO_1 = "CasNo_1";
        /// <summary>
        /// The value pattern is CasNo_{region}_{slot}. The region runs from 1 to 3 and the slot
        /// from 1 to 13, so CAS_NO_2_10 is "CasNo_2_10". The underscores keep "CasNo_1_11" separate
        /// from the no-region form "CasNo11".
        /// </summary>
        public const string CAS_NO_1_1 = "CasNo_1_1";
        public const string CAS_NO_1_2 = "CasNo_1_2";
        public const string CAS_NO_1_3 = "CasNo_1_3";
        public const string CAS_NO_1_4 = "CasNo_1_4";
        public const string CAS_NO_1_5 = "CasNo_1_5";
        public const string CAS_NO_1_6 = "CasNo_1_6";
        public const string CAS_NO_1_7 = "CasNo_1_7";
        public const string CAS_NO_1_8 = "CasNo_1_8";
        public const string CAS_NO_1_9 = "CasNo_1_9";

        /// <summary>
        /// Slots 10 to 13 follow 1 to 9 with no padding, so the slot number is as long as it needs
        /// to be.
        /// </summary>
        public const string CAS_NO_1_10 = "CasNo_1_10";
        public const string CAS_NO_1_11 = "CasNo_1_11";
        public const string CAS_NO_1_12 = "CasNo_1_12";
        public const string CAS_NO_1_13 = "CasNo_1_13";

        // 地域2
        public const string CAS_NO_2 = "CasNo_2";
        /// <summary>
        /// Region 2 uses the same thirteen slots as region 1.
        /// </summary>
        public const string CAS_NO_2_1 = "CasNo_2_1";
        public const string CAS_NO_2_2 = "CasNo_2_2";
        public const string CAS_NO_2_3 = "CasNo_2_3";
        public const string CAS_NO_2_4 = "CasNo_2_4";
        public const string CAS_NO_2_5 = "CasNo_2_5";
        public const string CAS_NO_2_6 = "CasNo_2_6";
        public const string CAS_NO_2_7 = "CasNo_2_7";
        public const string CAS_NO_2_8 = "CasNo_2_8";
        public const string CAS_NO_2_9 = "CasNo_2_9";

        /// <summary>
        /// Slots 10 to 13 for region 2.
        /// </summary>
        public const string CAS_NO_2_10 = "CasNo_2_10";
        public const string CAS_NO_2_11 = "CasNo_2_11";
        public const string CAS_NO_2_12 = "CasNo_2_12";
        public const string CAS_NO_2_13 = "CasNo_2_13";

        // 地域3
        public const string CAS_NO_3 = "CasNo_3";
        /// <summary>
        /// Region 3 uses the same thirteen slots as region 1.
        /// </summary>
        public const string CAS_NO_3_1 = "CasNo_3_1";
        public const string CAS_NO_3_2 = "CasNo_3_2";
        public const string CAS_NO_3_3 = "CasNo_3_3";
        public const string CAS_NO_3_4 = "CasNo_3_4";
        public const string CAS_NO_3_5 = "CasNo_3_5";
        public const string CAS_NO_3_6 = "CasNo_3_6";
        public const string CAS_NO_3_7 = "CasNo_3_7";
        public const string CAS_NO_3_8 = "CasNo_3_8";
        public const string CAS_NO_3_9 = "CasNo_3_9";

        /// <summary>
        /// Slots 10 to 13 for region 3, which is the last region defined.
        /// </summary>
        public const string CAS_NO_3_10 = "CasNo_3_10";
        public const string CAS_NO_3_11 = "CasNo_3_11";
        public const string CAS_NO_3_12 = "CasNo_3_12";
        public const string CAS_NO_3_13 = "CasNo_3_13";
        #endregion

        /// <summary>
        ///  レポート選択用 ※TEXTは適用区分省略／YOTEIは適用区分で予定／SHUKKAは適用区分で出荷／HENKOは適用区分で変更
        /// </summary>
        public const string SELECT_NITOK_YOTEI1 = "SelectNitokuYotei1";
        /// <summary>
        ///  レポート選択用
        /// </summary>
        public const string SELECT_KANSHI = "SelectKanshi";
        /// <summary>
        ///  レポート選択用
        /// </summary>
        public const string SELECT_NITOKU1 = "SelectNitoku1";
        /// <summary>
        ///  レポート選択用
        /// </summary>
        public const string SELECT_NITOKU2 = "SelectNitoku2";
        /// <summary>
        ///  レポート選択用
        /// </summary>
        public const string SELECT_NITOK_YOTEI2 = "SelectNitokuYotei2";
        /// <summary>
        ///  レポート選択用
        /// </summary>
        public const string SELECT_NITOK_YOTEI3 = "SelectNitokuYotei3";
        /// <summary>
        ///  レポート選択用
        /// </summary>
        public const string SELECT_NITOK_YOTEI4 = "SelectNitokuYotei4";

        /// <summary>
        /// 対象年度1(予測入力物質数量)
        /// </summary>
        public const string TAISHO_NENDO1 = "TaishoNendo1";
        /// <summary>
        /// 対象年度2(予測入力物質数量)
        /// </summary>
        public const string TAISHO_NENDO2 = "TaishoNendo2";
        /// <summary>
        /// 対象年度3(予測入力物質数量)
        /// </summary>
        public const string TAISHO_NENDO3 = "TaishoNendo3";
        /// <summary>
        /// 対象年度4(予測入力物質数量)
        /// </summary>
        public const string TAISHO_NENDO4 = "TaishoNendo4";

        /// <summary>
        /// 担当者部署
        /// </summary>
        public const string TANTOSHA_BUSHO = "TantoshaBusho";
        /// <summary>
        /// 担当者名
        /// </summary>
        public const string TANTOSHA_NAME = "TantoshaName";
        /// <summary>
        /// 提出年月日
        /// </summary>
        public const string TEISHUTSU_YMD = "TeishutsuYmd";
        /// <summary>
        /// 電話番号
        /// </summary>
        public const string TEL_NO = "TelNo";


        /// <summary>
        /// 都道府県国・地域別(1)
        /// </summary>
        public const string TODOFUKEN_KUNI_CHIIKI_NO1 = "TodofukenKuniChiikiNo1";
        /// <summary>
        /// 都道府県国・地域別(2)
        /// </summary>
        public const string TODOFUKEN_KUNI_CHIIKI_NO2 = "TodofukenKuniChiikiNo2";
        /// <summary>
        /// 都道府県国・地域別(3)
        /// </summary>
        public const string TODOFUKEN_KUNI_CHIIKI_NO3 = "TodofukenKuniChiikiNo3";

        /// <summary>
        /// 都道府県番号(1)※コード変換済み
        /// </summary>
        public const string TODOFUKEN_NO1 = "TodofukenNo1";
        /// <summary>
        /// 都道府県番号(2)
        /// </summary>
        public const string TODOFUKEN_NO2 = "TodofukenNo2";
        /// <summary>
        /// 都道府県番号(3)
        /// </summary>
        public const string TODOFUKEN_NO3 = "TodofukenNo3";
        /// <summary>
        /// 都道府県別製造数量
        /// </summary>
        public const string TODOFUKEN_SEIZO_SURYO = "TodofukenSeizoSuryo";

        /// <summary>
        /// 取扱量情報出荷数量
        /// </summary>
        public const string YOTO_SHUKKA_SURYO = "YotoShukkaSuryo";

        /// <summary>
        /// 届出者住所
        /// </summary>
        public const string TODOKEDESHA_JUSHO = "TodokedeshaJusho";
        /// <summary>
        /// 届出者名
        /// </summary>
        public const string TODOKEDESHA_NAME = "TodokedeshaName";
        /// <summary>
        /// 届出者役職
        /// </summary>
        public const string TODOKEDESHA_YAKUSHOKU = "TodokedeshaYakushoku";

        /// <summary>
        /// 用途コード(1)
        /// </summary>
        public const string YOTO_NO1 = "YotoNo1";
        /// <summary>
        /// 用途コード(2)
        /// </summary>
        public const string YOTO_NO2 = "YotoNo2";
        /// <summary>
        /// 用途コード(3)
        /// </summary>
        public const string YOTO_NO3 = "YotoNo3";

        /// <summary>
        /// 有専評価物質数量レポート件数
        /// </summary>
        public const string YUSENHYOKA_SURYO_REPORT_KENSU = "YusenhyokaSuryoReportKensu";
        #endregion

        #region [共通定数]
        /// <summary>
        /// タイトル(別紙のとおり)
        /// </summary>
        public const string TITLE_BESSHI = "別紙のとおり。";
        /// <summary>
        /// 区分コード(別紙は0)
        /// </summary>
        public const string BESSHI_FLG_OFF = "0";
        /// <summary>
        /// 区分コード(別紙は1)
        /// </summary>
        public const string BESSHI_FLG_ON = "1";

        /// <summary>
        /// テスト印刷フラグ OFF
        /// : DBへ出力・CSVファイル出力
        /// </summary>
        public const string TEST_PRINT_FLG_OFF = "0";
        /// <summary>
        /// テスト印刷フラグ ON
        /// : PDF出力のみ行う
        /// </summary>
        public const string TEST_PRINT_FLG_ON = "1";

        #endregion
    }
}
