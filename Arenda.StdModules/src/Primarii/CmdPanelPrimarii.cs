/*
 * Turns clicks on the Primarii command links into ItemCommandEventArgs, each carrying a command
 * string and the current item, and raises them through Command. SetCurrentItem stores the selected
 * Primarie and enables the links that need one. Init subscribes to the main form's command panel
 * and CleanUp unsubscribes from it; while subscribed, main-form commands are forwarded unchanged
 * through the same Command event.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Arenda.Data.Interfaces;
using Arenda.Library.Modules;
using Arenda.Library.Interfaces;
using Arenda.Library.Controls;
using Arenda.Data.BusinessObjects;

namespace Arenda.StdModules.Primarii
{
	public partial class CmdPanelPrimarii : ArendaUserControl, IModuleCmdPanel
	{
		private Primarie currentItem = null;

		public GroupBox ColumnsBox
		{
			get
			{
				return groupBoxCols;
			}
		}

		public CmdPanelPrimarii()
		{
			InitializeComponent();
			this.Dock = DockStyle.Fill;

			lbAdauga.Click += new EventHandler(lbAdauga_Click);
			lbEdit.Click += new EventHandler(lbEdit_Click);
			lbDelete.Click += new EventHandler(lbDelete_Click);
			lbPrint.Click += new EventHandler(lbPrint_Click);
			lbRefresh.Click += new EventHandler(lbRefresh_Click);

			lbExportHTML.Click += new EventHandler(lbExport_Click);
			lbExportPDF.Click += new EventHandler(lbExport_Click);
			lbExportXLS.Click += new EventHandler(lbExport_Click);

            lbGenBon.Click += new EventHandler(lbGenBon_Click);
            lbGenFise.Click += new EventHandler(lbGenFise_Click);
		}

        private void lbGenFise_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(this, new ItemCommandEventArgs(currentItem, "FISA"));
        }

        private void lbGenBon_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(this, new ItemCommandEventArgs(currentItem, "BON"));
        }

		/// <summary>
		/// The format string comes from the clicked label's Tag. The designer sets this to HTML,
		/// PDF or XLS, the same values the Export switch matches.
		/// </summary>
		private void lbExport_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "EXPORT", (sender as LinkLabel).Tag.ToString()));
		}

		private void lbRefresh_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(this, new ItemCommandEventArgs(currentItem, "REFRESH"));
		}

		private void lbPrint_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "PRINT"));
		}

		/// <summary>
		/// The delete command is raised first, then a refresh, so listeners reload after the delete
		/// has been handled.
		/// </summary>
		private void lbDelete_Click(object sender, EventArgs e)
		{
			if (Command != null)
			{
				Command(sender, new ItemCommandEventArgs(currentItem, "DELETE"));
				Command(sender, new ItemCommandEventArgs(currentItem, "REFRESH"));
			}
		}

		private void lbEdit_Click(object sender, EventArgs e)
		{
			if (Command != null)
				Command(sender, new ItemCommandEventArgs(currentItem, "EDIT"));
		}

		private void lbAdauga_Click(object sender, EventArgs e)
		{
			if (Command != null)
			{
				Command(sender, new ItemCommandEventArgs(currentItem, "ADD"));
			}
		}

		private void MainFormCmdPanel_Command(object sender, ItemCommandEventArgs e)
		{
			if (Command != null)
				Command(sender, e);
		}

		#region IModuleCmdPanel Members

		public event EventHandler<ItemCommandEventArgs> Command;

		/// <summary>
		/// An item that is not a Primarie is stored as null. This disables the delete, edit, file
		/// and bon links, the same as selecting nothing.
		/// </summary>
		public void SetCurrentItem(IArendaObject item)
		{
			base.MainFormCmdPanel.SetCurrentItem(item);

			currentItem = item as Primarie;

			lbDelete.Enabled = lbEdit.Enabled = lbGenFise.Enabled = lbGenBon.Enabled = (currentItem != null);
		}

		public void CleanUp()
		{
			// Removing with a new delegate works because delegates compare by target and method.
			// Init and CleanUp must be paired, since each Init call adds another subscription and
			// forwards each command once more.
			base.MainFormCmdPanel.Command -= new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
		}

		public void Init()
		{
			base.MainFormCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
		}

		#endregion
	}
}
