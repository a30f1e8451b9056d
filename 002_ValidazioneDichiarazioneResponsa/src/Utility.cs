using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ValidazioneDichiarazioneResponsabilita
{
    /// <summary>
    /// Helpers shared by the checks of ValidatoreSemantico: the list of errors found, the
    /// period comparisons and the completeness of contacts and addresses.
    /// </summary>
    static class Utility
    {
        #region Tipi
        /// <summary>
        /// Overall outcome of a validation.
        /// </summary>
        public enum StatoValidazione
        {
            Valido,
            ErroriBloccanti,
            ErroriNonBloccanti,
            ErroriBloccantiENonBloccanti
        }

        /// <summary>
        /// A period of a model, both dates as read from yyyyMMdd.
        /// </summary>
        public class Periodo
        {
            public DateTime DataInizio { get; set; }
            public DateTime DataFine { get; set; }
        }
        #endregion

        #region Errori
        /// <summary>
        /// Every error found, in order, as soggetto + separatore + messaggio. Cleared by the caller
        /// before a new validation.
        /// </summary>
        public static List<string> Errori = new List<string>();

        /// <summary>
        /// Appends one error line.
        /// </summary>
        public static void AggiungiErrore(string soggetto, string messaggio, char separatore)
        {
            Errori.Add(soggetto + separatore + messaggio);
        }
        #endregion

        #region Periodi
        /// <summary>
        /// True when a period starts or ends outside the given year.
        /// </summary>
        public static bool PresenzaAnnoDiverso(List<Periodo> lista, int anno)
        {
            return lista.Any(p => p.DataInizio.Year != anno || p.DataFine.Year != anno);
        }

        /// <summary>
        /// True when two periods of the list share at least one day.
        /// </summary>
        public static bool PeriodiSovrappostiInLista(List<Periodo> lista)
        {
            for (int i = 0; i < lista.Count; i++)
                for (int k = i + 1; k < lista.Count; k++)
                    if (lista[i].DataInizio <= lista[k].DataFine && lista[k].DataInizio <= lista[i].DataFine)
                        return true;
            return false;
        }

        /// <summary>
        /// True when two periods of the list overlap by more than a shared end/start day.
        /// </summary>
        public static bool PeriodiSovrappostiStrettamenteInLista(List<Periodo> lista)
        {
            for (int i = 0; i < lista.Count; i++)
                for (int k = i + 1; k < lista.Count; k++)
                    if (lista[i].DataInizio < lista[k].DataFine && lista[k].DataInizio < lista[i].DataFine)
                        return true;
            return false;
        }
        #endregion

        #region Contatti e Recapiti
        /// <summary>
        /// Adds messaggio when no email (Email or PEC) or no telephone (Telefono, Cellulare or Fax)
        /// is given, where required. A blocking failure sets valoreRitorno to ErroriBloccanti, a
        /// non-blocking one to ErroriNonBloccanti unless it is already blocking.
        /// </summary>
        public static void VerificaContatti(string soggetto, string messaggio, XElement email, XElement pec, XElement telefono, XElement cellulare, XElement fax, bool emailObbligatoria, bool telefonoObbligatorio, bool bloccante, ref StatoValidazione valoreRitorno)
        {
            bool emailPresente = Valorizzato(email) || Valorizzato(pec);
            bool telefonoPresente = Valorizzato(telefono) || Valorizzato(cellulare) || Valorizzato(fax);

            if ((emailObbligatoria && !emailPresente) || (telefonoObbligatorio && !telefonoPresente))
                SegnalaErrore(soggetto, messaggio, bloccante, ref valoreRitorno);
        }

        /// <summary>
        /// Adds messaggio when the address is incomplete: the place element (LuogoItalia or
        /// LuogoEstero), Indirizzo, Provincia for an Italian address (CodRecapito "I") and CAP
        /// unless capFacoltativo. Always blocking.
        /// </summary>
        public static void VerificaRecapito(string soggetto, string messaggio, XElement codRecapito, XElement indirizzo, XElement luogo, XElement provincia, XElement cap, bool capFacoltativo, ref StatoValidazione valoreRitorno)
        {
            bool italia = codRecapito != null && codRecapito.Value.Trim() == "I";

            if (!Valorizzato(codRecapito) || !Valorizzato(luogo) || !Valorizzato(indirizzo) || (italia && !Valorizzato(provincia)) || (!capFacoltativo && !Valorizzato(cap)))
                SegnalaErrore(soggetto, messaggio, true, ref valoreRitorno);
        }

        private static bool Valorizzato(XElement elemento)
        {
            return elemento != null && !string.IsNullOrEmpty(elemento.Value.Trim());
        }

        private static void SegnalaErrore(string soggetto, string messaggio, bool bloccante, ref StatoValidazione valoreRitorno)
        {
            AggiungiErrore(soggetto, messaggio, '£');
            if (bloccante)
                valoreRitorno = StatoValidazione.ErroriBloccanti;
            else if (valoreRitorno != StatoValidazione.ErroriBloccanti)
                valoreRitorno = StatoValidazione.ErroriNonBloccanti;
        }
        #endregion

        #region DeCifra
        /// <summary>
        /// Decodes the ProceduraAcquisizione attribute (Base64 of UTF-8). A value that does not
        /// decode gives "".
        /// </summary>
        public static string DeCifra(string valore)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(valore));
            }
            catch
            {
                return "";
            }
        }
        #endregion
    }
}
