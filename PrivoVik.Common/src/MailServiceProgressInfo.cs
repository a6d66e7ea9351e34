/*
 * A serializable record of mail-sending progress: the mailbox address, a percent, a message or
 * error text, the total to send and how many have been sent.
 */
using System;

namespace PrivoVik.Common
{
  	/// <summary>
  	/// 邮件发送进度信息
  	/// </summary>
    [Serializable]
    public class MailServiceProgressInfo
  	{
  		//用户邮箱
  		private string mailAddress;

  		//进度
  		private int percent;

  		//发送进度的消息或错误提示
  		private string message;

  		//发送总数
  		private int count;

  		//已经发送了的数
  		private int index;

		public MailServiceProgressInfo()
    {
    }

  		public string MailAddress
  		{
  			get
  			{
  				return this.mailAddress;
  			}
  			set
  			{
  				this.mailAddress = value;
  			}
  		}

  		/// <summary>
  		/// The setter stores any value given; Percent is not computed from Index and Count here, so
  		/// whoever fills the record keeps them consistent.
  		/// </summary>
  		public int Percent
  		{
  			get
  			{
  				return this.percent;
  			}
  			set
  			{
  				this.percent = value;
  			}
  		}

  		public string Message
  		{
  			get
  			{
  				return this.message;
  			}
  			set
  			{
  				this.message = value;
  			}
  		}

  		public int Count
  		{
  			get
  			{
  				return this.count;
  			}
  			set
  			{
  				this.count = value;
  			}
  		}

  		public int Index
  		{
  			get
  			{
  				return this.index;
  			}
  			set
  			{
  				this.index = value;
  			}
  		}
  	}
}
