// Stand-in for the program's extraction service RmdSevicesExtractor.exe, a Windows service and the COM client
// of AllExtractedAgent. Run with " -i" it registers itself with the service-manager stand-in; run without
// arguments it extracts the files of the current document once, writing the diary anew, then stays idle
// until it is stopped.
using System;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using AllExtractedAgent;
using RebooksTray;

namespace RmdSevicesExtractor
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0].Trim() == "-i")
            {
                ServiceController.Register(ComFuncs.m_ExtractService, Assembly.GetEntryAssembly().Location);
                return;
            }

            ConstDefines.DetectCrrDocument();
            string sKey = ConstDefines.m_CrrDocumentKeyID;
            RmdConfig config = new RmdConfig();
            string sFolder = Path.GetDirectoryName(ConstDefines.m_sExtractDiariesFile);
            Directory.CreateDirectory(sFolder);

            using (StreamWriter diary = new StreamWriter(ConstDefines.m_sExtractDiariesFile, false))
            {
                int iFile = 0;
                for (int i = 0; i < config.GetIntValue(sKey + ConstDefines.m_sIndexFolderOfDocCount); i++)
                {
                    foreach (string sSource in FilesIn(config.GetStrValue(sKey + ConstDefines.m_sPrefixIndexFolderOfDoc + i)))
                    {
                        if (!IsChecked(config, sKey, sSource))
                        {
                            continue;
                        }
                        ExtractInp oInput = new ExtractInp();
                        oInput.sSrcFullPathFile = sSource;
                        oInput.sDesFullPathFile = Path.Combine(sFolder, (iFile++) + "-" + Path.GetFileName(sSource) + ".txt");
                        oInput.sLogFullPathFile = Path.Combine(sFolder, "ExtractLog.txt");
                        IExtractedAgent oAgent = new ExtractedPool();
                        oAgent.SetExtractParams(oInput);
                        ExtractOut oOutput = oAgent.GetExtractOutput();

                        diary.WriteLine(oInput.sDesFullPathFile + "'''Value_iSrcValue_i'''" + sSource);
                        diary.WriteLine(ConstDefines.m_scPrefixUseToMarkAsItemID + "'''Value_iSttValue_i'''" + (oOutput.IsExtractOK ? 2 : 1)
                                        + "'''Value_iKeyValue_i'''" + oInput.sDesFullPathFile);
                        diary.Flush();
                    }
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }

        private static bool IsChecked(RmdConfig config, string sKey, string sFile)
        {
            string sExtension = Path.GetExtension(sFile).ToLower();
            string sTypeField = null;
            if (sExtension == ".htm" || sExtension == ".html")
                sTypeField = ConstDefines.m_sPrefixFileTypes_html;
            else if (sExtension == ".chm")
                sTypeField = ConstDefines.m_sPrefixFileTypes_chm;
            else if (sExtension == ".pdf")
                sTypeField = ConstDefines.m_sPrefixFileTypes_pdf;
            else if (sExtension == ".doc" || sExtension == ".docx")
                sTypeField = ConstDefines.m_sPrefixFileTypes_docx;
            return sTypeField != null && config.GetIntValue(sKey + sTypeField) != 0;
        }

        /// <summary>
        /// The files of a folder and its subfolders, passing over folders that cannot be read.
        /// </summary>
        private static string[] FilesIn(string sFolder)
        {
            System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();
            try
            {
                files.AddRange(Directory.GetFiles(sFolder));
                foreach (string sSub in Directory.GetDirectories(sFolder))
                {
                    // Linked folders are passed over, so that a link back up the tree is not walked forever.
                    if ((File.GetAttributes(sSub) & FileAttributes.ReparsePoint) == 0)
                    {
                        files.AddRange(FilesIn(sSub));
                    }
                }
            }
            catch (Exception)
            {
            }
            return files.ToArray();
        }
    }
}
