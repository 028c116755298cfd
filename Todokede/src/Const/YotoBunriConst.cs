/*
 * Holds two parenthetical Japanese notes for use categories. One refers to synthesis raw materials
 * and the other to export use.
 */
namespace Todokede.Const
{
    public static class YotoBunriConst
    {
        public const string YOTO_BUNRUI_MONGON_1 = "（出荷先で化学反応を起こし、合成原料として使用している場合等が該当（※））";
        public const string YOTO_BUNRUI_MONGON_4 = "（「輸出用」等が該当）";
    }
}
