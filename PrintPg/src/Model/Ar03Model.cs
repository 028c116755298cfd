using PrintPg;
using System.Collections.Generic;

namespace PrintPg.Model
{
    /// <summary>
    /// Model for the Ar03 form. It shares its layout with Ar04Model apart from the selection fields
    /// below, and all values are held as strings.
    /// </summary>
    public class Ar03Model : PrintBase
    {
        #region Property

        /// <summary>
        /// 登録番号
        /// </summary>
        public string TorokuNo { get; set; }

        /// <summary>
        /// Held as a string. Nothing in this class checks its value, so any meaning it has lies
        /// with the code that reads it.
        /// </summary>
        public string SelectKanshi { get; set; }

        public string SelectNitoku1 { get; set; }

        public string SelectNitoku2 { get; set; }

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
        /// 物質名
        /// </summary>
        public string BussitsuName { get; set; }

        /// <summary>
        /// Numbered 1 to 3 like CasNo1 to CasNo3. Each is set independently and may be null.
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
}
