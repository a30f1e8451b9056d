/*
 * Runs ValidatoreSemantico over a known-good package and over copies of it with one element
 * changed, checking the returned status and the codes in the shared Utility.Errori list. The good
 * package is read from the Pacchetti folder beside the test assembly. Each changed copy is written
 * to a uniquely named temporary file, validated and then deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NUnit.Framework;

namespace ValidazioneDichiarazioneResponsabilita.Tests
{
    [TestFixture]
    public class ValidatoreSemanticoTests
    {
        private static readonly string pacchettoValido = Path.Combine(TestContext.CurrentContext.TestDirectory, "Pacchetti", "pacchetto_valido.xml");

        [SetUp]
        public void Pulisci()
        {
            Utility.Errori.Clear();
        }

        [Test]
        public void PacchettoValido()
        {
            // The errors are joined into the failure message, so a failing check shows everything
            // that was found.
            Assert.AreEqual(Utility.StatoValidazione.Valido, new ValidatoreSemantico(pacchettoValido).Valida(), string.Join("\n", Utility.Errori));
            Assert.IsEmpty(Utility.Errori);
        }

        /// <summary>
        /// Sets one element of declaration "dichiarazione" of the valid package (creating it when
        /// missing), validates and expects the code among the errors.
        /// </summary>
        [TestCase(0, "Modello", "", "P36")]
        [TestCase(0, "Anagrafica/DataPresentazione", "", "A45")]
        [TestCase(0, "Anagrafica/DataPresentazione", "20141350", "A49")]
        [TestCase(0, "Anagrafica/DataPresentazione", "20990101", "A50")]
        [TestCase(0, "Anagrafica/TipoDichiarante", "X", "A51")]
        [TestCase(1, "Anagrafica/ResidenzaDichiarante/Indirizzo", "", "A33")]
        [TestCase(0, "Modello/ICLAV/Anno_ICLAV/AttLavorativa/Periodi_ICLAV/DataFine_ICLAV", "20140630", "M44")]
        [TestCase(1, "Modello/ICRIC/IstruzioneObbligatoria_ICRIC/FlagIstruzioneObbligatoria_ICRIC", "3", "M87")]
        [TestCase(1, "Modello/ICRIC/IstruzioneObbligatoria_ICRIC/DataInterruzione_ICRIC", "20140115", "M88")]
        [TestCase(1, "Modello/ICRIC/IstruzioneObbligatoria_ICRIC/FlagCambioIstituto_ICRIC", "0", "M94")]
        [TestCase(1, "Modello/ICRIC/FrequenzaCentri_ICRIC/Centro_ICRIC/TipoStruttura", "5", "M100")]
        [TestCase(1, "Modello/ICRIC/FrequenzaCentri_ICRIC/Centro_ICRIC/Periodi/DataFine", "20140110", "M112")]
        [TestCase(1, "Modello/ICRIC/RappresentanteLegale/DatiAnagrafici_IF/Nome", "PIETRO", "M80")]
        [TestCase(1, "Modello/ICRIC/RappresentanteLegale/LuogoNascitaItalia", "MILANO", "Warning")]
        public void ControlloFallito(int dichiarazione, string percorso, string valore, string codice)
        {
            // The package is reloaded for each case, so one case's change never reaches another.
            XDocument pacchetto = XDocument.Load(pacchettoValido);
            // Picks the nth Dichiarazioni element under the root; an index past the last one
            // throws.
            XElement elemento = pacchetto.Root.Elements("Dichiarazioni").ElementAt(dichiarazione);
            foreach (string nome in percorso.Split('/'))
            {
                // Each step takes the first child with that name, or adds an empty one, so paths
                // into absent sections still reach a leaf.
                if (elemento.Element(nome) == null) elemento.Add(new XElement(nome));
                elemento = elemento.Element(nome);
            }
            elemento.Value = valore;
            // A GUID in the name keeps repeated runs from writing to the same file.
            string file = Path.Combine(Path.GetTempPath(), "pacchetto_" + Guid.NewGuid() + ".xml");
            pacchetto.Save(file);

            Utility.StatoValidazione esito = new ValidatoreSemantico(file).Valida();
            File.Delete(file);

            Assert.IsTrue(Utility.Errori.Any(e => e.Contains("£" + codice)), string.Join("\n", Utility.Errori));
            // Only the "Warning" case expects non-blocking errors; every other code must make the
            // package blocked.
            Assert.AreEqual(codice == "Warning" ? Utility.StatoValidazione.ErroriNonBloccanti : Utility.StatoValidazione.ErroriBloccanti, esito);
        }
    }
}
