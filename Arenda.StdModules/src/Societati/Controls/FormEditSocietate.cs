/*
 * Edits a company's name and letterhead in a modal dialog. On save, the name is validated. A new
 * company (ID 0) is refused if its name already exists in the companies module's list. The object
 * is saved and logged, and then Save subscribers receive a REFRESH command before the dialog
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Arenda.Library;
using Arenda.Library.Controls;
using Arenda.Library.Interfaces;
using Arenda.Data.Interfaces;
using Arenda.Data.BusinessObjects;
using Arenda.Library.Common;

namespace Arenda.StdModules.Societati.Controls
{
    public partial class FormEditSocietate : ArendaForm
    {
        /// <summary>
        /// Explicit backing field so btnSave_Click can invoke the delegate directly.
        /// </summary>
        private EventHandler<ItemCommandEventArgs> _saveEvent;

        public event EventHandler<ItemCommandEventArgs> Save
        {
            add { _saveEvent += value; }
            remove { _saveEvent -= value; }
        }

        private Societate societate;
        private FormValidator validator;

        /// <summary>
        /// soc must not be null, because its fields are read right away.
        /// </summary>
        public FormEditSocietate(Societate soc)
        {
            InitializeComponent();

            this.btnSave.Click += new EventHandler(btnSave_Click);

            this.societate = soc;
            validator = new FormValidator();
            // Registers the name box, keyed by its label text, against the pattern .+.
            validator.Add(lbNume.Text, tbNume, ".+");

            // populeaza datele
            tbNume.Text = societate.Nume;
            tbAntet.Text = societate.Antet;
        }

        void btnSave_Click( object sender, EventArgs e )
        {
            if( validator.Validate() )
            {
                // Assumes the module's DataSource is a List<Societate>, since the result of the
                // as-cast is used without a null check.
                List<Societate> list = GlobalObjects.Get<Arenda.Library.Modules.ModuleLoader>().GetModule<ModuleSocietati>().DataSource
                    as List<Societate>;
                // Exact, case-sensitive comparison with the other companies: "Ferma" and "ferma"
                // count as different names.
                if (list.Exists(s => s.ID != societate.ID && s.Nume == tbNume.Text))
                {
                    MessageBox.Show("Numele introdus exista deja in baza de date!");
                    return;
                }
                
                societate.Nume = tbNume.Text;
                societate.Antet = tbAntet.Text;

                try
                {
                    societate.Save();
                    this.Logger.Log("Societatea '" + societate.Nume + "' a fost salvata.");
                }
                catch( Exception ex )
                {
                    // A failed save is logged and the dialog stays open, without raising Save.
                    LogException( ex );
                    this.Logger.Log("Societatea nu a putut fi salvata!");
                    return;
                }

                if (_saveEvent != null)
                    _saveEvent(this, new ItemCommandEventArgs(societate, Constants.COMMAND_REFRESH));
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show( "Urmatoarele campuri nu au fost completate sau au fost completate gresit:\n" + validator.Message );
            }
        }
    }
}
