using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// The current year of the ICRIC declaration: the holder is in hospital now (from a date),
    /// was in hospital (closed stays), both, or neither. "Non è ricoverato" excludes the other two.
    /// </summary>
    public partial class ucAnnoCorrenteICRIC : UserControl
    {
        public ucAnnoCorrenteICRIC()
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
                this.lblAnno.Text = "● Anno in corso (" + value + ")";
                this.ucElencoPeriodiCorrente.Anno = value;
            }
        }

        public bool IsRicoveratoAnnoCorrente
        {
            get
            {
                return this.chkRicoverato.Checked;
            }
            set
            {
                this.chkRicoverato.Checked = value;
            }
        }

        public DateTime DataRicoveroAnnoCorrenteDataDal
        {
            get
            {
                return this.dtpDataRicoveroDal.Value.Date;
            }
            set
            {
                this.dtpDataRicoveroDal.Value = value;
            }
        }

        public bool IsStatoRicoveratoAnnoCorrente
        {
            get
            {
                return this.chkStatoRicoverato.Checked;
            }
            set
            {
                this.chkStatoRicoverato.Checked = value;
            }
        }

        public bool IsNoRicovero
        {
            get
            {
                return this.chkNoRicovero.Checked;
            }
            set
            {
                this.chkNoRicovero.Checked = value;
            }
        }

        public ucElencoPeriodi ElencoPeriodi
        {
            get
            {
                return this.ucElencoPeriodiCorrente;
            }
        }

        #endregion

        #region EVENTI

        private void chkRicoverato_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpDataRicoveroDal.Enabled = this.chkRicoverato.Checked;
            if (this.chkRicoverato.Checked) this.chkNoRicovero.Checked = false;
        }

        private void chkStatoRicoverato_CheckedChanged(object sender, EventArgs e)
        {
            this.ucElencoPeriodiCorrente.Enabled = this.chkStatoRicoverato.Checked;
            if (this.chkStatoRicoverato.Checked) this.chkNoRicovero.Checked = false;
        }

        private void chkNoRicovero_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkNoRicovero.Checked) return;
            this.chkRicoverato.Checked = false;
            this.chkStatoRicoverato.Checked = false;
        }

        #endregion
    }
}
