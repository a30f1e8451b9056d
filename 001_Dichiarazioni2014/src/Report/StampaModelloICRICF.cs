/*
 * Builds a PDF declaration for a minor from form controls with iTextSharp, writes it to a
 * temporary file and opens it. The PDF covers the minor's personal data, the legal
 * representatives, admission periods by year and school or course attendance. The constructor does
 * all the work: CreaPdfModelloICRICF sets up an A4 document over a MemoryStream and attaches
 * header and footer page events. It then writes sections in a fixed order through
 * ScriviDatiDichiarante (which chains into ScriviSecondoGenitore) and ScriviFrequenza (which calls
 * ScriviFrequenzaCorso). Fonts and the header and footer writers come from basePdf. Two admission
 * phrases are instance fields that the main method switches to feminine wording for a female
 * minor.
 */
using System;
using System.Collections;
using System.IO;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.Front_End;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dichiarazioni2014.Report
{
    /// <summary>
    /// Every section writes with fonts inherited from basePdf (oFontNormal_10, oFontBold_10 and the
    /// others), and ScriviHeader and ScriviFooter also come from there, so changing a font or the
    /// header layout means changing basePdf.
    /// </summary>
    public class StampaModelloICRICF : basePdf
    {
        private const float INDENT_OPZIONI = 20f;
        /// <summary>
        /// The two admission phrases start in masculine form and are read by the year sections of
        /// CreaPdfModelloICRICF. Nothing switches them back, so once a female subject has been
        /// printed they keep the feminine text for the rest of this instance's life.
        /// </summary>
        private string dicituraRicoveroAttuale = "è ricoverato" ;
        private string dicituraRicoveroCompletato = "è stato ricoverato";

        #region costruttore

        /// <summary>
        /// Creating an instance immediately builds, saves and opens the PDF; no separate call is
        /// needed, and any exception from the build reaches the code doing the new.
        /// </summary>
        public StampaModelloICRICF(Stringone Stringone, ucAnagrafica Anagrafica, ucICRICF ModelloIcric)
        {
            CreaPdfModelloICRICF(Stringone, Anagrafica, ModelloIcric);
        }

        #endregion
    
        #region metodi
        #region pdf modello icric

        /// <summary>
        /// Writes the sections in printed order: header, certifying paragraph, declaration title,
        /// representatives, admission statement for the previous year, then the current year if it
        /// applies, attendance, and finally the footer. The document must be opened before any Add
        /// and closed before its bytes are read from the MemoryStream, which the finally block
        /// does.
        /// </summary>
        public void CreaPdfModelloICRICF(Stringone Stringone, ucAnagrafica Anagrafica, ucICRICF ModelloIcric)
        {
            // icric carries the base model (indemnity type, year data, flags), while ModelloIcric
            // itself is still passed on for the legal representative and attendance sections.
            ucICRIC icric = ModelloIcric.DatiModelloBase;
            MemoryStream stream = new MemoryStream();
            iTextSharp.text.Document document = new Document(PageSize.A4);
            // iTextSharp takes the margins as left, right, top, bottom in points, so this gives 50
            // pt at the sides and 30 pt at top and bottom.
            document.SetMargins(50, 50, 30, 30);
            document.AddCreator("INPS");
            document.AddAuthor("INPS");
            document.AddTitle("Stampa Modello ICRIC");
            document.AddCreationDate();

            PdfWriter writer = null;

            // Binding the writer to the document before document.Open is required for the content
            // to be written into stream.
            writer = PdfWriter.GetInstance(document, stream);

            string denomProdotto = icric.InfoTipoIndennita;
            // The default text only reaches the page-event header; the ScriviHeader call below
            // still receives the raw InfoTipoIndennita value.
            if (string.IsNullOrEmpty(denomProdotto)) denomProdotto = "Indennita di frequenza";

            HeaderPdfPageEventHandler eventHeader = new HeaderPdfPageEventHandler(Stringone, denomProdotto, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato);
            writer.PageEvent = eventHeader;

           TipoFornitore tFornitore = new TipoFornitore();

            FooterPdfPageNumberEventHandler eventFooter = new FooterPdfPageNumberEventHandler(1, 1);
            writer.PageEvent = eventFooter;
            iTextSharp.text.Paragraph p;

            // Set at the end of the try block: a document that failed halfway is neither saved
            // nor opened, and the error reaches the caller.
            bool documentoCompleto = false;
            try
            {
                // Opening the document starts the first page, so the header and footer handlers
                // are already attached when content is added.
                document.Open();
                //scrivo l'intestazione del documento
                ScriviHeader(Stringone,icric.InfoTipoIndennita ,Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato, ref document);

                string adMinore = "nato";
                string dichiaranteMinore = "il pensionato sotto indicato";
                string ilella = "il";
                string desinenza = "o";
                // Only the exact value "F" selects feminine wording; any other value, including
                // empty or lowercase, keeps the masculine defaults set above.
                if (Anagrafica.Sesso == "F")
                {
                    adMinore = "nata";
                    dichiaranteMinore = "la pensionata sotto indicata";
                    ilella = "la";
                    this.dicituraRicoveroAttuale = "è ricoverata";
                    this.dicituraRicoveroCompletato = "è stata ricoverata";
                    desinenza = "a";
                }

                string nomeFornCaf = "";
                // When IsCaf is false the supplier is named by person (Nome Cognome); otherwise by
                // Denominazione. Both values are trimmed, and the same name is reused for the
                // footer.
                if (!tFornitore.IsCaf(Dichiarazioni2014.Properties.Settings.Default.TipoUtente))
                    nomeFornCaf = Dichiarazioni2014.Properties.Settings.Default.Nome.Trim() + " " + Dichiarazioni2014.Properties.Settings.Default.Cognome.Trim();
                else
                    nomeFornCaf = Dichiarazioni2014.Properties.Settings.Default.Denominazione.Trim();

                // The paragraph reads the supplier type, the name, "certifica che", the masculine
                // or feminine declarant wording and the undertaking, ending in "interessato" or
                // "interessata" through desinenza.
                string fornCaf = "\n" + tFornitore.GetTipoFornitore(Dichiarazioni2014.Properties.Settings.Default.TipoUtente) + " " + nomeFornCaf;
                fornCaf += " certifica che " + dichiaranteMinore + " ha dichiarato quanto è sotto riportato e si impegna a";
                fornCaf += " trasmettere questi dati all'INPS, esonerando l'interessat" + desinenza + " da ogni ulteriore incombenza.";
                document.Add(Funzioni.AddParagrafo(fornCaf, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));


                document.Add(Funzioni.AddParagrafo("\nDICHIARAZIONE DI RESPONSABILITA'",
                                                   this.oFontBold_12Blue,
                                                   false,
                                                   Funzioni.ALIGNEMENT.CENTER));


                //scrivo i dati del rappresentate legale
                ScriviDatiDichiarante(Anagrafica, ModelloIcric.DatiRappresentanteLegale, ref document);

                // A paragraph holding a single space acts as a blank line between the
                // representatives and the legal notice.
                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk(" ", this.oFontNormal_10));
                document.Add(p);

                p = new iTextSharp.text.Paragraph();
                p.Alignment = Element.ALIGN_JUSTIFIED;
                string frase = @"Consapevole/i  delle sanzioni penali previste dall’art. 76 DPR 28/12/2000 n. 445 per le ipotesi di falsità in atti e dichiarazioni mendaci (in caso di separazione/divorzio con affidamento esclusivo le dichiarazioni sono rese dal genitore affidatario):";            
                
                p.Add(new Chunk(frase, this.oFontNormalUnderline_10));
                document.Add(p);

                p = new iTextSharp.text.Paragraph();
                p.Alignment = Element.ALIGN_CENTER;
                p.Add(new Chunk("DICHIARA/DICHIARANO CHE", this.oFontBold_10));
                document.Add(p);

                p = new iTextSharp.text.Paragraph();
                frase = "\n1) Dichiarazione di responsabilità relativa allo stato di ricovero con riferimento alla permanenza o meno del requisito del NON ricovero a qualsiasi titolo";
                p.Add(new Chunk(frase, this.oFontBold_10));
                document.Add(p);

                p = new iTextSharp.text.Paragraph();
                p.Alignment = Element.ALIGN_LEFT;
                p.Add(new Chunk("\n " + ilella + " minore ", this.oFontBold_10));
                // The minor's line is built from Anagrafica with the fiscal code uppercased and
                // the birth date as dd/MM/yyyy; ScriviDatiDichiarante and ScriviFrequenza print
                // the same string.
                p.Add(new Chunk(Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + adMinore + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy"), this.oFontNormal_10));
                document.Add(p);

                // The previous-year block is always printed, even when neither admission flag
                // below is set.
                document.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(icric.AnnoPrecedente.Anno), this.oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));

                string aTitoloGratuito = " a titolo gratuito";
                // When FlagIndennita equals 2 the "a titolo gratuito" qualifier is dropped from
                // every admission sentence in both years.
                if (icric.FlagIndennita == 2)
                    aTitoloGratuito = string.Empty;

                // The qualifier starts with its own space, so a masculine subject gives "non è
                // stato ricoverato  a titolo gratuito" with a double space. With FlagIndennita 2
                // it gives "non è stato ricoverato " with a trailing space.
                string testo = "non " + this.dicituraRicoveroCompletato + " " + aTitoloGratuito;
                // The no-admission and admitted checks are independent ifs, so if both flags are
                // true both sentences are printed.
                if (icric.AnnoPrecedente.IsNoRicovero)
                {
                    document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }

                testo = this.dicituraRicoveroCompletato + " " + aTitoloGratuito ;
                if (icric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente)
                {
                    document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    // Reads slots 0 to 99 of ListaPeriodi and skips null ones, so the list is
                    // expected to hold at least 100 entries with unused slots left null. Each
                    // non-null period must have both DataDal and DataAl set, because .Value is
                    // read on each.
                    for (int i = 0; i < 100; i++)
                    {
                        ucPeriodo periodo = (ucPeriodo)(icric.AnnoPrecedente.ElencoPeriodi.ListaPeriodi[i]);
                        if (periodo == null) continue;
                        document.Add(Funzioni.AddParagrafo(" dal " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + periodo.DataAl.Value.ToString("dd/MM/yyyy"), this.oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                    }
                }

                // The current-year block appears when the form flags it or when at least one
                // current-year period exists, so stored periods alone are enough to print it.
                if (icric.FlagCompilazioneAnnoCorrente || icric.AnnoCorrente.ElencoPeriodi.ListaPeriodi.Count>0)
                {
                    document.Add(Funzioni.AddParagrafo("\n•  Anno in corso (" + Convert.ToString(icric.AnnoCorrente.Anno) + ")", this.oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
                    // The current year uses the present-tense phrase for "not admitted" and the
                    // completed phrase for closed periods, both with the same qualifier as the
                    // previous year.
                    testo = "non " + this.dicituraRicoveroAttuale + " " + aTitoloGratuito;
                    if ( icric.AnnoCorrente.IsNoRicovero)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }

                    testo = this.dicituraRicoveroCompletato + " " + aTitoloGratuito;
                    if (icric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                        // Same slot scan as the previous year: 100 positions read, null ones
                        // skipped, dates printed as dd/MM/yyyy.
                        for (int i = 0; i < 100; i++)
                        {
                            ucPeriodo periodo = (ucPeriodo)(icric.AnnoCorrente.ElencoPeriodi.ListaPeriodi[i]);
                            if (periodo == null) continue;
                            document.Add(Funzioni.AddParagrafo(" dal " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + periodo.DataAl.Value.ToString("dd/MM/yyyy"), this.oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                        }
                    }
                    

                    testo = this.dicituraRicoveroAttuale + " " + aTitoloGratuito;
                    // An ongoing admission has only a start date and is printed as running up to
                    // the date the declaration is issued; this check is independent of the two
                    // above.
                    if (icric.AnnoCorrente.IsRicoveratoAnnoCorrente)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                        document.Add(Funzioni.AddParagrafo(" dal " + icric.AnnoCorrente.DataRicoveroAnnoCorrenteDataDal.ToString("dd/MM/yyyy") + " alla data di rilascio della dichiarazione", this.oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                    }
                }

                // The attendance sections follow the admission section and decide for themselves
                // whether to print anything.
                ScriviFrequenza(Anagrafica, ModelloIcric, ref document);

                //scrivo i  campi del footer
                string decodQualificaDich = ModelloIcric.DatiRappresentanteLegale.DecodificaQualificaRL1;
                // Uppercases only the first character of the qualification description, so
                // "genitore" becomes "Genitore". The description must be non-empty, since index 0
                // is read directly.
                decodQualificaDich = decodQualificaDich[0].ToString().ToUpper() + decodQualificaDich.Substring(1, decodQualificaDich.Length - 1);
                // The footer gets the same supplier type and name as the opening paragraph,
                // without its leading newline.
                ScriviFooter(tFornitore.GetTipoFornitore(Dichiarazioni2014.Properties.Settings.Default.TipoUtente) + " " + nomeFornCaf, Anagrafica.DataPresentazione, decodQualificaDich, Anagrafica.SoggettoPresentazione, ref document);
                // Reached only if every section above was written without throwing.
                documentoCompleto = true;

            }
            finally
            {
                // Closing the document writes the PDF's final structures into stream.
                // MemoryStream.ToArray still returns the bytes after the stream has been closed,
                // so reading them after this call works.
                document.Close();

                if (documentoCompleto)
                {
                    //apri il file
                    string NomeTempFile = "pdf_" + DateTime.Now.ToString("yyyyMMdd-HH_mm_ss") + ".pdf";
                    // PercorsoTempPdf is joined to the name by plain concatenation, so it must
                    // already end with a directory separator.
                    FileStream fileStream = new FileStream(Program.PercorsoTempPdf + NomeTempFile, FileMode.Create);

                    byte[] contenuto = stream.ToArray();
                    fileStream.Write(contenuto, 0, contenuto.Length);
                    fileStream.Close();

                    // With only a file name set, starting the process opens the PDF in whatever
                    // application the system associates with the extension.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = Program.PercorsoTempPdf + NomeTempFile;
                    process.Start();
                }

                stream.Close();
            }
        }

        #endregion

        #region metodi privati
        /// <summary>
        /// Writes the minor's identity, then a paragraph for the first representative (name, birth,
        /// residence, contacts, identity document), a paragraph for the qualification with optional
        /// court decree, and finally hands off to ScriviSecondoGenitore.
        /// </summary>
        public void ScriviDatiDichiarante(ucAnagrafica anagrafica, ucRappresentanteLegale rl, ref iTextSharp.text.Document document)
        {
            string testo = string.Empty;
            ucDatiAnagrafici dich = rl.DatiAnagraficiRL1;
            ucDatiResidenza dichRes = rl.DatiResidenzaRL1;
            ucContatti dichContatti = rl.ContattiRL1;
            ucDocumentoRiconoscimento dichDocRic = rl.DocumentoRiconoscimentoRL1;
            ucDatiDecreto dichDecreto = rl.DatiDecretoNomina;

            string adMinore = "nato";
            // The minor's wording comes from Anagrafica.Sesso, while the signer's wording comes
            // from their own fiscal code below, so the two can differ.
            if (anagrafica.Sesso == "F") adMinore = "nata";

            string sessoDich = string.Empty;
            Controlli.SessoDaCodiceFiscale(dich.CodiceFiscale, ref sessoDich);

            iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
            p.Alignment = Element.ALIGN_LEFT;
            p.Add(new Chunk("\nDati del minore titolare della prestazione", this.oFontBold_10));
            p.Add(new Chunk("\n" + anagrafica.Nome + " " + anagrafica.Cognome + " codice fiscale " + anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + adMinore + " il " + anagrafica.DataNascita.ToString("dd/MM/yyyy"), this.oFontNormal_10));
            document.Add(p);

          


            p = new iTextSharp.text.Paragraph();
            testo = "\n(Dati del/i rappresentante/i legale/i)";
            p.Add(new Chunk(testo, this.oFontNormal_10));
            document.Add(p);

            // The representative's paragraph is created empty and built up from chunks through the
            // contacts and identity document before being added once.
            p = Funzioni.AddParagrafo("", this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
            
            // Only an "F" result gives "sottoscritta ... nata"; any other result, including an
            // empty one, gives the masculine forms.
            if (sessoDich == "F")
            {
                testo = "Io sottoscritta ";
                p.Add(new Chunk(testo, this.oFontBold_10));
                testo = dich.Nome + " " + dich.Cognome + "\n codice fiscale " + dich.CodiceFiscale.ToUpper() + " nata il " + dich.DataNascita.ToString("dd/MM/yyyy");
            }
            else
            {
                testo = "Io sottoscritto ";
                p.Add(new Chunk(testo, this.oFontBold_10));
                testo = dich.Nome + " " + dich.Cognome + "\n codice fiscale " + dich.CodiceFiscale.ToUpper() + " nato il " + dich.DataNascita.ToString("dd/MM/yyyy");
            }

            //luogo di nascita
            testo = testo + " a " + dich.LuogoNascita + " prov. " + dich.ProvinciaNascita + " stato " + dich.StatoNascita;
            p.Add(new Chunk(testo, this.oFontNormal_10));

            //luogo di residenza
            if (dichRes.CodResidenzaDichiarante.Equals(ucDatiResidenza.RESIDENZA_ITALIA))
            {
                // An Italian residence is printed from Comune, Provincia, Indirizzo and CAP; any
                // other code uses the foreign city, state code, address and postcode fields
                // instead.
                p.Add(" residente a " + dichRes.Comune + " prov. " + dichRes.Provincia + " via/piazza " + dichRes.Indirizzo + " cap " + dichRes.CAP);
            }
            else
            {
                p.Add(" residente a " + dichRes.CittaEstero + " stato " + dichRes.SiglaStato + " via/piazza " + dichRes.IndirizzoEstero + " cap " + dichRes.CAPEstero);
            }

            // Each contact is appended only when it is not the empty string, each after a space,
            // in a fixed order: phone, mobile, e-mail, certified e-mail.
            if (dichContatti.Telefono != "") { p.Add(" "); p.Add(new ChunkBlock("telefono " + dichContatti.Telefono)); }
            if (dichContatti.Cellulare != "") { p.Add(" "); p.Add(new ChunkBlock("cellulare " + dichContatti.Cellulare)); }
            if (dichContatti.Email != "") { p.Add(" "); p.Add(new ChunkBlock("e-mail " + dichContatti.Email)); }
            if (dichContatti.Pec != "") { p.Add(" "); p.Add(new ChunkBlock("p.e.c. " + dichContatti.Pec)); }

            //documento di riconoscimento
            p.Add(new Chunk(" con documento di riconoscimento " + dichDocRic.DecodificaTipoDocumento.ToUpper() + " numero " + dichDocRic.NumeroDocumento.ToString() + " rilasciato da " + dichDocRic.EnteRilascio.Trim() + " il " + dichDocRic.DataRilascio.ToString("dd/MM/yyyy") + " con scadenza il " + dichDocRic.DataScadenza.ToString("dd/MM/yyyy"), this.oFontNormal_10));

            // The identity document clause closes the first representative's paragraph; the
            // qualification starts a new one.
            document.Add(p);

            p = Funzioni.AddParagrafo("", this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
            p.Add(new Chunk("in qualità di " + rl.DecodificaQualificaRL1, this.oFontBold_10));

            // Decree details are appended only for qualification codes at or above
            // QUALIFICA_CON_DECRETO. Lower codes print just "in qualità di" and the description.
            if (rl.QualificaRL1 >= ucRappresentanteLegale.QUALIFICA_CON_DECRETO)
            {
                p.Add(new Chunk(" con decreto di nomina del tribunale di " + dichDecreto.LuogoDecreto + " sezione " + dichDecreto.SezioneDecreto + " n. " + dichDecreto.NumeroDecreto.ToString(), this.oFontNormal_10));
                p.Add(new ChunkBlock(" del " + dichDecreto.DataDecreto.ToString("dd/MM/yyyy")));
                // Both validity flags give "con decorrenza dal D1 al D2"; only the end flag gives
                // "con decorrenza fino al D2"; only the start flag gives "con decorrenza dal D1";
                // neither adds nothing.
                if (dichDecreto.FlagDataDecorrenzaDal)
                    p.Add(new Chunk(" con decorrenza dal " + dichDecreto.DataDecorrenzaDal.ToString("dd/MM/yyyy")));
                if (dichDecreto.FlagDataDecorrenzaAl)
                {
                    if (dichDecreto.FlagDataDecorrenzaDal)
                        p.Add(new Chunk(" al " + dichDecreto.DataDecorrenzaAl.ToString("dd/MM/yyyy")));
                    else
                        p.Add(new Chunk(" con decorrenza fino al " + dichDecreto.DataDecorrenzaAl.ToString("dd/MM/yyyy")));
                }

            }

            // The second parent, if present, is written after this paragraph in its own
            // paragraphs.
            document.Add(p);
            //scriviAltroGenitore
            ScriviSecondoGenitore(rl, ref document);
        }

        /// <summary>
        /// Prints the second parent's heading, identity paragraph and the sentence on which address
        /// receives paper communications. It reads the RL2 fields of the same representative object
        /// used for RL1.
        /// </summary>
        public void ScriviSecondoGenitore(ucRappresentanteLegale rl, ref iTextSharp.text.Document document)
        {
            // A flag value of 1 skips the whole second-parent block, including the
            // communications-address sentence.
            if (rl.FlagAssenzaDatiSecondoGenitore == 1) return;

            string testo = string.Empty;
            ucDatiAnagrafici dich = rl.DatiAnagraficiRL2;
            ucDatiResidenza dichRes = rl.DatiResidenzaRL2;
            // With a shared residence dichRes points to the first representative's data, but the
            // address text below is printed only when the residence is not shared.
            if (rl.FlagStessaResidenzaRL2 == 1) dichRes = rl.DatiResidenzaRL1;

            ucContatti dichContatti = rl.ContattiRL2;
            ucDocumentoRiconoscimento dichDocRic = rl.DocumentoRiconoscimentoRL2;

            iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
            p.Alignment = Element.ALIGN_LEFT;
            p.Add(new Chunk("\ne io sottoscritto in qualità di altro genitore\n", this.oFontBold_10));
            document.Add(p);

            // Name parts are trimmed here, unlike the first representative's, and the fiscal code
            // is printed as stored, without uppercasing.
            p = Funzioni.AddParagrafo(dich.Nome.Trim() + " " + dich.Cognome.Trim(), this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
            p.Add(" codice fiscale " + dich.CodiceFiscale);
            // Positions 9 and 10 of the fiscal code hold the day of birth (omocodia letters
            // included), and a day over 40 marks a female holder, so "45" prints "nata" and "12"
            // prints "nato".
            string sessoDich = string.Empty;
            Controlli.SessoDaCodiceFiscale(dich.CodiceFiscale, ref sessoDich);
            if (sessoDich == "F")
            {
                p.Add(" nata il " + dich.DataNascita.ToString("dd/MM/yyyy"));
            }
            else
            {
                p.Add(" nato il " + dich.DataNascita.ToString("dd/MM/yyyy"));
            }

            //luogo di nascita
            p.Add(" a " + dich.LuogoNascita + " prov. " + dich.ProvinciaNascita + " stato " + dich.StatoNascita);

            //luogo di residenza
            if (rl.FlagStessaResidenzaRL2 == 0)
            {
                // When FlagStessaResidenzaRL2 is 1 no residence is printed for the second parent
                // at all; otherwise the Italian or foreign fields are chosen as for the first
                // representative.
                if (dichRes.CodResidenzaDichiarante.Equals(ucDatiResidenza.RESIDENZA_ITALIA))
                {
                    p.Add(" residente a " + dichRes.Comune + " prov. " + dichRes.Provincia + " via/piazza " + dichRes.Indirizzo + " cap " + dichRes.CAP);
                }
                else
                {
                    p.Add(" residente a " + dichRes.CittaEstero + " stato " + dichRes.SiglaStato + " via/piazza " + dichRes.IndirizzoEstero + " cap " + dichRes.CAPEstero);
                }
            }

            if (dichContatti.Telefono != "") { p.Add(" "); p.Add(new ChunkBlock("telefono " + dichContatti.Telefono)); }
            if (dichContatti.Cellulare != "") { p.Add(" "); p.Add(new ChunkBlock("cellulare " + dichContatti.Cellulare)); }
            if (dichContatti.Email != "") { p.Add(" "); p.Add(new ChunkBlock("e-mail " + dichContatti.Email)); }
            if (dichContatti.Pec != "") { p.Add(" "); p.Add(new ChunkBlock("p.e.c. " + dichContatti.Pec)); }

            //documento di riconoscimento
            p.Add(new Chunk(" con documento di riconoscimento " + dichDocRic.DecodificaTipoDocumento.ToUpper() + " numero " + dichDocRic.NumeroDocumento.ToString() + " rilasciato da " + dichDocRic.EnteRilascio.Trim() + " il " + dichDocRic.DataRilascio.ToString("dd/MM/yyyy") + " con scadenza il " + dichDocRic.DataScadenza.ToString("dd/MM/yyyy"), this.oFontNormal_10));

            document.Add(p);

            p = new iTextSharp.text.Paragraph();
            p.Alignment = Element.ALIGN_LEFT;
            testo = "\nIndirizzo di residenza per la ricezione di eventuali comunicazioni cartacee è quello ";
            // The other parent's address is named only when that parent lives elsewhere and
            // FlagIndirizzoComunicazioniRL2 is 1. Every other combination names the declaring
            // parent.
            if (rl.FlagStessaResidenzaRL2 == 0 && rl.FlagIndirizzoComunicazioniRL2 == 1)
                testo = testo + @"dell' altro genitore";
            else
                testo = testo + @"del genitore dichiarante";
            p.Add(new Chunk(testo, this.oFontNormal_10));

            document.Add(p);
        }

        /// <summary>
        /// Writes section 2 (compulsory school attendance) when the minor's age falls in the
        /// covered range, then, independently, the training or care centre attendance block. The
        /// two parts can each appear alone, together, or not at all.
        /// </summary>
        public void ScriviFrequenza(ucAnagrafica Anagrafica, ucICRICF datiFrequenza, ref iTextSharp.text.Document document)
        {
            ucStrutturaDidattica datiStruttura = null;
            ucContatti datiSedeContatti = null;
            iTextSharp.text.Paragraph p = null;
            string testo = "";
            string frequVerbo = "iscritto";
            string adMinore = "nato";
            string ilella = "il";
            if (Anagrafica.Sesso == "F")
            {
                frequVerbo = "iscritta";
                adMinore = "nata";
                ilella = "la";
            }

            // When FlagMinoreEtaCompresa is false the whole school section, heading included, is
            // skipped.
            if (datiFrequenza.FlagMinoreEtaCompresa)
            {
                document.Add(Funzioni.AddParagrafo("\n2) Dichiarazione di frequenza\n", this.oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
                document.Add(Funzioni.AddParagrafo("(dichiarazione di frequenza per minori di età compresa tra i 5/6 anni e i 15/16 anni che frequentano scuole pubbliche o private che impartiscono l’istruzione obbligatoria)\n", this.oFontItalic_10, false, Funzioni.ALIGNEMENT.LEFT));
    
                // Value 1 states compulsory school attendance and adds the bold notice on annual
                // renewal; value 0 lets the form choose between attending and interrupted. Any
                // other value prints only the section heading and note.
                if (datiFrequenza.FlagIstruzioneObbligatoria == 1)
                {
                    p = new iTextSharp.text.Paragraph();
                  
                    p.Alignment = Element.ALIGN_CENTER;
                    p.Add(new Chunk("\nDICHIARO/DICHIARANO CHE", this.oFontBold_10));
                    document.Add(p);

                    p = new iTextSharp.text.Paragraph();

                    testo = "\n" + ilella + " minore ";
                    p.Add(new Chunk(testo, this.oFontBold_10));
                    testo = Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + adMinore + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy") + "\n";
                    p.Add(new Chunk(testo, this.oFontNormal_10));
                    document.Add(p);

                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk("Frequenta la scuola dell' obbligo.", this.oFontNormal_10));
                     document.Add(p);


                    // Value 1 prints the current institute's details and 0 prints that it has not
                    // changed; any other value prints neither.
                    if (datiFrequenza.FlagCambioIstitutoAnnoPrecedente == 1)
                    {
                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("\nHa cambiato l’Istituto rispetto all’anno scolastico precedente e attualmente frequenta l' Istituto", this.oFontNormal_10));
                        document.Add(p);

                        datiStruttura = datiFrequenza.IstitutoClasseAnnoInCorso;

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("Denominazione struttura: " + datiStruttura.Denominazione, this.oFontNormal_10));
                        document.Add(p);

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("Via: " + datiStruttura.DatiSede.Indirizzo + " cap:  " + datiStruttura.DatiSede.CAP + " comune: " + datiStruttura.DatiSede.Comune + " prov.: " + datiStruttura.DatiSede.Provincia, this.oFontNormal_10));
                        document.Add(p);

                        datiSedeContatti = datiStruttura.Contatti;
                        string telefono = datiSedeContatti.Telefono;
                        string fax = datiSedeContatti.Fax;
                        string email = datiSedeContatti.Email;
                        string pec = datiSedeContatti.Pec;

                        // Phone and fax share one line, each as "label: value " with a trailing
                        // space. The line is skipped only when both are empty, so a phone alone
                        // gives "telefono: " plus the number.
                        string sCont = (telefono != "" ? "telefono: " + telefono + " " : "") + (fax != "" ? "fax: " + fax + " " : "");
                        if (sCont != "")
                        {
                            p = new iTextSharp.text.Paragraph();
                            p.Add(new Chunk(sCont, this.oFontNormal_10));
                            document.Add(p);
                        }

                        sCont = (email != "" ? "e-mail: " + email + " " : "") + (pec != "" ? "p.e.c.: " + pec + " " : "");
                        if (sCont != "")
                        {
                            p = new iTextSharp.text.Paragraph();
                            p.Add(new Chunk(sCont, this.oFontNormal_10));
                            document.Add(p);
                        }

                        // The registered office line is optional; the tax code and the school code
                        // lines are always printed, even when empty.
                        if (datiStruttura.SedeLegale != "")
                        {
                            p = new iTextSharp.text.Paragraph();
                            p.Add(new Chunk("sede legale: " + datiStruttura.SedeLegale, this.oFontNormal_10));
                            document.Add(p);
                        }

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("CF/P.iva: " + datiStruttura.CodiceFiscale, this.oFontNormal_10));
                        document.Add(p);

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("Codice meccanografico: " + datiStruttura.CodiceMeccanografico, this.oFontNormal_10));
                        document.Add(p);
                    }
                    else if (datiFrequenza.FlagCambioIstitutoAnnoPrecedente == 0)
                    {
                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("\nNon ha cambiato Istituto rispetto all' anno scolastico precedente", this.oFontNormal_10));
                        document.Add(p);
                    }

                    // In the compulsory-education branch this renewal notice is printed whether or
                    // not the institute changed.
                    p = new iTextSharp.text.Paragraph();
                    p.Alignment = Element.ALIGN_JUSTIFIED;
                    testo = "\nPer tutta la durata dell'obbligo formativo scolastico non deve essere più presentata";
                    testo += " alcuna istanza di rinnovo annuale. E' obbligatorio comunicare l'eventuale";
                    testo += " interruzione della frequenza ai suddetti corsi scolastici nonchè eventuali variazioni di Istituto.";
                    p.Add(new Chunk(testo, this.oFontBold_10));
                    document.Add(p);
                }
                else if (datiFrequenza.FlagIstruzioneObbligatoria == 0)
                {
                    p = new iTextSharp.text.Paragraph();
                    p.Alignment = Element.ALIGN_CENTER;
                    p.Add(new Chunk("\nDICHIARA/DICHIARANO CHE", this.oFontBold_10));
                    document.Add(p);

                    p = new iTextSharp.text.Paragraph();
                    testo = "\n" + ilella + " minore ";
                    p.Add(new Chunk(testo, this.oFontBold_10));
                    testo = Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + adMinore + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy");
                    p.Add(new Chunk(testo, this.oFontNormal_10));

                    // IsSelezionataScuolaObbligo picks between the attending sentence and the
                    // interruption sentence with its start date.
                    if (datiFrequenza.IsSelezionataScuolaObbligo)
                        testo = "\nFrequenta la scuola dell’obbligo.";
                    else
                        testo = "\nHa interrotto/cessato la frequenza ai corsi scolastici della scuola dell’obbligo dal  " + datiFrequenza.DataInterruzioneClasse.ToShortDateString();

                    p.Add(new Chunk(testo, this.oFontNormal_10));
                    document.Add(p);

                    // Same institute block as the compulsory-education branch, without the renewal
                    // notice afterwards.
                    if (datiFrequenza.FlagCambioIstitutoAnnoPrecedente == 1)
                    {
                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("\nHa cambiato l’Istituto rispetto all’anno scolastico precedente e attualmente frequenta l' Istituto", this.oFontNormal_10));
                        document.Add(p);

                        datiStruttura = datiFrequenza.IstitutoClasseAnnoInCorso;

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("Denominazione struttura: " + datiStruttura.Denominazione, this.oFontNormal_10));
                        document.Add(p);

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("Via: " + datiStruttura.DatiSede.Indirizzo + " cap:  " + datiStruttura.DatiSede.CAP + " comune: " + datiStruttura.DatiSede.Comune + " prov.: " + datiStruttura.DatiSede.Provincia, this.oFontNormal_10));
                        document.Add(p);

                        datiSedeContatti = datiStruttura.Contatti;
                        string telefono = datiSedeContatti.Telefono;
                        string fax = datiSedeContatti.Fax;
                        string email = datiSedeContatti.Email;
                        string pec = datiSedeContatti.Pec;

                        string sCont = (telefono != "" ? "telefono: " + telefono + " " : "") + (fax != "" ? "fax: " + fax + " " : "");
                        if (sCont != "")
                        {
                            p = new iTextSharp.text.Paragraph();
                            p.Add(new Chunk(sCont, this.oFontNormal_10));
                            document.Add(p);
                        }

                        sCont = (email != "" ? "e-mail: " + email + " " : "") + (pec != "" ? "p.e.c.: " + pec + " " : "");
                        if (sCont != "")
                        {
                            p = new iTextSharp.text.Paragraph();
                            p.Add(new Chunk(sCont, this.oFontNormal_10));
                            document.Add(p);
                        }

                        if (datiStruttura.SedeLegale != "")
                        {
                            p = new iTextSharp.text.Paragraph();
                            p.Add(new Chunk("sede legale: " + datiStruttura.SedeLegale, this.oFontNormal_10));
                            document.Add(p);
                        }

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("CF/P.iva: " + datiStruttura.CodiceFiscale, this.oFontNormal_10));
                        document.Add(p);

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("Codice meccanografico: " + datiStruttura.CodiceMeccanografico, this.oFontNormal_10));
                        document.Add(p);
                    }
                    else if (datiFrequenza.FlagCambioIstitutoAnnoPrecedente == 0)
                    {
                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("\nNon ha cambiato Istituto rispetto all' anno scolastico precedente", this.oFontNormal_10));
                        document.Add(p);
                    }
                }
            }


            // Only the Frequenta state prints the centre attendance block; NonSpecificato and any
            // other state print nothing.
            if (!datiFrequenza.FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.NonSpecificato))
            {
                if (datiFrequenza.FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.Frequenta))
                {
                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk("\n" + ilella + " minore ", this.oFontBold_10));
                    testo = Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + adMinore + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy");
                    p.Add(new Chunk(testo, this.oFontNormal_10));
                    document.Add(p);
                    p = new iTextSharp.text.Paragraph();
                    // The start date of attendance is printed once here; the per-course periods
                    // come from ScriviFrequenzaCorso.
                    p.Add(new Chunk("Frequenta/ha frequentato centri di formazione o addestramento finalizzato al reinserimento, centri specializzati nel trattamento terapeutico o di riabilitazione pubblici o privati in regime convenzionale dal " + datiFrequenza.DataInizioFrequentazioneCorsi.ToString("dd/MM/yyyy"), this.oFontNormal_10));
                    document.Add(p);
                    // Each course in InfoCorsi is listed under the same fixed heading, followed by
                    // the bold reminder about the attendance certificate.
                    ScriviFrequenzaCorso(datiFrequenza.InfoCorsi, "Corso o centro frequentato", ref document);

                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk("\nN.B. Si ricorda che nei casi di frequenza ai centri di cui sopra è necessario consegnare alla sede INPS territorialmente competente la certificazione di frequenza in originale rilasciata dal centro, con l’indicazione della durata e della frequenza prevista nonché dell’effettiva frequenza da parte dell’interessato", this.oFontBold_10));
                    document.Add(p);
                }
            }
        }

        /// <summary>
        /// Maps 1 through 5 to Roman numerals; any other value, including 0 or a negative, returns
        /// the empty string.
        /// </summary>
        private string intToNumeroRomano(int value) 
        {
            string result = "";
            switch (value) 
            {
                case 1:
                    result = "I";
                    break;
                case 2:
                    result = "II";
                    break;
                case 3:
                    result = "III";
                    break;
                case 4:
                    result = "IV";
                    break;
                case 5:
                    result = "V";
                    break;
            }
            return result;
        }

        /// <summary>
        /// For each course in ElencoCorsi, writes the heading, the optional title, purpose and
        /// frequency, the attendance periods, the facility type and details, and a note for type 3
        /// facilities. An empty course list writes nothing.
        /// </summary>
        public void ScriviFrequenzaCorso(ucInfoCorso infoCorso, string nomeCorso, ref iTextSharp.text.Document document)
        {
            ucStrutturaDidattica datiStruttura = null;
            ucContatti datiSedeContatti = null;
            iTextSharp.text.Paragraph p = null;
            

            //CORSI DI FORMAZIONE O CENTRO TERAPEUTICO
            foreach (ucDatiCorso corso in infoCorso.ElencoCorsi)
            {
                // Both references are reset at the top of every course so nothing from the
                // previous course is reused.
                datiStruttura = null;
                datiSedeContatti = null;
                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk("\n" + nomeCorso, this.oFontBold_10));
                document.Add(p);

                // Title, purpose and frequency are printed only when MostraInfoCorso is set; the
                // periods and facility details are printed for every course.
                if (corso.MostraInfoCorso)
                {
                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk("titolo del corso: " + corso.TitoloCorso + "\n", this.oFontNormal_10));
                    document.Add(p);

                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk("finalità del corso: " + corso.ScopoCorso + "\n", this.oFontNormal_10));
                    document.Add(p);

                    p = new iTextSharp.text.Paragraph();
                    // The frequency description is lowercased, so a stored "Settimanale" prints as
                    // "settimanale".
                    p.Add(new Chunk("frequenza al corso: " + corso.GiorniFrequenza.ToString() + " volte con modalità " + corso.DescrizioneTipoFrequenza.ToLower() + "\n", this.oFontNormal_10));
                    document.Add(p);
                }

                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk("periodi di frequenza:", this.oFontNormal_10));
                document.Add(p);

                int i = 0;
                // Periods are printed in the order PeriodiFrequenza enumerates them. Entries with
                // a null value are skipped, but a present period must have both dates set.
                foreach (DictionaryEntry item in corso.PeriodiFrequenza)
                {
                    i++;

                    {
                        if (item.Equals(null)) continue;
                        if (item.Value == null) continue;
                        ucPeriodo periodo = (ucPeriodo)item.Value;

                        p = new iTextSharp.text.Paragraph();
                        p.Add(new Chunk("   dal  " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + periodo.DataAl.Value.ToString("dd/MM/yyyy") + "\n", this.oFontNormal_10));
                        document.Add(p);

                    }
                }

                datiStruttura = corso.DatiStruttura;

                string tipoStruttura = string.Empty;
                // 1 prints PUBBLICA and 2 PRIVATA CONVENZIONATO. Every other value, including 3
                // and 0, prints PRIVATA, since the label is uppercased when added.
                switch (datiStruttura.TipoStruttura)
                {
                    case 1:
                        tipoStruttura = "pubblica";
                        break;
                    case 2:
                        tipoStruttura = "privata convenzionato";
                        break;
                    default:
                        tipoStruttura = "privata";
                        break;
                }

                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk("presso la struttura: " + tipoStruttura.ToUpper(), this.oFontNormal_10));
                document.Add(p);

                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk("denominazione struttura: " + datiStruttura.Denominazione, this.oFontNormal_10));
                document.Add(p);

                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk("via: " + datiStruttura.DatiSede.Indirizzo + " cap:  " + datiStruttura.DatiSede.CAP + " comune: " + datiStruttura.DatiSede.Comune + " prov.: " + datiStruttura.DatiSede.Provincia, this.oFontNormal_10));
                document.Add(p);

                datiSedeContatti = datiStruttura.Contatti;
                string telefono = datiSedeContatti.Telefono;
                string fax = datiSedeContatti.Fax;
                string email = datiSedeContatti.Email;
                string pec = datiSedeContatti.Pec;

                // Same contact grouping as in ScriviFrequenza: phone and fax on one line, e-mail
                // and certified e-mail on another, each line only if something in it is non-empty.
                string sCont = (telefono != "" ? "telefono: " + telefono + " " : "") + (fax != "" ? "fax: " + fax + " " : "");
                if (sCont != "")
                {
                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk(sCont, this.oFontNormal_10));
                    document.Add(p);
                }
                
                sCont = (email != "" ? "e-mail: " + email + " " : "") + (pec != "" ? "p.e.c.: " + pec + " " : "");
                if (sCont != "")
                {
                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk(sCont, this.oFontNormal_10));
                    document.Add(p);
                }

                if (datiStruttura.SedeLegale != "")
                {
                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk("sede legale: " + datiStruttura.SedeLegale, this.oFontNormal_10));
                    document.Add(p);
                }
                
                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk("CF/P.iva: " + datiStruttura.CodiceFiscale, this.oFontNormal_10));
                document.Add(p);

                // Only type 3 gets the note about the certificate, even though other unmatched
                // types print the same PRIVATA label.
                if (datiStruttura.TipoStruttura == 3)
                {
                    p = new iTextSharp.text.Paragraph();
                    p.Add(new Chunk("N.B. ", this.oFontBold_10));
                    p.Add(new Chunk("L'istituto si riserva di chiedere la certificazione originale che attesti la frequenza.", this.oFontNormal_10));
                    p.SetAlignment("Justify");
                    document.Add(p);
                }
            }
        }

        /// <summary>
        /// Prints a school's name, address, contacts, registered office, tax code and school code,
        /// then the bold annual-renewal notice. This matches the institute block ScriviFrequenza
        /// writes inline, except for the capitalised "Cap" and "Comune" labels.
        /// </summary>
        public void ScriviDatiStruttura(ucStrutturaDidattica datiStruttura, ref iTextSharp.text.Document document)
        {
            string testo = "";

            iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph();
            p.Add(new Chunk("Denominazione struttura: " + datiStruttura.Denominazione, this.oFontNormal_10));
            document.Add(p);

            p = new iTextSharp.text.Paragraph();
            p.Add(new Chunk("Via: " + datiStruttura.DatiSede.Indirizzo + " Cap:  " + datiStruttura.DatiSede.CAP + " Comune: " + datiStruttura.DatiSede.Comune + " prov.: " + datiStruttura.DatiSede.Provincia, this.oFontNormal_10));
            document.Add(p);

            ucContatti datiSedeContatti = datiStruttura.Contatti;
            string telefono = datiSedeContatti.Telefono;
            string fax = datiSedeContatti.Fax;
            string email = datiSedeContatti.Email;
            string pec = datiSedeContatti.Pec;

            string sCont = (telefono != "" ? "telefono: " + telefono + " " : "") + (fax != "" ? "fax: " + fax + " " : "");
            if (sCont != "")
            {
                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk(sCont, this.oFontNormal_10));
                document.Add(p);
            }

            // The e-mail line follows the same rule as the phone line: each part is "label: value
            // " and the line is omitted only when both parts are empty.
            sCont = (email != "" ? "e-mail: " + email + " " : "") + (pec != "" ? "p.e.c.: " + pec + " " : "");
            if (sCont != "")
            {
                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk(sCont, this.oFontNormal_10));
                document.Add(p);
            }

            if (datiStruttura.SedeLegale != "")
            {
                p = new iTextSharp.text.Paragraph();
                p.Add(new Chunk("sede legale: " + datiStruttura.SedeLegale, this.oFontNormal_10));
                document.Add(p);
            }

            p = new iTextSharp.text.Paragraph();
            p.Add(new Chunk("CF/P.iva: " + datiStruttura.CodiceFiscale, this.oFontNormal_10));
            document.Add(p);

            p = new iTextSharp.text.Paragraph();
            p.Add(new Chunk("Codice meccanografico: " + datiStruttura.CodiceMeccanografico, this.oFontNormal_10));
            document.Add(p);

            p = new iTextSharp.text.Paragraph();
            p.Alignment = Element.ALIGN_JUSTIFIED;
            testo = "\nPer tutta la durata dell'obbligo formativo scolastico non deve essere più presentata";
            testo += " alcuna istanza di rinnovo annuale. E' obbligatorio comunicare l'eventuale";
            testo += " interruzione della frequenza ai suddetti corsi scolastici nonchè eventuali variazioni di Istituto.";
            p.Add(new Chunk(testo, this.oFontBold_10));
            document.Add(p);
        }
        #endregion

        #endregion
    
    }
}
