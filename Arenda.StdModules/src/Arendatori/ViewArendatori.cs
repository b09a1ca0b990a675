/*
 * Shows a list of lessor records in a read-only DevExpress grid, with an auto-filter row,
 * per-group area sums and counts, and a total area footer, and turns grid actions into commands
 * for the host. SetDataSource binds a BindingSource and keeps its underlying list in dataSource.
 * The event handlers use that list to map a row's ID cell back to its object, and the unbound
 * Judet column reads its values from it. Focus changes and re-parenting raise SELECT, a
 * double-click on a data cell raises EDIT, and the Delete key raises DELETE, all through
 * ItemCommand. Print opens an A4 portrait preview of the grid.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Arenda.Data;
using Arenda.Data.BusinessObjects;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Arenda.StdModules.Arendatori {
    public class ViewArendatori : ArendaUserControl, IModuleView {
        #region Fields

        private IContainer components;
        private BindingSource gridArenBindingSource;
        private GridControl gridAren;
        private GridView gridViewAren;
        private GridColumn colID;
        private GridColumn colNume;
        private GridColumn colPrenume;
        private GridColumn colCNP;
        private GridColumn colCI;
        private GridColumn colLoc;
        private GridColumn colJudet;
        private PrintingSystem printingSystemAren;
        private GridColumn colAdresa;
        private GridColumn colSup;
        /// <summary>
        /// The list behind the bound source, or null when the source holds another type. The
        /// handlers find a row's object here by matching its ID.
        /// </summary>
        private List<Arenda.Data.BusinessObjects.Arendator> dataSource;
        /// <summary>
        /// Null while nothing is subscribed, so every raise site checks it before invoking.
        /// </summary>
        private EventHandler<ItemCommandEventArgs> itemCommand;

        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// The binding source and printing system were created with this container, so disposing it
        /// releases them too.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// colID is tagged "noshow" and left hidden. colJudet's field name matches no data
        /// property, and its unbound string type makes the grid ask CustomUnboundColumnData for
        /// each of its values.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridArenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridAren = new DevExpress.XtraGrid.GridControl();
            this.gridViewAren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrenume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJudet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystemAren = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridArenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemAren)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAren
            // 
            this.gridAren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAren.Location = new System.Drawing.Point(0, 0);
            this.gridAren.MainView = this.gridViewAren;
            this.gridAren.Name = "gridAren";
            this.gridAren.Size = new System.Drawing.Size(567, 521);
            this.gridAren.TabIndex = 2;
            this.gridAren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAren});
            // 
            // gridViewAren
            // 
            this.gridViewAren.BestFitMaxRowCount = 100;
            this.gridViewAren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNume,
            this.colPrenume,
            this.colCNP,
            this.colCI,
            this.colAdresa,
            this.colLoc,
            this.colJudet,
            this.colSup});
            this.gridViewAren.GridControl = this.gridAren;
            this.gridViewAren.GroupPanelText = "Trageti o coloana aici pentru a grupa datele";
            this.gridViewAren.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Suprafata", null, "- Suprafata: {0:n4} ha"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "Arendatori: {0:d}")});
            this.gridViewAren.Name = "gridViewAren";
            this.gridViewAren.OptionsBehavior.Editable = false;
            this.gridViewAren.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAren.OptionsView.ShowAutoFilterRow = true;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Tag = "noshow";
            // 
            // colNume
            // 
            this.colNume.Caption = "Nume";
            this.colNume.FieldName = "Nume";
            this.colNume.Name = "colNume";
            this.colNume.Visible = true;
            this.colNume.VisibleIndex = 0;
            // 
            // colPrenume
            // 
            this.colPrenume.Caption = "Prenume";
            this.colPrenume.FieldName = "Prenume";
            this.colPrenume.Name = "colPrenume";
            this.colPrenume.Visible = true;
            this.colPrenume.VisibleIndex = 1;
            // 
            // colCNP
            // 
            this.colCNP.Caption = "CNP";
            this.colCNP.FieldName = "CNP";
            this.colCNP.Name = "colCNP";
            this.colCNP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCNP.Visible = true;
            this.colCNP.VisibleIndex = 2;
            // 
            // colCI
            // 
            this.colCI.Caption = "Serie/Nr. CI";
            this.colCI.FieldName = "CI";
            this.colCI.Name = "colCI";
            this.colCI.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCI.Visible = true;
            this.colCI.VisibleIndex = 3;
            // 
            // colAdresa
            // 
            this.colAdresa.Caption = "Adresa";
            this.colAdresa.FieldName = "Adresa";
            this.colAdresa.Name = "colAdresa";
            // 
            // colLoc
            // 
            this.colLoc.Caption = "Localitate";
            this.colLoc.FieldName = "Localitate";
            this.colLoc.Name = "colLoc";
            this.colLoc.Visible = true;
            this.colLoc.VisibleIndex = 4;
            // 
            // colJudet
            // 
            this.colJudet.Caption = "Judet";
            this.colJudet.FieldName = "colJudet";
            this.colJudet.Name = "colJudet";
            this.colJudet.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colJudet.Visible = true;
            this.colJudet.VisibleIndex = 5;
            // 
            // colSup
            // 
            this.colSup.Caption = "Suprafata (ha)";
            this.colSup.DisplayFormat.FormatString = "F4";
            this.colSup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSup.FieldName = "Suprafata";
            this.colSup.Name = "colSup";
            this.colSup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Suprafata", "Total: {0:n4} ha")});
            this.colSup.Visible = true;
            this.colSup.VisibleIndex = 6;
            // 
            // ViewArendatori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAren);
            this.Name = "ViewArendatori";
            this.Size = new System.Drawing.Size(567, 521);
            ((System.ComponentModel.ISupportInitialize)(this.gridArenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemAren)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructors

        /// <summary>
        /// Lets callers change the view's layout or columns directly.
        /// </summary>
        public GridView Grid {
            get { return this.gridViewAren; }
        }

        /// <summary>
        /// The handlers are attached after InitializeComponent, because the view they subscribe to
        /// is created there.
        /// </summary>
        public ViewArendatori() {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            this.gridViewAren.CustomUnboundColumnData += this.gridViewAren_CustomUnboundColumnData;
            this.gridViewAren.DoubleClick += this.gridViewAren_DoubleClick;
            this.gridViewAren.FocusedRowChanged += this.gridViewAren_FocusedRowChanged;
            this.gridViewAren.KeyDown += this.gridViewAren_KeyDown;
            this.ParentChanged += this.ViewArendatori_ParentChanged;
        }

        private void ViewArendatori_ParentChanged(object sender, EventArgs e) {
            // Runs whenever the control is attached to or detached from a parent, so the host is
            // told the focused lessor again after re-hosting; without a list there is nothing to
            // report. A negative focused row handle (no row, or a group row) is reported as a null
            // selection.
            if (this.dataSource == null) { return; }
            var selected = this.gridViewAren.FocusedRowHandle < 0 ? null :
                   this.dataSource.FirstOrDefault(t => t.ID == (int)this.gridViewAren.GetRowCellValue(this.gridViewAren.FocusedRowHandle, "ID"));

            if (itemCommand != null) {
                itemCommand(this, new ItemCommandEventArgs(selected, "SELECT"));
            }
        }

        #endregion

        #region Event Handling

        private void gridViewAren_KeyDown(object sender, KeyEventArgs e) {
            if (this.gridViewAren.FocusedRowHandle >= 0) {
                // The ID cell of the focused row is cast to int and matched in the list. Group
                // rows have negative handles and are excluded by the check above.
                var selected = this.dataSource.FirstOrDefault(t => t.ID == (int)this.gridViewAren.GetRowCellValue(this.gridViewAren.FocusedRowHandle, "ID"));
                if (selected == null) { return; }
                if (e.KeyCode == Keys.Delete && itemCommand != null) {
                    itemCommand(this, new ItemCommandEventArgs(selected, "DELETE"));
                }
            }
        }

        private void gridViewAren_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            if (this.dataSource == null) { return; }

            // Uses the new handle from the event arguments. A negative handle yields a null
            // selection, so the host can clear its current item.
            Arenda.Data.BusinessObjects.Arendator selected = e.FocusedRowHandle < 0 ? null :
                   this.dataSource.FirstOrDefault(t => t.ID == (int)this.gridViewAren.GetRowCellValue(e.FocusedRowHandle, "ID"));

            if (itemCommand != null) {
                itemCommand(this, new ItemCommandEventArgs(selected, "SELECT"));
            }
        }

        private void gridViewAren_DoubleClick(object sender, EventArgs e) {
            // The cursor position is converted to grid coordinates for the hit test. Only data
            // cells with a non-negative handle raise EDIT, so headers, group rows and the filter
            // row do not.
            GridHitInfo hit = gridViewAren.CalcHitInfo(this.gridAren.PointToClient(Cursor.Position));
            if (hit.IsValid && hit.InRowCell && hit.RowHandle >= 0) {
                Arenda.Data.BusinessObjects.Arendator selected = this.dataSource.FirstOrDefault(t => t.ID == (int)gridViewAren.GetRowCellValue(hit.RowHandle, gridViewAren.Columns["ID"]));
                if (itemCommand != null) {
                    itemCommand(this, new ItemCommandEventArgs(selected, "EDIT"));
                }
            }
        }

        private void gridViewAren_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if (e.IsGetData && e.Column == this.gridViewAren.Columns["colJudet"]) {
                // ListSourceRowIndex indexes the underlying list, not the displayed order. For
                // example, if sorting puts the list's sixth record on top, index 5 is passed and
                // that record's county name is returned.
                e.Value = this.dataSource[e.ListSourceRowIndex].Judet.Nume;
            }
        }

        #endregion

        #region Public Methods

        public void SetDataSource(BindingSource source) {
            // The `as` cast leaves dataSource null for any other list type, but the grid still
            // binds the source.
            this.dataSource = source.DataSource as List<Arenda.Data.BusinessObjects.Arendator>;
            this.gridAren.DataSource = source;
            // Sizes the columns to their content, measuring at most 100 rows as set by
            // BestFitMaxRowCount.
            gridViewAren.BestFitColumns();
        }

        public void Print() {
            if (this.gridAren.IsPrintingAvailable) {
                PrintableComponentLink lnkArendatori = new PrintableComponentLink(printingSystemAren);
                lnkArendatori.PaperKind = PaperKind.A4;
                lnkArendatori.Landscape = false;

                // The left header slot shows the company letterhead unless SelectedCompany.ID is
                // -1. The right slot holds a date placeholder that the printing system fills in,
                // and the footer's right slot likewise shows the page number.
                PageHeaderArea pageHeaderArea1 = new PageHeaderArea(new string[] {
                    this.SelectedCompany.ID != -1 ? this.SelectedCompany.Antet : string.Empty,
                    string.Empty, "[Date Printed]"}, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), BrickAlignment.Near);

                PageHeaderFooter header = new PageHeaderFooter(pageHeaderArea1, new PageFooterArea(new string[] {
                    string.Empty, string.Empty, "[Page #]"}, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), BrickAlignment.Near));

                lnkArendatori.PageHeaderFooter = header;

                // The grid has to be attached to the link before ShowPreview so the preview has
                // content to render.
                lnkArendatori.SetDataObject(this.gridAren);
                lnkArendatori.ShowPreview();
            }
        }

        /// <summary>
        /// Hosts subscribe here to get SELECT, EDIT and DELETE commands; the handler list is stored
        /// in itemCommand.
        /// </summary>
        public event EventHandler<ItemCommandEventArgs> ItemCommand {
            add { this.itemCommand += value; }
            remove { this.itemCommand -= value; }
        }

        /// <summary>
        /// Has an empty body; the owned components are released in Dispose instead.
        /// </summary>
        public void CleanUp() {
        }
        #endregion

    }
}
