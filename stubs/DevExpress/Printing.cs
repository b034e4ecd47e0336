// Stand-in for DevExpress WinForms controls: printing (DevExpress.XtraPrinting, DevExpress.XtraPrintingLinks). The
// linked grid is laid out on pages drawn as pictures and shown in a preview window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Center }
    public enum PageInfo { NumberOfTotal }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; }
    }

    public class BrickGraphics
    {
        internal readonly List<PageInfoBrick> Bricks = new List<PageInfoBrick>();
        public PageInfoBrick DrawBrick(PageInfoBrick brick) { Bricks.Add(brick); return brick; }
    }

    /// <summary>A text box of an area; in Format, {0} is the page number and {1} the page count.</summary>
    public class PageInfoBrick
    {
        public RectangleF Rect { get; set; }
        public float BorderWidth { get; set; } = 1;
        public Font Font { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public Color ForeColor { get; set; } = Color.Black;
        public BrickAlignment Alignment { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
        public string Format { get; set; } = "";
        public PageInfo PageInfo { get; set; }

        internal void Draw(Graphics g, float x, float y, float width, int page, int pages)
        {
            var r = Rect;
            r.Offset(Alignment == BrickAlignment.Center ? x + (width - r.Width) / 2 - r.X : x, y);
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            if (BorderWidth > 0 && BorderColor.A > 0) using (var p = new Pen(BorderColor, BorderWidth)) g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
            string text;
            try { text = string.Format(Format ?? "", page, pages); } catch (FormatException) { text = Format; }
            var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter,
                Alignment = HorzAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near };
            using (var b = new SolidBrush(ForeColor)) g.DrawString(text, Font ?? Control.DefaultFont, b, r, sf);
        }
    }

    /// <summary>
    /// PrintingSystem has no members in this stub, unlike DevExpress, where it holds the generated
    /// document and the page and print settings.
    /// </summary>
    public class PrintingSystem { }
}

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>ShowPreview: the Component's grid rows on pages (A4, landscape when asked), with the bricks that the
    /// area handlers draw: the marginal header and footer on every page, the report footer after the last row.</summary>
    public class PrintableComponentLink
    {
        /// <summary>
        /// The printingSystem argument is ignored here; in DevExpress the link is attached to that
        /// printing system and builds its document there.
        /// </summary>
        public PrintableComponentLink(PrintingSystem printingSystem) { }

        public object Component { get; set; }
        public bool Landscape { get; set; }
        public event CreateAreaEventHandler CreateMarginalHeaderArea, CreateMarginalFooterArea, CreateReportFooterArea;

        List<PageInfoBrick> Area(CreateAreaEventHandler handler)
        {
            var g = new BrickGraphics();
            handler?.Invoke(this, new CreateAreaEventArgs(g));
            return g.Bricks;
        }

        static float Height(List<PageInfoBrick> bricks) => bricks.Count == 0 ? 0 : bricks.Max(b => b.Rect.Bottom) + 5;

        /// <summary>The pages as pictures, 100 pixels an inch.</summary>
        internal List<Bitmap> CreatePages()
        {
            var view = (Component as GridControl)?.MainView as GridView;
            var cols = view?.ShownColumns() ?? new List<GridColumn>();
            var rows = view?.Rows ?? new List<object>();
            List<PageInfoBrick> head = Area(CreateMarginalHeaderArea), foot = Area(CreateMarginalFooterArea), report = Area(CreateReportFooterArea);
            var size = Landscape ? new Size(1169, 827) : new Size(827, 1169);
            var m = new Rectangle(60, 60, size.Width - 120, size.Height - 120);
            var widths = cols.Select(c => (float)view.ColumnWidth(c)).ToList();
            float scale = Math.Min(1f, m.Width / Math.Max(1f, widths.Sum()));
            widths = widths.Select(w => w * scale).ToList();
            var font = new Font(FontFamily.GenericSansSerif, Math.Max(5f, 8f * scale));
            var bold = new Font(font, FontStyle.Bold);
            float rowH = font.GetHeight(100f) + 6, top = m.Top + Height(head), bottom = m.Bottom - Height(foot);
            bool sums = view != null && view.OptionsView.ShowFooter && view.OptionsPrint.PrintFooter && cols.Any(c => c.Summary.Count > 0);
            int per = Math.Max(1, (int)((bottom - top) / rowH) - 1);
            var starts = new List<int>();
            for (int i = 0; i == 0 || i < rows.Count; i += per) starts.Add(i);
            int last = rows.Count - starts.Last();
            bool extra = top + (last + 1 + (sums ? 1 : 0)) * rowH + Height(report) > bottom;
            int pages = starts.Count + (extra ? 1 : 0);
            var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            var result = new List<Bitmap>();
            for (int p = 0; p < pages; p++)
            {
                var bmp = new Bitmap(size.Width, size.Height);
                bmp.SetResolution(100, 100);
                result.Add(bmp);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    head.ForEach(b => b.Draw(g, m.Left, m.Top, m.Width, p + 1, pages));
                    foot.ForEach(b => b.Draw(g, m.Left, bottom, m.Width, p + 1, pages));
                    float y = top;
                    if (p < starts.Count)
                    {
                        DrawRow(g, m.Left, y, rowH, widths, cols.Select(c => c.Caption), bold, sf, Brushes.Gainsboro);
                        y += rowH;
                        for (int i = starts[p]; i < Math.Min(rows.Count, starts[p] + per); i++, y += rowH)
                            DrawRow(g, m.Left, y, rowH, widths, cols.Select(c => view.CellText(rows[i], c)), font, sf, null);
                    }
                    if (p < pages - 1) continue;
                    if (sums)
                    {
                        float x = m.Left;
                        for (int i = 0; i < cols.Count; x += widths[i++]) g.DrawString(view.SummaryText(cols[i]), bold, Brushes.Black, x + 2, y + 3);
                        y += rowH;
                    }
                    report.ForEach(b => b.Draw(g, m.Left, y + 5, m.Width, p + 1, pages));
                }
            }
            return result;
        }

        static void DrawRow(Graphics g, float x, float y, float h, List<float> widths, IEnumerable<string> texts, Font font, StringFormat sf, Brush back)
        {
            int i = 0;
            foreach (var text in texts)
            {
                var r = new RectangleF(x, y, widths[i++], h);
                if (back != null) g.FillRectangle(back, r);
                g.DrawRectangle(Pens.Silver, r.X, r.Y, r.Width, r.Height);
                g.DrawString(text, font, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), sf);
                x += r.Width;
            }
        }

        /// <summary>
        /// Opens a plain, non-modal form of page pictures with no print, export or zoom commands
        /// and sends nothing to a printer, unlike the DevExpress preview window, which offers those
        /// commands.
        /// </summary>
        public void ShowPreview()
        {
            var form = new Form { Text = "Baskı Önizleme", Size = new Size(1000, 760), StartPosition = FormStartPosition.CenterScreen };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
            var pages = CreatePages();
            foreach (var bmp in pages)
                panel.Controls.Add(new PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(bmp.Width * 4 / 5, bmp.Height * 4 / 5), Margin = new Padding(20) });
            form.Controls.Add(panel);
            form.FormClosed += (s, e) => pages.ForEach(b => b.Dispose());
            form.Show();
        }
    }
}
