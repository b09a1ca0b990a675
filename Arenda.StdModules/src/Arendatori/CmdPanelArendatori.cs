/*
 * Turns clicks on the side panel's links into Command events that carry the selected landowner and
 * a command name from Constants. The host calls Init to relay commands raised by MainFormCmdPanel
 * through this panel's own Command event, and CleanUp to stop that relay. SetCurrentItem keeps
 * currentItem in step with the selection and enables or disables the edit and delete links.
 */
using System;
using System.Windows.Forms;

using Arenda.Library.Interfaces;
using Arenda.Library.Controls;
using Arenda.StdModules.Societati.Controls;
using Arenda.Data.BusinessObjects;

namespace Arenda.StdModules.Arendatori
{
    public partial class CmdPanelArendatori : ArendaUserControl, IModuleCmdPanel
    {
        public CmdPanelArendatori()
        {
            InitializeComponent();

            // Fill makes the panel take the whole area of whatever container hosts it.
            this.Dock = DockStyle.Fill;

            // cand se apasa pe link-urile din cmd panel
            linkLabelAdauga.Click += new EventHandler(linkLabelAdauga_Click);
            lbEditAren.Click += new EventHandler(lbEditAren_Click);
            lbDelete.Click += new EventHandler(lbDelete_Click);
            lbPrint.Click += new EventHandler(lbPrint_Click);
            lbRefresh.Click += new EventHandler(lbRefresh_Click);
            // The three export links share one handler, which tells them apart by their
            // designer-set Tag.
            lbExportHTML.Click += new EventHandler(lbExport_Click);
            lbExportPDF.Click += new EventHandler(lbExport_Click);
            lbExportXLS.Click += new EventHandler(lbExport_Click);
        }

        private void lbExport_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, Constants.COMMAND_EXPORT, (sender as LinkLabel).Tag.ToString()));
        }

        private void lbRefresh_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(this, new ItemCommandEventArgs(currentItem, Constants.COMMAND_REFRESH));
        }

        private void lbPrint_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, Constants.COMMAND_PRINT));
        }

        private void lbDelete_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, Constants.COMMAND_DELETE));
        }

        private void lbEditAren_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, Constants.COMMAND_EDIT));
        }

        private void linkLabelAdauga_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, Constants.COMMAND_ADD));
        }

        /// <summary>
        /// Passes the sender and arguments on unchanged, so listeners cannot tell relayed commands
        /// from the panel's own.
        /// </summary>
        private void MainFormCmdPanel_Command(object sender, ItemCommandEventArgs e)
        {
            if (Command != null)
                Command(sender, e);
        }

        public event EventHandler<ItemCommandEventArgs> Command;
        /// <summary>
        /// The designer adds no controls to this group box, so callers are the ones who fill it.
        /// </summary>
        public GroupBox ColumnsBox
        {
            get
            {
                return this.groupBoxCols;
            }
        }

        public void SetCurrentItem(Data.Interfaces.IArendaObject item)
        {
            MainFormCmdPanel.SetCurrentItem(item);
            // Any item that is not an Arendator, or a null item, leaves currentItem null, which
            // disables edit and delete. For example, passing a Societate disables both links.
            this.currentItem = item as Arendator;

            this.lbDelete.Enabled=this.lbEditAren.Enabled=!(this.currentItem == null);
        }

        private Arendator currentItem = null;

        /// <summary>
        /// Undoes Init. A delegate built from the same method removes the earlier subscription, so
        /// each Init should be matched by exactly one CleanUp, or commands get relayed twice.
        /// </summary>
        public void CleanUp()
        {
            MainFormCmdPanel.Command -= new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        public void Init()
        {
            MainFormCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }
    }
}
