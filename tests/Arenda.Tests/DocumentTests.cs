/*
 * Drives the document generators end to end. Each test starts the main form, focuses a row in a
 * module grid, opens a generator form through a toolbar command, answers its save or folder dialog
 * from the test, and then reads the produced .docx files back as text. The constructor reseeds the
 * database with two contracts, 12/2020 and 13/2020, and renames the second one's lessor to
 * Ionescu. It also empties a temporary output folder, so the file counts and names asserted later
 * come only from the current test. The second test also moves the templates away to check the
 * logged failure messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.StdModules.Contracte;
using Arenda.StdModules.Contracte.Controls;
using DevExpress.XtraEditors;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The Word documents, through each generator form as the modules open it, the dialogs answered here.</summary>
    [Collection("db")]
    public class DocumentTests
    {
        static readonly int Year = DateTime.Today.Year;
        /// <summary>
        /// The constructor recreates this folder empty, and every generated file lands here or in
        /// its subfolders. Directory listings therefore also show that cancelled dialogs wrote
        /// nothing.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "arenda-docs");
        Societate soc; Primarie prim; Produs grau;

        public DocumentTests()
        {
            TestDb.Reset();
            DataTests.Basics(out soc, out prim, out grau);
            // Both contracts share the same company, town hall and product, so the batch
            // generators in the second test are expected to produce two files each.
            DataTests.NewContract("12/2020", soc, prim, grau, "111").Save();
            var second = DataTests.NewContract("13/2020", soc, prim, grau, "222");
            // Renaming the second lessor lets the batch test pick out that lessor's sheet by its
            // file name prefix.
            second.Arendator.Nume = "Ionescu";
            second.Save();
            // Removing the settings file means any values read back after the bon run can only
            // have been written by that run.
            File.Delete(Path.Combine(Arenda.Library.Common.Constants.GetAppDataFolder(), "EltaVel.ini"));
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
        }

        static void Generate(Form f) { Ui.Click(f, "Genereaza"); }

        /// <summary>
        /// Takes the first entry from the framework logger's messages. The assertions compare it
        /// with the text that the action just taken should have logged.
        /// </summary>
        static string LastLog() { return new Belnedex.Framework.Logger.V1.Logger().GetMessages().First().Message; }

        /// <summary>Runs a generator form opened by the command, answering it with the action given.</summary>
        static void Run<T>(Arenda.NET.MainForm main, string command, Action<T> answer) where T : Form
        {
            // The answer is registered before the click, so it is already waiting when the command
            // opens the form.
            Ui.Answer<T>(answer);
            Ui.Click(main, command);
        }

        static void AssertContract(string text, string nume, string nr)
        {
            // Any '{' left in the text fails the check, which catches a brace placeholder that the
            // generator did not fill.
            Assert.DoesNotContain("{", text);
            Assert.Contains(nume, text);
            Assert.Contains(nr, text);
        }

        [Fact]
        public void ContractSheetVoucherAndNominalTable()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                var grid = ((ViewContracte)AppTests.ModuleLoaderOf().GetModule<ModuleContracte>().ModView).Grid;
                // Single throws unless exactly one row carries 12/2020, so the commands below act
                // on the first contract.
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => (string)grid.GetRowCellValue(h, "NrContract") == "12/2020");

                string fisa = Path.Combine(dir, "fisa.docx");
                // The first Genereaza runs with the save dialog cancelled. The next check, that
                // the folder holds only fisa, shows that the cancel produced no file before the
                // second attempt.
                Run<FormPreGenerateFisa>(main, "Genereaza fisa arendator", f => { UiFiles.AnswerSave(null); Generate(f); UiFiles.AnswerSave(fisa); Generate(f); });
                Assert.Equal(new[] { fisa }, Directory.GetFiles(dir));
                string text = UiFolders.DocxText(fisa);
                AssertContract(text, "Popescu Ion", "12/2020");
                Assert.Contains("12/2020-1", text);
                Assert.Contains("12/2020-2", text);
                Assert.Contains("Grau", text);
                Assert.Contains("Bani", text);
                Assert.Contains("F1", text);
                // The amount is formatted with ro-RO, which uses a comma as the decimal separator,
                // so the check does not depend on the machine's culture.
                Assert.Contains((1100m).ToString("f2", new System.Globalization.CultureInfo("ro-RO")), text);

                string bon = Path.Combine(dir, "bon.docx");
                Run<FormPreGenerateBon>(main, "Bon predare produse", f =>
                {
                    Ui.Field<TextBox>(f, "tbImputernicit").Text = "Vasile Pop";
                    Ui.Field<SpinEdit>(f, "tbSaci").Value = 50m;
                    Ui.Field<SpinEdit>(f, "tbValabil").Value = 7m;
                    UiFiles.AnswerSave(bon);
                    Generate(f);
                });
                text = UiFolders.DocxText(bon);
                AssertContract(text, "Popescu Ion", "12/2020");
                Assert.Contains("Vasile Pop", text);
                Assert.Contains("20.00", text);
                Assert.Contains("valabil 7 zile", text);
                // The entered representative and validity days are expected in this ini file after
                // the bon run, which shows they were persisted.
                var ini = new Arenda.Library.Common.IniFile(Path.Combine(Arenda.Library.Common.Constants.GetAppDataFolder(), "EltaVel.ini"));
                Assert.Equal(new[] { "Vasile Pop", "7" }, new[] { ini["Imputernicit"], ini["ValabilZile"] });

                string tabel = Path.Combine(dir, "tabel.docx");
                Run<FormPreGenerateFEADR>(main, "Genereaza tabel nominal", f =>
                {
                    // With the seeded town hall selected, both contracts' lessors are expected in
                    // the table: Ionescu Ion as well as Popescu Ion.
                    Ui.Field<ComboBox>(f, "cbPrimarie").SelectedValue = prim.ID;
                    Ui.Field<ComboBox>(f, "cbJudet").SelectedValue = 26;
                    Ui.Field<TextBox>(f, "tbNr").Text = "77";
                    Ui.Field<TextBox>(f, "tbProiect").Text = "Proiect Verde";
                    UiFiles.AnswerSave(tabel);
                    Generate(f);
                });
                text = UiFolders.DocxText(tabel);
                AssertContract(text, "Popescu Ion", "12/2020");
                Assert.Contains("Ionescu Ion", text);
                Assert.Contains("Proiect Verde", text);
                Assert.Contains("Peris", text);
                // Unlike the ro-RO amount above, this value is formatted with the current culture.
                Assert.Contains((7.5m).ToString("f4"), text);
                main.Close();
            });
        }

        [Fact]
        public void BatchesPerTownHallAndPerCompany()
        {
            Ui.Run(() =>
            {
                var main = AppTests.StartMain();
                var pane = AppTests.Pane(main);

                pane.SelectNavigationPage("MODULE_PRIMARII");
                var grid = ((Arenda.StdModules.Primarii.ViewPrimarii)AppTests.ModuleLoaderOf().GetModule<Arenda.StdModules.Primarii.ModulePrimarii>().ModView).Grid;
                grid.FocusedRowHandle = 0;
                string fise = Directory.CreateDirectory(Path.Combine(dir, "fise")).FullName;
                // As with the single sheet, a cancelled folder dialog comes first, and the second
                // Genereaza gets the real folder.
                Run<Arenda.StdModules.Primarii.Controls.FormPreGenerateFise>(main, "Genereaza fise arendatori", f => { UiFolders.AnswerFolder(null); Generate(f); UiFolders.AnswerFolder(fise); Generate(f); });
                // Pumps window messages until the folder holds two sheets and no such form remains
                // open, so the checks below read finished files.
                Ui.Pump(() => Directory.GetFiles(fise).Length == 2 && !Application.OpenForms.OfType<Arenda.StdModules.Primarii.Controls.FormPreGenerateFise>().Any());
                Assert.All(Directory.GetFiles(fise), f => Assert.DoesNotContain("{", UiFolders.DocxText(f)));
                Assert.Contains("13/2020", UiFolders.DocxText(Directory.GetFiles(fise).Single(f => Path.GetFileName(f).StartsWith("Ionescu"))));

                string bonuri = Directory.CreateDirectory(Path.Combine(dir, "bonuri")).FullName;
                Run<Arenda.StdModules.Primarii.Controls.FormPreGenerateBonuri>(main, "Genereaza bonuri predare", f => { UiFolders.AnswerFolder(bonuri); Generate(f); });
                Ui.Pump(() => !Application.OpenForms.OfType<Arenda.StdModules.Primarii.Controls.FormPreGenerateBonuri>().Any());
                Assert.Equal(2, Directory.GetFiles(bonuri).Length);
                // A slash cannot appear in a file name, so the contract number 12/2020 shows up in
                // the name with a dot or a space.
                string text = UiFolders.DocxText(Directory.GetFiles(bonuri).Single(f => f.Contains("12.2020") || f.Contains("12 2020")));
                AssertContract(text, "Popescu Ion", "12/2020");
                Assert.Contains("Grau", text);

                pane.SelectNavigationPage("MODULE_SOCIETATI");
                ((Arenda.StdModules.Societati.ViewSocietati)AppTests.ModuleLoaderOf().GetModule<Arenda.StdModules.Societati.ModuleSocietati>().ModView).Grid.FocusedRowHandle = 0;
                string socFise = Directory.CreateDirectory(Path.Combine(dir, "socfise")).FullName;
                Run<Arenda.StdModules.Societati.Controls.FormPreGenerateFise>(main, "Genereaza fise arendatori", f => { UiFolders.AnswerFolder(socFise); Generate(f); });
                Ui.Pump(() => !Application.OpenForms.OfType<Arenda.StdModules.Societati.Controls.FormPreGenerateFise>().Any());
                Assert.Equal(2, Directory.GetFiles(socFise).Length);
                string socBonuri = Directory.CreateDirectory(Path.Combine(dir, "socbonuri")).FullName;
                Run<Arenda.StdModules.Societati.Controls.FormPreGenerateBonuri>(main, "Genereaza bonuri predare", f => { UiFolders.AnswerFolder(socBonuri); Generate(f); });
                Ui.Pump(() => !Application.OpenForms.OfType<Arenda.StdModules.Societati.Controls.FormPreGenerateBonuri>().Any());
                Assert.Equal(2, Directory.GetFiles(socBonuri).Length);
                Assert.All(Directory.GetFiles(socBonuri), f => Assert.Contains("Grau", UiFolders.DocxText(f)));

                string resources = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Contracte", "Resources");
                // Moving both templates out of the Contracte/Resources folder beside the
                // executable makes every following generation fail, so the logged error texts can
                // be checked.
                foreach (var t in new[] { "template_fisa.docx", "template_bon.docx" }) File.Move(Path.Combine(resources, t), Path.Combine(dir, t));
                try
                {
                    Run<Arenda.StdModules.Societati.Controls.FormPreGenerateFise>(main, "Genereaza fise arendatori", f => { UiFolders.AnswerFolder(socFise); Generate(f); });
                    Ui.Pump(() => !Application.OpenForms.OfType<Arenda.StdModules.Societati.Controls.FormPreGenerateFise>().Any());
                    Assert.Equal("Fisele arendatori pentru societatea Agro SRL nu au putut fi generate!", LastLog());
                    Run<Arenda.StdModules.Societati.Controls.FormPreGenerateBonuri>(main, "Genereaza bonuri predare", f => { UiFolders.AnswerFolder(socBonuri); Generate(f); });
                    Ui.Pump(() => !Application.OpenForms.OfType<Arenda.StdModules.Societati.Controls.FormPreGenerateBonuri>().Any());
                    Assert.Equal("Bonurile predare produse pentru societatea Agro SRL nu au putut fi generate!", LastLog());
                    pane.SelectNavigationPage("MODULE_PRIMARII");
                    // grid still refers to the town hall grid fetched earlier, and is refocused
                    // after switching back to its page.
                    grid.FocusedRowHandle = 0;
                    Run<Arenda.StdModules.Primarii.Controls.FormPreGenerateFise>(main, "Genereaza fise arendatori", f => { UiFolders.AnswerFolder(fise); Generate(f); });
                    Ui.Pump(() => !Application.OpenForms.OfType<Arenda.StdModules.Primarii.Controls.FormPreGenerateFise>().Any());
                    Assert.Equal("Fisele arendatori pentru primaria Peris nu au putut fi generate!", LastLog());
                }
                finally
                {
                    // Puts the templates back even if an assertion failed, since the other tests
                    // generate from the same folder.
                    foreach (var t in new[] { "template_fisa.docx", "template_bon.docx" }) File.Move(Path.Combine(dir, t), Path.Combine(resources, t));
                }
                main.Close();
            });
        }
    }
}
