/*
 * Shows a list of Contract objects in a banded master-detail grid and turns user actions into
 * ItemCommand events tagged "SELECT", "EDIT" or "DELETE". SetDataSource must run first, because
 * every handler maps a grid row handle back into the stored list through GetDataSourceRowIndex.
 * The colAren, colCNP, colPrimarie and colPerioada columns are filled from that list on request.
 * Expanding a row reloads its contract for the current year to show its notes. ChangeOblVisibility
 * switches the obligation band and columns, and Print previews the grid on landscape A4 with a
 * company header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace Arenda.StdModules.Contracte
{
    public partial class ViewContracte : ArendaUserControl, IModuleView
    {
        /// <summary>
        /// Null until SetDataSource runs, and it stays null if the BindingSource's DataSource is
        /// not a List&lt;Contract&gt;, because it is set with an "as" cast.
        /// </summary>
        List<Contract> dataSource;

        public ViewContracte()
        {
            InitializeComponent();

            this.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewContracte.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridViewContracte_CustomUnboundColumnData);
            gridViewContracte.DoubleClick += new EventHandler(gridViewContracte_DoubleClick);
            gridViewContracte.FocusedRowChanged += new FocusedRowChangedEventHandler(gridViewContracte_FocusedRowChanged);
            gridViewContracte.KeyDown += new KeyEventHandler(gridViewContracte_KeyDown);

            // Together these four handlers give each valid row one detail relation named
            // "ViewNote". That name matches the designer's level node, which shows
            // gridViewContracteNote.
            gridViewContracte.MasterRowGetRelationName += new MasterRowGetRelationNameEventHandler(gridViewContracte_MasterRowGetRelationName);
            gridViewContracte.MasterRowGetChildList += new MasterRowGetChildListEventHandler(gridViewContracte_MasterRowGetChildList);
            gridViewContracte.MasterRowGetRelationCount += new MasterRowGetRelationCountEventHandler(gridViewContracte_MasterRowGetRelationCount);
            gridViewContracte.MasterRowEmpty += new MasterRowEmptyEventHandler(gridViewContracte_MasterRowEmpty);

            // Re-sends SELECT for the focused contract when the control is moved to a new parent.
            this.ParentChanged += new EventHandler(ViewContracte_ParentChanged);
        }

        void gridViewContracte_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only the invalid handle int.MinValue is reported as empty, so every other row offers
            // a detail level even when it has no notes.
            e.IsEmpty = e.RowHandle == int.MinValue;
        }

        void gridViewContracte_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        void gridViewContracte_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Runs when a row is expanded. The notes come from a contract fetched again through
            // ArendaAdapter for the current year, not from the bound object.
            Contract c = dataSource[gridViewContracte.GetDataSourceRowIndex(e.RowHandle)];
            c = ArendaAdapter.GetContract(c.ID, DateTime.Today.Year);
            e.ChildList = c.Note;
        }

        void gridViewContracte_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "ViewNote";
        }

        void ViewContracte_ParentChanged(object sender, EventArgs e)
        {
            if (dataSource == null)
                return;

            // A negative handle, such as a group row or no focus, sends SELECT with a null
            // contract.
            Contract obj = gridViewContracte.FocusedRowHandle < 0 ?
                null : dataSource[gridViewContracte.GetDataSourceRowIndex(gridViewContracte.FocusedRowHandle)];

            if (ItemCommand != null)
                ItemCommand(this, new ItemCommandEventArgs(obj, "SELECT"));
        }

        void gridViewContracte_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are served. colOblNeonorata is computed from its UnboundExpression, and
            // colSemnatura gets no value here, so it stays blank.
            if (e.IsGetData)
            {
                // ListSourceRowIndex already indexes the bound list, so no handle conversion is
                // needed.
                if (e.Column == gridViewContracte.Columns["colAren"])
                    e.Value = dataSource[e.ListSourceRowIndex].Arendator.NumeComplet;
                else if (e.Column == gridViewContracte.Columns["colCNP"])
                    e.Value = dataSource[e.ListSourceRowIndex].Arendator.CNP;
                else if (e.Column == gridViewContracte.Columns["colPrimarie"])
                    e.Value = dataSource[e.ListSourceRowIndex].Primarie.Localitate;
                else if (e.Column == gridViewContracte.Columns["colPerioada"])
                    e.Value = (int)((dataSource[e.ListSourceRowIndex].End - dataSource[e.ListSourceRowIndex].Start).TotalDays / 365);
            }
        }

        /// <summary>
        /// Fires for any key on a data row, but only the Delete key raises DELETE.
        /// </summary>
        void gridViewContracte_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridViewContracte.FocusedRowHandle >= 0)
            {
                Contract c = dataSource[gridViewContracte.GetDataSourceRowIndex(gridViewContracte.FocusedRowHandle)];
                if (c != null && e.KeyCode == Keys.Delete && ItemCommand != null)
                    ItemCommand(this, new ItemCommandEventArgs(c, "DELETE"));
            }
        }

        void gridViewContracte_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (dataSource == null)
                return;

            Contract obj = e.FocusedRowHandle < 0 ?
                null : dataSource[gridViewContracte.GetDataSourceRowIndex(e.FocusedRowHandle)];

            if(ItemCommand != null)
                ItemCommand(this, new ItemCommandEventArgs(obj, "SELECT"));
        }

        void gridViewContracte_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no coordinates, so the current cursor position is hit-tested
            // instead. Only data cells raise EDIT; headers, group rows and the auto-filter row
            // have negative or non-cell hits and are skipped.
            GridHitInfo info = gridViewContracte.CalcHitInfo(gridContracte.PointToClient(System.Windows.Forms.Cursor.Position));
            if (info.IsValid && info.InRowCell && info.RowHandle >= 0)
            {
                Contract c = dataSource[gridViewContracte.GetDataSourceRowIndex(info.RowHandle)];
                if (ItemCommand != null)
                    ItemCommand(this, new ItemCommandEventArgs(c, "EDIT"));
            }
        }


        public void ChangeOblVisibility(OblDisplay detail)
        {
            // Fara hides the second band entirely. Valoare shows Total and Onorata, and Detaliat
            // shows only the detailed obligation column. colOblNeonorata and colSemnatura are left
            // as they are.
            gridViewContracte.Bands[1].Visible = !(detail == OblDisplay.Fara);
            colOblOnorata.Visible =
            colOblTotal.Visible = detail == OblDisplay.Valoare;
            colOblProd.Visible = (detail == OblDisplay.Detaliat);
        }

        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView Grid
        {
            get { return gridViewContracte; }
        }

        #region IModuleView Members

        public event EventHandler<ItemCommandEventArgs> ItemCommand;
        public void Print()
        {
            // When printing is unavailable, nothing happens.
            if (gridContracte.IsPrintingAvailable)
            {
                PrintableComponentLink link = new PrintableComponentLink(printingSystemContracte);
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.Landscape = true;

                // The header's left cell holds the company's Antet unless SelectedCompany.ID is
                // -1. The right cells of the header and footer use print placeholders for the date
                // and the page number.
                PageHeaderArea headerArea = new PageHeaderArea(new string[3] { (SelectedCompany.ID != -1 ? SelectedCompany.Antet : string.Empty), string.Empty, "[Date Printed]" }, new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0))), BrickAlignment.Near);
                PageHeaderFooter headerFooter = new PageHeaderFooter(headerArea, new PageFooterArea(new string[3] { string.Empty, string.Empty, "[Page #]" }, new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0))), BrickAlignment.Near));

                link.PageHeaderFooter = headerFooter;
                link.SetDataObject(gridContracte);
                link.ShowPreview();
            }
        }

        public void SetDataSource(BindingSource source)
        {
            // The list is stored before binding, because binding immediately requests unbound
            // values that index into it. BestFitColumns then sizes the columns to the loaded rows,
            // measuring at most the first 100 as set by BestFitMaxRowCount.
            dataSource = source.DataSource as List<Contract>;
            gridContracte.DataSource = source;
            gridViewContracte.BestFitColumns();
        }

        /// <summary>
        /// Nothing to release; it exists to satisfy IModuleView.
        /// </summary>
        public void CleanUp() { }

        #endregion
    }
}
