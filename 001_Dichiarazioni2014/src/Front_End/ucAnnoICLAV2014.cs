/*
 * Builds the current-year page on the previous-year layout. The same three checkboxes turn on
 * their period lists, and three more checkboxes each turn on an ongoing activity made of an amount
 * and a start date. The designer starts every list, amount and date disabled and wires all six
 * option checkboxes to one handler that recomputes every Enabled state. Amount changes are colored
 * by the parent's ControllaImporto, while start-date and period changes re-run the parent's
 * CheckSovrapposizionePeriodi2014. Nothing happens until ControlloPadre is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Pagina dell'anno in corso: le opzioni con elenco di periodi, come per l'anno precedente,
    /// e le attività ancora in corso, ciascuna con un importo presunto e una data di inizio.
    /// </summary>
    public partial class ucAnnoICLAV2014 : UserControl
    {
        private int _flagAnno = 0;
        /// <summary>
        /// End dates of the ongoing activities. No picker shows them, and they stay
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _dataPeriodoAlAutonomo;
        private DateTime _dataPeriodoAlDipendente;
        private DateTime _dataPeriodoAlLegge;

        public ucAnnoICLAV2014()
        {
            InitializeComponent();
        }

        #region PROPRIETA

        /// <summary>
        /// Il controllo ICLAV che contiene la pagina; i suoi controlli girano quando l'utente
        /// cambia un periodo.
        /// </summary>
        public ucICLAV ControlloPadre { get; set; }

        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public int Anno { get; set; }

        /// <summary>
        /// 1 = anno precedente, 0 = anno corrente; passa anche ai tre elenchi dei periodi.
        /// </summary>
        public int FlagAnno
        {
            get { return this._flagAnno; }
            set
            {
                // Stores the flag, then copies the same value into each list, so the page and its
                // lists agree after every assignment.
                this._flagAnno = value;
                this.ucElencoAutonomo.FlagAnno = value;
                this.ucElencoDipendente.FlagAnno = value;
                this.ucElencoLegge.FlagAnno = value;
            }
        }

        public string DicituraIntestazioneAnno
        {
            get { return this.lblIntestazioneAnno.Text; }
            set { this.lblIntestazioneAnno.Text = value; }
        }

        public string DicituraLavoroAutonomo
        {
            get { return this.chkLavoroAutonomo.Text; }
            set { this.chkLavoroAutonomo.Text = value; }
        }

        public string DicituraLavoroDipendente
        {
            get { return this.chkLavoroDipendente.Text; }
            set { this.chkLavoroDipendente.Text = value; }
        }

        public string DicituraOccupazione
        {
            get { return this.chkOccupazione.Text; }
            set { this.chkOccupazione.Text = value; }
        }

        public string DicituraOccupazione1
        {
            get { return this.lblOccupazione1.Text; }
            set { this.lblOccupazione1.Text = value; }
        }

        public string DicituraNessunaAttivita
        {
            get { return this.chkNessunaAttivita.Text; }
            set { this.chkNessunaAttivita.Text = value; }
        }

        public bool HasLavoroAutonomo
        {
            get { return this.chkLavoroAutonomo.Checked; }
            set { this.chkLavoroAutonomo.Checked = value; }
        }

        public bool HasLavoroDipendente
        {
            get { return this.chkLavoroDipendente.Checked; }
            set { this.chkLavoroDipendente.Checked = value; }
        }

        public bool HasLavoroInCooperativeSociali
        {
            get { return this.chkOccupazione.Checked; }
            set { this.chkOccupazione.Checked = value; }
        }

        /// <summary>
        /// This checkbox is not wired to chkOpzione_CheckedChanged, so checking it enables or
        /// disables nothing on the page.
        /// </summary>
        public bool IsNessunaAttivitaLavorativa
        {
            get { return this.chkNessunaAttivita.Checked; }
            set { this.chkNessunaAttivita.Checked = value; }
        }

        /// <summary>
        /// Gates the self-employed amount and start date. Assigning a different value raises
        /// CheckedChanged, which updates their Enabled state.
        /// </summary>
        public bool IsLavoroAutonomo
        {
            get { return this.chkPrestaAutonomo.Checked; }
            set { this.chkPrestaAutonomo.Checked = value; }
        }

        public bool IsLavoroDipendente
        {
            get { return this.chkPrestaDipendente.Checked; }
            set { this.chkPrestaDipendente.Checked = value; }
        }

        public bool IsLavoroInCooperativeSociali
        {
            get { return this.chkPrestaLegge.Checked; }
            set { this.chkPrestaLegge.Checked = value; }
        }

        /// <summary>
        /// The field accepts 0 to 999,999,999 with two decimals, and assigning a value outside that
        /// range throws ArgumentOutOfRangeException instead of clamping. A changed value raises
        /// ValueChanged, so the amount gets colored once a parent is set.
        /// </summary>
        public decimal ImponibileLavoroAutonomo
        {
            get { return this.numImponibileAutonomo.Value; }
            set { this.numImponibileAutonomo.Value = value; }
        }

        public decimal ImponibileLavoroDipendente
        {
            get { return this.numImponibileDipendente.Value; }
            set { this.numImponibileDipendente.Value = value; }
        }

        public decimal ImponibileCooperativeSociali
        {
            get { return this.numImponibileLegge.Value; }
            set { this.numImponibileLegge.Value = value; }
        }

        /// <summary>
        /// Assigning a date outside the picker's MinDate to MaxDate range throws
        /// ArgumentOutOfRangeException. A changed value raises ValueChanged and with it the
        /// parent's overlap check.
        /// </summary>
        public DateTime DataPeriodoDalAutonomo
        {
            get { return this.dtpDalAutonomo.Value; }
            set { this.dtpDalAutonomo.Value = value; }
        }

        public DateTime DataPeriodoDalDipendente
        {
            get { return this.dtpDalDipendente.Value; }
            set { this.dtpDalDipendente.Value = value; }
        }

        public DateTime DataPeriodoDalLegge
        {
            get { return this.dtpDalLegge.Value; }
            set { this.dtpDalLegge.Value = value; }
        }

        /// <summary>
        /// Le attività in corso durano fino alla presentazione: la data al non si inserisce, la
        /// imposta ucICLAV.
        /// </summary>
        public DateTime DataPeriodoAlAutonomo
        {
            get { return this._dataPeriodoAlAutonomo; }
            set { this._dataPeriodoAlAutonomo = value; }
        }

        public DateTime DataPeriodoAlDipendente
        {
            get { return this._dataPeriodoAlDipendente; }
            set { this._dataPeriodoAlDipendente = value; }
        }

        public DateTime DataPeriodoAlLegge
        {
            get { return this._dataPeriodoAlLegge; }
            set { this._dataPeriodoAlLegge = value; }
        }

        /// <summary>
        /// Returns the list control itself, not a copy.
        /// </summary>
        public ucElencoPeriodiICLAV Attivita2014Autonomo
        {
            get { return this.ucElencoAutonomo; }
        }

        public ucElencoPeriodiICLAV Attivita2014Dipendente
        {
            get { return this.ucElencoDipendente; }
        }

        public ucElencoPeriodiICLAV Attivita2014Legge
        {
            get { return this.ucElencoLegge; }
        }

        #endregion

        #region EVENTI

        private void chkOpzione_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilt from all six checkboxes on every call, whatever the sender.
            this.ucElencoAutonomo.Enabled = this.chkLavoroAutonomo.Checked;
            this.ucElencoDipendente.Enabled = this.chkLavoroDipendente.Checked;
            this.ucElencoLegge.Enabled = this.chkOccupazione.Checked;
            // The chained assignment gives the amount and the start date the same Enabled value,
            // so the pair is always on or off together.
            this.numImponibileAutonomo.Enabled = this.dtpDalAutonomo.Enabled = this.chkPrestaAutonomo.Checked;
            this.numImponibileDipendente.Enabled = this.dtpDalDipendente.Enabled = this.chkPrestaDipendente.Checked;
            this.numImponibileLegge.Enabled = this.dtpDalLegge.Enabled = this.chkPrestaLegge.Checked;
        }

        private void numImponibile_ValueChanged(object sender, EventArgs e)
        {
            // Amounts assigned before ControlloPadre is set are not colored; they get checked only
            // on a later change.
            if (this.ControlloPadre == null)
                return;

            // A direct cast is used because only the three amount fields are wired here. For
            // example, ControllaImporto returning false paints the field RosyBrown, and true
            // restores SystemColors.Window.
            NumericUpDown importo = (NumericUpDown)sender;
            importo.BackColor = this.ControlloPadre.ControllaImporto(importo.Value) ? SystemColors.Window : Color.RosyBrown;
        }

        private void dtpDal_ValueChanged(object sender, EventArgs e)
        {
            if (this.ControlloPadre == null)
                return;

            // Only the start dates lead here. The end dates are plain fields, so assigning a
            // DataPeriodoAl property re-runs nothing.
            this.ControlloPadre.CheckSovrapposizionePeriodi2014();
        }

        /// <summary>
        /// Segna il periodo con importo nullo e ripete il controllo dei periodi dell'anno.
        /// </summary>
        private void Periodo_Modificato(object sender, EventArgs e)
        {
            if (this.ControlloPadre == null)
                return;

            // Other senders skip the coloring. A valid period returns to Gainsboro, whereas a
            // valid amount field returns to SystemColors.Window.
            ucAttLavICLAV2014 periodo = sender as ucAttLavICLAV2014;
            if (periodo != null)
                periodo.BackColor = this.ControlloPadre.ControllaImporto(periodo.Importo) ? Color.Gainsboro : Color.RosyBrown;

            // Runs on every change, whether or not the coloring step applied.
            this.ControlloPadre.CheckSovrapposizionePeriodi2014();
        }

        #endregion
    }
}
