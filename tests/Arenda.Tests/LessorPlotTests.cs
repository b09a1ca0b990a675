/*
 * Drives the lessor and plot modules through the main toolbar commands Adauga, Modifica and
 * Sterge. Each edit form and message box is answered from the test before the click that opens it.
 * After each step, the grid rows, the database as read by ArendaAdapter and the latest log message
 * are compared, so a save or delete must reach all three. The constructor leaves one company in a
 * reset database, and the plot test reseeds with a contract of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.StdModules.Arendatori;
using Arenda.StdModules.Arendatori.Controls;
using Arenda.StdModules.Terenuri;
using Arenda.StdModules.Terenuri.Controls;
using Belnedex.Framework.Logger.V1;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The Arendatori and Terenuri modules, through the main toolbar and their forms, under Xvfb.</summary>
    [Collection("db")]
    public class LessorPlotTests
    {
        public LessorPlotTests()
        {
            TestDb.Reset();
            new Societate { Nume = "Agro SRL" }.Save();
        }

        /// <summary>
        /// Fills every field the lessor form gets here; only the name and CNP vary, and the CNP is
        /// what the duplicate check rejects.
        /// </summary>
        static void FillLessor(FormEditArendatori f, string nume, string cnp)
        {
            Ui.Field<TextBox>(f, "tbNume").Text = nume;
            Ui.Field<TextBox>(f, "tbPrenume").Text = "Ion";
            Ui.Field<TextBox>(f, "tbAdresa").Text = "Str. Mare 1";
            Ui.Field<TextBox>(f, "tbLocalitate").Text = "Peris";
            Ui.Field<TextBox>(f, "tbCI").Text = "IF 1";
            Ui.Field<TextBox>(f, "tbCNP").Text = cnp;
            Ui.Field<ComboBox>(f, "cbJudet").SelectedValue = 26;
        }

        static string LastLog() { return new Logger().GetMessages().First().Message; }

        [Fact]
        public void LessorsAddedEditedRefusedAndDeleted()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_AREN");
                var module = AppTests.ModuleLoaderOf().GetModule<ModuleArendatori>();
                var grid = ((ViewArendatori)module.ModView).Grid;

                // Each answer is registered just before its Adauga click, so it handles the form
                // that this click opens.
                Ui.Answer<FormEditArendatori>(f => { FillLessor(f, "Popescu", "111"); Ui.Click(f, "Salveaza"); });
                Ui.Click(main, "Adauga");
                Ui.Answer<FormEditArendatori>(f => { FillLessor(f, "Ionescu", "222"); Ui.Click(f, "Salveaza"); });
                Ui.Click(main, "Adauga");
                Assert.Equal("Arendatorul 'Ionescu Ion' a fost salvat.", LastLog());
                // Popescu was added first but is expected second, so the grid is expected to list
                // lessors in name order.
                Assert.Equal(new[] { "Ionescu", "Popescu" }, Enumerable.Range(0, grid.RowCount).Select(h => (string)grid.GetRowCellValue(h, "Nume")));
                Assert.Equal("Ilfov", grid.GetRowCellValue(0, grid.Columns["colJudet"]));

                var texts = new List<string>();
                Ui.Answer<FormEditArendatori>(f =>
                {
                    // CNP 111 already belongs to Popescu, so the first save is refused with a
                    // message. Emptying the CNP then triggers a second, different complaint, and
                    // the form is closed unsaved.
                    FillLessor(f, "Dublu", "111");
                    Ui.AnswerMessage(DialogResult.OK, texts);
                    Ui.Click(f, "Salveaza");
                    Ui.Field<TextBox>(f, "tbCNP").Text = "";
                    Ui.AnswerMessage(DialogResult.OK, texts);
                    Ui.Click(f, "Salveaza");
                    f.Close();
                });
                Ui.Click(main, "Adauga");
                Assert.Contains("CNP-ul introdus exista deja in baza de date!", texts[0]);
                // Only the part from 'gresit' onward must mention CNP, which ties the second
                // message to that field.
                Assert.Contains("CNP", texts[1].Substring(texts[1].IndexOf("gresit")));
                // There are still two rows, because neither refused attempt saved anything.
                Assert.Equal(2, grid.RowCount);

                // Handle 1 is Popescu, under the name order checked above.
                grid.FocusedRowHandle = 1;
                Ui.Answer<FormEditArendatori>(f => { Ui.Field<TextBox>(f, "tbAdresa").Text = "Str. Noua 9"; Ui.Click(f, "Salveaza"); });
                Ui.Click(main, "Modifica");
                Assert.Equal("Str. Noua 9", grid.GetRowCellValue(1, "Adresa"));
                Assert.Equal("Str. Noua 9", ArendaAdapter.GetArendatori(-1).Single(a => a.Nume == "Popescu").Adresa);
                bool open = false;
                // A 300-character address makes the save fail. The form is expected to stay
                // visible instead of closing, and is closed here.
                Ui.Answer<FormEditArendatori>(f => { Ui.Field<TextBox>(f, "tbAdresa").Text = new string('a', 300); Ui.Click(f, "Salveaza"); open = f.Visible; f.Close(); });
                Ui.Click(main, "Modifica");
                Assert.True(open);
                Assert.Equal("Arendatorul nu a putut fi salvat!", LastLog());

                // Answering No to the delete confirmation keeps both rows; the Yes below removes
                // the focused Popescu row.
                Ui.AnswerMessage(DialogResult.No);
                Ui.Click(main, "Sterge");
                Assert.Equal(2, grid.RowCount);
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, "Sterge");
                Assert.Equal(new[] { "Ionescu" }, ArendaAdapter.GetArendatori(-1).Select(a => a.Nume));
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("Arendatorul 'Popescu Ion' a fost sters.", LastLog());
                main.Close();
            });
        }

        [Fact]
        public void ColumnCheckBoxesShowAndHideColumns()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_AREN");
                var grid = ((ViewArendatori)AppTests.ModuleLoaderOf().GetModule<ModuleArendatori>().ModView).Grid;
                // The column toggles are check boxes on the main form, labelled with the column
                // caption.
                var box = Ui.Find<CheckBox>(main, c => c.Text == "CNP");
                Assert.True(box.Checked);
                box.Checked = false;
                Assert.False(grid.Columns["CNP"].Visible);
                box.Checked = true;
                Assert.True(grid.Columns["CNP"].Visible);
                main.Close();
            });
        }

        [Fact]
        public void PlotsEditedAndDeletedAndAddingIsRefused()
        {
            Societate soc; Primarie prim; Produs grau;
            // A second reset replaces the constructor's data with the full seed from DataTests and
            // a contract numbered 1.
            TestDb.Reset();
            DataTests.Basics(out soc, out prim, out grau);
            DataTests.NewContract("1", soc, prim, grau).Save();
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_TEREN");
                var module = AppTests.ModuleLoaderOf().GetModule<ModuleTerenuri>();
                var grid = ((ViewTerenuri)module.ModView).Grid;
                // The contract brings two plots, 1-1 and 1-2.
                Assert.Equal(2, grid.RowCount);

                var texts = new List<string>();
                // Adding a plot directly is refused. The single collected message shows that
                // Adauga opens a message box instead of an edit form.
                Ui.AnswerMessage(DialogResult.OK, texts);
                Ui.Click(main, "Adauga");
                Assert.Single(texts);

                // The row is located by its identifier rather than by a fixed handle.
                int h = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.GetRowCellValue(i, "NrIdentificare") == "1-1");
                grid.FocusedRowHandle = h;
                Ui.Answer<FormEditTeren>(f => { Ui.Field<SpinEdit>(f, "tbSuprafata").Value = 4m; Ui.Click(f, "Salveaza"); });
                Ui.Click(main, "Modifica");
                Assert.Equal(4m, grid.GetRowCellValue(h, "Suprafata"));
                Assert.Equal(4m, ArendaAdapter.GetTerenuri(-1, -1).Single(t => t.NrIdentificare == "1-1").Suprafata);
                Assert.Equal("Terenul '1-1' a fost salvat.", LastLog());
                bool open = false;
                // A 60-character identifier makes the save fail and keeps the form open, as with
                // the long lessor address.
                Ui.Answer<FormEditTeren>(f => { Ui.Field<TextBox>(f, "tbIdent").Text = new string('9', 60); Ui.Click(f, "Salveaza"); open = f.Visible; f.Close(); });
                Ui.Click(main, "Modifica");
                Assert.True(open);
                Assert.Equal("Terenul nu a putut fi salvat!", LastLog());

                // Yes confirms deleting the focused plot 1-1, which leaves only 1-2.
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, "Sterge");
                Assert.Equal(new[] { "1-2" }, ArendaAdapter.GetTerenuri(-1, -1).Select(t => t.NrIdentificare));
                Assert.Equal(1, grid.RowCount);
                main.Close();
            });
        }
    }
}
