/*
 * Shows a list of Primarie records in a read-only banded grid and turns user actions into
 * ItemCommand events: focus and parent changes send SELECT, the Delete key sends DELETE and a
 * double-click on a row cell sends EDIT. SetDataSource keeps the list both for finding the record
 * behind a row, matched by the "ID" cell rather than by position, and for filling the unbound
 * county and unpaid columns. Print opens a landscape A4 preview of the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;

using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using Arenda.Data.Interfaces;
using Arenda.Data.BusinessObjects;

namespace Arenda.StdModules.Primarii
{
	public partial class ViewPrimarii : ArendaUserControl, IModuleView
	{
		#region Members

		/// <summary>
		/// Set by SetDataSource; null before that, or when the BindingSource does not hold a
		/// List&lt;Primarie&gt;.
		/// </summary>
		List<Primarie> dataSource;

		#endregion

		#region Properties

		public BandedGridView Grid
		{
			get { return bandedGridViewPrimarii; }
		}

		#endregion

		#region Constructor

		public ViewPrimarii()
		{
			InitializeComponent();

			Dock = DockStyle.Fill;

			bandedGridViewPrimarii.DoubleClick += bandedGridViewPrimarii_DoubleClick;
			bandedGridViewPrimarii.FocusedRowChanged += bandedGridViewPrimarii_FocusedRowChanged;
			bandedGridViewPrimarii.KeyDown += bandedGridViewPrimarii_KeyDown;
			bandedGridViewPrimarii.CustomUnboundColumnData += bandedGridViewPrimarii_CustomUnboundColumnData;

			ParentChanged += ViewPrimarii_ParentChanged;
		}

		void ViewPrimarii_ParentChanged(object sender, EventArgs e)
		{
			// Returns while no data has been set. Once it has, attaching or removing the control
			// reports the focused row as SELECT.
			if (dataSource == null)
				return;

			Primarie primarie = bandedGridViewPrimarii.FocusedRowHandle < 0 ? null : dataSource.FirstOrDefault(t => t.ID == (int)bandedGridViewPrimarii.GetRowCellValue(bandedGridViewPrimarii.FocusedRowHandle, "ID"));

			if (itemCommand != null)
				itemCommand(this, new ItemCommandEventArgs(primarie, "SELECT"));
		}

		/// <summary>
		/// Fills the two unbound columns, found by field name. Rows are read by list source index,
		/// so the grid must be bound to this same list in the same order. Example: Obligatie 100.00
		/// and Plata 40.00 give Neonorata 60.00, which the footer then sums.
		/// </summary>
		private void bandedGridViewPrimarii_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
			{
				if (e.Column == bandedGridViewPrimarii.Columns["colJudet"])
					e.Value = dataSource[e.ListSourceRowIndex].Judet.Nume;

				if (e.Column == bandedGridViewPrimarii.Columns["colNeonorata"])
					e.Value = dataSource[e.ListSourceRowIndex].Obligatie - dataSource[e.ListSourceRowIndex].Plata;
			}
		}

		#endregion

		#region Events

		void bandedGridViewPrimarii_KeyDown(object sender, KeyEventArgs e)
		{
			// Negative handles are group rows or no row, which have no ID cell to look up.
			if (bandedGridViewPrimarii.FocusedRowHandle >= 0)
			{
				Primarie primarie = dataSource.FirstOrDefault(t => t.ID == (int)bandedGridViewPrimarii.GetRowCellValue(bandedGridViewPrimarii.FocusedRowHandle, "ID"));
				if (primarie != null)
					if (e.KeyCode == Keys.Delete)
						if (itemCommand != null)
							itemCommand(this, new ItemCommandEventArgs(primarie, "DELETE"));
			}
		}

		void bandedGridViewPrimarii_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (dataSource == null)
				return;

			// A negative handle sends SELECT with a null item, so listeners can clear their
			// selection.
			Primarie primarie = e.FocusedRowHandle < 0 ? null : dataSource.FirstOrDefault(t => t.ID == (int)bandedGridViewPrimarii.GetRowCellValue(e.FocusedRowHandle, "ID"));

			if (itemCommand != null)
				itemCommand(this, new ItemCommandEventArgs(primarie, "SELECT"));
		}

		void bandedGridViewPrimarii_DoubleClick(object sender, EventArgs e)
		{
			// DoubleClick carries no location, so the current cursor position is hit-tested in
			// grid coordinates; clicks on headers, the footer or group rows do not raise EDIT.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = bandedGridViewPrimarii.CalcHitInfo(gridPrimarii.PointToClient(Cursor.Position));
			if (hit.IsValid && hit.InRowCell && hit.RowHandle >= 0)
			{
				Primarie primarie = dataSource.FirstOrDefault(t => t.ID == (int)bandedGridViewPrimarii.GetRowCellValue(hit.RowHandle, bandedGridViewPrimarii.Columns["ID"]));

				if (itemCommand != null)
					itemCommand(this, new ItemCommandEventArgs(primarie, "EDIT"));
			}
		}

		#endregion

		#region IModuleView Members

		/// <summary>
		/// Backing delegate kept so the handlers here can invoke it directly; it is null while
		/// nobody subscribes, hence the checks before each call.
		/// </summary>
		EventHandler<ItemCommandEventArgs> itemCommand;
		public event EventHandler<ItemCommandEventArgs> ItemCommand
		{
			add { itemCommand += value; }
			remove { itemCommand -= value; }
		}

		public void SetDataSource(BindingSource source)
		{
			// Stored before binding, because binding can raise FocusedRowChanged and unbound data
			// requests that read this list.
			dataSource = source.DataSource as List<Primarie>;
			gridPrimarii.DataSource = source;
			// Run after binding so column widths fit the loaded rows.
			bandedGridViewPrimarii.BestFitColumns();
		}

		public void Print()
		{
			if (gridPrimarii.IsPrintingAvailable)
			{
				DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(printingSystemPrimarii);

				link.PaperKind = PaperKind.A4;
				link.Landscape = true;

				// The header shows the company letterhead when a company is selected (ID not -1),
				// otherwise an empty string; the printing system replaces "[Date Printed]" and, in
				// the footer, "[Page #]".
				DevExpress.XtraPrinting.PageHeaderArea headerLeft = new DevExpress.XtraPrinting.PageHeaderArea(new string[] { SelectedCompany.ID != -1 ? SelectedCompany.Antet : "", "", "[Date Printed]" }, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near);
				DevExpress.XtraPrinting.PageFooterArea footerLeft = new DevExpress.XtraPrinting.PageFooterArea(new string[] { "", "", "[Page #]" }, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near);

				DevExpress.XtraPrinting.PageHeaderFooter pageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(headerLeft, footerLeft);
				link.PageHeaderFooter = pageHeaderFooter;

				link.SetDataObject(gridPrimarii);
				link.ShowPreview();
			}
		}

		public void CleanUp()
		{
		}

		#endregion
	}
}
