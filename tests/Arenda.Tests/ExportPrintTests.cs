/*
 * Exports the contract and lessor lists through the main form's commands and checks each output by
 * reading it back: HTML cells by regex, PDF through the pdftotext tool and XLS through NPOI. Each
 * export answers the save dialog first and then clicks the command; a null answer cancels it. The
 * lessor test also adds sixty rows and counts the print-preview pages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>Export and print preview through the modules' own commands, the dialogs answered here.</summary>
    [Collection("db")]
    public class ExportPrintTests
    {
        /// <summary>
        /// The constructor empties this folder, so the final file count covers only this test's
        /// exports.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "arenda-export");

        public ExportPrintTests()
        {
            TestDb.Reset();
            Societate soc; Primarie prim; Produs grau;
            DataTests.Basics(out soc, out prim, out grau);
            DataTests.NewContract("12/2020", soc, prim, grau, "111").Save();
            DataTests.NewContract("13/2020", soc, prim, grau, "222").Save();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
        }

        static string Export(Arenda.NET.MainForm main, string command, string path)
        {
            // The answer must be in place before the click, because the command shows the save
            // dialog. A null path cancels the dialog, and nothing is written.
            UiFiles.AnswerSave(path);
            Ui.Click(main, command);
            return path;
        }

        static string PdfText(string path)
        {
            // The '-' argument makes pdftotext write to standard output, which is redirected so it
            // can be read here.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + path + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // Output is read fully before WaitForExit, which avoids a stall if the pipe fills.
            // Collapsing whitespace lets phrases that are broken across lines still match.
            string text = Regex.Replace(p.StandardOutput.ReadToEnd(), @"\s+", " ");
            p.WaitForExit();
            return text;
        }

        [Fact]
        public void ContractsExportToEachFormatFromPanelAndToolbar()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                string html = Export(main, "Exporta lista in HTML", Path.Combine(dir, "c.html"));
                // Captures each td or th body and drops bold tags, so header cells compare as
                // plain text.
                var cells = Regex.Matches(File.ReadAllText(html), "<t[dh][^>]*>(.*?)</t[dh]>").Cast<Match>().Select(m => m.Groups[1].Value.Replace("<b>", "").Replace("</b>", "")).ToList();
                Assert.Contains("Date contract", cells);
                Assert.Contains("Obligatie pe anul curent", cells);
                Assert.Contains("12/2020", cells);
                Assert.Contains("13/2020", cells);
                // Cells are HTML-decoded before comparing, since the formatted total may contain
                // characters that the exporter encoded.
                Assert.Contains(string.Format("Total: {0:n2} RON", 2200m), cells.Select(c => System.Net.WebUtility.HtmlDecode(c)));

                string pdf = Export(main, "Exporta in PDF", Path.Combine(dir, "c.pdf"));
                string text = PdfText(pdf);
                Assert.Contains("12/2020", text);
                Assert.Contains("13/2020", text);
                Assert.Contains(string.Format("Total: {0:n2} RON", 2200m), text);

                string xls = Export(main, "Exporta lista in XLS (Excel)", Path.Combine(dir, "c.xls"));
                using (var fs = File.OpenRead(xls))
                {
                    var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    var all = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                        .SelectMany(r => r.Cells.Select(c => c.StringCellValue)).ToList();
                    Assert.Contains("12/2020", all);
                    Assert.Contains(string.Format("Total: {0:n2} RON", 2200m), all);
                }

                Export(main, "Exporta in HTML", null);
                // Three files are expected (HTML, PDF and XLS); the cancelled HTML export added
                // none.
                Assert.Equal(3, Directory.GetFiles(dir).Length);
                main.Close();
            });
        }

        [Fact]
        public void LessorsExportAndALongListPrintsOnTwoPages()
        {
            // Sixty extra lessors with distinct CNPs make the list long enough for a second
            // printed page.
            for (int i = 0; i < 60; i++)
                new Arendator { Nume = "Arendator" + i, Prenume = "Ion", CNP = "9" + i, CI = "X", Adresa = "A", Localitate = "L", Judet = new Judet { ID = 26 } }.Save();
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_AREN");
                string xls = Export(main, "Exporta in XLS", Path.Combine(dir, "a.xls"));
                using (var fs = File.OpenRead(xls))
                    Assert.Equal(ArendaAdapter.GetArendatori(-1).Count + 1, new HSSFWorkbook(fs).GetSheetAt(0).PhysicalNumberOfRows);
                Assert.Contains("Arendator59", PdfText(Export(main, "Exporta lista in PDF", Path.Combine(dir, "a.pdf"))));

                int pages = 0;
                // The preview callback records the page count that the preview reports.
                UiFiles.AnswerPreview(n => pages = n);
                Ui.Click(main, "Printeaza");
                Assert.True(pages > 1, "pages: " + pages);
                main.Close();
            });
        }
    }
}
