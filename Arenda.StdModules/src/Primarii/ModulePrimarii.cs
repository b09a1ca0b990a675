/*
 * Lists the town halls of the selected company in a banded grid and runs the commands that come
 * from the grid view, the command panel and the edit form. All of these go through
 * ModuleView_ItemCommand. Besides add, edit, delete, print and export, it opens dialogs that
 * generate handover slips and lessor sheets for one town hall. Init reloads the list whenever the
 * main form's company changes. It also rebuilds the panel's column checkboxes, which show or hide
 * grid columns through cb_CheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Library;
using Arenda.Library.Modules;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Adapters;
using Arenda.Data.Interfaces;
using Arenda.Library.Interfaces;

namespace Arenda.StdModules.Primarii
{
    public class ModulePrimarii: ArendaModule
    {
        List<Primarie> dataSource;
        public override object DataSource
        {
            get { return dataSource; }
        }

        ViewPrimarii View { get { return ModuleView as ViewPrimarii; } }
        CmdPanelPrimarii CmdPanel { get { return ModuleCmdPanel as CmdPanelPrimarii; } }

        
        public ModulePrimarii() :base()
        {
            ModuleView = new ViewPrimarii();
            ModuleCmdPanel = new CmdPanelPrimarii();

            // Starts with nothing selected, so commands that need a town hall begin in their
            // no-selection state.
            ModuleCmdPanel.SetCurrentItem(null);

            ModuleView.ItemCommand += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
            ModuleCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);

            GlobalObjects.Get<Library.Controls.ArendaForm>("MAIN_FORM").SelectedCompanyChanged += new EventHandler(ModulePrimarii_SelectedCompanyChanged);
        }

        void ModulePrimarii_SelectedCompanyChanged(object sender, EventArgs e)
        {
            Init();
        }

        void ModuleView_ItemCommand(object sender, ItemCommandEventArgs e)
        {
            switch (e.Command)
            {
                case "ADD": PopEditWindow(0); break;
                case "EDIT": PopEditWindow(e.Item.ID); break;
                case "SELECT": ModuleCmdPanel.SetCurrentItem(e.Item); break;
                case "DELETE": DeletePrimarie(e.Item as Primarie); break;
                case "REFRESH": Init(); break;
                case "PRINT": ModuleView.Print(); break;
                case "EXPORT": Export(e.CommandArgs.ToString()); break;
                // BON and FISA pass the current item to dialogs that receive it through their
                // constructors.
                case "BON" : GenerateBonuriPredare(e.Item as Primarie); break;
                case "FISA" : GenerateFiseArendatori(e.Item as Primarie); break;
            }
        }

        /// <summary>
        /// An empty file name from the save dialog skips the export, and any other format string
        /// does nothing.
        /// </summary>
        void Export(string format)
        {
            string fileName = string.Empty;
            
            switch (format)
            {
                case "HTML":
                    fileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                    if (fileName != "") View.Grid.ExportToHtml(fileName);
                    break;
                case "PDF":
                    fileName = ShowSaveFileDialog("PDF Document", "PDF Documents|*.pdf");
                    if (fileName != "") View.Grid.ExportToPdf(fileName);
                    break;
                case "XLS":
                    fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                    if (fileName != "") View.Grid.ExportToXls(fileName);
                    break;
            }
        }

        void PopEditWindow(int ID)
        {
            // ID 0 edits a new, blank Primarie; a nonzero ID that is not in the loaded list gives
            // null, and no window opens.
            Primarie obj = (ID == 0) ? new Primarie() : dataSource.FirstOrDefault(a => a.ID == ID);

            if (obj != null)
            {
                Primarii.Controls.FormEditPrimarie f = new Arenda.StdModules.Primarii.Controls.FormEditPrimarie(obj);
                // The form's Save command goes back through this module's switch, for example
                // REFRESH to reload the list.
                f.Save += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
                // The form is modal, so it is disposed as soon as the user closes it.
                f.ShowDialog();
                f.Dispose();
            }
        }

        void DeletePrimarie(Primarie p)
        {
            if (MessageBox.Show("Primaria va fi stearsa din baza de date, impreuna cu toate contractele inregistrate la aceasta primarie. Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ArendaAdapter.DeletePrimarie(p);
                // Removes the town hall from the bound list and repaints the grid rather than
                // reloading from the database.
                dataSource.Remove(p);
                View.Grid.GridControl.RefreshDataSource();

                Logger.Log("Primaria '" + p.Localitate + "' (" + p.NrContracte + " contracte) a fost stearsa.");
            }
        }

        /// <summary>
        /// Reloads the list for the selected company and rebuilds the column checkboxes; each call
        /// replaces ColumnsBox's checkboxes with a fresh one per eligible column.
        /// </summary>
        public override void Init()
        {
            dataSource = ArendaAdapter.GetPrimarii(SelectedCompany.ID);
            
            BindingSource bs = new BindingSource();
            bs.DataSource = dataSource;
            ModuleView.SetDataSource(bs);
            IsInit = true;

            // Disposing a checkbox takes it out of Controls, so index 0 moves to the next one
            // until the box is empty.
            while (CmdPanel.ColumnsBox.Controls.Count > 0)
                CmdPanel.ColumnsBox.Controls[0].Dispose();
            int i = 0;
            // Columns that pass the Tag test get one checkbox each, labelled with band caption and
            // column caption, checked if the column is visible, and holding the column in Tag.
            foreach(DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in View.Grid.Columns)
            {
                if (col.Tag != "noshow")
                {
                    CheckBox cb = new CheckBox();
                    cb.Text = col.OwnerBand.Caption + " - " + col.Caption;
                    cb.Checked = col.Visible;
                    cb.AutoSize = true;
                    // Pre-increment stacks the boxes 20 pixels apart starting at y=20: the first
                    // at 20, the second at 40.
                    cb.Location = new System.Drawing.Point(7, 20 * ++i);
                    cb.Tag = col;
                    cb.CheckedChanged += new EventHandler(cb_CheckedChanged);
                    CmdPanel.ColumnsBox.Controls.Add(cb);
                }
            }
            // With 3 checkboxes i is 3, so the height is 80, leaving one 20-pixel row under the
            // last box at y=60.
            CmdPanel.ColumnsBox.Height = 20 * (i + 1);
        }

        void cb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col = cb.Tag as DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn;
            if (col != null)
            {
                // A checkbox whose Tag is not a banded column changes no column, but the band
                // check below still runs.
                col.Visible = cb.Checked;
            }
            // Hides the second band when none of its columns are visible, and shows it again once
            // any column is checked back.
            View.Grid.Bands[1].Visible = View.Grid.Bands[1].Columns.VisibleColumnCount > 0;
        }

        public override void LoadIntoView(Control parentView)
        {
            parentView.Controls.Add(View);
        }

        public override void LoadCmdPanel(Control parentControl)
        {
            CmdPanel.Init();
            parentControl.Controls.Add(CmdPanel);
        }

        void GenerateBonuriPredare(Primarie prim)
        {
            Controls.FormPreGenerateBonuri f = new Arenda.StdModules.Primarii.Controls.FormPreGenerateBonuri(prim);
            f.ShowDialog();
            f.Dispose();
        }

        void GenerateFiseArendatori(Primarie prim)
        {
            Controls.FormPreGenerateFise f = new Arenda.StdModules.Primarii.Controls.FormPreGenerateFise(prim);
            f.ShowDialog();
            f.Dispose();
        }
    }
}
