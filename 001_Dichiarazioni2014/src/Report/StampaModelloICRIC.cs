/*
 * Builds the ICRIC declaration of hospitalisation status as an A4 PDF with iTextSharp, then saves
 * it to the temporary folder and opens it. Creating an instance does all the work: the constructor
 * calls CreaPdfModelloICRIC, which takes the person's data from Anagrafica, the declared stays
 * from ModelloIcric, and the provider's identity from the application settings. The page is built
 * in a MemoryStream, with header and page-number handlers attached to the writer before the
 * document is opened. Paragraphs are then added in a fixed order: provider certification, personal
 * data, legal representative, then either the medical-certificate line or the year-by-year
 * statements, and last the footer.
 */
namespace Dichiarazioni2014.Report
{
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System;
    using System.Diagnostics;
    using System.IO;

    public class StampaModelloICRIC : basePdf
    {
        private const float INDENT_OPZIONI = 20f;

        /// <summary>
        /// The PDF is written and opened during construction. If building it throws, the exception
        /// leaves the constructor and no instance is returned.
        /// </summary>
        public StampaModelloICRIC(Dichiarazioni2014.BusinesEntityLayer.Stringone Stringone, Dichiarazioni2014.Front_End.ucAnagrafica Anagrafica, Dichiarazioni2014.Front_End.ucICRIC ModelloIcric)
        {
            this.CreaPdfModelloICRIC(Stringone, Anagrafica, ModelloIcric);
        }

