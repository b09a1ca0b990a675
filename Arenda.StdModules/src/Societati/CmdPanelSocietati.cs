/*
 * Command panel for the companies list that turns link clicks into ItemCommandEventArgs raised
 * through its Command event. Each event carries the current company and a command name; export
 * links add their Tag as the format. SetCurrentItem keeps the current company and turns the
 * item-dependent links on or off. Init and CleanUp add and remove forwarding of MainFormCmdPanel's
 * commands through this same event.
 */
using System;
using System.Windows.Forms;
using Arenda.Library.Interfaces;
using Arenda.Library.Controls;
using Arenda.Data.Interfaces;

namespace Arenda.StdModules.Societati
{
    public partial class CmdPanelSocietati : ArendaUserControl, IModuleCmdPanel
    {
        /// <summary>
        /// Null when the last item passed to SetCurrentItem was not a Societate, which disables
        /// edit, delete and the generate links.
        /// </summary>
        Data.BusinessObjects.Societate currentItem;

        public GroupBox ColumnsBox { get { return groupBoxCols; } }
        
        public CmdPanelSocietati()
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

        void lbGenFise_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                Command(this, new ItemCommandEventArgs(currentItem, "FISA"));
            }
        }

        void lbGenBon_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                Command(this, new ItemCommandEventArgs(currentItem, "BON"));
            }
        }

        void lbExport_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                // The export format comes from the clicked link's Tag, set in the designer to
                // HTML, PDF or XLS, and is passed as CommandArgs.
                Command(sender, new ItemCommandEventArgs(currentItem, "EXPORT", (sender as LinkLabel).Tag.ToString()));
            }
        }

        void lbRefresh_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                Command(this, new ItemCommandEventArgs(currentItem, "REFRESH"));
            }
        }

        void lbPrint_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                Command(this, new ItemCommandEventArgs(currentItem, "PRINT"));
            }
        }

        void lbDelete_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                Command(this, new ItemCommandEventArgs(currentItem, "DELETE"));
                // Every delete click is followed by REFRESH, so listeners reload once the DELETE
                // handler has returned, whatever the user chose in it.
                Command(this, new ItemCommandEventArgs(currentItem, "REFRESH"));
            }
        }

        void lbEdit_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                Command(this, new ItemCommandEventArgs(currentItem, "EDIT"));
            }
        }

        void lbAdauga_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                Command(this, new ItemCommandEventArgs(currentItem, "ADD"));
            }
        }

        void MainFormCmdPanel_Command(object sender, ItemCommandEventArgs e)
        {
            if (Command != null)
            {
                Command(sender, e);
            }
        }

        #region IModuleCmdPanel Members

        public event EventHandler<ItemCommandEventArgs> Command;
                
        public void SetCurrentItem(IArendaObject item)
        {
            // The selection is passed on to MainFormCmdPanel before it is stored here.
            MainFormCmdPanel.SetCurrentItem(item);
            currentItem = item as Data.BusinessObjects.Societate;

            // Delete, edit and both generate links depend on having a company; add, print, refresh
            // and export stay enabled.
            lbDelete.Enabled = lbEdit.Enabled = lbGenBon.Enabled = lbGenFise.Enabled = (currentItem != null);
        }

        public void CleanUp()
        {
            // Removes the handler that Init added; delegates to the same method on the same
            // instance compare equal, so it undoes one Init.
            MainFormCmdPanel.Command -= new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        public void Init()
        {
            // Each call adds one more subscription, so Init must be paired with CleanUp or
            // forwarded commands repeat.
            MainFormCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        #endregion
    }
}
