/*
 * Holds the string IDs for buttons set on a shared component, so each button is always named by
 * the same text.
 */
namespace Todokede.Const
{
    /// <summary>
    /// 共通部品に設定するボタンIDの定数
    /// </summary>
    public static class ButtonConst
    {
        public const string BUTTON_SEARCH = "btnSearch";

        public const string BUTTON_BUSSITSUNAME = "btnBussitsuName";

        public const string BUTTON_PASTQUOTATION = "btnPastQuotation";

        public const string BUTTON_TORIKOMI = "btnTorikomi";

        public const string BUTTON_TOROKU = "btnToroku";

    }
}
