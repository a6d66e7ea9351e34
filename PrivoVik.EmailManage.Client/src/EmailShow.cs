/*
 * Shows one stored email inside a user control: a header grid (from, to, cc, date, subject), a
 * body rendered in an HTML editor's browser, and an attachment list whose file bytes are fetched
 * on demand from a server-side email object by list index. Show loads the email record and its
 * MIME, ShowMainInfo fills the headers and attachment list and picks ShowHtmlBody or ShowTextBody,
 * and ShowHtml can later append image attachments as inline pictures written to the temp folder.
 * The fields mMimeId, mCurrentMime, mImageTemp and imgFileStr carry state from Show to the
 * attachment, image and print methods, so Show must run first. The two dropdown buttons set
 * theAddStateSend, which the add-contact, customer and supplier actions read to choose whether the
 * sender or the recipient text is parsed. The follow-state combo writes its value back to the
 * email record.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using System.IO;
using System.Collections.Specialized;
using PrivoVik.Email;
using PrivoVik.EmailManage.Common;
using Microsoft.Win32;
using PrivoVik.CRM.Common;
using System.Diagnostics;

namespace PrivoVik.EmailManage.Client
{
    public partial class EmailShow : UserControl
    {
        private const int mRowHeight = 28;
        private const int MimeSetCount = 10;

        #region 变量
        /// <summary>
        /// Created by type name when the field is initialized, which runs before the constructor
        /// body and outside its try. Show uses it to load the email row by id, and
        /// cbostate_EditValueChanged uses it to save follow_state.
        /// </summary>
        private IBizBase bizEmail = (IBizBase)CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmail");
        /// <summary>
        /// Holds the single email row merged in by the six-argument Show; the follow-state handler
        /// edits its first row and sends only the changed rows.
        /// </summary>
        private CDsEmEmail mEmailSet = new CDsEmEmail();
        /// <summary>
        /// True makes the add actions parse txtFrom, false makes them parse txtTo. The arrow of
        /// DdBReceive sets it to true and the arrow of dDBSend sets it to false; it starts as true.
        /// </summary>
        public bool  theAddStateSend=true;
        private IBizBase mBizLinkman;
        private PrivoVik.EmailManage.Common.CDsCrmLinkman mLinkmanSet;
        /// <summary>
        /// Path.GetTempPath returns a path that ends in a directory separator, so file names are
        /// appended here by plain concatenation.
        /// </summary>
        private string _TmpPath = Path.GetTempPath();
        /// <summary>
        /// HTML fragment of inline image attachments that is appended after the body markup.
        /// ShowMainInfo resets it and ShowHtml extends it.
        /// </summary>
        string imgFileStr = "";
        /// <summary>
        /// Icon list keyed by file extension and shared with lsbAttach, so each extension's icon is
        /// loaded only once.
        /// </summary>
        private ImageList mImg;
        PrivoVik.Client.Common.Client.frmMainForm m_MainFrom = null;

        public PrivoVik.Client.Common.Client.frmMainForm MainFrom
        {
            get { return m_MainFrom; }
            set { m_MainFrom = value; }
        }

        /// <summary>
        /// List control handed to the six-argument Show and told about follow-state changes through
        /// UpadateState; it stays null when only the three-argument Show is used.
        /// </summary>
        UctlEmailList uctlEmailList;
        #endregion

        #region 外部引用
        private IBizEmailOp mBizEmailOp;
        /// <summary>
        /// 电子邮件业务类
        /// </summary>
        private IBizEmailOp BizEmailOp
        {
            // Show assigns the caller's object to the backing field. If that object is null, this
            // getter creates a server object on the next use.
            get
            {
                if (mBizEmailOp == null)
                {
                    mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return mBizEmailOp;
            }
        }

        /// <summary>
        /// 电子邮件ID
        /// </summary>
        private string mMimeId = string.Empty;
        /// <summary>
        /// 电子邮件ID
        /// </summary>
        public string MimeId
        {
            // Stays empty until Show receives a non-empty id; PrintEmail refuses to print while it
            // is empty.
            get { return mMimeId; }
        }

        /// <summary>
        /// 邮件附件索引
        /// </summary>
        public int[] SelectAttachIndices
        {
            // Copies the selected indices into a new array, so the caller gets a snapshot; the
            // array is empty when nothing is selected.
            get
            {
                int[] indices = new int[lsbAttach.SelectedIndices.Count];
                lsbAttach.SelectedIndices.CopyTo(indices, 0);
                return indices;
            }
        }

        /// <summary>
        /// 当前电子邮件
        /// </summary>
        private PrivoVik.Email.Mime.Mime mCurrentMime;

        /// <summary>
        /// 打印的MIME
        /// </summary>
        [Browsable(false)]
        public PrivoVik.Email.Mime.Mime CurrentMime
        {
            // The simplified MIME deserialized by the last Show that got as far as deserializing;
            // it is null before then.
            get { return mCurrentMime; }
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// When true and the message asks for a delivery status notification, Show opens the
        /// receipt dialog after displaying the email; set it to false to suppress the dialog.
        /// </summary>
        public bool isneedDns = true;
        /// <summary>
        /// Cleared by ShowMainInfo for each email.
        /// </summary>
        private string mHtmlPath;
        /// <summary>
        /// Saved by Show and passed on to the receipt dialog.
        /// </summary>
        private string mEmailAddr;
        /// <summary>
        /// Target path chosen in the save dialog. It is kept in a field because SaveAttach, started
        /// through AsynCaller, takes no parameters.
        /// </summary>
        private string mFileName;
        #endregion

        /// <summary>
        /// 显示器构造函数
        /// </summary>
        public EmailShow()
        {
            // Any exception during construction is swallowed, which can leave the control partly
            // built. The 16x16 icon list is attached to lsbAttach before any items are added, so
            // the image indices given to items resolve against it.
            try
            {
                InitializeComponent();
                MHTCache = new HybridDictionary();
                mImg = new ImageList();
                mImg.ImageSize = new Size(16, 16);
                lsbAttach.ImageList = mImg;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets up the record-dependent parts (which address box links to the customer edit form,
        /// and the follow state), then always calls the three-argument Show. Failures in the setup
        /// are swallowed, so the message is still displayed.
        /// </summary>
        public void Show(string emailAddr, string mimeId, IBizEmailOp biz, string emailid, UctlEmailList uctlEmailList1, string userforid)
        {
            try
            {
                // Clearing first keeps only this email's row in the set. Without it, the previous
                // email's row would remain and Rows[0] could point at it.
                mEmailSet.Clear();
                this.uctlEmailList = uctlEmailList1;
                mEmailSet.Merge(bizEmail.SelectById(emailid));

                // A second lookup by the same id, read only for email_type and the emptiness
                // check.
                DataSet ds = bizEmail.SelectById(emailid);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // An empty userforid means no linked customer. Any other value, null included
                    // since null is not equal to string.Empty, is checked through SearchCust. For
                    // example, userforid "42" gives the filter ";deleted|F;custid|42;".
                    bool isKnownCustomer = userforid != string.Empty;
                    if (isKnownCustomer)
                    {
                        string strXml = ";deleted|F;custid|" + userforid + ";";
                        DataSet ds1 = bizCustOp.SearchCust(strXml);
                        isKnownCustomer = ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0;
                    }
                    // Not a confirmed customer: both address boxes lose the underline, the hand
                    // cursor and the double-click handler, so neither box opens the customer form.
                    if (!isKnownCustomer)
                    {
                        if ((txtFrom.Font.Style & FontStyle.Underline) == FontStyle.Underline)
                        {
                            // XOR is applied only after checking that the flag is set; XOR on an
                            // unset flag would add the underline instead of removing it.
                            txtFrom.Font = new Font(txtFrom.Font, txtFrom.Font.Style ^ FontStyle.Underline);
                        }
                        // Removing a handler that is not attached does nothing, so repeated Show
                        // calls are harmless here.
                        txtFrom.DoubleClick -= new EventHandler(txtFrom_DoubleClick);
                        txtFrom.Cursor = Cursors.IBeam;

                        if ((txtTo.Font.Style & FontStyle.Underline) == FontStyle.Underline)
                        {
                            txtTo.Font = new Font(txtTo.Font, txtTo.Font.Style ^ FontStyle.Underline);
                        }
                        txtTo.DoubleClick -= new EventHandler(txtTo_DoubleClick);
                        txtTo.Cursor = Cursors.IBeam;
                    }
                    else
                    {
                        // With email_type "I" the sender box becomes the link; with any other
                        // value the recipient box does. The linked box gets the customer id in its
                        // Tag and the other box gets a null Tag, which its double-click handler
                        // checks.
                        string emailtype = ds.Tables[0].Rows[0]["email_type"].ToString().Trim();
                        if (emailtype == "I")
                        {

                            txtFrom.Cursor = Cursors.Hand;
                            // OR-ing the underline flag has no effect when it is already set, so
                            // repeated Show calls do not stack styles.
                            txtFrom.Font = new Font(txtFrom.Font, txtFrom.Font.Style | FontStyle.Underline);
                            // Removing before adding keeps exactly one subscription. Without it,
                            // each Show would add another handler and one double-click would open
                            // the customer form several times.
                            txtFrom.DoubleClick -= new EventHandler(txtFrom_DoubleClick);
                            txtFrom.DoubleClick += new EventHandler(txtFrom_DoubleClick);
                            txtFrom.Tag = userforid;

                            txtTo.Cursor = Cursors.IBeam;

                            if ((txtTo.Font.Style & FontStyle.Underline) == FontStyle.Underline)
                            {
                                txtTo.Font = new Font(txtTo.Font, txtTo.Font.Style ^ FontStyle.Underline);
                            }
                            txtTo.DoubleClick -= new EventHandler(txtTo_DoubleClick);
                            txtTo.Tag = null;

                        }
                        else
                        {
                            // Mirror of the branch above, with the recipient box as the customer
                            // link.
                            txtTo.Cursor = Cursors.Hand;
                            txtTo.Font = new Font(txtTo.Font, txtTo.Font.Style | FontStyle.Underline);
                            txtTo.DoubleClick -= new EventHandler(txtTo_DoubleClick);
                            txtTo.DoubleClick += new EventHandler(txtTo_DoubleClick);
                            txtTo.Tag = userforid;

                            txtFrom.Cursor = Cursors.IBeam;

                            if ((txtFrom.Font.Style & FontStyle.Underline) == FontStyle.Underline)
                            {
                                txtFrom.Font = new Font(txtFrom.Font, txtFrom.Font.Style ^ FontStyle.Underline);
                            }
                            txtFrom.DoubleClick -= new EventHandler(txtFrom_DoubleClick);
                            txtFrom.Tag = null;

                        }
                    }
                }
                // Selecting the stored follow_state raises EditValueChanged. That handler compares
                // against this same row, so an unchanged value is not written back by that
                // comparison.
                if (mEmailSet.Tables[0].Rows.Count > 0)
                {
                    cbostate.SelectedItem = mEmailSet.Tables[0].Rows[0]["follow_state"].ToString();
                }



            }
            catch 
            {
            }
            // Runs outside the try above, so the message is displayed even when the record lookup
            // fails.
            Show(emailAddr, mimeId, biz);
        }

        /// <summary>
        /// 显示邮件
        /// </summary>
        /// <param name="emailAddr">邮件地址</param>
        /// <param name="mimeId">邮件内存文件ID</param>
        /// <param name="biz">业务类</param>
        public void Show(string emailAddr, string mimeId, IBizEmailOp biz)
        {
            // Loads and displays one MIME message. Exceptions thrown anywhere in this path are
            // shown to the user as a message instead of propagating.
            try
            {
                mEmailAddr = emailAddr;

                // Returns after mEmailAddr is updated but before anything else, so the previous
                // email stays on screen.
                if (string.IsNullOrEmpty(mimeId))
                {
                    return;
                }

                if (mMimeId != mimeId)
                {
                    mMimeId = mimeId;
                }
                // Fresh recipient caches and an empty attachment list for each message, so nothing
                // carries over from the previous email.
                _ToCache = new List<string>();
                _CcCache = new List<string>();
                lsbAttach.Items.Clear();


                mBizEmailOp = biz;

                mCurrentMime = new PrivoVik.Email.Mime.Mime();
                // Only the serialized message is fetched here. Attachment bytes are fetched later,
                // one at a time, with GetEmailAttach and the list index.
                mCurrentMime.Deserialize(BizEmailOp.GetSerializeSimpleMimeForShow(mimeId));

                bool ishow;
                ShowMainInfo(mCurrentMime, out ishow);
                // Image attachments are inlined automatically only when the office setting
                // em.autoShowPic is "T" and ShowMainInfo found at least one image. Otherwise
                // menuShowAll stays visible so the user can inline them by hand.
                if (CFunctionConfigUtil.CurrentConfig["em.autoShowPic", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    if (ishow)
                    {
                        ShowHtml();
                    }
                }

                // The receipt dialog is modal and opens after the message is displayed, so the
                // user sees the email behind it.
                if (mCurrentMime.MainEntity.NeedDSN && isneedDns)
                {
                    DSN();
                }
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message);
            }
        }
        /// <summary>
        /// Entries of the form "fileName|index" for image attachments, for example "photo.png|2",
        /// where index is the value passed to GetEmailAttach. Built by ShowMainInfo and read by
        /// ShowHtml.
        /// </summary>
        List<string> mImageTemp=null;
        /// <summary>
        /// 显示邮件主要信息
        /// </summary>
        /// <param name="mime"></param>
        private void ShowMainInfo(PrivoVik.Email.Mime.Mime mime, out bool ishow)
        {
            // Reset before the try, so a failure below still leaves no images from the previous
            // email and ishow false.
            mImageTemp = null;
            ishow = false;
            try
            {
                // Clears the address and date fields so headers missing from this message do not
                // keep the previous email's values.
                txtFrom.Text = string.Empty;
                txtTo.Text = string.Empty;
                txtCc.Text = string.Empty;
                txtDate.Text = string.Empty;

                bool ccVisible = false;



                if (mime.MainEntity.Subject != null)
                {
                    // Tab characters are removed from the subject before display.
                    txtSubject.Text = mime.MainEntity.Subject.Replace("\t", "");
                }
                if (mime.MainEntity.From != null)
                {
                    // The decoded address list text. The add actions later parse it for the first
                    // part between '<' and '>'.
                    txtFrom.Text = mime.MainEntity.From.ToAddressListDecodeString();
                }
                if (mime.MainEntity.To != null)
                {
                    txtTo.Text = mime.MainEntity.To.ToAddressListDecodeString();
                }
                if (mime.MainEntity.Cc != null)
                {
                    txtCc.Text = mime.MainEntity.Cc.ToAddressListDecodeString();
                    ccVisible = true;
                }
                // The date is always shown as the culture's long date followed by its short time.
                txtDate.Text = mime.MainEntity.Date.ToLongDateString() + " " + mime.MainEntity.Date.ToShortTimeString();
               
                // The Cc label and box are shown only when the message has a Cc header.
                label6.Visible = ccVisible;
                txtCc.Visible = ccVisible;

                // Counts attachments that got a usable name. Each image entry records the current
                // count as its index, and the count also decides whether the attachment pane is
                // shown.
                int atts = 0;
                imgFileStr = "";
                mImageTemp = new List<string>();
                //增加附件显示
                if (mime.Attachments.Length > 0)
                {
                    foreach (PrivoVik.Email.Mime.MimeEntity entity in mime.Attachments)
                    {
                        string fileType = "";
                        // Takes the Content-Disposition file name first and falls back to the
                        // Content-Type name.
                        string attachFileName = string.IsNullOrEmpty(entity.ContentDisposition_FileName) ? entity.ContentType_Name : entity.ContentDisposition_FileName;
                        if ((entity.ContentType == PrivoVik.Email.Mime.Mime_EntityMediaType.Message_Rfc822) && string.IsNullOrEmpty(attachFileName))
                        {
                            // A nameless embedded message gets its description, or "unknown", plus
                            // ".eml". For example, the description "Minutes" gives "Minutes.eml".
                            attachFileName = (string.IsNullOrEmpty(entity.ContentDescription) ? "unknown" : entity.ContentDescription) + ".eml";
                        }

                        if (!string.IsNullOrEmpty(attachFileName))
                        {
                            AddFileToAttach(attachFileName, entity.OriginalDataLength);
                            browse.IsDocumentChanged = true;
                            // The extension is the last dot-separated part, lowercased;
                            // "Scan.Final.JPG" gives "jpg". Names without a dot are never treated
                            // as images.
                            string[] nameParts = attachFileName.Split('.');
                            if (nameParts.Length > 1)
                            {
                                if (nameParts[nameParts.Length - 1] != null || nameParts[nameParts.Length - 1] != "")
                                {
                                    fileType = nameParts[nameParts.Length - 1].ToLower();
                                }
                                if (fileType != "")
                                {
                                    // Only jpg, jpeg, bmp, gif and png count as images. Each one
                                    // is recorded for ShowHtml and makes the "show all" menu item
                                    // visible.
                                    if (fileType == "jpg" || fileType == "jpeg" || fileType == "bmp" || fileType == "gif" || fileType == "png")
                                    {
                                        mImageTemp.Add(attachFileName + "|" + atts);
                                        menuShowAll.Visible = true;
                                        ishow = true;
                                    }
                                }

                            }
                            atts++;
                        }


                    }
                }
                // With no named attachments, the list is hidden and its half of the split
                // container collapses.
                lsbAttach.Visible = atts != 0;
                splitContainer1.Panel2Collapsed = (atts == 0);
                mHtmlPath = string.Empty;
                rtbTextShow.Text = string.Empty;

                // The HTML body is preferred; the text path is used only when no HTML body exists.
                if (mime.BodyHtml != null)
                {
                    ShowHtmlBody(mime);
                }
                else
                {
                    ShowTextBody(mime);
                }

            }
            catch 
            {
            }
        }

        /// <summary>
        /// 显示纯Text邮件
        /// </summary>
        /// <param name="mime"></param>
        private void ShowTextBody(PrivoVik.Email.Mime.Mime mime)
        {
            // Renders a text body by wrapping it in a minimal HTML page, with bracket markup
            // converted by texttohtml and any inline image fragment appended.
            browse.Visible = true;
            rtbTextShow.Visible = false;
            browse.IsDocumentChanged = true;

            string bodyText = string.Empty;

            const string HTML_TEMPLATE = "<html><head>" +
                "<META http-equiv=Content-Type content=\"text/html; charset=unicode\">" +
                "</head><body>{0}</body></html>";




            if (mime.MainEntity.ContentType == PrivoVik.Email.Mime.Mime_EntityMediaType.TextPlain)
            {
                //text/plain
                if (mime.MainEntity.Data != null)
                {
                    // Raw text/plain bytes are decoded with Encoding.Default, which depends on the
                    // runtime and the system, not on the charset declared in the message.
                    bodyText = Encoding.Default.GetString(mime.MainEntity.Data);

                }
            }
            else
            {
                bodyText = mime.BodyText == null ? string.Empty : mime.BodyText;

            }
            // Setting DocumentText loads asynchronously, so the browser's Document is not ready
            // right after this assignment.
            browse.WebBrowser.DocumentText = string.Format(HTML_TEMPLATE, texttohtml(bodyText) + imgFileStr);


            // The hidden rich text box receives BodyText, not the decoded Data. PrintEmail prints
            // this text when the browser has no document text.
            rtbTextShow.Text = mime.BodyText == null ? string.Empty : mime.BodyText;
        }

        /// <summary>
        /// 显示Html邮件
        /// </summary>
        /// <param name="mime"></param>
        private void ShowHtmlBody(PrivoVik.Email.Mime.Mime mime)
        {
            // Renders the HTML body through MimeUtils.CreateHtmlFromMIME, which takes mCurrentMime
            // and the temp path; Show has set mCurrentMime to the same object passed in here.
            browse.Visible = true;
            rtbTextShow.Visible = false;
            browse.IsDocumentChanged = true;

            // A body made only of "\r\n" counts as empty. It falls back to the text body when one
            // exists and otherwise blanks the browser.
            if (mime.BodyHtml.Length == 2 && mime.BodyHtml[0] == '\r' && mime.BodyHtml[1] == '\n')
            {
                if (mime.BodyText != null)
                {
                    ShowTextBody(mime);
                    return;
                }
                browse.WebBrowser.DocumentText = string.Empty;
                return;
            }
            string htmlfile = PrivoVik.Email.Mime.MimeUtils.CreateHtmlFromMIME(mCurrentMime, Path.GetTempPath());

            browse.WebBrowser.DocumentText = htmlfile + imgFileStr;
        }
        /// <summary>
        /// Escapes quotes and angle brackets and turns newlines into &lt;br&gt; first, then
        /// rewrites bracket markup into HTML, so the tags created here are not escaped again.
        /// Example: "[b]hi[/b]\nbye" becomes "[b]hi[/b]&lt;br&gt;bye" and then
        /// "&lt;b&gt;hi&lt;/b&gt;&lt;br&gt;bye". Tag bodies cannot contain ']', so nested tags such
        /// as "[b][i]x[/i][/b]" leave the outer tag as text.
        /// </summary>
        private string texttohtml(string chr)
        {

            if (chr == null)
            {
                return "";
            }
            chr = chr.Replace("<", "&lt");
            chr = chr.Replace(">", "&gt");
            chr = chr.Replace("\"", "&quot;");
            chr = chr.Replace("'", "&#39;");
            chr = chr.Replace("\n", "<br>");
            // Named groups are the only groups in most of these patterns, so $1 and $2 refer to
            // them in order of appearance.
            chr = Regex.Replace(chr, @"\[url=(?<x>[^\]]*)\](?<y>[^\]]*)\[/url\]", "<a   href=\"$1\"   target=_blank>$2</a>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[url\](?<x>[^\]]*)\[/url\]", "<a   href=\"$1\"   target=_blank>$1</a>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[email=(\.*@\w+([-.]\w+)*\.\w+([-.]\w+)*)\[/email\]", "<a   href=$1>$2</a>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[email\](?<x>[^\]]*)\[/email\]", "<a   href=\"$1\">$1</a>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[flash](?<x>[^\]]*)\[/flash]", "<OBJECT   codeBase=http://download.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=4,0,2,0   classid=clsid:D27CDB6E-AE6D-11cf-96B8-444553540000   width=500   height=400><PARAM   NAME=movie   VALUE=\"$1\"><PARAM   NAME=quality   VALUE=high><embed   src=\"$1\"   quality=high   pluginspage='http://www.macromedia.com/shockwave/download/index.cgi?P1_Prod_Version=ShockwaveFlash'   type='application/x-shockwave-flash'   width=500   height=400>$1</embed></OBJECT>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[img](?<x>[^\]]*)\[/img]", "<IMG   SRC=\"$1\"   border=0>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[color=(?<x>[^\]]*)\](?<y>[^\]]*)\[/color\]", "<font   color=\"$1\">$2</font>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[face=(?<x>[^\]]*)\](?<y>[^\]]*)\[/face\]", "<font   face=\"$1\">$2</font>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[size=1\](?<x>[^\]]*)\[/size\]", "<font   size=1>$1</font>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[size=2\](?<x>[^\]]*)\[/size\]", "<font   size=2>$1</font>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[size=3\](?<x>[^\]]*)\[/size\]", "<font   size=3>$1</font>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[size=4\](?<x>[^\]]*)\[/size\]", "<font   size=4>$1</font>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[align=(?<x>\w*)\](?<y>[^\]]*)\[/align\]", "<align=$1>$2</align>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[fly](?<x>[^\]]*)\[/fly]", "<marquee   width=90%   behavior=alternate   scrollamount=3>$1</marquee>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[move](?<x>[^\]]*)\[/move]", "<marquee   scrollamount=3>$1</marquee>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[glow=(?<x>[^\]]*),(?<y>[#\w]*),(?<z>[#\w]*)\](?<w>[^\]]*)\[/glow\]", "<table   width=\"$1\"   style='filter:glow(color=$2,   strength=$3)'>$4</table>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[shadow=(?<x>[^\]]*),(?<y>[#\w]*),(?<z>[#\w]*)\](?<w>[^\]]*)\[/shadow\]", "<table   width=\"$1\"   style='filter:shadow(color=$2,   strength=$3)'>$4</table>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[b\](?<x>[^\]]*)\[/b\]", "<b>$1</b>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[i\](?<x>[^\]]*)\[/i\]", "<i>$1</i>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[u\](?<x>[^\]]*)\[/u\]", "<u>$1</u>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[code\](?<x>[^\]]*)\[/code\]", "<pre   id=code><font   size=1   face='Verdana,   Arial'   id=code>$1</font   id=code></pre   id=code>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[list\](?<x>[^\]]*)\[/list\]", "<ul>$1</ul>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[list=1\](?<x>[^\]]*)\[/list\]", "<ol   type=1>$1</ol   id=1>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[list=a\](?<x>[^\]]*)\[/list\]", "<ol   type=a>$1</ol   id=a>", RegexOptions.IgnoreCase);
            chr = Regex.Replace(chr, @"\[\*\](?<x>[^\]]*)\[/\*\]", "<li>$1</li>", RegexOptions.IgnoreCase);
            // The greedy .* runs from the first [quote] to the last [/quote]. Newlines are already
            // <br> at this point, so a quote can span lines.
            chr = Regex.Replace(chr, @"\[quote](?<x>.*)\[/quote]", "<center>——   以下是引用   ——<table   border=\'1\'   width=\'80%\'   cellpadding=\'10\'   cellspacing=\'0\'   ><tr><td>$1</td></tr></table></center>", RegexOptions.IgnoreCase);
            return chr;
        }
        /// <summary>
        /// 增加文件附件信息
        /// </summary>
        /// <param name="pathOrFileName">带路径的文件名，可以是不带路径的文件名</param>
        /// <param name="fileSize">文件大小</param>
        private void AddFileToAttach(string pathOrFileName, long fileSize)
        {
            // Adds one list item showing the file name and its size, with an icon taken from the
            // per-extension cache.
            string extName = "";
            try
            {
                // GetExtension can throw on characters that are invalid in a path. The fallback
                // strips invalid file-name characters and retries, so 'a"b.pdf' gives 'ab.pdf' and
                // ".pdf". The stripped name is also the one displayed.
                extName = Path.GetExtension(pathOrFileName);

            }
            catch
            {
                try
                {
                    char[] invalidChars = Path.GetInvalidFileNameChars();
                    foreach (char c in invalidChars)
                    {
                        pathOrFileName = pathOrFileName.Replace(c.ToString(), "");
                    }
                    extName = Path.GetExtension(pathOrFileName);
                }
                catch
                {
                }
            }
            string fileName;
            try
            {
                fileName = System.IO.Path.GetFileName(pathOrFileName);

                // The icon is loaded once per extension and reused for later attachments of the
                // same type.
                if (!mImg.Images.ContainsKey(extName))
                {
                    mImg.Images.Add(extName, FileIcon.GetFileIcon(fileName, false));
                }

                // The display text is the name followed by "(size)". The open and save handlers
                // cut at the last '(' to recover the name, which works even when the name itself
                // contains parentheses, because the size suffix always comes last.
                string sSize = string.Format("({0})", EmailManageUtil.FileSize(fileSize, 1));
                lsbAttach.Items.Add(fileName + sSize, mImg.Images.IndexOfKey(extName));
            }
            catch
            {
            }

        }

        /// <summary>
        /// 打开附件
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Opens the selected attachment through AsynCaller with the empty AsynOk callback.
            AsynCaller.Excute(
                new AsynCaller.InvokeMethodNonReturn(OpenAttach),
                new AsynCaller.CallbackMethodNonReturn(AsynOk)
                );
        }

        /// <summary>
        /// 保存附件
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            
            // The selected item's text with the size suffix removed becomes the default file name
            // in the save dialog.
            string fileName = lsbAttach.SelectedValue.ToString();
            //此处为了区分出文件的文件大小不更改
            fileName = fileName.Substring(0, fileName.LastIndexOf('('));

            dlgSave.FileName = fileName;
            dlgSave.Filter = Properties.Resources.allfiles.ToString() + "|*.*";
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The path is stored before SaveAttach starts, because SaveAttach reads it from
                // this field.
                mFileName = dlgSave.FileName;
                AsynCaller.Excute(
                    new AsynCaller.InvokeMethodNonReturn(SaveAttach),
                    new AsynCaller.CallbackMethodNonReturn(AsynOk)
                    );

            }
        }

        /// <summary>
        /// 双击附件
        /// </summary>
        private void lsbAttach_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the attachment directly, without AsynCaller, and only when an
            // item is selected.
            if (lsbAttach.SelectedItems.Count > 0)
            {
                OpenAttach();
            }
        }

        /// <summary>
        /// 保存所有附件
        /// </summary>
        private void btnSaveAllAttachs_Click(object sender, EventArgs e)
        {
            SaveAllAttachs();
        }

        /// <summary>
        /// 显示Html
        /// </summary>
        private void ShowHtml()
        {
            #region 图片部分

            // Writes each recorded image attachment to the temp folder and appends a centred <img>
            // with a caption to imgFileStr, escaping both the path and the name. It then
            // re-renders the body with the fragment appended. ShowMainInfo resets imgFileStr, but
            // calling this twice for the same email appends the images twice.
            menuShowAll.Visible = false;
            if (mImageTemp != null)
            {
                foreach (var item in mImageTemp)
                {
                    string[] imageParts = item.Split('|');
                    string attachFileName = imageParts[0];
                    string atts = imageParts[1];
                    // The part after '|' is parsed back into the attachment index, which
                    // GetImagePatch passes to GetEmailAttach.
                    imgFileStr = imgFileStr + "<P><HR></P><P><CENTER><IMG SRC='" + HtmlAttr(GetImagePatch(attachFileName, int.Parse(atts))) + "'></CENTER><P><CENTER>(" + HtmlAttr(attachFileName) + ")</CERTER></P>";
                }
            }
            #endregion


            #region 纯文本部分
            browse.IsDocumentChanged = true;

            if (mCurrentMime.BodyHtml != null)
            {
                // The HTML path rebuilds the whole page, so the fragment lands after the body's
                // markup.
                browse.WebBrowser.DocumentText = PrivoVik.Email.Mime.MimeUtils.CreateHtmlFromMIME(mCurrentMime, Path.GetTempPath()) + imgFileStr;
            }
            else
            {
                browse.Visible = true;
                rtbTextShow.Visible = false;
                browse.IsDocumentChanged = true;

                string bodyText = string.Empty;

                const string HTML_TEMPLATE = "<html><head>" +
                    "<META http-equiv=Content-Type content=\"text/html; charset=unicode\">" +
                    "</head><body>{0}</body></html>";

                if (mCurrentMime.MainEntity.ContentType == PrivoVik.Email.Mime.Mime_EntityMediaType.TextPlain)
                {
                    //text/plain
                    if (mCurrentMime.MainEntity.Data != null)
                    {
                        bodyText = Encoding.Default.GetString(mCurrentMime.MainEntity.Data);

                    }
                }
                else
                {
                    bodyText = mCurrentMime.BodyText;
                }
                // The text path edits the loaded document instead. If the page set by ShowTextBody
                // has not finished loading, Body is null and the method returns without showing
                // the images.
                if (browse.WebBrowser.Document.Body == null)
                {
                    return;
                }
                browse.WebBrowser.Document.Body.InnerHtml = string.Format(
                    HTML_TEMPLATE, texttohtml(bodyText) + imgFileStr);
                rtbTextShow.Text = mCurrentMime.BodyText;
            }
            #endregion

        }

        /// <summary>
        /// Public entry point for adding the sender as a contact; it always uses the first mailbox
        /// of the From header and ignores theAddStateSend.
        /// </summary>
        public void addToContacted()
        {
            btnAddToContact_Click(null,null);
        }

        private static string HtmlAttr(string s)
        {
            // '&' is replaced first so the entities added afterwards are not escaped twice; "a&<b"
            // becomes "a&amp;&lt;b".
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
        }

        private void btnAddToContact_Click(object sender, EventArgs e)
        {
            FrmLinkmanEdit frm = new FrmLinkmanEdit();
            // Needs a current message with a From header that has at least one mailbox.
            frm.ShowForm(mCurrentMime.MainEntity.From.Mailboxes[0].DisplayName, mCurrentMime.MainEntity.From.Mailboxes[0].EmailAddress);
        }



        /// <summary>
        /// 打开附件
        /// </summary>
        private void OpenAttach()
        {
            // Writes the selected attachment to the temp folder and opens it with its associated
            // program. If anything in the try fails, rundll32 with shell32 OpenAs_RunDLL shows the
            // Open With dialog for the path instead.
            Process attachView = new Process();

            attachView.EnableRaisingEvents = false;
            attachView.StartInfo.FileName = "rundll32.exe";

            // The list index is used as the attachment index on the server, so list order must
            // match attachment order.
            int index = lsbAttach.SelectedIndex;
            string fileName = lsbAttach.SelectedValue.ToString();

            //此处为了区分出文件的文件大小不更改
            fileName = fileName.Substring(0, fileName.LastIndexOf('('));

            string filePath = _TmpPath + fileName;
            FileInfo aFile = new FileInfo(filePath);
            // An earlier open leaves a read-only copy, so a second open of the same name writes to
            // a name prefixed with the Temp resource and "--" instead of failing on the read-only
            // file.
            if (aFile.Exists && aFile.IsReadOnly)
            {
                fileName = Properties.Resources.Temp.ToString() + "--" + fileName;
                filePath = _TmpPath + fileName;
            }
            try
            {
                File.WriteAllBytes(filePath, BizEmailOp.GetEmailAttach(mMimeId, index));
                // Registers the path with TempFileMange.FileCache.
                TempFileMange.FileCache.Add(filePath, filePath);
                // The attribute is set through aFile, the FileInfo made for the unprefixed path.
                aFile.Attributes = FileAttributes.ReadOnly;
                Process.Start(filePath);
            }
            catch (Exception)
            {
                attachView.StartInfo.Arguments = "shell32,OpenAs_RunDLL  " + filePath;
                attachView.Start();
            }
        }

        /// <summary>
        /// 保存附件
        /// </summary>
        private void SaveAttach()
        {
            // Writes the selected attachment's bytes to the path chosen in the save dialog;
            // File.WriteAllBytes creates the file or overwrites it. Exceptions are not caught in
            // this method.
            int index = lsbAttach.SelectedIndex;
            File.WriteAllBytes(mFileName, BizEmailOp.GetEmailAttach(mMimeId, index));
        }

        /// <summary>
        /// 保存所有附件
        /// </summary>
        private void SaveAllAttachs()
        {
            // Nothing is saved when the folder dialog is cancelled.
            if (dlgFolder.ShowDialog() == DialogResult.OK)
            {
                AsynCaller.Excute(
                    new AsynCaller.InvokeMethodNonReturn(AsynSaveAllAttach),
                    new AsynCaller.CallbackMethodNonReturn(AsynOk)
                    );
            }

        }

        /// <summary>
        /// 异步保存所有附件
        /// </summary>
        private void AsynSaveAllAttach()
        {
            // List item i is saved as server attachment i into the chosen folder, and same-named
            // files are overwritten. A failure shows a message and the loop goes on with the next
            // attachment.
            for (int i = 0; i < lsbAttach.Items.Count; i++)
            {
                try
                {
                    string fileName = lsbAttach.Items[i].Value.ToString();
                    //此处为了区分出文件的文件大小不更改
                    fileName = fileName.Substring(0, fileName.LastIndexOf('('));
                    
                    string file = dlgFolder.SelectedPath + @"\" + fileName ;
                    File.WriteAllBytes(file, BizEmailOp.GetEmailAttach(mMimeId, i));
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// 异步方法执行成功
        /// </summary>
        private void AsynOk()
        {
        }
        #region 以下是邮件打印
        #endregion
        /// <summary>
        /// Prints the displayed email, refusing when no message id is loaded. The print browser is
        /// first reset to an empty page and allowed to finish loading, so Print starts from a
        /// complete document.
        /// </summary>
        public void PrintEmail()
        {
            if (string.IsNullOrEmpty(mMimeId))
            {
                CMsgUtil.ShowMessage(Properties.Resources.UnChecked.ToString()+"!");
                return;
            }
            printBrowser.DocumentText = "<html></html>";
            // WebBrowser loads asynchronously, so messages are pumped until loading completes.
            // Other UI events can run during this loop.
            while (printBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
            string str = string.Empty;
            // Uses the display browser's HTML when there is any; otherwise Print falls back to the
            // plain text from rtbTextShow.
            if (!string.IsNullOrEmpty(browse.WebBrowser.DocumentText))
            {
                str = browse.WebBrowser.DocumentText;
            }
            Print(str, rtbTextShow.Text, txtFrom.Text, txtTo.Text, txtSubject.Text, txtDate.Text, null);
        }

        /// <summary>
        /// Loads the HTML into the print browser, or keeps the empty page when there is none, then
        /// puts a header block at the top of the body and opens print preview.
        /// </summary>
        public void Print(string htmlContent, string txtEmailContent, string from, string to, string subject, string date, string attachment)
        {
            if (!string.IsNullOrEmpty(htmlContent))
            {
                printBrowser.DocumentText = htmlContent; //载入要打印的网页   
            }
            while (printBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }

            // The body gets a 15px margin for printing.
            printBrowser.Document.Body.Style = "margin:15px";
            HtmlElement divElement = printBrowser.Document.CreateElement("DIV");
            HtmlElement htmlEle = printBrowser.Document.CreateElement("DIV");
            if (string.IsNullOrEmpty(htmlContent))
            {
                HtmlElement innerDivElement = printBrowser.Document.CreateElement("DIV");
                // InnerText shows the plain text literally, so markup characters in it are not
                // interpreted.
                innerDivElement.InnerText = txtEmailContent;
                divElement.InsertAdjacentElement(HtmlElementInsertionOrientation.AfterBegin, innerDivElement);
            }
            string str = string.Empty;
            // Header lines use resource labels and a full-width colon, separated by "\r". The
            // attachment line is added only when an attachment is given; PrintEmail passes null,
            // so it never prints one.
            str += Properties.Resources.StringAddresseeeFrom.ToString() + "： " + from + "\r";
            str += Properties.Resources.StringAddresseeTo.ToString() + "： " + to + "\r";
            str += Properties.Resources.Theme.ToString() + "： " + subject + "\r";
            str += Properties.Resources.Date.ToString() + "： " + date + "\r";
            if (!string.IsNullOrEmpty(attachment))
                str += Properties.Resources.Attachment.ToString() + "： " + attachment + "\r";
            str += "\r";

            htmlEle.InnerText = str;
            // The header is inserted at the start of the wrapper, before any text block, and the
            // wrapper is inserted at the start of the body, before the email HTML. The result
            // reads: header, then text, then HTML content.
            divElement.InsertAdjacentElement(HtmlElementInsertionOrientation.AfterBegin, htmlEle);
            printBrowser.Document.Body.InsertAdjacentElement(HtmlElementInsertionOrientation.AfterBegin, divElement);

            // Opens print preview; printing starts from that dialog.
            printBrowser.ShowPrintPreviewDialog();//显示打印预览   
        }

        #region 回执
        private void DSN()
        {
            // The receipt dialog is modal, so Show does not return until it is closed.
            FrmSendDSN frm = new FrmSendDSN(mEmailAddr, mMimeId, mCurrentMime, mBizEmailOp);
            frm.ShowDialog();
        }
        #endregion


        /// <summary>
        /// Public entry point for creating a customer from the chosen address.
        /// </summary>
        public void addasCust()
        {
            btnAddCus_Click(null, null);
        }

        /// <summary>
        /// Opens the customer form by type name with the parameters action=new, emailaddress and
        /// emailContain. The address text comes from the box chosen by theAddStateSend.
        /// </summary>
        private void btnAddCus_Click(object sender, EventArgs e)
        {
            string formName = "PrivoVik.CRM.Client.FrmCustEdit";
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("action", "new");
            string addrs = "";
            string emailcontent = "";
            string mailone = "";
            if (theAddStateSend)
            {
                mailone = txtFrom.Text;
            }
            else {
                mailone = txtTo.Text;
            }

            if (!string.IsNullOrEmpty(mailone))
            {
                try
                {
                    // Parsing "Ann <box>" gives addrs "box" and emailcontent "Ann " with its
                    // trailing space; only the first bracketed pair is used. Without both
                    // brackets, addrs is set to the whole text, the Substring call then throws
                    // because IndexOf gives -1, and the catch keeps that value, leaving
                    // emailcontent empty.
                    if (!mailone.Contains("<") || !mailone.Contains(">"))
                    {
                        addrs = mailone;
                    }
                    addrs = mailone.Substring(mailone.IndexOf('<') + 1, mailone.IndexOf('>') - mailone.IndexOf('<') - 1);
                    emailcontent = mailone.Substring(0, mailone.IndexOf('<'));
                }
                catch
                {
                }

            }

            hash.Add("emailaddress", addrs);
            hash.Add("emailContain", emailcontent);

            Form aFormCust = CApp.CreateObject(formName, hash) as Form;
            // The new form is shown only when the hosting form is a frmBase, through its main
            // form's AddForm.
            if (this.ParentForm is frmBase)
            {
                (ParentForm as frmBase).MainFrom.AddForm(aFormCust);
            }
        }
        /// <summary>
        /// 增加供应商
        /// </summary>
        public void insertSupplier()
        {
            string formName = "PrivoVik.CRM.Client.FrmSupplierEdit";
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("action", "new");
            string addrs = "";
            string emailcontent = "";
            string mailone = "";
            if (theAddStateSend)
            {
                mailone = txtFrom.Text;
            }
            else
            {
                mailone = txtTo.Text;
            }
            if (!string.IsNullOrEmpty(mailone))
            {
                try
                {
                    if (!mailone.Contains("<") || !mailone.Contains(">"))
                    {
                        addrs = mailone;
                    }
                    addrs = mailone.Substring(mailone.IndexOf('<') + 1, mailone.IndexOf('>') - mailone.IndexOf('<') - 1);
                    emailcontent = mailone.Substring(0, mailone.IndexOf('<'));
                }
                catch
                {
                }
            }

            hash.Add("emailaddress", addrs);
            hash.Add("emailContain", emailcontent);

            Form aFormCust = CApp.CreateObject(formName, hash) as Form;
            if (ParentForm is frmBase)
            {
                (ParentForm as frmBase).MainFrom.AddForm(aFormCust);
            }
        }

        /// <summary>
        /// Same address parsing and hosting rule as the customer action, but opens the
        /// other-customer form; the bbaddserver menu item calls it.
        /// </summary>
        public void insertothercust()
        {
            string formName = "PrivoVik.CRM.Client.FrmOtherCustEdit";
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("action", "new");
            string addrs = "";
            string emailcontent = "";
            string mailone = "";
            if (theAddStateSend)
            {
                mailone = txtFrom.Text;
            }
            else
            {
                mailone = txtTo.Text;
            }
            if (!string.IsNullOrEmpty(mailone))
            {
                try
                {
                    if (!mailone.Contains("<") || !mailone.Contains(">"))
                    {
                        addrs = mailone;
                    }

                    addrs = mailone.Substring(mailone.IndexOf('<') + 1, mailone.IndexOf('>') - mailone.IndexOf('<') - 1);
                    emailcontent = mailone.Substring(0, mailone.IndexOf('<'));
                }
                catch
                {
                }
            }

            hash.Add("emailaddress", addrs);
            hash.Add("emailContain", emailcontent);

            Form aFormCust = CApp.CreateObject(formName, hash) as Form;
            if (ParentForm is frmBase)
            {
                (ParentForm as frmBase).MainFrom.AddForm(aFormCust);
            }
        }

        private void txtSubject_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the header grid, switching the button between image 0 (grid shown) and image 1
        /// (grid hidden). Any index other than 0 shows the grid and resets the image to 0.
        /// </summary>
        private void BtStrench_Click(object sender, EventArgs e)
        {
            if (BtStrench.ImageIndex == 0)
            {
                tableLayoutPanel2.Visible = false;
                BtStrench.ImageIndex = 1;
            }
            else
            {
                tableLayoutPanel2.Visible = true;
                BtStrench.ImageIndex = 0;
            }
        }
        #region 图片附件处理

        private HybridDictionary MHTCache;
        private List<string> _ToCache;
        private List<string> _CcCache;

        /// <summary>
        /// Writes image attachment number index to the temp folder under its bare file name and
        /// returns that path for an &lt;img&gt; tag. It uses the same read-only renaming rule as
        /// OpenAttach. A failed write shows a message, but the path is still returned.
        /// </summary>
        private string GetImagePatch(string fileName, int index)
        {
            fileName = Path.GetFileName(fileName);
            var path = _TmpPath + fileName;

            FileInfo aFile = new FileInfo(path);
            if (aFile.Exists && aFile.IsReadOnly)
            {
                fileName = Properties.Resources.Temp.ToString() + "--" + fileName;
                path = _TmpPath + fileName;
            }

            try
            {
                File.WriteAllBytes(path, BizEmailOp.GetEmailAttach(mMimeId, index));

            }
            catch (System.Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message);
            }
            return path;
        }

        #endregion

        private void lsbAttach_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnAddToContact_Click_1(object sender, EventArgs e)
        {
        }

        private void menuShowAll_Click(object sender, EventArgs e)
        {
            // Inlines image attachments on request when they were not shown automatically, then
            // hides the menu item.
            ShowHtml();
            menuShowAll.Visible = false;
        }

        private void printBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the print browser from opening a separate window.
            e.Cancel = true;
        }

        private void txtFrom_Click(object sender, EventArgs e)
        {
        }

        private IBizCustOperator m_bizCustOp = null;
        /// <summary>
        /// Created on first use and then reused; it checks customer ids in Show and
        /// ShowCustomerEditForm.
        /// </summary>
        private IBizCustOperator bizCustOp
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = (IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");

                }
                return m_bizCustOp;
            }
        }

        /// <summary>
        /// 验证联系人
        /// </summary>
        /// <param name="linkname"></param>
        /// <param name="emailaddress"></param>
        /// <returns></returns>
        private bool ValidateLinkMan(string linkname, string emailaddress)
        {
            string name = linkname;
            string addrs = emailaddress;
            CXmlCriteria xmlstr = new CXmlCriteria("crm_linkman");
            xmlstr.Filters.Filters.Add("linkman_type", "em");
            xmlstr.Filters.Filters.Add("linkman_name", name);
            xmlstr.Filters.Filters.Add("email", "?%" + addrs + "%");

            mBizLinkman = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizCrmLinkman") as IBizBase;
            DataSet ds = mBizLinkman.Select(xmlstr.GetXml());
            if (ds.Tables[0].Rows.Count != 0)
            {
                CMsgUtil.ShowMessage(Properties.Resources.contactalreadyexists.ToString());
                return false;
            }
            return true;
        }

        #region barButton

        /// <summary>
        /// The seven menu items are shared by both dropdown buttons through ppMenuAddcust, so
        /// theAddStateSend, set by whichever arrow opened the menu, decides the address they use.
        /// </summary>
        private void bbitemaddlinkman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnAddToContact();
        }

        private void bbitemaddcust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnAddCus_Click(sender, e);
        }

        private void bbitemaddsup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            insertSupplier();
        }

        private void bbaddserver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            insertothercust();
        }
        /// <summary>
        /// Opening the menu from this button makes the add actions use the sender text.
        /// </summary>
        private void dDBReceive_ArrowButtonClick(object sender, EventArgs e)
        {
            theAddStateSend = true;
        }

        /// <summary>
        /// Opening the menu from this button makes the add actions use the recipient text.
        /// </summary>
        private void dDBSend_ArrowButtonClick(object sender, EventArgs e)
        {
            theAddStateSend = false;
        }
        #endregion


        /// <summary>
        /// Parses the chosen address box the same way as btnAddCus_Click and passes the display
        /// name and address to the linkman form.
        /// </summary>
        private void btnAddToContact()
        {
            FrmLinkmanEdit frm = new FrmLinkmanEdit();
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("action", "new");
            string str = "";
            if (theAddStateSend)
            {
                str = txtFrom.Text;
            }
            else
            {
                str = txtTo.Text;
            }
            string addrs = "";
            string emailcontent = "";

            if (!string.IsNullOrEmpty(str))
            {
                try
                {
                    if (!str.Contains("<") || !str.Contains(">"))
                    {
                        addrs = str;
                    }
                    addrs = str.Substring(str.IndexOf('<') + 1, str.IndexOf('>') - str.IndexOf('<') - 1);
                    emailcontent = str.Substring(0, str.IndexOf('<'));
                }
                catch
                {
                }

            }
            frm.ShowForm(emailcontent, addrs);
        }
        /// <summary>
        /// Opens the send form with the parameter string
        /// "emailto=...;from=...;emailoptype=Forword". The sender text fills emailto and the
        /// recipient text fills from, with single quotes removed, so "O'Neil" becomes "ONeil". The
        /// form is shown only under a frmBase host.
        /// </summary>
        private void PicNew_Click(object sender, EventArgs e)
        {
            string parm = "emailto={0};from={1};emailoptype={2}";
            parm = string.Format(parm, txtFrom.Text.Trim().Replace("'", ""), txtTo.Text.Trim().Replace("'", ""), PrivoVik.Email.EmailOpType.Forword.ToString());
            var frm = new FrmSendEmail();
            if (ParentForm is frmBase)
            {
                (ParentForm as frmBase).MainFrom.AddForm(frm, parm);
            }
        }

        private void cbostate_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when no email row is loaded. Otherwise it writes a changed value into the
        /// row, sends only the changed rows to bizEmail.Update, accepts them so the next change
        /// starts clean, and tells the list control about the new state.
        /// </summary>
        private void cbostate_EditValueChanged(object sender, EventArgs e)
        {

            if (mEmailSet.Tables[0].Rows.Count > 0)
            {
                if (mEmailSet.Tables[0].Rows[0]["follow_state"].ToString() != cbostate.EditValue.ToString())
                {
                    mEmailSet.Tables[0].Rows[0]["follow_state"] = cbostate.EditValue;
                }
                if (mEmailSet.HasChanges())
                {
                    bizEmail.Update(mEmailSet.GetChanges());
                    mEmailSet.AcceptChanges();
                    if (uctlEmailList != null)
                    {
                        uctlEmailList.UpadateState(cbostate.EditValue.ToString());
                    }
                }

            }
        }

        /// <summary>
        /// Tag holds the customer id that Show set on the linked box; a null Tag means the box is
        /// not a customer link.
        /// </summary>
        private void txtFrom_DoubleClick(object sender, EventArgs e)
        {
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("action", "edit");
            if (txtFrom.Tag != null)
            {
                ShowCustomerEditForm(txtFrom.Tag.ToString());
            }
        }

        private void txtTo_DoubleClick(object sender, EventArgs e)
        {
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("action", "edit");
            if (txtTo.Tag != null)
            {
                ShowCustomerEditForm(txtTo.Tag.ToString());
            }
        }
        /// <summary>
        /// Checks again that the customer exists and is not deleted, using the same filter format
        /// as Show. If it does not exist, a message is shown; otherwise the customer form opens
        /// with action=edit and the id.
        /// </summary>
        private void ShowCustomerEditForm(string customerId)
        {
            if (string.IsNullOrEmpty(customerId))
            {
                return;
            }

            string strXml = ";deleted|F;custid|" + customerId + ";";

            DataSet CustSet = bizCustOp.SearchCust(strXml);
            if (CustSet == null || CustSet.Tables.Count == 0 || CustSet.Tables[0].Rows.Count == 0)
            {
                PrivoVik.Common.CMsgUtil.ShowMessage(Properties.Resources.customernotexist.ToString() + "!");
                return;
            }

       
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("action", "edit");
            hash.Add("custid", customerId);

            string formName = "PrivoVik.CRM.Client.FrmCustEdit";
            Form aFormCust = CApp.CreateObject(formName, hash) as Form;
            if (ParentForm is frmBase)
            {
                (ParentForm as frmBase).MainFrom.AddForm(aFormCust);
            }
        }

        /// <summary>
        /// Parses only the address, with the same bracket rule as the other add actions, and opens
        /// the dialog modally with the string passed by the menu item.
        /// </summary>
        private void AddToOldCust(string parm)
        {
            string str = "";

            if (theAddStateSend)
            {
                str = txtFrom.Text;
            }
            else
            {
                str = txtTo.Text;
            }

            string addrs = "";
            if (!string.IsNullOrEmpty(str))
            {
                try
                {
                    if (!str.Contains("<") || !str.Contains(">"))
                    {
                        addrs = str;
                    }
                    addrs = str.Substring(str.IndexOf('<') + 1, str.IndexOf('>') - str.IndexOf('<') - 1);
                }
                catch
                {
                }

            }
            frm_AddtoOldCust aNew = new frm_AddtoOldCust(parm, addrs);
            aNew.ShowDialog();

        }

        private void bbitemaddoldcust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each of these three items passes its own string to AddToOldCust.
            AddToOldCust("cust_info");
        }

        private void bbaddoldserver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddToOldCust("othercust");
        }

        private void bbitemaddoldsup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddToOldCust("supplier");
        }
    }
}
