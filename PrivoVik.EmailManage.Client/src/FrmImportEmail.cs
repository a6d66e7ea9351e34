/*
 * Imports e-mail files into one of the current user's mail accounts and folders: .eml files are
 * parsed directly and .msg files are read through Outlook automation, and each resulting MIME
 * message goes to a server-side email operation object. The constructor reads a preselected
 * account and folder from its argument string, then fills the account box; if the user has no
 * account, Close is called. OK runs Import, which imports a single chosen file at once on the UI
 * thread and hands a chosen folder to backgroundWorker1. The worker marshals each file's import
 * back to the UI thread with Invoke and then moves the file into a subfolder. mLocation and
 * mEmailAddr are set before Import and shared by every file's import; GetDisplayName looks
 * addresses up in three lazily loaded, cached lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Email.Mime;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmImportEmail : Form
    {
        #region Tructure

        /// <summary>
        /// The argument string is split into a hashtable by CUtil.ParseFormArgs, and the keys
        /// thecurrentemail, localemail and localtext preset the account, the folder key and the
        /// folder's display text.
        /// </summary>
        public FrmImportEmail(string currentemail)
        {
            InitializeComponent();
            // Each key is optional. A missing key leaves its field at its initial value: an empty
            // string for setcurrentEmail and null for the two location fields.
            Hashtable para = CUtil.ParseFormArgs(currentemail);
            if (para.Contains("thecurrentemail"))
            {
                setcurrentEmail = para["thecurrentemail"].ToString();
            }

            if (para.Contains("localemail"))
            {
                mLocation = para["localemail"].ToString();
            }
            if (para.Contains("localtext"))
            {
                mLocationText = para["localtext"].ToString();
            }

            // BindFromAddress reads setcurrentEmail and mLocationText, so both must be assigned
            // before this call.
            if (!BindFromAddress())
            {
                Close();
            }
        }

        #endregion
        #region Property

        /// <summary>
        /// Customer linkmen are fetched from the server on first read and cached for the form's
        /// lifetime; GetDisplayName searches this list first.
        /// </summary>
        private DataSet CustomerLinkmanData
        {
            get
            {
                if (customerLinkmanData == null)
                {
                    customerLinkmanData = BizCustomerLinkman.GetCusLinkman(";isall|T");
                }
                return customerLinkmanData;
            }
        }
        /// <summary>
        /// CRM linkmen are limited to rows created by the current session's user with linkman_type
        /// "em". The criteria object is serialized to XML and passed to Select once, and the result
        /// is cached.
        /// </summary>
        private DataSet CrmLinkmanData
        {
            get
            {
                if (crmLinkmanData == null)
                {
                    CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
                    criteria.Filters.Filters.Add("create_userid", PrivoVik.Common.CApp.CurrentSession.UserId);
                    criteria.Filters.Filters.Add("linkman_type", "em");
                    string xml = criteria.GetXml();
                    crmLinkmanData = BizCrmLinkman.Select(xml);
                }
                return crmLinkmanData;
            }
        }
        /// <summary>
        /// Active, non-deleted users with a filter on the email column are loaded once and cached;
        /// they are the last source GetDisplayName searches.
        /// </summary>
        private DataSet UserData
        {
            get
            {
                if (userData == null)
                {
                    CXmlCriteria criteria = new CXmlCriteria("bs_user");
                    criteria.Filters.Filters.Add("deleted", "F");
                    criteria.Filters.Filters.Add("active", "T");
                    criteria.Filters.Filters.Add("email", "<>[null];<>");
                    userData = BizUsers.Select(criteria.GetXml());
                }
                return userData;
            }
        }

        
        /// <summary>
        /// The server object is created by type name on first use and kept. Because of the 'as'
        /// cast, the property returns null if the created object does not implement IBizEmailOp.
        /// </summary>
        private IBizEmailOp BizEmailOp
        {
            get
            {
                if (this.mBizEmailOp == null)
                {
                    this.mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return this.mBizEmailOp;
            }
        }
        /// <summary>
        /// Created and cached the same way as BizEmailOp; it supplies CustomerLinkmanData.
        /// </summary>
        private IBizCusLinkmanSelect BizCustomerLinkman
        {
            get
            {
                if (bizCustomerLinkman == null)
                {
                    bizCustomerLinkman = CApp.CreateObject("PrivoVik.EmailManage.Server.BizCusLinkmanSelect") as IBizCusLinkmanSelect;
                }
                return bizCustomerLinkman;
            }
        }
        /// <summary>
        /// Created and cached on first use; it supplies CrmLinkmanData.
        /// </summary>
        private IBizBase BizCrmLinkman
        {
            get
            {
                if (bizCrmLinkman == null)
                {
                    bizCrmLinkman = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizCrmLinkman") as IBizBase;
                }
                return bizCrmLinkman;
            }
        }
        /// <summary>
        /// Created and cached on first use; it supplies UserData.
        /// </summary>
        private IBizBase BizUsers
        {
            get
            {
                if (bizUsers == null)
                {
                    bizUsers = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as IBizBase;
                }
                return bizUsers;
            }
        }

        #endregion
        #region Event Handle

        /// <summary>
        /// A non-empty txtSingle makes Import treat this path as a single-file import.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSingle.Text = openFileDialog1.FileName;
            }
        }
        /// <summary>
        /// A non-empty txtBatch makes Import run the background batch over every file directly in
        /// this folder.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBatch.Text = folderBrowserDialog1.SelectedPath;
            }
        }
        private void btnMailBox_Click(object sender, EventArgs e)
        {
            FrmEmailBoxSelect form = new FrmEmailBoxSelect();
            if (form.ShowForm() == DialogResult.OK)
            {
                mLocation = form.EmailLocation;
                mLocationText = form.LocationText;
                txtMailPath.Text = string.Format("\\{0}\\{1}", cmbEmail.SelectedValue, mLocationText);
            }
        }
        /// <summary>
        /// The Outlook check runs again on every OK press; ImportByFile reads the result only for
        /// .msg files.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            isOutlookInstalled = this.IsInstallOutlook();
            // The button stays disabled while importing. It is enabled again after a validation
            // message, a single import (done, refused or failed), or a cancelled or successful batch.
            btnOk.Enabled = false;
            // The account text is captured here and passed to ReceiveEmail for every file of this
            // import.
            mEmailAddr = cmbEmail.Text;
            // Both a folder key and an account are required. Without a folder chosen in the dialog
            // or passed in through the constructor, the import does not start.
            if (string.IsNullOrEmpty(mLocation) || string.IsNullOrEmpty(mEmailAddr))
            {
                CMsgUtil.ShowError("未选定邮件地址或邮件箱");
                btnOk.Enabled = true;
                return;
            }

            Import();
        }

        #endregion

        #region 判断本机是否装有Outlook

        /// <summary>
        /// Outlook counts as installed when the key Software\Microsoft\office\outlook exists under
        /// the current user's hive; no other hive is checked.
        /// </summary>
        private bool IsInstallOutlook()
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
            rk = rk.OpenSubKey(@"Software\Microsoft\office\outlook");
            if(rk!=null)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 自定义方法
        //解析Outlook Msg文件
        private Mime GetMineFromMsg(string path)
        {
            
            // An Outlook application instance is started through COM, and the .msg file is opened
            // with OpenSharedItem. The result is cast with 'as', so an item that is not a MailItem
            // gives null here.
            Microsoft.Office.Interop.Outlook.Application myApp = new Microsoft.Office.Interop.Outlook.Application();
            Microsoft.Office.Interop.Outlook.NameSpace myNameSpace = myApp.GetNamespace("MAPI");
            Microsoft.Office.Interop.Outlook.MailItem itm = null;
            itm = myNameSpace.OpenSharedItem(path) as Microsoft.Office.Interop.Outlook.MailItem;

            string bodyText = itm.Body;
            string bodyHtml = itm.HTMLBody;
            // The From address is the account picked in cmbEmail, not the sender stored in the
            // .msg file.
            string fromEmail = cmbEmail.Text;
            string subject = itm.Subject;
            AddressList fromAddres = new AddressList();
            AddressList toAddres = new AddressList(); 
            fromAddres.Add(new MailboxAddress(fromEmail));
            string to = itm.To;
            if (!string.IsNullOrEmpty(to))
            {
                toAddres.Parse(to.Replace(';', ',').Trim());
            }
            // This flag is passed to Mime.CreateSimple and counts inline images as well as
            // ordinary attachments.
            bool hasAttachs = itm.Attachments.Count > 0 ? true : false;
            List<MimeEntity> imageEntityList = new List<MimeEntity>();
            // Outlook's Attachments collection is indexed from 1, so the loop runs from 1 to Count
            // inclusive.
            for (int n = 1; n <= itm.Attachments.Count; ++n)
            {
                bool isAddAttach = true;
                byte[] imageData = null;
                string fileName = itm.Attachments[n].FileName;
                // The copy is written to an Email folder under the application's startup
                // directory. Its name has a 32-hex-digit GUID prefix with the dashes removed, so
                // two attachments with the same name get different files.
                string savefilepath = Application.StartupPath + "\\Email\\" + Guid.NewGuid().ToString().Replace("-", "") + Path.GetFileName(fileName);
                itm.Attachments[n].SaveAsFile(savefilepath);
                // An attachment referenced by cid in the HTML body is inline. The body keeps its
                // cid reference and the image goes with the message as an inline part of that
                // Content-ID; its saved copy is deleted and it is not added as an attachment.
                if (bodyHtml.Contains("cid:" + fileName))
                {
                    int nAttimageTagIndex = bodyHtml.IndexOf("cid:" + fileName);//获取CID:位置
                    // Example: for fileName "a.png", filenameLength is 9, so the closing-quote
                    // search starts just after "cid:a.png". In src="cid:a.png@01D2", the whole
                    // "a.png@01D2" is the inline part's Content-ID.
                    int filenameLength = fileName.Length + 4;                 //加四是因为"cid:" 是这几个加一个双引号
                    // The Content-ID runs from "cid:" up to the next double quote after the file
                    // name.
                    int imageTag2rightIndex = bodyHtml.IndexOf("\"", nAttimageTagIndex + filenameLength);
                    string replaceImageName = bodyHtml.Substring(nAttimageTagIndex, imageTag2rightIndex - nAttimageTagIndex);
                    MimeEntity inlineEntity = new MimeEntity();
                    // The part is labelled image/jpeg whatever the attachment's actual file type.
                    inlineEntity.ContentType = MediaType_enum.Image_jpeg;
                    inlineEntity.ContentDisposition = ContentDisposition_enum.Inline;
                    inlineEntity.ContentTransferEncoding = ContentTransferEncoding_enum.Base64;
                    inlineEntity.ContentDisposition_FileName = Path.GetFileName(fileName);
                    // Substring(4) drops the "cid:" prefix, so only the identifier itself becomes
                    // the Content-ID.
                    inlineEntity.ContentID = replaceImageName.Substring(4);
                    inlineEntity.Data = File.ReadAllBytes(savefilepath);
                    File.Delete(savefilepath);
                    imageEntityList.Add(inlineEntity);
                    isAddAttach = false;
                }
                else
                {
                    // The saved copy is read back whole into imageData, with its length converted
                    // to int. On this branch isAddAttach is still true, so the copy is deleted
                    // once it has been read.
                    FileStream logFileStream = new FileStream(savefilepath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    int numBytes = Convert.ToInt32(logFileStream.Length);
                    imageData = new byte[numBytes];
                    logFileStream.Read(imageData, 0, numBytes);
                    if (logFileStream != null)
                    {
                        logFileStream.Close();
                        logFileStream = null;
                    }
                    if (File.Exists(savefilepath))
                    {
                        if (isAddAttach)
                        {
                            File.Delete(savefilepath);
                        }
                    }
                    // This part is labelled image/jpeg with attachment disposition, whatever its
                    // file type.
                    MimeEntity imageEntity = new MimeEntity();
                    imageEntity.ContentType = MediaType_enum.Image_jpeg;
                    imageEntity.ContentDisposition = ContentDisposition_enum.Attachment;
                    imageEntity.ContentTransferEncoding = ContentTransferEncoding_enum.Base64;
                    imageEntity.ContentDisposition_FileName = Path.GetFileName(fileName);
                    imageEntity.Data = imageData;
                    imageEntityList.Add(imageEntity);

                }
            }
            // CreateSimple builds the main entity from the body and headers. Cc and Bcc are then
            // set on it, and every collected part is appended as a child in attachment order.
            Mime mimeOutlook = Mime.CreateSimple(fromAddres, toAddres, subject, bodyText, bodyHtml, hasAttachs);
            if (!string.IsNullOrEmpty(itm.CC))
            {
                AddressList cc = new AddressList();
                cc.Parse(itm.CC.Replace(';', ',').Trim());
                mimeOutlook.MainEntity.Cc = cc;
            }
            if (!string.IsNullOrEmpty(itm.BCC))
            {
                AddressList bcc = new AddressList();
                bcc.Parse(itm.BCC.Replace(';', ',').Trim());
                mimeOutlook.MainEntity.Bcc = bcc;
            }

            foreach (MimeEntity image in imageEntityList)
            {
                mimeOutlook.MainEntity.ChildEntities.Add(image);
            }

            // The item is closed without saving and Outlook is told to quit. FinalReleaseComObject
            // drops each runtime-callable wrapper, and the forced collection with
            // WaitForPendingFinalizers finalizes any wrappers that are left.
            itm.Close(Microsoft.Office.Interop.Outlook.OlInspectorClose.olDiscard);
            myApp.Quit();
            if ((itm) != null)
            {
                Marshal.FinalReleaseComObject(itm);
            }
            if ((myNameSpace) != null)
            {
                Marshal.FinalReleaseComObject(myNameSpace);
            }
            if ((myApp) != null)
            {
                Marshal.FinalReleaseComObject(myApp);
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();

            return mimeOutlook;

            
        }

        /// <summary>
        /// Both sources may be filled at once. In that case the single file is imported first,
        /// synchronously, and the batch starts afterwards.
        /// </summary>
        private void Import()
        {
            if (!string.IsNullOrEmpty(txtSingle.Text))
            {
                // Enabled before the import, so a refused or failing file leaves it usable; the flag
                // is cleared so that only this file's import reports success.
                btnOk.Enabled = true;
                mImportSucc = false;
                ImportByFile(txtSingle.Text);
                if (mImportSucc)
                {
                    CMsgUtil.ShowMessage("导入完成!");
                }
            }
            if (!string.IsNullOrEmpty(txtBatch.Text))
            {
                //批量导入
                string path = txtBatch.Text;
                if (!Directory.Exists(path))
                {
                    CMsgUtil.ShowError(path + ",指定的路径不存在");
                    btnOk.Enabled = true;
                    return;
                }
                // Files is kept in a field because DoWork iterates it on the worker thread. The
                // bar's Maximum equals the file count that DoWork reports against; for example,
                // with 5 files, values 1 to 5 are reported.
                Files = Directory.GetFiles(path);
                //设置总值
                progressBar1.Maximum = Files.Length;
                // Disabled while the batch runs, also after a single import above; the batch's end
                // enables it.
                btnOk.Enabled = false;
                // RunWorkerAsync returns at once. The outcome arrives later in
                // backgroundWorker1_RunWorkerCompleted.
                backgroundWorker1.RunWorkerAsync(path);
            }
            // When neither source is filled, only a prompt is shown and the button is enabled
            // again.
            if (string.IsNullOrEmpty(txtSingle.Text) && string.IsNullOrEmpty(txtBatch.Text))
            {
                CMsgUtil.ShowMessage("请输入信件导入源");
                btnOk.Enabled = true;
            }
        }

        /// <summary>
        /// Walks the folder on the calling thread, importing each file and then moving it into a
        /// fixed-name subfolder. A file whose import or move throws is logged and stays where it
        /// is, and the bar advances either way.
        /// </summary>
        private void ImportByPath(string path)
        {
            if (!Directory.Exists(path))
            {
                CMsgUtil.ShowError(path + ",指定的路径不存在");
                return;
            }

            //创建已成功导入的文件存放目录
            string importedFilePath = path + "\\已导入文件\\";
            Directory.CreateDirectory(importedFilePath);
            string[] files = Directory.GetFiles(path);

            // 设置总值
            progressBar1.Maximum = files.Length;

            foreach (string file in files)
            {
                //导入
                try
                {
                    ImportByFile(file);
                    // The file keeps the name that follows its last backslash; for example,
                    // "C:\in\a.eml" is moved to "C:\in\<subfolder>\a.eml".
                    File.Move(file, importedFilePath + file.Substring(file.LastIndexOf('\\') + 1));
                }
                catch (Exception ex)
                {
                    LoggerFactory.Instance.Logger.WriteLog(ex);
                }
                progressBar1.Value = progressBar1.Value + 1;
            }
        }

        /// <summary>
        /// The parser is chosen by extension, compared in lower case, so ".EML" also matches. A
        /// missing file, an unsupported extension or a .msg without Outlook shows a message and
        /// returns without throwing and without setting mImportSucc.
        /// </summary>
        private void ImportByFile(string file)
        {
            if (!File.Exists(file))
            {
                CMsgUtil.ShowError(file + ",指定的文件不存在!");
                return;
            }
            if (Path.GetExtension(file).ToLower() == ".eml")
            {
                mMime = Mime.Parse(file);
            }
            else if (Path.GetExtension(file).ToLower() == ".msg")
            {
                if (!isOutlookInstalled)
                {
                    MessageBox.Show("请先安装OutLook!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                mMime = GetMineFromMsg(file);
            }
            else
            {
                CMsgUtil.ShowError(file + ",不是eml或msg邮件文件!");
                return;
            }
            //解析发件人和收件人
            string displayName = GetDisplayName(mMime, mLocation);
            // The server receives the account, the serialized MIME bytes, the folder key, the name
            // of the Imported mailbox enum member and the computed display name. mImportSucc is
            // set only after this call returns.
            BizEmailOp.ReceiveEmail(mEmailAddr, mMime.ToByteData(), mLocation, MailBox.Imported.ToString(), displayName);
            mMime = null;
            mImportSucc = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// CancelAsync only raises CancellationPending. DoWork checks that flag before each file,
        /// so the file being imported at the time still finishes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        private string GetDisplayName(Mime mime , string location)
        {
            if (mime == null)
            {
                return string.Empty;
            }
            string fromEmail = string.Empty;
            string display = string.Empty;
            string displayname = string.Empty;

            location = location.ToLower();
            if (location == "send" || location == "sended")
            {
                //若是寄件箱，则取收件人
                if (mime.MainEntity.To != null && mime.MainEntity.To.Mailboxes.Length > 0)
                {
                    string recevierName = string.Empty;
                    int nIndex = 0;
                    foreach (MailboxAddress mark in mime.MainEntity.To.Mailboxes)
                    {
                        display = MimeUtils.DecodeWords(mark.DisplayName);
                        fromEmail = mark.EmailAddress;
                        if (string.IsNullOrEmpty(fromEmail))
                        {
                            // A recipient without an address is skipped and does not advance
                            // nIndex, so the joined result never starts with ';'.
                            continue;
                        }
                        fromEmail = fromEmail.ToLower();
                        recevierName = GetDisplayName(fromEmail);
                        if (recevierName == string.Empty)
                        {
                            if (string.IsNullOrEmpty(display))
                            {
                                recevierName = fromEmail;
                            }
                            else
                            {
                                recevierName = display;
                            }
                        }
                        if (nIndex == 0)
                        {
                            displayname = recevierName;
                        }
                        else
                        {
                            displayname = displayname + ";" + recevierName;
                        }
                        nIndex++;
                    }
                }
            }
            else if (location == "inbox")
            {
                //收件箱取发件人
                if (mime.MainEntity.From != null && mime.MainEntity.From.Mailboxes.Length > 0)
                {
                    display = MimeUtils.DecodeWords(mime.MainEntity.From.Mailboxes[0].DisplayName);
                    fromEmail = mime.MainEntity.From.Mailboxes[0].EmailAddress;
                    if (string.IsNullOrEmpty(fromEmail))
                    {
                        return string.Empty;
                    }
                    fromEmail = fromEmail.ToLower();
                    displayname = GetDisplayName(fromEmail);
                    if (displayname == string.Empty)
                    {
                        if (string.IsNullOrEmpty(display))
                        {
                            displayname = fromEmail;
                        }
                        else
                        {
                            displayname = display;
                        }
                    }
                }
            }
            return displayname;
        }

        /// <summary>
        /// Searches customer linkmen, then CRM linkmen, then users, and returns the first match.
        /// Each stored email is lower-cased before comparison, while the argument is compared as
        /// given; both callers lower-case it first. An empty result means "not found" to the
        /// callers.
        /// </summary>
        private string GetDisplayName(string mailAddress)
        {
            //从客户联系人中取
            foreach (DataRow r in CustomerLinkmanData.Tables[0].Rows)
            {
                if (mailAddress == r["email"].ToString().ToLower())
                {
                    return r["linkman_name"].ToString();
                }
            }
            //从EMP_LINKMAN 中取
            foreach (DataRow r in CrmLinkmanData.Tables[0].Rows)
            {
                if (mailAddress == r["email"].ToString().ToLower())
                {
                    return r["linkman_name"].ToString();
                }
            }
            //从内部人员中取
            foreach (DataRow r in UserData.Tables[0].Rows)
            {
                if (mailAddress == r["email"].ToString().ToLower())
                {
                    return r["user_name"].ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Binds the account box to the user's addresses and returns false when there are none. The
        /// row marked is_default='T' is preselected, otherwise the first row. A preset account from
        /// the constructor then overrides that choice.
        /// </summary>
        private bool BindFromAddress()
        {
            DataSet ds = BizEmailOp.GetEmailAddrByUserId(PrivoVik.Common.CApp.CurrentSession.UserId);
            if (ds.Tables[0].Rows.Count == 0)
            {
                CMsgUtil.ShowMessage(PrivoVik.EmailManage.Client.Properties.Resources.StringNoMailboxForUser + "!");
                return false;
            }
            cmbEmail.DataSource = ds.Tables[0];
            cmbEmail.DisplayMember = "email_address";
            cmbEmail.ValueMember = "email_address";
            DataRow[] drs = ds.Tables[0].Select(string.Format("{0}='T'", "is_default"));
            if (drs != null && drs.Length > 0)
            {
                cmbEmail.SelectedValue = drs[0]["email_address"];
            }
            else
            {
                cmbEmail.SelectedIndex = 0;
            }

            if (!string.IsNullOrEmpty(setcurrentEmail))
            {
                cmbEmail.SelectedValue = setcurrentEmail;
                // The path text is filled only when a folder text was passed in and it differs
                // from the preset account.
                if (!string.IsNullOrEmpty(mLocationText) && setcurrentEmail != mLocationText)
                {
                    txtMailPath.Text = string.Format("\\{0}\\{1}", cmbEmail.SelectedValue, mLocationText);
                }
            }
            return true;
        }
        #endregion

        #region 后台处理

        /// <summary>
        /// Runs on the worker thread. hasHandle counts the files handled in this run and is reset
        /// at the start, and the destination subfolder is named by a resource string and created if
        /// absent.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            hasHandle = 0;
            // The folder is passed in by Import, as the worker thread does not read the screen's boxes.
            string path = (string)e.Argument;

            //已导入的邮件转移到指定目录中
            string importedFilePath = path + "\\" + PrivoVik.EmailManage.Client.Properties.Resources.StringImportedMail + "\\";
            //创建已成功导入的文件存放目录
            Directory.CreateDirectory(importedFilePath);

            foreach (string file in Files)
            {
                // Cancellation is checked before each file. Setting e.Cancel makes
                // RunWorkerCompleted see Cancelled.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The name is taken after the last '\' or '/', so both separators are handled.
                string fileName = file.Substring(file.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                string moveToPath = importedFilePath + fileName;

                // The file is imported on the screen's thread: the import reads the chosen account
                // and shows its questions and messages there.
                this.Invoke(new MethodInvoker(delegate {
                try
                {
                    // When a file of the same name was imported before, the user is asked. Yes
                    // imports the file again and replaces the old copy. No leaves the source file
                    // unimported and in place, but it is still counted toward progress.
                    if (File.Exists(moveToPath))
                    {
                        if (CMsgUtil.ShowQuestion(string.Format(PrivoVik.EmailManage.Client.Properties.Resources.StringExistImportFileName +
                            Environment.NewLine + Environment.NewLine + PrivoVik.EmailManage.Client.Properties.Resources.StringComfirmImportMail,
                            PrivoVik.EmailManage.Client.Properties.Resources.StringImportedMail, fileName),
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ImportByFile(file);
                            File.Delete(moveToPath);
                            File.Move(file, moveToPath);
                        }
                    }
                    else
                    {
                        ImportByFile(file);
                        File.Move(file, moveToPath);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the import or the move is shown as a message. The loop
                    // then goes on with the next file.
                    CMsgUtil.ShowError(ex.Message);
                }
                }));

                // The count, not a percentage, is reported; ProgressChanged puts it straight into
                // progressBar1.Value, which fits because Maximum equals Files.Length. For example,
                // the 3rd of 5 files reports 3.
                this.hasHandle = this.hasHandle + 1;
                backgroundWorker1.ReportProgress(hasHandle);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the bar can be updated directly.
            this.progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run shows a message and enables the button again. A run that threw is
            // only logged and leaves the button disabled. A finished run sets mImportSucc and
            // reports completion.
            if (e.Cancelled)
            {
                CMsgUtil.ShowMessage(PrivoVik.EmailManage.Client.Properties.Resources.StringCanceledImport);
                btnOk.Enabled = true;
            }
            else if (e.Error != null)
            {
                LoggerFactory.Instance.Logger.WriteLog(e.Error);
            }
            else
            {
                mImportSucc = true;
                CMsgUtil.ShowMessage(PrivoVik.EmailManage.Client.Properties.Resources.StringFinishedImport);
                btnOk.Enabled = true;
            }        
        }

        #endregion
        #region Variable

        /// <summary>
        /// Set by Import just before the worker starts and read only by DoWork.
        /// </summary>
        private string[] Files;
        private int hasHandle;
        /// <summary>
        /// Holds the parsed message between parsing and sending in ImportByFile, and is cleared
        /// once it has been sent.
        /// </summary>
        private Mime mMime;
        private string mEmailAddr;
        private string mLocation;
        private string mLocationText;
        /// <summary>
        /// Set by ImportByFile and by a completed batch; Import clears it before a single-file
        /// import so that only that file's result is reported.
        /// </summary>
        private bool mImportSucc;
        private CDsEmEmail mEmailSet;
        private CDsEmMime mMimeSet;
        private IBizCusLinkmanSelect bizCustomerLinkman;
        private IBizBase bizCrmLinkman;
        private IBizBase bizUsers;
        private DataSet customerLinkmanData;
        private DataSet crmLinkmanData;
        private DataSet userData;
        private IBizEmailOp mBizEmailOp;
        /// <summary>
        /// Starts true and is recomputed on each OK press before any .msg file is read.
        /// </summary>
        private bool isOutlookInstalled = true;
        /// <summary>
        /// Account preset through the constructor argument; BindFromAddress selects it when it is
        /// not empty.
        /// </summary>
        private string setcurrentEmail = "";

        #endregion
    }
}
