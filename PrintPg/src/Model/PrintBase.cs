namespace PrintPg.Model
{
    /// <summary>
    /// 報告書共通モデル
    /// 報告書毎にモデル作成
    /// </summary>
    public class PrintBase
    {
        /// <summary>
        /// 報告書ID
        /// </summary>
        public string PrintId { get; set; }
    }
}
