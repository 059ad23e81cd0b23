using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace RebooksTray
{
    /// <summary>
    /// Talks to the document engine at 127.0.0.1 on the port of the current document. A request is its
    /// UTF-8 bytes followed by one 0 byte, and so is the reply; the connection stays open for the next
    /// request until CloseSocket.
    /// </summary>
    public class MySocketClient
    {
        private TcpClient m_oClient = null;

        public string GetSearch(string sRequest)
        {
            if (m_oClient == null)
            {
                m_oClient = new TcpClient("127.0.0.1", int.Parse(ComFuncs.GetPortOfDocument()));
            }
            NetworkStream oStream = m_oClient.GetStream();
            byte[] btRequest = Encoding.UTF8.GetBytes(sRequest + "\0");
            oStream.Write(btRequest, 0, btRequest.Length);

            MemoryStream oReply = new MemoryStream();
            int iByte;
            while ((iByte = oStream.ReadByte()) > 0)
            {
                oReply.WriteByte((byte)iByte);
            }
            if (iByte < 0)
            {
                CloseSocket();
                throw new IOException("The engine closed the connection before its reply ended.");
            }
            return Encoding.UTF8.GetString(oReply.ToArray());
        }

        public void CloseSocket()
        {
            if (m_oClient != null)
            {
                m_oClient.Close();
                m_oClient = null;
            }
        }
    }
}
