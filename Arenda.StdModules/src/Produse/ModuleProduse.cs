/*
 * Runs the product screen. The constructor builds a grid view and a command panel and sends both
 * their commands to one handler, which dispatches on the command string; each edit form it opens
 * sends its Save event there too. Init loads the product list from ArendaAdapter and binds it to
 * the view. Init must run before DeleteProdus, which prunes that same list after deleting from the
 * database. The host calls LoadIntoView and LoadCmdPanel to place the two controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Arenda.Data.BusinessObjects;
using Arenda.Data.Adapters;
using Arenda.Library.Modules;
using Arenda.Library.Interfaces;
using Arenda.StdModules.Produse.Controls;

namespace Arenda.StdModules.Produse
{
    public class ModuleProduse : ArendaModule
    {
        /// <summary>
        /// Holds the list from the last Init; it stays null until Init runs, and DataSource returns
        /// it as is.
        /// </summary>
        private List<Produs> dataSource;
        public override object DataSource
        {
            get { return dataSource; }
        }

        /// <summary>
        /// Casts the base ModuleView to the concrete view so its Grid and export calls are
        /// reachable.
        /// </summary>
        private ViewProduse View { get { return ModuleView as ViewProduse; } }
        private CmdPanelProduse CmdPanel { get { return ModuleCmdPanel as CmdPanelProduse; } }

        public ModuleProduse()
        {
            ModuleView = new ViewProduse();
            ModuleCmdPanel = new CmdPanelProduse();

            // Starts the panel with no current item; a SELECT command later passes the clicked
            // row.
            ModuleCmdPanel.SetCurrentItem(null);

            ModuleView.ItemCommand += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
            // The panel shares the view's handler, so a command string means the same thing from
            // either source.
            ModuleCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
        }

        void ModuleView_ItemCommand(object sender, ItemCommandEventArgs e)
        {
            // A command string matching no case does nothing.
            switch (e.Command)
            {
                case "ADD":
                    // ADD edits a new empty Produs, while EDIT uses the event's row; PopEditWindow
                    // ignores the call when the cast gives null.
                    PopEditWindow(new Produs());
                    break;
                case "EDIT":
                    PopEditWindow(e.Item as Produs);
                    break;
                case "SELECT":
                    ModuleCmdPanel.SetCurrentItem(e.Item);
                    break;
                case "DELETE":
                    DeleteProdus(e.Item as Produs);
                    break;
                case "REFRESH":
                    // Reloads from the database and rebinds, replacing the list that earlier
                    // deletes pruned.
                    Init();
                    break;

                case "PRINT":
                    ModuleView.Print();
                    break;

                case "EXPORT":
                    // The argument carries the format name that Export matches: XLS, HTML or PDF.
                    Export(e.CommandArgs.ToString());
                    break;
            }
        }

        #region implmentation

        private void Export(string format)
        {
            var fileName = string.Empty;
            // Any other format string opens no dialog and writes nothing.
            switch (format)
            {
                case "XLS":
                    fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                    // Writes only when the dialog returned a non-empty path.
                    if (fileName != "") View.Grid.ExportToXls(fileName);
                    break;
                case "HTML":
                    fileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                    if (fileName != "") View.Grid.ExportToHtml(fileName);
                    break;
                case "PDF":
                    fileName = ShowSaveFileDialog("PDF Document", "PDF Documents|*.pdf");
                    if (fileName != "") View.Grid.ExportToPdf(fileName);
                    break;
            }
        }

        private void PopEditWindow(Produs prod)
        {
            if (prod != null)
            {
                var form = new FormEditProdus(prod);
                // Save events from the form go through the same command handler as grid and panel
                // commands.
                form.Save += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
                // ShowDialog blocks until the form closes, so Dispose runs only after editing
                // ends.
                form.ShowDialog();
                form.Dispose();
            }
        }

        private void DeleteProdus(Produs p)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(
                "Produsul va fi sters complet din baza de date, nu doar pretul pe anul selectat. " +
                "Obligatiile si platile care contin acest produs vor fi transformate in echivalentul in bani. " +
                "Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ArendaAdapter.DeleteProdus(p);
                // Removes every row of the product (one a year priced) from the list bound in Init,
                // so the grid drops them without a reload; RefreshDataSource then redraws it. The
                // database delete runs first, so a failure there leaves the list untouched.
                dataSource.RemoveAll(x => x.ID == p.ID);
                View.Grid.GridControl.RefreshDataSource();
                Logger.Log("Produsul '" + p.Nume + "' a fost sters.");
            }
        }

        #endregion

        #region implementation

        public override void Init()
        {
            this.dataSource = ArendaAdapter.GetProduse();

            // Each Init builds a new BindingSource, so a refresh rebinds the grid to the fresh
            // list.
            var ds = new BindingSource();
            ds.DataSource = this.dataSource;

            this.ModuleView.SetDataSource(ds);
            // Marks the module as loaded for the base class.
            this.IsInit = true;
        }

        public override void LoadIntoView(Control parentView)
        {
            parentView.Controls.Add(this.View);
        }

        public override void LoadCmdPanel(Control parentControl)
        {
            // The panel is initialised again each time it is placed in a parent.
            this.CmdPanel.Init();
            parentControl.Controls.Add(this.CmdPanel);
        }

        #endregion
    }
}
