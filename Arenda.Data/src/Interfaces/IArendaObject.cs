/*
 * Declares the contract for Arenda objects: a settable integer ID and a Save operation.
 */
namespace Arenda.Data.Interfaces
{
    public interface IArendaObject
    {
        int ID { get; set; }
        void Save();
    }
}
