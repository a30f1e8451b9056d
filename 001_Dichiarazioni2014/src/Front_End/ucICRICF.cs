using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Pagina ICRIC/frequenza (tipo modello 1, flag indennità 2): i rappresentanti legali del
    /// minore, i ricoveri (la pagina ICRIC incorporata) e la frequenza della scuola dell'obbligo e
    /// dei centri di formazione o di terapia.
    /// </summary>
    public partial class ucICRICF : UserControl, IUserControlDichiarazione
    {
        public ucICRICF()
        {
            this.InitializeComponent();
            ucICRIC modelloBase = new ucICRIC();
            modelloBase.FlagIndennita = 2;
            this.ImpostaModelloBase(modelloBase);
        }

        /// <summary>
        /// La pagina ICRIC incorporata legge da stringone il flag indennità (2) e l'anno di
        /// emissione.
        /// </summary>
        public ucICRICF(Stringone stringone)
        {
            this.InitializeComponent();
            this.ImpostaModelloBase(new ucICRIC(stringone));
        }

        #region COSTANTI

        /// <summary>
        /// Età (anni compiuti alla data di presentazione) dell'istruzione obbligatoria: "tra i 5/6
        /// anni e i 15/16 anni", come dice la stampa.
        /// </summary>
        public const int ETA_MINIMA_OBBLIGO = 5;
        public const int ETA_MASSIMA_OBBLIGO = 16;

        #endregion

        #region VARIABILI

        private ucICRIC ucModelloBase;
        private DateTime dtDataNascitaTitolare;
        private DateTime dtDataPresentazioneDichiarazione;

        #endregion

        #region PROPRIETA

        public ucICRIC DatiModelloBase
        {
            get { return this.ucModelloBase; }
        }

        public ucRappresentanteLegale DatiRappresentanteLegale
        {
            get { return this.ucRappresentanteLegale; }
        }

        /// <summary>
        /// Passata anche alla pagina ICRIC incorporata; decide FlagMinoreEtaCompresa.
        /// </summary>
        public DateTime DataNascitaTitolare
        {
            get { return this.dtDataNascitaTitolare; }
            set
            {
                this.dtDataNascitaTitolare = value;
                this.ucModelloBase.DataNascitaTitolare = value;
                this.AggiornaSezioneScuolaObbligo();
            }
        }

        public DateTime DataPresentazioneDichiarazione
        {
            get { return this.dtDataPresentazioneDichiarazione; }
            set
            {
                this.dtDataPresentazioneDichiarazione = value;
                this.ucModelloBase.DataPresentazioneDichiarazione = value;
                this.AggiornaSezioneScuolaObbligo();
            }
        }

        /// <summary>
        /// True quando il minore, alla data di presentazione (oggi se non data), ha tra
        /// ETA_MINIMA_OBBLIGO e ETA_MASSIMA_OBBLIGO anni compiuti.
        /// </summary>
        public bool FlagMinoreEtaCompresa
        {
            get
            {
                DateTime riferimento = this.dtDataPresentazioneDichiarazione == DateTime.MinValue ? DateTime.Today : this.dtDataPresentazioneDichiarazione.Date;
                int eta = riferimento.Year - this.dtDataNascitaTitolare.Year;
                if (this.dtDataNascitaTitolare.Date > riferimento.AddYears(-eta)) eta--;
                return eta >= ETA_MINIMA_OBBLIGO && eta <= ETA_MASSIMA_OBBLIGO;
            }
        }

        /// <summary>
        /// 1 frequenta la scuola dell'obbligo (senza rinnovo annuale), 0 dichiarazione di
        /// frequenza o di interruzione, -1 nessuna scelta.
        /// </summary>
        public int FlagIstruzioneObbligatoria
        {
            get { return this.rbIstruzioneObbligatoriaSi.Checked ? 1 : (this.rbIstruzioneObbligatoriaNo.Checked ? 0 : -1); }
            set
            {
                this.rbIstruzioneObbligatoriaSi.Checked = (value == 1);
                this.rbIstruzioneObbligatoriaNo.Checked = (value == 0);
            }
        }

        /// <summary>
        /// Con FlagIstruzioneObbligatoria 0: true frequenta, false ha interrotto la frequenza dal
        /// DataInterruzioneClasse.
        /// </summary>
        public bool IsSelezionataScuolaObbligo
        {
            get { return this.rbFrequentaScuolaObbligo.Checked; }
            set
            {
                this.rbFrequentaScuolaObbligo.Checked = value;
                this.rbInterrottaFrequenza.Checked = !value;
            }
        }

        public DateTime DataInterruzioneClasse
        {
            get { return this.dtDataInterruzione.Value.Date; }
            set { this.dtDataInterruzione.Value = value; }
        }

        /// <summary>
        /// 1 ha cambiato istituto (il nuovo in IstitutoClasseAnnoInCorso), 0 no, -1 nessuna scelta.
        /// </summary>
        public int FlagCambioIstitutoAnnoPrecedente
        {
            get { return this.rbCambioIstitutoSi.Checked ? 1 : (this.rbCambioIstitutoNo.Checked ? 0 : -1); }
            set
            {
                this.rbCambioIstitutoSi.Checked = (value == 1);
                this.rbCambioIstitutoNo.Checked = (value == 0);
            }
        }

        public ucStrutturaDidattica IstitutoClasseAnnoInCorso
        {
            get { return this.ucIstituto; }
        }

        public StatoFrequenzaCorsi FlagFrequenzaCorsi
        {
            get
            {
                if (this.rbFrequentaCorsi.Checked) return StatoFrequenzaCorsi.Frequenta;
                if (this.rbNonFrequentaCorsi.Checked) return StatoFrequenzaCorsi.NonFrequenta;
                return StatoFrequenzaCorsi.NonSpecificato;
            }
            set
            {
                this.rbFrequentaCorsi.Checked = (value == StatoFrequenzaCorsi.Frequenta);
                this.rbNonFrequentaCorsi.Checked = (value == StatoFrequenzaCorsi.NonFrequenta);
            }
        }

        public DateTime DataInizioFrequentazioneCorsi
        {
            get { return this.dtDataInizioCorsi.Value.Date; }
            set { this.dtDataInizioCorsi.Value = value; }
        }

        /// <summary>
        /// I corsi o centri frequentati.
        /// </summary>
        public ucInfoCorso InfoCorsi
        {
            get { return this.ucInfoCorsi; }
        }

        #endregion

        #region EVENTI

        private void ImpostaModelloBase(ucICRIC modelloBase)
        {
            this.ucModelloBase = modelloBase;
            // Il certificato medico non è ammesso con l'indennità di frequenza.
            this.ucModelloBase.MostraSelezioneCertificatoMedico = false;
            this.ucModelloBase.Dock = DockStyle.Fill;
            this.tabRicoveri.Controls.Add(this.ucModelloBase);
            this.AggiornaAbilitazioni();
            this.AggiornaSezioneScuolaObbligo();
        }

        private void AggiornaSezioneScuolaObbligo()
        {
            this.pnlScuolaObbligo.Visible = this.FlagMinoreEtaCompresa;
        }

        private void Scelta_CheckedChanged(object sender, EventArgs e)
        {
            this.AggiornaAbilitazioni();
        }

        private void AggiornaAbilitazioni()
        {
            this.pnlFrequenzaScuola.Enabled = this.rbIstruzioneObbligatoriaNo.Checked;
            this.dtDataInterruzione.Enabled = this.rbInterrottaFrequenza.Checked;
            this.pnlCambioIstituto.Enabled = this.FlagIstruzioneObbligatoria != -1;
            this.ucIstituto.Enabled = this.rbCambioIstitutoSi.Checked;
            this.dtDataInizioCorsi.Enabled = this.rbFrequentaCorsi.Checked;
            this.ucInfoCorsi.Enabled = this.rbFrequentaCorsi.Checked;
        }

        #endregion

        #region CONTROLLI

        /// <summary>
        /// I rappresentanti (chiavi da Range.INDICE_INIZIO_RAPPLEGALE a _DECRETO_NOMINA), la
        /// frequenza (da INDICE_INIZIO_ICRIC_FREQUENZA) e i ricoveri della pagina ICRIC
        /// incorporata (da INDICE_INIZIO_ICRIC). True solo se elencoErrori è vuoto.
        /// </summary>
        public bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            this.DatiRappresentanteLegale.ControllaDati(this.DataPresentazioneDichiarazione, ref elencoErrori);

            int indice = Range.INDICE_INIZIO_ICRIC_FREQUENZA;
            this.ControllaFrequenza(ref indice, ref elencoErrori);

            this.DatiModelloBase.ControllaDati(anagrafica, ref elencoErrori, ref elencoAnomalie);

            return (elencoErrori.Count == 0);
        }

        /// <summary>
        /// Almeno una frequenza (scuola dell'obbligo o centri); interruzione non dopo la
        /// presentazione; cambio istituto scelto e, se sì, l'istituto; con i centri la data di
        /// inizio non dopo la presentazione e almeno un corso, ciascuno controllato per intero.
        /// </summary>
        private void ControllaFrequenza(ref int indice, ref Hashtable elencoErrori)
        {
            DateTime dataPresentazione = this.DataPresentazioneDichiarazione.Date;
            bool scuolaObbligo = this.FlagMinoreEtaCompresa && this.FlagIstruzioneObbligatoria != -1;

            if (!scuolaObbligo && this.FlagFrequenzaCorsi == StatoFrequenzaCorsi.NonSpecificato)
                elencoErrori.Add(indice++, "Nessuna frequenza dichiarata: indicare la frequenza della scuola dell'obbligo o dei centri.");

            if (scuolaObbligo)
            {
                if (this.FlagIstruzioneObbligatoria == 0)
                {
                    if (!this.rbFrequentaScuolaObbligo.Checked && !this.rbInterrottaFrequenza.Checked)
                        elencoErrori.Add(indice++, "Indicare se il minore frequenta la scuola dell'obbligo o ne ha interrotto la frequenza.");
                    else if (!this.IsSelezionataScuolaObbligo && this.DataInterruzioneClasse > dataPresentazione)
                        elencoErrori.Add(indice++, "La data di interruzione della frequenza non può essere successiva alla data di presentazione.");
                }

                if (this.FlagCambioIstitutoAnnoPrecedente == -1)
                    elencoErrori.Add(indice++, "Indicare se il minore ha cambiato istituto rispetto all'anno scolastico precedente.");
                else if (this.FlagCambioIstitutoAnnoPrecedente == 1)
                    this.IstitutoClasseAnnoInCorso.ControllaDati("Istituto frequentato: ", ref indice, ref elencoErrori);
            }

            if (this.FlagFrequenzaCorsi == StatoFrequenzaCorsi.Frequenta)
            {
                if (this.DataInizioFrequentazioneCorsi > dataPresentazione)
                    elencoErrori.Add(indice++, "La data di inizio della frequenza dei centri non può essere successiva alla data di presentazione.");

                if (this.InfoCorsi.ElencoCorsi.Count == 0)
                    elencoErrori.Add(indice++, "Indicare almeno un corso o centro frequentato.");

                int numeroCorso = 0;
                foreach (ucDatiCorso corso in this.InfoCorsi.ElencoCorsi)
                {
                    numeroCorso++;
                    corso.ControllaDati("Corso " + numeroCorso + ": ", dataPresentazione, ref indice, ref elencoErrori);
                }
            }
        }

        #endregion
    }
}
