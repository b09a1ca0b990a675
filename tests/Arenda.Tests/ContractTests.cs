/*
 * Exercises the Contracte and Plati modules and the contract form through a running main window.
 * Each test resets the database and creates one company, one town hall and one priced product with
 * DataTests.Basics. It opens MainForm with AppTests.StartMain and fills the form's named controls
 * through Ui.Field. Helpers open the form, enter the header, plots and payments, and save and wait
 * for the form to close. Results are checked on the module grids and by reading back through
 * ArendaAdapter. Message boxes are answered by registering a reply before the click that opens
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.StdModules.Contracte;
using Arenda.StdModules.Contracte.Controls;
using Arenda.StdModules.Plati;
using Arenda.StdModules.Plati.Controls;
using Belnedex.Framework.Logger.V1;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The Contracte module, the contract form and the Plati module, under Xvfb.</summary>
    [Collection("db")]
    public class ContractTests
    {
        /// <summary>
        /// Read once. Payment dates, due dates and contract ends are built from it, so the data
        /// falls in the year being checked.
        /// </summary>
        static readonly int Year = DateTime.Today.Year;
        Societate soc; Primarie prim; Produs grau;

        public ContractTests()
        {
            TestDb.Reset();
            DataTests.Basics(out soc, out prim, out grau);
        }

        /// <summary>
        /// Shorthand for Ui.Field, which finds a control of the form by its field name.
        /// </summary>
        static T F<T>(FormEditContract f, string name) { return Ui.Field<T>(f, name); }

        /// <summary>Waits for the contract form, which the modules open without blocking.</summary>
        static FormEditContract OpenForm(Arenda.NET.MainForm main, string command)
        {
            Ui.Click(main, command);
            // The form opens without blocking, so Click returns at once. The pump waits for a
            // visible form, and Single then requires that exactly one is open.
            Ui.Pump(() => Application.OpenForms.OfType<FormEditContract>().Any(f => f.Visible));
            return Application.OpenForms.OfType<FormEditContract>().Single();
        }

        static void SaveForm(FormEditContract f)
        {
            Ui.Click(f, "Salveaza");
            // A successful save closes or hides the form, so the pump waits for that before the
            // caller reads the database or grids.
            Ui.Pump(() => f.IsDisposed || !f.Visible);
        }

        static void Header(FormEditContract f, string nr, string inreg)
        {
            F<TextBox>(f, "tbNrCon").Text = nr;
            F<TextBox>(f, "tbNrInreg").Text = inreg;
            F<DateEdit>(f, "tbDataStart").DateTime = new DateTime(2020, 3, 15);
            // The start date is fixed in 2020 and the end is three years past today's year, so the
            // contract spans the current year.
            F<DateEdit>(f, "tbDataEnd").DateTime = new DateTime(Year + 3, 3, 15);
        }

        static void AddPlot(FormEditContract f, string ident, decimal supr)
        {
            F<TextBox>(f, "tbIdent").Text = ident;
            F<TextBox>(f, "tbTitlu").Text = "TP " + ident;
            F<TextBox>(f, "tbSat").Text = "Peris";
            F<TextBox>(f, "tbComuna").Text = "Peris";
            F<TextBox>(f, "tbDenumire").Text = "La lac " + ident;
            // County ID 26 is the same one the data tests use for every county.
            F<ComboBox>(f, "cbJudetTeren").SelectedValue = 26;
            F<SpinEdit>(f, "tbSuprafata").Value = supr;
            // The plot joins the form's list only; nothing reaches the database until the form is
            // saved.
            Ui.Click(f, "Adauga teren");
        }

        static void AddPayment(FormEditContract f, decimal val, string factura)
        {
            // The cash option is chosen before the value is entered. The payment date is 3
            // February of the current year.
            F<RadioButton>(f, "btnPlBani").Checked = true;
            F<CalcEdit>(f, "tbPlVal").Value = val;
            F<DateEdit>(f, "tbPlData").DateTime = new DateTime(Year, 2, 3);
            F<TextBox>(f, "tbPlFactura").Text = factura;
            Ui.Click(f, "Adauga");
        }

        /// <summary>Enters through the form a contract with a new lessor, two plots, a product obligation in kg/ha, a cash obligation, a note and two payments.</summary>
        static void EnterFullContract(Arenda.NET.MainForm main, string nr)
        {
            var f = OpenForm(main, "Adauga");
            Header(f, nr, "R" + nr);
            F<CheckBox>(f, "cbSubv").Checked = true;
            F<TextBox>(f, "tbNume").Text = "Popescu";
            F<TextBox>(f, "tbPrenume").Text = "Ion";
            F<TextBox>(f, "tbCI").Text = "IF 123456";
            F<TextBox>(f, "tbCNP").Text = "1800101";
            F<TextBox>(f, "tbAdresa").Text = "Str. Lunga 2";
            F<TextBox>(f, "tbLocalitate").Text = "Peris";
            F<ComboBox>(f, "cbJudet").SelectedValue = 26;
            // The two plots total 1.5 + 2.5 = 4 ha, which is the area the grid shows after saving.
            AddPlot(f, nr + "-1", 1.5m);
            AddPlot(f, nr + "-2", 2.5m);
            F<RadioButton>(f, "btnOblProdus").Checked = true;
            F<ComboBox>(f, "cbProdus").SelectedValue = ArendaAdapter.GetProduseCurrentPrices().Single().ID;
            F<DateEdit>(f, "tbDataAch").DateTime = new DateTime(Year, 10, 1);
            F<SpinEdit>(f, "tbCantHa").Value = 250m;
            // The form derives the total from area times the per-hectare quantity: 250 kg/ha × 4
            // ha = 1000.
            Assert.Equal(1000m, F<SpinEdit>(f, "tbCantTotal").Value);
            Ui.Click(f, "Adauga obligatie");
            F<RadioButton>(f, "btnOblBani").Checked = true;
            // With the product priced at 0.8, the product obligation is worth 1000 × 0.8 = 800.
            // Adding this 300 in cash brings the obligation total to 1100.
            F<SpinEdit>(f, "tbOblBaniVal").Value = 300m;
            Ui.Click(f, "Adauga obligatie");
            F<TextBox>(f, "tbNota").Text = "Plata la poarta";
            Ui.Click(f, "Adauga nota");
            // The payments tab is selected before the payment fields are filled.
            f.SetTab("tabPlati");
            AddPayment(f, 300m, "F1");
            // The payments add up to 300 + 500 = 800 honoured, which leaves 300 unhonoured.
            AddPayment(f, 500m, "F2");
            SaveForm(f);
        }

        [Fact]
        public void ContractEnteredReopenedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                var module = AppTests.ModuleLoaderOf().GetModule<ModuleContracte>();
                var grid = ((ViewContracte)module.ModView).Grid;
                EnterFullContract(main, "12/2020");
                // The save confirmation is the first message that GetMessages returns.
                Assert.Equal("Contractul nr. 12/2020 a fost salvat cu succes.", new Logger().GetMessages().First().Message);
                // A second product with a current price gives the payment combo a choice other
                // than the obligation's product.
                new Produs { Nume = "Porumb", PretUnitar = 0.5m, An = Year }.Save();
                int porumb = ArendaAdapter.GetProduseCurrentPrices().Single(p => p.Nume == "Porumb").ID;

                Assert.Equal(1, grid.RowCount);
                // The values read: area 4, obligation total 1100 (800 + 300), honoured 800 (300 +
                // 500), and unhonoured 1100 − 800 = 300.
                Assert.Equal(new object[] { "12/2020", 4m, 1100m, 800m, 300m },
                    new object[] { grid.GetRowCellValue(0, "NrContract"), grid.GetRowCellValue(0, "FisaSuprafata"), grid.GetRowCellValue(0, "FisaObligatieTotal"),
                                   grid.GetRowCellValue(0, "FisaObligatieOnorata"), grid.GetRowCellValue(0, grid.Columns["colOblNeonorata"]) });

                // Modifica opens the contract in the focused row.
                grid.FocusedRowHandle = 0;
                var f = OpenForm(main, "Modifica");
                Assert.Equal(new object[] { "12/2020", "R12/2020", new DateTime(2020, 3, 15), true, "Popescu Ion" },
                    new object[] { F<TextBox>(f, "tbNrCon").Text, F<TextBox>(f, "tbNrInreg").Text, F<DateEdit>(f, "tbDataStart").DateTime, F<CheckBox>(f, "cbSubv").Checked,
                                   ((Arendator)F<ComboBox>(f, "cbArendator").SelectedItem).NumeComplet });
                var plots = F<GridView>(f, "gridViewTerenuri");
                var obligations = F<GridView>(f, "gridViewObligatii");
                var payments = F<GridView>(f, "gridViewPlati");
                Assert.Equal(2, plots.RowCount);
                Assert.Equal(2, obligations.RowCount);
                Assert.Equal(2, payments.RowCount);
                Assert.Equal(1, F<GridView>(f, "gridViewNote").RowCount);

                F<ComboBox>(f, "cbProdus").SelectedValue = grau.ID;
                F<ComboBox>(f, "cbPlProdus").SelectedValue = porumb;
                // Choosing a product for the payment must leave the obligation's product combo on
                // its own value.
                Assert.Equal(grau.ID, F<ComboBox>(f, "cbProdus").SelectedValue);
                F<RadioButton>(f, "btnPlProdus").Checked = true;
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The value is entered under the ro-RO culture. The finally block restores the
                // thread's culture, so later code and tests keep it.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ro-RO");
                try { F<CalcEdit>(f, "tbPlVal").Value = 100m; }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                // A value of 100 at a unit price of 0.5 gives a quantity of 100 / 0.5 = 200.
                Assert.Equal(200m, F<SpinEdit>(f, "tbPlCant").Value);

                F<SpinEdit>(f, "tbCantHa").Value = 100m;
                plots.SetRowCellValue(0, plots.Columns["Suprafata"], 3.5m);
                // The edited plot area feeds the total: 100 kg/ha × (3.5 + 2.5) ha = 600.
                Assert.Equal(600m, F<SpinEdit>(f, "tbCantTotal").Value);

                // The product obligation is found by its product name, not by row position.
                int product = Enumerable.Range(0, obligations.RowCount).Single(h => (string)obligations.GetRowCellValue(h, obligations.Columns["colProdus"]) == "Grau");
                obligations.SetRowCellValue(product, obligations.Columns["Valoare"], 5m);
                // The entered 5 does not stay: the row reads 800, the 1000 quantity × 0.8 price.
                Assert.Equal(800m, obligations.GetRowCellValue(product, "Valoare"));

                payments.FocusedRowHandle = 0;
                Ui.AnswerMessage(DialogResult.Yes);
                UiKeys.Press(F<GridControl>(f, "gridPlati"), Keys.Delete);
                // After the Yes reply, Delete marks the payment Deleted in the DataSource list
                // instead of removing it. The row is gone from the database only after saving.
                Assert.True(((List<Plata>)F<GridControl>(f, "gridPlati").DataSource).Count(p => p.Deleted) == 1);
                f.SetTab("tabPlati");
                UiMouse.On(Ui.All<DataGridView>(F<GridControl>(f, "gridPlati")).First(), 0, 0, "OnMouseDown", MouseButtons.Right);
                SaveForm(f);

                // The contract is read back by the ID of the module's first listed contract. ID 0
                // is used if the DataSource is not a List<Contract>.
                var again = ArendaAdapter.GetContract(module.DataSource is List<Contract> ? ((List<Contract>)module.DataSource)[0].ID : 0, Year);
                Assert.Single(again.Plati);
                // The saved area is 3.5 + 2.5 = 6, and the module grid refreshes to the same value
                // after the form closes.
                Assert.Equal(6m, again.Terenuri.Sum(t => t.Suprafata));
                Assert.Equal(6m, grid.GetRowCellValue(0, "FisaSuprafata"));

                grid.FocusedRowHandle = 0;
                Ui.AnswerMessage(DialogResult.Yes);
                // Sterge deletes the focused contract after the Yes reply, which empties both the
                // database list and the grid.
                Ui.Click(main, "Sterge");
                Assert.Empty(ArendaAdapter.GetContracte(-1, -1, -1, null));
                Assert.Equal(0, grid.RowCount);
                main.Close();
            });
        }

        [Fact]
        public void ContractFormRefusesDuplicatesAndMissingFields()
        {
            DataTests.NewContract("1", soc, prim, grau).Save();
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                var f = OpenForm(main, "Adauga");
                var texts = new List<string>();
                // Each save registers an OK reply that records the message text before clicking.
                // The form stays open after a refusal, so the test goes on with the same form.
                Action save = () => { Ui.AnswerMessage(DialogResult.OK, texts); Ui.Click(f, "Salveaza"); };

                save();
                // On an empty form, the first refusal names the contract number field.
                Assert.Contains("Numar contract", texts.Last());
                Header(f, "1", "R9");
                F<RadioButton>(f, "btnArendatorPre").Checked = true;
                // Index 0 is the lessor of contract "1", the only one in the database.
                F<ComboBox>(f, "cbArendator").SelectedIndex = 0;
                save();
                // Number "1" matches the saved contract, and "R9" is new, so only the number is
                // refused.
                Assert.Contains("Exista deja un contract cu acelasi numar!", texts.Last());
                Header(f, "2", "R1");
                save();
                // NewContract gives contract "1" the registration number "R1", so this time that
                // number clashes.
                Assert.Contains("Exista deja un contract cu acelasi numar de inregistrare!", texts.Last());
                F<RadioButton>(f, "btnArendatorNou").Checked = true;
                Header(f, "2", "R2");
                foreach (var n in new[] { "tbNume", "tbPrenume", "tbCI", "tbAdresa", "tbLocalitate" }) F<TextBox>(f, n).Text = "x";
                // This is the default CNP of NewContract, already held by the lessor of contract
                // "1".
                F<TextBox>(f, "tbCNP").Text = "1800101123456";
                F<ComboBox>(f, "cbJudet").SelectedValue = 26;
                save();
                Assert.Contains("CNP-ul introdus exista deja in baza de date!", texts.Last());

                F<TextBox>(f, "tbCNP").Text = "";
                // With the CNP cleared and the existing lessor chosen again, the contract is saved
                // with no new lessor.
                F<RadioButton>(f, "btnArendatorPre").Checked = true;
                Ui.AnswerMessage(DialogResult.OK, texts);
                AddPlot(f, "1-1", 1m);
                // Plot "1-1" in county 26 already belongs to contract "1" in the database.
                Assert.Contains("Terenul cu numarul de identificare introdus exista deja in baza de date!", texts.Last());
                AddPlot(f, "2-1", 1m);
                Ui.AnswerMessage(DialogResult.OK, texts);
                AddPlot(f, "2-1", 1m);
                // The first "2-1" is accepted. Adding it a second time is refused inside the form,
                // before anything is saved.
                Assert.Contains("Ati introdus deja un teren cu acelasi numar de identificare!", texts.Last());
                SaveForm(f);

                var second = ArendaAdapter.GetContracte(-1, -1, -1, null).Single(c => c.NrContract == "2");
                Assert.Equal("1800101123456", second.Arendator.CNP);
                Assert.Equal("2-1", ArendaAdapter.GetContract(second.ID, Year).Terenuri.Single().NrIdentificare);
                // The saved contract took the existing lessor, so only one lessor exists.
                Assert.Single(ArendaAdapter.GetArendatori(-1));
                main.Close();
            });
        }

        static XElement Filters(ModuleContracte module)
        {
            return (XElement)typeof(ModuleContracte).GetField("filters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(module);
        }

        [Fact]
        public void FiltersAndDisplayModesOfTheContractList()
        {
            var paid = DataTests.NewContract("paid", soc, prim, grau, "1");
            // "paid" has a payment equal to its 1100 total. "unpaid" has no payments, and all its
            // obligations are due on 1 June.
            paid.Plati[0].Valoare = 1100m;
            paid.Save();
            var unpaid = DataTests.NewContract("unpaid", soc, prim, grau, "2");
            unpaid.Plati.Clear();
            unpaid.Obligatii.ForEach(o => o.Achitare = new DateTime(Year, 6, 1));
            unpaid.Save();
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                var module = AppTests.ModuleLoaderOf().GetModule<ModuleContracte>();
                var view = (ViewContracte)module.ModView;
                var grid = view.Grid;
                // The contract numbers are sorted, so the checks do not depend on the grid's row
                // order.
                Func<IEnumerable<string>> shown = () => Enumerable.Range(0, grid.RowCount).Select(h => (string)grid.GetRowCellValue(h, "NrContract")).OrderBy(n => n);
                Assert.Equal(new[] { "paid", "unpaid" }, shown());

                Ui.Find<CheckBox>(main, c => c.Name == "cbOblFilter").Checked = true;
                var options = Ui.Find<ComboBox>(main, c => c.Name == "cbOblOptions");
                options.SelectedItem = "Onorate";
                // The obligation filter takes effect only when Aplica is clicked.
                Ui.Click(main, "Aplica");
                Assert.Equal(new[] { "paid" }, shown());
                options.SelectedItem = "Neonorate";
                Ui.Click(main, "Aplica");
                Assert.Equal(new[] { "unpaid" }, shown());

                Ui.Find<CheckBox>(main, c => c.Name == "cbOblFilter").Checked = false;
                Ui.Find<CheckBox>(main, c => c.Name == "cbOblScadenteFilter").Checked = true;
                Ui.Find<DateEdit>(main, c => c.Name == "tbScadentStart").DateTime = new DateTime(Year, 5, 30);
                Ui.Find<DateEdit>(main, c => c.Name == "tbScadentEnd").DateTime = new DateTime(Year, 6, 2);
                // The range from 30 May to 2 June holds only the 1 June due dates of "unpaid".
                // This filter is applied by recreating the list.
                Ui.Click(main, "Recreaza lista contracte");
                Assert.Equal(new[] { "unpaid" }, shown());
                Ui.Find<CheckBox>(main, c => c.Name == "cbOblScadenteFilter").Checked = false;

                var detaliat = Ui.Find<RadioButton>(main, c => c.Name == "rbOblDetaliat");
                detaliat.Checked = true;
                Ui.Click(main, "Aplica");
                // Setting Checked does not raise Click in WinForms, so OnClick is raised by
                // reflection. The next Aplica then applies the detailed mode.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(detaliat, new object[] { EventArgs.Empty });
                Ui.Click(main, "Aplica");
                // The detailed mode hides the two total columns and shows the obligation column.
                Assert.Equal(new[] { false, false, true }, new[] { "FisaObligatieTotal", "FisaObligatieOnorata", "Obligatie" }.Select(c => grid.Columns[c].Visible));
                var none = Ui.Find<RadioButton>(main, c => c.Name == "rbOblNoShow");
                none.Checked = true;
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(none, new object[] { EventArgs.Empty });
                Ui.Click(main, "Aplica");
                // With no obligation display, band 1 is hidden, and both contracts are still
                // listed.
                Assert.False(grid.Bands[1].Visible);
                Assert.Equal(2, grid.RowCount);
                // The "Coloane" group holds one check box for each grid column that is not tagged
                // "noshow".
                Assert.Equal(grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Count(c => !"noshow".Equals(c.Tag)),
                    Ui.Find<GroupBox>(main, g => g.Text == "Coloane").Controls.OfType<CheckBox>().Count());
                main.Close();
            });
        }

        [Fact]
        public void PaymentAddedThroughItsContractAndDeleted()
        {
            DataTests.NewContract("1", soc, prim, grau).Save();
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                // The Plati page is selected by its key, and its module then lists the one payment
                // of the fixture contract.
                AppTests.Pane(main).SelectNavigationPage("MODULE_PLATI");
                var module = AppTests.ModuleLoaderOf().GetModule<ModulePlati>();
                var grid = ((ViewPlati)module.ModView).Grid;
                Assert.Equal(1, grid.RowCount);

                // The contract picker is answered by choosing the only contract. The contract form
                // then opens on the payments tab, as checked below.
                Ui.Answer<FormAdaugaPlata>(a =>
                {
                    Ui.Find<LookUpEdit>(a).EditValue = ArendaAdapter.GetContracte(-1, -1, -1, null).Single().ID;
                    Ui.Click(a, "Selecteaza");
                });
                var f = OpenForm(main, "Adauga");
                Assert.Equal("tabPlati", Ui.Find<TabControl>(f).SelectedTab.Name);
                AddPayment(f, 250m, "F9");
                SaveForm(f);
                Ui.Click(main, "Recreaza lista plati");
                Assert.Equal(2, grid.RowCount);
                // The fixture payment of 300 plus the new 250 makes 550.
                Assert.Equal(550m, ArendaAdapter.GetPlati(-1, -1, -1).Sum(p => p.Valoare));

                // The new payment is focused by its invoice text, since the row order is not
                // fixed.
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => (string)grid.GetRowCellValue(h, "Factura") == "F9");
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Click(main, "Sterge");
                Assert.Equal(new[] { "F1" }, ArendaAdapter.GetPlati(-1, -1, -1).Select(p => p.Factura));
                Assert.Equal(1, grid.RowCount);
                // The deletion's log line quotes the invoice of the deleted payment.
                Assert.Equal("Plata la factura 'F9' a fost stearsa.", new Logger().GetMessages().First().Message);
                main.Close();
            });
        }
    }
}
