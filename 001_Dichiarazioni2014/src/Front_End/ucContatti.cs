using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Contacts: telephone, mobile, fax, e-mail and certified e-mail (PEC).
    /// </summary>
    public partial class ucContatti : UserControl
    {
        private const string FORMATO_NUMERO = "^[0-9]{6,15}$";
        private const string FORMATO_EMAIL = @"^[^@\s]+@[^@\s]+\.[A-Za-z]{2,}$";

        private bool _flagObbligatorietaTelefono;
        private bool _flagObbligatorietaCellulare;
        private bool _flagObbligatorietaFax;
        private bool _flagObbligatorietaEmail;
        private bool _flagObbligatorietaPec;
        private bool _mostraTitolo = true;
        private bool _mostraCellulare = true;
        private bool _mostraFax = true;

        public ucContatti()
        {
            this.InitializeComponent();
        }

        #region Proprieta
        public string Telefono
        {
            get { return this.txtTelefono.Text.Trim(); }
            set { this.txtTelefono.Text = value; }
        }

        public string Cellulare
        {
            get { return this.txtCellulare.Text.Trim(); }
            set { this.txtCellulare.Text = value; }
        }

        public string Fax
        {
            get { return this.txtFax.Text.Trim(); }
            set { this.txtFax.Text = value; }
        }

        public string Email
        {
            get { return this.txtEmail.Text.Trim(); }
            set { this.txtEmail.Text = value; }
        }

        public string Pec
        {
            get { return this.txtPec.Text.Trim(); }
            set { this.txtPec.Text = value; }
        }
        #endregion

        #region Visualizzazione
        public string Titolo
        {
            get { return this.lblTitolo.Text.Trim(); }
            set { this.lblTitolo.Text = value; }
        }

        /// <summary>
        /// Note shown under the fields (e.g. which contacts are required).
        /// </summary>
        public string Note
        {
            get { return this.lblNote.Text; }
            set { this.lblNote.Text = value; }
        }

        public bool MostraTitolo
        {
            get { return this._mostraTitolo; }
            set { this._mostraTitolo = value; this.lblTitolo.Visible = value; }
        }

        public bool MostraCellulare
        {
            get { return this._mostraCellulare; }
            set { this._mostraCellulare = value; this.lblCellulare.Visible = value; this.txtCellulare.Visible = value; }
        }

        public bool MostraFax
        {
            get { return this._mostraFax; }
            set { this._mostraFax = value; this.lblFax.Visible = value; this.txtFax.Visible = value; }
        }

        public bool FlagObbligatorietaTelefono
        {
            get { return this._flagObbligatorietaTelefono; }
            set { this._flagObbligatorietaTelefono = value; this.Sottolinea(this.lblTelefono, value); }
        }

        public bool FlagObbligatorietaCellulare
        {
            get { return this._flagObbligatorietaCellulare; }
            set { this._flagObbligatorietaCellulare = value; this.Sottolinea(this.lblCellulare, value); }
        }

        public bool FlagObbligatorietaFax
        {
            get { return this._flagObbligatorietaFax; }
            set { this._flagObbligatorietaFax = value; this.Sottolinea(this.lblFax, value); }
        }

        public bool FlagObbligatorietaEmail
        {
            get { return this._flagObbligatorietaEmail; }
            set { this._flagObbligatorietaEmail = value; this.Sottolinea(this.lblEmail, value); }
        }

        public bool FlagObbligatorietaPec
        {
            get { return this._flagObbligatorietaPec; }
            set { this._flagObbligatorietaPec = value; this.Sottolinea(this.lblPec, value); }
        }

        private void Sottolinea(Label etichetta, bool obbligatorio)
        {
            etichetta.Font = new Font(this.Font, obbligatorio ? FontStyle.Underline : FontStyle.Regular);
        }
        #endregion

        #region Controlli
        /// <summary>
        /// Required contacts by the FlagObbligatorieta* switches, then the form of the values given:
        /// numbers of 6 to 15 digits, e-mail and PEC that look like addresses. Messages prefixed by
        /// infoContesto, keyed by progElencoErrori (advanced after each add). True when this call
        /// added none.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            int progressivoErrore = elencoErrori.Count;
            this.ControllaCampo(infoContesto, "Telefono", this.Telefono, this._flagObbligatorietaTelefono, FORMATO_NUMERO, "deve contenere da 6 a 15 cifre", ref progElencoErrori, ref elencoErrori);
            this.ControllaCampo(infoContesto, "Cellulare", this.Cellulare, this._flagObbligatorietaCellulare, FORMATO_NUMERO, "deve contenere da 6 a 15 cifre", ref progElencoErrori, ref elencoErrori);
            this.ControllaCampo(infoContesto, "Fax", this.Fax, this._flagObbligatorietaFax, FORMATO_NUMERO, "deve contenere da 6 a 15 cifre", ref progElencoErrori, ref elencoErrori);
            this.ControllaCampo(infoContesto, "E-mail", this.Email, this._flagObbligatorietaEmail, FORMATO_EMAIL, "non è un indirizzo valido", ref progElencoErrori, ref elencoErrori);
            this.ControllaCampo(infoContesto, "Pec", this.Pec, this._flagObbligatorietaPec, FORMATO_EMAIL, "non è un indirizzo valido", ref progElencoErrori, ref elencoErrori);
            return progressivoErrore == elencoErrori.Count;
        }

        private void ControllaCampo(string infoContesto, string campo, string valore, bool obbligatorio, string formato, string descrizioneFormato, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            if (valore == "")
            {
                if (obbligatorio)
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo '" + campo + "' deve essere valorizzato.");
            }
            else if (!Regex.IsMatch(valore, formato))
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo '" + campo + "' " + descrizioneFormato + ".");
        }
        #endregion
    }
}
