/*
 * Asks for an output folder, loads the chosen company's contracts for the current year and, on a
 * BackgroundWorker, fills a Word template once per contract, writing one .docx per contract into
 * that folder. The constructor restores the last inputs from an ini file, and each run saves them
 * back. DoWork passes every contract to WordDocGenerator.Generate with ContractParser as the
 * callback that replaces tokens and expands the product table. Stop requests cancellation, which
 * is checked before each contract, and completion logs the run and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using Arenda.Library.Common;

using Arenda.Library.Controls;
using Arenda.StdModules.Properties;

namespace Arenda.StdModules.Societati.Controls
{
    public partial class FormPreGenerateBonuri : ArendaForm
    {
        public FormPreGenerateBonuri(Societate societate)
        {
            InitializeComponent();

            soc = societate;
            string iniPath = Path.Combine(Arenda.Library.Common.Constants.GetAppDataFolder(), "EltaVel.ini");
            iniFile = new IniFile(iniPath);

            tbData.DateTime = DateTime.Today;
            tbImputernicit.Text = iniFile["Imputernicit"];
            decimal tmpSaci = 0;
            // On failure TryParse sets tmpSaci to 0, so a missing or invalid value shows as 0.
            decimal.TryParse(iniFile["Saci"], out tmpSaci);
            tbSaci.Value = tmpSaci;
            int tmpVal;
            // A missing or non-numeric setting gives 5 days.
            if (!int.TryParse(iniFile["ValabilZile"], out tmpVal))
                tmpVal = 5;
            tbValabil.Value = tmpVal;
            
            // The handlers are wired here and not in the designer code, so this is the only place
            // they are attached.
            btnGenerate.Click += new EventHandler(btnGenerate_Click);
            btnStop.Click += new EventHandler(btnStop_Click);
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // DoWork iterates this field and ignores e.Argument, so the contracts are loaded
                // here on the UI thread before the worker starts.
                contracte = LoadContracte();
                // incarca doar contractele din anul curent
                progressBar1.Visible = true;
                // Stop sits at the same spot as Generate and replaces it. Disabling Cancel keeps
                // the form from being closed while the worker runs.
                btnStop.Visible = true;
                btnGenerate.Visible = false;
                btnCancel.Enabled = false;
                backgroundWorker1.RunWorkerAsync(contracte);
                // The settings are saved as soon as the run starts, so they persist even if it is
                // then cancelled.
                iniFile.AddSetting("Imputernicit", tbImputernicit.Text, false);
                iniFile.AddSetting("Saci", tbSaci.Value.ToString("f2"), false);
                iniFile.AddSetting("ValabilZile", tbValabil.Value.ToString(), false);
                iniFile.Save();
            }
        }

        /// <summary>
        /// The contracts of the current year that get a voucher, and what the log line names.
        /// </summary>
        protected virtual List<Contract> LoadContracte()
        {
            return ArendaAdapter.GetContracteAllInfo(soc.ID, -1, DateTime.Today.Year);
        }

        protected virtual string Subject { get { return "societatea " + soc.Nume; } }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // This only sets CancellationPending. The document being written still finishes, and
            // the loop stops before the next contract.
            backgroundWorker1.CancelAsync();
        }

        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;
            WordDocGenerator.TokenParser parser = ContractParser;
            foreach (Contract c in contracte)
            {
                if (backgroundWorker1.CancellationPending)
                    return;
                // Slashes in the short date become dots, because file names cannot contain them.
                // Contracts with the same number therefore write to the same file.
                string resFile = "Bon contract " + c.NrContract + " din " + tbData.DateTime.ToShortDateString().Replace("/", ".") + ".docx";
                string resTpl = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                WordDocGenerator.Generate(Path.Combine(resTpl, @"Contracte\Resources\template_bon.docx"), folderBrowserDialog1.SelectedPath, resFile, parser, c);
                // Decimal division avoids integer truncation. With 3 contracts the reports are 33,
                // 66 and 100. An empty list never reaches this line.
                backgroundWorker1.ReportProgress((int)(((decimal)(++i) / contracte.Count) * 100));
            }
        }

        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This also runs after a cancel or an exception in DoWork, so a log line is written,
            // the exception's if there is one, and the form closes in every case.
            if (e.Error != null)
            {
                LogException(e.Error);
                Logger.Log("Bonurile predare produse pentru " + Subject + " nu au putut fi generate!");
            }
            else
                Logger.Log("Bonuri predare produse pentru " + Subject + " generate in " + folderBrowserDialog1.SelectedPath);
            Close();
        }

        /// <summary>
        /// A token is replaced only when it lies whole inside a single w:t node, since each text
        /// node is matched and edited on its own.
        /// </summary>
        private void ContractParser(XmlDocument doc, XmlNamespaceManager nsmgr, IArendaObject obj)
        {
            var currencyCulture = new System.Globalization.CultureInfo("ro-RO");

            Contract c = obj as Contract;
            List<Produs> produse = ArendaAdapter.GetProduseCurrentPrices();
            XmlNodeList textNodes = doc.SelectNodes("//w:t[contains(., '{') and contains(., '}')]", nsmgr);
            
            Societate soc = ArendaAdapter.GetSocietate(c.Societate.ID);
            foreach (XmlNode xn in textNodes)
            {
                // The local soc hides the field; when it is null, the company tokens become empty.
                // {Comuna} takes only the first land entry.
                xn.InnerText = xn.InnerText.Replace("{Societate}", soc != null ? soc.Nume : string.Empty)
                                           .Replace("{Antet}", soc != null ? soc.Antet : string.Empty)
                                           .Replace("{Data}", tbData.DateTime.ToString("D", currencyCulture))
                                           .Replace("{Nume}", c.Arendator.NumeComplet)
                                           .Replace("{NC}", c.NrContract)
                                           .Replace("{BI}", c.Arendator.CI)
                                           .Replace("{CNP}", c.Arendator.CNP)
                                           .Replace("{Imputernicit}", tbImputernicit.Text)
                                           .Replace("{Suprafata}", c.Suprafata.ToString("f4", currencyCulture))
                                           .Replace("{Comuna}", c.Terenuri.Count > 0 ? c.Terenuri[0].Comuna : string.Empty)
                                           .Replace("{ValabilZile}", ((int)tbValabil.Value).ToString());
            }

            // This selects tables whose first row contains the TokenProduse setting text,
            // "Cultura" by default.
            XmlNodeList tables = doc.SelectNodes(@"//w:tbl[w:tr[1]//w:t[contains(., '" + Properties.Settings.Default.TokenProduse + "')]]", nsmgr);
            if (tables == null)
            {
                return;
            }
            foreach (XmlNode xn in tables)
            {
                // Each new row goes after the previous one, which keeps the obligations in order.
                XmlNode headerRow = xn.SelectSingleNode("w:tr[1]", nsmgr);
                if (xn != null)
                {
                    // The first row containing {Cultura} is the template. It is cloned once per
                    // obligation and removed afterwards.
                    XmlNode templateRow = xn.SelectSingleNode(@".//w:tr[.//w:t[contains(., '{Cultura}')]][1]", nsmgr);

                    XmlNode prevRow = headerRow;
                    foreach (Obligatie obligatie in c.Obligatii)
                    {
                        XmlNode newRow = xn.InsertAfter(templateRow.CloneNode(true), prevRow);
                        XmlNodeList txtNodes = newRow.SelectNodes(@".//w:t", nsmgr);

                        foreach (XmlNode cell in txtNodes)
                        {
                            // An obligation without a matching product is money: it shows "Bani",
                            // its value with " RON" and "-" for bags. For example, 1000 kg with 50
                            // kg bags gives "20.00".
                            var produs = produse.FirstOrDefault(p => p.ID == (obligatie.Produs == null ? -1 : obligatie.Produs.ID));
                            cell.InnerText = cell.InnerText.Replace("{Cultura}", produs != null ? produs.Nume : "Bani")
                                                           .Replace("{CantCuv}", produs != null ? obligatie.Cantitate.ToString("f2") : obligatie.Valoare.ToString("f2") + " RON")
                                                           .Replace("{CantElib}", string.Empty)
                                                           .Replace("{CantRest}", string.Empty)
                                                           .Replace("{NrSaci}", produs != null && tbSaci.Value != 0 ? (obligatie.Cantitate / tbSaci.Value).ToString("f2") : "-");
                        }

                        prevRow = newRow;
                    }

                    xn.RemoveChild(templateRow);
                }
            }
        }
    }
}
