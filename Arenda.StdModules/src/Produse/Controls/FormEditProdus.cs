/*
 * Edits one product in a dialog. The constructor fills the name, year and price editors from the
 * given object and registers a pattern for each field. The save button copies the editors back
 * only when every pattern passes. After the save attempt it raises Save with a "REFRESH" command
 * carrying the same object, then closes the dialog.
 */
namespace Arenda.StdModules.Produse.Controls
{
    using System;
    using System.Windows.Forms;
    using Arenda.Data.BusinessObjects;
    using Arenda.Library.Controls;
    using Arenda.Library.Interfaces;
    using Arenda.Data;
    using Arenda.Library.Common;

    public partial class FormEditProdus : ArendaForm
    {
        /// <summary>
        /// Edited in place, so the caller's instance receives the new values.
        /// </summary>
        private Produs produs;

        private EventHandler<ItemCommandEventArgs> save;
        public event EventHandler<ItemCommandEventArgs> Save
        {
            add
            {
                this.save += value;
            }
            remove
            {
                this.save -= value;
            }
        }

        private FormValidator validator;

        public FormEditProdus(Produs prod)
        {
            this.InitializeComponent();
            this.produs = prod;

            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            // Each rule pairs the label's text, used in the error message, with an editor and a
            // regular expression; the year rule expects four digits.
            this.validator = new FormValidator();
            this.validator.Add(this.lbNume.Text, this.tbNume, ".+");
            this.validator.Add(this.lbPret.Text, this.tbPret, "[0-9\\.]+");
            this.validator.Add(this.lbAn.Text, this.tbAn, "[0-9]{4}");

            this.tbNume.Text = prod.Nume;
            // A missing year shows the current year and a missing price shows 0, so for a new
            // product only the name has to be typed.
            this.tbAn.Text = prod.An == null ? DateTime.Today.Year.ToString() : prod.An.Value.ToString();
            this.tbPret.Text = prod.PretUnitar == null ? "0" : prod.PretUnitar.Value.ToString();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.validator.Validate())
            {
                // The spin editor holds a decimal, so this cast drops any fraction.
                this.produs.An = (int)this.tbAn.Value;
                this.produs.Nume = this.tbNume.Text;
                this.produs.PretUnitar = this.tbPret.Value;
                try
                {
                    this.produs.Save();
                    this.Logger.Log("Produsul '" + this.produs.Nume + "' a fost salvat.");
                }
                catch (Exception ex)
                {
                    this.LogException(ex);
                    this.Logger.Log("Produsul nu a putut fi salvat!");
                    return;
                }

                // Raised only after Save succeeded; a failed save keeps the dialog open.
                if (save != null)
                {
                    this.save(this, new ItemCommandEventArgs(this.produs, "REFRESH"));
                }

                this.Close();
            }
            else
            {
                MessageBox.Show("Urmatoarele campuri nu au fost " +
                    "completate sau au fost completate gresit:\n" +
                    this.validator.Message);
            }
        }
    }
}
