/*
 * Lets the user pick a year and an output folder, then builds one Word statement per contract of
 * the given village hall in the background. The generate click loads the contracts into a field,
 * swaps the buttons and starts the worker. The worker fills a template for each contract through
 * ContractParser and reports progress. ContractParser expands three template tables (plots,
 * obligations, payments) row by row and then fills the general placeholders with owner details and
 * the totals it summed. When the worker finishes, the form logs the run and closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using Arenda.Library.Controls;
using System.Xml;
using System.Linq;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using Arenda.Library;
using Arenda.Library.Common;
using Arenda.StdModules.Properties;

namespace Arenda.StdModules.Primarii.Controls
{
    public class FormPreGenerateFise : ArendaForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbAn;
        private DevExpress.XtraEditors.SpinEdit tbAn;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnStop;

        /// <summary>
        /// prim and produse are set in the constructor; contracte is filled on each generate click
        /// and read by the worker thread.
        /// </summary>
        private Primarie prim;
        private List<Contract> contracte;
        private string an;
        private List<Produs> produse;
        private List<Judet> judete;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnStop sits at the same location as btnGenerate and starts hidden, so toggling their
        /// visibility swaps one for the other; the worker is configured to report progress and
        /// accept cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAn = new System.Windows.Forms.Label();
            this.tbAn = new DevExpress.XtraEditors.SpinEdit();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnStop = new System.Windows.Forms.Button();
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
            this.btnGenerate.Location = new System.Drawing.Point(58, 91);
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
            this.btnCancel.Location = new System.Drawing.Point(139, 91);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 75;
            this.btnCancel.Text = "Inchide";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 62);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(193, 23);
            this.progressBar1.TabIndex = 78;
            this.progressBar1.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStop.Location = new System.Drawing.Point(58, 91);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 79;
            this.btnStop.Text = "Anuleaza";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            // 
            // FormPreGenerateFise
            // 
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(226, 126);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbAn);
            this.Controls.Add(this.lbAn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreGenerateFise";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fise arendatori";
            ((System.ComponentModel.ISupportInitialize)(this.tbAn.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormPreGenerateFise(Primarie primarie)
            : base()
        {
            InitializeComponent();

            // The integer value of the year selects the contracts, and its text goes into each
            // file name.
            tbAn.Value = DateTime.Today.Year;

            prim = primarie;
            // Products are loaded once, at current prices, and are used to resolve product names
            // in every statement.
            produse=ArendaAdapter.GetProduseCurrentPrices();
            judete = GlobalObjects.Get<List<Judet>>();

            btnGenerate.Click += new EventHandler(btnGenerate_Click);
            btnStop.Click += new EventHandler(btnStop_Click);
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        void btnStop_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises a flag. DoWork checks it before starting each contract, so
            // the statement in progress is still written before the loop stops.
            backgroundWorker1.CancelAsync();
        }

        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;
            // One parser serves all contracts; WordDocGenerator.Generate receives it together with
            // each contract.
            WordDocGenerator.TokenParser parser = new WordDocGenerator.TokenParser(ContractParser);
            foreach (Contract c in contracte)
            {
                if (backgroundWorker1.CancellationPending)
                    return;

                var name = String.Format("{0} - fisa {1}.docx", c.Arendator.NumeComplet, an);
                // The template is looked up under the Contracte\Resources folder next to the
                // executable, so it must ship alongside the application.
                var path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                WordDocGenerator.Generate(System.IO.Path.Combine(path, "Contracte\\Resources\\template_fisa.docx"), folderBrowserDialog1.SelectedPath, name, parser, c);

                // Dividing as decimal keeps fractions, which integer division would lose. With 4
                // contracts, the first report is 1/4 × 100 = 25 and the last is 100.
                backgroundWorker1.ReportProgress((int)((++i / (decimal)contracte.Count) * 100));
            }
        }

        void ContractParser(XmlDocument doc, XmlNamespaceManager nsmgr, IArendaObject obj)
        {
            Contract c = obj as Contract;
            // Values, dates and totals use the ro-RO culture, while file names and the quantity
            // columns use the thread's current culture.
            CultureInfo ci = new CultureInfo("ro-RO");

            Societate s=ArendaAdapter.GetSocietate(c.Societate.ID);

            var diff=c.End-c.Start;
            // Years are counted as whole 365-day spans, truncated. For example, 1826 days gives 5
            // ("5 ani"), and 729 days gives 1 ("1 an").
            var nrAni=(int)(diff.TotalDays / 365.0);
            decimal suprafataT = 0;
            decimal valoareT = 0;
            decimal valoareP = 0;

            XmlNode tbl;
            // The plots table is the first table whose first row contains the configured token. If
            // no table matches, the method returns before the other tables and the general
            // placeholders are filled.
            tbl = doc.SelectSingleNode(String.Format("//w:tbl[w:tr[1]//w:t[contains(., '{0}')]]", Settings.Default.TokenFisaTerenuri), nsmgr);
            if (tbl == null)
                return;

            // The first row is kept as a header, and the new rows are placed below it.
            var trTeren = tbl.SelectSingleNode("w:tr[1]", nsmgr);
            if (tbl != null)
            {
                // The template row is the first row that contains {NRIDENT}. Its clones receive
                // the values of each plot.
                var tr = tbl.SelectSingleNode(".//w:tr[.//w:t[contains(., '{NRIDENT}')]][1]", nsmgr);
                var prevRow = trTeren;
                foreach (var t in c.Terenuri)
                {
                    // Each clone goes after the previously inserted row, so the plots keep their
                    // order in c.Terenuri.
                    var row = tbl.InsertAfter(tr.CloneNode(true), prevRow);
                    var rowNodes = row.SelectNodes(".//w:t", nsmgr);
                    foreach (XmlNode n in rowNodes)
                    {
                        n.InnerText = n.InnerText.Replace("{NRIDENT}", t.NrIdentificare)
                            .Replace("{TITLU}", t.Titlu)
                            .Replace("{DENUMIRE}", t.Denumire)
                            .Replace("{BLOC}", t.BlocFizic)
                            .Replace("{SAT}", t.Sat)
                            .Replace("{SUPR}", t.Suprafata.ToString("f4"));
                    }
                    prevRow = row;

                    suprafataT += t.Suprafata;
                }

                // The template row is removed only after all clones are made. With zero plots, the
                // table is left with just its header.
                tbl.RemoveChild(tr);
            }

            tbl = doc.SelectSingleNode(String.Format("//w:tbl[w:tr[1]//w:t[contains(., '{0}')]]", Settings.Default.TokenFisaObl), nsmgr);
            if (tbl == null)
                return;

            var trObl = tbl.SelectSingleNode("w:tr[1]", nsmgr);
            if (tbl != null)
            {
                var tr = tbl.SelectSingleNode(".//w:tr[.//w:t[contains(., '{PRODUS}')]][1]", nsmgr);
                var prevRow = trObl;
                foreach (var o in c.Obligatii)
                {
                    var row = tbl.InsertAfter(tr.CloneNode(true), prevRow);
                    var rowNodes = row.SelectNodes(".//w:t", nsmgr);
                    foreach (XmlNode n in rowNodes)
                    {
                        // An obligation without a product maps to ID -1, which matches no product.
                        // The row then shows "Bani" and "-" for quantity.
                        var prod = produse.FirstOrDefault(p => p.ID == (o.Produs == null ? -1 : o.Produs.ID));
                        n.InnerText = n.InnerText.Replace("{PRODUS}", prod != null ? prod.Nume : "Bani")
                            .Replace("{CANT}", prod != null ? o.Cantitate.ToString("f2") + " kg" : "-")
                            .Replace("{VALOARE}", o.Valoare.ToString("f2", ci));
                    }
                    prevRow = row;

                    // valoareT sums the obligation values for {VALOARETOTAL}, including money-only
                    // obligations.
                    valoareT += o.Valoare;
                }

                tbl.RemoveChild(tr);
            }

            tbl = doc.SelectSingleNode(String.Format("//w:tbl[w:tr[1]//w:t[contains(., '{0}')]]", Settings.Default.TokenFisaPlati), nsmgr);
            if (tbl == null)
                return;

            var trPlata = tbl.SelectSingleNode("w:tr[1]", nsmgr);
            if (tbl != null)
            {
                // Payment rows use {DATAPLATA} as the template marker and follow the same clone,
                // fill and remove steps as the tables above.
                var tr = tbl.SelectSingleNode(".//w:tr[.//w:t[contains(., '{DATAPLATA}')]][1]", nsmgr);
                var prevRow = trPlata;
                foreach (var p in c.Plati)
                {
                    var row = tbl.InsertAfter(tr.CloneNode(true), prevRow);
                    var rowNodes = row.SelectNodes(".//w:t", nsmgr);
                    foreach (XmlNode n in rowNodes)
                    {
                        var prod = produse.FirstOrDefault(pr => pr.ID == (p.Produs == null ? -1 : p.Produs.ID));
                        n.InnerText = n.InnerText.Replace("{DATAPLATA}", p.Data.ToString("d", ci))
                            .Replace("{PRODUS}", prod != null ? prod.Nume : "Bani")
                            .Replace("{CANTPLATA}", prod != null ? p.Cantitate.ToString("f2") + " kg" : "-")
                            .Replace("{VALPLATA}", p.Valoare.ToString("f2", ci))
                            .Replace("{FACTURA}", p.Factura);
                    }
                    prevRow = row;

                    // valoareP sums the payment values for {VALPLATATOTAL}.
                    valoareP += p.Valoare;
                }

                tbl.RemoveChild(tr);
            }
            // If no county matches the owner's county ID, {JUDET} is left empty.
            var judet = judete.FirstOrDefault(j => j.ID == c.Arendator.Judet.ID);

            // Only text nodes containing both braces are visited, so a placeholder is replaced
            // only when it sits whole within a single w:t element.
            var nodes = doc.SelectNodes("//w:t[contains(., '{') and contains(., '}')]", nsmgr);
            foreach (XmlNode n in nodes)
            {
                n.InnerText = n.InnerText.Replace("{SOCIETATE}", s != null ? s.Nume : string.Empty)
                    .Replace("{ANTET}", s != null ? s.Antet : string.Empty)
                    .Replace("{DATA}", DateTime.Today.ToString("D", ci))
                    .Replace("{NUME}", c.Arendator.NumeComplet)
                    .Replace("{NRCON}", c.NrContract)
                    .Replace("{BI}", c.Arendator.CI)
                    .Replace("{CNP}", c.Arendator.CNP)
                    .Replace("{ADRESA}", c.Arendator.Adresa)
                    .Replace("{LOCALITATE}", c.Arendator.Localitate)
                    .Replace("{JUDET}", judet != null ? judet.Nume : string.Empty)
                    .Replace("{DATACON}", c.Start.ToString("d", ci))
                    .Replace("{NRINREG}", c.NrInregistrare)
                    .Replace("{PERIOADA}", nrAni.ToString() + (nrAni == 1 ? " an" : " ani"))
                    .Replace("{SUPRTOTAL}", suprafataT.ToString("f4", ci))
                    .Replace("{VALOARETOTAL}", valoareT.ToString("f2", ci))
                    .Replace("{VALPLATATOTAL}", valoareP.ToString("f2", ci));
            }
        }

        void btnGenerate_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Contracts are fetched on the UI thread for the selected company, this village
                // hall and the chosen year, before the worker starts.
                contracte = ArendaAdapter.GetContracteAllInfo(SelectedCompany.ID, prim.ID, (int)tbAn.Value);
                an = tbAn.Text;

                progressBar1.Visible = true;
                btnStop.Visible = true;
                btnGenerate.Visible = false;
                // Closing is disabled while the worker runs; the form closes itself when the run
                // completes.
                btnCancel.Enabled = false;
                this.backgroundWorker1.RunWorkerAsync(contracte);
            }
        }
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs after normal completion, cancellation and an error in the worker alike,
            // logs which of them it was, then closes the dialog.
            if (e.Error != null)
            {
                this.LogException(e.Error);
                this.Logger.Log("Fisele arendatori pentru primaria " + prim.Localitate + " nu au putut fi generate!");
            }
            else
                this.Logger.Log("Fise arendatori pentru primaria " + prim.Localitate + " generate in " + folderBrowserDialog1.SelectedPath);

            this.Close();
        }
    }
}
