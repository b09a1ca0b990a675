/*
 * Shows the selected company's payments in a grid and runs the commands that the grid view and the
 * command panel raise. Both controls feed one switch in ModuleCmdPanel_Command, which adds, edits,
 * deletes, prints, exports or reloads. The payment list comes from ArendaAdapter in Init, which
 * runs again whenever the main form's selected company changes. Payments are edited inside their
 * contract's edit window, opened on its payments tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Library;
using Arenda.Library.Modules;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using Arenda.Library.Interfaces;
using Arenda.Data.Adapters;
using Arenda.StdModules.Contracte.Controls;

namespace Arenda.StdModules.Plati
{
    public class ModulePlati : ArendaModule
    {
        /// <summary>
        /// Set only by Init and shrunk in place by DeletePlata, so the grid's binding and this list
        /// stay the same object until the next reload.
        /// </summary>
        List<Plata> dataSource;
        public override object DataSource
        {
            get { return dataSource; }
        }

        ViewPlati View { get { return ModuleView as ViewPlati; } }
        CmdPanelPlati CmdPanel { get { return ModuleCmdPanel as CmdPanelPlati; } }
        
        public ModulePlati() : base()
        {
            ModuleView = new ViewPlati();
            ModuleCmdPanel = new CmdPanelPlati();

            // Starts with nothing selected, so the panel's item-dependent commands begin in their
            // no-selection state.
            ModuleCmdPanel.SetCurrentItem(null);

            ModuleView.ItemCommand += new EventHandler<ItemCommandEventArgs>(ModuleCmdPanel_Command);
            ModuleCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(ModuleCmdPanel_Command);

            // Each company switch reloads the list from the database for the new SelectedCompany.
            GlobalObjects.Get<Library.Controls.ArendaForm>("MAIN_FORM").SelectedCompanyChanged += new EventHandler(ModulePlati_SelectedCompanyChanged);
        }

        void ModulePlati_SelectedCompanyChanged(object sender, EventArgs e)
        {
            Init();
        }
        
        void ModuleCmdPanel_Command(object sender, ItemCommandEventArgs e)
        {
            switch (e.Command)
            {
                // ID 0 tells PopEditWindow to ask for a contract first instead of looking up an
                // existing payment.
                case "ADD": PopEditWindow(0); break;
                case "EDIT": PopEditWindow(e.Item.ID); break;
                case "SELECT": ModuleCmdPanel.SetCurrentItem(e.Item); break;
                case "DELETE": DeletePlata(e.Item as Plata); break;
                // Falls through, so REFRESH and REFRESH_CURRENT both reload the whole list.
                case "REFRESH": 
                case "REFRESH_CURRENT": Init(); break;
                case "PRINT": ModuleView.Print(); break;
                case "EXPORT": Export(e.CommandArgs.ToString()); break;
            }
        }

        public override void Init()
        {
            // A new BindingSource is built on every reload, so the view is always bound to the
            // freshest list.
            dataSource = ArendaAdapter.GetPlati(-1, -1, SelectedCompany.ID);
            BindingSource bs = new BindingSource();
            bs.DataSource = dataSource;
            ModuleView.SetDataSource(bs);
            IsInit = true;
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

        void Export(string format)
        {
            string fileName = string.Empty;

            // Any format other than HTML, PDF or XLS does nothing, and an empty file name from the
            // save dialog skips the export.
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
            Contract contract = null;

            // Looks the payment up in the loaded list and reloads its contract for the current
            // calendar year; First throws if the ID is not in the list.
            if (ID != 0) contract = ArendaAdapter.GetContract(dataSource.First(p => p.ID == ID).Contract.ID, DateTime.Today.Year);
            else
            {
                Plati.Controls.FormAdaugaPlata f = new Plati.Controls.FormAdaugaPlata();
                f.ShowDialog();

                // A SelectedID of 0 means no contract was chosen, so contract stays null and no
                // edit window opens.
                if (f.SelectedID != 0)
                {
                    contract = ArendaAdapter.GetContract(f.SelectedID, DateTime.Today.Year);
                }
                f.Dispose();
            }
            
            if (contract != null)
            {
                FormEditContract f = new FormEditContract(contract);
                // Whatever command the edit window raises on Save goes through this module's own
                // switch.
                f.Save += new EventHandler<ItemCommandEventArgs>(ModuleCmdPanel_Command);
                // Shown modeless, so the module does not wait for the window to close; the
                // payments tab is selected after it is shown.
                f.Show();

                f.SetTab("tabPlati");
            }
        }

        void DeletePlata(Plata pl)
        {
            if (MessageBox.Show("Plata va fi stearsa din baza de date. Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ArendaAdapter.DeletePlata(pl);
                // Removes the deleted payment from the bound list and repaints the grid rather
                // than reloading everything from the database.
                dataSource.Remove(pl);
                View.Grid.GridControl.RefreshDataSource();

                Logger.Log("Plata la factura '" + pl.Factura + "' a fost stearsa.");
            }
        }
    }
}
