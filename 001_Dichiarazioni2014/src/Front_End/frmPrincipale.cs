using System;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// The program's main window: it takes the Stringa of the pensioner's letter and the holder's
    /// codice fiscale and opens the declaration.
    /// </summary>
    public partial class frmPrincipale : Form
    {
        #region VARIABILI

        private Stringone stringone = null;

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

        #endregion

        #region EVENTI

        private void btnNuovaDichiarazione_Click(object sender, EventArgs e)
        {
            this.lstErrori.Items.Clear();
            this.lblMessaggio.Text = string.Empty;
            string stringa = this.txtStringa.Text.Trim().ToUpper();
            string codiceFiscale = this.txtCodiceFiscale.Text.Trim().ToUpper();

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
            this.lblMessaggio.Text = "Dichiarazione " + this.stringone.Stringa + " aperta.";
        }

        #endregion
    }
}
