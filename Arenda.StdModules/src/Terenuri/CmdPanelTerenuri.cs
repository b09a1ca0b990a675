/*
 * Turns clicks on the land-parcel side panel into ItemCommandEventArgs raised through Command,
 * each carrying the parcel last passed to SetCurrentItem. Init subscribes to the main form panel's
 * Command and CleanUp removes that subscription, so the two must be called in pairs. While
 * subscribed, commands from the main panel are passed on to this panel's listeners, except ADD,
 * which is refused with a message.
 */
using System;
using System.Windows.Forms;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;

namespace Arenda.StdModules.Terenuri
{
    public partial class CmdPanelTerenuri : ArendaUserControl, IModuleCmdPanel
    {
        /// <summary>
        /// Null when nothing or a non-Teren object is selected; sent as the item of every command.
        /// </summary>
        private Teren currentItem;
        public event EventHandler<ItemCommandEventArgs> Command;
        public GroupBox ColumnsBox { get { return groupBoxCols; } }

        #region constructor
        public CmdPanelTerenuri()
            : base()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            lbEdit.Click += new EventHandler(lbEdit_Click);
            lbDelete.Click += new EventHandler(lbDelete_Click);
            lbPrint.Click += new EventHandler(lbPrint_Click);
            lbRefresh.Click += new EventHandler(lbRefresh_Click);
            lbExportHTML.Click += new EventHandler(lbExport_Click);
            lbExportPDF.Click += new EventHandler(lbExport_Click);
            lbExportXLS.Click += new EventHandler(lbExport_Click);
        }
        #endregion
        #region event handlers
        /// <summary>
        /// The three export links share this handler; each link's Tag (PDF, XLS or HTML) becomes
        /// the command argument, so a new export link without a Tag makes ToString throw.
        /// </summary>
        private void lbExport_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, "EXPORT", (sender as LinkLabel).Tag.ToString()));
        }

        /// <summary>
        /// Unlike the other links, the panel itself is passed as sender.
        /// </summary>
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

        private void lbDelete_Click(object sender, EventArgs e)
        {
            if (Command != null)
            {
                // DELETE is raised before REFRESH so listeners rebuild the list after the removal;
                // both carry the same item.
                Command(sender, new ItemCommandEventArgs(currentItem, "DELETE"));
                Command(sender, new ItemCommandEventArgs(currentItem, "REFRESH"));
            }
        }

        private void lbEdit_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, "EDIT"));
        }

        /// <summary>
        /// ADD is answered here and never forwarded; every other command passes through with its
        /// original sender.
        /// </summary>
        private void MainFormCmdPanel_Command(object sender, ItemCommandEventArgs e)
        {
            if (e.Command == "ADD")
            {
                MessageBox.Show("Adaugarea de terenuri este permisa doar din contracte.");
                return;
            }
            if (Command != null)
                Command(sender, e);
        }
        #endregion
        #region IResource members
        public void SetCurrentItem(IArendaObject item)
        {
            // The main panel gets the item unchanged, while edit and delete are enabled only for a
            // Teren.
            base.MainFormCmdPanel.SetCurrentItem(item);
            currentItem = item as Teren;
            lbDelete.Enabled = lbEdit.Enabled = (currentItem != null);
        }

        public void CleanUp()
        {
            // A new delegate still removes the handler Init added, because delegate equality
            // compares target and method; calling Init twice without CleanUp would forward each
            // command twice.
            base.MainFormCmdPanel.Command -= new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        public void Init()
        {
            base.MainFormCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }
        #endregion
    }
}
