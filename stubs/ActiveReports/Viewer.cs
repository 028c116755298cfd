// Stand-in for DataDynamics ActiveReports 6: the Windows Forms viewer (DataDynamics.ActiveReports.Viewer.Viewer) of
// the assembly ActiveReports.Viewer6. It shows the document's pages one at a time (their placed text) under a
// toolbar: previous page, next page, print (index 2), page number.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Viewer
{
    /// <summary>ビューアのツールバー。</summary>
    public class Toolbar
    {
        internal Toolbar(ToolStrip toolStrip) { ToolStrip = toolStrip; }
        public ToolStrip ToolStrip { get; private set; }
    }

    /// <summary>ページを表示するコントロール。</summary>
    public class Viewer : UserControl
    {
        private readonly DataDynamics.ActiveReports.Document.Document document = new DataDynamics.ActiveReports.Document.Document();
        private readonly Toolbar toolbar;
        private readonly Panel pagePanel = new Panel();
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private int pageIndex;

        public Viewer()
        {
            ToolStrip strip = new ToolStrip();
            strip.Items.Add(new ToolStripButton("前のページ", null, (s, e) => ShowPage(pageIndex - 1)));
            strip.Items.Add(new ToolStripButton("次のページ", null, (s, e) => ShowPage(pageIndex + 1)));
            strip.Items.Add(new ToolStripButton("印刷", null, (s, e) => document.Print(true, true, false)) { ToolTipText = "印刷" });
            strip.Items.Add(pageLabel);
            toolbar = new Toolbar(strip);

            pagePanel.Dock = DockStyle.Fill;
            pagePanel.AutoScroll = true;
            // The scroll area stays 850 by 1200 pixels whatever the page size, whereas the
            // ActiveReports viewer sizes it from the page and zoom.
            pagePanel.AutoScrollMinSize = new Size(850, 1200);
            pagePanel.BackColor = Color.White;
            pagePanel.Paint += PagePanel_Paint;
            Controls.Add(pagePanel);
            Controls.Add(strip);
            strip.Dock = DockStyle.Top;
        }

        /// <summary>
        /// This is read-only here, whereas the ActiveReports viewer's Document can be assigned, so
        /// pages reach this viewer only by being added to its own Document.Pages.
        /// </summary>
        public DataDynamics.ActiveReports.Document.Document Document { get { return document; } }

        public Toolbar Toolbar { get { return toolbar; } }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= document.Pages.Count) return;
            pageIndex = index;
            pagePanel.Invalidate();
        }

        private void PagePanel_Paint(object sender, PaintEventArgs e)
        {
            int count = document.Pages.Count;
            pageLabel.Text = count == 0 ? "" : (pageIndex + 1) + " / " + count;
            if (pageIndex >= count) return;
            e.Graphics.TranslateTransform(pagePanel.AutoScrollPosition.X, pagePanel.AutoScrollPosition.Y);
            DataDynamics.ActiveReports.Document.Document.DrawPage(e.Graphics, document.Pages[pageIndex]);
        }
    }
}
