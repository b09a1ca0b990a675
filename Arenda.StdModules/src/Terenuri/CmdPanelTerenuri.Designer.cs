namespace Arenda.StdModules.Terenuri
{
    partial class CmdPanelTerenuri 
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
            this.groupBoxCmdGen = new System.Windows.Forms.GroupBox();
            this.lbRefresh = new System.Windows.Forms.LinkLabel();
            this.lbPrint = new System.Windows.Forms.LinkLabel();
            this.lbDelete = new System.Windows.Forms.LinkLabel();
            this.lbEdit = new System.Windows.Forms.LinkLabel();
            this.groupBoxExport = new System.Windows.Forms.GroupBox();
            this.lbExportHTML = new System.Windows.Forms.LinkLabel();
            this.lbExportXLS = new System.Windows.Forms.LinkLabel();
            this.lbExportPDF = new System.Windows.Forms.LinkLabel();
            this.groupBoxCols = new System.Windows.Forms.GroupBox();
            this.groupBoxCmdGen.SuspendLayout();
            this.groupBoxExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCmdGen
            // 
            this.groupBoxCmdGen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxCmdGen.Controls.Add(this.lbRefresh);
            this.groupBoxCmdGen.Controls.Add(this.lbPrint);
            this.groupBoxCmdGen.Controls.Add(this.lbDelete);
            this.groupBoxCmdGen.Controls.Add(this.lbEdit);
            this.groupBoxCmdGen.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCmdGen.Name = "groupBoxCmdGen";
            this.groupBoxCmdGen.Size = new System.Drawing.Size(221, 110);
            this.groupBoxCmdGen.TabIndex = 1;
            this.groupBoxCmdGen.TabStop = false;
            this.groupBoxCmdGen.Text = "Comenzi generale";
            // 
            // lbRefresh
            // 
            this.lbRefresh.AutoSize = true;
            this.lbRefresh.Location = new System.Drawing.Point(6, 66);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(112, 13);
            this.lbRefresh.TabIndex = 8;
            this.lbRefresh.TabStop = true;
            this.lbRefresh.Text = "Recreaza lista terenuri";
            // 
            // lbPrint
            // 
            this.lbPrint.AutoSize = true;
            this.lbPrint.Location = new System.Drawing.Point(6, 79);
            this.lbPrint.Name = "lbPrint";
            this.lbPrint.Size = new System.Drawing.Size(51, 13);
            this.lbPrint.TabIndex = 1;
            this.lbPrint.TabStop = true;
            this.lbPrint.Text = "Printeaza";
            // 
            // lbDelete
            // 
            this.lbDelete.AutoSize = true;
            this.lbDelete.Location = new System.Drawing.Point(6, 36);
            this.lbDelete.Name = "lbDelete";
            this.lbDelete.Size = new System.Drawing.Size(65, 13);
            this.lbDelete.TabIndex = 0;
            this.lbDelete.TabStop = true;
            this.lbDelete.Text = "Sterge teren";
            // 
            // lbEdit
            // 
            this.lbEdit.AutoSize = true;
            this.lbEdit.Location = new System.Drawing.Point(6, 23);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.Size = new System.Drawing.Size(98, 13);
            this.lbEdit.TabIndex = 0;
            this.lbEdit.TabStop = true;
            this.lbEdit.Text = "Modifica date teren";
            // 
            // groupBoxExport
            // 
            this.groupBoxExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxExport.Controls.Add(this.lbExportHTML);
            this.groupBoxExport.Controls.Add(this.lbExportXLS);
            this.groupBoxExport.Controls.Add(this.lbExportPDF);
            this.groupBoxExport.Location = new System.Drawing.Point(3, 119);
            this.groupBoxExport.Name = "groupBoxExport";
            this.groupBoxExport.Size = new System.Drawing.Size(221, 89);
            this.groupBoxExport.TabIndex = 9;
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
            // groupBoxCols
            // 
            this.groupBoxCols.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxCols.Location = new System.Drawing.Point(3, 214);
            this.groupBoxCols.Name = "groupBoxCols";
            this.groupBoxCols.Size = new System.Drawing.Size(221, 117);
            this.groupBoxCols.TabIndex = 10;
            this.groupBoxCols.TabStop = false;
            this.groupBoxCols.Text = "Coloane";
            // 
            // CmdPanelTerenuri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCols);
            this.Controls.Add(this.groupBoxExport);
            this.Controls.Add(this.groupBoxCmdGen);
            this.Name = "CmdPanelTerenuri";
            this.Size = new System.Drawing.Size(227, 334);
            this.groupBoxCmdGen.ResumeLayout(false);
            this.groupBoxCmdGen.PerformLayout();
            this.groupBoxExport.ResumeLayout(false);
            this.groupBoxExport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCmdGen;
        private System.Windows.Forms.LinkLabel lbDelete;
        private System.Windows.Forms.LinkLabel lbEdit;
        private System.Windows.Forms.LinkLabel lbPrint;
        private System.Windows.Forms.LinkLabel lbRefresh;
        private System.Windows.Forms.GroupBox groupBoxExport;
        private System.Windows.Forms.LinkLabel lbExportHTML;
        private System.Windows.Forms.LinkLabel lbExportXLS;
        private System.Windows.Forms.LinkLabel lbExportPDF;
        private System.Windows.Forms.GroupBox groupBoxCols;
    }
}
