using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;

namespace AllExtractedAgent
{
    /// <summary>
    /// Helper functions to convert doc to docx
    /// </summary>
    public static class ConvertDocToDocx
    {
        /// <summary>
        /// Converts a doc file to a docx file.
        /// </summary>
        /// <param name="sFileNameOfDoc">Full name of the doc file, for example, c:\my\xxx.doc</param>
        /// <param name="sFileNameOfDocx">Full filename of the converted file, for instance: c:\my\yyy.docx</param>
        public static void Convert(string sFileNameOfDoc, string sFileNameOfDocx)
        {
            // Start Word and open the document.
            ApplicationClass app = new ApplicationClass();
            // Keeps the Word window hidden during the batch conversion.
            app.Visible = false;


            // Close and Quit run even when Open or SaveAs throws, so no Word process is left
            // running.
            DocumentClass doc = null;
            try
            {
                doc = OpenDocument(app, sFileNameOfDoc, false);
                SaveDocAsDocx(app, doc, sFileNameOfDocx);
            }
            finally
            {
                Object save = Missing.Value;
                Object missing = Missing.Value;

                // Passing Missing for SaveChanges leaves the choice to Word's default.
                if (doc != null)
                    doc.Close(ref save, ref missing, ref missing);
                // False for SaveChanges quits without saving again, since the document was already
                // written by SaveAs.
                app.Quit(ref ObjectConstants.False, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue);
            }
        }


        /// <summary>
        /// Saves the word doc as docx.
        /// </summary>
        /// <param name="app">The word ApplicationClass.</param>
        /// <param name="doc">The word DocumentClass.</param>
        /// <param name="outputFilePath">The path to save the docx file to.</param>
        public static void SaveDocAsDocx(ApplicationClass app, DocumentClass doc, object outputFilePath)
        {
            // wdFormatXMLDocument is the .docx format; the file extension alone does not decide
            // the format.
            object fileFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatXMLDocument;

            // Save document into docx file
            doc.SaveAs(ref outputFilePath,
                       ref fileFormat, ref ObjectConstants.False, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue,
                       ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue,
                       ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue);
        }


        /// <summary>
        /// Opens the document doc.
        /// </summary>
        /// <param name="app">The word ApplicationClass.</param>
        /// <param name="filePath">The file path.</param>
        /// <param name="visible">if set to <c>true</c> makes document visible.</param>
        /// <returns></returns>
        public static DocumentClass OpenDocument(ApplicationClass app, object filePath, bool visible)
        {
            DocumentClass doc = (DocumentClass)app.Documents.Open(ref filePath, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue,
                       ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue,
                       ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue, ref ObjectConstants.MissingValue);
            // Visible is only ever set to false; passing true leaves the window as Word opened it.
            if (!visible)
                doc.ActiveWindow.Visible = false;
            return doc;
        }
    }
}
