/*
 * Checks Verificatore's standalone validators: the codice fiscale format and control character,
 * whether a codice fiscale agrees with a surname, name and birth date, the partita IVA check
 * digit, and the Stringa format. Each case pairs an input with the expected result.
 */
using NUnit.Framework;

namespace ValidazioneDichiarazioneResponsabilita.Tests
{
    [TestFixture]
    public class VerificatoreTests
    {
        /// <summary>
        /// A 15-character code is rejected.
        /// </summary>
        [TestCase("RSSMRA85T10A562S", true)]
        [TestCase("RSSMRA85T10A562T", false)]   // carattere di controllo errato
        [TestCase("RSSMRA85T10A56NH", true)]    // omocodia: N al posto di 2
        [TestCase("RSSMRA85T1AA562S", false)]   // A non è una lettera di omocodia
        [TestCase("RSSMRA85T10A562", false)]
        public void CodiceFiscaleValido(string cf, bool atteso)
        {
            Assert.AreEqual(atteso, Verificatore.CodiceFiscaleValido(cf));
        }

        [TestCase("RSSMRA50C12H501Y", "ROSSI", "MARIO", "19500312", "T", "")]
        [TestCase("BNCGLI04E61F205B", "BIANCHI", "GIULIA", "20040521", "T", "")]      // donna: giorno + 40
        [TestCase("RSSMRA50C12H50MQ", "ROSSI", "MARIO", "19500312", "F", "")]         // omocodia
        [TestCase("BNCGFR50C12H501U", "BIANCO", "GIANFRANCO", "19500312", "R", "")]    // 4+ consonanti nel nome
        [TestCase("RSSMRA50C12H501Y", "VERDI", "MARIO", "19500312", "T", "A35")]
        [TestCase("RSSMRA50C12H501Y", "ROSSI", "MARTA", "19500312", "R", "A40")]
        [TestCase("RSSMRA50C12H501Y", "ROSSI", "MARIO", "19500412", "F", "M81")]
        public void CodiceFiscaleCongruo(string cf, string cognome, string nome, string data, string tipo, string codice)
        {
            string messaggio = "";
            bool congruo = Verificatore.CodiceFiscaleCongruo(cf, cognome, nome, data, tipo, ref messaggio);
            // An empty expected code means the data agree; StartsWith with an empty prefix then
            // passes for any message.
            Assert.AreEqual(codice == "", congruo, messaggio);
            StringAssert.StartsWith(codice, messaggio);
        }

        /// <summary>
        /// Eleven digits with a correct final check digit pass; a changed last digit or a letter
        /// fails.
        /// </summary>
        [TestCase("01234567897", true)]
        [TestCase("01234567890", false)]
        [TestCase("0123456789A", false)]
        public void PartitaIvaValida(string piva, bool atteso)
        {
            Assert.AreEqual(atteso, Verificatore.PartitaIvaValida(piva));
        }

        /// <summary>
        /// The 21-character case is rejected; the other failing cases each change a single feature
        /// of the valid string.
        /// </summary>
        [TestCase("070100012345620141200S", true)]
        [TestCase("070100012345620141200T", false)]  // lettera di controllo errata
        [TestCase("070100012345620131200Q", false)]  // anno diverso da 2014
        [TestCase("070100012345620144200V", false)]  // tipo pensione 4
        [TestCase("070100012345620141300U", false)]  // tipo modello 3
        [TestCase("07010001234562014120S", false)]
        public void StringaValida(string stringa, bool atteso)
        {
            Assert.AreEqual(atteso, Verificatore.StringaValida(stringa));
        }
    }
}
