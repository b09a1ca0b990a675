/*
 * Holds a product's name with an optional unit price and year, plus a separate ParamID, and saves
 * itself through ArendaAdapter.SaveProdus.
 */
using Arenda.Data.Interfaces;
using Arenda.Data.Adapters;


namespace Arenda.Data.BusinessObjects
{
    public class Produs : IArendaObject
    {
        public int ParamID { get; set; }
        public string Nume { get; set; }
        /// <summary>
        /// Nullable, so a missing price stays null rather than 0.
        /// </summary>
        public decimal? PretUnitar { get; set; }
        public int? An { get; set; }

        public Produs()
        {
            this.ID = 0;
        }

        #region IArendaObject Members

        public int ID { get; set; }

        public void Save()
        {
            ArendaAdapter.SaveProdus(this);
        }

        #endregion
    }
}
