/*
 * Keeps a fixed table of nine supplier-type descriptions, filled by the constructor and read by
 * position; IsCaf checks whether a position holds the first one.
 */
namespace Dichiarazioni2014.BusinesEntityLayer
{
    public class TipoFornitore
    {
        private const string DES_TIPO_FORN_CAF = "Il Centro di assistenza fiscale";
        /// <summary>
        /// Indices run 0 to 8; any other index makes each lookup throw IndexOutOfRangeException.
        /// </summary>
        string[] ElencoTipiFornitore = new string[9];

        public TipoFornitore()
        {
            ElencoTipiFornitore[0] = DES_TIPO_FORN_CAF;
            ElencoTipiFornitore[1] = "Il Consulente tributarista";
            ElencoTipiFornitore[2] = "Il Ragioniere commercialista";
            ElencoTipiFornitore[3] = "Il Consulente del lavoro";
            ElencoTipiFornitore[4] = "Il Dottore commercialista";
            ElencoTipiFornitore[5] = "Il Revisore dei conti";
            ElencoTipiFornitore[6] = "Lo Studio associato";
            ElencoTipiFornitore[7] = "La Società fatturate in sede";
            ElencoTipiFornitore[8] = "La Società fatturate in DC competente";
        }

        public string GetTipoFornitore(int index)
        {
            return ElencoTipiFornitore[index];
        }

        public string[] GetElencoTipiFornitore()
        {
            // Hands out the same array, so a caller's changes alter later lookups.
            return ElencoTipiFornitore;
        }

        public bool IsCaf(int index)
        {
            // Compares text, so with the constructor's values only IsCaf(0) is true.
            return ((string)ElencoTipiFornitore[index] == DES_TIPO_FORN_CAF);
        }
    }
}
