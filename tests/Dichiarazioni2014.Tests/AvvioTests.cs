using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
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
        [OneTimeSetUp]
        public void ImpostaCartella()
        {
            Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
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
            string testo = "0001123456789" + "2014" + tipoPensione + tipoModello + flagIndennita + "0";
            return testo + Verificatore.CarattereControllo(testo);
        }

        internal const string CF_UOMO = "RSSMRA80A01H501U";

        [Test]
        public void LaFinestraPrincipaleApreSoloUnaStringaEUnCodiceFiscaleValidi()
        {
            using (frmPrincipale finestra = new frmPrincipale())
            {
                finestra.Show();
                TextBox stringa = (TextBox)finestra.Controls.Find("txtStringa", true)[0];
                TextBox codiceFiscale = (TextBox)finestra.Controls.Find("txtCodiceFiscale", true)[0];
                Button nuova = (Button)finestra.Controls.Find("btnNuovaDichiarazione", true)[0];
                Label messaggio = (Label)finestra.Controls.Find("lblMessaggio", true)[0];
                string buona = Stringa(2, 2, 0);

                stringa.Text = buona.Substring(0, 21) + (buona[21] == 'A' ? 'B' : 'A');
                codiceFiscale.Text = CF_UOMO;
                nuova.PerformClick();
                Assert.IsNull(finestra.Stringone);
                StringAssert.Contains("Stringa non è valida", messaggio.Text);

                stringa.Text = buona;
                codiceFiscale.Text = "RSSMRA80A01H501A";
                nuova.PerformClick();
                Assert.IsNull(finestra.Stringone);
                StringAssert.Contains("codice fiscale non è valido", messaggio.Text);

                codiceFiscale.Text = CF_UOMO;
                nuova.PerformClick();
                Assert.IsNotNull(finestra.Stringone);
                Assert.AreEqual(buona, finestra.Stringone.Stringa);
            }
        }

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
            File.Delete("Dichiarazioni2014.sdf");
            DataTable vuota = new RicercaModello().RicercaModelli("SELECT * FROM Modello");
            Assert.AreEqual("Ricerca", vuota.TableName);
            Assert.AreEqual(0, vuota.Rows.Count);
            Assert.IsTrue(vuota.Columns.Contains("TipoModello"));

            using (SqlCeConnection connessione = new SqlCeConnection(Properties.Settings.Default.DichiarazioniConnectionString))
            {
                connessione.Open();
                new SqlCeCommand("INSERT INTO Modello (IdDichiarazione, TipoModello, FlagIndennita) VALUES (1, 2, 0), (2, 1, 1)", connessione).ExecuteNonQuery();
            }

            DataTable trovati = new RicercaModello().RicercaModelli("SELECT * FROM Modello WHERE TipoModello = 1");
            Assert.AreEqual(1, trovati.Rows.Count);
            Assert.AreEqual(2, Convert.ToInt32(trovati.Rows[0]["IdDichiarazione"]));
        }
    }
}
