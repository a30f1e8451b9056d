/*
 * Contract for selecting, deselecting and overlap-checking ucPeriodo controls.
 */
namespace Dichiarazioni2014.Front_End
{
    public interface IElencoperiodi
    {
        void SelezionaPeriodo(ucPeriodo periodo);
        void DeselezionaPeriodo(ucPeriodo periodo);
        void CheckSovrapposizionePeriodi();
    }
}
