/*
 * Turns clicks on the product panel's links into item commands. Each handler raises Command with
 * the current product and a verb (ADD, EDIT, DELETE, REFRESH, PRINT, EXPORT), and the subscriber
 * carries it out. SetCurrentItem keeps the selection in step with the main form's command panel.
 * That panel's own commands are relayed through the same event between Init and CleanUp.
 */
using System;
using System.Windows.Forms;
using Arenda.Library;
using Arenda.Library.Controls;
using Arenda.Data.Interfaces;
using Arenda.Data.BusinessObjects;
using Arenda.Library.Interfaces;

namespace Arenda.StdModules.Produse
{
    public class CmdPanelProduse : ArendaUserControl, IModuleCmdPanel
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxCmdGen;
        private LinkLabel lbDelete;
        private LinkLabel lbEdit;
        private LinkLabel lbAdauga;
        private LinkLabel lbPrint;
        private LinkLabel lbRefresh;
        private GroupBox groupBoxExport;
        private LinkLabel lbExportHTML;
        private LinkLabel lbExportXLS;
        private LinkLabel lbExportPDF;

        /// <summary>
        /// Null when nothing is selected or the selected item is not a Produs. ADD, REFRESH, PRINT
        /// and EXPORT still send it as is.
        /// </summary>
        private Produs currentItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxCmdGen = new System.Windows.Forms.GroupBox();
            this.lbPrint = new System.Windows.Forms.LinkLabel();
            this.lbDelete = new System.Windows.Forms.LinkLabel();
            this.lbEdit = new System.Windows.Forms.LinkLabel();
            this.lbAdauga = new System.Windows.Forms.LinkLabel();
            this.lbRefresh = new System.Windows.Forms.LinkLabel();
            this.groupBoxExport = new System.Windows.Forms.GroupBox();
            this.lbExportHTML = new System.Windows.Forms.LinkLabel();
            this.lbExportXLS = new System.Windows.Forms.LinkLabel();
            this.lbExportPDF = new System.Windows.Forms.LinkLabel();
            this.groupBoxCmdGen.SuspendLayout();
            this.groupBoxExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCmdGen
            // 
            this.groupBoxCmdGen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmdGen.Controls.Add(this.lbRefresh);
            this.groupBoxCmdGen.Controls.Add(this.lbPrint);
            this.groupBoxCmdGen.Controls.Add(this.lbDelete);
            this.groupBoxCmdGen.Controls.Add(this.lbEdit);
            this.groupBoxCmdGen.Controls.Add(this.lbAdauga);
            this.groupBoxCmdGen.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCmdGen.Name = "groupBoxCmdGen";
            this.groupBoxCmdGen.Size = new System.Drawing.Size(222, 118);
            this.groupBoxCmdGen.TabIndex = 2;
            this.groupBoxCmdGen.TabStop = false;
            this.groupBoxCmdGen.Text = "Comenzi generale";
            // 
            // lbPrint
            // 
            this.lbPrint.AutoSize = true;
            this.lbPrint.Location = new System.Drawing.Point(6, 89);
            this.lbPrint.Name = "lbPrint";
            this.lbPrint.Size = new System.Drawing.Size(51, 13);
            this.lbPrint.TabIndex = 3;
            this.lbPrint.TabStop = true;
            this.lbPrint.Text = "Printeaza";
            // 
            // lbDelete
            // 
            this.lbDelete.AutoSize = true;
            this.lbDelete.Location = new System.Drawing.Point(6, 47);
            this.lbDelete.Name = "lbDelete";
            this.lbDelete.Size = new System.Drawing.Size(73, 13);
            this.lbDelete.TabIndex = 0;
            this.lbDelete.TabStop = true;
            this.lbDelete.Text = "Sterge produs";
            // 
            // lbEdit
            // 
            this.lbEdit.AutoSize = true;
            this.lbEdit.Location = new System.Drawing.Point(6, 34);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.Size = new System.Drawing.Size(82, 13);
            this.lbEdit.TabIndex = 0;
            this.lbEdit.TabStop = true;
            this.lbEdit.Text = "Modifica produs";
            // 
            // lbAdauga
            // 
            this.lbAdauga.AutoSize = true;
            this.lbAdauga.Location = new System.Drawing.Point(6, 21);
            this.lbAdauga.Name = "lbAdauga";
            this.lbAdauga.Size = new System.Drawing.Size(79, 13);
            this.lbAdauga.TabIndex = 0;
            this.lbAdauga.TabStop = true;
            this.lbAdauga.Text = "Adauga produs";
            // 
            // lbRefresh
            // 
            this.lbRefresh.AutoSize = true;
            this.lbRefresh.Location = new System.Drawing.Point(6, 76);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(115, 13);
            this.lbRefresh.TabIndex = 6;
            this.lbRefresh.TabStop = true;
            this.lbRefresh.Text = "Recreaza lista produse";
            // 
            // groupBoxExport
            // 
            this.groupBoxExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxExport.Controls.Add(this.lbExportHTML);
            this.groupBoxExport.Controls.Add(this.lbExportXLS);
            this.groupBoxExport.Controls.Add(this.lbExportPDF);
            this.groupBoxExport.Location = new System.Drawing.Point(3, 127);
            this.groupBoxExport.Name = "groupBoxExport";
            this.groupBoxExport.Size = new System.Drawing.Size(222, 89);
            this.groupBoxExport.TabIndex = 7;
            this.groupBoxExport.TabStop = false;
            this.groupBoxExport.Text = "Export";
            // 
            // lbExportHTML
            // 
            this.lbExportHTML.AutoSize = true;
            this.lbExportHTML.Location = new System.Drawing.Point(6, 53);
            this.lbExportHTML.Name = "lbExportHTML";
            this.lbExportHTML.Size = new System.Drawing.Size(108, 13);
            this.lbExportHTML.TabIndex = 0;
            this.lbExportHTML.TabStop = true;
            this.lbExportHTML.Tag = "HTML";
            this.lbExportHTML.Text = "Exporta lista in HTML";
            // 
            // lbExportXLS
            // 
            this.lbExportXLS.AutoSize = true;
            this.lbExportXLS.Location = new System.Drawing.Point(6, 40);
            this.lbExportXLS.Name = "lbExportXLS";
            this.lbExportXLS.Size = new System.Drawing.Size(133, 13);
            this.lbExportXLS.TabIndex = 0;
            this.lbExportXLS.TabStop = true;
            this.lbExportXLS.Tag = "XLS";
            this.lbExportXLS.Text = "Exporta lista in XLS (Excel)";
            // 
            // lbExportPDF
            // 
            this.lbExportPDF.AutoSize = true;
            this.lbExportPDF.Location = new System.Drawing.Point(6, 27);
            this.lbExportPDF.Name = "lbExportPDF";
            this.lbExportPDF.Size = new System.Drawing.Size(99, 13);
            this.lbExportPDF.TabIndex = 0;
            this.lbExportPDF.TabStop = true;
            this.lbExportPDF.Tag = "PDF";
            this.lbExportPDF.Text = "Exporta lista in PDF";
            // 
            // CmdPanelProduse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxExport);
            this.Controls.Add(this.groupBoxCmdGen);
            this.Name = "CmdPanelProduse";
            this.Size = new System.Drawing.Size(228, 240);
            this.groupBoxCmdGen.ResumeLayout(false);
            this.groupBoxCmdGen.PerformLayout();
            this.groupBoxExport.ResumeLayout(false);
            this.groupBoxExport.PerformLayout();
            this.ResumeLayout(false);

        }

        #region IModuleCmdPanel Members

        public event EventHandler<ItemCommandEventArgs> Command;

        public void SetCurrentItem(IArendaObject item)
        {
            base.MainFormCmdPanel.SetCurrentItem(item);

            currentItem = item as Produs;

            // Edit and delete can only be clicked while a Produs is selected, so their handlers
            // normally send a non-null item.
            lbDelete.Enabled = lbEdit.Enabled = !(currentItem == null);
        }

        public void CleanUp()
        {
            // Must undo exactly what Init added. Calling Init twice without CleanUp would relay
            // each main-panel command twice.
            base.MainFormCmdPanel.Command -= new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        public void Init()
        {
            base.MainFormCmdPanel.Command += new EventHandler<ItemCommandEventArgs>(MainFormCmdPanel_Command);
        }

        #endregion

        public CmdPanelProduse()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // asociez metodele la event-urile link-urilor
            lbAdauga.Click += new EventHandler(lbAdauga_Click);
            lbEdit.Click += new EventHandler(lbEdit_Click);
            lbDelete.Click += new EventHandler(lbDelete_Click);
            lbPrint.Click += new EventHandler(lbPrint_Click);
            lbRefresh.Click += new EventHandler(lbRefresh_Click);
            lbExportHTML.Click += new EventHandler(lbExport_Click);
            lbExportPDF.Click += new EventHandler(lbExport_Click);
            lbExportXLS.Click += new EventHandler(lbExport_Click);
         
        }

        private void lbExport_Click(object sender, EventArgs e)
        {
            // The format comes from the clicked link's Tag, set to PDF, XLS or HTML in
            // InitializeComponent, and is sent as the third argument of the EXPORT command.
            if (Command != null)
                Command(sender, new ItemCommandEventArgs(currentItem, "EXPORT", (sender as LinkLabel).Tag.ToString()));
        }


        private void lbRefresh_Click(object sender, EventArgs e)
        {
            // Unlike the other links, the sender reported here is the panel itself rather than the
            // clicked link.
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
                // DELETE is raised before REFRESH in the same click, so the list is rebuilt only
                // after the subscriber has handled the delete.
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
                Command(sender, new ItemCommandEventArgs(currentItem, "ADD"));
        }

        private void MainFormCmdPanel_Command(object sender, ItemCommandEventArgs e)
        {
            // Passes main-panel commands on unchanged, keeping the original sender and arguments.
            if (Command != null)
                Command(sender, e);
        }

    }
}
