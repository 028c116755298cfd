namespace Todokede.Const
{
    /// <summary>
    /// 第1-2種特定化学物質_物質パターンを
    /// 表した列挙体
    /// </summary>
    public enum NitokuBussitsuType
    {

        /// <summary>
        /// 第1種特定化学物質
        /// </summary>
        Type1 = 4,

        /// <summary>
        /// 第2種特定化学物質
        /// </summary>
        Type2 = 5
    }
}
