/*
 * Shows the selected company's contracts in a grid, with a side command panel, and handles every
 * command through one switch in ModuleCmdPanel_Command. Commands come from the grid view, from the
 * command panel, and from the Save event of each edit window. Init loads the contracts for the
 * current company and filters into dataSource, binds the grid, and rebuilds the column checkboxes.
 * Init runs again on refresh, on a filter change and on a company change. The filters field and
 * dataSource are state shared by these paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;

using Arenda.Library;
using Arenda.Library.Modules;
using Arenda.Library.Interfaces;
using Arenda.Data.Interfaces;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.StdModules.Contracte.Controls;
using Arenda.Library.Controls;

namespace Arenda.StdModules.Contracte
{
	public class ModuleContracte : ArendaModule
	{
		/// <summary>
		/// Contracts currently bound to the grid. Init replaces the whole list; REFRESH_CURRENT and
		/// DELETE change single entries in place.
		/// </summary>
		private List<Data.BusinessObjects.Contract> dataSource = null;

		public override object DataSource
		{
			get { return dataSource; }
		}

		private ViewContracte View
		{
			get { return ModuleView as ViewContracte; }
		}

		private CmdPanelContracte CmdPanel
		{
			get { return ModuleCmdPanel as CmdPanelContracte; }
		}

		public ModuleContracte()
		{
			base.ModuleView = new ViewContracte();
			base.ModuleCmdPanel = new CmdPanelContracte();

			// Starts with no item selected, before any command can arrive.
			base.ModuleCmdPanel.SetCurrentItem(null);

			// Commands from the view and from the panel go to the same handler, so the same
			// command string behaves the same from either source.
			base.ModuleView.ItemCommand += new EventHandler<ItemCommandEventArgs>(ModuleCmdPanel_Command);
			base.ModuleCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(ModuleCmdPanel_Command);

			// When the main form's company changes, Init reloads the list for the new company.
			GlobalObjects.Get<ArendaForm>("MAIN_FORM").SelectedCompanyChanged += new EventHandler(ModuleContracte_SelectedCompanyChanged);
		}

		private void ModuleCmdPanel_Command(object sender, ItemCommandEventArgs e)
		{
			switch ( e.Command )
			{
				case "ADD":
					PopEditWindow(0);
					break;
				case "EDIT":
					PopEditWindow(e.Item.ID);
					break;
				case "SELECT":
					ModuleCmdPanel.SetCurrentItem(e.Item);
					break;
				case "DELETE":
					DeleteCon(e.Item as Data.BusinessObjects.Contract);
					break;
                case "BON":
                    GenerateBonPredare(e.Item as Arenda.Data.BusinessObjects.Contract);
                    break;
                case "FISA":
                    GenerateFisa(e.Item as Arenda.Data.BusinessObjects.Contract);
                    break;
				case "TABELNOMINAL":
					GenerateTabelNominal();
					break;
				case "REFRESH":
					Init();
					break;
				// Reloads one contract without rebuilding the whole list. It does nothing for a
				// null item or an ID of 0 or less.
				case "REFRESH_CURRENT":
					if ( e.Item != null && e.Item.ID > 0 )
					{
						int index = dataSource.FindIndex(c => c.ID == e.Item.ID);
						// A contract that is not in the loaded list is not refetched. A refetch
						// that returns nothing leaves the old entry in place.
						if ( index >= 0 )
						{
							Data.BusinessObjects.Contract refreshed = ArendaAdapter.GetContracte(e.Item.ID, base.SelectedCompany.ID, -1, filters).FirstOrDefault();
							if ( refreshed != null )
								dataSource[index] = refreshed;
						}
						View.Grid.RefreshData();
					}
					break;
				case "FILTER":
					// Any other kind of argument keeps the previous filters, but the list is still
					// reloaded.
					if (e.CommandArgs is XElement)
						filters = e.CommandArgs as XElement;
					Init();
					break;
				case "PRINT":
					base.ModuleView.Print();
					break;
				case "EXPORT":
					Export(e.CommandArgs.ToString());
					break;
			}

		}

		#region IModule Members
		private XElement filters = null;

		public override void Init()
		{
			dataSource = ArendaAdapter.GetContracte(-1, base.SelectedCompany.ID, -1, filters);
			BindingSource binding = new BindingSource();
			binding.DataSource = dataSource;

			// With no filters the mode is Valoare. Otherwise the filters must hold a "filter"
			// element named "obl_disp", and its integer value is cast to OblDisplay.
			OblDisplay displayMode = filters == null ? OblDisplay.Valoare : (OblDisplay)(int.Parse(filters.Elements("filter").Where(el => (string)el.Attribute("name") == "obl_disp").First().Attribute("value").Value));
			View.ChangeOblVisibility(displayMode);
			
            base.ModuleView.SetDataSource(binding);

			base.IsInit = true;

			// create checkboxes for each column, in place of those of an earlier call
			while (CmdPanel.ColumnsBox.Controls.Count > 0)
				CmdPanel.ColumnsBox.Controls[0].Dispose();
			int cIndex = 0;
			CheckBox cb; 
			foreach (BandedGridColumn col in View.Grid.Columns)
				if (!"noshow".Equals(col.Tag))
				{ 
					cb = new CheckBox();
					cb.Text = col.OwnerBand.Caption + " - " + col.Caption;
					cb.Checked = col.Visible;
					cb.AutoSize = true;
					// Init runs again on refresh, filter and company change, and each call
					// replaces the checkboxes.
					cb.Location = new Point(7, 20 * (++cIndex));
					cb.Tag = col;
					cb.CheckedChanged += new EventHandler(cb_CheckedChanged);
					CmdPanel.ColumnsBox.Controls.Add(cb);
				}
			// cIndex is raised before each checkbox is placed. With three visible columns, the
			// boxes sit at y = 20, 40 and 60, and the height is 20 * 4 = 80.
			CmdPanel.ColumnsBox.Height = 20 * (cIndex+1);
		}

		public override void LoadIntoView(Control parentView)
		{
			parentView.Controls.Add(this.View);
		}

		public override void LoadCmdPanel(Control parentControl)
		{
            CmdPanel.Init();
            parentControl.Controls.Add(this.CmdPanel);

        }
		#endregion

		void cb_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox cb = sender as CheckBox;
			// The checkbox Tag holds the grid column it controls, as set in Init.
			BandedGridColumn col = cb.Tag as BandedGridColumn;
			if (col != null)
				col.Visible = cb.Checked;
		}

		void ModuleContracte_SelectedCompanyChanged(object sender, EventArgs e)
		{
			Init();
		}

		private void Export(string format)
		{
			string filename;
			switch (format)
			{
				case "HTML":
                    filename = base.ShowSaveFileDialog("HTML Document", "HTML Documents|*.html"); 
					// An empty file name skips the export.
					if (filename != "")
						View.Grid.ExportToHtml(filename);
					break;
				case "PDF":
					filename = base.ShowSaveFileDialog("PDF Document", "PDF Documents|*.pdf");
					if (filename != "")
						View.Grid.ExportToPdf(filename);
					break;
				case "XLS":
					filename = base.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
					if (filename != "")
						View.Grid.ExportToXls(filename);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// An ID of 0 opens an empty new contract. Any other ID loads that contract for the current
		/// year; a null result opens no window.
		/// </summary>
		private void PopEditWindow(int ID)
		{
			Data.BusinessObjects.Contract con = (ID == 0) ?  new Data.BusinessObjects.Contract() : ArendaAdapter.GetContract(ID, DateTime.Today.Year);
			
			if (con != null)
			{
				FormEditContract frmEditCon = new FormEditContract(con);
				// Whatever command the form raises on save goes through the same switch as the
				// panel commands.
				frmEditCon.Save += new EventHandler<ItemCommandEventArgs>(ModuleCmdPanel_Command);
				frmEditCon.Show();
			}
		}

		private void DeleteCon(Data.BusinessObjects.Contract con)
		{
            if ( MessageBox.Show("Contractul va fi sters din baza de date. Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            { 
			    ArendaAdapter.DeleteContract(con, true);
			
			    // The object is removed from the local list and the grid refreshes, so the whole
			    // list is not reloaded after a delete.
			    dataSource.Remove(con);
			    View.Grid.GridControl.RefreshDataSource();

			    Logger.Log("Contractul nr. " + con.NrContract + " a fost sters.");
            }
		}

		private void GenerateBonPredare(Arenda.Data.BusinessObjects.Contract con)
		{
			// Each document window is modal and is disposed once it closes.
			FormPreGenerateBon frmPreGenerateDoc = new FormPreGenerateBon(con);
			frmPreGenerateDoc.ShowDialog();
			frmPreGenerateDoc.Dispose();
		}


		private void GenerateFisa(Arenda.Data.BusinessObjects.Contract con)
		{
			FormPreGenerateFisa frmPreGenerateDoc = new FormPreGenerateFisa(con);
			frmPreGenerateDoc.ShowDialog();
			frmPreGenerateDoc.Dispose();
		}

        private void GenerateTabelNominal()
        {
            FormPreGenerateFEADR frmPreGenerateTabel = new FormPreGenerateFEADR();
            frmPreGenerateTabel.ShowDialog();
            frmPreGenerateTabel.Dispose();
        }
	}
}
