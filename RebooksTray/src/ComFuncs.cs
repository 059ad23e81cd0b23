/*
 * Static helpers for the tray program fall into four groups: cutting text down to a word-bounded
 * window around highlight markers, installing and toggling the engine's Windows services, querying
 * the document engine over a loopback socket, and writing a default document into the RmdConfig
 * store. The usual path runs from IsConfigDocument, which calls BuildDefaultDocument while no
 * document is configured, to GetPortOfDocument, which picks the port that GetEngineReply connects
 * to. ViewLicenseForm sends a request through GetEngineReply and passes the reply to
 * ExtractLicInfors. Shared state is limited to the cached host addresses, the socket clients and
 * the m_bHasConfig flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.ServiceProcess;


namespace RebooksTray
{

    public static class ComFuncs
    {
        /// <summary>
        /// Holds the last IPv4 address Get_IPs found and stays empty until one is found.
        /// </summary>
        private static string m_EngineIP = "";
        /// <summary>
        /// Resolved once when the class is first used, so Get_IPs does not see address changes made
        /// while the program runs.
        /// </summary>
        private static IPAddress[] localIPs = Dns.GetHostAddresses(Dns.GetHostName());
        public static string m_EngineService = "RmdSevices.exe";
        public static string m_ExtractService = "RmdSevicesExtractor.exe";

        /// <summary>
        /// Each client lives only for one GetEngineReply call and is set back to null after it, so
        /// every request gets a new object.
        /// </summary>
        private static MySocketClient m_MySocketClient = null;
        private static ATLSOCKETUTILSLib.SocketClient m_MyAtlClient = null;

        /// <summary>
        /// Counts non-overlapping occurrences of the highlight marker by cutting the text past each
        /// match. For example, with marker H, "aHbHc" gives 2 and "abc" gives 0.
        /// </summary>
        public static int CountHighlight(string sText) 
        {
            int i; 
            int iTotalCount = 0;
            do
            {
                i = sText.IndexOf(ConstDefines.m_Highlight);
                if (i >= 0)
                {
                    ++iTotalCount;
                    // Cutting past the whole marker keeps a match from being counted twice and
                    // lets the loop end once IndexOf returns -1.
                    sText = sText.Substring(i + ConstDefines.m_Highlight.Length);
                }
            }
            while (i >=0); 
            return iTotalCount;
        }
        /// <summary>
        /// Returns the index of the (count / 2)-th marker, or -1 when there is none. With 4 markers
        /// iMaxHL becomes 2 and j ends on the second marker. With 1, 2 or 3 markers the loop does
        /// not run and j stays on the first marker.
        /// </summary>
        public static int GetMiddleOfHighlight(string sText)
        {
            int j = -1;
            int iMaxHL = CountHighlight(sText);
            if (iMaxHL > 0)
            {
                iMaxHL /= 2;
                j = sText.IndexOf(ConstDefines.m_Highlight);
                for (int i = 1; i < iMaxHL; ++i)
                {
                    // Starts each search after the previous marker, so the same match is never
                    // found twice.
                    j = sText.IndexOf(ConstDefines.m_Highlight, j + ConstDefines.m_Highlight.Length);
                }
            }
            return j;
        }
        /// <summary>
        /// Walks backward from iZeroPoint one space-delimited word at a time until the marker-free
        /// length of the collected words exceeds iLimitSize. It returns the text between the chosen
        /// space and iZeroPoint. iLeak_HL counts the markers left before the cut and iCount_HL
        /// counts the markers inside it. iZeroPoint must lie within 0..sText.Length for the
        /// Substring calls.
        /// </summary>
        public static string GetBackWordsInLimitSize(string sText, int iLimitSize, bool bLessThan, int iZeroPoint, out int iLeak_HL, out int iCount_HL)
        {
            bool bFixedLeng = false;
            int iPosOf = iZeroPoint;
            int iCurPos;
            string sCutted = "";
            string sResult = "";
            string sDelta;
            string sSearching = sText.Substring(0, iZeroPoint);
            iLeak_HL = 0;
            iCount_HL = 0;
            do
            {
                // iCurPos keeps the space found on the previous pass (the zero point itself on the
                // first), which is the last cut that still fitted. bLessThan uses it to stay within
                // the limit, and otherwise the cut at iPosOf is taken, which goes just over it.
                iCurPos = iPosOf;
                // Example: "one two three four" with iZeroPoint 18 and limit 10. The first pass
                // finds the space at 13 and collects " four" (5). The second pass finds the space
                // at 7, and " three four" reaches 11, so the loop breaks with iCurPos 13 and
                // iPosOf 7.
                iPosOf = sSearching.LastIndexOf(" ");
                if (iPosOf >= 0)
                {
                    sDelta = sSearching.Substring(iPosOf);
                    sResult += sDelta;
                    // Markers are stripped only for the length test, so they never count toward
                    // the limit.
                    sCutted = sResult.Replace(ConstDefines.m_Highlight, ""); //remove all highlight
                    if (iLimitSize < sCutted.Length)
                    {
                        bFixedLeng = true;
                        break;
                    }
                    sSearching = sSearching.Substring(0, iPosOf);
                }
            }
            while (iPosOf >= 0);
            // From here sText is only the part before the zero point, so the cut positions found
            // in sSearching index it directly.
            sText = sText.Substring(0, iZeroPoint);

            if (bFixedLeng)
            {
                if (bLessThan == true)
                {
                    // In the example this returns " four", the longest tail that stays within the
                    // limit.
                    sCutted = sText.Substring(iCurPos);
                    sResult = sText.Substring(0, iCurPos);
                }
                else
                {
                    // In the example this returns " three four", the first tail that goes past the
                    // limit.
                    sCutted = sText.Substring(iPosOf);
                    sResult = sText.Substring(0, iPosOf);
                }
                iLeak_HL = CountHighlight(sResult);
                iCount_HL = CountHighlight(sCutted);
            }
            else
            {
                // No cut went past the limit, so the whole prefix is returned and no markers are
                // left out.
                iLeak_HL = 0;
                iCount_HL = CountHighlight(sText);
                sCutted = sText;
            }
            return sCutted;
        }

        /// <summary>
        /// The forward counterpart of GetBackWordsInLimitSize. It walks from iZeroPoint one word at
        /// a time, where each word must be followed by a space, until the marker-free length
        /// exceeds iLimitSize. A final word with no space after it is never tested against the
        /// limit.
        /// </summary>
        public static string GetNextWordsInLimitSize(string sText, int iLimitSize, bool bLessThan, int iZeroPoint, out int iLeak_HL, out int iCount_HL)
        {
            bool bFixedLeng = false;
            int iPosOf = -1;
            int iSize = 0;
            string sCutted = "";
            string sResult = "";
            string sDelta;
            string sSearching = sText.Substring(iZeroPoint);
            iLeak_HL = 0;
            iCount_HL = 0;
            do
            {
                // iSize is the length of the words already accepted, each with its trailing space.
                // It adds 0 on the first pass, when iPosOf is still -1, and on each later pass
                // adds the previous word's length plus one.
                iSize += (iPosOf + 1);
                iPosOf = sSearching.IndexOf(" ");
                if (iPosOf >= 0)
                {
                    sDelta = sSearching.Substring(0, iPosOf);
                    sResult = sResult + sDelta + " ";
                    sCutted = sResult.Replace(ConstDefines.m_Highlight, "");
                    if (iLimitSize < sCutted.Length)
                    {
                        bFixedLeng = true;
                        break;
                    }
                    sSearching = sSearching.Substring(iPosOf + 1);
                }
            }
            while (iPosOf >= 0);
            sText = sText.Substring(iZeroPoint);
            if (bFixedLeng)
            {
                // Example: "one two three" from 0 with limit 6. "one " (4) fits, and "one two "
                // (8) does not, so iSize is 4. sCutted becomes "one " and sResult becomes "two
                // three".
                sCutted = sText.Substring(0, iSize);
                sResult = sText.Substring(iSize);

                // At this point sSearching and sResult hold the same remaining text, so the next
                // word can be taken from either. In the example the over-limit result is "one two"
                // and sResult becomes " three".
                if (bLessThan == false)
                {
                    iPosOf = sResult.IndexOf(" ");
                    if (iPosOf >= 0)
                    {
                        sDelta = sSearching.Substring(0, iPosOf);
                        sCutted = sCutted + sDelta;
                        sResult = sResult.Substring(iPosOf);
                    }
                }
                // iLeak_HL counts the markers after the cut and iCount_HL counts those inside it.
                iLeak_HL = CountHighlight(sResult);
                iCount_HL = CountHighlight(sCutted);
            }
            else
            {
                iLeak_HL = 0;
                iCount_HL = CountHighlight(sText);
                sCutted = sText;
            }

            return sCutted;
        }

        /// <summary>
        /// Returns the common application data folder plus "ReBooks\", with a trailing backslash so
        /// that names can be appended directly. If creating the folder fails, the error is shown
        /// and the path is still returned.
        /// </summary>
        public static string AutoDetectPath()
        {//get the path
            string path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\ReBooks\\";
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "AutoDetectPath");
                }
            }
            return path;
        }
        /// <summary>
        /// Takes the text after the last backslash. Only when there is none does it use the last
        /// forward slash. "C:\a\b.txt" gives "b.txt", and "a\b/c" gives "b/c". With neither
        /// separator, LastIndexOf returns -1 and the whole string comes back.
        /// </summary>
        public static string GetOnlyFileNameFrom(string sPathFile)
        {
            int iPosOf = sPathFile.LastIndexOf("\\");
            if (iPosOf >= 0)
                return sPathFile.Substring(iPosOf + 1);
            else
            {
                iPosOf = sPathFile.LastIndexOf("/");
                return sPathFile.Substring(iPosOf + 1);
            }
        }
        /// <summary>
        /// Returns the first IPv4 address in the cached list. When there is none, it returns
        /// whatever m_EngineIP already held, which is empty until an address has been found.
        /// </summary>
        public static string Get_IPs()
        {

            foreach (IPAddress ItemIP in localIPs)
            {
                if (ItemIP.AddressFamily == AddressFamily.InterNetwork)
                {
                    m_EngineIP = ItemIP.ToString();
                    break;
                }
            }
            return m_EngineIP;

        }
        /// <summary>
        /// Installs the service first when it is missing, by running its executable with " -i" and
        /// waiting for that process to exit. It then toggles the service: it starts it when it is
        /// stopped or stopping, and otherwise stops it. It returns true whenever no exception
        /// occurred and false on any exception.
        /// </summary>
        public static bool StartService(string sServiceName, string sExecutablePathOfService)
        {
            try
            {
                if (!IsServiceInstalled(sServiceName))
                {
                    System.Diagnostics.Process P = new System.Diagnostics.Process();
                    P.StartInfo.UseShellExecute = false;
                    P.StartInfo.FileName = sExecutablePathOfService;
                    P.StartInfo.Arguments = " -i";
                    P.StartInfo.CreateNoWindow = true;
                    P.Start();
                    P.WaitForExit();
                }

                ServiceController ctl = new ServiceController(sServiceName);

                if (ctl.Status.Equals(ServiceControllerStatus.Stopped) || ctl.Status.Equals(ServiceControllerStatus.StopPending))
                {
                     // Start and Stop return without waiting for the new state to be reached.
                     ctl.Start();                     
                }
                else
                {                    
                    ctl.Stop();
                }
                // Refresh only reloads the controller's cached status and does not wait for the
                // service.
                ctl.Refresh();
                return true;
            }
            catch
            {

            }
            return false;
        }
        /// <summary>
        /// Compares ServiceName exactly and case-sensitively against every installed service.
        /// </summary>
        public static bool IsServiceInstalled(string serviceName)
        {
            // get list of Windows services
            ServiceController[] services = ServiceController.GetServices();

            // try to find service name
            foreach (ServiceController service in services)
            {
                if (service.ServiceName == serviceName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Stops the service only when it is running or starting. Any other state is left as it is
        /// and still returns true. It returns false only when an exception is thrown, for example
        /// when the service does not exist.
        /// </summary>
        public static bool StopService(string sServiceName)
        {
            try
            {

                ServiceController ctl = new ServiceController(sServiceName);

                if (ctl.Status.Equals(ServiceControllerStatus.Running) || ctl.Status.Equals(ServiceControllerStatus.StartPending))
                {
                    ctl.Stop();
                }               
                ctl.Refresh();
                return true;
            }
            catch
            {

            }
            return false;
        }
        
        /// <summary>
        /// Reports whether the engine service is in any state other than Stopped or StopPending.
        /// Any exception while querying, such as for a service that is not installed, makes it
        /// return false.
        /// </summary>
        public static bool AutoCheckStt()
        {
            try
            {
                using (ServiceController ctl = new ServiceController(ComFuncs.m_EngineService))
                {
                    if (ctl.Status.Equals(ServiceControllerStatus.Stopped) || ctl.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        ctl.Refresh();
                        return false;
                    }
                    else
                    {
                        ctl.Refresh();
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Parses five fields, each wrapped in "&lt;n!" and "!n&gt;" with n from 1 to 5. Field 1 is
        /// kept as text and fields 2–5 go through int.Parse, so "&lt;2!42!2&gt;" gives 42. All
        /// outputs are reset first, so fields that are not found stay "" or 0. It returns true only
        /// when all five pairs were found.
        /// </summary>
        public static bool ExtractLicInfors(ref string sOutPut, ref string sPreProduce, ref int Get_TotalIndexedVects, ref int iQueryBlockCounting, ref int iVolumeIndexLicense, ref int iVolumeQueryLicense)
        {
            sPreProduce = "";
            Get_TotalIndexedVects = 0;
            iQueryBlockCounting = 0;
            iVolumeIndexLicense = 0;
            iVolumeQueryLicense = 0;

            bool bOK1 = false;
            bool bOK2 = false;
            bool bOK3 = false;
            bool bOK4 = false;
            bool bOK5 = false;

            int iStart = sOutPut.IndexOf("<1!");
            int iEnd = sOutPut.IndexOf("!1>");
            // Each end marker must follow its start marker. Otherwise the length passed to
            // Substring is negative and it throws. Non-numeric text in fields 2–5 makes int.Parse
            // throw, and neither exception is caught here.
            if (iStart >= 0 && iEnd >= 0)
            {
                sPreProduce = sOutPut.Substring(iStart + 3, iEnd - (iStart + 3));
                bOK1 = true;
            }
            iStart = sOutPut.IndexOf("<2!");
            iEnd = sOutPut.IndexOf("!2>");
            if (iStart >= 0 && iEnd >= 0)
            {
                Get_TotalIndexedVects = int.Parse(sOutPut.Substring(iStart + 3, iEnd - (iStart + 3)));
                bOK2 = true;
            }
            iStart = sOutPut.IndexOf("<3!");
            iEnd = sOutPut.IndexOf("!3>");
            if (iStart >= 0 && iEnd >= 0)
            {
                iQueryBlockCounting = int.Parse(sOutPut.Substring(iStart + 3, iEnd - (iStart + 3)));
                bOK3 = true;
            }
            iStart = sOutPut.IndexOf("<4!");
            iEnd = sOutPut.IndexOf("!4>");
            if (iStart >= 0 && iEnd >= 0)
            {
                iVolumeIndexLicense = int.Parse(sOutPut.Substring(iStart + 3, iEnd - (iStart + 3)));
                bOK4 = true;
            }
            iStart = sOutPut.IndexOf("<5!");
            iEnd = sOutPut.IndexOf("!5>");
            if (iStart >= 0 && iEnd >= 0)
            {
                iVolumeQueryLicense = int.Parse(sOutPut.Substring(iStart + 3, iEnd - (iStart + 3)));
                bOK5 = true;
            }

            return (bOK1 & bOK2 & bOK3 & bOK4 & bOK5);
        }
        /// <summary>
        /// Scans the document IDs stored under index 0 up to the total count. It skips empty IDs
        /// and those whose remove flag is 1, and returns the port of the first document whose
        /// checked field is non-zero. It returns "" when no such document exists.
        /// </summary>
        public static string GetPortOfDocument()
        {
            string sDocKeyID;
            string csPort;
            RmdConfig configer = new RmdConfig();
            // The total is read from the config again on every loop test.
            for (int i = 0; i < configer.GetIntValue(ConstDefines.m_scTotalDocKey); i++)
            {
                sDocKeyID = configer.GetStrValue(ConstDefines.m_scPrefixDocKeyID + i.ToString());
                if (sDocKeyID != "")
                {
                    if (configer.GetIntValue(sDocKeyID + ConstDefines.m_sDocRemoveFlagValue) != 1)
                    {
                        string csName = configer.GetStrValue(sDocKeyID + ConstDefines.m_scDocNameField);
                        if (configer.GetIntValue(sDocKeyID + ConstDefines.m_scDocCheckedField) != 0)
                        {
                            csPort = configer.GetStrValue(sDocKeyID + ConstDefines.m_sDocPortField);
                            return csPort;
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Sends one request to the document engine through the client ConstDefines.m_bUsingAtlSocket
        /// chooses, on a fresh connection, and returns the reply.
        /// </summary>
        public static string GetEngineReply(string sRequest)
        {
            string sResult = "";
            if (ConstDefines.m_bUsingAtlSocket)
            {
                if (m_MyAtlClient == null)
                {
                    m_MyAtlClient = new ATLSOCKETUTILSLib.SocketClient();
                }
                if (m_MyAtlClient.IsConnected == 0)
                {
                    // Only loopback is used, on the port of the first checked document.
                    m_MyAtlClient.Connect("127.0.0.1", GetPortOfDocument());
                }
                // With the COM client, the reply is read back from DataSend after the assignment.
                m_MyAtlClient.DataSend = sRequest;
                sResult = m_MyAtlClient.DataSend;
                // Disconnecting and dropping the client means the next call creates and connects a
                // new one.
                m_MyAtlClient.Disconnect();
                m_MyAtlClient = null;
            }
            else
            {
                if (m_MySocketClient == null)
                {
                    m_MySocketClient = new MySocketClient();
                }
                // The managed client sends the request and returns its reply in a single call, and
                // the socket is then closed.
                sResult = m_MySocketClient.GetSearch(sRequest);
                m_MySocketClient.CloseSocket();
                m_MySocketClient = null;
            }
            return sResult;
        }
        /// <summary>
        /// Does nothing beyond the alert when the engine is not started. It only sends the request
        /// when socket mode is on, and an empty reply is ignored without a message.
        /// </summary>
        public static void ViewLicenseForm(bool IsStartServices)
        {
            if (!IsStartServices)
            {
                MessageBox.Show("You must start your document engine before do this action", "Rebooks alert");
                return;
            }
            if (ConstDefines.m_bUsingSocket)
            {
                string sResult = GetEngineReply(ConstDefines.m_csPrefixRequestFromLic + "<vol?50?vol><vol?100?vol>");
                if (sResult != "")
                {
                    string Get_PreProduce = "";
                    int Get_TotalIndexedVects = 0;
                    int Get_iQueryBlockCounting = 0;
                    int Get_VolumeIndexLicense = 0;
                    int Get_VolumeQueryLicense = 0;
                    // The form opens only when all five license fields were parsed. Otherwise the
                    // raw reply is shown for inspection.
                    if (ComFuncs.ExtractLicInfors(ref sResult, ref Get_PreProduce, ref Get_TotalIndexedVects, ref Get_iQueryBlockCounting, ref Get_VolumeIndexLicense, ref Get_VolumeQueryLicense))
                    {
                        LicenseForm LicForm = new LicenseForm(Get_PreProduce, Get_TotalIndexedVects, Get_iQueryBlockCounting, Get_VolumeIndexLicense, Get_VolumeQueryLicense);
                        // ShowDialog blocks the caller until the license form is closed.
                        LicForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("Invalide license information. License Infor: " + sResult, "Zenderia-Rebooks");
                    }
                }
            }
        }
        public static void ShowRequireDocSetup()
        {
            MessageBox.Show("There is no configured document. Please setup at least a document before start", "ReBooks");
        }
		public static void ShowCreateDefaultDoc()
		{
			MessageBox.Show("There is no configured document. Please wait for create Default-Document. Please try Start several minutes later.", "ReBooks");
		}
        /// <summary>
        /// Once set to true it is never cleared, so later calls skip the config read for the rest
        /// of the process.
        /// </summary>
        private static bool m_bHasConfig = false;
		/// <summary>
		/// While no document is known, each call reads the total document count and then calls
		/// BuildDefaultDocument. The result reflects the count read before building. On an empty
		/// config the first call adds the default document but returns false, and the next call
		/// returns true. BuildDefaultDocument also runs on the call that first sees a document, but
		/// it writes nothing if the default name already exists.
		/// </summary>
		public static bool IsConfigDocument()
        {
            if (m_bHasConfig == false)
            {
                RmdConfig config = new RmdConfig();
                if (config.GetIntValue(ConstDefines.m_scTotalDocKey) > 0)
                    m_bHasConfig = true;

				BuildDefaultDocument();
			}
            return m_bHasConfig;
        }
        /// <summary>
        /// The special folders gathered first act as an exclusion list. The method returns every
        /// top-level directory of each drive whose full path does not exactly match one of them.
        /// </summary>
        public static List<string> GetValidDefaultFolder()
        {
            List<string> cssDirFilterXPath = new List<string>();
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Cookies));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Favorites));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.History));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Programs));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Recent));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.SendTo));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Startup));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.System));
            cssDirFilterXPath.Add(Environment.GetFolderPath(Environment.SpecialFolder.Templates));

            // List.Contains compares case-sensitively, and special folders that resolve to ""
            // never match a real directory.
            List<string> cssDirs = new List<string>();
            DriveInfo[] Drives = DriveInfo.GetDrives();
            foreach (DriveInfo d in Drives)
            {
                // A drive that throws while being listed, for example one that is not ready, is
                // skipped and the other drives are still read.
                try
                {
                    DirectoryInfo di = new DirectoryInfo(d.Name);
                    DirectoryInfo[] sD = di.GetDirectories();
                    foreach (DirectoryInfo dd in sD)
                    {
                        if (!cssDirFilterXPath.Contains(dd.FullName))
                            cssDirs.Add(dd.FullName);
                    }
                }
                catch
                {
                }
            }

            return cssDirs;
        }
        /// <summary>
        /// Adds a document with the default name only when none exists. It appends a new GUID under
        /// the next document index, raises the total count, fills in the name, storage folder, file
        /// types, folders, ports and defaults, and then calls SaveConfig once.
        /// </summary>
        public static void BuildDefaultDocument()
        {

            string sIP;
            string csPort;

            RmdConfig configer = new RmdConfig();

            int iPort = configer.GetIntValue(ConstDefines.m_scLastPortOfIP);

            // A missing or non-positive stored port falls back to the per-document start port.
            if (iPort <= 0)
                iPort = ConstDefines.m_iStartPortEachDoc;

            csPort = iPort.ToString();
            // Each document takes two ports: the engine port and the next one for extraction. With
            // a stored port P, the document gets P and P+1, and P+2 is stored for the next
            // document.
            string csPortExtract = (iPort + 1).ToString();
            sIP = "localhost";

            if (!configer.CheckDefaultDocumentNameExisting())
            {
                configer.AddKeyValue(ConstDefines.m_scLastPortOfIP, iPort + 2);

                int iTotalDocAdded = configer.GetIntValue(ConstDefines.m_scTotalDocKey);
                string sNewDoc = System.Guid.NewGuid().ToString();
                // The index used is the old total, so IDs stay numbered from 0 upward without
                // gaps, which is what GetPortOfDocument loops over.
                configer.AddKeyValue(ConstDefines.m_scPrefixDocKeyID + iTotalDocAdded.ToString(), sNewDoc);
                iTotalDocAdded++;
                configer.AddKeyValue(ConstDefines.m_scTotalDocKey, iTotalDocAdded);

                string sName = ConstDefines.m_DefaultDocName;
                configer.AddKeyValue(sNewDoc + ConstDefines.m_scDocNameField, sName);

                string sStoragedFolder = ComFuncs.AutoDetectPath() + sName + "\\";
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sDocStoragedFolder, sStoragedFolder);

                //available doc types that can be searched
                int iCountFileTypeChecked = 0;
                {
                    string csMatchedFileTypes = ConstDefines.m_DefaultDocNameFileTypes;
                    // Each type flag is 1 when its pattern occurs in the default list and 0
                    // otherwise, and the count sums the 1s.
                    if (csMatchedFileTypes.Contains("*.txt"))
                    {
                        iCountFileTypeChecked += 1;
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_txt, 1);
                    }
                    else
                    {
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_txt, 0);
                    }
                    // Contains matches prefixes too, so "*.htm" also matches "*.html" in the list.
                    if (csMatchedFileTypes.Contains("*.htm"))
                    {
                        iCountFileTypeChecked += 1;
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_html, 1);
                    }
                    else
                    {
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_html, 0);
                    }
                    if (csMatchedFileTypes.Contains("*.chm"))
                    {
                        iCountFileTypeChecked += 1;
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_chm, 1);
                    }
                    else
                    {
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_chm, 0);
                    }
                    if (csMatchedFileTypes.Contains("*.pdf"))
                    {
                        iCountFileTypeChecked += 1;
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_pdf, 1);
                    }
                    else
                    {
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_pdf, 0);
                    }
                    // Likewise, "*.doc" is also found inside "*.docx" and sets the docx flag.
                    if (csMatchedFileTypes.Contains("*.doc"))
                    {
                        iCountFileTypeChecked += 1;
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_docx, 1);
                    }
                    else
                    {
                        configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixFileTypes_docx, 0);
                    }
                    configer.AddKeyValue(sNewDoc + ConstDefines.m_ciCountOfCheckedFileTypes, iCountFileTypeChecked);
                }
                //flag of resource size configurated
                string csResourceSize = "Default";
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixResourceSizeSelected, csResourceSize);
                //initialized Default Filter xpath
                List<string> cssDirFilterXPath = GetValidDefaultFolder();
                int iIndexFolderOfDocCount = cssDirFilterXPath.Count;
                // The folder count is stored first, and each path is then written under the folder
                // prefix plus its index from 0.
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sIndexFolderOfDocCount, iIndexFolderOfDocCount);
                for (int i = 0; i < iIndexFolderOfDocCount; i++)
                {
                    configer.AddKeyValue(sNewDoc + ConstDefines.m_sPrefixIndexFolderOfDoc + i.ToString(), cssDirFilterXPath[i]);
                }

                configer.AddKeyValue(sNewDoc + ConstDefines.m_sDocIPField, sIP);
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sDocPortField, csPort);
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sDocPortFieldExtract, csPortExtract);
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sDocAuthor, "Default author infors");
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sDocDescrip, "Default Description");
                configer.AddKeyValue(sNewDoc + ConstDefines.m_iMACAddress, "Default Mac address");
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sUserLogonName, ConstDefines.m_DefaultDocName);
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sUserLogonPass, "oDocFrm.txtPass.Text");
                configer.AddKeyValue(sNewDoc + ConstDefines.m_sIndexOptionPlan, "idle");

                configer.SaveConfig();
            }

            


        }
        /// <summary>
        /// Start info that opens a file or web address with the program the desktop associates with
        /// it. Mono's shell execute cannot do that on Linux, so there xdg-open is asked instead.
        /// </summary>
        public static System.Diagnostics.ProcessStartInfo GetShellStartInfo(string sFileOrUri)
        {
            // On non-Unix platforms the default start info is returned unchanged.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return new System.Diagnostics.ProcessStartInfo(sFileOrUri);
            }
            // The quotes keep a path containing spaces as one argument, and UseShellExecute is
            // false so xdg-open is run directly.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + sFileOrUri + "\"");
            info.UseShellExecute = false;
            return info;
        }
        /// <summary>
        /// Round-trips through UTF-8. A well-formed string comes back unchanged, while an unpaired
        /// surrogate is replaced by U+FFFD, because Encoding.UTF8 substitutes invalid input rather
        /// than throwing.
        /// </summary>
        public static string GetUtf8Str(string sQuery)
        {
            byte[] b = Encoding.UTF8.GetBytes(sQuery);
            return Encoding.UTF8.GetString(b);
        }

    }
}
