/*
 * Exercises the Produse, Primarii and Societati modules from the main toolbar. Each answer is
 * queued with Ui.Answer before the click that opens a modal form, because that click blocks until
 * the form closes. The constructor empties the database and saves one company. Results are read
 * back from the grid, the data adapter and the newest log message. The company test also tracks
 * the toolbar combo, which the module rebuilds after each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Library;
using Arenda.Library.Licensing;
using Arenda.StdModules.Primarii;
using Arenda.StdModules.Primarii.Controls;
using Arenda.StdModules.Produse;
using Arenda.StdModules.Produse.Controls;
using Arenda.StdModules.Societati;
using Arenda.StdModules.Societati.Controls;
using Belnedex.Framework.Logger.V1;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The Produse, Primarii and Societati modules, through the main toolbar and their forms, under Xvfb.</summary>
    [Collection("db")]
    public class ProductTownCompanyTests
    {
        /// <summary>
        /// The current year, used as the price year for products.
        /// </summary>
        static readonly int Year = DateTime.Today.Year;

        public ProductTownCompanyTests()
        {
            TestDb.Reset();
            new Societate { Nume = "Agro SRL", Antet = "Agro SRL\nStr. Mare 1" }.Save();
        }

        /// <summary>
        /// Messages come newest first, so this is the last one written.
        /// </summary>
        static string LastLog() { return new Logger().GetMessages().First().Message; }

        /// <summary>
        /// Reads the named fields of every grid row, one array per row.
        /// </summary>
        static List<object[]> Rows(GridView grid, params string[] fields)
        {
            return Enumerable.Range(0, grid.RowCount).Select(h => fields.Select(f => grid.GetRowCellValue(h, f)).ToArray()).ToList();
        }

        static void SaveProduct(Arenda.NET.MainForm main, string command, string nume, decimal pret, int an)
        {
            Ui.Answer<FormEditProdus>(f =>
            {
                Ui.Field<TextBox>(f, "tbNume").Text = nume;
                Ui.Field<SpinEdit>(f, "tbPret").Value = pret;
                // The year is set through Text rather than Value.
                Ui.Field<SpinEdit>(f, "tbAn").Text = an.ToString();
                Ui.Click(f, "Salveaza");
            });
            Ui.Click(main, command);
        }

        [Fact]
        public void ProductsWithPricesPerYearEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_PRODUSE");
                var grid = ((ViewProduse)AppTests.ModuleLoaderOf().GetModule<ModuleProduse>().ModView).Grid;

                SaveProduct(main, "Adauga", "Grau", 0.8m, Year);
                SaveProduct(main, "Adauga", "Porumb", 0.6m, Year);
                Assert.Equal("Produsul 'Porumb' a fost salvat.", LastLog());
                bool open = false;
                // A 60-character name fails to save. The form stays open, which is checked before
                // it is closed by hand.
                Ui.Answer<FormEditProdus>(f => { Ui.Field<TextBox>(f, "tbNume").Text = new string('p', 60); Ui.Click(f, "Salveaza"); open = f.Visible; f.Close(); });
                Ui.Click(main, "Adauga");
                Assert.True(open);
                Assert.Equal("Produsul nu a putut fi salvat!", LastLog());
                grid.FocusedRowHandle = Rows(grid, "Nume").FindIndex(r => (string)r[0] == "Grau");
                // Saving an edit with the previous year adds a price row for that year and keeps
                // the current one.
                SaveProduct(main, "Modifica", "Grau", 0.7m, Year - 1);
                // Focuses Grau's row for the current year, so the next save changes that year's
                // price.
                grid.FocusedRowHandle = Rows(grid, "Nume", "An").FindIndex(r => (string)r[0] == "Grau" && (int?)r[1] == Year);
                SaveProduct(main, "Modifica", "Grau", 0.9m, Year);

                var rows = Rows(grid, "An", "Nume", "PretUnitar");
                // Rows are ordered by year, newest first: two current-year rows and Grau's older
                // one.
                Assert.Equal(new int?[] { Year, Year, Year - 1 }, rows.Select(r => (int?)r[0]));
                Assert.Contains(rows, r => (string)r[1] == "Grau" && (int?)r[0] == Year - 1 && (decimal?)r[2] == 0.7m);
                Assert.Contains(rows, r => (string)r[1] == "Grau" && (int?)r[0] == Year && (decimal?)r[2] == 0.9m);

                grid.FocusedRowHandle = Rows(grid, "Nume").FindIndex(r => (string)r[0] == "Porumb");
                // Queues Yes for the delete confirmation before the click opens it.
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, "Sterge");
                Assert.DoesNotContain(ArendaAdapter.GetProduse(), p => p.Nume == "Porumb");
                Assert.Equal("Produsul 'Porumb' a fost sters.", LastLog());
                main.Close();
            });
        }

        [Fact]
        public void ProductPricedForTwoYearsLeavesNoRowWhenDeletedWithTheDeleteKey()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_PRODUSE");
                var grid = ((ViewProduse)AppTests.ModuleLoaderOf().GetModule<ModuleProduse>().ModView).Grid;
                SaveProduct(main, "Adauga", "Grau", 0.95m, Year);
                SaveProduct(main, "Modifica", "Grau", 0.85m, Year - 1);
                // One product priced for two years shows as two rows.
                Assert.Equal(2, grid.RowCount);

                grid.FocusedRowHandle = Rows(grid, "An").FindIndex(r => (int?)r[0] == Year);
                Ui.AnswerMessage(DialogResult.Yes);
                // The Delete key removes the product together with every price row, including the
                // one not focused.
                UiKeys.Press(grid.GridControl, Keys.Delete);
                Assert.Empty(ArendaAdapter.GetProduse());
                Assert.Equal(0, grid.RowCount);
                main.Close();
            });
        }

        [Fact]
        public void TownHallsListedWithTotalsDuplicateRefusedAndDeleted()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_PRIMARII");
                var grid = ((ViewPrimarii)AppTests.ModuleLoaderOf().GetModule<ModulePrimarii>().ModView).Grid;
                // Adds a town hall through the form. When a list is given, the refusal message is
                // answered with OK and its text kept, and the form, still open, is then closed.
                Action<string, int, List<string>> add = (loc, judet, refused) =>
                {
                    Ui.Answer<FormEditPrimarie>(f =>
                    {
                        Ui.Field<TextBox>(f, "tbLoc").Text = loc;
                        // The county is chosen by its ID through SelectedValue.
                        Ui.Field<ComboBox>(f, "cbJudet").SelectedValue = judet;
                        if (refused != null) Ui.AnswerMessage(DialogResult.OK, refused);
                        Ui.Click(f, "Salveaza");
                        if (refused != null) { Assert.True(f.Visible); f.Close(); }
                    });
                    Ui.Click(main, "Adauga");
                };
                add("Peris", 26, null);
                add("Buzias", 38, null);
                var texts = new List<string>();
                // Saving a locality name that already exists is refused, and the row count stays
                // at 2.
                add("Peris", 26, texts);
                Assert.Contains("Localitatea exista deja in baza de date!", texts.Single());
                Assert.Equal(2, grid.RowCount);
                bool open = false;
                // A 200-character locality fails to save and leaves the form open.
                Ui.Answer<FormEditPrimarie>(f => { Ui.Field<TextBox>(f, "tbLoc").Text = new string('l', 200); Ui.Field<ComboBox>(f, "cbJudet").SelectedValue = 26; Ui.Click(f, "Salveaza"); open = f.Visible; f.Close(); });
                Ui.Click(main, "Adauga");
                Assert.True(open);
                Assert.Equal("Primaria nu a putut fi salvata!", LastLog());

                Societate soc = ArendaAdapter.GetSocietati(true).Single();
                Primarie peris = ArendaAdapter.GetPrimarii(-1).Single(p => p.Localitate == "Peris");
                Produs grau = new Produs { Nume = "Grau", PretUnitar = 0.8m, An = Year };
                grau.Save();
                // Creates a contract on Peris priced with Grau's current price, then asks the
                // module to rebuild its list.
                DataTests.NewContract("1", soc, peris, ArendaAdapter.GetProduseCurrentPrices().Single()).Save();
                Ui.Click(main, "Recreaza lista primarii");

                int h = Rows(grid, "Localitate").FindIndex(r => (string)r[0] == "Peris");
                Assert.Equal(new object[] { 1, 3.75m, 1100m, 300m, "Ilfov" }, new[] { "NrContracte", "SuprafataArendata", "Obligatie", "Plata" }.Select(f => grid.GetRowCellValue(h, f)).Concat(new[] { grid.GetRowCellValue(h, grid.Columns["colJudet"]) }));
                // The unpaid obligation is the obligation less the payments: 1100 - 300 = 800.
                Assert.Equal(800m, grid.GetRowCellValue(h, grid.Columns["colNeonorata"]));

                grid.FocusedRowHandle = h;
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, "Sterge");
                // Deleting a town hall also deletes its contracts. The log message reports how
                // many there were.
                Assert.Equal(new[] { "Buzias" }, ArendaAdapter.GetPrimarii(-1).Select(p => p.Localitate));
                Assert.Empty(ArendaAdapter.GetContracte(-1, -1, -1, null));
                Assert.Equal("Primaria 'Peris' (1 contracte) a fost stearsa.", LastLog());
                main.Close();
            });
        }

        [Fact]
        public void CompaniesRenamedLimitedByLicenceAndDeletedWithTheComboRebuilt()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                AppTests.Pane(main).SelectNavigationPage("MODULE_SOCIETATI");
                var module = AppTests.ModuleLoaderOf().GetModule<ModuleSocietati>();
                var grid = ((ViewSocietati)module.ModView).Grid;
                // The toolbar has one company combo. Its first item is skipped when names are
                // compared.
                var combo = Ui.Find<ToolStrip>(main).Items.OfType<ToolStripComboBox>().Single();
                Func<IEnumerable<string>> comboNames = () => combo.ComboBox.Items.Cast<Societate>().Select(s => s.Nume).Skip(1);

                var texts = new List<string>();
                Ui.AnswerMessage(DialogResult.OK, texts);
                Ui.Click(main, "Adauga");
                // With no licence registered, adding another company is refused with this message.
                Assert.Contains("Adaugarea altor societati este permisa doar", texts.Single());

                combo.SelectedIndex = 1;
                grid.FocusedRowHandle = 0;
                // Renaming the focused company also renames it in the combo and keeps it selected.
                Ui.Answer<FormEditSocietate>(f => { Ui.Field<TextBox>(f, "tbNume").Text = "Agro Nou SRL"; Ui.Click(f, "Salveaza"); });
                Ui.Click(main, "Modifica");
                Assert.Equal("Agro Nou SRL", grid.GetRowCellValue(0, "Nume"));
                Assert.Equal(new[] { "Agro Nou SRL" }, comboNames());
                Assert.Equal("Agro Nou SRL", ((Societate)combo.SelectedItem).Nume);

                // Registering a Professional licence lifts the limit on adding companies.
                GlobalObjects.Register(new LicenseInfo { RegisteredTo = "Test SRL", Type = LicenseType.Professional, Created = DateTime.Today, LastUsed = DateTime.Today });
                // Within one form: a duplicate name is refused, then an empty name is refused by
                // the validator, then "Ferma Doi" is saved. texts[0] holds the earlier licence
                // message.
                Ui.Answer<FormEditSocietate>(f =>
                {
                    Ui.Field<TextBox>(f, "tbNume").Text = "Agro Nou SRL";
                    Ui.AnswerMessage(DialogResult.OK, texts);
                    Ui.Click(f, "Salveaza");
                    Ui.Field<TextBox>(f, "tbNume").Text = "";
                    Ui.AnswerMessage(DialogResult.OK, texts);
                    Ui.Click(f, "Salveaza");
                    Ui.Field<TextBox>(f, "tbNume").Text = "Ferma Doi";
                    Ui.Click(f, "Salveaza");
                });
                Ui.Click(main, "Adauga");
                Assert.Contains("Numele introdus exista deja in baza de date!", texts[1]);
                Assert.Contains("Nume", texts[2]);
                Assert.Equal(new[] { "Agro Nou SRL", "Ferma Doi" }, comboNames());
                Assert.Equal(2, grid.RowCount);

                // Selects "Ferma Doi" in the combo and deletes it.
                combo.SelectedIndex = 2;
                grid.FocusedRowHandle = Rows(grid, "Nume").FindIndex(r => (string)r[0] == "Ferma Doi");
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, "Sterge");
                Assert.Equal(new[] { "Agro Nou SRL" }, comboNames());
                // After deleting the selected company, the combo falls back to the item with ID
                // -1.
                Assert.Equal(-1, ((Societate)combo.SelectedItem).ID);
                Assert.Equal("Societatea 'Ferma Doi' (0 contracte) a fost stearsa.", LastLog());

                grid.FocusedRowHandle = 0;
                bool open = false;
                // A 200-character name fails to save, and the edit form stays open.
                Ui.Answer<FormEditSocietate>(f => { Ui.Field<TextBox>(f, "tbNume").Text = new string('s', 200); Ui.Click(f, "Salveaza"); open = f.Visible; f.Close(); });
                Ui.Click(main, "Modifica");
                Assert.True(open);
                Assert.Equal("Societatea nu a putut fi salvata!", LastLog());
                main.Close();
            });
        }
    }
}
