/*
 * Hosts the email writer control in a form and wires its send, save, close and recipient-refresh
 * events to closing the form and to the MailSended callback. Construction runs InitializeComponent
 * and then GetData, which fills the To, CC and BCC combo boxes from a local address XML file, the
 * customer contacts, the personal contacts and the system users, writing contact and user entries
 * as name<email>. The constructors that take a Mime or attachment paths only store them in fields.
 * They reach the editor when the host calls Init, so Init must follow construction. Business
 * objects are created by type name through CApp.CreateObject on first use and then cached in
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.EmailManage.Common;
using PrivoVik.SaleOrder.Client;

namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// 发邮件窗口。
    /// </summary>
    public class FrmSendEmail : frmBase
    {
        #region 属性

        private System.ComponentModel.IContainer components = null;
        private UctlEmailWriter EmailEditor;
        private System.ComponentModel.BackgroundWorker bgworker;
        bool mCloseClick = false;
        bool isSendclick = false;
        /// <summary>
        /// Message passed in by a constructor and handed to the editor in Init; it stays null when
        /// the parameterless constructor is used.
        /// </summary>
        private Email.Mime.Mime mMime;

        /// <summary>
        /// Customer contact set from GetData; it is replaced each time GetData runs.
        /// </summary>
        private DataSet mCusSet;
        /// <summary>
        /// Personal contact set loaded by GetData, filtered to the current session user.
        /// </summary>
        private DataSet mMySet;
        private IBizBase mBizLinkman;
        private IBizBase mBizUsers;
        /// <summary>
        /// System users with the filters set in GetData; a "selected" column is added when it has
        /// rows.
        /// </summary>
        private DataSet dsUser;

        /// <summary>
        /// Attachment paths from the three-argument constructor; when non-empty, Init switches its
        /// args to the stored argss.
        /// </summary>
        private string[] acttachPath;
        private IBizCusLinkmanSelect mBizCuslinkman;
        public SendEmailHandler MailSended;
        #endregion

        #region 成员
        #region 设计器代码
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bgworker = new System.ComponentModel.BackgroundWorker();
            this.EmailEditor = new UctlEmailWriter();
            this.SuspendLayout();
            // 
            // EmailEditor
            // 
            this.EmailEditor.AllowDrop = true;
            this.EmailEditor.CharSet = "utf-8";
            this.EmailEditor.DataSource = null;
            this.EmailEditor.Dock = DockStyle.Fill;
            this.EmailEditor.IsEmailSale = false;
            this.EmailEditor.IsSplitSend = false;
            this.EmailEditor.Location = new System.Drawing.Point(0, 0);
            this.EmailEditor.LogoField = null;
            this.EmailEditor.LogoTable = null;
            this.EmailEditor.msendtime = "";
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.Size = new System.Drawing.Size(852, 592);
            this.EmailEditor.TabIndex = 0;

            // 
            // bgworker
            // 
            this.bgworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_DoWork);
            this.bgworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_RunWorkerCompleted);
            // 
            // FrmSendEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 592);
            this.Controls.Add(this.EmailEditor);

            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSendEmail";
            this.Tag = "FrmSendEmail";
            this.Text = "写邮件";
            this.ResumeLayout(false);

        }


        #endregion

        #endregion

        #region 构造

        /// <summary>
        /// Runs InitializeComponent before GetData, because GetData adds items to the editor's
        /// combo boxes and those must already exist.
        /// </summary>
        public FrmSendEmail()
        {
            InitializeComponent();
            this.EmailEditor.txtToValue.Text = "";
            this.GetData();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the address lists are already loaded before
        /// the message is stored.
        /// </summary>
        public FrmSendEmail(Email.Mime.Mime mime)
            : this()
        {
            this.mMime = mime;
        }

        #endregion

        private FrmEmSelectQt mFrmSelectQt;

        private FrmEmSelectQt theFrmSelectQt
        {
            get
            {
                if (this.mFrmSelectQt == null)
                {
                    this.mFrmSelectQt = new FrmEmSelectQt();
                }
                return this.mFrmSelectQt;
            }
        }

        string argss = "";
        /// <summary>
        /// Stores the argument string, attachment paths and message for Init; nothing is sent to
        /// the editor here.
        /// </summary>
        public FrmSendEmail(string args, string[] thestr, Email.Mime.Mime mime)
            : this()
        {
            argss = args;

            this.acttachPath = thestr;
            this.mMime = mime;
        }

        /// <summary>
        /// Created on first access from a server type name; because of the as cast the field stays
        /// null if the created object is not an IBizBase.
        /// </summary>
        private IBizBase BizLinkman
        {
            get
            {
                if (mBizLinkman == null)
                {
                    mBizLinkman = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizCrmLinkman") as IBizBase;
                }
                return mBizLinkman;
            }
        }

        private IBizCusLinkmanSelect BizCuslinkman
        {
            get
            {
                if (mBizCuslinkman == null)
                {
                    mBizCuslinkman = CApp.CreateObject("PrivoVik.EmailManage.Server.BizCusLinkmanSelect") as IBizCusLinkmanSelect;
                }
                return mBizCuslinkman;
            }
        }

        /// <summary>
        /// The setter also pushes the list into the editor, so both keep the same instance.
        /// </summary>
        internal UctlEmailList MailList
        {
            get
            {
                return this.mailList;
            }
            set
            {
                this.mailList = value;
                EmailEditor.MailList = value;
            }
        }

        #region Client 缺省实现

        /// <summary>
        /// 初始化见面
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            // Base initialisation runs first, then the flags are reset and the editor events are
            // subscribed before the editor receives its data.
            base.Init(args);

            this.InitData();
            this.InitEvent();

            // Only a non-empty attachment array makes the constructor's argss override the args
            // passed in; otherwise the caller's args go through unchanged.
            if (this.acttachPath != null && this.acttachPath.Length > 0)
            {
                args = argss;
            }

            // The attachment paths and Mime given to the constructor are consumed here.
            EmailEditor.InitData(args, acttachPath, mMime);

        }

        private UctlEmailList mailList;
        #endregion


        private void InitEvent()
        {
            // Each editor event is subscribed here; calling InitEvent twice would attach every
            // handler twice.
            EmailEditor.SendComplete += new SendEmailHandler(EmailEditor_SendComplete);
            EmailEditor.SaveButtonClick += new EventHandler<SaveEmailEventArgs>(EmailEditor_SaveButtonClick);
            EmailEditor.OnSaveSendedButtonClick += new EventHandler<SaveEmailEventArgs>(EmailEditor_OnSaveSendedButtonClick);
            EmailEditor.OnCloseButtonClick += new EventHandler(EmailEditor_OnCloseButtonClick);
            EmailEditor.changeCmbox += new EventHandler(EmailEditor_changeCmbox);
            EmailEditor.OnSkuSaleButtonClick += new EventHandler(EmailEditor_OnSkuSaleButtonClick);
        }

        /// <summary>
        /// Closes the form only on success, but raises MailSended for both success and failure,
        /// after any close.
        /// </summary>
        void EmailEditor_SendComplete(object sender, SendEmailEventArgs args)
        {
            if (args.Success)
            {
                this.Close();
            }
            if (this.MailSended != null)
            {
                this.MailSended(sender, args);
            }
        }

        /// <summary>
        /// Resets the send and close flags each time Init runs.
        /// </summary>
        private void InitData()
        {
            this.mCloseClick = false;
            this.isSendclick = false;
        }

        private void EmailEditor_OnCloseButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private IBizBase BizUsers
        {
            get
            {
                if (mBizUsers == null)
                {
                    mBizUsers = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as IBizBase;
                }
                return mBizUsers;
            }
        }

        #region Attachment

        private string mBizId = "";
        public string BizId
        {
            get { return mBizId; }
            set { mBizId = value; }
        }
        private CDsBsAttachment m_dsAttachment;
        private CDsBsAttachment dsAttachment
        {
            get
            {
                if (m_dsAttachment == null)
                {
                    m_dsAttachment = new CDsBsAttachment();
                }
                return m_dsAttachment;
            }
        }
        private IBizAttachmentOp m_bizAttachmentOp;
        /// <summary>
        /// Unlike the other lazy properties this one uses a direct cast, so an object of the wrong
        /// type throws InvalidCastException instead of yielding null.
        /// </summary>
        private IBizAttachmentOp bizAttachmentOp
        {
            get
            {
                if (m_bizAttachmentOp == null)
                {
                    m_bizAttachmentOp = (IBizAttachmentOp)CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp");
                }
                return m_bizAttachmentOp;
            }
        }
        string m_BizType;
        public string BizType
        {
            get { return m_BizType; }
            set { m_BizType = value; }
        }
        #endregion

        #region 邮件的自动填充
        /// <summary>
        /// Builds the autocomplete collection and appends the same entries to the To, CC and BCC
        /// item lists. The order is XML file addresses by descending frequency, then customer
        /// contacts, personal contacts and users. Any exception is shown as a message and the
        /// partly filled collection is returned. Items are only appended, so the caller must clear
        /// the lists first to avoid duplicates.
        /// </summary>
        private AutoCompleteStringCollection GetData()
        {
            List<string> theStrList = new List<string>();
            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            try
            {
                //获取个人通讯录
                CXmlCriteria linkManCriteria = new CXmlCriteria("crm_linkman");
                // Limits personal contacts to rows created by the current session user and with
                // linkman_type "em".
                linkManCriteria.Filters.Filters.Add("create_userid", CApp.CurrentSession.UserId);
                linkManCriteria.Filters.Filters.Add("linkman_type", "em");
                string criteriaXml = linkManCriteria.GetXml();
                mMySet = this.BizLinkman.Select(criteriaXml);
                mCusSet = this.BizCuslinkman.GetCusLinkman(";isall|T;iswrite|T");

                //获取系统中的员工信息
                CXmlCriteria cuserCriteria = new CXmlCriteria("bs_user");
                // Users must be non-deleted and active, with the email filter as written.
                cuserCriteria.Filters.Filters.Add("deleted", "F");
                cuserCriteria.Filters.Filters.Add("active", "T");
                cuserCriteria.Filters.Filters.Add("email", "<>[null];<>");
                dsUser = this.BizUsers.Select(cuserCriteria.GetXml());

                if (dsUser.Tables[0].Rows.Count != 0)
                {
                    DataColumn selectedColumn = new DataColumn("selected", typeof(string));
                    dsUser.Tables[0].Columns.Add(selectedColumn);
                }


                // Optional file under the startup folder; when it is absent only the database
                // sources are used.
                string theXMLPath = CApp.StartupPath + "\\email\\emailAddress.xml";
                if (File.Exists(theXMLPath))
                {
                    StreamReader theReader = null;
                    try
                    {
                        theReader = new StreamReader(theXMLPath, Encoding.Default);
                        while (!theReader.EndOfStream)
                        {
                            string theStr = theReader.ReadLine();
                            theStrList.Add(theStr.Trim());
                        }

                        DataSet ds = new DataSet();
                        // The same file is parsed again as XML; its first table must have email
                        // and frequency columns.
                        ds.ReadXml(theXMLPath);

                        DataRow[] drArr = null;
                        if (ds.Tables[0] != null)
                        {
                            // Empty filter with frequency desc keeps every row, most used first.
                            // For example frequencies 2, 9, 5 come out as 9, 5, 2.
                            drArr = ds.Tables[0].Select("", "frequency desc");
                        }

                        if (drArr != null)
                        {
                            foreach (DataRow dr in drArr)
                            {
                                string text = dr["email"].ToString();
                                acsc.Add(text);
                                EmailEditor.txtToValue.Items.Add(text);
                                EmailEditor.txtCCValue.Items.Add(text);
                                EmailEditor.txtBCCValue.Items.Add(text);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        if (theReader != null)
                        {
                            theReader.Close();
                            theReader = null;
                        }
                    }
                }

                #region 客户通讯录
                for (int i = 0; i < mCusSet.Tables[0].Rows.Count; i++)
                {
                    string tempText = mCusSet.Tables[0].Rows[i]["linkman_name"].ToString() + "<" + mCusSet.Tables[0].Rows[i]["email"].ToString() + ">";
                    acsc.Add(tempText.Trim());

                    EmailEditor.txtToValue.Items.Add(tempText.Trim());
                    EmailEditor.txtCCValue.Items.Add(tempText.Trim());
                    EmailEditor.txtBCCValue.Items.Add(tempText.Trim());
                }
                #endregion

                #region 个人通讯录
                for (int i = 0; i < mMySet.Tables[0].Rows.Count; i++)
                {
                    string tempText = mMySet.Tables[0].Rows[i]["linkman_name"].ToString() + "<" + mMySet.Tables[0].Rows[i]["email"].ToString() + ">";
                    acsc.Add(tempText.Trim());

                    EmailEditor.txtToValue.Items.Add(tempText.Trim());
                    EmailEditor.txtCCValue.Items.Add(tempText.Trim());
                    EmailEditor.txtBCCValue.Items.Add(tempText.Trim());
                }
                #endregion

                #region 系统中员工的通讯录
                for (int i = 0; i < dsUser.Tables[0].Rows.Count; i++)
                {
                    string tempText = dsUser.Tables[0].Rows[i]["user_name"].ToString() + "<" + dsUser.Tables[0].Rows[i]["email"].ToString() + ">";
                    acsc.Add(tempText.Trim());

                    EmailEditor.txtToValue.Items.Add(tempText.Trim());
                    EmailEditor.txtCCValue.Items.Add(tempText.Trim());
                    EmailEditor.txtBCCValue.Items.Add(tempText.Trim());
                }
                #endregion
                return acsc;
            }
            catch (Exception ex)
            {
                // Errors are only reported; the method still returns whatever entries were added
                // before the failure.
                CMsgUtil.ShowMessage(ex.ToString());
            }
            return acsc;
        }

        #endregion


        private void bgworker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bgworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void EmailEditor_SaveButtonClick(object sender, SaveEmailEventArgs e)
        {
            // Closes only when the editor's event args ask for it, so a plain save keeps the form
            // open.
            if (e.CloseForm)
            {
                this.Close();
            }
        }

        private void EmailEditor_OnSaveSendedButtonClick(object sender, SaveEmailEventArgs e)
        {
            // Marks that the close came from the save-sent action before closing.
            this.isSendclick = true;
            this.Close();
        }


        /// <summary>
        /// Reloads the recipient lists. The typed To, CC and BCC text is captured first and written
        /// back afterwards, so clearing and refilling the items keeps what the user entered.
        /// </summary>
        void EmailEditor_changeCmbox(object sender, EventArgs e)
        {
            string toText = EmailEditor.txtToValue.Text;
            string ccText = EmailEditor.txtCCValue.Text;
            string bccText = EmailEditor.txtBCCValue.Text;
            EmailEditor.txtToValue.Items.Clear();
            EmailEditor.txtCCValue.Items.Clear();
            EmailEditor.txtBCCValue.Items.Clear();
            // Clearing the items first matters because GetData only appends, so calling it again
            // without clearing would double every entry.
            this.GetData();
            EmailEditor.txtToValue.Text = toText;
            EmailEditor.txtCCValue.Text = ccText;
            EmailEditor.txtBCCValue.Text = bccText;
        }

        void EmailEditor_OnSkuSaleButtonClick(object sender, EventArgs e)
        {
        }

        void EmailEditor_OnSaveToQuotationClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing is allowed or blocked entirely by the editor's own check.
        /// </summary>
        public override bool CanClose()
        {
            return this.EmailEditor.CanClose();
        }

    }
}
