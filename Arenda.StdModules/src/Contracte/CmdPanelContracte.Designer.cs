namespace Arenda.StdModules.Contracte
{
	partial class CmdPanelContracte
	{
		private System.ComponentModel.IContainer components = null;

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
			this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
			this.lbTabelFEADR = new System.Windows.Forms.LinkLabel();
			this.lbBon = new System.Windows.Forms.LinkLabel();
			this.lbPrint = new System.Windows.Forms.LinkLabel();
			this.lbRefresh = new System.Windows.Forms.LinkLabel();
			this.lbDelete = new System.Windows.Forms.LinkLabel();
			this.lbEdit = new System.Windows.Forms.LinkLabel();
			this.lbAdauga = new System.Windows.Forms.LinkLabel();
			this.groupBoxSetari = new System.Windows.Forms.GroupBox();
			this.btnApply = new System.Windows.Forms.Button();
			this.cbOblOptions = new System.Windows.Forms.ComboBox();
			this.lbSi = new DevExpress.XtraEditors.LabelControl();
			this.lbIntre = new DevExpress.XtraEditors.LabelControl();
			this.tbScadentEnd = new DevExpress.XtraEditors.DateEdit();
			this.tbScadentStart = new DevExpress.XtraEditors.DateEdit();
			this.cbOblFilter = new System.Windows.Forms.CheckBox();
			this.cbOblScadenteFilter = new System.Windows.Forms.CheckBox();
			this.rbOblNoShow = new System.Windows.Forms.RadioButton();
			this.rbOblDetaliat = new System.Windows.Forms.RadioButton();
			this.rbOblValori = new System.Windows.Forms.RadioButton();
			this.groupBoxCols = new System.Windows.Forms.GroupBox();
			this.groupBoxExport = new System.Windows.Forms.GroupBox();
			this.lbExportHTML = new System.Windows.Forms.LinkLabel();
			this.lbExportXLS = new System.Windows.Forms.LinkLabel();
			this.lbExportPDF = new System.Windows.Forms.LinkLabel();
			this.lbGenFisa = new System.Windows.Forms.LinkLabel();
			this.groupBoxGeneral.SuspendLayout();
			this.groupBoxSetari.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentEnd.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentStart.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentStart.Properties)).BeginInit();
			this.groupBoxExport.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxGeneral
			// 
			this.groupBoxGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGeneral.Controls.Add(this.lbGenFisa);
			this.groupBoxGeneral.Controls.Add(this.lbTabelFEADR);
			this.groupBoxGeneral.Controls.Add(this.lbBon);
			this.groupBoxGeneral.Controls.Add(this.lbPrint);
			this.groupBoxGeneral.Controls.Add(this.lbRefresh);
			this.groupBoxGeneral.Controls.Add(this.lbDelete);
			this.groupBoxGeneral.Controls.Add(this.lbEdit);
			this.groupBoxGeneral.Controls.Add(this.lbAdauga);
			this.groupBoxGeneral.Location = new System.Drawing.Point(3, 3);
			this.groupBoxGeneral.Name = "groupBoxGeneral";
			this.groupBoxGeneral.Size = new System.Drawing.Size(272, 175);
			this.groupBoxGeneral.TabIndex = 1;
			this.groupBoxGeneral.TabStop = false;
			this.groupBoxGeneral.Text = "Comenzi generale";
			// 
			// lbTabelFEADR
			// 
			this.lbTabelFEADR.AutoSize = true;
			this.lbTabelFEADR.Location = new System.Drawing.Point(6, 118);
			this.lbTabelFEADR.Name = "lbTabelFEADR";
			this.lbTabelFEADR.Size = new System.Drawing.Size(124, 13);
			this.lbTabelFEADR.TabIndex = 2;
			this.lbTabelFEADR.TabStop = true;
			this.lbTabelFEADR.Text = "Genereaza tabel nominal";
			// 
			// lbBon
			// 
			this.lbBon.AutoSize = true;
			this.lbBon.Location = new System.Drawing.Point(6, 77);
			this.lbBon.Name = "lbBon";
			this.lbBon.Size = new System.Drawing.Size(106, 13);
			this.lbBon.TabIndex = 1;
			this.lbBon.TabStop = true;
			this.lbBon.Text = "Bon predare produse";
			// 
			// lbPrint
			// 
			this.lbPrint.AutoSize = true;
			this.lbPrint.Location = new System.Drawing.Point(6, 144);
			this.lbPrint.Name = "lbPrint";
			this.lbPrint.Size = new System.Drawing.Size(51, 13);
			this.lbPrint.TabIndex = 0;
			this.lbPrint.TabStop = true;
			this.lbPrint.Text = "Printeaza";
			// 
			// lbRefresh
			// 
			this.lbRefresh.AutoSize = true;
			this.lbRefresh.Location = new System.Drawing.Point(6, 131);
			this.lbRefresh.Name = "lbRefresh";
			this.lbRefresh.Size = new System.Drawing.Size(122, 13);
			this.lbRefresh.TabIndex = 0;
			this.lbRefresh.TabStop = true;
			this.lbRefresh.Text = "Recreaza lista contracte";
			// 
			// lbDelete
			// 
			this.lbDelete.AutoSize = true;
			this.lbDelete.Location = new System.Drawing.Point(6, 55);
			this.lbDelete.Name = "lbDelete";
			this.lbDelete.Size = new System.Drawing.Size(80, 13);
			this.lbDelete.TabIndex = 0;
			this.lbDelete.TabStop = true;
			this.lbDelete.Text = "Sterge contract";
			// 
			// lbEdit
			// 
			this.lbEdit.AutoSize = true;
			this.lbEdit.Location = new System.Drawing.Point(6, 42);
			this.lbEdit.Name = "lbEdit";
			this.lbEdit.Size = new System.Drawing.Size(89, 13);
			this.lbEdit.TabIndex = 0;
			this.lbEdit.TabStop = true;
			this.lbEdit.Text = "Modifica contract";
			// 
			// lbAdauga
			// 
			this.lbAdauga.AutoSize = true;
			this.lbAdauga.Location = new System.Drawing.Point(6, 29);
			this.lbAdauga.Name = "lbAdauga";
			this.lbAdauga.Size = new System.Drawing.Size(86, 13);
			this.lbAdauga.TabIndex = 0;
			this.lbAdauga.TabStop = true;
			this.lbAdauga.Text = "Adauga contract";
			// 
			// groupBoxSetari
			// 
			this.groupBoxSetari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSetari.Controls.Add(this.btnApply);
			this.groupBoxSetari.Controls.Add(this.cbOblOptions);
			this.groupBoxSetari.Controls.Add(this.lbSi);
			this.groupBoxSetari.Controls.Add(this.lbIntre);
			this.groupBoxSetari.Controls.Add(this.tbScadentEnd);
			this.groupBoxSetari.Controls.Add(this.tbScadentStart);
			this.groupBoxSetari.Controls.Add(this.cbOblFilter);
			this.groupBoxSetari.Controls.Add(this.cbOblScadenteFilter);
			this.groupBoxSetari.Controls.Add(this.rbOblNoShow);
			this.groupBoxSetari.Controls.Add(this.rbOblDetaliat);
			this.groupBoxSetari.Controls.Add(this.rbOblValori);
			this.groupBoxSetari.Location = new System.Drawing.Point(3, 279);
			this.groupBoxSetari.Name = "groupBoxSetari";
			this.groupBoxSetari.Size = new System.Drawing.Size(272, 273);
			this.groupBoxSetari.TabIndex = 1;
			this.groupBoxSetari.TabStop = false;
			this.groupBoxSetari.Text = "Optiuni";
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnApply.Location = new System.Drawing.Point(191, 244);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 0;
			this.btnApply.Text = "Aplica";
			this.btnApply.UseVisualStyleBackColor = true;
			// 
			// cbOblOptions
			// 
			this.cbOblOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOblOptions.FormattingEnabled = true;
			this.cbOblOptions.Items.AddRange(new object[] {
			"Toate",
			"Onorate",
			"Neonorate",
			"Necompletate"});
			this.cbOblOptions.Location = new System.Drawing.Point(20, 131);
			this.cbOblOptions.Name = "cbOblOptions";
			this.cbOblOptions.Size = new System.Drawing.Size(121, 21);
			this.cbOblOptions.TabIndex = 4;
			// 
			// lbSi
			// 
			this.lbSi.Location = new System.Drawing.Point(34, 221);
			this.lbSi.Name = "lbSi";
			this.lbSi.Size = new System.Drawing.Size(7, 13);
			this.lbSi.TabIndex = 3;
			this.lbSi.Text = "si";
			// 
			// lbIntre
			// 
			this.lbIntre.Location = new System.Drawing.Point(19, 195);
			this.lbIntre.Name = "lbIntre";
			this.lbIntre.Size = new System.Drawing.Size(22, 13);
			this.lbIntre.TabIndex = 3;
			this.lbIntre.Text = "intre";
			// 
			// tbScadentEnd
			// 
			this.tbScadentEnd.EditValue = null;
			this.tbScadentEnd.Location = new System.Drawing.Point(47, 218);
			this.tbScadentEnd.Name = "tbScadentEnd";
			this.tbScadentEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbScadentEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbScadentEnd.Size = new System.Drawing.Size(100, 20);
			this.tbScadentEnd.TabIndex = 2;
			// 
			// tbScadentStart
			// 
			this.tbScadentStart.EditValue = null;
			this.tbScadentStart.Location = new System.Drawing.Point(47, 192);
			this.tbScadentStart.Name = "tbScadentStart";
			this.tbScadentStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbScadentStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbScadentStart.Size = new System.Drawing.Size(100, 20);
			this.tbScadentStart.TabIndex = 2;
			// 
			// cbOblFilter
			// 
			this.cbOblFilter.AutoSize = true;
			this.cbOblFilter.Location = new System.Drawing.Point(6, 108);
			this.cbOblFilter.Name = "cbOblFilter";
			this.cbOblFilter.Size = new System.Drawing.Size(167, 17);
			this.cbOblFilter.TabIndex = 1;
			this.cbOblFilter.Text = "Afiseaza contracte cu obligatii";
			this.cbOblFilter.UseVisualStyleBackColor = true;
			// 
			// cbOblScadenteFilter
			// 
			this.cbOblScadenteFilter.AutoSize = true;
			this.cbOblScadenteFilter.Location = new System.Drawing.Point(7, 169);
			this.cbOblScadenteFilter.Name = "cbOblScadenteFilter";
			this.cbOblScadenteFilter.Size = new System.Drawing.Size(214, 17);
			this.cbOblScadenteFilter.TabIndex = 1;
			this.cbOblScadenteFilter.Text = "Afiseaza contracte cu obligatii scadente";
			this.cbOblScadenteFilter.UseVisualStyleBackColor = true;
			// 
			// rbOblNoShow
			// 
			this.rbOblNoShow.AutoSize = true;
			this.rbOblNoShow.Location = new System.Drawing.Point(6, 65);
			this.rbOblNoShow.Name = "rbOblNoShow";
			this.rbOblNoShow.Size = new System.Drawing.Size(135, 17);
			this.rbOblNoShow.TabIndex = 0;
			this.rbOblNoShow.TabStop = true;
			this.rbOblNoShow.Text = "Fara afisarea obligatiilor";
			this.rbOblNoShow.UseVisualStyleBackColor = true;
			// 
			// rbOblDetaliat
			// 
			this.rbOblDetaliat.AutoSize = true;
			this.rbOblDetaliat.Location = new System.Drawing.Point(6, 42);
			this.rbOblDetaliat.Name = "rbOblDetaliat";
			this.rbOblDetaliat.Size = new System.Drawing.Size(192, 17);
			this.rbOblDetaliat.TabIndex = 0;
			this.rbOblDetaliat.TabStop = true;
			this.rbOblDetaliat.Text = "Afiseaza obligatii detaliat in produse";
			this.rbOblDetaliat.UseVisualStyleBackColor = true;
			// 
			// rbOblValori
			// 
			this.rbOblValori.AutoSize = true;
			this.rbOblValori.Checked = true;
			this.rbOblValori.Location = new System.Drawing.Point(6, 19);
			this.rbOblValori.Name = "rbOblValori";
			this.rbOblValori.Size = new System.Drawing.Size(141, 17);
			this.rbOblValori.TabIndex = 0;
			this.rbOblValori.TabStop = true;
			this.rbOblValori.Text = "Afiseaza valoare obligatii";
			this.rbOblValori.UseVisualStyleBackColor = true;
			// 
			// groupBoxCols
			// 
			this.groupBoxCols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxCols.Location = new System.Drawing.Point(3, 558);
			this.groupBoxCols.Name = "groupBoxCols";
			this.groupBoxCols.Size = new System.Drawing.Size(272, 99);
			this.groupBoxCols.TabIndex = 1;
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
			this.groupBoxExport.Location = new System.Drawing.Point(3, 184);
			this.groupBoxExport.Name = "groupBoxExport";
			this.groupBoxExport.Size = new System.Drawing.Size(272, 89);
			this.groupBoxExport.TabIndex = 2;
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
			// lbGenFisa
			// 
			this.lbGenFisa.AutoSize = true;
			this.lbGenFisa.Location = new System.Drawing.Point(6, 90);
			this.lbGenFisa.Name = "lbGenFisa";
			this.lbGenFisa.Size = new System.Drawing.Size(126, 13);
			this.lbGenFisa.TabIndex = 12;
			this.lbGenFisa.TabStop = true;
			this.lbGenFisa.Text = "Genereaza fisa arendator";
			// 
			// CmdPanelContracte
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.groupBoxExport);
			this.Controls.Add(this.groupBoxCols);
			this.Controls.Add(this.groupBoxSetari);
			this.Controls.Add(this.groupBoxGeneral);
			this.Name = "CmdPanelContracte";
			this.Size = new System.Drawing.Size(278, 668);
			this.groupBoxGeneral.ResumeLayout(false);
			this.groupBoxGeneral.PerformLayout();
			this.groupBoxSetari.ResumeLayout(false);
			this.groupBoxSetari.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentEnd.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentStart.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbScadentStart.Properties)).EndInit();
			this.groupBoxExport.ResumeLayout(false);
			this.groupBoxExport.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxGeneral;
		private System.Windows.Forms.LinkLabel lbDelete;
		private System.Windows.Forms.LinkLabel lbEdit;
		private System.Windows.Forms.LinkLabel lbAdauga;
		private System.Windows.Forms.LinkLabel lbRefresh;
		private System.Windows.Forms.GroupBox groupBoxSetari;
		private System.Windows.Forms.RadioButton rbOblDetaliat;
		private System.Windows.Forms.RadioButton rbOblValori;
		private System.Windows.Forms.GroupBox groupBoxCols;
		private System.Windows.Forms.RadioButton rbOblNoShow;
		private DevExpress.XtraEditors.DateEdit tbScadentStart;
		private System.Windows.Forms.CheckBox cbOblScadenteFilter;
		private DevExpress.XtraEditors.LabelControl lbSi;
		private DevExpress.XtraEditors.LabelControl lbIntre;
		private DevExpress.XtraEditors.DateEdit tbScadentEnd;
		private System.Windows.Forms.CheckBox cbOblFilter;
		private System.Windows.Forms.ComboBox cbOblOptions;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.LinkLabel lbPrint;
		private System.Windows.Forms.GroupBox groupBoxExport;
		private System.Windows.Forms.LinkLabel lbExportXLS;
		private System.Windows.Forms.LinkLabel lbExportPDF;
		private System.Windows.Forms.LinkLabel lbExportHTML;
		private System.Windows.Forms.LinkLabel lbBon;
		private System.Windows.Forms.LinkLabel lbTabelFEADR;
		private System.Windows.Forms.LinkLabel lbGenFisa;
	}
}
