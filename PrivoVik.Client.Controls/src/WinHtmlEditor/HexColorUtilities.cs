using System.Drawing;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
	/// <summary>
	/// This class contains som handy static methods which you can use for converting a <see cref="Color"/>
	/// into its hexidecimal representation.
	/// </summary>
	public class HexColorUtilities
	{
		/// <summary>
		/// Only static members are offered, so no instance is ever needed.
		/// </summary>
		private HexColorUtilities()
		{
		}

		/// <summary>
		/// Converts a <see cref="Color"/> into its hexidecimal representation.
		/// </summary>
		/// <param name="color"></param>
		/// <returns>The hexidecimal string representation of the color passed as its argument</returns>
		public static string ToHexColor(Color color)
		{
			// "x8" gives lowercase AARRGGBB, and Substring(2) drops the alpha. Opaque red gives
			// "ffff0000", which becomes "#ff0000".
			return "#" + color.ToArgb().ToString("x8").Substring(2);
		}

	}
}
