/*
 * Holds a company's name and header text plus totals of contracts, leased area, obligation and
 * payment, and saves itself through ArendaAdapter.SaveSocietate.
 */
using Arenda.Data.Interfaces;
using Arenda.Data.Adapters;

namespace Arenda.Data.BusinessObjects
{
    public class Societate : IArendaObject
    {
        public string Nume { get; set; }
        public string Antet { get; set; }
        public int NrContracte { get; set; }
        public decimal SuprafataArendata { get; set; }
        public decimal Obligatie { get; set; }
        public decimal Plata { get; set; }

        /// <summary>
        /// Only ID is set, to 0; Nume and Antet stay null until assigned.
        /// </summary>
        public Societate()
        {            
            this.ID = 0;
        }

        #region IArendaObject Members

        public int ID { get; set; }

        public void Save()
        {
            ArendaAdapter.SaveSocietate(this);
        }

        #endregion
    }
}
