using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

using Arenda.Library.Controls;
using Arenda.Data.BusinessObjects;

namespace Arenda.StdModules.Societati
{
	/// <summary>
	/// Clasa View a modulului de evidenta a Societatilor.
	/// Implementeaza contractul descris in interfata <see cref="Arenda.Library.Interfaces.IModuleView"/>.
	/// </summary>
	public partial class ViewSocietati : ArendaUserControl, Arenda.Library.Interfaces.IModuleView
	{
		private List<Societate> dataSource;

		// declaratia membri publici [PROPERTIES]
		public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView Grid
		{
			get { return bandedGridViewSocietati; }
		}

		/// <summary>
		/// Constructorul implicit al clasei
		/// </summary>
		public ViewSocietati()
		{
			InitializeComponent();
            
            Dock = DockStyle.Fill;
			
			// Handlers are attached after InitializeComponent so designer setup does not reach
			// them with a half-built control.
			bandedGridViewSocietati.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(bandedGridViewSocietati_FocusedRowChanged);
			bandedGridViewSocietati.DoubleClick += new EventHandler(bandedGridViewSocietati_DoubleClick);
			bandedGridViewSocietati.KeyDown += new KeyEventHandler(bandedGridViewSocietati_KeyDown);
			//unbound column binding for neonorata formula
			bandedGridViewSocietati.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(bandedGridViewSocietati_CustomUnboundColumnData);

			//handle the movement between views and if none record active send null to the view
            ParentChanged += new EventHandler(ViewSocietati_ParentChanged);
		}

        void ViewSocietati_ParentChanged(object sender, EventArgs e)
        {
            // Before SetDataSource has run there is nothing to report. Once it has, attaching or
            // removing the control reports the focused company, or null when no row is focused.
            if (dataSource == null) //it probaby means that the new User control content is being set
                return;

            // Rows are matched back to the list by ID read from the hidden ID column, so the grid
            // and dataSource must hold the same IDs; no match gives null.
            Societate selectat = bandedGridViewSocietati.FocusedRowHandle < 0
                ? null
                : dataSource.FirstOrDefault(s => s.ID == (int)bandedGridViewSocietati.GetRowCellValue(bandedGridViewSocietati.FocusedRowHandle, "ID"));

            if (itemCommandHandler != null)
                itemCommandHandler(this, new Library.Interfaces.ItemCommandEventArgs(selectat, "SELECT"));
        }

		#region Eveniment si delegate pentru a permite comunicarea intre controale si procesul [Main]
		// Se declara un delegate si un eveniment public pe baza acestuia care permit interactiunea
		// cu orice proces [suscribed]
		// Toate drepturile de executie ale interfetei (Create, Read, Update, Delete) sunt trimise
		// clientului printr-un eveniment declansat de obiectul din interfata.
		// Delegate-ul care permite implementarea evenimentului este: EventHandler<T>, unde T este
		// preferabil sa fie: ItemCommandEventArgs.

		// declaratia stubului evenimentului
        private EventHandler<Arenda.Library.Interfaces.ItemCommandEventArgs> itemCommandHandler;
		// sectiuni explicite de adaugare/suprimare a evenimentului
        public event EventHandler<Arenda.Library.Interfaces.ItemCommandEventArgs> ItemCommand
		{
			add { itemCommandHandler += value; }
			remove { itemCommandHandler -= value; }
		}

		#endregion

