// Stand-in for DataDynamics ActiveReports 6: report sections (page/report/group headers and footers, detail).
using System;
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
    /// <summary>セクションのコントロール。</summary>
    public class ControlCollection : List<ARControl> { }

    /// <summary>セクションの基底。Run が行ごとに Format を起こし、表示中ならコントロールを置く。</summary>
    public abstract class Section
    {
        private readonly ControlCollection controls = new ControlCollection();

        protected Section() { Visible = true; CanGrow = true; }

        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public float ColumnSpacing { get; set; }
        public bool KeepTogether { get; set; }
        public ControlCollection Controls { get { return controls; } }

        /// <summary>
        /// Format is the only section event here, whereas ActiveReports sections also raise
        /// BeforePrint and AfterPrint.
        /// </summary>
        public event EventHandler Format;

        internal void OnFormat(ActiveReport report)
        {
            if (Format != null) Format(report, EventArgs.Empty);
        }
    }

    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class GroupHeader : Section { }
    public class GroupFooter : Section { }
    public class Detail : Section { }

    /// <summary>レポートのセクション（Sections.Add の順）。</summary>
    public class SectionCollection : List<Section> { }
}
