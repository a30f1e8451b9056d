/*
 * Builds the parts that every declaration report shares by appending iTextSharp paragraphs, made
 * through Funzioni.AddParagrafo, to the Document the caller passes in. No paragraph is indented,
 * and each one is added in call order, so the order in which the caller invokes these methods is
 * the order on the page. The fonts are protected fields so that derived reports can reuse them.
 * ScriviRappresentanteLegale reads its data straight from the form's ucAnagrafica control rather
 * than from a business entity.
 */
using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;

namespace Dichiarazioni2014.Report
{
    /// <summary>
    /// Base of the three reports: the fonts they use and the parts every declaration shares
    /// (heading of the first page, footer with date and signatures, legal representative).
    /// </summary>
    public class basePdf
    {
        #region Font
        /// <summary>
        /// Instance fields, so each report object gets its own Font objects. Here the normal
        /// 10-point font carries body text, the blue bold 12 the title, and the bold 10 the
        /// qualifica line.
        /// </summary>
        protected Font oFontNormal_9 = new Font(Font.HELVETICA, 9, Font.NORMAL);
        protected Font oFontNormal_10 = new Font(Font.HELVETICA, 10, Font.NORMAL);
        protected Font oFontBold_10 = new Font(Font.HELVETICA, 10, Font.BOLD);
        protected Font oFontBold_12Blue = new Font(Font.HELVETICA, 12, Font.BOLD, new BaseColor(0, 0, 153));
        protected Font oFontItalic_10 = new Font(Font.HELVETICA, 10, Font.ITALIC);
        protected Font oFontNormalUnderline_10 = new Font(Font.HELVETICA, 10, Font.UNDERLINE);
        #endregion

