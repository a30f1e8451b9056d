using System;
using System.Collections;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Un corso o centro frequentato dal minore: le informazioni sul corso (per i corsi di
    /// formazione), i periodi di frequenza e la struttura che lo tiene.
    /// </summary>
    public partial class ucDatiCorso : UserControl
    {
        public ucDatiCorso()
        {
            this.InitializeComponent();
            this.AggiornaInfoCorso();
        }

        /// <summary>
        /// Il tasto "Rimuovi corso": l'elenco dei corsi toglie questo corso.
        /// </summary>
        public event EventHandler RimozioneRichiesta;

        #region PROPRIETA

        /// <summary>
        /// Corso di formazione o addestramento: titolo, finalità e frequenza sono indicati e
        /// stampati.
        /// </summary>
        public bool MostraInfoCorso
        {
            get { return this.chkInfoCorso.Checked; }
            set { this.chkInfoCorso.Checked = value; }
        }

        public string TitoloCorso
        {
            get { return this.txtTitoloCorso.Text.Trim(); }
            set { this.txtTitoloCorso.Text = value; }
        }

        public string ScopoCorso
        {
            get { return this.txtScopoCorso.Text.Trim(); }
            set { this.txtScopoCorso.Text = value; }
        }

        /// <summary>
        /// Quante volte il minore frequenta il corso nel periodo dato dalla modalità.
        /// </summary>
        public int GiorniFrequenza
        {
            get { return (int)this.numGiorniFrequenza.Value; }
            set { this.numGiorniFrequenza.Value = value; }
        }

        /// <summary>
        /// La modalità di frequenza ("Settimanale", "Mensile"); vuota se non scelta.
        /// </summary>
        public string DescrizioneTipoFrequenza
        {
            get { return this.cmbTipoFrequenza.SelectedIndex < 0 ? string.Empty : this.cmbTipoFrequenza.Text; }
            set { this.cmbTipoFrequenza.SelectedIndex = this.cmbTipoFrequenza.Items.IndexOf(value); }
        }

        /// <summary>
        /// I periodi (ucPeriodo) per chiave progressiva da 0.
        /// </summary>
        public Hashtable PeriodiFrequenza
        {
            get { return this.ucElencoPeriodi.ListaPeriodi; }
        }

        /// <summary>
        /// L'elenco dei periodi, a cui si aggiungono i periodi.
        /// </summary>
        public ucElencoPeriodi ElencoPeriodi
        {
            get { return this.ucElencoPeriodi; }
        }

        public ucStrutturaDidattica DatiStruttura
        {
            get { return this.ucStruttura; }
        }

        #endregion

        #region EVENTI

        private void chkInfoCorso_CheckedChanged(object sender, EventArgs e)
        {
            this.AggiornaInfoCorso();
        }

        private void AggiornaInfoCorso()
        {
            this.pnlInfoCorso.Enabled = this.chkInfoCorso.Checked;
        }

        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            if (this.RimozioneRichiesta != null)
                this.RimozioneRichiesta(this, EventArgs.Empty);
        }

        #endregion

        #region CONTROLLI

        /// <summary>
        /// Informazioni del corso (se indicate), almeno un periodo, ogni periodo con fine non
        /// prima dell'inizio e inizio non dopo la data di presentazione, periodi non sovrapposti,
        /// e la struttura con il controllo di ucStrutturaDidattica.
        /// </summary>
        public bool ControllaDati(string infoContesto, DateTime dataPresentazione, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            int numeroErrori = elencoErrori.Count;

            if (this.MostraInfoCorso)
            {
                if (this.TitoloCorso == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Titolo del corso' deve essere valorizzato.");
                if (this.ScopoCorso == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Finalità del corso' deve essere valorizzato.");
                if (this.GiorniFrequenza == 0 || this.DescrizioneTipoFrequenza == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Indicare quante volte e con quale modalità è frequentato il corso.");
            }

            if (this.PeriodiFrequenza.Count == 0)
            {
                elencoErrori.Add(progElencoErrori++, infoContesto + "Indicare almeno un periodo di frequenza.");
            }
            else
            {
                foreach (DictionaryEntry voce in this.PeriodiFrequenza)
                {
                    ucPeriodo periodo = (ucPeriodo)voce.Value;
                    if (periodo.DataAl.Value.Date < periodo.DataDal.Value.Date)
                        elencoErrori.Add(progElencoErrori++, infoContesto + "Il periodo dal " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " termina prima del suo inizio.");
                    else if (periodo.DataDal.Value.Date > dataPresentazione.Date)
                        elencoErrori.Add(progElencoErrori++, infoContesto + "Il periodo dal " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " inizia dopo la data di presentazione.");
                }
                this.ucElencoPeriodi.CheckSovrapposizionePeriodi();
                if (this.ucElencoPeriodi.IsElencoPeriodiSovrapposti)
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Sovrapposizione di periodi di frequenza non ammessa.");
            }

            this.DatiStruttura.ControllaDati(infoContesto, ref progElencoErrori, ref elencoErrori);

            return numeroErrori == elencoErrori.Count;
        }

        #endregion
    }
}
