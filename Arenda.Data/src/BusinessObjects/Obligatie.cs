/*
 * Holds one obligation record: a Produs reference with its Cantitate, Valoare, An and an Achitare
 * date, plus the integer ID that IArendaObject requires. Every member is an auto-property with no
 * checks between them.
 */
using System;
using System.Data.Linq;
using Arenda.Data.Interfaces;
using Arenda.Data.BusinessObjects;

namespace Arenda.Data.BusinessObjects
{
    public class Obligatie : IArendaObject
    {
        /// <summary>
        /// Produs starts as null and nothing in this class sets or checks it.
        /// </summary>
        public Produs Produs { get; set; }
        public DateTime Achitare { get; set; }
        public Decimal Cantitate { get; set; }
        public int An { get; set; }
        public Decimal Valoare { get; set; }
        #region IBaseObject Members

        public int ID
        {
            get;
            set;
        }

        #endregion

        #region IArendaObject Members

        public void Save()
        {
            throw new NotImplementedException();
        }

        #endregion

    }
}