        /// <summary>
        /// Each call builds a new document in memory and, only if every step succeeds, writes it to
        /// a new timestamped file. Calling it again on the same instance produces and opens a
        /// second file.
        /// </summary>
        public void CreaPdfModelloICRIC(Dichiarazioni2014.BusinesEntityLayer.Stringone Stringone, Dichiarazioni2014.Front_End.ucAnagrafica Anagrafica, Dichiarazioni2014.Front_End.ucICRIC ModelloIcric)
        {
            MemoryStream outputStream = new MemoryStream();
            Document document = new Document(PageSize.A4);
            // iTextSharp takes margins in points in the order left, right, top, bottom, so the
            // sides get 50 and the top and bottom get 30.
            document.SetMargins(50f, 50f, 30f, 30f);
            document.AddCreator("INPS");
            document.AddAuthor("INPS");
            document.AddTitle("Stampa Modello ICRIC");
            document.AddCreationDate();
            PdfWriter writer = null;
            // The writer must be bound to the stream before document.Open, so that all content
            // added later is encoded into outputStream.
            writer = PdfWriter.GetInstance(document, outputStream);
            // The handler is given the same five values that are passed to ScriviHeader once the
            // document is open.
            HeaderPdfPageEventHandler eventHeader = new HeaderPdfPageEventHandler(Stringone, ModelloIcric.InfoTipoIndennita, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato);
            writer.PageEvent = eventHeader;
            Dichiarazioni2014.BusinesEntityLayer.TipoFornitore tipoFornitore = new Dichiarazioni2014.BusinesEntityLayer.TipoFornitore();
            FooterPdfPageNumberEventHandler eventFooter = new FooterPdfPageNumberEventHandler(1, 0);
            // In iTextSharp, a second PageEvent assignment is added alongside the first instead of
            // replacing it, so the header and footer handlers both run on each page.
            writer.PageEvent = eventFooter;
            // These defaults are in the masculine. They are replaced below only when Sesso is
            // exactly "F".
            string dicituraRicoveroAttuale = "è ricoverato";
            string dicituraRicoveroCompletato = "è stato ricoverato";
            // Set at the end of the try block: a document that failed halfway is neither saved
            // nor opened, and the error reaches the caller.
            bool documentoCompleto = false;
            try
            {
                document.Open();
                this.ScriviHeader(Stringone, ModelloIcric.InfoTipoIndennita, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato, ref document);
                string sottoscritto = "Il sottoscritto";
                string pensionatoIndicato = "il pensionato sotto indicato";
                string nato = "nato";
                string desinenza = "o";
                // The comparison is case-sensitive, so "f", an empty string or any other value
                // keeps the masculine forms for every gendered word.
                if (Anagrafica.Sesso == "F")
                {
                    sottoscritto = "La sottoscritta";
                    pensionatoIndicato = "la pensionata sotto indicata";
                    nato = "nata";
                    dicituraRicoveroAttuale = "è ricoverata";
                    dicituraRicoveroCompletato = "è stata ricoverata";
                    desinenza = "a";
                }
                string nomeFornitore = "";
                // A non-CAF provider is named by its person's first and last name, and a CAF by
                // its Denominazione. The same name nomeFornitore is used again in the footer.
                if (!tipoFornitore.IsCaf(Dichiarazioni2014.Properties.Settings.Default.TipoUtente))
                {
                    nomeFornitore = Dichiarazioni2014.Properties.Settings.Default.Nome.Trim() + " " + Dichiarazioni2014.Properties.Settings.Default.Cognome.Trim();
                }
                else
                {
                    nomeFornitore = Dichiarazioni2014.Properties.Settings.Default.Denominazione.Trim();
                }
                // The certification sentence starts with the provider type from GetTipoFornitore,
                // followed by the provider name, for example "<type> <name> certifica che il
                // pensionato sotto indicato ...".
                string testo = "\n" + tipoFornitore.GetTipoFornitore(Dichiarazioni2014.Properties.Settings.Default.TipoUtente) + " " + nomeFornitore;
                // desinenza completes "interessat" as "interessato" or "interessata", matching the
                // gender chosen above.
                testo = (testo + " certifica che " + pensionatoIndicato + " ha dichiarato quanto è sotto riportato e si impegna a") + " trasmettere questi dati all'INPS, esonerando l'interessat" + desinenza + " da ogni ulteriore incombenza.";
                document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                document.Add(Funzioni.AddParagrafo("\nDichiarazione sullo stato di ricovero", this.oFontBold_12Blue, false, Funzioni.ALIGNEMENT.CENTER));
                Paragraph paragrafoDatiPersonali = Funzioni.AddParagrafo("", this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
                // The birth date is printed as dd/MM/yyyy, so 5 March gives "05/03/...", and the
                // fiscal code is upper-cased. Residence and contacts are appended only in the
                // branch below.
                testo = string.Concat(new object[] { "\n", sottoscritto, " ", Anagrafica.Cognome, " ", Anagrafica.Nome, " ", nato, " il ", Anagrafica.DataNascita.ToString("dd/MM/yyyy"), " codice fiscale ", Anagrafica.CodiceFiscaleRientrato.ToUpper() });
                // When there is a legal representative, the paragraph holds only name, birth data
                // and fiscal code. Residence and contact details are left out, and
                // ScriviRappresentanteLegale adds the representative's data right after.
                if (!Anagrafica.FlagRappresentanteLegale)
                {
                    // A value other than 0 means residence data is absent. The sentence then goes
                    // straight to the contacts with no "residente in" part.
                    if (Anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
                    {
                        // Only RESIDENZA_ITALIA selects the Italian fields (Comune, Provincia,
                        // CAP). Any other code prints the foreign city, country code and foreign
                        // postal code instead.
                        if (Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(Dichiarazioni2014.Front_End.ucDatiResidenza.RESIDENZA_ITALIA))
                        {
                            testo = string.Concat(new object[] { testo, " residente in ", Anagrafica.ResidenzaDichiarante.Comune, " (", Anagrafica.ResidenzaDichiarante.Provincia, "), CAP ", Anagrafica.ResidenzaDichiarante.CAP });
                            if (Anagrafica.ResidenzaDichiarante.Indirizzo != "")
                            {
                                testo = testo + ", indirizzo " + Anagrafica.ResidenzaDichiarante.Indirizzo;
                            }
                        }
                        else
                        {
                            testo = string.Concat(new object[] { testo, " residente in ", Anagrafica.ResidenzaDichiarante.CittaEstero, " (", Anagrafica.ResidenzaDichiarante.SiglaStato, "), CAP ", Anagrafica.ResidenzaDichiarante.CAPEstero });
                            if (Anagrafica.ResidenzaDichiarante.IndirizzoEstero != "")
                            {
                                testo = testo + ", indirizzo " + Anagrafica.ResidenzaDichiarante.IndirizzoEstero;
                            }
                        }
                    }
                    // Each non-empty contact adds its own ", " separator, always in the order
                    // telephone, mobile, e-mail, p.e.c. For example, with only telephone and
                    // e-mail set, the text ends "..., telefono X, e-mail Y".
                    paragrafoDatiPersonali.Add(testo);
                    if (Anagrafica.ContattiDichiarante.Telefono != "")
                    {
                        paragrafoDatiPersonali.Add(", ");
                        paragrafoDatiPersonali.Add(new ChunkBlock("telefono " + Anagrafica.ContattiDichiarante.Telefono));
                    }
                    if (Anagrafica.ContattiDichiarante.Cellulare != "")
                    {
                        paragrafoDatiPersonali.Add(", ");
                        paragrafoDatiPersonali.Add(new ChunkBlock("cellulare " + Anagrafica.ContattiDichiarante.Cellulare));
                    }
                    if (Anagrafica.ContattiDichiarante.Email != "")
                    {
                        paragrafoDatiPersonali.Add(", ");
                        paragrafoDatiPersonali.Add(new ChunkBlock("e-mail " + Anagrafica.ContattiDichiarante.Email));
                    }
                    if (Anagrafica.ContattiDichiarante.Pec != "")
                    {
                        paragrafoDatiPersonali.Add(", ");
                        paragrafoDatiPersonali.Add(new ChunkBlock("p.e.c. " + Anagrafica.ContattiDichiarante.Pec));
                    }
                }
                else
                {
                    paragrafoDatiPersonali.Add(testo);
                }
                document.Add(paragrafoDatiPersonali);
                // Called after the personal paragraph is added, so the representative's block
                // appears directly under the person's data.
                this.ScriviRappresentanteLegale(Anagrafica, ref document);
                testo = "\nha consegnato certificato medico attestante la disabilità intellettivo o minorazione psichica.";
                // A delivered medical certificate replaces the whole declaration: only this
                // sentence is printed, and the flow goes straight to the footer.
                if (ModelloIcric.IsPresenzaDiCertificatoMedico)
                {
                    document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }
                else
                {
                    // FlagIndennita 1 selects the wording that cites the law on the
                    // hospitalisation declaration. Every other value gets the generic wording
                    // about false statements.
                    if (ModelloIcric.FlagIndennita == 1)
                        document.Add(Funzioni.AddParagrafo("\nAi sensi  dell’articolo 1, comma 248, legge 23 dicembre 1996, n. 662 (dichiarazione stato di ricovero), consapevole delle sanzioni penali previste dall’art. 76 DPR 28/12/2000 n. 445 per le ipotesi di falsità in atti e dichiarazioni mendaci", this.oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
                    else
                        document.Add(Funzioni.AddParagrafo("\nConsapevole/i  delle sanzioni penali previste dall’art. 76 DPR 28/12/2000 n. 445 per le ipotesi di falsità in atti e dichiarazioni mendaci (in caso di separazione/divorzio con affidamento esclusivo le dichiarazioni sono rese dal genitore affidatario):", this.oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
                    document.Add(Funzioni.AddParagrafo("\nDICHIARA CHE", this.oFontBold_10, false, Funzioni.ALIGNEMENT.CENTER));
                    document.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(ModelloIcric.AnnoPrecedente.Anno), this.oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));
                    string aTitoloGratuito = " a titolo gratuito";
                    // With FlagIndennita 2 the gratuitousness clause is dropped, but the
                    // separating space stays, so the line reads "è stato ricoverato " with a
                    // trailing space.
                    if (ModelloIcric.FlagIndennita == 2)
                        aTitoloGratuito = string.Empty;
                    testo = "\n" + dicituraRicoveroCompletato + " " + aTitoloGratuito;
                    // The statements for each year are driven by separate flags and are not
                    // mutually exclusive. Every flag that is true prints its own sentence, in the
                    // order completed stays, then "non" stays.
                    if (ModelloIcric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                        // Both period loops read the keys 0 to 99 of ListaPeriodi. A missing key
                        // gives null and is skipped, and a slot that is not a ucPeriodo fails the cast.
                        for (int i = 0; i < 100; i++)
                        {
                            Dichiarazioni2014.Front_End.ucPeriodo periodo = (Dichiarazioni2014.Front_End.ucPeriodo)ModelloIcric.AnnoPrecedente.ElencoPeriodi.ListaPeriodi[i];
                            if (periodo == null)
                            {
                                continue;
                            }
                            // DataDal and DataAl are read through .Value, so every non-null period
                            // must have both dates set. A missing date throws here and no PDF is
                            // saved.
                            document.Add(Funzioni.AddParagrafo(" dal " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + periodo.DataAl.Value.ToString("dd/MM/yyyy"), this.oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                        }
                    }
                    // The "non" form reuses the same past-tense wording as the completed stays,
                    // with the same gratuitousness clause.
                    testo = "\nnon " + dicituraRicoveroCompletato + " " + aTitoloGratuito;
                    if (ModelloIcric.AnnoPrecedente.IsNoRicovero)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }
                    // The current year is labelled "Anno in corso" with its number in brackets,
                    // while the previous year shows only "Anno" and the number.
                    document.Add(Funzioni.AddParagrafo("\n•  Anno in corso (" + Convert.ToString(ModelloIcric.AnnoCorrente.Anno) + ")", this.oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));
                    testo = "\n" + dicituraRicoveroAttuale + " " + aTitoloGratuito;
                    // An ongoing stay has a start date only. The end is given as the date the
                    // declaration is issued, not as a calendar date.
                    if (ModelloIcric.AnnoCorrente.IsRicoveratoAnnoCorrente)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                        document.Add(Funzioni.AddParagrafo(" dal " + ModelloIcric.AnnoCorrente.DataRicoveroAnnoCorrenteDataDal.ToString("dd/MM/yyyy") + " alla data di rilascio della dichiarazione", this.oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                    }
                    testo = "\n" + dicituraRicoveroCompletato + " " + aTitoloGratuito;
                    // Completed stays in the current year are listed with the same 0 to 99 slot
                    // loop used for the previous year.
                    if (ModelloIcric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                        for (int i = 0; i < 100; i++)
                        {
                            Dichiarazioni2014.Front_End.ucPeriodo periodo = (Dichiarazioni2014.Front_End.ucPeriodo)ModelloIcric.AnnoCorrente.ElencoPeriodi.ListaPeriodi[i];
                            if (periodo == null)
                            {
                                continue;
                            }
                            document.Add(Funzioni.AddParagrafo(" dal " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + periodo.DataAl.Value.ToString("dd/MM/yyyy"), this.oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                        }
                    }
                    // For the current year the negative statement uses the present tense, "non è
                    // ricoverato", unlike the previous year's past tense.
                    testo = "\nnon " + dicituraRicoveroAttuale + " " + aTitoloGratuito;
                    if (ModelloIcric.AnnoCorrente.IsNoRicovero)
                    {
                        document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }
                }
                // The footer repeats the same provider type and name string that opened the
                // certification sentence.
                this.ScriviFooter(tipoFornitore.GetTipoFornitore(Dichiarazioni2014.Properties.Settings.Default.TipoUtente) + " " + nomeFornitore, Anagrafica.DataPresentazione, Anagrafica.FlagRappresentanteLegale, Anagrafica.SoggettoPresentazione, ref document);
                documentoCompleto = true;
            }
            finally
            {
                // Closing runs even after a failure, so the writer is always finalised. On
                // success, the MemoryStream then holds the complete PDF.
                document.Close();
                if (documentoCompleto)
                {
                    // FileMode.Create overwrites a file of the same name, as two prints within the
                    // same second give.
                    string fileName = "pdf_" + DateTime.Now.ToString("yyyyMMdd-HH_mm_ss") + ".pdf";
                    // The path is a plain concatenation, so PercorsoTempPdf must already end with
                    // a directory separator.
                    FileStream fileStream = new FileStream(Program.PercorsoTempPdf + fileName, FileMode.Create);
                    // ToArray copies the whole buffer no matter where the stream's position is,
                    // and it still works after the MemoryStream has been closed.
                    byte[] contenuto = outputStream.ToArray();
                    fileStream.Write(contenuto, 0, contenuto.Length);
                    fileStream.Close();
                    // Starting a process whose FileName is the .pdf file hands it to the program
                    // associated with that extension when shell execute is in effect. This happens
                    // only after the file stream is closed, so the full file is on disk.
                    new Process { StartInfo = { FileName = Program.PercorsoTempPdf + fileName } }.Start();
                }
                // The memory stream is closed last, after its bytes have been copied to disk or
                // discarded on failure.
                outputStream.Close();
            }
        }
    }
}
