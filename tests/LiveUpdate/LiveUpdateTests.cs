/*
 * Checks two parts of the live-update client: Zipper.unzip, fed archives built here with
 * System.IO.Compression, and Program.ReadArgs, which fills FrmLiveUpdate's static fields from the
 * command line. The unzip test works in a unique folder under BaseData.Files.Folder and deletes it
 * in finally, even when an assertion fails.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using PrivoVik.LiveUpdate.Client;
using PrivoVik.LiveUpdate.Common.SharpZipLib;
using Xunit;

namespace PrivoVik.Tests.LiveUpdate
{
    public class LiveUpdateTests
    {
        /// <summary>
        /// nameAndText alternates entry name and content, so it must hold whole pairs. Each entry
        /// is written as UTF-8 without a byte-order mark, so File.ReadAllText returns exactly the
        /// text given.
        /// </summary>
        private static void Zip(string path, params string[] nameAndText)
        {
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
                for (int i = 0; i < nameAndText.Length; i += 2)
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(nameAndText[i]).Open(), new UTF8Encoding(false)))
                        writer.Write(nameAndText[i + 1]);
        }

        [Fact]
        public void UnzipRestoresTheFiles()
        {
            string dir = Path.Combine(BaseData.Files.Folder, "liveupdate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // one file: written to the target itself, whatever its name inside the zip
                Zip(Path.Combine(dir, "one.zip"), "UpdateOptions.xml", "<options/>");
                Zipper.unzip(Path.Combine(dir, "one.zip"), Path.Combine(dir, "UpdateOptionsServer.xml"));
                Assert.Equal("<options/>", File.ReadAllText(Path.Combine(dir, "UpdateOptionsServer.xml")));

                // several files: restored below the target folder, with their folders
                Zip(Path.Combine(dir, "many.zip"), "a.txt", "first", "sub/b.txt", "second");
                // Entry names containing '/' become subfolders of the target, so sub/b.txt is
                // expected at out/sub/b.txt.
                Zipper.unzip(Path.Combine(dir, "many.zip"), Path.Combine(dir, "out"));
                Assert.Equal("first", File.ReadAllText(Path.Combine(dir, "out", "a.txt")));
                Assert.Equal("second", File.ReadAllText(Path.Combine(dir, "out", "sub", "b.txt")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void EntryReadsTheSixArgumentsOfStartLiveUpdate()
        {
            // as frmMainConsole.StartLiveUpdate sends them: process, start path and URL with "^" for spaces, session, URL, AutoLiveUpdate
            Assert.True(Program.ReadArgs(new string[] { "mono", "/opt/my^app/", "http://127.0.0.1:20058/Web^Service/Service.asmx",
                "c2Vzc2lvbg==", "http://127.0.0.1:20058/Web", "Service/Service.asmx", "true" }));
            // Seven strings are passed for six arguments: the plain URL arrives split at its space
            // into two, while the path and the other URL carry '^' for spaces. The asserts expect
            // '^' turned back into spaces and the update folder derived by swapping Service.asmx
            // for Download/.
            Assert.Equal("mono", FrmLiveUpdate.MainProcessName);
            Assert.Equal("/opt/my app/", FrmLiveUpdate.LocalAppPath);
            Assert.Equal("http://127.0.0.1:20058/Web Service/Download/", FrmLiveUpdate.UrlHeader);
            Assert.Equal("c2Vzc2lvbg==", FrmLiveUpdate.SessionString);
            Assert.Equal("http://127.0.0.1:20058/Web Service/Service.asmx", FrmLiveUpdate.UrlString);
            Assert.Equal("true", FrmLiveUpdate.autoLiveUpdate);

            // Too few arguments make ReadArgs report false rather than throw.
            Assert.False(Program.ReadArgs(new string[] { "mono", "/opt/app/" }));
        }
    }
}
