using System;
using System.IO;
using AllExtractedAgent;

namespace ExtractExample
{
    /// <summary>
    /// Does what a COM client of the library does: ExtractExample.exe source destination log
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: ExtractExample.exe <source> <destination> <log>");
                return 2;
            }
            // COM clients hand over full paths.
            ExtractInp oInput = new ExtractInp();
            oInput.sSrcFullPathFile = Path.GetFullPath(args[0]);
            oInput.sDesFullPathFile = Path.GetFullPath(args[1]);
            oInput.sLogFullPathFile = Path.GetFullPath(args[2]);

            IExtractedAgent oAgent = new ExtractedPool();
            oAgent.SetExtractParams(oInput);
            ExtractOut oOutput = oAgent.GetExtractOutput();
            Console.WriteLine("IsExtractOK: " + oOutput.IsExtractOK);
            Console.WriteLine("iSizeOutput: " + oOutput.iSizeOutput);
            return oOutput.IsExtractOK ? 0 : 1;
        }
    }
}
