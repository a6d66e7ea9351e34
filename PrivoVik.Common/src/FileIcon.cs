using System.Drawing;
using System.IO;

namespace PrivoVik.Common
{
	/// <summary>
	/// Icon for a file by its type.
	/// </summary>
	public static class FileIcon
	{
		/// <summary>
		/// The icon associated with the file when it exists, else the generic document icon.
		/// </summary>
		public static Icon GetFileIcon(string fileName, bool largeIcon)
		{
			Icon icon = null;
			try
			{
				if (File.Exists(fileName))
					icon = Icon.ExtractAssociatedIcon(fileName);
			}
			catch
			{
			}
			icon = icon ?? SystemIcons.WinLogo;
			Size size = largeIcon ? new Size(32, 32) : new Size(16, 16);
			return new Icon(icon, size);
		}
	}
}
