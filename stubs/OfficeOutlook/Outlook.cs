// Stand-in for the mail program's automation types (Microsoft.Office.Interop.Outlook), written for this project:
// only the members that 010 calls to import .msg files. No mail program can be automated here, so starting one
// throws the COMException a machine without it gives, and the import reports it; .eml import does not need it.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	public enum OlInspectorClose { olSave = 0, olDiscard = 1, olPromptForSave = 2 }

	public class Application
	{
		public Application()
		{
			throw new COMException("Outlook is not available on this machine.", unchecked((int)0x80040154));
		}

		public NameSpace GetNamespace(string type) { return new NameSpace(); }

		public void Quit() { }
	}

	public class NameSpace
	{
		internal NameSpace() { }

		public object OpenSharedItem(string path) { return null; }
	}

	public class MailItem
	{
		internal MailItem() { }

		public string Body { get; set; }
		public string HTMLBody { get; set; }
		public string Subject { get; set; }
		public string To { get; set; }
		public string CC { get; set; }
		public string BCC { get; set; }
		public Attachments Attachments { get; } = new Attachments();

		public void Close(OlInspectorClose saveMode) { }
	}

	public class Attachments
	{
		internal Attachments() { }

		public int Count { get { return 0; } }

		/// <summary>1-based, as in the program.</summary>
		public Attachment this[int index] { get { throw new System.IndexOutOfRangeException(); } }
	}

	public class Attachment
	{
		internal Attachment() { }

		public string FileName { get; set; }

		public void SaveAsFile(string path) { }
	}
}