        #region Header
        /// <summary>
        /// Heading of the first page: the title and the declaration's identity (Stringa, sede,
        /// categoria and certificato of the pension).
        /// </summary>
        public void ScriviHeader(Stringone stringone, string titolo, string sede, string categoria, string certificato, ref Document document)
        {
            // Centred and unindented, since rientro is false.
            document.Add(Funzioni.AddParagrafo(titolo, this.oFontBold_12Blue, false, Funzioni.ALIGNEMENT.CENTER));
            // The leading newline leaves an empty line under the title. With a Stringone this
            // yields, for example, "Sede X   Categoria Y   Certificato Z   Codice S". A null
            // stringone simply drops the Codice part.
            string identita = "\nSede " + sede + "   Categoria " + categoria + "   Certificato " + certificato;
            if (stringone != null)
                identita = identita + "   Codice " + stringone.Stringa;
            document.Add(Funzioni.AddParagrafo(identita, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
        }
        #endregion

        #region Footer
        /// <summary>
        /// Date of the declaration and signature lines: the holder's, or the legal
        /// representative's when flagRappresentanteLegale, and the certifying supplier's.
        /// </summary>
        public void ScriviFooter(string fornitore, DateTime dataPresentazione, bool flagRappresentanteLegale, string soggettoPresentazione, ref Document document)
        {
            // Turns the flag into the qualifica text, so the signature line reads "Firma del
            // Rappresentante legale" or "Firma del Dichiarante".
            this.ScriviFooter(fornitore, dataPresentazione, flagRappresentanteLegale ? "Rappresentante legale" : "Dichiarante", soggettoPresentazione, ref document);
        }

        /// <summary>
        /// As the other overload, with the declarant's qualifica (e.g. "Genitore") naming the
        /// signature line.
        /// </summary>
        public void ScriviFooter(string fornitore, DateTime dataPresentazione, string qualificaDichiarante, string soggettoPresentazione, ref Document document)
        {
            // Upper-cases only the first character and leaves the rest as given, so "genitore"
            // becomes "Genitore". An empty qualifica stays empty.
            string qualifica = qualificaDichiarante.Length > 0 ? qualificaDichiarante.Substring(0, 1).ToUpper() + qualificaDichiarante.Substring(1) : qualificaDichiarante;
            // The two leading newlines separate the date from the body above it.
            document.Add(Funzioni.AddParagrafo("\n\nData, " + dataPresentazione.ToString("dd/MM/yyyy"), this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
            // Signature lines are right-aligned, and they alternate with the left-aligned
            // statements.
            document.Add(Funzioni.AddParagrafo("\nFirma del " + qualifica + "  ______________________________", this.oFontNormal_10, false, Funzioni.ALIGNEMENT.RIGHT));
            document.Add(Funzioni.AddParagrafo("\nDichiarazione " + soggettoPresentazione + " certificata da " + fornitore, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
            document.Add(Funzioni.AddParagrafo("\n" + fornitore + " (timbro e firma)  ______________________________", this.oFontNormal_10, false, Funzioni.ALIGNEMENT.RIGHT));
        }
        #endregion

        #region Rappresentante legale
        /// <summary>
        /// Nothing when the holder declares; else the representative's data, residence and
        /// contacts, qualifica and, where the qualifica needs one, the decree of appointment.
        /// </summary>
        public void ScriviRappresentanteLegale(ucAnagrafica anagrafica, ref Document document)
        {
            // When the holder declares, no paragraph is added at all.
            if (!anagrafica.FlagRappresentanteLegale)
                return;

            ucDatiAnagrafici rl = anagrafica.DatiRappresentanteLegale;
            // All personal data goes into a single paragraph. Province and state of birth are
            // appended only when they are not empty.
            string testo = "\nDati del dichiarante: " + rl.Cognome + " " + rl.Nome + " nato/a il " + rl.DataNascita.ToString("dd/MM/yyyy") + " a " + rl.LuogoNascita;
            if (rl.ProvinciaNascita != "")
                testo = testo + " (" + rl.ProvinciaNascita + ")";
            if (rl.StatoNascita != "")
                testo = testo + " stato " + rl.StatoNascita;
            // The codice fiscale is always printed upper-case, whatever case was typed.
            testo = testo + " codice fiscale " + rl.CodiceFiscale.ToUpper();

            // The residence is written only when this flag is 0. The Italian branch uses Comune,
            // Provincia and CAP, while the foreign one uses CittaEstero, SiglaStato and CAPEstero.
            // Indirizzo is added in either branch only when given.
            if (anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
            {
                ucDatiResidenza res = anagrafica.ResidenzaDichiarante;
                if (res.CodResidenzaDichiarante.Equals(ucDatiResidenza.RESIDENZA_ITALIA))
                    testo = testo + " residente in " + res.Comune + " (" + res.Provincia + "), CAP " + res.CAP + (res.Indirizzo != "" ? ", indirizzo " + res.Indirizzo : "");
                else
                    testo = testo + " residente in " + res.CittaEstero + " (" + res.SiglaStato + "), CAP " + res.CAPEstero + (res.IndirizzoEstero != "" ? ", indirizzo " + res.IndirizzoEstero : "");
            }

            // Each contact is appended, with its leading comma, only when it is not empty, so
            // missing contacts leave no empty label behind.
            ucContatti con = anagrafica.ContattiDichiarante;
            if (con.Telefono != "") testo = testo + ", telefono " + con.Telefono;
            if (con.Cellulare != "") testo = testo + ", cellulare " + con.Cellulare;
            if (con.Email != "") testo = testo + ", e-mail " + con.Email;
            if (con.Pec != "") testo = testo + ", p.e.c. " + con.Pec;
            document.Add(Funzioni.AddParagrafo(testo, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

            // The qualifica goes on a second, bold paragraph.
            testo = "in qualità di " + anagrafica.DecodificaQualificaRappresentanteLegale;
            if (anagrafica.FlagDecretoNomina)
            {
                ucDatiDecreto dec = anagrafica.DecretoNomina;
                // Decree dates are formatted dd/MM/yyyy like the rest of the report.
                testo = testo + " con decreto di nomina del tribunale di " + dec.LuogoDecreto + " sezione " + dec.SezioneDecreto + " n. " + dec.NumeroDecreto + " del " + dec.DataDecreto.ToString("dd/MM/yyyy");
                // Both dates give "con decorrenza dal A al B", only the end date gives "con
                // decorrenza fino al B", and only the start date gives "con decorrenza dal A".
                if (dec.FlagDataDecorrenzaDal)
                    testo = testo + " con decorrenza dal " + dec.DataDecorrenzaDal.ToString("dd/MM/yyyy");
                if (dec.FlagDataDecorrenzaAl)
                    testo = testo + (dec.FlagDataDecorrenzaDal ? " al " : " con decorrenza fino al ") + dec.DataDecorrenzaAl.ToString("dd/MM/yyyy");
            }
            document.Add(Funzioni.AddParagrafo(testo, this.oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
        }
        #endregion
    }
}
