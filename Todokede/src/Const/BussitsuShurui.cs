namespace Todokede.Const
{
    /// <summary>
    /// 物質種類を表した列挙体。
    /// </summary>
    public enum BussitsuShurui
    {

        /// <summary>
        /// 不明
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 監視化学物質
        /// </summary>
        Kanshi = 0,

        /// <summary>
        /// 第1種特定化学物質・実施
        /// </summary>
        NitokuJisseki1 = 1,

        /// <summary>
        /// 第2種特定化学物質・実施
        /// </summary>
        NitokuJisseki2 = 2,

        /// <summary>
        /// 第1種特定化学物質・予定
        /// </summary>
        NitokuYotei1 = 3,

        /// <summary>
        /// 第2種特定化学物質・予定
        /// </summary>
        NitokuYotei2 = 4,

        /// <summary>
        /// 第3種特定化学物質・予定
        /// </summary>
        NitokuYotei3 = 5,

        /// <summary>
        /// 第4種特定化学物質・予定
        /// </summary>
        NitokuYotei4 = 6



    }
}
