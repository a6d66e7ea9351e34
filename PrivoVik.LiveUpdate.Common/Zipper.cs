using System.IO;
using System.IO.Compression;

namespace PrivoVik.LiveUpdate.Common.SharpZipLib
{
	public class Zipper
	{
		/// <summary>
		/// 解压: a zip of one file is written to target itself (the name inside the zip may differ);
		/// the entries of a zip of several files are restored below the folder target.
		/// </summary>
		public static void unzip(string zipFile, string target)
		{
			using (ZipArchive zip = new ZipArchive(File.OpenRead(zipFile), ZipArchiveMode.Read))
			{
				int files = 0;
				foreach (ZipArchiveEntry entry in zip.Entries)
					if (entry.Name.Length > 0)
						files++;
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					if (entry.Name.Length == 0)
						continue;
					string path = files == 1 ? target : Path.Combine(target, entry.FullName.Replace('\\', '/'));
					string fullTarget = Path.GetFullPath(target).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
					if (files > 1 && !Path.GetFullPath(path).StartsWith(fullTarget))
						throw new IOException("文件" + entry.FullName + "不在解压目录内");
					string folder = Path.GetDirectoryName(Path.GetFullPath(path));
					if (!Directory.Exists(folder))
						Directory.CreateDirectory(folder);
					using (Stream input = entry.Open())
					using (Stream output = File.Create(path))
						input.CopyTo(output);
				}
			}
		}
	}
}
