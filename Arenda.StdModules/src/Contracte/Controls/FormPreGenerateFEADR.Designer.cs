namespace Arenda.StdModules.Contracte.Controls
{
	partial class FormPreGenerateFEADR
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
			this.lbPrimarie = new System.Windows.Forms.Label();
			this.cbPrimarie = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cbJudet = new System.Windows.Forms.ComboBox();
			this.lbNr = new System.Windows.Forms.Label();
			this.tbNr = new System.Windows.Forms.TextBox();
			this.lbDinData = new System.Windows.Forms.Label();
			this.tbData = new DevExpress.XtraEditors.DateEdit();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnGenerate = new System.Windows.Forms.Button();
			this.lbProiect = new System.Windows.Forms.Label();
			this.tbProiect = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.tbData.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbData.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lbPrimarie
			// 
			this.lbPrimarie.AutoSize = true;
			this.lbPrimarie.Location = new System.Drawing.Point(12, 27);
			this.lbPrimarie.Name = "lbPrimarie";
			this.lbPrimarie.Size = new System.Drawing.Size(44, 13);
			this.lbPrimarie.TabIndex = 8;
			this.lbPrimarie.Text = "Primarie";
			// 
			// cbPrimarie
			// 
			this.cbPrimarie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrimarie.FormattingEnabled = true;
			this.cbPrimarie.Location = new System.Drawing.Point(64, 24);
			this.cbPrimarie.Name = "cbPrimarie";
			this.cbPrimarie.Size = new System.Drawing.Size(200, 21);
			this.cbPrimarie.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 54);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 13);
			this.label5.TabIndex = 45;
			this.label5.Text = "Judet";
			// 
			// cbJudet
			// 
			this.cbJudet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJudet.FormattingEnabled = true;
			this.cbJudet.Location = new System.Drawing.Point(64, 51);
			this.cbJudet.Name = "cbJudet";
			this.cbJudet.Size = new System.Drawing.Size(200, 21);
			this.cbJudet.TabIndex = 46;
			// 
			// lbNr
			// 
			this.lbNr.AutoSize = true;
			this.lbNr.Location = new System.Drawing.Point(12, 81);
			this.lbNr.Name = "lbNr";
			this.lbNr.Size = new System.Drawing.Size(46, 13);
			this.lbNr.TabIndex = 47;
			this.lbNr.Text = "Numarul";
			// 
			// tbNr
			// 
			this.tbNr.Location = new System.Drawing.Point(64, 78);
			this.tbNr.Name = "tbNr";
			this.tbNr.Size = new System.Drawing.Size(43, 20);
			this.tbNr.TabIndex = 48;
			// 
			// lbDinData
			// 
			this.lbDinData.AutoSize = true;
			this.lbDinData.Location = new System.Drawing.Point(113, 81);
			this.lbDinData.Name = "lbDinData";
			this.lbDinData.Size = new System.Drawing.Size(45, 13);
			this.lbDinData.TabIndex = 49;
			this.lbDinData.Text = "din data";
			// 
			// tbData
			// 
			this.tbData.EditValue = null;
			this.tbData.Location = new System.Drawing.Point(164, 78);
			this.tbData.Name = "tbData";
			this.tbData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbData.Size = new System.Drawing.Size(100, 20);
			this.tbData.TabIndex = 50;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(206, 143);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 73;
			this.btnCancel.Text = "Inchide";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnGenerate
			// 
			this.btnGenerate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnGenerate.Location = new System.Drawing.Point(125, 143);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(75, 23);
			this.btnGenerate.TabIndex = 74;
			this.btnGenerate.Text = "Genereaza";
			this.btnGenerate.UseVisualStyleBackColor = true;
			// 
			// lbProiect
			// 
			this.lbProiect.AutoSize = true;
			this.lbProiect.Location = new System.Drawing.Point(12, 107);
			this.lbProiect.Name = "lbProiect";
			this.lbProiect.Size = new System.Drawing.Size(40, 13);
			this.lbProiect.TabIndex = 75;
			this.lbProiect.Text = "Proiect";
			// 
			// tbProiect
			// 
			this.tbProiect.Location = new System.Drawing.Point(64, 104);
			this.tbProiect.Name = "tbProiect";
			this.tbProiect.Size = new System.Drawing.Size(200, 20);
			this.tbProiect.TabIndex = 76;
			// 
			// FormPreGenerateFEADR
			// 
			this.AcceptButton = this.btnGenerate;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(293, 178);
			this.Controls.Add(this.tbProiect);
			this.Controls.Add(this.lbProiect);
			this.Controls.Add(this.btnGenerate);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tbData);
			this.Controls.Add(this.lbDinData);
			this.Controls.Add(this.tbNr);
			this.Controls.Add(this.lbNr);
			this.Controls.Add(this.cbJudet);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cbPrimarie);
			this.Controls.Add(this.lbPrimarie);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FormPreGenerateFEADR";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tabel nominal FEADR";
			((System.ComponentModel.ISupportInitialize)(this.tbData.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbData.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lbPrimarie;
		private System.Windows.Forms.ComboBox cbPrimarie;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbJudet;
		private System.Windows.Forms.Label lbNr;
		private System.Windows.Forms.TextBox tbNr;
		private System.Windows.Forms.Label lbDinData;
		private DevExpress.XtraEditors.DateEdit tbData;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnGenerate;
		private System.Windows.Forms.Label lbProiect;
		private System.Windows.Forms.TextBox tbProiect;
	}
}
