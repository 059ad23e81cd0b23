// Stand-in for Microsoft.Office.Interop.Word: Word is a host program that does not run here.
// Holds only the types and members ConvertDocToDocx calls; SaveAs hands the conversion to LibreOffice
// (soffice --headless --convert-to docx) and writes the result to the path it was given.
using System;
using System.Diagnostics;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat
    {
        wdFormatXMLDocument = 12
    }

    public class Window
    {
        public bool Visible { get; set; }
    }

    public class Documents
    {
        /// <summary>
        /// Every argument but FileName is ignored in this stub, and the file is only checked to
        /// exist; Word itself opens and reads the document here.
        /// </summary>
        public object Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string sFileName = (string)FileName;
            if (!File.Exists(sFileName))
                throw new FileNotFoundException("The document was not found.", sFileName);
            return new DocumentClass(sFileName);
        }
    }

    public class ApplicationClass
    {
        public bool Visible { get; set; }

        public Documents Documents { get; } = new Documents();

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class DocumentClass
    {
        private readonly string m_sFileName;

        public DocumentClass(string sFileName)
        {
            m_sFileName = sFileName;
        }

        public Window ActiveWindow { get; } = new Window();

        /// <summary>
        /// FileFormat and all other options are ignored: the stub always converts to docx through
        /// soffice, where Word saves in the format asked for.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            string sOutDir = Path.Combine(Path.GetTempPath(), "soffice-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sOutDir);
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("soffice",
                    "-env:UserInstallation=file://" + Path.Combine(Path.GetTempPath(), "soffice-profile") +
                    " --headless --convert-to docx --outdir \"" + sOutDir + "\" \"" + m_sFileName + "\"");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                using (Process proc = Process.Start(info))
                {
                    proc.StandardOutput.ReadToEnd();
                    string sError = proc.StandardError.ReadToEnd();
                    proc.WaitForExit();
                    string sResult = Path.Combine(sOutDir, Path.GetFileNameWithoutExtension(m_sFileName) + ".docx");
                    if (!File.Exists(sResult))
                        throw new IOException("soffice could not convert " + m_sFileName + ": " + sError.Trim());
                    File.Copy(sResult, (string)FileName, true);
                }
            }
            finally
            {
                Directory.Delete(sOutDir, true);
            }
        }

        /// <summary>
        /// Close does nothing in this stub, whereas Word closes the document here.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }
}
