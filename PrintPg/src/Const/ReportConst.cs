namespace PrintPg.Const
{
    /// <summary>
    /// レポート用定数
    /// </summary>
    public static class ReportConst
    {
        /// <summary>
        /// AR01_IP推奨物質数量
        /// </summary>
        public const string IP_SURYO_REPORT = "AR01";

        /// <summary>
        /// AR02_有専評価物質管理番号数量
        /// </summary>
        public const string YUSENHYOKA_SURYO_REPORT = "AR02";

        /// <summary>
        /// AR03_監視・第一種物質管理番号数量
        /// </summary>
        public const string KANSHI_NITOKU_SURYO_REPORT = "AR03";

        /// <summary>
        /// AR10_光でスク一覧表
        /// </summary>
        public const string HIKARIDESUKU_REPORT = "AR10";
    }
}
