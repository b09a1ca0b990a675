/*
 * Shows the companies in a grid with a command panel and handles their commands. The view, the
 * panel and the edit form all raise commands into ModuleView_ItemCommand, which switches on the
 * command string to add, edit, delete, refresh, print, export, or open the document dialogs. Init
 * loads the list from the adapter, binds it through a BindingSource and rebuilds the
 * column-visibility checkboxes. Init must run before adding or deleting, because those use the
 * loaded list. DataSourceRefresh is raised after a confirmed edit and after a delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Library.Modules;
using Arenda.Data.BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using Arenda.Data.Adapters;
using DevExpress.XtraGrid.Views.BandedGrid;
using Arenda.Library.Interfaces;
using Arenda.StdModules.Societati.Controls;
using System.Drawing;
using Arenda.Library.Licensing;

namespace Arenda.StdModules.Societati
{
    public class ModuleSocietati : ArendaModule
    {
        /// <summary>
        /// Holds the list from the last Init and is null until then; deletes remove items from it.
        /// </summary>
        private List<Societate> dataSource = null;

        public override object DataSource { get { return this.dataSource; } }

        public event EventHandler DataSourceRefresh;

        private ViewSocietati View { get { return this.ModuleView as ViewSocietati; } }
        private CmdPanelSocietati CmdPanel { get { return this.ModuleCmdPanel as CmdPanelSocietati; } }

        public ModuleSocietati()
        {
            this.ModuleView = new ViewSocietati();
            this.ModuleCmdPanel = new CmdPanelSocietati();

            // The panel starts with no selected company.
            this.ModuleCmdPanel.SetCurrentItem(null);

            this.ModuleView.ItemCommand += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
            // The view and the panel share one handler, so a command string behaves the same from
            // either source.
            this.ModuleCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);
        }

        private void ModuleView_ItemCommand(object sender, ItemCommandEventArgs e)
        {
            switch (e.Command)
            {
                case "ADD":
                    this.PopEditWindow(0);
                    break;
                case "EDIT":
                    this.PopEditWindow(e.Item.ID);
                    break;
                case "SELECT":
                    this.ModuleCmdPanel.SetCurrentItem(e.Item);
                    break;
                case "DELETE":
                    this.DeleteSoc(e.Item as Societate);
                    break;
                case "REFRESH":
                    this.Init();
                    break;
                case "PRINT":
                    this.ModuleView.Print();
                    break;
                case "EXPORT":
                    // CommandArgs picks the format ("HTML", "PDF" or "XLS"); any other value does
                    // nothing.
                    this.Export(e.CommandArgs.ToString());
                    break;
                case "BON":
                    this.GenerateBonuriPredare(e.Item as Societate);
                    break;
                case "FISA":
                    this.GenerateFiseArendatori(e.Item as Societate);
                    break;
            }
        }

        private void Export(String format)
        {
            string path = String.Empty;

            switch (format)
            {
                case "HTML":
                    path = this.ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                    // Export runs only when ShowSaveFileDialog returns a non-empty path.
                    if (path != String.Empty)
                        View.Grid.ExportToHtml(path);
                    break;
                case "PDF":
                    path = this.ShowSaveFileDialog("PDF Document", "PDF Documents|*.pdf");
                    if (path != String.Empty)
                        View.Grid.ExportToPdf(path);
                    break;
                case "XLS":
                    path = this.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                    if (path != String.Empty)
                        View.Grid.ExportToXls(path);
                    break;
            }
        }

        private void PopEditWindow(int ID)
        {
            // Evaluation and Standard licences may add a company only while the list is empty;
            // with one company loaded, ADD shows the message and stops.
            if (ID == 0 && (this.License.IsEval || this.License.Type == LicenseType.Standard))
            {
                if (this.dataSource.Count >= 1)
                {
                    MessageBox.Show("Adaugarea altor societati este permisa doar in varianta EltaVel Profesional.");
                    return;
                }
            }

            // ID 0 creates a new company; any other ID is looked up in the loaded list, and an ID
            // that is not found opens no form.
            Societate soc = ID == 0 ? new Societate() :
                this.dataSource.FirstOrDefault(a => { return a.ID == ID; });

            if (soc != null)
            {
                FormEditSocietate frm = new FormEditSocietate(soc);

                // The edit form's Save is routed into the same command handler, so any command it
                // raises runs here.
                frm.Save += new EventHandler<ItemCommandEventArgs>(ModuleView_ItemCommand);

                // Listeners are told only when the form closes with OK.
                if (frm.ShowDialog() == DialogResult.OK)
                    if (this.DataSourceRefresh != null)
                        this.DataSourceRefresh(this, EventArgs.Empty);
                // The form is disposed after ShowDialog, because closing a modal form does not
                // dispose it.
                frm.Dispose();
            }
        }

        private void DeleteSoc(Societate soc)
        {
            if (MessageBox.Show("Societatea va fi stearsa din baza de date, impreuna cu toate contractele inregistrate la aceasta societate. Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The database delete comes first, then the in-memory list and the grid, so the
                // grid stops showing the company only after the adapter call returns.
                ArendaAdapter.DeleteSocietate(soc);
                this.dataSource.Remove(soc);
                this.View.Grid.GridControl.RefreshDataSource();

                if (this.DataSourceRefresh != null)
                    this.DataSourceRefresh(this, EventArgs.Empty);

                this.Logger.Log("Societatea '" + soc.Nume + "' (" + soc.NrContracte.ToString() + " contracte) a fost stearsa.");
            }
        }

        public override void Init()
        {
            // The flag passed to the adapter is true only for a Professional licence.
            this.dataSource = ArendaAdapter.GetSocietati(this.License.Type == LicenseType.Professional);

            var bindingSource = new BindingSource();

            bindingSource.DataSource = this.dataSource;

            this.ModuleView.SetDataSource(bindingSource);

            this.IsInit = true;

            // Disposing a checkbox removes it from ColumnsBox.Controls, so index 0 always holds
            // the next one and the loop ends when the box is empty.
            while (this.CmdPanel.ColumnsBox.Controls.Count > 0)
                this.CmdPanel.ColumnsBox.Controls[0].Dispose();
            int afisate = 0;
            // Each call replaces the checkboxes of earlier calls with a new one for every column.
            // Columns tagged "noshow" get no checkbox.
            foreach (BandedGridColumn col in View.Grid.Columns)
            {
                if (col.Tag != "noshow")
                {
                    CheckBox cb = new CheckBox();
                    cb.Text = col.OwnerBand.Caption + " - " + col.Caption;
                    cb.Checked = col.Visible;
                    cb.AutoSize = true;
                    // Boxes are placed 20 px apart starting at y=20, so the third is at y=60.
                    cb.Location = new Point(7, 20 * (++afisate));
                    cb.Tag = col;
                    cb.CheckedChanged += new EventHandler(cb_CheckedChanged);

                    this.CmdPanel.ColumnsBox.Controls.Add(cb);
                }
            }

            // The group box grows with the box count: four checkboxes give a height of 100.
            this.CmdPanel.ColumnsBox.Height = 20 * (afisate + 1);
        }

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            BandedGridColumn col = cb.Tag as BandedGridColumn;

            if (col != null)
                col.Visible = cb.Checked;

            // Only the band at index 1 is hidden when none of its columns is visible; the other
            // bands are left as they are.
            View.Grid.Bands[1].Visible = View.Grid.Bands[1].Columns.VisibleColumnCount > 0;
        }

        public override void LoadIntoView(Control parentView)
        {
            parentView.Controls.Add(this.View);
        }

        public override void LoadCmdPanel(Control parentControl)
        {
            // The panel is initialised before it is added to the parent.
            CmdPanel.Init();

            parentControl.Controls.Add(this.CmdPanel);
        }

        private void GenerateBonuriPredare(Societate soc)
        {
            FormPreGenerateBonuri frm = new FormPreGenerateBonuri(soc);

            // The bonuri dialog is modal and receives the selected company, which may be null if
            // the item is not a Societate.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void GenerateFiseArendatori(Societate soc)
        {
            FormPreGenerateFise frm = new FormPreGenerateFise(soc);

            // The sheet dialog is disposed after it closes, the same way as the other modal forms.
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
