/*
 * Hosts an email-writing editor in a form and fills its To, CC and BCC drop-downs with name<email>
 * suggestions. The suggestions come from the user's own contacts, customer contacts and active
 * system users, loaded on a BackgroundWorker that the constructor starts. Init hands the start
 * arguments and an optional Mime message to the editor. Send, save and price-list actions set
 * isSendclick before closing, so FormClosing skips the editor's close check. The price-list action
 * also uploads the saved file as an attachment of the chosen quotation.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.EmailManage.Common;
using PrivoVik.Email;
using PrivoVik.Email.Mime;
using System.Drawing;
using System.Resources;
using PrivoVik.EmailManage.Client.Properties;
using PrivoVik.BaseData.Client;

namespace PrivoVik.EmailManage.Client
{
	public class FrmSendEmailEml : frmBase
	{
		/// <summary>
		/// 必储的设计器变量。
		/// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Runs GetData off the UI thread; its completion handler puts the results into the
		/// recipient lists.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bgworker;
		private UctlEmailWriterEditEml EmailEditor;
		private bool mCloseClick;
		private bool isSendclick;
		private string argss = "";
		/// <summary>
		/// Message passed to the editor by Init; it stays null when the parameterless constructor
		/// is used.
		/// </summary>
		private Mime mMime;
		private DataSet mCusSet;
		private DataSet mMySet;
        private IBizBase mBizLinkman;
		private IBizBase mBizUsers;
		private DataSet dsUser;
		private string[] acttachPath;
        /// <summary>
        /// Passed to the editor as MailSended in Init and again on Send, so a value set after the
        /// Mime constructor has returned reaches the editor only when Send is clicked.
        /// </summary>
        public SendEmailHandler OnAftlerSendEmail;
        /// <summary>
        /// Largest attachment accepted, in bytes: 10485760 = 10 × 1024 × 1024.
        /// </summary>
        private int maxLength=10485760;
        private IBizCusLinkmanSelect mBizCuslinkman;
        private PrivoVik.SaleOrder.Client.FrmEmSelectQt mFrmSelectQt;
        /// <summary>
        /// Creates the quotation-selection dialog on first use and then reuses it, so it keeps its
        /// state between price-list saves.
        /// </summary>
        private PrivoVik.SaleOrder.Client.FrmEmSelectQt theFrmSelectQt
        {
            get
            {
                if (mFrmSelectQt == null)
                {
                    mFrmSelectQt = new PrivoVik.SaleOrder.Client.FrmEmSelectQt();
                }
                return mFrmSelectQt;
            }
        }
        private string mBizId;
        private PrivoVik.BaseData.Common.CDsBsAttachment m_dsAttachment;
        private PrivoVik.BaseData.Common.IBizAttachmentOp m_bizAttachmentOp;
        private string m_BizType;
         /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		public FrmSendEmailEml()
		{
			InitializeComponent();
              ((Control)EmailEditor.txtToValue).Text = "";
			// Starts loading recipient suggestions as soon as the form is built; the editor
			// already exists at this point because InitializeComponent ran first.
			bgworker.RunWorkerAsync();
		}

		public FrmSendEmailEml(Mime mime,string arags):this()
		{
		    mMime = mime;
			// Runs inside the constructor, so at this point OnAftlerSendEmail still holds whatever
			// the field held at construction.
			Init(arags);
		}

		private  IBizBase BizLinkman
		{
			get
			{
				if (mBizLinkman == null)
				{
					// The result is cast with as, so a server object that does not implement
					// IBizBase leaves the field null, and each later access tries to create it
					// again.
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

        public override void Init(string args)
        {
            base.Init(args); 
            InitData();
         
            // When attachment paths are present, the editor receives argss instead of the caller's
            // args.
            if (acttachPath != null && acttachPath.Length > 0)
            {
                // argss starts as an empty string and is not changed elsewhere in this class.
                args = argss;
            }
            this.EmailEditor.InitData(args, acttachPath, mMime);
            this.EmailEditor.MailSended = OnAftlerSendEmail;
        }

        private void InitData()
        {
            mCloseClick = false;
            isSendclick = false;
        }

        private void EmailEditor_OnCloseButtonClick(object sender, EventArgs e)
        {
            Close();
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

        public string BizId
        {
            get { return mBizId; }
            set { mBizId = value; }
        }
        private PrivoVik.BaseData.Common.CDsBsAttachment dsAttachment
        {
            get
            {

                if (m_dsAttachment == null)
                {
                    m_dsAttachment = new PrivoVik.BaseData.Common.CDsBsAttachment();
                }
                return m_dsAttachment;

            }
        }
        private PrivoVik.BaseData.Common.IBizAttachmentOp bizAttachmentOp
        {
            get
            {
                if (m_bizAttachmentOp == null)
                {
                    m_bizAttachmentOp = CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp") as PrivoVik.BaseData.Common.IBizAttachmentOp;
                }
                return m_bizAttachmentOp;

            }
        }

        public string BizType
        {
            get { return m_BizType; }
            set { m_BizType = value; }
        }
        private void AddAttachment(string FilePath)
    {
        // Only an empty string stops the upload here; the price-list handler sets "qt" before it
        // calls this method.
        if (this.BizType == "") return;
        string filter = "";
        DataRow tempRow;
        DialogResult reslut;
        byte[] data;
        // Matches only attachments stored outside any folder, where folder_id is either null or
        // empty.
        filter = "(folder_id is null or folder_id ='') and ";
        string ResultMessage = "";
        bool isOverWrite = false;
        string tempFileName = System.IO.Path.GetFileName(FilePath);
        try
        {
            using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                if (fs.Length > maxLength)
                {
                    ResultMessage = ResultMessage + string.Format(Resources.StringMailTooLarge, FilePath) + "\r\n";
                    fs.Close();
                    CMsgUtil.ShowMessage(ResultMessage);
                    return;
                }
                // Apostrophes are doubled so that a file name such as O'Neil.xls stays a valid
                // DataTable filter literal.
                DataRow[] dr = this.dsAttachment.InnerTable.Select(filter + "f_name='" + tempFileName.Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    #region
                    if (!isOverWrite)
                    {
                        // Cancel and No both leave without uploading; OK reuses the matching row,
                        // so the upload replaces that attachment.
                        reslut = FrmOverWriteConfirm.ShowForm(Resources.StringExistAttachment.ToString() + "\"" + FilePath + "\"" + Resources.StringIsOverWrite.ToString());
                        if (reslut == DialogResult.Cancel)
                        {
                            return;
                        }
                        else if (reslut == DialogResult.No)
                        {
                            return;
                        }
                        else if (reslut == DialogResult.OK)
                        {
                            isOverWrite = true;
                        }
                    }
                    #endregion
                    tempRow = dr[0];
                }
                else
                {
                    // A new attachment gets a fresh id and is linked to the current BizType and
                    // BizId; the row is added before the change is sent.
                    tempRow = this.dsAttachment.InnerTable.NewRow();
                    tempRow["attachment_id"] = CUtil.NewId();
                    tempRow["biz_type"] = this.BizType;
                    tempRow["biz_id"] = this.BizId;
                    tempRow["f_name"] = tempFileName;
                    tempRow["folder_id"] = null;
                    tempRow.EndEdit();
                    this.dsAttachment.InnerTable.Rows.Add(tempRow);
                }
                tempRow["update_date"] = DateTime.Now;
                tempRow["updater_id"] = CApp.CurrentSession.UserId;
                tempRow["updater_code"] = CApp.CurrentSession.UserCode;
                tempRow["updater_office_id"] = CApp.CurrentSession.OfficeID;
                tempRow["updater_office_code"] = CApp.CurrentSession.OfficeCode;
                // The whole file is read into memory; the earlier size check keeps this to at most
                // maxLength bytes.
                data = new byte[fs.Length];
                fs.Read(data, 0, (int)fs.Length);
                fs.Close();
                // The size is stored in whole kilobytes rounded up by one: 2048 bytes gives 3, and
                // an empty file gives 1.
                tempRow["f_size"] = data.Length / 1024 + 1;
                tempRow.EndEdit();
                try
                {
                    // Only the changed rows go to the server with the file bytes. On success the
                    // changes are accepted; on failure they are rolled back, so a new row does not
                    // stay in the table.
                    bizAttachmentOp.UpLoadFile(this.dsAttachment.GetChanges(), data);
                    dsAttachment.AcceptChanges();
                    ResultMessage = ResultMessage + Resources.StringSaveSuccessfully.ToString() + "\r\n";
                }
                catch (Exception ex)
                {
                    dsAttachment.RejectChanges();
                    ResultMessage = ResultMessage + FilePath + Resources.StringFailToSave.ToString() + ":" + ex.Message + "\r\n";
                }

            }
        }
        catch (Exception ex)
        {
            // Catches failures to open or read the file, which happen before any row is uploaded.
            ResultMessage = ResultMessage + FilePath + Resources.StringFailToSave.ToString() + ":" + ex.Message + "\r\n";
        }
        // All results are shown together in one message; the size-limit case has already shown its
        // own message and returned.
        if (ResultMessage != "")
        {
            CMsgUtil.ShowMessage(ResultMessage);
        }
    }
		/// <summary>
		/// Builds "name&lt;email&gt;" entries and adds each to the autocomplete list; FillRecipients
		/// puts them in the To, CC and BCC lists. The order is customer contacts, then personal contacts, then system
		/// users. Items are appended, never cleared, so each call adds them again. On any exception
		/// the entries gathered so far are still returned.
		/// </summary>
		private AutoCompleteStringCollection GetData()
		{
			AutoCompleteStringCollection callbackStringsCol = new AutoCompleteStringCollection();
			try
			{
				//联系人数据
			    CXmlCriteria xmlLinkman = new CXmlCriteria("crm_linkman");
                xmlLinkman.Filters.Filters.Add("create_userid", CApp.CurrentSession.UserId);
				xmlLinkman.Filters.Filters.Add("linkman_type", "em");				

				string strLinkmanXml = xmlLinkman.GetXml();
				mMySet = BizLinkman.Select(strLinkmanXml);
                //客户联系人数据
                mCusSet = BizCuslinkman.GetCusLinkman(";isall|T;iswrite|T");
                

                //系统用户
				CXmlCriteria xmlUser = new CXmlCriteria("bs_user");
                xmlUser.Filters.Filters.Add("deleted", "F");
                xmlUser.Filters.Filters.Add("active", "T");
                xmlUser.Filters.Filters.Add("email", "<>[null];<>");
				dsUser = this.BizUsers.Select(xmlUser.GetXml()); 
				// The extra "selected" column is added only when at least one user row came back.
				if (dsUser.Tables[0].Rows.Count != 0)
				{
					DataColumn col = new DataColumn("selected", typeof(string));
					dsUser.Tables[0].Columns.Add(col);
				}
                //客户联系人
                for (int i = 0; i < mCusSet.Tables[0].Rows.Count; i++)
                {
                    string emailLink = mCusSet.Tables[0].Rows[i]["linkman_name"].ToString() + "<" + mCusSet.Tables[0].Rows[i]["email"].ToString() + ">";
                        callbackStringsCol.Add(emailLink.Trim());
                }
				//个人联系人
				for (int i = 0; i < mMySet.Tables[0].Rows.Count; i++)
				{
                    string emailLink = mMySet.Tables[0].Rows[i]["linkman_name"].ToString() + "<" + mMySet.Tables[0].Rows[i]["email"].ToString() + ">";
                        callbackStringsCol.Add(emailLink.Trim());

				}
				//系统用户
				for (int i = 0; i < dsUser.Tables[0].Rows.Count; i++)
				{
					string emailUt = dsUser.Tables[0].Rows[i]["user_name"].ToString() + "<" + dsUser.Tables[0].Rows[i]["email"].ToString() + ">";
						callbackStringsCol.Add(emailUt.Trim());
				}
				return callbackStringsCol;
			}
			catch
			{}
			return callbackStringsCol;
		}

		private void EmailEditor_OnSendButtonClick(object sender, EventArgs e)
		{
			// Setting isSendclick lets the following Close pass FormClosing without asking the
			// editor.
			EmailEditor.MailSended = OnAftlerSendEmail;
			isSendclick = true;
			Close();
		}

		private void bgworker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Runs on the worker thread; GetData catches its own exceptions, so this returns a
			// collection, possibly partial, rather than throwing.
			e.Result = GetData();
		}

		private void bgworker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Skips filling when loading failed, leaving the drop-downs as they are.
			if (e.Error == null && e.Result != null)
			{
				FillRecipients((AutoCompleteStringCollection)e.Result);
			}
		}

		/// <summary>
		/// Adds every item to all three recipient combo boxes without checking for entries already
		/// there, so a second fill doubles them.
		/// </summary>
		private void FillRecipients(AutoCompleteStringCollection items)
		{
			foreach (string item in items)
			{
				this.EmailEditor.txtToValue.Items.Add(item);  //收件人combobox
				this.EmailEditor.txtCCValue.Items.Add(item);  //抄送人combobox
				this.EmailEditor.txtBCCValue.Items.Add(item); //密送人combobox
			}
		}
		
		private void FrmSendEmail_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closes started by Send, Save or the price-list action skip the editor's check.
			if (!isSendclick)
			{
				mCloseClick = EmailEditor.callColse();
				if (!mCloseClick)
				{
					e.Cancel = CanClose();
					// Once callColse returns false, the close is cancelled whatever CanClose
					// returned, so the form stays open.
					e.Cancel = true;

				}
			}
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.bgworker = new System.ComponentModel.BackgroundWorker();
            this.EmailEditor = new PrivoVik.EmailManage.Client.UctlEmailWriterEditEml();
            this.SuspendLayout();
            // 
            // bgworker
            // 
            this.bgworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_DoWork);
            this.bgworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_RunWorkerCompleted);
            // 
            // EmailEditor
            // 
            this.EmailEditor.CharSet = "utf-16";
            this.EmailEditor.DataSource = null;
            this.EmailEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmailEditor.IsEmailSale = false;
            this.EmailEditor.IsSplitSend = false;
            this.EmailEditor.Location = new System.Drawing.Point(0, 0);
            this.EmailEditor.LogoField = null;
            this.EmailEditor.LogoTable = null;
            this.EmailEditor.msendtime = "";
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.Size = new System.Drawing.Size(852, 592);
            this.EmailEditor.TabIndex = 0;
            this.EmailEditor.OnCloseButtonClick += new System.EventHandler(this.EmailEditor_OnCloseButtonClick);
            // 
            // FrmSendEmailEml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 592);
            this.Controls.Add(this.EmailEditor);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSendEmailEml";
            this.Tag = "FrmSendEmailEml";
            this.Text = "写邮件";
            this.ResumeLayout(false);

		}
		#endregion

		private void EmailEditor_OnSaveButtonClick(object sender, SaveEmailEventArgs e)
		{
			// Treated like Send so that the close after saving is not questioned.
			isSendclick = true;
			Close();
		}

		private void EmailEditor_changeCmbox(object sender, EventArgs e)
		{
			// Reloads the suggestions on the UI thread and appends them, so existing entries
			// appear again.
			FillRecipients(GetData());
		}

		private void EmailEditor_OnSkuSaleButtonClick(object sender, EventArgs e)
		{

		}

		private void EmailEditor_OnSavePrcLstButtonClick(object sender, EventArgs e)
		{
            // The dialog is reused, so this flag is set again before each showing.
            theFrmSelectQt.setCustEnale = false;
            if (theFrmSelectQt.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // SavePrcLst returns the path of the saved file, which AddAttachment then uploads.
            string file=this.EmailEditor.SavePrcLst("test");
            // Semicolons are removed from the selected quotation id, for example "Q1;" becomes
            // "Q1", and the result is used as the attachment's biz_id.
            this.BizId = theFrmSelectQt.QtId.Replace(";", "");
            this.BizType = "qt";
            this.AddAttachment(file);
            // The form closes after the upload attempt even when AddAttachment reported a failure.
            isSendclick = true;
		    Close();
            
		}
	}
}
