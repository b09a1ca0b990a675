/*
 * Edits one lessor object that the caller passes in. The constructor loads the county list into
 * the combo box, registers every input with a FormValidator and copies the object's current values
 * into the controls. On save, the fields are validated and a new record is refused if its CNP
 * already appears in the lessor module's data source. Otherwise the control values are copied back
 * onto the same object, it is saved, and Save subscribers are told which refresh to run before the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Library.Controls;
using Arenda.Library.Common;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Library.Interfaces;
using Arenda.Data.Interfaces;

namespace Arenda.StdModules.Arendatori.Controls
{
    public partial class FormEditArendatori : ArendaForm
    {
        /// <summary>
        /// The caller's own instance is changed in place by the save handler, not a copy.
        /// </summary>
        private readonly Arendator arendator;
        private readonly FormValidator validator;
        /// <summary>
        /// Kept after binding so that saving can map the selected ID back to its county object;
        /// FirstOrDefault gives null if no ID matches.
        /// </summary>
        private readonly List<Judet> judete;

        public event EventHandler<ItemCommandEventArgs> Save;

        #region constructor
        public FormEditArendatori(Arendator aren)
            : base()
        {
            InitializeComponent();
            btnSave.Click += new EventHandler(btnSave_Click);

            // The data source, display member and value member are all set before SelectedValue is
            // assigned below, so the combo box has ID values to match the lessor's county against.
            judete = ArendaAdapter.GetJudete();
            cbJudet.DataSource = judete;
            cbJudet.DisplayMember = "Nume";
            cbJudet.ValueMember = "ID";
            arendator = aren;
            validator = new FormValidator();
            // Each control is registered under its label's caption; ".+" requires at least one
            // character, while the county list gets an empty pattern.
            validator.Add(lbAdresa.Text, tbAdresa, ".+");
            validator.Add(lbCI.Text, tbCI, ".+");
            validator.Add(lbCNP.Text, tbCNP, ".+");
            validator.Add(lbJudet.Text, cbJudet, string.Empty);
            validator.Add(lbLocalitate.Text, tbLocalitate, ".+");
            validator.Add(lbNume.Text, tbNume, ".+");
            validator.Add(lbPrenume.Text, tbPrenume, ".+");

            tbAdresa.Text = arendator.Adresa;
            tbCI.Text = arendator.CI;
            tbCNP.Text = arendator.CNP;
            tbLocalitate.Text = arendator.Localitate;
            tbNume.Text = arendator.Nume;
            tbPrenume.Text = arendator.Prenume;
            cbJudet.SelectedValue = arendator.Judet.ID;
        }
        #endregion
        #region event handlers
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validator.Validate())
            {
                List<Arendator> listaArendatori = ModuleLoader.GetModule<ModuleArendatori>()
                    .DataSource as List<Arendator>;
                // The CNP is checked against the other lessors, and the match is exact: "123" and
                // "123 " count as different codes.
                if (listaArendatori.Exists(a => a.ID != arendator.ID && a.CNP == tbCNP.Text))
                {
                    MessageBox.Show("CNP-ul introdus exista deja in baza de date!");
                    return;
                }
                arendator.Judet = judete.FirstOrDefault(j => j.ID == (int)cbJudet.SelectedValue);
                arendator.Adresa = tbAdresa.Text;
                arendator.Localitate = tbLocalitate.Text;
                arendator.Nume = tbNume.Text;
                arendator.Prenume = tbPrenume.Text;
                arendator.CI = tbCI.Text;
                arendator.CNP = tbCNP.Text;

                try
                {
                    arendator.Save();
                    Logger.Log(string.Format("Arendatorul '{0}' a fost salvat.", arendator.NumeComplet));
                }
                catch (Exception ex)
                {
                    LogException(ex);
                    Logger.Log("Arendatorul nu a putut fi salvat!");
                    return;
                }
                // The command is chosen after Save(): REFRESH if the ID is still 0,
                // REFRESH_CURRENT otherwise; a failed save returned above with the dialog open.
                if(Save != null)
                    Save(this, new ItemCommandEventArgs(arendator, arendator.ID==0?"REFRESH":"REFRESH_CURRENT"));
                Close();
                return;
            }
            // Reached only when validation fails; the dialog stays open so the listed fields can
            // be corrected.
            MessageBox.Show("Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n"
                            + validator.Message);
        }
        #endregion
    }
}
