using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace PrivoVik.Common
{
	/// <summary>
	/// Program-wide state: the session, the folders, the chosen server and object creation.
	/// </summary>
	public static class CApp
	{
		private static ISession m_currentSession = new CEasySession();
		private static string m_startupPath;
		private static string m_appServerName = "Formal";
		private static CObjectCreator m_creator = new CObjectCreator();

		/// <summary>
		/// The session of the logged-in user; an empty one before login.
		/// </summary>
		public static ISession CurrentSession
		{
			get { return m_currentSession; }
			set { m_currentSession = value; }
		}

		/// <summary>
		/// The program folder (the application base folder), ending with a separator.
		/// </summary>
		public static string StartupPath
		{
			get
			{
				if (m_startupPath == null)
				{
					string path = AppDomain.CurrentDomain.BaseDirectory;
					if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
						path += Path.DirectorySeparatorChar;
					m_startupPath = path;
				}
				return m_startupPath;
			}
		}

		/// <summary>
		/// Folder the live updater runs from (made when missing), ending with a separator.
		/// </summary>
		public static string LiveUpdateAppPath
		{
			get
			{
				string path = StartupPath + "LiveUpdate" + Path.DirectorySeparatorChar;
				Directory.CreateDirectory(path);
				return path;
			}
		}

		/// <summary>
		/// The web-service URL of the chosen server (ends with "Service.asmx").
		/// </summary>
		public static string UrlString { get; set; }

		/// <summary>
		/// Item name of the chosen server in ConfigCenter/AppServer.config.
		/// </summary>
		public static string AppServerName
		{
			get { return m_appServerName; }
			set { m_appServerName = value; }
		}

		/// <summary>
		/// Creates an object by class name: the namespace prefix names its assembly in the core
		/// config; classes of already loaded assemblies are found as well.
		/// </summary>
		public static object CreateObject(string className, params object[] args)
		{
			if (args != null && args.Length == 0)
				args = null;
			object result = m_creator.CreateObject(className, args);
			if (result == null && !string.IsNullOrEmpty(className))
			{
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type type = assembly.GetType(className);
					if (type != null)
						return Activator.CreateInstance(type, args);
				}
			}
			return result;
		}

		/// <summary>
		/// Writes an entry to the program's log.
		/// </summary>
		public static void WriteLog(string message, EventLogEntryType type)
		{
			LoggerFactory.Instance.Logger.WriteLog(type + ": " + message);
		}
	}
}
