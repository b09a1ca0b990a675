// Stand-in for DevExpress XtraPrinting (a commercial suite, not served by any registry): the print link of a grid
// and its page header and footer, with only the members the program uses.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { if (container != null) container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Three texts (left, centre, right) across the top or bottom of each page.</summary>
    public class PageArea
    {
        public PageArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content = content;
            Font = font;
        }

        public string[] Content { get; }
        public Font Font { get; }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(object header, object footer)
        {
            Header = header as PageArea;
            Footer = footer as PageArea;
        }

        public PageArea Header { get; }
        public PageArea Footer { get; }
    }

    /// <summary>Prints the main view of the GridControl given to SetDataObject.</summary>
    public partial class PrintableComponentLink
    {
        private object component;

        public PrintableComponentLink(PrintingSystem ps) { PrintingSystem = ps; }

        public PrintingSystem PrintingSystem { get; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public PageHeaderFooter PageHeaderFooter { get; set; }

        public void SetDataObject(object data) { component = data; }
    }
}

namespace DevExpress.XtraPrinting
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class PrintableComponentLink
    {
        /// <summary>Opens a print preview of the grid's main view as it is shown, on A4 pages, from which it prints.</summary>
        public void ShowPreview()
        {
            var view = (GridView)((GridControl)component).MainView;
            var table = view.Table(view.OptionsPrint.PrintDetails && view.OptionsPrint.ExpandAllDetails);
            using (var document = new GridPrintDocument(table, this))
            using (var dialog = new PrintPreviewDialog { Document = document, Width = 900, Height = 700, UseAntiAlias = true })
                dialog.ShowDialog();
        }
    }

    /// <summary>
    /// The pages of a view's table: the header area (placeholders [Date Printed], [Page #] filled), band and column
    /// captions on each page, the rows (multi-line texts wrap), the footer totals, the footer area.
    /// </summary>
    internal sealed class GridPrintDocument : PrintDocument
    {
        private readonly ShownTable table;
        private readonly PrintableComponentLink link;
        private int next;
        private int page;
        private bool footerDone;

        public GridPrintDocument(ShownTable table, PrintableComponentLink link)
        {
            this.table = table;
            this.link = link;
            DocumentName = "Arenda";
            DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            DefaultPageSettings.Landscape = link.Landscape;
            DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            next = 0;
            page = 0;
            footerDone = false;
        }

        private string Fill(string text)
        {
            return (text ?? "").Replace("[Date Printed]", DateTime.Today.ToShortDateString()).Replace("[Page #]", page.ToString());
        }

        private float Area(Graphics g, PageArea area, RectangleF bounds, bool top)
        {
            if (area == null || area.Content == null) return 0;
            var font = area.Font ?? SystemFonts.DefaultFont;
            float height = area.Content.Select(c => g.MeasureString(Fill(c), font, (int)(bounds.Width / 3)).Height).DefaultIfEmpty(0).Max();
            var aligns = new[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < area.Content.Length && i < 3; i++)
            {
                var rect = new RectangleF(bounds.X, top ? bounds.Y : bounds.Bottom - height, bounds.Width, height);
                using (var format = new StringFormat { Alignment = aligns[i] })
                    g.DrawString(Fill(area.Content[i]), font, Brushes.Black, rect, format);
            }
            return height + 6;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            page++;
            var g = e.Graphics;
            var bounds = (RectangleF)e.MarginBounds;
            var hf = link.PageHeaderFooter;
            float top = bounds.Y + Area(g, hf == null ? null : hf.Header, bounds, true);
            float bottom = bounds.Bottom - Area(g, hf == null ? null : hf.Footer, bounds, false);
            using (var font = new Font("DejaVu Sans", 7.5f))
            using (var bold = new Font("DejaVu Sans", 7.5f, FontStyle.Bold))
            {
                float[] weights = table.Columns.Select(c => (float)Math.Max(c.Width, 40)).ToArray();
                float[] x = new float[weights.Length + 1];
                x[0] = bounds.X;
                for (int i = 0; i < weights.Length; i++) x[i + 1] = x[i] + bounds.Width * weights[i] / weights.Sum();
                float y = top;
                Func<string[], Font, bool, float> row = (cells, f, draw) =>
                {
                    float h = f.GetHeight(g) + 4;
                    for (int i = 0; i < cells.Length && i < weights.Length; i++)
                        h = Math.Max(h, g.MeasureString(cells[i] ?? "", f, (int)(x[i + 1] - x[i] - 4)).Height + 4);
                    if (draw)
                        for (int i = 0; i < cells.Length && i < weights.Length; i++)
                        {
                            g.DrawRectangle(Pens.Gray, x[i], y, x[i + 1] - x[i], h);
                            g.DrawString(cells[i] ?? "", f, Brushes.Black, new RectangleF(x[i] + 2, y + 2, x[i + 1] - x[i] - 4, h - 2));
                        }
                    return h;
                };
                if (table.Bands != null)
                {
                    int col = 0;
                    float h = bold.GetHeight(g) + 4;
                    foreach (var b in table.Bands)
                    {
                        var rect = new RectangleF(x[col], y, x[col + b.Item2] - x[col], h);
                        g.FillRectangle(Brushes.Gainsboro, rect);
                        g.DrawRectangle(Pens.Gray, rect.X, rect.Y, rect.Width, rect.Height);
                        using (var format = new StringFormat { Alignment = StringAlignment.Center })
                            g.DrawString(b.Item1, bold, Brushes.Black, rect, format);
                        col += b.Item2;
                    }
                    y += h;
                }
                y += row(table.Columns.Select(c => c.Caption).ToArray(), bold, true);
                while (next < table.Rows.Count)
                {
                    var r = table.Rows[next];
                    string[] cells = r.Cells ?? new[] { r.Text };
                    float h = r.Cells != null ? row(cells, font, false) : g.MeasureString(r.Text ?? "", r.IsGroup ? bold : font, (int)bounds.Width).Height + 4;
                    if (y + h > bottom && y > top + 60) break;
                    if (r.Cells != null) row(cells, font, true);
                    else g.DrawString(r.Text, r.IsGroup ? bold : font, Brushes.Black, new RectangleF(bounds.X + (r.IsDetail ? 20 : 2), y + 2, bounds.Width - 22, h));
                    y += h;
                    next++;
                }
                if (next >= table.Rows.Count && table.Footer != null && !footerDone)
                {
                    if (y + row(table.Footer, bold, false) <= bottom) { row(table.Footer, bold, true); footerDone = true; }
                }
                else if (table.Footer == null) footerDone = true;
            }
            e.HasMorePages = next < table.Rows.Count || !footerDone;
        }
    }
}
