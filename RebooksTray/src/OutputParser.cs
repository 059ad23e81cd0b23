/*
 * Splits a suggestion string from the engine into text and link pairs plus a trailing run of
 * suggested words. GetSuggParser first cuts off everything after the trailing-words marker into
 * m_sOutTrailSuggWords. It then walks the rest, taking the text before each link-start marker as a
 * line and the text up to the link-end marker as its link. The pairs go into the SGGINFORS buffer
 * that the constructor sets up and every call reuses.
 */
using System;
using System.Windows.Forms;

namespace RebooksTray
{
    public class OutputParser
    {
        // used as a buffer for the parse loop
        // Zenderia-Suggestions
        private SGGINFORS m_oSggInfors;
        public string m_sOutTrailSuggWords;
        //End
 

        public OutputParser()
        {
          // One call can record at most ConstDefines.m_iLinkPerPage pairs, the length of these two
          // arrays.
          m_oSggInfors.m_SggLines = new string[ConstDefines.m_iLinkPerPage];
          m_oSggInfors.m_SggLinks = new string[ConstDefines.m_iLinkPerPage];
          m_oSggInfors.iCount = 0;
        }

        ~OutputParser()
        {
        }
        //Zenderia- Suggestion
        public SGGINFORS GetSuggParser(string sSuggFromEngine)
        {
            int iStart;
            int iPointStart = 0;
            string sTmpSrc = sSuggFromEngine;
            // Only the count is reset, so entries past iCount still hold text from earlier calls;
            // callers read just the first iCount of each array.
            m_oSggInfors.iCount = 0;
            string sLine;
            string sLink;

            int iTrailWordsIndex = sSuggFromEngine.IndexOf(ConstDefines.m_sMarkSuggTrailWords);
            m_sOutTrailSuggWords = "";// the suggested words, trimmed; ShowSuggWord takes them back with a space after the last.
            if (iTrailWordsIndex >= 0)
            {
                m_sOutTrailSuggWords = sSuggFromEngine.Substring(iTrailWordsIndex + ConstDefines.m_sMarkSuggTrailWords.Length);
                // The lines are parsed from what stands before the trailing words.
                sTmpSrc = sSuggFromEngine = sSuggFromEngine.Substring(0, iTrailWordsIndex);
                m_sOutTrailSuggWords = m_sOutTrailSuggWords.Trim();
            }

            do
            {
                iStart = sTmpSrc.IndexOf(ConstDefines.m_UriLinkStart, iPointStart);
                if (iStart >= 0)
                {
                    sLine = sTmpSrc.Substring(iPointStart, iStart - iPointStart);
                    sTmpSrc = sTmpSrc.Substring(iStart + ConstDefines.m_UriLinkStart.Length);
                    iPointStart = 0;

                    iStart = sTmpSrc.IndexOf(ConstDefines.m_UriLinkEnd, iPointStart);
                    if (iStart < 0)
                    {
                        // A link-start marker with no matching end marker ends parsing, and that
                        // unfinished line is not recorded.
                        break;
                    }
                    sLink = sTmpSrc.Substring(iPointStart, iStart - iPointStart);

                    m_oSggInfors.m_SggLines[m_oSggInfors.iCount] = sLine;
                    m_oSggInfors.m_SggLinks[m_oSggInfors.iCount] = sLink;
                    m_oSggInfors.iCount++;

                    sTmpSrc = sTmpSrc.Substring(iStart + ConstDefines.m_UriLinkEnd.Length);
                    iPointStart = 0;

                    //skip the line break between suggestions
                    iStart = sTmpSrc.IndexOf(ConstDefines.m_BreakLineForSugg, iPointStart);
                    // Without a further break marker iStart stays negative and the loop ends, so a
                    // pair must be followed by a break for another pair to be read; e.g.
                    // "A[start]u1[end][break]B[start]u2[end]" yields (A,u1) and (B,u2).
                    if (iStart >= 0)
                    {
                        sTmpSrc = sTmpSrc.Substring(iStart + ConstDefines.m_BreakLineForSugg.Length);
                    }
                }
            } while (iStart >= 0);

            return m_oSggInfors;
        }
        //End Zenderia-Suggestion   
    }
}
