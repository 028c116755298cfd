// Stand-in for DataDynamics ActiveReports 6: DataDynamics.ActiveReports.Document (the run report's pages, page
// settings, printer). A page holds the text the report placed on it; Print prints that text through
// System.Drawing.Printing. No renderer: lines, shapes and styles are not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace DataDynamics.ActiveReports.Document
{
    /// <summary>
    /// Only Default and Portrait are defined here, whereas ActiveReports' PageOrientation also has
    /// Landscape.
    /// </summary>
    public enum PageOrientation { Default, Portrait }

    /// <summary>余白（インチ）。</summary>
    public class Margins
    {
        public Margins() : this(1F, 1F, 1F, 1F) { }

        public Margins(float left, float right, float top, float bottom)
        {
            Left = left; Right = right; Top = top; Bottom = bottom;
        }

        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    /// <summary>用紙の設定（インチ）。既定は A4 縦。</summary>
    public class PageSettings
    {
        private Margins margins = new Margins();

        public PageSettings()
        {
            PaperWidth = 8.267716F;
            PaperHeight = 11.69291F;
            DefaultPaperSize = true;
        }

        public PageOrientation Orientation { get; set; }
        public Margins Margins
        {
            get { return margins; }
            set { margins = value ?? new Margins(); }
        }
        public float PaperWidth { get; set; }
        public float PaperHeight { get; set; }
        public bool DefaultPaperSize { get; set; }
        public PaperKind PaperKind { get; set; }
    }

    /// <summary>ページに置かれた文字一つ（コントロール名、ページ左上からの位置（インチ）、文字）。</summary>
    public class PageItem
    {
        public PageItem(string name, float left, float top, string text)
        {
            Name = name; Left = left; Top = top; Text = text;
        }

        public string Name { get; private set; }
        public float Left { get; private set; }
        public float Top { get; private set; }
        public string Text { get; internal set; }

        public override string ToString() { return Name + "(" + Left + "," + Top + ")=" + Text; }
    }

    /// <summary>出来上がった一ページ。</summary>
    public class Page
    {
        private readonly List<PageItem> items = new List<PageItem>();

        public IList<PageItem> Items { get { return items; } }
    }

    /// <summary>ページの並び。AddRange で他のドキュメントのページをそのまま移せる。</summary>
    public class PagesCollection : List<Page> { }

    /// <summary>印刷先。</summary>
    public class Printer
    {
        private PrinterSettings printerSettings;
        private int paperKind;

        /// <summary>用紙。A4 はその大きさで Run がページを作る（それ以外は PageSettings の大きさ）。</summary>
        public PaperKind PaperKind
        {
            get { return (PaperKind)paperKind; }
            set
            {
                paperKind = (int)value;
                switch (value)
                {
                    case PaperKind.A4: PaperHeight = 11.69291F; break;
                    default: PaperHeight = 0F; break;
                }
            }
        }

        /// <summary>PaperKind の用紙の大きさ（インチ、分からなければ 0）。</summary>
        internal float PaperHeight { get; private set; }

        public PrinterSettings PrinterSettings
        {
            get { return printerSettings ?? (printerSettings = new PrinterSettings()); }
            set { printerSettings = value; }
        }
    }

    /// <summary>レポートを実行した結果のドキュメント。</summary>
    public class Document
    {
        private readonly PagesCollection pages = new PagesCollection();
        private Printer printer;

        public PagesCollection Pages { get { return pages; } }

        public Printer Printer { get { return printer ?? (printer = new Printer()); } }

        /// <summary>
        /// ページを Printer.PrinterSettings のプリンターへ印刷する。showPrintDialog のときは先に印刷ダイアログを出す。
        /// 進行ダイアログと印刷用スレッドは使わない。
        /// </summary>
        public bool Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
        {
            if (pages.Count == 0) return false;
            using (PrintDocument doc = new PrintDocument())
            {
                doc.PrinterSettings = Printer.PrinterSettings;
                if (showPrintDialog)
                {
                    using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
                    {
                        dialog.Document = doc;
                        if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                    }
                }
                int index = 0;
                doc.PrintPage += (sender, e) =>
                {
                    DrawPage(e.Graphics, pages[index]);
                    index++;
                    e.HasMorePages = index < pages.Count;
                };
                doc.Print();
            }
            return true;
        }

        /// <summary>ページの文字を置いた位置に描く（Graphics は 1/100 インチ単位）。Viewer も使う。</summary>
        internal static void DrawPage(Graphics g, Page page)
        {
            g.PageUnit = GraphicsUnit.Display;
            // Every item is drawn in one fixed 9-point font in black, whereas ActiveReports draws
            // each control with its own font and colour.
            using (Font font = new Font("MS Mincho", 9F))
            {
                foreach (PageItem item in page.Items)
                {
                    if (string.IsNullOrEmpty(item.Text)) continue;
                    g.DrawString(item.Text, font, Brushes.Black, item.Left * 100F, item.Top * 100F);
                }
            }
        }
    }
}
