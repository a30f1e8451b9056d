using System;
using System.Collections;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Elenco dei corsi o centri frequentati (ucDatiCorso), con i tasti per aggiungere un corso e,
    /// in ogni corso, per toglierlo.
    /// </summary>
    public partial class ucInfoCorso : UserControl
    {
        private ArrayList _elencoCorsi = new ArrayList();

        public ucInfoCorso()
        {
            this.InitializeComponent();
        }

        #region PROPRIETA

        /// <summary>
        /// I corsi nell'ordine di inserimento.
        /// </summary>
        public ArrayList ElencoCorsi
        {
            get { return this._elencoCorsi; }
        }

        #endregion

        #region METODI

        /// <summary>
        /// Aggiunge un corso in fondo all'elenco (il tasto "Aggiungi corso") e lo restituisce.
        /// </summary>
        public ucDatiCorso AggiungiCorso()
        {
            ucDatiCorso corso = new ucDatiCorso();
            corso.Name = "ucDatiCorso" + this._elencoCorsi.Count;
            corso.RimozioneRichiesta += new EventHandler(this.corso_RimozioneRichiesta);
            this._elencoCorsi.Add(corso);
            this.pnlCorsi.Controls.Add(corso);
            return corso;
        }

        public void RimuoviCorso(ucDatiCorso corso)
        {
            this._elencoCorsi.Remove(corso);
            this.pnlCorsi.Controls.Remove(corso);
            corso.Dispose();
        }

        #endregion

        #region EVENTI

        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            this.AggiungiCorso();
        }

        private void corso_RimozioneRichiesta(object sender, EventArgs e)
        {
            this.RimuoviCorso((ucDatiCorso)sender);
        }

        #endregion
    }
}
