/*
 * Contract for selecting or deselecting period controls and checking periods for overlap.
 */
namespace Dichiarazioni2014.Front_End
{
    public interface IElencoIstituti
    {
        void SelezionaPeriodo(ucIstitutoStatoPeriodi periodo);
        void DeselezionaPeriodo(ucIstitutoStatoPeriodi periodo);
        void CheckSovrapposizionePeriodi();
    }
}
