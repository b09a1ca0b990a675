/*
 * Shows a dialog that collects an issue date, a named representative, a bag capacity in kg and a
 * validity period in days for one contract, then builds a Word .docx document from a template. The
 * constructor reloads the contract and prefills the inputs from an ini file in the app data
 * folder. Clicking Generate asks for a target path, runs WordDocGenerator with ContractParser as
 * the token callback, logs the result and writes the inputs back to the ini file. ContractParser
 * fills brace tokens in text runs, then expands each product table with one cloned row per
 * obligation of the contract.
 */
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using Arenda.Library.Common;
using DevExpress.XtraEditors.Controls;
using Arenda.StdModules.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Arenda.StdModules.Contracte.Controls
{
    public class FormPreGenerateBon : Arenda.Library.Controls.ArendaForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbImp;
        private System.Windows.Forms.TextBox tbImputernicit;
        private System.Windows.Forms.Label lbData;
        private DevExpress.XtraEditors.DateEdit tbData;
        private System.Windows.Forms.Label lbSaci;
        private DevExpress.XtraEditors.SpinEdit tbSaci;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label lbKg;
        private System.Windows.Forms.Label lbValabil;
        private DevExpress.XtraEditors.SpinEdit tbValabil;
        /// <summary>
        /// Reloaded contract; ContractParser reads its tokens, Terenuri and Obligatii from here
        /// rather than from the object it is handed.
        /// </summary>
        private Contract contract;
        private Arenda.Library.Common.IniFile iniFile;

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
            this.tbData.Properties.VistaTimeProperties.BeginInit();
            this.tbData.Properties.BeginInit();
            this.tbSaci.Properties.BeginInit();
            this.tbValabil.Properties.BeginInit();
            base.SuspendLayout();
            this.lbImp.AutoSize = true;
            this.lbImp.Location = new System.Drawing.Point(12, 59);
            this.lbImp.Name = "lbImp";
            this.lbImp.Size = new System.Drawing.Size(61, 13);
            this.lbImp.TabIndex = 2;
            this.lbImp.Text = "Imputernicit";
            this.tbImputernicit.Location = new System.Drawing.Point(125, 56);
            this.tbImputernicit.Name = "tbImputernicit";
            this.tbImputernicit.Size = new System.Drawing.Size(194, 20);
            this.tbImputernicit.TabIndex = 3;
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(12, 33);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(73, 13);
            this.lbData.TabIndex = 4;
            this.lbData.Text = "Data eliberare";
            this.tbData.EditValue = null;
            this.tbData.Location = new System.Drawing.Point(125, 30);
            this.tbData.Name = "tbData";
            this.tbData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            this.tbData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
            this.tbData.Size = new System.Drawing.Size(100, 20);
            this.tbData.TabIndex = 11;
            this.lbSaci.AutoSize = true;
            this.lbSaci.Location = new System.Drawing.Point(12, 86);
            this.lbSaci.Name = "lbSaci";
            this.lbSaci.Size = new System.Drawing.Size(80, 13);
            this.lbSaci.TabIndex = 12;
            this.lbSaci.Text = "Capacitate saci";
            this.tbSaci.EditValue = default(decimal);
            this.tbSaci.Location = new System.Drawing.Point(125, 82);
            this.tbSaci.Name = "tbSaci";
            this.tbSaci.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.tbSaci.Properties.Appearance.Options.UseFont = true;
            this.tbSaci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.tbSaci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
            this.tbSaci.Properties.Mask.EditMask = "f2";
            this.tbSaci.Size = new System.Drawing.Size(100, 21);
            this.tbSaci.TabIndex = 48;
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 151);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 73;
            this.btnCancel.Text = "Inchide";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnGenerate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGenerate.Location = new System.Drawing.Point(183, 151);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 74;
            this.btnGenerate.Text = "Genereaza";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.lbKg.AutoSize = true;
            this.lbKg.Location = new System.Drawing.Point(231, 86);
            this.lbKg.Name = "lbKg";
            this.lbKg.Size = new System.Drawing.Size(19, 13);
            this.lbKg.TabIndex = 75;
            this.lbKg.Text = "kg";
            this.lbValabil.AutoSize = true;
            this.lbValabil.Location = new System.Drawing.Point(12, 113);
            this.lbValabil.Name = "lbValabil";
            this.lbValabil.Size = new System.Drawing.Size(77, 13);
            this.lbValabil.TabIndex = 76;
            this.lbValabil.Text = "Zile valabilitate";
            this.tbValabil.EditValue = default(decimal);
            this.tbValabil.Location = new System.Drawing.Point(125, 109);
            this.tbValabil.Name = "tbValabil";
            this.tbValabil.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.tbValabil.Properties.Appearance.Options.UseFont = true;
            this.tbValabil.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.tbValabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
            this.tbValabil.Properties.Mask.EditMask = "d";
            this.tbValabil.Size = new System.Drawing.Size(100, 21);
            this.tbValabil.TabIndex = 77;
            base.AcceptButton = this.btnGenerate;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(351, 186);
            base.Controls.Add(this.tbValabil);
            base.Controls.Add(this.lbValabil);
            base.Controls.Add(this.lbKg);
            base.Controls.Add(this.btnGenerate);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.tbSaci);
            base.Controls.Add(this.lbSaci);
            base.Controls.Add(this.tbData);
            base.Controls.Add(this.lbData);
            base.Controls.Add(this.tbImputernicit);
            base.Controls.Add(this.lbImp);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "FormPreGenerateBon";
            base.ShowIcon = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generare bon predare";
            this.tbData.Properties.VistaTimeProperties.EndInit();
            this.tbData.Properties.EndInit();
            this.tbSaci.Properties.EndInit();
            this.tbValabil.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public FormPreGenerateBon(Contract con)
        {
            InitializeComponent();
            // The caller's object is replaced by a fresh load for its ID and the current year, so
            // the voucher uses this copy's data.
            con = ArendaAdapter.GetContract(con.ID, DateTime.Today.Year);
            string path = Path.Combine(Arenda.Library.Common.Constants.GetAppDataFolder(), "EltaVel.ini");
            iniFile = new IniFile(path);

            this.contract = con;
            tbData.DateTime = DateTime.Today;
            tbImputernicit.Text = iniFile["Imputernicit"];
            decimal result = 0;
            // When the setting is missing or unparsable, TryParse leaves 0, and a zero capacity
            // later turns every {NrSaci} into "-".
            decimal.TryParse(iniFile["Saci"], out result);
            tbSaci.Value = result;
            int valab;
            // A missing or unparsable setting leaves the default of 5 days.
            if (!int.TryParse(iniFile["ValabilZile"], out valab))
                valab = 5;
            tbValabil.Value = valab;

            // Generate is also the form's AcceptButton, so pressing Enter reaches this same
            // handler.
            btnGenerate.Click += new EventHandler(btnGenerate_Click);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Slashes in the short date are replaced with dots so that a culture using "/" as its
            // date separator cannot break the file name into folders.
            string filename = "Bon contract " + contract.NrContract + " din " + tbData.DateTime.ToShortDateString().Replace("/", ".") + ".docx";
            saveFileDialog.Title = "Creeaza bon predare";
            saveFileDialog.FileName = filename;
            saveFileDialog.Filter = "Word Documents|*.docx";

            // Cancelling the save dialog leaves the form open and saves no settings.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                WordDocGenerator.TokenParser parser = new WordDocGenerator.TokenParser(ContractParser);
                string currPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // The delegate is called back with the template's XML, and the contract is passed
                // as the object it receives.
                WordDocGenerator.Generate(System.IO.Path.Combine(currPath, @"Contracte\Resources\template_bon.docx"), saveFileDialog.FileName, string.Empty, parser, contract);
                this.Logger.Log("Bon predare produse pentru contractul " + contract.NrContract.ToString() + " generat in " + saveFileDialog.FileName);

                // Settings are written only after a generation run, so the next dialog opens with
                // these values; Saci is stored as "f2" so the constructor can parse it back.
                iniFile.AddSetting("Imputernicit", tbImputernicit.Text, false);
                iniFile.AddSetting("Saci", tbSaci.Value.ToString("f2"), false);
                iniFile.AddSetting("ValabilZile", tbValabil.Value.ToString(), false);
                iniFile.Save();

                Close();
            }
        }

        private void ContractParser(XmlDocument doc, XmlNamespaceManager nsmgr, IArendaObject obj)
        {
            // Used only to look up the company; every other token below reads the contract field,
            // which is the same object passed to Generate.
            Contract contractObj = obj as Contract;

            CultureInfo ciro = new CultureInfo("ro-RO");
            List<Produs> list = ArendaAdapter.GetProduseCurrentPrices();
            Societate soc = ArendaAdapter.GetSocietate(contractObj.Societate.ID);

            // cauta toate nodurile care contin marcaj
            XmlNodeList nodes = doc.SelectNodes("//w:t[contains(., '{') and contains(., '}')]", nsmgr);

            // A token is replaced only when it sits whole inside one w:t run; if Word splits a
            // token across runs, it stays unreplaced.
            foreach (XmlNode node in nodes)
            {
                // inlocuieste valoarile nodului
                node.InnerText = node.InnerText.Replace("{Societate}", soc != null ? soc.Nume : string.Empty)
                    .Replace("{Antet}", soc != null ? soc.Antet : string.Empty)
                    .Replace("{Data}", tbData.DateTime.ToString("D", ciro))
                    .Replace("{Nume}", contract.Arendator.NumeComplet)
                    .Replace("{NC}", contract.NrContract)
                    .Replace("{BI}", contract.Arendator.CI)
                    .Replace("{CNP}", contract.Arendator.CNP)
                    .Replace("{Imputernicit}", tbImputernicit.Text)
                    .Replace("{Suprafata}", contract.Suprafata.ToString("f4", ciro))
                    .Replace("{Comuna}", contract.Terenuri.Count > 0 ? contract.Terenuri[0].Comuna : string.Empty)
                    .Replace("{ValabilZile}", ((int)tbValabil.Value).ToString());
            }

            // Only tables whose first row contains the configured product token are expanded.
            XmlNodeList tblList = doc.SelectNodes("//w:tbl[w:tr[1]//w:t[contains(., '" + Settings.Default.TokenProduse + "')]]", nsmgr);
            if (tblList == null) return;

            // iterare dupa tabele
            foreach (XmlNode tbl in tblList)
            {
                XmlNode headerRow = tbl.SelectSingleNode("w:tr[1]", nsmgr);
                if (tbl != null)
                {
                    // gaseste randul cu textul "{Cultura}"
                    XmlNode tmplRow = tbl.SelectSingleNode(".//w:tr[.//w:t[contains(., '{Cultura}')]][1]", nsmgr);

                    XmlNode nextRow = headerRow;           // indica pozitia randului dupa care se insereaza
                    // iterare dupa randuri
                    foreach (Obligatie item in contract.Obligatii)
                    {
                        // Each clone goes after the previously inserted row, so the new rows
                        // follow the header in obligation order, ahead of any rows that were
                        // already there, including the template row.
                        XmlNode newRow = tbl.InsertAfter(tmplRow.CloneNode(true), nextRow);
                        XmlNodeList cells = newRow.SelectNodes(".//w:t", nsmgr);
                        foreach (XmlNode cell in cells)
                        {
                            // When an obligation has no product or no matching current-price
                            // product, the row shows "Bani" and the money value in RON instead of
                            // a quantity.
                            Produs prd = list.FirstOrDefault(p => p.ID == (item.Produs == null ? -1 : item.Produs.ID));
                            // {NrSaci} is quantity divided by bag capacity, e.g. 1000 / 50 gives
                            // "20.00"; money rows and a zero capacity give "-", which avoids
                            // dividing by zero.
                            cell.InnerText = cell.InnerText
                                .Replace("{Cultura}", prd != null ? prd.Nume : "Bani")
                                .Replace("{CantCuv}", prd != null ? item.Cantitate.ToString("f2") : item.Valoare.ToString("f2") + " RON")
                                .Replace("{CantElib}", string.Empty)
                                .Replace("{CantRest}", string.Empty)
                                .Replace("{NrSaci}", prd != null && tbSaci.Value != 0 ? (item.Cantitate / tbSaci.Value).ToString("f2") : "-");
                        }

                        nextRow = newRow;
                    }
                    // sterge randul sablon din tabel
                    tbl.RemoveChild(tmplRow);

                }
            }
        }
    }
}
