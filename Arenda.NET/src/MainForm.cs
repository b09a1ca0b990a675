/*
 * Sets up the main application window and turns its toolbar into commands for whichever module is
 * active. The constructor registers the settings path, a logger, the module loader and the form
 * itself in GlobalObjects. It then loads the license, fills the company combo, restores the saved
 * window layout, registers the modules and opens the Contracte page. Each toolbar click raises
 * Command with a verb and the item last passed to SetCurrentItem. If startup fails, an error file
 * is written and AbortLoad closes the form once it has loaded.
 */
#region Using Directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using Arenda.Data;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Interfaces;
using Arenda.NET.Controls;
using Ascend.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraGrid;
using Arenda.Library;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using Arenda.Library.Licensing;
using Arenda.Library.Modules;
using Arenda.NET.Properties;
using Arenda.StdModules.Arendatori;
using Arenda.StdModules.Contracte;
using Arenda.StdModules.Plati;
using Arenda.StdModules.Primarii;
using Arenda.StdModules.Produse;
using Arenda.StdModules.Societati;
using Arenda.StdModules.Terenuri;
using Belnedex.Framework.Logger.V1;

#endregion

namespace Arenda.NET
{
	public partial class MainForm : ArendaForm, IModuleCmdPanel
	{
		/// <summary>
		/// Item last passed to SetCurrentItem and sent with every toolbar command. It may be null;
		/// then only Modifica and Sterge are disabled.
		/// </summary>
		private IArendaObject currentItem;
		/// <summary>
		/// Companies bound to the toolbar combo. Index 0 is always the added entry with ID -1,
		/// meaning all companies.
		/// </summary>
		private List<Societate> dsSocietati = new List<Societate>();
		/// <summary>
		/// Read in the constructor but acted on in Shown, so the first-run dialog opens over a
		/// visible main window.
		/// </summary>
		private bool firstRun;
		/// <summary>
		/// Set by AbortLoad. A cancelled license dialog aborts without throwing, so the constructor
		/// checks this to skip the rest of setup.
		/// </summary>
		private bool signaledAbort;

		public MainForm()
		{
			InitializeComponent();

			toolStripButtonAdauga.Click += toolStripButtonAdauga_Click;
			toolStripButtonModifica.Click += toolStripButtonModifica_Click;
			toolStripButtonSterge.Click += toolStripButtonSterge_Click;
			toolStripButtonXLS.Click += toolStripButtonExport_Click;
			toolStripButtonExportPDF.Click += toolStripButtonExport_Click;
			toolStripButtonHTML.Click += toolStripButtonExport_Click;
			toolStripButtonPrint.Click += toolStripButtonPrint_Click;
			toolStripButtonRefresh.Click += toolStripButtonRefresh_Click;
			ajutorToolStripMenuItem.Click += ajutorToolStripMenuItem_Click;
			inregistrareToolStripMenuItem.Click += inregistrareToolStripMenuItem_Click;

			ResizeBegin += MainForm_ResizeBegin;
			SizeChanged += MainForm_SizeChanged;
			Shown += MainForm_Shown;
			FormClosing += MainForm_FormClosing;
			mainNavPane.Selected += mainNavPane_Selected;

			// On catastrophic exceptions we close the app
			try
			{
				// Resolves to CommonApplicationData\CompanyName\ProductName. It is registered
				// first because GetLicenseInfo and the error handler both build file paths from
				// SettingsPath.
				string sp = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CompanyName), ProductName);
				GlobalObjects.Register("SettingsPath", sp);

				GlobalObjects.Register(new Logger());
				GlobalObjects.Register(new ModuleLoader(pnlMainView, mainNavPane));
				GlobalObjects.Register("MAIN_FORM", this);

				// GetLicenseInfo returns null when any exception occurs inside it. Turning null
				// into an exception here sends it to the catch block below.
				LicenseInfo lic = GetLicenseInfo(false);
				if (lic == null)
				{
					throw new Exception("Datele de licentiere sunt inaccesibile.");
				}

