/*
 * Composes, saves and sends one email inside a WinForms user control. Init binds the user's sender
 * addresses, wires the toolbar and editor handlers, and loads sale templates and the default font.
 * InitData then reads a form-argument string and, depending on the EmailOpType, fills recipients,
 * subject, body and attachments from an optional source Mime. Attachments live in two parallel
 * stores that OpenAttachment and DeleteAttachment read by the same index: the attachmentList
 * items, tagged with EmailAttachmentItem, and mAttachFile, which holds local paths or
 * "ORI:index:name" references to parts of the original mail. GetMime turns the current screen
 * state into a Mime, which SaveMail, SendMail and SaveToDocument pass on, and an MD5 content hash
 * decides in CanClose whether to ask about unsaved changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Email;
using PrivoVik.Email.Mime;
using PrivoVik.EmailManage.Common;
using PrivoVik.Permission.Common;
using PrivoVik.SaleOrder.Client;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

using Femiani.Forms.UI.Input;
using PrivoVik.Client.Controls.WinHtmlEditor;
using PrivoVik.Client.Controls;

namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// 邮件编辑器
    /// </summary>
    public class UctlEmailWriter : UserControl
    {
        /// <summary>
        /// Win32 SendMessage entry point. The label-rename handler uses it twice: with
        /// LVM_GETEDITCONTROL to get the handle of the list view's in-place edit box, and with
        /// WM_SETTEXT to replace that box's text.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, Int32 wParam, IntPtr lParam); // 模拟发送消息
        /// <summary>
        /// Standard Win32 message that sets a window's text. lParam must point to a null-terminated
        /// string in the window's character set, which is why the caller marshals a Unicode copy.
        /// </summary>
        private const int WM_SETTEXT = 0x000C;
        private const int LVM_FIRST = 0x1000;
        /// <summary>
        /// Evaluates to 0x1000 + 24 = 0x1018, the list-view message that returns the handle of the
        /// label edit control while a rename is in progress, or zero when none is.
        /// </summary>
        private const int LVM_GETEDITCONTROL = (LVM_FIRST + 24);

        private const int MAX_MASSEMAIL_COUNT = 50;
        /// <summary>
        /// Marks mAttachFile entries that point at an attachment of the original mail on the server
        /// rather than at a local file. The entry format is "ORI:" + index + ":" + file name, so
        /// "ORI:2:report.pdf" splits on ':' into "ORI", "2" and "report.pdf", and readers take
        /// index [1] as the position in the original Attachments collection.
        /// </summary>
        private const string OriTag = "ORI:";
        /// <summary>
        /// Row height given to the CC and BCC rows of tableLayoutPanel1 when LinkManAdd fills them.
        /// </summary>
        private const int mRowHeight = 28;
        private String _TmpPath = System.IO.Path.GetTempPath();
        /// <summary>
        /// Server id of the mail being edited. It is empty for a new mail and is replaced by the id
        /// the server returns after SaveMail or a completed send, so later saves go to the same
        /// record.
        /// </summary>
        private string mEmailId;
        /// <summary>
        /// Id taken from the "mimeid" argument. OpenAttachment and GetMime pass it with an index to
        /// GetEmailAttach to download ORI attachments.
        /// </summary>
        private string mMimeId;
        /// <summary>
        /// Operation the editor was opened for. It switches to Edit once the server has assigned an
        /// id, and it decides how SaveLocalMail gathers attachments.
        /// </summary>
        private EmailOpType mOpType;
        private ImageList mImg;
        /// <summary>
        /// Set once a send completes, after which CanClose returns true without hashing or asking.
        /// </summary>
        private bool autoClosed;
        /// <summary>
        /// True from BeforeLabelEdit until AfterLabelEdit, so that pressing Delete inside the
        /// rename box does not delete the attachment.
        /// </summary>
        private bool attachmentEditing;
        /// <summary>
        /// Sender value last handled by cmbFrom_SelectedValueChanged. The handler compares it with
        /// the new SelectedValue to decide whether to rebuild the signature menu and replace the
        /// signature.
        /// </summary>
        private object selectedFromAddress;
        /// <summary>
        /// True only while Init runs. Binding the sender combo fires SelectedValueChanged, and this
        /// flag stops that event from touching the signature before any body document exists.
        /// </summary>
        private bool isInitialization;
        /// <summary>
        /// Unsaved-change flag. CanClose sets it from the hash comparison, UpdateAttachmentSummary
        /// sets it on every attachment change, and only UpdateContentHash clears it.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// MD5 of the state at the last save, send or hash refresh. An empty array means nothing
        /// has been hashed yet, and CanClose treats that case as changed.
        /// </summary>
        private byte[] contentHash = new byte[0];
        /// <summary>
        /// Progress form of the running send. Cancel and "show detail" act only while this form
        /// exists and has been created.
        /// </summary>
        private FrmSendMailState sendFrom;
        private UctlEmailList mailList;
        /// <summary>
        /// DocumentText captured after the body is built and at each auto-save. The timer saves
        /// only when the editor's DocumentText differs from it.
        /// </summary>
        private string oldDocumentText = "";
        /// <summary>
        /// Set by InitializeAutoSave when the sender's server info gives a positive interval.
        /// Besides enabling the timer, it makes SaveToSendbox skip address validation and the
        /// empty-subject question, and its negation is passed into SaveEmailEventArgs.
        /// </summary>
        private bool isAutoSave;
        /// <summary>
        /// Target used by the main Save button, ToSendBox or ToDraft. UpdateSaveButton keeps it in
        /// step with the button's icon and text.
        /// </summary>
        private MailSaveOperation saveOperation;
        private FrmAttachment mAttachment;
        /// <summary>
        /// Attachment sources, in the same order as the attachmentList items. Each entry is either
        /// a local file path or an OriTag reference.
        /// </summary>
        private List<string> mAttachFile;
        private string mCharSet;
        /// <summary>
        /// Optional HTML supplied by the four-argument InitData. When it is present,
        /// InitializeMailBody puts it above the quoted header in place of the sender's signature.
        /// </summary>
        private string AutoReplyContent = string.Empty;

        private IBizEmailOp mBizEmailOp;
        /// <summary>
        /// Cache of the current user's mail addresses. BindFromAddress adds a computed display
        /// column to this same table and binds cmbFrom to it.
        /// </summary>
        private DataTable mUserAddress;
        /// <summary>
        /// Mailbox handed to FrmSendMailState. It is set only when the "states" argument is
        /// present.
        /// </summary>
        private MailBox Mmailbox;
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        /// <summary>
        /// Business-document data for the sale template. When it is null, GetSaleHtml renders the
        /// promotion template from an empty DataSet instead.
        /// </summary>
        private DataSet mDataSource;
        private bool mIsEmailSale = false;
        /// <summary>
        /// Column name passed with mLogoTable to CreateSaleByXlst when a sale template is rendered.
        /// </summary>
        private string mLogoField;
        private string mLogoTable;
        /// <summary>
        /// Stationery menu, built on first use by the StationeryMenu property and kept for the life
        /// of the control.
        /// </summary>
        private ContextMenuStrip mStationeryMenu;

        private System.ComponentModel.IContainer components;


        #region 控件添加
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        private ComboBox cmbFrom;
        private DevExpress.XtraEditors.SimpleButton btnTO;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton btnShowBCC;
        private DevExpress.XtraEditors.SimpleButton btnCC;
        private DevExpress.XtraEditors.SimpleButton btnBcc;
        private CRichTextBox txtSubject;

        private Panel pnlSale;
        private Button btnGethtml;
        private ComboBox cmbTemplate;
        private Label label1;
        private BindingSource dtsSaleTemplate;

        /// <summary>
        /// 设置默认的背景样式
        /// </summary>
        public void setDefaultTempt()
        {
            // Reads stationery templates from the server and applies the first row's stationery to
            // the body. The loop acts only at index 0 and stops early when there are fewer rows,
            // so an empty result leaves the body unchanged.
            IBizBase bizTemplet = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailTemplet") as IBizBase;
            string[] fields = { "templet_id", "templet_name" };
            DataSet dsTemplet = bizTemplet.SelectByField(fields, "templet_type", "stationery");
            for (int i = 0; i < 10; i++)
            {
                if (i >= dsTemplet.Tables[0].Rows.Count)
                {
                    break;
                }
                if (i == 0)
                {
                    string strid = dsTemplet.Tables[0].Rows[i]["templet_id"].ToString();
                    Mime stationery = new Mime();
                    // Loads the stationery's serialized Mime by id. CreateHtmlFromMIME then
                    // renders it as HTML, writing any embedded resources under the temp path, and
                    // SetStationery wraps the current body content in it.
                    stationery.Deserialize(BizEmailOp.GetSerializeStationeryById(strid));
                    SetStationery(MimeUtils.CreateHtmlFromMIME(stationery, Path.GetTempPath()));
                }
            }
        }
        public string sendtime = "";
        /// <summary>
        /// Send time chosen in the timing dialog. TSMenuTimingSend_Click stores it here before
        /// saving the mail to the timing-send box.
        /// </summary>
        public string msendtime
        {
            get { return sendtime; }
            set { sendtime = value; }
        }
        private ToolStrip tlbExTool;
        private ToolStripButton cmsbtnHPriority;
        private ToolStripButton cmsbtnLPriority;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton cmsbtnSplitSend;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton cmsbtnDSN;
        private CoolTextBox txtTo;
        private ToolStrip cToolStrip1;
        private ToolStripSplitButton btnSend;
        private ToolStripMenuItem TSMenuTimingSend;
        private ToolStripDropDownButton btnFormat;
        private ToolStripDropDownButton btnOptions;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnInsertTemplate;
        private ToolStripButton btnToVerify;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnSpellingCheck;
        private ToolStripButton btnClose;
        private ContextMenuStrip attachmentContentMenu;
        private ToolStripMenuItem mnuOpenAttachment;
        private ToolStripMenuItem mnuDeleteAttachment;
        private ToolStripMenuItem mnuDeleteAllAttachment;
        private ToolStripSplitButton btnSave;
        private CoolTextBox txtCC;
        private CoolTextBox txtBCC;
        /// <summary>
        /// Optional mail list view. When it is set, OnSaveButtonClick refreshes the current row's
        /// subject and recipient before raising SaveButtonClick.
        /// </summary>
        internal UctlEmailList MailList
        {
            get
            {
                return mailList;
            }
            set
            {
                mailList = value;
            }
        }
        /// <summary>
        /// 保存操作发生时所执行的事件代理.
        /// </summary>
        public event EventHandler<SaveEmailEventArgs> SaveButtonClick;

        public event EventHandler<SaveEmailEventArgs> OnSaveSendedButtonClick;
        /// <summary>
        /// 关闭操作发生时所执行的事件代理.
        /// </summary>
        public event EventHandler OnCloseButtonClick;

        public event EventHandler OnSkuSaleButtonClick;

        /// <summary>
        /// Raised after the timed-send menu item is handled, whether or not the timing dialog was
        /// confirmed.
        /// </summary>
        public event EventHandler TSMenuTimingSendClick;

        /// <summary>
        /// Raised after a mail has been saved to the review box by btnToVerify_Click, before the
        /// success message and the close request.
        /// </summary>
        public event EventHandler CommitButtonClick;

        /// <summary>
        /// Forwards the progress form's completion to the host, with the form as sender.
        /// </summary>
        public event SendEmailHandler SendComplete;

        /// <summary>
        /// Raised on every sender selection change, including the ones caused by data binding
        /// during Init.
        /// </summary>
        public event EventHandler changeCmbox;

        /// <summary>
        /// 发送邮件时文件的编码方式
        /// </summary>
        [Browsable(false)]
        public string CharSet
        {
            // Defaults to Encoding.Unicode.WebName ("utf-16") the first time it is read. The
            // setter stores a new value only when it differs from the current one.
            get
            {
                if (mCharSet == null)
                {
                    mCharSet = Encoding.Unicode.WebName;
                }
                return mCharSet;
            }
            set
            {
                if (mCharSet != value)
                {
                    mCharSet = value;
                }
            }
        }

        [Browsable(false)]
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

        [Browsable(false)]
        private DataTable UserAddress
        {
            get
            {
                if (mUserAddress == null)
                {
                    mUserAddress = BizEmailOp.GetEmailAddrByUserId(CApp.CurrentSession.UserId).Tables[0];
                }
                return mUserAddress;
            }
        }



        /// <summary>
        /// 获取显示名称
        /// </summary>
        [Browsable(false)]
        internal string FromDisplayName
        {
            get
            {
                DataRowView view = cmbFrom.SelectedItem as DataRowView;
                object displayName = view["display_name"];
                object fromAddress = view["email_address"];
                string thisFromAddress = fromAddress == null ? string.Empty : fromAddress.ToString();
                if (displayName != null)
                {
                    string strName = displayName.ToString();
                    if (strName.Length != 0)
                    {
                        return strName;
                    }

                    return thisFromAddress;
                }
                else
                {
                    return thisFromAddress;
                }
            }
        }

        /// <summary>
        /// 获取EMAIL地址
        /// </summary>
        [Browsable(false)]
        internal string FromEmailAddress
        {
            // Returns the selected row's email_address. A DBNull value is not null, so it comes
            // back as "", and GetMime reports an empty sender as an invalid address and returns
            // null.
            get
            {
                DataRowView view = cmbFrom.SelectedItem as DataRowView;
                object fromAddress = view["email_address"];
                if (fromAddress == null)
                {
                    return null;
                }
                else
                {
                    return fromAddress.ToString();
                }
            }
        }

        /// <summary>
        /// 邮件数据源
        /// </summary>
        [Browsable(false)]
        public DataSet DataSource
        {
            get
            {
                return mDataSource;
            }
            set
            {
                mDataSource = value;
            }
        }

        /// <summary>
        /// 是否分拆发送
        /// </summary>
        public bool IsSplitSend
        {
            // Wraps the split-send toggle. GetMime copies its state into the Mime with SetSplit.
            get
            {
                return cmsbtnSplitSend.Checked;
            }
            set
            {
                cmsbtnSplitSend.Checked = value;
            }
        }

        /// <summary>
        /// 是否为邮件营销
        /// </summary>
        public bool IsEmailSale
        {
            // Shows the sale-template panel in sale mode and disables the split-send toggle, so
            // split sending can only be changed outside sale mode.
            get
            {
                return mIsEmailSale;
            }
            set
            {
                mIsEmailSale = value;
                pnlSale.Visible = mIsEmailSale;
                this.cmsbtnSplitSend.Enabled = !mIsEmailSale;
            }
        }

        /// <summary>
        /// tTOmailid
        /// </summary>
        public CoolTextBox txtToValue
        {
            get { return txtTo ; }
        }

        /// <summary>
        /// cc
        /// </summary>
        public CoolTextBox txtCCValue
        {
            get { return txtCC; }
        }

        /// <summary>
        /// bcc
        /// </summary>
        public CoolTextBox txtBCCValue
        {
            get { return txtBCC; }
        }

        
        /// <summary>
        /// Logo图片存放的字段
        /// </summary>
        [Browsable(false)]
        public string LogoField
        {
            get
            {
                return mLogoField;
            }
            set
            {
                mLogoField = value;
            }
        }

        /// <summary>
        /// 获取或设置Logo图片存放的表.
        /// </summary>
        [Browsable(false)]
        public string LogoTable
        {
            get
            {
                return mLogoTable;
            }
            set
            {
                mLogoTable = value;
            }
        }


        /// <summary>
        /// 获取当前快速制单中引用的信纸菜单.
        /// </summary>
        private ContextMenuStrip StationeryMenu
        {
            // Builds the menu from the server's stationery templates on first access. Templates
            // added later do not appear until a new control is created.
            get
            {
                if (mStationeryMenu == null)
                {
                    mStationeryMenu = CreateStationeryMenu();
                }
                return mStationeryMenu;
            }
        }



        #endregion

        /// <summary>
        /// InitializeComponent must run first because every following line uses the
        /// designer-created controls. The constructor then sets the ToSendBox save default, the
        /// rename-capable list view and the status texts.
        /// </summary>
        public UctlEmailWriter()
        {
            InitializeComponent();
            attachmentEditing = false;
            isDirty = false;
            saveOperation = MailSaveOperation.ToSendBox;
            btnSave.Image = Properties.Resources.ImageSaveToSendbox;
            btnSave.Text = Properties.Resources.StringSaveToSendbox;
            btnSave.ToolTipText = btnSave.Text;
            // Drop-down items 1 and 2 of the save-as button are the separator and "save to file".
            // Hiding them leaves only "save to quotation document".
            btnSaveAs.DropDownItems[1].Visible = false;
            btnSaveAs.DropDownItems[2].Visible = false;
            attachmentList.View = View.List;
            attachmentList.LabelEdit = true;
            attachmentList.ContextMenuStrip = attachmentContentMenu;
            mailState.Text = Properties.Resources.StringUnsended;
            attachmentSummary.Text = string.Empty;
            attachmentContentMenu.Opening += attachmentContentMenu_Opening;
            attachmentList.BeforeLabelEdit += attachmentList_BeforeLabelEdit;
            attachmentList.AfterLabelEdit += attachmentList_AfterLabelEdit;
            // Panel1 holds the HTML editor. Its Paint handler draws a one-pixel frame around the
            // client area.
            mailContentView.Panel1.Paint += Panel1_Paint;
            cToolStrip1.ImageScalingSize = new Size(16, 16);
            sendingState.Text = string.Empty;
            sendingStateCommand.DoubleClick += sendingStateCommand_DoubleClick;
            sendingStateCommand.Visible = false;
            mnuShowDetail.Click += mnuShowDetail_Click;
            mnuCancelSend.Click += mnuCancelSend_Click;
            // When the hosting process is Visual Studio's devenv, Init is skipped, so rendering
            // the control in the designer makes no server or config calls.
            if (Process.GetCurrentProcess().ProcessName != "devenv")
            {
                Init();
            }
        }

        private void mnuCancelSend_Click(object sender, EventArgs e)
        {
            // Acts only while a progress form exists and has been created. After asking it to
            // cancel, the menu item is disabled so the cancel request is not issued again.
            if (sendFrom != null && sendFrom.Created)
            {
                sendFrom.CancelSendProcess();
                mnuCancelSend.Enabled = false;
            }
        }

        private void sendingStateCommand_DoubleClick(object sender, EventArgs e)
        {
            ShowProgressDialog();
        }

        private void mnuShowDetail_Click(object sender, EventArgs e)
        {
            ShowProgressDialog();
        }

        /// <summary>
        /// 显示发送进度窗口
        /// </summary>
        private void ShowProgressDialog()
        {
            // Brings back a hidden progress form by making it visible again, or brings a visible
            // one to the front. With no live form it does nothing.
            if (sendFrom != null && sendFrom.Created)
            {
                if (!sendFrom.Visible)
                {
                    sendFrom.Visible = true;
                    return;
                }
                sendFrom.BringToFront();
            }
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(Color.FromArgb(127, 157, 185));
            Rectangle rect = mailContentView.Panel1.ClientRectangle;
            // Width and height are reduced by one because DrawRectangle includes the right and
            // bottom edge pixels. Without this, the frame's right and bottom lines would fall
            // outside the client area.
            e.Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }

        /// <summary>
        /// ListView passes a null Label when the edit is cancelled or the text is unchanged.
        /// e.CancelEdit is set in every case, so the list never keeps the raw typed text. On
        /// success the item shows ai.DisplayText, rebuilt from the new AttachmentName, and a name
        /// with invalid file-name characters only triggers a message and keeps the old name.
        /// </summary>
        private void attachmentList_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            attachmentEditing = false;
            if (!string.IsNullOrEmpty(e.Label))
            {
                ListViewItem item = attachmentList.Items[e.Item];
                EmailAttachmentItem ai = item.Tag as EmailAttachmentItem;
                char[] invalidChars = Path.GetInvalidFileNameChars();
                if (e.Label.IndexOfAny(invalidChars) != -1)
                {
                    string message = Properties.Resources.StringNameCannotContains + Environment.NewLine + Environment.NewLine + FileUtility.InvalidFileNameChars;
                    CMsgUtil.ShowMessage(message);
                }
                else
                {
                    ai.AttachmentName = e.Label;
                    item.Text = ai.DisplayText;
                }
            }
            e.CancelEdit = true;
        }

        private void attachmentList_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Set before the edit box appears, so the Delete-key handler ignores keys pressed
            // while renaming.
            attachmentEditing = true;
            ListViewItem item = attachmentList.Items[e.Item];
            EmailAttachmentItem ai = item.Tag as EmailAttachmentItem;
            // The list view opens its edit box with the item's display text. Fetching the box's
            // handle lets the code replace that text with the bare AttachmentName, so the user
            // edits only the name.
            IntPtr editHandle = SendMessage(attachmentList.Handle, LVM_GETEDITCONTROL, 0, IntPtr.Zero);
            if (editHandle != IntPtr.Zero)
            {
                // Copies the name to unmanaged memory as UTF-16 for WM_SETTEXT. SendMessage does
                // not return until the message has been handled, so the block can be freed right
                // after the call.
                IntPtr text = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(ai.AttachmentName);
                SendMessage(editHandle, WM_SETTEXT, 0, text);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(text);
            }
        }

        private void attachmentContentMenu_Opening(object sender, CancelEventArgs e)
        {
            // Open, delete and rename need a selected item. Paste is enabled only when the
            // clipboard holds a file drop list, and delete-all only when the list has items.
            bool hasSelection = !(attachmentList.SelectedItems.Count == 0);
            mnuOpenAttachment.Enabled = hasSelection;
            mnuDeleteAttachment.Enabled = hasSelection;
            mnuRenameAttachment.Enabled = hasSelection;
            mnuPasteAttachment.Enabled = Clipboard.ContainsFileDropList();
            mnuDeleteAllAttachment.Enabled = attachmentList.Items.Count > 0;
        }

        private void UctlEmailWriter_Load(object sender, EventArgs e)
        {
            if (Process.GetCurrentProcess().ProcessName != "devenv")
            {
                // Applies the user's permissions to the main toolbar, keyed by the parent form's
                // Tag. This requires a parent form whose Tag is set.
                PrivoVik.Client.Common.Client.CPermissionUtil.CheckToolStripPermission(this.ParentForm.Tag.ToString(), cToolStrip1);
            }
        }

        private void btnTO_Click(object sender, EventArgs e)
        {
            // The To, CC and BCC buttons all open the same contact picker. One call can fill all
            // three fields from the picker's TO, CC and BCC lists.
            LinkManAdd();
        }

        private void btnCC_Click(object sender, EventArgs e)
        {
            LinkManAdd();
        }

        private void btnBcc_Click(object sender, EventArgs e)
        {
            LinkManAdd();
        }

        private void btnShowBCC_Click(object sender, EventArgs e)
        {
            // Uses btnCC's visibility as the current state and flips it, showing or hiding the CC
            // and BCC rows together.
            SetMainState(!btnCC.Visible);
        }

        /// <summary>
        /// 从联系人中选择收件人
        /// </summary>
        private void LinkManAdd()
        {
            FrmLinkmanSelect frm = new FrmLinkmanSelect();
            if (frm.ShowForm(false) == DialogResult.Yes)
            {
                List<string> toList = frm.TO;
                List<string> ccList = frm.CC;
                List<string> bccList = frm.BCC;
                string strTo = string.Empty;
                string strCc = string.Empty;
                string strBcc = string.Empty;
                foreach (string addr in toList)
                {
                    strTo = strTo + ";" + addr;
                }
                foreach (string addr in ccList)
                {
                    strCc = strCc + ";" + addr;
                }
                foreach (string addr in bccList)
                {
                    strBcc = strBcc + ";" + addr;
                }
                if (string.IsNullOrEmpty(txtTo.Text) && !string.IsNullOrEmpty(strTo))
                {
                    strTo = strTo.Substring(1);
                }
                if (string.IsNullOrEmpty(txtCC.Text) && !string.IsNullOrEmpty(strCc))
                {
                    strCc = strCc.Substring(1);
                }
                if (string.IsNullOrEmpty(txtBCC.Text) && !string.IsNullOrEmpty(strBcc))
                {
                    strBcc = strBcc.Substring(1);
                }
                if (!string.IsNullOrEmpty(strTo))
                {
                    txtTo.Text += strTo;
                }
                if (!string.IsNullOrEmpty(strCc))
                {
                    txtCC.Text += strCc;
                }
                if (!string.IsNullOrEmpty(strBcc))
                {
                    txtBCC.Text += strBcc;
                }
                // Rows 2 and 3 of the layout hold CC and BCC. They get the fixed row height
                // whenever their box has text after the merge.
                if (!string.IsNullOrEmpty(txtCC.Text))
                {
                    tableLayoutPanel1.RowStyles[2].Height = mRowHeight;
                }
                if (!string.IsNullOrEmpty(txtBCC.Text))
                {
                    tableLayoutPanel1.RowStyles[3].Height = mRowHeight;
                }
            }
        }

        /// <summary>
        /// 显示或隐藏抄送、密送.
        /// </summary>
        private void SetMainState(bool show)
        {
            // Besides visibility, the toggle button's text swaps the localized "display" and
            // "hide" words with string Replace. The text must therefore contain the word for the
            // current state, or it stays unchanged.
            btnCC.Visible = show;
            btnBcc.Visible = show;
            txtCC.Visible = show;
            txtBCC.Visible = show;
            if (show)
            {
                btnShowBCC.Text = btnShowBCC.Text.Replace(Properties.Resources.display.ToString(), Properties.Resources.hide.ToString());
                return;
            }
            btnShowBCC.Text = btnShowBCC.Text.Replace(Properties.Resources.hide.ToString(), Properties.Resources.display.ToString());
        }

        /// <summary>
        /// Attaches the runtime handlers that the designer does not wire. Init calls it, so calling
        /// Init again would attach each handler a second time.
        /// </summary>
        private void InitEvent()
        {
            btnUndo.Click += btnCancle_Click;
            btnRedo.Click += btnBack_Click;
            // The editor's KeyDown event is routed to htmlEdit_KeyUp, which handles Ctrl+V pasting
            // of files as attachments.
            htmlEdit.KeyDown += htmlEdit_KeyUp;
            ((Control)htmlEdit).DragDrop += htmlEdit_DragDrop;
            ((Control)htmlEdit).DragEnter += htmlEdit_DragEnter;
            htmlEdit.DragOver += htmlEdit_DragOver;
            attachmentList.MouseDoubleClick += lsbAttach_MouseDoubleClick;
            attachmentList.KeyUp += lsbAttach_KeyUp;
            btnSpellingCheck.Click += btnSpellingCheck_Click;
            toolSaveToQuoteDocument.Click += toolSaveToQuotation_Click;
            btnInsertTemplate.Click += btnInsertTemplate_Click;
            btnSave.ButtonClick += btnSave_ButtonClick;
            toolSaveToDraft.Click += toolSaveToDraft_Click;
            toolSaveToSendbox.Click += toolSaveToSendbox_Click;
            toolSaveToFile.Click += toolSaveToFile_Click;
            btnSend.ButtonClick += btnSend_Click;
            TSMenuTimingSend.Click += TSMenuTimingSend_Click;
            cmsbtnDSN.Click += cmsbtnDSN_Click;
            cmsbtnSplitSend.Click += cmsbtnSplitSend_Click;
            cmsbtnLPriority.Click += PriorityClick;
            cmsbtnHPriority.Click += PriorityClick;
            btnClose.Click += btnClose_Click;
            btnStationery.Click += btnStationery_Click;
            cmbFrom.SelectedValueChanged += cmbFrom_SelectedValueChanged;
            btnShowBCC.Click += btnShowBCC_Click;
            btnCC.Click += btnCC_Click;
            btnBcc.Click += btnBcc_Click;
            txtTo.TxtChange += new CoolTextBox.change(txtTo_TxtChange);
            btnGethtml.Click += btnGethtml_Click;
            mnuOpenAttachment.Click += openAttachment_Click;
            mnuDeleteAttachment.Click += deleteAttachment_Click;
            mnuDeleteAllAttachment.Click += deleteAllAttachment_Click;
            btnTO.Click += btnTO_Click;
            ToolStripMenuItemFile.Click += ToolStripMenuItemFile_Click;
            btnInsertAttachment.ButtonClick += btnAttach_ButtonClick;
            btnSetDefultFont.Click += tsbtnDefult_Click;
            mnuRenameAttachment.Click += renameAttachment_Click;

            // When mail review is enabled for the office, the "submit for review" button gets its
            // handler. Otherwise the button is hidden and never wired.
            bool enableVerify = CFunctionConfigUtil.CurrentConfig["em.EnableEmailCheck", CApp.CurrentSession.OfficeID].ToString() == "T";
            if (enableVerify)
            {
                btnToVerify.Click += btnToVerify_Click;
            }
            else
            {
                btnToVerify.Visible = false;
            }
            attachmentList.DragDrop += attachmentList_DragDrop;
            attachmentList.DragEnter += attachmentList_DragEnter;
        }

        private void attachmentList_DragEnter(object sender, DragEventArgs e)
        {
            // The list accepts only file drops and shows the link cursor for them. Any other data
            // is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
                return;
            }
            e.Effect = DragDropEffects.None;
        }

        private void attachmentList_DragDrop(object sender, DragEventArgs e)
        {
            // Each dropped path is listed with its size on disk and appended to mAttachFile, which
            // keeps the two attachment stores in the same order.
            Array files = (Array)e.Data.GetData(DataFormats.FileDrop);
            for (int i = 0; i < files.Length; i++)
            {
                string file = files.GetValue(i).ToString();
                FileInfo info = new FileInfo(file);
                AddAttachment(file, info.Length);
                mAttachFile.Add(file);
            }
        }

        /// <summary>
        /// 根据发件地址设置是否自动请求回执.
        /// </summary>
        private void InitializeAutoDsn()
        {
            if (cmbFrom.SelectedValue is string)
            {
                string fromAddress = (string)cmbFrom.SelectedValue;
                IBizBase bizSetting = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailsetting") as IBizBase;
                DataSet dsSetting = bizSetting.SelectByField("email_address", fromAddress);
                bool useGlobal = true;
                bool autoDsn = false;
                if (dsSetting.Tables.Count > 0 && dsSetting.Tables[0].Rows.Count > 0 && Convert.ToInt32(dsSetting.Tables[0].Rows[0]["autodsn"]) != 0)
                {
                    useGlobal = false;
                    autoDsn = Convert.ToInt32(dsSetting.Tables[0].Rows[0]["autodsn"]) == 1;
                }
                if (useGlobal)
                {
                    autoDsn = CFunctionConfigUtil.CurrentConfig["em.autoreturnreceipt", CApp.CurrentSession.OfficeID].ToString() == "T";
                }
                cmsbtnDSN.Checked = autoDsn;
            }
        }

        /// <summary>
        /// Order matters: handlers are wired before BindFromAddress so the bound selection triggers
        /// the DSN and signature-menu logic. isInitialization stays true until binding and font
        /// loading are done.
        /// </summary>
        public void Init()
        {
            isInitialization = true;
            InitEvent();
            mImg = new ImageList();
            mImg.ImageSize = new Size(16, 16);
            attachmentList.SmallImageList = mImg;
            mAttachFile = new List<string>();
            // The attachment panel starts expanded. InitAttach or InitData decide later whether it
            // stays visible.
            mailContentView.Panel2Collapsed = false;
            SetMainState(false);
            btnFormat.Visible = false;
            BindFromAddress();

            IBizBase bizSaleTemplate = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmSaletemplate") as IBizBase;
            // Loads every sale template into the binding source behind cmbTemplate. GetSaleHtml
            // reads the "code" column of the current row.
            DataSet dsSaleTemplate = bizSaleTemplate.Select("");
            dtsSaleTemplate.DataSource = dsSaleTemplate.Tables[0];

            DataSet dsFont = new DataSet();
            // Reads the default font from the XML file that tsbtnDefult_Click writes. The values
            // are applied only when the file contains an Email_defultfont table with at least one
            // row.
            dsFont.ReadXml(emailDefultPath);
            if (dsFont != null && dsFont.Tables.Contains("Email_defultfont") && dsFont.Tables["Email_defultfont"].Rows.Count > 0)
            {
                // Merging copies the file's rows into the lazily built dsdefultfont. Later edits
                // by tsbtnDefult_Click then update row 0 of the same table.
                dsdefultfont.Merge(dsFont);
                htmlEdit.DefultfontSize = dsdefultfont.Tables[0].Rows[0]["FontSize"].ToString();
                htmlEdit.DefultfontString = dsdefultfont.Tables[0].Rows[0]["FontName"].ToString();
            }
            isInitialization = false;

            // With review enabled, a user holding the audit permission sees Send and not the
            // submit button, and everyone else sees only the submit button. Without review, the
            // submit button is hidden.
            bool enableVerify = CFunctionConfigUtil.CurrentConfig["em.EnableEmailCheck", CApp.CurrentSession.OfficeID].ToString() == "T";
            if (enableVerify)
            {
                bool isAudited = PrivoVik.Client.Common.Client.CPermissionUtil.GrantPermission("FrmEmailManage.BtnAuditEmail");
                btnSend.Visible = isAudited;
                btnToVerify.Visible = !isAudited;
                return;
            }
            btnToVerify.Visible = false;
        }

        /// <summary>
        /// Lets the host trigger the same path as the Send button, including validation and the
        /// empty-subject question.
        /// </summary>
        public void SendMail()
        {
            btnSend.PerformButtonClick();
        }



        #region 增加DataEvents事件



        /// <summary>
        /// Args.
        /// </summary>
        public void InitData(string args, string[] attachFile, Mime OriMime, string htmlContent)
        {
            AutoReplyContent = htmlContent;
            InitData(args, attachFile, OriMime);
            this.cmsbtnSplitSend.Checked = true;
        }

        /// <summary>
        /// The argument string is parsed into a hashtable. Keys that are absent keep the current
        /// values, except that location defaults to "Send". An existing mail is reloaded from the
        /// server only for ForwardAttach, and every other operation uses the caller's OriMime.
        /// </summary>
        public void InitData(string args, string[] attachFile, Mime OriMime)
        {
            string strLocation = string.Empty;

            strLocation = "Send";
            Hashtable arglist = CUtil.ParseFormArgs(args);

            if (arglist.Contains("location"))
            {
                strLocation = arglist["location"].ToString();
            }

            if (arglist.Contains("emailoptype"))
            {
                mOpType = EmailUtils.StringToEmailOpType(arglist["emailoptype"].ToString());
            }

            if (arglist.Contains("emailid"))
            {
                mEmailId = arglist["emailid"].ToString();
            }

            if (arglist.Contains("states"))
            {
                // Any "states" value other than the TimingSend name selects Sent.
                if (arglist["states"].ToString() == MailBox.TimingSend.ToString())
                {
                    this.Mmailbox = MailBox.TimingSend;
                }
                else
                {
                    Mmailbox = MailBox.Sent;
                }
            }
            if (arglist.Contains("mimeid"))
            {
                this.mMimeId = arglist["mimeid"].ToString();
            }

            if (arglist.Contains("emailto"))
            {
                txtTo.Text = arglist["emailto"].ToString();
            }

            if (arglist.Contains("from"))
            {
                // Single quotes are doubled for the DataTable.Select filter. The sender is
                // switched only if the address belongs to the user, and otherwise the default
                // selection stays.
                string sqlFilter = string.Format("{0}='{1}'", "email_address", arglist["from"].ToString().Replace("'", "''"));
                DataRow[] rArry = UserAddress.Select(sqlFilter);
                if (rArry.Length != 0)
                {
                    cmbFrom.SelectedValue = arglist["from"];
                }
            }

            if (arglist.Contains("attachpath"))
            {
                // Paths from "attachpath" and the attachFile array are queued in mAttachFile. When
                // no source mail is given, InitAttach lists them with their sizes.
                mAttachFile.Add(arglist["attachpath"].ToString());
            }
            if (attachFile != null)
            {
                foreach (string str in attachFile)
                {
                    mAttachFile.Add(str);
                }
            }

            if (!string.IsNullOrEmpty(mEmailId))
            {
                Mime mime = new Mime();
                if (mOpType == EmailOpType.ForwardAttach)
                {
                    mime.Deserialize(BizEmailOp.GetSerializeMimeByEmailId(mEmailId));
                }
                else
                {
                    mime = OriMime;
                }
                // Passes the current combo value as the sender, so Reply and ReplyAll can
                // recognise and drop the user's own address.
                InitData(mime, mOpType, FromEmailAddress);
            }
            else
            {
                InitData(null, mOpType, FromEmailAddress);
            }

            // Runs after the sender is final, because the auto-save interval is read from that
            // sender's server settings.
            InitializeAutoSave();


            //反序列化附件了，可以进行显示.
            AttachmentPanelVisible = true;

            // The location decides the Save button's default target. Any value other than "Draft"
            // or "Send" leaves the constructor's ToSendBox default.
            if (strLocation == "Draft")
            {
                UpdateSaveButton(MailSaveOperation.ToDraft);

            }
            else if (strLocation == "Send")
            {
                UpdateSaveButton(MailSaveOperation.ToSendBox);
            }

            // For a resent draft, the loaded state becomes the saved baseline, so closing without
            // edits does not ask to save.
            if (mOpType == EmailOpType.ReSendFromDraft)
            {
                UpdateContentHash();
            }
        }


        #endregion



        /// <summary>
        /// A source whose BodyHtml is null is treated as plain text, and with no source the body
        /// starts as HTML. Priority 1 checks the high button and 5 the low one, the same mapping
        /// GetMime writes back.
        /// </summary>
        private void InitData(Mime source, EmailOpType opType, string fromAddr)
        {
            bool isHtmlFormat = true;
            bool asAttachment = false;


            if (source != null && source.BodyHtml == null)
            {
                //text.
                isHtmlFormat = false;
            }

            htmlEdit.IsTextEmail = !isHtmlFormat;

            if (source != null)
            {
                int priority = source.MainEntity.Priority;
                cmsbtnHPriority.Checked = (priority == 1);
                cmsbtnLPriority.Checked = (priority == 5);
            }

            if (opType == EmailOpType.ForwardAttach)
            {
                asAttachment = true;
            }

            //Restore email information in writer.
            this.cmbFrom.SelectedValue = fromAddr;
            // Each case fills the fields its operation needs and calls InitWebBrowser with
            // isShowOri true only for Edit and ReSendFromDraft, which show the stored body
            // unchanged. Reply and ReplyAll carry no attachments.
            switch (opType)
            {
                // A new mail and a forward-as-attachment both start from a blank body with the
                // sender's signature. ForwardAttach then adds the original as an .eml file, and
                // New lists any queued files.
                case EmailOpType.New:
                case EmailOpType.ForwardAttach:
                    InitWebBrowser(null, isHtmlFormat, false);
                    InitAttach(source, asAttachment);
                    break;
                // Restores subject, split flag and all three recipient fields from the stored
                // mail. Its attachments are listed as ORI references, so their bytes stay on the
                // server.
                case EmailOpType.Edit:
                case EmailOpType.ReSendFromDraft:
                    txtSubject.Text = source.MainEntity.Subject;
                    if (source.IsSplit())
                    {
                        cmsbtnSplitSend.Checked = true;
                    }
                    if (source.MainEntity.To != null)
                    {
                        txtTo.Text = source.MainEntity.To.ToAddressListDecodeString().Trim();
                    }
                    if (source.MainEntity.Cc != null)
                    {
                        txtCC.Text = source.MainEntity.Cc.ToAddressListDecodeString().Trim();
                    }
                    if (source.MainEntity.Bcc != null)
                    {
                        txtBCC.Text = source.MainEntity.Bcc.ToAddressListDecodeString().Trim();
                    }
                    InitWebBrowser(source, isHtmlFormat, true);
                    InitAttach(source, asAttachment);
                    break;
                // If the original From contains the user's address, the user sent that mail, so
                // the reply goes to its To list. Otherwise Reply-To wins over From.
                case EmailOpType.Reply:
                    string from = source.MainEntity.From.ToAddressListDecodeString().Trim();
                    if (from.Contains(fromAddr))
                    {
                        txtTo.Text = source.MainEntity.To.ToAddressListDecodeString().Trim();
                    }
                    //if replyto exist,then replyto.
                    else if (source.MainEntity.ReplyTo != null)
                    {
                        txtTo.Text = source.MainEntity.ReplyTo.ToAddressListDecodeString().Trim();
                    }
                    else
                    {
                        txtTo.Text = source.MainEntity.From.ToAddressListDecodeString().Trim();
                    }

                    // The prefix is added unconditionally, so replying to "RE: Quote" gives "RE:
                    // RE: Quote".
                    txtSubject.Text = "RE: " + source.MainEntity.Subject;
                    InitWebBrowser(source, isHtmlFormat, false);
                    break;
                case EmailOpType.ReplyAll:
                    // Reply-all To is the first From mailbox followed by every To mailbox except
                    // the user's own address. The comparison uses Equals, so it is exact and
                    // case-sensitive.
                    AddressList thisAddrList = new AddressList();
                    if (source.MainEntity.From != null)
                    {
                        thisAddrList.Add(source.MainEntity.From[0]);
                    }
                    if (source.MainEntity.To != null)
                    {
                        foreach (MailboxAddress addr in source.MainEntity.To.Mailboxes)
                        {
                            //去掉ToList中自己的地址
                            if (!addr.EmailAddress.Equals(fromAddr))
                            {
                                thisAddrList.Add(addr);
                            }
                        }
                    }
                    txtTo.Text = thisAddrList.ToAddressListDecodeString();
                    // A new list is started so the CC field gets only the original CC mailboxes,
                    // again without the user's address.
                    thisAddrList = new AddressList();
                    if (source.MainEntity.Cc != null)
                    {
                        foreach (MailboxAddress addr in source.MainEntity.Cc.Mailboxes)
                        {
                            //去掉CCList中自己的地址
                            if (!addr.EmailAddress.Equals(fromAddr))
                            {
                                thisAddrList.Add(addr);
                            }
                        }
                    }
                    txtCC.Text = thisAddrList.ToAddressListDecodeString();
                    txtSubject.Text = "RE: " + source.MainEntity.Subject;
                    InitWebBrowser(source, isHtmlFormat, false);
                    break;
                case EmailOpType.Forward:
                    txtSubject.Text = "FW: " + source.MainEntity.Subject;
                    InitWebBrowser(source, isHtmlFormat, false);
                    InitAttach(source, asAttachment);
                    break;
            }


            // Reveals the CC and BCC rows only when an operation filled one of them.
            if (!string.IsNullOrEmpty(txtBCC.Text) || !string.IsNullOrEmpty(txtCC.Text))
            {
                SetMainState(true);
            }

            // Rebuilt here because the sender may have been set above, and the signature menu
            // lists that sender's signatures.
            CreateInsertSignatureMenu();
        }

        private void InitAttach(Mime source, bool asAttach)
        {
            int oriIndex = 0;
            // Forward as attachment: the whole original is serialized to an .eml file in the temp
            // folder. The list shows the short file name, while mAttachFile keeps the full temp
            // path for GetMime to read.
            if (asAttach)
            {
                //Add eml file to attachment.
                string subject = "";
                // The file name uses at most 200 characters of the subject, and each invalid
                // file-name character becomes '_'. Example: subject "Q3: plan?" gives "Q3_
                // plan_.eml".
                if (source.MainEntity.Subject.Length > 200)
                {
                    subject = source.MainEntity.Subject.Substring(0, 200);
                }
                else
                {
                    subject = source.MainEntity.Subject;
                }
                string strfilename = subject + ".eml";
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    strfilename = strfilename.Replace(c.ToString(), "_");
                }
                string emlfilepath = Path.GetTempPath() + strfilename;
                byte[] data = source.ToByteData();

                FileStream fs = new FileStream(emlfilepath, FileMode.Create);
                try
                {
                    fs.Write(data, 0, data.Length);
                }
                finally
                {
                    fs.Dispose();
                }
                AddAttachment(strfilename, data.Length);
                mAttachFile.Add(emlfilepath);
                AttachmentPanelVisible = true;
            }
            else
            {
                // Without a source mail, only files queued from the arguments are listed. The
                // panel is hidden when there are none.
                if (source == null)
                {
                    if (mAttachFile.Count == 0)
                    {
                        AttachmentPanelVisible = false;
                    }
                    else
                    {
                        foreach (string str in mAttachFile)
                        {
                            FileInfo info = new FileInfo(str);
                            AddAttachment(str, info.Length);
                        }
                        AttachmentPanelVisible = true;
                    }
                }
                else
                {
                    foreach (MimeEntity ent in source.Attachments)
                    {
                        // The Content-Disposition file name is preferred, with the Content-Type
                        // name as fallback. An attached message without either is named after its
                        // description, or "unknown", plus ".eml".
                        string filename = string.IsNullOrEmpty(ent.ContentDisposition_FileName) ? ent.ContentType_Name :
                                ent.ContentDisposition_FileName;

                        if (ent.ContentType == MediaType_enum.Message_rfc822 && string.IsNullOrEmpty(filename))
                        {
                            filename = (string.IsNullOrEmpty(ent.ContentDescription) ?
                                    "unknown" : ent.ContentDescription) + ".eml";
                        }

                        AddAttachment(filename, ent.OriginalDataLength);
                        // Original attachments are not copied locally. Each becomes an ORI entry
                        // whose index is its position in source.Attachments, which SaveLocalMail
                        // and GetMime use later to fetch the part from the server.
                        mAttachFile.Add(OriTag + oriIndex + ":" + filename);
                        oriIndex++;
                    }
                    // oriIndex counts the attachments listed, so zero means the source had none
                    // and the panel is collapsed.
                    if (oriIndex == 0)
                    {
                        AttachmentPanelVisible = false;
                    }
                    else
                    {
                        AttachmentPanelVisible = true;
                    }
                }
            }
        }

        private void InitWebBrowser(Mime source, bool isHtmlFormat, bool isShowOri)
        {
            if (isHtmlFormat)
            {
                InitializeMailBody(EmailContentType.Html, source, isShowOri);
            }
            else
            {
                InitializeMailBody(EmailContentType.Text, source, isShowOri);
            }

            // Records the freshly built document as the auto-save baseline, so the first timer
            // tick does not save an untouched mail.
            oldDocumentText = htmlEdit.WebBrowser.DocumentText;
        }

        private void InitializeMailBody(EmailContentType contentType, Mime source, bool showOriginal)
        {
            // For edits the stored mail's rendered HTML replaces the body directly, for both
            // content types, with no signature or quote header added.
            if (showOriginal)
            {
                if (contentType == EmailContentType.Html)
                {
                    htmlEdit.WebBrowser.Document.Body.InnerHtml = MimeUtils.CreateHtmlFromMIME(source, Path.GetTempPath());
                }

                if (contentType == EmailContentType.Text)
                {
                    htmlEdit.WebBrowser.Document.Body.InnerHtml = MimeUtils.CreateHtmlFromMIME(source, Path.GetTempPath());
                }

                return;
            }

            // Placeholders: {0} style, {1} signature or quoted content, {2} font family, {3} point
            // size. The leading non-breaking-space div in the default font gives the caret an
            // empty first line above the signature.
            string str = "<html><head><META http-equiv=Content-Type content=\"text/html; charset=unicode\"></head><SCRIPT LANGUAGE=\"JavaScript\"></script>"
            + "<style>{0}</style>"
            + "<body>"
            + "<div style=\"font-family:{2};font-size:{3}pt\">&nbsp;</div>" //解决写信第一行在最前问题
            + "{1}"
            + "</body>"
            + "</html>";

            #region 获得签名图片

            // DoEvents pumps messages until any pending navigation finishes, so the browser
            // document is complete before the signature is read and a new DocumentText is
            // assigned.
            while (htmlEdit.WebBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
            // The 'signtext' id lets InsertSignature find this block later and replace it. {1}
            // receives the style attribute taken from the signature's body.
            string divOut = "<div id='signtext' {1}>{0}</div>";

            // Uses the combo's current value, so a sender must be selected. A null result means
            // the address has no stored signature.
            string[] signature = GetPrimarySignature(cmbFrom.SelectedValue.ToString(), EmailContentType.Html);
            string signatureOut = string.Empty;
            #endregion

            if (source == null)
            {
                if (signature != null && !string.IsNullOrEmpty(signature[0]))
                {
                    signatureOut = string.Format(divOut, signature[0], signature[1], htmlEdit.DefultfontString, htmlEdit.DefultfontSize);
                }
                else
                {
                    signatureOut = string.Empty;
                }

                // A new mail gets an empty style slot and the signature block, or just the blank
                // first line.
                htmlEdit.WebBrowser.DocumentText = string.Format(str, string.Empty, signatureOut, htmlEdit.DefultfontString, htmlEdit.DefultfontSize);
            }
            else
            {
                //因为微软这个控件太奇怪了，写HTML的时候用css样式时，样式之间的分隔符只能是";"，不可以有回车换行之类的符号
                str = "<html><head><META http-equiv=Content-Type content=\"text/html; charset=unicode\"></head><SCRIPT LANGUAGE=\"JavaScript\"></script>"
                + "{0}"  //Style，送到Head里面去
                + "<body>"
                + "<div style=\"font-family:{2};font-size:{3}pt\">&nbsp;</div>" //解决写信第一行在最前问题
                + "{1}"
                + "</body>"
                + "</html>";

                //原来信件中的样式
                string origStyle = string.Empty;

                // Header block placed above the quoted body, filled with the original sender's
                // name and address, sent date and time, To list and subject.
                string sign = "<div style='BACKGROUND: #f5f5f5'><div style=\"font-family: Arial; font-size: 10.0pt; font-color: black\"><b>From:</b>  {0} [mailto:{1}]</div><div style=\"font-family: Arial; font-size: 10.0pt\"><b>Sent:</b>  {2}</div><div style=\"font-family: Arial; font-size: 10.0pt\"><b>To:</b>  {3}</div><div style=\"font-family: Arial; font-size: 10.0pt\"><b>Subject:</b>  {4}</div></div>";
                string body = string.Empty;

                if (contentType == EmailContentType.Html)
                {
                    // GetBodyHtml returns the inner body of the rendered original and hands back
                    // its style through origStyle, which goes into the new head.
                    body = EmailManageUtil.GetBodyHtml(MimeUtils.CreateHtmlFromMIME(source, Path.GetTempPath()), out origStyle);
                }
                if (contentType == EmailContentType.Text)
                {
                    // Plain-text originals are escaped and given <br> line breaks, so they can be
                    // quoted inside the HTML reply.
                    body = textToHTML(source.BodyText);
                }
                sign = "<div>&nbsp;</div><div>&nbsp;</div><HR style=\"color: #B5C4DF; height: 1pt\">" + sign;

                sign = string.Format(sign,
                    source.MainEntity.From == null ? string.Empty : source.MainEntity.From.Mailboxes[0].DisplayName,
                    source.MainEntity.From == null ? string.Empty : source.MainEntity.From.Mailboxes[0].EmailAddress,
                    source.MainEntity.Date.ToShortDateString() + " " + source.MainEntity.Date.ToShortTimeString(),
                    source.MainEntity.To == null ? string.Empty : source.MainEntity.To.ToAddressListDecodeString().Replace("<", "&lt").Replace(">", "&gt"),
                    source.MainEntity.Subject
                    );

                // Final order of the body: the auto-reply text or the sender's signature, then two
                // blank lines, a rule and the header, then <BR> and the original body. An
                // auto-reply text takes the place of the signature.
                if (!string.IsNullOrEmpty(this.AutoReplyContent))
                {
                    sign = this.AutoReplyContent + sign;
                }
                else if (signature != null && signature[0] != string.Empty)
                {
                    signatureOut = string.Format(divOut, signature[0], signature[1], htmlEdit.DefultfontString, htmlEdit.DefultfontSize);
                    sign = signatureOut + sign;
                }
                sign = sign + "<BR>" + body;
                // The quoted result is HTML even when the source was plain text, so the editor is
                // switched to HTML mode.
                htmlEdit.IsTextEmail = false;
                htmlEdit.WebBrowser.DocumentText = string.Format(str, origStyle, sign, htmlEdit.DefultfontString, htmlEdit.DefultfontSize);
            }
        }

        /// <summary>
        /// 将文本转换为HTML格式并返回转换结果
        /// </summary>
        /// <param name="text">要转换的文本</param>
        public string textToHTML(string text)
        {
            // Returns null for null and "" for an empty string. A CR sets a pending flag, and the
            // next character emits <br> for it. CRLF gives one <br>, a lone LF gives one, and a CR
            // is emitted only when a later character follows. Example: "a\r\nb" gives "a<br>b",
            // "a\r\rb" gives "a<br><br>b", and "a\r" gives "a".
            if (text == null) return null;

            int textCount = text.Length;

            bool pendingReturn = false;

            System.Text.StringBuilder thesb = new System.Text.StringBuilder();
            for (int i = 0; i < textCount; i++)
            {
                // Takes one character at a time. Double quote, less-than, greater-than and
                // ampersand become entities, and all other characters, including single quotes,
                // are copied unchanged.
                char chr = char.Parse(text.Substring(i, 1));
                switch (chr)
                {
                    case '\r'://回车
                        if (pendingReturn)
                            thesb.Append("<br>");
                        pendingReturn = true;
                        break;
                    case '\n'://换行
                        pendingReturn = false;
                        thesb.Append("<br>");
                        break;
                    case '"':
                        if (pendingReturn)
                        {
                            thesb.Append("<br>");
                            pendingReturn = false;
                        }
                        thesb.Append("&quot;");
                        break;
                    case '<':
                        if (pendingReturn)
                        {
                            thesb.Append("<br>");
                            pendingReturn = false;
                        }
                        thesb.Append("&lt;");
                        break;
                    case '>':
                        if (pendingReturn)
                        {
                            thesb.Append("<br>");
                            pendingReturn = false;
                        }
                        thesb.Append("&gt;");
                        break;
                    case '&':
                        if (pendingReturn)
                        {
                            thesb.Append("<br>");
                            pendingReturn = false;
                        }
                        thesb.Append("&amp;");
                        break;
                    default:
                        if (pendingReturn)
                        {
                            thesb.Append("<br>");
                            pendingReturn = false;
                        }
                        thesb.Append(chr);
                        break;

                }
            }
            return thesb.ToString();
        }


        /// <summary>
        /// A new sender rebuilds the signature menu and, once Init has finished, swaps the
        /// signature in the body. changeCmbox and the receipt-option refresh run on every change
        /// event, whether or not the value changed.
        /// </summary>
        private void cmbFrom_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbFrom.SelectedValue != selectedFromAddress)
            {
                CreateInsertSignatureMenu();
                if (!isInitialization)
                {
                    UpdatePrimarySignature();
                }
                selectedFromAddress = cmbFrom.SelectedValue;
            }

            if (changeCmbox != null)
            {
                changeCmbox(this, e);
            }
            InitializeAutoDsn();
        }

        #region 签名操作

        /// <summary>
        /// 在MenuItem上面建立所有主页上的签名信息,被选中的签名作为defaultItem.
        /// </summary>
        private void CreateInsertSignatureMenu()
        {
            // Lists the signatures stored for the selected sender. Rows with an empty name are
            // skipped, and the row flagged is_default 'T' is checked and becomes the split
            // button's default item. With no rows the button is disabled.
            btnInsertSignature.DropDownItems.Clear();
            DataSet dsSign = BizEmailOp.GetSerializeSign(cmbFrom.SelectedValue.ToString());
            if (dsSign.Tables[0].Rows.Count == 0)
            {
                btnInsertSignature.Enabled = false;
                return;
            }
            btnInsertSignature.Enabled = true;
            foreach (DataRow dtrRow in dsSign.Tables[0].Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                if (!string.IsNullOrEmpty(dtrRow["templet_name"].ToString()))
                {
                    item.Text = dtrRow["templet_name"].ToString();
                    item.Tag = dtrRow["templet_id"].ToString();
                    item.Name = dtrRow["templet_id"].ToString();
                    // The click handler receives the menu item as sender, and
                    // ToolStripItem.ToString() returns its Text. The signature is therefore looked
                    // up by its displayed name.
                    item.Click += insertSignature_click;
                    btnInsertSignature.DropDownItems.Add(item);
                    if (dtrRow["is_default"].ToString() == "T")
                    {
                        item.Checked = true;
                        btnInsertSignature.DefaultItem = item;
                    }
                }
            }
        }

        private void insertSignature_click(object sender, EventArgs e)
        {
            // Fetches the clicked signature in the editor's current format. Nothing is inserted
            // when the signature is missing or its content is empty.
            EmailContentType contentType = htmlEdit.IsTextEmail ? EmailContentType.Text : EmailContentType.Html;
            string[] signatureOut = GetSignature(cmbFrom.SelectedValue.ToString(), contentType, sender.ToString());

            if (signatureOut == null || string.IsNullOrEmpty(signatureOut[0]))
            {
                return;
            }
            InsertSignature(signatureOut);
        }

        /// <summary>
        /// 获得制定名称的签名.
        /// </summary>
        /// <param name="emailAddress"></param>
        /// <param name="contentType"></param>
        /// <param name="signatureName"></param>
        /// <returns></returns>
        private string[] GetSignature(string emailAddress, EmailContentType contentType, string signatureName)
        {
            DataSet dsSign = BizEmailOp.GetSerializeSign(cmbFrom.SelectedValue.ToString());
            if (dsSign.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow[] dtrModify = dsSign.Tables[0].Select("templet_name='" + signatureName.Replace("'", "''") + "'");
            if (dtrModify.Length == 0)
            {
                return null;
            }

            byte[] serialSignature = dtrModify[0]["templet_content"] as byte[];
            if (serialSignature == null || serialSignature.Length == 0)
            {
                return null;
            }

            // The stored bytes are raw MIME. They are parsed and serialized again because
            // FetchSignature expects the serialized form that Mime.Deserialize reads.
            Mime mimeSign = Mime.Parse(serialSignature);
            return FetchSignature(mimeSign.Serialize(), contentType);
        }

        /// <summary>
        /// 获得当前地址的签名.
        /// </summary>
        /// <param name="emailAddress"></param>
        /// <param name="contentType"></param>
        /// <returns></returns>
        private string[] GetPrimarySignature(string emailAddress, EmailContentType contentType)
        {
            if (string.IsNullOrEmpty(emailAddress))
            {
                return null;
            }

            byte[] serialSignature = BizEmailOp.GetSerializeSignByEmailAdd(emailAddress);
            if (serialSignature == null || serialSignature.Length == 0)
            {
                return null;
            }

            return FetchSignature(serialSignature, contentType);
        }

        /// <summary>
        /// 修改系列化之后的签名.
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="contentType"></param>
        /// <returns></returns>
        private string[] FetchSignature(byte[] bytes, EmailContentType contentType)
        {
            Mime mimeSign = new Mime();
            mimeSign.Deserialize(bytes);
            string[] signature = new string[2];
            signature[0] = string.Empty;
            signature[1] = string.Empty;
            if (contentType == EmailContentType.Text)
            {
                signature[0] = mimeSign.BodyText.Replace("%Date%", DateTime.Now.ToShortDateString());
            }
            else
            {
                string mime = MimeUtils.CreateHtmlFromMIME(mimeSign, Path.GetTempPath());
                // '.' does not match '\n' without Singleline, so both patterns use (?:.|\n) to
                // cross line breaks. Both quantifiers are lazy, so the body match stops at the
                // first closing body tag.
                string bodyPattern = "<[bB][oO][dD][yY](?:.|\n)*?>((?:.|\n)*?)</[bB][oO][dD][yY]>";
                string stylePattern = "style=\"(?:.|\n)*?\"";

                Regex ex = new Regex(bodyPattern, RegexOptions.Multiline);
                string newStr = ex.Match(mime).Value;

                if (string.IsNullOrEmpty(newStr))
                {
                    return signature;
                }

                ex = new Regex(stylePattern, RegexOptions.Multiline);
                // Takes the first style attribute inside the matched body text, which may be the
                // body tag's own or that of an inner element. It is reused on the signtext div.
                signature[1] = ex.Match(newStr).Value;
                // Content lies between the end of the opening body tag and the start of the
                // closing one. Example: "<body style=\"x\"><p>Hi %Date%</p></body>" gives
                // style="x" and "<p>Hi …</p>" with today's date filled in.
                int start = newStr.IndexOf(">") + 1;
                int length = newStr.LastIndexOf("<") - start;
                if (length <= 0)
                {
                    return signature;
                }
                signature[0] = newStr.Substring(start, length);
                signature[0] = signature[0].Replace("%Date%", DateTime.Now.ToShortDateString());
            }
            return signature;
        }

        /// <summary>
        /// 切换邮件发件人地址,更新签名.
        /// </summary>
        private void UpdatePrimarySignature()
        {
            // Fetches the new sender's default signature in the editor's current format. A null
            // result makes InsertSignature remove an existing signature block.
            EmailContentType contentType = htmlEdit.IsTextEmail ? EmailContentType.Text : EmailContentType.Html;
            string[] signature = GetPrimarySignature(cmbFrom.SelectedValue.ToString(), contentType);

            InsertSignature(signature);
        }

        /// <summary>
        /// 更新签名HTML内容.
        /// </summary>
        /// <param name="signature"></param>
        private void InsertSignature(string[] signature)
        {
            string signatureOut = string.Empty;
            HtmlElement ele = htmlEdit.WebBrowser.Document.GetElementById("signtext");
            if (ele == null)
            {
                if (signature != null && !string.IsNullOrEmpty(signature[0]))
                {
                    signatureOut = "<div style=\"font-family:{1};font-size:{2}pt\">&nbsp;</div>"
                    + "<div style=\"font-family:{1};font-size:{2}pt\">&nbsp;</div>"
                    + "<div id='signtext' {3}>{0}</div>";
                    signatureOut = string.Format(signatureOut, signature[0], htmlEdit.DefultfontString, htmlEdit.DefultfontSize, signature[1]);
                }
                else
                {
                    signatureOut = string.Format("<div style=\"font-family:{0};font-size:{1}pt\">&nbsp;</div>", htmlEdit.DefultfontString, htmlEdit.DefultfontSize);
                }
                htmlEdit.InsertText(signatureOut);
            }
            else
            {
                if (signature != null && !string.IsNullOrEmpty(signature[0]))
                {
                    signatureOut = string.Format("<div id='signtext' {1}>{0}</div>", signature[0], signature[1]);
                }
                ele.OuterHtml = signatureOut;
            }
        }
        #endregion

        /// <summary>
        /// Updates the mail list row first, then lets the host react with the target mailbox. The
        /// flag passed is !isAutoSave, which is true when the sender has no auto-save interval.
        /// </summary>
        protected virtual void OnSaveButtonClick(MailBox location)
        {
            if (MailList != null)
            {
                MailList.UpdateCurrentMail(txtSubject.Text, txtTo.Text);
            }

            if (SaveButtonClick != null)
            {
                SaveEmailEventArgs args = new SaveEmailEventArgs(location, !isAutoSave);
                SaveButtonClick(this, args);
            }
        }

        private void btnSave_ButtonClick(object sender, EventArgs e)
        {
            Save(true);
        }

        private void toolSaveToDraft_Click(object sender, EventArgs e)
        {
            SaveAsDraft(true);
        }

        private void toolSaveToSendbox_Click(object sender, EventArgs e)
        {
            SaveToSendbox(true);
        }

        private void toolSaveToQuotation_Click(object sender, EventArgs e){
            // The quotation picker returns an id and a number. Semicolons are removed from the id,
            // and the mail is attached to that quotation with business type "qt".
            FrmEmSelectQt frm = new FrmEmSelectQt();
            frm.setCustEnale = false;
            if (DialogResult.Cancel == frm.ShowDialog())
            {
                return;
            }
            string qtid = frm.QtId;
            string birtype="qt";
            qtid=qtid.Replace(";","");
            SaveToDocument(birtype,qtid,frm.QtNO);
        }

        private void toolSaveToFile_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The main Save button follows saveOperation. In review mode a user without the audit
        /// permission only gets a message, and nothing is saved. After a save call the status bar
        /// shows the auto-saving text.
        /// </summary>
        private void Save(bool updateHash)
        {
            if (saveOperation == MailSaveOperation.ToDraft)
            {
                SaveAsDraft(updateHash);
            }
            else if (saveOperation == MailSaveOperation.ToSendBox)
            {
                bool enableVerify = CFunctionConfigUtil.CurrentConfig["em.EnableEmailCheck", CApp.CurrentSession.OfficeID].ToString() == "T";
                if (enableVerify)
                {
                    bool isAudited = CPermissionUtil.GrantPermission("FrmEmailManage.BtnAuditEmail");
                    if (!isAudited)
                    {
                        CMsgUtil.ShowMessage("当前启用了邮件审核机制，请提交审核，系统将自动保存到发件箱！");
                        return;
                    }
                }
                SaveToSendbox(updateHash);
            }

            mailState.Text = Properties.Resources.StringAutoSaving;
        }


        /// <summary>
        /// GetMime fills the attachment table, and SaveLocalMail writes a separate local .eml
        /// before the server call. On success the server id replaces mEmailId and the operation
        /// becomes Edit, so later saves update the same record. The local file is deleted only when
        /// the server reports no error, and any failure while deleting it is ignored.
        /// </summary>
        private void SaveMail(string emailId, EmailOpType operation, MailBox location, MailBox state, bool updateHash)
        {
            CDsEmailAttach attach = new CDsEmailAttach();
            Mime mime = GetMime(htmlEdit.IsTextEmail, attach);

            string localMailPath = SaveLocalMail(emailId, operation);

            SendMailParameter param = new SendMailParameter();
            param.AddressFrom = FromEmailAddress;
            // Attachments travel separately in param.Attachment as rows of file names and bytes or
            // original indexes. The serialized body itself only carries the attachment flag.
            param.MailContent = mime.Serialize();
            param.Operation = mOpType;
            param.Location = location;
            param.State = state;
            param.OriginalId = mEmailId;
            param.Attachment = attach;
            MailServiceResult ret = BizEmailOp.SaveMail(param);

            if (!string.IsNullOrEmpty(ret.MailId))
            {
                mEmailId = ret.MailId;
                mOpType = EmailUtils.StringToEmailOpType("Edit");
                try
                {
                    if (!ret.HasError)
                    {
                        DeleteLocalFile(localMailPath);
                    }
                }
                catch
                { 
                }
            }

            // Hashing after a save makes the saved state the new baseline, so CanClose sees no
            // change. Timed sending passes false and leaves the old baseline in place.
            if (updateHash)
            {
                UpdateContentHash();
            }
        }
        private void DeleteLocalFile(string localMailPath)
        {
            if (!string.IsNullOrEmpty(localMailPath) && File.Exists(localMailPath))
            {
                File.Delete(localMailPath);
            }

        }

        /// <summary>
        /// Drafts skip all address and subject checks. The Save button is then switched to draft
        /// mode, so the next plain Save also goes to drafts.
        /// </summary>
        private void SaveAsDraft(bool updateHash)
        {
            SaveMail(mEmailId, mOpType, MailBox.Draft, MailBox.Draft, updateHash);
            UpdateSaveButton(MailSaveOperation.ToDraft);

            OnSaveButtonClick(MailBox.Draft);



        }

        /// <summary>
        /// Both checks run only when isAutoSave is false, that is, when the sender has no auto-save
        /// interval. With an interval configured, saving to the outbox goes straight through.
        /// </summary>
        private void SaveToSendbox(bool updateHash)
        {
            //在点击保存发送箱按钮时需要检验邮箱的正确性，在自动保存不需要checkemail
            if (!isAutoSave && !ValidateAddressee())
            {
                return;
            }

            if (!isAutoSave)
            {
                if (txtSubject.Text.Trim().Length == 0)
                {
                    if (CMsgUtil.ShowQuestion(Properties.Resources.StringEmptySubjectSave, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }


            SaveMail(mEmailId, mOpType, MailBox.Outbox, MailBox.Outbox, updateHash);
            UpdateSaveButton(MailSaveOperation.ToSendBox);

            OnSaveButtonClick(MailBox.Outbox);
        }

        private void SaveToDocument(string bizType, string bizId, string bizNumber)
        {
            CDsEmailAttach attach = new CDsEmailAttach();
            // Passing addAttach true embeds every attachment in the Mime, so the copy stored with
            // the business document is complete on its own. Invalid file-name characters in the
            // subject become '_'.
            Mime mime = GetMime(htmlEdit.IsTextEmail, attach,true);
            char[] invalidChars = Path.GetInvalidFileNameChars();
            string suject = txtSubject.Text.Trim();
            foreach (char c in invalidChars)
            {
                suject = suject.Replace(c, '_');
            }
            EmailClientUtility.AttachEmailToBill(suject, mime, bizType, bizId, bizNumber);
        }

        #region 保存邮件

        /// <summary>
        /// Stores the new default target and gives the split button the matching icon, text and
        /// tooltip. Values other than ToSendBox and ToDraft change only the stored target.
        /// </summary>
        private void UpdateSaveButton(MailSaveOperation operation)
        {
            saveOperation = operation;

            if (operation == MailSaveOperation.ToSendBox)
            {
                btnSave.Image = Properties.Resources.ImageSaveToSendbox;
                btnSave.Text = Properties.Resources.StringSaveToSendbox;
                btnSave.ToolTipText = (btnSave.Text);
            }
            else if (operation == MailSaveOperation.ToDraft)
            {
                btnSave.Image = Properties.Resources.ImageSaveToDraft;
                btnSave.Text = Properties.Resources.StringSaveAsDraft;
                btnSave.ToolTipText = (btnSave.Text);
            }
        }

        /// <summary>
        /// 保存Mime邮件到路径
        /// </summary>
        /// <param name="emailId">原邮件ID</param>
        /// <param name="operation">邮件的操作情况[草稿,转发等等]</param>
        /// <returns>返回保存地址</returns>
        private string SaveLocalMail(string emailId, EmailOpType operation)
        {
            // Builds its own Mime, so attachment files are read a second time. For New, each
            // attachment row becomes a base64 octet-stream part. For ReSendFromDraft, Edit and
            // Forward, the server copy of emailId is loaded for each row, and only rows with an
            // oriindex have that original part copied. Other operations add no parts here.
            CDsEmailAttach attach = new CDsEmailAttach();
            Mime mime = GetMime(htmlEdit.IsTextEmail, attach);

            //取得附件列表
            if (attach.InnerTable.Rows.Count > 0)
            {
                foreach (DataRow dr in attach.InnerTable.Rows)
                {
                    if (operation == EmailOpType.New)
                    {
                        MimeEntity newEntity = mime.MainEntity.ChildEntities.Add();
                        {
                            newEntity.ContentType = MediaType_enum.Application_octet_stream;
                            newEntity.ContentDisposition = ContentDisposition_enum.Attachment;
                            newEntity.ContentTransferEncoding = ContentTransferEncoding_enum.Base64;
                            newEntity.ContentDisposition_FileName = dr["filename"].ToString();
                            newEntity.Data = dr["content"] as byte[];
                        }
                    }
                    else if (operation == EmailOpType.ReSendFromDraft || operation == EmailOpType.Edit || operation == EmailOpType.Forward)
                    {
                        Mime mimeBack = new Mime();
                        mimeBack.Deserialize(BizEmailOp.GetSerializeMimeByEmailId(emailId));
                        if (!string.IsNullOrEmpty(dr["oriindex"].ToString()))
                        {
                            MimeEntity aEntity = mimeBack.Attachments[Convert.ToInt32(dr["oriindex"])];
                            mime.MainEntity.ChildEntities.Add(aEntity);
                        }
                    }

                }
            }

            // Local copies go to an "email" folder under the startup path, which is created if
            // needed, with a new unique id as the file name.
            string localSavePath = CApp.StartupPath + "\\email";
            if (!Directory.Exists(localSavePath))
            {
                Directory.CreateDirectory(localSavePath);
            }
            string localMailPath = localSavePath + "\\" + CUtil.NewId() + ".eml";
            mime.ToFile(localMailPath);
            return localMailPath;
        }
        #endregion


        /// <summary>
        /// After a completed send it closes without asking. Otherwise it checks only while the Save
        /// button is visible. A missing baseline or a byte mismatch of the MD5 marks the mail
        /// dirty, and isDirty, once set, stays set until a save clears it.
        /// </summary>
        public bool CanClose()
        {
            bool isclose = true;

            if (autoClosed)
            {
                return true;
            }

            if (btnSave.Visible)
            {
                byte[] currentContentHash = ComputeContentHash();
                if (contentHash.Length == 0)
                {
                    isDirty = true;
                    contentHash = currentContentHash;
                }
                else
                {
                    for (int i = 0; i < currentContentHash.Length; i++)
                    {
                        if (contentHash[i] != currentContentHash[i])
                        {
                            isDirty = true;
                            contentHash = currentContentHash;
                            break;
                        }
                    }
                }

                if (isDirty)
                {
                    string message = Properties.Resources.StringConfirmMailChanged + Environment.NewLine + Environment.NewLine
                        + Properties.Resources.StringOptionSaveChanges + Environment.NewLine
                        + Properties.Resources.StringOptionNotToSaveChanges + Environment.NewLine
                        + Properties.Resources.StringOptionCancelClose;
                    DialogResult result = CMsgUtil.ShowQuestion(message, MessageBoxButtons.YesNoCancel);

                    // Yes saves and allows closing only if the save cleared isDirty. A save
                    // stopped by validation or by review mode keeps the editor open. No falls
                    // through and closes, and Cancel keeps it open.
                    if (result == DialogResult.Yes)
                    {
                        Save(true);
                        return !isDirty;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return false;
                    }
                }

            }
            return isclose;
        }

        /// <summary>
        /// Only raises OnCloseButtonClick. Whether the editor closes, and whether CanClose is
        /// consulted, is up to the handler.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OnCloseButtonClick != null)
            {
                OnCloseButtonClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Hashes the concatenation of the sender combo's selected text, the three recipient
        /// fields, the subject and the editor's body text, with the body treated as empty when the
        /// editor is not ready. The string is encoded with Encoding.Default before MD5.
        /// </summary>
        private byte[] ComputeContentHash()
        {
            MD5 hash = MD5.Create();
            string bodyText = string.Empty;
            if (htmlEdit != null && htmlEdit.WebBrowser != null && htmlEdit.BodyText != null)
            {
                bodyText = htmlEdit.BodyText;
            }
            string content = cmbFrom.SelectedText + txtTo.Text + txtCC.Text + txtBCC.Text + this.txtSubject.Text + bodyText;
            return hash.ComputeHash(Encoding.Default.GetBytes(content));
        }

        private void UpdateContentHash()
        {
            contentHash = ComputeContentHash();
            isDirty = false;
        }


        #region 附件

        /// <summary>
        /// Showing the list also expands Panel2 of the split container, and hiding it collapses
        /// that panel, so the editor takes the full height.
        /// </summary>
        private bool AttachmentPanelVisible
        {
            get
            {
                return attachmentList.Visible;
            }
            set
            {
                attachmentList.Visible = value;
                mailContentView.Panel2Collapsed = !value;
            }
        }

        private void AddAttachment()
        {
            // The panel is shown before the dialog opens and stays visible even if the dialog is
            // cancelled. Each chosen file is added with its size and queued in mAttachFile.
            AttachmentPanelVisible = true;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in dialog.FileNames)
                {
                    FileInfo info = new FileInfo(file);
                    AddAttachment(file, info.Length);
                    mAttachFile.Add(file);
                }
            }
        }

        /// <summary>
        /// Lists one attachment without touching mAttachFile, which callers update themselves. Tabs
        /// are stripped from the path, and the file-type icon is cached per extension, so the first
        /// file of an extension sets the icon. Throws ArgumentException for a null or empty path.
        /// </summary>
        private void AddAttachment(string attachmentPath, long attachmentSize)
        {
            if (string.IsNullOrEmpty(attachmentPath))
            {
                throw new ArgumentException("attachmentPath");
            }

            string path = TranslatePath(attachmentPath);
            string extenstion = Path.GetExtension(path);
            string name = Path.GetFileName(path);

            if (!mImg.Images.ContainsKey(extenstion))
            {
                mImg.Images.Add(extenstion, PrivoVik.Common.FileIcon.GetFileIcon(name, false));
            }

            EmailAttachmentItem ai = new EmailAttachmentItem();
            ai.AttachmentName = name;
            ai.AttachmentPath = path;
            ai.AttachmentSize = attachmentSize;
            ListViewItem item = new ListViewItem(ai.DisplayText);
            item.ImageIndex = mImg.Images.IndexOfKey(extenstion);
            item.Tag = ai;

            attachmentList.Items.Add(item);
            UpdateAttachmentSummary();
        }

        /// <summary>
        /// Sums AttachmentSize over all items for the status text, which is blank when the total is
        /// zero. isDirty is set on every add, delete or clear, so CanClose will ask about
        /// attachment changes even when the hash matches.
        /// </summary>
        private void UpdateAttachmentSummary()
        {
            long totalSize = 0;
            foreach (ListViewItem item in attachmentList.Items)
            {
                totalSize += (long)(item.Tag as EmailAttachmentItem).AttachmentSize;
            }
            if (totalSize == 0)
            {
                attachmentSummary.Text = string.Empty;
            }
            else
            {
                attachmentSummary.Text = string.Format(Properties.Resources.StringAttachmentTotalSize, attachmentList.Items.Count, EmailManageUtil.FileSize(totalSize, 1));
            }
            isDirty = true;
        }

        /// <summary>
        /// When nothing was passed and no files were queued, the panel is hidden. When the array is
        /// empty but earlier files exist, the range is empty and the panel is only made visible.
        /// </summary>
        private void addAttachToSendEmail(string[] thelist)
        {
            // The files already attached stay; only the ones added here are listed below.
            int first = mAttachFile.Count;
            if (thelist != null)
            {
                foreach (string tp in thelist)
                {
                    mAttachFile.Add(tp);
                }
            }
            if (mAttachFile.Count == 0)
            {
                AttachmentPanelVisible = false;
            }
            else
            {
                foreach (string str in mAttachFile.GetRange(first, mAttachFile.Count - first))
                {
                    FileInfo info = new FileInfo(str);
                    AddAttachment(str, info.Length);
                }
                AttachmentPanelVisible = true;
            }
        }

        /// <summary>
        /// Removes tab characters, which can come along with pasted or dropped paths. Null or empty
        /// input is returned unchanged.
        /// </summary>
        private string TranslatePath(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                path = path.Replace("\t", "");
            }
            return path;
        }

        /// <summary>
        /// Adds each file on the clipboard's drop list as an attachment. Any exception from the
        /// clipboard or from reading file sizes is ignored, and files added before it stay listed.
        /// </summary>
        private void addattachSystemFile()
        {
            try
            {
                foreach (string item in Clipboard.GetFileDropList())
                {
                    FileInfo info = new FileInfo(item);
                    AddAttachment(item, info.Length);
                    mAttachFile.Add(item);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Uses the first selected index into both attachmentList and mAttachFile. ORI entries are
        /// downloaded with mMimeId and their index into the temp folder under the displayed name
        /// and opened from there. Process.Start opens a path through its shell file association.
        /// </summary>
        private void OpenAttachment()
        {
            if (attachmentList.SelectedIndices.Count == 0)
            {
                return;
            }
            int ndx = attachmentList.SelectedIndices[0];
            Process p = new Process();
            p.EnableRaisingEvents = false;
            p.StartInfo.FileName = "rundll32.exe";
            string str = mAttachFile[ndx];
            try
            {
                if (str.StartsWith(OriTag))
                {
                    int oriIndex = int.Parse(str.Split(':')[1]);
                    EmailAttachmentItem ai = attachmentList.SelectedItems[0].Tag as EmailAttachmentItem;
                    string attachFileName = Path.GetTempPath() + ai.AttachmentName;
                    byte[] attachFileContent = BizEmailOp.GetEmailAttach(mMimeId, oriIndex);

                    File.WriteAllBytes(attachFileName, attachFileContent);
                    str = attachFileName;
                }
                Process.Start(str);

            }
            catch (Exception)
            {
                // If the shell start throws, the prepared rundll32 process runs shell32's
                // OpenAs_RunDLL with the path, which shows Windows' "Open with" dialog.
                p.StartInfo.Arguments = "shell32,OpenAs_RunDLL  " + str;
                p.Start();
            }
        }

        private void DeleteAttachment()
        {
            // Items and paths are captured by selected index before anything is removed.
            // mAttachFile.Remove then deletes the first entry equal to each captured path.
            ListViewItem[] items = new ListViewItem[attachmentList.SelectedIndices.Count];
            string[] files = new string[attachmentList.SelectedIndices.Count];
            for (int i = 0; i < attachmentList.SelectedIndices.Count; i++)
            {
                int ndx = attachmentList.SelectedIndices[i];
                items[i] = attachmentList.Items[ndx];
                files[i] = mAttachFile[ndx];
            }

            // delete list item in other loop so that indices will not lose
            foreach (ListViewItem item in items)
            {
                attachmentList.Items.Remove(item);
            }
            foreach (string file in files)
            {
                mAttachFile.Remove(file);
            }
            UpdateAttachmentSummary();
        }

        private void openAttachment_Click(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        private void deleteAttachment_Click(object sender, EventArgs e)
        {
            DeleteAttachment();
        }

        private void lsbAttach_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (attachmentList.SelectedItems.Count > 0)
            {
                OpenAttachment();
            }
        }

        private void deleteAllAttachment_Click(object sender, EventArgs e)
        {
            // Clears both attachment stores together, and the summary call blanks the status text
            // and marks the mail changed.
            attachmentList.Items.Clear();
            mAttachFile.Clear();
            UpdateAttachmentSummary();
        }

        private void lsbAttach_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key is ignored while a rename is in progress, so it only affects the
                // text in the edit box.
                if (!attachmentEditing)
                {
                    DeleteAttachment();
                }
            }
        }

        private void lsbAttach_KeyDown(object sender, KeyEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.V)
            {
                addattachSystemFile();
            }
        }

        #endregion




        private void renameAttachment_Click(object sender, EventArgs e)
        {
            if (attachmentList.SelectedIndices.Count == 0)
            {
                return;
            }
            int ndx = attachmentList.SelectedIndices[0];
            // BeginEdit starts the in-place edit, which runs BeforeLabelEdit to put the bare
            // attachment name in the box.
            attachmentList.Items[ndx].BeginEdit();
        }

        private void pasteAttachment_Click(object sender, EventArgs e)
        {
            addattachSystemFile();
        }

        private bool ValidateAddressFormat(string address, EmailAddressAddressee addressee)
        {
            bool correct = true;

            StringBuilder sb = new StringBuilder();
            string addresseeString = string.Empty;

            if (addressee == EmailAddressAddressee.To)
            {
                addresseeString = Properties.Resources.StringAddresseeTo;
            }
            else if (addressee == EmailAddressAddressee.Cc)
            {
                addresseeString = Properties.Resources.StringAddresseeCc;
            }
            else if (addressee == EmailAddressAddressee.Bcc)
            {
                addresseeString = Properties.Resources.StringAddresseeBcc;
            }

            string[] addressParts = address.Split(';');
            if (addressParts.Length > MAX_MASSEMAIL_COUNT)
            {
                CMsgUtil.ShowMessage(string.Format(Properties.Resources.StringMassemailCountOverflow, addresseeString));
                return false;
            }

            foreach (string part in addressParts)
            {
                foreach (char c in part.ToCharArray())
                {
                    if (c == '<')
                    {
                        if (sb.Length > 0)
                        {
                            sb = new StringBuilder();
                        }
                    }
                    else if (c == '>')
                    {
                        break;
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }

                if (sb.Length > 0)
                {
                    string str = sb.ToString();
                    correct = Regex.IsMatch(str, @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*")
                        || Regex.IsMatch(str, @"^\s*([A-Za-z0-9_-]+(\.\w+)*@(\w+\.)+\w{2,3})\s*$")
                        || Regex.IsMatch(str, @"^([a-zA-Z0-9_-])+@([a-zA-Z0-9_-])+(\.[a-zA-Z0-9_-])")
                        || Regex.IsMatch(str, @"^[\w-]+(?:\.[\w-]+)*@(?:[\w-]+\.)+[a-zA-Z]{2,7}$")
                        || str.IndexOf("@") >= 1 && str.IndexOf(".") > 2;

                    if (!correct)
                    {
                        break;
                    }
                }
                else
                {
                    //如果接收地址为空，则返回错误.
                    correct = false;
                }
            }

            if (!correct)
            {
                CMsgUtil.ShowMessage(string.Format(Properties.Resources.StringInvalidEmailAddress, addresseeString));
            }

            return correct;
        }

        /// <summary>
        /// 验证几个收信地址格式.
        /// </summary>
        /// <returns></returns>
        private bool ValidateAddressee()
        {
            string addressee = txtTo.Text.Trim();

            if (addressee.Length == 0)
            {
                CMsgUtil.ShowMessage(string.Format(Properties.Resources.StringInvalidEmailAddress, Properties.Resources.StringAddresseeTo));
                return false;
            }

            if (!ValidateAddressFormat(addressee, EmailAddressAddressee.To))
            {
                return false;
            }

            addressee = txtCC.Text.Trim();
            if (addressee.Length != 0 && !ValidateAddressFormat(addressee, EmailAddressAddressee.Cc))
            {
                return false;
            }

            addressee = txtBCC.Text.Trim();
            if (addressee.Length != 0 && !ValidateAddressFormat(addressee, EmailAddressAddressee.Bcc))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the Mime and a local .eml backup, then hands both, with the id, operation,
        /// attachment rows, To, subject and mailbox, to a progress form that performs the send. Its
        /// completion, progress and close events drive the status bar. Nothing is sent when GetMime
        /// returns null.
        /// </summary>
        private void SendMail(string emailId, EmailOpType operation)
        {
            CDsEmailAttach attach = new CDsEmailAttach();
            Mime mime = GetMime(htmlEdit.IsTextEmail, attach);
            string localMailPath = SaveLocalMail(emailId, operation);

            if (mime != null)
            {
                sendFrom = new FrmSendMailState(mime, emailId, operation, attach, txtTo.Text, txtSubject.Text, this.Mmailbox, false);
                sendFrom.SendComplete += sendFrom_SendComplete;
                sendFrom.ProgressChanged += sendFrom_ProgressChanged;
                sendFrom.FormClosed += sendFrom_FormClosed;
                sendFrom.LocalMailPath = localMailPath;

                if (!sendingStateCommand.Visible)
                {
                    sendingStateCommand.Visible = true;
                }
                mailState.Text = Properties.Resources.StringUnsended;
                sendingState.Text = string.Empty;
                sendingStateCommand.Image = Properties.Resources.ImageSend;
                mnuCancelSend.Enabled = true;

                // The progress form is shown before Send is called, so its progress and cancel
                // controls are available while the send runs.
                sendFrom.Show();
                sendFrom.Send();
            }
        }

        private void sendFrom_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Makes the state at send time the saved baseline, clears the progress text and
            // re-enables the controls that btnSend_Click disabled.
            UpdateContentHash();
            sendingState.Text = string.Empty;
            sendingStateCommand.Visible = false;
            EnableWindows(true);
        }

        private void sendFrom_ProgressChanged(object sender, ProgressChangedArgs e)
        {
            mailState.Text = Properties.Resources.StringSending;
            sendingState.Text = string.Format(Properties.Resources.StringSendingState, e.Value.ToString());
        }

        /// <summary>
        /// Adopts the server id and switches to Edit, so a later save updates the sent record.
        /// autoClosed is set whether or not sending succeeded, so CanClose will not ask again. The
        /// reported location updates the Save button, and the host's SendComplete is raised before
        /// controls are re-enabled.
        /// </summary>
        private void sendFrom_SendComplete(object sender, SendEmailEventArgs args)
        {
            if (!string.IsNullOrEmpty(args.MailId))
            {
                mEmailId = args.MailId;
                mOpType = EmailUtils.StringToEmailOpType("Edit");
            }


            if (!args.Success)
            {
                mnuCancelSend.Enabled = false;
                mailState.Text = Properties.Resources.StringSendingFailed;
                sendingState.Text = Properties.Resources.StringSendingFailed;
                sendingStateCommand.Image = Properties.Resources.ImageWarning;
            }
            autoClosed = true;

            //邮件的操作类型不为空
            if (args.Location != MailBox.None)
            {
                if (args.Location == MailBox.Draft)
                {
                    UpdateSaveButton(MailSaveOperation.ToDraft);
                }
                else if (args.Location == MailBox.Outbox)
                {
                    UpdateSaveButton(MailSaveOperation.ToSendBox);
                }
            }

            if (SendComplete != null)
            {
                SendComplete(sender, args);
            }
            EnableWindows(true);
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Input is disabled before validation so nothing changes while the mail is checked and
            // sent. Each early return re-enables it. Recipients are recorded in the local address
            // file before the empty-subject question.
            EnableWindows(false);
            if (!ValidateAddressee())
            {
                EnableWindows(true);
                return;
            }

            setEmailLocalAddress();
            if (txtSubject.Text.Trim().Length == 0)
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.StringEmptySubjectSend, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    EnableWindows(true);
                    return;
                }
            }
            SendMail(mEmailId, mOpType);
        }

        /// <summary>
        /// Disables or enables both toolbars, the sender, recipient and subject inputs, the
        /// template, contact and stationery buttons, the editor and the attachment list as one
        /// group.
        /// </summary>
        private void EnableWindows(bool enabled)
        {
            cToolStrip1.Enabled = enabled;
            tlbExTool.Enabled = enabled;

            this.cmbFrom.Enabled = enabled;
            btnTO.Enabled = enabled;
            txtTo.Enabled = enabled;
            txtCC.Enabled = enabled;
            txtBCC.Enabled = enabled;

            txtSubject.Enabled = enabled;
            btnGethtml.Enabled = enabled;

            btnShowBCC.Enabled = enabled;
            dropDownButton1.Enabled = enabled;
            btnStationery.Enabled = enabled;

            htmlEdit.Enabled = enabled;
            attachmentList.Enabled = enabled;
        }
        #region 获取Mime邮件

        /// <summary>
        /// 从目前的状态得到Mime对象
        /// </summary>
        /// <param name="isText">邮件编辑器是否是文本格式</param>
        /// <param name="dsAttach">附件 DataSet</param>
        /// <returns>返回Mime 信件内容对象</returns>
        private Mime GetMime(bool isText, CDsEmailAttach dsAttach)
        {
            // Builds the Mime without embedding attachments. Callers send the filled attachment
            // rows separately.
            return GetMime(isText, dsAttach, false);
        }
        /// <summary>
        /// 从目前的状态得到Mime对象
        /// </summary>
        /// <param name="isText">邮件编辑器是否是文本格式</param>
        /// <param name="dsAttach">附件 DataSet</param>
        /// <param name="addAttach">此处增加字段是为了在附加邮件到单据时也能将附件一块放进去</param>
        /// <returns>返回Mime 信件内容对象</returns>
        private Mime GetMime(bool isText, CDsEmailAttach dsAttach, bool addAttach)
        {
            //取得邮件正文
            string strBodyText = htmlEdit.BodyText;
            string strBodyHTML = htmlEdit.Html;

            string fromDisplayedName = FromDisplayName;
            string fromAddress = FromEmailAddress;

            if (string.IsNullOrEmpty(fromAddress))
            {
                CMsgUtil.ShowMessage(string.Format(Properties.Resources.StringInvalidEmailAddress, Properties.Resources.StringAddresseeeFrom));
                return null;
            }

            AddressList addressFrom = new AddressList();
            AddressList addressTo = new AddressList();
            AddressList addressCc = new AddressList();
            AddressList addressBcc = new AddressList();

            addressFrom.Add(new MailboxAddress(fromDisplayedName, fromAddress));


            string strTo = txtTo.Text.Replace(Environment.NewLine, "");

            string strReal = string.Empty;
            foreach (char ch in strTo)
            {
                if (ch != 13)
                {
                    strReal += ch;
                }
            }
            char[] listSplit = new char[3];
            listSplit[0] = ',';
            listSplit[1] = ';';
            listSplit[2] = ':';
            string[] tmpmails = strReal.Split(listSplit);
            for (int i = 0; i < tmpmails.Length; i++)
            {
                int ipos = tmpmails[i].IndexOf('<');
                if (ipos > 0)
                {
                    tmpmails[i] = tmpmails[i].Substring(ipos + 1, tmpmails[i].Length - ipos - 1);
                }
                tmpmails[i] = tmpmails[i].Replace(">", "");
            }
            strReal = string.Join(";", tmpmails);
            addressTo.Parse(strReal.Replace(';', ',').Trim());

            DataRow dtrAttachment;
            foreach (string filepath in mAttachFile)
            {
                dtrAttachment = dsAttach.InnerTable.NewRow();
                // ORI entries store only their original index. The server fills in those bytes
                // from the original mail.
                if (filepath.StartsWith(OriTag))
                {
                    dtrAttachment["oriindex"] = filepath.Split(':')[1];
                }
                else
                {
                    //附件名改名后会导致上传原文件失败，所以这里需要判断.
                    string str = TranslatePath(filepath);
                    // A renamed attachment keeps its file on disk under the old path, so the
                    // displayed name is looked up by matching path. Example: C:\t\a.pdf renamed to
                    // "b.pdf" is stored as "b.pdf" with the bytes of a.pdf.
                    foreach (ListViewItem item in attachmentList.Items)
                    {
                        EmailAttachmentItem attachItem = item.Tag as EmailAttachmentItem;
                        if (attachItem.AttachmentPath == str)
                        {
                            str = attachItem.AttachmentName;
                            break;
                        }
                    }

                    dtrAttachment["filename"] = Path.GetFileName(str);
                    // The file is opened with FileShare.ReadWrite so it can be read while another
                    // program holds it open for writing. The whole file goes into one byte array
                    // sized from its length.
                    using (FileStream sr = new FileStream(filepath, FileMode.Open, FileAccess.Read
                        , FileShare.ReadWrite))
                    {
                        int intlength = Convert.ToInt32(sr.Length);
                        byte[] tmp = new byte[intlength];
                        sr.Read(tmp, 0, intlength);
                        dtrAttachment["content"] = tmp;
                    }
                }
                dsAttach.InnerTable.Rows.Add(dtrAttachment);
            }

            // Text mails pass null for HTML, so only the text body is built. The last argument
            // flags whether attachment rows exist.
            Mime mimeOut = Mime.CreateSimple(addressFrom, addressTo, txtSubject.Text, strBodyText, isText ? null : strBodyHTML, !(dsAttach.InnerTable.Rows.Count == 0));

            if (!string.IsNullOrEmpty(txtCC.Text))
            {
                addressCc = new AddressList();
                // CC and BCC use ';' as separator in the UI, but the address parser takes ','.
                addressCc.Parse(txtCC.Text.Replace(';', ',').Trim());

                mimeOut.MainEntity.Cc = addressCc;
            }

            if (!string.IsNullOrEmpty(txtBCC.Text))
            {
                addressBcc = new AddressList();
                addressBcc.Parse(txtBCC.Text.Replace(';', ',').Trim());

                mimeOut.MainEntity.Bcc = addressBcc;
            }

            if (cmsbtnDSN.Checked)
            {
                // When the receipt toggle is on, the sender's own address is set as the receipt
                // target.
                mimeOut.MainEntity.DSN = fromAddress;
            }

            mimeOut.SetSplit(cmsbtnSplitSend.Checked);

            // High maps to 1 and low to 5, matching how InitData reads priority back. With neither
            // toggle on, the priority is 3.
            if (cmsbtnHPriority.Checked || cmsbtnLPriority.Checked)
            {
                if (cmsbtnHPriority.Checked)
                {
                    mimeOut.MainEntity.Priority = 1;
                }
                else
                {
                    mimeOut.MainEntity.Priority = 5;
                }
            }
            else { mimeOut.MainEntity.Priority = 3; }

            // Used when a mail is attached to a business document. ORI entries are downloaded by
            // mMimeId and index and named by their third ':' segment. Local files are read from
            // disk and named after their path, not any renamed display name.
            if (addAttach)
            {
                foreach (string filepath in mAttachFile)
                {
                    byte[] tmp = null;
                    string filename = string.Empty;
                    if (filepath.StartsWith(OriTag))
                    {
                        string oriIndex = filepath.Split(':')[1];
                        filename = filepath.Split(':')[2];
                        tmp = BizEmailOp.GetEmailAttach(mMimeId, Convert.ToInt32(oriIndex));
                    }
                    else
                    {
                        using (FileStream sr = new FileStream(filepath, FileMode.Open, FileAccess.Read
                        , FileShare.ReadWrite))
                        {
                            int intlength = Convert.ToInt32(sr.Length);
                            tmp = new byte[intlength];
                            sr.Read(tmp, 0, intlength);
                        }
                        filename = filepath;
                    }

                    MimeEntity newEntity = mimeOut.MainEntity.ChildEntities.Add();
                    {
                        newEntity.ContentType = MediaType_enum.Application_octet_stream;
                        newEntity.ContentDisposition = ContentDisposition_enum.Attachment;
                        newEntity.ContentTransferEncoding = ContentTransferEncoding_enum.Base64;
                        newEntity.ContentDisposition_FileName = Path.GetFileName(filename);
                        newEntity.Data = tmp;
                    }
                }
            }
            return mimeOut;
        }
        #endregion



        /// <summary>
        /// 增加窗体的From的地址到Combobox中.
        /// </summary>
        /// <returns></returns>
        private bool BindFromAddress()
        {
            string displayName = "coldisplay";
            UserAddress.Columns.Add(displayName, typeof(string), "email_address+'  ('+ISNULL(display_name,'')+')'");

            if (UserAddress.Rows.Count == 0)
            {
                CMsgUtil.ShowMessage(Properties.Resources.StringNoMailboxForUser.ToString());
                selectedFromAddress = null;
                return false;
            }

            // Assigning DataSource raises SelectedValueChanged. Init's isInitialization flag keeps
            // that first event from editing the body.
            this.cmbFrom.DataSource = UserAddress;
            this.cmbFrom.DisplayMember = displayName;
            this.cmbFrom.ValueMember = "email_address";

            DataRow[] rows = UserAddress.Select(string.Format("{0}='T'", "is_default"));
            if (rows != null && rows.Length > 0)
            {
                cmbFrom.SelectedValue = rows[0]["email_address"];
            }
            else
            {
                cmbFrom.SelectedIndex = 0;
            }

            selectedFromAddress = cmbFrom.SelectedValue;
            return true;
        }
        /// <summary>
        /// With business data, it needs at least one row, copies every table plus the company table
        /// into one DataSet and renders the selected template's code to a file that the editor
        /// navigates to. Without data, it renders the template from an empty DataSet. Rendering
        /// errors are shown with the template-error message.
        /// </summary>
        private void GetSaleHtml()
        {
            #region 单据邮件模版

            if (DataSource != null)
            {
                DataSource.AcceptChanges();
                if (DataSource.Tables.Count == 0 || DataSource.Tables[0].Rows.Count == 0)
                {
                    CMsgUtil.ShowMessage(Properties.Resources.addproductinfo.ToString());
                    return;
                }

                string strTemplate = (dtsSaleTemplate.Current as DataRowView)["code"].ToString();
                if (!string.IsNullOrEmpty(strTemplate))
                {
                    DataSet ds = new DataSet("PrivoVikDataSet");

                    // Each table is copied because a DataTable can belong to only one DataSet at a
                    // time, and the source tables stay in DataSource.
                    foreach (DataTable dt in DataSource.Tables)
                    {
                        ds.Tables.Add(dt.Copy());
                    }

                    DataTable dtcompany = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.dsCompany.Tables[0].Copy();
                    ds.Tables.Add(dtcompany);

                    string filePath;
                    try
                    {
                        filePath = EmailManageUtil.CreateSaleByXlst(strTemplate, ds, LogoTable, LogoField);
                        // Marks the document as changed before navigating to the rendered file, so
                        // the editor treats the loaded template as new content.
                        htmlEdit.IsDocumentChanged = true;
                        htmlEdit.WebBrowser.Navigate(filePath, false);
                    }
                    catch (Exception ex)
                    {
                        CMsgUtil.ShowError(Properties.Resources.Templatecorrect.ToString() + Environment.NewLine + ex.Message);
                    }
                }
            }
            #endregion
            #region 促销邮件模版
            else
            {
                string strTemplate = (dtsSaleTemplate.Current as DataRowView)["code"].ToString();
                if (string.IsNullOrEmpty(strTemplate))
                {
                    return;
                }

                DataSet ds = new DataSet("PrivoVikDataSet");

                try
                {
                    string filePath = EmailManageUtil.CreateSaleByXlst(strTemplate, ds, LogoTable, LogoField);
                    htmlEdit.IsDocumentChanged = true;
                    htmlEdit.WebBrowser.Navigate(filePath, false);
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(Properties.Resources.Templatecorrect.ToString() + Environment.NewLine + ex.Message);
                }
            }
            #endregion

        }
        /// <summary>
        /// Uses the button's checked state to toggle the sale panel and the check together.
        /// OnSkuSaleButtonClick is raised on every click.
        /// </summary>
        private void btnInsertTemplate_Click(object sender, EventArgs e)
        {
            bool visible = btnInsertTemplate.Checked;
            pnlSale.Visible = !visible;
            btnInsertTemplate.Checked = !visible;
            if (OnSkuSaleButtonClick != null)
            {
                OnSkuSaleButtonClick(this, e);
            }
        }

        /// <summary>
        /// Starts a hidden Word instance, puts the editor's BodyHtml into a new document, runs
        /// Word's spelling check, and writes the document's plain text back without its last
        /// character. Word then quits without saving. Any failure shows a message asking the user
        /// to close open Word documents.
        /// </summary>
        private void btnSpellingCheck_Click(object sender, EventArgs e)
        {
            try
            {
                Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                object nullParam = System.Reflection.Missing.Value;
                if (htmlEdit.BodyHtml.Length > 0)
                {
                    wordApp.Visible = false;
                    object boolParam = true;
                    Microsoft.Office.Interop.Word._Document doc = wordApp.Documents.Add(ref nullParam, ref nullParam, ref nullParam, ref boolParam);
                    doc.Words.First.InsertBefore(htmlEdit.BodyHtml);

                    doc.CheckSpelling(ref nullParam, ref nullParam, ref nullParam, ref nullParam, ref nullParam,
                    ref nullParam, ref nullParam, ref nullParam, ref nullParam, ref nullParam, ref nullParam,
                    ref nullParam);

                    object start = 0;
                    object end = doc.Characters.Count - 1;
                    htmlEdit.BodyHtml = doc.Range(ref start, ref end).Text;


                }

                object no = false;
                object nulput = nullParam;
                object nonull = nullParam;
                wordApp.Quit(ref no, ref nulput, ref nonull);
                htmlEdit.Focus();
            }
            catch (Exception)
            {
                CMsgUtil.ShowMessage("打开检查功能失败，请尝试关闭您打开的word文档后重试!");
            }
        }

        private void btnGethtml_Click(object sender, EventArgs e)
        {
            // Switches the editor to HTML before loading, since the template output is an HTML
            // page.
            htmlEdit.IsTextEmail = false;
            GetSaleHtml();
            cmbTemplate.Focus();
        }

        private DevExpress.XtraEditors.SimpleButton btnStationery;
        private System.Windows.Forms.Timer autoSaveTimer;
        private ToolStripButton btnUndo;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton btnRedo;
        private ToolStripSplitButton btnInsertSignature;
        private ToolStripSeparator toolStripSeparator11;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;



        #region 优先级 分开发送 回执设计

        /// <summary>
        /// 创建信纸菜单
        /// </summary>
        /// <returns></returns>
        private ContextMenuStrip CreateStationeryMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            IBizBase e = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailTemplet") as IBizBase;
            string[] fields = { "templet_id", "templet_type", "is_personal", "user_id", "templet_name" };
            DataSet dsStationeryBase = e.SelectByField(fields, "templet_type", "stationery");


            DataView view = dsStationeryBase.Tables[0].DefaultView;
            view.RowFilter = string.Format(" {0} ='{1}' or {0} is null or {2}= 'T' or {2} is null", "user_id", CApp.CurrentSession.UserId, "is_personal");




            for (int i = 0; i < 10; i++)
            {
                if (i >= view.Count)
                {
                    break;
                }
                ToolStripMenuItem tmpMenu = new ToolStripMenuItem(view[i]["templet_name"].ToString());
                tmpMenu.Tag = view[i]["templet_id"].ToString();

                tmpMenu.Click += this.StattioneryItem_Click;
                menu.Items.Add(tmpMenu);
            }
            if (view.Count != 0)
            {
                ToolStripSeparator tmpSeparator = new ToolStripSeparator();
                menu.Items.Add(tmpSeparator);
            }
            ToolStripMenuItem tmpSelectMenu = new ToolStripMenuItem(Properties.Resources.Selectstationery.ToString());
            tmpSelectMenu.Click += this.SelectOtherStationeryItem_Click;
            menu.Items.Add(tmpSelectMenu);

            ToolStripMenuItem tmpNoneMenu = new ToolStripMenuItem(Properties.Resources.Nostationery.ToString());
            tmpNoneMenu.Click += this.NoneStationeryItem_Click;
            menu.Items.Add(tmpNoneMenu);

            return menu;
        }

        private void NoneStationeryItem_Click(object sender, EventArgs e)
        {
            // An empty stationery makes SetStationery use a blank HTML page, so the current body
            // content stays and the background markup goes away.
            SetStationery(string.Empty);
        }

        private void SelectOtherStationeryItem_Click(object sender, EventArgs e)
        {
            FrmSelectStationery frm = new FrmSelectStationery();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Applies the HTML chosen in the stationery dialog, only when it closes with OK.
                SetStationery(frm.StationeyrHtml);
            }
        }

        private void StattioneryItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the templet_id set in CreateStationeryMenu. The stationery
            // is loaded and rendered the same way setDefaultTempt does.
            string strId = (sender as ToolStripMenuItem).Tag.ToString();
            Mime mimeStationery = new Mime();
            mimeStationery.Deserialize(BizEmailOp.GetSerializeStationeryById(strId));
            SetStationery(MimeUtils.CreateHtmlFromMIME(mimeStationery, Path.GetTempPath()));
        }

        /// <summary>
        /// Saves the current body's inner HTML, loads the stationery page, waits until it is
        /// complete and appends the saved content to the new body. Example: stationery body
        /// "&lt;div&gt;bg&lt;/div&gt;" and text "&lt;p&gt;Hi&lt;/p&gt;" give
        /// "&lt;div&gt;bg&lt;/div&gt;&lt;p&gt;Hi&lt;/p&gt;".
        /// </summary>
        private void SetStationery(string stationery)
        {
            string strContainBody = stationery;
            if (string.IsNullOrEmpty(strContainBody))
            {
                strContainBody = "<html><head><META http-equiv=Content-Type content=\"text/html; charset=unicode\"></head><body></body></html>";
            }

            htmlEdit.IsTextEmail = false;
            //比较严重的一个问题是在更换背景时，如果用户已经写了内部的HTML,则用此方法重写背景后，原有内部HTML也会丢失,
            //所以解决方案是首先将内部的HTML payload给保存下来，然后设置背景后再重新加入
            string originalContent = htmlEdit.WebBrowser.Document.Body.InnerHtml;
            htmlEdit.IsDocumentChanged = true;
            htmlEdit.WebBrowser.DocumentText = strContainBody;
            while (htmlEdit.WebBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
            htmlEdit.WebBrowser.Document.Body.InnerHtml += originalContent;

        }

        private void btnStationery_Click(object sender, EventArgs e)
        {
            Point pt = this.PointToScreen(btnStationery.Location);
            // The menu opens below the button. Its Location is converted to screen coordinates
            // through this control and shifted down by a fixed 56 pixels plus half the button's
            // height.
            pt.Y += 56 + btnStationery.Height / 2;

            StationeryMenu.Show(pt);
        }

        /// <summary>
        /// Toggles the clicked button and unchecks the other priority button, so at most one of
        /// high and low is on.
        /// </summary>
        private void PriorityClick(object sender, EventArgs e)
        {
            (sender as ToolStripButton).Checked = !(sender as ToolStripButton).Checked;

            if ((sender as ToolStripButton) == cmsbtnHPriority)
            {
                cmsbtnLPriority.Checked = false;
            }
            else
            {
                cmsbtnHPriority.Checked = false;
            }
        }

        private void cmsbtnSplitSend_Click(object sender, EventArgs e)
        {
            (sender as ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
        }

        private void cmsbtnDSN_Click(object sender, EventArgs e)
        {
            (sender as ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
        }
        #endregion

        private void txtTo_TxtChange(object sender, EventArgs e)
        {
            int count = (txtTo.getlinefromcharindex(txtTo.Text.Length) + 1);


            if (count >= 2)
            {
                txtTo.Multiline = true;
                txtTo.Scrollbar = ScrollBars.Vertical;
                txtTo.Height = 60;
            }
            else
            {
                txtTo.Multiline = true;
                txtTo.Scrollbar = ScrollBars.None;
                txtTo.Height = 20;
            }
            if (txtTo.Text.Contains("\r\n"))
            {
                string str = txtTo.Text.Replace("\t", "").Replace("\r\n", "").Replace("'", "").Replace(',', ';');
                txtTo.EditValue = str;
            }
        }

        /// <summary>
        /// Requires a subject that is not exactly empty, so a subject of only spaces passes. On OK
        /// it stores the send time, saves to the timing-send box without refreshing the hash and
        /// asks the host to close. TSMenuTimingSendClick is raised even when the dialog is
        /// cancelled.
        /// </summary>
        private void TSMenuTimingSend_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text == "")
            {
                CMsgUtil.ShowMessage(Properties.Resources.Subjectnotempty.ToString());
                return;
            }
            FrmTimingSend frm = new FrmTimingSend();
            if (frm.ShowForm() == DialogResult.OK)
            {
                msendtime = frm.Sendtime;
                SaveMail(mEmailId, mOpType, MailBox.TimingSendBox, MailBox.TimingSendBox, false);

                if (OnCloseButtonClick != null)
                {
                    OnCloseButtonClick(this, EventArgs.Empty);
                }
            }

            if (TSMenuTimingSendClick != null)
            {
                TSMenuTimingSendClick(this, EventArgs.Empty);
            }

        }



        /// <summary>
        /// Runs the same checks as sending, records the recipients, saves to the review box and
        /// refreshes the hash. It then raises CommitButtonClick, confirms and closes through
        /// btnClose. Any exception shows the full exception text.
        /// </summary>
        private void btnToVerify_Click(object sender, EventArgs e)
        {
            if (!ValidateAddressee())
            {
                return;
            }

            setEmailLocalAddress();
            if (txtSubject.Text.Trim().Length == 0)
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.StringEmptySubjectSend, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            
                try
                {
                    SaveMail(mEmailId, mOpType, MailBox.OutboxCheck, MailBox.OutboxCheck, true);
                   
                    if (this.CommitButtonClick != null) { this.CommitButtonClick(this, EventArgs.Empty); }

                    CMsgUtil.ShowMessage("邮件成功提交审核！");
                    btnClose.PerformClick();
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError("邮件提交审核失败!原因是：" + ex.ToString());
                }
        }

        /// <summary>
        /// Ctrl+V in the editor also adds clipboard files as attachments and shows the panel. The
        /// key itself still reaches the editor.
        /// </summary>
        private void htmlEdit_KeyUp(object sender, BodyKeyEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != 0 && e.KeyCode == (int)Keys.V)
            {
                AttachmentPanelVisible = true;
                addattachSystemFile();
            }
        }

        private void txtCC_TxtChange(object sender, EventArgs e)
        {
            // Sizes the CC box the same way as To, 60 pixels with a scrollbar from two lines and
            // 20 pixels below. The text is not cleaned up.
            int count = (txtCC.getlinefromcharindex(txtCC.Text.Length) + 1);

            if (count >= 2)
            {
                txtCC.Multiline = true;
                txtCC.Scrollbar = ScrollBars.Vertical;
                txtCC.Height = 60;
            }
            else
            {
                txtCC.Multiline = true;
                txtCC.Scrollbar = ScrollBars.None;
                txtCC.Height = 20;
            }
        }

        private void txtBCC_TxtChange(object sender, EventArgs e)
        {
            // Sizes the BCC box the same way as CC.
            int count = (txtBCC.getlinefromcharindex(txtBCC.Text.Length) + 1);

            if (count >= 2)
            {
                txtBCC.Multiline = true;
                txtBCC.Scrollbar = ScrollBars.Vertical;
                txtBCC.Height = 60;
            }
            else
            {
                txtBCC.Multiline = true;
                txtBCC.Scrollbar = ScrollBars.None;
                txtBCC.Height = 20;
            }
        }

        #region AutoSave
        /// <summary>
        /// Stops the timer, then reads the sender's Auto_Save minutes. When the server returns no
        /// rows, it returns early and keeps the previous isAutoSave. An unparsable value counts as
        /// 0 and turns auto-save off. Example: 5 gives 5 × 60 × 1000 = 300000 ms. Each call adds
        /// another Tick handler.
        /// </summary>
        private void InitializeAutoSave()
        {
            int intervalMinutes = 0;
            autoSaveTimer.Enabled = false;
            DataSet ds = BizEmailOp.GetMailServerInfo(FromEmailAddress);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            int.TryParse(ds.Tables[0].Rows[0]["Auto_Save"].ToString(), out intervalMinutes);
            if (intervalMinutes <= 0)
            {
                isAutoSave = false;
            }
            else
            {
                autoSaveTimer.Interval = intervalMinutes * 60 * 1000;
                isAutoSave = true;
                autoSaveTimer.Tick += timerAutoSave_Tick;
                autoSaveTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Updates the status text on every tick and saves a draft, through the menu item's click,
        /// only when the editor's DocumentText differs from the last recorded text. Changes to the
        /// subject or recipients alone do not trigger a save. Exceptions are ignored so the timer
        /// keeps running.
        /// </summary>
        private void timerAutoSave_Tick(object sender, EventArgs e)
        {
            try
            {
                mailState.Text = Properties.Resources.StringAutoSaving;
                //比较上次自动保存的时候与现在的邮件内容是否相同,解决光标不能移动问题.
                if (htmlEdit.WebBrowser.DocumentText != oldDocumentText)
                {
                    oldDocumentText = htmlEdit.WebBrowser.DocumentText;
                    toolSaveToDraft.PerformClick();
                }
            }
            catch
            {
            }
        }

        #endregion


        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Sends Ctrl+Z to the focused control, which carries out undo in the editor when it
            // has focus.
            SendKeys.Send("^z");
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Sends Ctrl+Y to the focused control for redo.
            SendKeys.Send("^y");
        }

        private void htmlEdit_DragOver(object sender, BodyDragEventArgs e)
        {
            // Moves focus to the editor while something is dragged over it.
            htmlEdit.Focus();
        }

        /// <summary>
        /// Files dropped on the editor become attachments and are not inserted into the body. Each
        /// is listed with its size and queued in mAttachFile. Errors are shown in a message box.
        /// </summary>
        private void htmlEdit_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                try
                {
                    string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (fileNames.Length > 0)
                    {
                        AttachmentPanelVisible = true;
                        foreach (string fileName in fileNames)
                        {
                            FileInfo info = new FileInfo(fileName);
                            AddAttachment(fileName, info.Length);
                            mAttachFile.Add(fileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void htmlEdit_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Accepts file drops with the copy cursor and refuses all other data. The base
                // call raises this control's own DragEnter event for any subscribers.
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
            base.OnDragEnter(e);
        }

        /// <summary>
        /// 用于记录邮箱常用的联系人
        /// 每次输入地址的时候更新本地文件的数据
        /// </summary>
        private void setEmailLocalAddress()
        {
            //存放常用邮箱联系人的地址
            string localPath = CApp.StartupPath + "\\email\\emailAddress.xml";
            try
            {
                //如果email文件夹不存在重新构建
                if (!Directory.Exists(CApp.StartupPath + "\\email"))
                    Directory.CreateDirectory(CApp.StartupPath + "\\email");
                Application.DoEvents();
                //如果文件路径不存在创建文件
                if (!File.Exists(localPath))
                {

                    using (StreamWriter sw = new StreamWriter(localPath))
                    {
                        sw.WriteLine("<?xml version=\"1.0\"   encoding=\"utf-8\" ?>");
                        sw.WriteLine("<email>");
                        sw.WriteLine("</email>");
                    }
                }

                Application.DoEvents();

                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver set to null, Load does not fetch external entities or DTDs
                // referenced by the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(localPath);
                XmlNode root = xmlDoc.SelectSingleNode("email");
                //保存本次的邮箱地址
                string emailAddress = "";
                string addressTolist = txtTo.Text;
                string[] recipients = addressTolist.Split(';');
                for (int i = 0; i < recipients.Length; i++)
                {
                    if (!string.IsNullOrEmpty(recipients[i]))
                    {
                        //如果是自己填写的邮箱地址 直接赋值
                        if (!recipients[i].Contains("<") || !recipients[i].Contains(">"))
                        {
                            emailAddress = recipients[i];
                        }
                        //如果备注名称 截取尖括号一下的字符串
                        else
                        {
                            emailAddress = recipients[i].Substring(recipients[i].IndexOf('<') + 1, recipients[i].IndexOf('>') - recipients[i].IndexOf('<') - 1);
                        }
                        //用于标记在查询数据的时候是否存在
                        bool isExist = false;
                        foreach (XmlNode emailNode in root.ChildNodes)
                        {
                            //如果邮箱地址存在则 累加
                            if (emailNode.Attributes["email"].Value.Contains(emailAddress))
                            {
                                emailNode.Attributes["frequency"].Value = (int.Parse(emailNode.Attributes["frequency"].Value) + 1).ToString();
                                isExist = true;
                                break;
                            }
                        }
                        //如果邮箱地址不存在则添加新的节点
                        if (!isExist)
                        {
                            XmlNode newEmailNode = xmlDoc.CreateNode(XmlNodeType.Element, "emailAddress", "");

                            XmlAttribute newEmailAttribute = xmlDoc.CreateAttribute("email");
                            newEmailAttribute.Value = recipients[i];
                            newEmailNode.Attributes.Append(newEmailAttribute);

                            XmlAttribute newEmailfrequency = xmlDoc.CreateAttribute("frequency");
                            newEmailfrequency.Value = "1";
                            newEmailNode.Attributes.Append(newEmailfrequency);

                            root.AppendChild(newEmailNode);
                        }
                    }
                }
                xmlDoc.Save(localPath);
            }
            catch
            {

            }
        }



        /// <summary>
        /// Takes the address between the first '&lt;' and '&gt;' of the To text and the name before
        /// '&lt;', then opens the contact editor with them. Without brackets the Substring call
        /// throws, and the catch keeps the whole To text as the address with an empty name.
        /// </summary>
        private void btnAddToContact()
        {

            FrmLinkmanEdit frm = new FrmLinkmanEdit();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("action", "new");
            string emailaddress = "";
            string emailContain = "";
            if (!string.IsNullOrEmpty(txtTo.Text))
            {
                try
                {
                    if (!txtTo.Text.Contains("<") || !txtTo.Text.Contains(">"))
                    {
                        emailaddress = txtTo.Text;
                    }
                    emailaddress = txtTo.Text.Substring(txtTo.Text.IndexOf('<') + 1, txtTo.Text.IndexOf('>') - txtTo.Text.IndexOf('<') - 1);
                    emailContain = txtTo.Text.Substring(0, txtTo.Text.IndexOf('<'));
                }
                catch
                { }
            }
            frm.ShowForm(emailContain, emailaddress);
        }

        /// <summary>
        /// Parses the To text the same way as btnAddToContact, then creates the CRM edit form for
        /// another customer type by class name with action "new" and the parsed values. The form is
        /// added to the main frame only when the parent form is a frmBase.
        /// </summary>
        public void insertothercust()
        {

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("action", "new");
            string emailaddress = "";
            string emailContain = "";
            if (!string.IsNullOrEmpty(txtTo.Text))
            {
                try
                {
                    if (!txtTo.Text.Contains("<") || !txtTo.Text.Contains(">"))
                    {
                        emailaddress = txtTo.Text;
                    }
                    emailaddress = txtTo.Text.Substring(txtTo.Text.IndexOf('<') + 1, txtTo.Text.IndexOf('>') - txtTo.Text.IndexOf('<') - 1);
                    emailContain = txtTo.Text.Substring(0, txtTo.Text.IndexOf('<'));
                }
                catch
                { }
            }
            dic.Add("emailaddress", emailaddress);
            dic.Add("emailContain", emailContain);

            string className = "PrivoVik.CRM.Client.FrmOtherCustEdit";
            Form frm = CApp.CreateObject(className, dic) as Form;
            if (this.ParentForm is PrivoVik.Client.Common.Client.frmBase)
            {
                (this.ParentForm as PrivoVik.Client.Common.Client.frmBase).MainFrom.AddForm(frm, null, false);
            }

        }

        /// <summary>
        /// Same parsing and hosting as insertothercust, but it opens the customer edit form.
        /// </summary>
        private void btnAddCus()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("action", "new");
            string emailaddress = "";
            string emailContain = "";
            if (!string.IsNullOrEmpty(txtTo.Text))
            {
                try
                {
                    if (!txtTo.Text.Contains("<") || !txtTo.Text.Contains(">"))
                    {
                        emailaddress = txtTo.Text;
                    }
                    emailaddress = txtTo.Text.Substring(txtTo.Text.IndexOf('<') + 1, txtTo.Text.IndexOf('>') - txtTo.Text.IndexOf('<') - 1);
                    emailContain = txtTo.Text.Substring(0, txtTo.Text.IndexOf('<'));
                }
                catch
                { }
            }
            dic.Add("emailaddress", emailaddress);
            dic.Add("emailContain", emailContain);

            string className = "PrivoVik.CRM.Client.FrmCustEdit";
            Form frm = CApp.CreateObject(className, dic) as Form;
            if (this.ParentForm is PrivoVik.Client.Common.Client.frmBase)
            {
                (this.ParentForm as PrivoVik.Client.Common.Client.frmBase).MainFrom.AddForm(frm, null, false);
            }
        }

        /// <summary>
        /// Same parsing and hosting as insertothercust, but it opens the supplier edit form.
        /// </summary>
        public void insertSupplier()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("action", "new");
            string emailaddress = "";
            string emailContain = "";
            if (!string.IsNullOrEmpty(txtTo.Text))
            {
                try
                {
                    if (!txtTo.Text.Contains("<") || !txtTo.Text.Contains(">"))
                    {
                        emailaddress = txtTo.Text;
                    }
                    emailaddress = txtTo.Text.Substring(txtTo.Text.IndexOf('<') + 1, txtTo.Text.IndexOf('>') - txtTo.Text.IndexOf('<') - 1);
                    emailContain = txtTo.Text.Substring(0, txtTo.Text.IndexOf('<'));
                }
                catch
                { }
            }
            dic.Add("emailaddress", emailaddress);
            dic.Add("emailContain", emailContain);

            string className = "PrivoVik.CRM.Client.FrmSupplierEdit";
            Form frm = CApp.CreateObject(className, dic) as Form;
            if (this.ParentForm is PrivoVik.Client.Common.Client.frmBase)
            {
                (this.ParentForm as PrivoVik.Client.Common.Client.frmBase).MainFrom.AddForm(frm, null, false);
            }
        }
        /// <summary>
        /// Popup menu items under the contact drop-down button map to the contact, customer,
        /// supplier and other-customer creators in turn.
        /// </summary>
        private void bbitemaddlinkman_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnAddToContact();
        }

        private void bbitemaddcust_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnAddCus();
        }

        private void bbitemaddsup_ItemClick(object sender, ItemClickEventArgs e)
        {
            insertSupplier();
        }
        private void bbaddserver_ItemClick(object sender, ItemClickEventArgs e)
        {
            insertothercust();
        }
        private PopupMenu ppMenuAddcust;
        private BarManager BmgAddCust;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem bbitemaddlinkman;
        private TableLayoutPanel tableLayoutPanel2;
        private BarButtonItem bbitemaddcust;
        private BarButtonItem bbitemaddsup;
        private BarButtonItem bbaddserver;


        #region 增加附件从附件库中  BEGIN

        /// <summary>
        /// Prepares the shared attachment-library dialog for the "email" category and adds the
        /// chosen files when it closes with OK and returns a list.
        /// </summary>
        private void ToolStripMenuItemFile_Click(object sender, EventArgs e)
        {
            FrmAttachments.Init("email");
            if (FrmAttachments.ShowDialog() == DialogResult.OK)
            {
                if (FrmAttachments.getattach != null)
                {
                    addAttachToSendEmail(FrmAttachments.getattach);
                }
            }
        }

        /// <summary>
        /// Creates the library dialog once and reuses it, which is why Init is called before each
        /// ShowDialog.
        /// </summary>
        private FrmAttachment FrmAttachments
        {
            get
            {
                if (mAttachment == null)
                {
                    mAttachment = new FrmAttachment();
                    mAttachment.StartPosition = FormStartPosition.CenterScreen;
                }
                return mAttachment;
            }
        }

        #endregion

        private void btnAttach_ButtonClick(object sender, EventArgs e)
        {
            AddAttachment();
        }


        #region 设置邮件默认字体样式.BEGIN
        /// <summary>
        /// Font settings table, built lazily by dsdefultfont. Init merges the file's rows into it
        /// and tsbtnDefult_Click writes it back.
        /// </summary>
        private DataSet m_dsdefultfont;
        /// <summary>
        /// Path of the default-font XML that Init reads and tsbtnDefult_Click writes.
        /// </summary>
        private string emailDefultPath = CApp.StartupPath + "ConfigCenter\\emailDefultFont.config";
        /// <summary>
        /// Builds a DataSet with one Email_defultfont table holding FontName and FontSize string
        /// columns. Both the merge in Init and the writes rely on that table name.
        /// </summary>
        private DataSet dsdefultfont
        {
            get
            {
                if (m_dsdefultfont == null)
                {
                    m_dsdefultfont = new DataSet();
                    DataTable emailDT = new DataTable("Email_defultfont");
                    DataColumn emcolumn = new DataColumn("FontName", typeof(string));
                    emailDT.Columns.Add(emcolumn);
                    emcolumn = new DataColumn("FontSize", typeof(string));
                    emailDT.Columns.Add(emcolumn);
                    m_dsdefultfont.Tables.Add(emailDT);
                }
                return m_dsdefultfont;
            }
        }
        /// <summary>
        /// 保存邮件默认字体样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnDefult_Click(object sender, EventArgs e)
        {
            if (CMsgUtil.ShowQuestion(string.Format(Properties.Resources.StringConfirmSetDefaultFont, System.Environment.NewLine, htmlEdit.DefultfontString, htmlEdit.DefultfontSize), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {
                    if (dsdefultfont.Tables["Email_defultfont"].Rows.Count < 1)
                    {
                        DataRow dr = dsdefultfont.Tables["Email_defultfont"].NewRow();
                        dsdefultfont.Tables["Email_defultfont"].Rows.Add(dr);
                        dsdefultfont.Tables["Email_defultfont"].Rows[0]["FontName"] = htmlEdit.DefultfontString;
                        dsdefultfont.Tables["Email_defultfont"].Rows[0]["FontSize"] = htmlEdit.DefultfontSize;
                        dsdefultfont.WriteXml(emailDefultPath);
                    }
                    else
                    {
                        dsdefultfont.Tables[0].Rows[0]["FontName"] = htmlEdit.DefultfontString;
                        dsdefultfont.Tables[0].Rows[0]["FontSize"] = htmlEdit.DefultfontSize;
                        dsdefultfont.WriteXml(emailDefultPath);
                    }
                }
                catch { }
            }
        }
        #endregion




        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the designer component container, which owns the context menus, timer, popup
        /// menu and bar manager created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Here it wires only paste-attachment, the CC and BCC resize
        /// handlers, the contact popup items, the timer's Tick and Load. All other handlers are
        /// attached in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UctlEmailWriter));
            this.attachmentContentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOpenAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPasteAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeleteAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteAllAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRenameAttachment = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnShowBCC = new DevExpress.XtraEditors.SimpleButton();
            this.btnStationery = new DevExpress.XtraEditors.SimpleButton();
            this.txtSubject = new PrivoVik.Client.Controls.CRichTextBox();
            this.cmbFrom = new System.Windows.Forms.ComboBox();
            this.btnTO = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCC = new DevExpress.XtraEditors.SimpleButton();
            this.btnBcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtTo = new Femiani.Forms.UI.Input.CoolTextBox();
            this.txtCC = new Femiani.Forms.UI.Input.CoolTextBox();
            this.txtBCC = new Femiani.Forms.UI.Input.CoolTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.ppMenuAddcust = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbitemaddlinkman = new DevExpress.XtraBars.BarButtonItem();
            this.bbitemaddcust = new DevExpress.XtraBars.BarButtonItem();
            this.bbitemaddsup = new DevExpress.XtraBars.BarButtonItem();
            this.bbaddserver = new DevExpress.XtraBars.BarButtonItem();
            this.BmgAddCust = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlSale = new System.Windows.Forms.Panel();
            this.btnGethtml = new System.Windows.Forms.Button();
            this.cmbTemplate = new System.Windows.Forms.ComboBox();
            this.dtsSaleTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tlbExTool = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmsbtnHPriority = new System.Windows.Forms.ToolStripButton();
            this.cmsbtnLPriority = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsbtnSplitSend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsbtnDSN = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetDefultFont = new System.Windows.Forms.ToolStripButton();
            this.cToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSend = new System.Windows.Forms.ToolStripSplitButton();
            this.TSMenuTimingSend = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.ToolStripSplitButton();
            this.toolSaveToSendbox = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSaveToDraft = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolSaveToQuoteDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSaveToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUndo = new System.Windows.Forms.ToolStripButton();
            this.btnRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInsertSignature = new System.Windows.Forms.ToolStripSplitButton();
            this.btnInsertAttachment = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInsertTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFormat = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSpellingCheck = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnToVerify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.mailState = new System.Windows.Forms.ToolStripStatusLabel();
            this.attachmentSummary = new System.Windows.Forms.ToolStripStatusLabel();
            this.sendingState = new System.Windows.Forms.ToolStripStatusLabel();
            this.sendingStateCommand = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuShowDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelSend = new System.Windows.Forms.ToolStripMenuItem();
            this.mailContentView = new System.Windows.Forms.SplitContainer();
            this.htmlEdit = new PrivoVik.Client.Controls.WinHtmlEditor.WinHtmlEditorControl();
            this.attachmentList = new System.Windows.Forms.ListView();
            this.attachmentContentMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppMenuAddcust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BmgAddCust)).BeginInit();
            this.pnlSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSaleTemplate)).BeginInit();
            this.tlbExTool.SuspendLayout();
            this.cToolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.mailContentView.Panel1.SuspendLayout();
            this.mailContentView.Panel2.SuspendLayout();
            this.mailContentView.SuspendLayout();
            this.SuspendLayout();
            // 
            // attachmentContentMenu
            // 
            this.attachmentContentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenAttachment,
            this.mnuPasteAttachment,
            this.toolStripSeparator9,
            this.mnuDeleteAttachment,
            this.mnuDeleteAllAttachment,
            this.toolStripSeparator13,
            this.mnuRenameAttachment});
            this.attachmentContentMenu.Name = "mmuAttach";
            resources.ApplyResources(this.attachmentContentMenu, "attachmentContentMenu");
            // 
            // mnuOpenAttachment
            // 
            this.mnuOpenAttachment.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageOpen;
            this.mnuOpenAttachment.Name = "mnuOpenAttachment";
            resources.ApplyResources(this.mnuOpenAttachment, "mnuOpenAttachment");
            // 
            // mnuPasteAttachment
            // 
            this.mnuPasteAttachment.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImagePaste;
            this.mnuPasteAttachment.Name = "mnuPasteAttachment";
            resources.ApplyResources(this.mnuPasteAttachment, "mnuPasteAttachment");
            this.mnuPasteAttachment.Click += new System.EventHandler(this.pasteAttachment_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // mnuDeleteAttachment
            // 
            this.mnuDeleteAttachment.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageDelete;
            this.mnuDeleteAttachment.Name = "mnuDeleteAttachment";
            resources.ApplyResources(this.mnuDeleteAttachment, "mnuDeleteAttachment");
            // 
            // mnuDeleteAllAttachment
            // 
            this.mnuDeleteAllAttachment.Name = "mnuDeleteAllAttachment";
            resources.ApplyResources(this.mnuDeleteAllAttachment, "mnuDeleteAllAttachment");
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // mnuRenameAttachment
            // 
            this.mnuRenameAttachment.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageRename;
            this.mnuRenameAttachment.Name = "mnuRenameAttachment";
            resources.ApplyResources(this.mnuRenameAttachment, "mnuRenameAttachment");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AllowDrop = true;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnShowBCC, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStationery, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSubject, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbFrom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTO, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCC, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnBcc, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCC, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtBCC, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnShowBCC
            // 
            this.btnShowBCC.AllowFocus = false;
            this.btnShowBCC.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnShowBCC.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnShowBCC, "btnShowBCC");
            this.btnShowBCC.Name = "btnShowBCC";
            this.btnShowBCC.TabStop = false;
            // 
            // btnStationery
            // 
            this.btnStationery.AllowFocus = false;
            this.btnStationery.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnStationery.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnStationery, "btnStationery");
            this.btnStationery.Name = "btnStationery";
            this.btnStationery.TabStop = false;
            // 
            // txtSubject
            // 
            this.txtSubject.MaxRow = 1;
            resources.ApplyResources(this.txtSubject, "txtSubject");
            this.txtSubject.Name = "txtSubject";
            // 
            // cmbFrom
            // 
            resources.ApplyResources(this.cmbFrom, "cmbFrom");
            this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Name = "cmbFrom";
            // 
            // btnTO
            // 
            this.btnTO.AllowFocus = false;
            this.btnTO.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnTO.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnTO, "btnTO");
            this.btnTO.Name = "btnTO";
            this.btnTO.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnCC
            // 
            this.btnCC.AllowFocus = false;
            this.btnCC.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCC.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnCC, "btnCC");
            this.btnCC.Name = "btnCC";
            this.btnCC.TabStop = false;
            // 
            // btnBcc
            // 
            this.btnBcc.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnBcc.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnBcc, "btnBcc");
            this.btnBcc.Name = "btnBcc";
            this.btnBcc.TabStop = false;
            // 
            // txtTo
            // 
            resources.ApplyResources(this.txtTo, "txtTo");
            this.txtTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTo.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtTo.EditValue = "";
            this.txtTo.Multiline = true;
            this.txtTo.Name = "txtTo";
            this.txtTo.PopupWidth = 120;
            this.txtTo.Scrollbar = System.Windows.Forms.ScrollBars.None;
            this.txtTo.SelectedItemBackColor = System.Drawing.SystemColors.Highlight;
            this.txtTo.SelectedItemForeColor = System.Drawing.SystemColors.HighlightText;
            // 
            // txtCC
            // 
            resources.ApplyResources(this.txtCC, "txtCC");
            this.txtCC.BackColor = System.Drawing.SystemColors.Window;
            this.txtCC.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtCC.EditValue = "";
            this.txtCC.Multiline = true;
            this.txtCC.Name = "txtCC";
            this.txtCC.PopupWidth = 120;
            this.txtCC.Scrollbar = System.Windows.Forms.ScrollBars.None;
            this.txtCC.SelectedItemBackColor = System.Drawing.SystemColors.Highlight;
            this.txtCC.SelectedItemForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtCC.TxtChange += new Femiani.Forms.UI.Input.CoolTextBox.change(this.txtCC_TxtChange);
            // 
            // txtBCC
            // 
            resources.ApplyResources(this.txtBCC, "txtBCC");
            this.txtBCC.BackColor = System.Drawing.SystemColors.Window;
            this.txtBCC.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtBCC.EditValue = "";
            this.txtBCC.Multiline = true;
            this.txtBCC.Name = "txtBCC";
            this.txtBCC.PopupWidth = 120;
            this.txtBCC.Scrollbar = System.Windows.Forms.ScrollBars.None;
            this.txtBCC.SelectedItemBackColor = System.Drawing.SystemColors.Highlight;
            this.txtBCC.SelectedItemForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtBCC.TxtChange += new Femiani.Forms.UI.Input.CoolTextBox.change(this.txtBCC_TxtChange);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.dropDownButton1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.AllowFocus = false;
            resources.ApplyResources(this.dropDownButton1, "dropDownButton1");
            this.dropDownButton1.DropDownControl = this.ppMenuAddcust;
            this.dropDownButton1.Name = "dropDownButton1";
            // 
            // ppMenuAddcust
            // 
            this.ppMenuAddcust.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddlinkman),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddcust),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbitemaddsup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbaddserver)});
            this.ppMenuAddcust.Manager = this.BmgAddCust;
            this.ppMenuAddcust.Name = "ppMenuAddcust";
            // 
            // bbitemaddlinkman
            // 
            resources.ApplyResources(this.bbitemaddlinkman, "bbitemaddlinkman");
            this.bbitemaddlinkman.Id = 2;
            this.bbitemaddlinkman.Name = "bbitemaddlinkman";
            this.bbitemaddlinkman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddlinkman_ItemClick);
            // 
            // bbitemaddcust
            // 
            resources.ApplyResources(this.bbitemaddcust, "bbitemaddcust");
            this.bbitemaddcust.Id = 3;
            this.bbitemaddcust.Name = "bbitemaddcust";
            this.bbitemaddcust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddcust_ItemClick);
            // 
            // bbitemaddsup
            // 
            resources.ApplyResources(this.bbitemaddsup, "bbitemaddsup");
            this.bbitemaddsup.Id = 4;
            this.bbitemaddsup.Name = "bbitemaddsup";
            this.bbitemaddsup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbitemaddsup_ItemClick);
            // 
            // bbaddserver
            // 
            resources.ApplyResources(this.bbaddserver, "bbaddserver");
            this.bbaddserver.Id = 5;
            this.bbaddserver.Name = "bbaddserver";
            this.bbaddserver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbaddserver_ItemClick);
            // 
            // BmgAddCust
            // 
            this.BmgAddCust.DockControls.Add(this.barDockControlTop);
            this.BmgAddCust.DockControls.Add(this.barDockControlBottom);
            this.BmgAddCust.DockControls.Add(this.barDockControlLeft);
            this.BmgAddCust.DockControls.Add(this.barDockControlRight);
            this.BmgAddCust.Form = this;
            this.BmgAddCust.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.bbitemaddlinkman,
            this.bbitemaddcust,
            this.bbitemaddsup,
            this.bbaddserver});
            this.BmgAddCust.MaxItemId = 6;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // pnlSale
            // 
            this.pnlSale.AllowDrop = true;
            this.pnlSale.Controls.Add(this.btnGethtml);
            this.pnlSale.Controls.Add(this.cmbTemplate);
            this.pnlSale.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlSale, "pnlSale");
            this.pnlSale.Name = "pnlSale";
            // 
            // btnGethtml
            // 
            resources.ApplyResources(this.btnGethtml, "btnGethtml");
            this.btnGethtml.Name = "btnGethtml";
            this.btnGethtml.UseVisualStyleBackColor = true;
            // 
            // cmbTemplate
            // 
            this.cmbTemplate.DataSource = this.dtsSaleTemplate;
            this.cmbTemplate.DisplayMember = "st_name";
            this.cmbTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTemplate, "cmbTemplate");
            this.cmbTemplate.Name = "cmbTemplate";
            this.cmbTemplate.ValueMember = "st_id";
            // 
            // dtsSaleTemplate
            // 
            this.dtsSaleTemplate.DataMember = "em_saletemplate";
            this.dtsSaleTemplate.DataSource = typeof(PrivoVik.EmailManage.Common.CDsEmSaletemplate);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tlbExTool
            // 
            this.tlbExTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbExTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cmsbtnHPriority,
            this.cmsbtnLPriority,
            this.toolStripSeparator7,
            this.cmsbtnSplitSend,
            this.toolStripSeparator8,
            this.cmsbtnDSN,
            this.toolStripSeparator12,
            this.btnSetDefultFont});
            resources.ApplyResources(this.tlbExTool, "tlbExTool");
            this.tlbExTool.Name = "tlbExTool";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // cmsbtnHPriority
            // 
            this.cmsbtnHPriority.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.cmsbtnHPriority, "cmsbtnHPriority");
            this.cmsbtnHPriority.Name = "cmsbtnHPriority";
            // 
            // cmsbtnLPriority
            // 
            this.cmsbtnLPriority.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmsbtnLPriority.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.lp;
            resources.ApplyResources(this.cmsbtnLPriority, "cmsbtnLPriority");
            this.cmsbtnLPriority.Name = "cmsbtnLPriority";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // cmsbtnSplitSend
            // 
            this.cmsbtnSplitSend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.cmsbtnSplitSend, "cmsbtnSplitSend");
            this.cmsbtnSplitSend.Name = "cmsbtnSplitSend";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // cmsbtnDSN
            // 
            this.cmsbtnDSN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.cmsbtnDSN, "cmsbtnDSN");
            this.cmsbtnDSN.Name = "cmsbtnDSN";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // btnSetDefultFont
            // 
            this.btnSetDefultFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnSetDefultFont, "btnSetDefultFont");
            this.btnSetDefultFont.Name = "btnSetDefultFont";
            // 
            // cToolStrip1
            // 
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSend,
            this.btnSave,
            this.btnSaveAs,
            this.btnUndo,
            this.btnRedo,
            this.toolStripSeparator10,
            this.btnInsertSignature,
            this.btnInsertAttachment,
            this.btnInsertTemplate,
            this.toolStripSeparator11,
            this.btnFormat,
            this.btnSpellingCheck,
            this.btnOptions,
            this.toolStripSeparator4,
            this.btnToVerify,
            this.toolStripSeparator6,
            this.btnClose});
            this.cToolStrip1.Name = "cToolStrip1";
            // 
            // btnSend
            // 
            this.btnSend.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMenuTimingSend});
            this.btnSend.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSend;
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.Tag = "btnSend";
            // 
            // TSMenuTimingSend
            // 
            this.TSMenuTimingSend.Name = "TSMenuTimingSend";
            resources.ApplyResources(this.TSMenuTimingSend, "TSMenuTimingSend");
            // 
            // btnSave
            // 
            this.btnSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSaveToSendbox,
            this.toolSaveToDraft});
            this.btnSave.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSave;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "btnSave";
            // 
            // toolSaveToSendbox
            // 
            this.toolSaveToSendbox.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSaveToSendbox;
            this.toolSaveToSendbox.Name = "toolSaveToSendbox";
            resources.ApplyResources(this.toolSaveToSendbox, "toolSaveToSendbox");
            // 
            // toolSaveToDraft
            // 
            this.toolSaveToDraft.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSaveToDraft;
            this.toolSaveToDraft.Name = "toolSaveToDraft";
            resources.ApplyResources(this.toolSaveToDraft, "toolSaveToDraft");
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSaveToQuoteDocument,
            this.toolStripSeparator1,
            this.toolSaveToFile});
            this.btnSaveAs.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSaveAs;
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Name = "btnSaveAs";
            // 
            // toolSaveToQuoteDocument
            // 
            this.toolSaveToQuoteDocument.Name = "toolSaveToQuoteDocument";
            resources.ApplyResources(this.toolSaveToQuoteDocument, "toolSaveToQuoteDocument");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolSaveToFile
            // 
            this.toolSaveToFile.Name = "toolSaveToFile";
            resources.ApplyResources(this.toolSaveToFile, "toolSaveToFile");
            // 
            // btnUndo
            // 
            this.btnUndo.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageUndo;
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            // 
            // btnRedo
            // 
            this.btnRedo.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageRedo;
            resources.ApplyResources(this.btnRedo, "btnRedo");
            this.btnRedo.Name = "btnRedo";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // btnInsertSignature
            // 
            this.btnInsertSignature.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSignature;
            resources.ApplyResources(this.btnInsertSignature, "btnInsertSignature");
            this.btnInsertSignature.Name = "btnInsertSignature";
            // 
            // btnInsertAttachment
            // 
            this.btnInsertAttachment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile});
            this.btnInsertAttachment.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageAttachment;
            resources.ApplyResources(this.btnInsertAttachment, "btnInsertAttachment");
            this.btnInsertAttachment.Name = "btnInsertAttachment";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            resources.ApplyResources(this.ToolStripMenuItemFile, "ToolStripMenuItemFile");
            // 
            // btnInsertTemplate
            // 
            this.btnInsertTemplate.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageMailTemplate;
            resources.ApplyResources(this.btnInsertTemplate, "btnInsertTemplate");
            this.btnInsertTemplate.Name = "btnInsertTemplate";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // btnFormat
            // 
            this.btnFormat.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageFormat;
            resources.ApplyResources(this.btnFormat, "btnFormat");
            this.btnFormat.Name = "btnFormat";
            // 
            // btnSpellingCheck
            // 
            this.btnSpellingCheck.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSpellCheck;
            resources.ApplyResources(this.btnSpellingCheck, "btnSpellingCheck");
            this.btnSpellingCheck.Name = "btnSpellingCheck";
            // 
            // btnOptions
            // 
            this.btnOptions.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageOptions;
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btnToVerify
            // 
            this.btnToVerify.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageVerify;
            resources.ApplyResources(this.btnToVerify, "btnToVerify");
            this.btnToVerify.Name = "btnToVerify";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageClose;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            // 
            // autoSaveTimer
            // 
            this.autoSaveTimer.Tick += new System.EventHandler(this.timerAutoSave_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "mmuAttach";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailState,
            this.attachmentSummary,
            this.sendingState,
            this.sendingStateCommand});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.SizingGrip = false;
            // 
            // mailState
            // 
            this.mailState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.mailState.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.mailState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mailState.Name = "mailState";
            resources.ApplyResources(this.mailState, "mailState");
            // 
            // attachmentSummary
            // 
            this.attachmentSummary.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.attachmentSummary.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.attachmentSummary.Name = "attachmentSummary";
            resources.ApplyResources(this.attachmentSummary, "attachmentSummary");
            // 
            // sendingState
            // 
            this.sendingState.Name = "sendingState";
            resources.ApplyResources(this.sendingState, "sendingState");
            this.sendingState.Spring = true;
            // 
            // sendingStateCommand
            // 
            this.sendingStateCommand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sendingStateCommand.DoubleClickEnabled = true;
            this.sendingStateCommand.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowDetail,
            this.mnuCancelSend});
            this.sendingStateCommand.Image = global::PrivoVik.EmailManage.Client.Properties.Resources.ImageSend;
            resources.ApplyResources(this.sendingStateCommand, "sendingStateCommand");
            this.sendingStateCommand.Name = "sendingStateCommand";
            // 
            // mnuShowDetail
            // 
            this.mnuShowDetail.Name = "mnuShowDetail";
            resources.ApplyResources(this.mnuShowDetail, "mnuShowDetail");
            // 
            // mnuCancelSend
            // 
            this.mnuCancelSend.Name = "mnuCancelSend";
            resources.ApplyResources(this.mnuCancelSend, "mnuCancelSend");
            // 
            // mailContentView
            // 
            this.mailContentView.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.mailContentView, "mailContentView");
            this.mailContentView.Name = "mailContentView";
            // 
            // mailContentView.Panel1
            // 
            this.mailContentView.Panel1.Controls.Add(this.htmlEdit);
            // 
            // mailContentView.Panel2
            // 
            this.mailContentView.Panel2.Controls.Add(this.attachmentList);
            // 
            // htmlEdit
            // 
            this.htmlEdit.AllowDrop = true;
            resources.ApplyResources(this.htmlEdit, "htmlEdit");
            this.htmlEdit.BodyColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(232)))), ((int)(((byte)(207)))));
            this.htmlEdit.BodyHtml = "&nbsp;&nbsp;<FONT size=1>&nbsp;</FONT>";
            this.htmlEdit.BodyText = "   ";
            this.htmlEdit.DefultfontSize = "10";
            this.htmlEdit.DefultfontString = "Arial";
            this.htmlEdit.IsDocumentChanged = true;
            this.htmlEdit.IsTextEmail = true;
            this.htmlEdit.IsToolStripExtendVisalbe = false;
            this.htmlEdit.IsToolStripMainVisalbe = true;
            this.htmlEdit.IsWebBrowserContextMenuEnabled = true;
            this.htmlEdit.Name = "htmlEdit";
            this.htmlEdit.ReadOnly = false;
            // 
            // attachmentList
            // 
            this.attachmentList.AllowDrop = true;
            resources.ApplyResources(this.attachmentList, "attachmentList");
            this.attachmentList.Name = "attachmentList";
            this.attachmentList.UseCompatibleStateImageBehavior = false;
            // 
            // UctlEmailWriter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mailContentView);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlSale);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlbExTool);
            this.Controls.Add(this.cToolStrip1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UctlEmailWriter";
            this.Load += new System.EventHandler(this.UctlEmailWriter_Load);
            this.attachmentContentMenu.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppMenuAddcust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BmgAddCust)).EndInit();
            this.pnlSale.ResumeLayout(false);
            this.pnlSale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSaleTemplate)).EndInit();
            this.tlbExTool.ResumeLayout(false);
            this.tlbExTool.PerformLayout();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.mailContentView.Panel1.ResumeLayout(false);
            this.mailContentView.Panel2.ResumeLayout(false);
            this.mailContentView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ToolStripSplitButton btnInsertAttachment;
        private ToolStripMenuItem ToolStripMenuItemFile;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton btnSetDefultFont;
        private ToolStripMenuItem mnuRenameAttachment;
        private ToolStripMenuItem mnuPasteAttachment;
        private SplitContainer mailContentView;
        /// <summary>
        /// HTML editor hosting a WebBrowser. Body building, signatures, stationery and hashing all
        /// go through its Document, DocumentText, BodyText and Html.
        /// </summary>
        private WinHtmlEditorControl htmlEdit;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel attachmentSummary;
        private ToolStripStatusLabel mailState;
        /// <summary>
        /// Visible attachment list. Each item's Tag is an EmailAttachmentItem, and its order
        /// follows mAttachFile.
        /// </summary>
        private ListView attachmentList;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolSaveToSendbox;
        private ToolStripLabel toolStripLabel1;
        private ToolStripStatusLabel sendingState;
        /// <summary>
        /// Status-bar button that appears while a send runs. Double-clicking it or using its first
        /// menu item shows the progress form, and its second item cancels the send.
        /// </summary>
        private ToolStripDropDownButton sendingStateCommand;
        private ToolStripMenuItem mnuShowDetail;
        private ToolStripMenuItem mnuCancelSend;
        private ToolStripDropDownButton btnSaveAs;
        private ToolStripMenuItem toolSaveToDraft;
        private ToolStripMenuItem toolSaveToQuoteDocument;
        private ToolStripMenuItem toolSaveToFile;
        private ToolStripSeparator toolStripSeparator1;
    }
}
