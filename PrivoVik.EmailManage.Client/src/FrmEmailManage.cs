/*
 * Drives the main mail window: a folder tree (emailBoxList1) picks a mailbox, a filter string is
 * built from the selected node's MailBoxTag, and the grid (emailList) loads the matching mail
 * while emailShow1 shows the current message. Receiving and sending run through the progress
 * dialogs FrmReceiveMailState and FrmSendMailState, which call back into this form when they
 * finish so folder counts and the grid can be refreshed. Handlers share several pieces of state:
 * the filter text in searchEmailFilter, the selected box in mMailBox, the user whose mail is shown
 * in _CurrentOpUser, and the static recievingLock that gates BeginRecieve. Init must run after
 * construction, because it loads the user's addresses, binds the user list, builds the tree,
 * starts the auto-receive timer and applies the audit and color settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;
using System.Text.RegularExpressions;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using System.Data;
using DevExpress.Utils;
using System.IO;
using System.Drawing;
using PrivoVik.Email;
namespace PrivoVik.EmailManage.Client
{
    public partial class FrmEmailManage : PrivoVik.Client.Common.Client.frmBase
    {
        //状态标志  
        private static bool recievingLock;
        /// <summary>
        /// Template for one filter term: key and value are split by '|' and the term ends with ';'.
        /// For example, key "location" and value "Inbox" give "location|Inbox;", and the server
        /// receives the concatenation of such terms.
        /// </summary>
        private const string _filterFormat = "{0}|{1};";
        /// <summary>
        /// Maps a folder's address to the last nonzero grid row count that came with an
        /// unread-count change while a folder under that address was selected.
        /// </summary>
        private Dictionary<string, int> dct = new Dictionary<string, int>();

        /*********************采用反射创建数据表处理对象(本地)******************************/
        private int _RowHandle;
        /// <summary>
        /// Backing field for BizEmailOp; it stays null until the property is first read.
        /// </summary>
        private PrivoVik.EmailManage.Common.IBizEmailOp mBizEmailOp;
        private System.Collections.Generic.List<string> RecieveList
        {
            get
            {
                if (recieveList == null)
                {
                    recieveList = new List<string>();
                }
                return recieveList;
            }

        }

        /// <summary>
        /// Creates the server operations object by type name on first access and reuses it
        /// afterwards. If the created object does not implement IBizEmailOp, the as-cast leaves the
        /// field null, and the next read tries to create it again.
        /// </summary>
        private IBizEmailOp BizEmailOp
        {
            get
            {
                if (mBizEmailOp == null)
                {
                    mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return mBizEmailOp;
            }
        }
        private DataSet _UserSet;
        private string _CurrentOpUser;
        /// <summary>
        /// Users related to the session user, fetched from the server once on first read; BindUser
        /// binds the first table to the user combo.
        /// </summary>
        public DataSet UserSet
        {
            get
            {
                if (_UserSet == null)
                {
                    _UserSet = BizEmailOp.GetRelationUser(CApp.CurrentSession.UserId);
                }
                return _UserSet;
            }
        }
        //当前操作用户在系统中所设置的Email，可能有多个Email帐户
        private List<string> _EmailAddressList;

        /// <summary>
        /// 取当前操作用户在系统中所设置的Email，可能有多个Email
        /// </summary>
        private List<string> EmailAddressList
        {
            // The list is created empty on first access and only GetUserMailbox adds to it;
            // AutoRS, sending and receiving all read it.
            get
            {
                if (_EmailAddressList == null)
                    _EmailAddressList = new List<string>();
                return _EmailAddressList;
            }
        }

        /// <summary>
        /// 调入某用户的Email告诉我当前用户在系统中所设置的Email，可能有多个Email地址
        /// </summary>
        /// <param name="userId"></param>
        private void GetUserMailbox(string userId)
        {
            // Each row of the first table holds one address in column email_address. With no rows
            // the user sees a message, but the method still runs to the end, so the list stays
            // empty and AutoRS later starts no timer.
            DataSet ds = BizEmailOp.GetEmailAddrByUserId(userId);
            if (ds.Tables[0].Rows.Count == 0)
            {
                CMsgUtil.ShowMessage(string.Format(
                    Properties.Resources.StringNoMailboxForUser, Environment.NewLine));
            }
            foreach (DataRow draddr in ds.Tables[0].Rows)
            {
                EmailAddressList.Add(draddr["email_address"].ToString());
            }
        }

        private FrmReceiveMailState recieveProgressDialog;
        //记载正在发送的邮件数，取得发送结果
        private FrmSendMailState sendProgressDialog;
        private MailBox mMailBox;
        public FrmEmailManage()
        {
            InitializeComponent();
            // Overrides the toolbar font set by the designer resources.
            toolbar.Font = new System.Drawing.Font("微软雅黑", 9);
            emailShow1.Visible = false;
            // DistributeTo refreshes folder counts after mail is distributed. MailSended is
            // pointed at the same handler the send dialog uses, so sends started from the grid
            // refresh the same folders.
            emailList.DistributeTo += new EventHandler<DistributeToEventArgs>(emailList_DistributeTo);
            emailList.MailSended = OnMailSended;
            // Wheel events that reach the form are passed on to the mail grid, so the list scrolls
            // without having focus first.
            MouseWheel += new MouseEventHandler(FrmEmailManage_MouseWheel);
        }

        void FrmEmailManage_MouseWheel(object sender, MouseEventArgs e)
        {
            // Both the pointer and the grid's Location are mapped through this form's
            // PointToScreen. The grid then takes focus and gets the event only when the pointer
            // lies inside the rectangle of the grid's width and height starting at that point,
            // edges included.
            Point point = PointToScreen(new Point(e.X, e.Y));
            Point p = PointToScreen(emailList.grdemail.Location);
            if (point.X < p.X || point.X > p.X + emailList.grdemail.Width)
            {
                return;
            }
            if (point.Y < p.Y || point.Y > p.Y + emailList.grdemail.Height)
            {
                return;
            }
            emailList.grdemail.Focus();
            emailList.grdemail_MouseWheel(this, e);
        }

        void emailList_DistributeTo(object sender, DistributeToEventArgs e)
        {
            // The source address's Inbox count changes only when the mail was distributed out of
            // the Inbox. Allbox changes only when the current user was among the targets, while
            // the Distributed and SpamBox counts are always re-read.
            if (e.LocationFrom == MailBox.Inbox.ToString())
            {
                UpdateMailBoxText(e.AddressDistributeFrom, e.LocationFrom);
            }
            if (e.IncludeCurrentUser)
            {
                UpdateMailBoxText(string.Empty, MailBox.Allbox.ToString());
            }
            UpdateMailBoxText(string.Empty, MailBox.Distributed.ToString());
            UpdateMailBoxText(string.Empty, MailBox.SpamBox.ToString());
        }

        /// <summary>
        /// 刷新文件夹未读邮件数目
        /// </summary>
        /// <param name="mailAddress"></param>
        /// <param name="location"></param>
        private void UpdateMailBoxText(string mailAddress, string location)
        {
            // Builds the same filter a folder load would use, then asks the server for the unread
            // count. The first cell of the first table is taken as that count; when the result has
            // no table or no rows, the node text is left unchanged.
            string filter = GetSearchEmailFilter(mailAddress, location);
            DataSet ds = BizEmailOp.GetUnreadedCount(filter, CApp.CurrentSession.UserId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                int unReadCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                emailBoxList1.UpdateNodeText(mailAddress, location, unReadCount);
            }
        }

        private void InitEvent()
        {
            // These handlers are attached only when auditing is enabled, and Init calls this once,
            // so the handlers are not attached twice.
            btnCheck.Click += new EventHandler(btnCheck_Click);
            btnCheckBack.Click += new EventHandler(btnCheckBack_Click);
            btnSendCheckedEmail.Click += new EventHandler(btnSendCheckedEmail_Click);
        }
        
        private void smsFold_Click(object sender, EventArgs e)
        {
            if (this.emailBoxList1.SelectedNode != null)
            {
                this.emailBoxList1.SelectedNode.Collapse();
            }
        }

        private void smsExpall_Click(object sender, EventArgs e)
        {
            if (this.emailBoxList1.SelectedNode != null)
            {
                this.emailBoxList1.SelectedNode.ExpandAll();
            }
        }

        void btnSendCheckedEmail_Click(object sender, EventArgs e)
        {
            // Sending goes through the toolbar Send handler, so its check that the shown user is
            // the session user applies here too.
            btnSend.PerformClick();
        }

        void btnCheckBack_Click(object sender, EventArgs e)
        {
            this.emailList.CheckBack();
        }

        void btnCheck_Click(object sender, EventArgs e)
        {
            // The selected mail is audited first, and then all of the user's queued mail is sent.
            this.emailList.CheckEmail();
            btnSend.PerformClick();
        }
        public override void Init(string args)
        {
            // Shows a wait dialog while the addresses, user list and folder tree load.
            DevExpress.Utils.WaitDialogForm w = new WaitDialogForm("");
            base.Init(args);
            // The addresses must be loaded before AutoRS, which reads EmailAddressList to decide
            // whether to start the timer.
            GetUserMailbox(CApp.CurrentSession.UserId);
            _CurrentOpUser = CApp.CurrentSession.UserId;
            BindUser();
            emailBoxList1.ShowEmailBoxList(_CurrentOpUser);
            AutoRS();
            w.Close();
            // Auditing is on only when the office setting em.EnableEmailCheck is exactly "T". When
            // it is on, the audit permission decides whether plain sending is available from the
            // toolbar and the folder menu. When it is off, the audit button is hidden.
            bool enableApplyCheck = CFunctionConfigUtil.CurrentConfig["em.EnableEmailCheck", CApp.CurrentSession.OfficeID].ToString() == "T" ? true : false;
            if (enableApplyCheck)
            {
                bool checkPower = CPermissionUtil.GrantPermission("FrmEmailManage.BtnAuditEmail");
                cmsbtnSend.Enabled = checkPower;
                btnSend.Visible = checkPower;
                InitEvent();
            }
            else
            {
                BtnAuditEmail.Visible = false;
            }
            // Runs in the background; it updates unread labels under the Customer node of the
            // tree.
            this.UpdateUnReadMail();
            this.smsExpall.Click += new EventHandler(smsExpall_Click);
            this.smsFold.Click += new EventHandler(smsFold_Click);
            // The list control gets the hosting main form here, because the designer leaves it
            // null.
            emailList.MainForm = base.MainFrom;

            // Colors are read before the color handlers are attached, so the dialogs open with the
            // loaded values.
            ReadConfigColor();
            btnFollowedColor.Click += new EventHandler(btnFollowedColor_Click);
            btnUnFollowColor.Click += new EventHandler(btnUnFollowColor_Click);
        }
        private bool CheckConfigFileExist(string path)
        {
            // Each call replaces ds with an empty DataSet. When the file exists, ReadConfigColor
            // fills it; when the file is missing, the code below fills it.
            ds = new DataSet();
            
            // A missing file is created with a single row whose two columns hold "-1".
            // Color.FromArgb(-1) is opaque white, which matches the fallback color used elsewhere.
            if (!File.Exists(path))
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Followed", typeof(string));
                    dt.Columns.Add("UnFollowed", typeof(string));
                    DataRow row = dt.NewRow();
                    row[0] = "-1";
                    row[1] = "-1";
                    dt.Rows.Add(row);
                    ds.Tables.Add(dt);
                    // GetChanges holds only the newly added row, so exactly that row is written.
                    // AcceptChanges then marks it unchanged, so btnClose_Click's later GetChanges
                    // sees only edits made after this point.
                    ds.GetChanges().WriteXml(path);
                    ds.AcceptChanges();
                    return true;
                }
                catch
                {
                    // False is returned only when creating or writing the file fails. In that case
                    // ReadConfigColor falls back to white and reads nothing.
                    return false;
                }
            }
            return true;
        }
        private DataSet ds;
        private void ReadConfigColor()
        {
            // The color file sits under ConfigCenter next to the executable and is shared by every
            // user of that installation.
            string path = System.Windows.Forms.Application.StartupPath + "\\ConfigCenter\\MailListBackColor.xml";
            if (!CheckConfigFileExist(path))
            {
                emailList.FollowedColor = Color.White;
                emailList.UnFollowColor = Color.White;
                return;
            }
            // Reads the file into the DataSet prepared by CheckConfigFileExist; btnClose_Click
            // later compares its first row with the current colors.
            ds.ReadXml(path);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Columns.Contains("Followed"))
                    try
                    {
                        // A DBNull cell counts as "-1" (white). A value that cannot be converted,
                        // such as text, falls back to white in the catch. A stored ARGB integer,
                        // such as the one written by btnClose_Click, comes back as the same color.
                        int c = System.Convert.ToInt32(ds.Tables[0].Rows[0]["Followed"] == DBNull.Value ? "-1" : ds.Tables[0].Rows[0]["Followed"]);
                        emailList.FollowedColor = Color.FromArgb(c);
                    }
                    catch
                    {
                        emailList.FollowedColor = Color.White;
                    }
                if (ds.Tables[0].Columns.Contains("UnFollowed"))
                    try
                    {
                        int c = System.Convert.ToInt32(ds.Tables[0].Rows[0]["UnFollowed"] == DBNull.Value ? "-1" : ds.Tables[0].Rows[0]["UnFollowed"]);
                        emailList.UnFollowColor = Color.FromArgb(c);
                    }
                    catch
                    {
                        emailList.UnFollowColor = Color.White;
                    }
            }
        }

        void btnUnFollowColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = emailList.UnFollowColor;
            DialogResult result = dialog.ShowDialog();
            // The color changes only when the dialog is confirmed with a different color. The grid
            // is then refreshed so the rows repaint, and the new value is saved when the form is
            // closed through btnClose.
            if (result == DialogResult.OK&&emailList.UnFollowColor!=dialog.Color)
            {
                 emailList.UnFollowColor = dialog.Color;
                 emailList.grdemail.Refresh();
                 emailList.grvEmail.Focus();
            }
        }

        void btnFollowedColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = emailList.FollowedColor;
            DialogResult dr= dialog.ShowDialog();
            // The followed color follows the same rule: it changes only when OK is pressed with a
            // new color, and it is saved on close through btnClose.
            if (dr == DialogResult.OK &&emailList.FollowedColor != dialog.Color)
            {
                emailList.FollowedColor = dialog.Color;
                emailList.grdemail.Refresh();
                emailList.grvEmail.Focus();
            }              
        }

 
        private void mnuApplyFilter_Click(object sender, EventArgs e)
        {

        }


        private void BindUser()
        {
            if (UserSet == null)
            {
                return;
            }
            // The combo's data source is replaced by the user table, and the position moves to the
            // row whose user_code matches the session user.
            this.dtsUserList.DataSource = UserSet.Tables[0];
            this.dtsUserList.Position = this.dtsUserList.Find("user_code", CApp.CurrentSession.UserCode);
            // Mono's combo takes the position of a refilled list only when it holds one row or the position changes.
            this.cmbUserList.SelectedIndex = this.dtsUserList.Position;
        }

        private System.Collections.Generic.List<string> recieveList;

        private bool IsGridFocus()
        {
            // Reply, forward and delete need a current mail; an empty EmailId means nothing is
            // selected, so the user is told and the caller stops.
            if (string.IsNullOrEmpty(emailList.EmailId))
            {
                CMsgUtil.ShowMessage(Properties.Resources.UnChecked.ToString() + "!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 新建邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewEmail_ButtonClick(object sender, EventArgs e)
        {
            CallSendEmailFrm(EmailOpType.Write);
        }

        /// <summary>
        /// 回复邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReply_ButtonClick(object sender, EventArgs e)
        {
            if (IsGridFocus())
            {
                CallSendEmailFrm(EmailOpType.Reply);
            }
        }

        /// <summary>
        /// 转发邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnForward_ButtonClick(object sender, EventArgs e)
        {
            if (IsGridFocus())
            {
                CallSendEmailFrm(EmailOpType.Forward);
            }
        }

        /// <summary>
        /// 回复全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReplyAll_Click(object sender, EventArgs e)
        {
            if (IsGridFocus())
            {
                CallSendEmailFrm(EmailOpType.ReplyAll);
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Saves the colors only when either one differs from the loaded row; the values are
            // stored as ARGB integers. Any failure is swallowed, such as a missing first table or
            // row when the file could not be created, and the form still closes.
            string path = System.Windows.Forms.Application.StartupPath + "\\ConfigCenter\\MailListBackColor.xml";
            try
            {
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["Followed"]) != emailList.FollowedColor.ToArgb()
                    || Convert.ToInt32(ds.Tables[0].Rows[0]["UnFollowed"]) != emailList.UnFollowColor.ToArgb())
                {
                    ds.Tables[0].Rows[0]["Followed"] = emailList.FollowedColor.ToArgb();
                    ds.Tables[0].Rows[0]["UnFollowed"] = emailList.UnFollowColor.ToArgb();
                    ds.GetChanges().WriteXml(path);
                    ds.AcceptChanges();
                }
            }
            catch { }
            Close();
        }

        /// <summary>
        /// 发送窗口投递邮件机制改造，主窗口查询数据设置
        /// 之前逻辑，发送窗口告诉发送窗口发送结果，并且调主窗口函数来设置发件箱的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
       
            // When the tree shows another user's boxes, sending is refused; it is allowed only
            // while the session user's own mail is shown.
            if (_CurrentOpUser != CApp.CurrentSession.UserId)
            {
                CMsgUtil.ShowMessage(Properties.Resources.cannotoperate.ToString() + "!");
                return;
            }
            // Sends through every address of the session user and shows the progress dialog.
            ShowFrmSendMail(EmailAddressList, true);
        }

        private void btnAddress_Click(object sender, EventArgs e)
        {
            // Opens the address book as a separate form through the main window's navigation.
            MainFrom.NavigateForm("em.EmailLinkman", string.Empty);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (IsGridFocus())
            {
                // Marks the selected mail for deletion through the list control.
                emailList.Mark("delete");
            }
        }
        private FrmRelateSchedule m_frmRelateSchedule;
        private FrmRelateSchedule frmRelateSchedule
        {
            // The schedule form is created on first use, tied to the mail business type, and then
            // reused for every later call.
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new FrmRelateSchedule();
                    m_frmRelateSchedule.BizType = "em.EmailShow";
                }
                return (FrmRelateSchedule)m_frmRelateSchedule;
            }
        }
        private void btnSchedule_Click(object sender, EventArgs e)
        {
            // Opens the schedule form for the data row of the current mail; nothing happens when
            // no row is current.
            if (emailList.CurrentMailRow != null)
            {
                frmRelateSchedule.ShowForm(emailList.CurrentMailRow.Row);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            emailShow1.PrintEmail();
        }

        /// <summary>
        /// 注意：因为收取操作是在另一个线程中，因此此方法执行完毕并不表示收取过程已经结束。
        /// 真实的收取过程已经转移到线程FrmReceiveMailState中 
        /// </summary>
        private void BeginRecieve(List<string> emailList, bool showDialog, bool isBackground)
        {
            // recievingLock is static, so it is shared by every instance of this form. It is set
            // just before Receive starts and cleared in GetFrmReceiveMailReturn. While it is set,
            // a further call can only bring the existing dialog to the front. A new dialog is
            // built when none exists or the old one was closed; an existing idle dialog is reused
            // and starts another receive. A busy one is only shown.
            if (!recievingLock)
            {
                if (recieveProgressDialog == null || !recieveProgressDialog.Created)
                {
                    recieveProgressDialog = new FrmReceiveMailState(emailList);
                    // The dialog calls GetFrmReceiveMailReturn when receiving ends and
                    // ReceiveFormClosed when it closes.
                    recieveProgressDialog.OnAfterRecieve = new FrmReceiveMailState.RecieveCompleteDelete(GetFrmReceiveMailReturn);
                    recieveProgressDialog.OnRecieveFormClose = new FrmReceiveMailState.RecieveFormClose(ReceiveFormClosed);
                    // A background receive, as started from the timer, lets the completion
                    // callback wrap the grid reload in SuspendUpdateContent.
                    recieveProgressDialog.IsBackground = isBackground;
                    if (showDialog)
                        recieveProgressDialog.Show();
                    recievingLock = true;
                    recieveProgressDialog.ObserverSubscribe(this.emailList);
                    recieveProgressDialog.Receive();
                }
                else
                {
                    if (!recieveProgressDialog.IsBusy)
                    {
                        recieveProgressDialog.IsBackground = isBackground;
                        if (showDialog)
                        {
                            recieveProgressDialog.Visible = true;
                            recieveProgressDialog.WindowState = FormWindowState.Normal;
                        }
                        recievingLock = true;
                        recieveProgressDialog.ObserverSubscribe(this.emailList);
                        recieveProgressDialog.Receive();
                    }
                    else
                    {
                        if (showDialog)
                        {
                            recieveProgressDialog.Visible = true;
                            recieveProgressDialog.WindowState = FormWindowState.Normal;
                        }
                    }
                }
            }
            else
            {
                if(showDialog)                    {
                    recieveProgressDialog.Visible = true;
                    recieveProgressDialog.WindowState = FormWindowState.Normal;
                }
            }
        }

        /// <summary>
        /// For each address it counts Inbox and then SentBox through the shared filter field. Each
        /// count is read from the first cell of the third result table and written into the tree.
        /// Errors are logged, and the remaining addresses are skipped.
        /// </summary>
        private void refreshListBox()
        {
            try
            {
                Dictionary<string, int> emailCount = new Dictionary<string, int>();
                DataSet ds = null;
                foreach (string m in EmailAddressList)
                {
                    emailCount.Clear();
                    searchEmailFilter = string.Empty;
                    this.SetSearchEmailFilter(m, MailBox.Inbox.ToString());
                    ds = BizEmailOp.SearchEmail(searchEmailFilter, _CurrentOpUser);
                    emailCount.Add(m, int.Parse(ds.Tables[2].Rows[0][0].ToString()));
                    emailBoxList1.SetEmailBoxText(emailCount, mMailBox, true);
                    searchEmailFilter = string.Empty;
                    emailCount.Clear();
                    this.SetSearchEmailFilter(m, MailBox.SentBox.ToString());
                    ds = BizEmailOp.SearchEmail(searchEmailFilter, _CurrentOpUser);
                    emailCount.Add(m, int.Parse(ds.Tables[2].Rows[0][0].ToString()));
                    emailBoxList1.SetEmailBoxText(emailCount, MailBox.SentBox, true);
                }
            }
            catch (Exception err)
            {
                LoggerFactory.Instance.Logger.WriteLog(err);
            }
        }

        /// <summary>
        /// 回调函数，当后台收取完毕，更新界面
        /// </summary>
        public void GetFrmReceiveMailReturn(Dictionary<string, int> newEmail)
        {
            try
            {
                 //收到信件后刷新【收件箱】以及【垃圾邮件箱】
                 if (emailBoxList1.SelectedNode != null)
                 {
                      // After receiving, the grid is reloaded only when an Inbox or SpamBox folder
                      // is selected, the box type is known, and em.autoRefreshEmail is "T". For
                      // any other selection, only the Inbox labels take the new counts, without
                      // resetting them.
                      MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
                      if ((tag.MailBox == MailBox.Inbox || tag.MailBox == MailBox.SpamBox) && tag.MailBox != MailBox.ReceiveAll)
                      {
                          searchEmailFilter = string.Empty;
                          this.SetSearchEmailFilter(tag.Email, tag.Tag);
                          if (mMailBox != MailBox.UnKnown && CFunctionConfigUtil.CurrentConfig["em.autoRefreshEmail", CApp.CurrentSession.OfficeID].ToString() == "T")
                      	{
                      		  if (recieveProgressDialog != null && recieveProgressDialog.IsBackground)//自动收取则刷新界面，否则只显示进度，不刷新
                          		this.emailList.SuspendUpdateContent();
                              this.emailList.GetDataByFilter(searchEmailFilter, mMailBox, _CurrentOpUser);
                              this.emailList.ResumeUpdateContent();
                      	}
                      }
                      else
                      {
                          emailBoxList1.SetEmailBoxText(newEmail, MailBox.Inbox, false);
                      }
                 }
                 // Both flags are cleared when a node is selected and when none is, so a later
                 // receive can start. An exception also clears the lock before it is logged.
                 isRecieving = false;
                 recievingLock = false;
            }
            catch (Exception err)
            {
                recievingLock = false;
                LoggerFactory.Instance.Logger.WriteLog(err);
            }
        }


        public void ReceiveFormClosed()
        {
            // Dropping the reference makes the next BeginRecieve build a new dialog. The receive
            // button is enabled again, and the unread labels are refreshed.
            recieveProgressDialog = null;
            btnReceive.Enabled = true;
            isRecieving = false;
            UpdateUnReadMail();
        }
        private bool isRecieving = false;
        private void ShowFrmSendMail(List<string> emailList,  bool isShow)
        {
            // Uses the same scheme as BeginRecieve but without a lock: a new dialog when none
            // exists or it was closed, a new Send when it is idle, and no new send while it is
            // busy. When isShow is true, the dialog is restored and made visible in every case.
            if (sendProgressDialog == null || !sendProgressDialog.Created)
            {
                sendProgressDialog = new FrmSendMailState(emailList);
                sendProgressDialog.SendComplete += new EventHandler<SendEmailEventArgs>(OnMailSended);
                sendProgressDialog.OnSendFormClose = new FrmSendMailState.SendFormCloseDelegate(SendFormClosed);
                if (isShow)
                    sendProgressDialog.Show();
                sendProgressDialog.Send();
            }
            else
            {
                if (!sendProgressDialog.IsBusy)
                {
                    if (isShow)
                        sendProgressDialog.WindowState = FormWindowState.Normal;
                    sendProgressDialog.Send();
                }
                else
                {
                    if (isShow)
                        sendProgressDialog.WindowState = FormWindowState.Normal;
                }
            }
            if (sendProgressDialog != null)
            {
                if (isShow)
                    sendProgressDialog.Visible = true;
            }
        }


        private void SendFormClosed()
        {
            
            // Clearing the reference makes the next send build a fresh dialog.
            sendProgressDialog = null;
        }
        /// <summary>
        /// 取得发送结果，调邮件关于发件箱的显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// 
        private void OnMailSended(object sender, SendEmailEventArgs args)
        {
            try
            {
                if (emailBoxList1.SelectedNode != null)
                {
                    // Sending changes what the Draft, Outbox and RecycleBin folders hold, so only
                    // those are reloaded when one is selected; other folders keep their current
                    // rows. The dialog is then brought to the front so it stays above the reloaded
                    // grid.
                    MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
                    //发件箱，草稿箱和垃圾箱重新刷新数据
                    if (tag.Tag == MailBox.Draft.ToString() || tag.Tag == MailBox.Outbox.ToString() || tag.Tag == MailBox.RecycleBin.ToString())
                    {
                        searchEmailFilter = string.Empty;
                        SetSearchEmailFilter(tag.Email, tag.Tag);
                        if (this.mMailBox != MailBox.UnKnown)
                        {
                            this.emailList.GetDataByFilter(searchEmailFilter, mMailBox, _CurrentOpUser);
                        }
                    }
                }
                if (sendProgressDialog != null && sendProgressDialog.Visible)
                {
                    sendProgressDialog.BringToFront();
                }
            }
            catch (Exception ex)
            {
                LoggerFactory.Instance.Logger.WriteLog(ex);
            }

        }



        /// <summary>
        /// 综合工作台切换登录人显示的地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbUserList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tree is rebuilt only when a different user is chosen, so re-binding to the same
            // user does nothing. From then on, send and receive compare _CurrentOpUser with the
            // session user to decide what is allowed.
            if (cmbUserList.SelectedValue != null && !_CurrentOpUser.Equals(cmbUserList.SelectedValue.ToString()))
            {
                _CurrentOpUser = cmbUserList.SelectedValue.ToString();
                emailBoxList1.ShowEmailBoxList(_CurrentOpUser);
            }
        }

        private string _LocationTag = string.Empty;
        private void emailBoxList1_ListAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                WaitDialogForm dialogForm = null;
                try
                {
                    MailBoxTag tag = e.Node.Tag as MailBoxTag;
                    emailList.currentEmailAdress = tag.Email;
                    // Filtering by rules is possible only in the Inbox and RecycleBin; for all
                    // other boxes both the list and the menu item are turned off.
                    if (tag != null && tag.MailBox == MailBox.Inbox || tag!=null&& tag.MailBox ==MailBox.RecycleBin)
                    {
                        emailList.ApplyFilterEnabled = true;
                        toolStripEmail_filter.Enabled = true;
                    }
                    else
                    {
                        emailList.ApplyFilterEnabled = false;
                        toolStripEmail_filter.Enabled = false;
                    }
                    // A normal folder is loaded with the tree disabled and a wait dialog shown, so
                    // a second click cannot start another load. ReceiveAll loads no mail and only
                    // sets the box type from the tag text. Any exception closes the dialog and
                    // enables the tree again.
                    if (tag != null && tag.MailBox != MailBox.ReceiveAll)
                    {
                        dialogForm = new WaitDialogForm("");
                        emailBoxList1.Enabled = false;
                        mMailBox = tag.MailBox;
                        searchEmailFilter = string.Empty;
                        // The filter field must be cleared before SetSearchEmailFilter, because
                        // that method appends to it.
                        SetSearchEmailFilter(tag.Email, tag.Tag);
                        // The list's UI actions are switched on only for the length of the load.
                        emailList.SetUiAction(true);
                        this.emailList.GetDataByFilter(searchEmailFilter, mMailBox, _CurrentOpUser);
                        emailList.SetUiAction(false);
                        // The selected node's label is reset to the unread count that the list
                        // computed while loading.
                        SelectNodeBoxText(emailList.UnReadEmailCount, true);
                        dialogForm.Close();
                        emailBoxList1.Enabled = true;
                        dialogForm = null;
                    }
                    else
                        mMailBox = EmailManageUtil.StringToMailBox(e.Node.Tag.ToString());
                    emailList.CurrentLocation = this.mMailBox;
                    emailList.currentEmailAdress = tag.Email;
                }
                catch
                {
                    if (dialogForm != null)
                        dialogForm.Close();
                    if (!emailBoxList1.Enabled)
                        emailBoxList1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 选中结点上显示未读邮件数目
        /// </summary>
        /// <param name="count"></param>
        private void SelectNodeBoxText(int count, bool isReset)
        {
            if (emailBoxList1.SelectedNode == null)
                return;
            MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            // A node with unread mail is drawn bold; with a count of zero it goes back to regular
            // weight.
            if (count > 0)
            {
                emailBoxList1.SelectedNode.NodeFont = new Font("宋体", 10, FontStyle.Bold);
            }
            else
            {
                emailBoxList1.SelectedNode.NodeFont = new Font("宋体", 10);
            }
          
            if (tag != null)
            {
                string email = tag.Email;
                // The label update takes a map, so the single address of the selected node is
                // wrapped in a one-entry map for the current box type.
                Dictionary<string, int> emailCount = new Dictionary<string, int>();
                emailCount.Add(email, count);
                emailBoxList1.SetEmailBoxText(emailCount, this.mMailBox, isReset);

            }
        }



        private string searchEmailFilter = string.Empty;

        private void SetSearchEmailFilter(string email, string location)
        {
            if (location == MailBox.SpamBox.ToString())
            {
                this.searchEmailFilter += string.Format(
                    _filterFormat, "state", MailBox.SpamBox.ToString());
            }
            else if (location == MailBox.LinkmanInbox.ToString())
            {
                this.searchEmailFilter += string.Format(
                    _filterFormat, "location", location);
            }
            else if (location == MailBox.Waiting.ToString())
            {
                this.searchEmailFilter += string.Format(_filterFormat, "state", location);
                // With the audit permission, waiting mail is filtered for the shown user as
                // auditor; without it, only mail owned by the session user is listed.
                if (CPermissionUtil.GrantPermission("FrmEmailManage.BtnAuditEmail"))
                {
                    this.searchEmailFilter += string.Format(_filterFormat, "mycheck", _CurrentOpUser);
                }
                else
                {
                    this.searchEmailFilter += string.Format(_filterFormat, "belong_user_id", CApp.CurrentSession.UserId);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(email))
                    this.searchEmailFilter += string.Format(_filterFormat, "email", email);
                this.searchEmailFilter += string.Format(
                    _filterFormat, "location", location);
            }
            this.searchEmailFilter += string.Format(_filterFormat,
                   "isall", "F");//查个人的
        }

        /// <summary>
        /// Builds the same terms as SetSearchEmailFilter, but in a local string, so counts can be
        /// queried without touching the filter of the loaded folder.
        /// </summary>
        private string GetSearchEmailFilter(string email, string location)
        {
            string filter = string.Empty;
            if (location == MailBox.SpamBox.ToString())
            {
                filter += string.Format(
                    _filterFormat, "state", MailBox.SpamBox.ToString());
            }
            else if (location == MailBox.LinkmanInbox.ToString())
            {
                filter += string.Format(
                    _filterFormat, "location", location);
            }
            else if (location == MailBox.Waiting.ToString())
            {
                filter += string.Format(_filterFormat, "state", location);

                if (CPermissionUtil.GrantPermission("FrmEmailManage.BtnAuditEmail"))
                {
                    filter += string.Format(_filterFormat, "mycheck", _CurrentOpUser);
                }
                else
                {
                    filter += string.Format(_filterFormat, "belong_user_id", CApp.CurrentSession.UserId);
                }
                
            }

            else
            {
                if (!string.IsNullOrEmpty(email))
                    filter += string.Format(_filterFormat, "email", email);
                filter += string.Format(
                    _filterFormat, "location", location);
            }
            filter += string.Format(_filterFormat,
                   "isall", "F");//查个人的

            return filter;
        }

        private void cmsAddBox_Click(object sender, EventArgs e)
        {
            FrmMailBoxEdit frm =
                new FrmMailBoxEdit(PrivoVik.Common.DataState.New);
            // The edit form is given the selected node so the new folder goes under it. The node
            // is added in place only when the form's combo value looks like an address or equals
            // the session user name. The tree is rebuilt from the server in either case.
            if (frm.ShowForm(emailBoxList1.SelectedNode) == DialogResult.OK)
            {
                Regex Rgxemail = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
                if (Rgxemail.IsMatch(frm.getCurrentComboxSelect) || frm.getCurrentComboxSelect == CApp.CurrentSession.UserName)
                {
                    emailBoxList1.SelectedNode.Nodes.Add(frm.NewNode);
                }
                emailBoxList1.ShowEmailBoxList(_CurrentOpUser);
            }
        }

        private void cmsreceive_Click(object sender, EventArgs e)
        {
            if (emailBoxList1.SelectedNode == null)
                return;
            MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            // Receiving needs a selected node that carries an address. While another user's boxes
            // are shown, it is allowed only when em.autoReceive is "T".
            if (tag != null && !string.IsNullOrEmpty(tag.Email))
            {
                if (_CurrentOpUser != CApp.CurrentSession.UserId)
                {
                    if (CFunctionConfigUtil.CurrentConfig["em.autoReceive", CApp.CurrentSession.OfficeID].ToString() != "T")
                    {
                        CMsgUtil.ShowMessage(Properties.Resources.cannotoperate.ToString() + "!");
                        btnReceive.Enabled = true;
                        return;
                    }
                }
                List<string> emailList = new List<string>();

                emailList.Add(tag.Email);
                // Receives for this one address with the dialog shown, and not as a background
                // run.
                BeginRecieve(emailList, true, false);
                btnReceive.Enabled = true;
            }
            btnReceive.Enabled = true;

        }

        private void cmsbtnSend_Click(object sender, EventArgs e)
        {
            // Sends from the selected node's address only, and only while the session user's own
            // boxes are shown.
            MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            if (tag != null && !string.IsNullOrEmpty(tag.Email))
            {
                if (_CurrentOpUser != CApp.CurrentSession.UserId)
                {
                    CMsgUtil.ShowMessage(Properties.Resources.cannotoperate.ToString() + "!");
                    return;
                }
                List<string> emailList = new List<string>();

                emailList.Add(tag.Email);
                ShowFrmSendMail(emailList, true);

            }

        }
        private void cmsfind_Click(object sender, EventArgs e)
        {
        }

        private void cmsDeleteBox_Click(object sender, EventArgs e)
        {
            DeleteMailBox(true);
        }


        private void cmsRenameBox_Click(object sender, EventArgs e)
        {
            FrmMailBoxEdit frm =
                new FrmMailBoxEdit(PrivoVik.Common.DataState.Edit);
            // The rename result is not checked here, and the tree is not rebuilt after renaming.
            frm.ShowForm(emailBoxList1.SelectedNode);
        }

        private void cmsEmailBox_Opened(object sender, EventArgs e)
        {
            // Every box item is turned off first and then enabled again by node kind.
            cmsAddBox.Enabled = cmsRenameBox.Enabled = cmsDeleteBox.Enabled = false;
            cmsreceive.Enabled = cmsbtnSend.Enabled = false;
            TreeNode node = emailBoxList1.SelectedNode;
            MailBoxTag tag = node.Tag as MailBoxTag;
            if (tag != null && (tag.MailBox == MailBox.Email || tag.MailBox == MailBox.Customer)) // the tree tags accounts "Email", user folders "Cus<id>"
            {
                //邮箱帐户
                if (node.Parent == null)
                {
                    cmsAddBox.Enabled = true;
                }
                else//邮箱文件夹
                {
                    toolStripEmail_filter.Enabled = true;
                    cmsAddBox.Enabled = cmsRenameBox.Enabled = cmsDeleteBox.Enabled = true;
                }
            }
            // Any root node turns rule filtering off, even after the branch above; only the
            // ReceiveAll root enables receive and send from this menu.
            if (emailBoxList1.SelectedNode.Parent == null)
            {
                tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
                if (tag.MailBox == MailBox.ReceiveAll)
                {
                    //接收所有
                    cmsreceive.Enabled = cmsbtnSend.Enabled = true;
                }
                toolStripEmail_filter.Enabled = false;
            }
        }

        private void smsDelBoxEmail_Click(object sender, EventArgs e)
        {
            DeleteMailBox(false);
        }

        private void DeleteMailBox(bool isDelMailBox)
        {
            // Nodes with children, or without a MailBoxTag, are refused with a message. Deletion
            // then goes ahead only after a Yes answer.
            MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            if (emailBoxList1.SelectedNode.Nodes.Count != 0
                || tag == null)
            {
                CMsgUtil.ShowMessage(Properties.Resources.folderalreadyexists.ToString());
                return;
            }
            if (CMsgUtil.ShowQuestion(Properties.Resources.proceed.ToString(),
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WaitDialogForm dlgWait = new WaitDialogForm("");
                try
                {
                    string nodetag=emailBoxList1.SelectedNode.Name;
                    // Deleting the folder itself passes the node Name and "F". Emptying passes "T"
                    // only when the box is the Deleted box. The list is cleared in both cases, but
                    // the tree node is removed only when the folder is deleted. Server errors are
                    // swallowed, and the wait dialog always closes.
                    if (isDelMailBox)
                    {
                        BizEmailOp.DeleteMailBox(tag.Tag, tag.Email, "F",nodetag);
                    }
                    else
                    {
                        BizEmailOp.DeleteMailBox(tag.Tag, 
                            tag.Email, tag.MailBox == MailBox.Deleted ?
                            "T" : "F", string.Empty);
                    }
                    emailList.ClearData();
                    if (isDelMailBox)
                    {
                        emailBoxList1.SelectedNode.Remove();
                    }

                }
                catch { }
                finally
                {
                    dlgWait.Close();
                }
            }
        }

        /// <summary>
        /// 调用发送邮件窗体
        /// </summary>
        /// <param name="type"></param>
        private void CallSendEmailFrm(EmailOpType type)
        {
           
            // With no node selected, a tag with null fields is used, so the send form gets a null
            // address.
            MailBoxTag tag = new MailBoxTag(null, null, null);
            if (emailBoxList1.SelectedNode != null)
            {
               tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            }
            emailList.CallSendEmailFrm(type, tag.Email);
        }

        void uctlEmailList1_OnUnReadEmailCountChanged(object sender, EventArgs e)
        {
            // Refreshes the selected node's label first. A nonzero row count is then stored under
            // the node's address, or replaces the value already stored.
            this.SelectNodeBoxText(this.emailList.UnReadEmailCount, true);
            MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            if (emailList.GetDvGridRowNum != 0)
            {
                if (dct.ContainsKey(tag.Email))
                {
                    dct[tag.Email] = emailList.GetDvGridRowNum;
                }
                else
                {
                    dct.Add(tag.Email, emailList.GetDvGridRowNum);
                }
            }
        }

        private void FrmEmailManage_Load(object sender, EventArgs e)
        {
            // Toolbar items are hidden or kept according to the form's permissions. The matching
            // folder-menu items copy that visibility, and their separator shows when either one is
            // visible.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.toolbar);
            cmsreceive.Visible = btnReceive.Visible;
            cmsbtnSend.Visible = btnSend.Visible;
            toolStripSeparator6.Visible = btnReceive.Visible || btnSend.Visible;
        }

        private void btnImportMail_Click(object sender, EventArgs e)
        {
            if (emailBoxList1.SelectedNode == null)
                return;

            MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            string param = string.Format(("thecurrentEmail={0};localemail={1};localtext={2}"), tag.Email, tag.Tag, emailBoxList1.SelectedNode.Text);
            FrmImportEmail frm = new FrmImportEmail(param);
            frm.ShowDialog();

            emailList.SetUiAction(true);
            // The list is reloaded after the dialog closes, whatever its result.
            emailList.refresh();
            emailList.SetUiAction(false);

        }


        /// <summary>
        /// RS自动
        /// </summary>
        private void AutoRS()
        {
            // Runs only when the user has addresses and the receive button survived the permission
            // check. The first address whose server row has a positive auto_rs sets the interval.
            // If any address has no server row, the method returns and no timer starts.
            if (EmailAddressList.Count > 0)
            {
                if (btnReceive.Visible)
                {
                    int retval = 0;
                    DataSet ds;
                
                    foreach (string email in EmailAddressList)
                    {
                        ds = BizEmailOp.GetMailServerInfo(email);
                        if (ds.Tables[0].Rows.Count == 0)
                            return; 
                        int.TryParse(ds.Tables[0].Rows[0]["auto_rs"].ToString(),out retval);
                        if (retval > 0) break;
                    }
                    if (retval > 0)
                    {
                        // auto_rs is in minutes: 5 gives 5 × 60 × 1000 = 300000 ms between ticks.
                        timer1.Interval = retval * 60 * 1000;
                        timer1.Tick += new EventHandler(timer1_Tick);
                        timer1.Start();
                    }
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The office setting is checked again at every tick, so switching it off stops
                // automatic receiving without stopping the timer. Each tick receives for all
                // addresses in the background with no dialog; BeginRecieve ignores ticks while a
                // receive holds the lock.
                if (CFunctionConfigUtil.CurrentConfig["em.AutoReceives", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    BeginRecieve(this.EmailAddressList, false, true);
                }
            }
            catch (Exception err)
            {
                LoggerFactory.Instance.Logger.WriteLog(err);
            }


        }

        private void btnReceiveAll_Click(object sender, EventArgs e)
        {
            // Uses the same rule as single-box receiving: another user's boxes can be received
            // only when em.autoReceive is "T".
            if (_CurrentOpUser != CApp.CurrentSession.UserId)
            {
                if (CFunctionConfigUtil.CurrentConfig["em.autoReceive", CApp.CurrentSession.OfficeID].ToString() != "T")
                {
                    CMsgUtil.ShowMessage(Properties.Resources.cannotoperate.ToString() + "!");
                    btnReceive.Enabled = true;
                    return;
                }
            }
            btnReceive.Enabled = true;
            BeginRecieve(this.EmailAddressList, true, false);

        }

        private void LoadCustomerEmailBox()
        {
            TreeNode relateCustomerEmail = null;
            // Only top-level nodes are searched, and the first one tagged "Customer" is used;
            // without it, the method does nothing.
            foreach (TreeNode node in emailBoxList1.TreeNodes)
            {
                MailBoxTag tg = node.Tag as MailBoxTag;
                if (tg.Tag == "Customer")
                {
                    relateCustomerEmail = node;
                    break;
                }
            }
            if (relateCustomerEmail == null)
                return;
            {
                // Asks for unread, undeleted Inbox mail. UpdateUnReadMessage then counts those
                // rows per folder tag.
                string filter = "QueryUnRead|deleted|F;state|UnRead;location|Inbox;";
                {
                    DataSet ds = BizEmailOp.SearchEmail(filter);
                    UpdateUnReadMessage(ds.Tables[0], relateCustomerEmail);
                    emailBoxList1.Focus();
                }

            }
        }

        private void btnReceive_ButtonClick(object sender, EventArgs e)
        {
            // The main part of the split button receives only the selected box; its drop-down item
            // receives all boxes.
            cmsreceive_Click(sender, e);
            btnReceive.Enabled = true;
        }

        private void uctlEmailList1_pgSearchClicked(object sender, EventArgs e)
        {
            MailBoxTag tagThe = emailBoxList1.SelectedNode.Tag as MailBoxTag;
            emailList.currentEmailAdress = tagThe.Email;

            // An account node has tag "Email" and sends an empty location, so the search covers
            // the whole account; any other node limits the search to its own tag.
            if (tagThe.Tag != "Email")
            {
                emailList.thelocation = tagThe.Tag;
            }
            else 
            {
                emailList.thelocation = "";
            }
        }

        private void emailBoxList1_changeDv(object sender, EventArgs e)
        {
            emailList.SetUiAction(true);
            emailList.refresh();
            // _RowHandle is the focused row from when the drag began. After the refresh, the row
            // just above it is focused, so a handle of 5 focuses row 4. When the handle is 0 or
            // the grid is empty, nothing is focused.
            if (_RowHandle > 0)
            {
                if (this.emailList.grvEmail.RowCount > 0)
                {
                    this.emailList.grvEmail.FocusedRowHandle = _RowHandle - 1;
                    this.emailList.grvEmail.SelectRow(_RowHandle - 1);
                }
            }
            emailList.SetUiAction(false);
        }

        private void uctlEmailList1_dragrowitemClicked(object sender, EventArgs e)
        {
            // Stores the focused row so emailBoxList1_changeDv can put focus back after the drop,
            // and marks the drag as coming from the list.
            _RowHandle = emailList.grvEmail.FocusedRowHandle;
            emailBoxList1.isdragEnterList = true;
            emailBoxList1.isdragEnter = false;
        }


        private void UpdateUnReadMail()
        {
            LoadCustomerEmailBoxHandler handler = new LoadCustomerEmailBoxHandler(LoadCustomerEmailBox);
            // LoadCustomerEmailBox runs through the delegate's BeginInvoke, on a thread-pool
            // thread. The handler travels as async state so the callback can end the call.
            handler.BeginInvoke(new AsyncCallback(AsyncUpdateUnReadComplete), handler);
        }

        public delegate void LoadCustomerEmailBoxHandler();

        private void AsyncUpdateUnReadComplete(IAsyncResult ar)
        {
            LoadCustomerEmailBoxHandler handler = ar.AsyncState as LoadCustomerEmailBoxHandler;
            // EndInvoke ends the call and rethrows any exception that LoadCustomerEmailBox threw,
            // here on the callback's thread.
            if (handler != null)
                handler.EndInvoke(ar);
        }


        private void uctlEmailList1_menuaddlist(object sender, EventArgs e)
        {
            // Each menu action from the list sets theAddStateSend on the preview control before
            // calling it; the preview then adds the shown mail's contact as a contact, customer,
            // supplier or other customer.
            this.emailShow1.theAddStateSend = true;
            emailShow1.addToContacted();
        }

        private void uctlEmailList1_menuaddcust(object sender, EventArgs e)
        {
            this.emailShow1.theAddStateSend = true;
            this.emailShow1.addasCust();
        }

        private void uctlEmailList1_menuaddsupplier(object sender, EventArgs e)
        {
            this.emailShow1.theAddStateSend = true;
            this.emailShow1.insertSupplier();
        }
        private void uctlEmailList1_menuothercustor(object sender, EventArgs e)
        {
            this.emailShow1.theAddStateSend = true;
            this.emailShow1.insertothercust();
        }

        private void tbR_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the current folder with the last filter; before any folder is chosen,
                // the empty filter and default box type are used. Errors are only logged.
                this.emailList.GetDataByFilter(searchEmailFilter, mMailBox, _CurrentOpUser);
            }
            catch (Exception ex)
            {
                LoggerFactory.Instance.Logger.WriteLog(ex);
            }

        }

        private void toolStripEmail_filter_Click(object sender, EventArgs e)
        {
            if (emailBoxList1.SelectedNode != null) 
            {
                string location = "";
                string email = "";
                string btnTag = "";
                MailBoxTag tag = emailBoxList1.SelectedNode.Tag as MailBoxTag;
                if (tag != null)
                {
                    location = tag.Tag;
                    email = tag.Email;
                    btnTag = emailBoxList1.SelectedNode.Text;
                    // A trailing unread count is cut from the label, so "Orders(3)" becomes
                    // "Orders". ReceiveAll and Waiting cannot have rules and are refused with a
                    // warning.
                    if (btnTag.Contains("(") && (btnTag.Contains(")")))
                    {
                        btnTag =btnTag.Substring(0,btnTag.LastIndexOf("("));
                    }
                    if (location == MailBox.ReceiveAll.ToString() || location == MailBox.Waiting.ToString())
                    {
                        CMsgUtil.ShowWarning(Properties.Resources.selectcorrectfolder.ToString());
                        return;
                    }

                }
                else 
                {
                    // A tag that is not a MailBoxTag is turned into text for the location; the
                    // address and label then stay empty.
                    location = emailBoxList1.SelectedNode.Tag.ToString ();
                }

                Dictionary<string, string> ht = new Dictionary<string, string>();
                // The paths take the form \\address\label for the rule target and
                // \\address\location for the source folder.
                ht.Add("MoveTo", "\\\\" + email + "\\" + btnTag); 
                ht.Add("localtext", "\\\\" + email + "\\" + location);

                FrmUpdateFilter frm = new FrmUpdateFilter(ht);

                // The filter form gets the list so it can refresh it itself. The returned
                // conditions are applied only when OK is pressed and at least one was set.
                frm.EmailList = emailList;    //保证刷新

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (frm.ConditionKeys.Count > 0)
                    {
                        emailList.ApplyFilter(frm.ConditionKeys);
                    }
                }
            }
        }

        /// <summary>
        /// 更新未读邮件的查询结果
        /// </summary>
        /// <param name="unRead"></param>
        /// <param name="node"></param>
        private void UpdateUnReadMessage(DataTable unRead, TreeNode node)
        {
            MailBoxTag tag = node.Tag as MailBoxTag;
            // Counts unread rows whose location equals the node's tag. For example, 3 matching
            // rows turn the label into tag.Text + "(3)" in bold; a node with no match keeps its
            // label and font. Child nodes are then handled the same way, so the whole subtree is
            // labelled.
            DataRow[] rs = unRead.Select("location='" + tag.Tag + "'");
            if (rs != null && rs.Length > 0)
            {
                node.Text = tag.Text + "(" + rs.Length + ")";
                node.NodeFont = new Font("宋体", 10, FontStyle.Bold);
            }
            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode tn in node.Nodes)
                {
                    UpdateUnReadMessage(unRead, tn);
                }
            }
        }






    }
}
