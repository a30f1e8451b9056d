using System;
using System.Collections;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Documento di riconoscimento di un rappresentante legale: tipo, numero, ente e date di
    /// rilascio e di scadenza.
    /// </summary>
    public partial class ucDocumentoRiconoscimento : UserControl
    {
        public ucDocumentoRiconoscimento()
        {
            this.InitializeComponent();
            this.dtDataRilascio.Value = DateTime.Today;
            this.dtDataScadenza.Value = DateTime.Today;
        }

        #region PROPRIETA

        /// <summary>
        /// Testo del tipo di documento scelto; vuoto se nessuno.
        /// </summary>
        public string DecodificaTipoDocumento
        {
            get { return this.cmbTipoDocumento.SelectedIndex < 0 ? string.Empty : this.cmbTipoDocumento.Text; }
            set { this.cmbTipoDocumento.SelectedIndex = this.cmbTipoDocumento.Items.IndexOf(value); }
        }

        public string NumeroDocumento
        {
            get { return this.txtNumeroDocumento.Text.Trim(); }
            set { this.txtNumeroDocumento.Text = value; }
        }

        public string EnteRilascio
        {
            get { return this.txtEnteRilascio.Text.Trim(); }
            set { this.txtEnteRilascio.Text = value; }
        }

        public DateTime DataRilascio
        {
            get { return this.dtDataRilascio.Value.Date; }
            set { this.dtDataRilascio.Value = value; }
        }

        public DateTime DataScadenza
        {
            get { return this.dtDataScadenza.Value.Date; }
            set { this.dtDataScadenza.Value = value; }
        }

        #endregion

        #region CONTROLLI

        /// <summary>
        /// Tipo, numero ed ente obbligatori; rilascio non dopo la scadenza. Un messaggio per
        /// controllo fallito, chiave progElencoErrori avanzata dopo ogni aggiunta; true se questa
        /// chiamata non ha aggiunto errori.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            int numeroErrori = elencoErrori.Count;

            if (this.DecodificaTipoDocumento == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Tipo documento' deve essere valorizzato.");
            if (this.NumeroDocumento == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Numero documento' deve essere valorizzato.");
            if (this.EnteRilascio == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Rilasciato da' deve essere valorizzato.");
            if (this.DataRilascio > this.DataScadenza)
                elencoErrori.Add(progElencoErrori++, infoContesto + "La data di rilascio del documento non può essere successiva alla data di scadenza.");

            return numeroErrori == elencoErrori.Count;
        }

        #endregion
    }
}
