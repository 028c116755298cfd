/*
 * Holds one integer, 42, used in the CSV output of the code constant table report.
 */
namespace Todokede.Const
{
    /// <summary>
    /// コード定数テーブル帳票CSV出力で使用している定数定義
    /// </summary>
    public static class TeisuHyoNew
    {
        public const int CSV_COLUMU_DATASU = 42;
    }
}
