/*
 * Keeps an ordered list of ucAttLavICLAV2014 periods for one year, shown top-down in a flow panel,
 * with buttons that append a period or drop the newest one. Each period is stored under the
 * counter value it was added with, and only the newest can be removed, so the keys stay 0 to
 * Count-1. The list's year is the campaign year from settings minus FlagAnno, and it is pushed to
 * every period. Period edits, additions and removals all surface through the list's own
 * Modificato.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.Properties;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Elenco dei periodi (importo, dal, al) di un'opzione di attività lavorativa di un anno.
    /// </summary>
    public partial class ucElencoPeriodiICLAV : UserControl
    {
        #region VARIABILI

        private Hashtable _listaImponibiliPeriodi = new Hashtable();
        /// <summary>
        /// Next key to use; it always equals Count, because keys are added only at it and removed
        /// only at one below it.
        /// </summary>
        private int _progressivo = 0;
        private int _flagAnno = 0;

        /// <summary>
        /// Un periodo aggiunto, tolto o cambiato; sender è il periodo.
        /// </summary>
        public event EventHandler Modificato;

        #endregion

        public ucElencoPeriodiICLAV()
        {
            InitializeComponent();
        }

        #region PROPRIETA

        /// <summary>
        /// I periodi dell'elenco (ucAttLavICLAV2014) per chiave Int32.
        /// </summary>
        public Hashtable ListaImponibiliPeriodi
        {
            get { return this._listaImponibiliPeriodi; }
        }

        /// <summary>
        /// 1 = anno precedente, 0 = anno corrente (quello della campagna).
        /// </summary>
        public int FlagAnno
        {
            get { return this._flagAnno; }
            set
            {
                this._flagAnno = value;
                // Only the Anno of existing periods changes here; their dates stay as they were.
                foreach (ucAttLavICLAV2014 periodo in this._listaImponibiliPeriodi.Values)
                    periodo.Anno = this.AnnoElenco;
            }
        }

        /// <summary>
        /// Un periodo non valido o sovrapposto a un altro dello stesso elenco.
        /// </summary>
        public bool IsElencoPeriodiErrato
        {
            get
            {
                foreach (ucAttLavICLAV2014 periodo in this._listaImponibiliPeriodi.Values)
                {
                    if (!periodo.IntervalloValido)
                        return true;

                    foreach (ucAttLavICLAV2014 altro in this._listaImponibiliPeriodi.Values)
                    {
                        // Bounds are inclusive: a period ending 10 March and another starting 10
                        // March count as overlapping. Each pair is compared both ways, but the
                        // first hit returns.
                        if (altro != periodo && periodo.DataDal.Value.Date <= altro.DataAl.Value.Date && altro.DataDal.Value.Date <= periodo.DataAl.Value.Date)
                            return true;
                    }
                }
                return false;
            }
        }

        private int AnnoElenco
        {
            // With AnnoCampagna 2014 and FlagAnno 1 the list's year is 2013; with FlagAnno 0 it is
            // 2014.
            get { return Convert.ToInt32(Settings.Default.AnnoCampagna) - this._flagAnno; }
        }

        #endregion

        #region FUNZIONI DI UTILITA

        /// <summary>
        /// Aggiunge in fondo un periodo dal 1 gennaio al 31 dicembre dell'anno dell'elenco.
        /// </summary>
        public ucAttLavICLAV2014 AggiungiPeriodo()
        {
            ucAttLavICLAV2014 periodo = new ucAttLavICLAV2014();
            periodo.Name = this.Name + "Periodo" + this._progressivo;
            periodo.Anno = this.AnnoElenco;
            periodo.DataDal.Value = new DateTime(this.AnnoElenco, 1, 1);
            periodo.DataAl.Value = new DateTime(this.AnnoElenco, 12, 31);
            // Later edits inside the period are forwarded through Periodo_Modificato to this
            // list's subscribers.
            periodo.Modificato += new EventHandler(this.Periodo_Modificato);

            this._listaImponibiliPeriodi.Add(this._progressivo, periodo);
            this._progressivo++;
            this.flpPeriodi.Controls.Add(periodo);
            // Announces the new period itself as sender.
            this.Periodo_Modificato(periodo, EventArgs.Empty);
            return periodo;
        }

        /// <summary>
        /// Toglie l'ultimo periodo aggiunto.
        /// </summary>
        private void RimuoviUltimoPeriodo()
        {
            // Without this guard an empty list would push the counter to -1.
            if (this._listaImponibiliPeriodi.Count == 0)
                return;

            // Step back first, so the counter names the newest key, the one being removed.
            this._progressivo--;
            ucAttLavICLAV2014 periodo = (ucAttLavICLAV2014)this._listaImponibiliPeriodi[this._progressivo];
            this._listaImponibiliPeriodi.Remove(this._progressivo);
            this.flpPeriodi.Controls.Remove(periodo);
            periodo.Dispose();
            // Here the event carries the list itself as sender.
            this.Periodo_Modificato(this, EventArgs.Empty);
        }

        #endregion

        #region EVENTI

        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            this.AggiungiPeriodo();
        }

        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            this.RimuoviUltimoPeriodo();
        }

        private void Periodo_Modificato(object sender, EventArgs e)
        {
            // With no subscribers the notification is simply dropped.
            if (this.Modificato != null)
                this.Modificato(sender, e);
        }

        #endregion
    }
}
