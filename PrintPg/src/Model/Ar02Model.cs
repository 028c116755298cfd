using PrintPg;
using System.Collections.Generic;

namespace PrintPg.Model
{
    /// <summary>
    /// Model for the Ar02 form. It has the three gazette numbers of Ar01Model plus the
    /// per-prefecture and per-region lists of Ar03Model and Ar04Model. It holds a single CasNo and
    /// no numbered New name fields.
    /// </summary>
    public class Ar02Model : PrintBase
    {
        #region Property

        /// <summary>
        /// 登録番号
        /// </summary>
        public string TorokuNo { get; set; }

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
        public string BesshiFlgNew { get; set; }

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
        public string BussitsuNameNew { get; set; }

        /// <summary>
        /// 物質名1
        /// </summary>
        public string BussitsuName1 { get; set; }

        /// <summary>
        /// 物質名2
        /// </summary>
        public string BussitsuName2 { get; set; }

        /// <summary>
        /// 物質名3
        /// </summary>
        public string BussitsuName3 { get; set; }

        /// <summary>
        /// 物質管理番号
        /// </summary>
        public BussitsuKanriNoModel BussitsuKanriNo { get; set; }

        /// <summary>
        /// 官報整理番号（第一種特定化学物質）
        /// </summary>
        public MitiNoModel MitiNo1 { get; set; }

        /// <summary>
        /// 官報整理番号（第二種特定化学物質）
        /// </summary>
        public MitiNoModel MitiNo2 { get; set; }

        /// <summary>
        /// 官報整理番号（第一種監視化学物質等）
        /// </summary>
        public MitiNoModel MitiNo3 { get; set; }

        /// <summary>
        /// CAS番号
        /// </summary>
        public CasNoModel CasNo { get; set; }

        /// <summary>
        /// 高分子化合物フラグ
        /// </summary>
        public string KobunshiKagobutsuFlg { get; set; }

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
