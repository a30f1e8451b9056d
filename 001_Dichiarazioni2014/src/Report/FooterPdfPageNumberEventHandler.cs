/*
 * Stamps a "Mod. … 2014 N di M" header near the top right of each page of an iTextSharp PDF, where
 * M is the total page count, known only once the document closes. OnOpenDocument prepares the
 * font, the direct content and a small template that holds M. OnEndPage writes the text and places
 * that template right after it. OnCloseDocument fills the template, so every page shows the same
 * total. The fields set at open must exist before the first page ends.
 */
using System;
using iTextSharp;
using Dichiarazioni2014;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dichiarazioni2014.Report
{
    public class FooterPdfPageNumberEventHandler: PdfPageEventHelper
    {
        iTextSharp.text.pdf.PdfContentByte cb;
        iTextSharp.text.pdf.PdfTemplate template;
        iTextSharp.text.pdf.BaseFont bf = null;
        DateTime PrintTime = DateTime.Now;
        private int _tipoModello = 0; //1 icric, 2 iclav, 4 accertamenti sanitari
        private int _tipoIndennita = 0; //0= rapporto, 1 = frequenza.
          
        public FooterPdfPageNumberEventHandler(int tipoModello, int tipoIndennita)
        {
            _tipoModello = tipoModello;
            _tipoIndennita = tipoIndennita;
        }
          
        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            try
            {
                PrintTime = DateTime.Now;
                bf = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                cb = writer.DirectContent;
                // This 10x10 template is a placeholder for the total; it is drawn on every page
                // but written only at close.
                template = cb.CreateTemplate(10,10);
            }
            catch
            {
            }
        }
          

        public override void OnEndPage(PdfWriter writer, Document document) 
        { 
            base.OnEndPage(writer, document);

            int Numero = writer.PageNumber;          

            string testo = string.Empty;
            // Any other _tipoModello leaves testo empty, so only the template is drawn.
            if (_tipoModello == 1)//icric
            {
                if (_tipoIndennita == 0)
                    testo = "Mod. ICRIC 2014 " + Numero + " di ";
                else
                    testo = "Mod. ICRIC/frequenza 2014 " + Numero + " di ";
            }
            if (_tipoModello == 2)//iclav
            {
                testo = "Mod. ICLAV 2014 " + Numero + " di ";
            }
            if (_tipoModello == 4)//accertamenti sanitari
            {
                testo = "Mod. ACCASPS 2014 " + Numero + " di ";
            }


            // The width places the template just after the text: right edge 595 gives x=445, and a
            // width of 80 puts the template at 525.
            float len = bf.GetWidthPoint(testo, 8);
            Rectangle pageSize = document.PageSize;

            cb.SetRGBColorFill(0, 0, 0);

            cb.BeginText();  
            cb.SetFontAndSize(bf, 8);
            cb.SetTextMatrix(pageSize.GetRight(150)  , pageSize.GetTop(30));         
            cb.ShowText(testo);
            cb.EndText();

            cb.AddTemplate(template, pageSize.GetRight(150) + len, pageSize.GetTop(30));


           
        }

        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            base.OnCloseDocument(writer, document);

            Rectangle pageSize = document.PageSize;

            template.BeginText();
            template.SetFontAndSize(bf, 8);
            template.SetTextMatrix(0, 0);
            // By close the writer has moved one past the last page, so 3 pages give PageNumber 4
            // and print "3".
            template.ShowText((writer.PageNumber - 1) + "");
            template.EndText();

        }

    }
}
