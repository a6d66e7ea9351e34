/*
 * Saves an email's raw bytes as a ".eml" attachment in a folder of a business record, shown as a
 * modal dialog. The caller sets BizType, BizId, BizNumber, MailContent and optionally FileName
 * before showing it. On load the folder tree is filled from the record's attachment folders.
 * Clicking OK checks the typed name, then AttachToBill checks write permission and size, looks for
 * a same-named attachment in the chosen folder, asks whether to overwrite, and uploads through
 * server objects created by CApp. The dialog closes with OK on success or when the overwrite
 * prompt is cancelled; otherwise it stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.EmailManage.Client.Properties;

namespace PrivoVik.EmailManage.Client
{
    public class FrmAttachEmailToBill : Form
    {
        private IContainer components = null;
        private Label label1;
        private TextBox fileName;
        private Button btnOK;
        private Button btnCancel;
        private Label message;
        private TreeView folders;

        private string bizType;
        private string bizId;
        private string bizNumber;
        private CDsBsAttachmentFolder folderData = null;
        private byte[] mailContent;

        public FrmAttachEmailToBill()
        {
            InitializeComponent();

            this.Load += new EventHandler(this.FrmSaveTempEmailFile_Load);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            // Index 0 is the closed-folder image and index 1 the opened one; CreateChildFolder and
            // the root node refer to these indices, so the order of the two Add calls matters.
            this.folders.ImageList = new ImageList();
            this.folders.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.folders.ImageList.ImageSize = new Size(16, 16);
            this.folders.ImageList.Images.Add(Properties.Resources.ImageClosedFolder);
            this.folders.ImageList.Images.Add(Properties.Resources.ImageOpenedFolder);
        }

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
            TreeNode rootNode = new TreeNode("文档");
            this.label1 = new Label();
            this.fileName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.message = new Label();
            this.folders = new TreeView();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 266);
            this.label1.Name = "label1";
            this.label1.Size = new Size(125, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "保存为下面的名称(&N):";
            // 
            // fileName
            // 
            this.fileName.Location = new Point(12, 281);
            this.fileName.Name = "fileName";
            this.fileName.Size = new Size(308, 21);
            this.fileName.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(164, 308);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(245, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // message
            // 
            this.message.AutoSize = true;
            this.message.Location = new Point(12, 9);
            this.message.Name = "message";
            this.message.Size = new Size(101, 12);
            this.message.TabIndex = 0;
            this.message.Text = "保存到文件夹(&F):";
            // 
            // folders
            // 
            this.folders.HideSelection = false;
            this.folders.Location = new Point(13, 25);
            this.folders.Name = "folders";
            rootNode.Name = "rootNode";
            rootNode.SelectedImageIndex = 1;
            rootNode.Text = "文档";
            this.folders.Nodes.AddRange(new TreeNode[] { rootNode });
            this.folders.Size = new Size(307, 226);
            this.folders.TabIndex = 1;
            // 
            // FrmAttachEmailToBill
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(332, 342);
            this.Controls.Add(this.folders);
            this.Controls.Add(this.message);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.fileName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSaveTempEmailFile";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "邮件另存为";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Two checks run in order: an empty name first, then any character that is not allowed
            // in a file name; at most one message is produced.
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            string message = string.Empty;
            if (string.IsNullOrEmpty(this.fileName.Text))
            {
                message = Resources.StringNameCannotBeEmpty;
            }
            else if (this.fileName.Text.IndexOfAny(invalidChars) != -1)
            {
                message = Resources.StringNameCannotContains + Environment.NewLine + Environment.NewLine + FileUtility.InvalidFileNameChars;
            }

            // A non-empty message means a check failed; the name text is selected and focused so
            // the user can retype it without closing the dialog.
            if (message != string.Empty)
            {
                CMsgUtil.ShowMessage(message);

                this.fileName.SelectAll();
                this.fileName.Focus();
                return;
            }
            // SelectedFolderId is the empty string when the root node, which has no Tag, is
            // selected, and null if no node is selected.
            AddAttachmentResult result = this.AttachToBill(this.SelectedFolderId, this.FileName, this.MailContent, this.BizType, this.BizId);
            // NeedToRetry and Error leave DialogResult unset, so the form stays open; Cancel from
            // the overwrite prompt also ends the dialog with OK.
            if (result == AddAttachmentResult.Success)
            {
                CMsgUtil.ShowMessage(Resources.StringSaveSuccessfully);
                this.DialogResult = DialogResult.OK;
            }
            else if (result == AddAttachmentResult.Cancel)
            {
                this.DialogResult = DialogResult.OK;
            }
            this.fileName.SelectAll();
            this.fileName.Focus();
        }

        private void FrmSaveTempEmailFile_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.BizNumber))
            {
                this.message.Text = Resources.StringSelectFolder;
            }
            else
            {
                this.message.Text = string.Format(Resources.StringSelectFolderOfBill, this.BizNumber);
            }

            // The root is selected before the child folders are added, so the default target is
            // the root, whose folder id is the empty string.
            this.folders.SelectedNode = this.folders.Nodes[0];

            this.CreateFolders();
            this.fileName.SelectAll();
            this.fileName.Focus();
        }

        #region 创建文件夹

        private void CreateFolders()
        {
            // A null result leaves only the root node in the tree.
            Folder folder = AttachmentUtility.CreateFolderTree(BizType, BizId, false, true);
            if (folder != null)
            {
                this.CreateChildFolder(folder, folders.Nodes[0]);
            }
            this.folders.ExpandAll();
        }

        /// <summary>
        /// Builds the tree depth-first by recursion, mirroring the Folder hierarchy; each node's
        /// Tag holds the folder id that SelectedFolderId returns.
        /// </summary>
        private void CreateChildFolder(Folder folder, TreeNode node)
        {
            TreeNode newNode;
            foreach (Folder childFolder in folder.ChildFolders)
            {
                newNode = new TreeNode(childFolder.Name);
                newNode.ImageIndex = 0;
                newNode.SelectedImageIndex = 1;
                newNode.Tag = childFolder.Id;
                node.Nodes.Add(newNode);

                this.CreateChildFolder(childFolder, newNode);
            }
        }

        private AddAttachmentResult AttachToBill(string folderId, string fileName, byte[] content, string bizType, string bizId)
        {
            // This check is outside the try block, so missing content throws out of the OK click
            // handler instead of being shown as a message.
            if (content == null || content.Length == 0)
            {
                throw new ArgumentException("content");
            }
            // 10 * 1024 * 1024 is 10,485,760 bytes; content larger than this is refused, and
            // exactly this size is allowed.
            int MaxSize = 10 * 1024 * 1024;

            // The extension is always appended, so "Report" is stored and looked up as
            // "Report.eml", while the messages below show the name without it.
            string finalFileName = fileName + ".eml";

            try
            {
                // Bit value 4 of the privilege must be set: a privilege of 6 (4 + 2) passes, 3
                // fails. A failure returns NeedToRetry so another folder can be chosen; this check
                // runs before the size check.
                if (((int)AttachmentUtility.GetPrivilege(bizType, bizId, folderId) & 4) != 4)
                {
                    CMsgUtil.ShowMessage(Resources.StringNoRightToModifyFolder);
                    return AddAttachmentResult.NeedToRetry;
                }
                if (content.Length > MaxSize)
                {
                    CMsgUtil.ShowMessage(string.Format(Resources.StringMailTooLarge, fileName));
                    return AddAttachmentResult.Error;
                }

                IBizBase bizAttachment = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachment");
                CXmlCriteria xml = new CXmlCriteria("bs_attachment");
                xml.Filters.Filters.Add("f_name", finalFileName);
                xml.Filters.Filters.Add("biz_type", bizType);
                xml.Filters.Filters.Add("biz_id", bizId);
                xml.Filters.Filters.Add("folder_id", folderId);

                int totalRecords = 0;

                // Only attachment_id is selected; totalRecords gives the number of attachments
                // with the same final name in the same record and folder.
                DataSet ds = bizAttachment.Select(new string[] { "attachment_id" }, xml.GetXml(), out totalRecords);
                CDsBsAttachment attachments = new CDsBsAttachment();
                attachments.Merge(ds);

                DataRow curRow = null;
                if (totalRecords > 0)
                {
                    // Yes overwrites the existing attachment, No returns to the dialog to pick
                    // another name or folder, and Cancel ends the save.
                    DialogResult result = CMsgUtil.ShowQuestion(string.Format(Resources.StringExistAttachment, fileName) + Resources.StringIsOverWrite +
                        Environment.NewLine + Environment.NewLine +
                        Resources.StringOptionOverwrite + Environment.NewLine +
                        Resources.StringOptionNotToOverwrite + Environment.NewLine +
                        Resources.StringOptionCancelSave, MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        // The first matching row is reused, so the upload replaces that record
                        // instead of adding a second one with the same name.
                        curRow = attachments.InnerTable.Rows[0];
                    }
                    else if (result == DialogResult.No)
                    {
                        return AddAttachmentResult.NeedToRetry;
                    }
                    else
                    {
                        return AddAttachmentResult.Cancel;
                    }

                }
                else
                {
                    // A new row gets a fresh id and the keys used by the duplicate query, so a
                    // later save with the same name finds it.
                    curRow = attachments.InnerTable.NewRow();
                    curRow["attachment_id"] = CUtil.NewId();
                    curRow["biz_type"] = bizType;
                    curRow["biz_id"] = bizId;
                    curRow["f_name"] = finalFileName;
                    curRow["folder_id"] = folderId;
                    curRow.EndEdit();
                    attachments.InnerTable.Rows.Add(curRow);
                }
                // The updater and time fields are set on both new and overwritten rows.
                curRow["update_date"] = DateTime.Now;
                curRow["updater_id"] = CApp.CurrentSession.UserId;
                curRow["updater_code"] = CApp.CurrentSession.UserCode;
                curRow["updater_office_id"] = CApp.CurrentSession.OfficeID;
                curRow["updater_office_code"] = CApp.CurrentSession.OfficeCode;
                // Size is stored in kilobytes, rounded up by integer division plus one: 1,000
                // bytes gives 1, 2,048 bytes gives 3.
                curRow["f_size"] = content.Length / 1024 + 1;
                curRow.EndEdit();

                IBizAttachmentOp op = (IBizAttachmentOp)CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp");
                // GetChanges passes only the added or modified row with the content; AcceptChanges
                // then marks the local copy unchanged.
                op.UpLoadFile(attachments.GetChanges(), content);

                attachments.AcceptChanges();

                return AddAttachmentResult.Success;
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(fileName + Resources.StringFailToSave + Environment.NewLine + ex.Message);
                return AddAttachmentResult.Error;
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// Creates the folder data set on first access and returns the same instance afterwards.
        /// </summary>
        private CDsBsAttachmentFolder FolderData
        {
            get
            {
                if (this.folderData == null)
                {
                    this.folderData = new CDsBsAttachmentFolder();
                }
                return this.folderData;
            }
        }

        /// <summary>
        /// Reads and writes the text box directly, so a name set by the caller appears in the
        /// dialog.
        /// </summary>
        internal string FileName
        {
            get { return this.fileName.Text; }
            set { this.fileName.Text = value; }
        }

        internal string BizType
        {
            get { return bizType; }
            set { bizType = value; }
        }
        internal string BizId
        {
            get { return bizId; }
            set { bizId = value; }
        }

        internal string BizNumber
        {
            get { return bizNumber; }
            set { bizNumber = value; }
        }
        /// <summary>
        /// Returns null when no node is selected, the empty string for a node without a Tag such as
        /// the root, and otherwise the folder id stored by CreateChildFolder.
        /// </summary>
        internal string SelectedFolderId
        {
            get
            {
                if (this.folders.SelectedNode == null)
                {
                    return null;
                }
                if (this.folders.SelectedNode.Tag == null)
                {
                    return string.Empty;
                }
                return this.folders.SelectedNode.Tag.ToString();
            }
        }

        internal byte[] MailContent
        {
            get { return mailContent; }
            set { mailContent = value; }
        }
        
        #endregion
    }
}
