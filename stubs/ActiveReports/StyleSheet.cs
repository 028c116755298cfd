// Stand-in for DataDynamics ActiveReports 6: DDCssLib.StyleSheetRule and the report's StyleSheet (kept, not applied).
using System.Collections.Generic;

namespace DDCssLib
{
    /// <summary>名前付きスタイル（CSS 文字列）。</summary>
    public class StyleSheetRule
    {
        public StyleSheetRule(string css, string name) : this(css, name, null) { }

        public StyleSheetRule(string css, string name, string parent) { }
    }
}

namespace DataDynamics.ActiveReports
{
    /// <summary>レポートのスタイルシート。</summary>
    public class StyleSheet : List<DDCssLib.StyleSheetRule> { }
}
