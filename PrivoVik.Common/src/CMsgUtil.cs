using System.Windows.Forms;

namespace PrivoVik.Common
{
	/// <summary>
	/// Message boxes. A message is a CMessageDef id (its text comes from ConfigCenter/Message.config)
	/// or a plain text; arguments are formatted into it.
	/// </summary>
	public static class CMsgUtil
	{
		public const string MessageConfigName = "Message";

		/// <summary>
		/// The text of a message id, or the given text itself, with the arguments formatted in.
		/// </summary>
		public static string GetMessage(string idOrText, object[] args)
		{
			string text = (string)CConfig.ConfigFiles[MessageConfigName][MessageConfigName][idOrText, "Text"] ?? idOrText ?? "";
			if (args != null && args.Length > 0)
				text = string.Format(text, args);
			return text;
		}

		private static DialogResult Show(string message, object[] args, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(GetMessage(message, args), GetMessage(title, null), buttons, icon);
		}

		public static DialogResult ShowMessage(string message, params object[] args)
		{
			return Show(message, args, CMessageDef.Title_Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static DialogResult ShowError(string message, params object[] args)
		{
			return Show(message, args, CMessageDef.Title_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static DialogResult ShowWarning(string message, params object[] args)
		{
			return Show(message, args, CMessageDef.Title_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static DialogResult ShowQuestion(string message, MessageBoxButtons buttons, params object[] args)
		{
			return Show(message, args, CMessageDef.Title_Question, buttons, MessageBoxIcon.Question);
		}
	}
}
