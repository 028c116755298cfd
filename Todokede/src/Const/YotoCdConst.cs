namespace Todokede.Const
{
    /// <summary>
    /// 用途選択画面表示時における、用途コードの定数定義
    /// </summary>
    /// <remarks>
    /// 用途区分=一般用途（01）または7桁目（分類）が00ならば分類「0」。Ex).084000-分類0
    /// </remarks>   
    public static class YotoCdConst
    {
        /// <summary>
        /// その他 Ex)8桁目=8
        /// </summary>
        /// <remarks>
        /// 不明、非意図、入力なし等
        /// </remarks>
        public const string YOTO_CD_SONOTA = "198";

        /// <summary>
        /// その他-用途不明 Ex)6桁目1-9
        /// </summary>
        public const string YOTO_CD_SONOTA_YOZAI = "109";

        /// <summary>
        /// 輸出用 Ex)6桁目1-9
        /// </summary>
        public const string YOTO_CD_EXPORT = "199";

    }
}
