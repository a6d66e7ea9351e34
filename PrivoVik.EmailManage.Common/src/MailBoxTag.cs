/*
 * Holds an email address, a tag string and display text, and derives a MailBox value from the tag
 * on demand.
 */
namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// 在MailControlBase中将封装MailBox的伪属性。
	/// </summary>
	public class MailBoxTag
	{
		private string      mEmail;
		private string      mTag;
		private string		text;

		public string Email
		{
			get
			{
				return mEmail;
			}
			set
			{
				mEmail = value;
			}
		}

		public string Tag
		{
			get
			{
				return mTag;
			}
			set
			{
				mTag = value;
			}
		}

		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		

		public MailBoxTag(string email, string tag, string text)
		{
			mEmail = email;
			mTag = tag;
			this.text = text;
		}


		public MailBox MailBox
		{
			get
			{
				// Computed on each read from the current Tag, so changing Tag changes the result.
				return EmailManageUtil.StringToMailBox(mTag);
			}
		}
	}
}
