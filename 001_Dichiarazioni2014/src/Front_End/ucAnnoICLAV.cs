/*
 * Represents one year's work-activity page as a user control. Three option checkboxes each turn on
 * a period list, for self-employed work, employee work and the cooperative or law-based
 * occupation, and a fourth checkbox has no list. The properties expose the captions and checked
 * states, and they hand out the period lists themselves. FlagAnno is pushed down into all three
 * lists. Periodo_Modificato relies on the parent ucICLAV held in ControlloPadre: the parent colors
 * the changed period by its amount and re-runs the overlap check, and nothing happens until that
 * parent is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Pagina dell'anno precedente: le opzioni di attività lavorativa, ciascuna con il suo elenco
    /// di periodi.
    /// </summary>
    public partial class ucAnnoICLAV : UserControl
    {
        /// <summary>
        /// Backing value for FlagAnno. Nothing reaches the three lists until FlagAnno is assigned
        /// through its setter.
        /// </summary>
        private int _flagAnno = 0;

        public ucAnnoICLAV()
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
            // Stores the flag, then copies the same value into each list, so the page and its
            // lists agree after every assignment.
            set
            {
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

        /// <summary>
        /// Writes straight to the checkbox, which raises CheckedChanged only when the value
        /// actually changes.
        /// </summary>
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

        public bool IsNessunaAttivitaLavorativa
        {
            get { return this.chkNessunaAttivita.Checked; }
            set { this.chkNessunaAttivita.Checked = value; }
        }

        /// <summary>
        /// Returns the list control itself, so callers read and edit the self-employed periods
        /// directly on the page.
        /// </summary>
        public ucElencoPeriodiICLAV Attivita2013Autonomo
        {
            get { return this.ucElencoAutonomo; }
        }

        public ucElencoPeriodiICLAV Attivita2013Dipendente
        {
            get { return this.ucElencoDipendente; }
        }

        public ucElencoPeriodiICLAV Attivita2013Legge
        {
            get { return this.ucElencoLegge; }
        }

        #endregion

        #region EVENTI

        /// <summary>
        /// Recomputes all three Enabled states from the checkboxes whatever the sender, so one
        /// handler can serve every option. Clearing an option only disables its list; its periods
        /// stay in place.
        /// </summary>
        private void chkOpzione_CheckedChanged(object sender, EventArgs e)
        {
            this.ucElencoAutonomo.Enabled = this.chkLavoroAutonomo.Checked;
            this.ucElencoDipendente.Enabled = this.chkLavoroDipendente.Checked;
            this.ucElencoLegge.Enabled = this.chkOccupazione.Checked;
        }

        /// <summary>
        /// Segna il periodo con importo nullo e ripete il controllo dei periodi dell'anno.
        /// </summary>
        private void Periodo_Modificato(object sender, EventArgs e)
        {
            // With no parent there is nothing to check against, so the change is ignored.
            if (this.ControlloPadre == null)
                return;

            // The 'as' cast gives null for any other sender, and then only the coloring is
            // skipped. For example, ControllaImporto returning false paints the period RosyBrown,
            // and true restores Gainsboro.
            ucAttLavICLAV2014 periodo = sender as ucAttLavICLAV2014;
            if (periodo != null)
                periodo.BackColor = this.ControlloPadre.ControllaImporto(periodo.Importo) ? Color.Gainsboro : Color.RosyBrown;

            // Runs on every change, even when the sender was not a period control.
            this.ControlloPadre.CheckSovrapposizionePeriodi();
        }

        #endregion
    }
}
