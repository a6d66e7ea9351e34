/*
 * Shows one schedule reminder as a small borderless pop-up in the lower right of the first screen,
 * then lets the user close it, open the schedule or its business record, or postpone it by a
 * number of minutes. ShowForm fills the labels from a DataRow, shrinks the form to a 34-pixel
 * strip and starts a 15 ms timer whose ticks call ScrollShow to grow it back upward. Every link
 * handler ends in CloseForm, which disposes the form and clears its entry in
 * CSchedulePopUtil.frmPops at the index the pop-up was shown with. The static size fields are
 * shared by all pop-ups and are overwritten on each ShowForm call.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// 日程弹出窗体
    /// </summary>
	public class FrmSchedulePop : System.Windows.Forms.Form 
	{
        /// <summary>
        /// These are the final pop-up size and the vertical step between stacked pop-ups: the form's designed
        /// size as its font scaled it, taken by ShowForm.
        /// </summary>
        private static int MaxWidth = 197;
        private static int MaxHeight = 112;

        /// <summary>
        /// Set by ShowForm and passed to CSchedulePopUtil.CurrentUtil by the link handlers,
        /// including after CloseForm has run.
        /// </summary>
        private string scheduleId;
        private DataRow drwSchedule;
        /// <summary>
        /// Both the stacking position used by ShowForm and the slot of CSchedulePopUtil.frmPops
        /// that CloseForm sets to null.
        /// </summary>
        private int idx;
        private Timer m_timer;
        /// <summary>
        /// Created on first access, so the timer exists only once ShowForm enables it; Dispose
        /// stops it and resets m_timer to null.
        /// </summary>
        private Timer timer
        {
            get
            {
                if (m_timer == null)
                {
                    m_timer = new Timer();
                    m_timer.Interval = 15;
                    m_timer.Tick += new EventHandler(timer_Tick);
                }
                return m_timer;
            }
        }
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lklClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel lklViewSchedule;
        private System.Windows.Forms.LinkLabel lklViewBiz;
        private System.Windows.Forms.LinkLabel lklRespite;
        private CSpinEdit spnMinute;

        private System.ComponentModel.Container components = null;

        public FrmSchedulePop()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it subscribes to link labels that
            // InitializeComponent creates.
            InitEvent();
        }

        /// <summary>
        /// 显示警示框
        /// </summary>
        /// <param name="drw">显示内容</param>
        /// <param name="index">窗口序号</param>
        public void ShowForm( DataRow drw,int index)
        {
            // The row must have schedule_id, schedule_title, start_date and biz_id columns; the
            // DataRow indexer throws for a missing one.
            this.drwSchedule = drw ;
            this.scheduleId = drwSchedule["schedule_id"].ToString();
            
            lblTitle.Text = drwSchedule["schedule_title"].ToString();
            this.idx = index;
            try
            {
                // "g" gives short date plus short time in the current culture; a value
                // Convert.ToDateTime rejects, such as DBNull, falls to the catch and is shown as
                // raw text, which is empty for DBNull.
                lblTime.Text = Convert.ToDateTime(drwSchedule["start_date"]).ToString("g");
            }catch
            {
                lblTime.Text = drwSchedule["start_date"].ToString();
            }

            // DBNull.ToString() is empty, so a null biz_id disables the link just like an empty
            // one.
            lklViewBiz.Enabled = (drwSchedule["biz_id"].ToString()!="");

            // Each showing resets the postpone delay to 10 minutes, replacing the designer value
            // of 1.
            spnMinute.Value = 10;

            // Read here, the outer size includes border and font scaling; the static fields then
            // hold this pop-up's size for every other pop-up too.
            MaxWidth = Width;
            MaxHeight = Height;
            Width = MaxWidth;

            Screen[] ss = Screen.AllScreens;
            // Position is computed from the first entry of Screen.AllScreens.
            Screen s = ss[0];
                     
            // Starts as a 34-pixel strip for the timer to grow. With a working area 1920 wide and
            // MaxWidth 197, the pop-up's left edge is at 1920 - 197 - 20 = 1703.
            Height = 34;
            // Each index moves the pop-up up by MaxHeight. Index 0 has its bottom at the working-area
            // height, and index 2 sits 2 * MaxHeight higher.
            Location = new Point(s.WorkingArea.Width - MaxWidth - 20, s.WorkingArea.Height - 34 - index * MaxHeight);

            this.TopMost = true;
            // The timer is enabled before Show; ticks arrive once the message loop runs, and the
            // form is already visible by then.
            timer.Enabled = true;
            this.Show();
        }

        private void ScrollShow()
        {
            // Each 15 ms tick grows the form by 10 and moves it up by 10, so the bottom edge stays
            // put. From 34 it grows until it reaches MaxHeight.
            if (Height < MaxHeight)
            {
                // Traced with MaxHeight 112: 34, 44, ... 104 are all below it, so the form grows
                // to 114 and the next tick stops the timer.
                Height += 10;
                Location = new Point(Location.X, Location.Y - 10);
            }
            else
            {
                timer.Enabled = false;
            }
        }

        //关闭窗体
        private void CloseForm()
        {
            // Dispose also stops and releases the timer; scheduleId and drwSchedule stay readable
            // afterwards for the caller.
            this.Visible = false;
            this.Dispose();
            CSchedulePopUtil.frmPops[idx] = null;
            GC.Collect();

        }

        //初始化事件;
        private void InitEvent()
        {
            // LinkClicked comes at the end of the link's mouse-up, so the pop-up may be disposed there
            // (Mono's Click comes before it, and the link is then redrawn)
            lklClose.LinkClicked += new LinkLabelLinkClickedEventHandler(lklClose_Click);
            lklViewSchedule.LinkClicked += new LinkLabelLinkClickedEventHandler(lklViewSchedule_Click);
            lklViewBiz.LinkClicked += new LinkLabelLinkClickedEventHandler(lklViewBiz_Click);
            lklRespite.LinkClicked += new LinkLabelLinkClickedEventHandler(lklRespite_Click);
        }

        //处理计时器事件
        private void timer_Tick(object sender, EventArgs e)
        {
            ScrollShow();
        }

        //关闭窗体
        private void lklClose_Click(object sender, EventArgs e)
        {
            this.CloseForm();
        }
        //查看日程
        private void lklViewSchedule_Click(object sender, EventArgs e)
        {
            // The pop-up closes before the schedule is opened, while postponing calls
            // CSchedulePopUtil first and closes afterwards.
            this.CloseForm();
            CSchedulePopUtil.CurrentUtil.ViewSchedule(this.scheduleId );
        }


        //查看业务
        private void lklViewBiz_Click(object sender, EventArgs e)
        {
            this.CloseForm();
            CSchedulePopUtil.CurrentUtil.ViewBiz(this.scheduleId, this.drwSchedule);
        }


        //暂缓提醒
        private void lklRespite_Click(object sender, EventArgs e)
        {
            // Below 1 the user gets a message and the pop-up stays open with its timer state
            // unchanged.
            if (spnMinute.Value < 1)
            {
                CMsgUtil.ShowMessage("暂缓时间必须大于0.");
                return;
            }
            // Convert.ToInt32 on a decimal rounds to the nearest whole minute, with halves going
            // to the even number.
            CSchedulePopUtil.CurrentUtil.RespiteSchedule(this.scheduleId,Convert.ToInt32(spnMinute.Value));
            this.CloseForm();  
        }


		#region Windows Form Designer generated code
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The timer and components are released only on an explicit Dispose, not from a
			// finalizer.
			if( disposing )
			{
				if (m_timer != null)
				{
					m_timer.Stop();
					m_timer.Dispose();
					m_timer = null;
				}
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: spnMinute accepts 1 to 99999999 and shows values as "0分钟"; Manual start
		/// position lets ShowForm's Location take effect, and the form has no control box or
		/// taskbar entry.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.lklClose = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lklViewSchedule = new System.Windows.Forms.LinkLabel();
            this.lklViewBiz = new System.Windows.Forms.LinkLabel();
            this.lklRespite = new System.Windows.Forms.LinkLabel();
            this.spnMinute = new PrivoVik.Client.Controls.CSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinute.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "日程提醒";
            // 
            // lklClose
            // 
            this.lklClose.AutoSize = true;
            this.lklClose.BackColor = System.Drawing.Color.Transparent;
            this.lklClose.Location = new System.Drawing.Point(161, 4);
            this.lklClose.Name = "lklClose";
            this.lklClose.Size = new System.Drawing.Size(29, 12);
            this.lklClose.TabIndex = 1;
            this.lklClose.TabStop = true;
            this.lklClose.Text = "关闭";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(2, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "主题：";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(40, 29);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(149, 27);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "主题";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Location = new System.Drawing.Point(40, 58);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(29, 12);
            this.lblTime.TabIndex = 6;
            this.lblTime.Text = "时间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(2, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "时间：";
            // 
            // lklViewSchedule
            // 
            this.lklViewSchedule.AutoSize = true;
            this.lklViewSchedule.BackColor = System.Drawing.Color.Transparent;
            this.lklViewSchedule.Location = new System.Drawing.Point(1, 87);
            this.lklViewSchedule.Name = "lklViewSchedule";
            this.lklViewSchedule.Size = new System.Drawing.Size(53, 12);
            this.lklViewSchedule.TabIndex = 7;
            this.lklViewSchedule.TabStop = true;
            this.lklViewSchedule.Text = "查看日程";
            // 
            // lklViewBiz
            // 
            this.lklViewBiz.AutoSize = true;
            this.lklViewBiz.BackColor = System.Drawing.Color.Transparent;
            this.lklViewBiz.Location = new System.Drawing.Point(53, 87);
            this.lklViewBiz.Name = "lklViewBiz";
            this.lklViewBiz.Size = new System.Drawing.Size(53, 12);
            this.lklViewBiz.TabIndex = 8;
            this.lklViewBiz.TabStop = true;
            this.lklViewBiz.Text = "查看业务";
            // 
            // lklRespite
            // 
            this.lklRespite.AutoSize = true;
            this.lklRespite.BackColor = System.Drawing.Color.Transparent;
            this.lklRespite.Location = new System.Drawing.Point(112, 87);
            this.lklRespite.Name = "lklRespite";
            this.lklRespite.Size = new System.Drawing.Size(29, 12);
            this.lklRespite.TabIndex = 12;
            this.lklRespite.TabStop = true;
            this.lklRespite.Text = "暂缓";
            // 
            // spnMinute
            // 
            this.spnMinute.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnMinute.Location = new System.Drawing.Point(140, 82);
            this.spnMinute.Name = "spnMinute";
            this.spnMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnMinute.Properties.DisplayFormat.FormatString = "0分钟";
            this.spnMinute.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnMinute.Properties.EditFormat.FormatString = "0分钟";
            this.spnMinute.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnMinute.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spnMinute.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnMinute.Size = new System.Drawing.Size(49, 21);
            this.spnMinute.TabIndex = 10;
			// 
			// FrmSchedulePop
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrivoVik.Client.Common.Client.Properties.Resources.AlarmPop_BG;
            this.ClientSize = new System.Drawing.Size(191, 106);
            this.ControlBox = false;
            this.Controls.Add(this.lklClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.spnMinute);
            this.Controls.Add(this.lklRespite);
            this.Controls.Add(this.lklViewBiz);
            this.Controls.Add(this.lklViewSchedule);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSchedulePop";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.spnMinute.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
