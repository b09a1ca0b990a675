/*
 * Shows a list of Teren records in a grid and turns user actions into ItemCommand events that
 * carry the matching record and a command string. Focus moves and re-parenting send "SELECT", a
 * double-click on a data cell sends "EDIT", and the Delete key sends "DELETE". Each handler finds
 * its record by reading the row's ID cell and searching the list stored by SetDataSource, so that
 * method must run before the user works with the grid. The county, lessor and contract columns are
 * unbound and are filled from the same list. Print opens an A4 portrait preview of the grid with a
 * company header and page numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Library.Interfaces;
using Arenda.Library.Controls;
using Arenda.Data.BusinessObjects;
using Arenda.Library;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Drawing.Printing;
using Arenda.Data.Interfaces;

namespace Arenda.StdModules.Terenuri
{
    public partial class ViewTerenuri : ArendaUserControl, IModuleView
    {
        /// <summary>
        /// The list bound to the grid: ID lookups search it, and unbound cells index it, so it must
        /// be the same list the grid displays.
        /// </summary>
        private List<Teren> dataSource;

        public DevExpress.XtraGrid.Views.Grid.GridView Grid
        {
            get { return gridTerenView; }
        }

        public ViewTerenuri()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;

            gridTerenView.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridTerenView_CustomUnboundColumnData);
            gridTerenView.DoubleClick += new EventHandler(gridTerenView_DoubleClick);
            gridTerenView.FocusedRowChanged += new FocusedRowChangedEventHandler(gridTerenView_FocusedRowChanged);
            gridTerenView.KeyDown += new KeyEventHandler(gridTerenView_KeyDown);

            // Re-announces the current selection when the control is moved to a new parent, so the
            // host receives the focused record again.
            ParentChanged += new EventHandler(ViewTerenuri_ParentChanged);
        }

        private void ViewTerenuri_ParentChanged(object sender, EventArgs e)
        {
            if (dataSource == null) return;

            // A negative row handle means no data row is focused, and the event then carries null.
            Teren teren = (gridTerenView.FocusedRowHandle < 0) ? null :
                dataSource.FirstOrDefault(t => t.ID == (int)gridTerenView.GetRowCellValue(
                gridTerenView.FocusedRowHandle, "ID"));

            if (ItemCommand != null)
                ItemCommand(this, new ItemCommandEventArgs(teren, "SELECT"));
        }

        private void gridTerenView_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on data rows; the record is looked up before the key is checked.
            if (gridTerenView.FocusedRowHandle >= 0)
            {
                Teren teren = dataSource.FirstOrDefault(t => t.ID == (int)gridTerenView.GetRowCellValue(
                                gridTerenView.FocusedRowHandle, "ID"));

                // DELETE is raised only when a record with the row's ID exists.
                if ((teren!=null) && (e.KeyCode == Keys.Delete) && (ItemCommand != null))
                    ItemCommand(this, new ItemCommandEventArgs(teren, "DELETE"));
            }
        }

        private void gridTerenView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (dataSource == null) return;

            Teren teren = (e.FocusedRowHandle < 0) ? null :
                dataSource.FirstOrDefault(t => t.ID == (int)gridTerenView.GetRowCellValue(
                e.FocusedRowHandle, "ID"));

            if (ItemCommand != null)
                ItemCommand(this, new ItemCommandEventArgs(teren, "SELECT"));
        }

        private void gridTerenView_DoubleClick(object sender, EventArgs e)
        {
            // Converts the screen cursor position to grid coordinates so the hit test uses the
            // clicked point rather than the focused row.
            GridHitInfo hit = gridTerenView.CalcHitInfo(gridTeren.PointToClient(Cursor.Position));
            // Ignores double-clicks on headers, empty space and group rows.
            if (hit.IsValid && hit.InRowCell && hit.RowHandle >= 0)
            {
                Teren teren = dataSource.FirstOrDefault(t => t.ID == (int)gridTerenView.GetRowCellValue(hit.RowHandle,
                              gridTerenView.Columns["ID"]));

                // EDIT is raised even when no record matched, in which case the record is null.
                if (ItemCommand != null)
                    ItemCommand(this, new ItemCommandEventArgs(teren, "EDIT"));
            }
        }

        private void gridTerenView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only supplies values, since the view is read-only. ListSourceRowIndex indexes the
            // bound list whatever the sorting or grouping, so it lines up with dataSource.
            if (e.IsGetData)
            {
                if (e.Column == gridTerenView.Columns["colJudet"])
                    e.Value = dataSource[e.ListSourceRowIndex].Judet.Nume;

                if (e.Column == gridTerenView.Columns["colAren"])
                    e.Value = dataSource[e.ListSourceRowIndex].Arendator.NumeComplet;

                if (e.Column == gridTerenView.Columns["colContract"])
                    e.Value = dataSource[e.ListSourceRowIndex].Contract.NrContract;
            }
        }

        public event EventHandler<ItemCommandEventArgs> ItemCommand;

        #region IModuleView Members

        public void SetDataSource(BindingSource source)
        {
            // The "as" cast gives null for any other source type, and the selection handlers then
            // return early.
            dataSource = source.DataSource as List<Teren>;
            gridTeren.DataSource = source;
            // Sizes the columns from at most 100 rows, as BestFitMaxRowCount is set that way.
            gridTerenView.BestFitColumns();
        }

        public void Print()
        {
            if (gridTeren.IsPrintingAvailable)
            {
                PrintableComponentLink link = new PrintableComponentLink(printingSystemTeren);
                link.PaperKind = PaperKind.A4;
                link.Landscape = false;

                // The three strings fill the left, centre and right header sections. The company
                // letterhead appears only when a real company is selected (ID not -1), and the
                // right section prints the date.
                PageHeaderArea header = new PageHeaderArea(new string[]{(this.SelectedCompany.ID != -1)?this.SelectedCompany.Antet:string.Empty,
                                            string.Empty,
                                            "[Date Printed]"},new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),BrickAlignment.Near);

                // The footer shows only the page number, in its right-hand section.
                PageHeaderFooter headerFooter = new PageHeaderFooter(header,
                                                new PageFooterArea(new string[] {string.Empty,
                                                                                string.Empty,
                                                                                "[Page #]"}, new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), BrickAlignment.Near));
                link.PageHeaderFooter = headerFooter;

                // Assign our DataGrid object to the link's DocumentSource.
                link.SetDataObject(gridTeren);

                // Show the report's preview. 
                link.ShowPreview();
            }
        }

        public void CleanUp()
        {            
        }

        #endregion
    }
}
