/*
 * Converts a CHM help file into one plain-text file. Extract opens the log for appending and sets
 * the shared static temp folder m_sOutFolderTmp beside the destination. ExtractEachPageFromChm
 * then takes each HTML page out of the archive with SevenZipExtractor, turns it into text through
 * ExtractTextFromHtmlFile and CleanHtmlText, and appends it to the destination. Because the temp
 * folder is a static field, Extract must run before ExtractEachPageFromChm, and concurrent calls
 * share one folder.
 */
using System;
using System.IO;

namespace AllExtractedAgent
{
    public class ChmExtracter
    {
        /// <summary>
        /// Set by Extract on every call and read by ExtractEachPageFromChm; it ends with a
        /// backslash so entry names can be appended directly.
        /// </summary>
        public static string m_sOutFolderTmp;

        public static ExtractOut Extract(ExtractInp oExtractInp)
        {
            ExtractOut oExtractOut = new ExtractOut();
            oExtractOut.iSizeOutput = 0;
            oExtractOut.IsExtractOK = false;
            // Opened before the try, so a failure to open the log escapes this method instead of
            // being logged.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(oExtractInp.sLogFullPathFile, true))
            {
                DateTime beginTime = DateTime.Now;
                try
                {
                    // Example: destination "C:\out\a.txt" gives "C:\out\ChmExtractFldTmp\".
                    m_sOutFolderTmp = GetFolderOf(oExtractInp.sDesFullPathFile) + "\\ChmExtractFldTmp\\";
                    using (System.IO.StreamWriter pOutFile = new System.IO.StreamWriter(oExtractInp.sDesFullPathFile))
                    {
                        oExtractOut.iSizeOutput = ExtractEachPageFromChm(oExtractInp.sSrcFullPathFile,pOutFile);
                    }
                    sw.WriteLine("'Extract SUCCESS'(" + DateTime.Now + ", " + (DateTime.Now - beginTime) + "): " + oExtractInp.sSrcFullPathFile);
                    // Reached only when no exception occurred; on error the result keeps
                    // IsExtractOK false.
                    oExtractOut.IsExtractOK = true;
                }
                catch (System.Exception ex)
                {
                    sw.WriteLine("#'Extract ERROR'(" + DateTime.Now + ", " + (DateTime.Now - beginTime) + "): " + oExtractInp.sSrcFullPathFile + ", 'ERROR:' " + ex.Message + "\n");
                }
            }
            return oExtractOut;
        }

        public static string GetFolderOf(string sOutFile)
        {
            // A backslash is tried first and a forward slash only when there is no backslash; with
            // neither, iPos is -1 and Substring throws, which Extract logs as an error.
            int iPos = sOutFile.LastIndexOf("\\");
            if (iPos < 0)
                iPos = sOutFile.LastIndexOf("/");
            return (sOutFile.Substring(0, iPos));

        }
        /// <summary>
        /// Returns the total character count of the text written, not a byte count.
        /// </summary>
        public static int ExtractEachPageFromChm(string sSourceFileName, StreamWriter pOutFile)
        {
            int iSizeOutput = 0;
            string sBodyHtml, sUnzipUnicodeHtmlFile;
            using (SevenZip.SevenZipExtractor oExtractor = new SevenZip.SevenZipExtractor(sSourceFileName))
            {
                for (int i = 0; i < oExtractor.ArchiveFileData.Count; i++)
                {
                    // Lowercasing the entry name makes the .htm/.html test case-insensitive.
                    sUnzipUnicodeHtmlFile = m_sOutFolderTmp + oExtractor.ArchiveFileData[i].FileName.ToLower();
                    // IsInsideFolder skips entries whose names, such as ones containing "..",
                    // would resolve outside the temp folder.
                    if ((sUnzipUnicodeHtmlFile.EndsWith(".htm") || sUnzipUnicodeHtmlFile.EndsWith(".html"))
                        && IsInsideFolder(m_sOutFolderTmp, sUnzipUnicodeHtmlFile))
                    {
                        // Only this one entry is extracted, by its archive index, so pages are
                        // processed one at a time.
                        oExtractor.ExtractFiles(m_sOutFolderTmp, oExtractor.ArchiveFileData[i].Index);
                        sBodyHtml = ExtractTextFromHtmlFile(sUnzipUnicodeHtmlFile);
                        iSizeOutput += sBodyHtml.Length;

                        // The temp copy is deleted as soon as its text is read, so extracted pages
                        // do not pile up in the folder.
                        File.Delete(sUnzipUnicodeHtmlFile);
                        pOutFile.WriteLine(sBodyHtml);
                        // Flushing after each page keeps the text already extracted on disk if a
                        // later page throws.
                        pOutFile.Flush();
                    }
                }
            }
            return iSizeOutput;
        }

        private static bool IsInsideFolder(string sFolder, string sPath)
        {
            string sBase = Path.GetFullPath(sFolder);
            // The trailing separator stops a sibling such as "...\ChmExtractFldTmpX\" from passing
            // the prefix test.
            if (!sBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                sBase += Path.DirectorySeparatorChar;
            return Path.GetFullPath(sPath).StartsWith(sBase, StringComparison.OrdinalIgnoreCase);
        }

        public static string ExtractTextFromHtmlFile(string sSourceFileName)
        {
            string sBodyTxtFromHTML = "";
            try
            {
                string sHtmlContent;
                StreamReader sr = new StreamReader(sSourceFileName);
                sHtmlContent = sr.ReadToEnd();
                sr.Close();
                
                // The raw HTML goes through HtmlExtracter.GetText, and CleanHtmlText then
                // normalizes whitespace and entities.
                sBodyTxtFromHTML = CleanHtmlText(HtmlExtracter.GetText(sHtmlContent));
            }
            catch
            {
                throw;
            }

            return sBodyTxtFromHTML;
        }

        private static string CleanHtmlText(string sHtmlBodyIn)
        {
            string sHtmlBodyOut = System.Text.RegularExpressions.Regex.Replace(sHtmlBodyIn, "\t+", " ")
                .Replace("&nbsp;", "")
            .Replace("&lt;", "");

            // Without RegexOptions.Singleline the dot does not match newlines, so only comments
            // that sit on one line are removed.
            sHtmlBodyOut = System.Text.RegularExpressions.Regex.Replace(sHtmlBodyOut,"<!--.*?-->", " ").Replace("&gt;","");

            // The order matters: "a\r\n  b" becomes "a\r\nb", then "a\n\nb", then "a\nb".
            sHtmlBodyOut = System.Text.RegularExpressions.Regex.Replace(sHtmlBodyOut, "\n +", "\n");
            sHtmlBodyOut = System.Text.RegularExpressions.Regex.Replace(sHtmlBodyOut, "\r+", "\n");
            sHtmlBodyOut = System.Text.RegularExpressions.Regex.Replace(sHtmlBodyOut, "\n+", "\n");
            
            return ComFuns.StrClean(sHtmlBodyOut);
        }


    }
}
