// Stand-in for the Jet 4.0 SQL dialect: turns the Jet constructs that the program's SQL uses into SQLite and
// registers the VBA functions it calls (IsNull, StrConv, Left, Mid; IIF is SQLite's own iif). Text columns of
// the shipped schema are COLLATE NOCASE, giving Jet's case-insensitive comparison.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        // String literals ('..' with '' inside) are left as they are; everything else may be translated.
        private static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        private static readonly Regex Marker = new Regex(@"@\w+");
        private static readonly Regex DeleteStar = new Regex(@"\bdelete\s+\*\s+from\b", RegexOptions.IgnoreCase);
        private static readonly Regex Bang = new Regex(@"\]\s*!\s*\[");
        // IsNull is a keyword of SQLite: Jet's IsNull(x) calls the registered JetIsNull.
        private static readonly Regex IsNullCall = new Regex(@"\bIsNull\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex DateLiteral = new Regex("#([^#]*)#");
        // Jet's + joins text: here the results of the text functions.
        private static readonly Regex TextPlus = new Regex(@"\)\s*\+\s*(?=(StrConv|Left|Mid)\s*\()", RegexOptions.IgnoreCase);

        /// <summary>Jet SQL to SQLite SQL: delete * from, [Q]![F], IsNull(), #date#, text +. (IIF is SQLite's iif.)</summary>
        public static string Translate(string sql)
        {
            var sb = new StringBuilder();
            int at = 0;
            foreach (Match m in Literal.Matches(sql))
            {
                sb.Append(TranslatePart(sql.Substring(at, m.Index - at))).Append(m.Value);
                at = m.Index + m.Length;
            }
            return sb.Append(TranslatePart(sql.Substring(at))).ToString();
        }

        private static string TranslatePart(string part)
        {
            part = DeleteStar.Replace(part, "delete from");
            part = Bang.Replace(part, "].[");
            part = IsNullCall.Replace(part, "JetIsNull(");
            part = DateLiteral.Replace(part, m => "'" + FormatDate(ParseDate(m.Groups[1].Value)) + "'");
            return TextPlus.Replace(part, ") || ");
        }

        /// <summary>The @name markers outside string literals, in order of appearance.</summary>
        public static List<string> MarkerNames(string sql)
        {
            var names = new List<string>();
            foreach (string part in Literal.Split(sql))
                foreach (Match m in Marker.Matches(part))
                    names.Add(m.Value);
            return names;
        }

        /// <summary>How dates are stored: sortable text, to the second as Jet keeps them.</summary>
        public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        private static DateTime ParseDate(string text)
        {
            DateTime d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        public static void RegisterFunctions(SqliteConnection conn)
        {
            conn.CreateFunction("JetIsNull", (object v) => v == null || v is DBNull, isDeterministic: true);
            conn.CreateFunction("Left", (string s, long n) => s == null ? null : s.Substring(0, (int)Math.Min(n, s.Length)), isDeterministic: true);
            conn.CreateFunction("Mid", (string s, long start) => Mid(s, start, int.MaxValue), isDeterministic: true);
            conn.CreateFunction("Mid", (string s, long start, long length) => Mid(s, start, length), isDeterministic: true);
            conn.CreateFunction("StrConv", (string s, long conversion) => StrConv(s, conversion), isDeterministic: true);
        }

        private static string Mid(string s, long start, long length)
        {
            if (s == null) return null;
            int from = (int)Math.Min(start - 1, s.Length);
            return s.Substring(from, (int)Math.Min(length, s.Length - from));
        }

        // Full-width kana in the order of the half-width block U+FF61..U+FF9D.
        private const string WideKana = "。「」、・ヲァィゥェォャュョッーアイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワン";

        /// <summary>StrConv(s, 8) (vbNarrow): full-width letters, digits, signs, space and katakana to half-width.</summary>
        private static string StrConv(string s, long conversion)
        {
            if (conversion != 8) throw new NotSupportedException("StrConv conversion " + conversion);
            if (s == null) return null;
            var sb = new StringBuilder();
            bool afterKana = false;
            foreach (char c in s.Normalize(NormalizationForm.FormD))
            {
                int kana = WideKana.IndexOf(c);
                if (c >= '\uFF01' && c <= '\uFF5E') sb.Append((char)(c - 0xFEE0));
                else if (c == '\u3000') sb.Append(' ');
                else if (kana >= 0) sb.Append((char)(0xFF61 + kana));
                // The voiced marks of a narrowed katakana become the half-width marks.
                else if (afterKana && c == '\u3099') sb.Append('\uFF9E');
                else if (afterKana && c == '\u309A') sb.Append('\uFF9F');
                else sb.Append(c);
                afterKana = kana >= 0;
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
