namespace Arenda.StdModules.Produse.Controls
{
    partial class FormEditProdus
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
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbNume = new System.Windows.Forms.Label();
            this.tbNume = new System.Windows.Forms.TextBox();
            this.tbPret = new DevExpress.XtraEditors.SpinEdit();
            this.tbAn = new DevExpress.XtraEditors.SpinEdit();
            this.lbPret = new System.Windows.Forms.Label();
            this.lbAn = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbPret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(175, 143);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Salveaza";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(256, 143);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Anuleaza";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lbNume
            // 
            this.lbNume.AutoSize = true;
            this.lbNume.Location = new System.Drawing.Point(41, 41);
            this.lbNume.Name = "lbNume";
            this.lbNume.Size = new System.Drawing.Size(52, 13);
            this.lbNume.TabIndex = 20;
            this.lbNume.Text = "Denumire";
            // 
            // tbNume
            // 
            this.tbNume.Location = new System.Drawing.Point(129, 38);
            this.tbNume.Name = "tbNume";
            this.tbNume.Size = new System.Drawing.Size(158, 20);
            this.tbNume.TabIndex = 1;
            // 
            // tbPret
            // 
            this.tbPret.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbPret.Location = new System.Drawing.Point(129, 65);
            this.tbPret.Name = "tbPret";
            this.tbPret.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbPret.Properties.Appearance.Options.UseFont = true;
            this.tbPret.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tbPret.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbPret.Properties.Mask.EditMask = "f2";
            this.tbPret.Size = new System.Drawing.Size(158, 21);
            this.tbPret.TabIndex = 2;
            // 
            // tbAn
            // 
            this.tbAn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbAn.Location = new System.Drawing.Point(129, 92);
            this.tbAn.Name = "tbAn";
            this.tbAn.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbAn.Properties.Appearance.Options.UseFont = true;
            this.tbAn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tbAn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbAn.Properties.Mask.EditMask = "d";
            this.tbAn.Size = new System.Drawing.Size(158, 21);
            this.tbAn.TabIndex = 3;
            // 
            // lbPret
            // 
            this.lbPret.AutoSize = true;
            this.lbPret.Location = new System.Drawing.Point(41, 69);
            this.lbPret.Name = "lbPret";
            this.lbPret.Size = new System.Drawing.Size(26, 13);
            this.lbPret.TabIndex = 20;
            this.lbPret.Text = "Pret";
            // 
            // lbAn
            // 
            this.lbAn.AutoSize = true;
            this.lbAn.Location = new System.Drawing.Point(41, 96);
            this.lbAn.Name = "lbAn";
            this.lbAn.Size = new System.Drawing.Size(76, 13);
            this.lbAn.TabIndex = 20;
            this.lbAn.Text = "Valabil pe anul";
            // 
            // FormEditProdus
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(343, 178);
            this.Controls.Add(this.tbAn);
            this.Controls.Add(this.tbPret);
            this.Controls.Add(this.tbNume);
            this.Controls.Add(this.lbAn);
            this.Controls.Add(this.lbPret);
            this.Controls.Add(this.lbNume);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormEditProdus";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date produs";
            ((System.ComponentModel.ISupportInitialize)(this.tbPret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAn.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lbNume;
        private System.Windows.Forms.TextBox tbNume;
        private DevExpress.XtraEditors.SpinEdit tbPret;
        private DevExpress.XtraEditors.SpinEdit tbAn;
        private System.Windows.Forms.Label lbPret;
        private System.Windows.Forms.Label lbAn;
    }
}
