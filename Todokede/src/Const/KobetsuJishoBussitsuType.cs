namespace Todokede.Const
{
    /// <summary>
    /// 個別辞書_物質パターンを表した列挙体
    /// </summary>
    public enum KobetsuJishoBussitsuType
    {

        /// <summary>
        /// 監視化学物質
        /// </summary>
        Type1 = 1,

        /// <summary>
        /// 第1種特定化学物質
        /// </summary>
        Type2 = 2,

        /// <summary>
        /// 第2種特定化学物質
        /// </summary>
        Type3 = 3
    }
}
