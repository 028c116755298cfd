// Stand-in for DataDynamics ActiveReports 6: the report controls (TextBox, Label, Line, Shape, SubReport, PageBreak)
// with the members the reports set. Sizes are in inches, as in the engine.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle { None, Solid }

    public enum LineStyle { Solid, Dash, Dot }

    public enum SummaryType { None, PageCount }

    public enum SummaryRunning { None, All }

    /// <summary>罫線の種類（上下左右）。</summary>
    public class Border
    {
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
    }

    /// <summary>内側の余白（ポイント）。</summary>
    public struct PaddingEx
    {
        public PaddingEx(int left, int top, int right, int bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
        public int Left, Top, Right, Bottom;
    }

    /// <summary>セクションに置くコントロールの基底。</summary>
    public abstract class ARControl : ISupportInitialize
    {
        protected ARControl() { Visible = true; }

        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>文字を置くコントロール（TextBox と Label）の共通部分。</summary>
    public abstract class TextControl : ARControl
    {
        private readonly Border border = new Border();

        public virtual string Text { get; set; }
        /// <summary>
        /// Style, Border, spacing, padding and HyperLink are only stored, since layout copies
        /// nothing but Text. ActiveReports applies these settings when it renders.
        /// </summary>
        public string Style { get; set; }
        public Border Border { get { return border; } }
        public string HyperLink { get; set; }
        public float LineSpacing { get; set; }
        public float CharacterSpacing { get; set; }
        public bool MultiLine { get; set; }
        public PaddingEx Padding { get; set; }
    }

    public class Label : TextControl { }

    public class TextBox : TextControl
    {
        public TextBox() { CanGrow = true; }

        /// <summary>値を受け取るフィールド名。</summary>
        public string DataField { get; set; }
        /// <summary>数値の書式（.NET の書式文字列）。文字列の値はそのまま出る。</summary>
        public string OutputFormat { get; set; }
        /// <summary>
        /// CanGrow and CanShrink are never read here, so a TextBox keeps its layout height.
        /// ActiveReports grows or shrinks the box to fit its text.
        /// </summary>
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public CultureInfo Culture { get; set; }
        public string DistinctField { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }

        /// <summary>フィールドの値を OutputFormat に従って文字にする。</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(OutputFormat) && !(value is string))
            {
                return f.ToString(OutputFormat, Culture ?? CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, Culture ?? CultureInfo.CurrentCulture);
        }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; }
        public LineStyle LineStyle { get; set; }
    }

    public class Shape : ARControl
    {
        private readonly Border border = new Border();
        public Border Border { get { return border; } }
        public float RoundingRadius { get; set; }
        public float LineWeight { get; set; }
        public LineStyle LineStyle { get; set; }
    }

    /// <summary>
    /// 別のレポートを埋め込むコントロール。表示中で Report があれば、親の Run がその行を自分の位置から置く。
    /// </summary>
    public class SubReport : ARControl
    {
        private readonly Border border = new Border();
        public ActiveReport Report { get; set; }
        public string ReportName { get; set; }
        public bool CloseBorder { get; set; }
        /// <summary>
        /// These settings are ignored. Layout always lets a subreport push later controls down and
        /// never shrinks it, while ActiveReports honours both settings.
        /// </summary>
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public Border Border { get { return border; } }
    }

    /// <summary>有効なとき、その位置から後ろのコントロールを次のページに送る。</summary>
    public class PageBreak : ARControl
    {
        public PageBreak() { Enabled = true; }
        public bool Enabled { get; set; }
    }
}
