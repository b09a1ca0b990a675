namespace Arenda.StdModules.Societati.Controls
{
    partial class FormEditSocietate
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbNume = new System.Windows.Forms.Label();
            this.tbNume = new System.Windows.Forms.TextBox();
            this.tbAntet = new System.Windows.Forms.TextBox();
            this.lbAntet = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point( 169, 244 );
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size( 75, 23 );
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Salveaza";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 250, 244 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Anuleaza";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lbNume
            // 
            this.lbNume.AutoSize = true;
            this.lbNume.Location = new System.Drawing.Point( 47, 40 );
            this.lbNume.Name = "lbNume";
            this.lbNume.Size = new System.Drawing.Size( 35, 13 );
            this.lbNume.TabIndex = 20;
            this.lbNume.Text = "Nume";
            // 
            // tbNume
            // 
            this.tbNume.Location = new System.Drawing.Point( 114, 37 );
            this.tbNume.Name = "tbNume";
            this.tbNume.Size = new System.Drawing.Size( 158, 20 );
            this.tbNume.TabIndex = 21;
            // 
            // tbAntet
            // 
            this.tbAntet.Location = new System.Drawing.Point( 114, 63 );
            this.tbAntet.Multiline = true;
            this.tbAntet.Name = "tbAntet";
            this.tbAntet.Size = new System.Drawing.Size( 158, 148 );
            this.tbAntet.TabIndex = 21;
            // 
            // lbAntet
            // 
            this.lbAntet.AutoSize = true;
            this.lbAntet.Location = new System.Drawing.Point( 47, 66 );
            this.lbAntet.Name = "lbAntet";
            this.lbAntet.Size = new System.Drawing.Size( 32, 13 );
            this.lbAntet.TabIndex = 20;
            this.lbAntet.Text = "Antet";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 47, 79 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 52, 13 );
            this.label1.TabIndex = 20;
            this.label1.Text = "(Optional)";
            // 
            // FormEditSocietate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size( 333, 279 );
            this.Controls.Add( this.tbAntet );
            this.Controls.Add( this.tbNume );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.lbAntet );
            this.Controls.Add( this.lbNume );
            this.Controls.Add( this.btnSave );
            this.Controls.Add( this.btnCancel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormEditSocietate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date societate";
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lbNume;
        private System.Windows.Forms.TextBox tbNume;
        private System.Windows.Forms.TextBox tbAntet;
        private System.Windows.Forms.Label lbAntet;
        private System.Windows.Forms.Label label1;
    }
}
