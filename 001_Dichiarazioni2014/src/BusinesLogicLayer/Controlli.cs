using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.BusinesLogicLayer
{
    public static class Controlli
    {
        /// <summary>
        /// The check character and the form of the codice fiscale, as the validator checks them.
        /// </summary>
        public static bool ControllaCodiceFiscale(string codiceFiscale)
        {
            return Verificatore.CodiceFiscaleValido(codiceFiscale);
        }

        /// <summary>
        /// "F" when the day of birth in the codice fiscale (positions 9-10) is over 40, else "M".
        /// The omocodia letters stand for their digits.
        /// </summary>
        public static void SessoDaCodiceFiscale(string codiceFiscale, ref string sesso)
        {
            string giorno = string.Empty;
            foreach (char c in codiceFiscale.Trim().ToUpper().Substring(9, 2))
                giorno += char.IsDigit(c) ? c : (char)('0' + "LMNPQRSTUV".IndexOf(c));
            sesso = int.Parse(giorno) > 40 ? "F" : "M";
        }
    }
}
