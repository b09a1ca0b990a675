/*
 * Lets the user pick contract commands, export formats and obligation filters, and turns each
 * choice into a Command event that carries the current Contract and a keyword. The filter controls
 * edit an XML element loaded in the constructor from an embedded resource. Each control's handler
 * writes its value into the attributes of one named filter element. Apply and Refresh send that
 * whole element with the "FILTER" keyword. Init must run before commands raised by
 * MainFormCmdPanel are forwarded, and CleanUp undoes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;

namespace Arenda.StdModules.Contracte
{
	public partial class CmdPanelContracte : ArendaUserControl, IModuleCmdPanel
	{
		/// <summary>
		/// Null when the selected item is not a Contract; the Add, Print, Refresh, Export and table
		/// commands still send it.
		/// </summary>
		private Contract currentItem;
		/// <summary>
		/// Filter elements are looked up by their name attribute: "obl", "obl_scadent" and
		/// "obl_disp".
		/// </summary>
		private XElement filters;

		/// <summary>
		/// The designer adds no controls to this group box, so callers can fill it with column
		/// choices.
		/// </summary>
		public GroupBox ColumnsBox
		{
			get { return groupBoxCols; }
		}

		public CmdPanelContracte()
		{
			InitializeComponent();

			this.Dock = DockStyle.Fill;

			// restore default values for filters
			cbOblOptions.SelectedIndex = 0;
			// These defaults are set before the handlers are subscribed and before filters is
			// loaded, so they are not written into the XML at this point.
			tbScadentStart.DateTime = DateTime.Today;
			// The end date is seven days after today; for example, a start on the 10th gives an
			// end on the 17th.
			tbScadentEnd.DateTime = DateTime.Today + new TimeSpan(7, 0, 0, 0);

			// The designer leaves both checkboxes unchecked, so the date edits and the options
			// combo start disabled.
			tbScadentEnd.Enabled = tbScadentStart.Enabled = cbOblScadenteFilter.Checked;
			cbOblOptions.Enabled = cbOblFilter.Checked;

			// subscribe to controls events
			cbOblFilter.CheckedChanged += new EventHandler(cbOblFilter_CheckedChanged);
			cbOblScadenteFilter.CheckedChanged += new EventHandler(cbOblScadenteFilter_CheckedChanged);
			cbOblOptions.SelectedIndexChanged += new EventHandler(cbOblOptions_SelectedIndexChanged);
			tbScadentEnd.DateTimeChanged += new EventHandler(tbScadentEnd_DateTimeChanged);
			tbScadentStart.DateTimeChanged += new EventHandler(tbScadentStart_DateTimeChanged);
			lbAdauga.Click += new EventHandler(linkLabelAdauga_Click);
			lbDelete.Click += new EventHandler(lbDelete_Click);
			lbEdit.Click += new EventHandler(lbEdit_Click);
			lbPrint.Click += new EventHandler(lbPrint_Click);
			lbBon.Click += new EventHandler(lbBon_Click);
			lbTabelFEADR.Click += new EventHandler(lbTabelFEADR_Click);
			lbGenFisa.Click += new EventHandler(lbGenFisa_Click);
			lbRefresh.Click += new EventHandler(lbRefresh_Click);
			lbExportHTML.Click += lbExport_Click;
			lbExportPDF.Click += lbExport_Click;
			lbExportXLS.Click += lbExport_Click;
			rbOblDetaliat.Click += new EventHandler(radio_Click);
			rbOblValori.Click += new EventHandler(radio_Click);
			rbOblNoShow.Click += new EventHandler(radio_Click);
			btnApply.Click += new EventHandler(btnApply_Click);

			// initialize filters
			try
			{
				// The filter definitions come from an embedded XML resource. If it cannot be read,
				// both filter checkboxes and the display radio buttons are disabled, so their
				// handlers never run against a null filters.
				var assembly = System.Reflection.Assembly.GetAssembly(typeof(CmdPanelContracte));
				// This resolves to "Arenda.StdModules.Contracte.Resources.filters.xml", so the
				// resource must sit under that namespace path.
				var resourceStream = assembly.GetManifestResourceStream(typeof(CmdPanelContracte).Namespace + @".Resources.filters.xml");

				using (var sReader = new System.IO.StreamReader(resourceStream))
					filters = XElement.Parse(sReader.ReadToEnd());
			}
			catch (Exception exc)
			{
				this.LogException(exc);
				this.Logger.Log("Nu s-a putut incarca un fisier necesar la filtrarea contractelor. Filtrele au fost dezactivate.", Belnedex.Framework.Logger.V1.Severity.ERROR);

				cbOblFilter.Enabled = false;
				cbOblScadenteFilter.Enabled = false;
				rbOblDetaliat.Enabled = rbOblValori.Enabled = rbOblNoShow.Enabled = false;
			}
			
		}

		/// <summary>
		/// Re-raises commands from MainFormCmdPanel to this panel's subscribers and keeps the
		/// original sender.
		/// </summary>
		void MainFormCmdPanel_Command(object sender, ItemCommandEventArgs e)
		{
			if (Command != null)
				Command(sender, e);
		}

		private void lbGenFisa_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "FISA"));
		}

		/// <summary>
		/// Each export link's Tag holds "HTML", "XLS" or "PDF", and that text is passed as the
		/// format argument.
		/// </summary>
		void lbExport_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "EXPORT", (sender as LinkLabel).Tag.ToString()));
		}

		/// <summary>
		/// This raises the same "FILTER" command as btnApply_Click, with this panel as the sender.
		/// </summary>
		void lbRefresh_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(this, new ItemCommandEventArgs(currentItem, "FILTER", filters));
		}

		void lbBon_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "BON"));
		}

		void lbTabelFEADR_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "TABELNOMINAL"));
		}

		void lbPrint_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "PRINT"));
		}

		void lbEdit_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "EDIT"));
		}

		void lbDelete_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "DELETE"));
		}

		void linkLabelAdauga_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "ADD"));
		}

		void btnApply_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(this, new ItemCommandEventArgs(currentItem, "FILTER", filters));
		}

		/// <summary>
		/// First() throws if no "obl_scadent" element exists, so the resource must define it.
		/// </summary>
		void tbScadentStart_DateTimeChanged(object sender, EventArgs e)
		{
			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl_scadent")
				.First()
				.Attribute("start").Value = tbScadentStart.DateTime.ToString(Constants.APP_CULTURE);
		}

		void tbScadentEnd_DateTimeChanged(object sender, EventArgs e)
		{
			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl_scadent")
				.First()
				.Attribute("end").Value = tbScadentEnd.DateTime.ToString(Constants.APP_CULTURE);
		}

		/// <summary>
		/// The selected combo text ("Toate", "Onorate", ...) is stored as the filter value.
		/// </summary>
		void cbOblOptions_SelectedIndexChanged(object sender, EventArgs e)
		{
			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl")
				.First()
				.Attribute("value").Value = cbOblOptions.SelectedItem.ToString();
		}

		void cbOblScadenteFilter_CheckedChanged(object sender, EventArgs e)
		{
			tbScadentEnd.Enabled = tbScadentStart.Enabled = cbOblScadenteFilter.Checked;
			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl_scadent")
				.First()
				.Attribute("enabled").Value = cbOblScadenteFilter.Checked ? "1" : "0";
			// The start date is rewritten here because the constructor's default dates never
			// reached the XML. Checking the box therefore stores the dates shown, even if the user
			// never changed them.
			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl_scadent")
				.First()
				.Attribute("start").Value = tbScadentStart.DateTime.ToString(Constants.APP_CULTURE);
			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl_scadent")
				.First()
				.Attribute("end").Value = tbScadentEnd.DateTime.ToString(Constants.APP_CULTURE);
		}

		void cbOblFilter_CheckedChanged(object sender, EventArgs e)
		{
			cbOblOptions.Enabled = cbOblFilter.Checked;
			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl")
				.First()
				.Attribute("enabled").Value = cbOblFilter.Checked ? "1" : "0";
		}

		/// <summary>
		/// If no radio button is checked, the value falls back to Valoare. The enum is stored as
		/// its integer value.
		/// </summary>
		void radio_Click(object sender, EventArgs e)
		{
			OblDisplay display = OblDisplay.Valoare;
			if (rbOblDetaliat.Checked)
			{
				display = OblDisplay.Detaliat;
			}
			else if (rbOblNoShow.Checked)
			{
				display = OblDisplay.Fara;
			}
			else if (rbOblValori.Checked)
			{
				display = OblDisplay.Valoare;
			}

			filters
				.Elements("filter")
				.Where(el => (string)el.Attribute("name") == "obl_disp")
				.First()
				.Attribute("value").Value = ((int)display).ToString();
		}

		#region IModuleCmdPanel Members

		public event EventHandler<ItemCommandEventArgs> Command;

		/// <summary>
		/// The item is passed to MainFormCmdPanel first. Any object that is not a Contract clears
		/// currentItem and disables Delete, Edit, Bon and Fisa.
		/// </summary>
		public void SetCurrentItem(IArendaObject item)
		{
			this.MainFormCmdPanel.SetCurrentItem(item);
			currentItem = item as Contract;

			lbDelete.Enabled = lbEdit.Enabled = lbBon.Enabled = lbGenFisa.Enabled = !(currentItem == null);
		}

		public void CleanUp()
		{
			// Removal matches on target and method, so this cancels the subscription made in Init.
			// Each Init call needs its own CleanUp, or commands are forwarded more than once.
			MainFormCmdPanel.Command -= new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
		}

		public void Init()
		{
			MainFormCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
		}
		#endregion
	}
}
