using System.Collections.Generic;
using System.IO;

namespace PrivoVik.Common
{
	/// <summary>
	/// Temporary files made while the program runs, deleted by Clear (at exit).
	/// </summary>
	public static class TempFileMange
	{
		public static readonly CFileCache FileCache = new CFileCache();

		public class CFileCache
		{
			private Dictionary<string, string> m_files = new Dictionary<string, string>();

			/// <summary>
			/// Registers a file under a key; a later file under the same key replaces it.
			/// </summary>
			public void Add(string key, string path)
			{
				lock (m_files)
					m_files[key] = path;
			}

			/// <summary>
			/// Deletes the registered files that can be deleted and forgets them all.
			/// </summary>
			public void Clear()
			{
				lock (m_files)
				{
					foreach (string path in m_files.Values)
					{
						try
						{
							if (File.Exists(path))
								File.Delete(path);
						}
						catch (IOException)
						{
						}
					}
					m_files.Clear();
				}
			}
		}
	}
}
