namespace Arenda.StdModules.Primarii
{
	partial class ViewPrimarii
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
			this.components = new System.ComponentModel.Container();
			this.gridPrimarii = new DevExpress.XtraGrid.GridControl();
			this.bandedGridViewPrimarii = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colLoc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colJudet = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colContracte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSupAren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colObl = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPlata = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colNeonorata = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.printingSystemPrimarii = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridPrimarii)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewPrimarii)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystemPrimarii)).BeginInit();
			this.SuspendLayout();
			// 
			// gridPrimarii
			// 
			this.gridPrimarii.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPrimarii.EmbeddedNavigator.Name = "";
			this.gridPrimarii.Location = new System.Drawing.Point(0, 0);
			this.gridPrimarii.MainView = this.bandedGridViewPrimarii;
			this.gridPrimarii.Name = "gridPrimarii";
			this.gridPrimarii.Size = new System.Drawing.Size(437, 424);
			this.gridPrimarii.TabIndex = 2;
			this.gridPrimarii.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.bandedGridViewPrimarii});
			// 
			// bandedGridViewPrimarii
			// 
			this.bandedGridViewPrimarii.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand1,
			this.gridBand2});
			this.bandedGridViewPrimarii.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colID,
			this.colLoc,
			this.colJudet,
			this.colContracte,
			this.colSupAren,
			this.colObl,
			this.colPlata,
			this.colNeonorata});
			this.bandedGridViewPrimarii.GridControl = this.gridPrimarii;
			this.bandedGridViewPrimarii.GroupPanelText = "Trageti o coloana aici pentru a grupa datele";
			this.bandedGridViewPrimarii.Name = "bandedGridViewPrimarii";
			this.bandedGridViewPrimarii.OptionsBehavior.Editable = false;
			this.bandedGridViewPrimarii.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.bandedGridViewPrimarii.OptionsView.ShowFooter = true;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Informatii generale";
			this.gridBand1.Columns.Add(this.colID);
			this.gridBand1.Columns.Add(this.colLoc);
			this.gridBand1.Columns.Add(this.colJudet);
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
			// colLoc
			// 
			this.colLoc.Caption = "Localitate";
			this.colLoc.FieldName = "Localitate";
			this.colLoc.Name = "colLoc";
			this.colLoc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colLoc.Tag = "noshow";
			this.colLoc.Visible = true;
			// 
			// colJudet
			// 
			this.colJudet.Caption = "Judet";
			this.colJudet.FieldName = "colJudet";
			this.colJudet.Name = "colJudet";
			this.colJudet.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colJudet.Visible = true;
			// 
			// colContracte
			// 
			this.colContracte.Caption = "Contracte";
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
			// ViewPrimarii
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridPrimarii);
			this.Name = "ViewPrimarii";
			this.Size = new System.Drawing.Size(437, 424);
			((System.ComponentModel.ISupportInitialize)(this.gridPrimarii)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridViewPrimarii)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystemPrimarii)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridPrimarii;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewPrimarii;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLoc;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colJudet;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContracte;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupAren;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObl;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPlata;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNeonorata;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraPrinting.PrintingSystem printingSystemPrimarii;
	}
}
