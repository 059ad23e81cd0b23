// Stand-in for the program's search engine server RmdSevices.exe, a Windows service. Run with " -i" it
// registers itself with the service-manager stand-in; run without arguments it serves the current document on
// 127.0.0.1 at the document's port, one thread a connection, until it is stopped. Requests and replies are
// UTF-8 text ended by one 0 byte. Search and suggestion requests are answered with the lines of the extracted
// files that hold a word of the request; licence requests with the counts below and no licence volume.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using RebooksTray;
using SHAREMEMUTILSLib;

namespace RmdSevices
{
    static class Program
    {
        private static readonly HashSet<string> m_setFilesRead = new HashSet<string>();
        private static int m_iRequestsAnswered = 0;

        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0].Trim() == "-i")
            {
                ServiceController.Register(ComFuncs.m_EngineService, Assembly.GetEntryAssembly().Location);
                return;
            }

            ConstDefines.DetectCrrDocument();
            TcpListener oListener = new TcpListener(IPAddress.Loopback, int.Parse(ComFuncs.GetPortOfDocument()));
            oListener.Start();
            // What the extraction service has written so far is indexed before the first request.
            ExtractedFiles();

            IShareMemObj oShareMem = new ShareMemObjClass();
            oShareMem.OpenShareMem();
            oShareMem.SuggestStt = 2;

            while (true)
            {
                TcpClient oClient = oListener.AcceptTcpClient();
                Thread oThread = new Thread(() => Serve(oClient));
                oThread.IsBackground = true;
                oThread.Start();
            }
        }

        private static void Serve(TcpClient oClient)
        {
            using (oClient)
            {
                try
                {
                    NetworkStream oStream = oClient.GetStream();
                    while (true)
                    {
                        MemoryStream oRequest = new MemoryStream();
                        int iByte;
                        while ((iByte = oStream.ReadByte()) > 0)
                        {
                            oRequest.WriteByte((byte)iByte);
                        }
                        if (iByte < 0)
                        {
                            return;
                        }
                        byte[] btReply = Encoding.UTF8.GetBytes(Answer(Encoding.UTF8.GetString(oRequest.ToArray())) + "\0");
                        oStream.Write(btReply, 0, btReply.Length);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private static string Answer(string sRequest)
        {
            if (sRequest.StartsWith(ConstDefines.m_csPrefixRequestFromSrch))
            {
                return Search(sRequest.Substring(ConstDefines.m_csPrefixRequestFromSrch.Length));
            }
            if (sRequest.StartsWith(ConstDefines.m_csPrefixRequestFromSugg))
            {
                return Search(sRequest.Substring(ConstDefines.m_csPrefixRequestFromSugg.Length));
            }
            if (sRequest.StartsWith(ConstDefines.m_csPrefixRequestFromLic))
            {
                lock (m_setFilesRead)
                {
                    return "<1!Unlicensed!1><2!" + m_setFilesRead.Count + "!2><3!" + m_iRequestsAnswered + "!3><4!0!4><5!0!5>";
                }
            }
            return "";
        }

        /// <summary>
        /// Each line of the extracted files that holds a word of the query, the words marked, with the link
        /// to its source file; then the words that follow a matched word in those lines.
        /// </summary>
        private static string Search(string sQuery)
        {
            string[] words = sQuery.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Interlocked.Increment(ref m_iRequestsAnswered);
            if (words.Length == 0)
            {
                return "";
            }
            Regex oWords = new Regex(@"\b(" + string.Join("|", words.Select(Regex.Escape)) + @")\b", RegexOptions.IgnoreCase);
            Regex oFollowing = new Regex(oWords + @"\W+(?<next>\w+)", RegexOptions.IgnoreCase);

            StringBuilder sReply = new StringBuilder();
            List<string> nextWords = new List<string>();
            int iResults = 0;
            foreach (KeyValuePair<string, string> extracted in ExtractedFiles())
            {
                foreach (string sLine in File.ReadAllLines(extracted.Key))
                {
                    if (iResults == ConstDefines.m_iLinkPerPage)
                    {
                        break;
                    }
                    if (!oWords.IsMatch(sLine))
                    {
                        continue;
                    }
                    sReply.Append(oWords.Replace(sLine, ConstDefines.m_Highlight + "$1"))
                          .Append(ConstDefines.m_UriLinkStart).Append(extracted.Value).Append(ConstDefines.m_UriLinkEnd)
                          .Append(ConstDefines.m_BreakLineForSugg);
                    iResults++;
                    foreach (Match oNext in oFollowing.Matches(sLine))
                    {
                        if (!nextWords.Contains(oNext.Groups["next"].Value) && nextWords.Count < 10)
                        {
                            nextWords.Add(oNext.Groups["next"].Value);
                        }
                    }
                }
            }
            if (iResults > 0)
            {
                sReply.Append(ConstDefines.m_sMarkSuggTrailWords);
                foreach (string sWord in nextWords)
                {
                    sReply.Append(sWord).Append(' ');
                }
            }
            return sReply.ToString();
        }

        /// <summary>
        /// Destination file and source file of each extraction the diary lists with status 2 (extracted) or 4
        /// (indexed). Each status 2 item read is marked as indexed: its status digit in the diary becomes 4,
        /// changed in place, so that a diary the extraction service is still writing is not disturbed.
        /// </summary>
        private static List<KeyValuePair<string, string>> ExtractedFiles()
        {
            const string sOpen = "'''Value_i", sClose = "Value_i'''";
            List<KeyValuePair<string, string>> extracted = new List<KeyValuePair<string, string>>();
            if (!File.Exists(ConstDefines.m_sExtractDiariesFile))
            {
                return extracted;
            }
            using (FileStream oDiary = new FileStream(ConstDefines.m_sExtractDiariesFile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                // The text after the last line break is a line still being written, and is left for a later read.
                string[] lines = new StreamReader(oDiary, Encoding.UTF8, false).ReadToEnd().Split('\n');
                long lNextLine = 0;
                for (int i = 0; i < lines.Length - 1; i++)
                {
                    long lLineStart = lNextLine;
                    lNextLine += Encoding.UTF8.GetByteCount(lines[i]) + 1;
                    string sLine = lines[i].TrimEnd('\r');
                    if (!sLine.StartsWith(ConstDefines.m_scPrefixUseToMarkAsItemID))
                    {
                        continue;
                    }
                    string[] fields = sLine.Substring(ConstDefines.m_scPrefixUseToMarkAsItemID.Length).Split(new[] { sOpen, sClose }, StringSplitOptions.None);
                    // fields: "", "Stt", status, "Key", destination
                    if (fields.Length == 5 && (fields[2] == "2" || fields[2] == "4"))
                    {
                        string sSourceLine = lines.FirstOrDefault(l => l.StartsWith(fields[4] + sOpen + "Src" + sClose));
                        if (sSourceLine != null && File.Exists(fields[4]))
                        {
                            extracted.Add(new KeyValuePair<string, string>(fields[4], sSourceLine.TrimEnd('\r').Substring(fields[4].Length + sOpen.Length + 3 + sClose.Length)));
                            lock (m_setFilesRead)
                            {
                                m_setFilesRead.Add(fields[4]);
                            }
                            if (fields[2] == "2")
                            {
                                oDiary.Seek(lLineStart + Encoding.UTF8.GetByteCount(ConstDefines.m_scPrefixUseToMarkAsItemID + sOpen + "Stt" + sClose), SeekOrigin.Begin);
                                oDiary.WriteByte((byte)'4');
                            }
                        }
                    }
                }
            }
            return extracted;
        }
    }
}
