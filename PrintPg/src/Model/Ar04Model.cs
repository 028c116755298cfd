using PrintPg;
using System.Collections.Generic;

namespace PrintPg.Model
{
    /// <summary>
    /// Filing data for this form. Every value, including quantities, dates and flags, is held as a
    /// string. This model does no numeric or format checks, so the text is printed as given.
    /// </summary>
    public class Ar04Model : PrintBase
    {
        #region Property

        /// <summary>
        /// 登録番号
        /// </summary>
        public string TorokuNo { get; set; }
        /// <summary>
        /// 特別の用途1
        /// </summary>
        public string SelectNitokuYotei1 { get; set; }
        /// <summary>
        /// 特別の用途2
        /// </summary>
        public string SelectNitokuYotei2 { get; set; }

        /// <summary>
        /// 特別の用途3
        /// </summary>
        public string SelectNitokuYotei3 { get; set; }

        /// <summary>
        /// 特別の用途4
        /// </summary>
        public string SelectNitokuYotei4 { get; set; }

        /// <summary>
        /// 開始日付
        /// </summary>
        public string TeishutsuYmd { get; set; }

        /// <summary>
        /// 事業者情報
        /// </summary>
        public JigyoshaModel Jigyosha { get; set; }

        /// <summary>
        /// 物質フラグ
        /// </summary>
        public string BesshiFlg { get; set; }

        /// <summary>
        /// フラグ1
        /// </summary>
        public string BesshiFlg1 { get; set; }

        /// <summary>
        /// フラグ2
        /// </summary>
        public string BesshiFlg2 { get; set; }

        /// <summary>
        /// フラグ3
        /// </summary>
        public string BesshiFlg3 { get; set; }

        /// <summary>
        /// Same name and type as BussitsuName in Ar03Model, where it is documented as the substance
        /// name.
        /// </summary>
        public string BussitsuName { get; set; }

        /// <summary>
        /// Numbered 1 to 3 like CasNo1 to CasNo3 below. Nothing in this class ties the two
        /// together.
        /// </summary>
        public string BussitsuName1New { get; set; }

        public string BussitsuName2New { get; set; }

        public string BussitsuName3New { get; set; }

        /// <summary>
        /// 物質管理番号
        /// </summary>
        public BussitsuKanriNoModel BussitsuKanriNo { get; set; }

        /// <summary>
        /// 官報整理番号（第一種監視化学物質等）
        /// </summary>
        public MitiNoModel MitiNo { get; set; }

        /// <summary>
        /// CAS番号
        /// </summary>
        public CasNoModel CasNo { get; set; }

        /// <summary>
        /// CAS番号1
        /// </summary>
        public CasNoModel CasNo1 { get; set; }

        /// <summary>
        /// CAS番号2
        /// </summary>
        public CasNoModel CasNo2 { get; set; }

        /// <summary>
        /// CAS番号3
        /// </summary>
        public CasNoModel CasNo3 { get; set; }

        /// <summary>
        /// 対象年度
        /// </summary>
        public NendoModel TaishoNendo { get; set; }

        /// <summary>
        /// 過年度合計出荷数量
        /// </summary>
        public string NendokeiGoukeiSuryo { get; set; }

        /// <summary>
        /// 過年度製造数量
        /// </summary>
        public string NendokeiSeizoSuryo { get; set; }

        /// <summary>
        /// 過年度輸入数量
        /// </summary>
        public string NendokeiYunyuSuryo { get; set; }

        /// <summary>
        /// 特別要件含有率
        /// </summary>
        public string NitokuGanyuritsu { get; set; }

        /// <summary>
        /// 事業所所在地
        /// </summary>
        public string JigyoshoJusho { get; set; }

        /// <summary>
        /// 最終出荷数（都道府県別）情報
        /// </summary>
        public IList<TodofukenModel> Todofukens { get; set; }

        /// <summary>
        /// 最終出荷数（国内地域別）情報
        /// </summary>
        public IList<KuniChiikiModel> KuniChiikis { get; set; }

        /// <summary>
        /// 用途情報
        /// </summary>
        public IList<YotoModel> Yotos { get; set; }

        /// <summary>
        /// 計算出荷数量
        /// </summary>
        public string KeiShukkaSuryo { get; set; }
        #endregion
    }

    /// <summary>
    /// Three-part number used by the prefecture list, the domestic-region list and YotoModel. The
    /// parts are strings, so leading zeros and blanks stay exactly as entered.
    /// </summary>
    public class TodofukenKuniChiikiNoModel
    {
        #region Property
        /// <summary>
        /// 番号１
        /// </summary>
        public string No1 { get; set; }

