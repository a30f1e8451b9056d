/*
 * Tests the ICLAV page as reached through the main window. Each test builds a window with a tipo
 * modello 2 Stringa and a holder born in a chosen year, then ticks options in the 2013 and 2014
 * sections, adds work periods, and reads either the page's own check or the printed PDF.
 * CreaPagina stores the window in a field so the teardown can dispose it after every test, whether
 * it passed or failed. Controlla runs the page's check with empty error and anomaly tables and
 * returns the messages sorted by numeric key, so expected lists follow key order. The fixture runs
 * in a single-threaded apartment, which Windows Forms controls need.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using NUnit.Framework;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// La pagina ICLAV come la monta la finestra principale (dopo l'anagrafica, SezioneWizard 1)
    /// e la sua stampa.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ICLAVTests
    {
        // sede 1234, certificato 123456789, anno 2014, categoria 077, modello 2 (ICLAV)
        private const string STRINGA = "123412345678920142200I";

        /// <summary>
        /// Set by CreaPagina. It stays null when a test fails before a window opens, and the
        /// teardown allows for that.
        /// </summary>
        private frmPrincipale finestra;

        [TearDown]
        public void Chiudi()
        {
            if (this.finestra != null)
                this.finestra.Dispose();
            this.finestra = null;
        }

        #region Aiuti

        /// <summary>
        /// The main window with a Stringa of tipo modello 2 and a holder born on 1 January of
        /// annoNascita (Rossi Mario, or Bianchi Lucia), declaring himself or through a parent;
        /// "Avanti" opens the ICLAV page.
        /// </summary>
        private ucICLAV CreaPagina(string sesso, int annoNascita, bool rappresentante, out ucAnagrafica anagrafica)
        {
            // Builds the first 15 characters of a code: surname letters, two-digit year, "A01" for
            // a man or "A41" for a woman, then "H501". A man born in 1950 gives "RSSMRA50A01H501",
            // which is then completed with its check character. Day 41 is what makes the sex come
            // out as F, as the sex cases in AvvioTests show.
            string codice = (sesso == "F" ? "BNCLCU" : "RSSMRA") + (annoNascita % 100).ToString("00") + (sesso == "F" ? "A41" : "A01") + "H501";
            this.finestra = FinestraDiProva.Apri(STRINGA, codice + Verificatore.CarattereControllo(codice));
            anagrafica = this.finestra.Anagrafica;
            // The representative is filled on the holder page before "Avanti", because Avanti
            // asserts that this page is accepted. The representative's code also gets a computed
            // check character.
            if (rappresentante)
            {
                anagrafica.FlagRappresentanteLegale = true;
                anagrafica.QualificaRappresentanteLegale = ucAnagrafica.QUALIFICA_GENITORE;
                anagrafica.DatiRappresentanteLegale.CodiceFiscale = "VRDGPP70M10F205" + Verificatore.CarattereControllo("VRDGPP70M10F205");
                anagrafica.DatiRappresentanteLegale.Cognome = "Verdi";
                anagrafica.DatiRappresentanteLegale.Nome = "Giuseppe";
                anagrafica.DatiRappresentanteLegale.DataNascita = new DateTime(1970, 8, 10);
                anagrafica.DatiRappresentanteLegale.LuogoNascita = "Milano";
            }
            // Birth is always 1 January of annoNascita and presentation is 20 May 2014, so the age
            // rules below depend only on the year.
            return FinestraDiProva.Avanti<ucICLAV>(this.finestra, sesso == "F" ? "BIANCHI" : "ROSSI", sesso == "F" ? "LUCIA" : "MARIO", sesso, new DateTime(annoNascita, 1, 1), new DateTime(2014, 5, 20));
        }

        private ucICLAV CreaPagina(int annoNascita, out ucAnagrafica anagrafica)
        {
            return CreaPagina("M", annoNascita, false, out anagrafica);
        }

        private static void AggiungiPeriodo(ucElencoPeriodiICLAV elenco, decimal importo, DateTime dal, DateTime al)
        {
            // Each call appends a new period row to the list and returns it for filling, so the
            // order of calls is the order of the periods.
            ucAttLavICLAV2014 periodo = elenco.AggiungiPeriodo();
            periodo.Importo = importo;
            periodo.DataDal.Value = dal;
            periodo.DataAl.Value = al;
        }

        private static string[] Controlla(ucICLAV iclav, ucAnagrafica anagrafica)
        {
            Hashtable errori = new Hashtable();
            Hashtable anomalie = new Hashtable();
            // The page fills both tables passed by ref; anomalies are collected but never
            // asserted.
            bool esito = iclav.ControllaDati(anagrafica, ref errori, ref anomalie);
            // Checks that the returned flag is true exactly when no error was recorded.
            Assert.AreEqual(errori.Count == 0, esito);
            // The keys are ints, so sorting them gives the messages in the page's numbering order
            // rather than the hashtable's own order.
            return errori.Keys.Cast<int>().OrderBy(k => k).Select(k => (string)errori[k]).ToArray();
        }

        #endregion

        #region Lavori

        [Test]
        public void Controlla_DuePeriodi2013ENessunaAttivita2014_NessunErrore()
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(1950, out anagrafica);
            // Two 2013 employment periods with a gap in May, plus no work in 2014, form the
            // baseline that a valid declaration must pass.
            iclav.AnnoPrecedente.HasLavoroDipendente = true;
            AggiungiPeriodo(iclav.AnnoPrecedente.Attivita2013Dipendente, 1500m, new DateTime(2013, 1, 1), new DateTime(2013, 4, 30));
            AggiungiPeriodo(iclav.AnnoPrecedente.Attivita2013Dipendente, 2500m, new DateTime(2013, 6, 1), new DateTime(2013, 10, 31));
            iclav.AnnoCorrente.IsNessunaAttivitaLavorativa = true;

            CollectionAssert.IsEmpty(Controlla(iclav, anagrafica));
        }

        [Test]
        public void Stampa_ConErroreNelDocumento_NessunPdfEMessaggio()
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(1950, out anagrafica);
            iclav.AnnoPrecedente.IsNessunaAttivitaLavorativa = true;
            iclav.AnnoCorrente.IsNessunaAttivitaLavorativa = true;
            FinestraDiProva.Clicca(this.finestra, "btnControlla");
            // The folder is counted before the failing print, so the test can show that no new
            // file appears in the program's temporary PDF folder.
            int pdf = Directory.GetFiles(Program.PercorsoTempPdf).Length;
            object denominazione = Properties.Settings.Default["Denominazione"];
            // With this setting cleared the print is expected to fail. The finally block restores
            // it even if the click throws, because every later test uses the same settings object.
            Properties.Settings.Default["Denominazione"] = null;
            try
            {
                FinestraDiProva.Clicca(this.finestra, "btnStampa");
            }
            finally
            {
                Properties.Settings.Default["Denominazione"] = denominazione;
            }

            StringAssert.StartsWith("Stampa non riuscita", FinestraDiProva.Messaggio(this.finestra));
            Assert.AreEqual(pdf, Directory.GetFiles(Program.PercorsoTempPdf).Length);
        }

        /// <summary>
        /// The cases check that the sex chosen on the holder page drives the gendered wording of
        /// the declaration.
        /// </summary>
        [TestCase("M", "ROSSI MARIO", "Il sottoscritto", "il pensionato sotto indicato")]
        [TestCase("F", "BIANCHI LUCIA", "La sottoscritta", "la pensionata sotto indicata")]
        public void Stampa_DopoControlloSenzaErrori_PdfConIntestazioneENome(string sesso, string nome, string sottoscritto, string pensionato)
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(sesso, 1950, false, out anagrafica);
            iclav.AnnoPrecedente.HasLavoroAutonomo = true;
            // One autonomous period from February to March 2013; the PDF must show its dates as
            // dd/MM/yyyy.
            AggiungiPeriodo(iclav.AnnoPrecedente.Attivita2013Autonomo, 1234.5m, new DateTime(2013, 2, 1), new DateTime(2013, 3, 31));
            iclav.AnnoCorrente.IsNessunaAttivitaLavorativa = true;

            string testo = FinestraDiProva.Stampa(this.finestra);
            StringAssert.Contains("Mod. ICLAV 2014 1 di", testo);
            StringAssert.Contains(sottoscritto + " " + nome, testo);
            StringAssert.Contains(pensionato, testo);
            StringAssert.Contains("dal 01/02/2013 al 31/03/2013", testo);
            StringAssert.Contains("Non presta alcuna attivita' lavorativa", testo);
        }

        #endregion

        #region Regole

        /// <summary>
        /// The cases are an end before the start, a 2014 period entered in the 2013 list, and a
        /// one-day period whose start equals its end, which is allowed.
        /// </summary>
        [TestCase(2013, 5, 1, 2013, 4, 1, true, TestName = "Periodo_FineMinoreInizio_NonValido")]
        [TestCase(2014, 1, 1, 2014, 3, 1, true, TestName = "Periodo_FuoriAnno_NonValido")]
        [TestCase(2013, 5, 1, 2013, 5, 1, false, TestName = "Periodo_UnGiorno_Valido")]
        public void Periodo2013_Validita(int a1, int m1, int g1, int a2, int m2, int g2, bool errore)
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(1950, out anagrafica);
            iclav.AnnoPrecedente.HasLavoroInCooperativeSociali = true;
            AggiungiPeriodo(iclav.AnnoPrecedente.Attivita2013Legge, 100m, new DateTime(a1, m1, g1), new DateTime(a2, m2, g2));

            string[] errori = Controlla(iclav, anagrafica);
            // Checks both that an error exists exactly when expected and that it is the
            // invalid-period message for the cooperative option, not some other error.
            Assert.AreEqual(errori.Length > 0, errore);
            Assert.AreEqual(errore, errori.Any(e => e.StartsWith("Presenza di periodi non validi per l'opzione 'E' stato occupato")));
        }

        /// <summary>
        /// The first period ends on 30 June. A second period starting 1 June overlaps it by a
        /// month; one starting 1 July only touches it and passes.
        /// </summary>
        [TestCase(6, 1, true, TestName = "Periodi_Sovrapposti_Errore")]
        [TestCase(7, 1, false, TestName = "Periodi_Contigui_NessunErrore")]
        public void Periodi2014_StessaLista_Sovrapposizione(int meseInizioSecondo, int giornoInizioSecondo, bool errore)
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(1950, out anagrafica);
            iclav.AnnoPrecedente.IsNessunaAttivitaLavorativa = true;
            iclav.AnnoCorrente.IsNessunaAttivitaLavorativa = false;
            iclav.AnnoCorrente.HasLavoroAutonomo = true;
            AggiungiPeriodo(iclav.AnnoCorrente.Attivita2014Autonomo, 100m, new DateTime(2014, 1, 1), new DateTime(2014, 6, 30));
            AggiungiPeriodo(iclav.AnnoCorrente.Attivita2014Autonomo, 200m, new DateTime(2014, meseInizioSecondo, giornoInizioSecondo), new DateTime(2014, 9, 30));

            // The list flags itself as wrong before any check runs, and the check then reports
            // exactly one message naming the 2014 autonomous option.
            Assert.AreEqual(errore, iclav.AnnoCorrente.Attivita2014Autonomo.IsElencoPeriodiErrato);
            CollectionAssert.AreEqual(errore ? new[] { "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno 2014" } : new string[0], Controlla(iclav, anagrafica));
        }

        [Test]
        public void Opzioni_SpuntateSenzaPeriodo_ONessunaOpzione_Errori()
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(1950, out anagrafica);
            iclav.AnnoPrecedente.HasLavoroAutonomo = true;
            iclav.AnnoCorrente.IsNessunaAttivitaLavorativa = false;

            // Two errors in key order: the 2013 option ticked with no period, then 2014 left with
            // no option at all.
            CollectionAssert.AreEqual(new[]
            {
                "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno 2013.",
                "Nessuna opzione scelta per l'anno 2014."
            }, Controlla(iclav, anagrafica));
        }

        /// <summary>
        /// In these cases a holder born in 1948 loses the 2014 tab while 1947 and 1949 keep it, so
        /// the result does not follow a simple older-than cutoff.
        /// </summary>
        [TestCase(1948, false, TestName = "Scheda2014_NatoNel1948_65AnniNel2013_Tolta")]
        [TestCase(1949, true, TestName = "Scheda2014_NatoNel1949_Presente")]
        [TestCase(1947, true, TestName = "Scheda2014_NatoNel1947_Presente")]
        public void Scheda2014_RegolaDei65Anni(int annoNascita, bool presente)
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(annoNascita, out anagrafica);
            TabControl schede = (TabControl)iclav.Controls.Find("tabControl", true)[0];

            Assert.AreEqual(presente, iclav.FlagCompilazioneAnnoCorrente);
            // Without that tab the page has one tab page instead of two, and
            // FlagCompilazioneAnnoCorrente turns false with it.
            Assert.AreEqual(presente ? 2 : 1, schede.TabPages.Count);
        }

        /// <summary>
        /// With no 2014 option chosen, the holder born in 1950 gets one error and the holder born
        /// in 1946 gets none.
        /// </summary>
        [TestCase(1946, 0, TestName = "NessunaOpzione2014_NatoNel1946_NessunErrore")]
        [TestCase(1950, 1, TestName = "NessunaOpzione2014_NatoNel1950_Errore")]
        public void NessunaOpzione2014_Eccezione1946(int annoNascita, int errori)
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(annoNascita, out anagrafica);
            iclav.AnnoPrecedente.IsNessunaAttivitaLavorativa = true;
            iclav.AnnoCorrente.IsNessunaAttivitaLavorativa = false;

            Assert.AreEqual(errori, Controlla(iclav, anagrafica).Length);
        }

        /// <summary>
        /// Periods that start on or after 1 January 2014 and end on 31 December 2014 pass. A start
        /// in 2015 gives the date-check message, and an end in 2015 gives the 31/12/2014 limit
        /// message. Each case expects at most one message.
        /// </summary>
        [TestCase(2014, 1, 1, 2014, 12, 31, null, TestName = "AttivitaInCorso_DalPrimoGennaio2014_NessunErrore")]
        [TestCase(2014, 3, 1, 2014, 12, 31, null, TestName = "AttivitaInCorso_InizioDopoIl1Gennaio2014_NessunErrore")]
        [TestCase(2015, 1, 2, 2015, 3, 1, "Verificare data per il lavoro autonomo anno 2014.", TestName = "AttivitaInCorso_InizioOltreIl2014_Errore")]
        [TestCase(2014, 1, 1, 2015, 3, 1, "Attenzione, le date dei periodi non possono essere maggiori del 31/12/2014, anno 2014.", TestName = "AttivitaInCorso_FineOltreIl2014_Errore")]
        public void AttivitaInCorso_LimiteDate(int a1, int m1, int g1, int a2, int m2, int g2, string errore)
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina(1950, out anagrafica);
            iclav.AnnoPrecedente.IsNessunaAttivitaLavorativa = true;
            iclav.AnnoCorrente.IsNessunaAttivitaLavorativa = false;
            // These are the single in-progress autonomous activity fields, not the period lists
            // used in the other tests.
            iclav.AnnoCorrente.IsLavoroAutonomo = true;
            iclav.AnnoCorrente.ImponibileLavoroAutonomo = 800m;
            iclav.AnnoCorrente.DataPeriodoDalAutonomo = new DateTime(a1, m1, g1);
            iclav.AnnoCorrente.DataPeriodoAlAutonomo = new DateTime(a2, m2, g2);

            CollectionAssert.AreEqual(errore == null ? new string[0] : new[] { errore }, Controlla(iclav, anagrafica));
        }

        [TestCase(false, true, TestName = "CertificatoMedico_SenzaRappresentante_SceltaMostrata")]
        [TestCase(true, false, TestName = "CertificatoMedico_ConRappresentante_SceltaNascosta")]
        public void CertificatoMedico_SceltaSoloSenzaRappresentanteLegale(bool rappresentante, bool mostrata)
        {
            ucAnagrafica anagrafica;
            ucICLAV iclav = CreaPagina("M", 1950, rappresentante, out anagrafica);

            // The medical-certificate choice is offered only when no legal representative is
            // declared.
            Assert.AreEqual(mostrata, iclav.MostraSelezioneCertificatoMedico);
            if (mostrata)
            {
                // con il certificato consegnato le opzioni degli anni non si controllano
                iclav.IsPresenzaDiCertificatoMedico = true;
                CollectionAssert.IsEmpty(Controlla(iclav, anagrafica));
            }
        }

        #endregion
    }
}
