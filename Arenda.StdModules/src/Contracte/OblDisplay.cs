/*
 * Three display choices: Fara, Valoare and Detaliat.
 */
namespace Arenda.StdModules.Contracte
{
    public enum OblDisplay
    {
        Fara, Valoare, Detaliat
    }
}
