/*
 * Shows one email in a form and lets the user open a new message, reply, reply to all, forward,
 * print, delete or go to the contacts form. Init reads the form arguments, looks up the email row
 * through a lazily created business object to find the mime id and mailbox address, then passes
 * these to the embedded viewer. The reply, reply-all and forward buttons pack the stored ids and
 * sender into an argument string and open a send form seeded with the viewer's current message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;
using PrivoVik.Email;

namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// 邮件详细信息
    /// </summary>
    public partial class FrmEmailDetail : frmBase
    {
        public FrmEmailDetail()
        {
            InitializeComponent();
        }
        private string mEmailId;
        private string mMimeId;
        private Dictionary<string, string> mTemplate;
        /// <summary>
        /// Taken from the "from" argument and passed on as the send form's from value; stays empty
        /// when not given.
        /// </summary>
        private string toaddress = "";
        #region IBizEmailOp接口
        /// <summary>
        /// Raised by the delete button; the form closes only if a handler sets Deleted on the event
        /// args.
        /// </summary>
        internal event EventHandler<DeleteEmailEventArgs> MailDeleted;
        private IBizEmailOp mBizEmailOp;
        private IBizEmailOp BizEmailOp
        {
            get
            {
                // Created on first use; if the created object is not an IBizEmailOp the cast
                // yields null, so the next access tries again.
                if (mBizEmailOp == null)
                {
                    mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return mBizEmailOp;
            }
        }
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            base.Init(args);
            string emailAddr = string.Empty;
            Hashtable argsTable = CUtil.ParseFormArgs(args);
            if (argsTable.ContainsKey("mimeid"))
            {
                mMimeId = argsTable["mimeid"].ToString();
            }
            if (argsTable.ContainsKey("emailid"))
            {
                mEmailId = argsTable["emailid"].ToString();
            }
            if (!string.IsNullOrEmpty(mEmailId))
            {
                DataTable dt = this.BizEmailOp.GetEmailById(mEmailId).Tables[0];
                if (dt.Rows.Count == 0)
                {
                    // No matching row means the viewer is never shown.
                    return;
                }
                // A mimeid argument takes precedence over the mime_id column.
                if (string.IsNullOrEmpty(mMimeId))
                {
                    mMimeId = dt.Rows[0]["mime_id"].ToString();
                }
                emailAddr = dt.Rows[0]["email_addr"].ToString();
            }
            if (argsTable.ContainsKey("from"))
            {
                toaddress = argsTable["from"].ToString();
            }
            // Without an emailid, emailAddr stays empty and the viewer gets only the argument's
            // mime id.
            this.emailShow1.Show(emailAddr, mMimeId, BizEmailOp, mEmailId);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no subscriber, the delete button does nothing.
            if (MailDeleted != null)
            {
                DeleteEmailEventArgs delEvent = new DeleteEmailEventArgs();
                MailDeleted(this, delEvent);
                if (delEvent.Deleted)
                {
                    this.Close();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void btnAddress_Click(object sender, EventArgs e)
        {
            this.MainFrom.NavigateForm("em.EmailLinkman", string.Empty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }
             
        private void btnNewEmail_ButtonClick(object sender, EventArgs e)
        {
            this.CallSendEmailFrm(EmailOpType.New, string.Empty, string.Empty);
        }

        private void btnReply_ButtonClick(object sender, EventArgs e)
        {

            this.CallSendEmailFrm(EmailOpType.Reply, mEmailId, mMimeId);
        }

        private void btnForward_ButtonClick(object sender, EventArgs e)
        {
            this.CallSendEmailFrm(EmailOpType.Forward, mEmailId, mMimeId);
        }
        private void CallSendEmailFrm(EmailOpType type, string emailId, string mMimeId)
        {
            // The parameter mMimeId, not the field, is used here; e.g. emailId 42, Reply, mime m1
            // and empty sender give "emailid=42;emailoptype=Reply;mimeid=m1;from=".
            string formArgs = string.Format("emailid={0};emailoptype={1};mimeid={2};from={3}", emailId, type.ToString(), mMimeId,toaddress);
            FrmSendEmail frm = new FrmSendEmail(this.emailShow1.CurrentMime);          
            base.MainFrom.AddForm(frm, formArgs, false);
        }
        private void Print()
        {
            this.emailShow1.PrintEmail();
        }

        private void btnReplyAll_Click(object sender, EventArgs e)
        {
            CallSendEmailFrm(EmailOpType.ReplyAll, mEmailId, mMimeId);
        }
    }
}
