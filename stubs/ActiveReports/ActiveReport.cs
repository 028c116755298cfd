// Stand-in for DataDynamics ActiveReports 6: the report (DataDynamics.ActiveReports.ActiveReport) and its Run,
// which drives the report's own code as the engine does and places the text of its controls on Document.Pages.
// Plain: sizes are those of the layout (text is not measured), a section is split only at enabled page breaks
// and a section that does not fit the rest of the page starts a new page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    /// <summary>フィールド一つ（名前と値）。</summary>
    public class Field
    {
        public Field(string name) { Name = name; }
        public string Name { get; private set; }
        public object Value { get; set; }
    }

    /// <summary>レポートのフィールド。DataInitialize で Add し、FetchData で値を入れる。</summary>
    public class FieldCollection
    {
        private readonly Dictionary<string, Field> fields = new Dictionary<string, Field>();

        public Field Add(string name)
        {
            Field field;
            if (!fields.TryGetValue(name, out field))
            {
                field = new Field(name);
                fields.Add(name, field);
            }
            return field;
        }

        /// <summary>登録されていない名前は null。</summary>
        public Field this[string name]
        {
            get
            {
                Field field;
                return fields.TryGetValue(name, out field) ? field : null;
            }
        }

        internal void Clear() { fields.Clear(); }
    }

    /// <summary>
    /// レポート。Run は DataInitialize を一度起こし、FetchData を EOF まで呼ぶ（最初の呼び出しは一件になり、
    /// 以降はハンドラーが EOF = false としたときだけ一件）。一件ごとに TextBox へ DataField の値を入れ、
    /// セクションの Format を起こして（レポートヘッダーは一度、ページヘッダー、グループヘッダー、詳細、グループフッター、
    /// ページフッター、レポートフッターは一度）置く。
    /// </summary>
    public class ActiveReport : ISupportInitialize, IDisposable
    {
        private readonly FieldCollection fields = new FieldCollection();
        private readonly SectionCollection sections = new SectionCollection();
        private readonly StyleSheet styleSheet = new StyleSheet();
        private readonly DataDynamics.ActiveReports.Document.Document document = new DataDynamics.ActiveReports.Document.Document();
        private readonly PageSettings pageSettings = new PageSettings();

        public class FetchEventArgs : EventArgs
        {
            public bool EOF { get; set; }
        }

        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;

        public FieldCollection Fields { get { return fields; } }
        public SectionCollection Sections { get { return sections; } }
        public StyleSheet StyleSheet { get { return styleSheet; } }
        public DataDynamics.ActiveReports.Document.Document Document { get { return document; } }
        public PageSettings PageSettings { get { return pageSettings; } }
        public bool MasterReport { get; set; }
        public float PrintWidth { get; set; }
        public object UserData { get; set; }

        public void Run() { Run(true); }

        /// <summary>レポートを実行して Document.Pages を作り直す。</summary>
        public void Run(bool syncDocument)
        {
            document.Pages.Clear();
            PageWriter writer = new PageWriter(this);
            foreach (Block block in Produce(false))
            {
                writer.Place(block);
            }
            writer.Finish();
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        private T Find<T>() where T : Section
        {
            foreach (Section s in sections)
            {
                if (s is T) return (T)s;
            }
            return null;
        }

        /// <summary>
        /// データを流し、ページヘッダー・フッター以外のセクションをその順に並べる（サブレポートとして動くときも同じ）。
        /// </summary>
        private IEnumerable<Block> Produce(bool asSubReport)
        {
            fields.Clear();
            if (DataInitialize != null) DataInitialize(this, EventArgs.Empty);

            bool hasRecord = Fetch(true);
            foreach (Block b in Layout(Find<ReportHeader>())) yield return b;
            if (hasRecord)
            {
                // In this stub, each GroupHeader is laid out once before the first detail, and
                // each GroupFooter once after the last detail, in reverse order. ActiveReports
                // instead starts a new group, repeating header and footer, whenever the header's
                // DataField value changes.
                foreach (Section s in sections)
                {
                    if (s is GroupHeader) foreach (Block b in Layout(s)) yield return b;
                }
                do
                {
                    foreach (Block b in Layout(Find<Detail>())) yield return b;
                } while (Fetch(false));
                for (int i = sections.Count - 1; i >= 0; i--)
                {
                    if (sections[i] is GroupFooter) foreach (Block b in Layout(sections[i])) yield return b;
                }
            }
            foreach (Block b in Layout(Find<ReportFooter>())) yield return b;
        }

        private bool Fetch(bool first)
        {
            FetchEventArgs e = new FetchEventArgs();
            e.EOF = !first;
            if (FetchData != null) FetchData(this, e);
            return !e.EOF;
        }

        /// <summary>
        /// セクションを一度 Format して、置く文字をブロックにする。有効な改ページごとにブロックを分け（後ろのブロックは
        /// 新しいページから）、表示中のサブレポートはその場で実行して行を並べ、伸びた分だけ下のコントロールを下げる。
        /// </summary>
        internal List<Block> Layout(Section section)
        {
            List<Block> blocks = new List<Block>();
            if (section == null) return blocks;

            foreach (ARControl c in section.Controls)
            {
                TextBox tb = c as TextBox;
                if (tb != null && !string.IsNullOrEmpty(tb.DataField) && fields[tb.DataField] != null)
                {
                    tb.Text = tb.FormatValue(fields[tb.DataField].Value);
                }
            }
            section.OnFormat(this);
            if (!section.Visible) return blocks;

            List<float> breaks = new List<float>();
            foreach (ARControl c in section.Controls)
            {
                PageBreak pb = c as PageBreak;
                if (pb != null && pb.Enabled && pb.Visible) breaks.Add(pb.Top);
            }
            breaks.Sort();
            for (int i = 0; i <= breaks.Count; i++)
            {
                float start = i == 0 ? 0F : breaks[i - 1];
                float end = i < breaks.Count ? breaks[i] : Math.Max(section.Height, start);
                blocks.Add(new Block(i > 0, end - start));
            }

            List<ARControl> ordered = new List<ARControl>(section.Controls);
            ordered.Sort((a, b) => a.Top.CompareTo(b.Top));
            // サブレポートの伸び（ブロック番号、サブレポートの下端、伸び）
            List<Tuple<int, float, float>> grows = new List<Tuple<int, float, float>>();
            foreach (ARControl c in ordered)
            {
                if (!c.Visible || c is PageBreak) continue;
                int seg = 0;
                while (seg < breaks.Count && breaks[seg] <= c.Top) seg++;
                Block block = blocks[seg];
                float y = c.Top - (seg == 0 ? 0F : breaks[seg - 1]);
                foreach (Tuple<int, float, float> g in grows)
                {
                    if (g.Item1 == seg && g.Item2 <= c.Top) y += g.Item3;
                }

                // Only text controls and subreports reach the page here. Line and Shape controls
                // add nothing, whereas ActiveReports draws them into the page document.
                TextControl text = c as TextControl;
                if (text != null)
                {
                    block.Items.Add(new BlockItem(c.Name, c.Left, y, text.Text, c as TextBox));
                    continue;
                }
                SubReport sub = c as SubReport;
                if (sub != null && sub.Report != null)
                {
                    float h = 0F;
                    foreach (Block sb in sub.Report.Produce(true))
                    {
                        foreach (BlockItem item in sb.Items)
                        {
                            block.Items.Add(new BlockItem(item.Name, sub.Left + item.Left, y + h + item.Top, item.Text, item.Summary));
                        }
                        h += sb.Height;
                    }
                    float grow = Math.Max(0F, h - sub.Height);
                    grows.Add(Tuple.Create(seg, sub.Top + sub.Height, grow));
                    block.Height += grow;
                }
            }
            return blocks;
        }
    }

    /// <summary>ページ上で分けずに置く文字のまとまり（セクション一つの、改ページまでの部分）。</summary>
    internal class Block
    {
        public Block(bool breakBefore, float height)
        {
            BreakBefore = breakBefore;
            Height = height;
            Items = new List<BlockItem>();
        }
        public bool BreakBefore { get; private set; }
        public float Height { get; set; }
        public List<BlockItem> Items { get; private set; }
    }

    internal class BlockItem
    {
        public BlockItem(string name, float left, float top, string text, TextBox summary)
        {
            Name = name; Left = left; Top = top; Text = text;
            Summary = summary != null && summary.SummaryType == SummaryType.PageCount ? summary : null;
        }
        public string Name { get; private set; }
        public float Left { get; private set; }
        public float Top { get; private set; }
        public string Text { get; private set; }
        /// <summary>ページ番号・ページ数を受け取る TextBox（それ以外は null）。</summary>
        public TextBox Summary { get; private set; }
    }

    /// <summary>ブロックをページに置く。ページごとにページヘッダーとページフッターを Format して置く。</summary>
    internal class PageWriter
    {
        private readonly ActiveReport report;
        private readonly List<Tuple<PageItem, int, TextBox>> summaries = new List<Tuple<PageItem, int, TextBox>>();
        private Page page;
        private float y;
        private float headerBottom;

        public PageWriter(ActiveReport report) { this.report = report; }

        private float PaperHeight
        {
            get { return report.Document.Printer.PaperHeight > 0F ? report.Document.Printer.PaperHeight : report.PageSettings.PaperHeight; }
        }

        private float Printable
        {
            get { return PaperHeight - report.PageSettings.Margins.Top - report.PageSettings.Margins.Bottom; }
        }

        private float Limit
        {
            get
            {
                PageFooter footer = Footer;
                return Printable - (footer != null && footer.Visible ? footer.Height : 0F);
            }
        }

        private PageFooter Footer
        {
            get
            {
                foreach (Section s in report.Sections) if (s is PageFooter) return (PageFooter)s;
                return null;
            }
        }

        public void Place(Block block)
        {
            if (page == null)
            {
                NewPage();
            }
            else if (block.BreakBefore || (y + block.Height > Limit && y > headerBottom))
            {
                EndPage();
                NewPage();
            }
            Put(block, y);
            y += block.Height;
        }

        public void Finish()
        {
            if (page == null)
            {
                if (report.Sections.Count == 0) return;
                NewPage();
            }
            EndPage();
            int count = report.Document.Pages.Count;
            foreach (Tuple<PageItem, int, TextBox> s in summaries)
            {
                int value = s.Item3.SummaryRunning == SummaryRunning.None ? count : s.Item2 + 1;
                s.Item1.Text = s.Item3.FormatValue(value);
            }
        }

        private void NewPage()
        {
            page = new Page();
            report.Document.Pages.Add(page);
            y = 0F;
            foreach (Section s in report.Sections)
            {
                if (!(s is PageHeader)) continue;
                foreach (Block b in report.Layout(s))
                {
                    Put(b, y);
                    y += b.Height;
                }
            }
            headerBottom = y;
        }

        private void EndPage()
        {
            PageFooter footer = Footer;
            if (footer == null) return;
            float top = Printable - footer.Height;
            foreach (Block b in report.Layout(footer))
            {
                Put(b, top);
                top += b.Height;
            }
        }

        private void Put(Block block, float top)
        {
            Margins m = report.PageSettings.Margins;
            foreach (BlockItem item in block.Items)
            {
                PageItem placed = new PageItem(item.Name, m.Left + item.Left, m.Top + top + item.Top, item.Text);
                page.Items.Add(placed);
                if (item.Summary != null)
                {
                    summaries.Add(Tuple.Create(placed, report.Document.Pages.Count - 1, item.Summary));
                }
            }
        }
    }
}
