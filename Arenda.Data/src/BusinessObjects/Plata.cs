/*
 * Holds one payment tied to a Contract and a Produs, with quantity, value, invoice and year; it
 * cannot save itself, because Save always throws NotSupportedException.
 */
using System;
using Arenda.Data.Interfaces;

namespace Arenda.Data.BusinessObjects
{
    public class Plata : IArendaObject
    {
        #region IArendaObject Members

        public int ID { get; set; }

        public void Save()
        {
            throw new NotSupportedException();
        }
        #endregion

        
        public Contract Contract { get; set; }
        public Produs Produs { get; set; }        
        public DateTime Data { get; set; }
        public DateTime DataIntroducere { get; set; }        
        public decimal Cantitate { get; set; }
        public decimal Valoare { get; set; }
        public string Factura { get; set; }
        public int An { get; set; }

        /// <summary>
        /// Starts false in both constructors.
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Without a contract argument, Contract gets a fresh empty Contract, so it is not null
        /// right after construction.
        /// </summary>
        public Plata()
        {
            this.Contract = new Contract();
            this.Deleted = false;
        }

        public Plata(Contract con)
        {
            this.Contract = con;
            this.Deleted = false;
        }
    }
}
