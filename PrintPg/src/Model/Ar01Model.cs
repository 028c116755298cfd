using PrintPg;
using System.Collections.Generic;

namespace PrintPg.Model
{
    /// <summary>
    /// Model for the Ar01 form. Ar01ShukkaJoho reads Yotos from it, so Yotos must be set, even as
    /// an empty list, before that subreport runs. Quantities stay strings here.
    /// </summary>
    public class Ar01Model : PrintBase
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
        /// Numbered 1 to 3 alongside BussitsuName1 to BussitsuName3. Both sets exist side by side,
        /// so a report must pick the one it prints.
        /// </summary>
        public string BussitsuName1New { get; set; }

        public string BussitsuName2New { get; set; }

        public string BussitsuName3New { get; set; }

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
        /// Numbered like CasNo1 to CasNo3 in Ar03Model and Ar04Model. Each is a separate CasNoModel
        /// and may be null if not set.
        /// </summary>
        public CasNoModel CasNo1 { get; set; }

        public CasNoModel CasNo2 { get; set; }

        public CasNoModel CasNo3 { get; set; }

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
