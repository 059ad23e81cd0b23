// Stand-in for the old .NET build of PDFBox (org.pdfbox.pdmodel.PDDocument, org.pdfbox.util.PDFTextStripper),
// which no registry serves. Holds only the members PdfExtracter calls and hands the work to PdfPig.
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace org.pdfbox.pdmodel
{
    public class PDDocument
    {
        internal PdfDocument m_oDocument;

        public static PDDocument load(string sFileName)
        {
            PDDocument doc = new PDDocument();
            doc.m_oDocument = PdfDocument.Open(sFileName);
            return doc;
        }

        public void close()
        {
            m_oDocument.Dispose();
        }
    }
}

namespace org.pdfbox.util
{
    public class PDFTextStripper
    {
        /// <summary>
        /// The text of every page in page order, a line break between lines.
        /// </summary>
        public string getText(org.pdfbox.pdmodel.PDDocument doc)
        {
            StringBuilder sText = new StringBuilder();
            foreach (UglyToad.PdfPig.Content.Page page in doc.m_oDocument.GetPages())
            {
                sText.AppendLine(ContentOrderTextExtractor.GetText(page));
            }
            return sText.ToString();
        }
    }
}
