/*
 * Starts the program's main window under test, fills it as a user would, and reads back its
 * message, error list and printed PDF. It also checks the Stringa parser, the sex-from-code rule,
 * the dataset's table tree and the model search against its database. A namespace-wide setup first
 * points the current directory at the test output folder, so relative file names resolve there.
 * The other fixtures share FinestraDiProva: Apri comes first, then CompilaTitolare or Avanti, then
 * Stampa, each acting on the window Apri returned.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;
using NUnit.Framework;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// The program reads its schema, database script and settings from its own folder.
    /// </summary>
    [SetUpFixture]
    public class Ambiente
    {
        /// <summary>
        /// NUnit runs this once before any fixture in this namespace. Every test therefore works in
        /// the test output folder, including the one that deletes the database file by its bare
        /// name.
        /// </summary>
        [OneTimeSetUp]
        public void ImpostaCartella()
        {
            Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
        }
    }

    /// <summary>
    /// Drives the main window as a user does: Stringa and codice fiscale, "Nuova dichiarazione",
    /// the holder's data, "Avanti", "Controlla", "Stampa".
    /// </summary>
    internal static class FinestraDiProva
    {
        /// <summary>
        /// Controls are found by name across all nested children, and indexing [0] throws if a name
        /// is missing, so a renamed control fails the test at once. The caller owns the returned
        /// window and must dispose it.
        /// </summary>
        internal static frmPrincipale Apri(string stringa, string codiceFiscale)
        {
            frmPrincipale finestra = new frmPrincipale();
            finestra.Show();
            ((TextBox)finestra.Controls.Find("txtStringa", true)[0]).Text = stringa;
            ((TextBox)finestra.Controls.Find("txtCodiceFiscale", true)[0]).Text = codiceFiscale;
            // "Nuova dichiarazione" is the step that accepts or rejects the two inputs: with a bad
            // Stringa or code the window keeps no Stringone and shows a message instead.
            Clicca(finestra, "btnNuovaDichiarazione");
            return finestra;
        }

        /// <summary>
        /// The first 15 characters of sedici with their check character.
        /// </summary>
        internal static string CodiceFiscale(string sedici)
        {
            // For example "RSSMRA80A01H501U" keeps "RSSMRA80A01H501" and gets a freshly computed
            // last character, so the final character of any literal passed in is ignored.
            string radice = sedici.Substring(0, 15);
            return radice + Verificatore.CarattereControllo(radice);
        }

        internal static void Clicca(frmPrincipale finestra, string pulsante)
        {
            ((Button)finestra.Controls.Find(pulsante, true)[0]).PerformClick();
        }

        internal static string Messaggio(frmPrincipale finestra)
        {
            return finestra.Controls.Find("lblMessaggio", true)[0].Text;
        }

        internal static string[] Errori(frmPrincipale finestra)
        {
            return ((ListBox)finestra.Controls.Find("lstErrori", true)[0]).Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Fills the holder's data (resident in Rome, with a phone) and clicks "Avanti".
        /// </summary>
        internal static void CompilaTitolare(frmPrincipale finestra, string cognome, string nome, string sesso, DateTime nascita, DateTime presentazione)
        {
            ucAnagrafica anagrafica = finestra.Anagrafica;
            anagrafica.Cognome = cognome;
            anagrafica.Nome = nome;
            anagrafica.Sesso = sesso;
            anagrafica.DataNascita = nascita;
            anagrafica.DataPresentazione = presentazione;
            anagrafica.ResidenzaDichiarante.Comune = "Roma";
            anagrafica.ResidenzaDichiarante.Provincia = "RM";
            anagrafica.ResidenzaDichiarante.CAP = "00100";
            anagrafica.ResidenzaDichiarante.Indirizzo = "Via Roma 1";
            anagrafica.ContattiDichiarante.Telefono = "0612345678";
            Clicca(finestra, "btnAvanti");
        }

        /// <summary>
        /// A complete holder: "Avanti" opens the model's page.
        /// </summary>
        internal static T Avanti<T>(frmPrincipale finestra, string cognome, string nome, string sesso, DateTime nascita, DateTime presentazione) where T : UserControl
        {
            CompilaTitolare(finestra, cognome, nome, sesso, nascita, presentazione);
            // Fails here, before the cast, if the holder's data was refused.
            CollectionAssert.IsEmpty(Errori(finestra));
            return (T)finestra.PaginaModello;
        }

        /// <summary>
        /// "Controlla" without errors, then "Stampa": the text of the PDF whose path the window shows.
        /// </summary>
        internal static string Stampa(frmPrincipale finestra)
        {
            Clicca(finestra, "btnControlla");
            CollectionAssert.IsEmpty(Errori(finestra));
            Clicca(finestra, "btnStampa");
            // The path is whatever follows the prefix "PDF salvato in ", so this relies on the
            // window showing a successful print message.
            string pdf = Messaggio(finestra).Substring("PDF salvato in ".Length);
            byte[] contenuto = File.ReadAllBytes(pdf);
            // A PDF ends with the %%EOF marker, apart from trailing line breaks, so this catches a
            // truncated file before text extraction.
            StringAssert.EndsWith("%%EOF", Encoding.ASCII.GetString(contenuto).TrimEnd('\r', '\n'));
            // The "-" argument makes pdftotext write the text to standard output. Redirecting
            // output requires UseShellExecute false, and the quotes keep a path with spaces as one
            // argument.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            // Reading all output before WaitForExit stops the child from blocking on a full pipe
            // while the test waits for it to exit.
            string testo = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return testo;
        }
    }

    [TestFixture]
    public class AvvioTests
    {
        /// <summary>
        /// A Stringa of sede 0001, certificato 123456789, 2014, with its check letter.
        /// </summary>
        internal static string Stringa(int tipoPensione, int tipoModello, int flagIndennita)
        {
            // Sede, certificato, year, the three digits and a trailing "0" make 21 characters.
            // Stringa(2, 2, 0) gives "000112345678920142200", and the check character becomes the
            // 22nd.
            string testo = "0001123456789" + "2014" + tipoPensione + tipoModello + flagIndennita + "0";
            return testo + Verificatore.CarattereControllo(testo);
        }

        internal const string CF_UOMO = "RSSMRA80A01H501U";

        [Test]
        public void LaFinestraPrincipaleApreSoloUnaStringaEUnCodiceFiscaleValidi()
        {
            string buona = Stringa(2, 2, 0);
            // Index 21 is the check character. It becomes 'B' if it was 'A' and 'A' otherwise, so
            // it always differs and only the check fails.
            using (frmPrincipale finestra = FinestraDiProva.Apri(buona.Substring(0, 21) + (buona[21] == 'A' ? 'B' : 'A'), CF_UOMO))
            {
                Assert.IsNull(finestra.Stringone);
                StringAssert.Contains("Stringa non è valida", FinestraDiProva.Messaggio(finestra));
            }
            // This is the same code as CF_UOMO except for its last character, so only the check
            // character is wrong.
            using (frmPrincipale finestra = FinestraDiProva.Apri(buona, "RSSMRA80A01H501A"))
            {
                Assert.IsNull(finestra.Stringone);
                StringAssert.Contains("codice fiscale non è valido", FinestraDiProva.Messaggio(finestra));
            }
            using (frmPrincipale finestra = FinestraDiProva.Apri(buona, CF_UOMO))
            {
                Assert.AreEqual(buona, finestra.Stringone.Stringa);
                // The accepted code is handed on to the holder's page unchanged.
                Assert.AreEqual(AvvioTests.CF_UOMO, finestra.Anagrafica.CodiceFiscaleRientrato);
            }
        }

        /// <summary>
        /// The cases fix how the first digit after the year maps to a category: 1 gives "044", 2
        /// gives "077", 3 gives "078". The next two digits come back unchanged as tipo modello and
        /// flag.
        /// </summary>
        [TestCase(1, "044", 2, 0)]
        [TestCase(2, "077", 1, 1)]
        [TestCase(3, "078", 1, 2)]
        public void LoStringoneLeggeLeParti(int tipoPensione, string categoria, int tipoModello, int flagIndennita)
        {
            Stringone stringone = new Stringone(Stringa(tipoPensione, tipoModello, flagIndennita), CF_UOMO);
            Assert.AreEqual("0001", stringone.Sede);
            Assert.AreEqual("123456789", stringone.Certificato);
            Assert.AreEqual(2014, stringone.AnnoEmissione);
            Assert.AreEqual(categoria, stringone.Categoria);
            Assert.AreEqual(tipoModello, stringone.TipoModello);
            Assert.AreEqual(flagIndennita, stringone.FlagIndennita);
            Assert.AreEqual(CF_UOMO, stringone.CodiceFiscale);
        }

        /// <summary>
        /// The cases read the two day digits: "01" and "0M" give M, "41" and "4M" give F. A letter
        /// in the second position does not stop the rule.
        /// </summary>
        [TestCase("RSSMRA80A01H501U", "M")]
        [TestCase("RSSMRA80A41H501Y", "F")]
        [TestCase("RSSMRA80A4MH501Y", "F")]
        [TestCase("RSSMRA80A0MH501Y", "M")]
        public void IlSessoVieneDalGiornoDelCodiceFiscale(string codiceFiscale, string atteso)
        {
            string sesso = string.Empty;
            Controlli.SessoDaCodiceFiscale(codiceFiscale, ref sesso);
            Assert.AreEqual(atteso, sesso);
        }

        [Test]
        public void IlDataSetHaLeNoveTabelleAnnidateComeIlPacchetto()
        {
            // The dataset also exposes Fornitore and ACC_AS_PS. Each ParentRelations[0] check pins
            // one link of the chain: Dichiarazioni2014 is the parent of Anagrafica and Modello,
            // Modello of ICLAV and ICRIC, ICLAV of Anno, and Anno of AttLavorativa.
            DSDichiarazione ds = new DSDichiarazione();
            Assert.AreEqual(9, ds.Pacchetto.Tables.Count);
            Assert.IsNotNull(ds.Fornitore);
            Assert.IsNotNull(ds.ACC_AS_PS);
            Assert.AreSame(ds.Dichiarazioni2014, ds.Anagrafica.ParentRelations[0].ParentTable);
            Assert.AreSame(ds.Dichiarazioni2014, ds.Modello.ParentRelations[0].ParentTable);
            Assert.AreSame(ds.Modello, ds.ICLAV.ParentRelations[0].ParentTable);
            Assert.AreSame(ds.Modello, ds.ICRIC.ParentRelations[0].ParentTable);
            Assert.AreSame(ds.ICLAV, ds.Anno.ParentRelations[0].ParentTable);
            Assert.AreSame(ds.Anno, ds.AttLavorativa.ParentRelations[0].ParentTable);
        }

        [Test]
        public void LaRicercaDeiModelliCreaIlDatabaseUnaVoltaELoRiusa()
        {
            // Deleting the file forces the first search to create the database; File.Delete raises
            // no error if the file is absent. The empty result must already carry the Modello
            // columns and the table name "Ricerca".
            File.Delete("Dichiarazioni2014.sdf");
            DataTable vuota = new RicercaModello().RicercaModelli("SELECT * FROM Modello");
            Assert.AreEqual("Ricerca", vuota.TableName);
            Assert.AreEqual(0, vuota.Rows.Count);
            Assert.IsTrue(vuota.Columns.Contains("TipoModello"));

            // The rows are inserted directly through the settings' connection string. The second
            // search finding them shows it reused the file rather than recreating it.
            using (SqlCeConnection connessione = new SqlCeConnection(Properties.Settings.Default.DichiarazioniConnectionString))
            {
                connessione.Open();
                new SqlCeCommand("INSERT INTO Modello (IdDichiarazione, TipoModello, FlagIndennita) VALUES (1, 2, 0), (2, 1, 1)", connessione).ExecuteNonQuery();
            }

            DataTable trovati = new RicercaModello().RicercaModelli("SELECT * FROM Modello WHERE TipoModello = 1");
            Assert.AreEqual(1, trovati.Rows.Count);
            // Of the two inserted rows only the second has TipoModello 1, so its IdDichiarazione
            // is 2.
            Assert.AreEqual(2, Convert.ToInt32(trovati.Rows[0]["IdDichiarazione"]));
        }
    }
}
