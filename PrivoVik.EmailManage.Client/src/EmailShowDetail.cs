using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// The mail view of the single-mail window (written for this project from its caller FrmEmailDetail): the
	/// mail view, shown without a mail list.
	/// </summary>
	public class EmailShowDetail : EmailShow
	{
		public void Show(string emailAddr, string mimeId, IBizEmailOp biz, string emailId)
		{
			Show(emailAddr, mimeId, biz, emailId, null, "");
		}
	}
}
