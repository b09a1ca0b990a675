/*
 * Lets the user pick a year and an output folder, loads that company's contracts for the year,
 * then generates one Word document per contract on a BackgroundWorker. The worker calls
 * WordDocGenerator.Generate for each contract, passing ContractParser, which fills the template's
 * XML with parcel, obligation and payment rows and then the simple placeholders. The contract list
 * is stored in a field on the UI thread before the worker starts and is read by DoWork. Product
 * and county lists are loaded once in the constructor for the parser's lookups. When the run
 * finishes, or is stopped, the form logs the output folder and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;

using Arenda.Library;
using Arenda.Library.Controls;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Adapters;
using Arenda.Data.Interfaces;
using Arenda.Library.Common;
using Arenda.StdModules.Properties;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Globalization;

namespace Arenda.StdModules.Societati.Controls
{
    /// <summary>
    /// Formular generare fise arendatori.
    /// </summary>
    public partial class FormPreGenerateFise : ArendaForm
    {
        #region Variabile

        /// <summary>
        /// Company whose contracts are generated; its ID selects the contracts and its name goes
        /// into the log entry.
        /// </summary>
        private Societate soc;
        /// <summary>
        /// Set in btnGenerate_Click just before the worker starts; DoWork iterates this field, not
        /// the worker argument.
        /// </summary>
        private List<Contract> contracte;
        /// <summary>
        /// The year's text, read with the contracts for the file names the worker writes.
        /// </summary>
        private string an;
        /// <summary>
        /// Product list searched by ID when filling obligation and payment rows.
        /// </summary>
        private List<Produs> produse;
        /// <summary>
        /// County list used to resolve the owner's county name for {JUDET}.
        /// </summary>
        private List<Judet> judete;

        #endregion

        #region Constructori

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="societate">Societatea</param>
        public FormPreGenerateFise(Societate societate)
        {
            // Must run first, because the lines below set tbAn, which it creates.
            InitializeComponent(); 

            // Set initial values
            tbAn.Value = DateTime.Today.Year;
            soc = societate;
            // Loaded once per dialog, so every document in a run uses the same product list.
            produse = ArendaAdapter.GetProduseCurrentPrices();
            judete = GlobalObjects.Get<List<Judet>>();

            // Register event handlers
            btnGenerate.Click += new EventHandler(btnGenerate_Click);
            // The dialog's other actions run through these handlers; btnCancel needs none because
            // the designer gives it DialogResult.Cancel.
            btnStop.Click += new EventHandler(btnStop_Click);
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        #endregion

        #region Event handlers

        private void btnStop_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending; the document being written is finished
            // before the loop stops.
            backgroundWorker1.CancelAsync();
        }

        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread, so the progress bar can be updated directly.
            progressBar1.Value = e.ProgressPercentage;
        }

        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // idx counts finished documents and drives the percentage: with 3 of 8 done, 3/8*100 =
            // 37.5 is truncated to 37.
            int idx = 0;
            // One parser is shared by every contract in the run.
            var tp = new WordDocGenerator.TokenParser(ContractParser);
            foreach (Contract contract in contracte)
            {
                // Cancellation is checked only between documents; a normal return still raises
                // RunWorkerCompleted, which closes the form.
                if (backgroundWorker1.CancellationPending)
                    return;

                // Build file name
                string fileName = contract.Arendator.NumeComplet + " - fisa " + an + ".docx";

                // Generate doc
                string templateFolder = Path.GetDirectoryName(Application.ExecutablePath);
                // The template is looked up beside the executable, and each file is named from the
                // owner's full name and the year text.
                WordDocGenerator.Generate(Path.Combine(templateFolder, "Contracte\\Resources\\template_fisa.docx"), folderBrowserDialog1.SelectedPath, fileName, tp, contract);
                
                // Report progress
                backgroundWorker1.ReportProgress((int)((decimal)(++idx) / contracte.Count * 100));
            }
        }

        void btnGenerate_Click(object sender, EventArgs e)
        {
            // If the folder dialog is dismissed, nothing is loaded and the form stays as it was.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                contracte = ArendaAdapter.GetContracteAllInfo(soc.ID, -1, (int)tbAn.Value);
                an = tbAn.Text;
                // btnStop sits where btnGenerate was, so the two swap places, and btnCancel is
                // disabled so the dialog cannot be closed during a run.
                progressBar1.Visible = true;
                btnStop.Visible = true;
                btnGenerate.Visible = false;
                btnCancel.Enabled = false;
                backgroundWorker1.RunWorkerAsync(contracte);
            }
        }

        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after a full run, a stop and an error in the worker alike, so the log entry and
            // the close happen either way; an error is logged as such.
            if (e.Error != null)
            {
                LogException(e.Error);
                Logger.Log("Fisele arendatori pentru societatea " + soc.Nume + " nu au putut fi generate!");
            }
            else
                Logger.Log("Fise arendatori pentru societatea " + soc.Nume + " generate in " + folderBrowserDialog1.SelectedPath);
            Close();
        }

        #endregion

        #region Contract Parser

        /// <summary>
        /// Fills three tables, then the scalar placeholders. Each table is found by a settings
        /// token in its first row; its template row is found by a placeholder, cloned once per
        /// item, inserted below the previous clone, and then removed.
        /// </summary>
        private void ContractParser(XmlDocument doc, XmlNamespaceManager nsmgr, IArendaObject obj)
        {
            Contract contract = obj as Contract;
            CultureInfo ci = new CultureInfo("ro-RO");
            Societate societate = ArendaAdapter.GetSocietate(contract.Societate.ID);
            TimeSpan perioada = contract.End - contract.Start;
            // Whole years, truncated: a term of 1,827 days gives 1827/365 = 5.005, so 5.
            int ani = (int)(perioada.TotalDays / 365);
            decimal totalSuprafata = 0;
            decimal totalObligatie = 0;
            decimal totalPlata = 0;

            // **** TERENURI ****
            XmlNode tblFormat = doc.SelectSingleNode("//w:tbl[w:tr[1]//w:t[contains(., '" + Settings.Default.TokenFisaTerenuri + "')]]", nsmgr);
            // A missing table ends the method, so later tables and all simple fields stay
            // unfilled.
            if (tblFormat == null)
                return; // Not found

            // New rows go after the first (token) row, so they follow the header in contract
            // order.
            XmlNode rowFormatFormat = tblFormat.SelectSingleNode("w:tr[1]", nsmgr);
            if (tblFormat != null)
            {
                // The first row containing {NRIDENT} is used as the template for parcel rows.
                XmlNode rowFormatTeren = tblFormat.SelectSingleNode(".//w:tr[.//w:t[contains(., '{NRIDENT}')]][1]", nsmgr);
                XmlNode lastRow = rowFormatFormat;

                foreach (Teren t in contract.Terenuri)
                {
                    // Deep clone, so the row's cell formatting is copied; inserting after lastRow
                    // keeps the parcels in order.
                    XmlNode row = tblFormat.InsertAfter(rowFormatTeren.CloneNode(true), lastRow);
                    XmlNodeList textNodes = row.SelectNodes(".//w:t", nsmgr);
                    foreach (XmlNode node in textNodes)
                    {
                        // Replacement works on each w:t node separately, so a placeholder is only
                        // filled if it lies within one text node.
                        node.InnerText = node.InnerText.Replace("{NRIDENT}", t.NrIdentificare)
                            .Replace("{TITLU}", t.Titlu)
                            .Replace("{DENUMIRE}", t.Denumire)
                            .Replace("{BLOC}", t.BlocFizic)
                            .Replace("{SAT}", t.Sat)
                            .Replace("{SUPR}", t.Suprafata.ToString("f4"));
                    }

                    lastRow = row;

                    totalSuprafata += t.Suprafata;
                }

                // The template row is removed after cloning; with no parcels the table keeps only
                // its other rows.
                tblFormat.RemoveChild(rowFormatTeren);
            }

            // **** OBLIGATII ****
            tblFormat = doc.SelectSingleNode("//w:tbl[w:tr[1]//w:t[contains(., '" + Settings.Default.TokenFisaObl + "')]]", nsmgr);
            if (tblFormat == null)
                return; // Not found

            rowFormatFormat = tblFormat.SelectSingleNode("w:tr[1]", nsmgr);
            if (tblFormat != null)
            {
                XmlNode rowFormatO = tblFormat.SelectSingleNode(".//w:tr[.//w:t[contains(., '{PRODUS}')]][1]", nsmgr);
                XmlNode lastRow = rowFormatFormat;

                foreach (Obligatie o in contract.Obligatii)
                {
                    XmlNode row = tblFormat.InsertAfter(rowFormatO.CloneNode(true), lastRow);
                    XmlNodeList textNodes = row.SelectNodes(".//w:t", nsmgr);
                    foreach (XmlNode node in textNodes)
                    {
                        // A null product is mapped to -1 before the lookup; when no product
                        // matches, the row shows "Bani" and "-" for quantity.
                        Produs p = produse.FirstOrDefault(p1 => p1.ID == (o.Produs == null ? -1 : o.Produs.ID));
                        node.InnerText = node.InnerText.Replace("{PRODUS}", p != null ? p.Nume : "Bani")
                            .Replace("{CANT}", p != null ? o.Cantitate.ToString("f2") + " kg" : "-")
                            .Replace("{VALOARE}", o.Valoare.ToString("f2", ci));
                    }

                    lastRow = row;

                    // Summed for {VALOARETOTAL} in the simple-fields pass.
                    totalObligatie += o.Valoare;
                }

                tblFormat.RemoveChild(rowFormatO);
            }

            // **** PLATI ****
            tblFormat = doc.SelectSingleNode("//w:tbl[w:tr[1]//w:t[contains(., '" + Settings.Default.TokenFisaPlati + "')]]", nsmgr);
            if (tblFormat == null)
                return; // Not found

            rowFormatFormat = tblFormat.SelectSingleNode("w:tr[1]", nsmgr);
            if (tblFormat != null)
            {
                // The first row containing {DATAPLATA} is the payment row template.
                XmlNode rowFormatP = tblFormat.SelectSingleNode(".//w:tr[.//w:t[contains(., '{DATAPLATA}')]][1]", nsmgr);
                XmlNode lastRow = rowFormatFormat;

                foreach (Plata p in contract.Plati)
                {
                    XmlNode row = tblFormat.InsertAfter(rowFormatP.CloneNode(true), lastRow);
                    XmlNodeList textNodes = row.SelectNodes(".//w:t", nsmgr);
                    foreach (XmlNode node in textNodes)
                    {
                        Produs pr = produse.FirstOrDefault(p1 => p1.ID == (p.Produs == null ? -1 : p.Produs.ID));
                        // Payment dates use the short Romanian date format.
                        node.InnerText = node.InnerText.Replace("{DATAPLATA}", p.Data.ToString("d", ci))
                            .Replace("{PRODUS}", pr != null ? pr.Nume : "Bani")
                            .Replace("{CANTPLATA}", pr != null ? p.Cantitate.ToString("f2") + " kg" : "-")
                            .Replace("{VALPLATA}", p.Valoare.ToString("f2", ci))
                            .Replace("{FACTURA}", p.Factura);
                    }

                    lastRow = row;

                    totalPlata += p.Valoare;
                }

                tblFormat.RemoveChild(rowFormatP);
            }

            // **** SIMPLE FIELDS ****
            var judet = judete.FirstOrDefault(j => j.ID == contract.Arendator.Judet.ID);
            // This pass runs after the tables, so placeholders left in the inserted rows, such as
            // totals, are also filled here.
            var nodes = doc.SelectNodes("//w:t[contains(., '{') and contains(., '}')]", nsmgr);
            foreach (XmlNode node in nodes)
            {
                node.InnerText = node.InnerText.Replace("{SOCIETATE}", societate != null ? societate.Nume : String.Empty)
                    .Replace("{ANTET}", societate != null ? societate.Antet : String.Empty)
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
                    .Replace("{PERIOADA}", ani.ToString() + (ani == 1 ? " an" : " ani"))
                    .Replace("{SUPRTOTAL}", totalSuprafata.ToString("f4", ci))
                    .Replace("{VALOARETOTAL}", totalObligatie.ToString("f2", ci))
                    .Replace("{VALPLATATOTAL}", totalPlata.ToString("f2", ci));
            }
        }

        #endregion
    }
}
