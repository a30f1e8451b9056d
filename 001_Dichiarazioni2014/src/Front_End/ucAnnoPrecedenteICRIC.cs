using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// The previous year of the ICRIC declaration: the holder was in hospital (and the stays) or
    /// was not.
    /// </summary>
    public partial class ucAnnoPrecedenteICRIC : UserControl
    {
        public ucAnnoPrecedenteICRIC()
        {
            InitializeComponent();
        }

        #region VARIABILI

        private int _anno;

        #endregion

        #region PROPRIETA

        public int Anno
        {
            get
            {
                return this._anno;
            }
            set
            {
                this._anno = value;
                this.lblAnno.Text = "● Anno " + value;
                this.ucElencoPeriodiPrecedente.Anno = value;
            }
        }

        public bool IsStatoRicoveratoAnnoPrecedente
        {
            get
            {
                return this.rdbStatoRicoverato.Checked;
            }
            set
            {
                this.rdbStatoRicoverato.Checked = value;
            }
        }

        public bool IsNoRicovero
        {
            get
            {
                return this.rdbNoRicovero.Checked;
            }
            set
            {
                this.rdbNoRicovero.Checked = value;
            }
        }

        public ucElencoPeriodi ElencoPeriodi
        {
            get
            {
                return this.ucElencoPeriodiPrecedente;
            }
        }

        #endregion

        #region EVENTI

        // I periodi si compilano solo se e' stato ricoverato
        private void rdbStatoRicoverato_CheckedChanged(object sender, EventArgs e)
        {
            this.ucElencoPeriodiPrecedente.Enabled = this.rdbStatoRicoverato.Checked;
        }

        #endregion
    }
}
