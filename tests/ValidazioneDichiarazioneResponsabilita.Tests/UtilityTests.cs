/*
 * Exercises Utility's static helpers. It covers overlap and year checks on lists of
 * Utility.Periodo, and contact and address checks that take optional XElements, lower a ref
 * StatoValidazione and append to the shared Utility.Errori list. Because that list is static,
 * SetUp empties it before each test so that counts and indexes start from zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using NUnit.Framework;

namespace ValidazioneDichiarazioneResponsabilita.Tests
{
    [TestFixture]
    public class UtilityTests
    {
        [SetUp]
        public void Pulisci()
        {
            Utility.Errori.Clear();
        }

        private static Utility.Periodo P(string inizio, string fine)
        {
            // Dates are parsed as yyyyMMdd with the invariant culture, so results do not depend on
            // the machine's locale.
            return new Utility.Periodo
            {
                DataInizio = DateTime.ParseExact(inizio, "yyyyMMdd", CultureInfo.InvariantCulture),
                DataFine = DateTime.ParseExact(fine, "yyyyMMdd", CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// The second case shares only 10 March, so it overlaps but not strictly; the third shares
        /// 1–10 March and is both.
        /// </summary>
        [TestCase("20140101", "20140310", "20140401", "20140501", false, false)]
        [TestCase("20140101", "20140310", "20140310", "20140501", true, false)]  // un giorno in comune
        [TestCase("20140101", "20140310", "20140301", "20140501", true, true)]
        public void PeriodiSovrapposti(string i1, string f1, string i2, string f2, bool sovrapposti, bool strettamente)
        {
            var lista = new List<Utility.Periodo> { P(i1, f1), P(i2, f2) };
            Assert.AreEqual(sovrapposti, Utility.PeriodiSovrappostiInLista(lista));
            Assert.AreEqual(strettamente, Utility.PeriodiSovrappostiStrettamenteInLista(lista));
        }

        [TestCase("20130101", "20131231", false)]
        [TestCase("20131201", "20140110", true)]
        public void PresenzaAnnoDiverso(string inizio, string fine, bool atteso)
        {
            // A single period running from December 2013 into January 2014 reaches outside 2013
            // and is reported.
            Assert.AreEqual(atteso, Utility.PresenzaAnnoDiverso(new List<Utility.Periodo> { P(inizio, fine) }, 2013));
        }

        private static XElement E(string nome, string valore)
        {
            // A null value leaves the element out entirely, while an empty string gives an element
            // with no text, so both absence and emptiness can be tried.
            return valore == null ? null : new XElement(nome, valore);
        }

        /// <summary>
        /// Email or PEC together with any one of telephone, mobile or fax passes. An empty mobile
        /// counts as no phone, a PEC of only spaces counts as no email, and each failing case adds
        /// exactly one error.
        /// </summary>
        [TestCase("a@b.it", null, "06123", null, null, true)]
        [TestCase(null, "a@pec.it", null, null, "06123", true)]
        [TestCase("a@b.it", null, null, "", null, false)]  // nessun telefono
        [TestCase(null, " ", "06123", null, null, false)]  // nessuna email
        public void VerificaContatti(string email, string pec, string telefono, string cellulare, string fax, bool valido)
        {
            var stato = Utility.StatoValidazione.Valido;
            Utility.VerificaContatti("S", "M90  | x", E("Email", email), E("PEC", pec), E("Telefono", telefono), E("Cellulare", cellulare), E("Fax", fax), true, true, true, ref stato);
            Assert.AreEqual(valido, stato == Utility.StatoValidazione.Valido);
            Assert.AreEqual(valido ? 0 : 1, Utility.Errori.Count);
        }

        /// <summary>
        /// Italian addresses (I) need a province; foreign ones (E) pass without it but not without
        /// a CAP. A missing place also fails.
        /// </summary>
        [TestCase("I", "MILANO", "VIA ROMA 1", "MI", "20100", true)]
        [TestCase("I", "MILANO", "VIA ROMA 1", null, "20100", false)]  // provincia mancante in Italia
        [TestCase("E", "PARIGI", "RUE X 1", null, "75001", true)]
        [TestCase("E", "PARIGI", "RUE X 1", null, null, false)]
        [TestCase("I", null, "VIA ROMA 1", "MI", "20100", false)]
        public void VerificaRecapito(string cod, string luogo, string indirizzo, string provincia, string cap, bool valido)
        {
            var stato = Utility.StatoValidazione.Valido;
            Utility.VerificaRecapito("S", "A33  | x", E("CodRecapito", cod), E("Indirizzo", indirizzo), E("Luogo", luogo), E("Provincia", provincia), E("CAP", cap), false, ref stato);
            Assert.AreEqual(valido, stato == Utility.StatoValidazione.Valido);
            // The stored error is the first argument, "£", then the second argument unchanged.
            if (!valido) Assert.AreEqual("S£A33  | x", Utility.Errori[0]);
        }
    }
}
