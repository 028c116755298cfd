namespace Todokede.Const
{
    /// <summary>
    /// 各画面で使用する定数
    /// </summary>
    public static class GamenConst
    {
        /// <summary>
        /// メニュー画面
        /// </summary>
        public const string FRM_MENU = "AF01";

        /// <summary>
        /// 届出書一括登録画面
        /// </summary>
        public const string FRM_TODOKEDESHO_IKKATSU_TOROKU = "BF01";

        /// <summary>
        /// 様式一括登録画面
        /// </summary>
        public const string FRM_MULTI_YOSHIKI_IKKATSU_TOROKU = "BF02";

        /// <summary>
        /// 一般の新規製造・輸入数量報告画面
        /// </summary>
        public const string FRM_IP_SEIZO_SURYO_REPORT = "BF03";

        /// <summary>
        /// 有化評価品の製造・輸入数量報告画面
        /// </summary>
        public const string FRM_YUSENHYOKA_SEIZO_SURYO_REPORT = "BF04";

        /// <summary>
        /// 監視化学物質の製造・取扱事業者からのの報告画面
        /// </summary>
        public const string FRM_KANSHI_SEIZO_SURYO_REPORT = "BF05";

        /// <summary>
        /// 第１種・２種の製造・輸入数量の変更届出・製造・輸入数量報告画面
        /// </summary>
        public const string FRM_NITOKU_SEIZO_SURYO_REPORT = "BF06";

        /// <summary>
        /// 帳票出力画面
        /// </summary>
        public const string FRM_CHOHYO_OUTPUT = "CF05";

        /// <summary>
        /// 届出データの追加・修正・削除の取消画面
        /// </summary>
        public const string FRM_TODOKEDE_DATALIST = "DF07";

        /// <summary>
        /// 電子届出に係る報告書(開始)
        /// </summary>
        public const string DENSHI_JOHO_REPORT_START = "BR01";


        /// <summary>
        /// 電子届出に係る報告書(変更)
        /// </summary>
        public const string DENSHI_JOHO_REPORT_HENKO = "BR02";

        /// <summary>
        /// 電子届出に係る報告書(廃止)
        /// </summary>
        public const string DENSHI_JOHO_REPORT_HAISHI = "BR03";


    }
}
