/*
 * Collects and validates the data of an educational structure: its name, mechanographic code, a
 * tax code or VAT number chosen through a combo, the structure type via radio buttons, and
 * embedded residence and contact controls. Properties wrap the designer controls and trim text on
 * read, except CodiceMeccanografico. The combo handler swaps the shared text box between two
 * cached strings, so each code type keeps its own value. ControllaDati appends messages to a
 * caller-owned Hashtable keyed by a running counter, delegates to the residence and contact
 * controls, and reports success when no entry was added.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.Front_End
{
	public partial class ucStrutturaDidattica : UserControl
	{
		/// <summary>
		/// These indices match the order of the combo items "Codice fiscale" and "Partita iva"
		/// added in InitializeComponent.
		/// </summary>
		private const int INDICE_CODICEFISCALE = 0;
		private const int INDICE_PARTITAIVA = 1;

		private Panel panelTitolo;
		private TextBox txtDenominazione;
		private Label lblDenominazione;
		private RadioButton rbPubblica;
		private Label label1;
		private RadioButton rbConvenzionata;
		private RadioButton rbPrivata;
		private Panel panelTipoStruttura;
		private Label labelTitoloDatiAnagrafici;
		private Panel panel1;
		private ucContatti ucContatti;
		private Label label2;
		private TextBox txtSedeLegale;
		private ComboBox cmbCodFisPartitaIva;
		private Label lblTipoCodice;
		private TextBox txtCodFisIva;
		private ucDatiResidenza ucDatiSede;
		private Label lblUbicazione;
        private Label label3;
        private TextBox txtCodiceMeccanografico;
        public long Progressivo = 0;

        /// <summary>
        /// Each holds the value of the code type not currently shown in txtCodFisIva. Only the
        /// combo handler updates them.
        /// </summary>
        private string _codiceFiscale = string.Empty;
        private string _partitaIva = string.Empty;
        private bool _isPartitaIva;
        public ucStrutturaDidattica()
		{
			this.InitializeComponent();
			// Moving the index from -1 to 0 raises SelectedIndexChanged. The handler then sets
			// MaxLength to 16 and IsPartitaIva to false, and loads the still-empty cached tax
			// code.
			this.cmbCodFisPartitaIva.SelectedIndex = 0;
			this.MostraTipoStruttura = true;
		}

        /// <summary>
        /// Copies only the mechanographic code, tax code (with its codice fiscale / partita IVA
        /// choice), name, legal seat, structure type and telephone; other contacts and the
        /// residence data are not copied.
        /// </summary>
        public void assignValues(ucStrutturaDidattica ucSD)
        {
            this.CodiceMeccanografico = ucSD.CodiceMeccanografico;
            // The index is copied before CodiceFiscale so that the handler's swap happens first.
            // The copied code then lands in the field of the selected type; in the reverse order
            // it would be stashed in the other type's cache.
            this.IndiceComboCodFisPartitaIva = ucSD.IndiceComboCodFisPartitaIva;
            this.CodiceFiscale = ucSD.CodiceFiscale;
            this.Denominazione = ucSD.Denominazione;
            this.SedeLegale = ucSD.SedeLegale;
            this.TipoStruttura = ucSD.TipoStruttura;
            this.Contatti.Telefono = ucSD.Contatti.Telefono;
        }

		public bool MostraTipoStruttura
		{
			get { return this.panelTipoStruttura.Visible; }
			set { this.panelTipoStruttura.Visible = value; }
		}

		/// <summary>
		/// Titolo
		/// </summary>
		public string Titolo
		{
			get { return this.labelTitoloDatiAnagrafici.Text.Trim(); }
			set { this.labelTitoloDatiAnagrafici.Text = value; }
		}

		public string LabelDenominazione
		{
			get { return this.lblDenominazione.Text.Trim(); }
			set { this.lblDenominazione.Text = value; }
		}

		public string LabelUbicazione
		{
			get { return this.lblUbicazione.Text.Trim(); }
			set { this.lblUbicazione.Text = value; }
		}

		/// <summary>
		/// Titolo della sezione contatti
		/// </summary>
		public string LabelContatti
		{
			get { return this.ucContatti.Titolo; }
			set { this.ucContatti.Titolo = value; }
		}

		public int IndiceComboCodFisPartitaIva
		{
			get { return this.cmbCodFisPartitaIva.SelectedIndex; }
			set { this.cmbCodFisPartitaIva.SelectedIndex = value; }
		}

		/// <summary>
		/// Codice fiscale del soggetto che rappresenta la struttura didattica.
		/// </summary>
		public string CodiceFiscale
		{
			// Returns whatever the shared box shows, which is a VAT number when IsPartitaIva is
			// true.
			get { return txtCodFisIva.Text.Trim(); }
			set { this.txtCodFisIva.Text = value; }
		}

        public string CodiceMeccanografico
        {
            // Not trimmed, unlike the other text properties. ControllaDati trims it only for its
            // length check.
            get { return txtCodiceMeccanografico.Text; }
            set { txtCodiceMeccanografico.Text = value; }
        }

		private void cmbCodFisPartitaIva_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Example: with index 0 and a tax code typed, choosing index 1 saves that code in
			// _codiceFiscale, sets MaxLength to 11 and shows the cached _partitaIva, which is
			// empty the first time. Switching back restores the tax code.
			switch (this.cmbCodFisPartitaIva.SelectedIndex)
			{
				case ucStrutturaDidattica.INDICE_CODICEFISCALE:
					this.txtCodFisIva.MaxLength = 16;
					this.IsPartitaIva = false;
					this._partitaIva = this.txtCodFisIva.Text.Trim();
					this.txtCodFisIva.Text = this._codiceFiscale;
					break;
				case ucStrutturaDidattica.INDICE_PARTITAIVA:
					this.txtCodFisIva.MaxLength = 11;
					this.IsPartitaIva = true;
					this._codiceFiscale = this.txtCodFisIva.Text.Trim();
					this.txtCodFisIva.Text = this._partitaIva;
					break;
			}
		}

		/// <summary>
		/// Denominazione del soggetto che rappresenta la struttura didattica
		/// </summary>
		public string Denominazione
		{
			get { return this.txtDenominazione.Text.Trim(); }
			set { this.txtDenominazione.Text = value; }
		}
		public bool IsPartitaIva
		{
			get { return this._isPartitaIva; }
			private set { this._isPartitaIva = value; }
		}

		/// <summary>
		/// Indirrizzo della sede
		/// </summary>
		public string SedeLegale
		{
			get { return this.txtSedeLegale.Text.Trim(); }
			set { this.txtSedeLegale.Text = value; }
		}

		public ucContatti Contatti
		{
			get { return this.ucContatti; }
		}

		public ucDatiResidenza DatiSede
		{
			get { return this.ucDatiSede; }
		}

		public int TipoStruttura
		{
			get
			{
				// Falls back to 1, the same value as Pubblica, when no button is checked.
				if (this.rbPubblica.Checked)
					return 1;
				else if (this.rbConvenzionata.Checked)
					return 2;
				else if (this.rbPrivata.Checked)
					return 3;
				else
					return 1;
			}
			set
			{
				// Values other than 1, 2 or 3 are ignored and leave the current selection
				// unchanged.
				switch (value)
				{
					case 1:
						this.rbPubblica.Checked = true;
						break;
					case 2:
						this.rbConvenzionata.Checked = true;
						break;
					case 3:
						this.rbPrivata.Checked = true;
						break;
				}
			}
		}

        public bool ControllaDati(string infoContesto,ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            // The result compares this snapshot with the final count, so it is true only if
            // neither this method nor the delegated checks added a message. Keys come from
            // progElencoErrori, not from Count, so the caller must keep that counter unique across
            // calls.
            int progressivoErrore = elencoErrori.Count;
            string messaggioDaInserire = string.Empty;

            if (Denominazione.Trim() == "")
            {
                messaggioDaInserire = "Il campo 'Denominazione' deve essere valorizzato.";
                elencoErrori.Add(progElencoErrori++, infoContesto+messaggioDaInserire);
            }

            // Whitespace-only input skips the first branch and fails the length check instead. The
            // expected length is the field's MaxLength (10), so a 9-character code yields "deve
            // essere di 10 cifre".
            if (String.IsNullOrEmpty(txtCodiceMeccanografico.Text))
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Codice meccanografico' deve essere valorizzato.");
            else if (txtCodiceMeccanografico.Text.Trim().Length != txtCodiceMeccanografico.MaxLength)
                elencoErrori.Add(progElencoErrori++, infoContesto + "Il campo 'Codice meccanografico' deve essere di " + txtCodiceMeccanografico.MaxLength + " cifre.");
         
            // Writes the trimmed value back so the field itself stays normalized after validation.
            this.txtCodFisIva.Text = this.txtCodFisIva.Text.Trim();
            // An empty code is not reported as an error; only a non-empty one is checked against
            // the selected type.
            if (!this.txtCodFisIva.Text.Trim().Equals(string.Empty))
            {
                if (!this.IsPartitaIva)
                {
                    if (!Controlli.ControllaCodiceFiscale(this.txtCodFisIva.Text))
                    {
                        elencoErrori.Add(progElencoErrori++, infoContesto + "Il valore immesso per 'Codice fiscale' non è valido.");
                    }
                }
                else
                {
                    // A VAT number shorter than 11 characters fails. Otherwise long.Parse must
                    // succeed, and any parse exception is turned into the same message.
                    if (txtCodFisIva.Text.Length < 11)
                    {
                        elencoErrori.Add(progElencoErrori++, infoContesto + "Il valore immesso per 'Partita Iva' non è valido.");
                    }
                    else
                    {
                        try
                        {
                            long val = long.Parse(txtCodFisIva.Text);
                        }
                        catch
                        {
                            elencoErrori.Add(progElencoErrori++, infoContesto + "Il valore immesso per 'Partita Iva' non è valido.");
                        }
                    }
                }
            }

            ucDatiResidenza datiSede = this.DatiSede;
            // The residence control appends its own messages using the same shared counter and
            // table.
            datiSede.ControllaDati(infoContesto, ref progElencoErrori, ref elencoErrori);

            ucContatti ucc = this.Contatti;
            messaggioDaInserire = string.Empty;
            // At least one of the four contacts is required. Only when one is present does the
            // contact control run its own field checks.
            if (ucc.Telefono == "" && ucc.Fax == "" && ucc.Email == "" && ucc.Pec == "")
            {
                messaggioDaInserire = "Almeno uno dei campi Telefono, Fax, E-mail e Pec deve essere valorizzato.";
                elencoErrori.Add(progElencoErrori++, infoContesto + messaggioDaInserire);
            }
            else
            {
                ucc.ControllaDati(infoContesto, ref progElencoErrori, ref elencoErrori);
            }
            return progressivoErrore == elencoErrori.Count;
        }
    }
}
