/*
 * Turns link-label clicks into ItemCommandEventArgs raised through the Command event, each
 * carrying the current Plata and a command name: "ADD", "DELETE", "PRINT", "REFRESH" or "EXPORT".
 * Once Init has subscribed, commands raised by MainFormCmdPanel are forwarded through the same
 * event, and CleanUp removes that subscription, so the two calls belong in pairs. SetCurrentItem
 * hands the item to MainFormCmdPanel too, keeps it here only if it is a Plata, and enables
 * deleting only then.
 */
#region Using

using System;
using Arenda.Data.Interfaces;
using Arenda.Library.Interfaces;
using Arenda.Library.Controls;
using System.Windows.Forms;
using Arenda.Data.BusinessObjects;

#endregion

namespace Arenda.StdModules.Plati
{
    public partial class CmdPanelPlati : ArendaUserControl, IModuleCmdPanel
    {
        /// <summary>
        /// Null when the last item given to SetCurrentItem was not a Plata; it is still sent with
        /// every command.
        /// </summary>
        Plata currentItem;

        #region Constructors

        public CmdPanelPlati()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            lbAdauga.Click += new EventHandler(linkLabelAdauga_Click);
            lbDelete.Click += new EventHandler(lbDelete_Click);
            lbPrint.Click += new EventHandler(lbPrint_Click);
            lbRefresh.Click += new EventHandler(lbRefresh_Click);

            // The three export labels share one handler, which tells the formats apart by the Tag
            // each label gets in the designer.
            lbExportHTML.Click += new EventHandler(lbExport_Click);
            lbExportPDF.Click += new EventHandler(lbExport_Click);
            lbExportXLS.Click += new EventHandler(lbExport_Click);
        }

        private void lbExport_Click(object sender, EventArgs e)
        {
            // The clicked label's Tag becomes the third argument, so clicking lbExportPDF raises
            // "EXPORT" with "PDF".
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, "EXPORT", (sender as LinkLabel).Tag.ToString()));
        }

        void lbRefresh_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one reports the panel itself as sender rather than
            // the clicked label.
            if (Command != null)
                Command(this, new ItemCommandEventArgs(currentItem, "REFRESH"));
        }

        void lbPrint_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, "PRINT"));
        }

        void lbDelete_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, "DELETE"));
        }

        private void linkLabelAdauga_Click(object sender, EventArgs e)
        {
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, "ADD"));
        }
        #endregion

        #region IModuleCmdPanel Members

        public event EventHandler<ItemCommandEventArgs> Command;

        private void MainFormCmdPanel_Command(object sender, ItemCommandEventArgs e)
        {
            if (Command != null)
                Command(sender, e);
        }

        public void SetCurrentItem(IArendaObject item)
        {
            MainFormCmdPanel.SetCurrentItem(item);
            currentItem = item as Plata;
            lbDelete.Enabled = (currentItem != null ? true : false);
        }

        public void CleanUp()
        {          
            // Removing a fresh delegate works because delegates compare equal by target and
            // method.
            MainFormCmdPanel.Command -= new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        public void Init()
        {          
            MainFormCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        #endregion
    }
}
