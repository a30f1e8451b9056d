/*
 * Drives the ICRIC page through the real main window. Each test opens frmPrincipale with a
 * generated Stringa and codice fiscale, then moves past the holder's personal data with a chosen
 * sex and birth date, and gets back the ucICRIC that the window shows. Tests then tick options and
 * add periods, and either run ControllaDati with the ucAnagrafica from the same window or print
 * the PDF and search its text. The window is kept in a field so that TearDown can dispose of it
 * after each test; the overlap test builds a ucElencoPeriodi with no window at all.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Dichiarazioni2014;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using NUnit.Framework;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// The ICRIC page (hospital stays) and its PDF, with the controls joined as the main window
    /// joins them: ucAnagrafica, then ucICRIC with the holder's dates.
    /// </summary>
    [TestFixture]
    public class ICRICTests
    {
        /// <summary>
        /// Presentation date given to every window: an ongoing stay may not start after 15 June
        /// 2014, and that date also falls in the 2014 current year that the rules check.
        /// </summary>
        private static readonly DateTime PRESENTAZIONE = new DateTime(2014, 6, 15);

        #region Aiuti

        /// <summary>A valid Stringa: tipo pensione 1, tipo modello 1, the given flag indennità.</summary>
        private static Stringone NuovoStringone(int flagIndennita, string codiceFiscale)
        {
            // The flag goes between the fixed digits and a trailing zero; NuovaPagina expects flag
            // 2 to open the ucICRICF variant. The control character from
            // Verificatore.CarattereControllo is computed over all the digits and appended.
            string cifre = "000112345678920141" + "1" + flagIndennita + "0";
            return new Stringone(cifre + Verificatore.CarattereControllo(cifre), codiceFiscale);
        }

        private frmPrincipale finestra;

        /// <summary>
        /// Disposes the window the test opened, if there was one, and clears the field, so a test
        /// that opens no window disposes nothing.
        /// </summary>
        [TearDown]
        public void Chiudi()
        {
            if (this.finestra != null)
                this.finestra.Dispose();
            this.finestra = null;
        }

        /// <summary>
        /// The main window with an ICRIC Stringa: "Avanti" opens the ICRIC page (with frequenza,
        /// the one that ucICRICF embeds).
        /// </summary>
        private ucICRIC NuovaPagina(string sesso, DateTime dataNascita, int flagIndennita, out ucAnagrafica anagrafica)
        {
            // Example: a man born on 1 January 1945 gives "RSSMRA45A01H501X", since the month
            // letter is "ABCDEHLMPRST"[0]; a woman born on the same day gives "BNCLRA45A41H501X",
            // because the day is raised by 40.
            string cf = FinestraDiProva.CodiceFiscale((sesso == "F" ? "BNCLRA" : "RSSMRA") + (dataNascita.Year % 100).ToString("00") + "ABCDEHLMPRST"[dataNascita.Month - 1]
                + (dataNascita.Day + (sesso == "F" ? 40 : 0)).ToString("00") + "H501X");
            // The same codice fiscale goes into the Stringa and into the window, so the two match.
            this.finestra = FinestraDiProva.Apri(NuovoStringone(flagIndennita, cf).Stringa, cf);
            anagrafica = this.finestra.Anagrafica;
            // The surname and name passed here match the letters used in the codice fiscale;
            // Avanti returns whichever page the window moves to.
            UserControl pagina = FinestraDiProva.Avanti<UserControl>(this.finestra, sesso == "F" ? "BIANCHI" : "ROSSI", sesso == "F" ? "LAURA" : "MARIO", sesso, dataNascita, PRESENTAZIONE);
            // With flag 2 the page is a ucICRICF, and its DatiModelloBase is the ICRIC control;
            // with any other flag the page must itself be a ucICRIC, or the cast throws.
            return flagIndennita == 2 ? ((ucICRICF)pagina).DatiModelloBase : (ucICRIC)pagina;
        }

        /// <summary>
        /// Default holder: a man born on 1 January 1945, with flag 1.
        /// </summary>
        private ucICRIC NuovaPagina(out ucAnagrafica anagrafica)
        {
            return NuovaPagina("M", new DateTime(1945, 1, 1), 1, out anagrafica);
        }

        private static ucPeriodo Periodo(ucElencoPeriodi elenco, DateTime dal, DateTime al)
        {
            ucPeriodo periodo = elenco.AggiungiPeriodo();
            periodo.DataDal.Value = dal;
            periodo.DataAl.Value = al;
            return periodo;
        }

        /// <summary>
        /// Anomalies are collected into a table that is then thrown away, so callers see only the
        /// errors table.
        /// </summary>
        private static Hashtable Controlla(ucICRIC icric, ucAnagrafica anagrafica)
        {
            Hashtable errori = new Hashtable();
            Hashtable anomalie = new Hashtable();
            icric.ControllaDati(anagrafica, ref errori, ref anomalie);
            return errori;
        }

        private static string Testo(Hashtable errori)
        {
            // Keys are cast to int and sorted, so the messages come out in key order. An empty
            // table gives "", which the ongoing-stay cases compare against; the same text also
            // serves as the assertion message.
            return string.Join(" | ", errori.Keys.Cast<int>().OrderBy(k => k).Select(k => (string)errori[k]));
        }

        /// <summary>One closed stay in 2013 and "non è ricoverato" in 2014.</summary>
        private static void CompilaCasoBase(ucICRIC icric)
        {
            // A stay from 1 to 20 March 2013, wholly inside the previous year, plus "non è
            // ricoverato" for 2014: the input the first test expects to pass with no errors.
            icric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente = true;
            Periodo(icric.AnnoPrecedente.ElencoPeriodi, new DateTime(2013, 3, 1), new DateTime(2013, 3, 20));
            icric.AnnoCorrente.IsNoRicovero = true;
        }

        #endregion

        #region Lavori

        [Test]
        public void Controlla_UnRicovero2013ENessunoOra_NessunErrore()
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(out anagrafica);
            CompilaCasoBase(icric);

            Hashtable errori = Controlla(icric, anagrafica);

            Assert.AreEqual(0, errori.Count, Testo(errori));
        }

        [TestCase("M", "è stato ricoverato")]
        [TestCase("F", "è stata ricoverata")]
        public void Stampa_ScriveIlPdfConIntestazioneERicovero(string sesso, string frase)
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(sesso, new DateTime(1945, 1, 1), 1, out anagrafica);
            CompilaCasoBase(icric);

            // Stampa returns the PDF text; dates appear as dd/MM/yyyy and the sex picks the
            // gendered phrase.
            string testo = FinestraDiProva.Stampa(this.finestra);
            StringAssert.Contains("Mod. ICRIC 2014 1 di", testo);
            StringAssert.Contains(frase + " a titolo gratuito", testo);
            StringAssert.Contains("dal 01/03/2013 al 20/03/2013", testo);
            StringAssert.Contains("Indennita di accompagnamento", testo);
        }

        #endregion

        #region Regole

        /// <summary>
        /// Keys are handed out in order starting at INDICE_INIZIO_ICRIC, not one fixed key per
        /// year: once 2013 is answered, the 2014 message takes the first key.
        /// </summary>
        [TestCase(false, false, "Nessuna opzione scelta per l'anno 2013.")]
        [TestCase(true, false, "Nessuna opzione scelta per l'anno 2014.")]
        [TestCase(false, true, "Nessun periodo dichiarato per l'opzione 'è stato ricoverato' anno 2013.")]
        public void Controlla_OpzioniPerAnno(bool opzione2013, bool ricoveratoSenzaPeriodi, string atteso)
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(out anagrafica);
            if (opzione2013) icric.AnnoPrecedente.IsNoRicovero = true;
            if (ricoveratoSenzaPeriodi)
            {
                icric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente = true;
                // 2014 is answered here so that the only fault in 2013 is the empty period list.
                icric.AnnoCorrente.IsNoRicovero = true;
            }

            Hashtable errori = Controlla(icric, anagrafica);

            Assert.AreEqual(atteso, errori[Range.INDICE_INIZIO_ICRIC], Testo(errori));
        }

        [Test]
        public void Controlla_NessunaOpzione_UnErrorePerAnnoConChiaviDaIndiceIcric()
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(out anagrafica);

            Hashtable errori = Controlla(icric, anagrafica);

            // With nothing chosen there is one error per year, on two consecutive keys.
            CollectionAssert.AreEquivalent(new[] { Range.INDICE_INIZIO_ICRIC, Range.INDICE_INIZIO_ICRIC + 1 }, errori.Keys);
        }

        [Test]
        public void NonRicoverato_TogliLeAltreOpzioniDellAnnoCorrente()
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(out anagrafica);
            icric.AnnoCorrente.IsRicoveratoAnnoCorrente = true;
            icric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente = true;

            // Choosing "non ricoverato" after the other two options clears both of them.
            icric.AnnoCorrente.IsNoRicovero = true;

            Assert.IsFalse(icric.AnnoCorrente.IsRicoveratoAnnoCorrente || icric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente);
        }

        [Test]
        public void CertificatoMedico_NonControllaGliAnni()
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(out anagrafica);
            // With a medical certificate no year option is required, so an empty page passes.
            icric.IsPresenzaDiCertificatoMedico = true;

            Assert.AreEqual(0, Controlla(icric, anagrafica).Count);
        }

        /// <summary>
        /// Each case adds a second 2013 stay beside the base one (1–20 March) and expects exactly
        /// one message. A start on 20 March shares only the base stay's last day and still counts
        /// as an overlap; an end equal to the start is invalid.
        /// </summary>
        [TestCase("2013-04-10", "2013-04-01", "Presenza di periodi non validi (data fine non successiva alla data inizio) per l'anno 2013.")]
        [TestCase("2013-04-10", "2013-04-10", "Presenza di periodi non validi (data fine non successiva alla data inizio) per l'anno 2013.")]
        [TestCase("2012-12-20", "2013-01-10", "Presenza di periodi non compresi nell'anno 2013.")]
        [TestCase("2013-03-15", "2013-04-10", "Presenza di periodi sovrapposti per l'anno 2013.")]
        [TestCase("2013-03-20", "2013-04-10", "Presenza di periodi sovrapposti per l'anno 2013.")]
        public void Controlla_SecondoPeriodo2013NonValido(string dal, string al, string atteso)
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(out anagrafica);
            CompilaCasoBase(icric);
            Periodo(icric.AnnoPrecedente.ElencoPeriodi, DateTime.Parse(dal), DateTime.Parse(al));

            Hashtable errori = Controlla(icric, anagrafica);

            Assert.AreEqual(atteso, Testo(errori));
        }

        [Test]
        public void Sovrapposizione_SegnaIPeriodiERimuoviRinumeraDaZero()
        {
            ucElencoPeriodi elenco = new ucElencoPeriodi();
            ucPeriodo primo = Periodo(elenco, new DateTime(2013, 1, 1), new DateTime(2013, 1, 31));
            ucPeriodo secondo = Periodo(elenco, new DateTime(2013, 1, 20), new DateTime(2013, 2, 10));
            ucPeriodo terzo = Periodo(elenco, new DateTime(2013, 5, 1), new DateTime(2013, 5, 10));

            // The first and second periods share 20–31 January, while the third stands apart, so
            // only the overlapping rows turn RosyBrown.
            elenco.CheckSovrapposizionePeriodi();
            Assert.IsTrue(elenco.IsElencoPeriodiSovrapposti);
            Assert.AreEqual(System.Drawing.Color.RosyBrown, primo.BackColor);
            Assert.AreNotEqual(System.Drawing.Color.RosyBrown, terzo.BackColor);

            primo.IsSelezionato = true;
            // Removing the first period ends the overlap and moves the remaining rows down to
            // indexes 0 and 1.
            elenco.RimuoviPeriodiSelezionati();

            Assert.IsFalse(elenco.IsElencoPeriodiSovrapposti);
            Assert.AreSame(secondo, elenco.ListaPeriodi[0]);
            Assert.AreSame(terzo, elenco.ListaPeriodi[1]);
            Assert.AreEqual(2, elenco.ListaPeriodi.Count);
        }

        /// <summary>
        /// 2013 is answered with no stay and 2014 with an ongoing stay from the given start; dal
        /// and al, when given, add a completed 2014 stay. A completed stay must end strictly before
        /// the ongoing start: one ending on 1 March against a 1 March start fails.
        /// </summary>
        [TestCase("2014-03-01", null, null, "")]
        [TestCase("2014-06-20", null, null, "La data di inizio del ricovero in corso non può essere successiva alla data di presentazione della dichiarazione.")]
        [TestCase("2013-12-01", null, null, "La data di inizio del ricovero in corso non è nell'anno 2014.")]
        [TestCase("2014-03-01", "2014-01-10", "2014-02-01", "")]
        [TestCase("2014-03-01", "2014-02-10", "2014-03-01", "I ricoveri completati devono terminare prima della data di inizio del ricovero in corso, anno 2014.")]
        [TestCase("2014-03-01", "2014-04-01", "2014-04-10", "I ricoveri completati devono terminare prima della data di inizio del ricovero in corso, anno 2014.")]
        public void Controlla_RicoveroInCorso(string inizio, string dal, string al, string atteso)
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina(out anagrafica);
            icric.AnnoPrecedente.IsNoRicovero = true;
            icric.AnnoCorrente.IsRicoveratoAnnoCorrente = true;
            icric.AnnoCorrente.DataRicoveroAnnoCorrenteDataDal = DateTime.Parse(inizio);
            if (dal != null)
            {
                icric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente = true;
                Periodo(icric.AnnoCorrente.ElencoPeriodi, DateTime.Parse(dal), DateTime.Parse(al));
            }

            Assert.AreEqual(atteso, Testo(Controlla(icric, anagrafica)));
        }

        /// <summary>
        /// Flag 2 with birth on 1 May 1995 means turning 18 on 1 May 2013, and then the current
        /// year is not asked for. Born in 1996, the holder is still a minor through 2013, so 2014
        /// is required. Flag 1 requires it even for 1995.
        /// </summary>
        [TestCase(2, 1995, false)]
        [TestCase(2, 1996, true)]
        [TestCase(1, 1995, true)]
        public void FlagCompilazioneAnnoCorrente_MaggioreEtaNel2013PerFrequenza(int flagIndennita, int annoNascita, bool atteso)
        {
            ucAnagrafica anagrafica;
            ucICRIC icric = NuovaPagina("M", new DateTime(annoNascita, 5, 1), flagIndennita, out anagrafica);
            icric.AnnoPrecedente.IsNoRicovero = true;

            Assert.AreEqual(atteso, icric.FlagCompilazioneAnnoCorrente);
            // Without the current year nothing is asked of it.
            Assert.AreEqual(atteso ? 1 : 0, Controlla(icric, anagrafica).Count);
        }

        #endregion
    }
}
