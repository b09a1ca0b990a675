namespace Arenda.StdModules.Plati
{
    partial class CmdPanelPlati
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxAren = new System.Windows.Forms.GroupBox();
            this.lbPrint = new System.Windows.Forms.LinkLabel();
            this.lbDelete = new System.Windows.Forms.LinkLabel();
            this.lbAdauga = new System.Windows.Forms.LinkLabel();
            this.lbRefresh = new System.Windows.Forms.LinkLabel();
            this.groupBoxExport = new System.Windows.Forms.GroupBox();
            this.lbExportHTML = new System.Windows.Forms.LinkLabel();
            this.lbExportXLS = new System.Windows.Forms.LinkLabel();
            this.lbExportPDF = new System.Windows.Forms.LinkLabel();
            this.groupBoxAren.SuspendLayout();
            this.groupBoxExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAren
            // 
            this.groupBoxAren.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAren.Controls.Add(this.lbRefresh);
            this.groupBoxAren.Controls.Add(this.lbPrint);
            this.groupBoxAren.Controls.Add(this.lbDelete);
            this.groupBoxAren.Controls.Add(this.lbAdauga);
            this.groupBoxAren.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAren.Name = "groupBoxAren";
            this.groupBoxAren.Size = new System.Drawing.Size(232, 118);
            this.groupBoxAren.TabIndex = 2;
            this.groupBoxAren.TabStop = false;
            this.groupBoxAren.Text = "Comenzi generale";
            // 
            // lbPrint
            // 
            this.lbPrint.AutoSize = true;
            this.lbPrint.Location = new System.Drawing.Point(6, 88);
            this.lbPrint.Name = "lbPrint";
            this.lbPrint.Size = new System.Drawing.Size(51, 13);
            this.lbPrint.TabIndex = 3;
            this.lbPrint.TabStop = true;
            this.lbPrint.Text = "Printeaza";
            // 
            // lbDelete
            // 
            this.lbDelete.AutoSize = true;
            this.lbDelete.Location = new System.Drawing.Point(6, 42);
            this.lbDelete.Name = "lbDelete";
            this.lbDelete.Size = new System.Drawing.Size(64, 13);
            this.lbDelete.TabIndex = 0;
            this.lbDelete.TabStop = true;
            this.lbDelete.Text = "Sterge plata";
            // 
            // lbAdauga
            // 
            this.lbAdauga.AutoSize = true;
            this.lbAdauga.Location = new System.Drawing.Point(6, 29);
            this.lbAdauga.Name = "lbAdauga";
            this.lbAdauga.Size = new System.Drawing.Size(70, 13);
            this.lbAdauga.TabIndex = 0;
            this.lbAdauga.TabStop = true;
            this.lbAdauga.Text = "Adauga plata";
            // 
            // lbRefresh
            // 
            this.lbRefresh.AutoSize = true;
            this.lbRefresh.Location = new System.Drawing.Point(6, 75);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(96, 13);
            this.lbRefresh.TabIndex = 4;
            this.lbRefresh.TabStop = true;
            this.lbRefresh.Text = "Recreaza lista plati";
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
            this.groupBoxExport.Size = new System.Drawing.Size(232, 89);
            this.groupBoxExport.TabIndex = 3;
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
            // CmdPanelPlati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxExport);
            this.Controls.Add(this.groupBoxAren);
            this.Name = "CmdPanelPlati";
            this.Size = new System.Drawing.Size(238, 245);
            this.groupBoxAren.ResumeLayout(false);
            this.groupBoxAren.PerformLayout();
            this.groupBoxExport.ResumeLayout(false);
            this.groupBoxExport.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAren;
        private System.Windows.Forms.LinkLabel lbDelete;
        private System.Windows.Forms.LinkLabel lbAdauga;
        private System.Windows.Forms.LinkLabel lbPrint;
        private System.Windows.Forms.LinkLabel lbRefresh;
        private System.Windows.Forms.GroupBox groupBoxExport;
        private System.Windows.Forms.LinkLabel lbExportHTML;
        private System.Windows.Forms.LinkLabel lbExportXLS;
        private System.Windows.Forms.LinkLabel lbExportPDF;
    }
}
