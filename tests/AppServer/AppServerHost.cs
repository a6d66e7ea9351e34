using System.IO;
using PrivoVik.Common;
using PrivoVik.Network.TcpClient;

namespace PrivoVik.Tests.AppServer
{
    /// <summary>
    /// The application-server stand-in (stubs/AppServer) started once in-process on a free loopback port
    /// with a fresh data file made from the seed (AppServerTestData.xml in the test output folder). Use() points the AppServer config at it and empties the
    /// connection pool, so the real proxies and CTcpConnection reach it.
    /// </summary>
    public static class AppServerHost
    {
        private static PrivoVik.AppServer.AppServer m_server;

        public static string DataFile { get; private set; }

        public static PrivoVik.AppServer.AppServer Use()
        {
            lock (typeof(AppServerHost))
            {
                if (m_server == null)
                {
                    DataFile = Path.Combine(PrivoVik.AppServer.AppServer.ProgramFolder, "AppServerTestData.xml");
                    File.Delete(DataFile);
                    m_server = PrivoVik.AppServer.AppServer.Start(0, DataFile);
                }
                IConfigSection section = CConfig.ConfigFiles["AppServer"]["AppServer"];
                if ((string)section[CApp.AppServerName, "TcpPort"] != m_server.Port.ToString())
                {
                    section[CApp.AppServerName, "TcpServer"] = "127.0.0.1";
                    section[CApp.AppServerName, "TcpPort"] = m_server.Port.ToString();
                    Pool.Drain();
                }
                return m_server;
            }
        }

        private class Pool : CTcpConnection
        {
            public static void Drain()
            {
                lock (NetworkClientPool)
                    while (NetworkClientPool.Count > 0)
                        ((System.Net.Sockets.TcpClient)NetworkClientPool.Pop()).Close();
            }
        }
    }
}
