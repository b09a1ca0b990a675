using System;
using System.Collections.Generic;

using Arenda.Data.Adapters;
using Arenda.Data.BusinessObjects;

namespace Arenda.StdModules.Primarii.Controls
{
    /// <summary>
    /// The company form's delivery vouchers, for the contracts of one town hall with the selected
    /// company (all companies when none is selected).
    /// </summary>
    public class FormPreGenerateBonuri : Societati.Controls.FormPreGenerateBonuri
    {
        private readonly Primarie prim;

        public FormPreGenerateBonuri(Primarie primarie) : base(null)
        {
            prim = primarie;
        }

        protected override List<Contract> LoadContracte()
        {
            return ArendaAdapter.GetContracteAllInfo(SelectedCompany.ID, prim.ID, DateTime.Today.Year);
        }

        protected override string Subject { get { return "primaria " + prim.Localitate; } }
    }
}
