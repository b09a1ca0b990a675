/*
 * Loads the Teren records of the selected company into a grid view and routes user commands on
 * them through one handler. The constructor builds the view and the command panel and connects
 * both, along with the main form's company-change event, to this module. ModuleView_ItemCommand
 * dispatches on a command string to open the edit form, delete, refresh, print or export the grid.
 * Init loads dataSource, binds it to the view and rebuilds the column-visibility checkboxes, and
 * the edit and delete paths then read and change that same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using Arenda.Library;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using Arenda.Library.Modules;
using Arenda.StdModules.Terenuri.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Arenda.StdModules.Terenuri
{
    public class ModuleTerenuri : ArendaModule
    {
        /// <summary>
        /// Filled only by Init; PopEditWindow with a nonzero ID and DeleteTeren both need it
        /// loaded.
        /// </summary>
        List<Teren> dataSource;

        public override object DataSource
        {
            get { return dataSource; }     
        }

        ViewTerenuri View
        {
            get { return ModuleView as ViewTerenuri; }   
        }

        CmdPanelTerenuri CmdPanel
        {
            get { return ModuleCmdPanel as CmdPanelTerenuri; }
        }

        public ModuleTerenuri()
        {
            ModuleView = new ViewTerenuri();
            ModuleCmdPanel = new CmdPanelTerenuri();
            ModuleCmdPanel.SetCurrentItem(null);
            // Commands from the view, the command panel and the edit form's Save event all end up
            // in ModuleView_ItemCommand.
            ModuleView.ItemCommand += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
            ModuleCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
            // Every switch of the selected company on the main form reloads this module's data
            // through Init.
            GlobalObjects.Get<ArendaForm>("MAIN_FORM").SelectedCompanyChanged += new EventHandler(ModuleTerenuri_SelectedCompanyChanged);
        }

        void ModuleTerenuri_SelectedCompanyChanged(object sender, EventArgs e)
        {
           Init();
        }

        void ModuleView_ItemCommand(object sender, ItemCommandEventArgs e)
        {
          
            // Any command string not matched here is silently ignored.
            switch (e.Command)
            {
                case "ADD":
                    PopEditWindow(0);
                    break;

                case "EDIT":
                    PopEditWindow(e.Item.ID);
                    break;

                case "SELECT":
                    ModuleCmdPanel.SetCurrentItem(e.Item);
                    break;
                case "DELETE":
                    DeleteTeren(e.Item as Teren);
                    break;

                case "REFRESH":
                    Init();
                    break;

                case "REFRESH_CURRENT":
                    // Requires an item with a positive ID, then refreshes all the grid data, not
                    // only that row.
                    if (e.Item != null && e.Item.ID > 0)
                        View.Grid.RefreshData();
                    break;

                case "PRINT":
                    ModuleView.Print();
                    break;
                case "EXPORT":
                    Export(e.CommandArgs.ToString());
                    break;
            }
        }

        /// <summary>
        /// Each branch asks for a target path, and an empty path from the dialog skips the export;
        /// any other format string does nothing.
        /// </summary>
        void Export(string format)
        {
            string filePath = string.Empty;

            switch (format)
            {
                case "HTML":
                    filePath = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                    if (filePath != "")
                        View.Grid.ExportToHtml(filePath); 
                    break;

                case "PDF":
                    filePath = ShowSaveFileDialog("PDF Document", "PDF Documents|*.pdf");
                    if (filePath != "")
                        View.Grid.ExportToPdf(filePath);
                    break;

                case "XLS":
                    filePath = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                    if (filePath != "")
                        View.Grid.ExportToXls(filePath);
                    break;
            }
        }

        void PopEditWindow(int ID)
        {
            // ID 0 creates a new Teren; any other ID is looked up in the loaded list, and a miss
            // gives null so no form opens.
            Teren t = ID == 0 ? new Teren() : dataSource.FirstOrDefault(a => a.ID == ID);
           
            if (t != null)
            {
                FormEditTeren fet = new FormEditTeren(t);
                // Saving in the edit form raises a command back into this module's dispatcher.
                fet.Save += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
                fet.ShowDialog();
                // Forms shown modally are only hidden on close, so the form is disposed here.
                fet.Dispose();
            }
        }

        void DeleteTeren(Teren t)
        {
            if (MessageBox.Show("Terenul va fi sters din baza de date. Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletion happens in the database, then in the bound list, and then the grid
                // redraws and the action is logged.
                ArendaAdapter.DeleteTeren(t);
                this.dataSource.Remove(t);
                View.Grid.GridControl.RefreshDataSource();
                Logger.Log("Terenul '" + t.NrIdentificare + "' a fost sters.");
            }
        }

        public override void Init()
        {
            // Passes -1 and the selected company's ID to the adapter and replaces the list with
            // the result.
            dataSource = ArendaAdapter.GetTerenuri(-1, SelectedCompany.ID);
            BindingSource bs = new BindingSource();
            bs.DataSource = dataSource;
            ModuleView.SetDataSource(bs);
            IsInit = true;

            while (CmdPanel.ColumnsBox.Controls.Count > 0)
                CmdPanel.ColumnsBox.Controls[0].Dispose();
            int counter = 0;
            foreach (GridColumn gc in View.Grid.Columns)           
            {
                if (gc.Tag != "noshow")
                { 
                CheckBox checkBox = new CheckBox();
                checkBox.Text = gc.Caption;
                checkBox.Checked = gc.Visible;
                checkBox.AutoSize = true;
                // The counter rises before use, so the checkboxes stack from y=20 in 20-pixel
                // steps.
                checkBox.Location = new System.Drawing.Point(7, 20 * ++counter);
                checkBox.Tag = gc;
                checkBox.CheckedChanged +=new EventHandler(cb_CheckedChanged);
                CmdPanel.ColumnsBox.Controls.Add(checkBox);
                }
            }
            // With n checkboxes the box is 20*(n+1) high; for two columns that is 60.
            CmdPanel.ColumnsBox.Height = 20 * (counter+1);
        }

        void cb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // The column was stored in Tag by Init; a checkbox whose Tag is not a GridColumn
            // changes nothing.
            GridColumn gc = cb.Tag as GridColumn;

            if (gc != null)
                gc.Visible = cb.Checked;
        }

        public override void LoadIntoView(Control parentView)
        {
            parentView.Controls.Add(this.View);
        }

        public override void LoadCmdPanel(Control parentControl)
        {
            // The command panel is initialised before it is placed in the parent control.
            this.CmdPanel.Init();
            parentControl.Controls.Add(CmdPanel);
        }
    }
}
