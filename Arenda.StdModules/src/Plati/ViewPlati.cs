/*
 * Shows payments in a read-only grid and reports user actions to a coordinator through
 * ItemCommand: "SELECT" when focus or the parent changes, "EDIT" on a double-click in a cell, and
 * "DELETE" on the Delete key. SetDataSource must run first, because it keeps the typed list that
 * every handler indexes. The contract, lessor, product and quantity columns are unbound and filled
 * from that list, and the value column is totalled in the footer. Print previews the grid on
 * landscape A4.
 */
namespace Arenda.StdModules.Plati
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using Arenda.Library.Controls;
    using DevExpress.XtraPrinting;
    using Arenda.Library.Interfaces;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <summary>
    /// User Control-ul principal: afisarii listei de plati
    /// </summary>
    public partial class ViewPlati : ArendaUserControl, IModuleView
    {
        /// <summary>
        /// The same list that backs the bound BindingSource; handlers index it by data-source row,
        /// not by view row.
        /// </summary>
        List<Arenda.Data.BusinessObjects.Plata> dataSource;

        public GridView Grid
        {
            get { return this.gridViewPlati; }
        }

        // definirea evenimentelor ce vor fi interceptate de catre coordonator
        private EventHandler<ItemCommandEventArgs> itemCmd;
        /// <summary>
        /// Handlers receive the payment, or null, together with a command string.
        /// </summary>
        public event EventHandler<ItemCommandEventArgs> ItemCommand
        {
            add
            {
                this.itemCmd += value;
            }
            remove
            {
                this.itemCmd -= value;
            }
        }


        /// <summary>
        /// Constructorul clasei ViewPlati
        /// </summary>
        public ViewPlati()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            this.gridViewPlati.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridViewPlati_CustomUnboundColumnData);
            this.gridViewPlati.DoubleClick += new EventHandler(gridViewPlati_DoubleClick);
            this.gridViewPlati.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewPlati_FocusedRowChanged);
            this.gridViewPlati.KeyDown += new KeyEventHandler(gridViewPlati_KeyDown);
            this.ParentChanged += new EventHandler(ViewPlati_ParentChanged);
        }

        /// <summary>
        /// La schimbarea parintelui se apeleaza evenimentul SELECT pt randul curent.
        /// </summary>
        private void ViewPlati_ParentChanged(object sender, EventArgs e)
        {
            // Sends the focused payment, or null when no data row is focused, so the coordinator
            // learns the selection when the view is attached or detached.
            if (dataSource != null)
            {
                // Row handles follow sorting, filtering and grouping, and group rows get negative
                // handles, so the handle is mapped back to a list index first.
                Data.BusinessObjects.Plata selected = this.gridViewPlati.FocusedRowHandle < 0 ? null : dataSource[this.gridViewPlati.GetDataSourceRowIndex(this.gridViewPlati.FocusedRowHandle)];
                if (this.itemCmd != null)
                    this.itemCmd(this, new ItemCommandEventArgs(selected, "SELECT"));
            }
        }


        private void gridViewPlati_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.gridViewPlati.FocusedRowHandle >= 0 && dataSource != null)
            {
                Data.BusinessObjects.Plata selected = dataSource[this.gridViewPlati.GetDataSourceRowIndex(this.gridViewPlati.FocusedRowHandle)];
                // Only the Delete key raises a command here, and only for the focused row.
                if (selected != null && e.KeyCode == Keys.Delete && itemCmd != null)
                    this.itemCmd(this, new ItemCommandEventArgs(selected, "DELETE"));
            }
        }


        private void gridViewPlati_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Without a typed list, as when the bound source is not a List of payments, no command
            // is sent.
            if (this.dataSource == null)
                return;
            Data.BusinessObjects.Plata selected = e.FocusedRowHandle < 0 ? null : this.dataSource[this.gridViewPlati.GetDataSourceRowIndex(e.FocusedRowHandle)];
            if (this.itemCmd != null)
                this.itemCmd(this, new ItemCommandEventArgs(selected, "SELECT"));
        }


        private void gridViewPlati_DoubleClick(object sender, EventArgs e)
        {
            // The cursor is converted to grid coordinates for the hit test, so double-clicks on
            // headers, the footer, the filter row or empty space raise nothing.
            GridHitInfo hit = this.gridViewPlati.CalcHitInfo(this.gridPlati.PointToClient(Cursor.Position));
            if (hit.IsValid && hit.InRowCell && hit.RowHandle >= 0 && dataSource != null)
            {
                Arenda.Data.BusinessObjects.Plata p = dataSource[this.gridViewPlati.GetDataSourceRowIndex(hit.RowHandle)];
                if (this.itemCmd != null)
                    this.itemCmd(this, new ItemCommandEventArgs(p, "EDIT"));
            }
        }


        /// <summary>
        /// ListSourceRowIndex already indexes the underlying list, so no handle mapping is needed
        /// here.
        /// </summary>
        private void gridViewPlati_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                if (e.Column == this.gridViewPlati.Columns["colAren"])
                {
                    e.Value = this.dataSource[e.ListSourceRowIndex].Contract.Arendator.NumeComplet;
                }
                else if (e.Column == this.gridViewPlati.Columns["colCNP"])
                {
                    e.Value = this.dataSource[e.ListSourceRowIndex].Contract.Arendator.CNP;
                }
                else if (e.Column == this.gridViewPlati.Columns["colProdus"])
                {
                    // A payment without a product shows "Bani" here and "-" in the quantity
                    // column.
                    e.Value = this.dataSource[e.ListSourceRowIndex].Produs == null ? "Bani" : this.dataSource[e.ListSourceRowIndex].Produs.Nume;
                }
                else if (e.Column == this.gridViewPlati.Columns["colCant"])
                {
                    // Quantity is stored as text, e.g. 12.5 becomes "12.50", so the column sorts
                    // and filters as a string.
                    e.Value = this.dataSource[e.ListSourceRowIndex].Produs == null ? "-" : this.dataSource[e.ListSourceRowIndex].Cantitate.ToString("F2");
                }
                else if (e.Column == this.gridViewPlati.Columns["colContract"])
                {
                    e.Value = this.dataSource[e.ListSourceRowIndex].Contract.NrContract;
                }
            }
        }
        /// <summary>
        /// Print the grid
        /// </summary>
        public void Print()
        {
            if (this.gridPlati.IsPrintingAvailable)
            {
                PrintableComponentLink link = new PrintableComponentLink(this.printingSystemPlati);
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.Landscape = true;
                // The left slot holds the selected company's Antet unless its ID is -1; "[Date
                // Printed]" and "[Page #]" are placeholders that the printing library fills in.
                PageHeaderArea header = new PageHeaderArea(new string[] { this.SelectedCompany.ID == -1 ? string.Empty : this.SelectedCompany.Antet, string.Empty, "[Date Printed]" }, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), BrickAlignment.Near);
                PageFooterArea footer = new PageFooterArea(new string[] { string.Empty, string.Empty, "[Page #]" }, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), BrickAlignment.Near);
                PageHeaderFooter headerFooter = new PageHeaderFooter(header, footer);

                link.PageHeaderFooter = headerFooter;
                link.SetDataObject(this.gridPlati);
                link.ShowPreview();
            }
        }

        public void SetDataSource(BindingSource source)
        {
            // Stored before the grid is bound, because binding fires row and unbound-column events
            // that read this list; a source that is not a List of payments leaves it null.
            this.dataSource = source.DataSource as List<Arenda.Data.BusinessObjects.Plata>;
            this.gridPlati.DataSource = source;
            this.gridViewPlati.BestFitColumns();
        }

        public void CleanUp()
        {

        }
    }
}
