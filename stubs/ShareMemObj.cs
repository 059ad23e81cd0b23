// Stand-in for SHAREMEMUTILSLib, native COM shared memory between the tray and the engine service.
// Backed by a memory-mapped file in the temp folder that every process opening it shares:
// SuggestStt is the int at offset 0 (0 until the engine sets it), TakeSuggest a length and UTF-16 text after it.
using System.IO;
using System.IO.MemoryMappedFiles;

namespace SHAREMEMUTILSLib
{
    public interface IShareMemObj
    {
        void OpenShareMem();
        int SuggestStt { get; set; }
        string TakeSuggest { set; }
    }

    public class ShareMemObjClass : IShareMemObj
    {
        private const int m_iCapacity = 65536;
        private MemoryMappedViewAccessor m_oView;

        public void OpenShareMem()
        {
            MemoryMappedFile oFile = MemoryMappedFile.CreateFromFile(
                Path.Combine(Path.GetTempPath(), "ShareMemObj.mem"), FileMode.OpenOrCreate, null, m_iCapacity);
            m_oView = oFile.CreateViewAccessor();
        }

        public int SuggestStt
        {
            get { return m_oView.ReadInt32(0); }
            set { m_oView.Write(0, value); }
        }

        public string TakeSuggest
        {
            set
            {
                char[] chText = value.ToCharArray(0, System.Math.Min(value.Length, (m_iCapacity - 8) / 2));
                m_oView.WriteArray(8, chText, 0, chText.Length);
                m_oView.Write(4, chText.Length);
            }
        }
    }
}
