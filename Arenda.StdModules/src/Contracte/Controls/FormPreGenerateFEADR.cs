/*
 * Asks for a town hall, county, number, date and project, then on Generate asks for a .docx path
 * and fills a Word template through WordDocGenerator. The generator calls back ContractsParser
 * with the template XML. ContractsParser repeats one template row per contract of the selected
 * company for the current year in every table whose first row contains "Nr", then replaces the
 * header tokens across the whole document. The surface total is summed while the rows are filled,
 * so the row pass must run before the general token pass that prints {SUPRTOTAL}.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Arenda.Library;
using Arenda.Library.Controls;
using Arenda.Library.Common;
using Arenda.Data.Adapters;
using Arenda.Data;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using System.Linq;
using System.Xml;
using System.Globalization;
using System.IO;
using Arenda.StdModules.Properties;

namespace Arenda.StdModules.Contracte.Controls
{
	/// <summary>
	/// Dialog that generates the FEADR nominal table of lease contracts
	/// </summary>
	public partial class FormPreGenerateFEADR : ArendaForm
	{
		#region Constructors

		/// <summary>
		/// The definition of the initialization logic for each class
		/// </summary>
		public FormPreGenerateFEADR() : base()
		{
			// This is required by the form designer.
			InitializeComponent();

			cbJudet.DataSource = (from j in GlobalObjects.Get<List<Judet>>()
								  select j).ToList();
			cbJudet.DisplayMember = "Nume";
			cbJudet.ValueMember = "ID";

			cbPrimarie.DataSource = ArendaAdapter.GetPrimarii(-1);
			cbPrimarie.DisplayMember = "Localitate";
			cbPrimarie.ValueMember = "ID";

			tbData.DateTime = DateTime.Today;
			btnGenerate.Click += new EventHandler(btnGenerate_Click);
		}
		void btnGenerate_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			// Slashes in the short date are turned into dots so the date can sit inside a file
			// name.
			string nrTime = "Tabel nominal nr " + tbNr.Text + " din " + tbData.DateTime.ToShortDateString().Replace("/",".") + ".docx";

			saveFileDialog.Title = "Creeaza bon predare";
			saveFileDialog.FileName = nrTime;
			saveFileDialog.Filter = "Word Documents|*.docx";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				WordDocGenerator.TokenParser callback = new WordDocGenerator.TokenParser(ContractsParser);
				string appPath = Path.GetDirectoryName(Application.ExecutablePath);
				// The template is looked up under the folder of the running executable, not the
				// current directory.
				WordDocGenerator.Generate(Path.Combine(appPath, @"Contracte\Resources\template_feadr.docx"), saveFileDialog.FileName, string.Empty, callback, null);
				this.Logger.Log("Tabel nominal nr " + tbNr.Text + " generat in " + saveFileDialog.FileName);
				// The form closes only after a path was chosen; cancelling the save dialog leaves
				// it open.
				this.Close();
			}			
		}

		private void ContractsParser(XmlDocument doc, XmlNamespaceManager nsmgr, IArendaObject obj)
		{
			CultureInfo roRO = new CultureInfo("ro-RO");
			List<Contract> contracts = ArendaAdapter.GetContracteAllInfo(this.SelectedCompany.ID, -1, DateTime.Today.Year);
			Primarie primarie = cbPrimarie.SelectedItem as Primarie;
			Judet judet = cbJudet.SelectedItem as Judet;

			// Only tables whose first row has a text run containing "Nr" are treated as contract
			// tables.
			XmlNodeList tables = doc.SelectNodes("//w:tbl[w:tr[1]//w:t[contains(., 'Nr')]]", nsmgr);
			if (tables == null) return;
			decimal supr = 0M;

			foreach (XmlNode table in tables)
			{
				XmlNode headerRow = table.SelectSingleNode("w:tr[1]", nsmgr);
				// A table without a row holding the contract token is left as it is.
				XmlNode templateRow = table.SelectSingleNode(@".//w:tr[.//w:t[contains(., '{" + Settings.Default.TokenArendatori + "}')]][1]", nsmgr);
				if (templateRow != null)
				{
					XmlNode insertAfter = headerRow;
					int nr = 1;
					// The total is reset for each filled table, so {SUPRTOTAL} shows the sum from
					// the last such table.
					supr = 0M;
					foreach (Contract cntr in contracts)
					{
						// Each clone goes after the previous one, so rows keep contract order
						// below the header; the template row itself is removed afterwards.
						XmlNode newRow = table.InsertAfter(templateRow.CloneNode(true), insertAfter);
						XmlNodeList textNodes = newRow.SelectNodes(".//w:t", nsmgr);
						foreach (XmlNode textNode in textNodes)
						{
							TimeSpan tsPerioada = cntr.End - cntr.Start;
							// Truncating division by 365: a 730-day span prints "2 ani", 400 days
							// "1 an", and anything under 365 days "0 ani".
							int ani = (int)(tsPerioada.TotalDays / 365.0);
							// A token is replaced only when it lies whole inside one w:t text
							// node; a token split across runs stays as it is.
							textNode.InnerText = textNode.InnerText.Replace("{NR}", nr.ToString())
																   .Replace("{NUME}", cntr.Arendator.NumeComplet)
																   .Replace("{NRCON}", cntr.NrContract)
																   .Replace("{DATACON}", cntr.Start.ToString("d", roRO))
																   .Replace("{PERIOADA}", ani.ToString() +
																							  (ani == 1 ? " an" : " ani") 
																			 )
																   .Replace("{SUPR}", cntr.Suprafata.ToString("f4"));
							
						}
						supr+=cntr.Suprafata;
						nr++;
						insertAfter = newRow;
					}
					table.RemoveChild(templateRow);
				}
			}

			// A missing town hall or county selection prints as empty text rather than failing.
			XmlNodeList texts = doc.SelectNodes("//w:t[contains(., '{') and contains(., '}')]", nsmgr);
			foreach (XmlNode node in texts)
			{
				node.InnerText = node.InnerText
								 .Replace("{PRIMARIA}", primarie != null ? primarie.Localitate : string.Empty)
								 .Replace("{JUDET}", judet != null ? judet.Nume : string.Empty)
								 .Replace("{DATA}", tbData.DateTime.ToString("D", roRO))
								 .Replace("{NUMAR}", tbNr.Text)
								 .Replace("{SOCIETATE}", this.SelectedCompany.Nume)
								 .Replace("{PROIECT}", tbProiect.Text)
								 .Replace("{SUPRTOTAL}", supr.ToString("f4"));

			}
		}
		#endregion
	}
}
