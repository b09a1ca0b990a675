namespace Arenda.StdModules.Terenuri.Controls
{
	partial class FormEditTeren
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lbAren;
		private System.Windows.Forms.Label lbIdent;
		private System.Windows.Forms.ComboBox cbArendator;
		private System.Windows.Forms.TextBox tbIdent;
		private System.Windows.Forms.TextBox tbSat;
		private System.Windows.Forms.TextBox tbComuna;
		private DevExpress.XtraEditors.SpinEdit tbSuprafata;
		private System.Windows.Forms.Label lbSat;
		private System.Windows.Forms.Label lbComuna;
		private System.Windows.Forms.Label lbSuprafata;
		private System.Windows.Forms.ComboBox cbJudet;
		private System.Windows.Forms.Label lbJudet;
		private System.Windows.Forms.TextBox tbTitlu;
		private System.Windows.Forms.Label lbTitlu;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbDenumire;
		private System.Windows.Forms.TextBox tbDenumire;
		private System.Windows.Forms.TextBox tbBloc;
		private System.Windows.Forms.Label lbBloc;

		/// <summary>
		/// Elibereaza resursele folosite
		/// </summary>
		/// <param name="disposing">true daca resursele gestionate trebuie eliberate</param>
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
			this.lbAren = new System.Windows.Forms.Label();
			this.lbIdent = new System.Windows.Forms.Label();
			this.cbArendator = new System.Windows.Forms.ComboBox();
			this.tbIdent = new System.Windows.Forms.TextBox();
			this.tbSat = new System.Windows.Forms.TextBox();
			this.tbComuna = new System.Windows.Forms.TextBox();
			this.tbSuprafata = new DevExpress.XtraEditors.SpinEdit();
			this.lbSat = new System.Windows.Forms.Label();
			this.lbComuna = new System.Windows.Forms.Label();
			this.lbSuprafata = new System.Windows.Forms.Label();
			this.cbJudet = new System.Windows.Forms.ComboBox();
			this.lbJudet = new System.Windows.Forms.Label();
			this.tbTitlu = new System.Windows.Forms.TextBox();
			this.lbTitlu = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbDenumire = new System.Windows.Forms.Label();
			this.tbDenumire = new System.Windows.Forms.TextBox();
			this.tbBloc = new System.Windows.Forms.TextBox();
			this.lbBloc = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.tbSuprafata.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(175, 329);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 16;
			this.btnSave.Text = "Salveaza";
			this.btnSave.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 329);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 17;
			this.btnCancel.Text = "Anuleaza";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// lbAren
			// 
			this.lbAren.AutoSize = true;
			this.lbAren.Location = new System.Drawing.Point(31, 31);
			this.lbAren.Name = "lbAren";
			this.lbAren.Size = new System.Drawing.Size(53, 13);
			this.lbAren.TabIndex = 18;
			this.lbAren.Text = "Arendator";
			// 
			// lbIdent
			// 
			this.lbIdent.AutoSize = true;
			this.lbIdent.Location = new System.Drawing.Point(31, 61);
			this.lbIdent.Name = "lbIdent";
			this.lbIdent.Size = new System.Drawing.Size(92, 13);
			this.lbIdent.TabIndex = 18;
			this.lbIdent.Text = "Numar identificare";
			// 
			// cbArendator
			// 
			this.cbArendator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbArendator.FormattingEnabled = true;
			this.cbArendator.Location = new System.Drawing.Point(143, 28);
			this.cbArendator.Name = "cbArendator";
			this.cbArendator.Size = new System.Drawing.Size(158, 21);
			this.cbArendator.TabIndex = 19;
			// 
			// tbIdent
			// 
			this.tbIdent.Location = new System.Drawing.Point(143, 58);
			this.tbIdent.Name = "tbIdent";
			this.tbIdent.Size = new System.Drawing.Size(158, 20);
			this.tbIdent.TabIndex = 20;
			// 
			// tbSat
			// 
			this.tbSat.Location = new System.Drawing.Point(143, 204);
			this.tbSat.Name = "tbSat";
			this.tbSat.Size = new System.Drawing.Size(158, 20);
			this.tbSat.TabIndex = 20;
			// 
			// tbComuna
			// 
			this.tbComuna.Location = new System.Drawing.Point(143, 230);
			this.tbComuna.Name = "tbComuna";
			this.tbComuna.Size = new System.Drawing.Size(158, 20);
			this.tbComuna.TabIndex = 20;
			// 
			// tbSuprafata
			// 
			this.tbSuprafata.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tbSuprafata.Location = new System.Drawing.Point(143, 283);
			this.tbSuprafata.Name = "tbSuprafata";
			this.tbSuprafata.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbSuprafata.Properties.Appearance.Options.UseFont = true;
			this.tbSuprafata.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.tbSuprafata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbSuprafata.Properties.Mask.EditMask = "f4";
			this.tbSuprafata.Size = new System.Drawing.Size(158, 21);
			this.tbSuprafata.TabIndex = 21;
			// 
			// lbSat
			// 
			this.lbSat.AutoSize = true;
			this.lbSat.Location = new System.Drawing.Point(31, 207);
			this.lbSat.Name = "lbSat";
			this.lbSat.Size = new System.Drawing.Size(23, 13);
			this.lbSat.TabIndex = 18;
			this.lbSat.Text = "Sat";
			// 
			// lbComuna
			// 
			this.lbComuna.AutoSize = true;
			this.lbComuna.Location = new System.Drawing.Point(31, 233);
			this.lbComuna.Name = "lbComuna";
			this.lbComuna.Size = new System.Drawing.Size(46, 13);
			this.lbComuna.TabIndex = 18;
			this.lbComuna.Text = "Comuna";
			// 
			// lbSuprafata
			// 
			this.lbSuprafata.AutoSize = true;
			this.lbSuprafata.Location = new System.Drawing.Point(31, 287);
			this.lbSuprafata.Name = "lbSuprafata";
			this.lbSuprafata.Size = new System.Drawing.Size(53, 13);
			this.lbSuprafata.TabIndex = 18;
			this.lbSuprafata.Text = "Suprafata";
			// 
			// cbJudet
			// 
			this.cbJudet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJudet.FormattingEnabled = true;
			this.cbJudet.Location = new System.Drawing.Point(143, 256);
			this.cbJudet.Name = "cbJudet";
			this.cbJudet.Size = new System.Drawing.Size(158, 21);
			this.cbJudet.TabIndex = 19;
			// 
			// lbJudet
			// 
			this.lbJudet.AutoSize = true;
			this.lbJudet.Location = new System.Drawing.Point(31, 259);
			this.lbJudet.Name = "lbJudet";
			this.lbJudet.Size = new System.Drawing.Size(33, 13);
			this.lbJudet.TabIndex = 18;
			this.lbJudet.Text = "Judet";
			// 
			// tbTitlu
			// 
			this.tbTitlu.Location = new System.Drawing.Point(143, 126);
			this.tbTitlu.Name = "tbTitlu";
			this.tbTitlu.Size = new System.Drawing.Size(158, 20);
			this.tbTitlu.TabIndex = 20;
			// 
			// lbTitlu
			// 
			this.lbTitlu.AutoSize = true;
			this.lbTitlu.Location = new System.Drawing.Point(31, 129);
			this.lbTitlu.Name = "lbTitlu";
			this.lbTitlu.Size = new System.Drawing.Size(80, 13);
			this.lbTitlu.TabIndex = 18;
			this.lbTitlu.Text = "Titlu proprietate";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(70, 81);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(231, 13);
			this.label1.TabIndex = 18;
			this.label1.Text = "Format recomandat: Tarla (Sola) / Parcela / Lot";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(70, 94);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(105, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Exemplu: 56/412/51";
			// 
			// lbDenumire
			// 
			this.lbDenumire.AutoSize = true;
			this.lbDenumire.Location = new System.Drawing.Point(31, 155);
			this.lbDenumire.Name = "lbDenumire";
			this.lbDenumire.Size = new System.Drawing.Size(96, 13);
			this.lbDenumire.TabIndex = 18;
			this.lbDenumire.Text = "Denumire populara";
			// 
			// tbDenumire
			// 
			this.tbDenumire.Location = new System.Drawing.Point(143, 152);
			this.tbDenumire.Name = "tbDenumire";
			this.tbDenumire.Size = new System.Drawing.Size(158, 20);
			this.tbDenumire.TabIndex = 20;
			// 
			// tbBloc
			// 
			this.tbBloc.Location = new System.Drawing.Point(143, 178);
			this.tbBloc.Name = "tbBloc";
			this.tbBloc.Size = new System.Drawing.Size(158, 20);
			this.tbBloc.TabIndex = 20;
			// 
			// lbBloc
			// 
			this.lbBloc.AutoSize = true;
			this.lbBloc.Location = new System.Drawing.Point(31, 181);
			this.lbBloc.Name = "lbBloc";
			this.lbBloc.Size = new System.Drawing.Size(82, 13);
			this.lbBloc.TabIndex = 18;
			this.lbBloc.Text = "Numar bloc fizic";
			// 
			// FormEditTeren
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(343, 364);
			this.Controls.Add(this.tbSuprafata);
			this.Controls.Add(this.tbComuna);
			this.Controls.Add(this.tbSat);
			this.Controls.Add(this.tbBloc);
			this.Controls.Add(this.tbDenumire);
			this.Controls.Add(this.tbTitlu);
			this.Controls.Add(this.tbIdent);
			this.Controls.Add(this.cbJudet);
			this.Controls.Add(this.cbArendator);
			this.Controls.Add(this.lbSuprafata);
			this.Controls.Add(this.lbJudet);
			this.Controls.Add(this.lbComuna);
			this.Controls.Add(this.lbSat);
			this.Controls.Add(this.lbBloc);
			this.Controls.Add(this.lbDenumire);
			this.Controls.Add(this.lbTitlu);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbIdent);
			this.Controls.Add(this.lbAren);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FormEditTeren";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Date teren";
			((System.ComponentModel.ISupportInitialize)(this.tbSuprafata.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
