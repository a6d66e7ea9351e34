using System.Reflection;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Reaches the mail part's customer mail list (PrivoVik.EmailManage.Client.UclEmailListAndShow) by name,
	/// as the code does elsewhere with CApp.CreateObject: the mail part uses this part, so this part cannot
	/// reference it (written for this project).
	/// </summary>
	internal static class CMailPart
	{
		public const string MailListClass = "PrivoVik.EmailManage.Client.UclEmailListAndShow";

		/// <summary>The mail list, or an empty control when the mail part is not there.</summary>
		public static UserControl CreateMailList()
		{
			UserControl list = null;
			try { list = CApp.CreateObject(MailListClass) as UserControl; }
			catch (System.IO.IOException) { }
			return list ?? new UserControl();
		}

		/// <summary>Calls a public method of the control by name; nothing when it has none (no mail part).</summary>
		public static object Call(Control control, string method, params object[] args)
		{
			MethodInfo m = control == null ? null : control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
			return m == null ? null : m.Invoke(control, args);
		}
	}
}
