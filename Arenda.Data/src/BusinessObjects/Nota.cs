/*
 * Holds a note's Text and its Data timestamp as an IArendaObject, identified by an integer ID.
 */
using System;
using System.Data.Linq;
using Arenda.Data.Interfaces;

namespace Arenda.Data.BusinessObjects
{
    public class Nota : IArendaObject
    {

        #region IBaseObject Members

        /// <summary>
        /// ID is a plain auto-property with no validation, so any int, including zero or negative
        /// values, is accepted.
        /// </summary>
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
        public string Text { get; set; }
        public DateTime Data { get; set; }
        
    }
}
