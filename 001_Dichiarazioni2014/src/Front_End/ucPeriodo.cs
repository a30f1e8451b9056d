using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// One period (dal, al) of a list of periods. The tick tells the list which periods the
    /// remove button takes away.
    /// </summary>
    public partial class ucPeriodo : UserControl
    {
        public ucPeriodo()
        {
            InitializeComponent();
        }

        public ucPeriodo(IElencoperiodi elencoPadre)
        {
            InitializeComponent();
            this.ElencoPadre = elencoPadre;
        }

        #region PROPRIETA

        /// <summary>
        /// The list that owns this period: it hears the tick and the changes of the dates.
        /// </summary>
        public IElencoperiodi ElencoPadre { get; set; }

        public DateTimePicker DataDal
        {
            get
            {
                return this.dtpDataDal;
            }
        }

        public DateTimePicker DataAl
        {
            get
            {
                return this.dtpDataAl;
            }
        }

        public bool IsSelezionato
        {
            get
            {
                return this.chkSeleziona.Checked;
            }
            set
            {
                this.chkSeleziona.Checked = value;
            }
        }

        #endregion

        #region EVENTI

        private void chkSeleziona_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ElencoPadre == null) return;

            if (this.chkSeleziona.Checked)
                this.ElencoPadre.SelezionaPeriodo(this);
            else
                this.ElencoPadre.DeselezionaPeriodo(this);
        }

        private void dtpData_ValueChanged(object sender, EventArgs e)
        {
            if (this.ElencoPadre != null)
                this.ElencoPadre.CheckSovrapposizionePeriodi();
        }

        #endregion
    }
}
