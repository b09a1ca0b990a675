namespace Arenda.StdModules.Produse
{
    partial class ViewProduse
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
            this.gridProduse = new DevExpress.XtraGrid.GridControl();
            this.gridViewProduse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.printingSystemProduse = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridProduse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProduse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemProduse)).BeginInit();
            this.SuspendLayout();
            // 
            // gridProduse
            // 
            this.gridProduse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProduse.EmbeddedNavigator.Name = "";
            this.gridProduse.Location = new System.Drawing.Point(0, 0);
            this.gridProduse.MainView = this.gridViewProduse;
            this.gridProduse.Name = "gridProduse";
            this.gridProduse.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoExEdit1});
            this.gridProduse.Size = new System.Drawing.Size(437, 423);
            this.gridProduse.TabIndex = 3;
            this.gridProduse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProduse,
            this.gridView1});
            // 
            // gridViewProduse
            // 
            this.gridViewProduse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNume,
            this.colPPU,
            this.colAn});
            this.gridViewProduse.GridControl = this.gridProduse;
            this.gridViewProduse.GroupCount = 1;
            this.gridViewProduse.GroupPanelText = "Trageti o coloana aici pentru a grupa datele";
            this.gridViewProduse.Name = "gridViewProduse";
            this.gridViewProduse.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewProduse.OptionsBehavior.Editable = false;
            this.gridViewProduse.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProduse.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAn, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ParamID";
            this.colID.Name = "colID";
            // 
            // colNume
            // 
            this.colNume.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colNume.AppearanceCell.Options.UseFont = true;
            this.colNume.Caption = "Denumire";
            this.colNume.FieldName = "Nume";
            this.colNume.Name = "colNume";
            this.colNume.Visible = true;
            this.colNume.VisibleIndex = 0;
            // 
            // colPPU
            // 
            this.colPPU.Caption = "Pret unitar (RON)";
            this.colPPU.DisplayFormat.FormatString = "F2";
            this.colPPU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPPU.FieldName = "PretUnitar";
            this.colPPU.Name = "colPPU";
            this.colPPU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPPU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPPU.Visible = true;
            this.colPPU.VisibleIndex = 1;
            // 
            // colAn
            // 
            this.colAn.Caption = "An";
            this.colAn.FieldName = "An";
            this.colAn.Name = "colAn";
            this.colAn.Visible = true;
            this.colAn.VisibleIndex = 2;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridProduse;
            this.gridView1.Name = "gridView1";
            // 
            // ViewProduse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridProduse);
            this.Name = "ViewProduse";
            this.Size = new System.Drawing.Size(437, 423);
            ((System.ComponentModel.ISupportInitialize)(this.gridProduse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProduse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystemProduse)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridProduse;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProduse;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNume;
        private DevExpress.XtraGrid.Columns.GridColumn colPPU;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAn;
        private DevExpress.XtraPrinting.PrintingSystem printingSystemProduse;
    }
}
