/*
 * Sends a binary request over a pooled TCP connection and returns the server's reply, with both
 * sides framed by a 4-byte little-endian length. XQuery takes a client from a static stack,
 * ensures it is connected, writes the length and payload, then reads the reply length and exactly
 * that many bytes. On success the client goes back to the pool through ReturnNetworkClient; on any
 * failure it is closed and dropped. Host, port, buffer size, timeouts and pool size come from the
 * "AppServer" configuration section, keyed by CApp.AppServerName. Because the pool is static and
 * XQuery holds its lock for the whole exchange, all requests through this class run one at a time.
 */
#region using...

using System;
using System.Collections;
using System.IO;

using System.Threading;
using System.Net.Sockets;

using PrivoVik.Common;
using PrivoVik.Network.Shared;

#endregion

namespace PrivoVik.Network.TcpClient {
    public class CTcpConnection : ISoapConnection {
        public CTcpConnection() {}

        private static Stack m_NetworkClientPool = new Stack();
        /// <summary>
        /// A value of -1 means the pool size has not been read yet; the getter loads it on first
        /// use.
        /// </summary>
        private static int m_NetworkClientPoolSize = -1;

        protected static Stack NetworkClientPool {
            get {
                return m_NetworkClientPool;
            }
        }

        protected static int NetworkClientPoolSize {
            get {
                // A missing, non-numeric or non-positive PoolSize becomes 1, so the stored value
                // is always positive and configuration is read only once.
                if (m_NetworkClientPoolSize <= 0) {
                    IConfigSection section =
                        CConfig.ConfigFiles["AppServer"]["AppServer"];

                    string val =
                        (string)section[CApp.AppServerName, "PoolSize"];

                    try {
                        m_NetworkClientPoolSize = Convert.ToInt32(val);
                        if (m_NetworkClientPoolSize <= 0)
                            m_NetworkClientPoolSize = 1;
                    } catch {
                        m_NetworkClientPoolSize = 1;
                    }
                }

                return m_NetworkClientPoolSize;
            }
        }

        /// <summary>
        /// The nested lock is harmless when called from XQuery, since Monitor locks are re-entrant
        /// on the same thread.
        /// </summary>
        protected CTcpClient GetNetworkClient() {
            lock (NetworkClientPool) {
                CTcpClient client;
                if (NetworkClientPool.Count > 0) {
                    client = (CTcpClient)NetworkClientPool.Pop();
                    // A pooled connection that the server closed while idle reads as readable
                    // with no data; it is closed and replaced by a new client.
                    if (client.Client.Poll(0, SelectMode.SelectRead) && client.Available == 0) {
                        client.Close();
                        client = new CTcpClient();
                    }
                } else client = new CTcpClient();

                return client;
            }
        }

        protected void ReturnNetworkClient(CTcpClient client) {
            lock (NetworkClientPool) {
                // Caps the pool at NetworkClientPoolSize. For example, with a size of 2 and two
                // clients already pooled, a third returned client is closed instead of kept.
                if (NetworkClientPool.Count >= NetworkClientPoolSize) {
                	try {
                	    client.Close();
                	} catch {}
                } else {
	                NetworkClientPool.Push(client);
                }
            }
        }

        public byte[] XQuery(byte[] request) {
            lock (NetworkClientPool) {
                CTcpClient client = GetNetworkClient();

                try {
                    client.EnsureConnected();

                    NetworkStream stream = client.GetStream();
                    int length = request.Length;
                    client.WriteInt(length, true);
                    stream.Write(request, 0, length);
                    stream.Flush();

                    int cnt = 0;
                    // Waits up to 100 × 100 ms = 10 s for the first reply bytes, then goes on to
                    // ReadInt either way, which then blocks up to ReceiveTimeout.
                    while (!stream.DataAvailable && cnt < 100) {
                        Thread.Sleep(100);
                        cnt += 1;
                    }

                    length = client.ReadInt();
                    // A length with its top byte at 0x80 or above decodes as negative and is
                    // rejected here.
                    if (length < 0)
                        throw new IOException("Invalid response length.");

                    // Reads in chunks no larger than ReceiveBufferSize. With length 5000 and a
                    // 2048-byte buffer, requests are capped at 2048, 2048 and 904 bytes, and a
                    // short read simply loops again.
                    byte[] buffer = new byte[client.ReceiveBufferSize];
                    using (MemoryStream response = new MemoryStream()) {
                        int remaining = length;
                        while (remaining > 0) {
                            int count = remaining < buffer.Length
                                ? remaining : buffer.Length;
                            int read = stream.Read(buffer, 0, count);
                            if (read <= 0)
                                throw new IOException("Connection closed before the response was complete.");
                            response.Write(buffer, 0, read);
                            remaining -= read;
                        }

                        return response.ToArray();
                    }
                } catch (Exception exception) {
				    try {
					    if (client != null) client.Close();
			        } catch {}
                    // Nulling the client keeps the finally block from putting a failed connection
                    // back into the pool.
                    client = null;

                    throw exception;
                } finally {
                    if (client != null) ReturnNetworkClient(client);
                }
            }
        }

        protected class CTcpClient : System.Net.Sockets.TcpClient {
            public CTcpClient() {
                Init();
            }

