/*
 * Shows, in a Windows Forms window, the stored settings of the current indexed document, starts
 * and stops two services, sends typed queries to a search engine and lists the results and
 * suggested words. Queries go through one of two socket clients or through a shared memory object,
 * as ConstDefines.m_bUsingSocket and m_bUsingAtlSocket choose. The shared memory object is opened
 * in every mode, and its SuggestStt flag is also polled to learn when the engine is ready. Each
 * reply is parsed by an OutputParser into m_oOutputInfors, whose line and link arrays line up with
 * the rows of lstbSearchout, so the click, copy and open handlers index them by the selected row.
 * The form's controls and the tray menu items are enabled according to ComFuncs.AutoCheckStt(),
 * and the tray items are only known once ShowWithMenus has run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Diagnostics;
using SHAREMEMUTILSLib;
using ATLSOCKETUTILSLib;

namespace RebooksTray.Forms
{
    /// <summary>
    /// Description of Rebooks. 2009.05.10
    /// </summary>
    public partial class Rebooks : Form
    {
        #region Member fields.
        /// <summary>
        /// Used for queries when sockets are on and the ATL client is not chosen; it stays null
        /// otherwise.
        /// </summary>
        private RebooksTray.MySocketClient m_MySocketClient = null;
        /// <summary>
        /// Used when both socket flags are on; it is connected on the first Enter in the query box
        /// and reused after that.
        /// </summary>
        private ATLSOCKETUTILSLib.SocketClient m_MyAtlClient = null;
        /// <summary>
        /// Created and opened in the constructor in every mode. The Enter handler uses it for
        /// queries only when sockets are off, but MenuItemStartDocClick polls its SuggestStt flag
        /// in all modes.
        /// </summary>
        private IShareMemObj m_oShareMem = null;
        private OutputParser   m_OutputParser = new OutputParser();
	    /// <summary>
	    /// Open and close markers that bracket values in extraction diary lines; FindOut and
	    /// FindOutSrcFile cut text out between them.
	    /// </summary>
	    private string m_markValueKeyOpen = "'''Value_i";
	    private string m_markValueKeyClose= "Value_i'''";
	    /// <summary>
	    /// Same prefix that ShowFileStt uses to pick item lines, so every line it hands to FindOut
	    /// passes FindOut's first test.
	    /// </summary>
	    private string m_markkeyline = ConstDefines.m_scPrefixUseToMarkAsItemID;

        /// <summary>
        /// Result of the last search that returned rows; its m_SggLines and m_SggLinks entries are
        /// addressed by lstbSearchout's selected index.
        /// </summary>
        private SGGINFORS   m_oOutputInfors;
        /// <summary>
        /// Tray menu items handed in by ShowWithMenus. They are null until that call, so
        /// SetSttForTrayMenu depends on it having run first.
        /// </summary>
        private MenuItem m_mnItemStart;
        private MenuItem m_mnItemRebooks;
        private MenuItem m_mnItemStop;
        private MenuItem m_mnItemSetup;
        private MenuItem m_mnItemLicense;
        private MenuItem m_mnItemSearch;
        private MenuItem m_mnItemSuggest;
        #endregion

        #region Constructor
        /// <summary>
        /// The suggestion list starts hidden. The shared memory is opened before the mode check, so
        /// it exists in socket mode too. Then the control states are set from AutoCheckStt, a
        /// socket client is made if sockets are on, and the current document is detected and its
        /// settings are shown.
        /// </summary>
        public Rebooks()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            lstbSugWords.Hide();
            if (m_oShareMem == null)
            {
                m_oShareMem = new ShareMemObjClass();
                m_oShareMem.OpenShareMem();
                System.Threading.Thread.Sleep(1000);
            }
            // When AutoCheckStt is false, the query box and the license and stop items are off and
            // start and select are on; otherwise the reverse. MenuItemStartDocClick and
            // MenuItemStopClick set the same groups.
            if (ComFuncs.AutoCheckStt() == false)
            {
                this.txtQuery.Enabled = this.menuLicense.Enabled = this.menuItemStop.Enabled = false;
                this.menuItemStartDoc.Enabled = this.menuItemSelectDoc.Enabled = true;
            }
            else
            {               
                this.txtQuery.Enabled = this.menuLicense.Enabled = this.menuItemStop.Enabled = true;
                this.menuItemStartDoc.Enabled = this.menuItemSelectDoc.Enabled = false;
            }
            // In socket mode only one client is made, the ATL one when m_bUsingAtlSocket is set.
            // The other field stays null, so the Enter handler must take the same branch.
            if (ConstDefines.m_bUsingSocket)
            {
                if (ConstDefines.m_bUsingAtlSocket)
                {
                    m_MyAtlClient = new ATLSOCKETUTILSLib.SocketClientClass();
                }
                else
                {
                    m_MySocketClient = new MySocketClient();
                }
            }
            else if (m_oShareMem == null)
            {
                m_oShareMem = new ShareMemObjClass();
                m_oShareMem.OpenShareMem();
                System.Threading.Thread.Sleep(1000);
            }
            // DetectCrrDocument runs before m_CrrDocumentName and m_CrrDocumentKeyID are read.
            // ShowSelectedDocInfors also fills the Stats tab through ShowFileStt.
            ConstDefines.DetectCrrDocument(); 
            this.txbCrrDocument.Text = ConstDefines.m_CrrDocumentName;

            ShowSelectedDocInfors(ConstDefines.m_CrrDocumentKeyID);
        }
       
        /// <summary>
        /// Fills the settings controls for one document. Every value is read from RmdConfig under a
        /// key made of the document key ID followed by a suffix constant; for example, sDocKeyID
        /// plus m_sDocStoragedFolder gives the folder box.
        /// </summary>
        private void ShowSelectedDocInfors(string sDocKeyID)
        {
            RmdConfig RmdConfig = new RmdConfig();
            string stt = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocCrrStatus);
            // A non-empty status is shown after the ID, as "ID --> status"; with an empty status
            // only the ID is shown.
            if (stt != "")
            {
                this.lblDocumentKeyID.Text = (sDocKeyID + " --> " + stt);
            }
            else
            {
                this.lblDocumentKeyID.Text = (sDocKeyID);
            }
            this.txtStoragedFolder.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocStoragedFolder);
            // Each file-type box is checked for any non-zero stored value and cleared for zero.
            if (0 != RmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_txt))
            {
                this.chkbIndexFile_txt.Checked = true;
            }
            else
            {
                this.chkbIndexFile_txt.Checked = false;
            }
            if (0 != RmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_html))
            {
                this.chkbIndexFile_html.Checked = true;
            }
            else
            {
                this.chkbIndexFile_html.Checked = false;
            }
            if (0 != RmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_chm))
            {
                this.chkbIndexFile_chm.Checked = true;
            }
            else
            {
                this.chkbIndexFile_chm.Checked = false;
            }
            if (0 != RmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_pdf))
            {
                this.chkbIndexFile_pdf.Checked = true;
            }
            else
            {
                this.chkbIndexFile_pdf.Checked = false;
            }
            if (0 != RmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sPrefixFileTypes_docx))
            {
                this.chkbIndexFile_docx.Checked = true;
            }
            else
            {
                this.chkbIndexFile_docx.Checked = false;
            }
            string resizeSet = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sPrefixResourceSizeSelected);
            // Only the exact strings Default, Large and Hug select a size button; any other value
            // leaves the buttons as they were.
            if (resizeSet == "Default")
            {
                this.rdoResourceSizeDefault.Checked = true;
            }
            if (resizeSet == "Large")
            {
                this.rdoResourceSizeLarge.Checked = true;
            }
            if (resizeSet == "Hug")
            {
                this.rdoResourceSizeHug.Checked = true;
            }

            // Folders are stored as a count plus one key per index, with the index appended to the
            // prefix, so a count of 3 reads suffixes 0, 1 and 2. Empty entries are skipped, so the
            // list may show fewer rows than the count.
            int iIndexFolderOfDocCount = RmdConfig.GetIntValue(sDocKeyID + ConstDefines.m_sIndexFolderOfDocCount);
            this.lstbIndexedFolders.Items.Clear();
            string sIndexFolderOfDoc;
            for (int ilen = 0; ilen < iIndexFolderOfDocCount; ilen++)
            {
                sIndexFolderOfDoc = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sPrefixIndexFolderOfDoc + ilen.ToString());
                if (sIndexFolderOfDoc != "")
                {
                    this.lstbIndexedFolders.Items.Add(sIndexFolderOfDoc);
                }
            }
            this.txtIPOfDoc.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocIPField);
            this.txtPortOfIP.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocPortField);
            this.txtPortOfIPExtractor.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocPortFieldExtract);
            this.txtbAuthorInfors.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocAuthor);
            this.txtDocDesc.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sDocDescrip);
            this.txtMACAddress.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_iMACAddress);
            this.txtUserName.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sUserLogonName);
            this.txtPass.Text = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sUserLogonPass);
            // idle and concurrent pick their own buttons; any other value, including an empty one,
            // selects mixed mode.
            string sResourceDetail = RmdConfig.GetStrValue(sDocKeyID + ConstDefines.m_sIndexOptionPlan);
            if (sResourceDetail == "idle")
            {
                this.rdbIndexAtIdle.Checked = true;
            }
            else if (sResourceDetail == "concurrent")
            {
                this.rdbIndexAtConcurrent.Checked = true;
            }
            else
            {
                this.rdbIndexMixMode.Checked = true;
            }
            // Refreshes the Stats tab; an exception while reading the diary file leaves this
            // method and reaches the caller.
            ShowFileStt();
        }
        #endregion

        #region Event functions.
        void MenuCloseClick(object sender, EventArgs e)
        {
        	this.Close();
        }
        void MenuAboutClick(object sender, EventArgs e)
        {
            AboutForm about = new AboutForm();
            about.ShowDialog();
        }
        void MenuHelpClick(object sender, EventArgs e)
        {
            // Tries the PDF help first. Any exception from starting it falls back to the CHM file,
            // and an exception from that second start is not caught here.
            try
            {
                Process.Start(ComFuncs.GetShellStartInfo("Zenderia-Rebooks help.pdf"));
            }
            catch 
            {
                Process.Start(ComFuncs.GetShellStartInfo("Rymrebookshelp.chm"));
            }
        }

        void MenuVisitClick(object sender, EventArgs e)
        {
            Process.Start(ComFuncs.GetShellStartInfo(ConstDefines.m_VisitSiteUri));
        }
        void MenuLicenseClick(object sender, EventArgs e)
        {
            ComFuncs.ViewLicenseForm(ComFuncs.AutoCheckStt());
        }
        /// <summary>
        /// Runs only when ComFuncs.IsConfigDocument() is true; otherwise the setup prompt is shown.
        /// </summary>
        void MenuItemSelectDocClick(object sender, EventArgs e)
        {
            if (ComFuncs.IsConfigDocument())
            {
                Rmdtrayform frmRmdTray = new Rmdtrayform();
                frmRmdTray.ShowDialog();

                // The dialog is modal, so these fields are read after it has closed.
                string sFirstCheckedDocKeyID = frmRmdTray.m_sFirstCheckedDocKeyID;
                string sFirstCheckedDocName = frmRmdTray.m_sFirstCheckedDocName;

                // Also points the extraction diary the Stats tab reads at the document now checked.
                ConstDefines.DetectCrrDocument();
                // Assigned after DetectCrrDocument, so the dialog's first checked document is the
                // one the rest of this method shows and starts.
                ConstDefines.m_CrrDocumentName = sFirstCheckedDocName;
                ConstDefines.m_CrrDocumentKeyID = sFirstCheckedDocKeyID;

                this.txbCrrDocument.Text = ConstDefines.m_CrrDocumentName;

                ShowSelectedDocInfors(ConstDefines.m_CrrDocumentKeyID);
                // Starts the services for the newly chosen document right away; null sender and
                // args are passed because MenuItemStartDocClick does not use them.
                MenuItemStartDocClick(null, null);
                this.txtQuery.Text = "";
                this.txtQuery.Focus();
            }
            else
            {
                ComFuncs.ShowRequireDocSetup();
            }
        }
        /// <summary>
        /// Starts the extraction service, waits 5 s, starts the engine service, and then waits for
        /// the shared memory SuggestStt flag to leave 0. All of this runs on the UI thread.
        /// </summary>
        void MenuItemStartDocClick(object sender, EventArgs e)
        {
            if( ComFuncs.IsConfigDocument() )
            {
                this.txtQuery.Enabled = this.menuLicense.Enabled = this.menuItemStop.Enabled = true;
                this.menuItemStartDoc.Enabled = this.menuItemSelectDoc.Enabled = false;

                ComFuncs.StartService(ComFuncs.m_ExtractService, ComFuncs.m_ExtractService);
                System.Threading.Thread.Sleep(5000);
                ComFuncs.StartService(ComFuncs.m_EngineService, ComFuncs.m_EngineService);
                // Worked count: iStint goes 5, 4, 3, 2, 1 with a 5 s sleep after each step and
                // breaks at 0. So the wait ends after at most 25 s even if SuggestStt stays 0, and
                // with the first 5 s pause the click can block for about 30 s.
                int iStint = 5;
                while (m_oShareMem.SuggestStt == 0)
                {
                    if (iStint != 0) iStint--;
                    else break;
                    System.Threading.Thread.Sleep(5000);
                }

                // Uses the tray menu fields, so ShowWithMenus must have run before this point.
                SetSttForTrayMenu();
            }
            else
            {
                ComFuncs.ShowRequireDocSetup();
            }
        }
        /// <summary>
        /// Stops in the reverse order of starting: the engine service first, then the extraction
        /// service after 5 s.
        /// </summary>
        void MenuItemStopClick(object sender, EventArgs e)
        {
            if( ComFuncs.IsConfigDocument() )
            {
                this.txtQuery.Enabled = this.menuLicense.Enabled = this.menuItemStop.Enabled = false;
                this.menuItemStartDoc.Enabled = this.menuItemSelectDoc.Enabled = true;

                ComFuncs.StopService(ComFuncs.m_EngineService);
                System.Threading.Thread.Sleep(5000);
                ComFuncs.StopService(ComFuncs.m_ExtractService);
                SetSttForTrayMenu();
            }
            else
            {
                ComFuncs.ShowRequireDocSetup();
            }
        }
        void LstbSugWordsDoubleClick(object sender, EventArgs e)
        {
            // Appends the selected suggestion to the query, after a space.
            this.txtQuery.Text += (" " + this.lstbSugWords.Text);
        }
        void tbpContents_Enter(object sender, EventArgs e)
        {
            this.lstbSugWords.Hide();
        }
        #endregion

        #region Public functions.
        /// <summary>
        /// Shows the form and keeps the tray's menu items, so that later start and stop actions can
        /// update them through SetSttForTrayMenu.
        /// </summary>
        public void ShowWithMenus(ref MenuItem mnItemStart, ref MenuItem mnItemRebooks, ref MenuItem mnItemStop,
                                    ref MenuItem mnItemSetup, ref MenuItem mnItemLicense,
                                    ref MenuItem mnItemSearch, ref MenuItem mnItemSuggest)
        {
            this.Show();
            this.m_mnItemStart = mnItemStart;
            this.m_mnItemRebooks = mnItemRebooks;
            this.m_mnItemStop = mnItemStop;
            this.m_mnItemSetup = mnItemSetup;
            this.m_mnItemLicense = mnItemLicense;
            this.m_mnItemSearch = mnItemSearch;
            this.m_mnItemSuggest = mnItemSuggest;
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Applies the form's state rule to the tray menu. When AutoCheckStt is false, only start
        /// and setup are on; when it is true, stop, search, license and suggest are on and start
        /// and setup are off.
        /// </summary>
        private void SetSttForTrayMenu()
        {
            if (ComFuncs.AutoCheckStt() == false)
            {
                this.m_mnItemStop.Enabled = this.m_mnItemSearch.Enabled = this.m_mnItemLicense.Enabled = this.m_mnItemSuggest.Enabled = false;
                this.m_mnItemStart.Enabled = this.m_mnItemSetup.Enabled = true;
            }
            else
            {
                this.m_mnItemStop.Enabled  = this.m_mnItemSearch.Enabled = this.m_mnItemLicense.Enabled = m_mnItemSuggest.Enabled =  true;
                this.m_mnItemStart.Enabled = this.m_mnItemSetup.Enabled = false;
            }
        }
        #endregion
        private void txtbQuery_TextChanged(object sender, EventArgs e)
        {
		
        }
        /// <summary>
        /// Runs a search only when Enter ('\r') is pressed. The elapsed time is shown in the title,
        /// and any exception, including the shared memory timeout below, is shown in a message box.
        /// </summary>
        private void txtbQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    DateTime dtBegin = DateTime.Now;
                    if (ConstDefines.m_bUsingSocket)
                    {
                        if (ConstDefines.m_bUsingAtlSocket)
                        {
                            if (this.m_MyAtlClient.IsConnected == 0)
                            {
                                this.m_MyAtlClient.Connect("127.0.0.1", ComFuncs.GetPortOfDocument());
                            }
                            // The request is the search prefix, the trimmed query and a trailing
                            // space. The value then read back from DataSend is what the parser
                            // receives.
                            this.m_MyAtlClient.DataSend = ConstDefines.m_csPrefixRequestFromSrch + this.txtQuery.Text.Trim() + " ";
                            m_oOutputInfors = m_OutputParser.GetSuggParser(m_MyAtlClient.DataSend);
                        }
                        else
                        {
                            // Whatever GetSearch returns for the same request string goes to the
                            // same parser.
                            m_oOutputInfors = m_OutputParser.GetSuggParser(m_MySocketClient.GetSearch(ConstDefines.m_csPrefixRequestFromSrch + this.txtQuery.Text.Trim() + " "));
                        }

                        // With zero results the previous results stay on screen, and
                        // m_oOutputInfors still matches their rows: its arrays are the parser's
                        // own, which a reply without rows leaves as they were.
                        if (m_oOutputInfors.iCount > 0)
                        {
                            // Rows are added in index order, each carrying its index and the
                            // parsed line, so row i matches array entry i.
                            lstbSearchout.Items.Clear();
                            for (int i = 0; i < m_oOutputInfors.iCount; i++)
                            {
                                lstbSearchout.Items.Add(new ParseMessageEventArgs(ParseMessageType.Info,
                                (i), m_oOutputInfors.m_SggLines[i]));
                            }
                            this.lstbSearchout.Invalidate();
                        }
                        // The trailing suggestion words are separated by spaces; one more space is
                        // added so that ShowSuggWord also picks up the last word.
                        if (m_OutputParser.m_sOutTrailSuggWords != "")
                        {
                            ShowSuggWord(m_OutputParser.m_sOutTrailSuggWords + " ");
                        }
                    }
                    else
                    {                    
                        // Shared memory handshake: a query is written only when SuggestStt is 0.
                        // The flag is set to 1 and the text handed over, then the UI thread spins
                        // in 1 ms sleeps until the other side moves the flag off 1, for
                        // m_iWaitEngineInSecond at most; then the query is taken back and the
                        // failure shown.
                        if (m_oShareMem.SuggestStt == 0)
                        {
                            m_oShareMem.SuggestStt = 1;
                            m_oShareMem.TakeSuggest = txtQuery.Text;
                            DateTime dtWait = DateTime.Now;
                            while (m_oShareMem.SuggestStt == 1)
                            {
                                if ((DateTime.Now - dtWait).TotalSeconds > ConstDefines.m_iWaitEngineInSecond)
                                {
                                    m_oShareMem.SuggestStt = 0;
                                    throw new TimeoutException("The search engine did not answer.");
                                }
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }

                    DateTime dtEnd = DateTime.Now;
                    // Milliseconds divided by 1000; for example, a query taking 1250 ms shows
                    // "Rebooks, time: 1.25".
                    this.Text = "Rebooks, time: " + ( ( dtEnd - dtBegin).TotalMilliseconds/1000).ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Splits the words on single spaces into lstbSugWords and shows the list, but only when
        /// the string is not empty and the show box is checked; otherwise the list is hidden.
        /// </summary>
        private void ShowSuggWord(string sOutTrailSuggWords)
        {
            if (sOutTrailSuggWords != "" && this.chkbShowSuggWords.Checked == true)
            {
                this.lstbSugWords.Items.Clear();
                //Begin to showing the suggested words.
                int iPos = -1;
                // Trace of "alpha beta ": the first cut gives alpha and leaves "beta "; the second
                // gives beta and leaves an empty string, which ends the loop. Without the final
                // space, "beta" has no space after it and is dropped. Two spaces in a row add an
                // empty entry.
                do
                {
                    iPos = sOutTrailSuggWords.IndexOf(" ");
                    if (iPos >= 0)
                    {
                        string sOne = sOutTrailSuggWords.Substring(0, iPos);
                        sOutTrailSuggWords = sOutTrailSuggWords.Substring(iPos + 1);
                        this.lstbSugWords.Items.Add(sOne);
                    }
                }while (iPos >= 0 && sOutTrailSuggWords != "");
                this.lstbSugWords.Show();
            }
            else
            {
                this.lstbSugWords.Hide();
            }
        }

        /// <summary>
        /// Shows whatever the list last held when checked; the list is not refilled here.
        /// </summary>
        private void chkbShowSuggWords_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbShowSuggWords.Checked == true)
            {
                this.lstbSugWords.Show();
            }
            else
            {
                this.lstbSugWords.Hide();
            }
        }
        /// <summary>
        /// Rebuilds the Stats list from the extraction diary file. Lines containing the item-ID
        /// prefix are item lines and the rest are source lines. FindOut parses each item line into
        /// a key path and a status, and the first source line containing that key path supplies the
        /// file column through FindOutSrcFile. A missing file or an empty file name leaves the list
        /// empty.
        /// </summary>
        private void ShowFileStt()
        {
            this.listVFileStats.Items.Clear();
            if (ConstDefines.m_sExtractDiariesFile != "" && System.IO.File.Exists(ConstDefines.m_sExtractDiariesFile))
            {
                string sLine, sKeyPath, sKeyStt, sFile;
                StreamReader input = null;
                try
                {
                    List<string> slistItemLines = new List<string>();
                    List<string> slistSourceLines = new List<string>();
                    input = new StreamReader(ConstDefines.m_sExtractDiariesFile);
                    while ((sLine = input.ReadLine()) != null)
                    {
                        if (sLine.Contains(ConstDefines.m_scPrefixUseToMarkAsItemID))
                        {
                            slistItemLines.Add(sLine);
                        }
                        else
                        {
                            slistSourceLines.Add(sLine);
                        }
                    }                    
                    // idx counts only the rows actually added. Because the list was cleared first,
                    // Items[idx] is the row just added, and lines that FindOut rejects add no row.
                    int idx = 0;
                    foreach (string sLiner in slistItemLines)
                    {
                        sKeyPath = ""; sKeyStt = ""; sFile = "";
                        if (FindOut(sLiner, out sKeyPath, out sKeyStt))
                        {
                            foreach (string SrcLine in slistSourceLines)
                            {
                                if (SrcLine.Contains(sKeyPath))
                                {
                                    // Only the first matching source line is used; with no match,
                                    // the file column stays empty.
                                    sFile = FindOutSrcFile(SrcLine);
                                    break;
                                }
                            }
                            if (sKeyPath != "" && sKeyStt != "")
                            {
                                // First column: status 0 is None, 1 is #Error, anything else is
                                // Done. Second column: Done only for status 4 and #None otherwise,
                                // so status 2 shows Done then #None.
                                if (sKeyStt == "0")
                                {
                                    this.listVFileStats.Items.Add(new ListViewItem("None"));
                                }
                                else if (sKeyStt == "1")
                                {
                                    this.listVFileStats.Items.Add(new ListViewItem("#Error"));
                                }
                                else
                                {
                                    this.listVFileStats.Items.Add(new ListViewItem("Done"));
                                }
                                if (sKeyStt == "4")
                                {
                                    this.listVFileStats.Items[idx].SubItems.Add("Done");
                                }
                                else
                                {
                                    this.listVFileStats.Items[idx].SubItems.Add("#None");
                                }

                                this.listVFileStats.Items[idx].SubItems.Add(sFile);
								idx++;
                            }
                        }
                    }
                }
                finally
                {
                    // The reader is closed even if reading throws, but the exception itself is not
                    // caught here.
                    if (input != null)
                    {
                        input.Close();
                    }
                }
            }
        }
	    /// <summary>
	    /// Splits one item line at the marker strings. The key path is the text after the last
	    /// close marker, and the status is the text after the first close marker up to the next
	    /// open marker. For example, K Value_i'''3'''Value_i Value_i'''a.txt gives status 3 and key
	    /// path a.txt. Returns true only when both parts are non-empty.
	    /// </summary>
	    private bool FindOut(string skey, out string stxFile, out string sStats)
	    {
		    stxFile = ""; sStats = "";
		    if(skey.Contains(m_markkeyline))
		    {
			    int ifirst = skey.IndexOf(m_markValueKeyClose);
			    int iend = skey.LastIndexOf(m_markValueKeyClose);
			    // A line whose only close marker is at its start, or that has none, is rejected.
			    if(iend > 0)
			    {
				    stxFile = skey.Substring(iend + m_markValueKeyClose.Length);
				    sStats = skey.Substring(ifirst + m_markValueKeyClose.Length);
				    ifirst = sStats.IndexOf(m_markValueKeyOpen);
				    // A line still being written may end before the next open mark.
				    sStats = ifirst >= 0 ? sStats.Substring(0, ifirst) : "";
				    if(stxFile != "" && sStats != "")
				    {
					    return true;
				    }
				    else
					    return false;				
			    }
			    else
				    return false;
		    }
		    else
			    return false;
	    }
	    /// <summary>
	    /// Returns the text after the last close marker, or an empty string when there is no close
	    /// marker or the only one is at the very start.
	    /// </summary>
	    private string FindOutSrcFile(string stxtandsrcfile)
	    {
		    string smetaContent = "";
		    int iend = stxtandsrcfile.LastIndexOf(m_markValueKeyClose);
		    if(iend > 0)
		    {
			    smetaContent = stxtandsrcfile.Substring(iend + m_markValueKeyClose.Length);
		    }
		    return smetaContent;
	    }

        /// <summary>
        /// Hides the suggestions and puts the selected result's link in a tooltip, titled with just
        /// its file name.
        /// </summary>
        private void lstbSearchout_Click(object sender, EventArgs e)
        {
            this.lstbSugWords.Hide();
            if (this.lstbSearchout.SelectedIndex >= 0)
            {
                // The index addresses the parallel arrays in m_oOutputInfors.
                int iSel = this.lstbSearchout.SelectedIndex;
                this.toolTipRebooks.ToolTipTitle = ComFuncs.GetOnlyFileNameFrom(this.m_oOutputInfors.m_SggLinks[iSel]);
                this.toolTipRebooks.SetToolTip(this.lstbSearchout, this.m_oOutputInfors.m_SggLinks[iSel]);
                this.toolTipRebooks.Active = true;
            }
        }

        /// <summary>
        /// Opens the selected result's link with the shell start info that ComFuncs builds.
        /// </summary>
        private void lstbSearchout_DoubleClick(object sender, EventArgs e)
        {
            if (this.lstbSearchout.SelectedIndex >= 0) 
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo = ComFuncs.GetShellStartInfo(this.m_oOutputInfors.m_SggLinks[this.lstbSearchout.SelectedIndex]);
                proc.Start();
            }
        }

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            if (this.lstbSearchout.SelectedIndex >= 0)
            {
                // Copies the result line with every m_Highlight marker removed.
                Clipboard.SetText(this.m_oOutputInfors.m_SggLines[this.lstbSearchout.SelectedIndex].Replace(ConstDefines.m_Highlight, ""));
            }
        }

        private void toolStripMenuItemCopyPath_Click(object sender, EventArgs e)
        {
            if (this.lstbSearchout.SelectedIndex >= 0)
            {
                Clipboard.SetText(this.m_oOutputInfors.m_SggLinks[this.lstbSearchout.SelectedIndex]);
            }
        }

        /// <summary>
        /// Does the same as double-clicking the result.
        /// </summary>
        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            lstbSearchout_DoubleClick(sender, e);
        }                
    }
}
