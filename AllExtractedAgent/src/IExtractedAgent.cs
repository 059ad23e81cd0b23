/*
 * Defines the COM contract. ExtractInp carries the source, destination and log paths in,
 * ExtractOut carries success and the extracted character count back, and IExtractedAgent exchanges
 * them in two calls.
 */
using System;
using System.Runtime.InteropServices;

namespace AllExtractedAgent
{
    /// <summary>
    /// Sequential layout keeps the fields in declared order when marshalled to COM callers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), ComVisible(true)]
    public struct ExtractInp
    {
        public string sSrcFullPathFile;  
        public string sDesFullPathFile;
        public string sLogFullPathFile;
    }

    [StructLayout(LayoutKind.Sequential), ComVisible(true)]
    public struct ExtractOut
    {
        public bool IsExtractOK;
        public int iSizeOutput;
        public int iTotalLines;
    }

    [Guid("CCAA65A3-F544-4D08-80A7-3CB2294C216A")] 
    [ComVisible(true)]
    public interface IExtractedAgent
    {
        void SetExtractParams(ExtractInp oInput);
        ExtractOut GetExtractOutput();
    }
}
