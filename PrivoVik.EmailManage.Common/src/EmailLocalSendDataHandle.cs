/*
 * Implements IEmailSendDataHandle for the local client. The cancel flag is kept in
 * EmailLocalGlobal, mail logging writes one row through a business object, and customer lookup is
 * passed on to another business object. Both business objects are created by type name through
 * CApp.CreateObject on first use and reused after.
 */
using System;
using System.Data;
using PrivoVik.Email.Interface;
using PrivoVik.Common;
using PrivoVik.Email;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	///
	////// EmailLocalSendDataHandle 的摘要说明。
	/// </summary>
    public class EmailLocalSendDataHandle : IEmailSendDataHandle
	{
        IBizEmailOp bizEmailOp;
        IBizBase bizMailLog;

        public EmailLocalSendDataHandle()
		{
		}

        #region IEmailSendDataHandle 成员

        private IBizEmailOp BizMailOp
        {
            get
            {
                if (bizEmailOp == null)
                {
                    // If the created object is not an IBizEmailOp, the as cast gives null, the
                    // field stays null and creation is tried again on the next read.
                    bizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return bizEmailOp;
            }
        }

        private IBizBase BizMailLog
        {
            get
            {
                if (bizMailLog == null)
                {
                    bizMailLog = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailLog") as IBizBase;
                }
                return bizMailLog;
            }
        }

        #endregion

		#region IEmailSendDataHandle 成员

		/// <summary>
		/// 用户是否取消发送邮件。
		/// </summary>
		public bool CanCelSend
		{
			get
			{
				// The flag lives in the shared EmailLocalGlobal instance, so every handle reads
				// and sets the same value.
				return EmailLocalGlobal.Instance.SendCanceled;
			}
			set
			{
				EmailLocalGlobal.Instance.SetCancelSend(value);
			}
		}

		/// <summary>
		/// 增加邮件收发日志
		/// </summary>
		/// <param name="mailId"></param>
        public void AddMailLog(string mailId, string addressFrom, string addressTo, string subject, MailLogOperation operation)
		{
            // Logging runs only when the em.UseMailLog setting for the current office is "T";
            // otherwise nothing is written and no error is raised.
            if (CFunctionConfigUtil.CurrentConfig["em.UseMailLog", CApp.CurrentSession.OfficeID] == "T")
            {
                CDsEmEmailLog ds = new CDsEmEmailLog();
                DataRow dr = ds.InnerTable.NewRow();
                dr[CEmEmailLogTags.Logid] = CUtil.NewId();
                dr[CEmEmailLogTags.Emailid] = mailId;
                dr[CEmEmailLogTags.EmailAddressFrom] = addressFrom;
                dr[CEmEmailLogTags.EmailAddressTo] = addressTo;
                dr[CEmEmailLogTags.Subject] = subject;
                dr[CEmEmailLogTags.Date] = System.DateTime.Now;
                dr[CEmEmailLogTags.Userid] = CApp.CurrentSession.UserId;
                dr[CEmEmailLogTags.Action] = (int)operation;

                ds.InnerTable.Rows.Add(dr);
                // Update runs before AcceptChanges; if Update throws, the exception leaves the
                // method and the local row is not accepted.
                BizMailLog.Update(ds);
                ds.AcceptChanges();
            }
		}

		/// <summary>
		/// 获得指定Email的客户姓名。
		/// </summary>
		/// <param name="emailAddress"></param>
		/// <returns>服务器不可用,或者该email无法确定客户,则返回null。</returns>
		public System.Data.DataTable GetCustomerName(string emailAddress)
		{
            return BizMailOp.GetCustomerName(emailAddress);
		}

		#endregion
	}
}
