/*
 * Course attendance state, with minus one meaning not yet specified.
 */
namespace Dichiarazioni2014.Front_End
{
    public enum StatoFrequenzaCorsi
    {
        NonSpecificato = -1,
        NonFrequenta = 0,
        Frequenta = 1
    }
}