            /// <summary>
            /// Defaults apply when a setting is missing or not positive: port 20058, buffer 2048
            /// bytes and timeout 20.
            /// </summary>
            protected virtual void Init() {
                IConfigSection section =
                    CConfig.ConfigFiles["AppServer"]["AppServer"];

                m_HostName =
                    (string)section[CApp.AppServerName, "TcpServer"];

                m_Port = GetConfigInt(
                    section, CApp.AppServerName, "TcpPort", 20058);

                SendBufferSize = ReceiveBufferSize =
                    GetConfigInt(
                    	section, CApp.AppServerName, "BufferSize", 2048);

                // Timeout is configured in seconds and stored in milliseconds, so 20 becomes 20000
                // ms.
                SendTimeout = ReceiveTimeout = 1000 * GetConfigInt(
                    section, CApp.AppServerName, "Timeout", 20);
            }

            private string m_HostName;
            protected string HostName {
                get {
                    return m_HostName;
                }
            }
            
            private int m_Port = -1;
            protected int Port {
                get {
                    return m_Port;
                }
            }
            
            /// <summary>
            /// After Reset, Client is null, so a fresh IPv4 stream socket is created before
            /// connecting.
            /// </summary>
            public void EnsureConnected() {
                if (Client == null)
                    Client = new Socket(
                        AddressFamily.InterNetwork,
                        SocketType.Stream, ProtocolType.Tcp);

                if (!Client.Connected) {
                    TryConnect(5);
                }
            }
            
            /// <summary>
            /// Probes the connection by writing four zero bytes and expecting four zero bytes back,
            /// using temporary 5-second timeouts. If the probe succeeds, the method returns without
            /// reconnecting. A nonzero byte or any exception leads to up to maxTimes connect
            /// attempts instead.
            /// </summary>
            private void TryConnect(int maxTimes) {
                bool reuse = false;

                // Saved so the configured timeout is restored whether the probe succeeds or
                // throws.
                int timeout = ReceiveTimeout;
                try {
                    SendTimeout = ReceiveTimeout = 5 * 1000;
                    
                    NetworkStream stream = GetStream();
                    stream.WriteByte(0);
                    stream.WriteByte(0);
                    stream.WriteByte(0);
                    stream.WriteByte(0);
                    stream.Flush();
                    for (int i = 0; i < 4; i += 1) {
                        if (stream.ReadByte() != 0) reuse = true;
                    }
                    SendTimeout = ReceiveTimeout = timeout;
                } catch {
                    reuse = true;
                    SendTimeout = ReceiveTimeout = timeout;
                }
                
                if (!reuse) return;

                // The loop ends early once the client is active and connected, or after a
                // successful Connect breaks out.
                for (int i = 0; i < maxTimes && !(Active && Client != null
                    && Client.Connected); i += 1) {
                        try {
                            Active = false;
                            Connect(HostName, Port);
                            break;
                        } catch (Exception exception) {
                            // Earlier failures are swallowed and only the last one propagates.
                            // With maxTimes 5, four failures are retried and the fifth is thrown.
                            if (i == maxTimes - 1)
                                throw exception;
                        }
                    }
            }

            /// <summary>
            /// Drops the socket reference without calling Close on it, so the next EnsureConnected
            /// builds a new socket.
            /// </summary>
            public void Reset() {
                try {
                    Active = false;
                    Client = null;
                } catch {}
            }

            /// <summary>
            /// Decodes low byte first: bytes 0x10 0x27 0x00 0x00 give 10000.
            /// </summary>
            public int ReadInt() {
                NetworkStream stream = GetStream();

                int data = ReadByteStrict(stream);
                data |= ReadByteStrict(stream) << 8;
                data |= ReadByteStrict(stream) << 16;
                data |= ReadByteStrict(stream) << 24;

                return data;
            }

            /// <summary>
            /// Turns an end of stream (-1) into an IOException, so a truncated length never yields
            /// a partial value.
            /// </summary>
            private static int ReadByteStrict(NetworkStream stream) {
                int value = stream.ReadByte();
                if (value < 0)
                    throw new IOException("Connection closed before the length was complete.");
                return value;
            }

            /// <summary>
            /// Mirrors ReadInt. For example, 10000 is sent as 0x10 0x27 0x00 0x00. Flushing is
            /// optional, so the caller can batch it with the payload.
            /// </summary>
            public void WriteInt(int data, bool flush) {
                NetworkStream stream = GetStream();

                stream.WriteByte((byte)(data & 0xFF));
                stream.WriteByte((byte)((data >> 8) & 0xFF));
                stream.WriteByte((byte)((data >> 16) & 0xFF));
                stream.WriteByte((byte)((data >> 24) & 0xFF));

                if (flush) stream.Flush();
            }

            /// <summary>
            /// A null value converts to 0 and so falls back to the default, the same as a
            /// non-positive or unparsable value.
            /// </summary>
            private int GetConfigInt(IConfigSection section,
                string itemName, string attrName, int defaultValue) {

                    string val = (string)section[itemName, attrName];

                    try {
                        int result = Convert.ToInt32(val);
                        return result <= 0 ? defaultValue : result;
                    } catch {
                        return defaultValue;
                    }
                }
        }
    }
}
