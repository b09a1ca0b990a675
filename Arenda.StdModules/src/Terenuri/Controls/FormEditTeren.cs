using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Library.Interfaces;
using Arenda.Data.BusinessObjects;
using Arenda.Data.Adapters;
using Arenda.Library.Modules;
using Arenda.Library.Common;
using Arenda.StdModules.Contracte;
using Arenda.Library;

namespace Arenda.StdModules.Terenuri.Controls
{
	/// <summary>
	/// Formular de editare date teren
	/// </summary>
	public partial class FormEditTeren : Arenda.Library.Controls.ArendaForm
	{
		//Eveniment apelat la momentul executarii comenzii
		public event EventHandler<ItemCommandEventArgs> Save = null;

		private readonly Teren teren;	//Teren activ
		private readonly FormValidator validator;	//Validator formular
		private readonly List<Judet> judete = null;	//Judete

		/// <summary>
		/// Creeaza o noua instanta de tip FormEditTeren
		/// </summary>
		/// <param name="t">Teren selectat</param>
		public FormEditTeren(Teren t)
		{
			//Face toate bindarile necesare
			this.InitializeComponent();

			//Adauga un tratament de eveniment pentru apasarea butonului de salvare teren
			this.btnSave.Click += new EventHandler(this.btnSave_Click);

			// The county list is kept in a field because the save handler looks the selected Judet
			// up in it by ID.
			this.judete = ArendaAdapter.GetJudete();
			this.cbJudet.DataSource = this.judete;
			this.cbJudet.DisplayMember = "Nume";
			this.cbJudet.ValueMember = "ID";

			//Bindeaza datasource-ul din arendatori
			this.cbArendator.DataSource = ArendaAdapter.GetArendatoriNume();
			this.cbArendator.DisplayMember = "NumeComplet";
			this.cbArendator.ValueMember = "ID";

			//Salveaza terenul activ
			this.teren = t;

			//Creeaza un validator si adauga controalele ce trebuiesc validate
			//In acest caz doar pentru ies din formular depinzand daca formularul este valid
			this.validator = new FormValidator();

			// A null pattern is passed for the combo boxes, unlike the ".+" used for the text
			// fields.
			this.validator.Add(this.lbAren.Text, this.cbArendator, null);
			this.validator.Add(this.lbComuna.Text, this.tbComuna, ".+");
			this.validator.Add(this.lbIdent.Text, this.tbIdent, ".+");
			this.validator.Add(this.lbJudet.Text, this.cbJudet, null);
			this.validator.Add(this.lbSat.Text, this.tbSat, ".+");
			this.validator.Add(this.lbTitlu.Text, this.tbTitlu, ".+");
			// The pattern is not anchored, so any text containing a digit or dot passes, e.g.
			// "12a".
			this.validator.Add(this.lbSuprafata.Text, this.tbSuprafata, @"[0-9\.]+");

			//Incarca valorile de la terenul activ in campurile din formular
			this.tbComuna.Text = teren.Comuna;
			this.tbIdent.Text = teren.NrIdentificare;
			this.tbTitlu.Text = teren.Titlu;
			this.tbSat.Text = teren.Sat;
			this.tbBloc.Text = teren.BlocFizic ?? string.Empty;
			this.tbDenumire.Text = teren.Denumire ?? string.Empty;
			this.tbSuprafata.Value = teren.Suprafata;
			// Assumes the parcel already has Arendator and Judet set; a null one throws here.
			this.cbArendator.SelectedValue = teren.Arendator.ID;
			this.cbJudet.SelectedValue = teren.Judet.ID;

			//Arendatorul nu poate fi modificat
			this.cbArendator.Enabled = false;
		}

		/// <summary>
		/// Salvare teren
		/// </summary>
		/// <param name="sender">Obiect apelant</param>
		/// <param name="e">Parametrii evenimentului</param>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.validator.Validate())
			{
				//Preia terenurile pentru validare numar identificare
				List<Teren> terenuri = GlobalObjects.Get<ModuleLoader>()
					.GetModule<ModuleTerenuri>().DataSource as List<Teren>;

				// The duplicate check skips the parcel itself, so editing an existing parcel can
				// keep its own number; the match is exact and case-sensitive, and it assumes the
				// Terenuri module's DataSource is a List<Teren>, else this line throws on null.
				if (terenuri.Exists(t => t.ID != this.teren.ID && t.NrIdentificare == this.tbIdent.Text) == true)
				{
					System.Windows.Forms.MessageBox.Show("Numarul de identificare introdus exista deja in baza de date!");
					return;
				}

				//Trece valorile introduse in formular in terenul activ
				this.teren.Judet = judete.FirstOrDefault(j => j.ID == (int)cbJudet.SelectedValue);
				this.teren.Comuna = this.tbComuna.Text;
				this.teren.Titlu = this.tbTitlu.Text;
				this.teren.Sat = this.tbSat.Text;
				this.teren.NrIdentificare = this.tbIdent.Text;
				this.teren.Suprafata = this.tbSuprafata.Value;
				// Only the ID of the existing Arendator object is changed, not the reference; the
				// combo is disabled, so this rewrites the loaded value.
				this.teren.Arendator.ID = (int)this.cbArendator.SelectedValue;
				this.teren.Denumire = this.tbDenumire.Text;
				this.teren.BlocFizic = this.tbBloc.Text;

				try
				{
					//Salveaza date teren
					this.teren.Save();

					//Logeaza operatia
					this.Logger.Log("Terenul '" + this.teren.NrIdentificare + "' a fost salvat.");
				}
				catch (Exception exc)
				{
					//Logeaza eroare
					this.LogException(exc);
					this.Logger.Log("Terenul nu a putut fi salvat!");
					return;
				}

				// Listeners are notified only after Save succeeded; a failed save keeps the
				// dialog open.
				if (this.Save != null)
				{
					//Spune la cine asculta ca este cazul sa isi reincarce datele
					this.Save(this, new ItemCommandEventArgs(this.teren, this.teren.ID == 0 ? "REFRESH" : "REFRESH_CURRENT"));
				}

				//Fortare contracte reincarcare
				this.ModuleLoader.GetModule<ModuleContracte>().IsInit = false;

				//Inchide formularul
				this.Close();
			}
			else
			{
				MessageBox.Show("Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n" + validator.Message);
			}
		}
	}
}
