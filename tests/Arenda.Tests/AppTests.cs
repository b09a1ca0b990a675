/*
 * Drives the program's start and main window through the Ui helpers, on a test database that the
 * constructor resets before each test. StartMain writes an evaluation licence and registers
 * replies for the register dialog and, on request, the first-run dialog. It does this before
 * MainForm is shown, then pumps messages until the window is visible. ContractTests reuses
 * StartMain, Pane and ModuleLoaderOf, so those helpers reach the same window and modules. The
 * tests cover leaving when the licence is missing, cancelling registration, a refused key, the
 * company combo filter, and window size and splitter positions kept across two starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Library.Licensing;
using Arenda.NET;
using Arenda.NET.Controls;
using Ascend.Windows.Forms;
using Belnedex.Framework.Logger.V1;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The program's start and main window, run as Program.Main runs MainForm, under Xvfb.</summary>
    [Collection("db")]
    public class AppTests
    {
        public AppTests()
        {
            // Tests in the "db" collection run one after another, so each one starts from the same
            // emptied database.
            TestDb.Reset();
        }

        /// <summary>Starts the main window with an evaluation licence, continuing in the register dialog.</summary>
        internal static MainForm StartMain(bool firstRun = false)
        {
            Ui.WriteEvalLicence();
            // Replies are registered before the window is created or shown, so they are ready when
            // the dialog opens during startup.
            Ui.Answer<FormRegister>(f => Ui.Click(f, "Continua"));
            var main = new MainForm();
            bool welcomed = false;
            // welcomed records that the first-run dialog was really seen. The pump below waits for
            // it as well as for visibility, so a first-run start returns only after that dialog
            // has come and been closed.
            if (firstRun) Ui.Answer<FormFirstRun>(f => { welcomed = true; f.Close(); });
            main.Show();
            Ui.Pump(() => main.Visible && (!firstRun || welcomed));
            // One more pass handles the messages still queued once the pump's condition has become
            // true.
            Application.DoEvents();
            return main;
        }

        internal static NavigationPane Pane(MainForm main) { return Ui.Find<NavigationPane>(main); }

        [Fact]
        public void StartWithoutLicenceFileEndsWithTheLicenceMessage()
        {
            Ui.Run(() =>
            {
                // Deleting the licence file and any earlier error file means the message and the
                // file text checked below both come from this start.
                File.Delete(Ui.LicenceFile);
                string error = Path.Combine(Arenda.Library.Common.Constants.GetAppDataFolder(), "error.txt");
                File.Delete(error);
                var texts = new List<string>();
                // The reply collects the text of each message box and closes it with OK. Single
                // then requires that exactly one message appeared.
                Ui.AnswerMessage(DialogResult.OK, texts);
                var main = new MainForm();
                main.Show();
                // The pump ends once the program has closed or hidden its own window after the
                // licence message.
                Ui.Pump(() => main.IsDisposed || !main.Visible);
                Assert.Contains("Datele de licentiere sunt inaccesibile.", texts.Single());
                Assert.StartsWith("Datele de licentiere sunt inaccesibile.", File.ReadAllText(error));
            });
        }

        [Fact]
        public void EvaluationStartOnEmptyDatabaseWelcomesThenOpensCompanies()
        {
            Ui.Run(() =>
            {
                // After the reset the database is empty, so the first-run dialog is expected.
                var main = StartMain(firstRun: true);
                Assert.EndsWith(" (Evaluare)", main.Text);
                var pane = Pane(main);
                // The page order is checked as well as the names, and on an empty database the
                // companies page is the one selected.
                Assert.Equal(new[] { "Contracte", "Plati", "Arendatori", "Terenuri", "Produse", "Primarii", "Societati" }, pane.NavigationPages.Select(p => p.Text));
                Assert.Equal("MODULE_SOCIETATI", pane.SelectedNavigationPage.Key);
                // The expected log line is built from today's year, so it matches whichever year
                // the test runs in.
                var log = new Logger().GetMessages().Select(m => m.Message).ToList();
                Assert.Contains("Initializare completa pentru anul " + DateTime.Today.Year, log);
                main.Close();
            });
        }

        [Fact]
        public void CancelInTheRegisterDialogClosesTheProgram()
        {
            Ui.Run(() =>
            {
                Ui.WriteEvalLicence();
                Ui.Answer<FormRegister>(f => Ui.Click(f, "Renunta"));
                var main = new MainForm();
                main.Show();
                // No assert follows: the check is that the window ends up disposed or hidden after
                // the cancel button is clicked.
                Ui.Pump(() => main.IsDisposed || !main.Visible);
            });
        }

        [Fact]
        public void RegisterDialogRefusesAWrongKeyAndKeepsTheEvaluation()
        {
            Ui.Run(() =>
            {
                // An evaluation record; after the wrong key it must still read IsEval true and
                // IsValid false.
                var info = new LicenseInfo { RegisteredTo = "Eval", Created = DateTime.Today, LastUsed = DateTime.Today };
                var dlg = new FormRegister(info);
                var texts = new List<string>();
                Ui.Answer<FormRegister>(f =>
                {
                    // boxes[0] and boxes[1] depend on the order in which Ui.All returns the
                    // dialog's text boxes: the name first, then the key.
                    var boxes = Ui.All<TextBox>(f).ToList();
                    boxes[0].Text = "Ferma Noua";
                    boxes[1].Text = "ABCD-EFGH-IJKL-MNOP";
                    // The message reply is registered before the register click, because the
                    // refusal message opens during that click. Continua then closes the dialog
                    // with the OK result checked below.
                    Ui.AnswerMessage(DialogResult.OK, texts);
                    Ui.Click(f, "Inregistrare");
                    Ui.Click(f, "Continua");
                });
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.Contains("Cheia de inregistrare este gresita.", texts.Single());
                Assert.Equal(new object[] { "Eval", true, false }, new object[] { info.RegisteredTo, info.IsEval, info.IsValid });
            });
        }

        [Fact]
        public void CompanyComboShowsOnlyTheFirstCompanyWithAStandardLicenceAndReloadsTheModule()
        {
            Societate soc; Primarie prim; Produs grau;
            DataTests.Basics(out soc, out prim, out grau);
            new Societate { Nume = "A doua SRL" }.Save();
            var other = ArendaAdapter.GetSocietati(true).Single(s => s.Nume == "A doua SRL");
            DataTests.NewContract("1", soc, prim, grau).Save();
            // A different CNP gives the second contract a lessor of its own, under the second
            // company.
            DataTests.NewContract("2", other, prim, grau, "1700101").Save();
            Ui.Run(() =>
            {
                var main = StartMain();
                var combo = Ui.Find<ToolStrip>(main).Items.OfType<ToolStripComboBox>().Single();
                // Two companies exist, yet the combo holds only the all-companies entry and the
                // first company.
                Assert.Equal(new[] { "-= Toate societatile =-", "Agro SRL" }, combo.Items.Cast<Societate>().Select(s => s.Nume));
                var module = ModuleLoaderOf().GetModule<Arenda.StdModules.Contracte.ModuleContracte>();
                // With the all-companies entry selected, the module lists both contracts.
                Assert.Equal(2, ((List<Contract>)module.DataSource).Count);

                // Choosing the first company reloads the module's DataSource with that company's
                // contract only, and writes the log line checked below.
                combo.SelectedIndex = 1;
                Assert.Equal("1", ((List<Contract>)module.DataSource).Single().NrContract);
                Assert.Equal("Se afiseaza datele pentru Agro SRL", new Logger().GetMessages().First().Message);
                main.Close();
            });
        }

        [Fact]
        public void WindowSizeAndSplittersAreKeptAcrossARestart()
        {
            new Societate { Nume = "Agro SRL" }.Save();
            Ui.Run(() =>
            {
                var main = StartMain();
                // The splitter is moved before the resize begins, so the recorded value is 280.
                Ui.All<SplitContainer>(main).First().SplitterDistance = 280;
                // The user then drags the window's border: the splitters are recorded as the resize begins.
                typeof(Form).GetMethod("OnResizeBegin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { EventArgs.Empty });
                main.Size = new System.Drawing.Size(1010, 760);
                // Closing keeps the size and splitter position. The second StartMain in this same
                // test reads them back into a new MainForm.
                main.Close();

                main = StartMain();
                Assert.Equal(new System.Drawing.Size(1010, 760), main.Size);
                Assert.Equal(280, Ui.All<SplitContainer>(main).First().SplitterDistance);
                main.Close();
            });
        }

        internal static Arenda.Library.Modules.ModuleLoader ModuleLoaderOf()
        {
            // The loader held in GlobalObjects gives the tests a module's DataSource and view
            // while a main window is open.
            return Arenda.Library.GlobalObjects.Get<Arenda.Library.Modules.ModuleLoader>();
        }
    }
}
