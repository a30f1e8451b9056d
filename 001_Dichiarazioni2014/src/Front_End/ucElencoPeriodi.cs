using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// A list of periods (ucPeriodo) with an add and a remove button. ListaPeriodi holds the
    /// periods keyed by consecutive ints from 0, as the reports read slots 0-99 and skip the empty
    /// ones; removing periods renumbers the rest from 0.
    /// </summary>
    public partial class ucElencoPeriodi : UserControl, IElencoperiodi
    {
        public ucElencoPeriodi()
        {
            InitializeComponent();
        }

        #region VARIABILI

        private Hashtable _listaPeriodi = new Hashtable();
        private ArrayList _periodiSelezionati = new ArrayList();

        /// <summary>
        /// Set by CheckSovrapposizionePeriodi when two periods of the list overlap.
        /// </summary>
        public bool IsElencoPeriodiSovrapposti = false;

        #endregion

        #region PROPRIETA

        public Hashtable ListaPeriodi
        {
            get
            {
                return this._listaPeriodi;
            }
        }

        /// <summary>
        /// The year of the list: a new period starts on 1 January of it.
        /// </summary>
        public int Anno { get; set; }

        #endregion

        #region METODI

        /// <summary>
        /// Adds a period at the end of the list (what the add button does) and returns it, so
        /// that the caller can set its dates.
        /// </summary>
        public ucPeriodo AggiungiPeriodo()
        {
            ucPeriodo periodo = new ucPeriodo(this);
            int indice = this._listaPeriodi.Count;
            periodo.Name = "ucPeriodo" + indice;
            if (this.Anno > 0)
            {
                periodo.DataDal.Value = new DateTime(this.Anno, 1, 1);
                periodo.DataAl.Value = new DateTime(this.Anno, 1, 1);
            }
            this._listaPeriodi.Add(indice, periodo);
            this.panPeriodi.Controls.Add(periodo);
            this.DisponiPeriodi();
            return periodo;
        }

        /// <summary>
        /// Takes away the ticked periods (what the remove button does).
        /// </summary>
        public void RimuoviPeriodiSelezionati()
        {
            foreach (ucPeriodo periodo in this._periodiSelezionati)
            {
                this.panPeriodi.Controls.Remove(periodo);
            }
            this._periodiSelezionati.Clear();

            // RINUMERO I PERIODI RIMASTI DA 0
            Hashtable nuovaLista = new Hashtable();
            int indice = 0;
            foreach (Control controllo in this.panPeriodi.Controls)
            {
                ucPeriodo periodo = controllo as ucPeriodo;
                if (periodo == null) continue;
                periodo.Name = "ucPeriodo" + indice;
                nuovaLista.Add(indice++, periodo);
            }
            this._listaPeriodi = nuovaLista;
            this.DisponiPeriodi();
            this.CheckSovrapposizionePeriodi();
        }

        private void DisponiPeriodi()
        {
            for (int i = 0; i < this._listaPeriodi.Count; i++)
            {
                ucPeriodo periodo = (ucPeriodo)this._listaPeriodi[i];
                periodo.Location = new Point(0, i * periodo.Height);
            }
        }

        #endregion

        #region IElencoperiodi

        public void SelezionaPeriodo(ucPeriodo periodo)
        {
            if (!this._periodiSelezionati.Contains(periodo))
                this._periodiSelezionati.Add(periodo);
        }

        public void DeselezionaPeriodo(ucPeriodo periodo)
        {
            this._periodiSelezionati.Remove(periodo);
        }

        /// <summary>
        /// Marks in RosyBrown the periods that share at least one day with another period of the
        /// list, and sets IsElencoPeriodiSovrapposti when there is one.
        /// </summary>
        public void CheckSovrapposizionePeriodi()
        {
            this.IsElencoPeriodiSovrapposti = false;
            foreach (DictionaryEntry diKey in this._listaPeriodi)
            {
                ucPeriodo ucCompareKey = (ucPeriodo)diKey.Value;
                ucCompareKey.BackColor = Color.Gainsboro;
                foreach (DictionaryEntry diValore in this._listaPeriodi)
                {
                    ucPeriodo ucCompareValore = (ucPeriodo)diValore.Value;

                    // SE I PERIODI SONO GLI STESSI NON ENTRO NEL CONTROLLO
                    if (ucCompareKey == ucCompareValore) continue;

                    if ((ucCompareKey.DataDal.Value.Date <= ucCompareValore.DataAl.Value.Date) && (ucCompareValore.DataDal.Value.Date <= ucCompareKey.DataAl.Value.Date))
                    {
                        ucCompareKey.BackColor = Color.RosyBrown;
                        this.IsElencoPeriodiSovrapposti = true;
                    }
                }
            }
        }

        #endregion

        #region EVENTI

        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            this.AggiungiPeriodo();
        }

        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            this.RimuoviPeriodiSelezionati();
        }

        #endregion
    }
}
