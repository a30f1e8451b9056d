/*
 * Runs semantic checks on one declaration element of the loaded package. Every failed check
 * appends a code-prefixed line to Utility.Errori through AggiungiErrore with the '£' separator,
 * sets the caller's valoreRitorno to ErroriBloccanti, and raises flagPresenzaErroriBloccanti.
 * Checks usually continue after a failure, so one declaration can collect many errors. The ICRIC
 * checks cover compulsory schooling, change of institute and attendance of centres. They read
 * dates through LeggiData and LeggiDataPresentazione, and skip any comparison with the
 * presentation date when that date cannot be read. Institute and centre seats go through
 * Utility.VerificaRecapito via controllaSede.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;

namespace ValidazioneDichiarazioneResponsabilita
{
    partial class ValidatoreSemantico
    {
        #region Campi
        private string xmlPath;
        private XDocument xmlDoc;
        // Comuni.xml, loaded by Verificatore.LuogoNascitaCongruo the first time it is needed.
        private XDocument xmlComuni;
        /// <summary>
        /// Raised together with valoreRitorno by each blocking check in this file, including seat
        /// failures reported by controllaSede.
        /// </summary>
        private bool flagPresenzaErroriBloccanti;
        private bool flagPresenzaErroriNonBloccanti;
        #endregion

        #region Costruttore
        /// <summary>
        /// Loads the package. When the file cannot be read xmlDoc stays null and Valida reports
        /// "Impossibile caricare il file".
        /// </summary>
        public ValidatoreSemantico(string xmlPath)
        {
            this.xmlPath = xmlPath;
            // Any load failure, whether a missing file or malformed XML, is caught here, so the
            // constructor itself never throws for a bad package.
            try
            {
                this.xmlDoc = XDocument.Load(xmlPath);
            }
            catch
            {
                this.xmlDoc = null;
            }
        }
        #endregion

        #region controlloPresenzaNodiModello
        /// <summary>
        /// True when the declaration's Modello holds at least one model node.
        /// </summary>
        private bool controlloPresenzaNodiModello(XElement dich)
        {
            // HasElements counts only child elements, so a Modello that is empty or holds only
            // text gives false.
            return dich.Element("Modello") != null && dich.Element("Modello").HasElements;
        }
        #endregion

        #region controllaSoggettoPresentazione
        /// <summary>
        /// Presentation data: DataPresentazione present, a real date (yyyyMMdd in its first 8
        /// characters) and not after today; TipoDichiarante "T" or "R".
        /// </summary>
        private void controllaSoggettoPresentazione(XElement dich, string soggettoPresentazione, ref Utility.StatoValidazione valoreRitorno)
        {
            XElement dataPresentazione = dich.Element("Anagrafica").Element("DataPresentazione");
            // The three date errors exclude one another: a missing or blank date gives A45, an
            // unreadable one A49, and a readable future one A50. For example, "20991231" gives
            // A50. A date equal to DateTime.Today passes.
            if (dataPresentazione == null || string.IsNullOrEmpty(dataPresentazione.Value.Trim()))
            {
                Utility.AggiungiErrore(soggettoPresentazione, "A45  | Data Presentazione non valorizzata", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
            else
            {
                DateTime data;
                // LeggiData reads only the first 8 characters, so "20140315xyz" is accepted as 15
                // March 2014.
                if (!LeggiData(dataPresentazione.Value.Trim(), out data))
                {
                    Utility.AggiungiErrore(soggettoPresentazione, "A49  | Data Presentazione formalmente non valida", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
                else if (data > DateTime.Today)
                {
                    Utility.AggiungiErrore(soggettoPresentazione, "A50  | Data Presentazione successiva alla data odierna", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }

            // Checked whatever the date outcome was. The comparison is case-sensitive, so "t"
            // fails with A51.
            string tipoDichiarante = dich.Element("Anagrafica").Element("TipoDichiarante").Value.Trim();
            if (tipoDichiarante != "T" && tipoDichiarante != "R")
            {
                Utility.AggiungiErrore(soggettoPresentazione, "A51  | Tipo Dichiarante non valido (ammessi T o R)", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
        }
        #endregion

        #region controllaFlagIstruzioneObbligatoria
        /// <summary>
        /// For an ICRIC with FlagIndennita 2: FlagIstruzioneObbligatoria_ICRIC "0" or "1"; an
        /// interruption date only without compulsory schooling, yyyyMMdd and not after the
        /// presentation date.
        /// </summary>
        private void controllaFlagIstruzioneObbligatoria(XElement dich, string soggettoPresentazione, ref Utility.StatoValidazione valoreRitorno)
        {
            XElement icric = dich.Element("Modello").Element("ICRIC");
            // Returns with no error when there is no ICRIC or FlagIndennita is not "2". A missing
            // IstruzioneObbligatoria_ICRIC is reported, if at all, by controllaFrequenzaDidattica
            // as M91.
            if (icric == null || dich.Element("Anagrafica").Element("FlagIndennita").Value.Trim() != "2")
                return;

            XElement istruzione = icric.Element("IstruzioneObbligatoria_ICRIC");
            if (istruzione == null)
                return;

            XElement flag = istruzione.Element("FlagIstruzioneObbligatoria_ICRIC");
            // An invalid flag stops this method here, so the interruption date is not checked and
            // M88 or M89 cannot follow M87.
            if (flag == null || (flag.Value.Trim() != "0" && flag.Value.Trim() != "1"))
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M87  | Flag Istruzione Obbligatoria mancante o non valido", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
                return;
            }

            XElement dataInterruzione = istruzione.Element("DataInterruzione_ICRIC");
            // An absent or blank interruption date is accepted with either flag.
            if (dataInterruzione == null || string.IsNullOrEmpty(dataInterruzione.Value.Trim()))
                return;

            if (flag.Value.Trim() == "1")
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M88  | Data di interruzione della frequenza non ammessa in caso di frequenza della scuola dell'obbligo", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
            else
            {
                DateTime data;
                DateTime dataPresentazione;
                // The length test demands exactly 8 characters, which is stricter than LeggiData
                // alone. So "2014031" fails on length, "20140230" fails to parse, and both give
                // M89. The comparison with the presentation date only runs when that date is
                // readable.
                if (dataInterruzione.Value.Trim().Length != 8 || !LeggiData(dataInterruzione.Value.Trim(), out data) || (LeggiDataPresentazione(dich, out dataPresentazione) && data > dataPresentazione))
                {
                    Utility.AggiungiErrore(soggettoPresentazione, "M89  | Data di interruzione della frequenza formalmente non valida o successiva alla data di presentazione", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }
        }
        #endregion

        #region controllaFrequenzaDidattica
        /// <summary>
        /// School attendance of an ICRIC with FlagIndennita 2: at least one of compulsory schooling
        /// and attendance of centres; the change of institute with the new institute's data; the
        /// centres (training, therapy or rehabilitation) with their periods.
        /// </summary>
        private void controllaFrequenzaDidattica(XElement dich, string soggettoPresentazione, ref Utility.StatoValidazione valoreRitorno)
        {
            XElement icric = dich.Element("Modello").Element("ICRIC");
            XElement istruzione = icric.Element("IstruzioneObbligatoria_ICRIC");
            XElement centri = icric.Element("FrequenzaCentri_ICRIC");

            // M91 does not return early. With both elements absent, the two blocks below are
            // simply skipped.
            if (istruzione == null && centri == null)
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M91  | Nessuna frequenza dichiarata: indicare l'istruzione obbligatoria o la frequenza di centri", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }

            #region Cambio Istituto
            if (istruzione != null)
            {
                XElement flagCambio = istruzione.Element("FlagCambioIstituto_ICRIC");
                XElement istituto = istruzione.Element("Istituto_ICRIC");

                // Flag "1" requires Denominazione and CodiceMeccanografico, flag "0" forbids
                // Istituto_ICRIC, and any other value gives M92.
                if (flagCambio == null || (flagCambio.Value.Trim() != "0" && flagCambio.Value.Trim() != "1"))
                {
                    Utility.AggiungiErrore(soggettoPresentazione, "M92  | Flag Cambio Istituto mancante o non valido", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
                else if (flagCambio.Value.Trim() == "1")
                {
                    // When these fields are incomplete only M93 is reported, and the code and the
                    // seat of the institute are not checked.
                    if (istituto == null || !Valorizzato(istituto.Element("Denominazione")) || !Valorizzato(istituto.Element("CodiceMeccanografico")))
                    {
                        Utility.AggiungiErrore(soggettoPresentazione, "M93  | Dati dell'Istituto mancanti od incompleti in caso di cambio istituto", '£');
                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
                    else
                    {
                        if (!CodiceStrutturaValido(istituto.Element("CodiceFiscale")))
                        {
                            Utility.AggiungiErrore(soggettoPresentazione, "M95  | Codice fiscale o Partita Iva dell'Istituto formalmente non valido", '£');
                            valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                        controllaSede(istituto.Element("Sede"), soggettoPresentazione, "M96  | Dati della Sede dell'Istituto mancanti od incompleti", ref valoreRitorno);
                    }
                }
                else if (istituto != null)
                {
                    Utility.AggiungiErrore(soggettoPresentazione, "M94  | Dati dell'Istituto non ammessi in assenza di cambio istituto", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }
            #endregion

            #region Frequenza Centri
            if (centri != null)
            {
                XElement flagCorsi = centri.Element("FlagFrequenzaCorsi_ICRIC");
                if (flagCorsi == null || (flagCorsi.Value.Trim() != "0" && flagCorsi.Value.Trim() != "1"))
                {
                    Utility.AggiungiErrore(soggettoPresentazione, "M97  | Flag Frequenza Centri mancante o non valido", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
                else if (flagCorsi.Value.Trim() == "0")
                {
                    // With flag "0", even one Centro_ICRIC gives M99. With flag "1", none at all
                    // gives M98 and each centre is checked on its own, so the same code can appear
                    // once per centre.
                    if (centri.Elements("Centro_ICRIC").Count() > 0)
                    {
                        Utility.AggiungiErrore(soggettoPresentazione, "M99  | Dati dei centri non ammessi in caso di nessuna frequenza", '£');
                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
                }
                else
                {
                    if (centri.Elements("Centro_ICRIC").Count() == 0)
                    {
                        Utility.AggiungiErrore(soggettoPresentazione, "M98  | Dati del centro frequentato mancanti od incompleti", '£');
                        valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }

                    foreach (XElement centro in centri.Elements("Centro_ICRIC"))
                    {
                        controllaCentro(dich, centro, soggettoPresentazione, ref valoreRitorno);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// One centre: name and type 1 (public), 2 (private under agreement) or 3 (private), its
        /// codice fiscale or partita IVA, its seat and its periods (complete, yyyyMMdd, end after
        /// start, not after the presentation date, not overlapping).
        /// </summary>
        private void controllaCentro(XElement dich, XElement centro, string soggettoPresentazione, ref Utility.StatoValidazione valoreRitorno)
        {
            // M98 covers a missing name or type. M100 is reported only when both are present but
            // the type is not "1", "2" or "3". The code and the seat are checked in either case.
            if (!Valorizzato(centro.Element("Denominazione")) || !Valorizzato(centro.Element("TipoStruttura")))
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M98  | Dati del centro frequentato mancanti od incompleti", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
            else if (centro.Element("TipoStruttura").Value.Trim() != "1" && centro.Element("TipoStruttura").Value.Trim() != "2" && centro.Element("TipoStruttura").Value.Trim() != "3")
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M100 | Tipo Struttura del centro frequentato non valido", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }

            if (!CodiceStrutturaValido(centro.Element("CodiceFiscale")))
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M113 | Codice fiscale o Partita Iva del centro frequentato formalmente non valido", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }

            controllaSede(centro.Element("Sede"), soggettoPresentazione, "M101 | Dati della Sede del centro frequentato mancanti od incompleti", ref valoreRitorno);

            #region Periodi
            // If any period lacks either date, M102 ends the check of this centre, so none of its
            // dates are parsed.
            if (centro.Elements("Periodi").Count() == 0 || centro.Elements("Periodi").Any(p => !Valorizzato(p.Element("DataInizio")) || !Valorizzato(p.Element("DataFine"))))
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M102 | Periodi di frequenza del centro mancanti od incompleti", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
                return;
            }

            List<Utility.Periodo> listaPeriodiFrequenza = new List<Utility.Periodo>();
            foreach (XElement periodo in centro.Elements("Periodi"))
            {
                DateTime dataInizio, dataFine;
                // Unlike LeggiData, the whole trimmed value must be exactly yyyyMMdd, so
                // "2014011500" fails. End equal to start, a one-day period, is accepted. The first
                // bad period gives M103 and returns, so later periods are not checked.
                if (!DateTime.TryParseExact(periodo.Element("DataInizio").Value.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dataInizio)
                    || !DateTime.TryParseExact(periodo.Element("DataFine").Value.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dataFine)
                    || dataFine < dataInizio)
                {
                    Utility.AggiungiErrore(soggettoPresentazione, "M103 | Date del periodo di frequenza non valide o data fine antecedente alla data inizio", '£');
                    valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                    return;
                }
                listaPeriodiFrequenza.Add(new Utility.Periodo { DataInizio = dataInizio, DataFine = dataFine });
            }

            DateTime dataPresentazione;
            // Only the start is compared. With presentation on 20140601, a period from 20140615 to
            // 20140630 gives M111, while one starting 20140601 passes.
            if (LeggiDataPresentazione(dich, out dataPresentazione) && listaPeriodiFrequenza.Any(p => p.DataInizio > dataPresentazione))
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M111 | Periodo di frequenza iniziato dopo la data di presentazione", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }

            // Overlap is inclusive, so 1–10 March and 10–20 March share 10 March and give M112.
            if (Utility.PeriodiSovrappostiInLista(listaPeriodiFrequenza))
            {
                Utility.AggiungiErrore(soggettoPresentazione, "M112 | Sovrapposizione di periodi di frequenza dello stesso centro non ammessa", '£');
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
            #endregion
        }
        #endregion

        #region Funzioni di supporto
        /// <summary>
        /// The seat of an institute or centre, complete as a residence is.
        /// </summary>
        private void controllaSede(XElement sede, string soggettoPresentazione, string messaggio, ref Utility.StatoValidazione valoreRitorno)
        {
            // A local outcome is used because VerificaRecapito reports only a blocking failure.
            // That failure is then copied into valoreRitorno and the flag.
            Utility.StatoValidazione esitoSede = Utility.StatoValidazione.Valido;
            if (sede == null)
            {
                Utility.AggiungiErrore(soggettoPresentazione, messaggio, '£');
                esitoSede = Utility.StatoValidazione.ErroriBloccanti;
            }
            else
            {
                // CodRecapito "I" picks LuogoItalia, and any other value or a missing code picks
                // LuogoEstero. A missing CodRecapito still fails inside VerificaRecapito, and CAP
                // is always required here.
                XElement luogo = sede.Element("CodRecapito") != null && sede.Element("CodRecapito").Value.Trim() == "I" ? sede.Element("LuogoItalia") : sede.Element("LuogoEstero");
                Utility.VerificaRecapito(soggettoPresentazione, messaggio, sede.Element("CodRecapito"), sede.Element("Indirizzo"), luogo, sede.Element("Provincia"), sede.Element("CAP"), false, ref esitoSede);
            }

            if (esitoSede == Utility.StatoValidazione.ErroriBloccanti)
            {
                valoreRitorno = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
        }

        /// <summary>
        /// An institute's or centre's code may be left out; when given it is a valid codice
        /// fiscale or partita IVA.
        /// </summary>
        private static bool CodiceStrutturaValido(XElement codice)
        {
            // A missing or blank code counts as valid. A given code passes if it is accepted
            // either as a codice fiscale or as a partita IVA.
            return !Valorizzato(codice) || Verificatore.CodiceFiscaleValido(codice.Value.Trim()) || Verificatore.PartitaIvaValida(codice.Value.Trim());
        }

        private static bool Valorizzato(XElement elemento)
        {
            return elemento != null && !string.IsNullOrEmpty(elemento.Value.Trim());
        }

        /// <summary>
        /// Reads a yyyyMMdd date from the first 8 characters, as the file compares them.
        /// </summary>
        private static bool LeggiData(string valore, out DateTime data)
        {
            // The length guard keeps Substring from throwing on short values. For example,
            // "20140315" gives 15 March 2014, and "2014031" gives false with data left at
            // MinValue.
            data = DateTime.MinValue;
            return valore.Length >= 8 && DateTime.TryParseExact(valore.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
        }

        private static bool LeggiDataPresentazione(XElement dich, out DateTime data)
        {
            data = DateTime.MinValue;
            // Returns false when DataPresentazione is missing or unreadable. Callers then skip
            // their comparisons instead of reporting them.
            XElement dataPresentazione = dich.Element("Anagrafica").Element("DataPresentazione");
            return dataPresentazione != null && LeggiData(dataPresentazione.Value.Trim(), out data);
        }
        #endregion
    }
}
