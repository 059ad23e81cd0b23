/*
 * Replaces an em dash with a spaced hyphen, and left curly quotes and U+FFFD replacement
 * characters with spaces.
 */
using System;

namespace AllExtractedAgent
{
    public static class ComFuns
    {
        public static string StrClean(string sTobeClean)
        {
           return sTobeClean
                    .Replace("—", " - ")
                    .Replace("“", " ")
                    .Replace("�", " ");
        }          
    }
}
