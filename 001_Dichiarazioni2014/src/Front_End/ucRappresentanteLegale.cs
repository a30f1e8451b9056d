/*
 * Shows the data of the declaring legal representative and of the other parent, hides sections
 * that don't apply, and checks what was entered. The qualification combo and two check boxes are
 * wired to the event form of AggiornaVisibilita, which recomputes all visibility from the current
 * control state, so the order of changes doesn't matter. ControllaDati adds messages to a shared
 * Hashtable keyed by integers. Each section starts its keys from its own Range constant, and the
 * child controls advance the counter through the ref parameter.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// Rappresentanti legali del minore: il dichiarante (genitore o tutore, con residenza,
    /// contatti, documento, qualifica ed eventuale decreto di nomina) e l'altro genitore.
    /// </summary>
    public partial class ucRappresentanteLegale : UserControl
    {
        /// <summary>
        /// Dalla qualifica 4 (tutore) in su serve il decreto di nomina del tribunale.
        /// </summary>
        public const int QUALIFICA_CON_DECRETO = 4;

        public ucRappresentanteLegale()
        {
            this.InitializeComponent();
            // No change event fires while the control is built, so this call sets the first
            // visibility state; with no qualification chosen the decree section starts hidden.
            this.AggiornaVisibilita();
        }

        #region PROPRIETA

        public ucDatiAnagrafici DatiAnagraficiRL1 { get { return this.ucDatiAnagraficiRL1; } }
        public ucDatiResidenza DatiResidenzaRL1 { get { return this.ucDatiResidenzaRL1; } }
        public ucContatti ContattiRL1 { get { return this.ucContattiRL1; } }
        public ucDocumentoRiconoscimento DocumentoRiconoscimentoRL1 { get { return this.ucDocumentoRL1; } }
        public ucDatiDecreto DatiDecretoNomina { get { return this.ucDecretoNomina; } }

        public ucDatiAnagrafici DatiAnagraficiRL2 { get { return this.ucDatiAnagraficiRL2; } }
        public ucDatiResidenza DatiResidenzaRL2 { get { return this.ucDatiResidenzaRL2; } }
        public ucContatti ContattiRL2 { get { return this.ucContattiRL2; } }
        public ucDocumentoRiconoscimento DocumentoRiconoscimentoRL2 { get { return this.ucDocumentoRL2; } }

        /// <summary>
        /// 1 genitore, 2 genitore affidatario, 3 genitore adottivo, 4 tutore, 5 curatore; 0 se
        /// nessuna qualifica è scelta.
        /// </summary>
        public int QualificaRL1
        {
            // SelectedIndex is -1 with no selection, so the result is 0; "tutore", at index 3,
            // gives 4.
            get { return this.cmbQualificaRL1.SelectedIndex + 1; }
            // Setting 0 clears the selection; values below 0 or above the item count make the
            // ComboBox throw ArgumentOutOfRangeException.
            set { this.cmbQualificaRL1.SelectedIndex = value - 1; }
        }

        /// <summary>
        /// Testo della qualifica in minuscolo (il piè di pagina della stampa ne fa maiuscola la
        /// prima lettera).
        /// </summary>
        public string DecodificaQualificaRL1
        {
            // The combo is a DropDownList, so Text is the chosen item; the empty-string case
            // covers no selection.
            get { return this.cmbQualificaRL1.SelectedIndex < 0 ? string.Empty : this.cmbQualificaRL1.Text; }
        }

        public int FlagAssenzaDatiSecondoGenitore
        {
            get { return this.chkAssenzaSecondoGenitore.Checked ? 1 : 0; }
            // Any value other than 1 unchecks the box; a real change raises CheckedChanged and so
            // refreshes visibility.
            set { this.chkAssenzaSecondoGenitore.Checked = (value == 1); }
        }

        public int FlagStessaResidenzaRL2
        {
            get { return this.chkStessaResidenzaRL2.Checked ? 1 : 0; }
            set { this.chkStessaResidenzaRL2.Checked = (value == 1); }
        }

        /// <summary>
        /// 1 quando le comunicazioni cartacee vanno all'indirizzo dell'altro genitore.
        /// </summary>
        public int FlagIndirizzoComunicazioniRL2
        {
            get { return this.chkIndirizzoComunicazioniRL2.Checked ? 1 : 0; }
            set { this.chkIndirizzoComunicazioniRL2.Checked = (value == 1); }
        }

        #endregion

        #region EVENTI

        private void AggiornaVisibilita(object sender, EventArgs e)
        {
            this.AggiornaVisibilita();
        }

        private void AggiornaVisibilita()
        {
            // Only "tutore" (4) and "curatore" (5) reach the threshold.
            this.ucDecretoNomina.Visible = this.QualificaRL1 >= QUALIFICA_CON_DECRETO;
            this.pnlSecondoGenitore.Visible = !this.chkAssenzaSecondoGenitore.Checked;
            // The residence and the paper-mail choice are hidden together when the other parent
            // shares the declarant's residence.
            this.ucDatiResidenzaRL2.Visible = !this.chkStessaResidenzaRL2.Checked;
            this.chkIndirizzoComunicazioniRL2.Visible = !this.chkStessaResidenzaRL2.Checked;
        }

        #endregion

        #region CONTROLLI

        /// <summary>
        /// Controlla i rappresentanti con le chiavi delle loro sezioni: dichiarante da
        /// INDICE_INIZIO_RAPPLEGALE, residenza, contatti e documento da _RL, secondo genitore da
        /// INDICE_INIZIO_SECONDOGENITORE a _DOCUMENTO_SG, decreto da INDICE_INIZIO_DECRETO_NOMINA.
        /// Il documento non deve scadere prima della data di presentazione. True se non ha
        /// aggiunto errori.
        /// </summary>
        public bool ControllaDati(DateTime dataPresentazione, ref Hashtable elencoErrori)
        {
            // The count is kept so the result reflects only errors added by this call, not entries
            // already in the table.
            int numeroErrori = elencoErrori.Count;

            // Keys come from prog and then prog++, so the qualification message takes the first
            // key after those used by the personal data; Hashtable.Add throws if a key is already
            // present, so each section must start from a range that doesn't overlap another.
            int prog = Range.INDICE_INIZIO_RAPPLEGALE;
            this.DatiAnagraficiRL1.ControllaDati("Rappresentante legale: ", ref prog, ref elencoErrori);
            if (this.QualificaRL1 == 0)
                elencoErrori.Add(prog++, "Rappresentante legale: il campo 'In qualità di' deve essere valorizzato.");

            prog = Range.INDICE_INIZIO_RESIDENZA_RL;
            this.DatiResidenzaRL1.ControllaDati("Residenza del rappresentante legale: ", ref prog, ref elencoErrori);
            prog = Range.INDICE_INIZIO_CONTATTI_RL;
            this.ContattiRL1.ControllaDati("Contatti del rappresentante legale: ", ref prog, ref elencoErrori);
            prog = Range.INDICE_INIZIO_DOCUMENTO_RL;
            ControllaDocumento(this.DocumentoRiconoscimentoRL1, "Documento del rappresentante legale: ", dataPresentazione, ref prog, ref elencoErrori);

            // These checks follow the flag, not the panel's visibility, and they are skipped
            // entirely when the other parent's data is marked absent.
            if (this.FlagAssenzaDatiSecondoGenitore == 0)
            {
                prog = Range.INDICE_INIZIO_SECONDOGENITORE;
                this.DatiAnagraficiRL2.ControllaDati("Altro genitore: ", ref prog, ref elencoErrori);
                // The comparison ignores case and runs only when the other parent has a tax code.
                if (this.DatiAnagraficiRL2.CodiceFiscale != "" && this.DatiAnagraficiRL2.CodiceFiscale.ToUpper() == this.DatiAnagraficiRL1.CodiceFiscale.ToUpper())
                    elencoErrori.Add(prog++, "Altro genitore: in caso di due genitori i codici fiscali non possono essere coincidenti.");

                // With the same residence no address is checked for the other parent, matching the
                // hidden section.
                if (this.FlagStessaResidenzaRL2 == 0)
                {
                    prog = Range.INDICE_INIZIO_RESIDENZA_SG;
                    this.DatiResidenzaRL2.ControllaDati("Residenza dell'altro genitore: ", ref prog, ref elencoErrori);
                }
                prog = Range.INDICE_INIZIO_CONTATTI_SG;
                this.ContattiRL2.ControllaDati("Contatti dell'altro genitore: ", ref prog, ref elencoErrori);
                prog = Range.INDICE_INIZIO_DOCUMENTO_SG;
                ControllaDocumento(this.DocumentoRiconoscimentoRL2, "Documento dell'altro genitore: ", dataPresentazione, ref prog, ref elencoErrori);
            }

            // Same threshold as the visibility rule, so the decree is checked only when it is
            // shown.
            if (this.QualificaRL1 >= QUALIFICA_CON_DECRETO)
            {
                prog = Range.INDICE_INIZIO_DECRETO_NOMINA;
                this.DatiDecretoNomina.ControllaDati("Decreto di nomina: ", ref prog, ref elencoErrori);
            }

            // True only when nothing was added; errors already in the table before the call don't
            // make it false.
            return numeroErrori == elencoErrori.Count;
        }

        private static void ControllaDocumento(ucDocumentoRiconoscimento documento, string infoContesto, DateTime dataPresentazione, ref int prog, ref Hashtable elencoErrori)
        {
            documento.ControllaDati(infoContesto, ref prog, ref elencoErrori);
            // Only the date part of the presentation date is used, and the test is strictly
            // less-than, so a document expiring on the presentation day passes.
            if (documento.DataScadenza < dataPresentazione.Date)
                elencoErrori.Add(prog++, infoContesto + "il documento scade prima della data di presentazione.");
        }

        #endregion
    }
}
