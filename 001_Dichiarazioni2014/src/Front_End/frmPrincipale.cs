/*
 * Runs one declaration as a fixed sequence of steps. "Nuova dichiarazione" validates the two
 * inputs and builds the Stringone and the holder's page. "Avanti" checks that page and builds the
 * model's page. "Controlla" checks the model's page against the holder's data. "Stampa" writes the
 * report. The three fields carry the declaration from one step to the next, and the order is kept
 * by enabling each button only when its step may run.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.Report;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// The program's main window: it takes the Stringa of the pensioner's letter and the holder's
    /// codice fiscale, then shows the declaration's pages (the holder's data, then the model's
    /// page), checks them and prints the declaration.
    /// </summary>
    public partial class frmPrincipale : Form
    {
        #region VARIABILI

        /// <summary>
        /// Set together when a new declaration starts; paginaModello goes back to null there, so a
        /// later declaration never reuses an earlier model's page.
        /// </summary>
        private Stringone stringone = null;
        private ucAnagrafica anagrafica = null;
        private UserControl paginaModello = null;

        #endregion

        public frmPrincipale()
        {
            InitializeComponent();
        }

        #region PROPRIETA

        public Stringone Stringone
        {
            get { return this.stringone; }
        }

        public ucAnagrafica Anagrafica
        {
            get { return this.anagrafica; }
        }

        /// <summary>
        /// The model's page: ucICLAV, ucICRIC or ucICRICF; null until "Avanti".
        /// </summary>
        public UserControl PaginaModello
        {
            get { return this.paginaModello; }
        }

        #endregion

        #region EVENTI

        private void btnNuovaDichiarazione_Click(object sender, EventArgs e)
        {
            this.lstErrori.Items.Clear();
            this.lblMessaggio.Text = string.Empty;
            string stringa = this.txtStringa.Text.Trim().ToUpper();
            string codiceFiscale = this.txtCodiceFiscale.Text.Trim().ToUpper();

            // Both checks must come before the Stringone is built, because its constructor cuts
            // the Stringa at fixed positions and parses digits, and would throw on malformed
            // input.
            if (!Verificatore.StringaValida(stringa))
            {
                this.lblMessaggio.Text = "La Stringa non è valida.";
                return;
            }
            if (!Controlli.ControllaCodiceFiscale(codiceFiscale))
            {
                this.lblMessaggio.Text = "Il codice fiscale non è valido.";
                return;
            }

            this.stringone = new Stringone(stringa, codiceFiscale);
            this.anagrafica = new ucAnagrafica(this.stringone);
            this.paginaModello = null;
            this.MostraPagina(this.anagrafica);
            this.btnAvanti.Enabled = true;
            // A new declaration disables Controlla and Stampa, so it has to pass Avanti again
            // before it can be checked or printed.
            this.btnControlla.Enabled = false;
            this.btnStampa.Enabled = false;
            this.lblMessaggio.Text = "Dichiarazione " + this.stringone.Stringa + ": dati del titolare.";
        }

        /// <summary>
        /// Checks the holder's data and, without errors, goes on to the model's page.
        /// </summary>
        private void btnAvanti_Click(object sender, EventArgs e)
        {
            Hashtable errori = new Hashtable();
            Hashtable anomalie = new Hashtable();
            // Unlike the model's page in btnControlla_Click, the holder's page is checked with
            // null instead of another page.
            if (!this.anagrafica.ControllaDati(null, ref errori, ref anomalie))
            {
                this.MostraErrori(errori, anomalie);
                return;
            }

            this.paginaModello = this.CreaPaginaModello();
            if (this.paginaModello == null)
            {
                this.lblMessaggio.Text = "Il modello della Stringa non ha una pagina in questo programma.";
                return;
            }
            // A passing check can still leave anomalies in their table, so the lists are shown
            // before the page changes.
            this.MostraErrori(errori, anomalie);
            this.MostraPagina(this.paginaModello);
            // Once the model's page is shown there is no way back to Avanti except by starting a
            // new declaration.
            this.btnAvanti.Enabled = false;
            this.btnControlla.Enabled = true;
            this.lblMessaggio.Text = "Dichiarazione " + this.stringone.Stringa + ": dati del modello.";
        }

        private void btnControlla_Click(object sender, EventArgs e)
        {
            Hashtable errori = new Hashtable();
            Hashtable anomalie = new Hashtable();
            // Controlla is enabled only after a non-null model's page has been set, and the cast
            // requires each page built by CreaPaginaModello to implement
            // IUserControlDichiarazione.
            bool valida = ((IUserControlDichiarazione)this.paginaModello).ControllaDati(this.anagrafica, ref errori, ref anomalie);
            this.MostraErrori(errori, anomalie);
            // Stampa stays enabled only while the last check passed; any failed check turns it off
            // again.
            this.btnStampa.Enabled = valida;
            this.lblMessaggio.Text = valida ? "Nessun errore: la dichiarazione si può stampare." : "La dichiarazione contiene errori.";
        }

        /// <summary>
        /// Prints the declaration. The report opens the PDF with the system's viewer; where there
        /// is none (Mono raises Win32Exception) the PDF is saved all the same, and its path is shown.
        /// A report that fails while it is written saves no PDF, and the error is shown.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            try
            {
                // ucICRIC is the fallback for any page that is neither ucICLAV nor ucICRICF.
                if (this.paginaModello is ucICLAV)
                    new StampaModelloICLAV(this.stringone, this.anagrafica, (ucICLAV)this.paginaModello);
                else if (this.paginaModello is ucICRICF)
                    new StampaModelloICRICF(this.stringone, this.anagrafica, (ucICRICF)this.paginaModello);
                else
                    new StampaModelloICRIC(this.stringone, this.anagrafica, (ucICRIC)this.paginaModello);
            }
            catch (Win32Exception)
            {
            }
            catch (Exception ex)
            {
                this.lblMessaggio.Text = "Stampa non riuscita: " + ex.Message;
                return;
            }
            // Reached after a report without errors or after Win32Exception; the path shown is the
            // newest PDF in the folder, or empty text when there is none.
            this.lblMessaggio.Text = "PDF salvato in " + UltimoPdf();
        }

        #endregion

        #region FUNZIONI DI UTILITA

        /// <summary>
        /// The model's page by the Stringa: ICLAV (tipo modello 2), ICRIC (1) with ricovero or
        /// with frequenza; null for a model with no page.
        /// </summary>
        private UserControl CreaPaginaModello()
        {
            // The model is read from two digits of the Stringa. A '2' at position 18 gives ICLAV.
            // A '1' there with a '2' at position 19 gives ICRICF. A '1' with any other flag gives
            // ICRIC. A '4' returns null. The frequenza test must stay ahead of the general
            // TipoModello 1 test.
            if (this.stringone.TipoModello == 2)
            {
                ucICLAV iclav = new ucICLAV(this.stringone);
                iclav.SezioneWizard = 1;
                iclav.DataNascitaTitolare = this.anagrafica.DataNascita;
                iclav.DataPresentazioneDichiarazione = this.anagrafica.DataPresentazione;
                // The medical certificate choice is offered only when the declaration is not made
                // by a legal representative.
                iclav.MostraSelezioneCertificatoMedico = !this.anagrafica.FlagRappresentanteLegale;
                return iclav;
            }
            if (this.stringone.TipoModello == 1 && this.stringone.FlagIndennita == 2)
            {
                ucICRICF icricf = new ucICRICF(this.stringone);
                icricf.DataNascitaTitolare = this.anagrafica.DataNascita;
                icricf.DataPresentazioneDichiarazione = this.anagrafica.DataPresentazione;
                return icricf;
            }
            if (this.stringone.TipoModello == 1)
            {
                ucICRIC icric = new ucICRIC(this.stringone);
                icric.DataNascitaTitolare = this.anagrafica.DataNascita;
                icric.DataPresentazioneDichiarazione = this.anagrafica.DataPresentazione;
                icric.MostraSelezioneCertificatoMedico = !this.anagrafica.FlagRappresentanteLegale;
                return icric;
            }
            return null;
        }

        private void MostraPagina(UserControl pagina)
        {
            // Clearing first keeps a single page in the panel at a time.
            this.panPagina.Controls.Clear();
            pagina.Location = new System.Drawing.Point(0, 0);
            this.panPagina.Controls.Add(pagina);
        }

        /// <summary>
        /// Lists the errors, then the anomalies, each ordered by its key.
        /// </summary>
        private void MostraErrori(Hashtable errori, Hashtable anomalie)
        {
            this.lstErrori.Items.Clear();
            // Keys are read as int, so every key must be an integer; keys added as 3, 1, 2 are
            // listed as 1, 2, 3.
            foreach (int chiave in ChiaviOrdinate(errori))
                this.lstErrori.Items.Add(errori[chiave]);
            foreach (int chiave in ChiaviOrdinate(anomalie))
                this.lstErrori.Items.Add("Anomalia: " + anomalie[chiave]);
        }

        private static ArrayList ChiaviOrdinate(Hashtable elenco)
        {
            ArrayList chiavi = new ArrayList(elenco.Keys);
            chiavi.Sort();
            return chiavi;
        }

        /// <summary>
        /// Keeps the pdf_*.pdf file in Program.PercorsoTempPdf with the latest write time. Because
        /// of &gt;=, a tie goes to the file enumerated last.
        /// </summary>
        private static string UltimoPdf()
        {
            string ultimo = string.Empty;
            DateTime data = DateTime.MinValue;
            foreach (string file in Directory.GetFiles(Program.PercorsoTempPdf, "pdf_*.pdf"))
            {
                if (File.GetLastWriteTime(file) >= data)
                {
                    data = File.GetLastWriteTime(file);
                    ultimo = file;
                }
            }
            return ultimo;
        }

        #endregion
    }
}
