/*
 * Holds the tray program's shared settings as mutable static fields. Most are key fragments that
 * are joined with a per-document key ID to name entries read through RmdConfig; the rest are HTML
 * fragments, request prefix markers, numeric limits and the currently active document.
 * DetectCrrDocument scans the configured documents and fills the three current-document fields, so
 * any code reading m_CrrDocumentName, m_CrrDocumentKeyID or m_sExtractDiariesFile depends on it
 * having run first.
 */
namespace RebooksTray
{
    public static class ConstDefines
    {
        public static bool m_bUsingSocket = true;
        public static bool m_bUsingAtlSocket = true;

        /// <summary>
        /// Each per-document entry is named by appending one of these suffixes to the document's
        /// key ID; for a key ID "K", its name is stored under "K-DocName" and its checked flag
        /// under "K-Checked".
        /// </summary>
        public static string m_scTotalDocKey = "TotalDocKey";
        public static string m_scPrefixDocKeyID = "m_scPrefixDocKeyID-";
        public static string m_scDocNameField = "-DocName";
        public static string m_sDocAuthor = "-sDocAuthor";
        public static string m_sDocDescrip = "-sDocDescrip";
        public static string m_iMACAddress = "-iMACAddress";
        public static string m_sUserLogonName = "-sUserLogon";
        public static string m_sUserLogonPass = "-sUserLogonPass";
        public static string m_scDocCheckedField = "-Checked";
        public static string m_sDocStoragedFolder = "-sDocStoragedFolder";
        public static string m_ciCountOfCheckedFileTypes = "-iCountOfCheckFiltTyped";
        public static string m_sPrefixFileTypes_txt = "-sPrefixFileTypes_txt";
        public static string m_sPrefixFileTypes_html = "-sPrefixFileTypes_html";
        public static string m_sPrefixFileTypes_chm = "-sPrefixFileTypes_chm";
        public static string m_sPrefixFileTypes_pdf = "-sPrefixFileTypes_pdf";
        public static string m_sPrefixFileTypes_docx = "-sPrefixFileTypes_ocx";
        public static string m_sPrefixResourceSizeSelected = "-sPrefixResourceSizeSelected";
        public static string m_sIndexFolderOfDocCount = "-sIndexFolderOfDocCount";
        public static string m_sPrefixIndexFolderOfDoc = "-sPrefixIndexFolderOfDoc-";
        public static string m_sDocRemoveFlagValue = "-sDocRemoveFlagValue-";
        public static int m_iStartPortEachDoc = 1979;
        public static string m_scLastPortOfIP = "scLastPortOfIP";
        public static string m_sDocIPField = "-sDocIPField";
        public static string m_sDocPortField = "-sDocPortField";
        public static string m_sDocPortFieldExtract = "-sDocPortFieldExtract";
        public static string m_sDocCrrStatus = "-sDocCrrStatus";
        public static string m_sIndexOptionPlan = "-sIndexOptionPlan";

        public static string m_Highlight = "<b>";
        public static string m_BreakLineForSugg = "<br><br>";
        public static string m_UriLinkStart = "'<a href=\"";
        public static string m_UriLinkEnd = "\"><a>'";

        /// <summary>
        /// These marker strings go in front of a request body to tell searches, suggestions and
        /// license requests apart.
        /// </summary>
        public static string m_csPrefixRequestFromSrch = "{{#RequestfromSrch#}}";
        public static string m_csPrefixRequestFromSugg = "{{#RequestfromSugg#}}";

        public static string m_csPrefixRequestFromLic = "{{#PrefixRequestFromLic#}}";

        public static string m_sMarkSuggTrailWords = "#$%sOutSuggWords:";

        public static int m_ciHeaderDistanceForSearch = 4;
        public static int m_ciHeaderDistanceForSuggestion = 2;
        /// <summary>
        /// These are four distinct codes, 0 through 3, for the suggestion match modes.
        /// </summary>
        public static int m_ciSuggFull = 0;
        public static int m_ciSuggStart = 1;
        public static int m_ciSuggBound = 2;
        public static int m_ciSuggMid = 3;
        public static int m_iLinkPerPage = 36;
        public static int m_iShowSuggFormInSecond = 5;
        public static int m_iWaitEngineInSecond = 5;

        public static string m_VisitSiteUri = "http://www.product-site.example/";

        public static string m_DefaultDocName = "Default-Document";
        public static string m_DefaultDocNameFileTypes = "*.htm,*.chm,*.pdf,*.doc";

        /// <summary>
        /// This stays empty until DetectCrrDocument finds a checked document.
        /// </summary>
        public static string m_CrrDocumentName = "";
        public static string m_CrrDocumentKeyID = "";

        public static string m_sExtractDiariesFile = "";

        public static string m_scPrefixUseToMarkAsItemID = "$:..${F4F5EDB6-3D77-4657-BE93-8BAB59FAD92D}-scPrefixUseToMarkAsItemID";

        /// <summary>
        /// Scan and get information for current active Document.
        /// </summary>
        public static void DetectCrrDocument()
        {
            // m_sExtractDiariesFile is not reset here, so if no document is checked it keeps its
            // earlier value.
            m_CrrDocumentName = ""; m_CrrDocumentKeyID = ""; // Default Value.
            RmdConfig rmdConfig = new RmdConfig();
            string sTheKeyID = "";
            string sName;
            string sFileStoragedFolder;
            bool bChecked;
            int iCountDocumentsHasBeenAdded = 0;
            // The total is read from the config again on every iteration, and the slots are
            // indexed from 0 to the total minus one.
            for (int i = 0; i < rmdConfig.GetIntValue(m_scTotalDocKey); i++)
            {
                string sTheKeyValueTemp = rmdConfig.GetStrValue(m_scPrefixDocKeyID + i);
                // Empty slots, and slots whose remove flag equals 1, are skipped, so gaps in the
                // numbering do not stop the scan.
                if (sTheKeyValueTemp == "")
                { continue; }
                if (rmdConfig.GetIntValue(sTheKeyValueTemp + m_sDocRemoveFlagValue) == 1)
                { continue; }
                sName = rmdConfig.GetStrValue(sTheKeyValueTemp + m_scDocNameField);
                sFileStoragedFolder = rmdConfig.GetStrValue(sTheKeyValueTemp + m_sDocStoragedFolder);
                if (rmdConfig.GetIntValue(sTheKeyValueTemp + m_scDocCheckedField) != 0)
                { bChecked = true; }
                else
                { bChecked = false; }
                // Only the first checked document in index order becomes current; later checked
                // ones are still read but change nothing. For the name "Docs" in the folder "F",
                // the diaries path becomes "F\Docs\oExtractDiaries.txt.StrDic".
                if (sTheKeyID == "")
                {
                    if (bChecked == true)
                    {
                        sTheKeyID = sTheKeyValueTemp;
                        m_CrrDocumentName = sName;
                        m_sExtractDiariesFile = sFileStoragedFolder + "\\" + sName + "\\oExtractDiaries.txt.StrDic";
                    }
                }
                ++iCountDocumentsHasBeenAdded;
            }

            // The key ID is stored only after the loop ends; if no document was checked, both
            // current fields stay empty.
            if (sTheKeyID != "")
            { m_CrrDocumentKeyID = sTheKeyID; }
        }
    }
}
