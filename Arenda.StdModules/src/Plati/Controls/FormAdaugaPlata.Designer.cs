namespace Arenda.StdModules.Plati.Controls
{
    partial class FormAdaugaPlata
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
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lookUpContracte = new DevExpress.XtraEditors.LookUpEdit();
            this.lbSelect = new System.Windows.Forms.Label();
            this.rbAren = new System.Windows.Forms.RadioButton();
            this.rbCon = new System.Windows.Forms.RadioButton();
            this.lbCauta = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpContracte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(140, 94);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 16;
            this.btnSelect.Text = "Selecteaza";
            this.btnSelect.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(221, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Anuleaza";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lookUpContracte
            // 
            this.lookUpContracte.Location = new System.Drawing.Point(89, 26);
            this.lookUpContracte.Name = "lookUpContracte";
            this.lookUpContracte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpContracte.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NrContract", "Nr. Contract", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nume", "Arendator", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FisaObligatieTotal", "Obligatie", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FisaObligatieOnorata", "Onorat", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUpContracte.Properties.NullText = "Selecteaza contract";
            this.lookUpContracte.Properties.PopupWidth = 500;
            this.lookUpContracte.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpContracte.Size = new System.Drawing.Size(176, 20);
            this.lookUpContracte.TabIndex = 18;
            // 
            // lbSelect
            // 
            this.lbSelect.AutoSize = true;
            this.lbSelect.Location = new System.Drawing.Point(23, 29);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new System.Drawing.Size(47, 13);
            this.lbSelect.TabIndex = 19;
            this.lbSelect.Text = "Contract";
            // 
            // rbAren
            // 
            this.rbAren.AutoSize = true;
            this.rbAren.Location = new System.Drawing.Point(117, 52);
            this.rbAren.Name = "rbAren";
            this.rbAren.Size = new System.Drawing.Size(71, 17);
            this.rbAren.TabIndex = 20;
            this.rbAren.TabStop = true;
            this.rbAren.Text = "Arendator";
            this.rbAren.UseVisualStyleBackColor = true;
            // 
            // rbCon
            // 
            this.rbCon.AutoSize = true;
            this.rbCon.Location = new System.Drawing.Point(194, 52);
            this.rbCon.Name = "rbCon";
            this.rbCon.Size = new System.Drawing.Size(82, 17);
            this.rbCon.TabIndex = 20;
            this.rbCon.TabStop = true;
            this.rbCon.Text = "Nr. Contract";
            this.rbCon.UseVisualStyleBackColor = true;
            // 
            // lbCauta
            // 
            this.lbCauta.AutoSize = true;
            this.lbCauta.Location = new System.Drawing.Point(23, 54);
            this.lbCauta.Name = "lbCauta";
            this.lbCauta.Size = new System.Drawing.Size(71, 13);
            this.lbCauta.TabIndex = 19;
            this.lbCauta.Text = "Cautare dupa";
            // 
            // FormAdaugaPlata
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(308, 129);
            this.Controls.Add(this.rbCon);
            this.Controls.Add(this.rbAren);
            this.Controls.Add(this.lbCauta);
            this.Controls.Add(this.lbSelect);
            this.Controls.Add(this.lookUpContracte);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormAdaugaPlata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adauga plata";
            ((System.ComponentModel.ISupportInitialize)(this.lookUpContracte.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraEditors.LookUpEdit lookUpContracte;
        private System.Windows.Forms.Label lbSelect;
        private System.Windows.Forms.RadioButton rbAren;
        private System.Windows.Forms.RadioButton rbCon;
        private System.Windows.Forms.Label lbCauta;
    }
}
