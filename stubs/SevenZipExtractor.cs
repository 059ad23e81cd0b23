// Stand-in for SevenZipSharp's SevenZip.SevenZipExtractor, which needs the Windows 7z.dll.
// Holds only the members ChmExtracter calls and hands the work to the 7z command (p7zip-full).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace SevenZip
{
    public class ArchiveFileInfo
    {
        public string FileName { get; internal set; }
        public int Index { get; internal set; }
    }

    public class SevenZipExtractor : IDisposable
    {
        private readonly string m_sArchive;
        private List<ArchiveFileInfo> m_lstFileData;

        public SevenZipExtractor(string archiveFullName)
        {
            m_sArchive = archiveFullName;
        }

        /// <summary>
        /// The archive's entries in the order 7z lists them; Index is the position in that list.
        /// </summary>
        public IList<ArchiveFileInfo> ArchiveFileData
        {
            get
            {
                if (m_lstFileData == null)
                {
                    m_lstFileData = new List<ArchiveFileInfo>();
                    bool bEntries = false;
                    foreach (string sLine in Run("l", "-slt", "--", m_sArchive).Split('\n'))
                    {
                        string sTrimmed = sLine.TrimEnd('\r');
                        // Entries follow the "----------" line; each one begins with "Path = ".
                        if (sTrimmed.StartsWith("----------"))
                            bEntries = true;
                        else if (bEntries && sTrimmed.StartsWith("Path = "))
                            m_lstFileData.Add(new ArchiveFileInfo { FileName = sTrimmed.Substring(7), Index = m_lstFileData.Count });
                    }
                }
                return m_lstFileData;
            }
        }

        /// <summary>
        /// SevenZipSharp's ExtractFiles takes any number of indexes as params; this stub takes
        /// exactly one and runs one 7z extraction for it.
        /// </summary>
        public void ExtractFiles(string directory, int index)
        {
            string sFolder = directory.Replace('\\', Path.DirectorySeparatorChar);
            Run("x", "-y", "-o" + sFolder, "--", m_sArchive, ArchiveFileData[index].FileName);
        }

        /// <summary>
        /// Dispose does nothing in this stub, since every 7z run ends with its process;
        /// SevenZipSharp releases the archive it holds open here.
        /// </summary>
        public void Dispose()
        {
        }

        private static string Run(params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo("7z");
            foreach (string arg in args)
                info.Arguments += "\"" + arg.Replace("\"", "\\\"") + "\" ";
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process proc = Process.Start(info))
            {
                string sOutput = proc.StandardOutput.ReadToEnd();
                string sError = proc.StandardError.ReadToEnd();
                proc.WaitForExit();
                if (proc.ExitCode != 0)
                    throw new IOException("7z " + args[0] + " failed for " + args[args.Length - 1] + ": " + sError.Trim());
                return sOutput;
            }
        }
    }
}
