/*
 * Builds the ICLAV declaration PDF for one pensioner from the data held by the anagrafica and
 * ICLAV user controls, saves it under a timestamped name in the temporary PDF folder and opens it.
 * All the work starts in the constructor, which calls CreaPdfModelloICLAV. That method lays the
 * document out in a memory buffer and picks its wording from the declarant's sex, the user type in
 * the application settings and the flags of the ICLAV control. Header, legal representative and
 * footer sections come from the basePdf helpers ScriviHeader, ScriviRappresentanteLegale and
 * ScriviFooter. Paragraphs are built through Funzioni.AddParagrafo. The buffer reaches disk only
 * when every step of the layout has completed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using iTextSharp.text;
using iTextSharp.text.pdf;

using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.BusinesEntityLayer;

using Dichiarazioni2014.Report;

namespace Dichiarazioni2014.Report
{
	/// <summary>
	/// Producing the report is a side effect of construction: each new instance writes, saves and
	/// opens a PDF. Two instances created within the same second therefore write to the same file
	/// name, and the second overwrites the first.
	/// </summary>
	public class StampaModelloICLAV : basePdf
    {
        #region Constructors
        /// <summary>
        /// Offset for the amount lines under each activity heading. Every such line passes twice
        /// this value, 40 points.
        /// </summary>
        const float INDENT_OPZIONI=20f;

		/// <summary>
		/// Any exception raised while laying out the document leaves this constructor, so the
		/// caller gets no instance and no file is saved.
		/// </summary>
		public StampaModelloICLAV(Stringone Stringone, ucAnagrafica Anagrafica, ucICLAV ModelloIclav) : base()
        {
            CreaPdfModelloICLAV(Stringone, Anagrafica, ModelloIclav);
        }
        #endregion

        #region metodi
        /// <summary>
        /// Public, so it can be called again on an existing instance; each call builds, saves and
        /// opens a separate PDF. The layout runs in this order: the certifying party's paragraph,
        /// the responsibility title, personal data, legal representative, the legal reference, then
        /// either the medical certificate line or the per-year declarations, and finally the
        /// footer.
        /// </summary>
        public void CreaPdfModelloICLAV(Stringone Stringone, ucAnagrafica Anagrafica, ucICLAV ModelloIclav)
        {
            // The whole PDF is held in memory and copied to disk only after a successful build, so
            // a failure leaves no partial file in the folder.
            MemoryStream memoryStream = new MemoryStream();
            Document document = new Document(PageSize.A4);
            // iTextSharp takes the margins as left, right, top and bottom, in points: 50 at the
            // sides and 30 at the top and bottom of an A4 page.
            document.SetMargins(50.0f, 50f, 30f, 30f);
            document.AddCreator("LANDERIO");
            document.AddAuthor("LANDERIO");
            document.AddTitle("Stampa Modello ICLAV");
            // The metadata is set before document.Open, because iTextSharp writes the document
            // information when the document is opened.
            document.AddCreationDate();

            PdfWriter writer = null;
            // GetInstance attaches the writer to the document and the buffer. It has to happen
            // before Open, or the content would not be written to memoryStream.
            writer = PdfWriter.GetInstance(document, memoryStream);

            HeaderPdfPageEventHandler eventHeader = new HeaderPdfPageEventHandler(Stringone, ucICLAV.INTESTAZIONE_MODELLO_ICLAV, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato);
            // The header handler receives the same five values that ScriviHeader gets after Open.
            writer.PageEvent = eventHeader;

            // Used twice below: to choose how the certifying party is named, and to get the label
            // that prefixes that name in the opening paragraph and in the footer.
            TipoFornitore tipoFornitore = new TipoFornitore();

            FooterPdfPageNumberEventHandler eventFooter = new FooterPdfPageNumberEventHandler(2, 0);
            // Assigning PageEvent a second time does not replace the header handler, because
            // iTextSharp forwards page events to every handler assigned. Both handlers are in
            // place before Open, so they also run for the first page.
            writer.PageEvent = eventFooter;

            // Set at the end of the try block: a document that failed halfway is neither saved
            // nor opened, and the error reaches the caller.
            bool documentoCompleto = false;
            try
            {
                #region Apertura documento e scrittura intestazione
                document.Open();
                ScriviHeader(Stringone, ucICLAV.INTESTAZIONE_MODELLO_ICLAV, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato, ref document);
                #endregion

                string StrDenominazione = "";
                // When the user type is not a CAF, the party is named by first name and surname
                // from the settings. When it is a CAF, the stored company name is used instead.
                // Each part is trimmed, so stray spaces in the settings do not show in the text.
                if (!tipoFornitore.IsCaf(Properties.Settings.Default.TipoUtente))
                    StrDenominazione = Properties.Settings.Default.Nome.Trim() + " " + Properties.Settings.Default.Cognome.Trim();
                else
                    StrDenominazione = Properties.Settings.Default.Denominazione.Trim();

                string StrSottoscritto = "Il sottoscritto";
                string StrNato = "nato";
                string StrPensionato = "il pensionato sotto indicato";
                string StrDesinenza = "o";
                // Only the exact value "F" switches to the feminine forms. Any other value,
                // including "f" or an empty string, keeps the masculine defaults set just above.
                if (Anagrafica.Sesso == "F")
                {
                    StrSottoscritto = "La sottoscritta";
                    StrNato = "nata";
                    StrPensionato = "la pensionata sotto indicata";
                    StrDesinenza = "a";
                }

                // StrParagrafo serves as a scratch buffer for the whole method. Each section
                // assigns it again before using it, and this first use joins the supplier label
                // and the name built above.
                string StrParagrafo = "\n" + tipoFornitore.GetTipoFornitore(Properties.Settings.Default.TipoUtente) + " " + StrDenominazione;
                StrParagrafo += " certifica che " + StrPensionato + " ha dichiarato quanto è sotto riportato e si impegna a";
                StrParagrafo += " trasmettere questi dati all'LANDERIO, esonerando l'interessat" + StrDesinenza + " da ogni ulteriore incombenza.";
                // Some fonts below end in 9, 10 or 12. Those numbers are used only as names here;
                // their sizes are not set in this method.
                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                document.Add(Funzioni.AddParagrafo("\nDichiarazione di responsabilità", oFontBold_12Blue, false, Funzioni.ALIGNEMENT.CENTER));

                Paragraph ParDatiPersonali = Funzioni.AddParagrafo("", oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
                // The birth date is always printed as dd/MM/yyyy, and the fiscal code is
                // upper-cased whatever the case in which it was typed. For example, the pattern is
                // "Il sottoscritto <surname> <name> nato il 05/03/1950 codice fiscale <CODE>",
                // with the surname before the name.
                StrParagrafo = "\n" + StrSottoscritto + " " + Anagrafica.Cognome + " " + Anagrafica.Nome + " " + StrNato + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy") + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper();
                // Residence and contact details are added only for a declarant without a legal
                // representative. With a representative, the paragraph stops after the fiscal
                // code.
                if (!Anagrafica.FlagRappresentanteLegale)
                {
                    // The residence is appended only when FlagAssenzaDatiResidenzaDichiarante is
                    // 0; any other value omits it entirely.
                    if (Anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
                    {
                        // The Italian fields (comune, provincia, CAP) are used only when the
                        // residence code equals RESIDENZA_ITALIA. Every other code takes the
                        // foreign city, state code and foreign CAP.
                        if (Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(ucDatiResidenza.RESIDENZA_ITALIA))
                        {
                            StrParagrafo = StrParagrafo + " residente in " + Anagrafica.ResidenzaDichiarante.Comune + " (" + Anagrafica.ResidenzaDichiarante.Provincia + "), CAP " + Anagrafica.ResidenzaDichiarante.CAP;
                            // The street is added only when it is not exactly an empty string.
                            if (Anagrafica.ResidenzaDichiarante.Indirizzo != "")
                                StrParagrafo = StrParagrafo + ", indirizzo " + Anagrafica.ResidenzaDichiarante.Indirizzo;
                        }
                        else
                        {
                            StrParagrafo = StrParagrafo + " residente in " + Anagrafica.ResidenzaDichiarante.CittaEstero + " (" + Anagrafica.ResidenzaDichiarante.SiglaStato + "), CAP " + Anagrafica.ResidenzaDichiarante.CAPEstero;
                            if (Anagrafica.ResidenzaDichiarante.IndirizzoEstero != "")
                                StrParagrafo = StrParagrafo + ", indirizzo " + Anagrafica.ResidenzaDichiarante.IndirizzoEstero;
                        }
                    }

                    ParDatiPersonali.Add(StrParagrafo);

                    // Each non-empty contact is appended as its own ChunkBlock, preceded by ", ".
                    // For example, with only a phone and an e-mail, the paragraph ends ", telefono
                    // X, e-mail Y", in the fixed order phone, mobile, e-mail, PEC.
                    if (Anagrafica.ContattiDichiarante.Telefono != "")
                    {
                        ParDatiPersonali.Add(", ");
                        ParDatiPersonali.Add(new ChunkBlock("telefono " + Anagrafica.ContattiDichiarante.Telefono));
                    }

                    if (Anagrafica.ContattiDichiarante.Cellulare != "")
                    {
                        ParDatiPersonali.Add(", ");
                        ParDatiPersonali.Add(new ChunkBlock("cellulare " + Anagrafica.ContattiDichiarante.Cellulare));
                    }

                    if (Anagrafica.ContattiDichiarante.Email != "")
                    {
                        ParDatiPersonali.Add(", ");
                        ParDatiPersonali.Add(new ChunkBlock("e-mail " + Anagrafica.ContattiDichiarante.Email));
                    }

                    if (Anagrafica.ContattiDichiarante.Pec != "")
                    {
                        ParDatiPersonali.Add(", ");
                        ParDatiPersonali.Add(new ChunkBlock("p.e.c. " + Anagrafica.ContattiDichiarante.Pec));
                    }
                }
                else
                {
                    ParDatiPersonali.Add(StrParagrafo);
                }

                document.Add(ParDatiPersonali);

                // Called for every declarant, right after the personal data paragraph; it receives
                // the whole Anagrafica control.
                ScriviRappresentanteLegale(Anagrafica, ref document);

                ParDatiPersonali = new Paragraph();

                document.Add(Funzioni.AddParagrafo("\nAi sensi dell’ ex articolo 1, comma 35, della legge 24 dicembre 2007, n. 247 e consapevole delle sanzioni penali previste dall’art. 76 DPR 28/12/2000 n. 445 per le ipotesi di falsità in atti e dichiarazioni mendaci", oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));

                StrParagrafo = "\nha consegnato certificato medico attestante la disabilità intellettivo o minorazione psichica.";

                // When a medical certificate was handed in, only this sentence is printed. The
                // whole DICHIARA CHE block is skipped for both years, whatever the activity flags
                // say.
                if (ModelloIclav.IsPresenzaDiCertificatoMedico)
                {
                    document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }
                else
                {
                    document.Add(Funzioni.AddParagrafo("\nDICHIARA CHE", oFontBold_10, false, Funzioni.ALIGNEMENT.CENTER));

                    // The previous-year heading is printed as soon as the certificate is absent,
                    // even when none of its activity flags is set.
                    document.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(ModelloIclav.AnnoPrecedente.Anno), oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));

                    /*LAVORO AUTONOMO*/
                    if (ModelloIclav.AnnoPrecedente.HasLavoroAutonomo)
                    {
                        StrParagrafo = "[X]" + StrParagrafo;

                        StrParagrafo = "\nHa prestato attivita' lavorativa autonoma con un reddito imponibile pari a:";
                        document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                        // Periods print in the enumeration order of the dictionary keys. Empty
                        // slots hold null and are skipped; DataDal and DataAl are read with
                        // .Value, so a filled period missing either date throws and no PDF is
                        // saved.
                        foreach (Int32 key in ModelloIclav.AnnoPrecedente.Attivita2013Autonomo.ListaImponibiliPeriodi.Keys)
                        {
                            ucAttLavICLAV2014 ctrl = (ucAttLavICLAV2014)ModelloIclav.AnnoPrecedente.Attivita2013Autonomo.ListaImponibiliPeriodi[key];
                            if (ctrl == null)
                                continue;

                            // The amount uses the "n" format of the current culture, which has two
                            // decimals and group separators. For example, 12345.6 becomes
                            // "12.345,60" under Italian settings, giving "€ 12.345,60 dal
                            // 01/02/2013 al 30/06/2013".
                            document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctrl.Importo) + " dal " + ctrl.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctrl.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                        }
                    }

                    /*LAVORO DIPENDENTE*/
                    if (ModelloIclav.AnnoPrecedente.HasLavoroDipendente)
                    {
                        StrParagrafo = "[X]" + StrParagrafo;

                        StrParagrafo = "\nHa prestato attivita' lavorativa dipendente con un reddito imponibile pari a:";
                        document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                        // Same handling as the autonomous periods: null slots are skipped and both
                        // dates must be filled.
                        foreach (Int32 key in ModelloIclav.AnnoPrecedente.Attivita2013Dipendente.ListaImponibiliPeriodi.Keys)
                        {
                            ucAttLavICLAV2014 ctrl = (ucAttLavICLAV2014)ModelloIclav.AnnoPrecedente.Attivita2013Dipendente.ListaImponibiliPeriodi[key];
                            if (ctrl == null)
                                continue;

                            document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctrl.Importo) + " dal " + ctrl.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctrl.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                        }
                    }

                    /*LAVORO COOPERATIVE SOCIALI*/
                    if (ModelloIclav.AnnoPrecedente.HasLavoroInCooperativeSociali)
                    {
                        StrParagrafo = "[X]" + StrParagrafo;

                        StrParagrafo = "\nE' stato occupato ai sensi della legge 12 marzo 1999, n. 68 e del decreto legislativo 10 settembre 2003, n. 276 (cooperative sociali e convenzioni-quadro) con un reddito imponibile pari a:";
                        document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                        // Same handling again, for the periods under the cooperative and
                        // framework-agreement rules.
                        foreach (Int32 key in ModelloIclav.AnnoPrecedente.Attivita2013Legge.ListaImponibiliPeriodi.Keys)
                        {
                            ucAttLavICLAV2014 ctrl = (ucAttLavICLAV2014)ModelloIclav.AnnoPrecedente.Attivita2013Legge.ListaImponibiliPeriodi[key];
                            if (ctrl == null)
                                continue;

                            document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctrl.Importo) + " dal " + ctrl.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctrl.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                        }
                    }

                    /*LAVORO ASSENTE*/
                    StrParagrafo = "\nNon ha prestato alcuna attivita' lavorativa";
                    // This flag is checked on its own and not against the three Has flags. If
                    // several are set, the "no activity" line prints after the listed incomes.
                    if (ModelloIclav.AnnoPrecedente.IsNessunaAttivitaLavorativa)
                    {
                        document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }
                    #region Anno Corrente
                    // The current-year section is written only when the control marks it as filled
                    // in.
                    if (ModelloIclav.FlagCompilazioneAnnoCorrente)
                    {
                        // For a declarant born in 1946 with none of the seven current-year flags
                        // set, the whole section is left out, heading included. For any other
                        // birth year, the "Anno in corso" heading prints even when no flag is set.
                        if (Anagrafica.DataNascita.Year == 1946 && !ModelloIclav.AnnoCorrente.HasLavoroAutonomo && !ModelloIclav.AnnoCorrente.HasLavoroDipendente && !ModelloIclav.AnnoCorrente.HasLavoroInCooperativeSociali && !ModelloIclav.AnnoCorrente.IsLavoroAutonomo && !ModelloIclav.AnnoCorrente.IsLavoroDipendente && !ModelloIclav.AnnoCorrente.IsLavoroInCooperativeSociali && !ModelloIclav.AnnoCorrente.IsNessunaAttivitaLavorativa) { }
                        else
                        {
                            // The heading shows the year number stored in AnnoCorrente, for
                            // example "•  Anno in corso (2014)".
                            document.Add(Funzioni.AddParagrafo("\n•  Anno in corso (" + Convert.ToString(ModelloIclav.AnnoCorrente.Anno) + ")", oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));

                            /*LAVORO AUTONOMO*/
                            if (ModelloIclav.AnnoCorrente.HasLavoroAutonomo)
                            {
                                StrParagrafo = "[X]" + StrParagrafo;

                                StrParagrafo = "\nHa prestato attivita' lavorativa autonoma con un reddito imponibile pari a:";
                                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                                // The current-year periods are read from the Attivita2014
                                // dictionaries, in the same way as the previous-year ones: null
                                // slots are skipped and a filled period needs both dates.
                                foreach (Int32 key in ModelloIclav.AnnoCorrente.Attivita2014Autonomo.ListaImponibiliPeriodi.Keys)
                                {
                                    ucAttLavICLAV2014 ctrl = (ucAttLavICLAV2014)ModelloIclav.AnnoCorrente.Attivita2014Autonomo.ListaImponibiliPeriodi[key];
                                    if (ctrl == null) continue;

                                    document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctrl.Importo) + " dal " + ctrl.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctrl.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                                }
                            }

                            /*LAVORO DIPENDENTE*/
                            if (ModelloIclav.AnnoCorrente.HasLavoroDipendente)
                            {
                                StrParagrafo = "[X]" + StrParagrafo;

                                StrParagrafo = "\nHa prestato attivita' lavorativa dipendente con un reddito imponibile pari a:";
                                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                                foreach (Int32 key in ModelloIclav.AnnoCorrente.Attivita2014Dipendente.ListaImponibiliPeriodi.Keys)
                                {
                                    ucAttLavICLAV2014 ctrl = (ucAttLavICLAV2014)ModelloIclav.AnnoCorrente.Attivita2014Dipendente.ListaImponibiliPeriodi[key];
                                    if (ctrl == null) continue;

                                    document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctrl.Importo) + " dal " + ctrl.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctrl.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                                }
                            }

                            /*LAVORO COOPERATIVE SOCIALI*/
                            if (ModelloIclav.AnnoCorrente.HasLavoroInCooperativeSociali)
                            {
                                StrParagrafo = "[X]" + StrParagrafo;

                                StrParagrafo = "\nE' stato occupato ai sensi della legge 12 marzo 1999, n. 68 e del decreto legislativo 10 settembre 2003, n. 276 (cooperative sociali e convenzioni-quadro) con un reddito imponibile pari a:";
                                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                                foreach (Int32 key in ModelloIclav.AnnoCorrente.Attivita2014Legge.ListaImponibiliPeriodi.Keys)
                                {
                                    ucAttLavICLAV2014 ctrl = (ucAttLavICLAV2014)ModelloIclav.AnnoCorrente.Attivita2014Legge.ListaImponibiliPeriodi[key];
                                    if (ctrl == null) continue;

                                    document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctrl.Importo) + " dal " + ctrl.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctrl.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                                }
                            }

                            /*LAVORO AUTONOMO CORRENTE*/
                            StrParagrafo = "\nPresta attivita' lavorativa autonoma con un reddito presunto imponibile pari a";
                            // The Is flags describe work still ongoing. Each prints a single
                            // amount and a start date, and runs open-ended until the declaration
                            // is presented, instead of listing closed periods.
                            if (ModelloIclav.AnnoCorrente.IsLavoroAutonomo)
                            {
                                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                                // The start date is formatted directly, without .Value, unlike the
                                // period dates of the dictionaries.
                                document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ModelloIclav.AnnoCorrente.ImponibileLavoroAutonomo) + " dal " + ModelloIclav.AnnoCorrente.DataPeriodoDalAutonomo.ToString("dd/MM/yyyy") + " alla data di presentazione della dichiarazione", oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                            }

                            /*LAVORO DIPENDENTE CORRENTE*/
                            StrParagrafo = "\nPresta attivita' lavorativa dipendente con un reddito presunto imponibile pari a";
                            if (ModelloIclav.AnnoCorrente.IsLavoroDipendente)
                            {
                                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                                document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ModelloIclav.AnnoCorrente.ImponibileLavoroDipendente) + " dal " + ModelloIclav.AnnoCorrente.DataPeriodoDalDipendente.ToString("dd/MM/yyyy") + " alla data di presentazione della dichiarazione", oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                            }

                            /*LAVORO LEGGE 68*/
                            StrParagrafo = "\nE' occupato ai sensi della legge 12 marzo 1999, n. 68 e del decreto legislativo 10 settembre 2003, n. 276 (cooperative sociali e convenzioni-quadro) con un reddito presunto imponibile pari a:";
                            if (ModelloIclav.AnnoCorrente.IsLavoroInCooperativeSociali)
                            {
                                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                                document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ModelloIclav.AnnoCorrente.ImponibileCooperativeSociali) + " dal " + ModelloIclav.AnnoCorrente.DataPeriodoDalLegge.ToString("dd/MM/yyyy") + " alla data di presentazione della dichiarazione ", oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, INDENT_OPZIONI * 2));
                            }

                            /*LAVORO ASSENTE CORRENTE*/
                            StrParagrafo = "\nNon presta alcuna attivita' lavorativa";
                            // As for the previous year, this flag is not checked against the other
                            // three.
                            if (ModelloIclav.AnnoCorrente.IsNessunaAttivitaLavorativa)
                            {
                                document.Add(Funzioni.AddParagrafo(StrParagrafo, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                            }
                        }
                    }
                    #endregion
                }

                // The footer gets the same supplier label and name as the opening paragraph,
                // together with the presentation date and the legal representative data.
                ScriviFooter(tipoFornitore.GetTipoFornitore(Properties.Settings.Default.TipoUtente) + " " + StrDenominazione, Anagrafica.DataPresentazione, Anagrafica.FlagRappresentanteLegale, Anagrafica.SoggettoPresentazione, ref document);
                // Reached only if no step above threw an exception; the finally block uses this
                // flag to decide whether to save.
                documentoCompleto = true;
            }
            finally
            {
                // The document is closed on every path, so the writer finishes with the buffer
                // even after a failure.
                document.Close();

                if (documentoCompleto)
                {
                    //Scrivo il buffer in un file
                    string NomeFile = "pdf_" + DateTime.Now.ToString("yyyyMMdd-HH_mm_ss") + ".pdf";
                    // The folder path and the file name are joined by plain concatenation, so
                    // PercorsoTempPdf must already end with a path separator.
                    FileStream fileStream = new FileStream(Program.PercorsoTempPdf + NomeFile, FileMode.Create);
                    // MemoryStream.ToArray still returns the full content even if the stream has
                    // already been closed along with the document.
                    byte[] contenuto = memoryStream.ToArray();
                    fileStream.Write(contenuto, 0, contenuto.Length);
                    fileStream.Close();

                    // The path of the saved file is handed to Process.Start so that the system
                    // opens the new PDF.
                    new Process { StartInfo = { FileName = Program.PercorsoTempPdf + NomeFile } }.Start();
                }

                // The buffer is released on every path, both after saving and after a failed
                // build.
                memoryStream.Close();
            }
        }
        #endregion
    }
}
