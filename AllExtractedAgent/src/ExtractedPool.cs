/*
 * COM-visible entry point: a caller stores the paths with SetExtractParams, then GetExtractOutput
 * picks an extractor by the source file's lowercased extension and returns its result. The stored
 * ExtractInp is the only state, so the two calls must come in that order.
 */
using System;
using System.IO;

using System.Runtime.InteropServices;

namespace AllExtractedAgent
{
    [ClassInterface(ClassInterfaceType.None)]  //Not created  C++ Interface, but still can call from C++
    [Guid("8DBE8A87-1F04-49FB-B81D-3AB859620DC9")]
    [ComVisible(true)]
    public class ExtractedPool : IExtractedAgent
    {
        /// <summary>
        /// Holds the default struct until SetExtractParams runs, and its strings are null until
        /// then.
        /// </summary>
        ExtractInp m_ExtractInp;

        public ExtractedPool() { }

        public void SetExtractParams(ExtractInp oInput)
        {
            m_ExtractInp = oInput;
        }

        public ExtractOut GetExtractOutput()
        {
            DateTime oBeginTime = DateTime.Now;
            ExtractOut oExtractOut = new ExtractOut();
            try
            {
                // The extension test is case-insensitive. A source with none of the listed
                // extensions falls through, and the default ExtractOut is returned with
                // IsExtractOK false and sizes zero.
                if (m_ExtractInp.sSrcFullPathFile.ToLower().EndsWith(".pdf"))
                {
                    oExtractOut = PdfExtracter.Extract(m_ExtractInp);
                }
                else if (m_ExtractInp.sSrcFullPathFile.ToLower().EndsWith(".htm") ||
                         m_ExtractInp.sSrcFullPathFile.ToLower().EndsWith(".html"))
                {
                    oExtractOut = HtmlExtracter.Extract(m_ExtractInp);
                }
                else if (m_ExtractInp.sSrcFullPathFile.ToLower().EndsWith(".doc") ||
                         m_ExtractInp.sSrcFullPathFile.ToLower().EndsWith(".docx"))
                {
                    oExtractOut = DocxExtracter.Extract(m_ExtractInp);
                }
                else if (m_ExtractInp.sSrcFullPathFile.ToLower().EndsWith(".chm"))
                {
                    oExtractOut = ChmExtracter.Extract(m_ExtractInp);
                }
            }
            catch (System.Exception ex)
            {
                // Reached when an extractor throws past its own handling, for example when its log
                // file cannot be opened; oExtractOut keeps its default value.
                using (StreamWriter sw = new StreamWriter(m_ExtractInp.sLogFullPathFile, true))
                {
                    sw.WriteLine("\n'Extract ERROR'(" + DateTime.Now + ", " + (DateTime.Now - oBeginTime) + "): "
                        + m_ExtractInp.sSrcFullPathFile + " == > " + m_ExtractInp.sDesFullPathFile
                        + ", 'ERROR:' " + ex.Message + "\n");
                }
                // Shows a modal dialog, so the call does not return until the user dismisses it.
                System.Windows.Forms.MessageBox.Show(ex.Message, "GetExtractOutput ERROR");
            }
            return oExtractOut;
        }
    }
}
