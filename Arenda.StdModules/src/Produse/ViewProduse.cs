/*
 * Lists crop products in a grid and turns user actions into ItemCommand events, so a host can
 * react without touching the grid. SetDataSource binds the grid and keeps the underlying
 * List<Produs>. The focus, Delete-key and double-click handlers each read the focused or hit row's
 * ParamID cell, find the matching Produs in that list, and raise SELECT, DELETE or EDIT. Print
 * renders the same grid into an A4 portrait preview with a company header and page numbers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

using Arenda.Data.BusinessObjects;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace Arenda.StdModules.Produse
{
    public partial class ViewProduse : ArendaUserControl, IModuleView
    {
        /// <summary>
        /// Holds the same list the grid is bound to, so grid rows can be mapped back to Produs
        /// objects by ParamID. It stays null until SetDataSource runs, or if the bound source is
        /// not a List&lt;Produs&gt;.
        /// </summary>
        private List<Produs> dataSource;
        /// <summary>
        /// Backing delegate for ItemCommand, so the handlers below can check it for null and invoke
        /// it directly.
        /// </summary>
        private EventHandler<ItemCommandEventArgs> itemCommand;
        public event EventHandler<ItemCommandEventArgs> ItemCommand
        {
            add { itemCommand += value; }
            remove { itemCommand -= value; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView Grid
        {
            get { return gridViewProduse; }
        }

        public ViewProduse()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // add double click event handler
            gridViewProduse.DoubleClick += new EventHandler(gridViewProduse_DoubleClick);
            gridViewProduse.FocusedRowChanged += new FocusedRowChangedEventHandler(gridViewProduse_FocusedRowChanged);
            gridViewProduse.KeyDown += new KeyEventHandler(gridViewProduse_KeyDown);
            this.ParentChanged += new EventHandler(ViewProduse_ParentChanged);
        }

        /// <summary>
        /// Raises SELECT for the focused product again whenever the control is reparented, so the
        /// host's selection state matches the grid.
        /// </summary>
        private void ViewProduse_ParentChanged(object sender, EventArgs e)
        {
            if (this.dataSource == null)
            {
                return;
            }

            // A negative focused handle means no data row, for example a year group row, because
            // the view is grouped by An. In that case SELECT is sent with a null item.
            var dataItem = gridViewProduse.FocusedRowHandle < 0 ? null : this.dataSource.FirstOrDefault(t => t.ParamID == (int)gridViewProduse.GetRowCellValue(gridViewProduse.FocusedRowHandle, "ParamID"));
            if (this.itemCommand != null)
            {
                this.itemCommand(this, new ItemCommandEventArgs(dataItem, "SELECT"));
            }
        }

        /// <summary>
        /// Only the Delete key on a focused data row whose ParamID matches a listed product
        /// produces a DELETE command. Other keys are ignored.
        /// </summary>
        private void gridViewProduse_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridViewProduse.FocusedRowHandle >= 0)
            {
                var dataItem = this.dataSource.FirstOrDefault(t => t.ParamID == (int)gridViewProduse.GetRowCellValue(gridViewProduse.FocusedRowHandle, "ParamID"));
                if (dataItem != null && e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    if (this.itemCommand != null)
                    {
                        this.itemCommand(this, new ItemCommandEventArgs(dataItem, "DELETE"));
                    }
                }
            }
        }

        private void gridViewProduse_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus can move while the grid is being bound, before dataSource is set, so no
            // command is raised then.
            if (this.dataSource == null)
            {
                return;
            }

            var dataItem = e.FocusedRowHandle < 0 ? null : this.dataSource.FirstOrDefault(t => t.ParamID == (int)gridViewProduse.GetRowCellValue(e.FocusedRowHandle, "ParamID"));
            if (this.itemCommand != null)
            {
                this.itemCommand(this, new ItemCommandEventArgs(dataItem, "SELECT"));
            }
        }

        void gridViewProduse_DoubleClick(object sender, EventArgs e)
        {
            // Converts the cursor position to grid coordinates, so only a double-click on a data
            // cell raises EDIT. Double-clicks on headers, group rows, the filter row or empty
            // space are ignored.
            GridHitInfo hit = gridViewProduse.CalcHitInfo(gridProduse.PointToClient(Cursor.Position));
            if (hit.IsValid && hit.InRowCell && hit.RowHandle >= 0)
            {
                var item = this.dataSource.FirstOrDefault(t => t.ParamID == (int)gridViewProduse.GetRowCellValue(hit.RowHandle, gridViewProduse.Columns["ParamID"]));
                if (this.itemCommand != null)
                {
                    this.itemCommand(this, new ItemCommandEventArgs(item, "EDIT"));
                }
            }
        }

        public void Print()
        {
            if (gridProduse.IsPrintingAvailable)
            {
                // Opens the Preview window.
                PrintableComponentLink link1 = new PrintableComponentLink(this.printingSystemProduse);
                link1.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link1.Landscape = false;
                // The left header slot shows the selected company's letterhead unless its ID is
                // -1. The right slot and the footer's right slot use print-system placeholders for
                // the print date and the page number.
                PageHeaderArea headerArea = new PageHeaderArea(new string[] { this.SelectedCompany.ID != -1 ? this.SelectedCompany.Antet : string.Empty, string.Empty, "[Date Printed]" }, new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0), BrickAlignment.Near);
                PageFooterArea footerArea = new PageFooterArea(new string[] { string.Empty, string.Empty, "[Page #]" }, new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0), BrickAlignment.Near);
                PageHeaderFooter headerFooter = new PageHeaderFooter(headerArea, footerArea);
                link1.PageHeaderFooter = headerFooter;
                link1.SetDataObject(gridProduse);
                link1.ShowPreview();
            }
        }

        public void SetDataSource(BindingSource source)
        {
            // The BindingSource must wrap a List<Produs> for the row lookups to work.
            // BestFitColumns then sizes the columns to the newly bound data.
            this.dataSource = source.DataSource as List<Produs>;
            this.gridProduse.DataSource = source;
            gridViewProduse.BestFitColumns();
        }

        public void CleanUp()
        {
        }
    }
}
