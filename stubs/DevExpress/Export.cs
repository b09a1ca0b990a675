// Part of the DevExpress XtraGrid stand-in (see GridView.cs): a view's export to HTML, PDF and XLS. Each file holds
// the band and column captions, the rows as shown (sorted, filtered, grouped, display formats, unbound values) and
// the footer totals. HTML is written here; PDF through PDFsharp, XLS (the old binary format) through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using NPOI.HSSF.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>A view's content as a table of texts, the same for every format and for printing.</summary>
    internal sealed class ShownTable
    {
        public List<Tuple<string, int>> Bands;
        public List<GridColumn> Columns;
        public List<ShownTableRow> Rows = new List<ShownTableRow>();
        public string[] Footer;
    }

    internal sealed class ShownTableRow
    {
        public string Text;
        public string[] Cells;
        public bool IsGroup;
        public bool IsDetail;
    }

    public partial class GridView
    {
        internal ShownTable Table(bool allDetails)
        {
            var t = new ShownTable { Columns = LayoutColumns() };
            if (this is BandedGridView)
                t.Bands = t.Columns.GroupBy(c => ((BandedGridColumn)c).OwnerBand).Select(g => Tuple.Create(g.Key == null ? "" : g.Key.Caption, g.Count())).ToList();
            foreach (var r in ShownRows(allDetails))
                t.Rows.Add(r.IsData
                    ? new ShownTableRow { Cells = t.Columns.Select(c => DisplayText(Order[r.Handle], c)).ToArray() }
                    : new ShownTableRow { Text = r.Text, IsGroup = r.IsGroup, IsDetail = r.IsDetail });
            if (OptionsView.ShowFooter)
                t.Footer = t.Columns.Select(FooterText).ToArray();
            return t;
        }

        /// <summary>
        /// Only texts are written, with bold for the headers, group rows and footer. DevExpress
        /// exports also keep the cells' appearance, such as colours and fonts.
        /// </summary>
        public void ExportToHtml(string path)
        {
            var t = Table(false);
            var sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Export</title></head><body>\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\n");
            Func<string, string> h = WebUtility.HtmlEncode;
            if (t.Bands != null)
                sb.Append("<tr>").Append(string.Concat(t.Bands.Select(b => "<th colspan=\"" + b.Item2 + "\">" + h(b.Item1) + "</th>"))).Append("</tr>\n");
            sb.Append("<tr>").Append(string.Concat(t.Columns.Select(c => "<th>" + h(c.Caption) + "</th>"))).Append("</tr>\n");
            foreach (var r in t.Rows)
            {
                if (r.Cells == null)
                    sb.Append("<tr><td colspan=\"" + t.Columns.Count + "\"><b>" + h(r.Text) + "</b></td></tr>\n");
                else
                    sb.Append("<tr>").Append(string.Concat(r.Cells.Select(c => "<td>" + h(c).Replace("\n", "<br>") + "</td>"))).Append("</tr>\n");
            }
            if (t.Footer != null)
                sb.Append("<tr>").Append(string.Concat(t.Footer.Select(c => "<td><b>" + h(c) + "</b></td>"))).Append("</tr>\n");
            sb.Append("</table>\n</body></html>\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        public void ExportToXls(string path)
        {
            var t = Table(false);
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Export");
            var bold = book.CreateFont();
            bold.Boldweight = (short)NPOI.SS.UserModel.FontBoldWeight.Bold;
            var boldStyle = book.CreateCellStyle();
            boldStyle.SetFont(bold);
            int rowNo = 0;
            Action<IEnumerable<string>, bool> write = (cells, isBold) =>
            {
                var row = sheet.CreateRow(rowNo++);
                int i = 0;
                foreach (var text in cells)
                {
                    var cell = row.CreateCell(i++);
                    // Each cell is written as a string, so numbers and dates land in the sheet as
                    // text, unlike the DevExpress data-aware XLS export, which keeps them as
                    // values.
                    cell.SetCellValue(text);
                    if (isBold) cell.CellStyle = boldStyle;
                }
            };
            if (t.Bands != null)
            {
                var row = sheet.CreateRow(rowNo);
                int col = 0;
                foreach (var b in t.Bands)
                {
                    var cell = row.CreateCell(col);
                    cell.SetCellValue(b.Item1);
                    cell.CellStyle = boldStyle;
                    if (b.Item2 > 1) sheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(rowNo, rowNo, col, col + b.Item2 - 1));
                    col += b.Item2;
                }
                rowNo++;
            }
            write(t.Columns.Select(c => c.Caption), true);
            foreach (var r in t.Rows)
                write(r.Cells ?? new[] { r.Text }, r.Cells == null);
            if (t.Footer != null) write(t.Footer, true);
            for (int i = 0; i < t.Columns.Count; i++) sheet.AutoSizeColumn(i);
            using (var fs = File.Create(path))
                book.Write(fs);
        }

        public void ExportToPdf(string path)
        {
            var t = Table(false);
            PdfFonts.Register();
            var doc = new PdfDocument();
            var font = new XFont("DejaVu Sans", 8);
            var boldFont = new XFont("DejaVu Sans", 8, XFontStyleEx.Bold);
            const double margin = 30, line = 12;
            PdfPage page = null;
            XGraphics g = null;
            double y = 0, width = 0;
            double[] x = null;
            Action header = null;
            Action newPage = () =>
            {
                if (g != null) g.Dispose();
                page = doc.AddPage();
                page.Size = PdfSharp.PageSize.A4;
                page.Orientation = t.Columns.Count > 6 ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
                g = XGraphics.FromPdfPage(page);
                width = page.Width.Point - 2 * margin;
                double[] weights = t.Columns.Select(c => (double)Math.Max(c.Width, 40)).ToArray();
                x = new double[weights.Length + 1];
                x[0] = margin;
                for (int i = 0; i < weights.Length; i++) x[i + 1] = x[i] + width * weights[i] / weights.Sum();
                y = margin;
                header();
            };
            Func<string[], XFont, bool, double> cells = (texts, f, draw) =>
            {
                var lines = texts.Take(x.Length - 1).Select((text, i) => Wrap(g, text ?? "", f, x[i + 1] - x[i] - 4)).ToList();
                double h = line * lines.Max(l => l.Count);
                if (draw)
                    for (int i = 0; i < lines.Count; i++)
                        for (int k = 0; k < lines[i].Count; k++)
                            g.DrawString(lines[i][k], f, XBrushes.Black, new XRect(x[i] + 2, y + k * line, x[i + 1] - x[i] - 4, line), XStringFormats.TopLeft);
                if (draw) y += h;
                return h;
            };
            header = () =>
            {
                if (t.Bands != null)
                {
                    int col = 0;
                    foreach (var b in t.Bands)
                    {
                        g.DrawString(b.Item1, boldFont, XBrushes.Black, new XRect(x[col], y, x[col + b.Item2] - x[col], line), XStringFormats.TopCenter);
                        col += b.Item2;
                    }
                    y += line;
                }
                cells(t.Columns.Select(c => c.Caption).ToArray(), boldFont, true);
                g.DrawLine(XPens.Black, margin, y, margin + width, y);
            };
            newPage();
            foreach (var r in t.Rows)
            {
                var texts = r.Cells == null ? null : r.Cells.Select(c => c.Replace('\n', ' ')).ToArray();
                if (y + (texts == null ? line : cells(texts, font, false)) > page.Height.Point - margin) newPage();
                if (texts != null) cells(texts, font, true);
                else { g.DrawString(Fit(g, r.Text, boldFont, width), boldFont, XBrushes.Black, new XRect(margin, y, width, line), XStringFormats.TopLeft); y += line; }
            }
            if (t.Footer != null)
            {
                if (y + cells(t.Footer, boldFont, false) > page.Height.Point - margin) newPage();
                g.DrawLine(XPens.Black, margin, y, margin + width, y);
                cells(t.Footer, boldFont, true);
            }
            g.Dispose();
            doc.Save(path);
        }

        /// <summary>The text broken into lines that fit the width, by words, and a long word by letters.</summary>
        private static List<string> Wrap(XGraphics g, string text, XFont font, double width)
        {
            var lines = new List<string>();
            string current = "";
            foreach (var word in text.Split(' '))
            {
                string next = current == "" ? word : current + " " + word;
                if (g.MeasureString(next, font).Width <= width) { current = next; continue; }
                if (current != "") lines.Add(current);
                current = word;
                while (current.Length > 1 && g.MeasureString(current, font).Width > width)
                {
                    int n = current.Length - 1;
                    while (n > 1 && g.MeasureString(current.Substring(0, n), font).Width > width) n--;
                    lines.Add(current.Substring(0, n));
                    current = current.Substring(n);
                }
            }
            lines.Add(current);
            return lines;
        }

        private static string Fit(XGraphics g, string text, XFont font, double width)
        {
            if (g.MeasureString(text, font).Width <= width) return text;
            while (text.Length > 1 && g.MeasureString(text + "…", font).Width > width) text = text.Substring(0, text.Length - 1);
            return text + "…";
        }
    }

    /// <summary>PDFsharp finds no system fonts here: it gets DejaVu Sans from the machine's font folder.</summary>
    internal sealed class PdfFonts : IFontResolver
    {
        private static bool registered;

        public static void Register()
        {
            if (registered) return;
            registered = true;
            GlobalFontSettings.FontResolver = new PdfFonts();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            foreach (var dir in new[] { "/usr/share/fonts/truetype/dejavu", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) })
            {
                var file = Path.Combine(dir ?? "", faceName + ".ttf");
                if (File.Exists(file)) return File.ReadAllBytes(file);
            }
            throw new FileNotFoundException("Font not found: " + faceName);
        }
    }
}
