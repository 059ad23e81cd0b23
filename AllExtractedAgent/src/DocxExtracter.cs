/*
 * Turns a Word file into plain text. Extract reads the paths from an ExtractInp and, for a .doc,
 * first converts it to a temporary .docx. ExtractUsingXml then pulls paragraph text from the
 * package's main XML part. The text goes to the destination file, and a success or error line with
 * elapsed time is appended to the log. Any exception is caught in Extract, so callers learn of
 * failure from IsExtractOK, not from a throw.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace AllExtractedAgent
{
    static class DocxExtracter
    {
        /// <summary>
        /// Starts from a failed result and sets IsExtractOK only after the destination is written
        /// and closed and the success line is logged. The log is opened for appending, so runs
        /// accumulate in one file.
        /// </summary>
        public static ExtractOut Extract(ExtractInp oExtractInp)
        {
            string sAllOutput = "";
            ExtractOut oExtractOut = new ExtractOut();
            oExtractOut.iSizeOutput = 0;
            oExtractOut.IsExtractOK = false;
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(oExtractInp.sLogFullPathFile, true))
            {
                DateTime beginTime = DateTime.Now;
                try
                {
                    // Opened without append, so an existing destination is overwritten. It is
                    // created before extraction, so it stays behind, possibly empty, if a later
                    // step throws.
                    using (System.IO.StreamWriter pOutFile = new System.IO.StreamWriter(oExtractInp.sDesFullPathFile))
                    {
                        // The lowercase comparison routes ".DOC" here too, while ".docx" does not
                        // end with ".doc" and goes straight to ExtractUsingXml.
                        if (oExtractInp.sSrcFullPathFile.ToLower().EndsWith(".doc"))
                        {
                            // A .doc is first converted to a .docx beside the destination file, which is
                            // deleted once read.
                            string sDocxTmp = oExtractInp.sDesFullPathFile + ".docx";
                            ConvertDocToDocx.Convert(oExtractInp.sSrcFullPathFile, sDocxTmp);
                            try
                            {
                                sAllOutput = ExtractUsingXml(sDocxTmp);
                            }
                            finally
                            {
                                File.Delete(sDocxTmp);
                            }
                        }
                        else
                        {
                            sAllOutput = ExtractUsingXml(oExtractInp.sSrcFullPathFile);
                        }
                        // Counts characters of the cleaned text only; the line break WriteLine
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

        /// <summary>
        /// Reads word/document.xml of a .docx: one line per paragraph, the text of its runs joined.
        /// </summary>
        private static string ExtractUsingXml(string input)
        {
            StringBuilder sTxtContent = new StringBuilder();
            using (ZipArchive oDocx = ZipFile.OpenRead(input))
            {
                XmlDocument oXml = new XmlDocument();
                // GetEntry returns null when the part is absent, so a zip without
                // word/document.xml fails here and ends in Extract's error log line.
                using (Stream oStream = oDocx.GetEntry("word/document.xml").Open())
                {
                    oXml.Load(oStream);
                }
                XmlNamespaceManager oNs = new XmlNamespaceManager(oXml.NameTable);
                oNs.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                // Example: a paragraph with runs "Hel" and "lo" yields the line "Hello", and an
                // empty paragraph still yields an empty line.
                foreach (XmlNode oParagraph in oXml.SelectNodes("//w:p", oNs))
                {
                    foreach (XmlNode oText in oParagraph.SelectNodes(".//w:t", oNs))
                    {
                        sTxtContent.Append(oText.InnerText);
                    }
                    sTxtContent.AppendLine();
                }
            }
            return ComFuns.StrClean(sTxtContent.ToString());
        }
    }
}
