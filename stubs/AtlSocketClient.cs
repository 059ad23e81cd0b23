// Stand-in for ATLSOCKETUTILSLib, a native COM socket client. A TCP client with the tray's wire format:
// a request is its UTF-8 bytes followed by one 0 byte, and so is the reply.
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

namespace ATLSOCKETUTILSLib
{
    [ComImport, Guid("5C4B2B8E-6E0B-4E43-9C55-1A9F3D0E7A21"), CoClass(typeof(SocketClientClass))]
    public interface SocketClient
    {
        int IsConnected { get; }
        void Connect(string sIP, string sPort);
        /// <summary>
        /// Setting it sends a request and waits for the reply; reading it returns that reply.
        /// </summary>
        string DataSend { get; set; }
        void Disconnect();
    }

    public class SocketClientClass : SocketClient
    {
        private TcpClient m_oClient;
        private string m_sReply = "";

        public int IsConnected
        {
            get
            {
                // A socket that polls readable with nothing to read has been closed by its peer.
                if (m_oClient != null && m_oClient.Client.Poll(0, SelectMode.SelectRead) && m_oClient.Available == 0)
                {
                    Disconnect();
                }
                return (m_oClient != null && m_oClient.Connected) ? 1 : 0;
            }
        }

        public void Connect(string sIP, string sPort)
        {
            m_oClient = new TcpClient(sIP, int.Parse(sPort));
        }

        public string DataSend
        {
            get { return m_sReply; }
            set
            {
                NetworkStream oStream = m_oClient.GetStream();
                byte[] btRequest = Encoding.UTF8.GetBytes(value + "\0");
                oStream.Write(btRequest, 0, btRequest.Length);
                MemoryStream oReply = new MemoryStream();
                int iByte;
                while ((iByte = oStream.ReadByte()) > 0)
                {
                    oReply.WriteByte((byte)iByte);
                }
                if (iByte < 0)
                {
                    Disconnect();
                    throw new IOException("The connection was closed before the reply ended.");
                }
                m_sReply = Encoding.UTF8.GetString(oReply.ToArray());
            }
        }

        public void Disconnect()
        {
            if (m_oClient != null)
            {
                m_oClient.Close();
                m_oClient = null;
            }
        }
    }
}
