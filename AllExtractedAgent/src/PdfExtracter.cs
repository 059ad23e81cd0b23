/*
 * Converts a PDF into a plain-text file. Extract opens the log for appending, gets all the text
 * from ExtractUsingPDFBox as one string, writes it to the destination, and logs either success or
 * the exception message. The PDFBox document is loaded, stripped and closed within one call, so no
 * state is kept between calls.
 */
using System;
using System.IO;

namespace AllExtractedAgent
{
    static class PdfExtracter
    {
        public static ExtractOut Extract(ExtractInp oExtractInp)
        {
            string sAllOutput = "";
            ExtractOut oExtractOut = new ExtractOut();
            oExtractOut.iSizeOutput = 0;
            oExtractOut.IsExtractOK = false;
            // As in the CHM path, this writer is opened outside the try, so a bad log path throws
            // to the caller.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(oExtractInp.sLogFullPathFile, true))
            {
                DateTime beginTime = DateTime.Now;
                try
                {
                    using (System.IO.StreamWriter pOutFile = new System.IO.StreamWriter(oExtractInp.sDesFullPathFile))
                    {
                        sAllOutput = ExtractUsingPDFBox(oExtractInp.sSrcFullPathFile);
                        // Counts the characters of the cleaned text; the newline that WriteLine
                        // adds is not included.
                        oExtractOut.iSizeOutput += sAllOutput.Length;
                        pOutFile.WriteLine(sAllOutput);
                    }
                    sw.WriteLine("'Extract SUCCESS'(" + DateTime.Now + ", " + (DateTime.Now - beginTime) + "): " + oExtractInp.sSrcFullPathFile);
                    oExtractOut.IsExtractOK = true;
                }
                catch (System.Exception ex)
                {
                    sw.WriteLine("#'Extract ERROR'(" + DateTime.Now + ", " + (DateTime.Now - beginTime) + "): " + oExtractInp.sSrcFullPathFile + ", 'ERROR:' " + ex.Message + "\n");
                }
            }
            return oExtractOut;
        }

        private static string ExtractUsingPDFBox(string input)
        {
            string sTxtContent = "";
            org.pdfbox.pdmodel.PDDocument doc = null;
            try
            {
                doc = org.pdfbox.pdmodel.PDDocument.load(input);
                org.pdfbox.util.PDFTextStripper stripper = new org.pdfbox.util.PDFTextStripper();
                // The text of every page comes back as a single string.
                sTxtContent = stripper.getText(doc);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closed even when getText throws, so the file is not left open.
                if (doc != null)
                    doc.close();
            }
            // StrClean runs after the document is closed, on the full text.
            return ComFuns.StrClean(sTxtContent); 
        }
    }
}
