/*
 * Binds the decree fields (court, section, number, date and an optional start/end period) to their
 * input controls and checks them before they are used. Each end of the period has a checkbox that
 * enables its date picker. chkDecorrenza_CheckedChanged keeps each picker in step with its
 * checkbox. ControllaDati appends Italian messages to a Hashtable owned by the caller and advances
 * a key counter that the caller passes in by reference.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Court decree appointing a legal representative, with its optional period of effect.
    /// </summary>
    public partial class ucDatiDecreto : UserControl
    {
        public ucDatiDecreto()
        {
            this.InitializeComponent();
            // Runs directly after InitializeComponent so the pickers' Enabled state matches the
            // checkboxes' initial Checked values before any click.
            this.chkDecorrenza_CheckedChanged(this, EventArgs.Empty);
        }

        #region Proprieta
        public string LuogoDecreto
        {
            get { return this.txtLuogoDecreto.Text.Trim(); }
            set { this.txtLuogoDecreto.Text = value; }
        }

        public string SezioneDecreto
        {
            get { return this.txtSezioneDecreto.Text.Trim(); }
            set { this.txtSezioneDecreto.Text = value; }
        }

        public string NumeroDecreto
        {
            get { return this.txtNumeroDecreto.Text.Trim(); }
            set { this.txtNumeroDecreto.Text = value; }
        }

        public DateTime DataDecreto
        {
            get { return this.dtpDataDecreto.Value.Date; }
            // DateTimePicker throws ArgumentOutOfRangeException for a value outside its
            // MinDate..MaxDate range, so callers must pass a date within it.
            set { this.dtpDataDecreto.Value = value; }
        }

        public bool FlagDataDecorrenzaDal
        {
            get { return this.chkDecorrenzaDal.Checked; }
            set { this.chkDecorrenzaDal.Checked = value; }
        }

        public DateTime DataDecorrenzaDal
        {
            get { return this.dtpDecorrenzaDal.Value.Date; }
            set { this.dtpDecorrenzaDal.Value = value; }
        }

        public bool FlagDataDecorrenzaAl
        {
            get { return this.chkDecorrenzaAl.Checked; }
            set { this.chkDecorrenzaAl.Checked = value; }
        }

        public DateTime DataDecorrenzaAl
        {
            get { return this.dtpDecorrenzaAl.Value.Date; }
            set { this.dtpDecorrenzaAl.Value = value; }
        }

        /// <summary>
        /// Reads both checkboxes every time, so the result does not depend on which one raised the
        /// event or on sender.
        /// </summary>
        private void chkDecorrenza_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpDecorrenzaDal.Enabled = this.chkDecorrenzaDal.Checked;
            this.dtpDecorrenzaAl.Enabled = this.chkDecorrenzaAl.Checked;
        }
        #endregion

        #region Controlli
        /// <summary>
        /// Court, number and date of the decree required (date not in the future); the period, when
        /// both ends are given, not reversed. Messages prefixed by infoContesto, keyed by
        /// progElencoErrori (advanced after each add). True when this call added none.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            // The result depends on this count, not on progElencoErrori, so entries added by
            // earlier checks don't make this control fail. Hashtable.Add throws on a duplicate
            // key, so the caller must keep progElencoErrori above every key already in the table.
            int progressivoErrore = elencoErrori.Count;
            if (this.LuogoDecreto == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Tribunale di' deve essere valorizzato.");
            if (this.NumeroDecreto == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Numero decreto' deve essere valorizzato.");
            // Both sides carry no time of day, so a decree dated today passes and only tomorrow or
            // later fails. SezioneDecreto is never checked.
            if (this.DataDecreto > DateTime.Today)
                elencoErrori.Add(progElencoErrori++, infoContesto + "La 'Data del decreto' non può essere successiva alla data odierna.");
            // Compared only when both ends are enabled, and equal dates pass: dal 10/03 with al
            // 10/03 adds nothing, while dal 11/03 with al 10/03 adds one message.
            if (this.FlagDataDecorrenzaDal && this.FlagDataDecorrenzaAl && this.DataDecorrenzaDal > this.DataDecorrenzaAl)
                elencoErrori.Add(progElencoErrori++, infoContesto + "La data di decorrenza 'dal' non può essere successiva a quella 'al'.");
            return progressivoErrore == elencoErrori.Count;
        }
        #endregion
    }
}
