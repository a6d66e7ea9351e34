using PrivoVik.Email;
using PrivoVik.Common;
using System.Security.Cryptography;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// 邮件扩展属性类
	/// </summary>
	public class EmailExtendInfo
	{
		/// <summary>
		/// 邮件字符集
		/// </summary>
		public string CharSet;

        /// <summary>
        /// 是否为html格式
        /// </summary>
        public bool IsHtmlBody = false;
	}
}
