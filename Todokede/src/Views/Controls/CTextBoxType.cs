using Common;
using System;
using System.Windows;
using System.Windows.Controls;
using Todokede.Const;

namespace Todokede.Views.Controls
{
    /// <summary>
    /// キーボードから入力される文字の処理内容を定義するクラス
    /// </summary>
    public enum CTextBoxType
    {
        /// <summary>
        /// 半角文字列(正規表現)
        /// </summary>
        HalfShape = 0,

        /// <summary>
        /// 英字
        /// </summary>
        Alphabet = 1,

        /// <summary>
        /// 半角英数
        /// </summary>
        Alphanumeric = 2,

        /// <summary>
        /// 数字
        /// </summary>
        Numeric = 3,

        /// <summary>
        /// 数字＋ハイフン
        /// </summary>
        NumericHyphen = 4,

        /// <summary>
        /// 全角文字(正規表現)
        /// </summary>
        FullShape = 5,

        /// <summary>
        /// 全角カタカナ
        /// </summary>
        FullKatakana = 6,

        /// <summary>
        /// 郵便番号
        /// </summary>
        ZipCode = 7,

        /// <summary>
        /// 整数
        /// </summary>
        Number = 8,

        /// <summary>
        /// 小数点
        /// </summary>
        Decimal = 9
    }
}
