namespace PrivoVik.EmailManage.Client
{
    partial class FrmReceiveMailState
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceiveMailState));
            this.panel1 = new System.Windows.Forms.Panel();
            this.mailboxInfo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.processInfo = new System.Windows.Forms.Label();
            this.recieveIcon = new System.Windows.Forms.PictureBox();
            this.recieveThread = new System.ComponentModel.BackgroundWorker();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.taskView = new System.Windows.Forms.ListView();
            this.colIcon = new System.Windows.Forms.ColumnHeader();
            this.colMailAddress = new System.Windows.Forms.ColumnHeader();
            this.colInformation = new System.Windows.Forms.ColumnHeader();
            this.progressTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recieveIcon)).BeginInit();
            this.pnlDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mailboxInfo);
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnHide);
            this.panel1.Controls.Add(this.processInfo);
            this.panel1.Controls.Add(this.recieveIcon);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // mailboxInfo
            // 
            resources.ApplyResources(this.mailboxInfo, "mailboxInfo");
            this.mailboxInfo.Name = "mailboxInfo";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnHide
            // 
            resources.ApplyResources(this.btnHide, "btnHide");
            this.btnHide.Name = "btnHide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // processInfo
            // 
            resources.ApplyResources(this.processInfo, "processInfo");
            this.processInfo.Name = "processInfo";
            // 
            // recieveIcon
            // 
            resources.ApplyResources(this.recieveIcon, "recieveIcon");
            this.recieveIcon.InitialImage = null;
            this.recieveIcon.Name = "recieveIcon";
            this.recieveIcon.TabStop = false;
            // 
            // recieveThread
            // 
            this.recieveThread.WorkerSupportsCancellation = true;
            this.recieveThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.recieveThread_DoWork);
            this.recieveThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.recieveThread_RunWorkerCompleted);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.taskView);
            resources.ApplyResources(this.pnlDetail, "pnlDetail");
            this.pnlDetail.Name = "pnlDetail";
            // 
            // taskView
            // 
            this.taskView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIcon,
            this.colMailAddress,
            this.colInformation});
            resources.ApplyResources(this.taskView, "taskView");
            this.taskView.FullRowSelect = true;
            this.taskView.HideSelection = false;
            this.taskView.Name = "taskView";
            this.taskView.UseCompatibleStateImageBehavior = false;
            this.taskView.View = System.Windows.Forms.View.Details;
            // 
            // colIcon
            // 
            resources.ApplyResources(this.colIcon, "colIcon");
            // 
            // colMailAddress
            // 
            resources.ApplyResources(this.colMailAddress, "colMailAddress");
            // 
            // colInformation
            // 
            resources.ApplyResources(this.colInformation, "colInformation");
            // 
            // progressTimer
            // 
            this.progressTimer.Tick += new System.EventHandler(this.progressTimer_Tick);
            // 
            // FrmReceiveMailState
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiveMailState";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReceiveMailState_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recieveIcon)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox recieveIcon;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Label processInfo;
        private System.ComponentModel.BackgroundWorker recieveThread;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.Timer progressTimer;
        private System.Windows.Forms.Label mailboxInfo;
        private System.Windows.Forms.ListView taskView;
        private System.Windows.Forms.ColumnHeader colIcon;
        private System.Windows.Forms.ColumnHeader colMailAddress;
        private System.Windows.Forms.ColumnHeader colInformation;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
