/*
 * Lets the user pick one lease contract of the selected company and returns its ID in SelectedID.
 * The contracts are sorted by tenant name. Radio buttons switch the lookup's displayed text
 * between the tenant and the contract number.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;
using Arenda.Library.Controls;
using DevExpress.XtraEditors.Controls;

namespace Arenda.StdModules.Plati.Controls
{
    public partial class FormAdaugaPlata : ArendaForm
    {
        public int SelectedID { get; set; }
        /// <summary>
        /// Its order must match the lookup's record indexes, because GetNotInListValue indexes into
        /// it.
        /// </summary>
        private readonly List<Contract> dataSource;

        public FormAdaugaPlata()
        {
            InitializeComponent();
            // SelectedID stays 0 unless Select is pressed with a contract chosen.
            SelectedID = 0;

            dataSource = ArendaAdapter.GetContracte(-1, this.SelectedCompany.ID, -1, null).OrderBy(c => c.Arendator.NumeComplet).ToList();

            lookUpContracte.Properties.DataSource = dataSource;
            lookUpContracte.Properties.DisplayMember = "Nume";
            lookUpContracte.Properties.ValueMember = "ID";
            lookUpContracte.GetNotInListValue += new GetNotInListValueEventHandler(lookUpContracte_GetNotInListValue);

            lookUpContracte.Properties.BestFit();

            this.btnSelect.Click += new System.EventHandler(btnSelect_Click);
            this.rbAren.CheckedChanged += new System.EventHandler(this.rbAren_CheckedChanged);
            // The handler is wired first, so setting Checked here runs it and starts the search by
            // tenant name.
            this.rbAren.Checked = true;
        }

        private void rbAren_CheckedChanged(object sender, System.EventArgs e)
        {
            if(this.rbAren.Checked)
            {
                this.lookUpContracte.Properties.DisplayMember = "Nume";
            }
            else if(this.rbCon.Checked)
            {
                this.lookUpContracte.Properties.DisplayMember = "NrContract";
            }
        }

        void btnSelect_Click(object sender, System.EventArgs e)
        {
            if (this.lookUpContracte.EditValue == null)
            {
                MessageBox.Show("Selectati un contract mai intai.");
                return;
            }
            // EditValue holds the chosen contract's ID, because ValueMember is "ID".
            this.SelectedID = (int)this.lookUpContracte.EditValue;

            this.Close();
        }

        void lookUpContracte_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            // Fills the "Nume" column for each record with the tenant's full name, taken from the
            // matching dataSource entry.
            if (e.FieldName == "Nume")
            {
                e.Value = this.dataSource[e.RecordIndex].Arendator.NumeComplet;
            }
        }
    }
}
