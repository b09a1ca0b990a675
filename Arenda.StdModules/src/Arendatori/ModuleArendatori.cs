/*
 * Loads the Arendator records of the selected company into a grid view and handles every user
 * command on them. The constructor creates the view and the command panel and sends both of their
 * events into ModuleView_ItemCommand, which dispatches on a command string to add, edit, delete,
 * refresh, print or export. The list in dataSource is shared state: Init fills it and binds it to
 * the view, the edit and delete paths read and change it, and Init runs again whenever the main
 * form's selected company changes. Init also rebuilds one checkbox per grid column in the command
 * panel, so the user can show or hide columns.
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
using Arenda.StdModules.Arendatori.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Arenda.StdModules.Arendatori
{
    public class ModuleArendatori : ArendaModule
    {
        /// <summary>
        /// Filled only by Init; the edit path for a nonzero ID and DeleteAren both need Init to
        /// have run first.
        /// </summary>
        List<Arendator> dataSource;

        public override object DataSource
        {
            get { return dataSource; }     
        }

        ViewArendatori View
        {
            get { return ModuleView as ViewArendatori; }   
        }

        CmdPanelArendatori CmdPanel
        {
            get { return ModuleCmdPanel as CmdPanelArendatori; }
        }

        public ModuleArendatori()
        {
            ModuleView = new ViewArendatori();
            ModuleCmdPanel = new CmdPanelArendatori();
            ModuleCmdPanel.SetCurrentItem(null);
            // Edit-form saves, wired in PopEditWindow, also go to this handler, so every command
            // has a single dispatch point.
            ModuleView.ItemCommand += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
            ModuleCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
            // Each company switch on the main form reruns Init, which reloads the list and
            // rebuilds the column checkboxes.
            GlobalObjects.Get<ArendaForm>("MAIN_FORM").SelectedCompanyChanged += new EventHandler(ModuleArendatori_SelectedCompanyChanged);
        }

        void ModuleArendatori_SelectedCompanyChanged(object sender, EventArgs e)
        {
            Init();
        }

        void ModuleView_ItemCommand(object sender, ItemCommandEventArgs e)
        {
          
            // Any command string not listed here is ignored.
            switch (e.Command)
            {
                case "ADD":
                    // ID 0 asks for a new, empty Arendator instead of a lookup in the list.
                    PopEditWindow(0);
                    break;

                case "EDIT":
                    PopEditWindow(e.Item.ID);
                    break;

                case "SELECT":
                    ModuleCmdPanel.SetCurrentItem(e.Item);
                    break;
                case "DELETE":
                    DeleteAren(e.Item as Arendator);
                    break;

                case "REFRESH":
                    Init();
                    break;

                case "REFRESH_CURRENT":
                    // Runs only for an item with a positive ID, and it refreshes the whole grid,
                    // not a single row.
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
        /// The format string comes from the EXPORT command's CommandArgs; a value other than HTML,
        /// PDF or XLS does nothing.
        /// </summary>
        void Export(string format)
        {
            string filePath = string.Empty;

            switch (format)
            {
                case "HTML":
                    filePath = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                    // An empty path from the save dialog skips the export.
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
            // If no loaded record has this ID, the lookup returns null and no form opens.
            Arendator a = ID == 0 ? new Arendator() : dataSource.FirstOrDefault(arendator => arendator.ID==ID);
            if (a != null)
            {
                FormEditArendatori fea = new FormEditArendatori(a);
                fea.Save += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
                fea.ShowDialog();     
                // A form shown with ShowDialog is hidden rather than disposed when it closes, so
                // it is disposed here.
                fea.Dispose();
            }
        }

        void DeleteAren(Arendator aren)
        {
            if (MessageBox.Show("Arendatorul va fi sters din baza de date, impreuna cu contractul si terenurile sale. Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The row is removed from the database first, then from the bound list, and the
                // grid is then told to redraw from its source.
                ArendaAdapter.DeleteArendator(aren);
                dataSource.Remove(aren);
                View.Grid.GridControl.RefreshDataSource();
                Logger.Log("Arendatorul '" + aren.NumeComplet + "' a fost sters.");
            }
        }

        public override void Init()
        {
            // Replaces the whole list each time; the new BindingSource is handed to the view.
            dataSource = ArendaAdapter.GetArendatori(SelectedCompany.ID);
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
                // Because of the pre-increment, the first checkbox sits at y=20 and each next one
                // 20 pixels lower, for example 20, 40, 60 for three columns.
                checkBox.Location = new System.Drawing.Point(7, 20 * ++counter);
                checkBox.Tag = gc;
                checkBox.CheckedChanged +=new EventHandler(cb_CheckedChanged);
                CmdPanel.ColumnsBox.Controls.Add(checkBox);
                }
            }
            // Three checkboxes give a height of 80, which leaves one free 20-pixel step under the
            // last one.
            CmdPanel.ColumnsBox.Height = 20 * (counter+1);
        }

        void cb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // Init stored the grid column in the checkbox's Tag, so toggling the box shows or
            // hides that column.
            GridColumn gc = cb.Tag as GridColumn;

            if (gc != null)
                gc.Visible = cb.Checked;
        }

        public override void LoadIntoView(Control parentView)
        {
            parentView.Controls.Add(ModuleView as ViewArendatori);
        }

        public override void LoadCmdPanel(Control parentControl)
        {
            // The panel is initialised before it is added to the parent control.
            this.CmdPanel.Init();
            parentControl.Controls.Add(CmdPanel);
        }
    }
}
