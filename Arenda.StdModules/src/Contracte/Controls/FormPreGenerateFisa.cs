/*
 * Builds a lessor's sheet as a Word document for one contract and one chosen year. The dialog
 * takes the year, reloads the contract for it, asks where to save, and hands the template path,
 * the output path and ContractParser (wrapped in a TokenParser) to WordDocGenerator.Generate.
 * ContractParser works on the template's XML. It fills three tables (land plots, obligations,
 * payments) by cloning a template row once per item, then replaces the remaining brace tokens with
 * contract, lessor, company and total values. The totals are summed while the tables are filled,
 * so the table steps must run before the final token pass.
 */
using Arenda.Data.Adapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.BusinessObjects;
using System.Xml;
using System.IO;
using Arenda.Data.Interfaces;
using Arenda.Library.Common;
using DevExpress.XtraEditors;
using System.Globalization;
using Arenda.Library.Controls;

// Fisa terenuri arendator
namespace Arenda.StdModules.Contracte.Controls
{
    public class FormPreGenerateFisa : Library.Controls.ArendaForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbAn;
        private DevExpress.XtraEditors.SpinEdit tbAn;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Starts as the contract passed to the constructor and is replaced in btnGenerate_Click by
        /// the copy reloaded for the chosen year; ContractParser reads this field directly for the
        /// dates, lessor and header data.
        /// </summary>
        private Contract contract = null;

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
            this.lbAn = new System.Windows.Forms.Label();
            this.tbAn = new DevExpress.XtraEditors.SpinEdit();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tbAn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAn
            // 
            this.lbAn.AutoSize = true;
            this.lbAn.Location = new System.Drawing.Point(12, 30);
            this.lbAn.Name = "lbAn";
            this.lbAn.Size = new System.Drawing.Size(97, 13);
            this.lbAn.TabIndex = 13;
            this.lbAn.Text = "Genereaza pe anul";
            // 
            // tbAn
            // 
            this.tbAn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tbAn.Location = new System.Drawing.Point(122, 26);
            this.tbAn.Name = "tbAn";
            this.tbAn.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbAn.Properties.Appearance.Options.UseFont = true;
            this.tbAn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tbAn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tbAn.Properties.Mask.EditMask = "d";
            this.tbAn.Size = new System.Drawing.Size(86, 21);
            this.tbAn.TabIndex = 49;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGenerate.Location = new System.Drawing.Point(58, 65);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 76;
            this.btnGenerate.Text = "Genereaza";
            this.btnGenerate.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(139, 65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 75;
            this.btnCancel.Text = "Inchide";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPreGenerateFisa
            // 
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(226, 100);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbAn);
            this.Controls.Add(this.lbAn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreGenerateFisa";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fisa arendator";
            ((System.ComponentModel.ISupportInitialize)(this.tbAn.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormPreGenerateFisa(Contract con)
        {
            InitializeComponent();

            // Defaults the year to the current one, overriding the zero the designer sets.
            this.tbAn.Value = DateTime.Today.Year;

            this.contract = con;

            this.btnGenerate.Click += new EventHandler(btnGenerate_Click);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Reloads the contract by its ID for the year in the spinner; everything after this
            // uses the reloaded object, so the constructor's contract must not be null.
            this.contract = ArendaAdapter.GetContract(contract.ID, (int)this.tbAn.Value);

            var dlg = new SaveFileDialog();
            // The suggested name is the lessor's full name, then " - fisa ", then the year text,
            // for example "<NumeComplet> - fisa 2025.docx".
            string initFileName = String.Format("{0} - fisa {1}.docx",
                this.contract.Arendator.NumeComplet, this.tbAn.Text);
            dlg.Title = "Creeaza fisa arendator";
            dlg.FileName = initFileName;
            dlg.Filter = "Word Documents|*.docx";

            WordDocGenerator.TokenParser tp = new WordDocGenerator.TokenParser(this.ContractParser);
            // The template is found relative to the executable's folder, under
            // Contracte\Resources\template_fisa.docx.
            string actPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            // If the save dialog is cancelled, nothing is generated and this form stays open so
            // another year can be tried.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                WordDocGenerator.Generate(Path.Combine(actPath,
                    String.Format("Contracte\\Resources\\template_fisa.docx")),
                    dlg.FileName,
                    String.Empty,
                    tp, this.contract);

                this.Logger.Log("Fisa arendator " + this.contract.Arendator.NumeComplet + " generata in " + dlg.FileName);

                this.Close();
            }
        }

