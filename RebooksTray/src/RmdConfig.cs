/*
 * Keeps a settings dictionary as one string of entries written "#\{key'='value$\}" and stores it
 * in a file in the config folder. Construction loads the file at once: the bytes are
 * Base64-decoded, XORed with two repeating key arrays and read as ASCII. A missing or unreadable
 * file yields a dictionary holding only the total-document key with value 0. Callers read and
 * change entries through the Get and AddKeyValue methods and must call SaveConfig to write the
 * string back, XORed and Base64-encoded.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace RebooksTray
{
    public class RmdConfig
    {
    #region define variable
        /// <summary>
        /// Positions in the two key arrays. EncryptByte advances both, and each full encode or
        /// decode first resets them to 0.
        /// </summary>
        private int m_iMarkId;
        private int m_iPassId;
        private string m_sPath;
        private string m_sConfigFname;
        private string m_sDic;

        public string GetDicInStr()
        {
            return m_sDic;
        }

        /// <summary>
        /// Used only through EncryptByte; changing either key makes files saved earlier decode to
        /// different text.
        /// </summary>
        private byte[] m_sMarkPassWord = System.Text.Encoding.ASCII.GetBytes("REPLACE_WITH_MARK_KEY");
        private byte[] m_sPswInputs = System.Text.Encoding.ASCII.GetBytes("REPLACE_WITH_INPUT_KEY");
        #endregion
    #region code for load and save to file with encrypt
        /// <summary>
        /// Returns the whole file as bytes, or null on any error such as a missing file, which
        /// LoadConfig treats the same as having no config.
        /// </summary>
        private byte[] FileToByteArray(string fileName)
        {
            try
            {
                byte[] buff = null;
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                    long numBytes = new FileInfo(fileName).Length;
                    buff = br.ReadBytes((int)numBytes);
                }
                return buff;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Any error is shown in a message box and gives false; a completed write gives true.
        /// </summary>
        private bool ByteArrayToFile(string _FileName, byte[] _ByteArray)
        {
            try
            {
                // Open file for writing
                FileStream _FileStream;
                try
                {
                    // Truncate opens and empties only an existing file; when the file is missing
                    // it throws, and CreateNew makes the file instead.
                    _FileStream = new System.IO.FileStream(_FileName, System.IO.FileMode.Truncate, System.IO.FileAccess.Write);
                }
                catch
                {
                    _FileStream = new System.IO.FileStream(_FileName, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
                }
                // Writes a block of bytes to this stream using data from a byte array.
                _FileStream.Write(_ByteArray, 0, _ByteArray.Length);
                // close file stream
                _FileStream.Close();

                return true;
            }
            catch (Exception _Exception)
            {
                // Error
                MessageBox.Show(_Exception.Message, "Rebooks: Config write out error");

            }

            // error occured, return false
            return false;
        }
        ~RmdConfig()
        {
        }
        public RmdConfig()
        {
            // The parameterless constructor reads RmdConfig.dat from the folder that
            // ComFuncs.AutoDetectPath returns.
            Init(ComFuncs.AutoDetectPath(), "RmdConfig.dat");
        }

        public RmdConfig(string sCfgPath, string sConfigFname)
        {
          Init(sCfgPath, sConfigFname);
        }

        private void Init(string sCfgPath, string sConfigFname)
        {
          m_sDic = "";
          m_sPath = sCfgPath;
          m_sConfigFname = sConfigFname;
          // Loading happens during construction, so a new instance already holds the file's
          // contents.
          LoadConfig();
        }

        public string GetConfigFolder()
        {
          return m_sPath;
        }

        private byte EncryptByte(byte oByte)
        {
            byte bt;
            // Each byte is XORed with one byte of each key; the two indices wrap separately, so
            // the pattern of key pairs repeats only after a common multiple of the two key
            // lengths. Applying this twice from the same start gives the byte back (b ^ k1 ^ k2 ^
            // k1 ^ k2 = b), which is why one method serves both directions.
            bt = (byte)(oByte ^ m_sMarkPassWord[m_iMarkId] ^ m_sPswInputs[m_iPassId]);
            m_iMarkId++;
            m_iPassId++;
            if (m_iMarkId >= m_sMarkPassWord.Length) m_iMarkId = 0;
            if (m_iPassId >= m_sPswInputs.Length) m_iPassId = 0;

            return bt;
        }

        private byte[] DoEncryptEn(byte[] btInput)
        {
            int i = 0;
            byte[] btResult = new byte[btInput.Length];

            // Resetting both indices here lets DoEncryptDe, which also starts from 0, undo this
            // output byte for byte.
            m_iMarkId = 0; m_iPassId = 0;
            for (int iRead = 0; iRead < btInput.Length; iRead++)
            {
                btResult[i] = EncryptByte(btInput[iRead]);
                i++;
            }
            Base64Encoder Base64 = new Base64Encoder(btResult);
            return Base64.GetEncoded();
        }

        private byte[] DoEncryptDe(byte[] btInput)
        {
            int i = 0;
            // btResult is sized from the Base64 text, which is longer than the bytes it decodes
            // to, so its tail stays zero; LoadConfig strips those zeros with TrimEnd.
            byte[] btResult = new byte[btInput.Length];

            m_iMarkId = 0; m_iPassId = 0;
            Base64Decoder Base64 = new Base64Decoder(btInput);
            btInput = Base64.GetDecoded();

            for (int iRead = 0; iRead < btInput.Length; iRead++)
            {
                btResult[i] = EncryptByte(btInput[iRead]);
                i++;
            }
            return btResult;
        }

        public bool LoadConfig()
        {
            try
            {
                byte[] btIn = FileToByteArray(m_sPath + "\\" + m_sConfigFname);
                if (btIn != null)
                {
                    try
                    {
                        m_sDic = System.Text.Encoding.ASCII.GetString(DoEncryptDe(btIn));
                    }
                    catch
                    {
                        // A file that fails to decode falls back to the same default as a missing
                        // file.
                        m_sDic = "#\\{" + ConstDefines.m_scTotalDocKey + "'='0$\\}";
                    }
                }
                else
                {
                    m_sDic = "#\\{" + ConstDefines.m_scTotalDocKey + "'='0$\\}";
                }

                char cTmp = '\x0000';
                // Removes the trailing '\0' characters left in the oversized decode buffer.
                m_sDic = m_sDic.TrimEnd(cTmp);
                return true;
            }
            catch
            {
                System.IO.File.Delete(m_sPath + "\\" + m_sConfigFname);//Do delet damaged config
                return false;
            }
        }

        public bool SaveConfig()
        {
            // Uses ASCII encoding, so any non-ASCII character in a key or value is saved as '?'.
            byte[] btOut = System.Text.Encoding.ASCII.GetBytes(m_sDic);
            return ByteArrayToFile(m_sPath + "\\" + m_sConfigFname, DoEncryptEn(btOut));
        }
      
        #endregion
    #region code for add & get key value data
        public void AddKeyValue(string sKey, string sValue)
        {
            // The whole entry is looked for, so a key that stands inside another key or a value
            // is not taken for it.
            int iStart = m_sDic.IndexOf("#\\{" + sKey + "'='");
            if (iStart >= 0)
            {
                // Skips the 3-character opener "#\{", the key and the 3-character "'='"; for
                // example, key "A" found at index 0 gives a value start of 7.
                int iValueStart = iStart + 3 + sKey.Length + 3;
                int iValueEnd = m_sDic.IndexOf("$\\}", iValueStart);
                string sValueOld = m_sDic.Substring(iValueStart, iValueEnd - iValueStart);
                string sKeyPair = "#\\{" + sKey + "'='" + sValueOld + "$\\}";

                string sKeyValue = "#\\{" + sKey + "'='" + sValue + "$\\}";
                // Replace swaps every copy of the old entry text, so duplicated entries are all
                // updated together.
                m_sDic = m_sDic.Replace(sKeyPair, sKeyValue);
            }
            else
            {
                // A key not yet present is appended at the end of the string.
                m_sDic = m_sDic + "#\\{" + sKey + "'='" + sValue + "$\\}";
            }
        }
    
        public void AddKeyValue(string sKey, int iValue)
        {
            int iStart = m_sDic.IndexOf("#\\{" + sKey + "'='");
            if (iStart >= 0)
            {
                int iValueStart = iStart + 3 + sKey.Length + 3;
                int iValueEnd = m_sDic.IndexOf("$\\}", iValueStart);
                string sValueOld = m_sDic.Substring(iValueStart, iValueEnd - iValueStart );
                string sKeyPair = "#\\{" + sKey + "'='" + sValueOld + "$\\}";

                string sKeyValue = "#\\{" + sKey + "'='" + iValue.ToString() + "$\\}";
                m_sDic = m_sDic.Replace(sKeyPair, sKeyValue);
            }
            else
            {
                m_sDic = m_sDic + "#\\{" + sKey + "'='" + iValue.ToString() + "$\\}";
            }
        }
    
        public string GetStrValue(string sKey)
        {
            int iStart = m_sDic.IndexOf("#\\{" + sKey + "'='");
            if (iStart >= 0)
            {
                int iValueStart = iStart + 3 + sKey.Length + 3;
                int iValueEnd = m_sDic.IndexOf("$\\}", iValueStart);
                // For "#\{A'='5$\}" at index 0 the value runs from index 7 up to the "$\}" at
                // index 8, giving "5".
                return m_sDic.Substring(iValueStart, iValueEnd - iValueStart);
            }
            // A missing key gives an empty string here, while GetIntValue gives -1 instead.
            return "";
        }
      
        public bool CheckDefaultDocumentNameExisting()
        {
            // A plain substring test over the whole string, so the name counts whether it appears
            // in a key or in a value.
            if (m_sDic.Contains(ConstDefines.m_DefaultDocName))
            {
                return true;
            }
            return false;
        }

        public int GetIntValue(string sKey)
        {
            int iStart = m_sDic.IndexOf("#\\{" + sKey + "'='");
            if (iStart >= 0)
            {
                int iValueStart = iStart + 3 + sKey.Length + 3;
                int iValueEnd = m_sDic.IndexOf("$\\}", iValueStart);
                // int.Parse throws when the stored value is not a whole number, an empty value
                // included.
                return (int.Parse(m_sDic.Substring(iValueStart, iValueEnd - iValueStart)));
            }
            return -1;
        }
    #endregion
    }
}
