/*
 * Tests the validation of the anagrafica page: most tests build a complete holder with
 * TitolareCompleto, break one group of fields, run ControllaDati through Controlla and compare the
 * error table, rendered by Elenco, with the expected text. Error keys are consecutive integers
 * that start at a section's index from Range, and each message carries the section's prefix. One
 * test drives the whole window through FinestraDiProva, and another checks a contacts control on
 * its own with a counter it passes in.
 */
using System;
using System.Collections;
using System.Linq;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using NUnit.Framework;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// The anagrafica page as the main window joins it: built from a Stringone, "Avanti" runs
    /// ControllaDati(null, ref errori, ref anomalie).
    /// </summary>
    [TestFixture]
    public class AnagraficaTests
    {
        /// <summary>Verdi Giuseppe, born 10/08/1970.</summary>
        private static readonly string CF_RAPPRESENTANTE = "VRDGPP70M10F205" + Verificatore.CarattereControllo("VRDGPP70M10F205");

        /// <summary>
        /// A complete holder (Rossi Mario, 01/01/1980, CF_UOMO) residing in Italy, with a phone.
        /// </summary>
        private static ucAnagrafica TitolareCompleto()
        {
            // The tests below expect this holder to pass with no errors, so CF_UOMO must agree
            // with Rossi Mario, male, born 01/01/1980.
            ucAnagrafica anagrafica = new ucAnagrafica(new Stringone(AvvioTests.Stringa(2, 2, 0), AvvioTests.CF_UOMO));
            anagrafica.Cognome = "Rossi";
            anagrafica.Nome = "Mario";
            anagrafica.Sesso = "M";
            anagrafica.DataNascita = new DateTime(1980, 1, 1);
            anagrafica.ResidenzaDichiarante.Comune = "Roma";
            anagrafica.ResidenzaDichiarante.Provincia = "RM";
            anagrafica.ResidenzaDichiarante.CAP = "00100";
            anagrafica.ResidenzaDichiarante.Indirizzo = "Via Roma 1";
            anagrafica.ContattiDichiarante.Telefono = "0612345678";
            return anagrafica;
        }

        /// <summary>
        /// Asserts both the result of ControllaDati and that no anomalies were recorded, then
        /// returns the errors so each test can check their keys and text.
        /// </summary>
        private static Hashtable Controlla(ucAnagrafica anagrafica, bool atteso)
        {
            Hashtable errori = new Hashtable();
            Hashtable anomalie = new Hashtable();
            Assert.AreEqual(atteso, anagrafica.ControllaDati(null, ref errori, ref anomalie));
            Assert.AreEqual(0, anomalie.Count);
            return errori;
        }

        /// <summary>
        /// Sorts the integer keys because Hashtable order is not fixed; each entry becomes "key
        /// message" on its own line. For example {12:"b", 11:"a"} gives "11 a\n12 b", and an empty
        /// table gives "".
        /// </summary>
        private static string Elenco(Hashtable errori)
        {
            return string.Join("\n", errori.Keys.Cast<int>().OrderBy(k => k).Select(k => k + " " + errori[k]));
        }

        [Test]
        public void AvantiElencaIlCognomeMancanteOApreLaPaginaDelModello()
        {
            using (frmPrincipale finestra = FinestraDiProva.Apri(AvvioTests.Stringa(2, 2, 0), AvvioTests.CF_UOMO))
            {
                Assert.AreEqual("0001", finestra.Anagrafica.Sede);
                Assert.AreEqual("123456789", finestra.Anagrafica.Certificato);
                Assert.AreEqual(AvvioTests.Stringa(2, 2, 0), finestra.Anagrafica.SoggettoPresentazione);

                // With an empty surname the page lists one error and PaginaModello stays null, so
                // the window does not move on.
                FinestraDiProva.CompilaTitolare(finestra, "", "Mario", "M", new DateTime(1980, 1, 1), new DateTime(2014, 5, 20));
                CollectionAssert.AreEqual(new[] { "Il campo 'Cognome' deve essere valorizzato." }, FinestraDiProva.Errori(finestra));
                Assert.IsNull(finestra.PaginaModello);

                // With the surname filled in, Avanti reaches the page of the type requested,
                // ucICLAV.
                Assert.IsInstanceOf<ucICLAV>(FinestraDiProva.Avanti<ucICLAV>(finestra, "Rossi", "Mario", "M", new DateTime(1980, 1, 1), new DateTime(2014, 5, 20)));
            }
        }

        /// <summary>
        /// Each case breaks one part of the congruence. CodiceCognome gives BNC for Bianchi instead
        /// of RSS. CodiceNome gives LGU for Luigi (consonants LG, then vowel U) instead of MRA.
        /// Month 2 needs the letter B from lettereMese instead of A. The cases expect the codes
        /// A35, A36 and A37, the codes for tipo "T".
        /// </summary>
        [TestCase("Bianchi", "Mario", 1, "A35  | Cognome del titolare")]
        [TestCase("Rossi", "Luigi", 1, "A36  | Nome del titolare")]
        [TestCase("Rossi", "Mario", 2, "A37  | Data di nascita del titolare")]
        public void IlCodiceFiscaleDelTitolareDeveEssereCongruente(string cognome, string nome, int mese, string atteso)
        {
            ucAnagrafica anagrafica = TitolareCompleto();
            anagrafica.Cognome = cognome;
            anagrafica.Nome = nome;
            anagrafica.DataNascita = new DateTime(1980, mese, 1);
            // CodiceFiscaleCongruo stops at the first part that fails, so exactly one error is
            // expected, at the first anagrafica index.
            Hashtable errori = Controlla(anagrafica, false);
            Assert.AreEqual(1, errori.Count);
            // StartsWith is used because the message goes on with "non congruente con il codice
            // fiscale".
            StringAssert.StartsWith(atteso, (string)errori[Range.INDICE_INIZIO_ANAGRAFICA]);
        }

        [TestCase("RSSMRA80A01H501X", "Il valore immesso per 'Codice fiscale' non è valido.")]
        [TestCase("", "Il campo 'Codice fiscale' deve essere valorizzato.")]
        public void IlCodiceFiscaleDelTitolareDeveEssereValido(string codiceFiscale, string atteso)
        {
            ucAnagrafica anagrafica = TitolareCompleto();
            // A badly formed code and an empty one give different messages, and each gives only
            // that error, not a congruence one.
            anagrafica.CodiceFiscaleRientrato = codiceFiscale;
            Assert.AreEqual(Range.INDICE_INIZIO_ANAGRAFICA + " " + atteso, Elenco(Controlla(anagrafica, false)));
        }

        /// <summary>
        /// Residence code 1 fills the Italian fields and code 2 the foreign ones. The messages
        /// joined with '|' are expected at consecutive keys, in that order: the second case expects
        /// keys start, start+1 and start+2. The last case shows that a foreign CAP may be left
        /// empty.
        /// </summary>
        [TestCase(1, "", "RM", "00100", "Via Roma 1", "Il campo 'Comune' deve essere valorizzato.")]
        [TestCase(1, "Roma", "R1", "001", "", "Il campo 'Provincia' deve essere una sigla di 2 lettere.|Il campo 'CAP' deve essere di 5 cifre.|Il campo 'Indirizzo' deve essere valorizzato.")]
        [TestCase(2, "Parigi", "", "75001", "Rue de Rivoli 1", "Il campo 'Stato estero' deve essere valorizzato.")]
        [TestCase(2, "", "FR", "", "", "Il campo 'Città estera' deve essere valorizzato.|Il campo 'Indirizzo estero' deve essere valorizzato.")]
        [TestCase(2, "Parigi", "FR", "", "Rue de Rivoli 1", "")]
        public void LaResidenzaDelDichiaranteInItaliaOAllEstero(int codResidenza, string citta, string sigla, string cap, string indirizzo, string attesi)
        {
            ucAnagrafica anagrafica = TitolareCompleto();
            ucDatiResidenza residenza = anagrafica.ResidenzaDichiarante;
            residenza.CodResidenzaDichiarante = codResidenza;
            if (codResidenza == 1)
            {
                residenza.Comune = citta; residenza.Provincia = sigla; residenza.CAP = cap; residenza.Indirizzo = indirizzo;
            }
            else
            {
                residenza.CittaEstero = citta; residenza.SiglaStato = sigla; residenza.CAPEstero = cap; residenza.IndirizzoEstero = indirizzo;
            }
            // "".Split('|') would yield one empty message, so an empty expectation is mapped to no
            // messages, and then the check must succeed.
            string[] messaggi = attesi == "" ? new string[0] : attesi.Split('|');
            string atteso = string.Join("\n", messaggi.Select((m, i) => (Range.INDICE_INIZIO_RESIDENZADICHIARANTE + i) + " Residenza del dichiarante: " + m));
            Assert.AreEqual(atteso, Elenco(Controlla(anagrafica, messaggi.Length == 0)));

            // A residence not given is not checked.
            anagrafica.FlagAssenzaDatiResidenzaDichiarante = 1;
            // The residence left invalid by the case is still set, yet the check must now succeed.
            Controlla(anagrafica, true);
        }

        /// <summary>
        /// Each of the first three cases breaks one contact field: the phone, the e-mail or the
        /// PEC. The last case is fully valid and must produce no errors.
        /// </summary>
        [TestCase("06 1234", "", "", "Il campo 'Telefono' deve contenere da 6 a 15 cifre.")]
        [TestCase("", "mario.rossi@", "", "Il campo 'E-mail' non è un indirizzo valido.")]
        [TestCase("", "mario.rossi@esempio.it", "mario.rossi@pec", "Il campo 'Pec' non è un indirizzo valido.")]
        [TestCase("3331234567", "mario.rossi@esempio.it", "mario.rossi@pec.esempio.it", "")]
        public void IContattiDelDichiaranteHannoLaFormaGiusta(string telefono, string email, string pec, string atteso)
        {
            ucAnagrafica anagrafica = TitolareCompleto();
            anagrafica.ContattiDichiarante.Telefono = telefono;
            anagrafica.ContattiDichiarante.Email = email;
            anagrafica.ContattiDichiarante.Pec = pec;
            string elenco = atteso == "" ? "" : Range.INDICE_INIZIO_CONTATTIDICHIARANTE + " Contatti del dichiarante: " + atteso;
            Assert.AreEqual(elenco, Elenco(Controlla(anagrafica, atteso == "")));
        }

        [Test]
        public void IContattiRichiestiDevonoEssereDati()
        {
            // The control is checked alone with the e-mail made mandatory and progressivo as the
            // next free key.
            ucContatti contatti = new ucContatti();
            contatti.FlagObbligatorietaEmail = true;
            int progressivo = 5;
            Hashtable errori = new Hashtable();
            // The error is written at key 5 and the counter comes back as 6, so the sections that
            // follow continue the numbering.
            Assert.IsFalse(contatti.ControllaDati("Struttura: ", ref progressivo, ref errori));
            Assert.AreEqual("5 Struttura: Il campo 'E-mail' deve essere valorizzato.", Elenco(errori));
            Assert.AreEqual(6, progressivo);
        }

        [Test]
        public void IlRappresentanteLegaleEIlSuoDecretoSonoControllatiQuandoIndicati()
        {
            // Turning on the legal representative with no data yields five errors, from rl to
            // rl+4.
            ucAnagrafica anagrafica = TitolareCompleto();
            anagrafica.FlagRappresentanteLegale = true;
            int rl = Range.INDICE_INIZIO_RAPPLEGALE;
            Assert.AreEqual(rl + " Rappresentante legale: Il campo 'Cognome' deve essere valorizzato.\n"
                + (rl + 1) + " Rappresentante legale: Il campo 'Nome' deve essere valorizzato.\n"
                + (rl + 2) + " Rappresentante legale: Il campo 'Codice fiscale' deve essere valorizzato.\n"
                + (rl + 3) + " Rappresentante legale: Il campo 'Luogo di nascita' deve essere valorizzato.\n"
                + (rl + 4) + " Rappresentante legale: il campo 'In qualità di' deve essere valorizzato.", Elenco(Controlla(anagrafica, false)));

            ucDatiAnagrafici persona = anagrafica.DatiRappresentanteLegale;
            persona.Cognome = "Verdi";
            persona.Nome = "Giuseppe";
            persona.CodiceFiscale = CF_RAPPRESENTANTE;
            // CF_RAPPRESENTANTE holds day 10 and month letter M, index 7 of lettereMese, which is
            // August. The 11th therefore fails only the date check, giving A41, the date code for
            // tipo "R", behind the section prefix.
            persona.DataNascita = new DateTime(1970, 8, 11);
            persona.LuogoNascita = "Milano";
            anagrafica.QualificaRappresentanteLegale = ucAnagrafica.QUALIFICA_GENITORE;
            Hashtable errori = Controlla(anagrafica, false);
            Assert.AreEqual(1, errori.Count);
            StringAssert.StartsWith("Rappresentante legale: A41  | ", (string)errori[rl]);

            // The matching day clears the only error, so the page passes.
            persona.DataNascita = new DateTime(1970, 8, 10);
            Controlla(anagrafica, true);

            // A tutore needs the decree of appointment.
            anagrafica.QualificaRappresentanteLegale = ucAnagrafica.QUALIFICA_TUTORE;
            Assert.AreEqual("tutore", anagrafica.DecodificaQualificaRappresentanteLegale);
            // A tutore with an empty decree gets two errors, dn and dn+1, one for the court and
            // one for the decree number.
            int dn = Range.INDICE_INIZIO_DECRETO_NOMINA;
            Assert.AreEqual(dn + " Decreto di nomina: Il campo 'Tribunale di' deve essere valorizzato.\n"
                + (dn + 1) + " Decreto di nomina: Il campo 'Numero decreto' deve essere valorizzato.", Elenco(Controlla(anagrafica, false)));

            ucDatiDecreto decreto = anagrafica.DecretoNomina;
            decreto.LuogoDecreto = "Milano";
            decreto.NumeroDecreto = "123";
            // A start date after the end date gives a single error at dn.
            decreto.FlagDataDecorrenzaDal = true;
            decreto.DataDecorrenzaDal = new DateTime(2014, 3, 1);
            decreto.FlagDataDecorrenzaAl = true;
            decreto.DataDecorrenzaAl = new DateTime(2014, 2, 1);
            Assert.AreEqual(dn + " Decreto di nomina: La data di decorrenza 'dal' non può essere successiva a quella 'al'.", Elenco(Controlla(anagrafica, false)));

            // Moving the end date after the start makes the whole page valid.
            decreto.DataDecorrenzaAl = new DateTime(2015, 2, 1);
            Controlla(anagrafica, true);
        }
    }
}
