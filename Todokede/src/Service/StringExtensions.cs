using Common;

namespace Todokede.Service
{
    /// <summary>
    /// 文字列チェックの拡張メソッド(DataCheckServiceでの呼び方。処理はStringUtil)
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>数字だけの文字列ならtrue</summary>
        public static bool IsNum(this string text) => StringUtil.IsNum(text);

        /// <summary>CAS番号のチェックディジットが正しければtrue</summary>
        public static bool IsRightCASCheckDigit(this string casPart1, string casPart2, string casPart3)
            => StringUtil.IsRightCASCheckDigit(casPart1, casPart2, casPart3);
    }
}
