/*
 * Checks config reading in two tests. The first writes a temporary XML file whose records give
 * fields either as child elements or as attributes, reads it through CConfigFile's three-key and
 * section indexers, and then checks the shipped AppServer and core configs and CMsgUtil's message
 * lookup against fixed values. The second walks every project folder of the source tree and
 * expects the core config to map each assembly name to its built file, then loads a type through
 * CApp.CreateObject.
 */
using System.IO;
using System.Text.RegularExpressions;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.Core
{
    public class ConfigTests
    {
        [Fact]
        public void ConfigFilesReadRecordsAsAttributesOrChildElements()
        {
            // A fresh id per run keeps the file name unique; the finally block deletes the file
            // even when an assertion fails.
            string path = Path.Combine(BaseData.Files.Folder, CUtil.NewId() + ".config");
            // Server records carry Value as a child element, while AppServer records carry TcpPort
            // as an attribute and TcpServer as a child, so one file covers both layouts.
            File.WriteAllText(path, "<NewDataSet><Server><Name>Formal</Name><Value>v1</Value></Server>"
                + "<AppServer Name='Formal' TcpPort='123'><TcpServer>127.0.0.1</TcpServer></AppServer></NewDataSet>");
            try
            {
                CConfigFile file = new CConfigFile(path);
                Assert.Equal("v1", file["Server", "Formal", "Value"]);
                Assert.Equal("123", file["AppServer", "Formal", "TcpPort"]);
                // The single-key indexer returns a section, which is then indexed by record name
                // and field and gives the same result as the three-key form.
                Assert.Equal("127.0.0.1", file["AppServer"]["Formal", "TcpServer"]);
                // A missing record name and a missing table both give null rather than an
                // exception.
                Assert.Null(file["AppServer", "Other", "TcpPort"]);
                Assert.Null(file["Nothing", "Formal", "Value"]);
            }
            finally
            {
                File.Delete(path);
            }

            // The shipped files in the program folder.
            CConfigFile appServer = new CConfigFile(Path.Combine(CConfig.CurrentConfig.ConfigPath, "AppServer.config"));
            Assert.Equal("127.0.0.1", appServer["AppServer", CApp.AppServerName, "TcpServer"]);
            Assert.Equal("20058", appServer["AppServer", CApp.AppServerName, "TcpPort"]);
            Assert.Equal("PrivoVik.BaseData.Server.dll", CConfig.CurrentConfig.CoreConfig["Assembly", "PrivoVik.BaseData.Server", "DllFile"]);
            Assert.Equal("The user name is empty.", CMsgUtil.GetMessage(CMessageDef.UserNameIsEmpty, null));
            Assert.Equal("a must be greater than b.", CMsgUtil.GetMessage(CMessageDef.Value1MustGreaterThanValue2, new object[] { "a", "b" }));
            // Text that is not a message key comes back unchanged; with an empty argument array
            // its {0} stays in place.
            Assert.Equal("plain {0}", CMsgUtil.GetMessage("plain {0}", new object[0]));
        }

        [Fact]
        public void CoreConfigMapsEveryPartAndCreateObjectLoadsThroughIt()
        {
            // Two levels above the startup folder is taken as the source root; its project folders
            // match three characters, an underscore, then any name.
            string root = Path.GetFullPath(Path.Combine(CApp.StartupPath, "..", ".."));
            foreach (string dir in Directory.GetDirectories(root, "???_*"))
            {
                string csproj = Directory.GetFiles(dir, "*.csproj")[0];
                string text = File.ReadAllText(csproj);
                string name = Regex.Match(text, "<AssemblyName>(.*)</AssemblyName>").Groups[1].Value;
                // A WinExe project maps to an .exe and any other project to a .dll, so an
                // AssemblyName of PrivoVik.BaseData.Server without WinExe gives
                // PrivoVik.BaseData.Server.dll.
                string file = name + (text.Contains("<OutputType>WinExe</OutputType>") ? ".exe" : ".dll");
                Assert.Equal(file, CConfig.CurrentConfig.CoreConfig["Assembly", name, "DllFile"]);
            }

            object connection = CApp.CreateObject("PrivoVik.Network.TcpClient.CTcpConnection");
            Assert.Equal("PrivoVik.Network.TcpClient.CTcpConnection", connection.GetType().FullName);
            // A type in no mapped assembly gives null rather than throwing.
            Assert.Null(CApp.CreateObject("PrivoVik.NoSuchPart.CNothing"));
        }
    }
}