        /// <summary>
        /// 番号２
        /// </summary>
        public string No2 { get; set; }

        /// <summary>
        /// 番号３
        /// </summary>
        public string No3 { get; set; }
        #endregion
    }

    /// <summary>
    /// One row of the per-prefecture list. SeizoSuryo is text, so any sum over the rows needs
    /// parsing that can cope with empty or non-numeric values.
    /// </summary>
    public class TodofukenModel
    {

        #region Property
        /// <summary>
        /// 都道府県番号
        /// </summary>
        public TodofukenKuniChiikiNoModel TodofukenNo { get; set; }

        /// <summary>
        /// 製造数量
        /// </summary>
        public string SeizoSuryo { get; set; }
        #endregion

    }

    public class KuniChiikiModel
    {
        #region Property
        /// <summary>
        /// 国内地域番号
        /// </summary>
        public TodofukenKuniChiikiNoModel KuniChiikiNo { get; set; }

        /// <summary>
        /// 輸入数量
        /// </summary>
        public string YunyuSuryo { get; set; }
        #endregion
    }

    /// <summary>
    /// Ar01ShukkaJoho prints No1, No2 and No3 in three separate boxes of fixed width that cannot
    /// grow. Each part should stay short enough to fit its box.
    /// </summary>
    public class YotoNoModel
    {
        #region Property
        /// <summary>
        /// 理由化学物質の用途番号　at 官報
        /// </summary>
        public string No1 { get; set; }

        /// <summary>
        /// 四桁整理番号
        /// </summary>
        public string No2 { get; set; }

        /// <summary>
        /// 枝番号
        /// </summary>
        public string No3 { get; set; }
        #endregion
    }

    public class YotoModel
    {
        #region Property
        /// <summary>
        /// 都道府県・国内地域判定
        /// </summary>
        public TodofukenKuniChiikiNoModel TodofukenKuniChiikiNo { get; set; }

        /// <summary>
        /// 用途番号
        /// </summary>
        public YotoNoModel YotoNo { get; set; }

        /// <summary>
        /// 詳細用途番号
        /// </summary>
        public string ShosaiYotoNo { get; set; }

        /// <summary>
        /// 具体的用途
        /// </summary>
        public string GutaitekiYoto { get; set; }

        /// <summary>
        /// 出荷数量
        /// </summary>
        public string ShukkaSuryo { get; set; }
        #endregion
    }

    /// <summary>
    /// Year split into four string parts. No check ties them into a valid year.
    /// </summary>
    public class NendoModel
    {
        #region Property

        /// <summary>
        /// 年度１
        /// </summary>
        public string Nendo1 { get; set; }

        /// <summary>
        /// 年度２
        /// </summary>
        public string Nendo2 { get; set; }

        /// <summary>
        /// 年度３
        /// </summary>
        public string Nendo3 { get; set; }

        /// <summary>
        /// 年度４
        /// </summary>
        public string Nendo4 { get; set; }

        #endregion

    }

    /// <summary>
    /// Substance management number in five string parts.
    /// </summary>
    public class BussitsuKanriNoModel
    {
        #region Property
        /// <summary>
        /// 物質管理番号１
        /// </summary>
        public string No1 { get; set; }

        /// <summary>
        /// 物質管理番号２
        /// </summary>
        public string No2 { get; set; }

        /// <summary>
        /// 物質管理番号３
        /// </summary>
        public string No3 { get; set; }

        /// <summary>
        /// 物質管理番号４
        /// </summary>
        public string No4 { get; set; }

        /// <summary>
        /// 物質管理番号５
        /// </summary>
        public string No5 { get; set; }
        #endregion

    }

    /// <summary>
    /// Filer details shared by all four form models. The facility code is split into thirteen
    /// parts, JigyoshaCd1 to JigyoshaCd13, each holding its own string.
    /// </summary>
    public class JigyoshaModel
    {
        #region Property
        /// <summary>
        /// 事業者会社名
        /// </summary>
        public string KaishaName { get; set; }

        /// <summary>
        /// 事業者代表者役職
        /// </summary>
        public string TodokedeshaYakushoku { get; set; }

        /// <summary>
        /// 事業者代表者氏名
        /// </summary>
        public string TodokedeshaName { get; set; }

        /// <summary>
        /// 事業者事業所名
        /// </summary>
        public string TodokedeshaJusho { get; set; }

