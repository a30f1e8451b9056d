using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// The ICRIC declaration (hospital stays): a tab for the previous year and one for the current
    /// year, and the medical-certificate choice that replaces both. ucICRICF embeds it for the
    /// school attendance (FlagIndennita 2).
    /// </summary>
    public partial class ucICRIC : UserControl, IUserControlDichiarazione
    {
        public ucICRIC()
        {
            InitializeComponent();
            this.ImpostaVariabiliAnnoDichiarazione();
            this.AggiornaFlagCompilazioneAnnoCorrente();
        }

        /// <summary>
        /// Reads the allowance flag and the emission year from stringone; the years of the two
        /// tabs follow the emission year.
        /// </summary>
        public ucICRIC(Stringone stringone)
        {
            InitializeComponent();
            this.annoBaseEmissione = stringone.AnnoEmissione;
            this.FlagIndennita = stringone.FlagIndennita;
            this.ImpostaVariabiliAnnoDichiarazione();
        }

        #region COSTANTI

        #region TAB_INDEX

        private const int TAB_DATIANAGRAFICI = 0;
        private const int TAB_RICOVERO = 1;

        #endregion

        #region COSTANTI DI RIFERIMENTO

        // Per la frequenza chi compie 18 anni nell'anno precedente (nato nel 1995 per il 2013)
        // dichiara solo l'anno precedente.
        private const int CONST_ANNI_MAGGIORE_ETA = 18;

        #endregion

        #endregion

        #region VARIABILI

        private IContainer components = null;

        private int annoBaseEmissione = 2014;
        private int _flagIndennita;

        private DateTime dtDataNascitaTitolare;
        private DateTime dtDataPresentazioneDichiarazione;

        /// <summary>
        /// The section that ControllaDati checks: the hospital stays unless set to 0 (anagrafica).
        /// </summary>
        public int SezioneWizard = TAB_RICOVERO;

        #endregion

        #region PROPRIETA

        /// <summary>
        /// The allowance's name by FlagIndennita (the title of the PDF's header); empty for any
        /// other flag.
        /// </summary>
        public string InfoTipoIndennita
        {
            get
            {
                switch (this.FlagIndennita)
                {
                    case 1:
                        return "Indennita di accompagnamento";
                    case 2:
                        return "Indennita di frequenza";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// 1 ricovero, 2 frequenza (from the Stringa); it takes part in the current-year rule.
        /// </summary>
        public int FlagIndennita
        {
            get
            {
                return this._flagIndennita;
            }
            set
            {
                this._flagIndennita = value;
                AggiornaFlagCompilazioneAnnoCorrente();
            }
        }

        public bool IsPresenzaDiCertificatoMedico
        {
            get
            {
                return chkCertificatoMedico.Checked;
            }
            set
            {
                chkCertificatoMedico.Checked = value;
            }
        }

        public bool MostraSelezioneCertificatoMedico
        {
            get
            {
                return this.chkCertificatoMedico.Visible;
            }
            set
            {
                bool VecchioStato = this.chkCertificatoMedico.Visible;

                this.chkCertificatoMedico.Visible = value;
                // Hiding the checkbox also clears it, which enables the year tabs again.
                if (!value) this.chkCertificatoMedico.Checked = false;

                this.txtIntestazione.Visible = value;

                // The height changes only when the checkbox goes from shown to hidden, and back.
                if (VecchioStato && !this.chkCertificatoMedico.Visible)
                {
                    this.Height = this.Height - this.chkCertificatoMedico.Height - this.txtIntestazione.Height;
                }
                else if (!VecchioStato && this.chkCertificatoMedico.Visible)
                {
                    this.Height = this.Height + this.chkCertificatoMedico.Height + this.txtIntestazione.Height;
                }
            }
        }

        public DateTime DataNascitaTitolare
        {
            get
            {
                return this.dtDataNascitaTitolare;
            }
            set
            {
                dtDataNascitaTitolare = value;
                AggiornaFlagCompilazioneAnnoCorrente();
            }
        }

        public DateTime DataPresentazioneDichiarazione
        {
            get
            {
                return this.dtDataPresentazioneDichiarazione;
            }
            set
            {
                dtDataPresentazioneDichiarazione = value;
                AggiornaFlagCompilazioneAnnoCorrente();
            }
        }

        public bool FlagCompilazioneAnnoCorrente { get; set; }

        public ucAnnoPrecedenteICRIC AnnoPrecedente
        {
            get
            {
                return this.ucAnnoPrecedente;
            }
        }

        public ucAnnoCorrenteICRIC AnnoCorrente
        {
            get
            {
                return this.ucAnnoCorrente;
            }
        }

        #endregion

        #region FUNZIONI DI UTILITA

        private void ImpostaVariabiliAnnoDichiarazione()
        {
            this.ucAnnoPrecedente.Anno = this.annoBaseEmissione - 1;
            this.tabAnnoPrecedente.Text = "Anno " + (this.annoBaseEmissione - 1);
            this.ucAnnoCorrente.Anno = this.annoBaseEmissione;
            this.tabAnnoCorrente.Text = "Anno " + this.annoBaseEmissione;
            if (this.ucAnnoCorrente.DataRicoveroAnnoCorrenteDataDal.Year != this.annoBaseEmissione)
                this.ucAnnoCorrente.DataRicoveroAnnoCorrenteDataDal = new DateTime(this.annoBaseEmissione, 1, 1);
        }

        /// <summary>
        /// Shows the current-year tab unless, for the school attendance (FlagIndennita 2), the
        /// holder comes of age in the previous year: with annoBaseEmissione 2014, born in 1995
        /// (1995 + 18 = 2013), who declares only 2013.
        /// </summary>
        private void AggiornaFlagCompilazioneAnnoCorrente()
        {
            if (this.FlagIndennita != 2 || DataNascitaTitolare.Year + CONST_ANNI_MAGGIORE_ETA != (annoBaseEmissione - 1))
            {
                FlagCompilazioneAnnoCorrente = true;

                if (this.tabControl.TabPages.Count == 1)
                {
                    tabControl.TabPages.Add(tabAnnoCorrente);
                }
            }
            else
            {
                FlagCompilazioneAnnoCorrente = false;

                if (this.tabControl.TabPages.Count == 2)
                {
                    tabControl.TabPages.Remove(tabAnnoCorrente);
                }
            }
        }

        /// <summary>
        /// While a certificate is declared, the year tabs are locked and ControllaDati skips them.
        /// </summary>
        private void chkCertificatoMedico_CheckedChanged(object sender, EventArgs e)
        {
            this.tabControl.Enabled = !this.chkCertificatoMedico.Checked;
        }

        /// <summary>
        /// Checks the section chosen by SezioneWizard; true only when elencoErrori is empty. The
        /// errors of the stays are keyed from Range.INDICE_INIZIO_ICRIC upward.
        /// </summary>
        public bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            switch (this.SezioneWizard)
            {
                case TAB_DATIANAGRAFICI:
                    anagrafica.ControllaDati(null, ref elencoErrori, ref elencoAnomalie);
                    break;
                case TAB_RICOVERO:
                    int indice = Range.INDICE_INIZIO_ICRIC;

                    // CONTROLLO L'IMPOSTAZIONE DI CERTIFICATO MEDICO
                    if (!chkCertificatoMedico.Checked)
                    {
                        ControllaAnnoPrecedente(ref indice, ref elencoErrori);
                        if (this.FlagCompilazioneAnnoCorrente)
                            ControllaAnnoCorrente(ref indice, ref elencoErrori);
                    }
                    break;
            }
            return (elencoErrori.Count == 0);
        }

        private void ControllaAnnoPrecedente(ref int indice, ref Hashtable elencoErrori)
        {
            ucAnnoPrecedenteICRIC anno = this.ucAnnoPrecedente;

            if (!anno.IsStatoRicoveratoAnnoPrecedente && !anno.IsNoRicovero)
            {
                elencoErrori.Add(indice++, "Nessuna opzione scelta per l'anno " + anno.Anno + ".");
            }

            if (anno.IsStatoRicoveratoAnnoPrecedente)
            {
                ControllaPeriodi(anno.ElencoPeriodi, anno.Anno, ref indice, ref elencoErrori);
            }
        }

        private void ControllaAnnoCorrente(ref int indice, ref Hashtable elencoErrori)
        {
            ucAnnoCorrenteICRIC anno = this.ucAnnoCorrente;

            if (!anno.IsRicoveratoAnnoCorrente && !anno.IsStatoRicoveratoAnnoCorrente && !anno.IsNoRicovero)
            {
                elencoErrori.Add(indice++, "Nessuna opzione scelta per l'anno " + anno.Anno + ".");
            }

            // RICOVERO IN CORSO
            bool ricoveroInCorsoValido = false;
            if (anno.IsRicoveratoAnnoCorrente)
            {
                if (anno.DataRicoveroAnnoCorrenteDataDal.Year != anno.Anno)
                {
                    elencoErrori.Add(indice++, "La data di inizio del ricovero in corso non è nell'anno " + anno.Anno + ".");
                }
                else if (anno.DataRicoveroAnnoCorrenteDataDal > this.DataPresentazioneDichiarazione.Date)
                {
                    elencoErrori.Add(indice++, "La data di inizio del ricovero in corso non può essere successiva alla data di presentazione della dichiarazione.");
                }
                else
                {
                    ricoveroInCorsoValido = true;
                }
            }

            // RICOVERI COMPLETATI
            if (anno.IsStatoRicoveratoAnnoCorrente)
            {
                bool periodiValidi = ControllaPeriodi(anno.ElencoPeriodi, anno.Anno, ref indice, ref elencoErrori);

                if (periodiValidi && ricoveroInCorsoValido)
                {
                    foreach (DictionaryEntry voce in anno.ElencoPeriodi.ListaPeriodi)
                    {
                        ucPeriodo periodo = (ucPeriodo)voce.Value;
                        if (periodo.DataAl.Value.Date >= anno.DataRicoveroAnnoCorrenteDataDal)
                        {
                            elencoErrori.Add(indice++, "I ricoveri completati devono terminare prima della data di inizio del ricovero in corso, anno " + anno.Anno + ".");
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A ticked stay needs periods; each must end after it starts and lie in its year, and no
        /// two may overlap. Returns true when the list passed every check.
        /// </summary>
        private bool ControllaPeriodi(ucElencoPeriodi elenco, int anno, ref int indice, ref Hashtable elencoErrori)
        {
            if (elenco.ListaPeriodi.Count == 0)
            {
                elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'è stato ricoverato' anno " + anno + ".");
                return false;
            }

            bool IsPeriodoErrato = false;
            bool IsFuoriAnno = false;
            foreach (DictionaryEntry voce in elenco.ListaPeriodi)
            {
                ucPeriodo periodo = (ucPeriodo)voce.Value;
                if (periodo.DataAl.Value.Date <= periodo.DataDal.Value.Date)
                    IsPeriodoErrato = true;
                else if (periodo.DataDal.Value.Year != anno || periodo.DataAl.Value.Year != anno)
                    IsFuoriAnno = true;
            }

            if (IsPeriodoErrato)
            {
                elencoErrori.Add(indice++, "Presenza di periodi non validi (data fine non successiva alla data inizio) per l'anno " + anno + ".");
            }
            if (IsFuoriAnno)
            {
                elencoErrori.Add(indice++, "Presenza di periodi non compresi nell'anno " + anno + ".");
            }

            elenco.CheckSovrapposizionePeriodi();
            if (elenco.IsElencoPeriodiSovrapposti)
            {
                elencoErrori.Add(indice++, "Presenza di periodi sovrapposti per l'anno " + anno + ".");
            }

            return !IsPeriodoErrato && !IsFuoriAnno && !elenco.IsElencoPeriodiSovrapposti;
        }

        #endregion
    }
}
