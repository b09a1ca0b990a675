using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Library.Common;

using Arenda.Library.Controls;
using Arenda.StdModules.Properties;

namespace Arenda.StdModules.Societati.Controls
{
    partial class FormPreGenerateBonuri : ArendaForm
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
            this.lbImp = new System.Windows.Forms.Label();
            this.tbImputernicit = new System.Windows.Forms.TextBox();
            this.lbData = new System.Windows.Forms.Label();
            this.tbData = new DevExpress.XtraEditors.DateEdit();
            this.lbSaci = new System.Windows.Forms.Label();
            this.tbSaci = new DevExpress.XtraEditors.SpinEdit();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.lbKg = new System.Windows.Forms.Label();
            this.lbValabil = new System.Windows.Forms.Label();
            this.tbValabil = new DevExpress.XtraEditors.SpinEdit();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnStop = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tbData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbValabil.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbImp
            // 
            this.lbImp.AutoSize = true;
            this.lbImp.Location = new System.Drawing.Point(12, 59);
            this.lbImp.Name = "lbImp";
            this.lbImp.Size = new System.Drawing.Size(61, 13);
            this.lbImp.TabIndex = 2;
            this.lbImp.Text = "Imputernicit";
            // 
            // tbImputernicit
            // 
            this.tbImputernicit.Location = new System.Drawing.Point(125, 56);
            this.tbImputernicit.Name = "tbImputernicit";
            this.tbImputernicit.Size = new System.Drawing.Size(194, 20);
            this.tbImputernicit.TabIndex = 3;
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(12, 33);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(73, 13);
            this.lbData.TabIndex = 4;
            this.lbData.Text = "Data eliberare";
            // 
            // tbData
            // 
            this.tbData.EditValue = null;
            this.tbData.Location = new System.Drawing.Point(125, 30);
            this.tbData.Name = "tbData";
            this.tbData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tbData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbData.Size = new System.Drawing.Size(100, 20);
            this.tbData.TabIndex = 11;
            // 
            // lbSaci
            // 
            this.lbSaci.AutoSize = true;
            this.lbSaci.Location = new System.Drawing.Point(12, 86);
            this.lbSaci.Name = "lbSaci";
            this.lbSaci.Size = new System.Drawing.Size(80, 13);
            this.lbSaci.TabIndex = 12;
            this.lbSaci.Text = "Capacitate saci";
            // 
            // tbSaci
            // 
            this.tbSaci.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbSaci.Location = new System.Drawing.Point(125, 82);
            this.tbSaci.Name = "tbSaci";
            this.tbSaci.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbSaci.Properties.Appearance.Options.UseFont = true;
            this.tbSaci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tbSaci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbSaci.Properties.Mask.EditMask = "f2";
            this.tbSaci.Size = new System.Drawing.Size(100, 21);
            this.tbSaci.TabIndex = 48;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 151);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 73;
            this.btnCancel.Text = "Inchide";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGenerate.Location = new System.Drawing.Point(183, 151);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 74;
            this.btnGenerate.Text = "Genereaza";
            this.btnGenerate.UseVisualStyleBackColor = true;
            // 
            // lbKg
            // 
            this.lbKg.AutoSize = true;
            this.lbKg.Location = new System.Drawing.Point(231, 86);
            this.lbKg.Name = "lbKg";
            this.lbKg.Size = new System.Drawing.Size(19, 13);
            this.lbKg.TabIndex = 75;
            this.lbKg.Text = "kg";
            // 
            // lbValabil
            // 
            this.lbValabil.AutoSize = true;
            this.lbValabil.Location = new System.Drawing.Point(12, 113);
            this.lbValabil.Name = "lbValabil";
            this.lbValabil.Size = new System.Drawing.Size(77, 13);
            this.lbValabil.TabIndex = 76;
            this.lbValabil.Text = "Zile valabilitate";
            // 
            // tbValabil
            // 
            this.tbValabil.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbValabil.Location = new System.Drawing.Point(125, 109);
            this.tbValabil.Name = "tbValabil";
            this.tbValabil.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbValabil.Properties.Appearance.Options.UseFont = true;
            this.tbValabil.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tbValabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbValabil.Properties.Mask.EditMask = "d";
            this.tbValabil.Size = new System.Drawing.Size(100, 21);
            this.tbValabil.TabIndex = 77;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 151);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(162, 23);
            this.progressBar1.TabIndex = 78;
            this.progressBar1.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStop.Location = new System.Drawing.Point(183, 151);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 79;
            this.btnStop.Text = "Anuleaza";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            // 
            // FormPreGenerateBonuri
            // 
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(351, 186);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tbValabil);
            this.Controls.Add(this.lbValabil);
            this.Controls.Add(this.lbKg);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbSaci);
            this.Controls.Add(this.lbSaci);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.tbImputernicit);
            this.Controls.Add(this.lbImp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormPreGenerateBonuri";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generare bonuri predare";
            ((System.ComponentModel.ISupportInitialize)(this.tbData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbValabil.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Label lbImp;
        private TextBox tbImputernicit;
        private Label lbData;
        private DevExpress.XtraEditors.DateEdit tbData;
        private Label lbSaci;
        private DevExpress.XtraEditors.SpinEdit tbSaci;
        private Button btnCancel;
        private Button btnGenerate;
        private Label lbKg;
        private Label lbValabil;
        private DevExpress.XtraEditors.SpinEdit tbValabil;
        private FolderBrowserDialog folderBrowserDialog1;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private Button btnStop;
        private IniFile iniFile;
        private Societate soc;
        private List<Contract> contracte;
    }
}
