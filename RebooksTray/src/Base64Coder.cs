using System;
using System.Text;

namespace RebooksTray
{
    /// <summary>
    /// Encodes bytes as Base64 text, returned as ASCII bytes.
    /// </summary>
    public class Base64Encoder
    {
        private byte[] m_btSource;

        public Base64Encoder(byte[] btSource)
        {
            m_btSource = btSource;
        }

        public byte[] GetEncoded()
        {
            return Encoding.ASCII.GetBytes(Convert.ToBase64String(m_btSource));
        }
    }

    /// <summary>
    /// Decodes Base64 text, given as ASCII bytes, back into bytes.
    /// </summary>
    public class Base64Decoder
    {
        private byte[] m_btSource;

        public Base64Decoder(byte[] btSource)
        {
            m_btSource = btSource;
        }

        public byte[] GetDecoded()
        {
            return Convert.FromBase64String(Encoding.ASCII.GetString(m_btSource));
        }
    }
}