        /// <summary>
        /// Fills the template in four passes: the plot table, the obligation table, the payment
        /// table, and then a global replacement of header and total tokens.
        /// </summary>
        private void ContractParser(XmlDocument doc, XmlNamespaceManager nsmgr, IArendaObject obj)
        {
            // con supplies the company ID and the three lists; the header tokens further down come
            // from the contract field instead.
            Contract con = obj as Contract;

            CultureInfo ci = new CultureInfo("ro-RO");

            // Products with current prices are used only to turn a product ID into a name for
            // obligation and payment rows.
            List<Produs> produse = ArendaAdapter.GetProduseCurrentPrices();
            Societate soc = ArendaAdapter.GetSocietate(con.Societate.ID);
            List<Judet> judete = Library.GlobalObjects.Get<List<Judet>>().ToList();

            TimeSpan ts = this.contract.End - this.contract.Start;
            // Whole years of the contract, with the fraction dropped: 1826 days gives 1826/365 =
            // 5.0027, so 5; a span of 364 days gives 0.
            int years = (int)(ts.TotalDays / 365.0);
            decimal total_arenda_oblig = 0;
            decimal total_arenda_suprafata = 0;
            decimal total_arenda_plata = 0;

            // Picks the first table whose first row contains the configured plot-table token.
            var fisaTerenuriTable = doc.SelectSingleNode(
                "//w:tbl[w:tr[1]//w:t[contains(., '" + Arenda.StdModules.Properties.Settings.Default.TokenFisaTerenuri + "')]]", nsmgr);

            // Without this table the method returns at once, so the later tables and all header
            // tokens keep their braces.
            if (fisaTerenuriTable == null)
                return;

            // The table's first row is the insertion anchor; each clone goes after the previous
            // one, so rows keep the order of con.Terenuri.
            var fisaTerenuriRowBgTemplate = fisaTerenuriTable.SelectSingleNode("w:tr[1]", nsmgr);

            if (fisaTerenuriTable != null)
            {
                // The row template is the first row containing {NRIDENT}.
                var fisaTerenuriRowTemplate = fisaTerenuriTable.SelectSingleNode(
                    ".//w:tr[.//w:t[contains(., '{NRIDENT}')]][1]", nsmgr);

                var fisaTerenuriPrevNode = fisaTerenuriRowBgTemplate;

                foreach (var teren in con.Terenuri)
                {
                    var fisaTerenuriCurrentClone = fisaTerenuriTable.InsertAfter(fisaTerenuriRowTemplate.CloneNode(true),
                        fisaTerenuriPrevNode);
                    var fisaTerenuriCurrentCloneCells = fisaTerenuriCurrentClone.SelectNodes(
                        ".//w:t", nsmgr);

                    foreach (XmlNode cell in fisaTerenuriCurrentCloneCells)
                    {
                        // Replacement works on one w:t text node at a time, so a token is matched
                        // only if its whole text sits inside a single node.
                        cell.InnerText = cell.InnerText
                            .Replace("{NRIDENT}", teren.NrIdentificare)
                            .Replace("{TITLU}", teren.Titlu)
                            .Replace("{DENUMIRE}", teren.Denumire)
                            .Replace("{BLOC}", teren.BlocFizic)
                            .Replace("{SAT}", teren.Sat)
                            .Replace("{SUPR}", teren.Suprafata.ToString("f4"));
                    }

                    fisaTerenuriPrevNode = fisaTerenuriCurrentClone;

                    total_arenda_suprafata += teren.Suprafata;
                }

                // The template row is removed after cloning; with no plots, only the heading rows
                // and any other rows of the template stay.
                fisaTerenuriTable.RemoveChild(fisaTerenuriRowTemplate);
            }

            var fisaObligatieTable = doc.SelectSingleNode(
                "//w:tbl[w:tr[1]//w:t[contains(., '" + Arenda.StdModules.Properties.Settings.Default.TokenFisaObl + "')]]", nsmgr);

            if (fisaObligatieTable == null)
                return;

            var fisaObligatieRowBgTemplate = fisaObligatieTable.SelectSingleNode("w:tr[1]", nsmgr);

            if (fisaObligatieTable != null)
            {
                var fisaObligatieRowTemplate = fisaObligatieTable.SelectSingleNode(
                    ".//w:tr[.//w:t[contains(., '{PRODUS}')]][1]", nsmgr);

                var fisaObligatiePrevNode = fisaObligatieRowBgTemplate;

                foreach (var oblig in con.Obligatii)
                {
                    var fisaObligatieCurrentClone = fisaObligatieTable.InsertAfter(fisaObligatieRowTemplate.CloneNode(true),
                        fisaObligatiePrevNode);
                    var fisaObligatieCurrentCloneCells = fisaObligatieCurrentClone.SelectNodes(
                        ".//w:t", nsmgr);

                    foreach (XmlNode cell in fisaObligatieCurrentCloneCells)
                    {
                        // A null product becomes ID -1. When no product matches, the row is shown
                        // as money: "Bani" with "-" for quantity.
                        var prod = produse.FirstOrDefault(p => p.ID == (oblig.Produs == null ? -1 : oblig.Produs.ID));
                        cell.InnerText = cell.InnerText
                            .Replace("{PRODUS}", prod != null ? prod.Nume : "Bani")
                            .Replace("{CANT}", prod != null ? oblig.Cantitate.ToString("f2") + " kg" : "-")
                            .Replace("{VALOARE}", oblig.Valoare.ToString("f2", ci));
                    }

                    fisaObligatiePrevNode = fisaObligatieCurrentClone;

                    // The obligation total sums Valoare of every obligation, money or product
                    // alike.
                    total_arenda_oblig += oblig.Valoare;
                }

                fisaObligatieTable.RemoveChild(fisaObligatieRowTemplate);
            }

            var fisaPlatiTable = doc.SelectSingleNode(
                "//w:tbl[w:tr[1]//w:t[contains(., '" + Arenda.StdModules.Properties.Settings.Default.TokenFisaPlati + "')]]", nsmgr);

            if (fisaPlatiTable == null)
                return;

            var fisaPlatiRowBgTemplate = fisaPlatiTable.SelectSingleNode("w:tr[1]", nsmgr);

            if (fisaPlatiTable != null)
            {
                var fisaPlatiRowTemplate = fisaPlatiTable.SelectSingleNode(
                    ".//w:tr[.//w:t[contains(., '{DATAPLATA}')]][1]", nsmgr);

                var fisaPlatiPrevNode = fisaPlatiRowBgTemplate;

                foreach (var plata in con.Plati)
                {
                    var fisaPlatiCurrentClone = fisaPlatiTable.InsertAfter(fisaPlatiRowTemplate.CloneNode(true),
                        fisaPlatiPrevNode);
                    var fisaPlatiCurrentCloneCells = fisaPlatiCurrentClone.SelectNodes(
                        ".//w:t", nsmgr);

                    foreach (XmlNode cell in fisaPlatiCurrentCloneCells)
                    {
                        // Payments use the same product lookup rule, so an unmatched product
                        // prints as "Bani".
                        var prod = produse.FirstOrDefault(p => p.ID == (plata.Produs == null ? -1 : plata.Produs.ID));
                        cell.InnerText = cell.InnerText
                            .Replace("{DATAPLATA}", plata.Data.ToString("d", ci))
                            .Replace("{PRODUS}", prod != null ? prod.Nume : "Bani")
                            .Replace("{CANTPLATA}", prod != null ? plata.Cantitate.ToString("f2") + " kg" : "-")
                            .Replace("{VALPLATA}", plata.Valoare.ToString("f2", ci))
                            .Replace("{FACTURA}", plata.Factura);
                    }

                    fisaPlatiPrevNode = fisaPlatiCurrentClone;

                    // The payment total feeds {VALPLATATOTAL} in the final pass.
                    total_arenda_plata += plata.Valoare;
                }

                fisaPlatiTable.RemoveChild(fisaPlatiRowTemplate);
            }

            // The county comes from the global list by the lessor's county ID; if none matches,
            // {JUDET} becomes empty.
            Judet judet = judete.FirstOrDefault(j => j.ID == contract.Arendator.Judet.ID);

            // The final pass visits every text node that still holds both braces anywhere in the
            // document, including nodes inside the filled tables.
            var nodes = doc.SelectNodes("//w:t[contains(., '{') and contains(., '}')]", nsmgr);

            foreach (XmlNode node in nodes)
            {
                // {DATA} is today's ro-RO long date. {PERIOADA} is "1 an" for one year and "<n>
                // ani" otherwise, for example "5 ani".
                node.InnerText = node.InnerText
                    .Replace("{SOCIETATE}", soc != null ? soc.Nume : string.Empty)
                    .Replace("{ANTET}", soc != null ? soc.Antet : string.Empty)
                    .Replace("{DATA}", DateTime.Today.ToString("D", ci))
                    .Replace("{NUME}", contract.Arendator.NumeComplet)
                    .Replace("{NRCON}", contract.NrContract)
                    .Replace("{BI}", contract.Arendator.CI)
                    .Replace("{CNP}", contract.Arendator.CNP)
                    .Replace("{ADRESA}", contract.Arendator.Adresa)
                    .Replace("{LOCALITATE}", contract.Arendator.Localitate)
                    .Replace("{JUDET}", judet != null ? judet.Nume : String.Empty)
                    .Replace("{DATACON}", contract.Start.ToString("d", ci))
                    .Replace("{NRINREG}", contract.NrInregistrare)
                    .Replace("{PERIOADA}", years.ToString() + (years == 1 ? " an" : " ani"))
                    .Replace("{SUPRTOTAL}", total_arenda_suprafata.ToString("f4", ci))
                    .Replace("{VALOARETOTAL}", total_arenda_oblig.ToString("f2", ci))
                    .Replace("{VALPLATATOTAL}", total_arenda_plata.ToString("f2", ci));
            }
        }
    }
}
