/*
 * Validates a loaded XML package of declarations in one long pass. It first checks the package as
 * a whole: root attributes, the supplier, the number of declarations and duplicated Stringa
 * values. Then it checks each declaration: holder and legal representative data, the codes packed
 * into its Stringa value, and whichever of the ICLAV, ICRIC and ACC_AS_PS model sections it
 * carries. Each failed rule hands a key and a coded message to Utility.AggiungiErrore and raises a
 * class flag. Each declaration runs in its own try, so one malformed declaration is reported and
 * the loop moves on. The returned state is derived at the end from the two flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;
using System.IO;

namespace ValidazioneDichiarazioneResponsabilita
{
    partial class ValidatoreSemantico
    {
        /// <summary>
        /// Takes no arguments and works on the class members xmlDoc, xmlPath, xmlComuni and the two
        /// presence flags. Only the per-declaration loop is wrapped in try/catch. An exception
        /// raised by the package-level or supplier code before the loop is not caught here and
        /// leaves Valida.
        /// </summary>
        public Utility.StatoValidazione Valida()
        {
            // Passed by reference to Verificatore.CodiceFiscaleCongruo and
            // Verificatore.LuogoNascitaCongruo. When one of them returns false, its current value
            // becomes the error text. It is shared by every declaration and never cleared here, so
            // it is read only right after a call that returned false.
            string messaggioCongruenza = "";
            // Holds the holder's birth year of the current declaration, reset at the top of the
            // loop. Zero means its birth date has not parsed.
            int annoNascitaSIZE = 0;
            // Shared across iterations but reassigned by every declaration before it is read. It
            // gates only the reading of Stringa position 18. Positions 17, 19 and 20 are read
            // whether or not the formal check passed.
            bool stringaValida = true;
            // Passed by reference to Utility.VerificaContatti, Utility.VerificaRecapito and the
            // controlla* helpers. Whenever this method sets it to ErroriBloccanti, it also sets
            // flagPresenzaErroriBloccanti in the same step. The value Valida actually returns is
            // built from the flags at the end, not read from this variable.
            Utility.StatoValidazione valoreRitorno = Utility.StatoValidazione.Valido;

            // A document that failed to load ends validation at once with a blocking error that
            // names xmlPath. Every later step dereferences xmlDoc, so nothing else can run without
            // it.
            if (xmlDoc == null)
            {
                Utility.AggiungiErrore("File", "Impossibile caricare il file " + xmlPath, '£');
                return Utility.StatoValidazione.ErroriBloccanti;
            }

            #region Controllo Anno Size Campagna Pacchetto
            // Keeps the AnnoCampagna text for a later comparison with the machine clock's year in
            // the ICRIC in-course stay rules. It stays empty when the attribute is absent, and a
            // year string never equals an empty string, so those rules then take their "different
            // year" path.
            string annoSizeCampagnaPacchetto = string.Empty;

            // xmlDoc.Elements("Pacchetto") yields the root only when the root is named Pacchetto,
            // and an element holds at most one attribute of a given name. This loop therefore runs
            // once or not at all. With another root name or no AnnoCampagna attribute, P31 is
            // never raised and annoSizeCampagnaPacchetto stays empty.
            foreach (XAttribute attAnnoSIZECampagna in xmlDoc.Elements("Pacchetto").Attributes("AnnoCampagna"))
            {
                annoSizeCampagnaPacchetto = attAnnoSIZECampagna.Value;

                // The campaign year is compared as text, not as a number. A value with surrounding
                // spaces or a leading zero, such as " 2014" or "02014", fails P31 even though it
                // would parse to 2014.
                if (attAnnoSIZECampagna.Value != "2014")
                    {
                        Utility.AggiungiErrore("Pacchetto", "P31  | Anno Campagna del Pacchetto non riferito alla campagna attuale", '£');
                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
            }
            #endregion

            #region ControlloSoggettoPresentazione
                // Builds a comparison key by joining the Stringa of the first declaration and the
                // last one. With a single declaration, that Stringa is joined to itself. For
                // example, a first Stringa "AAA" and a last "BBB" give "AAABBB". The key is used
                // only by the P32 test below.
                string sogPres = "";
                // The count uses xmlDoc.Root, while the element lookup goes through
                // Elements("Pacchetto"). With a root of another name, or with no Dichiarazioni at
                // all, ElementAt(0) throws ArgumentOutOfRangeException. No try surrounds this
                // code, so the exception leaves Valida.
                if (xmlDoc.Root.Elements("Dichiarazioni").Count() > 1)
                    sogPres = xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni").ElementAt(0).Element("Anagrafica").Element("Stringa").Value + xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni").ElementAt(xmlDoc.Root.Elements("Dichiarazioni").Count() - 1).Element("Anagrafica").Element("Stringa").Value;
                else
                    sogPres = xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni").ElementAt(0).Element("Anagrafica").Element("Stringa").Value + xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni").ElementAt(0).Element("Anagrafica").Element("Stringa").Value;
            #endregion

            #region ControlloProceduraAcquisizione
                // Ends up holding the ProceduraAcquisizione attribute value after it passes
                // through Utility.DeCifra. It stays empty when the attribute is absent, because
                // the loop body then never runs.
                string decAcquisizione = "";
                foreach (XAttribute attValAcq in xmlDoc.Elements("Pacchetto").Attributes("ProceduraAcquisizione"))
                {
                    decAcquisizione = Utility.DeCifra(attValAcq.Value.ToString());
                }
                // P32 fires only when a decoded value exists and equals the first-plus-last
                // Stringa key built above. The empty-string guard means an absent attribute never
                // matches, whatever sogPres contains.
                if (decAcquisizione != "" && decAcquisizione == sogPres)
                {
                    Utility.AggiungiErrore("Pacchetto", "P32  | La Procedura di Acquisizione del pacchetto risulta quella distribuita da LANDERIO, la quale non richiede la validazione del pacchetto", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            #endregion

            #region ControlloXSD
            // Versione must be exactly the text "5". An absent attribute skips the loop body, so
            // it passes instead of failing.
            foreach (XAttribute attVersioneXSD in xmlDoc.Elements("Pacchetto").Attributes("Versione"))
            {
                if (attVersioneXSD.Value != "5")
                    {
                        Utility.AggiungiErrore("Pacchetto", "P34  | La Versione dell'XSD con cui è stato creato il pacchetto è diversa da quella utilizzata nel programma di validazione", '£');
                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
            }
            #endregion
                
            #region ControlloTipoCampagna
            // TipoCampagna must be exactly the text "1". As with the other root attributes, an
            // absent attribute passes silently because the loop has nothing to visit.
            foreach (XAttribute attTipoCampagna in xmlDoc.Elements("Pacchetto").Attributes("TipoCampagna"))
            {
                if (attTipoCampagna.Value != "1")
                    {
                        Utility.AggiungiErrore("Pacchetto", "P35  | Il Tipo Campagna del pacchetto non è coerente con quello atteso (il tipo di campagna deve essere uguale a 1)", '£');
                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
            }
            #endregion 

            #region ControlloNumeroDichiarazioni
            // Counts the direct Dichiarazioni children of the root: exactly 1000 is accepted, 1001
            // raises P30. Validation does not stop here, so every declaration is still checked one
            // by one after this error.
            if (xmlDoc.Root.Elements("Dichiarazioni").Count() > 1000)
            {
                Utility.AggiungiErrore("Pacchetto", "P30  | Pacchetto con un numero di dichiarazioni maggiore a 1.000", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
            #endregion 

            #region ControlloSoggettoPresentazioneRipetuto
                // Groups declarations by their trimmed Stringa and keeps only groups with two or
                // more members. The query is lazy and runs when Count() is called below. A
                // declaration without Anagrafica or Stringa therefore throws at that call, outside
                // the per-declaration try, and the exception leaves Valida.
                var controlloSoggettoPresentazioneRipetuto = from dich in xmlDoc.Root.Elements("Dichiarazioni")

                                                             group dich by dich.Element("Anagrafica").Element("Stringa").Value.Trim() into dichGrp
                                                             where dichGrp.Count() > 1
                                                             select dichGrp;

                // Each duplicated value is reported once. Three declarations sharing one Stringa
                // give a single A30, while two different duplicated values give two A30 errors.
                if (controlloSoggettoPresentazioneRipetuto != null && controlloSoggettoPresentazioneRipetuto.Count() > 0)
                    {
                        foreach (var gruppoStringa in controlloSoggettoPresentazioneRipetuto)
                        {
                            // The key is the trimmed Stringa. Inside the loop, errors use the
                            // untrimmed text, so for a padded value the A30 key and the later keys
                            // of the same declaration can differ.
                            Utility.AggiungiErrore(gruppoStringa.Key, "A30  | Duplicazione del campo stringa non ammessa", '£');
                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }
            #endregion

            #region CodiceFiscale,PartitaIVA,Domiciliazione
            // Hands the four supplier fields to Verificatore.CodiceFiscalePartitaIvaValida in the
            // order supplier code, office code, supplier type and domiciliation. If Fornitore or
            // any of these four children is missing, .Value throws a NullReferenceException here,
            // outside the per-declaration try, and Valida ends with that exception.
            if (!Verificatore.CodiceFiscalePartitaIvaValida(xmlDoc.Root.Element("Fornitore").Element("CodiceFornitore").Value, xmlDoc.Root.Element("Fornitore").Element("CodiceUfficioFornitore").Value, xmlDoc.Root.Element("Fornitore").Element("TipoFornitore").Value, xmlDoc.Root.Element("Fornitore").Element("Domiciliazione").Value))
            {
                Utility.AggiungiErrore("Fornitore", "F30  | CF o Partita Iva o utente periferico fornitore formalmente non validi", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
            #endregion

            #region ControllaCampiObbligatoriContatti - Fornitore
                // A missing Contatti block is enough for a blocking M90 on its own. When the block
                // exists, the decision is left to Utility.VerificaContatti.
                if (xmlDoc.Root.Element("Fornitore").Element("Contatti") == null)
                {
                    Utility.AggiungiErrore("Fornitore", "M90  | Dati dei Contatti del Fornitore mancanti od incompleti. E' obbligatorio indicare almeno un indirizzo email tra Email e Pec, ed almeno un contatto telefonico tra Cellulare, Fax e Telefono.", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
                else
                {
                    // Passes the five contact elements in the order Email, PEC, Telefono,
                    // Cellulare, Fax, followed by three true arguments. XElement.Element returns
                    // null for an absent child, so missing contacts arrive as null rather than
                    // throwing here.
                    Utility.VerificaContatti("Fornitore", "M90  | Dati dei Contatti del Fornitore mancanti od incompleti. E' obbligatorio indicare almeno un indirizzo email tra Email e Pec, ed almeno un contatto telefonico tra Cellulare, Fax e Telefono.", xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Email"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("PEC"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Telefono"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Cellulare"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Fax"), true, true, true, ref valoreRitorno);
                    // Within this method, valoreRitorno turns ErroriBloccanti only together with
                    // the flag. This test is therefore true either after an earlier blocking
                    // error, when the flag is already set, or when VerificaContatti changed
                    // valoreRitorno through the reference.
                    if (valoreRitorno == Utility.StatoValidazione.ErroriBloccanti) flagPresenzaErroriBloccanti = true;
                }
            #endregion
                
            #region CICLO DICHIARAZIONI
            // Counts declarations whose validation has finished, whether in the try or in the
            // catch. Inside the catch it is therefore the zero-based position of the failing
            // declaration: a throw while checking the third declaration reports 2.
            int j = 0;

                // Walks Pacchetto/Dichiarazioni, while the package-level counts above use Root.
                // With a root named Pacchetto both see the same elements. Each pass validates one
                // declaration on its own, with fresh period lists and its own Stringa as error
                // key.
                foreach (XElement dich in xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni"))
                {
                        // Without this, a birth year parsed for the previous declaration would
                        // feed the 1995 and 1948 year rules of this one whenever this
                        // declaration's holder data is missing or malformed.
                        annoNascitaSIZE = 0;
                        // Holds every check for one declaration. Any of the following aborts the
                        // remaining checks of this declaration only: a missing element whose
                        // .Value is read, a Stringa too short for a Substring position, a date
                        // that DateTime.ParseExact rejects, or a null from Element inside a
                        // lambda. The catch then reports it generically.
                        try
                        {
                            // Receive the parsed periods of whichever block is being checked. Each
                            // is rebuilt from the XML right before it is used, and all of them
                            // belong to this declaration alone.
                            List<Utility.Periodo> listaTuttiPeriodi = null;
                            List<Utility.Periodo> listaTuttiPeriodiAs = null;
                            List<Utility.Periodo> listaTuttiPeriodiRetta = null;
                            List<Utility.Periodo> listaTuttiPeriodiIstituto = null;

                            List<Utility.Periodo> listaTuttiPeriodiSoggiorno = null;
                            List<Utility.Periodo> listaTuttiPeriodiAnno2014 = null;

                            // The raw, untrimmed Stringa is the key under which every error of
                            // this declaration is reported. It is also the source of the
                            // positional codes read further down.
                            string soggettoPresentazione = dich.Element("Anagrafica").Element("Stringa").Value;

                            #region ControlloFormaleStringa
                                // When the string is formally invalid, stringaValida is turned
                                // off, and the block that checks the model type taken from the
                                // string is skipped for this declaration.
                                if (!Verificatore.StringaValida(soggettoPresentazione))
                                {

                                    Utility.AggiungiErrore(soggettoPresentazione, "A31  | Stringa formalmente non valida", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                    // This flag controls the later reading of position 18 for this
                                    // declaration only, because both branches assign it.
                                    stringaValida = false;
                                }
                                else
                                {
                                    stringaValida = true;
                                }
                            #endregion

                            #region Controllo presenza nodi Modello
                            // controlloPresenzaNodiModello receives the whole declaration. A false
                            // result is a blocking P36, and the remaining checks of the
                            // declaration still run afterwards.
                            if (!controlloPresenzaNodiModello(dich))
                                {
                                    Utility.AggiungiErrore(soggettoPresentazione, "P36  | Nessun dato inserito per il modello", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            #endregion

                            #region Controlli Anagrafica del Titolare
                            // DatiAnagrafici_Tit and its CF_rientrato are both required, and each
                            // one missing gives A42. With a tax code present, formal validity
                            // (A34) is checked first. Then come the presence and non-blank content
                            // of Cognome, Nome and DataNascita, the birth date parse, and
                            // congruence.
                            if (dich.Element("Anagrafica").Element("DatiAnagrafici_Tit") != null)
                            {
                                if (dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("CF_rientrato") != null)
                                {
                                    //controllo formale 
                                    if (!Verificatore.CodiceFiscaleValido(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("CF_rientrato").Value))
                                    {
                                        // A34 is recorded without stopping the block. The name,
                                        // date and congruence checks still run on the same tax
                                        // code, so one declaration can receive A34 followed by a
                                        // congruence message.
                                        Utility.AggiungiErrore(soggettoPresentazione, "A34  | Codice fiscale rientrato titolare formalmente non valido", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    // Missing elements are tested first because reading .Value on
                                    // a missing element would throw. Both this test and the blank
                                    // test below report the same A42.
                                    if (dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Cognome") == null || dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Nome") == null || dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita") == null)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "A42  | Dati anagrafici del titolare mancanti od incompleti", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        // Catches elements that exist but are empty or hold only
                                        // whitespace, since each value is trimmed before the test.
                                        if (string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Nome").Value.Trim()) || string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim()))
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "A42  | Dati anagrafici del titolare mancanti od incompleti", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            //controllo formale data nascita
                                            bool dataNascitaDichCorretta = true;

                                            try
                                            {
                                                // Reads DataNascita as yyyyMMdd by slicing:
                                                // characters 0-3 are the year, 4-5 the month, 6-7
                                                // the day. "19950230" fails in the DateTime
                                                // constructor because there is no 30 February, and
                                                // "1995023" fails in Substring. Either case lands in
                                                // the catch as A46. Characters after the eighth are
                                                // ignored.
                                                DateTime date = new DateTime(int.Parse(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(0, 4)), int.Parse(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(4, 2)), int.Parse(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(6, 2)));
                                                // Placed after the constructor so that the year is
                                                // stored only for a real calendar date. "19950230"
                                                // leaves annoNascitaSIZE at 0 even though its first
                                                // four characters would parse as 1995.
                                                annoNascitaSIZE = int.Parse(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(0, 4));
                                            }
                                            catch
                                            {
                                                dataNascitaDichCorretta = false;
                                                Utility.AggiungiErrore(soggettoPresentazione, "A46  | Data Nascita del Titolare formalmente non valida", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }

                                            // Tax-code congruence is checked only when the date
                                            // parsed, because the comparison depends on a valid
                                            // date. "T" selects the holder variant. On failure the
                                            // message comes back through messaggioCongruenza.
                                            if (dataNascitaDichCorretta)
                                            {
                                                if (!Verificatore.CodiceFiscaleCongruo(dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("CF_rientrato").Value.Trim(), dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Cognome").Value.Trim(), dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Nome").Value.Trim(), dich.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim(), "T", ref messaggioCongruenza))
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, messaggioCongruenza, '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when DatiAnagrafici_Tit exists but has no
                                    // CF_rientrato. The else just below covers a missing
                                    // DatiAnagrafici_Tit block, with the same A42.
                                    Utility.AggiungiErrore(soggettoPresentazione, "A42  | Dati anagrafici del titolare mancanti od incompleti", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            }
                            else
                            {
                                Utility.AggiungiErrore(soggettoPresentazione, "A42  | Dati anagrafici del titolare mancanti od incompleti", '£');
                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                            #endregion

                            #region Controlli Anagrafica Rappresentante Legale
                            // The legal representative block is required when TipoDichiarante is
                            // "R", or when FlagIndennita is "2" and Modello has an ICRIC section.
                            // Thanks to short-circuiting, FlagIndennita and Modello are read only
                            // when TipoDichiarante is not "R". A missing TipoDichiarante,
                            // FlagIndennita or Modello at that point throws and ends this
                            // declaration in the catch.
                            if (dich.Element("Anagrafica").Element("TipoDichiarante").Value == "R" || (dich.Element("Anagrafica").Element("FlagIndennita").Value == "2" && dich.Element("Modello").Element("ICRIC") != null))
                            {
                                if (dich.Element("Anagrafica").Element("DatiAnagrafici_RL") != null)
                                {
                                    if (dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato") != null)
                                    {
                                        // The representative's CF_rientrato is tested first as a
                                        // VAT number and only then as a personal tax code. Failing
                                        // both gives A38. A valid VAT number is accepted for a
                                        // plain "R" declarant, but in the ICRIC case with
                                        // FlagIndennita "2" it adds M104.
                                        if (Verificatore.PartitaIvaValida(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato").Value))
                                        {
                                            // Repeats the ICRIC half of the outer condition. A
                                            // declarant who is "R" and also has ICRIC with
                                            // FlagIndennita "2" therefore gets M104 as well when a
                                            // VAT number is given.
                                            if (dich.Element("Anagrafica").Element("FlagIndennita").Value == "2" && dich.Element("Modello").Element("ICRIC") != null)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M104 | Partita Iva non ammessa nel campo Codice Fiscale. Il Rappresentante Legale in caso di frequenza didattica deve essere una persona fisica", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            // On the VAT number path only Cognome and Nome are
                                            // required. DataNascita is neither required nor
                                            // parsed, and no congruence check is made.
                                            if (dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome") == null || dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome") == null)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome").Value.Trim()))
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                        else
                                            if (Verificatore.CodiceFiscaleValido(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato").Value))
                                            {
                                                // On the personal tax code path the order matches
                                                // the holder's: presence of Cognome, Nome and
                                                // DataNascita, then non-blank content, then the date
                                                // parse (A47), then congruence with variant "R".
                                                if (dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome") == null || dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome") == null || dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita") == null)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome").Value.Trim()) || string.IsNullOrEmpty(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim()))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        //controllo formale data nasctia
                                                        bool dataNascitaDichCorretta = true;

                                                        try
                                                        {
                                                            // The date is only validated. Unlike the holder's
                                                            // birth date, no year is stored, so the
                                                            // representative's age never feeds the year rules.
                                                            DateTime date = new DateTime(int.Parse(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim().Substring(0, 4)), int.Parse(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim().Substring(4, 2)), int.Parse(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim().Substring(6, 2)));

                                                        }
                                                        catch
                                                        {
                                                            dataNascitaDichCorretta = false;
                                                            Utility.AggiungiErrore(soggettoPresentazione, "A47  | Data Nascita del Rappresentante Legale formalmente non valida", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }

                                                        if (dataNascitaDichCorretta)
                                                        {
                                                            if (!Verificatore.CodiceFiscaleCongruo(dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato").Value.Trim(), dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome").Value.Trim(), dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome").Value.Trim(), dich.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim(), "R", ref messaggioCongruenza))
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, messaggioCongruenza, '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "A38  | Codice fiscale rientrato rappresentante legale formalmente non valido", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                    }
                                    else
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                                else
                                {
                                    Utility.AggiungiErrore(soggettoPresentazione, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            }
                            else
                            {
                                // When the block is not required, DatiAnagrafici_RL is rejected
                                // only for TipoDichiarante "T". Any value other than "R" and "T"
                                // passes with or without representative data.
                                if (dich.Element("Anagrafica").Element("TipoDichiarante").Value == "T")
                                {
                                    if (dich.Element("Anagrafica").Element("DatiAnagrafici_RL") != null)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "A44  | Dati anagrafici del rappresentante legale non ammessi per il tipo dichiarante comunicato", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                            }
                            #endregion

                            #region Controlli dati residenza


                            // Declarant residence is mandatory only for ICRIC declarations with
                            // FlagIndennita "2", and otherwise its absence is accepted. When
                            // present, it is always passed to Utility.VerificaRecapito, whatever
                            // the model.
                            if (dich.Element("Anagrafica").Element("ResidenzaDichiarante") == null)
                            {
                                if (dich.Element("Modello").Element("ICRIC") != null && (dich.Element("Anagrafica").Element("FlagIndennita").Value == "2"))
                                {
                                    Utility.AggiungiErrore(soggettoPresentazione, "A33  | Dati di Residenza del Dichiarante in Anagrafica mancanti od incompleti", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            }
                            else
                            {
                                if (dich.Element("Anagrafica").Element("ResidenzaDichiarante") != null)
                                {
                                    XElement residenza;
                                    // CodRecapito "I" selects LuogoItalia, and any other value,
                                    // empty included, selects LuogoEstero. The chosen element is
                                    // passed as null when absent. A missing CodRecapito throws
                                    // here and ends the declaration in the catch.
                                    if (dich.Element("Anagrafica").Element("ResidenzaDichiarante").Element("CodRecapito").Value == "I")
                                        residenza = dich.Element("Anagrafica").Element("ResidenzaDichiarante").Element("LuogoItalia");
                                    else
                                        residenza = dich.Element("Anagrafica").Element("ResidenzaDichiarante").Element("LuogoEstero");

                                    // The last argument is false, whereas the contacts call above
                                    // passes true flags. Afterwards valoreRitorno is mirrored into
                                    // the flag in the same way as after the contacts check.
                                    Utility.VerificaRecapito(soggettoPresentazione, "A33  | Dati di Residenza del Dichiarante in Anagrafica mancanti od incompleti", dich.Element("Anagrafica").Element("ResidenzaDichiarante").Element("CodRecapito"), dich.Element("Anagrafica").Element("ResidenzaDichiarante").Element("Indirizzo"), residenza, dich.Element("Anagrafica").Element("ResidenzaDichiarante").Element("Provincia"), dich.Element("Anagrafica").Element("ResidenzaDichiarante").Element("CAP"), false, ref valoreRitorno);
                                    if (valoreRitorno == Utility.StatoValidazione.ErroriBloccanti) flagPresenzaErroriBloccanti = true;
                                }

                            }
                            #endregion

                            #region Controlli Categoria
                            // Categoria must be non-empty. Its trimmed value must then agree with
                            // the pension type at Stringa position 17: "044" with "1", "077" with
                            // "2", "078" with "3". For example, Categoria "077" with an eighteenth
                            // Stringa character of "1" gives M70. A missing Categoria element
                            // throws and sends the declaration to the catch.
                            if (string.IsNullOrEmpty(dich.Element("Anagrafica").Element("Categoria").Value))
                            {
                                Utility.AggiungiErrore(soggettoPresentazione, "M71  | Categoria non valorizzata", '£');
                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                            else
                            {
                                if (dich.Element("Anagrafica").Element("Categoria").Value == "")
                                {
                                    Utility.AggiungiErrore(soggettoPresentazione, "M71  | Categoria non valorizzata", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // Read even when the formal Stringa check failed above.
                                    // Substring(17, 1) needs at least 18 characters, so a shorter
                                    // Stringa throws here and aborts the rest of the declaration.
                                    string tipoPensione = dich.Element("Anagrafica").Element("Stringa").Value.Substring(17, 1);
                                    // A Categoria of spaces passes the emptiness tests but trims
                                    // to "", so it matches no pair and gives M70 rather than M71.
                                    // "44" without the leading zero also fails, because the
                                    // comparison is on text.
                                    if ((dich.Element("Anagrafica").Element("Categoria").Value.Trim() == "044" && tipoPensione == "1") || (dich.Element("Anagrafica").Element("Categoria").Value.Trim() == "077" && tipoPensione == "2") || (dich.Element("Anagrafica").Element("Categoria").Value.Trim() == "078" && tipoPensione == "3"))
                                    {
                                        //COERENTE
                                    }
                                    else
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M70  | Incongruenza tra la Categoria della pensione ed il Tipo Pensione contenuto nella stringa", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                            }

                            // FlagIndennita only has to be non-empty here. Its accepted values are
                            // enforced later: by M32 in the ICRIC block, and by the branches that
                            // treat "1" and anything else differently.
                            if (string.IsNullOrEmpty(dich.Element("Anagrafica").Element("FlagIndennita").Value))
                            {
                                Utility.AggiungiErrore(soggettoPresentazione, "M74  | Flag Indennità non valorizzato", '£');
                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                            else
                            {
                                if (dich.Element("Anagrafica").Element("FlagIndennita").Value == "")
                                {
                                    Utility.AggiungiErrore(soggettoPresentazione, "M74  | Flag Indennità non valorizzato", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            }
                            #endregion

                            #region Controlli Soggetto Presentazione
                            // controllaSoggettoPresentazione receives the declaration, its Stringa
                            // key and valoreRitorno by reference. It runs for every declaration,
                            // whatever the Stringa check decided.
                            controllaSoggettoPresentazione(dich, soggettoPresentazione, ref valoreRitorno);
                            #endregion


                            // Position 18 is read only for a formally valid Stringa. An invalid
                            // one therefore skips the A52, M50, M75 and A48 rules, while the
                            // certificate, year, model and representative rules below still run.
                            if (stringaValida)
                            {
                                string tipoModello = dich.Element("Anagrafica").Element("Stringa").Value.Substring(18, 1);
                                
                                #region Controlli Tipo Modello
                                if (tipoModello == "1" || tipoModello == "2")
                                { //TIPOMODELLO 1 o 2
                                    // For model type 1 or 2, having a legal representative
                                    // together with FlagCertMedico "1" is rejected. With no
                                    // representative and FlagCertMedico "0", at least one
                                    // Anno_ICLAV is required. If ICLAV is missing, the
                                    // Anno_ICLAV count below throws.
                                    if (dich.Element("Anagrafica").Element("DatiAnagrafici_RL") != null && dich.Element("Anagrafica").Element("FlagCertMedico").Value == "1")
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "A52  | Compilazione del modello non valida in base ai valori di certificato medico e rappresentante legale inseriti - 1", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                        if (dich.Element("Anagrafica").Element("DatiAnagrafici_RL") == null && dich.Element("Anagrafica").Element("FlagCertMedico").Value == "0")
                                        {
                                            if (dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Count() == 0)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "A52  | Compilazione del modello non valida in base ai valori di certificato medico e rappresentante legale inseriti - 2", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                }
                                #endregion

                                // Unless a medical certificate is declared, the model type must
                                // match a filled section: "1" with ICRIC, "2" with ICLAV, "4" with
                                // ACC_AS_PS. Type "2" with only ICRIC gives M50, and so does type
                                // "3" with any section. Only the presence of the matching section
                                // is tested, so extra sections are not rejected here.
                                if (dich.Element("Anagrafica").Element("FlagCertMedico").Value != "1")
                                {
                                    if ((dich.Element("Modello").Element("ICRIC") != null && tipoModello == "1") || (dich.Element("Modello").Element("ICLAV") != null && tipoModello == "2") || (dich.Element("Modello").Element("ACC_AS_PS") != null && tipoModello == "4"))
                                    {//COERENTE
                                    }
                                    else
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M50  | Incongruenza tra il tipo di modello nella stringa e il modello compilato", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                                
                                #region Controlli su presenza del modello specifico (ICLAV, ICRIC, ACC_AS_PS)
                                // M75 fires for model type "1" with FlagIndennita "2" when ICRIC
                                // is absent or has no child elements. An ICRIC section with at
                                // least one child, of any name, passes this test.
                                if (((dich.Element("Modello").Element("ICRIC") == null) || (dich.Element("Modello").Element("ICRIC").Elements().Count() == 0)) && (tipoModello == "1") && (dich.Element("Anagrafica").Element("FlagIndennita").Value == "2"))
                                {
                                    Utility.AggiungiErrore(soggettoPresentazione, "M75  | Dati della Frequenza Didattica mancanti od incompleti", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }

                                // With model type "1", an ICRIC section and FlagIndennita "2",
                                // FlagCertMedico may be neither "0" nor "1". Any other value, an
                                // empty one included, passes A48.
                                if ((dich.Element("Anagrafica").Element("FlagCertMedico").Value == "0" || dich.Element("Anagrafica").Element("FlagCertMedico").Value == "1") && ((tipoModello == "1") && (dich.Element("Modello").Element("ICRIC") != null)) && (dich.Element("Anagrafica").Element("FlagIndennita").Value == "2"))
                                {
                                    Utility.AggiungiErrore(soggettoPresentazione, "A48  | Certificato medico incompatibile con il tipo di modello", '£');
                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }

                                #endregion
                            }

                                // FlagCertMedico "1" and every other value take exclusive paths.
                                // With "1", only the A32 compilation rule applies; otherwise the
                                // declared-year rules apply. This split runs for every
                                // declaration, whatever the Stringa check decided.
                                if (dich.Element("Anagrafica").Element("FlagCertMedico").Value == "1")
                                {
                                    #region Controlli Certificato Medico
                                    
                                    // With a certificate, ICLAV must have no child elements at
                                    // all. ICRIC may have children only when FlagIndennita is not
                                    // "1". An empty ICLAV or ICRIC element is accepted.
                                    if (
                                        (dich.Element("Modello").Element("ICLAV") != null && dich.Element("Modello").Element("ICLAV").Elements().Count() > 0)
                                        ||
                                        (dich.Element("Modello").Element("ICRIC") != null && dich.Element("Modello").Element("ICRIC").Elements().Count() > 0 && dich.Element("Anagrafica").Element("FlagIndennita").Value == "1")
                                        )
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "A32  | Compilazione del modello non ammessa nel caso di certificato medico consegnato", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region Controlli Anni Comunicati
                                    // The three branches are exclusive and chosen in order. ICRIC
                                    // with a known birth year and FlagIndennita "2" checks only
                                    // the 1995 rule. Otherwise, ICLAV with a known birth year
                                    // checks only the 1948 rule. M51 applies only when neither
                                    // branch is taken, for example when annoNascitaSIZE is 0. An
                                    // ICLAV holder with birth year 1960 gets none of these checks.
                                    if ((dich.Element("Modello").Element("ICRIC") != null) && (annoNascitaSIZE != 0) && dich.Element("Anagrafica").Element("FlagIndennita").Value == "2")
                                    {
                                        // For birth year 1995, ICRIC must contain at least one
                                        // Anno_ICRIC whose FlagAnno_ICRIC is "1". An Anno_ICRIC
                                        // without that child makes the lambda throw, sending the
                                        // declaration to the catch.
                                        if (annoNascitaSIZE == 1995 && dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(f => f.Element("FlagAnno_ICRIC").Value == "1").Count() == 0)
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M62  | Comunicazione di un numero di anni uguale a 0 non ammessa e/o anno dichiarato non valido", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    else if (dich.Element("Modello").Element("ICLAV") != null && annoNascitaSIZE != 0)
                                    {
                                        // The same rule on ICLAV for birth year 1948: at least one
                                        // Anno_ICLAV whose FlagAnno_ICLAV is "1" must exist,
                                        // otherwise M62 is raised.
                                        if (annoNascitaSIZE == 1948 && dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Where(f => f.Element("FlagAnno_ICLAV").Value == "1").Count() == 0)
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M62  | Comunicazione di un numero di anni uguale a 0 non ammessa e/o anno dichiarato non valido", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }

                                    }
                                    else
                                    {
                                        // Requires exactly two year entries in whichever of ICLAV
                                        // and ICRIC is present, so one entry or three both give
                                        // M51. A declaration with neither section, such as one
                                        // with ACC_AS_PS only, passes.
                                        if ((dich.Element("Modello").Element("ICLAV") != null && dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Count() != 2) || (dich.Element("Modello").Element("ICRIC") != null && dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Count() != 2))
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M51  | Comunicazione di un numero di anni inferiore a 2 non ammesso", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    #endregion

                                }

                                #region controllaFlagIstruzioneObbligatoria
                                    // Runs for every declaration, outside the certificate
                                    // branches, with the same Stringa key and the shared
                                    // valoreRitorno by reference.
                                    controllaFlagIstruzioneObbligatoria(dich, soggettoPresentazione, ref valoreRitorno);
                                #endregion

                                #region Controlli Modello ICLAV
                                // All period dates below are parsed with this exact pattern and
                                // the invariant culture. "2014-03-01" or "2014031" throws
                                // FormatException, which aborts the declaration through the outer
                                // catch.
                                string dateFormat = "yyyyMMdd";
                                // Order inside ICLAV: duplicate year flags, duplicate activity
                                // flags, the M31 and category rules, then the activities of the
                                // year flagged "1" and of the year flagged "0". The two years'
                                // periods are checked against different calendar years.
                                if (dich.Element("Modello").Element("ICLAV") != null)
                                {
                                    #region Controlli Certificato Medico

                                    
                                    // Groups the Anno_ICLAV entries by trimmed FlagAnno_ICLAV and
                                    // keeps groups of two or more. Two entries both flagged "1"
                                    // therefore give M34. An entry without FlagAnno_ICLAV throws
                                    // when Count() enumerates the query.
                                    var controlloAnnoRipetutoIclavSELECT = from anno in dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                                                                     group anno by anno.Element("FlagAnno_ICLAV").Value.Trim() into flagAnno
                                                                     where flagAnno.Count() > 1
                                                                     select flagAnno;

                                    if (controlloAnnoRipetutoIclavSELECT.Count() > 0)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M34  | Duplicazione dell'anno dichiarato non ammessa", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }


                                    // For each year, groups its AttLavorativa entries by trimmed
                                    // FlagAttLav and keeps groups of two or more. Duplicates are
                                    // looked for within one year only: FlagAttLav "1" in both
                                    // years is accepted, while twice in the same year gives M38.
                                    var controlloFlagAttLavRipetutoIclavSELECT = from anno in dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                                                                           select new
                                                                           {
                                                                               flagAttLav = from attLav in anno.Elements("AttLavorativa")
                                                                                            group attLav by attLav.Element("FlagAttLav").Value.Trim() into flag
                                                                                            where flag.Count() > 1
                                                                                            select flag
                                                                           };

                                    // The projection is lazy and only evaluated here. A missing
                                    // FlagAttLav therefore throws at this line and goes to the
                                    // declaration catch, unlike the M31 query whose throw is
                                    // swallowed below.
                                    if (controlloFlagAttLavRipetutoIclavSELECT.Where(f => f.flagAttLav.Count() > 0).Count() > 0)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M38  | Duplicazione Flag Attività lavorativa non ammessa", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }


                                    // An activity without FlagAttLav throws in the lambda; the
                                    // empty catch then leaves M31 unraised.
                                    var controlloFlagAttLavPeriodoIclavSELECT = dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Elements("AttLavorativa").Where(a => a.Elements("Periodi_ICLAV").Count() > 1).Where(attLavorativa => attLavorativa.Element("FlagAttLav").Value == "0");

                                    try
                                    {
                                        // The query selects activities that have more than one
                                        // Periodi_ICLAV and a FlagAttLav of "0". One such activity
                                        // in either year is enough for M31.
                                        if (controlloFlagAttLavPeriodoIclavSELECT.Count() > 0)
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M31  | Incompatibilità tra l'opzione Nessuna attività lavorativa e le altre comunicate", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    catch { }

                                    // Every ICLAV section requires Categoria "044". Together with
                                    // the pairing rule above, an ICLAV declaration with Categoria
                                    // "077" can receive both M70 and M69.
                                    if (dich.Element("Anagrafica").Element("Categoria").Value.Trim() != "044")
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M69  | Incongruenza tra la Categoria della pensione ed il Modello compilato", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    #endregion
                                    
                                    #region Verifica Presenza Periodi - Anno Precedente
                                    // Only the first Anno_ICLAV flagged "1" is examined. A second
                                    // one has already produced M34, and its activities are not
                                    // checked. An Anno_ICLAV without FlagAnno_ICLAV makes this
                                    // Where throw.
                                    if (dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Where(a => a.Element("FlagAnno_ICLAV").Value == "1").Count() > 0)
                                    {
                                        XElement anno2013 = dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Where(a => a.Element("FlagAnno_ICLAV").Value == "1").First();

                                        foreach (XElement attivitaLavorativa in anno2013.Elements("AttLavorativa"))
                                        {
                                            XElement attTMP = attivitaLavorativa;

                                            #region Controlli Periodi
                                            // FlagAttLav "0" forbids periods (M64), and any other
                                            // value requires at least one (M65). After that, "1"
                                            // to "3" allow up to six periods and "4" to "6" only
                                            // one. Other values get no upper limit from this code.
                                            if (attTMP.Element("FlagAttLav").Value == "0")
                                            {
                                                if (attTMP.Elements("Periodi_ICLAV").Count() > 0)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M64  | Periodi non ammessi in caso di nessuna attività lavorativa", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                            else
                                            {
                                                if (attTMP.Elements("Periodi_ICLAV").Count() == 0)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M65  | Assenza di periodi non ammessa in caso di attività lavorativa", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (attTMP.Element("FlagAttLav").Value == "1" || attTMP.Element("FlagAttLav").Value == "2" || attTMP.Element("FlagAttLav").Value == "3")
                                                    {
                                                        // Limits are counted per activity, not per year. Two
                                                        // activities in the same year could each carry six
                                                        // periods, although the M38 rule forbids two
                                                        // activities with the same flag.
                                                        if (attTMP.Elements("Periodi_ICLAV").Count() > 6)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                    else
                                                        if (attTMP.Element("FlagAttLav").Value == "4" || attTMP.Element("FlagAttLav").Value == "5" || attTMP.Element("FlagAttLav").Value == "6")
                                                        {
                                                            if (attTMP.Elements("Periodi_ICLAV").Count() > 1)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                    // Reports M67 once for every period with an empty
                                                    // DataFine_ICLAV. The test does not trim, so an end
                                                    // of only spaces passes M67 but is treated as empty
                                                    // by the trimmed test when the list is built. A
                                                    // missing DataFine_ICLAV element throws here.
                                                    foreach (XElement periodo in attTMP.Elements("Periodi_ICLAV"))
                                                    {
                                                        XElement periodoTMP = periodo;
                                                        if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICLAV").Value) || periodoTMP.Element("DataFine_ICLAV").Value == "")
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }

                                                    // Converts this activity's periods to
                                                    // Utility.Periodo. An empty end date is replaced by
                                                    // year 9998 with the start's month and day: start
                                                    // "20130315" with an empty end gives 9998-03-15.
                                                    // That date lies after any real start, so M49 does
                                                    // not also fire for it. Parsing happens inside
                                                    // ToList, so one malformed date throws here.
                                                    listaTuttiPeriodi = attTMP.Elements("Periodi_ICLAV").Select(p => new Utility.Periodo
                                                            {
                                                                DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICLAV").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICLAV").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture)
                                                            }).ToList();
                                                    //CONTROLLO PERIODI STRETTI
                                                    if (listaTuttiPeriodi.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                    {

                                                        // Reached when any period ends on or before its
                                                        // start. A period from 20130310 to 20130310 counts,
                                                        // so a one-day period has to end on the following
                                                        // day. When this fires, the year and overlap checks
                                                        // are skipped for this activity.
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {

                                                        // PresenzaAnnoDiverso and PeriodiSovrappostiInLista
                                                        // only see this activity's periods, because
                                                        // listaTuttiPeriodi is rebuilt for each
                                                        // AttLavorativa. Periods of two different activities
                                                        // are never compared with each other here.
                                                        if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodi, 2013))
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                        // This is the overlap test used for ICLAV and ICRIC.
                                                        // The ACC_AS_PS periods use
                                                        // PeriodiSovrappostiStrettamenteInLista instead.
                                                        if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodi))
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    #endregion

                                    #region Verifica Presenza Periodi - Anno Corrente
                                    // Applies the same per-activity rules to the first Anno_ICLAV
                                    // flagged "0". A later Anno_ICLAV flagged "0" was already
                                    // reported as M34 and is not examined.
                                    if (dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Where(a => a.Element("FlagAnno_ICLAV").Value == "0").Count() > 0)
                                    {
                                        XElement anno2014 = dich.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Where(a => a.Element("FlagAnno_ICLAV").Value == "0").First();

                                        foreach (XElement attivitaLavorativa in anno2014.Elements("AttLavorativa"))
                                        {
                                            XElement attTMP = attivitaLavorativa;

                                            #region Controlli Periodi
                                            if (attTMP.Element("FlagAttLav").Value == "0")
                                            {
                                                if (attTMP.Elements("Periodi_ICLAV").Count() > 0)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M64  | Periodi non ammessi in caso di nessuna attività lavorativa", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                            else
                                            {
                                                if (attTMP.Elements("Periodi_ICLAV").Count() == 0)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M65  | Assenza di periodi non ammessa in caso di attività lavorativa", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (attTMP.Element("FlagAttLav").Value == "1" || attTMP.Element("FlagAttLav").Value == "2" || attTMP.Element("FlagAttLav").Value == "3")
                                                    {
                                                        if (attTMP.Elements("Periodi_ICLAV").Count() > 6)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                    else
                                                        if (attTMP.Element("FlagAttLav").Value == "4" || attTMP.Element("FlagAttLav").Value == "5" || attTMP.Element("FlagAttLav").Value == "6")
                                                        {
                                                            if (attTMP.Elements("Periodi_ICLAV").Count() > 1)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                    foreach (XElement periodo in attTMP.Elements("Periodi_ICLAV"))
                                                    {
                                                        XElement periodoTMP = periodo;
                                                        if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICLAV").Value) || periodoTMP.Element("DataFine_ICLAV").Value == "")
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }

                                                    // Rebuilt from this activity alone. It replaces any
                                                    // list left over from the previous activity or from
                                                    // the year flagged "1".
                                                    listaTuttiPeriodi = attTMP.Elements("Periodi_ICLAV").Select(p => new Utility.Periodo
                                                            {
                                                                DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICLAV").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICLAV").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture)
                                                            }).ToList();
                                                    //CONTROLLO PERIODI STRETTI
                                                    if (listaTuttiPeriodi.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        // The year passed here, 2014 rather than 2013, is
                                                        // the only difference between the two ICLAV year
                                                        // blocks.
                                                        if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodi, 2014))
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                        if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodi))
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    #endregion
                                                
                                    
                                }
                                #endregion
                
                                #region Controlli Modello ICRIC
                                // Order inside ICRIC: consistency of FlagIndennita, duplicate year
                                // and stay flags, category, start dates, then one of two stay rule
                                // sets chosen by FlagIndennita. The rule set for any value other
                                // than "1" also checks the representatives and calls
                                // controllaFrequenzaDidattica.
                                if (dich.Element("Modello").Element("ICRIC") != null)
                                {
                                    // Stringa position 19 must equal FlagIndennita. Substring(19,
                                    // 1) needs at least 20 characters, so a shorter Stringa throws
                                    // here and ends the declaration in the catch.
                                    string flagIC = dich.Element("Anagrafica").Element("Stringa").Value.Substring(19, 1);

                                    // Only FlagIndennita is trimmed before the comparison, so a
                                    // padded flag still matches the single character. An empty
                                    // flag never matches a character and gives M73.
                                    if (dich.Element("Anagrafica").Element("FlagIndennita").Value.Trim() != flagIC)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M73  | Incongruenza tra il FlagIndennità del modello ed il Flag Indennità contenuto nella stringa", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    // Without a certificate, FlagIndennita must be "1" or "2"
                                    // (M32). With FlagCertMedico "1" any value passes this test,
                                    // and any value other than "1" then takes the second stay rule
                                    // set.
                                    if (dich.Element("Anagrafica").Element("FlagCertMedico").Value != "1")
                                    {
                                        if (dich.Element("Anagrafica").Element("FlagIndennita").Value != "1" && dich.Element("Anagrafica").Element("FlagIndennita").Value != "2")
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M32  | Incongruenza tra Flag Indennità e tipo modello compilato", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }

                                    #region Controlli verifica anno comunicato
                                    // The duplicate-year test runs only when exactly two
                                    // Anno_ICRIC entries carry a FlagAnno_ICRIC child. With one or
                                    // three such entries no M34 is raised here. An Anno_ICRIC
                                    // without the child, added to those two, makes the grouping
                                    // throw.
                                    if (dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => !(a.Element("FlagAnno_ICRIC") == null)).Count() == 2)
                                    {
                                        var controlloAnnoRipetutoIcricSELECT = from anno in dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                                         group anno by anno.Element("FlagAnno_ICRIC").Value.Trim() into flagAnno
                                                                         where flagAnno.Count() > 1
                                                                         select flagAnno;

                                        if (controlloAnnoRipetutoIcricSELECT.Count() > 0)
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M34  | Duplicazione dell'anno dichiarato non ammessa", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    #endregion

                                    
                                    #region Controlli Certificato Medico
                                    
                                    // Groups each year's Ricovero_Gratuito entries by trimmed
                                    // FlagRicovero_ICRIC. A flag used twice in the same year gives
                                    // M35, while the same flag in two different years is accepted.
                                    var controlloFlagRicoveroRipetuto = from anno in dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                                     select new
                                                                     {
                                                                         flagRicovero = from ricovero in anno.Elements("Ricovero_Gratuito")
                                                                                        group ricovero by ricovero.Element("FlagRicovero_ICRIC").Value.Trim() into flag
                                                                                        where flag.Count() > 1
                                                                                        select flag
                                                                     };

                                    if (controlloFlagRicoveroRipetuto.Where(f => f.flagRicovero.Count() > 0).Count() > 0)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M35  | Duplicazione Flag Ricovero non ammessa", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    #endregion
                                    
                                    // Like ICLAV, an ICRIC section requires Categoria "044" and
                                    // otherwise raises M69 alongside any M70 from the pairing
                                    // rule.
                                    if (dich.Element("Anagrafica").Element("Categoria").Value.Trim() != "044")
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M69  | Incongruenza tra la Categoria della pensione ed il Modello compilato", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    // Looks at every period of every stay in every year, and one
                                    // period with no DataInizio_ICRIC element is enough for M39.
                                    // Such a period would make the period parsing below throw
                                    // later, so the declaration then ends in the catch with M39
                                    // already recorded.
                                    if (dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC").Where(p => p.Element("DataInizio_ICRIC") == null).Count() > 0)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M39  | Periodo senza data di inizio non ammesso", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    #region Controllo Residuale - Indennità Comunicata -  IC = '1'
                                    // Stay rule set for FlagIndennita "1". The year flagged "1"
                                    // allows one stay, with FlagRicovero_ICRIC "1" and no periods,
                                    // or "3" with periods. The year flagged "0" allows up to two
                                    // stays built from "1", "2" and "3".
                                    if (dich.Element("Anagrafica").Element("FlagIndennita").Value == "1")
                                    {
                                        if (dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "1").Count() > 0)
                                        {
                                            XElement anno2013 = dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "1").First();

                                            // More than one stay in this year gives M40 and skips
                                            // the other checks for it. With zero stays,
                                            // Element("Ricovero_Gratuito") returns null and
                                            // reading its flag throws, so the declaration ends in
                                            // the catch.
                                            if (anno2013.Elements("Ricovero_Gratuito").Count() > 1)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M40  | Comunicazione di più di un ricovero non ammessa per l'anno precedente", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                // Reads the flag of the only stay. "1" forbids
                                                // periods (M42) and "3" requires at least one (M43);
                                                // any other value gives M41.
                                                XElement flag = anno2013.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");


                                                if (flag.Value != "1" && flag.Value != "3")
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M41  | Opzione di ricovero comunicata non valida", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (flag.Value == "1")
                                                    {
                                                        if (anno2013.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M42  | Periodi non ammessi in caso di nessun ricovero", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        if (anno2013.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M43  | Assenza di periodi non ammessa in caso di ricovero", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                        else
                                                        {
                                                            // M67 is reported per period with an empty end. The
                                                            // list built next still includes those periods, with
                                                            // their year-9998 substitute ends, so the order,
                                                            // year and overlap checks run on them too.
                                                            foreach (XElement periodo in anno2013.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                                            {
                                                                XElement periodoTMP = periodo;
                                                                if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICRIC").Value) || periodoTMP.Element("DataFine_ICRIC").Value == "")
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                            }

                                                            listaTuttiPeriodi = anno2013.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Select(p => new Utility.Periodo
                                                                {
                                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                }).ToList();

                                                            //CONTROLLO PERIODI STRETTI
                                                            if (listaTuttiPeriodi.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            else
                                                            {
                                                                // The periods of this stay are passed with 2013 to
                                                                // PresenzaAnnoDiverso and then tested for overlap
                                                                // among themselves.
                                                                if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodi, 2013))
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodi))
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // In the year flagged "0", more than two stays give M45.
                                        // If any stay has flag "1", the others may only be "1" or
                                        // "3", and no "1" stay may carry periods. Otherwise every
                                        // stay must be "2" or "3", followed by the one-stay and
                                        // two-stay rules.
                                        if (dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "0").Count() > 0)
                                        {
                                            XElement anno2014 = dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "0").First();
                                            if (anno2014.Elements("Ricovero_Gratuito").Count() > 2)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M45  | Comunicazione di più di 2 ricoveri per l'anno in corso non ammessa", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "1").Count() > 0)
                                                {
                                                    // Example: stays flagged "1" and "2" give M46. Stays
                                                    // flagged "1" and "3" pass, and the "3" stay's
                                                    // periods are then neither parsed nor checked in
                                                    // this branch.
                                                    if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value != "1" && r.Element("FlagRicovero_ICRIC").Value != "3").Count() > 0)
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M46  | Incompatibilità tra le opzioni di ricovero comunicate", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        // Only the stays flagged "1" are inspected for
                                                        // periods. Their periods give M42 even when the
                                                        // other stay is a valid "3".
                                                        if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "1").Where(r => r.Elements("Periodi_ICRIC").Count() > 0).Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M42  | Periodi non ammessi in caso di nessun ricovero", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A year with no stays passes this test, and neither
                                                    // the one-stay nor the two-stay case applies, so it
                                                    // gets no further check.
                                                    if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value != "2" && r.Element("FlagRicovero_ICRIC").Value != "3").Count() > 0)
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M41  | Opzione di ricovero comunicata non valida", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        // With a single stay, flag "2" means exactly one
                                                        // period checked one by one against the presentation
                                                        // date and the clock year. Flag "3" means one or
                                                        // more periods checked as a list.
                                                        if (anno2014.Elements("Ricovero_Gratuito").Count() == 1)
                                                        {
                                                            XElement flag = anno2014.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");

                                                            if (flag.Value == "2")
                                                            {
                                                                // Fires whenever the count is not exactly one, so
                                                                // zero periods also give M47. The code then still
                                                                // parses and checks whatever periods exist.
                                                                if (!(anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 1))
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                // The list is parsed before the M67 loop, so a
                                                                // malformed date throws here and none of the
                                                                // messages that follow for this stay are recorded.
                                                                // An empty end is replaced with the year-9998 date
                                                                // as elsewhere.
                                                                listaTuttiPeriodiAnno2014 = anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Select(p => new Utility.Periodo
                                                                {
                                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                }).ToList();

                                                                // The machine clock's year, as text, is compared
                                                                // with the AnnoCampagna attribute text, so the
                                                                // outcome depends on when validation runs. Equal
                                                                // years enable the M68 presentation-date rule inside
                                                                // the loop. Different years enable the 2014 year
                                                                // check after the loop instead.
                                                                var annoCorrente = DateTime.Now.Year.ToString();

                                                                foreach (XElement periodo in anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                                                {
                                                                    XElement periodoTMP = periodo;
                                                                    if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICRIC").Value) || periodoTMP.Element("DataFine_ICRIC").Value == "")
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (annoCorrente == annoSizeCampagnaPacchetto)
                                                                        {
                                                                            // The end date must equal the first eight characters
                                                                            // of DataPresentazione. End "20140620" matches a
                                                                            // DataPresentazione starting with "20140620",
                                                                            // whatever follows. A DataPresentazione shorter than
                                                                            // eight characters throws.
                                                                            if (periodoTMP.Element("DataFine_ICRIC").Value != dich.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                                            {
                                                                                Utility.AggiungiErrore(soggettoPresentazione, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '£');
                                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                flagPresenzaErroriBloccanti = true;
                                                                            }
                                                                        }

                                                                        // Each period is compared on its own here rather
                                                                        // than through the list, because the M47 rule
                                                                        // expects a single period for this stay.
                                                                        if (DateTime.ParseExact(periodoTMP.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture) <= DateTime.ParseExact(periodoTMP.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture))
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                    }

                                                                }

                                                                // Runs only when the clock year differs from the
                                                                // campaign year. In 2015 with AnnoCampagna "2014",
                                                                // the end date is not tied to DataPresentazione, but
                                                                // the periods are passed with 2014 to
                                                                // PresenzaAnnoDiverso.
                                                                if (annoCorrente != annoSizeCampagnaPacchetto)
                                                                {
                                                                    if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiAnno2014, 2014))
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A single stay flagged "3" needs at least one
                                                                // period (M43), each with an end date (M67). The
                                                                // periods then go through the usual order, 2014 year
                                                                // and overlap checks as a list.
                                                                if (anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 0)
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M43  | Assenza di periodi non ammessa in caso di ricovero", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                else
                                                                {
                                                                    foreach (XElement periodo in anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                                                    {
                                                                        XElement periodoTMP = periodo;
                                                                        if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICRIC").Value) || periodoTMP.Element("DataFine_ICRIC").Value == "")
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                    }

                                                                    listaTuttiPeriodi = anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Select(p => new Utility.Periodo
                                                                        {
                                                                            DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                            DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                        }).ToList();

                                                                    //CONTROLLO PERIODI STRETTI
                                                                    if (listaTuttiPeriodi.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodi, 2014))
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                        if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodi))
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                            if (anno2014.Elements("Ricovero_Gratuito").Count() == 2)
                                                            {
                                                                // With two stays, the "3" stays' periods form the
                                                                // completed list and the "2" stays' periods the
                                                                // in-course list. Two stays both flagged "3" leave
                                                                // the in-course list empty and give M47. Two stays
                                                                // both flagged "2" with one period each put two
                                                                // periods there, which also gives M47.
                                                                IEnumerable<XElement> periodiRicoveroCompletato = (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "3").Elements("Periodi_ICRIC"));
                                                                listaTuttiPeriodiSoggiorno = periodiRicoveroCompletato.Select(p => new Utility.Periodo
                                                                           {
                                                                               DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                               DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                           }).ToList();

                                                                IEnumerable<XElement> periodiRicoveroInCorso = (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "2").Elements("Periodi_ICRIC"));
                                                                listaTuttiPeriodiIstituto = periodiRicoveroInCorso.Select(p => new Utility.Periodo
                                                                {
                                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                }).ToList();

                                                                // These checks form an else-if chain, so only the
                                                                // first failing rule is reported. The two-stay case
                                                                // has no M67 loop, and an empty end here becomes the
                                                                // year-9998 date.
                                                                if (listaTuttiPeriodiIstituto.Count != 1)
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                else
                                                                    if (listaTuttiPeriodiSoggiorno.Count == 0)
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M43  | Assenza di periodi non ammessa in caso di ricovero", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                    else
                                                                        if (listaTuttiPeriodiIstituto.Where(p => p.DataFine <= p.DataInizio).Count() > 0 || listaTuttiPeriodiSoggiorno.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                                        {
                                                                            // Order is checked on both lists before the sequence
                                                                            // rule below, so M48 only compares periods that each
                                                                            // end after they start.
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                        else
                                                                            if (listaTuttiPeriodiIstituto[0].DataInizio <= listaTuttiPeriodiSoggiorno.Max(p => p.DataFine))
                                                                            {
                                                                                // Example: a latest completed end of 20140310 and an
                                                                                // in-course start of 20140310 give M48, because
                                                                                // equal dates count. A start of 20140311 passes.
                                                                                Utility.AggiungiErrore(soggettoPresentazione, "M48  | Data fine ultimo ricovero completato antecedente alla data inizio ricovero in corso non ammessa", '£');
                                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                flagPresenzaErroriBloccanti = true;
                                                                            }
                                                                            else
                                                                            {
                                                                                // The two lists are merged, completed first, only
                                                                                // after every earlier rule has passed. The merged
                                                                                // list then goes through the 2014 year check and the
                                                                                // overlap check.
                                                                                listaTuttiPeriodiAnno2014 = new List<Utility.Periodo>(listaTuttiPeriodiSoggiorno);
                                                                                listaTuttiPeriodiAnno2014.AddRange(listaTuttiPeriodiIstituto);
                                                                                if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiAnno2014, 2014))
                                                                                {
                                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                    flagPresenzaErroriBloccanti = true;
                                                                                }
                                                                                if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodiAnno2014))
                                                                                {
                                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                    flagPresenzaErroriBloccanti = true;
                                                                                }
                                                                            }
                                                            }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                    
                                    #region Verifica Tipo Indennità Comunicata - IC = '2'
                                    else
                                    {
                                        // Stay rule set for any FlagIndennita other than "1". The
                                        // year flagged "1" allows one stay, flagged "0" with no
                                        // periods or "4" with periods. The year flagged "0" allows
                                        // up to two stays built from "0", "4" and "5", where "0",
                                        // "4" and "5" take the places of "1", "3" and "2" in the
                                        // other rule set.
                                        if (dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "1").Count() > 0)
                                        {
                                            XElement anno2013 = dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "1").First();
                                            
                                                // Same limit of one stay for this year. Zero stays
                                                // again make reading the flag throw, which ends the
                                                // declaration in the catch.
                                                if (anno2013.Elements("Ricovero_Gratuito").Count() > 1)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M40  | Comunicazione di più di un ricovero non ammessa per l'anno precedente", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    XElement flag = anno2013.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");

                                                    // "0" and "4" are the only accepted values for this
                                                    // year in this rule set, and any other flag gives
                                                    // M41.
                                                    if (flag.Value != "0" && flag.Value != "4")
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M41  | Opzione di ricovero comunicata non valida", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        if (flag.Value == "0")
                                                        {
                                                            if (anno2013.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() > 0)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M42  | Periodi non ammessi in caso di nessun ricovero", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (anno2013.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 0)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M43  | Assenza di periodi non ammessa in caso di ricovero", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            else
                                                            {
                                                                foreach (XElement periodo in anno2013.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                                                {
                                                                    XElement periodoTMP = periodo;
                                                                    if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICRIC").Value) || periodoTMP.Element("DataFine_ICRIC").Value == "")
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                }

                                                                listaTuttiPeriodi = anno2013.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Select(p => new Utility.Periodo
                                                                {
                                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                }).ToList();
                                                                //CONTROLLO PERIODI STRETTI
                                                                if (listaTuttiPeriodi.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                else
                                                                {
                                                                    if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodi, 2013))
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                    if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodi))
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                        }

                                        // In the year flagged "0", a stay flagged "0" may only be
                                        // joined by "0" or "4" stays and may carry no periods.
                                        // Without a "0" stay, every stay must be "4" or "5". A "0"
                                        // plus "4" pair passes without its "4" periods being
                                        // checked.
                                        if (dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "0").Count() > 0)
                                        {
                                            XElement anno2014 = dich.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Where(a => a.Element("FlagAnno_ICRIC").Value == "0").First();

                                            if (anno2014.Elements("Ricovero_Gratuito").Count() > 2)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M45  | Comunicazione di più di 2 ricoveri per l'anno in corso non ammessa", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "0").Count() > 0)
                                                {
                                                    if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value != "0" && r.Element("FlagRicovero_ICRIC").Value != "4").Count() > 0)
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M46  | Incompatibilità tra le opzioni di ricovero comunicate", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "0").Where(r => r.Elements("Periodi_ICRIC").Count() > 0).Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M42  | Periodi non ammessi in caso di nessun ricovero", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Without a "0" stay, any stay flagged other than
                                                    // "4" or "5" gives M41. A year with no stays passes
                                                    // and receives no further check.
                                                    if (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value != "4" && r.Element("FlagRicovero_ICRIC").Value != "5").Count() > 0)
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M41  | Opzione di ricovero comunicata non valida", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        if (anno2014.Elements("Ricovero_Gratuito").Count() == 1)
                                                        {
                                                            XElement flag = anno2014.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");
                                                            
                                                            // A single stay flagged "5" follows the same rules
                                                            // as flag "2" in the other rule set: one period, an
                                                            // end equal to the presentation date when the clock
                                                            // year is the campaign year, and otherwise the 2014
                                                            // year check.
                                                            if (flag.Value == "5")
                                                            {
                                                                if (!(anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 1))
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                listaTuttiPeriodiAnno2014 = anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Select(p => new Utility.Periodo
                                                                {
                                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                }).ToList();

                                                                // The same comparison of the clock year with the
                                                                // AnnoCampagna text decides between the M68 rule and
                                                                // the year check after the loop.
                                                                var annoCorrente = DateTime.Now.Year.ToString();

                                                                foreach (XElement periodo in anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                                                {
                                                                    XElement periodoTMP = periodo;
                                                                    if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICRIC").Value) || periodoTMP.Element("DataFine_ICRIC").Value == "")
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (annoCorrente == annoSizeCampagnaPacchetto)
                                                                        {
                                                                            if (periodoTMP.Element("DataFine_ICRIC").Value != dich.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                                            {
                                                                                Utility.AggiungiErrore(soggettoPresentazione, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '£');
                                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                flagPresenzaErroriBloccanti = true;
                                                                            }
                                                                        }

                                                                        if (DateTime.ParseExact(periodoTMP.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture) <= DateTime.ParseExact(periodoTMP.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture))
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                    }

                                                                }

                                                                if (annoCorrente != annoSizeCampagnaPacchetto)
                                                                {
                                                                    if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiAnno2014, 2014))
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 0)
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M43  | Assenza di periodi non ammessa in caso di ricovero", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                else
                                                                {
                                                                    foreach (XElement periodo in anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                                                    {
                                                                        XElement periodoTMP = periodo;
                                                                        if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ICRIC").Value) || periodoTMP.Element("DataFine_ICRIC").Value == "")
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                    }

                                                                    listaTuttiPeriodi = anno2014.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Select(p => new Utility.Periodo
                                                                        {
                                                                            DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                            DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                        }).ToList();
                                                                    //CONTROLLO PERIODI STRETTI
                                                                    if (listaTuttiPeriodi.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodi, 2014))
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                        if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodi))
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                            if (anno2014.Elements("Ricovero_Gratuito").Count() == 2)
                                                            {
                                                                // With two stays, the "4" periods form the completed
                                                                // list and the "5" periods the in-course list. They
                                                                // go through the same M47, M43, M49 and M48 chain,
                                                                // then the merged 2014 and overlap checks.
                                                                IEnumerable<XElement> periodiRicoveroCompletato = (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "4").Elements("Periodi_ICRIC"));
                                                                listaTuttiPeriodiSoggiorno = periodiRicoveroCompletato.Select(p => new Utility.Periodo
                                                                           {
                                                                               DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                               DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                           }).ToList();

                                                                IEnumerable<XElement> periodiRicoveroInCorso = (anno2014.Elements("Ricovero_Gratuito").Where(r => r.Element("FlagRicovero_ICRIC").Value == "5").Elements("Periodi_ICRIC"));
                                                                listaTuttiPeriodiIstituto = periodiRicoveroInCorso.Select(p => new Utility.Periodo
                                                                {
                                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture),
                                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ICRIC").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)
                                                                }).ToList();

                                                                if (listaTuttiPeriodiIstituto.Count != 1)
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                else
                                                                    if (listaTuttiPeriodiSoggiorno.Count == 0)
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M43  | Assenza di periodi non ammessa in caso di ricovero", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                    else
                                                                        if (listaTuttiPeriodiIstituto.Where(p => p.DataFine <= p.DataInizio).Count() > 0 || listaTuttiPeriodiSoggiorno.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                        else
                                                                            if (listaTuttiPeriodiIstituto[0].DataInizio <= listaTuttiPeriodiSoggiorno.Max(p => p.DataFine))
                                                                            {
                                                                                // Example: completed periods ending 20140205 and
                                                                                // 20140410 give a latest end of 20140410. An
                                                                                // in-course start on 20140410 or earlier then gives
                                                                                // M48.
                                                                                Utility.AggiungiErrore(soggettoPresentazione, "M48  | Data fine ultimo ricovero completato antecedente alla data inizio ricovero in corso non ammessa", '£');
                                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                flagPresenzaErroriBloccanti = true;
                                                                            }
                                                                            else
                                                                            {
                                                                                listaTuttiPeriodiAnno2014 = new List<Utility.Periodo>(listaTuttiPeriodiSoggiorno);
                                                                                listaTuttiPeriodiAnno2014.AddRange(listaTuttiPeriodiIstituto);
                                                                                if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiAnno2014, 2014))
                                                                                {
                                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                    flagPresenzaErroriBloccanti = true;
                                                                                }
                                                                                if (Utility.PeriodiSovrappostiInLista(listaTuttiPeriodiAnno2014))
                                                                                {
                                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                                    flagPresenzaErroriBloccanti = true;
                                                                                }
                                                                            }
                                                            }
                                                    }
                                                }
                                            }
                                        }
                                    #endregion
                                   
                                    #region Controlli su Rappresentante Legale
                                    // Runs only in this rule set, never when FlagIndennita is "1".
                                    // Each RappresentanteLegale is checked in full: identity and
                                    // tax code, identity document, residence and the optional
                                    // appointment decree. No representative at all gives M77.
                                    if (dich.Element("Modello").Element("ICRIC").Elements("RappresentanteLegale").Count() > 0)
                                    {
                                        // k numbers the representatives from 1, and cfUno keeps
                                        // the first one's tax code so the second can be compared
                                        // with it. A third or later representative is not compared
                                        // with anyone.
                                        int k = 0;
                                        string cfUno = "";
                                        foreach (XElement rappLegale in dich.Element("Modello").Element("ICRIC").Elements("RappresentanteLegale"))
                                        {
                                            k++;

                                            #region Controlli Anagrafica
                                            // A missing DatiAnagrafici_IF, a missing CF_rientrato
                                            // and a blank CF_rientrato each give M76. In all three
                                            // cases the tax code checks and the cfUno bookkeeping
                                            // are skipped for this representative.
                                            if (rappLegale.Element("DatiAnagrafici_IF") != null)
                                            {
                                                if (rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato") == null)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (string.IsNullOrEmpty(rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim()))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        //controllo formale 
                                                        if (Verificatore.CodiceFiscaleValido(rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value))
                                                        {
                                                            // For a valid personal tax code, DatiAnagrafici_IF
                                                            // must hold Cognome, Nome and DataNascita. The
                                                            // representative element itself must hold
                                                            // StatoNascita, ProvinciaNascita and at least one of
                                                            // LuogoNascitaItalia and LuogoNascitaEstero.
                                                            if (rappLegale.Element("DatiAnagrafici_IF").Element("Cognome") == null || rappLegale.Element("DatiAnagrafici_IF").Element("Nome") == null || rappLegale.Element("DatiAnagrafici_IF").Element("DataNascita") == null || (rappLegale.Element("LuogoNascitaItalia") == null && rappLegale.Element("LuogoNascitaEstero") == null) || rappLegale.Element("StatoNascita") == null || rappLegale.Element("ProvinciaNascita") == null)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            else
                                                            {
                                                                // The birthplace pair is tested for presence again
                                                                // because an absent element cannot be trimmed. The
                                                                // birthplace values themselves are not tested for
                                                                // blanks here.
                                                                if (string.IsNullOrEmpty(rappLegale.Element("DatiAnagrafici_IF").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DatiAnagrafici_IF").Element("Nome").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim()) || (rappLegale.Element("LuogoNascitaItalia") == null && rappLegale.Element("LuogoNascitaEstero") == null) || string.IsNullOrEmpty(rappLegale.Element("StatoNascita").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("ProvinciaNascita").Value.Trim()))
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                                else
                                                                {
                                                                    //controllo formale data nasctia
                                                                    bool dataNascitaDichCorretta = true;

                                                                    try
                                                                    {
                                                                        // Uses the same yyyyMMdd slicing as the holder's
                                                                        // birth date, reports M106 when parsing fails, and
                                                                        // runs congruence with variant "F" only when it
                                                                        // succeeds.
                                                                        DateTime date = new DateTime(int.Parse(rappLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim().Substring(0, 4)), int.Parse(rappLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim().Substring(4, 2)), int.Parse(rappLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim().Substring(6, 2)));

                                                                    }
                                                                    catch
                                                                    {
                                                                        dataNascitaDichCorretta = false;
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M106 | Data Nascita del Rappresentante Legale nella Frequenza Didattica formalmente non valida", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }

                                                                    if (dataNascitaDichCorretta)
                                                                    {
                                                                        if (!Verificatore.CodiceFiscaleCongruo(rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim(), rappLegale.Element("DatiAnagrafici_IF").Element("Cognome").Value.Trim(), rappLegale.Element("DatiAnagrafici_IF").Element("Nome").Value.Trim(), rappLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim(), "F", ref messaggioCongruenza))
                                                                        {
                                                                            Utility.AggiungiErrore(soggettoPresentazione, messaggioCongruenza, '£');
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                            flagPresenzaErroriBloccanti = true;
                                                                        }
                                                                    }

                                                                    //inserito controllo luogo di nascita

                                                                    string luogoNascitaDatoDaControllare = "";
                                                                    // Upper-casing makes "Italia" and "ITALIA"
                                                                    // equivalent, and any other country uses
                                                                    // LuogoNascitaEstero. If StatoNascita says Italia
                                                                    // but only LuogoNascitaEstero is present, the null
                                                                    // element throws and the declaration ends in the
                                                                    // catch.
                                                                    if (rappLegale.Element("StatoNascita").Value.Trim().ToUpper() == "ITALIA")
                                                                        luogoNascitaDatoDaControllare = rappLegale.Element("LuogoNascitaItalia").Value.Trim();
                                                                    else
                                                                        luogoNascitaDatoDaControllare = rappLegale.Element("LuogoNascitaEstero").Value.Trim();

                                                                    // Verificatore.LuogoNascitaCongruo receives
                                                                    // xmlComuni by reference with the tax code,
                                                                    // birthplace, province and country. In this method
                                                                    // its failure is the only outcome recorded as
                                                                    // non-blocking: the message is prefixed with
                                                                    // "Warning - " and flagPresenzaErroriNonBloccanti is
                                                                    // raised.
                                                                    if (!Verificatore.LuogoNascitaCongruo(rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim(), luogoNascitaDatoDaControllare, rappLegale.Element("ProvinciaNascita").Value.Trim(), rappLegale.Element("StatoNascita").Value.Trim(), ref xmlComuni, ref messaggioCongruenza))
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "Warning - " + messaggioCongruenza, '£');
                                                                        flagPresenzaErroriNonBloccanti = true;
                                                                        // Prevents a downgrade. Once valoreRitorno is
                                                                        // ErroriBloccanti, a later warning leaves it there
                                                                        // and only the non-blocking flag records the
                                                                        // warning.
                                                                        if (valoreRitorno != Utility.StatoValidazione.ErroriBloccanti)
                                                                        {
                                                                            valoreRitorno = Utility.StatoValidazione.ErroriNonBloccanti;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                            //controllo formale PIVA
                                                            if (Verificatore.PartitaIvaValida(rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim()))
                                                            {
                                                                // A tax code that fails the personal format but is a
                                                                // valid VAT number gets the more specific M105.
                                                                // Anything else gets M78.
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M105 | Partita Iva non ammessa nel campo Codice Fiscale. Il Rappresentante Legale nella frequenza didattica deve essere una persona fisica", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            else
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M78  | Codice fiscale del rappresentante legale nella frequenza didattica formalmente non valido", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        // The comparison runs whether or not the tax code
                                                        // was formally valid, as long as it was present and
                                                        // non-blank. Values are trimmed, so "ABC " and "ABC"
                                                        // count as equal. If the first representative had no
                                                        // usable code, cfUno stays empty and the second
                                                        // never matches it.
                                                        if (k == 1)
                                                        {
                                                            cfUno = rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim();
                                                        }
                                                        else
                                                            if (k == 2)
                                                            {
                                                                if (cfUno == rappLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim())
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M115  | In caso di due genitori i codici fiscali non possono essere coincidenti", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                            }
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            #endregion

                                            #region Controllo Documento di Riconoscimento
                                            // The identity document needs Tipo, Numero,
                                            // DataScadenza, EnteRilascio and DataRilascio. Each
                                            // must be present and non-blank, otherwise M83. A
                                            // missing DocRiconoscimento gives M82.
                                            if (rappLegale.Element("DocRiconoscimento") == null)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M82  | Documento di Riconoscimento del rappresentante legale nella frequenza didattica non valorizzato", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (rappLegale.Element("DocRiconoscimento").Element("Tipo") == null || rappLegale.Element("DocRiconoscimento").Element("Numero") == null || rappLegale.Element("DocRiconoscimento").Element("DataScadenza") == null || rappLegale.Element("DocRiconoscimento").Element("EnteRilascio") == null || rappLegale.Element("DocRiconoscimento").Element("DataRilascio") == null)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M83  | Dati informativi del documento di Riconoscimento del rappresentante legale nella frequenza didattica errati od incompleti", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (string.IsNullOrEmpty(rappLegale.Element("DocRiconoscimento").Element("Tipo").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DocRiconoscimento").Element("Numero").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DocRiconoscimento").Element("EnteRilascio").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Trim()))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M83  | Dati informativi del documento di Riconoscimento del rappresentante legale nella frequenza didattica errati od incompleti", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            // These dates are sliced as yyyyMMdd without
                                                            // trimming, unlike the birth dates. Any parse
                                                            // failure gives M107, including one in
                                                            // DataPresentazione, which belongs to the
                                                            // declaration rather than the document.
                                                            DateTime dataRilascio = new DateTime(int.Parse(rappLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Substring(0, 4)), int.Parse(rappLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Substring(4, 2)), int.Parse(rappLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Substring(6, 2)));
                                                            DateTime dataScadenza = new DateTime(int.Parse(rappLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Substring(0, 4)), int.Parse(rappLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Substring(4, 2)), int.Parse(rappLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Substring(6, 2)));
                                                            DateTime dataPresentazione = new DateTime(int.Parse(dich.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 4)), int.Parse(dich.Element("Anagrafica").Element("DataPresentazione").Value.Substring(4, 2)), int.Parse(dich.Element("Anagrafica").Element("DataPresentazione").Value.Substring(6, 2)));
                                                            // An issue date after expiry, or an expiry before
                                                            // the presentation date, gives M108. Example: expiry
                                                            // 20140101 with presentation 20140615 fails. An
                                                            // expiry equal to the presentation date passes.
                                                            if (dataRilascio > dataScadenza || dataScadenza < dataPresentazione)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M108 | Data Rilascio o Data Scadenza del Documento di Riconoscimento del rappresentante legale nella frequenza didattica non coerenti", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M107 | Data Rilascio o Data Scadenza del Documento di Riconoscimento del rappresentante legale nella frequenza didattica non valide", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion

                                            #region Controlli Dati di Residenza
                                            // A missing Residenza_RL gives M84. Otherwise the same
                                            // CodRecapito selection and Utility.VerificaRecapito
                                            // call are made as for the declarant, with this
                                            // block's message.
                                            if (rappLegale.Element("Residenza_RL") == null)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M84  | Dati di Residenza del rappresentante legale nella frequenza didattica mancanti od incompleti", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                XElement residenza;
                                                if (rappLegale.Element("Residenza_RL").Element("CodRecapito").Value == "I")
                                                    residenza = rappLegale.Element("Residenza_RL").Element("LuogoItalia");
                                                else
                                                    residenza = rappLegale.Element("Residenza_RL").Element("LuogoEstero");

                                                Utility.VerificaRecapito(soggettoPresentazione, "M84  | Dati di Residenza del rappresentante legale nella frequenza didattica mancanti od incompleti", rappLegale.Element("Residenza_RL").Element("CodRecapito"), rappLegale.Element("Residenza_RL").Element("Indirizzo"), residenza, rappLegale.Element("Residenza_RL").Element("Provincia"), rappLegale.Element("Residenza_RL").Element("CAP"), false, ref valoreRitorno);
                                                if (valoreRitorno == Utility.StatoValidazione.ErroriBloccanti) flagPresenzaErroriBloccanti = true;
                                            }
                                            #endregion

                                            #region Controlli Decreto di Nomina
                                            // The appointment decree is optional. When present, it
                                            // needs Luogo, Sezione, Numero and DataDecreto,
                                            // present and non-blank (M86). Its dates are then
                                            // parsed, and any parse failure gives M109.
                                            if (rappLegale.Element("DecretoNomina") != null)
                                            {
                                                if (rappLegale.Element("DecretoNomina").Element("Luogo") == null || rappLegale.Element("DecretoNomina").Element("Sezione") == null || rappLegale.Element("DecretoNomina").Element("Numero") == null || rappLegale.Element("DecretoNomina").Element("DataDecreto") == null)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M86  | Dati del Decreto di Nomina del rappresentante legale nella frequenza didattica errati od incompleti", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (string.IsNullOrEmpty(rappLegale.Element("DecretoNomina").Element("Luogo").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DecretoNomina").Element("Sezione").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DecretoNomina").Element("Numero").Value.Trim()) || string.IsNullOrEmpty(rappLegale.Element("DecretoNomina").Element("DataDecreto").Value.Trim()))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M86  | Dati del Decreto di Nomina del rappresentante legale nella frequenza didattica errati od incompleti", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            DateTime dataDecreto = new DateTime(int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecreto").Value.Substring(0, 4)), int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecreto").Value.Substring(4, 2)), int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecreto").Value.Substring(6, 2)));

                                                            DateTime dataDecretoDal;
                                                            // A present DataDecorrenzaDal is parsed, so a
                                                            // present but empty one throws on Substring and
                                                            // gives M109. When it is absent it becomes
                                                            // default(DateTime), 0001-01-01, and the
                                                            // DataDecorrenzaAl test below then passes for any
                                                            // later DataDecorrenzaAl.
                                                            if (rappLegale.Element("DecretoNomina").Element("DataDecorrenzaDal") != null)
                                                            {
                                                                dataDecretoDal = new DateTime(int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecorrenzaDal").Value.Substring(0, 4)), int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecorrenzaDal").Value.Substring(4, 2)), int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecorrenzaDal").Value.Substring(6, 2)));
                                                                // DataDecorrenzaDal may not be earlier than
                                                                // DataDecreto unless it is exactly 1930-01-01.
                                                                // Example: decree 20140501 with validity from
                                                                // 20140415 gives M110, while a start on 20140501 or
                                                                // later passes.
                                                                if (dataDecreto > dataDecretoDal && dataDecretoDal != new DateTime(1930, 01, 01))
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M110 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non coerenti", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                            }
                                                            else dataDecretoDal = new DateTime();

                                                            if (rappLegale.Element("DecretoNomina").Element("DataDecorrenzaAl") != null)
                                                            {
                                                               // An empty DataDecorrenzaAl is skipped. A present
                                                               // one must be strictly after DataDecorrenzaDal, so
                                                               // 20140301 to 20140301 gives M110.
                                                               if(!String.IsNullOrEmpty( rappLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value))
                                                               {
                                                                DateTime dataDecretoAl = new DateTime(int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value.Substring(0, 4)), int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value.Substring(4, 2)), int.Parse(rappLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value.Substring(6, 2)));
                                                                if (dataDecretoDal >= dataDecretoAl)
                                                                {
                                                                    Utility.AggiungiErrore(soggettoPresentazione, "M110 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non coerenti", '£');
                                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }                                                       
                                                               }                                                                
                                                            }
                                                            
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M109 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non valide", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M77  | Rappresentante Legale nella frequenza didattica non valorizzato", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    #endregion

                                    #region Controlli Frequenza Didattica e fine CR
                                    // Called for every ICRIC declaration whose FlagIndennita is
                                    // not "1", after the representative checks. It receives the
                                    // same Stringa key and valoreRitorno by reference.
                                    controllaFrequenzaDidattica(dich, soggettoPresentazione, ref valoreRitorno);
                                    #endregion
                                    }
                                }
                                #endregion

                                #region Controlli Modello ACC_AS_PS
                                // Order inside ACC_AS_PS: consistency with Stringa position 20 and
                                // with Categoria, then stays abroad for each flagged year, then
                                // stays in care, whose rules depend on FlagAS_PS.
                                if (dich.Element("Modello").Element("ACC_AS_PS") != null)
                                {
                                    #region Controlli Soggetto Presentazione
                                    // Substring(20, 1) needs a Stringa of at least 21 characters.
                                    // Values "1" and "3" require FlagAS_PS "0", and "2" and "4"
                                    // require "1". Any other value leaves FlagAS_PS unchecked
                                    // here, though it is still read by the Categoria test below.
                                    string tipologiaAS = dich.Element("Anagrafica").Element("Stringa").Value.Substring(20, 1);

                                    if (tipologiaAS == "1" || tipologiaAS == "3")
                                    {
                                        if (dich.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value != "0")
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M72  | Incongruenza tra il FlagAS_PS del modello ed il Flag Tipologia AS contenuto nella stringa", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    else
                                    {
                                        if (tipologiaAS == "2" || tipologiaAS == "4")
                                        {
                                            if (dich.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value != "1")
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M72  | Incongruenza tra il FlagAS_PS del modello ed il Flag Tipologia AS contenuto nella stringa", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                    // FlagAS_PS "1" may not go with Categoria "077", nor "0" with
                                    // "078". Other categories pass this test, having already been
                                    // paired with the pension type earlier.
                                    if ((dich.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "1" && dich.Element("Anagrafica").Element("Categoria").Value.Trim() == "077") || (dich.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "0" && dich.Element("Anagrafica").Element("Categoria").Value.Trim() == "078"))
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M69  | Incongruenza tra la Categoria della pensione ed il Modello compilato", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    #endregion

                                    #region Controlli Indennità Soggiorno
                                    //FLAGSOGGIORNO = 0 && STATO_SOGGIORNO <> ITALIA
                                    if (dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Elements("Soggiorno").Where(s => s.Element("FlagSoggiorno").Value == "0" && s.Element("Stato_Soggiorno").Value.ToUpper().Trim() != "ITALIA").Count() > 0)
                                    {
                                        // Covers stays in both years at once. The country is
                                        // compared after trimming and upper-casing, so "italia "
                                        // counts as Italy. A stay flagged "1" may name any country
                                        // here, Italy included.
                                        Utility.AggiungiErrore(soggettoPresentazione, "M30  | Incongruenza tra il campo Flag Soggiorno e il campo Stato Soggiorno", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    //Verifica FlagAnno ripetuto
                                    var controlloAnnoRipetutoIndennitaSOG = from anno in dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                                                         group anno by anno.Element("FlagAnno_ACC_AS_PS").Value.Trim() into flagAnno
                                                                         where flagAnno.Count() > 1
                                                                         select flagAnno;

                                    // Applies the same duplicate-year rule as ICLAV and ICRIC,
                                    // grouped by trimmed FlagAnno_ACC_AS_PS.
                                    if (controlloAnnoRipetutoIndennitaSOG.Count() > 0)
                                    {
                                        Utility.AggiungiErrore(soggettoPresentazione, "M34  | Duplicazione dell'anno dichiarato non ammessa", '£');
                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    //Verifica Periodi
                                    if (dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "1").Count() > 0)
                                    {
                                        XElement anno2013 = dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "1").First();

                                        //Verifica FlagSoggiorno ripetuto
                                        var gruppiFlagSoggiorno = from soggiorno in anno2013.Elements("Soggiorno")
                                                                                  group soggiorno by soggiorno.Element("FlagSoggiorno").Value.Trim() into flagSoggiorno
                                                                                  select flagSoggiorno;
                                        // Counts distinct FlagSoggiorno values, not repeated ones.
                                        // Stays flagged "0" and "1" form two groups and give M52,
                                        // while two stays both flagged "1" form one group and
                                        // pass.
                                        if (gruppiFlagSoggiorno.Count() > 1)
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M52  | Incompatibilità tra il soggiorno in Italia e all'estero", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // M53 and the M55/period branch are separate ifs. A
                                            // flag "0" stay with periods is therefore reported,
                                            // and the year's periods are still parsed and checked
                                            // below.
                                            if (anno2013.Elements("Soggiorno").Where(s => s.Element("FlagSoggiorno").Value == "0").Elements("Periodi_Soggiorno").Count() > 0)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M53  | Periodi non ammessi in caso di soggiorno in Italia", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }

                                            // M55 needs at least one flag "1" stay and no periods
                                            // across all flag "1" stays together. When it fires,
                                            // this year's periods are not parsed.
                                            if (anno2013.Elements("Soggiorno").Where(s => s.Element("FlagSoggiorno").Value == "1").Count() > 0 && anno2013.Elements("Soggiorno").Where(s => s.Element("FlagSoggiorno").Value == "1").Elements("Periodi_Soggiorno").Count() == 0)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M55  | Assenza di periodi non ammessa in caso di soggiorno all'estero", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                foreach (XElement periodo in anno2013.Elements("Soggiorno").Elements("Periodi_Soggiorno"))
                                                {
                                                    XElement periodoTMP = periodo;
                                                    if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ACC_AS_PS").Value) || periodoTMP.Element("DataFine_ACC_AS_PS").Value == "")
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }

                                                // Gathers the periods of every stay in this year
                                                // into one list. The list is checked for order,
                                                // against 2013, and with
                                                // PeriodiSovrappostiStrettamenteInLista, the overlap
                                                // variant used for every ACC_AS_PS list.
                                                listaTuttiPeriodiSoggiorno = anno2013.Elements("Soggiorno").Elements("Periodi_Soggiorno").Select(p => new Utility.Periodo
                                                {
                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture),
                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ACC_AS_PS").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)
                                                }).ToList();
                                                //CONTROLLO PERIODI STRETTI
                                                if (listaTuttiPeriodiSoggiorno.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiSoggiorno, 2013))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    if (Utility.PeriodiSovrappostiStrettamenteInLista(listaTuttiPeriodiSoggiorno))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // The year flagged "0" repeats the same stay rules. Its
                                    // periods go into listaTuttiPeriodiAs and are checked against
                                    // 2014.
                                    if (dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "0").Count() > 0)
                                    {
                                        XElement anno2014 = dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "0").First();

                                        //Verifica FlagSoggiorno ripetuto
                                        var gruppiFlagSoggiorno = from soggiorno in anno2014.Elements("Soggiorno")
                                                                                  group soggiorno by soggiorno.Element("FlagSoggiorno").Value.Trim() into flagSoggiorno
                                                                                  select flagSoggiorno;

                                        if (gruppiFlagSoggiorno.Count() > 1)
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M52  | Incompatibilità tra il soggiorno in Italia e all'estero", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            if (anno2014.Elements("Soggiorno").Where(s => s.Element("FlagSoggiorno").Value == "0").Elements("Periodi_Soggiorno").Count() > 0)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M53  | Periodi non ammessi in caso di soggiorno in Italia", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }

                                            if (anno2014.Elements("Soggiorno").Where(s => s.Element("FlagSoggiorno").Value == "1").Count() > 0 && anno2014.Elements("Soggiorno").Where(s => s.Element("FlagSoggiorno").Value == "1").Elements("Periodi_Soggiorno").Count() == 0)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M55  | Assenza di periodi non ammessa in caso di soggiorno all'estero", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                foreach (XElement periodo in anno2014.Elements("Soggiorno").Elements("Periodi_Soggiorno"))
                                                {
                                                    XElement periodoTMP = periodo;
                                                    if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ACC_AS_PS").Value) || periodoTMP.Element("DataFine_ACC_AS_PS").Value == "")
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }

                                                listaTuttiPeriodiAs = anno2014.Elements("Soggiorno").Elements("Periodi_Soggiorno").Select(p => new Utility.Periodo
                                                {
                                                    DataInizio = DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture),
                                                    DataFine = string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ACC_AS_PS").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)
                                                }).ToList();
                                                //CONTROLLO PERIODI STRETTI
                                                if (listaTuttiPeriodiAs.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiAs, 2014))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    if (Utility.PeriodiSovrappostiStrettamenteInLista(listaTuttiPeriodiAs))
                                                    {
                                                        Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    #region Controlli Rette e Ricoveri

                                    // FlagAS_PS "0" allows no Ricovero in any year (M54).
                                    // FlagAS_PS "1" applies the per-year rules below, and any
                                    // other value skips both.
                                    if (dich.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "0")
                                    {
                                        if (dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Elements("Ricovero").Count() > 0)
                                        {
                                            Utility.AggiungiErrore(soggettoPresentazione, "M54  | Dichiarazione di ricoveri non ammessa in caso di pensione sociale", '£');
                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }

                                    if (dich.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "1")
                                    {
                                        //Verifica Periodici Ricovero


                                        if (dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "1").Count() > 0)
                                        {
                                            XElement anno2013 = dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "1").First();

                                            // With FlagAS_PS "1", each flagged year needs at least
                                            // one Ricovero (M63). In the year flagged "1", every
                                            // FlagRicovero_ACC_AS_PS must be "0", "2" or "4"
                                            // (M41).
                                            if (anno2013.Elements("Ricovero").Count() == 0)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M63  | Dichiarazione di nessun ricovero o nessun soggiorno non ammessa in caso di assegno sociale", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                // Example: a single entry flagged "1" or "3" in this
                                                // year gives M41, and the later rules for this year
                                                // are skipped.
                                                if (anno2013.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value != "0" && r.Element("FlagRicovero_ACC_AS_PS").Value != "2" && r.Element("FlagRicovero_ACC_AS_PS").Value != "4").Count() > 0)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M41  | Opzione di ricovero comunicata non valida", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                    if (anno2013.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "0").Count() > 0)
                                                    {
                                                        // A "0" entry excludes every other entry (M56), and
                                                        // no entry in the year may carry Periodi_ACC_AS_PS,
                                                        // Istituto or Retta (M57). Both errors can be
                                                        // reported together, and no periods are parsed in
                                                        // this case.
                                                        if (anno2013.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value != "0").Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M56  | Incompatibilità tra l'opzione Nessun ricovero e le altre comunicate", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }

                                                        if (anno2013.Elements("Ricovero").Elements("Periodi_ACC_AS_PS").Count() > 0 || anno2013.Elements("Ricovero").Elements("Istituto").Count() > 0 || anno2013.Elements("Ricovero").Elements("Retta").Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M57  | Periodi/Istituti/Rette non ammessi in caso di nessun ricovero", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Entries flagged "2" need at least one period,
                                                        // exactly one Istituto and no Retta. Entries flagged
                                                        // "4" need at least one period, exactly one Istituto
                                                        // and exactly one Retta. Each entry is judged on its
                                                        // own, and one failing entry is enough for M58 or
                                                        // M59.
                                                        var ricoveroPrecConPresenzaRetta = anno2013.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS") != null && r.Element("FlagRicovero_ACC_AS_PS").Value == "2");
                                                        var ricoveroPrecConPresenzaRettaErrato = ricoveroPrecConPresenzaRetta.Where(r => !(r.Elements("Periodi_ACC_AS_PS").Count() != 0 && r.Elements("Istituto").Count() == 1) || r.Elements("Retta").Count() != 0);

                                                        if (ricoveroPrecConPresenzaRetta.Count() > 0 && ricoveroPrecConPresenzaRettaErrato.Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M58  | Presenza di retta e/o di un numero di Istituti di ricovero diverso da 1 e/o assenza di periodi non ammessa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                        var ricoveroPrecConPresenzaRettaUno = anno2013.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS") != null && r.Element("FlagRicovero_ACC_AS_PS").Value == "4");
                                                        var ricoveroPrecConPresenzaRettaUnoErrato = ricoveroPrecConPresenzaRettaUno.Where(r => !(r.Elements("Periodi_ACC_AS_PS").Count() != 0 && r.Elements("Istituto").Count() == 1) || !(r.Elements("Retta").Count() == 1));

                                                        if (ricoveroPrecConPresenzaRettaUno.Count() > 0 && ricoveroPrecConPresenzaRettaUnoErrato.Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M59  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette diverso da 1 non ammessa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }

                                                        // Runs after M58 and M59 whatever they found. The
                                                        // periods of every Ricovero in the year are parsed
                                                        // together and checked for order, for 2013 and for
                                                        // strict overlap.
                                                        foreach (XElement periodo in anno2013.Elements("Ricovero").Elements("Periodi_ACC_AS_PS"))
                                                        {
                                                            XElement periodoTMP = periodo;
                                                            if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ACC_AS_PS").Value) || periodoTMP.Element("DataFine_ACC_AS_PS").Value == "")
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }

                                                        listaTuttiPeriodiRetta = anno2013.Elements("Ricovero").Elements("Periodi_ACC_AS_PS").Select(p => new Utility.Periodo
                                                        {
                                                            DataInizio = DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture),
                                                            DataFine = string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ACC_AS_PS").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)
                                                        }).ToList();
                                                        //CONTROLLO PERIODI STRETTI
                                                        if (listaTuttiPeriodiRetta.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                        else
                                                        {
                                                            if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiRetta, 2013))
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            if (Utility.PeriodiSovrappostiStrettamenteInLista(listaTuttiPeriodiRetta))
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                    }
                                            }
                                        }

                                        if (dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "0").Count() > 0)
                                        {
                                            XElement anno2014 = dich.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Where(a => a.Element("FlagAnno_ACC_AS_PS").Value == "0").First();
                                                                

                                                // The year flagged "0" needs at least one Ricovero
                                                // (M63), then at most one entry among flags "0", "1"
                                                // and "3" (M46). One "1" with one "3" gives M46,
                                                // while one "1" with any number of "2" or "4"
                                                // entries passes.
                                                if (anno2014.Elements("Ricovero").Count() == 0)
                                            {
                                                Utility.AggiungiErrore(soggettoPresentazione, "M63  | Dichiarazione di nessun ricovero o nessun soggiorno non ammessa in caso di assegno sociale", '£');
                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (anno2014.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "0" || r.Element("FlagRicovero_ACC_AS_PS").Value == "1" || r.Element("FlagRicovero_ACC_AS_PS").Value == "3").Count() > 1)
                                                {
                                                    Utility.AggiungiErrore(soggettoPresentazione, "M46  | Incompatibilità tra le opzioni di ricovero comunicate", '£');
                                                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    // When a "0" entry exists, only the "0" entries are
                                                    // checked for periods, institutes and rents, counted
                                                    // together (M57). The period parsing and the
                                                    // per-flag rules below are then skipped.
                                                    var ricoveroCorrenteConPresenzaRett = anno2014.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "0");

                                                    if (ricoveroCorrenteConPresenzaRett.Count() > 0)
                                                    {
                                                        if (ricoveroCorrenteConPresenzaRett.Elements("Periodi_ACC_AS_PS").Count() > 0 || ricoveroCorrenteConPresenzaRett.Elements("Istituto").Count() > 0 || ricoveroCorrenteConPresenzaRett.Elements("Retta").Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M57  | Periodi/Istituti/Rette non ammessi in caso di nessun ricovero", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // With no "0" entry, the periods of all entries are
                                                        // parsed together and checked for order, 2014 and
                                                        // strict overlap before the per-flag counts.
                                                        foreach (XElement periodo in anno2014.Elements("Ricovero").Elements("Periodi_ACC_AS_PS"))
                                                        {
                                                            XElement periodoTMP = periodo;
                                                            if (string.IsNullOrEmpty(periodoTMP.Element("DataFine_ACC_AS_PS").Value) || periodoTMP.Element("DataFine_ACC_AS_PS").Value == "")
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M67  | Periodo senza data di fine non ammesso", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }

                                                        listaTuttiPeriodiRetta = anno2014.Elements("Ricovero").Elements("Periodi_ACC_AS_PS").Select(p => new Utility.Periodo
                                                        {
                                                            DataInizio = DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture),
                                                            DataFine = string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value.Trim()) ? DateTime.ParseExact("9998" + p.Element("DataInizio_ACC_AS_PS").Value.Trim().Substring(4, 4), dateFormat, CultureInfo.InvariantCulture) : DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture)
                                                        }).ToList();
                                                        //CONTROLLO PERIODI STRETTI
                                                        if (listaTuttiPeriodiRetta.Where(p => p.DataFine <= p.DataInizio).Count() > 0)
                                                        {
                                                            Utility.AggiungiErrore(soggettoPresentazione, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '£');
                                                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                        else
                                                        {
                                                            if (Utility.PresenzaAnnoDiverso(listaTuttiPeriodiRetta, 2014))
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            if (Utility.PeriodiSovrappostiStrettamenteInLista(listaTuttiPeriodiRetta))
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M33  | Sovrapposizione di periodi non ammessa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }

                                                        // This branch is reached only after M46 passed, so
                                                        // at most one "1" entry exists. It needs exactly one
                                                        // period, one Istituto and no Retta (M60).
                                                        ricoveroCorrenteConPresenzaRett = anno2014.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "1");
                                                        if (ricoveroCorrenteConPresenzaRett.Count() > 0)
                                                        {
                                                            if (ricoveroCorrenteConPresenzaRett.Elements("Periodi_ACC_AS_PS").Count() != 1 || ricoveroCorrenteConPresenzaRett.Elements("Istituto").Count() != 1 || ricoveroCorrenteConPresenzaRett.Elements("Retta").Count() != 0)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M60  | Presenza di retta e/o numero di Istituti/Periodi diverso da 1 non ammessa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            foreach (XElement periodo in ricoveroCorrenteConPresenzaRett.Elements("Periodi_ACC_AS_PS"))
                                                            {
                                                                XElement periodoTMP = periodo;
                                                                // A period with an end date must end on the first
                                                                // eight characters of DataPresentazione, with no
                                                                // dependence on the clock year. An empty end skips
                                                                // this test, having already been reported as M67
                                                                // above.
                                                                if (!string.IsNullOrEmpty(periodoTMP.Element("DataFine_ACC_AS_PS").Value) && periodoTMP.Element("DataFine_ACC_AS_PS").Value != "")
                                                                {
                                                                    if (periodoTMP.Element("DataFine_ACC_AS_PS").Value != dich.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // The single "3" entry follows the same one-period
                                                        // rule and additionally needs exactly one Retta
                                                        // (M61). The same end-date rule applies to it.
                                                        ricoveroCorrenteConPresenzaRett = anno2014.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "3");
                                                        if (ricoveroCorrenteConPresenzaRett.Count() > 0)
                                                        {
                                                            if (ricoveroCorrenteConPresenzaRett.Elements("Periodi_ACC_AS_PS").Count() != 1 || ricoveroCorrenteConPresenzaRett.Elements("Istituto").Count() != 1 || ricoveroCorrenteConPresenzaRett.Elements("Retta").Count() != 1)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M61  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette e/o periodi diverso da 1 non ammessa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                            foreach (XElement periodo in ricoveroCorrenteConPresenzaRett.Elements("Periodi_ACC_AS_PS"))
                                                            {
                                                                XElement periodoTMP = periodo;
                                                                if (!string.IsNullOrEmpty(periodoTMP.Element("DataFine_ACC_AS_PS").Value) && periodoTMP.Element("DataFine_ACC_AS_PS").Value != "")
                                                                {
                                                                    if (periodoTMP.Element("DataFine_ACC_AS_PS").Value != dich.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                                    {
                                                                        Utility.AggiungiErrore(soggettoPresentazione, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '£');
                                                                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // Counts are summed over all entries flagged "2": at
                                                        // least one period and one Istituto and no Retta,
                                                        // otherwise M58. The entries flagged "4" below need
                                                        // at least one of each (M59), with no upper limit
                                                        // here.
                                                        ricoveroCorrenteConPresenzaRett = anno2014.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "2");
                                                        if (ricoveroCorrenteConPresenzaRett.Count() > 0)
                                                        {
                                                            if (ricoveroCorrenteConPresenzaRett.Elements("Periodi_ACC_AS_PS").Count() <= 0 || ricoveroCorrenteConPresenzaRett.Elements("Istituto").Count() <= 0 || ricoveroCorrenteConPresenzaRett.Elements("Retta").Count() != 0)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M58  | Presenza di retta e/o di un numero di Istituti di ricovero diverso da 1 e/o assenza di periodi non ammessa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }

                                                        ricoveroCorrenteConPresenzaRett = anno2014.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "4");
                                                        if (ricoveroCorrenteConPresenzaRett.Count() > 0)
                                                        {
                                                            if (ricoveroCorrenteConPresenzaRett.Elements("Periodi_ACC_AS_PS").Count() <= 0 || ricoveroCorrenteConPresenzaRett.Elements("Istituto").Count() <= 0 || ricoveroCorrenteConPresenzaRett.Elements("Retta").Count() <= 0)
                                                            {
                                                                Utility.AggiungiErrore(soggettoPresentazione, "M59  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette diverso da 1 non ammessa", '£');
                                                                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    #endregion
                                }
                                #endregion

                            // A declaration is counted only after every check completed. The catch
                            // counts it as well, so j stays in step with the loop position.
                            j++;
                        }
                    catch (Exception ex)
                        {
                            // The message carries the exception text and j under the key
                            // "Dichiarazioni", not the Stringa, so failing declarations are told
                            // apart only by j. Errors recorded for this declaration before the
                            // throw remain recorded.
                            Utility.AggiungiErrore("Dichiarazioni", "Impossibile completare la validazione della dichiarazione: " + ex.Message + " " + j, '£');
                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                            j++;
                        }
                }
            #endregion

                // The result comes from the two flags alone: blocking only gives ErroriBloccanti,
                // both give ErroriBloccantiENonBloccanti, non-blocking only gives
                // ErroriNonBloccanti, and neither gives Valido. Valida does not clear these flags
                // itself, so values they held on entry count as well.
                if (flagPresenzaErroriBloccanti && !flagPresenzaErroriNonBloccanti)
                {
                    return (Utility.StatoValidazione.ErroriBloccanti);
                }
                else if (flagPresenzaErroriBloccanti && flagPresenzaErroriNonBloccanti)
                {
                    return (Utility.StatoValidazione.ErroriBloccantiENonBloccanti);
                }
                else if (!flagPresenzaErroriBloccanti && flagPresenzaErroriNonBloccanti)
                {
                    return (Utility.StatoValidazione.ErroriNonBloccanti);
                }
                else
                    if (!flagPresenzaErroriBloccanti && !flagPresenzaErroriNonBloccanti)
                    {
                        return (Utility.StatoValidazione.Valido);
                    }
                    else
                    {
                        return valoreRitorno;
                    }
            }


    }
}
