/*
 * Holds one mayoralty's locality and county plus totals of contracts, leased area, obligation and
 * payment, and saves itself through ArendaAdapter.SavePrimarie.
 */
using Arenda.Data.Interfaces;
using Arenda.Data.Adapters;

namespace Arenda.Data.BusinessObjects
{
    public class Primarie : IArendaObject
    {        
        public string Localitate { get; set; }
        public Judet Judet { get; set; }
        public int NrContracte { get; set; }
        public decimal SuprafataArendata { get; set; }
        public decimal Obligatie { get; set; }
        public decimal Plata { get; set; }


        /// <summary>
        /// ID starts at 0 and Judet at an empty Judet, so neither is unset after construction.
        /// </summary>
        public Primarie()
        {            
            ID = 0;
            Judet = new Judet();
        }

        #region IArendaObject Members

        public int ID { get; set; }

        public void Save()
        {
            ArendaAdapter.SavePrimarie(this);
        }
        #endregion
    }
}
