/*
 * Runs the screen for a declaration of work done over two years: a certificate check box at the
 * top and one tab per year, each holding its own year control. The constructor that takes a
 * Stringone builds the child controls, links them back to this control and sets the end dates of
 * the current-year periods. Setting the holder's birth date decides whether the current-year tab
 * is shown at all. ControllaDati validates the step chosen by SezioneWizard. For the year step it
 * fills the shared period table _listaPeriodiGlobale from one year control, which
 * CheckSovrapposizionePeriodi, CheckSovrapposizionePeriodi2014 and GetMaxDateInElenco then read,
 * and each error goes into the caller's table under the next integer key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Properties;
namespace Dichiarazioni2014.Front_End
{
public partial class ucICLAV : UserControl, IUserControlDichiarazione
{
    /// <summary>
    /// Builds no child controls; only the constructor taking a Stringone calls InitializeComponent,
    /// so every member that touches the check box, tabs or year controls needs that constructor.
    /// </summary>
    public ucICLAV()
    {
    }
        
    /// <summary>
    /// InitializeComponent must run first, because every following line uses the designer-created
    /// year controls.
    /// </summary>
    public ucICLAV(Stringone stringone)
    {
        InitializeComponent();
        this.Categoria = stringone.Categoria;
        // annoBaseEmissione drives the Anno of both year controls on Load and the 65-years test
        // that decides whether the current-year tab is shown.
        this.annoBaseEmissione = stringone.AnnoEmissione;
        this.AnnoEmissione = stringone.AnnoEmissione;
        
        
        // CODICE INTESTAZIONE DICHIARAZIONE
        this.AnnoPrecedente.FlagAnno = 1;
        // FlagAnno 1 marks the previous-year control and 0 the current-year one;
        // ImpostaVariabiliAnnoDichiarazione sets the same values again on Load, together with
        // those of the activity sub-controls.
        this.AnnoCorrente.FlagAnno = 0;

        // ASSEGNO I RIFERIMENTI DEI CONTROLLI ICLAV PADRE AL CONTROLLO ANNO ICLAV
        this.AnnoPrecedente.ControlloPadre = this;
        // Gives each year control a reference back to this control.
        this.AnnoCorrente.ControlloPadre = this;

        // IMPOSTA LA DATA
        if (DateTime.Now.Year == 2014)
        {
            // During 2014 the period end dates replace the designer default of 14/02/2014 with the
            // present moment, time included.
            this.AnnoCorrente.DataPeriodoAlAutonomo = DateTime.Now;
            this.AnnoCorrente.DataPeriodoAlDipendente = DateTime.Now;
            this.AnnoCorrente.DataPeriodoAlLegge = DateTime.Now;
        }
        else
        {

            // In any other year the end dates are fixed at 31/12/2014; the start dates keep the
            // designer value of 01/01/2014.
            this.AnnoCorrente.DataPeriodoAlAutonomo = new DateTime(2014, 12, 31);
            this.AnnoCorrente.DataPeriodoAlDipendente = new DateTime(2014, 12, 31); ;
            this.AnnoCorrente.DataPeriodoAlLegge = new DateTime(2014, 12, 31); ;
        }


    }
        
    #region COSTANTI

        #region TITOLO PAGINA ICLAV

        /// <summary>
        /// Title text for the declaration page; nothing else in this control reads it.
        /// </summary>
        public const string INTESTAZIONE_MODELLO_ICLAV = "Dichiarazione di responsabilità ex articolo 1, comma 35, della legge 24 dicembre 2007, n.247.";

        #endregion

        #region TAB_INDEX

        /// <summary>
        /// Values of SezioneWizard that ControllaDati switches on: 0 checks the personal data, 1
        /// checks the work activity.
        /// </summary>
        private const int TAB_DATIANAGRAFICI = 0;
        private const int TAB_ATTIVITA_LAVORATIVA = 1;

        #endregion

        #region COSTANTI DI RIFERIMENTO

        /// <summary>
        /// ControllaAnnoCorrenteIclav raises no missing-option error for the current year when the
        /// holder was born in this year.
        /// </summary>
        private const int CONST_DATA_NASCITA_ESCLUSA = 1946; //anni

        #endregion

    #endregion

    #region PROPRIETA

        /// <summary>
        /// Reads and writes the check box directly; a change of value raises CheckedChanged, which
        /// enables or disables the year controls and the tabs.
        /// </summary>
        public bool IsPresenzaDiCertificatoMedico
        {
            get
            {
                return chkCertificatoMedico.Checked;
            }
            set
            {
                chkCertificatoMedico.Checked = value;
            }
        } 

        /// <summary>
        /// Hides or shows the check box together with its heading and resizes this control by their
        /// heights.
        /// </summary>
        public bool MostraSelezioneCertificatoMedico
        {
            get
            {
                return this.chkCertificatoMedico.Visible;
            }
            set
            {

                // The old visibility is taken before it changes, so the height is adjusted only on
                // a real switch.
                bool VecchioStato = this.chkCertificatoMedico.Visible;

                this.chkCertificatoMedico.Visible = value;
                // Hiding also unchecks the box, so its handler enables the year controls again and
                // ControllaDati goes back to checking the years.
                if (!value) this.chkCertificatoMedico.Checked = false;

                


                // The heading text box follows the check box, so the two are always shown or
                // hidden together.
                this.txtIntestazione.Visible = value;
                
                // The height changes only when visibility actually switches, so setting the same
                // value twice never shrinks the control twice; going back to shown restores it.
                if ((VecchioStato && this.chkCertificatoMedico.Visible) || (!VecchioStato && !this.chkCertificatoMedico.Visible))
                {
                }
                else
                {
                    //allineo lo user controll e la panel , se il certificato non c'e'
                    if (!this.chkCertificatoMedico.Visible)
                    {

                        // With the designer sizes the control shrinks by 14 + 17 = 31 pixels;
                        // panCertificato keeps its height of 100.
                        this.Height = this.Height - this.chkCertificatoMedico.Height - this.txtIntestazione.Height;
                    }
                    else
                    {
                        this.Height = this.Height + this.chkCertificatoMedico.Height + this.txtIntestazione.Height;
                    }
                }
            }
        }

        /// <summary>
        /// Birth date of the holder; setting it recomputes FlagCompilazioneAnnoCorrente and may add
        /// or remove the current-year tab.
        /// </summary>
        public DateTime DataNascitaTitolare
        {
            get
            {
                return this.dtDataNascitaTitolare;
            }
            
            set
            {
                dtDataNascitaTitolare = value;
                // The flag depends on the year of this date, so it has to be recomputed on every
                // assignment.
                AggiornaFlagCompilazioneAnnoCorrente();
            }
        }

        /// <summary>
        /// Setting this also recomputes the flag, although the computation reads only the birth
        /// date and annoBaseEmissione.
        /// </summary>
        public DateTime DataPresentazioneDichiarazione
        {
            get
            {
                return this.dtDataPresentazioneDichiarazione;
            }

            set
            {
                dtDataPresentazioneDichiarazione = value;
                AggiornaFlagCompilazioneAnnoCorrente();
            }
        }

        /// <summary>
        /// True while the current year has to be filled in; ControllaDati checks the current year
        /// only when this is true.
        /// </summary>
        public bool FlagCompilazioneAnnoCorrente { get; set; }
        
        /// <summary>
        /// Decides whether the current year applies by comparing the holder's 65th birthday year
        /// with the previous year, and keeps the tab set in step with the result.
        /// </summary>
        private void AggiornaFlagCompilazioneAnnoCorrente()
        {
            // Example with annoBaseEmissione 2014: born in 1948 gives 1948 + 65 = 2013, so the
            // current year is not required and its tab is removed; born in 1950 gives 2015, so the
            // flag is true and the tab is kept.
            if (DataNascitaTitolare.Year + 65 != (annoBaseEmissione - 1))
            {
                FlagCompilazioneAnnoCorrente = true;

                // The tab count guards against adding the page twice, since tab2013 stays as the
                // only other page.
                if (this.tabControl.TabPages.Count == 1)
                {
                    tabControl.TabPages.Add(tab2014);
                }
            }
            else
            {
                FlagCompilazioneAnnoCorrente = false;

                // Removing the page keeps the tab2014 object, so a later change of birth date can
                // add it back.
                if (this.tabControl.TabPages.Count == 2)
                {
                    tabControl.TabPages.Remove(tab2014);
                }
            }
        }

        /// <summary>
        /// Disables the two year controls and the certificate panel; the tab control itself is not
        /// touched.
        /// </summary>
        public void Disabilita()
        {
            this.ucAnnoICLAVPrecedente.Enabled = false;
            this.ucAnnoICLAVCorrente.Enabled = false;
            this.panCertificato.Enabled = false;
        }

        /// <summary>
        /// Enables all three parts again, whatever the state of the certificate check box.
        /// </summary>
        public void Abilita()
        {
            this.ucAnnoICLAVPrecedente.Enabled = true;
            this.ucAnnoICLAVCorrente.Enabled = true;
            this.panCertificato.Enabled = true;
        }

        public string Certificato { get; set; }
        
        public string Sede { get; set; }

        /// <summary>
        /// Set only by the constructor and by SetControl, from the Stringone's Categoria.
        /// </summary>
        public string Categoria { get; private set; }

        /// <summary>
        /// The previous-year control created by the designer; the constructor and SetControl set
        /// its FlagAnno and ControlloPadre through this property.
        /// </summary>
        public ucAnnoICLAV AnnoPrecedente
        {
            get
            {
                return this.ucAnnoICLAVPrecedente;
            }
        }

        public ucAnnoICLAV2014 AnnoCorrente
        {
            get
            {
                return this.ucAnnoICLAVCorrente;
            }
        }

        /// <summary>
        /// Issue year used by CheckSovrapposizionePeriodi as its bound; SetControl overwrites it
        /// but leaves annoBaseEmissione as it is.
        /// </summary>
        public int AnnoEmissione { get; set; }
        #endregion

        #region VARIABILI

        private IContainer components = null;

        // VARIABILI GLOBALI
        Hashtable _listaPeriodiGlobale = new Hashtable();
        /// <summary>
        /// Set to true by CheckSovrapposizionePeriodi2014 when two current-year periods overlap;
        /// that method never sets it back to false.
        /// </summary>
        public bool IsElencoPeriodiSovrapposti = false;
        public bool IsElencoPeriodiErrato = false; //errore di data dal e al

        /// <summary>
        /// 2014 until the constructor replaces it with the Stringone's issue year.
        /// </summary>
        private int annoBaseEmissione = 2014;

        /// <summary>
        /// Selects which step ControllaDati validates; it starts on the personal-data step.
        /// </summary>
        public int SezioneWizard = TAB_DATIANAGRAFICI;

        private DateTime dtDataNascitaTitolare;
        private DateTime dtDataPresentazioneDichiarazione;

        

        #endregion

        #region EVENTI

        /// <summary>
        /// Anno and FlagAnno have to be set once the control is loaded, because the designer leaves
        /// Anno at 0 on both year controls.
        /// </summary>
        private void ucICLAV_Load(object sender, System.EventArgs e)
        {
            ImpostaVariabiliAnnoDichiarazione();
        }

        /// <summary>
        /// Gives the previous year the number annoBaseEmissione - 1 and the current year
        /// annoBaseEmissione, for example 2013 and 2014.
        /// </summary>
        private void ImpostaVariabiliAnnoDichiarazione()
        {
            // CODICE INTESTAZIONE DICHIARAZIONE
            ucAnnoICLAVPrecedente.Anno = this.annoBaseEmissione - 1;
            // Each activity sub-control takes the same FlagAnno as its year control: 1 for the
            // previous year, 0 for the current one.
            ucAnnoICLAVPrecedente.Attivita2013Dipendente.FlagAnno = 1;
            ucAnnoICLAVPrecedente.Attivita2013Autonomo.FlagAnno = 1;
            ucAnnoICLAVPrecedente.Attivita2013Legge.FlagAnno = 1;
            ucAnnoICLAVPrecedente.FlagAnno = 1;

            ucAnnoICLAVCorrente.Anno = this.annoBaseEmissione;
            ucAnnoICLAVCorrente.Attivita2014Dipendente.FlagAnno = 0;
            ucAnnoICLAVCorrente.Attivita2014Autonomo.FlagAnno = 0;
            ucAnnoICLAVCorrente.Attivita2014Legge.FlagAnno = 0;
            ucAnnoICLAVCorrente.FlagAnno = 0;
        }

        /// <summary>
        /// Keeps the "DICHIARA CHE" label centred across the full width of this control.
        /// </summary>
        private void CentraDicituraIniziale()
        {
            // With a width of 1008 and a label 178 wide: 1008 / 2 - 178 / 2 = 504 - 89 = 415.
            // Integer division drops odd halves.
            this.lblDichiaraChe.Left = (this.Width) / 2 - this.lblDichiaraChe.Width / 2;
        }
        
        private void ucICLAV_Resize(object sender, EventArgs e)
        {
            CentraDicituraIniziale();
        }
                
        #endregion

        #region FUNZIONI DI UTILITA

        /// <summary>
        /// A delivered certificate makes the year data unnecessary, so both year controls and the
        /// tabs are locked while the box is checked.
        /// </summary>
        private void chkCertificatoMedico_CheckedChanged(object sender, EventArgs e)
        {
            // ControllaDati reads the same state, so the years are not validated while the box is
            // checked.
            if (this.chkCertificatoMedico.Checked)
            {
                this.ucAnnoICLAVCorrente.Enabled = false;
                this.ucAnnoICLAVPrecedente.Enabled = false;
                this.tabControl.Enabled = false;
                
            }
            else
            {
                this.ucAnnoICLAVCorrente.Enabled = true;
                this.ucAnnoICLAVPrecedente.Enabled = true; ;
                this.tabControl.Enabled = true;
            }
        }
    
        /// <summary>
        /// Validates the step selected by SezioneWizard and reports whether the error table is
        /// empty afterwards; errors already present before the call also make it return false.
        /// </summary>
        public bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            // For any other SezioneWizard value nothing is checked and only the existing error
            // count decides the result.
            switch (this.SezioneWizard)
            {
                case TAB_DATIANAGRAFICI:
                    // The personal-data step is delegated to the anagrafica control, which gets
                    // null as its first argument.
                    anagrafica.ControllaDati(null, ref elencoErrori, ref elencoAnomalie);
                    break;
                case TAB_ATTIVITA_LAVORATIVA:

                    // Hashtable.Add throws on a duplicate key, so keys from this value upward must
                    // still be free in elencoErrori; each check uses the next key and passes the
                    // counter on by ref.
                    int startIndex = Range.INDICE_INIZIO_ICLAV;     // le anomalie su iclav partono da 131

                    // CONTROLLO L'IMPOSTAZIONE DI CERTIFICATO MEDICO
                    if (!chkCertificatoMedico.Checked)
                    {
                        // Runs first and clears _listaPeriodiGlobale, so when the current-year
                        // check also runs the table ends up holding only current-year periods.
                        ControllaAnnoIclav(this.ucAnnoICLAVPrecedente, ref startIndex, ref elencoErrori);
                        // The current year is checked only while its tab is on the page (not
                        // removed by the 65-years rule) and its control is enabled.
                        if (this.FlagCompilazioneAnnoCorrente && this.ucAnnoICLAVCorrente.Enabled)
                            ControllaAnnoCorrenteIclav(this.ucAnnoICLAVCorrente, ref startIndex, ref elencoErrori, anagrafica.DataNascita);

                    }
                    break;
            }
            // Success means no errors at all in the table, including any added by the
            // personal-data step.
            return (elencoErrori.Count == 0);
        }
        
        /// <summary>
        /// Checks one previous-year control and collects its accepted periods into
        /// _listaPeriodiGlobale under keys 0, 1, 2 and so on.
        /// </summary>
        private void ControllaAnnoIclav(ucAnnoICLAV annoIclav, ref int indice, ref Hashtable elencoErrori)
        {
            int Idx = 0;
            // The table is shared with the overlap checks and GetMaxDateInElenco, so it is emptied
            // before each year is collected.
            _listaPeriodiGlobale.Clear();
            bool EsciConDich;

            //controllo errori di date dal al
            if (IsElencoPeriodiErrato)
            {
                // IsElencoPeriodiErrato holds the result of the last overlap check that ran, and
                // this error is added before the option checks.
                elencoErrori.Add(indice++, "Presenza di periodi non validi per l'anno " + annoIclav.Anno);
            }

            // verifico elenco periodi del lavoro autonomo
            if (annoIclav.HasLavoroAutonomo)
            {
                // EsciConDich stays false only when the list is neither empty nor flagged as
                // wrong, and only then are its periods copied.
                EsciConDich = false;
                // A chosen option with no period is an error, for example work declared without
                // any period.
                if (annoIclav.Attivita2013Autonomo.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                    EsciConDich = true;
                }
                else
                {
                    if (annoIclav.Attivita2013Autonomo.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        EsciConDich = true;
                    }
                }

                // Accepted periods are copied in key order after any earlier option, so with two
                // self-employed periods and one employee period the keys are 0, 1 and 2.
                if (!EsciConDich)
                {
                    foreach (object chiave in annoIclav.Attivita2013Autonomo.ListaImponibiliPeriodi.Keys)
                    {
                        // Every entry of the list is cast to ucAttLavICLAV2014; an entry of any
                        // other type throws InvalidCastException.
                        _listaPeriodiGlobale.Add(Idx, (ucAttLavICLAV2014)annoIclav.Attivita2013Autonomo.ListaImponibiliPeriodi[chiave]);
                        Idx++;
                    }
                }
            }

            // verifico elenco periodi del lavoro dipendente
            if (annoIclav.HasLavoroDipendente)
            {
                EsciConDich = false;
                // An empty employee list adds its error but keeps EsciConDich false; the copy loop
                // that follows then has no keys to walk.
                if (annoIclav.Attivita2013Dipendente.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                }
                else
                {
                    if (annoIclav.Attivita2013Dipendente.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        EsciConDich = true;
                    }
                }

                if (!EsciConDich)
                {
                    foreach (object chiave in annoIclav.Attivita2013Dipendente.ListaImponibiliPeriodi.Keys)
                    {
                        _listaPeriodiGlobale.Add(Idx, (ucAttLavICLAV2014)annoIclav.Attivita2013Dipendente.ListaImponibiliPeriodi[chiave]);
                        Idx++;
                    }
                }
            }

            // verifico elenco periodi dei lavoratori delle cooperative
            if (annoIclav.HasLavoroInCooperativeSociali)
            {
                EsciConDich = false;
                if (annoIclav.Attivita2013Legge.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  .... ' anno " + annoIclav.Anno + ".");
                    EsciConDich = true;
                }
                else
                {
                    if (annoIclav.Attivita2013Legge.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  .... ' anno " + annoIclav.Anno);
                        EsciConDich = true;
                    }
                }

                if (!EsciConDich)
                {
                    foreach (object chiave in annoIclav.Attivita2013Legge.ListaImponibiliPeriodi.Keys)
                    {
                        _listaPeriodiGlobale.Add(Idx, (ucAttLavICLAV2014)annoIclav.Attivita2013Legge.ListaImponibiliPeriodi[chiave]);
                        Idx++;
                    }
                }
            }

            // verifico che sia stata mantenuta l'opzione che si e' prestata almeno un'attivita' l'anno
            if (!annoIclav.HasLavoroAutonomo && !annoIclav.HasLavoroDipendente && !annoIclav.HasLavoroInCooperativeSociali && !annoIclav.IsNessunaAttivitaLavorativa)
            {
                // All three work options unticked together with "no activity" unticked means no
                // answer at all for the year.
                elencoErrori.Add(indice++, "Nessuna opzione scelta per l'anno " + annoIclav.Anno + ".");
            }
        }

        /// <summary>
        /// Accepts any amount that is not exactly zero, negative amounts included.
        /// </summary>
        public bool ControllaImporto(decimal importo)
        {
            if (importo == new Decimal(0))
                    return false;
                else return true;
        }

        /// <summary>
        /// Marks previous-year periods with a wrong year or an overlap and records the result in
        /// IsElencoPeriodiErrato, which resets at the start.
        /// </summary>
        public void CheckSovrapposizionePeriodi()
        {
            // Compares every period with every other, so n periods mean n × (n - 1) comparisons; a
            // pair is skipped only when the two controls have the same Name.
            IsElencoPeriodiErrato = false;
            foreach (DictionaryEntry diKey in _listaPeriodiGlobale)
            {
                ucAttLavICLAV2014 ucCompareKey = (ucAttLavICLAV2014)diKey.Value;
                foreach (DictionaryEntry diVolore in _listaPeriodiGlobale)
                {
                    ucAttLavICLAV2014 ucCompareVolore = (ucAttLavICLAV2014)diVolore.Value;

                    // SE LE CHIAVI SONO UGUALI NON ENTRO NEL CONTROLLO
                    if (ucCompareKey.Name == ucCompareVolore.Name)  
                    {
                    }
                    else if ((ucCompareKey.DataDal.Value.Year > (AnnoEmissione - 1)) && (ucCompareKey.DataAl.Value.Year > (AnnoEmissione - 1)))
                    {
                        // With AnnoEmissione 2014 a period whose start and end both fall in 2014
                        // or later is past the bound of 2013, and only the outer period is marked.
                        ucCompareKey.BackColor = Color.RosyBrown;
                        IsElencoPeriodiErrato = true;
                    }
                    else if ((ucCompareKey.DataDal.Value >= ucCompareVolore.DataDal.Value) && (ucCompareKey.DataAl.Value <= ucCompareVolore.DataAl.Value))
                    {
                        // The outer period lies inside the other one, for example 01/03–30/04
                        // inside 01/01–30/06; both are marked.
                        ucCompareKey.BackColor = Color.RosyBrown;
                        ucCompareVolore.BackColor = Color.RosyBrown;
                        IsElencoPeriodiErrato = true;
                    }
                    else if ((ucCompareKey.DataAl.Value >= ucCompareVolore.DataDal.Value) && (ucCompareKey.DataAl.Value <= ucCompareVolore.DataAl.Value))
                    {
                        // The outer period ends inside the other one, for example 01/01–15/03
                        // against 01/03–30/06; both are marked. The reverse case is caught when
                        // the pair is visited the other way round.
                        ucCompareKey.BackColor = Color.RosyBrown;
                        ucCompareVolore.BackColor = Color.RosyBrown;
                        IsElencoPeriodiErrato = true;
                    }
                    else
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Checks the current-year periods: it stops at the first invalid interval and otherwise
        /// colours each period according to its amount and any overlap.
        /// </summary>
        public void CheckSovrapposizionePeriodi2014()
        {
            IsElencoPeriodiErrato = false;
            foreach (DictionaryEntry diKey in _listaPeriodiGlobale)
            {
                ucAttLavICLAV2014 ucCompareKey = (ucAttLavICLAV2014)diKey.Value;
                // The first invalid interval sets IsElencoPeriodiErrato and ends the method, so
                // later periods keep the colour they had.
                if (!ucCompareKey.IntervalloValido)
                {
                    this.IsElencoPeriodiErrato = true;
                    return;
                }

                // Each period starts from its own colour (a zero amount is marked) and keeps a
                // mark once one overlap is found.
                ucCompareKey.BackColor = ControllaImporto(ucCompareKey.Importo) ? Color.Gainsboro : Color.RosyBrown;
                // Only the outer period is recoloured here; its partner gets its own mark when its
                // turn as the outer period comes.
                foreach (DictionaryEntry diVolore in _listaPeriodiGlobale)
                {
                    ucAttLavICLAV2014 ucCompareVolore = (ucAttLavICLAV2014)diVolore.Value;

                    // SE LE CHIAVI SONO UGUALI NON ENTRO NEL CONTROLLO
                    if (ucCompareKey.Name == ucCompareVolore.Name)
                    {
                    }
                    else if ((ucCompareKey.DataDal.Value >= ucCompareVolore.DataDal.Value) && (ucCompareKey.DataAl.Value <= ucCompareVolore.DataAl.Value))
                    {
                        // Containment, for example 01/02–28/02 inside 01/01–31/03, marks the outer
                        // period and records an overlap.
                        ucCompareKey.BackColor = Color.RosyBrown;
                        IsElencoPeriodiSovrapposti = true;
                    }
                    else
                    {
                        if ((ucCompareKey.DataAl.Value >= ucCompareVolore.DataDal.Value) && (ucCompareKey.DataAl.Value <= ucCompareVolore.DataAl.Value))
                        {
                            // An outer period ending inside the other one, for example 01/01–10/02
                            // against 01/02–31/03, is marked as well.
                            ucCompareKey.BackColor = Color.RosyBrown;
                            IsElencoPeriodiSovrapposti = true;
                        }
                        else
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Checks the current-year control like ControllaAnnoIclav, and also handles its single
        /// start/end date options, an end-date bound and the birth-year exemption.
        /// </summary>
        private void ControllaAnnoCorrenteIclav(ucAnnoICLAV2014 annoIclav, ref int indice, ref Hashtable elencoErrori, DateTime datanascita)
        {
            int Idx = 0;
            // Clearing drops any previous-year periods, so the date bound below looks only at this
            // year.
            _listaPeriodiGlobale.Clear();
            bool EsciConDich;

            // verifico elenco periodi del lavoro autonomo
            if (annoIclav.HasLavoroAutonomo)
            {
                EsciConDich = false;
                if (annoIclav.Attivita2014Autonomo.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                    EsciConDich = true;
                }
                else
                {
                    if (annoIclav.Attivita2014Autonomo.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        EsciConDich = true;
                    }
                }

                if (!EsciConDich)
                {
                    foreach (object chiave in annoIclav.Attivita2014Autonomo.ListaImponibiliPeriodi.Keys)
                    {
                        _listaPeriodiGlobale.Add(Idx, (ucAttLavICLAV2014)annoIclav.Attivita2014Autonomo.ListaImponibiliPeriodi[chiave]);
                        Idx++;
                    }
                }
            }

            // verifico elenco periodi del lavoro dipendente
            if (annoIclav.HasLavoroDipendente)
            {
                EsciConDich = false;
                if (annoIclav.Attivita2014Dipendente.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                    EsciConDich = true;
                }
                else
                {
                    if (annoIclav.Attivita2014Dipendente.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        EsciConDich = true;
                    }
                }

                if (!EsciConDich)
                {
                    foreach (object chiave in annoIclav.Attivita2014Dipendente.ListaImponibiliPeriodi.Keys)
                    {
                        _listaPeriodiGlobale.Add(Idx, (ucAttLavICLAV2014)annoIclav.Attivita2014Dipendente.ListaImponibiliPeriodi[chiave]);
                        Idx++;
                    }
                }
            }

            // verifico elenco periodi dei lavoratori delle cooperative
            if (annoIclav.HasLavoroInCooperativeSociali)
            {
                EsciConDich = false;
                if (annoIclav.Attivita2014Legge.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  ....' anno " + annoIclav.Anno + ".");
                    EsciConDich = true;
                }
                else
                {
                    if (annoIclav.Attivita2014Legge.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  ....' anno " + annoIclav.Anno);
                        EsciConDich = true;
                    }
                }

                if (!EsciConDich)
                {
                    foreach (object chiave in annoIclav.Attivita2014Legge.ListaImponibiliPeriodi.Keys)
                    {
                        _listaPeriodiGlobale.Add(Idx, (ucAttLavICLAV2014)annoIclav.Attivita2014Legge.ListaImponibiliPeriodi[chiave]);
                        Idx++;
                    }
                }
            }

            // controllo le date dei periodi lavorativi
            if (annoIclav.IsLavoroAutonomo)
            {
                // confronto starts at 1, which would count as an error, but both branches replace
                // it.
                int confronto = 1;
                if (DateTime.Now.Year == 2014)
                {
                    // In 2014 a start date later than this moment is an error; in any other year
                    // the limit is 31/12/2014, and DateTime.Compare gives a value above 0 when the
                    // start date comes later.
                    confronto = DateTime.Compare(annoIclav.DataPeriodoDalAutonomo, System.DateTime.Now);
                }
                else
                {
                    confronto = DateTime.Compare(annoIclav.DataPeriodoDalAutonomo, new DateTime(2014, 12, 31));
                }

                // A valid start date turns the single date pair into a period entry, so the later
                // end-date bound covers these options too.
                if (confronto > 0)
                {
                    elencoErrori.Add(indice++, "Verificare data per il lavoro autonomo anno " + annoIclav.Anno + ".");
                }
                else
                {
                    // A new ucAttLavICLAV2014 carries the two dates; the comparisons that follow
                    // read only its DataDal and DataAl.
                    ucAttLavICLAV2014 ucAttLavIclav=new ucAttLavICLAV2014();
                    ucAttLavIclav.DataDal.Value=annoIclav.DataPeriodoDalAutonomo;
                    ucAttLavIclav.DataAl.Value=annoIclav.DataPeriodoAlAutonomo;
                    _listaPeriodiGlobale.Add(Idx, ucAttLavIclav);
                    Idx++;
                }
            }

            // verifico elenco periodi del lavoro dipendente
            if (annoIclav.IsLavoroDipendente)
            {
                int confronto = 1;
                if (DateTime.Now.Year == 2014)
                {
                    confronto = DateTime.Compare(annoIclav.DataPeriodoDalDipendente, System.DateTime.Now);
                }
                else
                {
                    confronto = DateTime.Compare(annoIclav.DataPeriodoDalDipendente, new DateTime(2014, 12, 31));
                }

                if (confronto > 0)
                {
                    elencoErrori.Add(indice++, "Verificare data per il lavoro dipendente anno " + annoIclav.Anno + ".");
                }
                else
                {
                    ucAttLavICLAV2014 ucAttLavIclav = new ucAttLavICLAV2014();
                    ucAttLavIclav.DataDal.Value = annoIclav.DataPeriodoDalDipendente;
                    ucAttLavIclav.DataAl.Value = annoIclav.DataPeriodoAlDipendente;
                    _listaPeriodiGlobale.Add(Idx, ucAttLavIclav);
                    Idx++;
                }
            }

            // verifico elenco periodi dei lavoratori delle cooperative
            if (annoIclav.IsLavoroInCooperativeSociali)
            {
                int confronto = 1;
                if (DateTime.Now.Year == 2014)
                {
                    confronto = DateTime.Compare(annoIclav.DataPeriodoDalLegge, System.DateTime.Now);
                }
                else
                {
                    confronto = DateTime.Compare(annoIclav.DataPeriodoDalLegge, new DateTime(2014, 12, 31));
                }

                if (confronto > 0)
                {
                    elencoErrori.Add(indice++, "Verificare data per il lavoro in cooperative sociali anno " + annoIclav.Anno + ".");
                }
                else
                {
                    ucAttLavICLAV2014 ucAttLavIclav = new ucAttLavICLAV2014();
                    ucAttLavIclav.DataDal.Value = annoIclav.DataPeriodoDalLegge;
                    ucAttLavIclav.DataAl.Value = annoIclav.DataPeriodoAlLegge;
                    _listaPeriodiGlobale.Add(Idx, ucAttLavIclav);
                    Idx++;
                }
            }


            // CONTROLLO CHE LA DATA " AL " DEI PERIODI NON SIANO PIU' GRANDI DI DATETIME.NOW
            DateTime VDataAlMax = GetMaxDateInElenco(_listaPeriodiGlobale);
            // Convert.ToInt32 throws FormatException when the AnnoCampagna setting is not a
            // number. In the campaign year the limit is the present moment, in other years 31
            // December of the campaign year.
            if (DateTime.Now.Year == Convert.ToInt32(Settings.Default.AnnoCampagna))
            {

                // GetMaxDateInElenco returns DateTime.MinValue for an empty table, so with no
                // periods this check never adds an error.
                if (VDataAlMax > DateTime.Now)
                {
                    elencoErrori.Add(indice++, "Attenzione, le date dei periodi non possono essere maggiori della data odierna, anno " + annoIclav.Anno + ".");
                }
            }
            else
            {
                // For example, with AnnoCampagna 2014 and a period ending on 15/01/2015,
                // 15/01/2015 > 31/12/2014 and the error is added.
                if (VDataAlMax > new DateTime(Convert.ToInt32(Settings.Default.AnnoCampagna), 12, 31))
                {
                    elencoErrori.Add(indice++, "Attenzione, le date dei periodi non possono essere maggiori del 31/12/2014, anno " + annoIclav.Anno + ".");
                }
            }

            // verifico che sia stata mantenuta l'opzione che si e' prestata almeno un'attivita' l'anno
            if (!annoIclav.HasLavoroAutonomo && !annoIclav.HasLavoroDipendente && !annoIclav.HasLavoroInCooperativeSociali
                 && !annoIclav.IsLavoroAutonomo && !annoIclav.IsLavoroDipendente && !annoIclav.IsLavoroInCooperativeSociali
                 && !annoIclav.IsNessunaAttivitaLavorativa)
            {
                // Even with no option chosen at all, a holder born in 1946 gets no error for this
                // year.
                if (datanascita.Year != CONST_DATA_NASCITA_ESCLUSA)
                {
                    elencoErrori.Add(indice++, "Nessuna opzione scelta per l'anno " + annoIclav.Anno + ".");
                }
            }
        }

        /// <summary>
        /// Returns the latest DataAl in the table, or DateTime.MinValue when the table is empty.
        /// </summary>
        public DateTime GetMaxDateInElenco(Hashtable ListaPeriodi)
        {
            // Starting from MinValue means any real end date replaces it.
            DateTime VDataAlMassima = DateTime.MinValue;

            foreach (DictionaryEntry diKey in ListaPeriodi)
            {
                DateTime VDataAlCiclySource = DateTime.MinValue;

                ucAttLavICLAV2014 ucCompareKey = (ucAttLavICLAV2014)diKey.Value;
                VDataAlCiclySource = ucCompareKey.DataAl.Value;

                foreach (DictionaryEntry diVolore in ListaPeriodi)
                {
                    DateTime VDataAlNext = DateTime.MinValue;

                    ucAttLavICLAV2014 ucCompareVolore = (ucAttLavICLAV2014)diVolore.Value;

                    // Reads the outer entry's own end date, so each inner pass compares that date
                    // with itself and keeps it whenever it is not below the running maximum; the
                    // result is the largest DataAl in the table.
                    VDataAlNext = ucCompareKey.DataAl.Value;

                    if (VDataAlNext >= VDataAlCiclySource)
                    {
                        if (VDataAlNext >= VDataAlMassima)
                            VDataAlMassima = VDataAlNext;
                    }
                }
            }
            // Example: end dates 30/04, 31/12 and 15/06 give 31/12.
            return VDataAlMassima;
        }

        /// <summary>
        /// Sets the control up again from a Stringone after it has been built: category, year
        /// numbers and flags, then the issue year.
        /// </summary>
        public void SetControl(Stringone stringone)
        {
            this.Categoria = stringone.Categoria;
            // This uses annoBaseEmissione, which this method never changes, so the year numbers
            // stay those of the Stringone passed to the constructor.
            this.ImpostaVariabiliAnnoDichiarazione();

            // CODICE INTESTAZIONE DICHIARAZIONE
            this.AnnoPrecedente.FlagAnno = 1;
            this.AnnoCorrente.FlagAnno = 0;

            // Substring throws when the tax code is shorter than 8 characters; omocodia letters in
            // the year leave AnnoComCodPar at 0.
            int AnnoComCodPar;
            int.TryParse(stringone.CodiceFiscale.Substring(6, 2), out AnnoComCodPar);
            // Only AnnoEmissione takes the new issue year, so the bound in
            // CheckSovrapposizionePeriodi follows it while the Anno values set just before do not.
            this.AnnoEmissione = stringone.AnnoEmissione;

        }

        #endregion
    }
}
