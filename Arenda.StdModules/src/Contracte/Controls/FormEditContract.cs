/*
 * Edits one lease contract in a two-tab dialog. The first tab holds the contract header, the
 * lessor (picked from a list or typed in as new), the parcels, the payment obligations and the
 * notes; the second tab adds payments and marks them deleted. Every add, delete and edit works
 * directly on the lists of the Contract passed to the constructor, which the grids are bound to.
 * Nothing is written until the save button calls Contract.Save and raises Save. Paired editors
 * recompute each other through EditValueChanged handlers, and the obligations grid is one control
 * moved between the two tabs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Arenda.StdModules.Arendatori;
using Arenda.StdModules.Plati;
using Arenda.StdModules.Societati;
using Arenda.StdModules.Terenuri;
using Arenda.Library.Common;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using System.Globalization;
using Arenda.Library;
using Arenda.Library.Modules;
using Arenda.StdModules.Primarii;
using System.Collections.Generic;
using Arenda.Library.Interfaces;
using Arenda.Library.Controls;

namespace Arenda.StdModules.Contracte.Controls
{
    /// <summary>
    /// Derives from ArendaForm, whose License, ModuleLoader, Logger and LogException members are
    /// used by the constructor and by the save handler.
    /// </summary>
    public class FormEditContract : ArendaForm
	{
		/// <summary>
		/// The contract being edited, kept by reference, so every grid edit and every add or delete
		/// button changes this object directly; Cancel closes the form without reverting anything
		/// already changed here.
		/// </summary>
		private Contract contract;
		/// <summary>
		/// Strike-through font for deleted payments, created on first use from the grid's own font
		/// and then reused for every later row.
		/// </summary>
		private System.Drawing.Font strikeout;

		/// <summary>
		/// Raised only after a successful Contract.Save; the command string in the event args tells
		/// the listener which kind of refresh to do.
		/// </summary>
		public event EventHandler<ItemCommandEventArgs> Save;

		/// <summary>
		/// Expects a non-null contract whose Terenuri, Note, Obligatii and Plati lists exist, since
		/// the grids bind to them; an ID above zero also requires Arendator, Judet, Societate and
		/// Primarie to be set.
		/// </summary>
		public FormEditContract(Contract con)
		{
			this.InitializeComponent();
			this.contract = con;
			this.cbSocietate.DataSource = ArendaAdapter.GetSocietati(base.License.Type == Library.Licensing.LicenseType.Professional);
			this.cbSocietate.ValueMember = "ID";
			this.cbSocietate.DisplayMember = "Nume";
			// Each county combo gets its own copy of the shared county list, so that picking a
			// county for the lessor does not move the parcel county combo along with it.
			this.cbJudet.DataSource = GlobalObjects.Get<List<Data.BusinessObjects.Judet>>().ToList<Data.BusinessObjects.Judet>();
			this.cbJudet.DisplayMember = "Nume";
			this.cbJudet.ValueMember = "ID";
			this.cbJudetTeren.DataSource = GlobalObjects.Get<List<Data.BusinessObjects.Judet>>().ToList<Data.BusinessObjects.Judet>();
			this.cbJudetTeren.DisplayMember = "Nume";
			this.cbJudetTeren.ValueMember = "ID";
			this.cbArendator.DataSource = ArendaAdapter.GetArendatoriNume();
			this.cbArendator.DisplayMember = "NumeComplet";
			this.cbArendator.ValueMember = "ID";
			this.cbPrimarie.DataSource = ArendaAdapter.GetPrimarii(-1);
			this.cbPrimarie.DisplayMember = "Localitate";
			this.cbPrimarie.ValueMember = "ID";
			// One price list feeds both product combos, so lookups by ID in the unbound columns
			// work for obligations and payments alike; the payment combo gets its own copy, so
			// choosing a product in one combo leaves the other one as it was.
			List<Produs> preturi = ArendaAdapter.GetProduseCurrentPrices();
			this.cbProdus.DataSource = preturi;
			this.cbProdus.ValueMember = "ID";
			this.cbProdus.DisplayMember = "Nume";
			this.cbPlProdus.DataSource = preturi.ToList();
			this.cbPlProdus.ValueMember = "ID";
			this.cbPlProdus.DisplayMember = "Nume";
			// A positive ID means a stored contract, so its fields are copied into the editors and
			// the lessor radio starts on the existing-lessor option; a new contract starts on the
			// new-lessor option.
			if (con.ID > 0)
			{
				this.cbJudet.SelectedValue = con.Arendator.Judet.ID;
				this.cbJudetTeren.SelectedValue = con.Arendator.Judet.ID;
				this.tbDataEnd.DateTime = con.End;
				this.tbDataStart.DateTime = con.Start;
				this.tbNrCon.Text = con.NrContract;
				this.tbNrInreg.Text = con.NrInregistrare;
				this.cbSocietate.SelectedValue = con.Societate.ID;
				this.cbArendator.SelectedValue = con.Arendator.ID;
				this.cbPrimarie.SelectedValue = con.Primarie.ID;
				this.cbSubv.Checked = con.Subventii;
				this.btnArendatorPre.Checked = true;
			}
			else
			{
				this.btnArendatorNou.Checked = true;
			}
			this.gridTerenuri.DataSource = this.contract.Terenuri;
			this.gridNote.DataSource = this.contract.Note;
			this.gridObligatii.DataSource = this.contract.Obligatii;
			this.gridPlati.DataSource = this.contract.Plati;
			// Grids that start empty are hidden so the empty-list label in the same panel shows;
			// gridView_RowCountChanged keeps this in step afterwards.
			if (this.gridViewTerenuri.RowCount == 0)
			{
				this.gridTerenuri.Hide();
			}
			if (this.gridViewObligatii.RowCount == 0)
			{
				this.gridObligatii.Hide();
			}
			if (this.gridViewNote.RowCount == 0)
			{
				this.gridNote.Hide();
			}
			// Handlers are attached only after the data sources are set, so filling the editors
			// above does not trigger the recalculation handlers.
			this.gridViewObligatii.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewObligatii_CustomUnboundColumnData);
			this.gridViewTerenuri.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewTerenuri_CellValueChanged);
			this.gridViewObligatii.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewObligatii_CellValueChanged);
			this.gridViewPlati.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPlati_CustomUnboundColumnData);
			this.gridViewPlati.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPlati_RowCellStyle);
			this.gridViewTerenuri.KeyDown += new KeyEventHandler(this.gridViewTerenuri_KeyDown);
			this.gridViewNote.KeyDown += new KeyEventHandler(this.gridViewNote_KeyDown);
			this.gridViewObligatii.KeyDown += new KeyEventHandler(this.gridViewObligatii_KeyDown);
			this.gridViewPlati.KeyDown += new KeyEventHandler(this.gridViewPlati_KeyDown);
			this.gridViewTerenuri.RowCountChanged += new EventHandler(this.gridView_RowCountChanged);
			this.gridViewNote.RowCountChanged += new EventHandler(this.gridView_RowCountChanged);
			this.gridViewObligatii.RowCountChanged += new EventHandler(this.gridView_RowCountChanged);
			this.gridViewPlati.MouseDown += new MouseEventHandler(this.gridViewPlati_MouseDown);
			this.btnArendatorNou.CheckedChanged += new EventHandler(this.btnArendator_CheckedChanged);
			this.btnArendatorPre.CheckedChanged += new EventHandler(this.btnArendator_CheckedChanged);
			this.btnOblBani.CheckedChanged += new EventHandler(this.btnObl_CheckedChanged);
			this.btnOblProdus.CheckedChanged += new EventHandler(this.btnObl_CheckedChanged);
			this.btnAddTeren.Click += new EventHandler(this.btnAddTeren_Click);
			this.btnAddNota.Click += new EventHandler(this.btnAddNota_Click);
			this.btnAddObl.Click += new EventHandler(this.btnAddObl_Click);
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnPlAdauga.Click += new EventHandler(this.btnPlAdauga_Click);
			this.btnOblShow.Click += new EventHandler(this.btnOblShow_Click);
			this.tabControl1.Selecting += new TabControlCancelEventHandler(this.tabControl1_Selecting);
			this.tbCantHa.EditValueChanged += new EventHandler(this.tbCantHa_EditValueChanged);
			this.tbCantTotal.EditValueChanged += new EventHandler(this.tbCantTotal_EditValueChanged);
			this.tbPlCant.EditValueChanged += new EventHandler(this.tbPlCant_EditValueChanged);
			this.tbPlVal.EditValueChanged += new EventHandler(this.tbPlVal_EditValueChanged);
			this.cbArendator.SelectedIndexChanged += new EventHandler(this.cbArendator_SelectedIndexChanged);
			this.contextMenuPlati.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuPlati_ItemClicked);
			// These run after the CheckedChanged handlers are attached, so btnObl_CheckedChanged
			// fires here and enables the product panel while disabling the money value editor.
			this.btnOblProdus.Checked = true;
			this.btnPlBani.Checked = true;
			// The payment year defaults to the current year; the form's label says it is meant to
			// be changed only for payments owed from earlier years.
			this.tbPlAn.Value = DateTime.Today.Year;
			// Both payment editors use the invariant culture, so a dot is always the decimal
			// separator, matching the text the two recompute handlers write back.
			this.tbPlVal.Properties.Mask.Culture = CultureInfo.InvariantCulture;
			this.tbPlCant.Properties.Mask.Culture = CultureInfo.InvariantCulture;
		}

		/// <summary>
		/// A right click on a payment cell opens the context menu, enabling only the action that
		/// fits the row: restore for a payment marked deleted, delete for a live one. Clicks
		/// outside data cells, the filter row's among them, show nothing.
		/// </summary>
		private void gridViewPlati_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitinfo = this.gridViewPlati.CalcHitInfo(this.gridPlati.PointToClient(Cursor.Position));
				if (hitinfo.IsValid && hitinfo.InRowCell && hitinfo.RowHandle >= 0)
				{
					Plata plata = this.contract.Plati[this.gridViewPlati.GetDataSourceRowIndex(hitinfo.RowHandle)];
					this.restaureazaToolStripMenuItem.Enabled = plata.Deleted;
					this.stergeToolStripMenuItem.Enabled = !plata.Deleted;
					this.contextMenuPlati.Show(Cursor.Position, ToolStripDropDownDirection.BelowRight);
				}
			}
		}

		/// <summary>
		/// Acts on the focused row and checks the item against the payment's current state, so
		/// Restore only clears a set Deleted flag and Delete only sets a clear one. Either way the
		/// payment stays in contract.Plati and the grid is refreshed so the strike-through style
		/// updates.
		/// </summary>
		private void contextMenuPlati_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			Plata plata = (this.gridViewPlati.FocusedRowHandle < 0) ? null : this.contract.Plati[this.gridViewPlati.GetDataSourceRowIndex(this.gridViewPlati.FocusedRowHandle)];
			if (plata != null)
			{
				if (e.ClickedItem == this.restaureazaToolStripMenuItem && plata.Deleted)
				{
					plata.Deleted = false;
					this.gridPlati.RefreshDataSource();
					return;
				}
				if (e.ClickedItem == this.stergeToolStripMenuItem && !plata.Deleted)
				{
					plata.Deleted = true;
					this.gridPlati.RefreshDataSource();
				}
			}
		}

		/// <summary>
		/// After a Yes on the confirmation, the Delete key only flags the payment as deleted, like
		/// the context menu does; the row stays in the list and is drawn struck through.
		/// </summary>
		private void gridViewPlati_KeyDown(object sender, KeyEventArgs e)
		{
			int index = this.gridViewPlati.GetDataSourceRowIndex(this.gridViewPlati.FocusedRowHandle);
			if (index >= 0 && e.KeyCode == Keys.Delete && MessageBox.Show("Plata va fi stearsa din baza de date. Continuam ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// GetDataSourceRowIndex maps the view's row handle back to the list index, needed
				// because the payments view is grouped and sorted by year.
				this.contract.Plati[index].Deleted = true;
				this.gridPlati.RefreshDataSource();
			}
		}

		/// <summary>
		/// Delete removes the obligation from the contract's list at once, with no confirmation,
		/// unlike payments.
		/// </summary>
		private void gridViewObligatii_KeyDown(object sender, KeyEventArgs e)
		{
			int index = this.gridViewObligatii.GetDataSourceRowIndex(this.gridViewObligatii.FocusedRowHandle);
			if (e.KeyCode == Keys.Delete)
			{
				this.contract.Obligatii.RemoveAt(index);
				this.gridObligatii.RefreshDataSource();
			}
		}

		/// <summary>
		/// Delete removes the note from the contract's list at once, with no confirmation.
		/// </summary>
		private void gridViewNote_KeyDown(object sender, KeyEventArgs e)
		{
			int index = this.gridViewNote.GetDataSourceRowIndex(this.gridViewNote.FocusedRowHandle);
			if (e.KeyCode == Keys.Delete)
			{
				this.contract.Note.RemoveAt(index);
				this.gridNote.RefreshDataSource();
			}
		}

		/// <summary>
		/// Delete removes the parcel from the contract's list at once, with no confirmation.
		/// </summary>
		private void gridViewTerenuri_KeyDown(object sender, KeyEventArgs e)
		{
			int index = this.gridViewTerenuri.GetDataSourceRowIndex(this.gridViewTerenuri.FocusedRowHandle);
			if (e.KeyCode == Keys.Delete)
			{
				this.contract.Terenuri.RemoveAt(index);
				this.gridTerenuri.RefreshDataSource();
			}
		}

		/// <summary>
		/// Checks that the value is not zero, validates the fields needed for the chosen mode, then
		/// appends a new payment for this contract and refreshes the grid.
		/// </summary>
		private void btnPlAdauga_Click(object sender, EventArgs e)
		{
			if (this.tbPlVal.Value == 0)
			{
				MessageBox.Show("Plata nu poate avea valoare zero.");
				return;
			}
			FormValidator validator = new FormValidator();
			validator.Add(this.lbPlAn.Text, this.tbPlAn, ".+");
			validator.Add(this.lbPlFactura.Text, this.tbPlFactura, ".+");
			validator.Add(this.lbPlData.Text, this.tbPlData, null);
			// In money mode only the value is checked; in product mode the product and quantity
			// are checked, while the value still comes from tbPlVal, which the quantity handler
			// keeps in step.
			if (this.btnPlBani.Checked)
			{
				validator.Add(this.lbPlVal.Text, this.tbPlVal, "[0-9\\.]+");
			}
			else if (this.btnPlProdus.Checked)
			{
				validator.Add(this.lbPlProdus.Text, this.cbPlProdus, null);
				validator.Add(this.lbPlCant.Text, this.tbPlCant, "[0-9\\.]+");
			}
			if (validator.Validate())
			{
				Plata plata = new Plata(this.contract);
				plata.Data = this.tbPlData.DateTime;
				plata.An = (int)this.tbPlAn.Value;
				plata.Factura = this.tbPlFactura.Text;
				plata.Valoare = this.tbPlVal.Value;
				if (this.btnPlBani.Checked)
				{
					plata.Produs = null;
					// A null product with quantity -1 marks a money payment; the unbound columns
					// show it as "Bani" and "-".
					plata.Cantitate = -1;
				}
				else if (this.btnPlProdus.Checked)
				{
					plata.Produs = (this.cbPlProdus.SelectedItem as Produs);
					plata.Cantitate = this.tbPlCant.Value;
				}
				this.contract.Plati.Add(plata);
				this.gridPlati.RefreshDataSource();
				return;
			}
			MessageBox.Show("Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n" + validator.Message);
		}

		/// <summary>
		/// Requires a payment date. A product obligation needs product and quantities and may
		/// appear only once per product; a money obligation may appear only once per contract and
		/// needs a positive value.
		/// </summary>
		private void btnAddObl_Click(object sender, EventArgs e)
		{
			if (this.tbDataAch.Text.Length > 0 && this.tbDataAch.DateTime != DateTime.MinValue)
			{
                FormValidator validator;
                if (this.btnOblProdus.Checked)
				{
					validator = new FormValidator();
					validator.Add(this.lbProdus.Text, this.cbProdus, null);
					validator.Add(this.lbCant.Text, this.tbCantHa, ".+");
					validator.Add(this.lbCant.Text, this.tbCantTotal, ".+");
					if (validator.Validate())
					{
						// Duplicates are matched by product ID, so the same product cannot be
						// added twice even with a different date or quantity.
						if (this.contract.Obligatii.Exists((Obligatie o) => o.Produs != null && o.Produs.ID == (this.cbProdus.SelectedItem as Produs).ID))
						{
							MessageBox.Show("Produsul selectat exista deja in acest contract. Puteti modifica parametrii direct in tabel.");
							return;
						}
						// The value is the total quantity times the product's current unit price,
						// a missing price counting as zero; for example 1200 kg at 0.80 gives
						// 960.00. The year is taken from the payment date.
						this.contract.Obligatii.Add(new Obligatie
						{
							Achitare = this.tbDataAch.DateTime,
							An = this.tbDataAch.DateTime.Year,
							Cantitate = this.tbCantTotal.Value,
							Produs = (this.cbProdus.SelectedItem as Produs),
							Valoare = this.tbCantTotal.Value * ((this.cbProdus.SelectedItem as Produs).PretUnitar ?? 0m)
						});
						this.gridObligatii.RefreshDataSource();
						return;
					}
					else
					{
						MessageBox.Show("Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n" + validator.Message);
						return;
					}
				}
				if (this.btnOblBani.Checked)
				{
					// btnOblBani is always checked inside this branch, so the test comes down to
					// whether any obligation without a product already exists.
					if (this.contract.Obligatii.Exists((Obligatie o) => o.Produs == null && this.btnOblBani.Checked))
					{
						MessageBox.Show("Optiunea de plata in bani exista deja in acest contract. Puteti modifica parametrii direct in tabel.");
						return;
					}
					if (this.tbOblBaniVal.Value > 0m)
					{
						// Quantity -1 with a null product marks a money obligation, which the
						// unbound columns show as "Bani" and "-".
						this.contract.Obligatii.Add(new Obligatie
						{
							Achitare = this.tbDataAch.DateTime,
							An = this.tbDataAch.DateTime.Year,
							Cantitate = -1m,
							Valoare = this.tbOblBaniVal.Value,
							Produs = null
						});
						this.gridObligatii.RefreshDataSource();
						return;
					}
					MessageBox.Show("Obligatia nu poate avea valoare zero!");
					return;
				}
			}
			else
			{
				MessageBox.Show("Completati data achitarii!");
			}
		}

		/// <summary>
		/// Adds a note stamped with the current time only when the text box is not empty; the notes
		/// grid sorts newest first.
		/// </summary>
		private void btnAddNota_Click(object sender, EventArgs e)
		{
			if (this.tbNota.Text.Length > 0)
			{
				this.contract.Note.Add(new Nota
				{
					Data = DateTime.Now,
					Text = this.tbNota.Text
				});
				this.gridNote.RefreshDataSource();
				return;
			}
			MessageBox.Show("Nu ati introdus nici un text!");
		}

		/// <summary>
		/// Two checks run before adding a parcel. The first only looks at this contract's list,
		/// matching the identification number; the second asks the database by identification
		/// number and county.
		/// </summary>
		private void btnAddTeren_Click(object sender, EventArgs e)
		{
			// Runs before validation and compares the raw identification text exactly, so an empty
			// field can match an existing parcel with an empty number.
			if (this.contract.Terenuri.Exists((Teren t) => t.NrIdentificare == this.tbIdent.Text))
			{
				MessageBox.Show("Ati introdus deja un teren cu acelasi numar de identificare!");
				return;
			}
			FormValidator validator = new FormValidator();
			validator.Add(this.lbIdent.Text, this.tbIdent, ".+");
			validator.Add(this.lbTitlu.Text, this.tbTitlu, ".+");
			validator.Add(this.lbSat.Text, this.tbSat, ".+");
			validator.Add(this.lbComuna.Text, this.tbComuna, ".+");
			validator.Add(this.lbJudet.Text, this.cbJudetTeren, null);
			validator.Add(this.lbSuprafata.Text, this.tbSuprafata, "[0-9\\.]+");
			if (validator.Validate())
			{
				// The database check needs the county ID, so it comes after validation has
				// required a county to be chosen.
				if (!ArendaAdapter.TerenExists(this.tbIdent.Text, (int)this.cbJudetTeren.SelectedValue))
				{
					this.contract.Terenuri.Add(new Teren
					{
						Comuna = this.tbComuna.Text,
						Titlu = this.tbTitlu.Text,
						Sat = this.tbSat.Text,
						Suprafata = this.tbSuprafata.Value,
						NrIdentificare = this.tbIdent.Text,
						Denumire = this.tbDenumire.Text,
						BlocFizic = this.tbBlocFizic.Text,
						Judet = new Data.BusinessObjects.Judet
						{
							ID = (int)this.cbJudetTeren.SelectedValue
						}
					});
					this.gridTerenuri.RefreshDataSource();
					return;
				}
				MessageBox.Show("Terenul cu numarul de identificare introdus exista deja in baza de date!");
				return;
			}
			else
			{
				MessageBox.Show("Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n" + validator.Message);
				return;
			}
		}

		/// <summary>
		/// Toggles the floating panel that shows the obligations grid on the payments tab, placing
		/// it 27 pixels below the button's panel and on top of the other controls.
		/// </summary>
		private void btnOblShow_Click(object sender, EventArgs e)
		{
			if (!this.pnlPlatiObl.Visible)
			{
				this.pnlPlatiObl.Location = new System.Drawing.Point(this.pnlOblButton.Location.X, this.pnlOblButton.Location.Y + 27);
				this.pnlPlatiObl.Visible = true;
				this.pnlPlatiObl.BringToFront();
				return;
			}
			this.pnlPlatiObl.Visible = false;
			// The button is a radio button styled as a push button, which cannot be unchecked by
			// clicking again, so hiding the panel unchecks it here.
			this.btnOblShow.Checked = false;
		}

		/// <summary>
		/// Validates the header, plus the new-lessor fields when that option is chosen, then copies
		/// the editors into the contract, saves it, notifies listeners and closes. On an exception
		/// the failure is logged and the form stays open with its edits.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			FormValidator validator = new FormValidator();
			validator.Add(this.lbNrCon.Text, this.tbNrCon, ".+");
			validator.Add(this.lbNrInreg.Text, this.tbNrInreg, ".+");
			validator.Add(this.lbSoc.Text, this.cbSocietate, null);
			validator.Add(this.lbPrimarie.Text, this.cbPrimarie, null);
			validator.Add(this.lbDataStart.Text, this.tbDataStart, null);
			validator.Add(this.lbDataEnd.Text, this.tbDataEnd, null);
			if (this.btnArendatorNou.Checked)
			{
				validator.Add(this.lbNume.Text, this.tbNume, ".+");
				validator.Add(this.lbPrenume.Text, this.tbPrenume, ".+");
				validator.Add(this.lbCI.Text, this.tbCI, ".+");
				validator.Add(this.lbCNP.Text, this.tbCNP, ".+");
				validator.Add(this.lbAdresa.Text, this.tbAdresa, ".+");
				validator.Add(this.lbLocalitate.Text, this.tbLocalitate, ".+");
				validator.Add(this.lbJudet.Text, this.cbJudet, null);
			}
			if (validator.Validate())
			{
				// Duplicate checks run only for a new contract and compare against the in-memory
				// contract list held by the contracts module, not against the database.
				if (this.contract.ID == 0)
				{
					List<Contract> contracte = GlobalObjects.Get<ModuleLoader>().GetModule<ModuleContracte>().DataSource as List<Contract>;
					if (contracte.Exists((Contract c) => c.NrContract == this.tbNrCon.Text))
					{
						MessageBox.Show("Exista deja un contract cu acelasi numar!");
						return;
					}
					if (contracte.Exists((Contract c) => c.NrInregistrare == this.tbNrInreg.Text))
					{
						MessageBox.Show("Exista deja un contract cu acelasi numar de inregistrare!");
						return;
					}
					// The CNP check compares the trimmed text against the lessors loaded into the
					// combo and runs for every new contract, whichever lessor option is chosen.
					if ((this.cbArendator.DataSource as List<Arendator>).Exists((Arendator a) => a.CNP == this.tbCNP.Text.Trim()))
					{
						MessageBox.Show("CNP-ul introdus exista deja in baza de date!");
						return;
					}
				}
				this.contract.NrContract = this.tbNrCon.Text;
				this.contract.NrInregistrare = this.tbNrInreg.Text;
				this.contract.Primarie = (this.cbPrimarie.SelectedItem as Primarie);
				this.contract.Societate = (this.cbSocietate.SelectedItem as Societate);
				this.contract.Start = this.tbDataStart.DateTime;
				this.contract.End = this.tbDataEnd.DateTime;
				this.contract.Subventii = this.cbSubv.Checked;
				// The new-lessor option always builds a fresh Arendator from the text boxes; the
				// existing-lessor option takes the combo's selected object.
				if (this.btnArendatorNou.Checked)
				{
					this.contract.Arendator = new Arendator();
					this.contract.Arendator.Nume = this.tbNume.Text;
					this.contract.Arendator.Prenume = this.tbPrenume.Text;
					this.contract.Arendator.Adresa = this.tbAdresa.Text;
					this.contract.Arendator.CI = this.tbCI.Text;
					this.contract.Arendator.CNP = this.tbCNP.Text;
					this.contract.Arendator.Localitate = this.tbLocalitate.Text;
					this.contract.Arendator.Judet = (this.cbJudet.SelectedItem as Data.BusinessObjects.Judet);
				}
				else if (this.btnArendatorPre.Checked)
				{
					this.contract.Arendator = (this.cbArendator.SelectedItem as Arendator);
				}
				try
				{
					this.contract.Save();
					if (this.Save != null)
					{
						// The ID is read after Save, so an ID of 0 at that point sends "REFRESH"
						// and any other ID sends "REFRESH_CURRENT".
						this.Save(this, new ItemCommandEventArgs(this.contract, (this.contract.ID == 0) ? "REFRESH" : "REFRESH_CURRENT"));
					}
					// Clears IsInit on five other modules after the save, since the contract may
					// have added or changed lessors, parcels, payments and links to companies and
					// town halls.
					base.ModuleLoader.GetModule<ModuleArendatori>().IsInit = false;
					base.ModuleLoader.GetModule<ModuleTerenuri>().IsInit = false;
					base.ModuleLoader.GetModule<ModulePlati>().IsInit = false;
					base.ModuleLoader.GetModule<ModuleSocietati>().IsInit = false;
					base.ModuleLoader.GetModule<ModulePrimarii>().IsInit = false;
					base.Logger.Log("Contractul nr. " + this.contract.NrContract + " a fost salvat cu succes.");
					base.Close();
					return;
				}
				catch (Exception ex)
				{
					base.LogException(ex);
					base.Logger.Log("Contractul nr. " + this.contract.NrContract + " nu a putut fi salvat!");
					return;
				}
			}
			MessageBox.Show("Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n" + validator.Message);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Abandonati editarea acestui contract ?", "Atentie", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				base.Close();
			}
		}

		/// <summary>
		/// Only one obligation kind is editable at a time: the product panel for product
		/// obligations, the value box for money.
		/// </summary>
		private void btnObl_CheckedChanged(object sender, EventArgs e)
		{
			this.pnlOblProdus.Enabled = this.btnOblProdus.Checked;
			this.tbOblBaniVal.Enabled = this.btnOblBani.Checked;
		}

		/// <summary>
		/// Enables either the existing-lessor combo or the new-lessor panel, matching whichever
		/// radio button is checked.
		/// </summary>
		private void btnArendator_CheckedChanged(object sender, EventArgs e)
		{
			this.cbArendator.Enabled = this.btnArendatorPre.Checked;
			this.pnlArendator.Enabled = this.btnArendatorNou.Checked;
		}

		/// <summary>
		/// SelectTab with a string selects the tab page by its name, for example "tabPlati"; the
		/// Selecting handler then moves the obligations grid to that tab.
		/// </summary>
		public void SetTab(string tab)
		{
			this.tabControl1.SelectTab(tab);
		}

		/// <summary>
		/// Deleted payments stay visible in the grid, drawn with a strike-through font, made once
		/// and kept in strikeout. Negative handles are group rows and are skipped.
		/// </summary>
		private void gridViewPlati_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			if (e.RowHandle >= 0)
			{
				Plata plata = this.contract.Plati[this.gridViewPlati.GetDataSourceRowIndex(e.RowHandle)];
				if (plata != null && plata.Deleted)
				{
					e.Appearance.Font = this.strikeout ?? (this.strikeout = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout));
				}
			}
		}

		/// <summary>
		/// Supplies the text of the two unbound payment columns. The product name is looked up by
		/// ID in the payment combo's price list, and a null product shows "Bani". A quantity of -1
		/// shows "-"; any other quantity is formatted with two decimals.
		/// </summary>
		private void gridViewPlati_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
			{
				if (e.Column == this.gridViewPlati.Columns["colProdus"])
				{
					if (this.contract.Plati[e.ListSourceRowIndex].Produs != null)
					{
						e.Value = (this.cbPlProdus.DataSource as List<Produs>).First((Produs p) => p.ID == this.contract.Plati[e.ListSourceRowIndex].Produs.ID).Nume;
						return;
					}
					e.Value = "Bani";
					return;
				}
				else if (e.Column == this.gridViewPlati.Columns["colCant"])
				{
					if (this.contract.Plati[e.ListSourceRowIndex].Cantitate == -1m)
					{
						e.Value = "-";
						return;
					}
					e.Value = this.contract.Plati[e.ListSourceRowIndex].Cantitate.ToString("F2");
				}
			}
		}

		/// <summary>
		/// Same lookup as for payments, but it reads the obligations list and uses the obligation
		/// combo's price list.
		/// </summary>
		private void gridViewObligatii_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
			{
				if (e.Column == this.gridViewObligatii.Columns["colProdus"])
				{
					if (this.contract.Obligatii[e.ListSourceRowIndex].Produs != null)
					{
						e.Value = (this.cbProdus.DataSource as List<Produs>).First((Produs p) => p.ID == this.contract.Obligatii[e.ListSourceRowIndex].Produs.ID).Nume;
						return;
					}
					e.Value = "Bani";
					return;
				}
				else if (e.Column == this.gridViewObligatii.Columns["colCant"])
				{
					if (this.contract.Obligatii[e.ListSourceRowIndex].Cantitate == -1m)
					{
						e.Value = "-";
						return;
					}
					e.Value = this.contract.Obligatii[e.ListSourceRowIndex].Cantitate.ToString("F2");
				}
			}
		}

		/// <summary>
		/// Editing a parcel's area recalculates the total kg from the per-hectare value; setting
		/// tbCantTotal then fires its handler, which recalculates kg per ha from the new total.
		/// </summary>
		private void gridViewTerenuri_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.Column == this.gridViewTerenuri.Columns["Suprafata"])
			{
				this.tbCantTotal.Value = this.tbCantHa.Value * this.contract.Suprafata;
			}
		}

		/// <summary>
		/// Editing the value of a product obligation writes back current unit price × quantity, so
		/// a product obligation's value follows the price list; for example 1000 kg at 0.75 gives
		/// 750.00. Money obligations keep the typed value.
		/// </summary>
		private void gridViewObligatii_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if (e.Column == this.gridViewObligatii.Columns["Valoare"])
			{
				Obligatie obl = this.contract.Obligatii[this.gridViewObligatii.GetDataSourceRowIndex(e.RowHandle)];
				if (obl.Produs != null)
				{
					this.gridViewObligatii.SetRowCellValue(e.RowHandle, this.gridViewObligatii.Columns["Valoare"], (((this.cbProdus.DataSource as List<Produs>).First((Produs p) => p.ID == obl.Produs.ID).PretUnitar ?? 0m) * obl.Cantitate));
				}
			}
		}

		/// <summary>
		/// Shared by the parcels, notes and obligations views. Each grid fills a panel that also
		/// holds an empty-list label, so hiding the grid at zero rows reveals that label.
		/// </summary>
		private void gridView_RowCountChanged(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gv.RowCount > 0 && !gv.GridControl.Visible)
			{
				gv.GridControl.Show();
				return;
			}
			if (gv.RowCount == 0 && gv.GridControl.Visible)
			{
				gv.GridControl.Hide();
			}
		}

		/// <summary>
		/// Turns a money value into a quantity at the selected product's unit price, for example
		/// 500 / 0.80 = 625.00 kg. It is skipped when the product has no price or a zero price,
		/// which avoids dividing by zero.
		/// </summary>
		private void tbPlVal_EditValueChanged(object sender, EventArgs e)
		{
			if (this.cbPlProdus.SelectedItem != null && (this.cbPlProdus.SelectedItem as Produs).PretUnitar != null && (this.cbPlProdus.SelectedItem as Produs).PretUnitar.Value != 0m)
			{
				// The partner handler is unhooked while writing, otherwise each editor would keep
				// recalculating the other in turn.
				this.tbPlCant.EditValueChanged -= this.tbPlCant_EditValueChanged;
				this.tbPlCant.Value = this.tbPlVal.Value / (this.cbPlProdus.SelectedItem as Produs).PretUnitar.Value;
				// The text is formatted with the invariant culture so that it matches the mask
				// culture set on both editors in the constructor, with a dot as decimal separator.
				this.tbPlCant.Text = this.tbPlCant.Value.ToString("F2", CultureInfo.InvariantCulture);
				this.tbPlCant.EditValueChanged += this.tbPlCant_EditValueChanged;
			}
		}

		/// <summary>
		/// The reverse of the value handler: quantity × unit price gives the value, for example 625
		/// kg × 0.80 = 500.00, with the same unhook-and-rehook guard.
		/// </summary>
		private void tbPlCant_EditValueChanged(object sender, EventArgs e)
		{
			if (this.cbPlProdus.SelectedItem != null && (this.cbPlProdus.SelectedItem as Produs).PretUnitar != null && (this.cbPlProdus.SelectedItem as Produs).PretUnitar.Value != 0m)
			{
				this.tbPlVal.EditValueChanged -= this.tbPlVal_EditValueChanged;
				this.tbPlVal.Value = this.tbPlCant.Value * (this.cbPlProdus.SelectedItem as Produs).PretUnitar.Value;
				this.tbPlVal.Text = this.tbPlVal.Value.ToString("F2", CultureInfo.InvariantCulture);
				this.tbPlVal.EditValueChanged += this.tbPlVal_EditValueChanged;
			}
		}

		/// <summary>
		/// Derives kg per hectare from the total, only when the contract's area is above zero, so
		/// it never divides by zero.
		/// </summary>
		private void tbCantTotal_EditValueChanged(object sender, EventArgs e)
		{
			if (this.contract.Suprafata > 0m)
			{
				this.tbCantHa.EditValueChanged -= this.tbCantHa_EditValueChanged;
				this.tbCantHa.Value = this.tbCantTotal.Value / this.contract.Suprafata;
				this.tbCantHa.Text = this.tbCantHa.Value.ToString("F2");
				this.tbCantHa.EditValueChanged += this.tbCantHa_EditValueChanged;
			}
		}

		/// <summary>
		/// Derives the total from kg per hectare × contract area; no guard is needed because a zero
		/// area just gives zero.
		/// </summary>
		private void tbCantHa_EditValueChanged(object sender, EventArgs e)
		{
			this.tbCantTotal.EditValueChanged -= this.tbCantTotal_EditValueChanged;
			this.tbCantTotal.Value = this.tbCantHa.Value * this.contract.Suprafata;
			this.tbCantTotal.Text = this.tbCantTotal.Value.ToString("F2");
			this.tbCantTotal.EditValueChanged += this.tbCantTotal_EditValueChanged;
		}

		private void cbArendator_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A control can have only one parent, so the single obligations grid is moved into the
		/// panel of whichever tab is being selected and brought to the front.
		/// </summary>
		private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
		{
			if (e.TabPage.Equals(this.tabContract))
			{
				if (!this.pnlObligatii.Controls.Contains(this.gridObligatii))
				{
					this.pnlObligatii.Controls.Add(this.gridObligatii);
				}
			}
			else if (e.TabPage.Equals(this.tabPlati) && !this.pnlPlatiObl.Controls.Contains(this.gridObligatii))
			{
				this.pnlPlatiObl.Controls.Add(this.gridObligatii);
			}
			this.gridObligatii.BringToFront();
		}

		/// <summary>
		/// Disposes the designer's component container, which owns the tooltip and the payments
		/// context menu, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. The unbound product and quantity columns of both the obligations
		/// view and the payments view have the field names "colProdus" and "colCant", which the
		/// Columns[...] lookups in the handlers match. The payments view is read-only, grouped and
		/// sorted by year in descending order, and shows an auto-filter row.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cbSubv = new System.Windows.Forms.CheckBox();
			this.btnOblShow = new System.Windows.Forms.RadioButton();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabContract = new System.Windows.Forms.TabPage();
			this.groupBoxNote = new System.Windows.Forms.GroupBox();
			this.pnlNote = new Ascend.Windows.Forms.GradientPanel();
			this.gridNote = new DevExpress.XtraGrid.GridControl();
			this.gridViewNote = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNoteID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNota = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.lbNoteEmpty = new System.Windows.Forms.Label();
			this.tbNota = new System.Windows.Forms.TextBox();
			this.btnAddNota = new System.Windows.Forms.Button();
			this.groupBoxObligatie = new System.Windows.Forms.GroupBox();
			this.pnlObligatii = new Ascend.Windows.Forms.GradientPanel();
			this.gridObligatii = new DevExpress.XtraGrid.GridControl();
			this.gridViewObligatii = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCant = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAch = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValoare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lbOblEmpty = new System.Windows.Forms.Label();
			this.tbDataAch = new DevExpress.XtraEditors.DateEdit();
			this.pnlOblProdus = new Ascend.Windows.Forms.GradientPanel();
			this.lbCantTotal = new System.Windows.Forms.Label();
			this.lbCantHa = new System.Windows.Forms.Label();
			this.lbCant = new System.Windows.Forms.Label();
			this.lbProdus = new System.Windows.Forms.Label();
			this.cbProdus = new System.Windows.Forms.ComboBox();
			this.tbCantTotal = new DevExpress.XtraEditors.SpinEdit();
			this.tbCantHa = new DevExpress.XtraEditors.SpinEdit();
			this.btnAddObl = new System.Windows.Forms.Button();
			this.tbOblBaniVal = new DevExpress.XtraEditors.SpinEdit();
			this.btnOblProdus = new System.Windows.Forms.RadioButton();
			this.btnOblBani = new System.Windows.Forms.RadioButton();
			this.lbRON = new System.Windows.Forms.Label();
			this.lbDataAch = new System.Windows.Forms.Label();
			this.lbVal = new System.Windows.Forms.Label();
			this.groupBoxTerenuri = new System.Windows.Forms.GroupBox();
			this.pnlTeren = new Ascend.Windows.Forms.GradientPanel();
			this.lbTitlu = new System.Windows.Forms.Label();
			this.lbIdent = new System.Windows.Forms.Label();
			this.lbSat = new System.Windows.Forms.Label();
			this.lbComuna = new System.Windows.Forms.Label();
			this.tbSuprafata = new DevExpress.XtraEditors.SpinEdit();
			this.lbDenumire = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tbBlocFizic = new System.Windows.Forms.TextBox();
			this.tbComuna = new System.Windows.Forms.TextBox();
			this.lbHa = new System.Windows.Forms.Label();
			this.lbBloc = new System.Windows.Forms.Label();
			this.lbSuprafata = new System.Windows.Forms.Label();
			this.tbSat = new System.Windows.Forms.TextBox();
			this.cbJudetTeren = new System.Windows.Forms.ComboBox();
			this.tbTitlu = new System.Windows.Forms.TextBox();
			this.tbDenumire = new System.Windows.Forms.TextBox();
			this.tbIdent = new System.Windows.Forms.TextBox();
			this.btnAddTeren = new System.Windows.Forms.Button();
			this.pnlTerenuri = new Ascend.Windows.Forms.GradientPanel();
			this.gridTerenuri = new DevExpress.XtraGrid.GridControl();
			this.gridViewTerenuri = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDenumire = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTitlu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBloc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lbTerenuriEmpty = new System.Windows.Forms.Label();
			this.groupBoxArendator = new System.Windows.Forms.GroupBox();
			this.cbArendator = new System.Windows.Forms.ComboBox();
			this.btnArendatorNou = new System.Windows.Forms.RadioButton();
			this.btnArendatorPre = new System.Windows.Forms.RadioButton();
			this.pnlArendator = new Ascend.Windows.Forms.GradientPanel();
			this.lbNume = new System.Windows.Forms.Label();
			this.cbJudet = new System.Windows.Forms.ComboBox();
			this.tbNume = new System.Windows.Forms.TextBox();
			this.tbCNP = new System.Windows.Forms.TextBox();
			this.lbPrenume = new System.Windows.Forms.Label();
			this.lbCNP = new System.Windows.Forms.Label();
			this.tbPrenume = new System.Windows.Forms.TextBox();
			this.tbCI = new System.Windows.Forms.TextBox();
			this.lbAdresa = new System.Windows.Forms.Label();
			this.lbCI = new System.Windows.Forms.Label();
			this.tbAdresa = new System.Windows.Forms.TextBox();
			this.lbJudet = new System.Windows.Forms.Label();
			this.lbLocalitate = new System.Windows.Forms.Label();
			this.tbLocalitate = new System.Windows.Forms.TextBox();
			this.groupBoxContract = new System.Windows.Forms.GroupBox();
			this.cbPrimarie = new System.Windows.Forms.ComboBox();
			this.tbDataEnd = new DevExpress.XtraEditors.DateEdit();
			this.tbDataStart = new DevExpress.XtraEditors.DateEdit();
			this.cbSocietate = new System.Windows.Forms.ComboBox();
			this.tbNrInreg = new System.Windows.Forms.TextBox();
			this.tbNrCon = new System.Windows.Forms.TextBox();
			this.lbPrimarie = new System.Windows.Forms.Label();
			this.lbSoc = new System.Windows.Forms.Label();
			this.lbNrInreg = new System.Windows.Forms.Label();
			this.lbDataEnd = new System.Windows.Forms.Label();
			this.lbDataStart = new System.Windows.Forms.Label();
			this.lbNrCon = new System.Windows.Forms.Label();
			this.tabPlati = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.gridPlati = new DevExpress.XtraGrid.GridControl();
			this.gridViewPlati = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPlID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlProdus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlCant = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFactura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupBoxAdauga = new System.Windows.Forms.GroupBox();
			this.tbPlVal = new DevExpress.XtraEditors.CalcEdit();
			this.pnlOblButton = new System.Windows.Forms.Panel();
			this.btnPlAdauga = new System.Windows.Forms.Button();
			this.tbPlFactura = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lbPlCant = new System.Windows.Forms.Label();
			this.lbPlProdus = new System.Windows.Forms.Label();
			this.cbPlProdus = new System.Windows.Forms.ComboBox();
			this.tbPlAn = new DevExpress.XtraEditors.SpinEdit();
			this.tbPlCant = new DevExpress.XtraEditors.SpinEdit();
			this.tbPlData = new DevExpress.XtraEditors.DateEdit();
			this.btnPlProdus = new System.Windows.Forms.RadioButton();
			this.btnPlBani = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbPlAn = new System.Windows.Forms.Label();
			this.lbPlFactura = new System.Windows.Forms.Label();
			this.lbPlData = new System.Windows.Forms.Label();
			this.lbPlVal = new System.Windows.Forms.Label();
			this.pnlPlatiObl = new Ascend.Windows.Forms.GradientPanel();
			this.contextMenuPlati = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.stergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restaureazaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabContract.SuspendLayout();
			this.groupBoxNote.SuspendLayout();
			this.pnlNote.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
			this.groupBoxObligatie.SuspendLayout();
			this.pnlObligatii.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridObligatii)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewObligatii)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataAch.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataAch.Properties)).BeginInit();
			this.pnlOblProdus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbCantTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCantHa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbOblBaniVal.Properties)).BeginInit();
			this.groupBoxTerenuri.SuspendLayout();
			this.pnlTeren.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbSuprafata.Properties)).BeginInit();
			this.pnlTerenuri.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTerenuri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTerenuri)).BeginInit();
			this.groupBoxArendator.SuspendLayout();
			this.pnlArendator.SuspendLayout();
			this.groupBoxContract.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbDataEnd.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataStart.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataStart.Properties)).BeginInit();
			this.tabPlati.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPlati)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPlati)).BeginInit();
			this.groupBoxAdauga.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbPlVal.Properties)).BeginInit();
			this.pnlOblButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbPlAn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlCant.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlData.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlData.Properties)).BeginInit();
			this.contextMenuPlati.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnSave.Location = new System.Drawing.Point(846, 640);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 72;
			this.btnSave.Text = "Salveaza";
			this.btnSave.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(927, 640);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 73;
			this.btnCancel.Text = "Anuleaza";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// cbSubv
			// 
			this.cbSubv.AutoSize = true;
			this.cbSubv.Location = new System.Drawing.Point(265, 84);
			this.cbSubv.Name = "cbSubv";
			this.cbSubv.Size = new System.Drawing.Size(158, 17);
			this.cbSubv.TabIndex = 13;
			this.cbSubv.Text = "Subventionari concesionate";
			this.toolTip1.SetToolTip(this.cbSubv, "Bifati daca arendatorul concesioneaza subventionarile primite.");
			this.cbSubv.UseVisualStyleBackColor = true;
			// 
			// btnOblShow
			// 
			this.btnOblShow.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnOblShow.AutoSize = true;
			this.btnOblShow.Location = new System.Drawing.Point(-1, 0);
			this.btnOblShow.Name = "btnOblShow";
			this.btnOblShow.Size = new System.Drawing.Size(73, 23);
			this.btnOblShow.TabIndex = 85;
			this.btnOblShow.TabStop = true;
			this.btnOblShow.Text = "Obligatie ▼";
			this.toolTip1.SetToolTip(this.btnOblShow, "Arata obligatia de plata pe anul curent");
			this.btnOblShow.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabContract);
			this.tabControl1.Controls.Add(this.tabPlati);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1018, 635);
			this.tabControl1.TabIndex = 74;
			// 
			// tabContract
			// 
			this.tabContract.Controls.Add(this.groupBoxNote);
			this.tabContract.Controls.Add(this.groupBoxObligatie);
			this.tabContract.Controls.Add(this.groupBoxTerenuri);
			this.tabContract.Controls.Add(this.groupBoxArendator);
			this.tabContract.Controls.Add(this.groupBoxContract);
			this.tabContract.Location = new System.Drawing.Point(4, 22);
			this.tabContract.Name = "tabContract";
			this.tabContract.Padding = new System.Windows.Forms.Padding(3);
			this.tabContract.Size = new System.Drawing.Size(1010, 609);
			this.tabContract.TabIndex = 0;
			this.tabContract.Text = "Date contract";
			this.tabContract.UseVisualStyleBackColor = true;
			// 
			// groupBoxNote
			// 
			this.groupBoxNote.Controls.Add(this.pnlNote);
			this.groupBoxNote.Controls.Add(this.tbNota);
			this.groupBoxNote.Controls.Add(this.btnAddNota);
			this.groupBoxNote.Location = new System.Drawing.Point(8, 451);
			this.groupBoxNote.Name = "groupBoxNote";
			this.groupBoxNote.Size = new System.Drawing.Size(491, 148);
			this.groupBoxNote.TabIndex = 76;
			this.groupBoxNote.TabStop = false;
			this.groupBoxNote.Text = "Note";
			// 
			// pnlNote
			// 
			this.pnlNote.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlNote.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
			this.pnlNote.Border = new Ascend.Border(1);
			this.pnlNote.Controls.Add(this.gridNote);
			this.pnlNote.Controls.Add(this.lbNoteEmpty);
			this.pnlNote.Location = new System.Drawing.Point(6, 63);
			this.pnlNote.Name = "pnlNote";
			this.pnlNote.Size = new System.Drawing.Size(479, 79);
			this.pnlNote.TabIndex = 74;
			// 
			// gridNote
			// 
			this.gridNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridNote.Location = new System.Drawing.Point(0, 0);
			this.gridNote.MainView = this.gridViewNote;
			this.gridNote.Name = "gridNote";
			this.gridNote.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEdit1,
			this.repositoryItemMemoExEdit1});
			this.gridNote.Size = new System.Drawing.Size(479, 79);
			this.gridNote.TabIndex = 75;
			this.gridNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewNote});
			// 
			// gridViewNote
			// 
			this.gridViewNote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNoteID,
			this.colData,
			this.colNota});
			this.gridViewNote.GridControl = this.gridNote;
			this.gridViewNote.Name = "gridViewNote";
			this.gridViewNote.OptionsView.RowAutoHeight = true;
			this.gridViewNote.OptionsView.ShowGroupPanel = false;
			this.gridViewNote.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colData, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// colNoteID
			// 
			this.colNoteID.Caption = "ID";
			this.colNoteID.FieldName = "ID";
			this.colNoteID.Name = "colNoteID";
			// 
			// colData
			// 
			this.colData.Caption = "Data";
			this.colData.FieldName = "Data";
			this.colData.Name = "colData";
			this.colData.OptionsColumn.AllowEdit = false;
			this.colData.Visible = true;
			this.colData.VisibleIndex = 0;
			this.colData.Width = 91;
			// 
			// colNota
			// 
			this.colNota.Caption = "Nota";
			this.colNota.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colNota.FieldName = "Text";
			this.colNota.Name = "colNota";
			this.colNota.Visible = true;
			this.colNota.VisibleIndex = 1;
			this.colNota.Width = 367;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// repositoryItemMemoExEdit1
			// 
			this.repositoryItemMemoExEdit1.AutoHeight = false;
			this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
			// 
			// lbNoteEmpty
			// 
			this.lbNoteEmpty.AutoSize = true;
			this.lbNoteEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbNoteEmpty.ForeColor = System.Drawing.SystemColors.InfoText;
			this.lbNoteEmpty.Location = new System.Drawing.Point(125, 25);
			this.lbNoteEmpty.Name = "lbNoteEmpty";
			this.lbNoteEmpty.Size = new System.Drawing.Size(211, 24);
			this.lbNoteEmpty.TabIndex = 0;
			this.lbNoteEmpty.Text = "Nu s-au introdus note";
			// 
			// tbNota
			// 
			this.tbNota.Location = new System.Drawing.Point(6, 19);
			this.tbNota.Multiline = true;
			this.tbNota.Name = "tbNota";
			this.tbNota.Size = new System.Drawing.Size(378, 38);
			this.tbNota.TabIndex = 72;
			// 
			// btnAddNota
			// 
			this.btnAddNota.Location = new System.Drawing.Point(390, 19);
			this.btnAddNota.Name = "btnAddNota";
			this.btnAddNota.Size = new System.Drawing.Size(95, 23);
			this.btnAddNota.TabIndex = 73;
			this.btnAddNota.Text = "Adauga nota";
			this.btnAddNota.UseVisualStyleBackColor = true;
			// 
			// groupBoxObligatie
			// 
			this.groupBoxObligatie.Controls.Add(this.pnlObligatii);
			this.groupBoxObligatie.Controls.Add(this.tbDataAch);
			this.groupBoxObligatie.Controls.Add(this.pnlOblProdus);
			this.groupBoxObligatie.Controls.Add(this.btnAddObl);
			this.groupBoxObligatie.Controls.Add(this.tbOblBaniVal);
			this.groupBoxObligatie.Controls.Add(this.btnOblProdus);
			this.groupBoxObligatie.Controls.Add(this.btnOblBani);
			this.groupBoxObligatie.Controls.Add(this.lbRON);
			this.groupBoxObligatie.Controls.Add(this.lbDataAch);
			this.groupBoxObligatie.Controls.Add(this.lbVal);
			this.groupBoxObligatie.Location = new System.Drawing.Point(511, 217);
			this.groupBoxObligatie.Name = "groupBoxObligatie";
			this.groupBoxObligatie.Size = new System.Drawing.Size(491, 382);
			this.groupBoxObligatie.TabIndex = 75;
			this.groupBoxObligatie.TabStop = false;
			this.groupBoxObligatie.Text = "Obligatia de plata";
			// 
			// pnlObligatii
			// 
			this.pnlObligatii.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlObligatii.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
			this.pnlObligatii.Border = new Ascend.Border(1);
			this.pnlObligatii.Controls.Add(this.gridObligatii);
			this.pnlObligatii.Controls.Add(this.lbOblEmpty);
			this.pnlObligatii.Location = new System.Drawing.Point(6, 271);
			this.pnlObligatii.Name = "pnlObligatii";
			this.pnlObligatii.Size = new System.Drawing.Size(479, 105);
			this.pnlObligatii.TabIndex = 69;
			// 
			// gridObligatii
			// 
			this.gridObligatii.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridObligatii.Location = new System.Drawing.Point(0, 0);
			this.gridObligatii.MainView = this.gridViewObligatii;
			this.gridObligatii.Name = "gridObligatii";
			this.gridObligatii.Size = new System.Drawing.Size(479, 105);
			this.gridObligatii.TabIndex = 70;
			this.gridObligatii.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewObligatii});
			// 
			// gridViewObligatii
			// 
			this.gridViewObligatii.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colID,
			this.colProdus,
			this.colCant,
			this.colAch,
			this.colValoare});
			this.gridViewObligatii.GridControl = this.gridObligatii;
			this.gridViewObligatii.Name = "gridViewObligatii";
			this.gridViewObligatii.OptionsView.ShowFooter = true;
			this.gridViewObligatii.OptionsView.ShowGroupPanel = false;
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colProdus
			// 
			this.colProdus.Caption = "Produs";
			this.colProdus.FieldName = "colProdus";
			this.colProdus.Name = "colProdus";
			this.colProdus.OptionsColumn.AllowEdit = false;
			this.colProdus.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colProdus.Visible = true;
			this.colProdus.VisibleIndex = 0;
			// 
			// colCant
			// 
			this.colCant.AppearanceCell.Options.UseTextOptions = true;
			this.colCant.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCant.Caption = "Cantitate (kg)";
			this.colCant.FieldName = "colCant";
			this.colCant.Name = "colCant";
			this.colCant.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colCant.Visible = true;
			this.colCant.VisibleIndex = 1;
			// 
			// colAch
			// 
			this.colAch.AppearanceCell.Options.UseTextOptions = true;
			this.colAch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colAch.Caption = "Achitare";
			this.colAch.FieldName = "Achitare";
			this.colAch.Name = "colAch";
			this.colAch.Visible = true;
			this.colAch.VisibleIndex = 2;
			// 
			// colValoare
			// 
			this.colValoare.AppearanceCell.Options.UseTextOptions = true;
			this.colValoare.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colValoare.Caption = "Valoare (RON)";
			this.colValoare.DisplayFormat.FormatString = "F2";
			this.colValoare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colValoare.FieldName = "Valoare";
			this.colValoare.Name = "colValoare";
			this.colValoare.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valoare", "Total: {0:n2}")});
			this.colValoare.Visible = true;
			this.colValoare.VisibleIndex = 3;
			// 
			// lbOblEmpty
			// 
			this.lbOblEmpty.AutoSize = true;
			this.lbOblEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbOblEmpty.ForeColor = System.Drawing.SystemColors.InfoText;
			this.lbOblEmpty.Location = new System.Drawing.Point(122, 39);
			this.lbOblEmpty.Name = "lbOblEmpty";
			this.lbOblEmpty.Size = new System.Drawing.Size(242, 24);
			this.lbOblEmpty.TabIndex = 0;
			this.lbOblEmpty.Text = "Nu s-au introdus obligatii";
			// 
			// tbDataAch
			// 
			this.tbDataAch.EditValue = null;
			this.tbDataAch.Location = new System.Drawing.Point(88, 186);
			this.tbDataAch.Name = "tbDataAch";
			this.tbDataAch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbDataAch.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbDataAch.Size = new System.Drawing.Size(158, 20);
			this.tbDataAch.TabIndex = 67;
			// 
			// pnlOblProdus
			// 
			this.pnlOblProdus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlOblProdus.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
			this.pnlOblProdus.Border = new Ascend.Border(1);
			this.pnlOblProdus.Controls.Add(this.lbCantTotal);
			this.pnlOblProdus.Controls.Add(this.lbCantHa);
			this.pnlOblProdus.Controls.Add(this.lbCant);
			this.pnlOblProdus.Controls.Add(this.lbProdus);
			this.pnlOblProdus.Controls.Add(this.cbProdus);
			this.pnlOblProdus.Controls.Add(this.tbCantTotal);
			this.pnlOblProdus.Controls.Add(this.tbCantHa);
			this.pnlOblProdus.Location = new System.Drawing.Point(6, 86);
			this.pnlOblProdus.Name = "pnlOblProdus";
			this.pnlOblProdus.Size = new System.Drawing.Size(479, 86);
			this.pnlOblProdus.TabIndex = 58;
			// 
			// lbCantTotal
			// 
			this.lbCantTotal.AutoSize = true;
			this.lbCantTotal.Location = new System.Drawing.Point(246, 62);
			this.lbCantTotal.Name = "lbCantTotal";
			this.lbCantTotal.Size = new System.Drawing.Size(48, 13);
			this.lbCantTotal.TabIndex = 65;
			this.lbCantTotal.Text = "kg (total)";
			// 
			// lbCantHa
			// 
			this.lbCantHa.AutoSize = true;
			this.lbCantHa.Location = new System.Drawing.Point(246, 35);
			this.lbCantHa.Name = "lbCantHa";
			this.lbCantHa.Size = new System.Drawing.Size(36, 13);
			this.lbCantHa.TabIndex = 63;
			this.lbCantHa.Text = "kg/ha";
			// 
			// lbCant
			// 
			this.lbCant.AutoSize = true;
			this.lbCant.Location = new System.Drawing.Point(3, 49);
			this.lbCant.Name = "lbCant";
			this.lbCant.Size = new System.Drawing.Size(49, 13);
			this.lbCant.TabIndex = 61;
			this.lbCant.Text = "Cantitate";
			// 
			// lbProdus
			// 
			this.lbProdus.AutoSize = true;
			this.lbProdus.Location = new System.Drawing.Point(3, 7);
			this.lbProdus.Name = "lbProdus";
			this.lbProdus.Size = new System.Drawing.Size(40, 13);
			this.lbProdus.TabIndex = 59;
			this.lbProdus.Text = "Produs";
			// 
			// cbProdus
			// 
			this.cbProdus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProdus.FormattingEnabled = true;
			this.cbProdus.Location = new System.Drawing.Point(82, 4);
			this.cbProdus.Name = "cbProdus";
			this.cbProdus.Size = new System.Drawing.Size(158, 21);
			this.cbProdus.TabIndex = 60;
			// 
			// tbCantTotal
			// 
			this.tbCantTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tbCantTotal.Location = new System.Drawing.Point(82, 58);
			this.tbCantTotal.Name = "tbCantTotal";
			this.tbCantTotal.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbCantTotal.Properties.Appearance.Options.UseFont = true;
			this.tbCantTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.tbCantTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbCantTotal.Properties.Mask.EditMask = "f2";
			this.tbCantTotal.Size = new System.Drawing.Size(158, 21);
			this.tbCantTotal.TabIndex = 64;
			// 
			// tbCantHa
			// 
			this.tbCantHa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tbCantHa.Location = new System.Drawing.Point(82, 31);
			this.tbCantHa.Name = "tbCantHa";
			this.tbCantHa.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbCantHa.Properties.Appearance.Options.UseFont = true;
			this.tbCantHa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.tbCantHa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbCantHa.Properties.Mask.EditMask = "f2";
			this.tbCantHa.Size = new System.Drawing.Size(158, 21);
			this.tbCantHa.TabIndex = 62;
			// 
			// btnAddObl
			// 
			this.btnAddObl.Location = new System.Drawing.Point(6, 234);
			this.btnAddObl.Name = "btnAddObl";
			this.btnAddObl.Size = new System.Drawing.Size(94, 23);
			this.btnAddObl.TabIndex = 68;
			this.btnAddObl.Text = "Adauga obligatie";
			this.btnAddObl.UseVisualStyleBackColor = true;
			// 
			// tbOblBaniVal
			// 
			this.tbOblBaniVal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tbOblBaniVal.Location = new System.Drawing.Point(88, 35);
			this.tbOblBaniVal.Name = "tbOblBaniVal";
			this.tbOblBaniVal.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbOblBaniVal.Properties.Appearance.Options.UseFont = true;
			this.tbOblBaniVal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.tbOblBaniVal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbOblBaniVal.Properties.Mask.EditMask = "f2";
			this.tbOblBaniVal.Size = new System.Drawing.Size(158, 21);
			this.tbOblBaniVal.TabIndex = 55;
			// 
			// btnOblProdus
			// 
			this.btnOblProdus.AutoSize = true;
			this.btnOblProdus.Location = new System.Drawing.Point(6, 62);
			this.btnOblProdus.Name = "btnOblProdus";
			this.btnOblProdus.Size = new System.Drawing.Size(112, 17);
			this.btnOblProdus.TabIndex = 57;
			this.btnOblProdus.Text = "Obligatie in produs";
			this.btnOblProdus.UseVisualStyleBackColor = true;
			// 
			// btnOblBani
			// 
			this.btnOblBani.AutoSize = true;
			this.btnOblBani.Location = new System.Drawing.Point(6, 19);
			this.btnOblBani.Name = "btnOblBani";
			this.btnOblBani.Size = new System.Drawing.Size(100, 17);
			this.btnOblBani.TabIndex = 53;
			this.btnOblBani.Text = "Obligatie in bani";
			this.btnOblBani.UseVisualStyleBackColor = true;
			// 
			// lbRON
			// 
			this.lbRON.AutoSize = true;
			this.lbRON.Location = new System.Drawing.Point(250, 39);
			this.lbRON.Name = "lbRON";
			this.lbRON.Size = new System.Drawing.Size(31, 13);
			this.lbRON.TabIndex = 56;
			this.lbRON.Text = "RON";
			// 
			// lbDataAch
			// 
			this.lbDataAch.AutoSize = true;
			this.lbDataAch.Location = new System.Drawing.Point(9, 189);
			this.lbDataAch.Name = "lbDataAch";
			this.lbDataAch.Size = new System.Drawing.Size(69, 13);
			this.lbDataAch.TabIndex = 66;
			this.lbDataAch.Text = "Data achitarii";
			// 
			// lbVal
			// 
			this.lbVal.AutoSize = true;
			this.lbVal.Location = new System.Drawing.Point(9, 39);
			this.lbVal.Name = "lbVal";
			this.lbVal.Size = new System.Drawing.Size(43, 13);
			this.lbVal.TabIndex = 54;
			this.lbVal.Text = "Valoare";
			// 
			// groupBoxTerenuri
			// 
			this.groupBoxTerenuri.Controls.Add(this.pnlTeren);
			this.groupBoxTerenuri.Controls.Add(this.btnAddTeren);
			this.groupBoxTerenuri.Controls.Add(this.pnlTerenuri);
			this.groupBoxTerenuri.Location = new System.Drawing.Point(8, 135);
			this.groupBoxTerenuri.Name = "groupBoxTerenuri";
			this.groupBoxTerenuri.Size = new System.Drawing.Size(491, 310);
			this.groupBoxTerenuri.TabIndex = 74;
			this.groupBoxTerenuri.TabStop = false;
			this.groupBoxTerenuri.Text = "Terenuri";
			// 
			// pnlTeren
			// 
			this.pnlTeren.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
			this.pnlTeren.Border = new Ascend.Border(1);
			this.pnlTeren.Controls.Add(this.lbTitlu);
			this.pnlTeren.Controls.Add(this.lbIdent);
			this.pnlTeren.Controls.Add(this.lbSat);
			this.pnlTeren.Controls.Add(this.lbComuna);
			this.pnlTeren.Controls.Add(this.tbSuprafata);
			this.pnlTeren.Controls.Add(this.lbDenumire);
			this.pnlTeren.Controls.Add(this.label5);
			this.pnlTeren.Controls.Add(this.tbBlocFizic);
			this.pnlTeren.Controls.Add(this.tbComuna);
			this.pnlTeren.Controls.Add(this.lbHa);
			this.pnlTeren.Controls.Add(this.lbBloc);
			this.pnlTeren.Controls.Add(this.lbSuprafata);
			this.pnlTeren.Controls.Add(this.tbSat);
			this.pnlTeren.Controls.Add(this.cbJudetTeren);
			this.pnlTeren.Controls.Add(this.tbTitlu);
			this.pnlTeren.Controls.Add(this.tbDenumire);
			this.pnlTeren.Controls.Add(this.tbIdent);
			this.pnlTeren.Location = new System.Drawing.Point(6, 26);
			this.pnlTeren.Name = "pnlTeren";
			this.pnlTeren.Size = new System.Drawing.Size(479, 119);
			this.pnlTeren.TabIndex = 37;
			// 
			// lbTitlu
			// 
			this.lbTitlu.AutoSize = true;
			this.lbTitlu.Location = new System.Drawing.Point(256, 9);
			this.lbTitlu.Name = "lbTitlu";
			this.lbTitlu.Size = new System.Drawing.Size(40, 13);
			this.lbTitlu.TabIndex = 38;
			this.lbTitlu.Text = "Nr. titlu";
			// 
			// lbIdent
			// 
			this.lbIdent.AutoSize = true;
			this.lbIdent.Location = new System.Drawing.Point(3, 9);
			this.lbIdent.Name = "lbIdent";
			this.lbIdent.Size = new System.Drawing.Size(50, 13);
			this.lbIdent.TabIndex = 38;
			this.lbIdent.Text = "Nr. ident.";
			// 
			// lbSat
			// 
			this.lbSat.AutoSize = true;
			this.lbSat.Location = new System.Drawing.Point(2, 35);
			this.lbSat.Name = "lbSat";
			this.lbSat.Size = new System.Drawing.Size(23, 13);
			this.lbSat.TabIndex = 40;
			this.lbSat.Text = "Sat";
			// 
			// lbComuna
			// 
			this.lbComuna.AutoSize = true;
			this.lbComuna.Location = new System.Drawing.Point(256, 35);
			this.lbComuna.Name = "lbComuna";
			this.lbComuna.Size = new System.Drawing.Size(46, 13);
			this.lbComuna.TabIndex = 42;
			this.lbComuna.Text = "Comuna";
			// 
			// tbSuprafata
			// 
			this.tbSuprafata.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tbSuprafata.Location = new System.Drawing.Point(312, 58);
			this.tbSuprafata.Name = "tbSuprafata";
			this.tbSuprafata.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbSuprafata.Properties.Appearance.Options.UseFont = true;
			this.tbSuprafata.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.tbSuprafata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbSuprafata.Properties.Mask.EditMask = "f4";
			this.tbSuprafata.Size = new System.Drawing.Size(131, 21);
			this.tbSuprafata.TabIndex = 47;
			// 
			// lbDenumire
			// 
			this.lbDenumire.AutoSize = true;
			this.lbDenumire.Location = new System.Drawing.Point(2, 89);
			this.lbDenumire.Name = "lbDenumire";
			this.lbDenumire.Size = new System.Drawing.Size(52, 13);
			this.lbDenumire.TabIndex = 44;
			this.lbDenumire.Text = "Denumire";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(2, 62);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 13);
			this.label5.TabIndex = 44;
			this.label5.Text = "Judet";
			// 
			// tbBlocFizic
			// 
			this.tbBlocFizic.Location = new System.Drawing.Point(312, 85);
			this.tbBlocFizic.Name = "tbBlocFizic";
			this.tbBlocFizic.Size = new System.Drawing.Size(158, 20);
			this.tbBlocFizic.TabIndex = 43;
			// 
			// tbComuna
			// 
			this.tbComuna.Location = new System.Drawing.Point(312, 32);
			this.tbComuna.Name = "tbComuna";
			this.tbComuna.Size = new System.Drawing.Size(158, 20);
			this.tbComuna.TabIndex = 43;
			// 
			// lbHa
			// 
			this.lbHa.AutoSize = true;
			this.lbHa.Location = new System.Drawing.Point(449, 62);
			this.lbHa.Name = "lbHa";
			this.lbHa.Size = new System.Drawing.Size(19, 13);
			this.lbHa.TabIndex = 48;
			this.lbHa.Text = "ha";
			// 
			// lbBloc
			// 
			this.lbBloc.AutoSize = true;
			this.lbBloc.Location = new System.Drawing.Point(256, 89);
			this.lbBloc.Name = "lbBloc";
			this.lbBloc.Size = new System.Drawing.Size(49, 13);
			this.lbBloc.TabIndex = 46;
			this.lbBloc.Text = "Bloc fizic";
			// 
			// lbSuprafata
			// 
			this.lbSuprafata.AutoSize = true;
			this.lbSuprafata.Location = new System.Drawing.Point(256, 61);
			this.lbSuprafata.Name = "lbSuprafata";
			this.lbSuprafata.Size = new System.Drawing.Size(53, 13);
			this.lbSuprafata.TabIndex = 46;
			this.lbSuprafata.Text = "Suprafata";
			// 
			// tbSat
			// 
			this.tbSat.Location = new System.Drawing.Point(81, 33);
			this.tbSat.Name = "tbSat";
			this.tbSat.Size = new System.Drawing.Size(158, 20);
			this.tbSat.TabIndex = 41;
			// 
			// cbJudetTeren
			// 
			this.cbJudetTeren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJudetTeren.FormattingEnabled = true;
			this.cbJudetTeren.Location = new System.Drawing.Point(81, 59);
			this.cbJudetTeren.Name = "cbJudetTeren";
			this.cbJudetTeren.Size = new System.Drawing.Size(158, 21);
			this.cbJudetTeren.TabIndex = 45;
			// 
			// tbTitlu
			// 
			this.tbTitlu.Location = new System.Drawing.Point(312, 6);
			this.tbTitlu.Name = "tbTitlu";
			this.tbTitlu.Size = new System.Drawing.Size(158, 20);
			this.tbTitlu.TabIndex = 39;
			// 
			// tbDenumire
			// 
			this.tbDenumire.Location = new System.Drawing.Point(80, 86);
			this.tbDenumire.Name = "tbDenumire";
			this.tbDenumire.Size = new System.Drawing.Size(158, 20);
			this.tbDenumire.TabIndex = 39;
			// 
			// tbIdent
			// 
			this.tbIdent.Location = new System.Drawing.Point(82, 6);
			this.tbIdent.Name = "tbIdent";
			this.tbIdent.Size = new System.Drawing.Size(158, 20);
			this.tbIdent.TabIndex = 39;
			// 
			// btnAddTeren
			// 
			this.btnAddTeren.Location = new System.Drawing.Point(399, 165);
			this.btnAddTeren.Name = "btnAddTeren";
			this.btnAddTeren.Size = new System.Drawing.Size(86, 23);
			this.btnAddTeren.TabIndex = 49;
			this.btnAddTeren.Text = "Adauga teren";
			this.btnAddTeren.UseVisualStyleBackColor = true;
			// 
			// pnlTerenuri
			// 
			this.pnlTerenuri.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlTerenuri.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
			this.pnlTerenuri.Border = new Ascend.Border(1);
			this.pnlTerenuri.Controls.Add(this.gridTerenuri);
			this.pnlTerenuri.Controls.Add(this.lbTerenuriEmpty);
			this.pnlTerenuri.Location = new System.Drawing.Point(6, 200);
			this.pnlTerenuri.Name = "pnlTerenuri";
			this.pnlTerenuri.Size = new System.Drawing.Size(479, 104);
			this.pnlTerenuri.TabIndex = 50;
			// 
			// gridTerenuri
			// 
			this.gridTerenuri.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridTerenuri.Location = new System.Drawing.Point(0, 0);
			this.gridTerenuri.MainView = this.gridViewTerenuri;
			this.gridTerenuri.Name = "gridTerenuri";
			this.gridTerenuri.Size = new System.Drawing.Size(479, 104);
			this.gridTerenuri.TabIndex = 51;
			this.gridTerenuri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewTerenuri});
			// 
			// gridViewTerenuri
			// 
			this.gridViewTerenuri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.columnID,
			this.colIdent,
			this.colDenumire,
			this.colTitlu,
			this.colBloc,
			this.colSat,
			this.colSup});
			this.gridViewTerenuri.GridControl = this.gridTerenuri;
			this.gridViewTerenuri.Name = "gridViewTerenuri";
			this.gridViewTerenuri.OptionsView.ShowFooter = true;
			this.gridViewTerenuri.OptionsView.ShowGroupPanel = false;
			// 
			// columnID
			// 
			this.columnID.Caption = "ID";
			this.columnID.FieldName = "ID";
			this.columnID.Name = "columnID";
			// 
			// colIdent
			// 
			this.colIdent.Caption = "Numar Identificare";
			this.colIdent.FieldName = "NrIdentificare";
			this.colIdent.Name = "colIdent";
			this.colIdent.Visible = true;
			this.colIdent.VisibleIndex = 0;
			// 
			// colDenumire
			// 
			this.colDenumire.Caption = "Denumire";
			this.colDenumire.FieldName = "Denumire";
			this.colDenumire.Name = "colDenumire";
			this.colDenumire.Visible = true;
			this.colDenumire.VisibleIndex = 2;
			// 
			// colTitlu
			// 
			this.colTitlu.Caption = "Titlu";
			this.colTitlu.FieldName = "Titlu";
			this.colTitlu.Name = "colTitlu";
			this.colTitlu.Visible = true;
			this.colTitlu.VisibleIndex = 1;
			// 
			// colBloc
			// 
			this.colBloc.Caption = "Bloc Fizic";
			this.colBloc.FieldName = "BlocFizic";
			this.colBloc.Name = "colBloc";
			this.colBloc.Visible = true;
			this.colBloc.VisibleIndex = 4;
			// 
			// colSat
			// 
			this.colSat.Caption = "Sat";
			this.colSat.FieldName = "Sat";
			this.colSat.Name = "colSat";
			this.colSat.Visible = true;
			this.colSat.VisibleIndex = 3;
			// 
			// colSup
			// 
			this.colSup.Caption = "Suprafata (ha)";
			this.colSup.DisplayFormat.FormatString = "F4";
			this.colSup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colSup.FieldName = "Suprafata";
			this.colSup.Name = "colSup";
			this.colSup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Suprafata", "Total: {0:n2}")});
			this.colSup.Visible = true;
			this.colSup.VisibleIndex = 5;
			// 
			// lbTerenuriEmpty
			// 
			this.lbTerenuriEmpty.AutoSize = true;
			this.lbTerenuriEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbTerenuriEmpty.ForeColor = System.Drawing.SystemColors.InfoText;
			this.lbTerenuriEmpty.Location = new System.Drawing.Point(115, 45);
			this.lbTerenuriEmpty.Name = "lbTerenuriEmpty";
			this.lbTerenuriEmpty.Size = new System.Drawing.Size(242, 24);
			this.lbTerenuriEmpty.TabIndex = 0;
			this.lbTerenuriEmpty.Text = "Nu s-au introdus terenuri";
			// 
			// groupBoxArendator
			// 
			this.groupBoxArendator.Controls.Add(this.cbArendator);
			this.groupBoxArendator.Controls.Add(this.btnArendatorNou);
			this.groupBoxArendator.Controls.Add(this.btnArendatorPre);
			this.groupBoxArendator.Controls.Add(this.pnlArendator);
			this.groupBoxArendator.Location = new System.Drawing.Point(511, 6);
			this.groupBoxArendator.Name = "groupBoxArendator";
			this.groupBoxArendator.Size = new System.Drawing.Size(491, 205);
			this.groupBoxArendator.TabIndex = 73;
			this.groupBoxArendator.TabStop = false;
			this.groupBoxArendator.Text = "Arendator";
			// 
			// cbArendator
			// 
			this.cbArendator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbArendator.FormattingEnabled = true;
			this.cbArendator.Location = new System.Drawing.Point(319, 19);
			this.cbArendator.Name = "cbArendator";
			this.cbArendator.Size = new System.Drawing.Size(158, 21);
			this.cbArendator.TabIndex = 16;
			// 
			// btnArendatorNou
			// 
			this.btnArendatorNou.AutoSize = true;
			this.btnArendatorNou.Location = new System.Drawing.Point(6, 42);
			this.btnArendatorNou.Name = "btnArendatorNou";
			this.btnArendatorNou.Size = new System.Drawing.Size(144, 17);
			this.btnArendatorNou.TabIndex = 17;
			this.btnArendatorNou.Text = "Introduceti arendator nou";
			this.btnArendatorNou.UseVisualStyleBackColor = true;
			// 
			// btnArendatorPre
			// 
			this.btnArendatorPre.AutoSize = true;
			this.btnArendatorPre.Location = new System.Drawing.Point(6, 19);
			this.btnArendatorPre.Name = "btnArendatorPre";
			this.btnArendatorPre.Size = new System.Drawing.Size(153, 17);
			this.btnArendatorPre.TabIndex = 15;
			this.btnArendatorPre.Text = "Selectati arendator existent";
			this.btnArendatorPre.UseVisualStyleBackColor = true;
			// 
			// pnlArendator
			// 
			this.pnlArendator.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlArendator.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
			this.pnlArendator.Border = new Ascend.Border(1);
			this.pnlArendator.Controls.Add(this.lbNume);
			this.pnlArendator.Controls.Add(this.cbJudet);
			this.pnlArendator.Controls.Add(this.tbNume);
			this.pnlArendator.Controls.Add(this.tbCNP);
			this.pnlArendator.Controls.Add(this.lbPrenume);
			this.pnlArendator.Controls.Add(this.lbCNP);
			this.pnlArendator.Controls.Add(this.tbPrenume);
			this.pnlArendator.Controls.Add(this.tbCI);
			this.pnlArendator.Controls.Add(this.lbAdresa);
			this.pnlArendator.Controls.Add(this.lbCI);
			this.pnlArendator.Controls.Add(this.tbAdresa);
			this.pnlArendator.Controls.Add(this.lbJudet);
			this.pnlArendator.Controls.Add(this.lbLocalitate);
			this.pnlArendator.Controls.Add(this.tbLocalitate);
			this.pnlArendator.Location = new System.Drawing.Point(6, 70);
			this.pnlArendator.Name = "pnlArendator";
			this.pnlArendator.Size = new System.Drawing.Size(479, 129);
			this.pnlArendator.TabIndex = 18;
			// 
			// lbNume
			// 
			this.lbNume.AutoSize = true;
			this.lbNume.Location = new System.Drawing.Point(3, 10);
			this.lbNume.Name = "lbNume";
			this.lbNume.Size = new System.Drawing.Size(35, 13);
			this.lbNume.TabIndex = 19;
			this.lbNume.Text = "Nume";
			// 
			// cbJudet
			// 
			this.cbJudet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJudet.FormattingEnabled = true;
			this.cbJudet.Location = new System.Drawing.Point(313, 88);
			this.cbJudet.Name = "cbJudet";
			this.cbJudet.Size = new System.Drawing.Size(158, 21);
			this.cbJudet.TabIndex = 32;
			// 
			// tbNume
			// 
			this.tbNume.Location = new System.Drawing.Point(82, 7);
			this.tbNume.Name = "tbNume";
			this.tbNume.Size = new System.Drawing.Size(158, 20);
			this.tbNume.TabIndex = 20;
			// 
			// tbCNP
			// 
			this.tbCNP.Location = new System.Drawing.Point(313, 33);
			this.tbCNP.Name = "tbCNP";
			this.tbCNP.Size = new System.Drawing.Size(158, 20);
			this.tbCNP.TabIndex = 26;
			// 
			// lbPrenume
			// 
			this.lbPrenume.AutoSize = true;
			this.lbPrenume.Location = new System.Drawing.Point(258, 10);
			this.lbPrenume.Name = "lbPrenume";
			this.lbPrenume.Size = new System.Drawing.Size(49, 13);
			this.lbPrenume.TabIndex = 21;
			this.lbPrenume.Text = "Prenume";
			// 
			// lbCNP
			// 
			this.lbCNP.AutoSize = true;
			this.lbCNP.Location = new System.Drawing.Point(258, 36);
			this.lbCNP.Name = "lbCNP";
			this.lbCNP.Size = new System.Drawing.Size(29, 13);
			this.lbCNP.TabIndex = 25;
			this.lbCNP.Text = "CNP";
			// 
			// tbPrenume
			// 
			this.tbPrenume.Location = new System.Drawing.Point(313, 7);
			this.tbPrenume.Name = "tbPrenume";
			this.tbPrenume.Size = new System.Drawing.Size(158, 20);
			this.tbPrenume.TabIndex = 22;
			// 
			// tbCI
			// 
			this.tbCI.Location = new System.Drawing.Point(82, 33);
			this.tbCI.Name = "tbCI";
			this.tbCI.Size = new System.Drawing.Size(158, 20);
			this.tbCI.TabIndex = 24;
			// 
			// lbAdresa
			// 
			this.lbAdresa.AutoSize = true;
			this.lbAdresa.Location = new System.Drawing.Point(3, 62);
			this.lbAdresa.Name = "lbAdresa";
			this.lbAdresa.Size = new System.Drawing.Size(40, 13);
			this.lbAdresa.TabIndex = 27;
			this.lbAdresa.Text = "Adresa";
			// 
			// lbCI
			// 
			this.lbCI.AutoSize = true;
			this.lbCI.Location = new System.Drawing.Point(3, 36);
			this.lbCI.Name = "lbCI";
			this.lbCI.Size = new System.Drawing.Size(63, 13);
			this.lbCI.TabIndex = 23;
			this.lbCI.Text = "Serie/Nr. CI";
			// 
			// tbAdresa
			// 
			this.tbAdresa.Location = new System.Drawing.Point(82, 59);
			this.tbAdresa.Name = "tbAdresa";
			this.tbAdresa.Size = new System.Drawing.Size(389, 20);
			this.tbAdresa.TabIndex = 28;
			// 
			// lbJudet
			// 
			this.lbJudet.AutoSize = true;
			this.lbJudet.Location = new System.Drawing.Point(258, 91);
			this.lbJudet.Name = "lbJudet";
			this.lbJudet.Size = new System.Drawing.Size(33, 13);
			this.lbJudet.TabIndex = 31;
			this.lbJudet.Text = "Judet";
			// 
			// lbLocalitate
			// 
			this.lbLocalitate.AutoSize = true;
			this.lbLocalitate.Location = new System.Drawing.Point(3, 88);
			this.lbLocalitate.Name = "lbLocalitate";
			this.lbLocalitate.Size = new System.Drawing.Size(53, 13);
			this.lbLocalitate.TabIndex = 29;
			this.lbLocalitate.Text = "Localitate";
			// 
			// tbLocalitate
			// 
			this.tbLocalitate.Location = new System.Drawing.Point(82, 85);
			this.tbLocalitate.Name = "tbLocalitate";
			this.tbLocalitate.Size = new System.Drawing.Size(158, 20);
			this.tbLocalitate.TabIndex = 30;
			// 
			// groupBoxContract
			// 
			this.groupBoxContract.Controls.Add(this.cbSubv);
			this.groupBoxContract.Controls.Add(this.cbPrimarie);
			this.groupBoxContract.Controls.Add(this.tbDataEnd);
			this.groupBoxContract.Controls.Add(this.tbDataStart);
			this.groupBoxContract.Controls.Add(this.cbSocietate);
			this.groupBoxContract.Controls.Add(this.tbNrInreg);
			this.groupBoxContract.Controls.Add(this.tbNrCon);
			this.groupBoxContract.Controls.Add(this.lbPrimarie);
			this.groupBoxContract.Controls.Add(this.lbSoc);
			this.groupBoxContract.Controls.Add(this.lbNrInreg);
			this.groupBoxContract.Controls.Add(this.lbDataEnd);
			this.groupBoxContract.Controls.Add(this.lbDataStart);
			this.groupBoxContract.Controls.Add(this.lbNrCon);
			this.groupBoxContract.Location = new System.Drawing.Point(8, 6);
			this.groupBoxContract.Name = "groupBoxContract";
			this.groupBoxContract.Size = new System.Drawing.Size(491, 123);
			this.groupBoxContract.TabIndex = 72;
			this.groupBoxContract.TabStop = false;
			this.groupBoxContract.Text = "Contract";
			// 
			// cbPrimarie
			// 
			this.cbPrimarie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrimarie.FormattingEnabled = true;
			this.cbPrimarie.Location = new System.Drawing.Point(318, 45);
			this.cbPrimarie.Name = "cbPrimarie";
			this.cbPrimarie.Size = new System.Drawing.Size(156, 21);
			this.cbPrimarie.TabIndex = 8;
			// 
			// tbDataEnd
			// 
			this.tbDataEnd.EditValue = null;
			this.tbDataEnd.Location = new System.Drawing.Point(144, 97);
			this.tbDataEnd.Name = "tbDataEnd";
			this.tbDataEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbDataEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbDataEnd.Size = new System.Drawing.Size(100, 20);
			this.tbDataEnd.TabIndex = 12;
			// 
			// tbDataStart
			// 
			this.tbDataStart.EditValue = null;
			this.tbDataStart.Location = new System.Drawing.Point(144, 71);
			this.tbDataStart.Name = "tbDataStart";
			this.tbDataStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbDataStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbDataStart.Size = new System.Drawing.Size(100, 20);
			this.tbDataStart.TabIndex = 10;
			// 
			// cbSocietate
			// 
			this.cbSocietate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSocietate.FormattingEnabled = true;
			this.cbSocietate.Location = new System.Drawing.Point(318, 19);
			this.cbSocietate.Name = "cbSocietate";
			this.cbSocietate.Size = new System.Drawing.Size(156, 21);
			this.cbSocietate.TabIndex = 4;
			// 
			// tbNrInreg
			// 
			this.tbNrInreg.Location = new System.Drawing.Point(144, 45);
			this.tbNrInreg.Name = "tbNrInreg";
			this.tbNrInreg.Size = new System.Drawing.Size(100, 20);
			this.tbNrInreg.TabIndex = 6;
			// 
			// tbNrCon
			// 
			this.tbNrCon.Location = new System.Drawing.Point(144, 19);
			this.tbNrCon.Name = "tbNrCon";
			this.tbNrCon.Size = new System.Drawing.Size(100, 20);
			this.tbNrCon.TabIndex = 2;
			// 
			// lbPrimarie
			// 
			this.lbPrimarie.AutoSize = true;
			this.lbPrimarie.Location = new System.Drawing.Point(262, 48);
			this.lbPrimarie.Name = "lbPrimarie";
			this.lbPrimarie.Size = new System.Drawing.Size(44, 13);
			this.lbPrimarie.TabIndex = 7;
			this.lbPrimarie.Text = "Primarie";
			// 
			// lbSoc
			// 
			this.lbSoc.AutoSize = true;
			this.lbSoc.Location = new System.Drawing.Point(262, 21);
			this.lbSoc.Name = "lbSoc";
			this.lbSoc.Size = new System.Drawing.Size(52, 13);
			this.lbSoc.TabIndex = 3;
			this.lbSoc.Text = "Societate";
			// 
			// lbNrInreg
			// 
			this.lbNrInreg.AutoSize = true;
			this.lbNrInreg.Location = new System.Drawing.Point(7, 48);
			this.lbNrInreg.Name = "lbNrInreg";
			this.lbNrInreg.Size = new System.Drawing.Size(131, 13);
			this.lbNrInreg.TabIndex = 5;
			this.lbNrInreg.Text = "Numar inregistrare primarie";
			// 
			// lbDataEnd
			// 
			this.lbDataEnd.AutoSize = true;
			this.lbDataEnd.Location = new System.Drawing.Point(8, 100);
			this.lbDataEnd.Name = "lbDataEnd";
			this.lbDataEnd.Size = new System.Drawing.Size(118, 13);
			this.lbDataEnd.TabIndex = 11;
			this.lbDataEnd.Text = "Data incheiere contract";
			// 
			// lbDataStart
			// 
			this.lbDataStart.AutoSize = true;
			this.lbDataStart.Location = new System.Drawing.Point(7, 74);
			this.lbDataStart.Name = "lbDataStart";
			this.lbDataStart.Size = new System.Drawing.Size(116, 13);
			this.lbDataStart.TabIndex = 9;
			this.lbDataStart.Text = "Data incepere contract";
			// 
			// lbNrCon
			// 
			this.lbNrCon.AutoSize = true;
			this.lbNrCon.Location = new System.Drawing.Point(7, 22);
			this.lbNrCon.Name = "lbNrCon";
			this.lbNrCon.Size = new System.Drawing.Size(80, 13);
			this.lbNrCon.TabIndex = 1;
			this.lbNrCon.Text = "Numar contract";
			// 
			// tabPlati
			// 
			this.tabPlati.Controls.Add(this.groupBox2);
			this.tabPlati.Controls.Add(this.groupBoxAdauga);
			this.tabPlati.Controls.Add(this.pnlPlatiObl);
			this.tabPlati.Location = new System.Drawing.Point(4, 22);
			this.tabPlati.Name = "tabPlati";
			this.tabPlati.Padding = new System.Windows.Forms.Padding(3);
			this.tabPlati.Size = new System.Drawing.Size(1010, 609);
			this.tabPlati.TabIndex = 1;
			this.tabPlati.Text = "Plati";
			this.tabPlati.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.gridPlati);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox2.Location = new System.Drawing.Point(315, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(692, 603);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Plati introduse";
			// 
			// gridPlati
			// 
			this.gridPlati.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPlati.Location = new System.Drawing.Point(3, 16);
			this.gridPlati.MainView = this.gridViewPlati;
			this.gridPlati.Name = "gridPlati";
			this.gridPlati.Size = new System.Drawing.Size(686, 584);
			this.gridPlati.TabIndex = 4;
			this.gridPlati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewPlati});
			// 
			// gridViewPlati
			// 
			this.gridViewPlati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colPlID,
			this.colPlData,
			this.colPlProdus,
			this.colPlCant,
			this.colVal,
			this.colFactura,
			this.colAn});
			this.gridViewPlati.GridControl = this.gridPlati;
			this.gridViewPlati.GroupCount = 1;
			this.gridViewPlati.GroupFormat = "{0}: [#image]{1} - {2}";
			this.gridViewPlati.GroupPanelText = "Trageti o coloana aici pentru a grupa datele";
			this.gridViewPlati.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valoare", null, "Valoare totala: {0:n2} RON", "1"),
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "", null, "Rest de plata: {0:n2} RON", "2")});
			this.gridViewPlati.Name = "gridViewPlati";
			this.gridViewPlati.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridViewPlati.OptionsBehavior.Editable = false;
			this.gridViewPlati.OptionsView.ShowAutoFilterRow = true;
			this.gridViewPlati.OptionsView.ShowFooter = true;
			this.gridViewPlati.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAn, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// colPlID
			// 
			this.colPlID.Caption = "ID";
			this.colPlID.FieldName = "ID";
			this.colPlID.Name = "colPlID";
			// 
			// colPlData
			// 
			this.colPlData.Caption = "Data";
			this.colPlData.DisplayFormat.FormatString = "d";
			this.colPlData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colPlData.FieldName = "Data";
			this.colPlData.Name = "colPlData";
			this.colPlData.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colPlData.Visible = true;
			this.colPlData.VisibleIndex = 0;
			// 
			// colPlProdus
			// 
			this.colPlProdus.Caption = "Produs";
			this.colPlProdus.FieldName = "colProdus";
			this.colPlProdus.Name = "colPlProdus";
			this.colPlProdus.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colPlProdus.Visible = true;
			this.colPlProdus.VisibleIndex = 1;
			// 
			// colPlCant
			// 
			this.colPlCant.Caption = "Cantitate (kg)";
			this.colPlCant.FieldName = "colCant";
			this.colPlCant.Name = "colPlCant";
			this.colPlCant.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colPlCant.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colPlCant.Visible = true;
			this.colPlCant.VisibleIndex = 2;
			// 
			// colVal
			// 
			this.colVal.Caption = "Valoare (RON)";
			this.colVal.DisplayFormat.FormatString = "F2";
			this.colVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colVal.FieldName = "Valoare";
			this.colVal.Name = "colVal";
			this.colVal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colVal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valoare", "Total: {0:n2} RON")});
			this.colVal.Visible = true;
			this.colVal.VisibleIndex = 3;
			// 
			// colFactura
			// 
			this.colFactura.Caption = "Factura";
			this.colFactura.FieldName = "Factura";
			this.colFactura.Name = "colFactura";
			this.colFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colFactura.Visible = true;
			this.colFactura.VisibleIndex = 4;
			// 
			// colAn
			// 
			this.colAn.Caption = "An";
			this.colAn.FieldName = "An";
			this.colAn.Name = "colAn";
			this.colAn.Visible = true;
			this.colAn.VisibleIndex = 5;
			// 
			// groupBoxAdauga
			// 
			this.groupBoxAdauga.Controls.Add(this.tbPlVal);
			this.groupBoxAdauga.Controls.Add(this.pnlOblButton);
			this.groupBoxAdauga.Controls.Add(this.btnPlAdauga);
			this.groupBoxAdauga.Controls.Add(this.tbPlFactura);
			this.groupBoxAdauga.Controls.Add(this.label1);
			this.groupBoxAdauga.Controls.Add(this.lbPlCant);
			this.groupBoxAdauga.Controls.Add(this.lbPlProdus);
			this.groupBoxAdauga.Controls.Add(this.cbPlProdus);
			this.groupBoxAdauga.Controls.Add(this.tbPlAn);
			this.groupBoxAdauga.Controls.Add(this.tbPlCant);
			this.groupBoxAdauga.Controls.Add(this.tbPlData);
			this.groupBoxAdauga.Controls.Add(this.btnPlProdus);
			this.groupBoxAdauga.Controls.Add(this.btnPlBani);
			this.groupBoxAdauga.Controls.Add(this.label6);
			this.groupBoxAdauga.Controls.Add(this.label2);
			this.groupBoxAdauga.Controls.Add(this.lbPlAn);
			this.groupBoxAdauga.Controls.Add(this.lbPlFactura);
			this.groupBoxAdauga.Controls.Add(this.lbPlData);
			this.groupBoxAdauga.Controls.Add(this.lbPlVal);
			this.groupBoxAdauga.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBoxAdauga.Location = new System.Drawing.Point(3, 3);
			this.groupBoxAdauga.Name = "groupBoxAdauga";
			this.groupBoxAdauga.Size = new System.Drawing.Size(306, 603);
			this.groupBoxAdauga.TabIndex = 0;
			this.groupBoxAdauga.TabStop = false;
			this.groupBoxAdauga.Text = "Adauga plata";
			// 
			// tbPlVal
			// 
			this.tbPlVal.Location = new System.Drawing.Point(102, 58);
			this.tbPlVal.Name = "tbPlVal";
			this.tbPlVal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbPlVal.Properties.Mask.EditMask = "f2";
			this.tbPlVal.Size = new System.Drawing.Size(158, 20);
			this.tbPlVal.TabIndex = 87;
			// 
			// pnlOblButton
			// 
			this.pnlOblButton.Controls.Add(this.btnOblShow);
			this.pnlOblButton.Location = new System.Drawing.Point(128, 374);
			this.pnlOblButton.Name = "pnlOblButton";
			this.pnlOblButton.Size = new System.Drawing.Size(76, 25);
			this.pnlOblButton.TabIndex = 86;
			// 
			// btnPlAdauga
			// 
			this.btnPlAdauga.Location = new System.Drawing.Point(210, 374);
			this.btnPlAdauga.Name = "btnPlAdauga";
			this.btnPlAdauga.Size = new System.Drawing.Size(75, 23);
			this.btnPlAdauga.TabIndex = 82;
			this.btnPlAdauga.Text = "Adauga";
			this.btnPlAdauga.UseVisualStyleBackColor = true;
			// 
			// tbPlFactura
			// 
			this.tbPlFactura.Location = new System.Drawing.Point(102, 239);
			this.tbPlFactura.Name = "tbPlFactura";
			this.tbPlFactura.Size = new System.Drawing.Size(158, 20);
			this.tbPlFactura.TabIndex = 81;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(266, 155);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(19, 13);
			this.label1.TabIndex = 80;
			this.label1.Text = "kg";
			// 
			// lbPlCant
			// 
			this.lbPlCant.AutoSize = true;
			this.lbPlCant.Location = new System.Drawing.Point(23, 155);
			this.lbPlCant.Name = "lbPlCant";
			this.lbPlCant.Size = new System.Drawing.Size(49, 13);
			this.lbPlCant.TabIndex = 78;
			this.lbPlCant.Text = "Cantitate";
			// 
			// lbPlProdus
			// 
			this.lbPlProdus.AutoSize = true;
			this.lbPlProdus.Location = new System.Drawing.Point(23, 127);
			this.lbPlProdus.Name = "lbPlProdus";
			this.lbPlProdus.Size = new System.Drawing.Size(40, 13);
			this.lbPlProdus.TabIndex = 76;
			this.lbPlProdus.Text = "Produs";
			// 
			// cbPlProdus
			// 
			this.cbPlProdus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPlProdus.FormattingEnabled = true;
			this.cbPlProdus.Location = new System.Drawing.Point(102, 124);
			this.cbPlProdus.Name = "cbPlProdus";
			this.cbPlProdus.Size = new System.Drawing.Size(158, 21);
			this.cbPlProdus.TabIndex = 77;
			// 
			// tbPlAn
			// 
			this.tbPlAn.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tbPlAn.Location = new System.Drawing.Point(102, 302);
			this.tbPlAn.Name = "tbPlAn";
			this.tbPlAn.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbPlAn.Properties.Appearance.Options.UseFont = true;
			this.tbPlAn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.tbPlAn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbPlAn.Properties.Mask.EditMask = "n0";
			this.tbPlAn.Size = new System.Drawing.Size(158, 21);
			this.tbPlAn.TabIndex = 79;
			// 
			// tbPlCant
			// 
			this.tbPlCant.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.tbPlCant.Location = new System.Drawing.Point(102, 151);
			this.tbPlCant.Name = "tbPlCant";
			this.tbPlCant.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbPlCant.Properties.Appearance.Options.UseFont = true;
			this.tbPlCant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.tbPlCant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbPlCant.Properties.Mask.EditMask = "f2";
			this.tbPlCant.Size = new System.Drawing.Size(158, 21);
			this.tbPlCant.TabIndex = 79;
			// 
			// tbPlData
			// 
			this.tbPlData.EditValue = null;
			this.tbPlData.Location = new System.Drawing.Point(102, 213);
			this.tbPlData.Name = "tbPlData";
			this.tbPlData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tbPlData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tbPlData.Size = new System.Drawing.Size(158, 20);
			this.tbPlData.TabIndex = 75;
			// 
			// btnPlProdus
			// 
			this.btnPlProdus.AutoSize = true;
			this.btnPlProdus.Location = new System.Drawing.Point(17, 97);
			this.btnPlProdus.Name = "btnPlProdus";
			this.btnPlProdus.Size = new System.Drawing.Size(95, 17);
			this.btnPlProdus.TabIndex = 72;
			this.btnPlProdus.Text = "Plata in produs";
			this.btnPlProdus.UseVisualStyleBackColor = true;
			// 
			// btnPlBani
			// 
			this.btnPlBani.AutoSize = true;
			this.btnPlBani.Location = new System.Drawing.Point(17, 32);
			this.btnPlBani.Name = "btnPlBani";
			this.btnPlBani.Size = new System.Drawing.Size(83, 17);
			this.btnPlBani.TabIndex = 68;
			this.btnPlBani.Text = "Plata in bani";
			this.btnPlBani.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(261, 61);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 13);
			this.label6.TabIndex = 71;
			this.label6.Text = "RON";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 276);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(285, 13);
			this.label2.TabIndex = 74;
			this.label2.Text = "Completati mai jos doar pentru plati restante din ani anteriori";
			// 
			// lbPlAn
			// 
			this.lbPlAn.AutoSize = true;
			this.lbPlAn.Location = new System.Drawing.Point(23, 306);
			this.lbPlAn.Name = "lbPlAn";
			this.lbPlAn.Size = new System.Drawing.Size(43, 13);
			this.lbPlAn.TabIndex = 74;
			this.lbPlAn.Text = "Pe anul";
			// 
			// lbPlFactura
			// 
			this.lbPlFactura.AutoSize = true;
			this.lbPlFactura.Location = new System.Drawing.Point(23, 242);
			this.lbPlFactura.Name = "lbPlFactura";
			this.lbPlFactura.Size = new System.Drawing.Size(43, 13);
			this.lbPlFactura.TabIndex = 74;
			this.lbPlFactura.Text = "Factura";
			// 
			// lbPlData
			// 
			this.lbPlData.AutoSize = true;
			this.lbPlData.Location = new System.Drawing.Point(23, 216);
			this.lbPlData.Name = "lbPlData";
			this.lbPlData.Size = new System.Drawing.Size(54, 13);
			this.lbPlData.TabIndex = 74;
			this.lbPlData.Text = "Data platii";
			// 
			// lbPlVal
			// 
			this.lbPlVal.AutoSize = true;
			this.lbPlVal.Location = new System.Drawing.Point(20, 61);
			this.lbPlVal.Name = "lbPlVal";
			this.lbPlVal.Size = new System.Drawing.Size(43, 13);
			this.lbPlVal.TabIndex = 69;
			this.lbPlVal.Text = "Valoare";
			// 
			// pnlPlatiObl
			// 
			this.pnlPlatiObl.AutoScroll = true;
			this.pnlPlatiObl.BackColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
			this.pnlPlatiObl.Border = new Ascend.Border(1);
			this.pnlPlatiObl.Location = new System.Drawing.Point(114, 416);
			this.pnlPlatiObl.Name = "pnlPlatiObl";
			this.pnlPlatiObl.Size = new System.Drawing.Size(465, 150);
			this.pnlPlatiObl.TabIndex = 83;
			this.pnlPlatiObl.Visible = false;
			// 
			// contextMenuPlati
			// 
			this.contextMenuPlati.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.stergeToolStripMenuItem,
			this.restaureazaToolStripMenuItem});
			this.contextMenuPlati.Name = "contextMenuPlati";
			this.contextMenuPlati.Size = new System.Drawing.Size(137, 48);
			// 
			// stergeToolStripMenuItem
			// 
			this.stergeToolStripMenuItem.Name = "stergeToolStripMenuItem";
			this.stergeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.stergeToolStripMenuItem.Text = "Sterge";
			// 
			// restaureazaToolStripMenuItem
			// 
			this.restaureazaToolStripMenuItem.Name = "restaureazaToolStripMenuItem";
			this.restaureazaToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.restaureazaToolStripMenuItem.Text = "Restaureaza";
			// 
			// FormEditContract
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(1018, 675);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FormEditContract";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Contract arenda";
			this.tabControl1.ResumeLayout(false);
			this.tabContract.ResumeLayout(false);
			this.groupBoxNote.ResumeLayout(false);
			this.groupBoxNote.PerformLayout();
			this.pnlNote.ResumeLayout(false);
			this.pnlNote.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
			this.groupBoxObligatie.ResumeLayout(false);
			this.groupBoxObligatie.PerformLayout();
			this.pnlObligatii.ResumeLayout(false);
			this.pnlObligatii.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridObligatii)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewObligatii)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataAch.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataAch.Properties)).EndInit();
			this.pnlOblProdus.ResumeLayout(false);
			this.pnlOblProdus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbCantTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCantHa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbOblBaniVal.Properties)).EndInit();
			this.groupBoxTerenuri.ResumeLayout(false);
			this.pnlTeren.ResumeLayout(false);
			this.pnlTeren.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbSuprafata.Properties)).EndInit();
			this.pnlTerenuri.ResumeLayout(false);
			this.pnlTerenuri.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridTerenuri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTerenuri)).EndInit();
			this.groupBoxArendator.ResumeLayout(false);
			this.groupBoxArendator.PerformLayout();
			this.pnlArendator.ResumeLayout(false);
			this.pnlArendator.PerformLayout();
			this.groupBoxContract.ResumeLayout(false);
			this.groupBoxContract.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbDataEnd.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataStart.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDataStart.Properties)).EndInit();
			this.tabPlati.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridPlati)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPlati)).EndInit();
			this.groupBoxAdauga.ResumeLayout(false);
			this.groupBoxAdauga.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbPlVal.Properties)).EndInit();
			this.pnlOblButton.ResumeLayout(false);
			this.pnlOblButton.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbPlAn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlCant.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlData.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlData.Properties)).EndInit();
			this.contextMenuPlati.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Owns the tooltip and the context menu created in InitializeComponent, so Dispose
		/// releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabContract;
		private System.Windows.Forms.GroupBox groupBoxNote;
		private Ascend.Windows.Forms.GradientPanel pnlNote;
		private DevExpress.XtraGrid.GridControl gridNote;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewNote;
		private DevExpress.XtraGrid.Columns.GridColumn colNoteID;
		private DevExpress.XtraGrid.Columns.GridColumn colData;
		private DevExpress.XtraGrid.Columns.GridColumn colNota;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
		private System.Windows.Forms.Label lbNoteEmpty;
		private System.Windows.Forms.TextBox tbNota;
		private System.Windows.Forms.Button btnAddNota;
		private System.Windows.Forms.GroupBox groupBoxObligatie;
		private Ascend.Windows.Forms.GradientPanel pnlObligatii;
		/// <summary>
		/// The one obligations grid, whose parent is either pnlObligatii on the contract tab or
		/// pnlPlatiObl on the payments tab.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridObligatii;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewObligatii;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colProdus;
		private DevExpress.XtraGrid.Columns.GridColumn colCant;
		private DevExpress.XtraGrid.Columns.GridColumn colAch;
		private DevExpress.XtraGrid.Columns.GridColumn colValoare;
		private System.Windows.Forms.Label lbOblEmpty;
		private DevExpress.XtraEditors.DateEdit tbDataAch;
		private Ascend.Windows.Forms.GradientPanel pnlOblProdus;
		private System.Windows.Forms.Label lbCantTotal;
		private System.Windows.Forms.Label lbCantHa;
		private System.Windows.Forms.Label lbCant;
		private System.Windows.Forms.Label lbProdus;
		/// <summary>
		/// Product combo for obligations; its data source is the price list that the obligation
		/// lookups search by ID.
		/// </summary>
		private System.Windows.Forms.ComboBox cbProdus;
		/// <summary>
		/// Total kg for a product obligation, kept in step with tbCantHa through the contract's
		/// area.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit tbCantTotal;
		private DevExpress.XtraEditors.SpinEdit tbCantHa;
		private System.Windows.Forms.Button btnAddObl;
		private DevExpress.XtraEditors.SpinEdit tbOblBaniVal;
		private System.Windows.Forms.RadioButton btnOblProdus;
		private System.Windows.Forms.RadioButton btnOblBani;
		private System.Windows.Forms.Label lbRON;
		private System.Windows.Forms.Label lbDataAch;
		private System.Windows.Forms.Label lbVal;
		private System.Windows.Forms.GroupBox groupBoxTerenuri;
		private Ascend.Windows.Forms.GradientPanel pnlTeren;
		private System.Windows.Forms.Label lbIdent;
		private System.Windows.Forms.Label lbSat;
		private System.Windows.Forms.Label lbComuna;
		private DevExpress.XtraEditors.SpinEdit tbSuprafata;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbComuna;
		private System.Windows.Forms.Label lbHa;
		private System.Windows.Forms.Label lbSuprafata;
		private System.Windows.Forms.TextBox tbSat;
		private System.Windows.Forms.ComboBox cbJudetTeren;
		private System.Windows.Forms.TextBox tbIdent;
		private System.Windows.Forms.Button btnAddTeren;
		private Ascend.Windows.Forms.GradientPanel pnlTerenuri;
		private DevExpress.XtraGrid.GridControl gridTerenuri;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewTerenuri;
		private DevExpress.XtraGrid.Columns.GridColumn columnID;
		private DevExpress.XtraGrid.Columns.GridColumn colIdent;
		private DevExpress.XtraGrid.Columns.GridColumn colSat;
		private DevExpress.XtraGrid.Columns.GridColumn colSup;
		private System.Windows.Forms.Label lbTerenuriEmpty;
		private System.Windows.Forms.GroupBox groupBoxArendator;
		private System.Windows.Forms.ComboBox cbArendator;
		private System.Windows.Forms.RadioButton btnArendatorNou;
		private System.Windows.Forms.RadioButton btnArendatorPre;
		private Ascend.Windows.Forms.GradientPanel pnlArendator;
		private System.Windows.Forms.Label lbNume;
		private System.Windows.Forms.ComboBox cbJudet;
		private System.Windows.Forms.TextBox tbNume;
		private System.Windows.Forms.TextBox tbCNP;
		private System.Windows.Forms.Label lbPrenume;
		private System.Windows.Forms.Label lbCNP;
		private System.Windows.Forms.TextBox tbPrenume;
		private System.Windows.Forms.TextBox tbCI;
		private System.Windows.Forms.Label lbAdresa;
		private System.Windows.Forms.Label lbCI;
		private System.Windows.Forms.TextBox tbAdresa;
		private System.Windows.Forms.Label lbJudet;
		private System.Windows.Forms.Label lbLocalitate;
		private System.Windows.Forms.TextBox tbLocalitate;
		private System.Windows.Forms.GroupBox groupBoxContract;
		private System.Windows.Forms.CheckBox cbSubv;
		private System.Windows.Forms.ComboBox cbPrimarie;
		private DevExpress.XtraEditors.DateEdit tbDataEnd;
		private DevExpress.XtraEditors.DateEdit tbDataStart;
		private System.Windows.Forms.ComboBox cbSocietate;
		private System.Windows.Forms.TextBox tbNrInreg;
		private System.Windows.Forms.TextBox tbNrCon;
		private System.Windows.Forms.Label lbPrimarie;
		private System.Windows.Forms.Label lbSoc;
		private System.Windows.Forms.Label lbNrInreg;
		private System.Windows.Forms.Label lbDataEnd;
		private System.Windows.Forms.Label lbDataStart;
		private System.Windows.Forms.Label lbNrCon;
		private System.Windows.Forms.TabPage tabPlati;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBoxAdauga;
		private DevExpress.XtraEditors.DateEdit tbPlData;
		private System.Windows.Forms.RadioButton btnPlProdus;
		private System.Windows.Forms.RadioButton btnPlBani;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lbPlData;
		private System.Windows.Forms.Label lbPlVal;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbPlCant;
		private System.Windows.Forms.Label lbPlProdus;
		/// <summary>
		/// Product combo for payments, bound to its own copy of the price list; its selected
		/// product's unit price drives the value and quantity conversion.
		/// </summary>
		private System.Windows.Forms.ComboBox cbPlProdus;
		private DevExpress.XtraEditors.SpinEdit tbPlCant;
		private System.Windows.Forms.TextBox tbPlFactura;
		private DevExpress.XtraEditors.SpinEdit tbPlAn;
		private System.Windows.Forms.Label lbPlAn;
		private System.Windows.Forms.Label lbPlFactura;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnPlAdauga;
		private DevExpress.XtraGrid.GridControl gridPlati;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlati;
		private DevExpress.XtraGrid.Columns.GridColumn colPlID;
		private DevExpress.XtraGrid.Columns.GridColumn colPlData;
		private DevExpress.XtraGrid.Columns.GridColumn colPlProdus;
		private DevExpress.XtraGrid.Columns.GridColumn colPlCant;
		private DevExpress.XtraGrid.Columns.GridColumn colVal;
		private DevExpress.XtraGrid.Columns.GridColumn colFactura;
		private DevExpress.XtraGrid.Columns.GridColumn colAn;
		private System.Windows.Forms.ContextMenuStrip contextMenuPlati;
		private System.Windows.Forms.ToolStripMenuItem restaureazaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stergeToolStripMenuItem;
		/// <summary>
		/// Floating panel on the payments tab that hosts the obligations grid while the toggle
		/// button has it shown.
		/// </summary>
		private Ascend.Windows.Forms.GradientPanel pnlPlatiObl;
		private System.Windows.Forms.RadioButton btnOblShow;
		private System.Windows.Forms.Panel pnlOblButton;
		/// <summary>
		/// Payment value editor; it takes part in the value and quantity conversion with tbPlCant.
		/// </summary>
		private DevExpress.XtraEditors.CalcEdit tbPlVal;
		private System.Windows.Forms.Label lbTitlu;
		private System.Windows.Forms.TextBox tbTitlu;
		private DevExpress.XtraGrid.Columns.GridColumn colTitlu;
		private System.Windows.Forms.Label lbDenumire;
		private System.Windows.Forms.TextBox tbBlocFizic;
		private System.Windows.Forms.Label lbBloc;
		private System.Windows.Forms.TextBox tbDenumire;
		private DevExpress.XtraGrid.Columns.GridColumn colDenumire;
		private DevExpress.XtraGrid.Columns.GridColumn colBloc;
	}
}
