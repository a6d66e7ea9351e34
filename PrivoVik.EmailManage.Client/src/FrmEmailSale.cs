/*
 * Hosts an email editor control for writing sales emails and feeds it address suggestions, a SKU
 * picker and single-file attachment uploads. The constructor starts a background worker that
 * gathers suggestions from a local XML file, customer contacts, the user's own contacts and active
 * users, and the completion handler copies them into the To, CC and BCC drop-downs on the UI
 * thread. Init then sets the editor up for a new sales email with any attachments given to the
 * second constructor, and hooks its save and send events. A successful send closes the form, and
 * every send result is forwarded to MailSended. AddAttachment uploads one file under BizType and
 * BizId, reusing a same-named row after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Femiani.Forms.UI;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Product.Common;
using PrivoVik.Product.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.EmailManage.Common;
using PrivoVik.SaleOrder.Client;

namespace PrivoVik.EmailManage.Client
{
    public class FrmEmailSale : frmBase
    {
        private IContainer components;

        private BindingSource dtsSku;
        private BindingSource dtsSaleTemplate;

        /// <summary>
        /// 1024 * 1024 * 10 = 10,485,760 bytes; AddAttachment refuses any file longer than this
        /// before reading it.
        /// </summary>
        private int maxLength = (1024 * 1024 * 10);   // 最大文件大小

        private UctlEmailWriter EmailEditor;
        private BackgroundWorker bgworker;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The worker's DoWork and RunWorkerCompleted handlers are attached here, so they are
        /// already in place when the constructor calls RunWorkerAsync right after this method
        /// returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailSale));
            this.dtsSku = new System.Windows.Forms.BindingSource(this.components);
            this.dtsSaleTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.bgworker = new System.ComponentModel.BackgroundWorker();
            this.EmailEditor = new UctlEmailWriter();

            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSaleTemplate)).BeginInit();
            this.SuspendLayout();
            dtsSku.DataMember = "bs_sku";
            dtsSku.DataSource = typeof(CDsBsSku);
            dtsSaleTemplate.DataMember = "em_saletemplate";
            dtsSaleTemplate.DataSource = typeof(CDsEmSaletemplate);
            this.bgworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_DoWork);
            this.bgworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_RunWorkerCompleted);
            this.EmailEditor.CharSet = "utf-8";
            this.EmailEditor.DataSource = null;
            resources.ApplyResources(this.EmailEditor, "EmailEditor");
            this.EmailEditor.IsEmailSale = false;
            this.EmailEditor.IsSplitSend = true;
            this.EmailEditor.LogoField = null;
            this.EmailEditor.LogoTable = null;
            this.EmailEditor.msendtime = "";
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.OnCloseButtonClick += new System.EventHandler(this.EmailWriter_OnCloseButtonClick);
            this.EmailEditor.OnSkuSaleButtonClick += new System.EventHandler(this.EmailEditor_OnSkuSaleButtonClick);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EmailEditor);
            
            this.Name = "FrmEmailSale";
            this.Tag = "FrmEmailSale";
            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSaleTemplate)).EndInit();
            this.ResumeLayout(false);

        }
        #region 字段&属性
        
        private FrmEmailSaleSku mEmailSaleSku;
        /// <summary>
        /// Created on first access and then cached. The editor's current DataSource is handed to
        /// the dialog, and the editor is then pointed at the dialog's SkuSet, SkuTable and
        /// LogoField. This swap happens once per form, so a source set by the second constructor is
        /// what the dialog receives.
        /// </summary>
        private FrmEmailSaleSku EmailSaleSku
        {
            get
            {
                if (mEmailSaleSku == null)
                {
                    mEmailSaleSku = new FrmEmailSaleSku();
                    mEmailSaleSku.SetDataSour(EmailEditor.DataSource,mEmailSaleSku.SkuTable, mEmailSaleSku.LogoField);
                    EmailEditor.DataSource = mEmailSaleSku.SkuSet;
                    EmailEditor.LogoTable = mEmailSaleSku.SkuTable;
                    EmailEditor.LogoField = mEmailSaleSku.LogoField;
                }
                return mEmailSaleSku;
            }
        }

        /// <summary>
        /// mCusSet, mMySet and dsUser are filled by GetData on the worker thread.
        /// </summary>
        DataSet mCusSet;
        DataSet mMySet;
        IBizBase mBizLinkman;
        bool mCloseClick = false;

        DataSet dsUser;
        IBizBase mBizUsers;

        /// <summary>
        /// Resolved by server class name on first use; the 'as' cast leaves the property null if
        /// the created object is not an IBizBase.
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

        private IBizCusLinkmanSelect mBizCuslinkman;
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

        IBizBase BizUsers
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

        //附件相关
        public string[] attch;

        /// <summary>
        /// Raised after every SendComplete from the editor, whether or not the send succeeded.
        /// </summary>
        public SendEmailHandler MailSended;

        #endregion
        /// <summary>
        /// 初始化实例，主要用来显示模式窗口
        /// </summary>
        public FrmEmailSale()
        {
            InitializeComponent();


            this.EmailEditor.txtToValue.Text = "";
            // Suggestions load asynchronously from here on, so they may reach the drop-downs
            // before or after Init runs.
            bgworker.RunWorkerAsync();
        }

        /// <summary>
        /// 初始化实例，主要用来显示非模式窗口
        /// </summary>
        /// <param name="source"></param>
        /// <param name="logoTable"></param>
        /// <param name="logoField"></param>
        public FrmEmailSale(DataSet source, string logoTable, string logoField,string templateClass,string[] attchs)
            : this()
        {

            // The parameterless constructor has already run by this point, so the worker is
            // running while these editor properties are assigned.
            EmailEditor.DataSource = source;
            EmailEditor.LogoField = logoField;
            EmailEditor.LogoTable = logoTable;

            // InitData passes this array to the editor, so it has to be set before Init is called.
            this.attch = attchs;
        }

        /// <summary>
        /// Both save handlers set this to true, and InitData resets it to false.
        /// </summary>
        bool isSendclick = false;//点击发送还是暂存，true是发送
        /// <summary>
        /// Builds the suggestion list; bgworker_RunWorkerCompleted fills the To, CC and BCC
        /// drop-downs from it. Sources are added in this order: local file, customer contacts, own
        /// contacts, staff. If any step throws, the entries already added stay and the partial list
        /// is returned.
        /// </summary>
        private AutoCompleteStringCollection GetData()
        {
            List<string> localAddrs = new List<string>();
            AutoCompleteStringCollection aData = new AutoCompleteStringCollection();
            try
            {
                

                //本人联系人
                CXmlCriteria linkmanCriteria = new CXmlCriteria("crm_linkman");
                // Restricts own contacts to those created by the current user with linkman_type
                // "em".
                linkmanCriteria.Filters.Filters.Add("create_userid", CApp.CurrentSession.UserId);
                linkmanCriteria.Filters.Filters.Add("linkman_type", "em");
                string linkmanXml = linkmanCriteria.GetXml();
                mMySet = BizLinkman.Select(linkmanXml);

                //客户邮件联系人
                mCusSet = BizCuslinkman.GetCusLinkman(";isall|T");



                //销售员
                CXmlCriteria userCriteria = new CXmlCriteria("bs_user");
                userCriteria.Filters.Filters.Add("deleted", "F");
                userCriteria.Filters.Filters.Add("active", "T");
                // Users must be undeleted and active, and an email filter is also applied.
                userCriteria.Filters.Filters.Add("email", "<>[null];<>");
                string userXml = userCriteria.GetXml();
                dsUser = BizUsers.Select(userXml);
                // The extra "selected" column is added only when at least one user row was
                // returned.
                if (dsUser.Tables[0].Rows.Count != 0)
                {
                    DataColumn selectedColumn = new DataColumn("selected", typeof(string));
                    dsUser.Tables[0].Columns.Add(selectedColumn);
                }

                //本地保存的邮箱地址
                string localPath = CApp.StartupPath + @"\email\emailAddress.xml";
                if (System.IO.File.Exists(localPath))
                {
                    // The file is first read line by line and trimmed into localAddrs, then parsed
                    // again below as DataSet XML.
                    System.IO.StreamReader sr = new System.IO.StreamReader(localPath, Encoding.Default);
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        localAddrs.Add(line.Trim());
                    }
                    sr.Close();

                    DataSet addr = new DataSet();
                    addr.ReadXml(localPath);
                    DataRow[] drow = null;
                    // A file that yields no table makes Tables[0] throw; the catch then returns
                    // the list before any server entries are added.
                    if (addr.Tables[0] != null)
                    {
                        // Sorting by frequency descending puts the most-used saved addresses
                        // first.
                        drow = addr.Tables[0].Select("", "frequency desc");
                    }

                    if (drow != null)
                    {
                        foreach (DataRow dr in drow)
                        {
                            // Saved entries add only the bare email, while the loops below add
                            // "name<email>".
                            string s = dr["email"].ToString();
                            aData.Add(s);
                        }
                    }
                }


                for (int i = 0; i < mCusSet.Tables[0].Rows.Count; i++)
                {
                    // A contact named A with email B becomes "A<B>"; Trim removes only outer
                    // whitespace.
                    string c = mCusSet.Tables[0].Rows[i]["linkman_name"].ToString() + "<" + mCusSet.Tables[0].Rows[i]["email"].ToString() + ">";
                    aData.Add(c.Trim());
                }


                for (int i = 0; i < mMySet.Tables[0].Rows.Count; i++)
                {
                    string c = mMySet.Tables[0].Rows[i]["linkman_name"].ToString() + "<" + mMySet.Tables[0].Rows[i]["email"].ToString() + ">";
                    aData.Add(c.Trim());
                }


                for (int i = 0; i < dsUser.Tables[0].Rows.Count; i++)
                {
                    string c = dsUser.Tables[0].Rows[i]["user_name"].ToString() + "<" + dsUser.Tables[0].Rows[i]["email"].ToString() + ">";
                    aData.Add(c.Trim());
                }
                // Duplicates are not removed, so an address found in several sources appears once
                // for each source.
                return aData;
            }
            catch
            {
            }
            return aData;
        }

        public override void Init(string args)
        {
            // The editor is initialised before the save and send handlers are attached.
            InitData();
            InitEvent();
        }

        private void InitEvent()
        {
            EmailEditor.SaveButtonClick += new EventHandler<SaveEmailEventArgs>(OnSaveButtonClick);
            EmailEditor.SendComplete += new SendEmailHandler(EmailEditor_MailSended);
            EmailEditor.OnSaveSendedButtonClick += new EventHandler<SaveEmailEventArgs>(OnSaveSendedButtonClick);
        }

        public override bool CanClose()
        {


            // Whether the form may close is decided entirely by the editor.
            return EmailEditor.CanClose();
        }
        void OnSaveButtonClick(object sender, SaveEmailEventArgs e)
        {
            isSendclick = true;
        }
        void OnSaveSendedButtonClick(object sender, SaveEmailEventArgs e)
        {
            isSendclick = true;
            // Saving a sent mail also closes the form.
            this.Close();

        }
        private void InitData()
        {
            // Overrides the false set in InitializeComponent, so the editor works in sales mode
            // from Init onward.
            EmailEditor.IsEmailSale = true;
            string option = string.Format("emailoptype={0}", PrivoVik.Email.EmailOpType.emNew.ToString());
            EmailEditor.InitData(option, attch, null);
            mCloseClick = false;
            isSendclick = false;

        }


        private void EmailWriter_OnCloseButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EmailEditor_OnSkuSaleButtonClick(object sender, EventArgs e)
        {
            // Modal; the same cached dialog instance is shown on every click.
            EmailSaleSku.ShowDialog();
        }
        private void bgworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is read only when the worker raised no error, because reading Result after a
            // failure throws.
            AutoCompleteStringCollection aData = (e.Error == null) ? e.Result as AutoCompleteStringCollection : null;
            if (aData != null)
            {
                foreach (string s in aData)
                {
                    // Every suggestion is added to all three recipient boxes.
                    EmailEditor.txtToValue.Items.Add(s);
                    EmailEditor.txtCCValue.Items.Add(s);
                    EmailEditor.txtBCCValue.Items.Add(s);
                }
            }
            
        }


        private void bgworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread; GetData touches no controls, and its list is handed to
            // RunWorkerCompleted.
            e.Result = GetData();
        }

        private void EmailEditor_MailSended(object sender, PrivoVik.EmailManage.Common.SendEmailEventArgs args)
        {

            // A failed send leaves the form open, but the result is still forwarded below, after
            // any Close.
            if (args.Success)
            {
                this.Close();
            }

            if (MailSended != null)
            {
                MailSended(sender, args);
            }
        }

        FrmEmSelectQt mFrmSelectQt;
        private FrmEmSelectQt theFrmSelectQt
        {
            get
            {
                if (mFrmSelectQt == null)
                {
                    mFrmSelectQt = new FrmEmSelectQt();
                }
                return mFrmSelectQt;
            }
        }

        #region 附件相关
        /// <summary>
        /// Created once and kept for the form's lifetime, so files uploaded earlier are matched by
        /// name on later calls.
        /// </summary>
        private CDsBsAttachment m_dsAttachment;
        // 数据集对象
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
        private IBizAttachmentOp bizAttachmentOp
        {
            get
            {
                if (m_bizAttachmentOp == null)
                {
                    // A direct cast, so an object of the wrong type throws InvalidCastException
                    // rather than giving null.
                    m_bizAttachmentOp = (IBizAttachmentOp)CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp");
                }
                return m_bizAttachmentOp;
            }
        }

        /// <summary>
        /// 附件业务类型。
        /// </summary>
        public string BizType
        {
            get { return m_BizType; }
            set { m_BizType = value; }
        }
        private string m_BizType;
        /// <summary>
        /// 业务标识。
        /// </summary>
        public string BizId
        {
            get { return mBizId; }
            set { mBizId = value; }
        }
        private string mBizId;

        #endregion
        private void AddAttachment(string FilePath)
        {
            // Only an empty string stops the upload here; a null BizType does not.
            if (this.BizType == "")
            {
                return;
            }
            // 构建过滤条件
            string filter = "";

            string folder_id = null;
            // Name matches are limited to rows with no folder, which is also the folder new rows
            // get.
            filter += "(folder_id is null or folder_id ='') and ";
            string sErr = ""; // 成功的提示信息
            // Local to this call, so the overwrite-all choice never carries over to another file.
            bool bYesForAll = false; // 是否覆盖所有同名文档

            // 逐个文件进行上传
            string fName = Path.GetFileName(FilePath);
            try
            {
                using (FileStream sr = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    if (sr.Length > maxLength)
                    {
                        sErr += (string.Format(Properties.Resources.StringMailTooLarge, FilePath)) + "\r\n";
                        sr.Close();
                        CMsgUtil.ShowMessage(sErr);
                        return;
                    }
                    // Single quotes are doubled for DataTable.Select, so a'b.txt becomes
                    // f_name='a''b.txt'.
                    DataRow[] aNewRows = this.dsAttachment.InnerTable.Select(filter + "f_name='" + fName.Replace("'", "''") + "'");
                    DataRow newRow;
                    #region 检查同名文档

                    if (aNewRows.Length > 0)
                    {
                        if (!bYesForAll)
                        {


                            // Cancel and No abandon the upload; OK sets overwrite-all; any other
                            // result, such as Yes, falls through and overwrites.
                            DialogResult result = FrmOverWriteConfirm.ShowForm(
                               Properties.Resources.StringExistAttachment.ToString() + "\"" + FilePath + "'"
                               + Properties.Resources.StringIsOverWrite.ToString());
                            if (result == DialogResult.Cancel)
                            {
                                return;
                            }
                            if (result == DialogResult.No)
                            {
                                return;
                            }
                            if (result == DialogResult.OK)
                            {
                                bYesForAll = true;
                            }
                        }
                        // Overwriting reuses the existing row, so its attachment_id stays the
                        // same.
                        newRow = aNewRows[0];//如果点击了全部覆盖,时也只会往集合中添加一行,因为aNewRows为附但集合中相同的那一行

                    }
                    #endregion

                    else
                    {
                        newRow = this.dsAttachment.InnerTable.NewRow();
                        newRow["attachment_id"] = CUtil.NewId();
                        newRow["biz_type"] = this.BizType;
                        newRow["biz_id"] = this.BizId;
                        newRow["f_name"] = fName;
                        newRow["folder_id"] = folder_id;
                        newRow.EndEdit();
                        this.dsAttachment.InnerTable.Rows.Add(newRow);
                    }

                    // Updater fields are stamped on both new and overwritten rows.
                    newRow["update_date"] = DateTime.Now;
                    newRow["updater_id"] = CApp.CurrentSession.UserId;
                    newRow["updater_code"] = CApp.CurrentSession.UserCode;
                    newRow["updater_office_id"] = CApp.CurrentSession.OfficeID;
                    newRow["updater_office_code"] = CApp.CurrentSession.OfficeCode;

                    // 获取文件数据流
                    byte[] fileData = new byte[sr.Length];
                    // The whole file is read in one call; the int cast is within range because the
                    // size check caps the length at 10 MB.
                    sr.Read(fileData, 0, (int)sr.Length);
                    sr.Close();

                    // Size in KB is bytes / 1024 + 1, so 1000 bytes gives 1 and 1024 bytes gives
                    // 2.
                    newRow["f_size"] = fileData.Length / 1024 + 1;
                    newRow.EndEdit();
                    DataRowState rowState = newRow.RowState;
                    try
                    {

                        // Only the changed rows are sent with the data. On success they are
                        // accepted; on failure RejectChanges drops an added row or restores an
                        // overwritten one.
                        this.bizAttachmentOp.UpLoadFile(this.dsAttachment.GetChanges(), fileData);
                        this.dsAttachment.AcceptChanges();
                        sErr += (Properties.Resources.StringSaveSuccessfully.ToString()) + "\r\n";
                    }
                    catch (Exception de)
                    {
                        this.dsAttachment.RejectChanges();
                        sErr += FilePath + Properties.Resources.StringFailToSave.ToString() + ":" + de.Message + "\r\n";
                    }

                }
            }
            catch (Exception err)
            {
                // Covers failures outside the upload itself, such as a file that cannot be opened.
                sErr += FilePath + Properties.Resources.StringFailToSave.ToString() + ":" + err.Message + "\r\n";


            }
            // One message box reports the combined success or failure text for the file.
            if (sErr != "")
            {
                CMsgUtil.ShowMessage(sErr);
            }
        }



        private void OnSavePrcLstButtonClick(object sender, EventArgs e)
        {

        }
    }

}
