namespace RebooksTray
{
    /// <summary>
    /// Result lines and their links as OutputParser.GetSuggParser reads them; iCount rows are filled.
    /// </summary>
    public struct SGGINFORS
    {
        public string[] m_SggLines;
        public string[] m_SggLinks;
        public int iCount;
    }
}
