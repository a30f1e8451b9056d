using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using ValidazioneDichiarazioneResponsabilita;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// First page of every declaration: the holder's data, the declarant's residence and
    /// contacts and, when the declaration is made by a legal representative, the
    /// representative's data, qualifica and decree of appointment.
    /// </summary>
    public partial class ucAnagrafica : UserControl, IUserControlDichiarazione
    {
        #region Qualifiche
        public const int QUALIFICA_NESSUNA = 0;
        public const int QUALIFICA_GENITORE = 1;
        public const int QUALIFICA_TUTORE = 2;
        public const int QUALIFICA_CURATORE = 3;
        public const int QUALIFICA_AMMINISTRATORE_SOSTEGNO = 4;

        /// <summary>
        /// Text of each qualifica, indexed by its code. From QUALIFICA_TUTORE on the
        /// representative is appointed by a court decree.
        /// </summary>
        private static readonly string[] DECODIFICA_QUALIFICHE = { "", "genitore", "tutore", "curatore", "amministratore di sostegno" };
        #endregion

        #region Costruttori
        public ucAnagrafica()
        {
            this.InitializeComponent();
            this.cmbQualifica.Items.AddRange(DECODIFICA_QUALIFICHE);
            this.cmbQualifica.SelectedIndex = QUALIFICA_NESSUNA;
            this.dtpDataPresentazione.Value = DateTime.Today;
        }

        /// <summary>
        /// Fills what the Stringone gives: sede, certificato, codice fiscale and the Stringa.
        /// </summary>
        public ucAnagrafica(Stringone stringone) : this()
        {
            this.Sede = stringone.Sede;
            this.Certificato = stringone.Certificato;
            this.CodiceFiscaleRientrato = stringone.CodiceFiscale;
            this.SoggettoPresentazione = stringone.Stringa;
        }
        #endregion

        #region Titolare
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

        /// <summary>
        /// "M" or "F"; empty while not chosen.
        /// </summary>
        public string Sesso
        {
            get { return this.cmbSesso.SelectedItem == null ? "" : (string)this.cmbSesso.SelectedItem; }
            set { this.cmbSesso.SelectedIndex = this.cmbSesso.Items.IndexOf(value); }
        }

        public DateTime DataNascita
        {
            get { return this.dtpDataNascita.Value.Date; }
            set { this.dtpDataNascita.Value = value; }
        }

        public string CodiceFiscaleRientrato
        {
            get { return this.txtCodiceFiscale.Text.Trim().ToUpper(); }
            set { this.txtCodiceFiscale.Text = value; }
        }

        public string Sede
        {
            get { return this.txtSede.Text.Trim(); }
            set { this.txtSede.Text = value; }
        }

        public string Certificato
        {
            get { return this.txtCertificato.Text.Trim(); }
            set { this.txtCertificato.Text = value; }
        }

        /// <summary>
        /// The declaration's Stringa.
        /// </summary>
        public string SoggettoPresentazione
        {
            get { return this.txtStringa.Text.Trim(); }
            set { this.txtStringa.Text = value; }
        }

        public DateTime DataPresentazione
        {
            get { return this.dtpDataPresentazione.Value.Date; }
            set { this.dtpDataPresentazione.Value = value; }
        }
        #endregion

        #region Dichiarante
        /// <summary>
        /// 0 = the declarant's residence is given, 1 = it is not.
        /// </summary>
        public int FlagAssenzaDatiResidenzaDichiarante
        {
            get { return this.chkAssenzaResidenza.Checked ? 1 : 0; }
            set { this.chkAssenzaResidenza.Checked = value != 0; }
        }

        /// <summary>
        /// Residence of the declarant: the holder, or the representative when there is one.
        /// </summary>
        public ucDatiResidenza ResidenzaDichiarante
        {
            get { return this.ucResidenzaDichiarante; }
        }

        public ucContatti ContattiDichiarante
        {
            get { return this.ucContattiDichiarante; }
        }

        private void chkAssenzaResidenza_CheckedChanged(object sender, EventArgs e)
        {
            this.ucResidenzaDichiarante.Enabled = !this.chkAssenzaResidenza.Checked;
        }
        #endregion

        #region Rappresentante legale
        /// <summary>
        /// The declaration is made by a legal representative of the holder.
        /// </summary>
        public bool FlagRappresentanteLegale
        {
            get { return this.chkRappresentanteLegale.Checked; }
            set { this.chkRappresentanteLegale.Checked = value; }
        }

        public ucDatiAnagrafici DatiRappresentanteLegale
        {
            get { return this.ucDatiRappresentanteLegale; }
        }

        /// <summary>
        /// QUALIFICA_* code of the representative, 0 while not chosen.
        /// </summary>
        public int QualificaRappresentanteLegale
        {
            get { return this.cmbQualifica.SelectedIndex < 0 ? QUALIFICA_NESSUNA : this.cmbQualifica.SelectedIndex; }
            set { this.cmbQualifica.SelectedIndex = value; }
        }

        public string DecodificaQualificaRappresentanteLegale
        {
            get { return DECODIFICA_QUALIFICHE[this.QualificaRappresentanteLegale]; }
        }

        /// <summary>
        /// The qualifica needs a court decree of appointment (tutore, curatore, amministratore
        /// di sostegno).
        /// </summary>
        public bool FlagDecretoNomina
        {
            get { return this.QualificaRappresentanteLegale >= QUALIFICA_TUTORE; }
        }

        public ucDatiDecreto DecretoNomina
        {
            get { return this.ucDecretoNomina; }
        }

        private void chkRappresentanteLegale_CheckedChanged(object sender, EventArgs e)
        {
            this.panelRappresentante.Visible = this.chkRappresentanteLegale.Checked;
        }

        private void cmbQualifica_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ucDecretoNomina.Visible = this.FlagDecretoNomina;
        }
        #endregion

        #region Controlli
        /// <summary>
        /// Holder's data from Range.INDICE_INIZIO_ANAGRAFICA, declarant's residence (when given)
        /// and contacts from their own ranges, the representative (when flagged) from
        /// INDICE_INIZIO_RAPPLEGALE and the decree from INDICE_INIZIO_DECRETO_NOMINA. The
        /// anagrafica parameter is not used (the page checks itself). No anomalies. True when this
        /// call added no errors.
        /// </summary>
        public bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            if (elencoErrori == null) elencoErrori = new Hashtable();
            if (elencoAnomalie == null) elencoAnomalie = new Hashtable();
            int progressivoErrore = elencoErrori.Count;

            int prog = Range.INDICE_INIZIO_ANAGRAFICA;
            if (this.Sede == "" || this.Certificato == "" || this.SoggettoPresentazione == "")
                elencoErrori.Add(prog++, "I campi 'Sede', 'Certificato' e 'Codice' devono essere valorizzati.");
            if (this.Cognome == "")
                elencoErrori.Add(prog++, "Il campo 'Cognome' deve essere valorizzato.");
            if (this.Nome == "")
                elencoErrori.Add(prog++, "Il campo 'Nome' deve essere valorizzato.");
            if (this.Sesso == "")
                elencoErrori.Add(prog++, "Il campo 'Sesso' deve essere valorizzato.");
            if (this.DataNascita > DateTime.Today)
                elencoErrori.Add(prog++, "La 'Data di nascita' non può essere successiva alla data odierna.");
            if (this.DataPresentazione > DateTime.Today || this.DataPresentazione < this.DataNascita)
                elencoErrori.Add(prog++, "La 'Data presentazione' deve essere compresa tra la data di nascita e la data odierna.");
            this.ControllaCodiceFiscale("", this.CodiceFiscaleRientrato, this.Cognome, this.Nome, this.DataNascita, "T", ref prog, ref elencoErrori);

            if (this.FlagAssenzaDatiResidenzaDichiarante == 0)
            {
                prog = Range.INDICE_INIZIO_RESIDENZADICHIARANTE;
                this.ucResidenzaDichiarante.ControllaDati("Residenza del dichiarante: ", ref prog, ref elencoErrori);
            }
            prog = Range.INDICE_INIZIO_CONTATTIDICHIARANTE;
            this.ucContattiDichiarante.ControllaDati("Contatti del dichiarante: ", ref prog, ref elencoErrori);

            if (this.FlagRappresentanteLegale)
            {
                ucDatiAnagrafici rl = this.ucDatiRappresentanteLegale;
                prog = Range.INDICE_INIZIO_RAPPLEGALE;
                // The sub-control reports an empty or invalid code; congruence is checked only on
                // a code it accepted.
                if (rl.ControllaDati("Rappresentante legale: ", ref prog, ref elencoErrori))
                    this.ControllaCodiceFiscale("Rappresentante legale: ", rl.CodiceFiscale, rl.Cognome, rl.Nome, rl.DataNascita, "R", ref prog, ref elencoErrori);
                if (this.QualificaRappresentanteLegale == QUALIFICA_NESSUNA)
                    elencoErrori.Add(prog++, "Rappresentante legale: il campo 'In qualità di' deve essere valorizzato.");
                if (this.FlagDecretoNomina)
                {
                    prog = Range.INDICE_INIZIO_DECRETO_NOMINA;
                    this.ucDecretoNomina.ControllaDati("Decreto di nomina: ", ref prog, ref elencoErrori);
                }
            }
            return progressivoErrore == elencoErrori.Count;
        }

        /// <summary>
        /// A codice fiscale required, valid and congruent (002's Verificatore, tipo "T" holder,
        /// "R" representative) with surname, name and birth date.
        /// </summary>
        private void ControllaCodiceFiscale(string infoContesto, string codiceFiscale, string cognome, string nome, DateTime dataNascita, string tipo, ref int prog, ref Hashtable elencoErrori)
        {
            if (codiceFiscale == "")
            {
                elencoErrori.Add(prog++, infoContesto + "Il campo 'Codice fiscale' deve essere valorizzato.");
                return;
            }
            if (!Controlli.ControllaCodiceFiscale(codiceFiscale))
            {
                elencoErrori.Add(prog++, infoContesto + "Il valore immesso per 'Codice fiscale' non è valido.");
                return;
            }
            if (cognome == "" || nome == "")
                return;
            string messaggio = string.Empty;
            if (!Verificatore.CodiceFiscaleCongruo(codiceFiscale, cognome, nome, dataNascita.ToString("yyyyMMdd"), tipo, ref messaggio))
                elencoErrori.Add(prog++, infoContesto + (messaggio != "" ? messaggio : "Il 'Codice fiscale' non è congruente con cognome, nome e data di nascita."));
        }
        #endregion
    }
}
