namespace Arenda.StdModules.Contracte
{
    partial class ViewContracte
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewContracteNote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNoteID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotaText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridContracte = new DevExpress.XtraGrid.GridControl();
            this.gridViewContracte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCNP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNrCon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNrInreg = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrimarie = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSup = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInceput = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIncheiat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPerioada = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOblTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOblOnorata = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOblNeonorata = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOblProd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSemnatura = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.printingSystemContracte = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContracteNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContracte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContracte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemContracte)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewContracteNote
            // 
            this.gridViewContracteNote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoteID,
            this.colNoteData,
            this.colNotaText});
            this.gridViewContracteNote.GridControl = this.gridContracte;
            this.gridViewContracteNote.Name = "gridViewContracteNote";
            this.gridViewContracteNote.OptionsBehavior.Editable = false;
            this.gridViewContracteNote.OptionsCustomization.AllowFilter = false;
            this.gridViewContracteNote.OptionsCustomization.AllowGroup = false;
            this.gridViewContracteNote.OptionsDetail.ShowDetailTabs = false;
            this.gridViewContracteNote.OptionsView.RowAutoHeight = true;
            this.gridViewContracteNote.OptionsView.ShowGroupPanel = false;
            // 
            // colNoteID
            // 
            this.colNoteID.Caption = "ID";
            this.colNoteID.FieldName = "ID";
            this.colNoteID.Name = "colNoteID";
            // 
            // colNoteData
            // 
            this.colNoteData.Caption = "Data";
            this.colNoteData.FieldName = "Data";
            this.colNoteData.Name = "colNoteData";
            this.colNoteData.Visible = true;
            this.colNoteData.VisibleIndex = 0;
            // 
            // colNotaText
            // 
            this.colNotaText.Caption = "Nota";
            this.colNotaText.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colNotaText.FieldName = "Text";
            this.colNotaText.Name = "colNotaText";
            this.colNotaText.Visible = true;
            this.colNotaText.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridContracte
            // 
            this.gridContracte.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewContracteNote;
            gridLevelNode1.RelationName = "ViewNote";
            this.gridContracte.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridContracte.Location = new System.Drawing.Point(0, 0);
            this.gridContracte.MainView = this.gridViewContracte;
            this.gridContracte.Name = "gridContracte";
            this.gridContracte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoEdit1});
            this.gridContracte.Size = new System.Drawing.Size(480, 487);
            this.gridContracte.TabIndex = 2;
            this.gridContracte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContracte,
            this.gridViewContracteNote});
            // 
            // gridViewContracte
            // 
            this.gridViewContracte.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gridViewContracte.BestFitMaxRowCount = 100;
            this.gridViewContracte.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID,
            this.colAren,
            this.colCNP,
            this.colNrCon,
            this.colNrInreg,
            this.colPrimarie,
            this.colSup,
            this.colInceput,
            this.colIncheiat,
            this.colPerioada,
            this.colOblTotal,
            this.colOblOnorata,
            this.colOblNeonorata,
            this.colOblProd,
            this.colSemnatura});
            this.gridViewContracte.GridControl = this.gridContracte;
            this.gridViewContracte.GroupPanelText = "Trageti o coloana aici pentru a grupa datele";
            this.gridViewContracte.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FisaSuprafata", null, "- Suprafata: {0:n4} ha"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "Contracte: {0:d}")});
            this.gridViewContracte.Name = "gridViewContracte";
            this.gridViewContracte.OptionsBehavior.Editable = false;
            this.gridViewContracte.OptionsDetail.ShowDetailTabs = false;
            this.gridViewContracte.OptionsPrint.ExpandAllDetails = true;
            this.gridViewContracte.OptionsPrint.PrintDetails = true;
            this.gridViewContracte.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewContracte.OptionsView.RowAutoHeight = true;
            this.gridViewContracte.OptionsView.ShowAutoFilterRow = true;
            this.gridViewContracte.OptionsView.ShowFooter = true;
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
            this.colAren.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAren.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAren.Visible = true;
            // 
            // colCNP
            // 
            this.colCNP.Caption = "CNP";
            this.colCNP.FieldName = "colCNP";
            this.colCNP.Name = "colCNP";
            this.colCNP.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCNP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCNP.Visible = true;
            // 
            // colNrCon
            // 
            this.colNrCon.Caption = "Nr. Contract";
            this.colNrCon.FieldName = "NrContract";
            this.colNrCon.Name = "colNrCon";
            this.colNrCon.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNrCon.Visible = true;
            // 
            // colNrInreg
            // 
            this.colNrInreg.Caption = "Nr. Inregistrare";
            this.colNrInreg.FieldName = "NrInregistrare";
            this.colNrInreg.Name = "colNrInreg";
            this.colNrInreg.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNrInreg.Visible = true;
            // 
            // colPrimarie
            // 
            this.colPrimarie.Caption = "Primarie";
            this.colPrimarie.FieldName = "colPrimarie";
            this.colPrimarie.Name = "colPrimarie";
            this.colPrimarie.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colPrimarie.Visible = true;
            // 
            // colSup
            // 
            this.colSup.Caption = "Suprafata (ha)";
            this.colSup.DisplayFormat.FormatString = "F4";
            this.colSup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSup.FieldName = "FisaSuprafata";
            this.colSup.Name = "colSup";
            this.colSup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FisaSuprafata", "Total: {0:n4} ha")});
            this.colSup.Visible = true;
            // 
            // colInceput
            // 
            this.colInceput.AppearanceCell.Options.UseTextOptions = true;
            this.colInceput.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInceput.Caption = "Inceput";
            this.colInceput.DisplayFormat.FormatString = "d";
            this.colInceput.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInceput.FieldName = "Start";
            this.colInceput.Name = "colInceput";
            // 
            // colIncheiat
            // 
            this.colIncheiat.AppearanceCell.Options.UseTextOptions = true;
            this.colIncheiat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIncheiat.Caption = "Incheiat";
            this.colIncheiat.DisplayFormat.FormatString = "d";
            this.colIncheiat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIncheiat.FieldName = "End";
            this.colIncheiat.Name = "colIncheiat";
            // 
            // colPerioada
            // 
            this.colPerioada.AppearanceCell.Options.UseTextOptions = true;
            this.colPerioada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerioada.Caption = "Perioada (ani)";
            this.colPerioada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPerioada.FieldName = "colPerioada";
            this.colPerioada.Name = "colPerioada";
            this.colPerioada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPerioada.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colOblTotal
            // 
            this.colOblTotal.Caption = "Total (RON)";
            this.colOblTotal.DisplayFormat.FormatString = "F2";
            this.colOblTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOblTotal.FieldName = "FisaObligatieTotal";
            this.colOblTotal.Name = "colOblTotal";
            this.colOblTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FisaObligatieTotal", "Total: {0:n2} RON")});
            this.colOblTotal.Tag = "noshow";
            this.colOblTotal.Visible = true;
            this.colOblTotal.Width = 78;
            // 
            // colOblOnorata
            // 
            this.colOblOnorata.Caption = "Onorata (RON)";
            this.colOblOnorata.DisplayFormat.FormatString = "F2";
            this.colOblOnorata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOblOnorata.FieldName = "FisaObligatieOnorata";
            this.colOblOnorata.Name = "colOblOnorata";
            this.colOblOnorata.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FisaObligatieOnorata", "Total: {0:n2} RON")});
            this.colOblOnorata.Tag = "noshow";
            this.colOblOnorata.Visible = true;
            // 
            // colOblNeonorata
            // 
            this.colOblNeonorata.Caption = "Neonorata (RON)";
            this.colOblNeonorata.DisplayFormat.FormatString = "F2";
            this.colOblNeonorata.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOblNeonorata.FieldName = "colOblNeonorata";
            this.colOblNeonorata.Name = "colOblNeonorata";
            this.colOblNeonorata.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colOblNeonorata", "Total: {0:n2} RON")});
            this.colOblNeonorata.UnboundExpression = "[FisaObligatieTotal] - [FisaObligatieOnorata]";
            this.colOblNeonorata.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colOblNeonorata.Visible = true;
            // 
            // colOblProd
            // 
            this.colOblProd.Caption = "Obligatia detaliata";
            this.colOblProd.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOblProd.FieldName = "Obligatie";
            this.colOblProd.Name = "colOblProd";
            this.colOblProd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.colOblProd.Tag = "noshow";
            this.colOblProd.Visible = true;
            // 
            // colSemnatura
            // 
            this.colSemnatura.Caption = "Semnatura";
            this.colSemnatura.FieldName = "colSemnatura";
            this.colSemnatura.Name = "colSemnatura";
            this.colSemnatura.OptionsColumn.AllowEdit = false;
            this.colSemnatura.OptionsColumn.AllowIncrementalSearch = false;
            this.colSemnatura.OptionsColumn.AllowMove = false;
            this.colSemnatura.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSemnatura.OptionsColumn.ReadOnly = true;
            this.colSemnatura.OptionsFilter.AllowAutoFilter = false;
            this.colSemnatura.OptionsFilter.AllowFilter = false;
            this.colSemnatura.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Date contract";
            this.gridBand1.Columns.Add(this.colID);
            this.gridBand1.Columns.Add(this.colAren);
            this.gridBand1.Columns.Add(this.colCNP);
            this.gridBand1.Columns.Add(this.colNrCon);
            this.gridBand1.Columns.Add(this.colNrInreg);
            this.gridBand1.Columns.Add(this.colPrimarie);
            this.gridBand1.Columns.Add(this.colSup);
            this.gridBand1.Columns.Add(this.colInceput);
            this.gridBand1.Columns.Add(this.colIncheiat);
            this.gridBand1.Columns.Add(this.colPerioada);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 450;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Obligatie pe anul curent";
            this.gridBand2.Columns.Add(this.colOblTotal);
            this.gridBand2.Columns.Add(this.colOblOnorata);
            this.gridBand2.Columns.Add(this.colOblProd);
            this.gridBand2.Columns.Add(this.colOblNeonorata);
            this.gridBand2.Columns.Add(this.colSemnatura);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 303;
            // 
            // ViewContracte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridContracte);
            this.Name = "ViewContracte";
            this.Size = new System.Drawing.Size(480, 487);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContracteNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContracte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContracte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemContracte)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridContracte;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewContracte;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCNP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNrCon;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNrInreg;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrimarie;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSup;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPerioada;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOblTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOblOnorata;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOblProd;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemContracte;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContracteNote;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteID;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteData;
        private DevExpress.XtraGrid.Columns.GridColumn colNotaText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSemnatura;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInceput;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncheiat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOblNeonorata;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
    }
}
