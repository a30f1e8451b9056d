/*
 * Lists validation outcomes, each pinned to a fixed integer value.
 */
namespace Dichiarazioni2014.BusinesEntityLayer
{
    public enum StatoValidazione
    {
        Valido = 0,
        ErroriBloccanti = 1,
        ErroriNonBloccanti = 2,
        NULL = 3
    }
}
