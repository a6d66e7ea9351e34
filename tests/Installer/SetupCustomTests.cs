using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using BelriTor;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.Installer
{
	public class SetupCustomTests
	{
		private static string Install(params string[] args)
		{
			string target = Path.Combine(Path.GetTempPath(), CUtil.NewId()) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(target);
			SetupCustom action = new SetupCustom();
			// Mono's InstallContext takes "name=value" without the leading slash.
			string[] line = Array.ConvertAll(args, a => a.Replace("{target}", target));
			action.Context = new InstallContext(null, line);
			try { action.Install(new Hashtable()); }
			catch (Exception) { }
			return target;
		}

		[Fact]
		public void InstallWritesTheServerThatTheConfigReaderConnectsTo()
		{
			string target = Install("appserver=http://127.0.0.1:20077/WebService/Service.asmx", "target={target}");
			CConfigFile config = new CConfigFile(Path.Combine(target, "ConfigCenter", "AppServer.config"));

			Assert.Equal("http://127.0.0.1:20077/WebService/Service.asmx", config["Server", "Formal", "Value"], ignoreCase: true);
			Assert.Equal("127.0.0.1", config["AppServer", "Formal", "TcpServer"]);
			Assert.Equal("20077", config["AppServer", "Formal", "TcpPort"]);
			Assert.Equal("en-US", config["Language", "English", "Value"]);
		}

		[Fact]
		public void InstallWithoutTheServerWritesNoFile()
		{
			string target = Install("target={target}");
			Assert.False(Directory.Exists(Path.Combine(target, "ConfigCenter")));
		}
	}
}