				if (!signaledAbort)
				{
					GlobalObjects.Register(lic);
					firstRun = Arenda.Data.Adapters.ArendaAdapter.IsFirstRun();

					Logger.MessageLogged += log_MessageLogged;
					// MessageLogged is raised on each logged message, and log_MessageLogged
					// rebinds the grid each time.
					gridAppMessages.DataSource = GlobalObjects.Get<Logger>().GetMessages();

					if (Arenda.Data.Adapters.ArendaAdapter.IsYearInit(DateTime.Today.Year))
					{
						Logger.Log("Initializare completa pentru anul " + DateTime.Today.Year);
					}

					// Added entry with ID -1 for all companies; cbSocietate_SelectedIndexChanged
					// and MainForm_DataSourceRefresh both depend on it being at index 0.
					dsSocietati.Add(new Societate { ID = -1, Nume = "-= Toate societatile =-" });
					dsSocietati.AddRange(Arenda.Data.Adapters.ArendaAdapter.GetSocietati(License.Type == LicenseType.Professional));
					cbSoc.ComboBox.DataSource = dsSocietati;
					cbSoc.ComboBox.ValueMember = "ID";
					cbSoc.ComboBox.DisplayMember = "Nume";
					cbSoc.ComboBox.SelectedIndexChanged += cbSocietate_SelectedIndexChanged;
					// The handler is attached after binding, so the initial selection is set
					// directly here rather than through the event.
					SelectedCompany = dsSocietati[0];

					Size = Settings.Default.MainSize;
					splitContainer1.SplitterDistance = Settings.Default.Splitter1Dist;
					// Splitter2Dist holds the height of the bottom events panel, not the splitter
					// offset. For example, a container height of 668 and a stored value of 107
					// give a SplitterDistance of 561.
					splitContainer2.SplitterDistance = splitContainer2.Size.Height - Settings.Default.Splitter2Dist;
					WindowState = (Settings.Default.Maximized ? FormWindowState.Maximized : FormWindowState.Normal);

					// Each module key is also its navigation page key, which SelectNavigationPage
					// and mainNavPane_Selected pass through.
					ModuleLoader.RegisterModule<ModuleContracte>("MODULE_CONTRACTE", "Contracte", Resources.bookmark_document, "html/contracte.html");
					ModuleLoader.RegisterModule<ModulePlati>("MODULE_PLATI", "Plati", Resources._02_16x16, "html/plati.html");
					ModuleLoader.RegisterModule<ModuleArendatori>("MODULE_AREN", "Arendatori", Resources._36_16x16, "html/arendatori.html");
					ModuleLoader.RegisterModule<ModuleTerenuri>("MODULE_TEREN", "Terenuri", Resources.map, "html/terenuri.html");
					ModuleLoader.RegisterModule<ModuleProduse>("MODULE_PRODUSE", "Produse", Resources._14_16x16, "html/produse.html");
					ModuleLoader.RegisterModule<ModulePrimarii>("MODULE_PRIMARII", "Primarii", Resources._21_16x16, "html/primarii.html");
					ModuleLoader.RegisterModule<ModuleSocietati>("MODULE_SOCIETATI", "Societati", Resources._09_16x16, "html/societati.html");

					// Edits in the Societati module rebuild the company combo through
					// MainForm_DataSourceRefresh.
					ModuleLoader.GetModule<ModuleSocietati>().DataSourceRefresh += MainForm_DataSourceRefresh;

					mainNavPane.SelectNavigationPage("MODULE_CONTRACTE");
				}
			}
			catch (Exception ex)
			{
				// Close and log any exception that occured while loading
				StreamWriter sw = System.IO.File.CreateText(Path.Combine(SettingsPath, "error.txt"));
				sw.WriteLine(ex.Message);
				sw.WriteLine(ex.StackTrace);
				sw.Flush();
				sw.Close();

				// A SqlException gets a fixed database-connection message; any other exception
				// shows its own message text.
				if (ex is SqlException)
				{
					MessageBox.Show("SmartAgro nu poate stabili o conexiune la baza de date.");
				}
				else
				{
					MessageBox.Show("SmartAgro nu se poate initializa:\n\n" + ex.Message);
				}
				AbortLoad();
			}
		}

		#region IModuleCommanPanel

		public event EventHandler<ItemCommandEventArgs> Command;

		#endregion

		#region Private event handlers

		private void toolStripButtonRefresh_Click(object sender, EventArgs e)
		{
			// Every toolbar handler does nothing when no listener is subscribed to Command.
			if (Command != null)
			{
				Command(this, new ItemCommandEventArgs(currentItem, "REFRESH"));
			}
		}

		private void toolStripButtonPrint_Click(object sender, EventArgs e)
		{
			if (Command != null)
			{
				Command(this, new ItemCommandEventArgs(currentItem, "PRINT"));
			}
		}

		private void toolStripButtonExport_Click(object sender, EventArgs e)
		{
			if (Command != null)
			{
				// The PDF, XLS and HTML buttons share this handler. The button's Tag ("PDF", "XLS"
				// or "HTML") is passed as the export format.
				Command(this, new ItemCommandEventArgs(currentItem, "EXPORT", (sender as ToolStripButton).Tag.ToString()));
			}
		}

		private void toolStripButtonSterge_Click(object sender, EventArgs e)
		{
			if (Command != null)
			{
				Command(this, new ItemCommandEventArgs(currentItem, "DELETE"));
			}
		}

		private void toolStripButtonModifica_Click(object sender, EventArgs e)
		{
			if (Command != null)
			{
				Command(this, new ItemCommandEventArgs(currentItem, "EDIT"));
			}
		}

		private void toolStripButtonAdauga_Click(object sender, EventArgs e)
		{
			if (Command != null)
			{
				Command(this, new ItemCommandEventArgs(currentItem, "ADD"));
			}
		}

		/// <summary>
		/// Displays the first run dialog if needed.
		/// </summary>
		void MainForm_Shown(object sender, EventArgs e)
		{
			if (firstRun)
			{
				FormFirstRun dlg = new FormFirstRun();
				// The dialog is modal. The switch to the Societati page happens only after it
				// closes.
				dlg.ShowDialog();
				mainNavPane.SelectNavigationPage("MODULE_SOCIETATI");
			}
		}

		void cbSocietate_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectedCompany = cbSoc.SelectedItem as Societate;
			// ID -1 is the all-companies entry, so its name is not shown in the log.
			Logger.Log("Se afiseaza datele pentru " + (SelectedCompany.ID == -1 ? "toate societatile" : SelectedCompany.Nume));
		}

		/// <summary>
		/// Refreshes the Company combo when data is modified.
		/// </summary>
		void MainForm_DataSourceRefresh(object sender, EventArgs e)
		{
			// A new list is built rather than changing the old one, so the combo sees a fresh data
			// source and rebinds. Rebinding selects its first entry, so the chosen company's ID is
			// kept from before.
			int selectedID = SelectedCompany.ID;
			dsSocietati = new List<Societate>();
			dsSocietati.Add(new Societate { ID = -1, Nume = "-= Toate societatile =-" });
			dsSocietati.AddRange(Arenda.Data.Adapters.ArendaAdapter.GetSocietati(License.Type == LicenseType.Professional));
			cbSoc.ComboBox.DataSource = dsSocietati;
			// A company no longer in the reloaded list falls back to the -1 entry, "all companies",
			// which is always present.
			cbSoc.ComboBox.SelectedItem = dsSocietati.FirstOrDefault(s => s.ID == selectedID) ?? dsSocietati[0];
		}

		void log_MessageLogged(object sender, EventArgs e)
		{
			// The whole message list is rebound rather than adding only the new row.
			gridAppMessages.DataSource = GlobalObjects.Get<Logger>().GetMessages();
		}

		#region Save Splitter positions

		void MainForm_ResizeBegin(object sender, EventArgs e)
		{
			// Runs before a resize starts, saving splitter positions only in the Normal state.
			// SizeChanged then restores them, so the left pane width and the events panel height
			// stay fixed as the window grows.
			if (WindowState == FormWindowState.Normal)
			{
				Settings.Default.Splitter1Dist = this.splitContainer1.SplitterDistance;
				Settings.Default.Splitter2Dist = this.splitContainer2.Size.Height - this.splitContainer2.SplitterDistance;
			}
		}

		void MainForm_SizeChanged(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Normal)
			{
				// MainSize is saved only in the Normal state, so the maximized size never replaces
				// the restore size.
				Settings.Default.MainSize = Size;
				this.splitContainer1.SplitterDistance = Settings.Default.Splitter1Dist;
				this.splitContainer2.SplitterDistance = this.splitContainer2.Size.Height - Settings.Default.Splitter2Dist;
			}
			// Updated on every size change so that the next start reopens maximized or normal, as
			// at close.
			Settings.Default.Maximized = WindowState == FormWindowState.Maximized;
		}

		#endregion

		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// AbortLoad detaches this handler, so settings are not saved when startup fails.
			Settings.Default.Save();
		}

		private void mainNavPane_Selected(object sender, NavigationPaneEventArgs e)
		{
			ModuleLoader.Activate(e.NavigationPanePageKey);
		}

		/// <summary>
		/// Handles the "Inregistrare..." menu command.
		/// Displays the license serial reset/register dialog box.
		/// </summary>
		private void inregistrareToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// forceIfValid shows the register dialog even for a valid license, and cancelling it
			// does not close the app. The returned object is registered again.
			GlobalObjects.Register(GetLicenseInfo(true));
		}

		private void ajutorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens help.chm at the help topic of the module that is currently active.
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, ModuleLoader.ActiveModule.HelpTopic);
		}

		/// <summary>
		/// Handles painful loading failures.
		/// </summary>
		private void AbortLoad()
		{
			// The constructor cannot close the form itself, so Close is attached to Load and runs
			// once the form loads.
			FormClosing -= MainForm_FormClosing;
			Load += (object sender, EventArgs args) => { Close(); };
			signaledAbort = true;
		}

		/// <summary>
		/// Retrieves the License object stored into a file in the settings folder.
		/// Also, if license information is not found or is invalid, displays a input dialog box.
		/// </summary>
		/// <returns>LicenseInfo object if successful or null otherwise.</returns>
		private LicenseInfo GetLicenseInfo(bool forceIfValid)
		{
			try
			{
				LicenseInfo info = null;
				string file = Path.Combine(SettingsPath, "SmartAgro.dat");

				if (File.Exists(file))
				{
					info = LicenseInfo.GetFromFile(file);
				}

				// Only display this dialog if the license is invalid, unless if called from the menu
				if (info.IsEval || !info.IsValid || forceIfValid)
				{
					FormRegister dlg = new FormRegister(info);
					DialogResult res = dlg.ShowDialog();

					if (DialogResult.Cancel == res && !forceIfValid)
					{
						// Created is false while the constructor runs, so a cancel during startup
						// aborts the load instead of closing.
						if (Created)
						{
							Close();
						}
						else
						{
							AbortLoad();
						}
					}
				}

				// LastUsed advances only while IsDateValid holds. The file is saved either way.
				if (info.IsDateValid)
				{
					info.LastUsed = DateTime.Today;
				}

				info.SaveToFile(file);

				string verStr = string.Empty;
				// Any failure reading the registry version leaves verStr empty.
				try
				{
					RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Belnedex Systems\\SmartAgro");
					verStr = key.GetValue("Version").ToString();
					key.Close();
				}
				catch (Exception) { }

				// For example, a Professional evaluation license with no registry version gives
				// "SmartAgro Profesional  (Evaluare)", with two spaces where the version would go.
				Text = "SmartAgro " + (info.Type == LicenseType.Standard ? "Standard " : "Profesional ") + verStr + (info.IsEval ? " (Evaluare)" : "");

				return info;
			}
			catch (Exception ex)
			{
				// Any exception is logged and null is returned, which the constructor treats as a
				// startup failure.
				LogException(ex);
				return null;
			}
		}

		#endregion

		#region IModuleCommandPanel Members

		public void SetCurrentItem(IArendaObject item)
		{
			currentItem = item;

			// A null item disables Modifica and Sterge. Adauga, refresh, print and export stay
			// enabled and send null.
			toolStripButtonModifica.Enabled = toolStripButtonSterge.Enabled = (item != null);
		}

		#endregion

		#region Members requred by interface but not used

		public void CleanUp()
		{
		}

		public void Init()
		{
		}

		#endregion
	}
}
