// Stand-in for DevExpress XtraPrinting (a commercial suite, not served by any registry): the print link of a grid,
// its page header and footer, and the print preview, with only the members the program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Lays out the main view of a grid as pages and shows them in a preview window, from which the
    /// same pages can be sent to a printer. The link holds the grid, the page settings and the
    /// header and footer areas. ShowPreview takes the view's table and hands it to a pager whose
    /// DrawPage draws one page per call and keeps its row position between calls, so Reset has to
    /// run before each pass. The preview draws every page to a bitmap up front. Printing resets the
    /// pager and draws the pages again through a print document.
    /// </summary>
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
        /// <summary>
        /// The lineAlignment argument is ignored in this stub, whereas DevExpress keeps it as the
        /// area's line alignment.
        /// </summary>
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
    public class PrintableComponentLink
    {
        private object component;

        public PrintableComponentLink(PrintingSystem ps) { PrintingSystem = ps; }

        public PrintingSystem PrintingSystem { get; }
        /// <summary>
        /// PaperKind is stored but never read in this stub, so preview and print always use A4 at
        /// the chosen orientation; in DevExpress the link's paper kind sets the page size.
        /// </summary>
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public PageHeaderFooter PageHeaderFooter { get; set; }

        public void SetDataObject(object data) { component = data; }

        /// <summary>Opens a print preview of the grid's main view as it is shown, on A4 pages, from which it prints.</summary>
        public void ShowPreview()
        {
            var view = (GridView)((GridControl)component).MainView;
            var pages = new GridPages(view.Table(view.OptionsPrint.PrintDetails && view.OptionsPrint.ExpandAllDetails), this);
            using (var preview = new PrintPreviewForm(pages))
                preview.ShowDialog();
        }
    }

    /// <summary>
    /// Lays a view's table out on pages: the header area (placeholders [Date Printed], [Page #] filled), band and
    /// column captions on each page, the rows (multi-line texts wrap), the footer totals, the footer area.
    /// </summary>
    internal sealed class GridPages
    {
        private readonly ShownTable table;
        private int next;
        private int page;
        private bool footerDone;

        public GridPages(ShownTable table, PrintableComponentLink link)
        {
            this.table = table;
            Link = link;
        }

        public PrintableComponentLink Link { get; }

        /// <summary>A4 at 100 units an inch, turned for landscape, with 0.4 inch margins.</summary>
        public Size PageSize { get { return Link.Landscape ? new Size(1169, 827) : new Size(827, 1169); } }

        public void Reset()
        {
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

        /// <summary>Draws the next page inside the bounds; true while pages remain.</summary>
        public bool DrawPage(Graphics g, RectangleF bounds)
        {
            page++;
            var hf = Link.PageHeaderFooter;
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
                if (table.Footer == null) footerDone = true;
                else if (next >= table.Rows.Count && !footerDone && y + row(table.Footer, bold, false) <= bottom)
                {
                    row(table.Footer, bold, true);
                    footerDone = true;
                }
            }
            return next < table.Rows.Count || !footerDone;
        }
    }

    /// <summary>Prints the pages on a printer.</summary>
    internal sealed class GridPrintDocument : PrintDocument
    {
        private readonly GridPages pages;

        public GridPrintDocument(GridPages pages)
        {
            this.pages = pages;
            DocumentName = "Arenda";
            DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            DefaultPageSettings.Landscape = pages.Link.Landscape;
            DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pages.Reset();
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            e.HasMorePages = pages.DrawPage(e.Graphics, e.MarginBounds);
        }
    }

    /// <summary>
    /// The print preview: each page drawn to an image, one under the other, and a button that prints them. Pages are
    /// drawn here rather than through a PrintDocument, which needs an installed printer even to preview on Mono.
    /// </summary>
    public class PrintPreviewForm : Form
    {
        private readonly GridPages pages;
        private readonly List<Bitmap> images = new List<Bitmap>();

        internal PrintPreviewForm(GridPages pages)
        {
            this.pages = pages;
            Text = "Previzualizare";
            Size = new Size(900, 750);
            StartPosition = FormStartPosition.CenterScreen;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var print = new Button { Text = "Printeaza", AutoSize = true };
            var close = new Button { Text = "Inchide", AutoSize = true, DialogResult = DialogResult.Cancel };
            print.Click += (s, e) => Print();
            bar.Controls.Add(print);
            bar.Controls.Add(close);
            var scroll = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
            pages.Reset();
            bool more = true;
            while (more)
            {
                var image = new Bitmap(pages.PageSize.Width, pages.PageSize.Height);
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    more = pages.DrawPage(g, new RectangleF(40, 40, image.Width - 80, image.Height - 80));
                }
                images.Add(image);
                scroll.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(image.Width * 3 / 4, image.Height * 3 / 4), Margin = new Padding(10) });
            }
            Controls.Add(scroll);
            Controls.Add(bar);
            CancelButton = close;
        }

        /// <summary>The number of pages previewed.</summary>
        public int PageCount { get { return images.Count; } }

        private void Print()
        {
            try
            {
                using (var document = new GridPrintDocument(pages))
                    document.Print();
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) images.ForEach(i => i.Dispose());
            base.Dispose(disposing);
        }
    }
}
