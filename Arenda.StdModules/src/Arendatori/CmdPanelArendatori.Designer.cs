namespace Arenda.StdModules.Arendatori
{
    public partial class CmdPanelArendatori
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAren = new System.Windows.Forms.GroupBox();
            this.lbPrint = new System.Windows.Forms.LinkLabel();
            this.lbDelete = new System.Windows.Forms.LinkLabel();
            this.lbEditAren = new System.Windows.Forms.LinkLabel();
            this.linkLabelAdauga = new System.Windows.Forms.LinkLabel();
            this.groupBoxCols = new System.Windows.Forms.GroupBox();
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
            this.groupBoxAren.Controls.Add(this.lbEditAren);
            this.groupBoxAren.Controls.Add(this.linkLabelAdauga);
            this.groupBoxAren.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAren.Name = "groupBoxAren";
            this.groupBoxAren.Size = new System.Drawing.Size(262, 129);
            this.groupBoxAren.TabIndex = 0;
            this.groupBoxAren.TabStop = false;
            this.groupBoxAren.Text = "Comenzi generale";
            // 
            // lbPrint
            // 
            this.lbPrint.AutoSize = true;
            this.lbPrint.Location = new System.Drawing.Point(6, 96);
            this.lbPrint.Name = "lbPrint";
            this.lbPrint.Size = new System.Drawing.Size(51, 13);
            this.lbPrint.TabIndex = 0;
            this.lbPrint.TabStop = true;
            this.lbPrint.Text = "Printeaza";
            // 
            // lbDelete
            // 
            this.lbDelete.AutoSize = true;
            this.lbDelete.Location = new System.Drawing.Point(6, 55);
            this.lbDelete.Name = "lbDelete";
            this.lbDelete.Size = new System.Drawing.Size(86, 13);
            this.lbDelete.TabIndex = 0;
            this.lbDelete.TabStop = true;
            this.lbDelete.Text = "Sterge arendator";
            // 
            // lbEditAren
            // 
            this.lbEditAren.AutoSize = true;
            this.lbEditAren.Location = new System.Drawing.Point(6, 42);
            this.lbEditAren.Name = "lbEditAren";
            this.lbEditAren.Size = new System.Drawing.Size(119, 13);
            this.lbEditAren.TabIndex = 0;
            this.lbEditAren.TabStop = true;
            this.lbEditAren.Text = "Modifica date arendator";
            // 
            // linkLabelAdauga
            // 
            this.linkLabelAdauga.AutoSize = true;
            this.linkLabelAdauga.Location = new System.Drawing.Point(6, 29);
            this.linkLabelAdauga.Name = "linkLabelAdauga";
            this.linkLabelAdauga.Size = new System.Drawing.Size(92, 13);
            this.linkLabelAdauga.TabIndex = 0;
            this.linkLabelAdauga.TabStop = true;
            this.linkLabelAdauga.Text = "Adauga arendator";
            // 
            // groupBoxCols
            // 
            this.groupBoxCols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCols.Location = new System.Drawing.Point(3, 233);
            this.groupBoxCols.Name = "groupBoxCols";
            this.groupBoxCols.Size = new System.Drawing.Size(262, 99);
            this.groupBoxCols.TabIndex = 2;
            this.groupBoxCols.TabStop = false;
            this.groupBoxCols.Text = "Coloane";
            // 
            // lbRefresh
            // 
            this.lbRefresh.AutoSize = true;
            this.lbRefresh.Location = new System.Drawing.Point(6, 83);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(124, 13);
            this.lbRefresh.TabIndex = 1;
            this.lbRefresh.TabStop = true;
            this.lbRefresh.Text = "Recreaza lista arendatori";
            // 
            // groupBoxExport
            // 
            this.groupBoxExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxExport.Controls.Add(this.lbExportHTML);
            this.groupBoxExport.Controls.Add(this.lbExportXLS);
            this.groupBoxExport.Controls.Add(this.lbExportPDF);
            this.groupBoxExport.Location = new System.Drawing.Point(3, 138);
            this.groupBoxExport.Name = "groupBoxExport";
            this.groupBoxExport.Size = new System.Drawing.Size(262, 89);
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
            // CmdPanelArendatori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxExport);
            this.Controls.Add(this.groupBoxCols);
            this.Controls.Add(this.groupBoxAren);
            this.Name = "CmdPanelArendatori";
            this.Size = new System.Drawing.Size(268, 356);
            this.groupBoxAren.ResumeLayout(false);
            this.groupBoxAren.PerformLayout();
            this.groupBoxExport.ResumeLayout(false);
            this.groupBoxExport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAren;
        private System.Windows.Forms.LinkLabel linkLabelAdauga;
        private System.Windows.Forms.LinkLabel lbEditAren;
        private System.Windows.Forms.LinkLabel lbDelete;
        private System.Windows.Forms.LinkLabel lbPrint;
        private System.Windows.Forms.GroupBox groupBoxCols;
        private System.Windows.Forms.LinkLabel lbRefresh;
        private System.Windows.Forms.GroupBox groupBoxExport;
        private System.Windows.Forms.LinkLabel lbExportHTML;
        private System.Windows.Forms.LinkLabel lbExportXLS;
        private System.Windows.Forms.LinkLabel lbExportPDF;
    }
}
