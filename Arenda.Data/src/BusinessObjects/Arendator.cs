/*
 * Holds one arendator's personal data and county, and saves itself by passing itself to
 * ArendaAdapter.SaveArendator; the constructor starts ID at 0 and gives a fresh Judet.
 */
using Arenda.Data.Interfaces;
using Arenda.Data.Adapters;


namespace Arenda.Data.BusinessObjects
{
    public class Arendator : IArendaObject
    {
        public int ID { get; set; }        
        public string Nume { get; set; }
        public string Prenume { get; set; }
        public string Adresa { get; set; }
        public string CNP { get; set; }
        public string CI { get; set; }
        public string Localitate { get; set; }
        public Judet Judet { get; set; }
        /// <summary>
        /// A null part counts as empty, so Nume "Pop" with no Prenume gives "Pop ".
        /// </summary>
        public string NumeComplet { get { return Nume + " " + Prenume; } }
        public decimal Suprafata { get; set; }
        
        public Arendator()
        {            
            this.ID = 0;
            Judet = new Judet();
        }

        #region IArendaObject Members

        public void Save()
        {
            ArendaAdapter.SaveArendator(this);
        }

        #endregion
    }
}
