using System;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    /// <summary>
    /// The declaration's identity: the Stringa of the pensioner's letter (22 characters, checked
    /// beforehand with Verificatore.StringaValida) and the holder's codice fiscale.
    /// </summary>
    public class Stringone
    {
        #region Costanti

        private static readonly string[] CATEGORIE = { "044", "077", "078" };

        #endregion

        public Stringone(string stringa, string codiceFiscale)
        {
            this.Stringa = stringa.Trim().ToUpper();
            this.CodiceFiscale = codiceFiscale.Trim().ToUpper();
            this.Sede = this.Stringa.Substring(0, 4);
            this.Certificato = this.Stringa.Substring(4, 9);
            this.AnnoEmissione = int.Parse(this.Stringa.Substring(13, 4));
            this.Categoria = CATEGORIE[int.Parse(this.Stringa.Substring(17, 1)) - 1];
            this.TipoModello = int.Parse(this.Stringa.Substring(18, 1));
            this.FlagIndennita = int.Parse(this.Stringa.Substring(19, 1));
        }

        #region Proprieta

        public string Stringa { get; private set; }

        public string CodiceFiscale { get; private set; }

        public string Sede { get; private set; }

        public string Certificato { get; private set; }

        public int AnnoEmissione { get; private set; }

        /// <summary>
        /// Categoria della pensione: "044", "077" o "078".
        /// </summary>
        public string Categoria { get; private set; }

        /// <summary>
        /// 1 = ICRIC, 2 = ICLAV, 4 = ACC_AS_PS.
        /// </summary>
        public int TipoModello { get; private set; }

        /// <summary>
        /// 0 = nessuna, 1 = ricovero, 2 = frequenza.
        /// </summary>
        public int FlagIndennita { get; private set; }

        #endregion
    }
}