        /// <summary>
        /// 事業所コード情報１
        /// </summary>
        public string JigyoshaCd1 { get; set; }

        /// <summary>
        /// 事業所コード情報２
        /// </summary>
        public string JigyoshaCd2 { get; set; }

        /// <summary>
        /// 事業所コード情報３
        /// </summary>
        public string JigyoshaCd3 { get; set; }

        /// <summary>
        /// 事業所コード情報４
        /// </summary>
        public string JigyoshaCd4 { get; set; }

        /// <summary>
        /// 事業所コード情報５
        /// </summary>
        public string JigyoshaCd5 { get; set; }

        /// <summary>
        /// 事業所コード情報６
        /// </summary>
        public string JigyoshaCd6 { get; set; }

        /// <summary>
        /// 事業所コード情報７
        /// </summary>
        public string JigyoshaCd7 { get; set; }

        /// <summary>
        /// 事業所コード情報８
        /// </summary>
        public string JigyoshaCd8 { get; set; }

        /// <summary>
        /// 事業所コード情報９
        /// </summary>
        public string JigyoshaCd9 { get; set; }

        /// <summary>
        /// 事業所コード情報１０
        /// </summary>
        public string JigyoshaCd10 { get; set; }

        /// <summary>
        /// 事業所コード情報１１
        /// </summary>
        public string JigyoshaCd11 { get; set; }

        /// <summary>
        /// 事業所コード情報１２
        /// </summary>
        public string JigyoshaCd12 { get; set; }

        /// <summary>
        /// 事業所コード情報１３
        /// </summary>
        public string JigyoshaCd13 { get; set; }

        /// <summary>
        /// 事業者担当者名
        /// </summary>
        public string TantoshaName { get; set; }

        /// <summary>
        /// 事業者担当者部署
        /// </summary>
        public string TantoshaBusho { get; set; }

        /// <summary>
        /// 電話
        /// </summary>
        public string TelNo { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }
        #endregion

    }

    /// <summary>
    /// CAS number stored as thirteen separate parts. No check-digit or length rule is applied here.
    /// </summary>
    public class CasNoModel
    {
        #region Property
        /// <summary>
        /// CAS番号1
        /// </summary>
        public string No1 { get; set; }
        
        /// <summary>
        /// CAS番号2
        /// </summary>
        public string No2 { get; set; }
        
        /// <summary>
        /// CAS番号3
        /// </summary>
        public string No3 { get; set; }
        
        /// <summary>
        /// CAS番号4
        /// </summary>
        public string No4 { get; set; }

        /// <summary>
        /// CAS番号5
        /// </summary>
        public string No5 { get; set; }
        
        /// <summary>
        /// CAS番号6
        /// </summary>
        public string No6 { get; set; }
        
        /// <summary>
        /// CAS番号7
        /// </summary>
        public string No7 { get; set; }

        /// <summary>
        /// CAS番号8
        /// </summary>
        public string No8 { get; set; }
        
        /// <summary>
        /// CAS番号9
        /// </summary>
        public string No9 { get; set; }
        
        /// <summary>
        /// CAS番号10
        /// </summary>
        public string No10 { get; set; }

        /// <summary>
        /// CAS番号11
        /// </summary>
        public string No11 { get; set; }

        /// <summary>
        /// CAS番号12
        /// </summary>
        public string No12 { get; set; }

        /// <summary>
        /// CAS番号13
        /// </summary>
        public string No13 { get; set; }
        #endregion
    }

    /// <summary>
    /// Gazette reference number in nine string parts. A model that needs more than one holds
    /// separate instances, as Ar01Model does with MitiNo1 to MitiNo3.
    /// </summary>
    public class MitiNoModel
    {
        #region Property
        /// <summary>
        /// 値１
        /// </summary>
        public string No1 { get; set; }
        /// <summary>
        /// 値２
        /// </summary>
        public string No2 { get; set; }
        /// <summary>
        /// 値３
        /// </summary>
        public string No3 { get; set; }

        /// <summary>
        /// 値４
        /// </summary>
        public string No4 { get; set; }

        /// <summary>
        /// 値５
        /// </summary>
        public string No5 { get; set; }

        /// <summary>
        /// 値６
        /// </summary>
        public string No6 { get; set; }

        /// <summary>
        /// 値７
        /// </summary>
        public string No7 { get; set; }

        /// <summary>
        /// 値８
        /// </summary>
        public string No8 { get; set; }

        /// <summary>
        /// 値９
        /// </summary>
        public string No9 { get; set; }

        #endregion
    }
}
