/*
 * Tests the ICRIC/frequenza page for a minor, reached through the main window as a user would: a
 * Stringa with tipo modello 1 and flag 2, a minor whose code is built from the birth date, then
 * "Avanti". CompilaDichiarazioneCompleta fills a declaration that passes the page's check. Each
 * rule test then changes one field and expects errors under specific keys from Range, so messages
 * are found by key rather than by position. Printing goes through FinestraDiProva.Stampa and
 * compares the extracted text. The window is kept in a field and disposed after each test.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using NUnit.Framework;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// The ICRIC/frequenza page (legal representatives, stays, school attendance) and its PDF, with
    /// the controls joined as the main window joins them: ucAnagrafica of the minor, then ucICRICF
    /// with the minor's dates.
    /// </summary>
    [TestFixture]
    public class ICRICFTests
    {
        /// <summary>
        /// Reference date for every rule that compares against presentation: an expiry on this day
        /// is accepted, one the day before is not, and a course period or interruption starting on
        /// 16 June falls after it.
        /// </summary>
        private static readonly DateTime PRESENTAZIONE = new DateTime(2014, 6, 15);

        #region Aiuti

        private static Stringone NuovoStringone(string codiceFiscale)
        {
            // Sede, certificato and year make 18 characters, then "120" gives tipo pensione 1,
            // tipo modello 1, flag 2 and a trailing 0. The check character makes 22.
            string cifre = "000112345678920141" + "120";
            return new Stringone(cifre + Verificatore.CarattereControllo(cifre), codiceFiscale);
        }

        private frmPrincipale finestra;

        [TearDown]
        public void Chiudi()
        {
            if (this.finestra != null)
                this.finestra.Dispose();
            this.finestra = null;
        }

        /// <summary>
        /// The main window with a Stringa of tipo modello 1, flag 2, and the minor Verdi Luca:
        /// "Avanti" opens the ICRIC/frequenza page.
        /// </summary>
        private ucICRICF NuovaPagina(DateTime dataNascita, out ucAnagrafica anagrafica)
        {
            // Month letters are picked by index: March is index 2, "C", so 10 March 2005 gives
            // "…05C10H501X". CodiceFiscale keeps the first 15 characters and replaces the final X
            // with the computed check character.
            string cf = FinestraDiProva.CodiceFiscale("VRDLCU" + (dataNascita.Year % 100).ToString("00") + "ABCDEHLMPRST"[dataNascita.Month - 1] + dataNascita.Day.ToString("00") + "H501X");
            // The same code goes into the Stringone and into the window, so the two inputs always
            // match.
            this.finestra = FinestraDiProva.Apri(NuovoStringone(cf).Stringa, cf);
            anagrafica = this.finestra.Anagrafica;
            // Avanti asserts that the holder page is accepted and returns the page of the model
            // the Stringa selects.
            return FinestraDiProva.Avanti<ucICRICF>(this.finestra, "VERDI", "LUCA", "M", dataNascita, PRESENTAZIONE);
        }

        private ucICRICF NuovaPagina(out ucAnagrafica anagrafica)
        {
            return NuovaPagina(new DateTime(2005, 3, 10), out anagrafica);
        }

        private static void Genitore(ucDatiAnagrafici dati, string cf, string cognome, string nome, DateTime nascita)
        {
            // Each parent code is completed with its computed check character, so the last letter
            // of the literal is ignored.
            dati.CodiceFiscale = FinestraDiProva.CodiceFiscale(cf);
            dati.Cognome = cognome;
            dati.Nome = nome;
            dati.DataNascita = nascita;
            dati.LuogoNascita = "ROMA";
            dati.ProvinciaNascita = "RM";
            dati.StatoNascita = "ITALIA";
        }

        private static void Documento(ucDocumentoRiconoscimento documento, string tipo, string numero)
        {
            documento.DecodificaTipoDocumento = tipo;
            documento.NumeroDocumento = numero;
            documento.EnteRilascio = "COMUNE DI ROMA";
            documento.DataRilascio = new DateTime(2010, 1, 1);
            documento.DataScadenza = new DateTime(2020, 1, 1);
        }

        private static void Struttura(ucStrutturaDidattica struttura, string denominazione, string meccanografico)
        {
            struttura.Denominazione = denominazione;
            struttura.CodiceMeccanografico = meccanografico;
            struttura.DatiSede.Comune = "ROMA";
            struttura.DatiSede.Provincia = "RM";
            struttura.DatiSede.CAP = "00100";
            struttura.DatiSede.Indirizzo = "VIA APPIA 10";
            struttura.Contatti.Telefono = "0612345678";
        }

        private static ucPeriodo Periodo(ucDatiCorso corso, DateTime dal, DateTime al)
        {
            // Appends a period row to the course's list. The first call, made by
            // CompilaDichiarazioneCompleta, is the row later read back as PeriodiFrequenza[0].
            ucPeriodo periodo = corso.ElencoPeriodi.AggiungiPeriodo();
            periodo.DataDal.Value = dal;
            periodo.DataAl.Value = al;
            return periodo;
        }

        /// <summary>
        /// Father who declares and mother at the same residence, no stays, compulsory school with a
        /// changed institute, one speech-therapy course.
        /// </summary>
        private static ucDatiCorso CompilaDichiarazioneCompleta(ucICRICF icricf)
        {
            ucRappresentanteLegale rl = icricf.DatiRappresentanteLegale;
            Genitore(rl.DatiAnagraficiRL1, "RSSMRA70A01H501X", "ROSSI", "MARIO", new DateTime(1970, 1, 1));
            // Only the first representative gets a full residence. The second takes it over
            // through FlagStessaResidenzaRL2 and gives only an e-mail contact.
            rl.DatiResidenzaRL1.CodResidenzaDichiarante = ucDatiResidenza.RESIDENZA_ITALIA;
            rl.DatiResidenzaRL1.Comune = "ROMA";
            rl.DatiResidenzaRL1.Provincia = "RM";
            rl.DatiResidenzaRL1.CAP = "00100";
            rl.DatiResidenzaRL1.Indirizzo = "VIA ROMA 1";
            rl.ContattiRL1.Telefono = "061234567";
            Documento(rl.DocumentoRiconoscimentoRL1, "Carta d'identità", "AB1234567");
            // Qualification 1 needs no appointment decree; the decree test shows that 4 and 5 do.
            rl.QualificaRL1 = 1;
            Genitore(rl.DatiAnagraficiRL2, "BNCLRA72A41H501X", "BIANCHI", "LAURA", new DateTime(1972, 1, 1));
            rl.FlagStessaResidenzaRL2 = 1;
            rl.ContattiRL2.Email = "laura.bianchi@example.it";
            Documento(rl.DocumentoRiconoscimentoRL2, "Passaporto", "YA7654321");

            // Ticking "no stay" for both years satisfies the stays section without any period.
            icricf.DatiModelloBase.AnnoPrecedente.IsNoRicovero = true;
            icricf.DatiModelloBase.AnnoCorrente.IsNoRicovero = true;

            // Compulsory school with a change of institute makes the institute block required;
            // this is the block the institute test empties.
            icricf.FlagIstruzioneObbligatoria = 1;
            icricf.FlagCambioIstitutoAnnoPrecedente = 1;
            Struttura(icricf.IstitutoClasseAnnoInCorso, "SCUOLA PRIMARIA G. RODARI", "RMEE123456");

            // The single course has one period from 1 September 2013 to 10 June 2014, before
            // presentation, and a structure of type 2, which prints as "PRIVATA CONVENZIONATO".
            icricf.FlagFrequenzaCorsi = StatoFrequenzaCorsi.Frequenta;
            icricf.DataInizioFrequentazioneCorsi = new DateTime(2013, 9, 1);
            ucDatiCorso corso = icricf.InfoCorsi.AggiungiCorso();
            corso.MostraInfoCorso = true;
            corso.TitoloCorso = "LOGOPEDIA";
            corso.ScopoCorso = "RIABILITAZIONE DEL LINGUAGGIO";
            corso.GiorniFrequenza = 2;
            corso.DescrizioneTipoFrequenza = "Settimanale";
            Periodo(corso, new DateTime(2013, 9, 1), new DateTime(2014, 6, 10));
            corso.DatiStruttura.TipoStruttura = 2;
            Struttura(corso.DatiStruttura, "CENTRO AURORA", "RM00000001");
            return corso;
        }

        private static Hashtable Controlla(ucICRICF icricf, ucAnagrafica anagrafica)
        {
            Hashtable errori = new Hashtable();
            Hashtable anomalie = new Hashtable();
            // The bool result is ignored; these tests assert only on the error table, and
            // anomalies are thrown away.
            icricf.ControllaDati(anagrafica, ref errori, ref anomalie);
            return errori;
        }

        private static string Testo(Hashtable errori)
        {
            // Formats the errors as "key message" joined by " | " in key order. It serves as the
            // assertion message, so a failure shows every error found.
            return string.Join(" | ", errori.Keys.Cast<int>().OrderBy(k => k).Select(k => k + " " + errori[k]));
        }

        #endregion

        #region Lavori

        [Test]
        public void Controlla_DichiarazioneCompletaConDueGenitoriECambioIstituto_NessunErrore()
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);

            Hashtable errori = Controlla(icricf, anagrafica);

            Assert.AreEqual(0, errori.Count, Testo(errori));
        }

        [TestCase("BNCLRA72A41H501X")]
        [TestCase("BNCLRA72A4MH501X", TestName = "Stampa_SecondoGenitoreConOmocodiaNelGiorno_PdfCompleto")]
        public void Stampa_PdfConRappresentantiRicoveriScuolaECorsi(string codiceFiscaleMadre)
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            // Replaces the second parent's code after filling and recomputes its check character.
            // The second case puts a letter in the day's second position, and the PDF must still
            // print her birth date 01/01/1972.
            icricf.DatiRappresentanteLegale.DatiAnagraficiRL2.CodiceFiscale = FinestraDiProva.CodiceFiscale(codiceFiscaleMadre);

            // Collapsing all whitespace to single spaces lets phrases that wrap across PDF lines
            // match as one string.
            string testo = Regex.Replace(FinestraDiProva.Stampa(this.finestra), @"\s+", " ");
            StringAssert.Contains("Mod. ICRIC/frequenza 2014 1 di", testo);
            StringAssert.Contains("Io sottoscritto MARIO ROSSI", testo);
            StringAssert.Contains("e io sottoscritto in qualità di altro genitore LAURA BIANCHI", testo);
            StringAssert.Contains("nata il 01/01/1972", testo);
            StringAssert.Contains("con documento di riconoscimento PASSAPORTO numero YA7654321", testo);
            StringAssert.Contains("non è stato ricoverato", testo);
            StringAssert.Contains("Frequenta la scuola dell' obbligo.", testo);
            StringAssert.Contains("Denominazione struttura: SCUOLA PRIMARIA G. RODARI", testo);
            StringAssert.Contains("titolo del corso: LOGOPEDIA", testo);
            StringAssert.Contains("frequenza al corso: 2 volte con modalità settimanale", testo);
            StringAssert.Contains("dal 01/09/2013 al 10/06/2014", testo);
            StringAssert.Contains("presso la struttura: PRIVATA CONVENZIONATO", testo);
            StringAssert.Contains("denominazione struttura: CENTRO AURORA", testo);
            // The heading must appear exactly once, even with both parents declared.
            Assert.AreEqual(1, Regex.Matches(testo, @"\(dichiarazione di frequenza per minori").Count);
        }

        #endregion

        #region Regole

        [Test]
        public void Controlla_DueGenitoriConLoStessoCodiceFiscale_ErroreDelSecondoGenitore()
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            // Copying the already completed first code makes the two codes identical. The only
            // error expected sits at the second parent's first key.
            icricf.DatiRappresentanteLegale.DatiAnagraficiRL2.CodiceFiscale = icricf.DatiRappresentanteLegale.DatiAnagraficiRL1.CodiceFiscale;

            Hashtable errori = Controlla(icricf, anagrafica);

            Assert.AreEqual(1, errori.Count, Testo(errori));
            StringAssert.Contains("codici fiscali non possono essere coincidenti", (string)errori[Range.INDICE_INIZIO_SECONDOGENITORE]);
        }

        [Test]
        public void Controlla_SecondoGenitoreAssente_NonControllato()
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            icricf.DatiRappresentanteLegale.DatiAnagraficiRL2.CodiceFiscale = "";
            // With the absence flag set and the code emptied, nothing about the second parent is
            // checked and no error appears.
            icricf.DatiRappresentanteLegale.FlagAssenzaDatiSecondoGenitore = 1;

            Assert.AreEqual(0, Controlla(icricf, anagrafica).Count);
        }

        /// <summary>
        /// Qualifications 1 and 3 give no error, while 4 and 5 give two. All of them fall inside
        /// the decree key range, since the complete declaration fills in no decree.
        /// </summary>
        [TestCase(1, 0)]
        [TestCase(3, 0)]
        [TestCase(4, 2)]
        [TestCase(5, 2)]
        public void Controlla_DecretoDiNominaSoloDallaQualifica4(int qualifica, int erroriDecreto)
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            icricf.DatiRappresentanteLegale.QualificaRL1 = qualifica;

            Hashtable errori = Controlla(icricf, anagrafica);

            Assert.AreEqual(erroriDecreto, errori.Count, Testo(errori));
            Assert.AreEqual(erroriDecreto, errori.Keys.Cast<int>().Count(k => k >= Range.INDICE_INIZIO_DECRETO_NOMINA && k <= Range.INDICE_FINE_DECRETO_NOMINA));
        }

        /// <summary>
        /// An expiry of 14 June 2014 is one day before presentation, for either parent. An issue
        /// date of 1 January 2015 after an expiry of 31 December 2014 gives the ordering error. The
        /// message is read at the first key of that parent's document range.
        /// </summary>
        [TestCase(false, "2010-01-01", "2014-06-14", "scade prima della data di presentazione")]
        [TestCase(true, "2010-01-01", "2014-06-14", "scade prima della data di presentazione")]
        [TestCase(false, "2015-01-01", "2014-12-31", "non può essere successiva alla data di scadenza")]
        public void Controlla_DateDelDocumento(bool secondoGenitore, string rilascio, string scadenza, string atteso)
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            ucRappresentanteLegale rl = icricf.DatiRappresentanteLegale;
            ucDocumentoRiconoscimento documento = secondoGenitore ? rl.DocumentoRiconoscimentoRL2 : rl.DocumentoRiconoscimentoRL1;
            documento.DataRilascio = DateTime.Parse(rilascio);
            documento.DataScadenza = DateTime.Parse(scadenza);

            Hashtable errori = Controlla(icricf, anagrafica);

            Assert.AreEqual(1, errori.Count, Testo(errori));
            StringAssert.Contains(atteso, (string)errori[secondoGenitore ? Range.INDICE_INIZIO_DOCUMENTO_SG : Range.INDICE_INIZIO_DOCUMENTO_RL]);
        }

        [Test]
        public void Controlla_DocumentoCheScadeIlGiornoDellaPresentazione_Ammesso()
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            // An expiry equal to the presentation date passes, so only a strictly earlier expiry
            // is rejected.
            icricf.DatiRappresentanteLegale.DocumentoRiconoscimentoRL1.DataScadenza = PRESENTAZIONE;

            Assert.AreEqual(0, Controlla(icricf, anagrafica).Count);
        }

        [Test]
        public void Controlla_IstitutoCambiatoSenzaDenominazioneNeContatti_MessaggiDellaStruttura()
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            // Emptying the name and the only contact gives two messages at the first two frequency
            // keys, in that order.
            icricf.IstitutoClasseAnnoInCorso.Denominazione = "";
            icricf.IstitutoClasseAnnoInCorso.Contatti.Telefono = "";

            Hashtable errori = Controlla(icricf, anagrafica);

            Assert.AreEqual("Istituto frequentato: Il campo 'Denominazione' deve essere valorizzato.", errori[Range.INDICE_INIZIO_ICRIC_FREQUENZA], Testo(errori));
            Assert.AreEqual("Istituto frequentato: Almeno uno dei campi Telefono, Fax, E-mail e Pec deve essere valorizzato.", errori[Range.INDICE_INIZIO_ICRIC_FREQUENZA + 1]);
            Assert.AreEqual(2, errori.Count);

            // Clearing the change flag lets the same blank institute pass, so the block is read
            // only after a change.
            icricf.FlagCambioIstitutoAnnoPrecedente = 0;
            Assert.AreEqual(0, Controlla(icricf, anagrafica).Count, "without a change the institute is not read");
        }

        /// <summary>
        /// On 15 June 2014 these minors are 9, 4 (turning 5 the next day) and exactly 17; only the
        /// 9-year-old is inside the range.
        /// </summary>
        [TestCase("2005-03-10", true)]
        [TestCase("2009-06-16", false)]
        [TestCase("1997-06-15", false)]
        public void FlagMinoreEtaCompresa_DallaDataDiNascitaAllaPresentazione(string nascita, bool atteso)
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(DateTime.Parse(nascita), out anagrafica);

            Assert.AreEqual(atteso, icricf.FlagMinoreEtaCompresa);
        }

        [Test]
        public void Controlla_MinoreFuoriEtaSenzaCentri_NessunaFrequenzaDichiarata()
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(new DateTime(1997, 6, 15), out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            icricf.IstitutoClasseAnnoInCorso.Denominazione = "";
            // Outside the age range the blank institute is not reported; only the missing
            // frequency is, as a single error.
            icricf.FlagFrequenzaCorsi = StatoFrequenzaCorsi.NonSpecificato;

            Hashtable errori = Controlla(icricf, anagrafica);

            StringAssert.StartsWith("Nessuna frequenza dichiarata", (string)errori[Range.INDICE_INIZIO_ICRIC_FREQUENZA], Testo(errori));
            Assert.AreEqual(1, errori.Count, "the school of a minor out of the age range is not read");
        }

        /// <summary>
        /// Not attending with an interruption after presentation is an error, and a January date
        /// passes. When the minor still attends, the same late date is ignored.
        /// </summary>
        [TestCase(false, "2014-06-16", "La data di interruzione della frequenza non può essere successiva")]
        [TestCase(false, "2014-01-31", null)]
        [TestCase(true, "2014-06-16", null)]
        public void Controlla_InterruzioneDellaScuolaDellObbligo(bool frequenta, string interruzione, string atteso)
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            CompilaDichiarazioneCompleta(icricf);
            icricf.FlagIstruzioneObbligatoria = 0;
            icricf.IsSelezionataScuolaObbligo = frequenta;
            icricf.DataInterruzioneClasse = DateTime.Parse(interruzione);

            Hashtable errori = Controlla(icricf, anagrafica);

            Assert.AreEqual(atteso == null ? 0 : 1, errori.Count, Testo(errori));
            if (atteso != null) StringAssert.StartsWith(atteso, (string)errori[Range.INDICE_INIZIO_ICRIC_FREQUENZA]);
        }

        [TestCase("senza corsi", "Indicare almeno un corso o centro frequentato.")]
        [TestCase("fine prima dell'inizio", "Corso 1: Il periodo dal 01/09/2013 termina prima del suo inizio.")]
        [TestCase("dopo la presentazione", "Corso 1: Il periodo dal 16/06/2014 inizia dopo la data di presentazione.")]
        [TestCase("sovrapposti", "Corso 1: Sovrapposizione di periodi di frequenza non ammessa.")]
        [TestCase("senza titolo", "Corso 1: Il campo 'Titolo del corso' deve essere valorizzato.")]
        [TestCase("senza struttura", "Corso 1: Il campo 'Denominazione' deve essere valorizzato.")]
        public void Controlla_CorsiFrequentati(string caso, string atteso)
        {
            ucAnagrafica anagrafica;
            ucICRICF icricf = NuovaPagina(out anagrafica);
            ucDatiCorso corso = CompilaDichiarazioneCompleta(icricf);
            // The first period added by CompilaDichiarazioneCompleta, 1 September 2013 to 10 June
            // 2014, which some cases alter.
            ucPeriodo periodo = (ucPeriodo)corso.PeriodiFrequenza[0];
            // Each case breaks one thing: it removes the course, ends the period on 31 August 2013
            // before its start, adds a period from 16 June after presentation, adds January 2014
            // inside the existing period, or blanks the title or the structure name. The expected
            // message sits at the first frequency key and must be the only error.
            switch (caso)
            {
                case "senza corsi": icricf.InfoCorsi.RimuoviCorso(corso); break;
                case "fine prima dell'inizio": periodo.DataAl.Value = new DateTime(2013, 8, 31); break;
                case "dopo la presentazione": Periodo(corso, new DateTime(2014, 6, 16), new DateTime(2014, 6, 30)); break;
                case "sovrapposti": Periodo(corso, new DateTime(2014, 1, 1), new DateTime(2014, 1, 31)); break;
                case "senza titolo": corso.TitoloCorso = ""; break;
                case "senza struttura": corso.DatiStruttura.Denominazione = ""; break;
            }

            Hashtable errori = Controlla(icricf, anagrafica);

            Assert.AreEqual(atteso, errori[Range.INDICE_INIZIO_ICRIC_FREQUENZA], Testo(errori));
            Assert.AreEqual(1, errori.Count, Testo(errori));
        }

        #endregion
    }
}
