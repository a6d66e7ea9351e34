/*
 * Event arguments for showing a mail: operation type, mail id, mime id and template, all settable
 * after construction.
 */
using System;
using PrivoVik.Email;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// 事件参数类
	/// </summary>
	public class EmailShowEventArgs:EventArgs
	{
		private EmailOpType	mType;
		private string		mEmailId;
		private string		mMimeId;

		private string		mEmailTemplate;

		public EmailOpType OpType
		{
			get { return mType; }
			set { mType = value; }
		}

		public string EmailId
		{
			get { return mEmailId; }
			set { mEmailId = value; }
		}

		public string MimeId
		{
			get { return mMimeId; }
			set { mMimeId = value; }
		}

		public string EmailTemplate
		{
			get { return mEmailTemplate; }
			set { mEmailTemplate = value; }
		}

		/// <summary>
		/// Leaves every field at its default; the values are filled in through the setters.
		/// </summary>
		public EmailShowEventArgs()
		{
		}
	}
}
