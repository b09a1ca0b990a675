/*
 * Checks four library parts in turn: a licence saved to a temporary file and read back, the form
 * validator on a text box, combo and date editor, settings written to an ini file and reread by a
 * new instance, and the plot view fed three plots. The validator and view tests run inside Ui.Run,
 * so their controls are built and used on the single UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.BusinessObjects;
using Arenda.Library;
using Arenda.Library.Common;
using Arenda.Data.Interfaces;
using Arenda.Library.Licensing;
using Arenda.StdModules.Terenuri;
using DevExpress.XtraEditors;
using Xunit;

namespace Arenda.Tests
{
    /// <summary>The library's licence file, validator and ini file, and a module view on the grid stand-in.</summary>
    [Collection("db")]
    public class LibraryTests
    {
        [Fact]
        public void LicenceSavedAndReadBackAndATypedWrongKeyIsNotValid()
        {
            string file = Path.GetTempFileName();
            // The serial key is only stored and read back here. No date or type in this object
            // marks the licence as valid or as an evaluation one.
            var info = new LicenseInfo { RegisteredTo = "Ferma Noua", Created = DateTime.Today.AddDays(-3), LastUsed = DateTime.Today, Type = LicenseType.Professional,
                                         SerialKey = "ABCDEFGHIJKLMNOP" };
            info.SaveToFile(file);

            var back = LicenseInfo.GetFromFile(file);
            // Round trip: name, type and both dates must come back equal. This key must not make
            // the licence valid, and the Professional type must not count as an evaluation
            // licence.
            Assert.Equal(new object[] { "Ferma Noua", LicenseType.Professional, DateTime.Today.AddDays(-3), DateTime.Today, false, false },
                         new object[] { back.RegisteredTo, back.Type, back.Created, back.LastUsed, back.IsValid, back.IsEval });
            // Overwriting the same file with text that is not a licence makes GetFromFile return
            // null rather than throw.
            File.WriteAllText(file, "not a licence");
            Assert.Null(LicenseInfo.GetFromFile(file));
        }

        [Fact]
        public void ValidatorListsEmptyTextUnselectedComboAndEmptyDateAndPassesWhenFilled()
        {
            Ui.Run(() =>
            {
                var text = new TextBox();
                var combo = new ComboBox();
                combo.Items.AddRange(new object[] { "Alba", "Arad" });
                var date = new DateEdit();
                var validator = new FormValidator();
                // The pattern ".+" fails only on an empty text. The combo and date editor below
                // take no pattern and fail only while nothing is selected or set.
                validator.Add("Nume", text, ".+");
                validator.Add("Judet", combo, null);
                validator.Add("Data", date, null);

                Assert.False(validator.Validate());
                // Message names each failing field in the order the fields were added, each
                // followed by a newline.
                Assert.Equal("Nume\nJudet\nData\n", validator.Message);

                text.Text = "Popescu";
                // Index 1 selects "Arad". Any index other than -1 counts as a selection.
                combo.SelectedIndex = 1;
                date.DateTime = DateTime.Today;
                Assert.True(validator.Validate());
            });
        }

        [Fact]
        public void IniSettingsSavedAndReadBack()
        {
            // A new GUID name means the file does not exist yet.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            var ini = new IniFile(file);
            // A key that is not in the file reads as an empty string, not null.
            Assert.Equal("", ini["Saci"]);
            ini.AddSetting("Saci", "50.00", false);
            ini.AddSetting("Imputernicit", "Ion", true);
            // A second write to "Saci" replaces the first value rather than adding a second entry.
            ini.AddSetting("Saci", "40.00", true);

            // A fresh instance on the same path can only see what the writes above put into the
            // file.
            var back = new IniFile(file);
            Assert.Equal("40.00", back["Saci"]);
            Assert.Equal("Ion", back["Imputernicit"]);
        }

        [Fact]
        public void PlotViewShowsItsRowsLessorCountyAndTotalAndReportsTheFocusedRow()
        {
            Ui.Run(() =>
            {
                var view = new ViewTerenuri();
                var selected = new List<IArendaObject>();
                // Each SELECT command the view raises records its item. The last entry is the row
                // the view last reported.
                view.ItemCommand += (s, e) => { if (e.Command == "SELECT") selected.Add(e.Item); };
                // Builds a plot whose ID also serves as its county ID and number suffix, with the
                // given lessor surname and area.
                Func<int, string, decimal, Teren> plot = (id, aren, supr) => new Teren
                {
                    ID = id, NrIdentificare = "T" + id, Suprafata = supr, Judet = new Judet { ID = id, Nume = "Judet" + id },
                    Arendator = new Arendator { Nume = aren, Prenume = "Ion" }, Contract = new Contract { NrContract = "C" + id }
                };
                // The areas 1.5 + 2.25 + 3 add up to the 6.75 ha checked in the footer below.
                view.SetDataSource(new BindingSource { DataSource = new List<Teren> { plot(1, "Popescu", 1.5m), plot(2, "Ionescu", 2.25m), plot(3, "Georgescu", 3m) } });
                var grid = view.Grid;

                Assert.Equal(new[] { 1, 2, 3 }, Enumerable.Range(0, grid.RowCount).Select(h => (int)grid.GetRowCellValue(h, "ID")));
                Assert.Equal(new[] { "Judet1", "Judet2", "Judet3" }, Enumerable.Range(0, grid.RowCount).Select(h => (string)grid.GetRowCellValue(h, grid.Columns["colJudet"])));
                // The lessor column joins surname and first name with a space, so row 1 shows
                // "Ionescu Ion".
                Assert.Equal("Ionescu Ion", grid.GetRowCellValue(1, grid.Columns["colAren"]));
                // Binding the data reports the first row as focused without any user action.
                Assert.Equal(1, selected.Last().ID);
                grid.FocusedRowHandle = 2;
                Assert.Equal(3, selected.Last().ID);

                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".html");
                grid.ExportToHtml(file);
                // The footer total is 6.75 formatted with four decimals under the current culture,
                // which is the same formatting the assertion uses.
                Assert.Contains(string.Format("Total: {0:n4} ha", 6.75m), File.ReadAllText(file));
            });
        }
    }
}
