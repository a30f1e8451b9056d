/*
 * Collects a residence either in Italy (comune, two-letter provincia, five-digit CAP, address) or
 * abroad (city, state, postal code, address). Only the panel for the side chosen by the two radio
 * buttons is shown. The per-field requirement flags drive two things that must agree: the
 * underlined labels, which AggiornaEtichette refreshes whenever a flag changes, and the checks in
 * ControllaDati. The getters trim the text and upper-case provincia and state, so validation and
 * callers both see normalised values. ControllaDati validates only the side currently selected and
 * reports to a Hashtable and key counter passed in by the caller.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Residence (or seat) in Italy or abroad. CodResidenzaDichiarante 1 = Italia, 2 = estero.
    /// </summary>
    public partial class ucDatiResidenza : UserControl
    {
        public const int RESIDENZA_ITALIA = 1;
        public const int RESIDENZA_ESTERO = 2;

        /// <summary>
        /// All of these default to true. The constructor's AggiornaEtichette call applies them to
        /// the labels, which the designer creates with a regular font.
        /// </summary>
        private bool _flagObbligatorietaComune = true;
        private bool _flagObbligatorietaProvincia = true;
        private bool _flagObbligatorietaCap = true;
        private bool _flagObbligatorietaIndirizzo = true;
        private bool _sottolineaturaCampiObbligatori = true;
        /// <summary>
        /// The Mostra fields hold the last value set through their properties. Control.Visible
        /// reads false whenever the control itself isn't on screen, so the getters return these
        /// fields instead.
        /// </summary>
        private bool _mostraSceltaResidenza = true;
        private bool _mostraTitolo = true;

        public ucDatiResidenza()
        {
            this.InitializeComponent();
            // Checking rbItalia fires rbResidenza_CheckedChanged, which shows panelItalia and
            // hides panelEstero, so the panels match the selection from the start.
            this.CodResidenzaDichiarante = RESIDENZA_ITALIA;
            this.AggiornaEtichette();
        }

        #region Proprieta
        /// <summary>
        /// 1 = Italia (Comune, Provincia, CAP, Indirizzo), otherwise abroad (CittaEstero,
        /// SiglaStato, CAPEstero, IndirizzoEstero).
        /// </summary>
        public int CodResidenzaDichiarante
        {
            // If neither button is checked, this reads back 1 (Italia).
            get { return this.rbEstero.Checked ? RESIDENZA_ESTERO : RESIDENZA_ITALIA; }
            set
            {
                // Any value other than 1 selects abroad: setting 0 or 3 checks rbEstero, and the
                // getter then reads back 2.
                this.rbItalia.Checked = value == RESIDENZA_ITALIA;
                this.rbEstero.Checked = value != RESIDENZA_ITALIA;
            }
        }

        public string Comune
        {
            get { return this.txtComune.Text.Trim(); }
            set { this.txtComune.Text = value; }
        }

        public string Provincia
        {
            // Upper-cased here so that 'mi' typed by the user passes the ^[A-Z]{2}$ check in
            // ControllaDati.
            get { return this.txtProvincia.Text.Trim().ToUpper(); }
            set { this.txtProvincia.Text = value; }
        }

        public string CAP
        {
            get { return this.txtCAP.Text.Trim(); }
            set { this.txtCAP.Text = value; }
        }

        public string Indirizzo
        {
            get { return this.txtIndirizzo.Text.Trim(); }
            set { this.txtIndirizzo.Text = value; }
        }

        public string CittaEstero
        {
            get { return this.txtCittaEstero.Text.Trim(); }
            set { this.txtCittaEstero.Text = value; }
        }

        public string SiglaStato
        {
            get { return this.txtSiglaStato.Text.Trim().ToUpper(); }
            set { this.txtSiglaStato.Text = value; }
        }

        public string CAPEstero
        {
            get { return this.txtCAPEstero.Text.Trim(); }
            set { this.txtCAPEstero.Text = value; }
        }

        public string IndirizzoEstero
        {
            get { return this.txtIndirizzoEstero.Text.Trim(); }
            set { this.txtIndirizzoEstero.Text = value; }
        }
        #endregion

        #region Visualizzazione
        public string Titolo
        {
            get { return this.lblTitolo.Text.Trim(); }
            set { this.lblTitolo.Text = value; }
        }

        public bool MostraTitolo
        {
            get { return this._mostraTitolo; }
            set { this._mostraTitolo = value; this.lblTitolo.Visible = value; }
        }

        public bool MostraSceltaResidenza
        {
            get { return this._mostraSceltaResidenza; }
            set { this._mostraSceltaResidenza = value; this.panelScelta.Visible = value; }
        }

        /// <summary>
        /// Required fields have their label underlined.
        /// </summary>
        public bool SottolineaturaCampiObbligatori
        {
            get { return this._sottolineaturaCampiObbligatori; }
            set { this._sottolineaturaCampiObbligatori = value; this.AggiornaEtichette(); }
        }

        /// <summary>Comune (Italia) or city (abroad) required.</summary>
        public bool FlagObbligatorietaComune
        {
            get { return this._flagObbligatorietaComune; }
            set { this._flagObbligatorietaComune = value; this.AggiornaEtichette(); }
        }

        /// <summary>Provincia (Italia) or state (abroad) required.</summary>
        public bool FlagObbligatorietaProvincia
        {
            get { return this._flagObbligatorietaProvincia; }
            set { this._flagObbligatorietaProvincia = value; this.AggiornaEtichette(); }
        }

        /// <summary>CAP required (Italia only).</summary>
        public bool FlagObbligatorietaCap
        {
            get { return this._flagObbligatorietaCap; }
            set { this._flagObbligatorietaCap = value; this.AggiornaEtichette(); }
        }

        /// <summary>Address required (Italia or abroad).</summary>
        public bool FlagObbligatorietaIndirizzo
        {
            get { return this._flagObbligatorietaIndirizzo; }
            set { this._flagObbligatorietaIndirizzo = value; this.AggiornaEtichette(); }
        }

        /// <summary>
        /// The city and state labels follow the Comune and Provincia flags. lblCAPEstero gets no
        /// flag here, which matches ControllaDati never checking CAPEstero.
        /// </summary>
        private void AggiornaEtichette()
        {
            this.Sottolinea(this.lblComune, this._flagObbligatorietaComune);
            this.Sottolinea(this.lblCittaEstero, this._flagObbligatorietaComune);
            this.Sottolinea(this.lblProvincia, this._flagObbligatorietaProvincia);
            this.Sottolinea(this.lblSiglaStato, this._flagObbligatorietaProvincia);
            this.Sottolinea(this.lblCAP, this._flagObbligatorietaCap);
            this.Sottolinea(this.lblIndirizzo, this._flagObbligatorietaIndirizzo);
            this.Sottolinea(this.lblIndirizzoEstero, this._flagObbligatorietaIndirizzo);
        }

        private void Sottolinea(Label etichetta, bool obbligatorio)
        {
            // Each call builds a new Font from the control's own Font and changes only the style.
            // A label is underlined only when both the global switch and the field flag are true,
            // so with SottolineaturaCampiObbligatori false every label is regular, even for
            // required fields.
            etichetta.Font = new Font(this.Font, this._sottolineaturaCampiObbligatori && obbligatorio ? FontStyle.Underline : FontStyle.Regular);
        }

        /// <summary>
        /// Only rbItalia's CheckedChanged is wired in the designer. Both buttons share panelScelta,
        /// so choosing Estero unchecks Italia and still triggers this, keeping exactly one panel
        /// visible.
        /// </summary>
        private void rbResidenza_CheckedChanged(object sender, EventArgs e)
        {
            this.panelItalia.Visible = this.rbItalia.Checked;
            this.panelEstero.Visible = !this.rbItalia.Checked;
        }
        #endregion

        #region Controlli
        /// <summary>
        /// Adds one message per failed check to elencoErrori, prefixed by infoContesto and keyed by
        /// progElencoErrori, advanced after each add. Returns true when this call added none.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            // Uses the same counting scheme as the decree control: only the messages added by this
            // call affect the return value.
            int progressivoErrore = elencoErrori.Count;
            if (this.CodResidenzaDichiarante == RESIDENZA_ITALIA)
            {
                if (this._flagObbligatorietaComune && this.Comune == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Comune' deve essere valorizzato.");
                // An empty provincia is an error only when required, but a non-empty one is always
                // format-checked. 'MI' passes; 'M1' fails, and so does 'MIL', which can be set
                // through the property because MaxLength 2 limits only typing.
                if (this.Provincia == "")
                {
                    if (this._flagObbligatorietaProvincia)
                        elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Provincia' deve essere valorizzato.");
                }
                else if (!Regex.IsMatch(this.Provincia, "^[A-Z]{2}$"))
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Provincia' deve essere una sigla di 2 lettere.");
                // CAP follows the same pattern: '00184' passes, '0018' fails with the 5-digit
                // message, and an empty CAP is accepted when FlagObbligatorietaCap is false.
                if (this.CAP == "")
                {
                    if (this._flagObbligatorietaCap)
                        elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'CAP' deve essere valorizzato.");
                }
                else if (!Regex.IsMatch(this.CAP, "^[0-9]{5}$"))
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'CAP' deve essere di 5 cifre.");
                if (this._flagObbligatorietaIndirizzo && this.Indirizzo == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Indirizzo' deve essere valorizzato.");
            }
            else
            {
                // Abroad, only presence is checked, with no format rules. The Italian fields are
                // ignored here even if they still hold text, and the branch above likewise ignores
                // the foreign fields.
                if (this._flagObbligatorietaComune && this.CittaEstero == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Città estera' deve essere valorizzato.");
                if (this._flagObbligatorietaProvincia && this.SiglaStato == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Stato estero' deve essere valorizzato.");
                if (this._flagObbligatorietaIndirizzo && this.IndirizzoEstero == "")
                    elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Indirizzo estero' deve essere valorizzato.");
            }
            return progressivoErrore == elencoErrori.Count;
        }
        #endregion
    }
}
