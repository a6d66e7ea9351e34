/*
 * Serves CTcpConnection requests on a loopback port for tests. The constructor drains the pool,
 * starts the listener, redirects the AppServer config and starts an accept thread. Each accepted
 * socket then gets its own thread, which loops reading a prefix and a body, calling the handler
 * and writing the framed reply. Those threads fill Prefixes and Connections for the test to check
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PrivoVik.Common;
using PrivoVik.Network.TcpClient;

namespace PrivoVik.Tests.Core
{
    /// <summary>
    /// A loopback server with CTcpConnection's framing (4-byte little-endian length, then the bytes;
    /// a zero length is answered with four zero bytes) whose replies come from a handler. While it
    /// runs, the AppServer config points at its port; Dispose restores it and empties the
    /// connection pool.
    /// </summary>
    internal sealed class LoopbackServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back from LocalEndpoint once the
        /// listener has started.
        /// </summary>
        private readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Func<byte[], byte[]> m_handler;
        private readonly string m_oldPort;
        /// <summary>
        /// Holds every received length prefix in arrival order across all connections. Adds are
        /// locked because each connection runs on its own thread.
        /// </summary>
        public readonly List<byte[]> Prefixes = new List<byte[]>();
        /// <summary>
        /// Incremented with Interlocked because the accept thread changes it while the test thread
        /// reads it.
        /// </summary>
        public int Connections;
        public bool CloseAfterReply;   // the server drops each connection once it has answered

        public LoopbackServer(Func<byte[], byte[]> handler)
        {
            m_handler = handler;
            Pool.Drain();   // connections pooled for an earlier server
            m_listener.Start();
            IConfigSection section = CConfig.ConfigFiles["AppServer"]["AppServer"];
            // The old port is kept so that Dispose can put it back.
            m_oldPort = (string)section[CApp.AppServerName, "TcpPort"];
            section[CApp.AppServerName, "TcpServer"] = "127.0.0.1";
            // Both values are set before the accept thread starts, so any connection made after
            // the constructor returns reaches this listener.
            section[CApp.AppServerName, "TcpPort"] = ((IPEndPoint)m_listener.LocalEndpoint).Port.ToString();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    // AcceptSocket throws once Dispose stops the listener, and the catch then ends
                    // the loop.
                    Socket socket = m_listener.AcceptSocket();
                    Interlocked.Increment(ref Connections);
                    // The stream owns the socket (true), so disposing the stream in Serve also
                    // closes the socket.
                    new Thread(() => Serve(new NetworkStream(socket, true))) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private static byte[] ReadFull(Stream stream, int length)
        {
            byte[] data = new byte[length];
            // Read may return fewer bytes than asked for, so the loop continues until length bytes
            // have arrived. A return of 0 means the peer closed, and it ends in
            // EndOfStreamException instead of a short buffer.
            for (int read = 0; read < length; )
            {
                int n = stream.Read(data, read, length - read);
                if (n <= 0)
                    throw new EndOfStreamException();
                read += n;
            }
            return data;
        }

        private void Serve(NetworkStream stream)
        {
            using (stream)
            {
                try
                {
                    while (true)
                    {
                        byte[] prefix = ReadFull(stream, 4);
                        lock (Prefixes)
                            Prefixes.Add(prefix);
                        // BitConverter uses the machine's byte order; on little-endian hardware a
                        // length of 5000 arrives as 0x88 0x13 0 0.
                        int length = BitConverter.ToInt32(prefix, 0);
                        // A zero length skips the handler and answers with an empty body, so only
                        // four zero length bytes go back.
                        byte[] reply = length == 0 ? new byte[0] : m_handler(ReadFull(stream, length));
                        stream.Write(BitConverter.GetBytes(reply.Length), 0, 4);
                        stream.Write(reply, 0, reply.Length);
                        // With CloseAfterReply the loop stops after one reply and the using closes
                        // the connection. The client's pooled socket is then one the server has
                        // closed.
                        if (CloseAfterReply)
                            break;
                    }
                }
                catch (Exception)
                {
                    // client gone
                }
            }
        }

        /// <summary>
        /// Derives from CTcpConnection only to reach its NetworkClientPool from a static method.
        /// </summary>
        private class Pool : CTcpConnection
        {
            public static void Drain()
            {
                // Pooled clients are popped and closed under the pool's own lock, so no idle
                // connection to an earlier server remains.
                lock (NetworkClientPool)
                    while (NetworkClientPool.Count > 0)
                        ((System.Net.Sockets.TcpClient)NetworkClientPool.Pop()).Close();
            }
        }

        public void Dispose()
        {
            // The pool is drained before the listener stops and the port is restored, so later
            // tests cannot reuse a pooled socket to this server.
            Pool.Drain();
            m_listener.Stop();
            CConfig.ConfigFiles["AppServer"]["AppServer"][CApp.AppServerName, "TcpPort"] = m_oldPort;
        }
    }
}
