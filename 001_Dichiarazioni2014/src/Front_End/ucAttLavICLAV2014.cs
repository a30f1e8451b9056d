using System;
using System.Windows.Forms;
using Dichiarazioni2014.Properties;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Un periodo di attività lavorativa: importo imponibile, data dal e data al.
    /// </summary>
    public partial class ucAttLavICLAV2014 : UserControl
    {
        #region VARIABILI

        public event EventHandler Modificato;

        #endregion

        /// <summary>
        /// Senza elenco il periodo vale per l'anno della campagna, dal 1 gennaio al 31 dicembre.
        /// </summary>
        public ucAttLavICLAV2014()
        {
            InitializeComponent();
            this.Anno = Convert.ToInt32(Settings.Default.AnnoCampagna);
            this.dtpDal.Value = new DateTime(this.Anno, 1, 1);
            this.dtpAl.Value = new DateTime(this.Anno, 12, 31);
        }

        #region PROPRIETA

        /// <summary>
        /// Anno dell'elenco al quale il periodo appartiene.
        /// </summary>
        public int Anno { get; set; }

        public decimal Importo
        {
            get { return this.numImporto.Value; }
            set { this.numImporto.Value = value; }
        }

        public DateTimePicker DataDal
        {
            get { return this.dtpDal; }
        }

        public DateTimePicker DataAl
        {
            get { return this.dtpAl; }
        }

        /// <summary>
        /// La data dal non segue la data al ed entrambe cadono nell'anno dell'elenco.
        /// </summary>
        public bool IntervalloValido
        {
            get
            {
                return this.dtpDal.Value.Date <= this.dtpAl.Value.Date
                    && this.dtpDal.Value.Year == this.Anno
                    && this.dtpAl.Value.Year == this.Anno;
            }
        }

        #endregion

        #region EVENTI

        private void Valore_Changed(object sender, EventArgs e)
        {
            if (this.Modificato != null)
                this.Modificato(this, EventArgs.Empty);
        }

        #endregion
    }
}
