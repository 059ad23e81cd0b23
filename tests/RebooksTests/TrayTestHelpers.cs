/*
 * Shared test scaffolding: an xUnit collection that saves and restores the tray's settings file
 * around its tests, and a loopback TCP server that plays the engine and records what it is sent.
 * Reflection helpers also reach non-public instance members of the classes under test. xUnit
 * builds the fixture once before the collection's tests and disposes it once after them, so the
 * saved bytes are whatever was on disk before the first of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using RebooksTray;
using Xunit;

namespace RebooksTests
{
    /// <summary>
    /// The tray keeps its settings in one file; tests that use it run one at a time, each on a fresh
    /// file, and the file found before is put back afterwards.
    /// </summary>
    [CollectionDefinition("default config")]
    public class DefaultConfigCollection : ICollectionFixture<DefaultConfigFixture>
    {
    }

    public class DefaultConfigFixture : IDisposable
    {
        /// <summary>
        /// The same path the tray code gets from AutoDetectPath, so tests work on the real settings
        /// file.
        /// </summary>
        private readonly string m_sFile = ComFuncs.AutoDetectPath() + "RmdConfig.dat";
        private readonly byte[] m_btSaved;

        public DefaultConfigFixture()
        {
            if (File.Exists(m_sFile))
            {
                // Stays null when there was no file, which tells Dispose to leave none behind.
                m_btSaved = File.ReadAllBytes(m_sFile);
            }
        }

        public void Reset()
        {
            File.Delete(m_sFile);
        }

        public void Dispose()
        {
            // The file is deleted first so that, without a saved copy, whatever the tests wrote is
            // removed.
            File.Delete(m_sFile);
            if (m_btSaved != null)
            {
                File.WriteAllBytes(m_sFile, m_btSaved);
            }
        }
    }

    /// <summary>
    /// An engine on 127.0.0.1 that answers each request of one connection in the wire format: UTF-8
    /// text ended by one 0 byte, both ways.
    /// </summary>
    public class FakeEngine : IDisposable
    {
        private readonly TcpListener m_oListener;
        public readonly List<string> Requests = new List<string>();

        public FakeEngine(int iPort, Func<string, string> answer)
        {
            m_oListener = new TcpListener(IPAddress.Loopback, iPort);
            // The port is bound before the constructor returns, so a client may connect at once;
            // the connection waits until the thread accepts it.
            m_oListener.Start();
            Thread oThread = new Thread(() =>
            {
                try
                {
                    // Only one connection is ever accepted; a second client would get no answers.
                    using (TcpClient oClient = m_oListener.AcceptTcpClient())
                    {
                        NetworkStream oStream = oClient.GetStream();
                        while (true)
                        {
                            MemoryStream oRequest = new MemoryStream();
                            int iByte;
                            // Reading stops at the 0 byte that ends a request, or at -1 when the
                            // client closes the stream.
                            while ((iByte = oStream.ReadByte()) > 0)
                            {
                                oRequest.WriteByte((byte)iByte);
                            }
                            // End of stream ends the thread; any bytes read after the last 0 byte
                            // are dropped.
                            if (iByte < 0)
                            {
                                return;
                            }
                            string sRequest = Encoding.UTF8.GetString(oRequest.ToArray());
                            // Tests read Requests from their own thread, so additions are locked.
                            lock (Requests)
                            {
                                Requests.Add(sRequest);
                            }
                            byte[] btReply = Encoding.UTF8.GetBytes(answer(sRequest) + "\0");
                            oStream.Write(btReply, 0, btReply.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
            // A background thread does not keep the test process alive if it is still blocked
            // reading.
            oThread.IsBackground = true;
            oThread.Start();
        }

        public void Dispose()
        {
            // Stopping the listener makes a pending accept throw, and the empty catch then ends
            // the thread.
            m_oListener.Stop();
        }
    }

    public static class Private
    {
        public static T Field<T>(object oTarget, string sName)
        {
            // Only fields declared non-public on the object's runtime type are found, not private
            // fields of its base classes.
            return (T)oTarget.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oTarget);
        }

        public static void Call(object oTarget, string sName, params object[] args)
        {
            // Any exception from the method arrives wrapped in a TargetInvocationException.
            oTarget.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oTarget, args);
        }
    }
}
