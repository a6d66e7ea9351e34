namespace PrivoVik.EmailManage.Client
{
    partial class FrmTimingSend
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTimingSend));
            this.btCancel = new System.Windows.Forms.Button();
            this.btSend = new System.Windows.Forms.Button();
            this.lbltitle2 = new System.Windows.Forms.Label();
            this.lbltimes = new System.Windows.Forms.Label();
            this.lbltitle1 = new System.Windows.Forms.Label();
            this.lblMinut = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.cbbMinut = new System.Windows.Forms.ComboBox();
            this.cbbHour = new System.Windows.Forms.ComboBox();
            this.lblStile = new System.Windows.Forms.Label();
            this.dTPSendTime = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.AccessibleDescription = null;
            this.btCancel.AccessibleName = null;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.BackgroundImage = null;
            this.btCancel.Font = null;
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btSend
            // 
            this.btSend.AccessibleDescription = null;
            this.btSend.AccessibleName = null;
            resources.ApplyResources(this.btSend, "btSend");
            this.btSend.BackgroundImage = null;
            this.btSend.Font = null;
            this.btSend.Name = "btSend";
            this.btSend.UseVisualStyleBackColor = true;
            this.btSend.Click += new System.EventHandler(this.btSend_Click);
            // 
            // lbltitle2
            // 
            this.lbltitle2.AccessibleDescription = null;
            this.lbltitle2.AccessibleName = null;
            resources.ApplyResources(this.lbltitle2, "lbltitle2");
            this.lbltitle2.Font = null;
            this.lbltitle2.Name = "lbltitle2";
            // 
            // lbltimes
            // 
            this.lbltimes.AccessibleDescription = null;
            this.lbltimes.AccessibleName = null;
            resources.ApplyResources(this.lbltimes, "lbltimes");
            this.lbltimes.Name = "lbltimes";
            // 
            // lbltitle1
            // 
            this.lbltitle1.AccessibleDescription = null;
            this.lbltitle1.AccessibleName = null;
            resources.ApplyResources(this.lbltitle1, "lbltitle1");
            this.lbltitle1.Font = null;
            this.lbltitle1.Name = "lbltitle1";
            // 
            // lblMinut
            // 
            this.lblMinut.AccessibleDescription = null;
            this.lblMinut.AccessibleName = null;
            resources.ApplyResources(this.lblMinut, "lblMinut");
            this.lblMinut.Font = null;
            this.lblMinut.Name = "lblMinut";
            // 
            // lblTime
            // 
            this.lblTime.AccessibleDescription = null;
            this.lblTime.AccessibleName = null;
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Font = null;
            this.lblTime.Name = "lblTime";
            // 
            // cbbMinut
            // 
            this.cbbMinut.AccessibleDescription = null;
            this.cbbMinut.AccessibleName = null;
            resources.ApplyResources(this.cbbMinut, "cbbMinut");
            this.cbbMinut.BackgroundImage = null;
            this.cbbMinut.Font = null;
            this.cbbMinut.FormattingEnabled = true;
            this.cbbMinut.Items.AddRange(new object[] {
            resources.GetString("cbbMinut.Items"),
            resources.GetString("cbbMinut.Items1"),
            resources.GetString("cbbMinut.Items2"),
            resources.GetString("cbbMinut.Items3"),
            resources.GetString("cbbMinut.Items4"),
            resources.GetString("cbbMinut.Items5"),
            resources.GetString("cbbMinut.Items6"),
            resources.GetString("cbbMinut.Items7"),
            resources.GetString("cbbMinut.Items8"),
            resources.GetString("cbbMinut.Items9"),
            resources.GetString("cbbMinut.Items10"),
            resources.GetString("cbbMinut.Items11")});
            this.cbbMinut.Name = "cbbMinut";
            this.cbbMinut.SelectedIndexChanged += new System.EventHandler(this.cbbMinut_SelectedIndexChanged);
            // 
            // cbbHour
            // 
            this.cbbHour.AccessibleDescription = null;
            this.cbbHour.AccessibleName = null;
            resources.ApplyResources(this.cbbHour, "cbbHour");
            this.cbbHour.BackgroundImage = null;
            this.cbbHour.Font = null;
            this.cbbHour.FormattingEnabled = true;
            this.cbbHour.Items.AddRange(new object[] {
            resources.GetString("cbbHour.Items"),
            resources.GetString("cbbHour.Items1"),
            resources.GetString("cbbHour.Items2"),
            resources.GetString("cbbHour.Items3"),
            resources.GetString("cbbHour.Items4"),
            resources.GetString("cbbHour.Items5"),
            resources.GetString("cbbHour.Items6"),
            resources.GetString("cbbHour.Items7"),
            resources.GetString("cbbHour.Items8"),
            resources.GetString("cbbHour.Items9"),
            resources.GetString("cbbHour.Items10"),
            resources.GetString("cbbHour.Items11"),
            resources.GetString("cbbHour.Items12"),
            resources.GetString("cbbHour.Items13"),
            resources.GetString("cbbHour.Items14"),
            resources.GetString("cbbHour.Items15"),
            resources.GetString("cbbHour.Items16"),
            resources.GetString("cbbHour.Items17"),
            resources.GetString("cbbHour.Items18"),
            resources.GetString("cbbHour.Items19"),
            resources.GetString("cbbHour.Items20"),
            resources.GetString("cbbHour.Items21"),
            resources.GetString("cbbHour.Items22"),
            resources.GetString("cbbHour.Items23")});
            this.cbbHour.Name = "cbbHour";
            this.cbbHour.SelectedIndexChanged += new System.EventHandler(this.cbbHour_SelectedIndexChanged);
            // 
            // lblStile
            // 
            this.lblStile.AccessibleDescription = null;
            this.lblStile.AccessibleName = null;
            resources.ApplyResources(this.lblStile, "lblStile");
            this.lblStile.Font = null;
            this.lblStile.Name = "lblStile";
            // 
            // dTPSendTime
            // 
            this.dTPSendTime.AccessibleDescription = null;
            this.dTPSendTime.AccessibleName = null;
            resources.ApplyResources(this.dTPSendTime, "dTPSendTime");
            this.dTPSendTime.BackgroundImage = null;
            this.dTPSendTime.CalendarFont = null;
            this.dTPSendTime.CustomFormat = null;
            this.dTPSendTime.Font = null;
            this.dTPSendTime.Name = "dTPSendTime";
            this.dTPSendTime.Value = new System.DateTime(2009, 5, 5, 0, 0, 0, 0);
            this.dTPSendTime.ValueChanged += new System.EventHandler(this.dTPSendTime_ValueChanged);
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmTimingSend
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dTPSendTime);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btSend);
            this.Controls.Add(this.lbltitle2);
            this.Controls.Add(this.lbltimes);
            this.Controls.Add(this.lbltitle1);
            this.Controls.Add(this.lblMinut);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.cbbMinut);
            this.Controls.Add(this.cbbHour);
            this.Controls.Add(this.lblStile);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTimingSend";
            this.Load += new System.EventHandler(this.FrmTimingSend_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btSend;

        private System.Windows.Forms.Label lbltitle2;
        private System.Windows.Forms.Label lbltimes;
        private System.Windows.Forms.Label lbltitle1;
        private System.Windows.Forms.Label lblMinut;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ComboBox cbbMinut;
        private System.Windows.Forms.ComboBox cbbHour;
        private System.Windows.Forms.Label lblStile;
        private System.Windows.Forms.DateTimePicker dTPSendTime;
        private System.Windows.Forms.Button button1;
    }
}
