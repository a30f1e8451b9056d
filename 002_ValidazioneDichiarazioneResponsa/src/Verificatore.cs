using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ValidazioneDichiarazioneResponsabilita
{
    /// <summary>
    /// Formal checks of codice fiscale, partita IVA and Stringa, and the congruence of a codice
    /// fiscale with the person's data. Public because 001 uses it too.
    /// </summary>
    public static class Verificatore
    {
        #region Tabelle
        // Values of the characters in odd positions (1st, 3rd, ...) for the check character;
        // index 0-9 for the digits, 10-35 for A-Z.
        private static readonly int[] valoriDispari = { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21,
                                                        1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23 };
        private const string lettereOmocodia = "LMNPQRSTUV";
        private const string lettereMese = "ABCDEHLMPRST";
        // Positions of the codice fiscale that hold digits (or omocodia letters).
        private static readonly int[] posizioniNumeriche = { 6, 7, 9, 10, 12, 13, 14 };
        #endregion

        #region Carattere di controllo
        /// <summary>
        /// The check letter of a codice fiscale or Stringa: odd (1st, 3rd, ...) and even tables,
        /// sum modulo 26, 'A' + remainder. Null when a character is neither digit nor letter.
        /// </summary>
        public static char? CarattereControllo(string testo)
        {
            int somma = 0;
            for (int i = 0; i < testo.Length; i++)
            {
                char c = testo[i];
                int indice;
                if (c >= '0' && c <= '9') indice = c - '0';
                else if (c >= 'A' && c <= 'Z') indice = 10 + c - 'A';
                else return null;

                if (i % 2 == 0)
                    somma += valoriDispari[indice];
                else
                    somma += indice < 10 ? indice : indice - 10;
            }
            return (char)('A' + somma % 26);
        }
        #endregion

        #region Codice Fiscale
        /// <summary>
        /// 16 characters: letters, digits (or omocodia letters LMNPQRSTUV), month letter and a
        /// correct check character.
        /// </summary>
        public static bool CodiceFiscaleValido(string codiceFiscale)
        {
            if (codiceFiscale == null || codiceFiscale.Length != 16)
                return false;
            string cf = codiceFiscale.ToUpper();

            for (int i = 0; i < 16; i++)
            {
                char c = cf[i];
                if (posizioniNumeriche.Contains(i))
                {
                    if (!char.IsDigit(c) && lettereOmocodia.IndexOf(c) < 0) return false;
                }
                else if (c < 'A' || c > 'Z') return false;
            }
            if (lettereMese.IndexOf(cf[8]) < 0)
                return false;

            return CarattereControllo(cf.Substring(0, 15)) == cf[15];
        }

        /// <summary>
        /// The codice fiscale with its omocodia letters turned back into digits.
        /// </summary>
        private static string DecodificaOmocodia(string cf)
        {
            char[] caratteri = cf.ToUpper().ToCharArray();
            foreach (int i in posizioniNumeriche)
            {
                int cifra = lettereOmocodia.IndexOf(caratteri[i]);
                if (cifra >= 0) caratteri[i] = (char)('0' + cifra);
            }
            return new string(caratteri);
        }

        /// <summary>
        /// Checks surname, name and birth date (day or day + 40) against the codice fiscale. On
        /// failure messaggio gets the code of the part for tipo "T" (holder), "R" (legal
        /// representative) or "F" (representative in the school attendance).
        /// </summary>
        public static bool CodiceFiscaleCongruo(string codiceFiscale, string cognome, string nome, string dataNascita, string tipo, ref string messaggio)
        {
            string[] codici;
            string soggetto;
            if (tipo == "R") { codici = new[] { "A39  | ", "A40  | ", "A41  | " }; soggetto = "del rappresentante legale"; }
            else if (tipo == "F") { codici = new[] { "M79  | ", "M80  | ", "M81  | " }; soggetto = "del rappresentante legale nella frequenza didattica"; }
            else { codici = new[] { "A35  | ", "A36  | ", "A37  | " }; soggetto = "del titolare"; }

            string cf = DecodificaOmocodia(codiceFiscale);

            if (cf.Length != 16 || cf.Substring(0, 3) != CodiceCognome(cognome))
            {
                messaggio = codici[0] + "Cognome " + soggetto + " non congruente con il codice fiscale";
                return false;
            }
            if (cf.Substring(3, 3) != CodiceNome(nome))
            {
                messaggio = codici[1] + "Nome " + soggetto + " non congruente con il codice fiscale";
                return false;
            }

            int giorno;
            bool dataCongrua = int.TryParse(cf.Substring(9, 2), out giorno)
                && dataNascita.Length == 8
                && cf.Substring(6, 2) == dataNascita.Substring(2, 2)
                && lettereMese.IndexOf(cf[8]) == int.Parse(dataNascita.Substring(4, 2)) - 1
                && (giorno == int.Parse(dataNascita.Substring(6, 2)) || giorno == int.Parse(dataNascita.Substring(6, 2)) + 40);
            if (!dataCongrua)
            {
                messaggio = codici[2] + "Data di nascita " + soggetto + " non congruente con il codice fiscale";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The three letters of a surname: consonants, then vowels, then X.
        /// </summary>
        private static string CodiceCognome(string cognome)
        {
            string lettere = SoloLettere(cognome);
            return (Consonanti(lettere) + Vocali(lettere) + "XXX").Substring(0, 3);
        }

        /// <summary>
        /// The three letters of a name: with four or more consonants the 1st, 3rd and 4th,
        /// otherwise as for the surname.
        /// </summary>
        private static string CodiceNome(string nome)
        {
            string lettere = SoloLettere(nome);
            string consonanti = Consonanti(lettere);
            if (consonanti.Length >= 4)
                return "" + consonanti[0] + consonanti[2] + consonanti[3];
            return (consonanti + Vocali(lettere) + "XXX").Substring(0, 3);
        }

        private static string SoloLettere(string testo)
        {
            string senzaAccenti = new string(testo.ToUpper().Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            return new string(senzaAccenti.Where(c => c >= 'A' && c <= 'Z').ToArray());
        }

        private static string Consonanti(string lettere)
        {
            return new string(lettere.Where(c => "AEIOU".IndexOf(c) < 0).ToArray());
        }

        private static string Vocali(string lettere)
        {
            return new string(lettere.Where(c => "AEIOU".IndexOf(c) >= 0).ToArray());
        }
        #endregion

        #region Partita IVA
        /// <summary>
        /// 11 digits whose last one is the check digit (odd positions as they are, even ones
        /// doubled less 9 when over 9; total multiple of 10).
        /// </summary>
        public static bool PartitaIvaValida(string partitaIva)
        {
            if (partitaIva == null || partitaIva.Length != 11 || !partitaIva.All(c => c >= '0' && c <= '9'))
                return false;

            int somma = 0;
            for (int i = 0; i < 11; i++)
            {
                int cifra = partitaIva[i] - '0';
                if (i % 2 == 1)
                {
                    cifra *= 2;
                    if (cifra > 9) cifra -= 9;
                }
                somma += cifra;
            }
            return somma % 10 == 0;
        }
        #endregion

        #region Fornitore
        /// <summary>
        /// The supplier: its code is a valid codice fiscale or partita IVA, the office code
        /// (utente periferico) is empty or made of digits, the type is one of the nine supplier
        /// types (0 to 8) and the domiciliation flag is "0" or "1".
        /// </summary>
        public static bool CodiceFiscalePartitaIvaValida(string codiceFornitore, string codiceUfficio, string tipoFornitore, string domiciliazione)
        {
            int tipo;
            return (CodiceFiscaleValido(codiceFornitore.Trim()) || PartitaIvaValida(codiceFornitore.Trim()))
                && codiceUfficio.Trim().All(c => c >= '0' && c <= '9')
                && int.TryParse(tipoFornitore.Trim(), out tipo) && tipo >= 0 && tipo <= 8
                && (domiciliazione.Trim() == "0" || domiciliazione.Trim() == "1");
        }
        #endregion

        #region Stringa
        /// <summary>
        /// The 22-character Stringa: positions 0-20 digits, 13-16 "2014", 17 in 1..3, 18 in
        /// {1,2,4}, 19 in 0..2, 20 in 0..4, 21 the check letter of positions 0-20.
        /// </summary>
        public static bool StringaValida(string stringa)
        {
            if (stringa == null || stringa.Length != 22)
                return false;
            string cifre = stringa.Substring(0, 21);
            if (!cifre.All(c => c >= '0' && c <= '9'))
                return false;

            return cifre.Substring(13, 4) == "2014"
                && "123".IndexOf(cifre[17]) >= 0
                && "124".IndexOf(cifre[18]) >= 0
                && "012".IndexOf(cifre[19]) >= 0
                && "01234".IndexOf(cifre[20]) >= 0
                && CarattereControllo(cifre) == stringa[21];
        }
        #endregion

        #region Luogo di Nascita
        /// <summary>
        /// Compares the cadastral code of the birth place (comune and provincia for Italy, the
        /// state otherwise) with positions 11-14 of the codice fiscale. Comuni.xml is loaded into
        /// xmlComuni the first time, from the exe's folder or the current one.
        /// </summary>
        public static bool LuogoNascitaCongruo(string codiceFiscale, string luogo, string provincia, string stato, ref XDocument xmlComuni, ref string messaggio)
        {
            if (xmlComuni == null)
            {
                string percorso = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Comuni.xml");
                if (!File.Exists(percorso))
                    percorso = "Comuni.xml";
                try
                {
                    xmlComuni = XDocument.Load(percorso);
                }
                catch
                {
                    messaggio = "Impossibile caricare l'elenco dei comuni";
                    return false;
                }
            }

            XElement trovato;
            if (stato.Trim().ToUpper() == "ITALIA")
                trovato = xmlComuni.Root.Elements("Comune").FirstOrDefault(c => (string)c.Attribute("Nome") == luogo.Trim().ToUpper() && (string)c.Attribute("Provincia") == provincia.Trim().ToUpper());
            else
                trovato = xmlComuni.Root.Elements("Stato").FirstOrDefault(s => (string)s.Attribute("Nome") == stato.Trim().ToUpper());

            if (trovato == null)
            {
                messaggio = "Luogo di nascita " + luogo + " non trovato nell'elenco dei comuni e degli stati";
                return false;
            }

            string cf = DecodificaOmocodia(codiceFiscale);
            if (cf.Length != 16 || cf.Substring(11, 4) != (string)trovato.Attribute("Codice"))
            {
                messaggio = "Luogo di nascita " + luogo + " non congruente con il codice fiscale";
                return false;
            }
            return true;
        }
        #endregion
    }
}
