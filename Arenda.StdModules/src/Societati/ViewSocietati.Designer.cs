namespace Arenda.StdModules.Societati
{
	partial class ViewSocietati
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
			this.components = new System.ComponentModel.Container();
			this.gridSocietati = new DevExpress.XtraGrid.GridControl();
			this.bandedGridViewSocietati = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colNume = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colAntet = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colContracte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSupAren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colObl = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPlata = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colNeonorata = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.printingSystemSocietati = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridSocietati)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewSocietati)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystemSocietati)).BeginInit();
			this.SuspendLayout();
			// 
			// gridSocietati
			// 
			this.gridSocietati.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSocietati.EmbeddedNavigator.Name = "";
			this.gridSocietati.Location = new System.Drawing.Point(0, 0);
			this.gridSocietati.MainView = this.bandedGridViewSocietati;
			this.gridSocietati.Name = "gridSocietati";
			this.gridSocietati.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEdit2,
			this.repositoryItemMemoExEdit1});
			this.gridSocietati.Size = new System.Drawing.Size(435, 383);
			this.gridSocietati.TabIndex = 2;
			this.gridSocietati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.bandedGridViewSocietati});
			// 
			// bandedGridViewSocietati
			// 
			this.bandedGridViewSocietati.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand1,
			this.gridBand2});
			this.bandedGridViewSocietati.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colID,
			this.colNume,
			this.colAntet,
			this.colContracte,
			this.colSupAren,
			this.colObl,
			this.colPlata,
			this.colNeonorata});
			this.bandedGridViewSocietati.GridControl = this.gridSocietati;
			this.bandedGridViewSocietati.Name = "bandedGridViewSocietati";
			this.bandedGridViewSocietati.OptionsBehavior.Editable = false;
			this.bandedGridViewSocietati.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.bandedGridViewSocietati.OptionsView.RowAutoHeight = true;
			this.bandedGridViewSocietati.OptionsView.ShowFooter = true;
			this.bandedGridViewSocietati.OptionsView.ShowGroupPanel = false;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Informatii generale";
			this.gridBand1.Columns.Add(this.colID);
			this.gridBand1.Columns.Add(this.colNume);
			this.gridBand1.Columns.Add(this.colAntet);
			this.gridBand1.Columns.Add(this.colContracte);
			this.gridBand1.Columns.Add(this.colSupAren);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 300;
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colID.Tag = "noshow";
			// 
			// colNume
			// 
			this.colNume.Caption = "Nume";
			this.colNume.FieldName = "Nume";
			this.colNume.Name = "colNume";
			this.colNume.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colNume.Tag = "noshow";
			this.colNume.Visible = true;
			// 
			// colAntet
			// 
			this.colAntet.Caption = "Antet";
			this.colAntet.ColumnEdit = this.repositoryItemMemoEdit2;
			this.colAntet.FieldName = "Antet";
			this.colAntet.Name = "colAntet";
			this.colAntet.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colAntet.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colAntet.Visible = true;
			// 
			// repositoryItemMemoEdit2
			// 
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			// 
			// colContracte
			// 
			this.colContracte.Caption = "Numar contracte";
			this.colContracte.FieldName = "NrContracte";
			this.colContracte.Name = "colContracte";
			this.colContracte.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colContracte.SummaryItem.DisplayFormat = "Total: {0}";
			this.colContracte.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colContracte.Visible = true;
			// 
			// colSupAren
			// 
			this.colSupAren.Caption = "Suprafata arendata (ha)";
			this.colSupAren.DisplayFormat.FormatString = "F4";
			this.colSupAren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colSupAren.FieldName = "SuprafataArendata";
			this.colSupAren.Name = "colSupAren";
			this.colSupAren.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colSupAren.SummaryItem.DisplayFormat = "Total: {0:n4} ha";
			this.colSupAren.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colSupAren.Visible = true;
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.Caption = "Obligatie de plata (RON)";
			this.gridBand2.Columns.Add(this.colObl);
			this.gridBand2.Columns.Add(this.colPlata);
			this.gridBand2.Columns.Add(this.colNeonorata);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Width = 225;
			// 
			// colObl
			// 
			this.colObl.Caption = "Total";
			this.colObl.DisplayFormat.FormatString = "F2";
			this.colObl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colObl.FieldName = "Obligatie";
			this.colObl.Name = "colObl";
			this.colObl.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colObl.SummaryItem.DisplayFormat = "Total: {0:n2} RON";
			this.colObl.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colObl.Visible = true;
			// 
			// colPlata
			// 
			this.colPlata.Caption = "Onorata";
			this.colPlata.DisplayFormat.FormatString = "F2";
			this.colPlata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPlata.FieldName = "Plata";
			this.colPlata.Name = "colPlata";
			this.colPlata.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colPlata.SummaryItem.DisplayFormat = "Total: {0:n2} RON";
			this.colPlata.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colPlata.Visible = true;
			// 
			// colNeonorata
			// 
			this.colNeonorata.Caption = "Neonorata";
			this.colNeonorata.DisplayFormat.FormatString = "F2";
			this.colNeonorata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colNeonorata.FieldName = "colNeonorata";
			this.colNeonorata.Name = "colNeonorata";
			this.colNeonorata.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colNeonorata.SummaryItem.DisplayFormat = "Total: {0:n2} RON";
			this.colNeonorata.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colNeonorata.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.colNeonorata.Visible = true;
			// 
			// repositoryItemMemoExEdit1
			// 
			this.repositoryItemMemoExEdit1.AutoHeight = false;
			this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
			// 
			// ViewSocietati
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridSocietati);
			this.Name = "ViewSocietati";
			this.Size = new System.Drawing.Size(435, 383);
			((System.ComponentModel.ISupportInitialize)(this.gridSocietati)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewSocietati)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystemSocietati)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridSocietati;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewSocietati;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNume;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAntet;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContracte;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupAren;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObl;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPlata;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNeonorata;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraPrinting.PrintingSystem printingSystemSocietati;
	}
}
