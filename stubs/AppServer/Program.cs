// The application-server stand-in written for this project: the console entry,
// `mono bin/PrivoVik.AppServer.exe [data file]`.
using System;
using System.Threading;
using PrivoVik.Common;

namespace PrivoVik.AppServer
{
	public static class Program
	{
		/// <summary>
		/// Listens on 127.0.0.1 at TcpPort of the AppServer config (ConfigCenter/AppServer.config, item
		/// CApp.AppServerName; default 20058), where HTTP GETs of the update folder are answered too. The data file (default AppServerData.xml beside the program) is read at
		/// start, or made from the seed when absent, and written after each change.
		/// </summary>
		public static int Main(string[] args)
		{
			IConfigSection section = CConfig.ConfigFiles["AppServer"]["AppServer"];
			int port = ConfigInt(section[CApp.AppServerName, "TcpPort"], 20058);
			AppServer server = AppServer.Start(port, args.Length > 0 ? args[0] : null);
			Console.WriteLine("Application-server stand-in on 127.0.0.1:" + server.Port + " (also HTTP GET of .../Download/<file>), "
				+ server.Store.Data.Tables.Count + " tables.");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		private static int ConfigInt(object value, int fallback)
		{
			int result;
			return int.TryParse(Convert.ToString(value), out result) && result > 0 ? result : fallback;
		}
	}
}
