namespace Arenda.StdModules.Societati
{
    partial class CmdPanelSocietati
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
            this.lbAdauga = new System.Windows.Forms.LinkLabel();
            this.groupBoxCols = new System.Windows.Forms.GroupBox();
            this.groupBoxExport = new System.Windows.Forms.GroupBox();
            this.lbExportHTML = new System.Windows.Forms.LinkLabel();
            this.lbExportXLS = new System.Windows.Forms.LinkLabel();
            this.lbExportPDF = new System.Windows.Forms.LinkLabel();
            this.lbGenBon = new System.Windows.Forms.LinkLabel();
            this.lbGenFise = new System.Windows.Forms.LinkLabel();
            this.groupBoxCmdGen.SuspendLayout();
            this.groupBoxExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCmdGen
            // 
            this.groupBoxCmdGen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmdGen.Controls.Add(this.lbGenFise);
            this.groupBoxCmdGen.Controls.Add(this.lbGenBon);
            this.groupBoxCmdGen.Controls.Add(this.lbRefresh);
            this.groupBoxCmdGen.Controls.Add(this.lbPrint);
            this.groupBoxCmdGen.Controls.Add(this.lbDelete);
            this.groupBoxCmdGen.Controls.Add(this.lbEdit);
            this.groupBoxCmdGen.Controls.Add(this.lbAdauga);
            this.groupBoxCmdGen.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCmdGen.Name = "groupBoxCmdGen";
            this.groupBoxCmdGen.Size = new System.Drawing.Size(223, 142);
            this.groupBoxCmdGen.TabIndex = 2;
            this.groupBoxCmdGen.TabStop = false;
            this.groupBoxCmdGen.Text = "Comenzi generale";
            // 
            // lbRefresh
            // 
            this.lbRefresh.AutoSize = true;
            this.lbRefresh.Location = new System.Drawing.Point(6, 104);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(116, 13);
            this.lbRefresh.TabIndex = 7;
            this.lbRefresh.TabStop = true;
            this.lbRefresh.Text = "Recreaza lista societati";
            // 
            // lbPrint
            // 
            this.lbPrint.AutoSize = true;
            this.lbPrint.Location = new System.Drawing.Point(6, 117);
            this.lbPrint.Name = "lbPrint";
            this.lbPrint.Size = new System.Drawing.Size(51, 13);
            this.lbPrint.TabIndex = 3;
            this.lbPrint.TabStop = true;
            this.lbPrint.Text = "Printeaza";
            // 
            // lbDelete
            // 
            this.lbDelete.AutoSize = true;
            this.lbDelete.Location = new System.Drawing.Point(6, 46);
            this.lbDelete.Name = "lbDelete";
            this.lbDelete.Size = new System.Drawing.Size(84, 13);
            this.lbDelete.TabIndex = 0;
            this.lbDelete.TabStop = true;
            this.lbDelete.Text = "Sterge societate";
            // 
            // lbEdit
            // 
            this.lbEdit.AutoSize = true;
            this.lbEdit.Location = new System.Drawing.Point(6, 33);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.Size = new System.Drawing.Size(117, 13);
            this.lbEdit.TabIndex = 0;
            this.lbEdit.TabStop = true;
            this.lbEdit.Text = "Modifica date societate";
            // 
            // lbAdauga
            // 
            this.lbAdauga.AutoSize = true;
            this.lbAdauga.Location = new System.Drawing.Point(6, 20);
            this.lbAdauga.Name = "lbAdauga";
            this.lbAdauga.Size = new System.Drawing.Size(90, 13);
            this.lbAdauga.TabIndex = 0;
            this.lbAdauga.TabStop = true;
            this.lbAdauga.Text = "Adauga societate";
            // 
            // groupBoxCols
            // 
            this.groupBoxCols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCols.Location = new System.Drawing.Point(3, 246);
            this.groupBoxCols.Name = "groupBoxCols";
            this.groupBoxCols.Size = new System.Drawing.Size(223, 99);
            this.groupBoxCols.TabIndex = 5;
            this.groupBoxCols.TabStop = false;
            this.groupBoxCols.Text = "Coloane";
            // 
            // groupBoxExport
            // 
            this.groupBoxExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxExport.Controls.Add(this.lbExportHTML);
            this.groupBoxExport.Controls.Add(this.lbExportXLS);
            this.groupBoxExport.Controls.Add(this.lbExportPDF);
            this.groupBoxExport.Location = new System.Drawing.Point(3, 151);
            this.groupBoxExport.Name = "groupBoxExport";
            this.groupBoxExport.Size = new System.Drawing.Size(223, 89);
            this.groupBoxExport.TabIndex = 8;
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
            // lbGenBon
            // 
            this.lbGenBon.AutoSize = true;
            this.lbGenBon.Location = new System.Drawing.Point(6, 68);
            this.lbGenBon.Name = "lbGenBon";
            this.lbGenBon.Size = new System.Drawing.Size(130, 13);
            this.lbGenBon.TabIndex = 8;
            this.lbGenBon.TabStop = true;
            this.lbGenBon.Text = "Genereaza bonuri predare";
            // 
            // lbGenFise
            // 
            this.lbGenFise.AutoSize = true;
            this.lbGenFise.Location = new System.Drawing.Point(6, 81);
            this.lbGenFise.Name = "lbGenFise";
            this.lbGenFise.Size = new System.Drawing.Size(128, 13);
            this.lbGenFise.TabIndex = 9;
            this.lbGenFise.TabStop = true;
            this.lbGenFise.Text = "Genereaza fise arendatori";
            // 
            // CmdPanelSocietati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxExport);
            this.Controls.Add(this.groupBoxCols);
            this.Controls.Add(this.groupBoxCmdGen);
            this.Name = "CmdPanelSocietati";
            this.Size = new System.Drawing.Size(229, 356);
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
        private System.Windows.Forms.LinkLabel lbAdauga;
        private System.Windows.Forms.LinkLabel lbPrint;
        private System.Windows.Forms.GroupBox groupBoxCols;
        private System.Windows.Forms.LinkLabel lbRefresh;
        private System.Windows.Forms.GroupBox groupBoxExport;
        private System.Windows.Forms.LinkLabel lbExportHTML;
        private System.Windows.Forms.LinkLabel lbExportXLS;
        private System.Windows.Forms.LinkLabel lbExportPDF;
        private System.Windows.Forms.LinkLabel lbGenFise;
        private System.Windows.Forms.LinkLabel lbGenBon;
    }
}
