/*
 * Holds the personal data of one person in a user control and checks it. Each property reads its
 * field trimmed, and the tax code and province are also upper-cased, so callers and the check
 * always see these normalised values. ControllaDati adds Italian error messages to a Hashtable
 * that the caller passes in and keeps across several controls.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Personal data of a person other than the holder (legal representative, parent).
    /// </summary>
    public partial class ucDatiAnagrafici : UserControl
    {
        public ucDatiAnagrafici()
        {
            this.InitializeComponent();
        }

        #region Proprieta
        public string Titolo
        {
            get { return this.lblTitolo.Text.Trim(); }
            set { this.lblTitolo.Text = value; }
        }

        public string CodiceFiscale
        {
            // Upper-casing happens before ControllaDati validates the code, so a code typed in
            // lower case is checked and stored in upper case.
            get { return this.txtCodiceFiscale.Text.Trim().ToUpper(); }
            set { this.txtCodiceFiscale.Text = value; }
        }

        public string Cognome
        {
            get { return this.txtCognome.Text.Trim(); }
            set { this.txtCognome.Text = value; }
        }

        public string Nome
        {
            get { return this.txtNome.Text.Trim(); }
            set { this.txtNome.Text = value; }
        }

        public DateTime DataNascita
        {
            // Dropping the time part lets the check against DateTime.Today compare whole days: a
            // birth date of today passes, and tomorrow fails.
            get { return this.dtpDataNascita.Value.Date; }
            set { this.dtpDataNascita.Value = value; }
        }

        public string LuogoNascita
        {
            get { return this.txtLuogoNascita.Text.Trim(); }
            set { this.txtLuogoNascita.Text = value; }
        }

        public string ProvinciaNascita
        {
            get { return this.txtProvinciaNascita.Text.Trim().ToUpper(); }
            set { this.txtProvinciaNascita.Text = value; }
        }

        public string StatoNascita
        {
            get { return this.txtStatoNascita.Text.Trim(); }
            set { this.txtStatoNascita.Text = value; }
        }
        #endregion

        #region Controlli
        /// <summary>
        /// Surname, name, tax code (valid) and place of birth required, birth date not in the
        /// future. Messages prefixed by infoContesto, keyed by progElencoErrori (advanced after each
        /// add). True when this call added none.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            // The count is taken now so that the result reflects only the errors added by this
            // call. Keys come from progElencoErrori, not from this count, so the caller must keep
            // that counter past every key already used, or Hashtable.Add throws ArgumentException.
            int progressivoErrore = elencoErrori.Count;
            if (this.Cognome == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Cognome' deve essere valorizzato.");
            if (this.Nome == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Nome' deve essere valorizzato.");
            if (this.CodiceFiscale == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Codice fiscale' deve essere valorizzato.");
            else if (!Controlli.ControllaCodiceFiscale(this.CodiceFiscale))
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il valore immesso per 'Codice fiscale' non è valido.");
            if (this.DataNascita > DateTime.Today)
                elencoErrori.Add(progElencoErrori++, infoContesto + "La 'Data di nascita' non può essere successiva alla data odierna.");
            if (this.LuogoNascita == "")
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Luogo di nascita' deve essere valorizzato.");
            return progressivoErrore == elencoErrori.Count;
        }
        #endregion
    }
}