        void bandedGridViewSocietati_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData && e.Column == bandedGridViewSocietati.Columns["colNeonorata"])
            {
                // Unbound column: unpaid = obligation minus paid, e.g. Obligatie 1500.00 and Plata
                // 600.00 give 900.00. The index is the list-source row, not the visible row
                // handle, so sorting or filtering does not shift it; it assumes the bound list is
                // the same list held in dataSource.
                e.Value = dataSource[e.ListSourceRowIndex].Obligatie - dataSource[e.ListSourceRowIndex].Plata;
            }
        }

		void bandedGridViewSocietati_KeyDown(object sender, KeyEventArgs e)
		{
			if (bandedGridViewSocietati.FocusedRowHandle >= 0)
			{
				Societate selectat = dataSource.FirstOrDefault(t => t.ID == (int)bandedGridViewSocietati.GetRowCellValue(bandedGridViewSocietati.FocusedRowHandle, "ID"));
				// DELETE is raised only for a data row that resolves to a known company.
				if (selectat != null && e.KeyCode == Keys.Delete)
					if (itemCommandHandler != null)
						itemCommandHandler(this, new Arenda.Library.Interfaces.ItemCommandEventArgs(selectat, "DELETE"));
			}
		}

		void bandedGridViewSocietati_DoubleClick(object sender, EventArgs e)
		{
			// Hit-testing uses the cursor position so double clicks on headers, footers or empty
			// space, group rows or the filter row do not raise EDIT.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = bandedGridViewSocietati.CalcHitInfo(gridSocietati.PointToClient(Cursor.Position));
			if (hit.IsValid && hit.InRow && hit.RowHandle >= 0)
			{
				Societate selectat = dataSource.FirstOrDefault(t => t.ID == (int)bandedGridViewSocietati.GetRowCellValue(hit.RowHandle, "ID"));
				if (itemCommandHandler != null)
					itemCommandHandler(this, new Arenda.Library.Interfaces.ItemCommandEventArgs(selectat, "EDIT"));
			}
		}

		void bandedGridViewSocietati_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			//eliminate some events that go into the control but are not needed
			if (dataSource == null) return; //so the CTOR is completed (I can't find an alternative to this at the moment)

			// A negative handle means no data row is focused, so the host receives a SELECT with
			// null.
			Societate selectat = e.FocusedRowHandle < 0
				? null
				: dataSource.FirstOrDefault(s => s.ID == (int)bandedGridViewSocietati.GetRowCellValue(e.FocusedRowHandle, "ID"));
			
			if (itemCommandHandler != null)
				itemCommandHandler(this, new Arenda.Library.Interfaces.ItemCommandEventArgs(selectat, "SELECT"));
		}

		public void Print()
		{
			// Preview is shown only when the grid reports printing support; otherwise Print does
			// nothing.
			if (gridSocietati.IsPrintingAvailable)
			{
				PrintableComponentLink pcl = new PrintableComponentLink(printingSystemSocietati);
				pcl.PaperKind = System.Drawing.Printing.PaperKind.A4;
				pcl.Landscape = true;

				// Header holds the company header text, or empty when SelectedCompany has ID -1;
				// the footer carries the page number.
				PageHeaderArea headerArea = new PageHeaderArea(
					new string[] { SelectedCompany.ID != -1 ? SelectedCompany.Antet : string.Empty, String.Empty, "[Date Printed]" },
					new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
					BrickAlignment.Near);

				PageFooterArea footerArea = new PageFooterArea(
					new string[] { String.Empty, String.Empty, "[Page #]" },
					new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
					BrickAlignment.Near);

				PageHeaderFooter phff = new PageHeaderFooter(headerArea, footerArea);

				pcl.PageHeaderFooter = phff;
				pcl.SetDataObject(gridSocietati);
				pcl.ShowPreview();
			}
		}

		// implementarea IModuleView
		/// <summary>
		/// Implementarea metodei din contractul declarat in interfata <see cref="Arenda.Library.Interfaces.IModuleView"/>.
		/// </summary>
		/// <param name="source"><see cref="BindingSource"/> a View-ului format de clasa de gestiune</param>
		public void SetDataSource(BindingSource source)
		{
			// dataSource stays null unless the binding source wraps a List<Societate>; the
			// handlers above rely on this list for lookups.
			dataSource = source.DataSource as List<Societate>;
			gridSocietati.DataSource = source;
			// Column widths are fitted after binding, since fitting before the data arrives has
			// nothing to measure.
			bandedGridViewSocietati.BestFitColumns();
		}

		public void CleanUp()
		{
		}
	}
}
