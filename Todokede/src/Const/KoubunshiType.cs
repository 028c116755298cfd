namespace Todokede.Const
{
    /// <summary>
    /// 高分子種類を表した列挙体
    /// </summary>
    public enum KoubunshiType
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 高分子
        /// </summary>
        Type1 = 1,
        /// <summary>
        /// 高分子以外
        /// </summary>
        Type2 = 0
    }
}
