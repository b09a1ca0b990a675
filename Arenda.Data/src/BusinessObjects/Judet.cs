/*
 * Plain county record with no behaviour; Locuitori and Suprafata are nullable, so an unknown value
 * stays null rather than 0.
 */
using Arenda.Data.Interfaces;
using Arenda.Data.Adapters;

namespace Arenda.Data.BusinessObjects
{
    public class Judet
    {
        public int ID { get; set; }
        public string Nume { get; set; }
        public string Abreviere { get; set; }
        public int? Locuitori { get; set; }
        public decimal? Suprafata { get; set; }

        public Judet()
        {
        }
    }
}
