namespace Arenda.StdModules.Arendatori.Controls
{
    partial class FormEditArendatori
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lbNume = new System.Windows.Forms.Label();
            this.tbNume = new System.Windows.Forms.TextBox();
            this.lbPrenume = new System.Windows.Forms.Label();
            this.tbPrenume = new System.Windows.Forms.TextBox();
            this.lbAdresa = new System.Windows.Forms.Label();
            this.tbAdresa = new System.Windows.Forms.TextBox();
            this.lbLocalitate = new System.Windows.Forms.Label();
            this.tbLocalitate = new System.Windows.Forms.TextBox();
            this.lbJudet = new System.Windows.Forms.Label();
            this.lbCI = new System.Windows.Forms.Label();
            this.tbCI = new System.Windows.Forms.TextBox();
            this.lbCNP = new System.Windows.Forms.Label();
            this.tbCNP = new System.Windows.Forms.TextBox();
            this.cbJudet = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNume
            // 
            this.lbNume.AutoSize = true;
            this.lbNume.Location = new System.Drawing.Point(39, 29);
            this.lbNume.Name = "lbNume";
            this.lbNume.Size = new System.Drawing.Size(35, 13);
            this.lbNume.TabIndex = 0;
            this.lbNume.Text = "Nume";
            // 
            // tbNume
            // 
            this.tbNume.Location = new System.Drawing.Point(132, 26);
            this.tbNume.Name = "tbNume";
            this.tbNume.Size = new System.Drawing.Size(158, 20);
            this.tbNume.TabIndex = 1;
            // 
            // lbPrenume
            // 
            this.lbPrenume.AutoSize = true;
            this.lbPrenume.Location = new System.Drawing.Point(39, 55);
            this.lbPrenume.Name = "lbPrenume";
            this.lbPrenume.Size = new System.Drawing.Size(49, 13);
            this.lbPrenume.TabIndex = 2;
            this.lbPrenume.Text = "Prenume";
            // 
            // tbPrenume
            // 
            this.tbPrenume.Location = new System.Drawing.Point(132, 52);
            this.tbPrenume.Name = "tbPrenume";
            this.tbPrenume.Size = new System.Drawing.Size(158, 20);
            this.tbPrenume.TabIndex = 3;
            // 
            // lbCI
            // 
            this.lbCI.AutoSize = true;
            this.lbCI.Location = new System.Drawing.Point(39, 81);
            this.lbCI.Name = "lbCI";
            this.lbCI.Size = new System.Drawing.Size(63, 13);
            this.lbCI.TabIndex = 4;
            this.lbCI.Text = "Serie/Nr. CI";
            // 
            // tbCI
            // 
            this.tbCI.Location = new System.Drawing.Point(132, 78);
            this.tbCI.Name = "tbCI";
            this.tbCI.Size = new System.Drawing.Size(158, 20);
            this.tbCI.TabIndex = 5;
            // 
            // lbCNP
            // 
            this.lbCNP.AutoSize = true;
            this.lbCNP.Location = new System.Drawing.Point(39, 107);
            this.lbCNP.Name = "lbCNP";
            this.lbCNP.Size = new System.Drawing.Size(29, 13);
            this.lbCNP.TabIndex = 6;
            this.lbCNP.Text = "CNP";
            // 
            // tbCNP
            // 
            this.tbCNP.Location = new System.Drawing.Point(132, 104);
            this.tbCNP.Name = "tbCNP";
            this.tbCNP.Size = new System.Drawing.Size(158, 20);
            this.tbCNP.TabIndex = 7;
            // 
            // lbAdresa
            // 
            this.lbAdresa.AutoSize = true;
            this.lbAdresa.Location = new System.Drawing.Point(39, 157);
            this.lbAdresa.Name = "lbAdresa";
            this.lbAdresa.Size = new System.Drawing.Size(40, 13);
            this.lbAdresa.TabIndex = 8;
            this.lbAdresa.Text = "Adresa";
            // 
            // tbAdresa
            // 
            this.tbAdresa.Location = new System.Drawing.Point(132, 154);
            this.tbAdresa.Name = "tbAdresa";
            this.tbAdresa.Size = new System.Drawing.Size(158, 20);
            this.tbAdresa.TabIndex = 9;
            // 
            // lbLocalitate
            // 
            this.lbLocalitate.AutoSize = true;
            this.lbLocalitate.Location = new System.Drawing.Point(39, 183);
            this.lbLocalitate.Name = "lbLocalitate";
            this.lbLocalitate.Size = new System.Drawing.Size(53, 13);
            this.lbLocalitate.TabIndex = 10;
            this.lbLocalitate.Text = "Localitate";
            // 
            // tbLocalitate
            // 
            this.tbLocalitate.Location = new System.Drawing.Point(132, 180);
            this.tbLocalitate.Name = "tbLocalitate";
            this.tbLocalitate.Size = new System.Drawing.Size(158, 20);
            this.tbLocalitate.TabIndex = 11;
            // 
            // lbJudet
            // 
            this.lbJudet.AutoSize = true;
            this.lbJudet.Location = new System.Drawing.Point(39, 210);
            this.lbJudet.Name = "lbJudet";
            this.lbJudet.Size = new System.Drawing.Size(33, 13);
            this.lbJudet.TabIndex = 12;
            this.lbJudet.Text = "Judet";
            // 
            // cbJudet
            // 
            this.cbJudet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJudet.FormattingEnabled = true;
            this.cbJudet.Location = new System.Drawing.Point(132, 207);
            this.cbJudet.Name = "cbJudet";
            this.cbJudet.Size = new System.Drawing.Size(158, 21);
            this.cbJudet.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(256, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Anuleaza";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(175, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Salveaza";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // FormEditArendatori
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(343, 320);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbJudet);
            this.Controls.Add(this.tbCNP);
            this.Controls.Add(this.lbCNP);
            this.Controls.Add(this.tbCI);
            this.Controls.Add(this.lbCI);
            this.Controls.Add(this.lbJudet);
            this.Controls.Add(this.tbLocalitate);
            this.Controls.Add(this.lbLocalitate);
            this.Controls.Add(this.tbAdresa);
            this.Controls.Add(this.lbAdresa);
            this.Controls.Add(this.tbPrenume);
            this.Controls.Add(this.lbPrenume);
            this.Controls.Add(this.tbNume);
            this.Controls.Add(this.lbNume);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormEditArendatori";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date arendator";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbNume;
        private System.Windows.Forms.TextBox tbNume;
        private System.Windows.Forms.Label lbPrenume;
        private System.Windows.Forms.TextBox tbPrenume;
        private System.Windows.Forms.Label lbAdresa;
        private System.Windows.Forms.TextBox tbAdresa;
        private System.Windows.Forms.Label lbLocalitate;
        private System.Windows.Forms.TextBox tbLocalitate;
        private System.Windows.Forms.Label lbJudet;
        private System.Windows.Forms.Label lbCI;
        private System.Windows.Forms.TextBox tbCI;
        private System.Windows.Forms.Label lbCNP;
        private System.Windows.Forms.TextBox tbCNP;
        private System.Windows.Forms.ComboBox cbJudet;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
    }
}
