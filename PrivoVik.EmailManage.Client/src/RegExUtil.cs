using System.Text.RegularExpressions;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>Checks of address texts typed in the account and server setup (written for this project).</summary>
	internal static class RegExUtil
	{
		public static bool IsEmail(string text)
		{
			return text != null && Regex.IsMatch(text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
		}

		public static bool IsDomainName(string text)
		{
			return text != null && Regex.IsMatch(text.Trim(), @"^(?=.{1,253}$)([A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)(\.[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)*$");
		}

		public static bool IsIPAddress(string text)
		{
			System.Net.IPAddress a;
			return text != null && Regex.IsMatch(text.Trim(), @"^\d{1,3}(\.\d{1,3}){3}$") && System.Net.IPAddress.TryParse(text.Trim(), out a);
		}
	}
}
