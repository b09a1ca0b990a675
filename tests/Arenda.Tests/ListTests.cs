using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.StdModules.Arendatori;
using Arenda.StdModules.Contracte;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The lists' filter row, group panel and footer, used with the mouse as the user does, under Xvfb.</summary>
    [Collection("db")]
    public class ListTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from emptied tables.
        /// </summary>
        public ListTests() { TestDb.Reset(); }

        /// <summary>
        /// The first table found under the grid control is the one that shows the rows.
        /// </summary>
        static DataGridView Table(GridView grid) { return Ui.All<DataGridView>(grid.GridControl).First(); }

        /// <summary>
        /// Table columns carry their grid column in Tag. Single throws if no table column, or more
        /// than one, maps to it.
        /// </summary>
        static int Index(DataGridView table, GridColumn col) { return table.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == col).Index; }

        /// <summary>
        /// Integer halves: a rectangle at (10, 20) sized 50 by 21 gives the point (35, 30).
        /// </summary>
        static Point Center(Rectangle r) { return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); }

        static void Mouse(Control control, string method, Point p)
        {
            // The handler is protected, so it is invoked through reflection. The event carries the
            // left button, one click and no wheel delta.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        /// <summary>Types into a column's filter cell, then clicks the cell (row, column) of the table, which ends the edit.</summary>
        static void Filter(DataGridView table, GridColumn col, string text, int row, int column)
        {
            // Row 0 of the table is the filter row, so this selects the filter cell of that
            // column.
            table.CurrentCell = table.Rows[0].Cells[Index(table, col)];
            // Starting the edit creates the editing control that receives the typed text.
            table.BeginEdit(true);
            table.EditingControl.Text = text;
            var p = Center(table.GetCellDisplayRectangle(column, row, false));
            Mouse(table, "OnMouseDown", p);
            Mouse(table, "OnMouseUp", p);
            // Lets the messages queued by the click run before the test reads the grid.
            Application.DoEvents();
        }

        static string[] Names(GridView grid) { return Enumerable.Range(0, grid.RowCount).Select(h => (string)grid.GetRowCellValue(h, "Nume")).ToArray(); }

        [Fact]
        public void FilterRowTakesTwoFiltersOneAfterAnotherAndAClearedOneBringsItsRowsBack()
        {
            new Societate { Nume = "Agro SRL" }.Save();
            // Each entry reads "surname countyID CNP". For example, "B 14 222" saves lessor B in
            // county 14 with CNP 222.
            foreach (var a in new[] { "A 26 111", "B 14 222", "C 14 333", "D 26 224" }.Select(s => s.Split(' ')))
                new Arendator { Nume = a[0], Prenume = "Ion", CNP = a[2], CI = "X", Adresa = "S", Localitate = "L", Judet = new Judet { ID = int.Parse(a[1]) } }.Save();
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_AREN");
                var grid = ((ViewArendatori)AppTests.ModuleLoaderOf().GetModule<ModuleArendatori>().ModView).Grid;
                var table = Table(grid);

                // Only the two lessors in county 14, B and C, match this text. Clicking a cell in
                // row 2 ends the edit.
                Filter(table, grid.Columns["colJudet"], "cluj", 2, 0);
                Assert.Equal(new[] { "B", "C" }, Names(grid));
                // "22" occurs in the CNPs of B and D. Together with the county filter still in
                // force, only B is left.
                Filter(table, grid.Columns["CNP"], "22", 0, Index(table, grid.Columns["Nume"]));
                Assert.Equal(new[] { "B" }, Names(grid));
                // Clearing the county filter brings D back, because the CNP filter alone still
                // admits B and D.
                Filter(table, grid.Columns["colJudet"], "", 1, 0);
                Assert.Equal(new[] { "B", "D" }, Names(grid));

                // This double-click falls on the filter row. It must open no modal form, because
                // one would block here before the answer below is set up.
                UiMouse.On(table, Index(table, grid.Columns["Nume"]), 0, "OnDoubleClick");
                string edited = null;
                Ui.Answer<Arenda.StdModules.Arendatori.Controls.FormEditArendatori>(f => { edited = Ui.Field<TextBox>(f, "tbNume").Text; f.Close(); });
                // Below the filter row, row 2 is the second filtered row, D, so the edit form
                // opens on that lessor.
                UiMouse.On(table, Index(table, grid.Columns["Nume"]), 2, "OnDoubleClick");
                Assert.Equal("D", edited);
                main.Close();
            });
        }

        [Fact]
        public void ColumnDroppedOnTheGroupPanelGroupsContractsWithTheirSummariesAndDraggedBackUngroups()
        {
            Societate soc; Primarie prim; Produs grau;
            DataTests.Basics(out soc, out prim, out grau);
            new Primarie { Localitate = "Floresti", Judet = new Judet { ID = 14 } }.Save();
            DataTests.NewContract("1", soc, prim, grau, "111").Save();
            DataTests.NewContract("2", soc, prim, grau, "222").Save();
            DataTests.NewContract("3", soc, ArendaAdapter.GetPrimarii(-1).Single(p => p.Localitate == "Floresti"), grau, "333").Save();
            // The fixed path is deleted first so that a file left by an earlier run cannot satisfy
            // the assertions.
            string html = Path.Combine(Path.GetTempPath(), "arenda-grouped.html");
            File.Delete(html);
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                var grid = ((ViewContracte)AppTests.ModuleLoaderOf().GetModule<ModuleContracte>().ModView).Grid;
                var table = Table(grid);
                // The first label under the grid control is taken to be the group panel.
                var panel = Ui.All<Label>(grid.GridControl).First();
                // The drag starts on the table, so the release point over the panel's centre is
                // converted into table coordinates.
                var onPanel = table.PointToClient(panel.PointToScreen(Center(panel.ClientRectangle)));
                Action<string> drop = field =>
                {
                    // Row -1 addresses the header cell, so the press starts on the column header.
                    Mouse(table, "OnMouseDown", Center(table.GetCellDisplayRectangle(Index(table, grid.Columns[field]), -1, false)));
                    Mouse(table, "OnMouseUp", onPanel);
                };

                drop("colCNP");
                // Dropping the CNP column leaves the panel showing its prompt, meaning that column
                // does not group.
                Assert.Equal("Trageti o coloana aici pentru a grupa datele", panel.Text);
                drop("colPrimarie");
                Assert.Equal("Primarie", panel.Text);
                UiFiles.AnswerSave(html);
                Ui.Click(main, "Exporta lista in HTML");
                // Keeps the bold text of each colspan cell that starts with "Primarie", which are
                // the group header rows of the export.
                var cells = Regex.Matches(File.ReadAllText(html), "<td colspan[^>]*><b>(.*?)</b>").Cast<Match>().Select(m => m.Groups[1].Value).Where(c => c.StartsWith("Primarie"));
                // Floresti has one contract and Peris two, so the areas are 3.75 and 7.5 ha. The
                // groups come out in name order.
                Assert.Equal(new[] { string.Format("Primarie: Floresti - Suprafata: {0:n4} ha, Contracte: 1", 3.75m),
                                     string.Format("Primarie: Peris - Suprafata: {0:n4} ha, Contracte: 2", 7.5m) }, cells);
                // Grouping puts contract 3, the only one in Floresti, first.
                Assert.Equal("3", grid.GetRowCellValue(0, "NrContract"));

                // The point is the centre of header cell 0, converted into panel coordinates.
                // Releasing over it on the panel drags the grouped column back.
                var onHeader = panel.PointToClient(table.PointToScreen(Center(table.GetCellDisplayRectangle(0, -1, false))));
                Mouse(panel, "OnMouseUp", onHeader);
                Assert.Equal("Trageti o coloana aici pentru a grupa datele", panel.Text);
                // Once ungrouped, the rows return to contract number order.
                Assert.Equal(new[] { "1", "2", "3" }, Enumerable.Range(0, grid.RowCount).Select(h => (string)grid.GetRowCellValue(h, "NrContract")));
                main.Close();
            });
        }

        [Fact]
        public void ContractFooterTotalsFitTheirColumnsAtTheDefaultWindowSize()
        {
            Societate soc; Primarie prim; Produs grau;
            DataTests.Basics(out soc, out prim, out grau);
            DataTests.NewContract("1", soc, prim, grau, "111").Save();
            DataTests.NewContract("2", soc, prim, grau, "222").Save();
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                // Sets the client area to this size before measuring the column widths.
                main.ClientSize = new Size(900, 668);
                var grid = ((ViewContracte)AppTests.ModuleLoaderOf().GetModule<ModuleContracte>().ModView).Grid;
                var table = Table(grid);
                // Each entry holds a field name, a space, then the footer format for that column.
                foreach (var f in new[] { "FisaSuprafata Total: {0:n4} ha", "FisaObligatieTotal Total: {0:n2} RON", "FisaObligatieOnorata Total: {0:n2} RON", "colOblNeonorata Total: {0:n2} RON" })
                {
                    string field = f.Substring(0, f.IndexOf(' '));
                    // For "FisaSuprafata Total: {0:n4} ha", the field is "FisaSuprafata" and the
                    // text is the column's sum formatted after "Total:".
                    string text = string.Format(f.Substring(field.Length + 1), Enumerable.Range(0, grid.RowCount).Sum(h => Convert.ToDecimal(grid.GetRowCellValue(h, field))));
                    // The column must be at least as wide as its footer text measured in the table
                    // font. The text doubles as the failure message.
                    Assert.True(table.Columns[Index(table, grid.Columns[field])].Width >= TextRenderer.MeasureText(text, table.Font).Width, text);
                }
                main.Close();
            });
        }
    }
}
