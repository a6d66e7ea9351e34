/*
 * Shows the progress and outcome of a mail-receiving run. Receive resets the window and starts
 * recieveThread, whose DoWork calls the server's ReceiveEmail for the mailbox list and fills
 * newEmails from the returned rows. While the worker runs, progressTimer polls
 * GetReceiveEmailProcess to update the labels and the bar. On completion, subscribers get
 * newEmails through OnAfterRecieve, and the rows of result are either listed in taskView with the
 * detail panel opened, or handed to CSchedulePopUtil with the window hidden. Stopping or closing
 * runs cancelRecieve, a second worker that asks the server to cancel, and ChangeStatus mirrors the
 * busy state onto the subscribed UctlEmailList.
 */
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmReceiveMailState : Form
    {
        private UctlEmailList emailList;

        public delegate void RecieveCompleteDelete(Dictionary<string, int> newEmail);
        public delegate void RecieveFormClose();

        public RecieveCompleteDelete OnAfterRecieve;
        public RecieveFormClose OnRecieveFormClose;

        /// <summary>
        /// Keeps only the first list passed in; later calls leave the existing subscriber in place.
        /// </summary>
        public void ObserverSubscribe(UctlEmailList emailList)
        {
            if (this.emailList == null)
            {
                this.emailList = emailList;
            }
        }
        /// <summary>
        /// Sets IsReceiveing on the subscribed list, or does nothing when none has subscribed; it
        /// is called from DoWork on the worker thread as well as from the completion handler.
        /// </summary>
        private void ChangeStatus(bool isReceiveing)
        {
            if (emailList == null)
            {
                return;
            }
            emailList.IsReceiveing = isReceiveing;
        }

        #region Properties and fields

        private List<string> mailboxList;
        /// <summary>
        /// Maps each mailbox address to the count parsed from its emailcount column; rebuilt by
        /// ResetState, filled in DoWork and handed to OnAfterRecieve.
        /// </summary>
        private Dictionary<string, int> newEmails;
        /// <summary>
        /// Accumulates the server result; its InnerTable rows drive the listing and the success and
        /// failure counts after the run.
        /// </summary>
        private CDsEmailInfoResult result;
        private bool isBackground;
        /// <summary>
        /// Sum of the per-mailbox counts seen by progressTimer_Tick, added once each time the
        /// reported mailbox changes, and shown in the final status text.
        /// </summary>
        private int totalRecievedCount;
        private string currentMailbox;
        /// <summary>
        /// Second worker that sends the cancel request off the UI thread; recieveThread itself is
        /// never cancelled through CancelAsync and keeps running until ReceiveEmail returns.
        /// </summary>
        private BackgroundWorker cancelRecieve;
        /// <summary>
        /// Size captured right after InitializeComponent; ResetState returns the window to it
        /// before hiding the detail panel.
        /// </summary>
        private int defaultWidth;
        private int defaultHeight;

        /// <summary>
        /// The setter changes the window title only when the value actually changes.
        /// </summary>
        internal bool IsBackground
        {
            get { return isBackground; }
            set
            {
                if (isBackground != value)
                {
                    isBackground = value;
                    if (isBackground)
                    {
                        this.Text = Properties.Resources.StringAutoRecieveMail;
                    }
                    else
                    {
                        this.Text = Properties.Resources.StringRecieveMail;
                    }
                }
            }
        }

        internal bool IsBusy
        {
            get { return recieveThread.IsBusy; }
        }
        IBizEmailOp mBizEmailOp = null;
        /// <summary>
        /// Created once by type name on first use and then reused; the as cast leaves it null if
        /// the created object does not implement IBizEmailOp.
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
        #endregion

        #region Constructor

        public FrmReceiveMailState()
        {
            InitializeComponent();
            this.defaultWidth = this.Width;
            this.defaultHeight = this.Height;
            this.isBackground = false;

            this.Text = Properties.Resources.StringRecieveMail;
            this.mailboxInfo.Text = string.Empty;
            // Image index 0 is the success image and 1 the failure image; the completion handler
            // relies on this order when it sets ImageIndex.
            this.taskView.SmallImageList = new ImageList();
            this.taskView.SmallImageList.ImageSize = new Size(16, 16);
            this.taskView.SmallImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.taskView.SmallImageList.Images.Add(Properties.Resources.ImageSuccess);
            this.taskView.SmallImageList.Images.Add(Properties.Resources.ImageFailure);

            // Starts or stops polling whenever the window is shown or hidden, so progress is
            // queried only while it is visible.
            this.VisibleChanged += new EventHandler(FrmReceiveMailState_VisibleChanged);

            this.cancelRecieve = new BackgroundWorker();
            this.cancelRecieve.WorkerSupportsCancellation = true;
            this.cancelRecieve.DoWork += new DoWorkEventHandler(this.cancelRecieve_DoWork);
            this.cancelRecieve.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.cancelRecieve_RunWorkerCompleted);
        }
        public FrmReceiveMailState(List<string> list)
            : this()
        {
            this.mailboxList = list;
            this.isBackground = false;
        }
        #endregion

        #region Methods
        public void Receive()
        {
            // A hidden window skips polling here; VisibleChanged turns the timer on if the window
            // is shown later.
            if (this.Visible)
            {
                this.progressTimer.Enabled = true;
            }
            // Must run before RunWorkerAsync, because DoWork writes into the fresh newEmails and
            // result created there.
            ResetState();
            recieveThread.RunWorkerAsync();
        }

        private void ResetState()
        {
            processInfo.Text = Properties.Resources.receiving.ToString();

            this.progressBar.Value = 0;
            this.progressBar.Style = ProgressBarStyle.Blocks;

            this.btnStop.Enabled = true;
            if (this.Width != this.defaultWidth)
            {
                this.Width = this.defaultWidth;
            }
            if (this.Height != this.defaultHeight)
            {
                this.Height = this.defaultHeight;
            }
            // The minimum size is cleared so the height can shrink; at the default size,
            // subtracting the panel height hides the details area, and the completion handler adds
            // the same height back when it shows the panel.
            this.MinimumSize = new Size(0, 0);
            this.pnlDetail.Visible = false;
            this.Height -= pnlDetail.Height;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.newEmails = new Dictionary<string, int>();
            this.result = new CDsEmailInfoResult();
            this.totalRecievedCount = 0;
            this.currentMailbox = string.Empty;
        }
        #endregion

        #region Event handler
        private void FrmReceiveMailState_VisibleChanged(object sender, EventArgs e)
        {
            this.progressTimer.Enabled = this.Visible;
        }

        private void recieveThread_DoWork(object sender, DoWorkEventArgs e)
        {
            ChangeStatus(true);
            // Runs on the worker thread; an exception here, or a repeated emailaddr in the loop
            // below (Dictionary.Add rejects duplicate keys), reaches the completion handler as
            // e.Error.
            result.Merge(BizEmailOp.ReceiveEmail(mailboxList.ToArray()));
            #region 返回参数赋值 newEmails
            int emailcount;
            foreach (DataRow row in result.Tables[0].Rows)
            {
                emailcount = 0;
                int.TryParse(row["emailcount"].ToString(), out emailcount);
                newEmails.Add(row["emailaddr"].ToString(), emailcount);
            }
            #endregion
        }

        private void recieveThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressTimer.Enabled = false;
            this.progressBar.Value = 0;
            this.progressBar.Enabled = false;
            this.progressBar.Style = ProgressBarStyle.Blocks;
            this.btnStop.Enabled = false;

            this.taskView.Items.Clear();
            // Subscribers get newEmails before the error check, so they are called on failure too,
            // with whatever DoWork had added.
            if (OnAfterRecieve != null)
            {
                OnAfterRecieve(newEmails);
            }

            #region 出现未知异常
            if (e.Error != null)
            {
                this.processInfo.Text = Properties.Resources.StringUnknownErrorWhenRecieve;
                // The error is added as a row to result so that the popup path below receives it
                // as well.
                DataRow row = this.result.InnerTable.NewRow();
                row["imagekey"] = "ERROR";
                row["info"] = e.Error.Message;
                this.result.InnerTable.Rows.Add(row);

                LoggerFactory.Instance.Logger.WriteLog(e.Error);
                if (this.Visible)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = string.Empty;
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(e.Error.Message);
                    item.ImageIndex = 1;
                    this.taskView.Items.Add(item);

                    // Shows the detail panel by growing the window by the panel's height, then
                    // fixes that size as the minimum.
                    this.Height += pnlDetail.Height;
                    this.pnlDetail.Visible = true;
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    this.MinimumSize = new Size(this.Width, this.Height);
                }
                else
                {
                    CSchedulePopUtil.CurrentUtil.GetPopEmail(result);
                }
            }
            #endregion

            #region 处理结果集
            else
            {
                // Nothing to report: hide the window, notify the close subscriber and clear the
                // busy state here, since the return skips the final ChangeStatus.
                if (result.InnerTable.Rows.Count == 0)
                {
                    Hide();
                    if (OnRecieveFormClose != null)
                    {
                        OnRecieveFormClose();
                    }

                    ChangeStatus(false);
                    return;
                }

                int failedCount = 0;
                int successCount = 0;
                foreach (DataRow row in result.InnerTable.Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = string.Empty;
                    item.SubItems.Add(row["emailaddr"].ToString());
                    item.SubItems.Add(row["info"].ToString());

                    // Case-insensitive test: with imagekey values "ok", "ERROR" and "fail", the
                    // counts are 1 success and 2 failures, so the detail path is taken.
                    if (row["imagekey"].ToString().ToUpper() != "OK")
                    {
                        failedCount++;
                        item.ImageIndex = 1;
                    }
                    else
                    {
                        successCount++;
                        item.ImageIndex = 0;
                    }
                    taskView.Items.Add(item);

                }
                this.mailboxInfo.Text = Properties.Resources.StringFinishRecievingMail;
                processInfo.Text = string.Format(Properties.Resources.StringTasksStates,  successCount.ToString(), failedCount.ToString(), totalRecievedCount.ToString());

                // Failures keep a visible window open with details; a hidden window sends the
                // result to the popup utility instead.
                if (failedCount > 0)
                {
                    if (this.Visible)
                    {
                        this.Height += this.pnlDetail.Height;
                        this.pnlDetail.Visible = true;
                        this.FormBorderStyle = FormBorderStyle.Sizable;
                        this.MinimumSize = new Size(this.Width, this.Height);
                    }
                    else
                    {
                        CSchedulePopUtil.CurrentUtil.GetPopEmail(result);
                    }
                }
                else
                {
                    // Every row succeeded: the window hides and the result still goes to the popup
                    // utility.
                    Hide();
                    if (OnRecieveFormClose != null)
                    {
                        OnRecieveFormClose();
                    }

                    CSchedulePopUtil.CurrentUtil.GetPopEmail(result);
                }
            }
            #endregion
            ChangeStatus(false);
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stop only sends the request; the receive keeps running until the server returns, and
            // the completion handler then runs as usual.
            this.progressTimer.Enabled = false;

            btnStop.Enabled = false;
            // Guards against a second RunWorkerAsync on a busy worker, which would throw.
            if (!this.cancelRecieve.IsBusy)
            {
                this.cancelRecieve.RunWorkerAsync();
            }
        }

        private void cancelRecieve_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after the cancel request returns, while recieveThread may still be busy; the
            // bar stays hidden until a tick reports progress again.
            this.processInfo.Text = Properties.Resources.StringWaitForCancelRecieving;
            this.progressBar.Visible = false;
        }

        private void cancelRecieve_DoWork(object sender, DoWorkEventArgs e)
        {
            BizEmailOp.CancelEmailProcess(true);
        }

        #endregion

        private void FrmReceiveMailState_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.progressTimer.Enabled = false;
            // While a receive is running, the close is refused and a cancel request is sent; the
            // window can be closed once the worker has finished.
            if (this.recieveThread.IsBusy)
            {
                if (!this.cancelRecieve.IsBusy)
                {
                    this.cancelRecieve.RunWorkerAsync();
                }
                e.Cancel = true;
            }
        }

        private void progressTimer_Tick(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }
            // Any parse error, a string with too few fields or a bar value out of range is
            // swallowed, leaving the display as it was for this tick.
            try
            {
                string result = BizEmailOp.GetReceiveEmailProcess().ToString();
                // The progress string is split on "|" and read by position; for
                // "2|10|3|box|true|40" the count shown is 10 − 3 = 7, the index is 2 + 1 = 3, and
                // the bar is set to 40.
                string[] settings = result.Split(new char[] { '|' });
                this.mailboxInfo.Text = string.Format(Properties.Resources.StringRecieveMailBox, settings[3]);
                if (settings[4].ToString().ToLower() == "true")
                {
                    if (!this.progressBar.Visible)
                    {
                        this.progressBar.Visible = true;
                    }

                    int currentRecievedCount = int.Parse(settings[1].ToString()) - int.Parse(settings[2].ToString());
                    int recieveIndex = int.Parse(settings[0].ToString()) + 1;
                    // The count is added to the total only on the first tick that reports a new
                    // mailbox, so later ticks for the same mailbox add nothing.
                    if (this.currentMailbox != settings[3])
                    {
                        this.totalRecievedCount += currentRecievedCount;
                        this.currentMailbox = settings[3];
                    }

                    this.processInfo.Text = string.Format(Properties.Resources.StringIndexOfRecievingMail, currentRecievedCount.ToString(), recieveIndex.ToString());
                    this.progressBar.Value = int.Parse(settings[5]);
                }
                else
                {
                    if (this.progressBar.Visible)
                    {
                        this.progressBar.Visible = false;
                    }
                    this.processInfo.Text = Properties.Resources.StringLoginAndGetMailList;
                }
            }
            catch
            {
            }
        }
    }
}
