/*
 * Adds extension helpers to the BussitsuShurui enum. Value gives a member's underlying number as
 * text, Name looks up its heading in the private NameDic, and Parse turns text back into a member
 * with a fallback. The two public dictionaries are subsets of NameDic: they copy its headings for
 * the two Nitoku result members and the four Nitoku plan members.
 */
using System;
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// Unknown maps to an empty heading in NameDic and is also Parse's default, so unparseable text
    /// gives a member whose Name is "".
    /// </summary>
    public static class BussitsuShuruiExt
    {
        #region 拡張メソッド

        /// <summary>値を取得する</summary>
        public static string Value(this BussitsuShurui e)
        {
            // Uses the underlying integer, not the member name, so a member whose value is 2
            // yields "2".
            return ((int)e).ToString();
        }

        /// <summary>見出し文字列を取得する</summary>
        public static string Name(this BussitsuShurui e)
        {
            // Indexes NameDic directly. A value with no entry there, such as an undefined integer
            // cast to the enum, throws KeyNotFoundException.
            return NameDic[e];
        }

        /// <summary>文字列から値を取得する</summary>
        public static BussitsuShurui Parse(string s, BussitsuShurui defaultValue = BussitsuShurui.Unknown)
        {
            // TryParse accepts member names and numeric strings, and a numeric string parses even
            // when no member has that value, so IsDefined also rejects those. Null, empty or
            // unmatched text fails TryParse, and either failure returns defaultValue.
            if (!(Enum.TryParse(s, out BussitsuShurui o)) || !Enum.IsDefined(typeof(BussitsuShurui), o)) o = defaultValue;

            return o;
        }

        #endregion

        #region 物質識別子・見出し文字列データ

        /// <summary>
        /// Static field initializers run in declaration order, and the two dictionaries below read
        /// from NameDic while they are built. NameDic must therefore stay declared above them.
        /// </summary>
        private static readonly IDictionary<BussitsuShurui, string> NameDic = new Dictionary<BussitsuShurui, string>
        {
            { BussitsuShurui.Unknown            , "" },
            { BussitsuShurui.Kanshi             , "監視化学物質（法第13条第１項）" },
            { BussitsuShurui.NitokuJisseki1     , "第２種特定化学物質（法第35条第６項）" }, // 二特（製造）
            { BussitsuShurui.NitokuJisseki2     , "第２種特定化学物質使用製品（法第35条第６項）" }, // 二特（使用）
            { BussitsuShurui.NitokuYotei1       , "第２種特定化学物質製造（輸入）予定数量等届出書（法第35条第１項）" }, // 二特（予定製造）
            { BussitsuShurui.NitokuYotei2       , "第２種特定化学物質使用製品輸入予定数量等届出書（法第35条第１項）" }, // 二特（予定使用）
            { BussitsuShurui.NitokuYotei3       , "第２種特定化学物質製造（輸入）予定数量等変更届出書（法第35条第２項）" }, // 二特（予定製造変更）
            { BussitsuShurui.NitokuYotei4       , "第２種特定化学物質使用製品輸入予定数量等変更届出書（法第35条第２項）" }, // 二特（予定使用変更）
        };

        /// <summary>二特（実績：製造および使用）の見出し文字列</summary>
        public static readonly IDictionary<BussitsuShurui, string> NitokuJissekiDic = new Dictionary<BussitsuShurui, string>
        {
            { BussitsuShurui.NitokuJisseki1     , NameDic[BussitsuShurui.NitokuJisseki1] },
            { BussitsuShurui.NitokuJisseki2     , NameDic[BussitsuShurui.NitokuJisseki2] },
        };

        /// <summary>二特（予定：製造および使用）の見出し文字列</summary>
        public static readonly IDictionary<BussitsuShurui, string> NitokuYoteiDic = new Dictionary<BussitsuShurui, string>
        {
            { BussitsuShurui.NitokuYotei1       , NameDic[BussitsuShurui.NitokuYotei1] },
            { BussitsuShurui.NitokuYotei2       , NameDic[BussitsuShurui.NitokuYotei2] },
            { BussitsuShurui.NitokuYotei3       , NameDic[BussitsuShurui.NitokuYotei3] },
            { BussitsuShurui.NitokuYotei4       , NameDic[BussitsuShurui.NitokuYotei4] },
        };
        
        #endregion
    }
}
