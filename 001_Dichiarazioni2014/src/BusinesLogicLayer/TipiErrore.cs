/*
 * Distinguishes blocking errors, value zero, from non-blocking ones, value one.
 */
namespace Dichiarazioni2014.BusinesLogicLayer
{
    public enum TipiErrore
    {
        Bloccanti = 0,
        NonBloccanti = 1,
    }
}
