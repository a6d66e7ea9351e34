using System;
using System.Data;

// The mail library's enums and interfaces that the mail parts use. Written from
// their callers; the MIME classes are in PrivoVik.Email.Mime.cs.
namespace PrivoVik.Email
{
	/// <summary>
	/// How a mail is written. Values travel by name (ToString), so spellings the callers use
	/// (Forword, emNew, Write) are names of their own.
	/// </summary>
	public enum EmailOpType
	{
		New,
		Write,
		emNew,
		Reply,
		ReplyAll,
		Forward,
		Forword,
		ForwardAttach,
		Edit,
		ReSendFromDraft
	}

	/// <summary>
	/// The action of an em_email_log row, stored as its integer value.
	/// </summary>
	public enum MailLogOperation
	{
		Send = 0,
		Receive = 1,
		Delete = 2
	}

	/// <summary>
	/// Account settings carried in a MailServiceResult. No member is read.
	/// </summary>
	[Serializable]
	public class AccountCongfig
	{
	}

	/// <summary>
	/// Progress of a running send, in percent.
	/// </summary>
	public class ProgressChangedArgs : EventArgs
	{
		private int mValue;

		public ProgressChangedArgs(int value)
		{
			mValue = value;
		}

		public int Value
		{
			get { return mValue; }
		}
	}
}

namespace PrivoVik.Email.Interface
{
	/// <summary>
	/// What a local mail sender asks of its host: the cancel flag, the mail log and customer names.
	/// </summary>
	public interface IEmailSendDataHandle
	{
		bool CanCelSend { get; set; }
		void AddMailLog(string mailId, string addressFrom, string addressTo, string subject, MailLogOperation operation);
		DataTable GetCustomerName(string emailAddress);
	}
}
