/*
 * Holds one plot's identifying and location strings, its Suprafata, and links to an Arendator, a
 * Judet and a Contract; Save passes the object itself to ArendaAdapter.SaveTeren.
 */
using Arenda.Data.Adapters;
using Arenda.Data.Interfaces;

namespace Arenda.Data.BusinessObjects
{
    public class Teren : IArendaObject
    {
        /// <summary>
        /// Non-null Judet lets Contract.GetXML read Judet.ID without a null check; Contract is left
        /// null.
        /// </summary>
        public Teren()
        {
            ID = 0;
            Arendator = new Arendator();
            Judet = new Judet();
        }

        public string NrIdentificare { get; set; }

        public string Titlu { get; set; }

        public string Sat { get; set; }

        public string Comuna { get; set; }

        public string Denumire { get; set; }

        public string BlocFizic { get; set; }

        public decimal Suprafata { get; set; }
        public Arendator Arendator { get; set; }
        public Judet Judet { get; set; }

        #region IArendaObject Members

        public int ID { get; set; }

        public void Save()
        {
            ArendaAdapter.SaveTeren(this);
        }

        #endregion

        public Contract Contract { get; set; }
    }
}
