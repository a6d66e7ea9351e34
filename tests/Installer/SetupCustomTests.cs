/*
 * Runs the SetupCustom installer action into a fresh folder with name=value arguments, then checks
 * the results. It checks the AppServer.config it writes, that the login and the update URL follow
 * the installed server, and that no config folder appears without a server argument. Install
 * builds the target folder, puts it in place of the {target} placeholder, runs the action and
 * swallows any exception. Each test therefore judges the install only by the files left on disk.
 */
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
			// Each call gets its own folder under BaseData.Files.Folder, named by CUtil.NewId()
			// and ending in the directory separator, so the substituted target= value carries that
			// trailing separator.
			string target = Path.Combine(BaseData.Files.Folder, CUtil.NewId()) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(target);
			SetupCustom action = new SetupCustom();
			// Mono's InstallContext takes "name=value" without the leading slash.
			string[] line = Array.ConvertAll(args, a => a.Replace("{target}", target));
			action.Context = new InstallContext(null, line);
			// Exceptions are swallowed here; the tests assert on the written file or on its
			// absence instead, so a failed install shows up as a missing or wrong file.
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
		public void TheLoginTakesTheInstalledServerAndFindsItsUpdateFolder()
		{
			string target = Install("appserver=http://127.0.0.1:20077/WebService/Service.asmx", "target={target}");
			string url = new CConfigFile(Path.Combine(target, "ConfigCenter", "AppServer.config"))["Server", "Formal", "Value"];
			// The shipped Server/Formal/Value is kept in shipped and replaced by the installed URL
			// so the login goes to it; the finally block restores it and disposes a StartTests, so
			// later tests see the shipped setting.
			PrivoVik.Tests.AppServer.AppServerHost.Use();
			IConfigSection servers = CConfig.ConfigFiles["AppServer"]["Server"];
			object shipped = servers["Formal", "Value"];
			servers["Formal", "Value"] = url;
			try
			{
				System.Windows.Forms.Form login = PrivoVik.Tests.Start.StartTests.Login("admin", "admin");
				Assert.Equal(System.Windows.Forms.DialogResult.OK, login.DialogResult);
				login.Dispose();
				// the live update asks <service folder>/Download/ for its option log
				Assert.Equal("http://127.0.0.1:20077/WebService/Download/", CApp.UrlString.Replace("Service.asmx", "Download/"), ignoreCase: true);
			}
			finally
			{
				servers["Formal", "Value"] = shipped;
				new PrivoVik.Tests.Start.StartTests().Dispose();
			}
		}

		[Fact]
		public void InstallWithoutTheServerWritesNoFile()
		{
			// Without an appserver= argument the test expects no ConfigCenter folder at all, not
			// an empty config file.
			string target = Install("target={target}");
			Assert.False(Directory.Exists(Path.Combine(target, "ConfigCenter")));
		}
	}
}
