namespace Arenda.StdModules.Plati
{
    partial class ViewPlati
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridPlati = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystemPlati = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridPlati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemPlati)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPlati
            // 
            this.gridPlati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPlati.Location = new System.Drawing.Point(0, 0);
            this.gridPlati.MainView = this.gridViewPlati;
            this.gridPlati.Name = "gridPlati";
            this.gridPlati.Size = new System.Drawing.Size(567, 521);
            this.gridPlati.TabIndex = 3;
            this.gridPlati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlati});
            // 
            // gridViewPlati
            // 
            this.gridViewPlati.BestFitMaxRowCount = 100;
            this.gridViewPlati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colData,
            this.colContract,
            this.colAren,
            this.colProdus,
            this.colCant,
            this.colVal,
            this.colFactura,
            this.colAn});
            this.gridViewPlati.GridControl = this.gridPlati;
            this.gridViewPlati.GroupPanelText = "Trageti o coloana aici pentru a grupa datele";
            this.gridViewPlati.Name = "gridViewPlati";
            this.gridViewPlati.OptionsBehavior.Editable = false;
            this.gridViewPlati.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPlati.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPlati.OptionsView.ShowFooter = true;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.DisplayFormat.FormatString = "d";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            // 
            // colContract
            // 
            this.colContract.Caption = "Contract";
            this.colContract.FieldName = "colContract";
            this.colContract.Name = "colContract";
            this.colContract.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colContract.Visible = true;
            this.colContract.VisibleIndex = 0;
            // 
            // colAren
            // 
            this.colAren.Caption = "Arendator";
            this.colAren.FieldName = "colAren";
            this.colAren.Name = "colAren";
            this.colAren.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAren.Visible = true;
            this.colAren.VisibleIndex = 2;
            // 
            // colProdus
            // 
            this.colProdus.Caption = "Produs";
            this.colProdus.FieldName = "colProdus";
            this.colProdus.Name = "colProdus";
            this.colProdus.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colProdus.Visible = true;
            this.colProdus.VisibleIndex = 3;
            // 
            // colCant
            // 
            this.colCant.Caption = "Cantitate (kg)";
            this.colCant.FieldName = "colCant";
            this.colCant.Name = "colCant";
            this.colCant.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCant.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCant.Visible = true;
            this.colCant.VisibleIndex = 4;
            // 
            // colVal
            // 
            this.colVal.Caption = "Valoare (RON)";
            this.colVal.DisplayFormat.FormatString = "F2";
            this.colVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVal.FieldName = "Valoare";
            this.colVal.Name = "colVal";
            this.colVal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colVal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valoare", "Total: {0:n2} RON")});
            this.colVal.Visible = true;
            this.colVal.VisibleIndex = 5;
            // 
            // colFactura
            // 
            this.colFactura.Caption = "Factura";
            this.colFactura.FieldName = "Factura";
            this.colFactura.Name = "colFactura";
            this.colFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colFactura.Visible = true;
            this.colFactura.VisibleIndex = 6;
            // 
            // colAn
            // 
            this.colAn.Caption = "An";
            this.colAn.FieldName = "An";
            this.colAn.Name = "colAn";
            this.colAn.Visible = true;
            this.colAn.VisibleIndex = 7;
            // 
            // ViewPlati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPlati);
            this.Name = "ViewPlati";
            this.Size = new System.Drawing.Size(567, 521);
            ((System.ComponentModel.ISupportInitialize)(this.gridPlati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemPlati)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridPlati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlati;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colContract;
        private DevExpress.XtraGrid.Columns.GridColumn colAren;
        private DevExpress.XtraGrid.Columns.GridColumn colProdus;
        private DevExpress.XtraGrid.Columns.GridColumn colCant;
        private DevExpress.XtraGrid.Columns.GridColumn colVal;
        private DevExpress.XtraGrid.Columns.GridColumn colFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colAn;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemPlati;
    }
}
