/*
 * Event argument types for the mail UI: saving, deleting, sending, receiving and distributing a
 * mail. Save, send and receive arguments are fixed at construction. DeleteEmailEventArgs carries a
 * Deleted flag that a handler sets, and DistributeToEventArgs keeps its unread flag in a public
 * field as well as a read-only property.
 */
using System;

namespace PrivoVik.EmailManage.Common
{
	#region 保存邮件委托

	/// <summary>
	/// SaveEmailEventArgs
	/// </summary>
	public class SaveEmailEventArgs : System.EventArgs
	{
		private MailBox location;
		private bool closeForm;

		public SaveEmailEventArgs(MailBox location, bool closeForm)
		{
			this.location = location;
			this.closeForm = closeForm;
		}

		public MailBox Location
		{
			get { return this.location; }
		}

		public bool CloseForm
		{
			get { return this.closeForm; }
		}
	}

	#endregion

    public class DeleteEmailEventArgs : EventArgs
    {
        /// <summary>
        /// Public as well as behind Deleted, so handlers can set it either way; the constructor
        /// starts it at false.
        /// </summary>
        public bool deleted;

        public DeleteEmailEventArgs()
        {
            deleted = false;
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }
    }


	#region 发送邮件委托

	/// <summary>
	/// SendEmailEventArgs
	/// </summary>
	public class SendEmailEventArgs : System.EventArgs
	{
		private bool success;
		private MailBox location;
		private string mailId;

		public SendEmailEventArgs(bool success, MailBox location, string mailId)
		{
			this.success = success;
			this.location = location;
			this.mailId = mailId;
		}

		public bool Success
		{
			get { return this.success; }
		}

		public MailBox Location
		{
			get { return this.location; }
		}

		public string MailId
		{
			get { return mailId; }
		}
	}

	#endregion

	#region 接收邮件委托

	/// <summary>
	/// ReceiveMailEventArgs
	/// </summary>
	public class ReceiveMailEventArgs : System.EventArgs
	{
		private string mailAddress;
		private string location;

		/// <summary>
		/// location is a plain string here, while the save and send arguments use MailBox.
		/// </summary>
		public ReceiveMailEventArgs(string mailAddress, string location)
		{
			this.mailAddress = mailAddress;
			this.location = location;
		}

		public string MailAddress
		{
			get { return this.mailAddress; }
		}

		public string Location
		{
			get { return this.location; }
		}
	}

	#endregion

	#region 分派邮件委托

	/// <summary>
	/// DistributeToEventArgs
	/// </summary>
	public class DistributeToEventArgs : System.EventArgs
	{
		private string addressDistributeFrom;
		private bool includeCurrentUser;
		private string locationFrom;
		/// <summary>
		/// Public field behind the read-only UnReaded property, so its value can still be changed
		/// after construction.
		/// </summary>
		public bool unReaded;

		/// <summary>
		/// The parameter order differs from the field order: locationFrom comes second and
		/// includeCurrentUser third.
		/// </summary>
		public DistributeToEventArgs(string addressDistributeFrom, string locationFrom, bool includeCurrentUser, bool unReaded)
		{
			this.addressDistributeFrom = addressDistributeFrom;
			this.includeCurrentUser = includeCurrentUser;
			this.locationFrom = locationFrom;
			this.unReaded = unReaded;
		}

		public string AddressDistributeFrom
		{
			get { return this.addressDistributeFrom; }
		}

		public bool IncludeCurrentUser
		{
			get { return this.includeCurrentUser; }
		}

		public string LocationFrom
		{
			get { return this.locationFrom; }
		}

		public bool UnReaded
		{
			get { return this.unReaded; }
		}
	}

	#endregion
}
