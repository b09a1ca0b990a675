namespace Arenda.StdModules.Terenuri
{
    partial class ViewTerenuri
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
            this.gridTeren = new DevExpress.XtraGrid.GridControl();
            this.gridTerenView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitlu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlocFizic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComuna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJudet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystemTeren = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridTeren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTerenView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemTeren)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTeren
            // 
            this.gridTeren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTeren.Location = new System.Drawing.Point(0, 0);
            this.gridTeren.MainView = this.gridTerenView;
            this.gridTeren.Name = "gridTeren";
            this.gridTeren.Size = new System.Drawing.Size(446, 417);
            this.gridTeren.TabIndex = 1;
            this.gridTeren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTerenView});
            // 
            // gridTerenView
            // 
            this.gridTerenView.BestFitMaxRowCount = 100;
            this.gridTerenView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colAren,
            this.colTitlu,
            this.colDen,
            this.colBlocFizic,
            this.colIdent,
            this.colSup,
            this.colContract,
            this.colSat,
            this.colComuna,
            this.colJudet});
            this.gridTerenView.GridControl = this.gridTeren;
            this.gridTerenView.GroupPanelText = "Trageti o coloana aici pentru a grupa datele";
            this.gridTerenView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Suprafata", null, "- Suprafata: {0:n4} ha"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "Terenuri: {0:d}")});
            this.gridTerenView.Name = "gridTerenView";
            this.gridTerenView.OptionsBehavior.Editable = false;
            this.gridTerenView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridTerenView.OptionsView.ShowAutoFilterRow = true;
            this.gridTerenView.OptionsView.ShowFooter = true;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Tag = "noshow";
            // 
            // colAren
            // 
            this.colAren.Caption = "Arendator";
            this.colAren.FieldName = "colAren";
            this.colAren.Name = "colAren";
            this.colAren.OptionsColumn.AllowEdit = false;
            this.colAren.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAren.Visible = true;
            this.colAren.VisibleIndex = 0;
            // 
            // colTitlu
            // 
            this.colTitlu.Caption = "Titlu proprietate";
            this.colTitlu.FieldName = "Titlu";
            this.colTitlu.Name = "colTitlu";
            this.colTitlu.Visible = true;
            this.colTitlu.VisibleIndex = 2;
            // 
            // colDen
            // 
            this.colDen.Caption = "Denumire";
            this.colDen.FieldName = "Denumire";
            this.colDen.Name = "colDen";
            this.colDen.Visible = true;
            this.colDen.VisibleIndex = 3;
            // 
            // colBlocFizic
            // 
            this.colBlocFizic.Caption = "Bloc Fizic";
            this.colBlocFizic.FieldName = "BlocFizic";
            this.colBlocFizic.Name = "colBlocFizic";
            this.colBlocFizic.Visible = true;
            this.colBlocFizic.VisibleIndex = 4;
            // 
            // colIdent
            // 
            this.colIdent.Caption = "Numar identificare";
            this.colIdent.FieldName = "NrIdentificare";
            this.colIdent.Name = "colIdent";
            this.colIdent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colIdent.Visible = true;
            this.colIdent.VisibleIndex = 1;
            // 
            // colSup
            // 
            this.colSup.Caption = "Suprafata (ha)";
            this.colSup.DisplayFormat.FormatString = "F4";
            this.colSup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSup.FieldName = "Suprafata";
            this.colSup.Name = "colSup";
            this.colSup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Suprafata", "Total: {0:n4} ha")});
            this.colSup.Visible = true;
            this.colSup.VisibleIndex = 5;
            // 
            // colContract
            // 
            this.colContract.Caption = "Contract";
            this.colContract.FieldName = "colContract";
            this.colContract.Name = "colContract";
            this.colContract.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colContract.Visible = true;
            this.colContract.VisibleIndex = 7;
            // 
            // colSat
            // 
            this.colSat.Caption = "Sat";
            this.colSat.FieldName = "Sat";
            this.colSat.Name = "colSat";
            this.colSat.Visible = true;
            this.colSat.VisibleIndex = 6;
            // 
            // colComuna
            // 
            this.colComuna.Caption = "Comuna";
            this.colComuna.FieldName = "Comuna";
            this.colComuna.Name = "colComuna";
            this.colComuna.Visible = true;
            this.colComuna.VisibleIndex = 8;
            // 
            // colJudet
            // 
            this.colJudet.Caption = "Judet";
            this.colJudet.FieldName = "colJudet";
            this.colJudet.Name = "colJudet";
            this.colJudet.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colJudet.Visible = true;
            this.colJudet.VisibleIndex = 9;
            // 
            // ViewTerenuri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTeren);
            this.Name = "ViewTerenuri";
            this.Size = new System.Drawing.Size(446, 417);
            ((System.ComponentModel.ISupportInitialize)(this.gridTeren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTerenView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemTeren)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridTeren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTerenView;
        private DevExpress.XtraGrid.Columns.GridColumn colAren;
        private DevExpress.XtraGrid.Columns.GridColumn colIdent;
        private DevExpress.XtraGrid.Columns.GridColumn colSup;
        private DevExpress.XtraGrid.Columns.GridColumn colSat;
        private DevExpress.XtraGrid.Columns.GridColumn colComuna;
        private DevExpress.XtraGrid.Columns.GridColumn colJudet;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemTeren;
        private DevExpress.XtraGrid.Columns.GridColumn colTitlu;
        private DevExpress.XtraGrid.Columns.GridColumn colDen;
        private DevExpress.XtraGrid.Columns.GridColumn colBlocFizic;
        private DevExpress.XtraGrid.Columns.GridColumn colContract;

    }
}
