/*
 * Static string checks and conversions for form input, file names, numeric text and code numbers,
 * many of them measured in Shift-JIS (code page 932) bytes. The Is* and Check* methods test a
 * whole string against a pattern or byte rule and return a bool. Check dispatches on the
 * CHECK_TYPE_* constants to one of them after a shared required-or-empty decision. GetValueByte is
 * the common byte counter behind IsZenkaku, CheckWideString and TrimByBytes, and IsNum is reused
 * by the range, CAS and code checks. The class keeps no state, so its methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Security.Cryptography;
using System.Data;
using Microsoft.VisualBasic;


namespace Common
{
    public class StringUtil
    {
        /// <summary>
        /// Selectors for Check; each value routes to one validator, and a value not listed here
        /// makes Check accept any non-empty string.
        /// </summary>
        public const int CHECK_TYPE_ASCII = 1;
        public const int CHECK_TYPE_KINSHI_WORD = 2;
        public const int CHECK_TYPE_NUM = 3;
        public const int CHECK_TYPE_CAS = 4;
        public const int CHECK_TYPE_MITI = 5;
        public const int CHECK_TYPE_SUTI = 6;
        public const int CHECK_TYPE_BUSSITSU_KANRI_NO = 7;

        public StringUtil()
        {
        }

        /// <summary>
        /// 文字列が空文字又はnullだった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>空文字又はnullの場合はTrueが返されます</returns>
        public static bool IsEmpty(string Text)
        {
            //文字列が空白又はnullだった場合
            if (Text == null || Text == "")
            {
                // Whitespace-only text such as " " is not empty here; only null and "" take this
                // branch.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 文字列が数値だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>数値だった場合Trueが返されます</returns>
        public static bool IsNum(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[0-9]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                // The anchored pattern needs at least one ASCII digit and nothing else: "0123"
                // passes, while "", "-1", "1.5" and full-width digits fail; a null Text makes
                // Regex.IsMatch throw ArgumentNullException.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列がInt32形式だった場合はTrueが返されます
        /// </summary>
        /// <param name="s">数値を含む文字列</param>
        /// <param name="result">変換された数値</param>
        /// <returns>Int32形式へ変換可能だった場合はTrue</returns>
        public static bool IsNumber(String s, out int result)
        {
            // Int32.TryParse uses the current culture and allows a leading sign and surrounding
            // white space, so " -12 " yields true with result -12; on failure, including values
            // past 2147483647, result is set to 0.
            if (Int32.TryParse(s, out result)) return true;
            return false;
        }

        /// <summary>
        /// 数値と小数点の文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>数値と小数点の文字列だった場合Trueが返されます</returns>
        public static bool IsNumAndDecimalPoint(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[0-9.]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                // Only the character set is tested, so "1.2.3" and "." also match; IsRangeNum is
                // the check that looks at the position and count of the dot.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 数値と(-)の文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>数値と(-)の文字列だった場合Trueが返されます</returns>
        public static bool IsNumTelNoAndFaxNo(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[0-9\\-\\(\\)]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                // Accepts any non-empty run of ASCII digits, hyphens and parentheses, e.g.
                // "(03)1234-5678"; the order and count of the symbols are not checked.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 全角の文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>全角の文字列だった場合Trueが返されます</returns>
        public static bool IsZenkaku(string Text)
        {
            // CRLF pairs are removed before counting characters because GetValueByte also skips
            // them, which keeps the two counts comparable.
            int Length = Text.Replace("\r\n", "").Length;

            // Every character is double-byte in Shift-JIS exactly when the byte count is twice the
            // character count: "あい" gives 4 == 2*2, while "あa" gives 3 != 4. An empty string gives
            // 0 == 0 and counts as full-width.
            if (GetValueByte(Text) == Length * 2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 半角アルファベット文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>半角アルファベット文字列だった場合Trueが返されます</returns>
        public static bool IsAlphabet(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[a-z,A-Z]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 半角数と半角アルファベット文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>半角数と半角アルファベット文字列だった場合Trueが返されます</returns>
        public static bool IsNumAndAlphabet(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[a-z,A-Z,0-9]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 半角アルファベットか特定の記号文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <remarks>
        /// 特定の記号とは [!-/] [:-@]　[_]を指します
        /// </remarks>
        /// <returns>半角数と半角アルファベット文字列だった場合Trueが返されます</returns>
        public static bool IsNumAndAlphabetAndKigou(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[a-z,A-Z,0-9,!-/,:-@_]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                // The ranges !-/ and :-@ cover ASCII 0x21–0x2F and 0x3A–0x40, so together with
                // digits, letters and the underscore most printable ASCII symbols pass, but not
                // space, [ \ ] ^ ` { | } or ~.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 半角小文字アルファベット文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>半角小文字アルファベット文字列だった場合Trueが返されます</returns>
        public static bool IsKomojiAlphabet(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[a-z]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 半角大文字アルファベット文字列だった場合はTrueが返されます
        /// </summary>
        /// <param name="Text">チェック対象文字列</param>
        /// <returns>半角大文字アルファベット文字列だった場合Trueが返されます</returns>
        public static bool IsOmojiAlphabet(string Text)
        {
            //正規表現オブジェクト
            Regex Rgx = new Regex("^[A-Z]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 拡張子がCSVだった場合、Trueが返されます
        /// </summary>
        /// <param name="FilePath">チェック対象文字列</param>
        /// <returns>拡張子がCSVだった場合、Trueが返されます</returns>
        public static bool IsCsvFile(string FilePath)
        {
            if (!StringUtil.IsEmpty(FilePath))
            {
                // Only the exact lower-case or upper-case suffix matches: "a.csv" and "A.CSV"
                // pass, "a.Csv" does not.
                if (FilePath.EndsWith("csv") || FilePath.EndsWith("CSV"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 拡張子がXMLだった場合、Trueが返されます
        /// </summary>
        /// <param name="FilePath">チェック対象文字列</param>
        /// <returns>拡張子がXMLだった場合、Trueが返されます</returns>
        public static bool IsXmlFile(string FilePath)
        {
            if (!StringUtil.IsEmpty(FilePath))
            {
                // Same suffix rule as IsCsvFile: "a.xml" and "A.XML" pass, "a.Xml" does not.
                if (FilePath.EndsWith("xml") || FilePath.EndsWith("XML"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 整数(正数)，小数の値が入力可能な数値型の桁数チェックを行います。
        /// 正しい数値の場合は、Trueが返されます。
        /// </summary>
        /// <param name="Value">入力値</param>
        /// <param name="MaxSeisuuKeta">整数の最大桁数</param>
        /// <param name="MaxShosuKeta">小数の最大桁数</param>
        /// <returns>正しい数値の場合は、Trueが返されます。</returns>
        public static bool IsRangeNum(string Value, int MaxSeisuuKeta, int MaxShosuKeta)
        {
            // 入力値が未設定の場合、Falseを返す。
            if (!StringUtil.IsEmpty(Value))
            {
                //入力値の文字サイズが全体の最大桁数を超えている場合
                if (Value.Length > MaxSeisuuKeta + 1 + MaxShosuKeta)
                {
                    // The total length allows the integer digits, one dot and the fraction digits:
                    // with limits 3 and 2, any input over 6 characters fails before any parsing.
                    return false;
                }

                //入力値に(.)が何個あるかをチェックします。
                int DotCount = Value.Split('.').Length - 1;

                // (.)がない場合
                if (DotCount == 0)
                {
                    //数値かどうかチェックし、整数の最大桁数をチェックします。
                    if (IsNum(Value))
                    {
                        // Without a dot the whole value is the integer part, so "1234" fails a
                        // limit of 3.
                        if (Value.Length > MaxSeisuuKeta)
                        {
                            return false;
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                // (.)がある場合
                else if (DotCount == 1)
                {
                    //(.)で分割して、整数、小数それぞれの桁数をチェックします。
                    string[] NumList = Value.Split('.');

                    //整数が数値かどうかチェックし、整数の最大桁数をチェックします。
                    if (!IsNum(NumList[0]) || NumList[0].Length > MaxSeisuuKeta)
                    {
                        // Both sides of the dot must be non-empty digit runs, so ".5" and "5."
                        // fail, while "123.45" with limits 3 and 2 passes.
                        return false;
                    }

                    //小数が数値かどうかチェックし、小数の最大桁数をチェックします。
                    if (!IsNum(NumList[1]) || NumList[1].Length > MaxShosuKeta)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    // Two or more dots, e.g. "1.2.3", always fail.
                    return false;
                }

            }
            else
            {
                // Null or empty input is invalid here, unlike CheckCAS and the similar checks that
                // accept it.
                return false;
            }
        }

        /// <summary>
        /// 入力された数値に対して、整数部を取得します。
        /// </summary>
        /// <param name="value">数値</param>
        /// <returns>整数部</returns>
        public static string GetSeisuubu(double? value)
        {
            // The round-trip "R" format keeps every significant digit before the split: 12.5 gives
            // "12" and -3.7 gives "-3". Null passes through the ?. chain as null, and a value
            // formatted in exponent form, such as 1E+20, has no dot and comes back whole.
            return value?.ToString("R")?.Split('.')[0];
        }

        /// <summary>
        /// 入力された数値に対して、小数部を取得します。
        /// </summary>
        /// <param name="value">数値</param>
        /// <returns>小数部</returns>
        public static string GetShosubu(double? value)
        {
            var str = value?.ToString("R");
            // A null value returns null.
            if (str == null) return str;
            string[] retStr = null;

            retStr = str.Split('.');

            // 12.5 yields "5"; a whole number such as 12 has no dot and yields "0" rather than an
            // empty string.
            if (retStr.Length > 1)
            {
                return retStr[1];
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 入力された数値に対して、整数部を取得します。
        /// </summary>
        /// <param name="value">数値</param>
        /// <returns>整数部</returns>
        public static string GetStrSeisuubu(string value)
        {
            if (IsEmpty(value))
            {
                // Null and "" are returned as given; otherwise the text before the first dot is
                // returned without checking that it is numeric, e.g. "12.34" gives "12".
                return value;
            }

            return value.Split('.')[0];
        }

        /// <summary>
        /// 入力された数値に対して、小数部を取得します。
        /// </summary>
        /// <param name="value">数値</param>
        /// <returns>小数部</returns>
        public static string GetStrShosubu(string value)
        {
            string[] retStr = null;

            if (IsEmpty(value))
            {
                return value;
            }

            retStr = value.Split('.');

            // Only the text between the first and second dot is returned: "12.34" gives "34", "12"
            // gives "0", and "1.2.3" gives "2".
            if (retStr.Length > 1)
            {
                return retStr[1];
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 入力値に対して、最大桁数を超えている場合は、超えている部分を切り捨てた値を返します。
        /// </summary>
        /// <param name="Value">入力値</param>
        /// <param name="MaxShosuKeta">最大桁数</param>
        /// <returns>切捨てした値</returns>
        public static string GetShishaGonyuNumForString(string Value, int MaxShosuKeta)
        {
            // Starts from the input, so every path not changed below returns it as given.
            string retVal = Value;

            // 入力値が未設定の場合、正常とみなす。
            if (!StringUtil.IsEmpty(Value))
            {

                //入力値に(.)が何個あるかをチェックします。
                int DotCount = Value.Split('.').Length - 1;

                // (.)がない場合
                if (DotCount == 0)
                {
                    // With no dot there is nothing to cut.
                    return retVal;
                }
                // (.)がある場合
                else if (DotCount == 1)
                {
                    //(.)で分割して、整数、小数それぞれの桁数をチェックします。
                    string[] NumList = Value.Split('.');

                    //小数が数値かどうかチェックし、小数の最大桁数をチェックします。
                    if (IsNum(NumList[1]) && NumList[1].Length > MaxShosuKeta)
                    {
                        //小数部が最大桁数を超えている場合、切捨て処理を行います。
                        retVal = NumList[0] + "." + NumList[1].Substring(0, MaxShosuKeta);
                    }
                }

            }

            // Digits beyond MaxShosuKeta are dropped, not rounded: ("1.2389", 2) gives "1.23".
            // Values with two or more dots, a non-numeric fraction, or a fraction already within
            // the limit come back unchanged.
            return retVal;
        }

        /// <summary>
        /// 入力値に対して、最大桁数を超えている場合は、超えている部分を切捨ての値を返します。
        /// </summary>
        /// <param name="Value">入力値</param>
        /// <param name="MaxShosuKeta">最大桁数</param>
        /// <returns>切捨てした値</returns>
        public static string GetKirisuteNumForString(string Value, int MaxShosuKeta)
        {
            // Same steps and result as GetShishaGonyuNumForString: ("0.999", 2) gives "0.99", and
            // null, "" or "1.2.3" are returned unchanged.
            string retVal = Value;

            // 入力値が未設定の場合、正常とみなす。
            if (!StringUtil.IsEmpty(Value))
            {

                //入力値に(.)が何個あるかをチェックします。
                int DotCount = Value.Split('.').Length - 1;

                // (.)がない場合
                if (DotCount == 0)
                {
                    return retVal;
                }
                // (.)がある場合
                else if (DotCount == 1)
                {
                    //(.)で分割して、整数、小数それぞれの桁数をチェックします。
                    string[] NumList = Value.Split('.');

                    //小数が数値かどうかチェックし、小数の最大桁数をチェックします。
                    if (IsNum(NumList[1]) && NumList[1].Length > MaxShosuKeta)
                    {
                        //小数部が最大桁数を超えている場合、切捨て処理を行います。
                        retVal = NumList[0] + "." + NumList[1].Substring(0, MaxShosuKeta);
                    }
                }

            }

            return retVal;
        }

        /// <summary>
        /// 入力値に対して、最大桁数を超えている場合は、超えている部分を切捨ての値を返します。
        /// </summary>
        /// <param name="inValue">入力値</param>
        /// <param name="MaxShosuKeta">最大桁数</param>
        /// <returns>切捨てした値</returns>
        public static double? GetKirisuteNumForDouble(double? inValue, int MaxShosuKeta)
        {
            double? retVal = inValue;
            string strVal = null;
            string strTmpVal = null;

            // 入力値が未設定の場合、正常とみなす。
            if (inValue != null)
            {
                // The value is cut by editing its text form from Convert.ToString, which follows
                // the current culture's number format.
                strTmpVal = Convert.ToString(inValue);
                //入力値に(.)が何個あるかをチェックします。
                int DotCount = strTmpVal.Split('.').Length - 1;

                // (.)がない場合
                if (DotCount == 0)
                {
                    // Whole numbers and exponent forms without a dot, such as 1E-05, are returned
                    // as they are.
                    return retVal;
                }
                // (.)がある場合
                else if (DotCount == 1)
                {
                    //(.)で分割して、整数、小数それぞれの桁数をチェックします。
                    string[] NumList = strTmpVal.Split('.');

                    //小数が数値かどうかチェックし、小数の最大桁数をチェックします。
                    if (IsNum(NumList[1]) && NumList[1].Length > MaxShosuKeta)
                    {
                        //小数部が最大桁数を超えている場合、切捨て処理を行います。
                        strVal = NumList[0] + "." + NumList[1].Substring(0, MaxShosuKeta);
                        // For (1.2389, 2) the text "1.2389" becomes "1.23" and is parsed back to
                        // 1.23. A text such as "1.5E-05" is left alone because its fraction part
                        // "5E-05" is not all digits.
                        retVal = Convert.ToDouble(strVal);

                    }
                }

            }

            return retVal;
        }

        /// <summary>
        /// 整数(正数)のみの値が入力可能な数値型の桁数チェックを行います。
        /// 正しい数値の場合は、Trueが返されます。
        /// 入力値は、少数形式でも、整数形式でも、どちらでも入力可能です。
        /// その為、入力値が少数だった場合、整数部のみでのチェックとなります。
        /// </summary>
        /// <param name="Value">入力値</param>
        /// <param name="MaxSeisuuKeta">対象となる整数の桁数、もしくは整数部の桁数</param>
        /// <returns>正しい数値の場合は、Trueが返されます。</returns>
        public static bool IsRangeSeisuu(string Value, int MaxSeisuuKeta)
        {
            // 入力値が未設定の場合、Falseを返す。
            if (!StringUtil.IsEmpty(Value))
            {
                //入力値に(.)が何個あるかをチェックします。
                int DotCount = Value.Split('.').Length - 1;

                // 少数でない場合
                if (DotCount == 0)
                {
                    //数値かどうかチェックし、整数の最大桁数をチェックします。
                    if (IsNum(Value))
                    {
                        // A plain integer must have at most MaxSeisuuKeta digits.
                        if (Value.Length > MaxSeisuuKeta)
                        {
                            return false;
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                // 少数の場合
                else if (DotCount == 1)
                {
                    //(.)で分割して、整数部のみ桁数をチェックします。
                    string[] NumList = Value.Split('.');

                    //整数が数値かどうかチェックし、整数の最大桁数をチェックします。
                    if (!IsNum(NumList[0]) || NumList[0].Length > MaxSeisuuKeta)
                    {
                        // Only the integer part is checked; the fraction may be empty or
                        // non-numeric, so "12." and "12.ab" pass a limit of 2, while ".5" fails.
                        return false;
                    }

                    return true;
                }

            }

            // Null, empty input and inputs with two or more dots end here as false.
            return false;
        }

        /// <summary>
        /// 指定した桁数以上整数だった場合はTrueが返されます
        /// </summary>
        /// <param name="Value">チェック対象文字列</param>
        /// <param name="MinSeisuuKeta">対象となる整数下限桁数</param>
        /// <returns>指定した桁数以上のみの値が入力可能な場合、Trueが返されます</returns>
        public static bool IsMinNum(string Value, int MinSeisuuKeta)
        {
            // 入力値が未設定の場合、Falseを返す。
            if (!StringUtil.IsEmpty(Value))
            {
                //数値かどうかチェック
                if (IsNum(Value))
                {
                    // A digit string needs at least MinSeisuuKeta digits: "12" fails a minimum of
                    // 3, and "123" passes.
                    if (Value.Length >= MinSeisuuKeta)
                    {
                        return true;
                    }
                }
                else
                {
                    // Non-numeric text returns true without any length check; only null, "" and
                    // digit strings that are too short return false.
                    return true;
                }

            }

            return false;
        }

        /// <summary>
        /// 文字列をdouble型に変換します
        /// パラメータの文字列がnullだった場合は、default(double?)が返されます
        /// </summary>
        /// <param name="Value">チェック対象文字列</param>
        /// <returns>double?</returns>
        public static double? GetDoubleValue(string Value)
        {
            if (Value != null && !StringUtil.IsEmpty(Value))
            {
                // double.Parse uses the current culture and throws FormatException for non-numeric
                // text; only null and "" map to null.
                return double.Parse(Value);
            }
            else
            {
                return default(double?);
            }
        }

        /// <summary>
        /// 文字列をdecimal型に変換します
        /// パラメータの文字列がnullだった場合は、default(decimal?)が返されます
        /// </summary>
        /// <param name="Value">チェック対象文字列</param>
        /// <returns>decimal?</returns>
        public static decimal? GetDecimalValue(string Value)
        {
            if (Value != null && !StringUtil.IsEmpty(Value))
            {
                // decimal.Parse throws FormatException for non-numeric text and OverflowException
                // beyond the decimal range; null and "" give null.
                return decimal.Parse(Value);
            }
            else
            {
                return default(decimal?);
            }
        }

        /// <summary>
        /// バイト数を取得します。
        /// ※改行コードの数はカウントしない
        /// </summary>
        /// <param name="Value">文字列</param>
        /// <returns>バイト数</returns>
        public static int GetValueByte(string Value)
        {
            // Counts bytes under code page 932 after removing CRLF pairs: "aあ" is 1 + 2 = 3 bytes.
            // A lone \r or \n still counts as one byte, and a null Value throws.
            return System.Text.Encoding.GetEncoding(932).GetByteCount(Value.Replace("\r\n", ""));
        }

        /// <summary>
        /// 入力された値に対して、全角文字が入力されているかチェックを行います。
        /// 未入力の場合、trueが返されます。
        /// 全角文字がない場合、trueが返されます。
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static bool CheckWideString(string Value)
        {
            // 値がない場合は、後続のチェック処理を行わず終了とします。
            if(IsEmpty(Value))
            {
                // Empty input passes without any byte check.
                return true;
            }

            // Same rule as IsZenkaku: "全角" (2 characters, 4 bytes) passes, while "ab" (2
            // characters, 2 bytes), or any text that mixes in a single-byte character, fails.
            if (Value.Replace("\r\n", "").Length * 2 != GetValueByte(Value))
            {
                return false;
            }

            return true;
        }

        public static string TrimAscii(string val)
        {
            // StrConv with VbStrConv.Wide and locale 1041 turns narrow characters into their
            // full-width forms, e.g. "A1" becomes "Ａ１"; nothing is removed.
            return Strings.StrConv(val, VbStrConv.Wide,1041);
        }

        public static string ToHankaku(string val)
        {
            if (String.IsNullOrWhiteSpace(val))
            {
                // Null, empty and whitespace-only input all give "", so a string of spaces is
                // emptied rather than narrowed.
                return "";
            }

            // The reverse of TrimAscii: full-width letters, digits and katakana become their
            // half-width forms, e.g. "Ａ１" becomes "A1".
            return Strings.StrConv(val, VbStrConv.Narrow, 1041);
        }

        public static string TrimNoKANA(string val)
        {
            string tmp;
            string sa;
            string ret;
            
            // Widening first turns half-width katakana and spaces into full-width ones, so they
            // survive the filter below.
            tmp = Strings.StrConv(val, VbStrConv.Wide, 1041);
            ret = "";
            for (int i = 0; i < tmp.Length; i++)
            {
                sa = tmp.Substring(i, 1);
                if (sa == "　"
                || StringUtil.IsZenkakuKana(sa)) 
                {
                    ret = ret + sa;
                }
            }
            return ret;
        }
        public static bool CheckKinsimoji(string val)
        {
            bool ret;
            int cd;
            char[] strArray;
            byte[] bytes;
            byte[] utf8bytes;
            
            ret = true;
            // Null or empty input has nothing to reject.
            if ((val == null || val == ""))
            {
                return ret;
            }
            strArray = val.ToCharArray();
            for (int i = 0; i < strArray.Length; i++)
            {
                // Each character is encoded on its own, so the byte count tells a single-byte
                // Shift-JIS code from a double-byte one.
                bytes = Encoding.GetEncoding("shift-jis").GetBytes(new string(strArray[i], 1));

                utf8bytes = Encoding.UTF8.GetBytes(new string(strArray[i], 1));

                if (bytes.Length == 1)
                {
                    cd = (bytes[0] + 256) % 256;
                    // 63 is "?". A character with no Shift-JIS mapping is also encoded as "?", but
                    // its UTF-8 form is longer than one byte; that is how a real "?" (one UTF-8
                    // byte) is told apart from an unmappable character.
                    if (cd == 63)
                    {
                        if (bytes.Length != utf8bytes.Length)
                        {
                            ret = false;
                            break;
                        }
                    }
                    // Single-byte codes 161–223 (0xA1–0xDF) are rejected; every other single-byte
                    // code, ASCII included, is allowed.
                    if (!((cd >= 161 && cd <= 223)))
                    {
                        continue;
                    }
                    ret = false;
                    break;
                }
                else
                {
                    // The two bytes combine as high*256 + low: bytes 0x87 0x40 give 135*256 + 64 =
                    // 34624, the lower bound of the first range.
                    cd = ((((bytes[0] + 256) % 256) * 256) + ((bytes[1] + 256) % 256));
                    // In hex the rejected ranges are 0x8740–0x879F, 0xED40–0xEEFC, 0xFA40–0xFC4F
                    // and 0xF040 upward.
                    if ((cd >= 34624 && cd <= 34719))
                    {
                        ret = false;
                        break;
                    }
                    else if ((cd >= 60736 && cd <= 61180))
                    {
                        ret = false;
                        break;
                    }
                    else if ((cd >= 64064 && cd <= 64591))
                    {
                        ret = false;
                        break;
                    }
                    else if ((cd >= 61504 && cd <= 65535))
                    {
                        ret = false;
                        break;
                    }
                    continue;
                }
            }
            // The first rejected character stops the loop, so the result is false as soon as any
            // character fails.
            return ret;
        }
        public static bool IsZenkakuKana(string Text)
        {
            // Half-width and full-width spaces are removed first, so "ア イ" passes, but a string of
            // only spaces leaves "" and fails.
            Text = Text.Replace(" ", "");
            Text = Text.Replace("　", "");

            //正規表現オブジェクト
            Regex Rgx = new Regex("^[ァ-ー]+$");
            //ＯＫであれば
            if (Rgx.IsMatch(Text))
            {
                // The class ァ-ー spans U+30A1 to U+30FC; hiragana, half-width katakana and kanji
                // fail.
                return true;
            }
            return false;
        }

        public static string GetYubinNo(string Text)
        {
            if (Text == null)
            {
                // Null is returned unchanged.
                return Text;
            }
            else
            {
                // Strips every hyphen, underscore and half-width space, so "123-4567" becomes
                // "1234567", and a mask such as "12_-____" from GetFormatZipCode becomes "12".
                return Text
                    .Replace("-", "")
                    .Replace("_", "")
                    .Replace(" ", "");
            }
        }

        public static string GetFormatZipCode(string s)
        {
            // Default mask, returned for null, empty or whitespace-only input.
            string retstr = "___-____";

            string str = Convert.ToString(s);

            if (string.IsNullOrWhiteSpace(str) == false)
            {
                str = str.Replace("-", "");
                // Padding to 7 with underscores lets both Substring calls succeed: "12" becomes
                // "12_____" and then "12_-____", and "1234567" becomes "123-4567". Characters past
                // the seventh are dropped.
                str = str.PadRight(7, '_');

                retstr = str.Substring(0, 3) + "-" + str.Substring(3, 4);
            }

            return retstr;
        }

        public static bool CheckAscii(string val)
        {
            bool ret;
            int cd;
            char[] strArray;
            byte[] bytes;
            byte[] utf8bytes;

            ret = true;
            if ((val == null || val == ""))
            {
                return ret;
            }
            strArray = val.ToCharArray();
            for (int i = 0; i < strArray.Length; i++)
            {

                bytes = Encoding.GetEncoding("shift-jis").GetBytes(new string(strArray[i], 1));

                utf8bytes = Encoding.UTF8.GetBytes(new string(strArray[i], 1));

                if (bytes.Length == 1)
                {
                    cd = (bytes[0] + 256) % 256;
                    // As in CheckKinsimoji, a "?" byte whose UTF-8 form is longer marks a
                    // character Shift-JIS cannot encode, and that character fails.
                    if (cd == 63)
                    {
                        if (bytes.Length != utf8bytes.Length)
                        {
                            ret = false;
                            break;
                        }
                    }
                    // Single-byte codes 128–255 fail; only 0–127 pass.
                    if (cd <= 127)
                    {
                        continue;
                    }
                    ret = false;
                    break;
                }
                else
                {
                    // Any character that encodes to two Shift-JIS bytes fails at once.
                    ret = false;
                    break;
                }
            }
            return ret;
        }
        public static bool CheckByeLen(string val, int maxLen)
        {
            bool ret;
            
            ret = true;
            // Counts Shift-JIS bytes, line breaks included, unlike GetValueByte: "あいう" is 6 bytes
            // and fails a limit of 5, while "abc" is 3 and passes. A null val makes GetBytes
            // throw.
            if (System.Text.Encoding.GetEncoding("shift-jis").GetBytes(val).Length > maxLen)
            {
                ret = false;
            }
            return ret;
        }
        public static bool CheckCAS(string val)
        {
            bool ret;
            string[] item;

            ret = false;
            if (IsEmpty(val))
            {
                // Empty input is accepted; Check decides separately whether a value is required.
                return true;
            }
            item = val.Split('-');
            // Exactly two hyphens are needed.
            if (item.Length != 3)
            {
                return false;
            }
            // The three parts must have 1–8 digits, exactly 2 digits and exactly 1 digit:
            // "7732-18-5" passes and "7732-1-5" fails. The check digit is not verified here;
            // IsRightCASCheckDigit does that.
            if ((IsNum(item[0]) && item[0].Length > 0 && item[0].Length <= 8))
            {
                if ((IsNum(item[1]) && item[1].Length > 0 && item[1].Length == 2))
                {
                    if ((IsNum(item[2]) && item[2].Length == 1))
                    {
                        ret = true;
                    }

                }

            }
            return ret;
        }
        public static bool CheckMITI(string val)
        {
            bool ret;
            string[] item;

            ret = false;
            if (IsEmpty(val))
            {
                return true;
            }
            item = val.Split('-');
            if ((item.Length != 2))
            {
                return false;
            }
            // Needs one hyphen, with exactly one digit before it and 1–4 digits after it: "1-234"
            // passes, while "12-3" and "1-23456" fail.
            if ((IsNum(item[0]) && item[0].Length == 1))
            {
                if ((IsNum(item[1]) && item[1].Length > 0 && item[1].Length <= 4))
                {
                    ret = true;
                }

            }
            return ret;
        }
        public static bool CheckSuti(string val)
        {
            bool ret;
            
            ret = true;
            try
            {
                // decimal.Parse in the current culture accepts a sign, one decimal point, the
                // culture's group separators and surrounding white space. Null, non-numeric or
                // out-of-range text throws, and the catch turns that into false.
                decimal suti = decimal.Parse(val);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        public static bool Check(string val, int CheckType, bool HisuFlg)
        {
            // Empty input never reaches a validator: HisuFlg true makes it a failure, and false
            // makes it a pass.
            if (StringUtil.IsEmpty(val))
            {
                if (HisuFlg)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            // A CheckType without a case falls through the switch, and the value is accepted.
            switch (CheckType)
            {
                case CHECK_TYPE_ASCII:
                    if (!CheckAscii(val))
                    {
                        return false;
                    }
                    break;
                case CHECK_TYPE_KINSHI_WORD:
                    if (!CheckKinsimoji(val))
                    {
                        return false;
                    }
                    break;
                case CHECK_TYPE_NUM:
                    if (!IsNum(val))
                    {
                        return false;
                    }
                    break;
                case CHECK_TYPE_CAS:
                    if (!CheckCAS(val))
                    {
                        return false;
                    }
                    break;
                case CHECK_TYPE_MITI:
                    if (!CheckMITI(val))
                    {
                        return false;
                    }
                    break;
                case CHECK_TYPE_SUTI:
                    if (!CheckSuti(val))
                    {
                        return false;
                    }
                    break;
                case CHECK_TYPE_BUSSITSU_KANRI_NO:
                    if (!CheckBussitsuKanriNo(val))
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }
        public static string TrimCRLF(string val)
        {
            if (IsEmpty(val))
            {
                return val;
            }

            // \n and \r are removed separately, so lone line feeds and carriage returns go too,
            // not only CRLF pairs; null and "" are returned as given.
            val = val.Replace("\n", "");
            val = val.Replace("\r", "");

            return val;
        }

        public static bool CheckBussitsuKanriNo(string val)
        {
            bool ret;

            ret = false;
            if (IsEmpty(val))
            {
                return true;
            }
            // Accepts 1–5 ASCII digits: "00123" passes and "123456" fails; empty input has already
            // passed at the check above.
            if ((IsNum(val) && val.Length <= 5))
            {
                ret = true;
            }

            return ret;
        }

        public static string ConcatSqlConditionAnd(string Conditon, string sqlItem)
        {
            if(IsEmpty(Conditon))
            {
                // An empty condition takes the item alone, so building from "" adds no leading
                // "and".
                return sqlItem;
            }

            // No parentheses are added, so when this is mixed with ConcatSqlConditionOr, grouping
            // follows SQL precedence, where and binds tighter than or.
            return Conditon + " and " + sqlItem;
        }

        public static string ConcatSqlConditionOr(string Conditon, string sqlItem)
        {
            if (IsEmpty(Conditon))
            {
                // Same rule as ConcatSqlConditionAnd: ("", "a=1") gives "a=1", and ("a=1", "b=2")
                // gives "a=1 or b=2".
                return sqlItem;
            }

            return Conditon + " or " + sqlItem;
        }

        /// <summary>
        ///  MD5ハッシュ文字列を取得します
        /// </summary>
        /// <param name="val">値</param>
        /// <returns>ハッシュ後文字列</returns>
        public static string GetHash(long val)
        {
            // The hash input is the decimal text of val in UTF-8, so 42 hashes the two bytes of
            // "42".
            byte[] bs = Encoding.UTF8.GetBytes(val.ToString());

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bytes = md5.ComputeHash(bs);

            StringBuilder result = new StringBuilder();
            foreach (byte b in bytes)
            {
                // Each of the 16 MD5 bytes becomes two upper-case hex digits, giving a
                // 32-character string.
                result.Append(b.ToString("x2").ToUpper());
            }

            return result.ToString();

        }


        /// <summary>
        /// Shift JISで変換できる文字列に変換します
        /// </summary>
        /// <returns>SJIS文字列</returns>
        public static string EncodingSJIS(string str)
        {
            int SJISCode = (int)ConvertCodePage.sjis;//Shift JIS

            if (str == null)
            {
                return str;
            }

            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(SJISCode);
            byte[] bytes = encoding.GetBytes(str);
            // Encoding to code page 932 and decoding back replaces each character Shift-JIS cannot
            // hold with the encoder's "?"; representable text comes back unchanged.
            return encoding.GetString(bytes);
        }

        public static string GetXmlNullItem(object val)
        {
            if (val == null)
            {
                // Null maps to "", strings pass as they are, and any other object uses its
                // ToString.
                return "";
            }
            else if (val is string)
            {
                return (string)val;
            }
            else
            {
                return val.ToString();
            }
        }
        /// <summary>
        /// 指定バイト数からオーバーしない文字列の取得を行います
        /// また、切れるのは１文字単位とします。
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <param name="bytes">バイト数</param>
        public static string TrimByBytes(string str, int bytes)
        {
            int strLen;
            string val = "";
            strLen = GetValueByte(str);
            // Tries prefixes from the whole string down to the empty one and keeps the first that
            // fits: ("あいう", 5) tests 6 bytes, then 4, and returns "あい". Cuts fall on character
            // boundaries, and CRLF pairs do not count toward the limit.
            for (int i = str.Length; i >= 0; i--)
            {
                val = str.Substring(0, i);
                int retByte = GetValueByte(val);
                if (bytes >= retByte)
                {
                    break;
                }
            }
            // If not even "" fits, as with a negative limit, the loop ends on "" and returns it.
            return val;
        }

        /// <summary>
        /// フルパスからファイル名以降を除いたパスの取得。ファイル名が指定されていない場合は戻りは入力値
        /// </summary>
        /// <param name="url">フルパス</param>
        public static string TrimFileName(string url)
        {
            string retVal = "";

            // A path ending in a separator has no file name and is returned unchanged.
            if (StringUtil.IsEmpty(Path.GetFileName(url)))
            {
                retVal = url;
            }
            else
            {
                // Removing the file-name text leaves the directory with its trailing separator:
                // C:\data\a.csv gives C:\data\.
                retVal = url.Replace(Path.GetFileName(url), "");
            }

            return retVal;
        }
        

        /// <summary>
        /// 対象文字がCAS番号として利用できる場合、Trueが返されます
        /// </summary>
        public static bool CasNoIsNum(string casNo)
        {
            // ハイフンを含むと誤動作が発生するため、ハイフンで区切って数字のチェックを行います
            foreach (string str in casNo.Split('-'))
            {
                // Every hyphen-separated piece must be a non-empty digit run, so "7732-18-5"
                // passes, while "7732--5", "" and "-1" fail; the number of pieces and their
                // lengths are checked by CheckCAS.
                if (!IsNum(str))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 対象文字が未コード番号として利用できる場合、Trueが返されます
        /// </summary>
        public static bool MitiNoIsNum(string mitiNo)
        {
            // ハイフンを含むと誤動作が発生するため、ハイフンで区切って数字のチェックを行います
            foreach (string str in mitiNo.Split('-'))
            {
                // Same piece rule as CasNoIsNum: "1-234" passes and "1-2a" fails.
                if (!IsNum(str))
                {
                    return false;
                }
            }

            return true;
        }

        public static string ToEmptyString(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// nullは空文字として比較を行います
        /// </summary>
        public static int Compare(string value1, string value2)
        {
            // Null and "" compare as equal, so a null sorts before any non-empty string; otherwise
            // string.CompareTo applies the current culture's ordering.
            return ToEmptyString(value1).CompareTo(ToEmptyString(value2));
        }

        /// <summary>
        /// 未コードの大小関係を比較します
        /// </summary>
        /// <param name="mitiNo1"></param>
        /// <param name="mitiNo2"></param>
        /// <returns></returns>
        public static int CompareMitiNo(string mitiNo1, string mitiNo2)
        {
            int ret;
            // A blank code keeps the -999 parts, so it sorts before any code whose numbers are
            // non-negative.
            string[] val1 = new string[2] { "-999", "-999" };
            string[] val2 = new string[2] { "-999", "-999" };

            if (!mitiNo1.Trim().Equals(""))
            {
                val1 = mitiNo1.Split('-');
            }

            if (!mitiNo2.Trim().Equals(""))
            {
                val2 = mitiNo2.Split('-');
            }

            // Parts compare as integers, not as text: "1-234" against "1-50" gives 0 on the first
            // part and then 234 - 50 = 184, so the first is larger. The result is the difference,
            // not just -1, 0 or 1, and a null code throws at Trim.
            ret = int.Parse(val1[0]) - int.Parse(val2[0]);
            if (ret == 0)
            {
                ret = int.Parse(val1[1]) - int.Parse(val2[1]);
            }

            return ret;
        }


        /// <summary>
        /// CAS番号の大小関係を比較します
        /// </summary>
        public static int CompareCasNo(string casNo1, string casNo2)
        {
            int ret;
            // Blank CAS numbers keep the -999 parts and sort first.
            string[] val1 = new string[3] { "-999", "-999", "-999" };
            string[] val2 = new string[3] { "-999", "-999", "-999" };

            if (!casNo1.Trim().Equals(""))
            {
                val1 = casNo1.Split('-');
            }

            if (!casNo2.Trim().Equals(""))
            {
                val2 = casNo2.Split('-');
            }

            // Compared numerically on the first part, and on the second part when the first parts
            // are equal: "64-17-5" against "7732-18-5" gives 64 - 7732 = -7668.
            ret = int.Parse(val1[0]) - int.Parse(val2[0]);
            if (ret == 0)
            {
                ret = int.Parse(val1[1]) - int.Parse(val2[1]);
            }

            return ret;
        }

        /// <summary>
        /// CAS番号のチェックディジットが正しい場合、Trueが返されます
        /// </summary>
        public static bool IsRightCASCheckDigit(string casPart1, string casPart2, string casPart3)
        {
            // The first two parts are joined into one digit string; the last part is the check
            // digit.
            string casNo = casPart1 + casPart2;
            int SUM = 0;
            for (int i = casNo.Length; i > 0; i--)
            {
                // Digits are weighted from the right: the last by 1, the one before it by 2, and
                // so on. For 7732-18-5 the string "773218" gives 7*6 + 7*5 + 3*4 + 2*3 + 1*2 + 8*1
                // = 105.
                SUM = SUM + ((i) * int.Parse(casNo.Substring(casNo.Length - (i), 1)));
            }

            // 105 % 10 = 5, which matches the check digit 5, so that number is valid.
            SUM = SUM % 10;

            // A non-digit character in any part makes int.Parse throw, so the parts are expected
            // to hold digits only.
            return int.Parse(casPart3).Equals(SUM);
        }

        /// <summary>
        /// str1からstr2に含まれる文字列を除外してstr1を返却します
        /// </summary>
        public static string RemoveStr(string str1, string str2)
        {
            StringBuilder val = new StringBuilder(str1);
            // Every occurrence of str2 is removed, e.g. ("１Ｘ２Ｘ", "Ｘ") gives "１２".
            val.Replace(str2, "");

            return val.ToString();
        }

        /// <summary>
        /// 比較対象の文字列について、一致、非一致を判定します。
        /// NULLの場合は空文字列同士として比較を行います。
        /// </summary>
        /// <param name="s1">比較対象文字列１</param>
        /// <param name="s2">比較対象文字列２</param>
        public static bool IsSame(string s1, string s2)
        {
            // Null and "" count as equal; the comparison is ordinal and case-sensitive.
            return ((s1 ?? "") == (s2 ?? ""));
        }

        /// <summary>
        /// 薬局方品目の抽出のための文言
        /// </summary>
        public static bool IsPharmacopeia(string bussitsuName)
        {
            // Only a name starting with this exact prefix matches; null gives false.
            if (bussitsuName != null && bussitsuName.StartsWith("（薬局方）"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 未公示品目の抽出のための文言
        /// </summary>
        /// <param name="bussitsuName"></param>
        /// <returns></returns>
        public static bool IsNotPublished(string bussitsuName)
        {
            // The prefix is 11 characters long, which GetNpBussitsuName and GetNpMitiNo rely on
            // when they cut the name at fixed positions.
            if (bussitsuName != null && bussitsuName.StartsWith("（未公示新規　処理番号"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 未公示品目の品目名を取得する
        /// </summary>
        public static string GetNpBussitsuName(string bussitsuName)
        {
            if (IsNotPublished(bussitsuName))
            {
                // Remove(0, 19) drops the 11-character prefix, the 7 characters GetNpMitiNo reads
                // after it, and one more character, then prepends a shorter label; a matching name
                // shorter than 19 characters throws ArgumentOutOfRangeException.
                return "（未公示新規）" + bussitsuName.Remove(0, 19);
            }

            return bussitsuName;
        }

        /// <summary>
        /// 未公示品目の未コード番号を取得する
        /// </summary>
        public static string GetNpMitiNo(string mitiNo, string bussitsuName)
        {
            if (IsNotPublished(bussitsuName))
            {
                // Takes the 7 characters at positions 11 to 17, right after the prefix, removes
                // full-width Ｘ marks and narrows the rest with ToHankaku; mitiNo is returned only
                // when IsNotPublished is false.
                return ToHankaku(RemoveStr(bussitsuName.Substring(11, 7), "Ｘ"));
            }

            return mitiNo;
        }
    }
}
