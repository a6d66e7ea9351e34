/*
 * Shows a pop-up list of schedule reminders, ordered by start_date, from DataSets that ShowForm
 * merges into one lazily created CDsBsSchedule. ShowForm merges the incoming rows and, only if the
 * list then has rows, shows the window and passes its handle to CCltUtil.FlashWindow. Each of the
 * three links works on the focused row: it calls CSchedulePopUtil.CurrentUtil, then deletes that
 * row. Once no row is focused, the form closes, which the closing handler turns into clearing the
 * list and hiding the window. The view-business link is enabled only while the focused row has a
 * non-empty biz_id.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.Client.Common.Client
{
    public class FrmSchedulePopList : Form
	{
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private PrivoVik.Client.Controls.CSpinEdit spnMinute;
        private System.Windows.Forms.LinkLabel lklRespite;
        private System.Windows.Forms.LinkLabel lklViewBiz;
        private System.Windows.Forms.LinkLabel lklViewSchedule;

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
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnMinute = new PrivoVik.Client.Controls.CSpinEdit();
            this.lklRespite = new System.Windows.Forms.LinkLabel();
            this.lklViewBiz = new System.Windows.Forms.LinkLabel();
            this.lklViewSchedule = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinute.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(327, 200);
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitle,
            this.colStartDate});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "主题";
            this.colTitle.FieldName = "schedule_title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 195;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "时间";
            this.colStartDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "start_date";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.ReadOnly = true;
            this.colStartDate.OptionsFilter.AllowFilter = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 1;
            this.colStartDate.Width = 128;
            // 
            // spnMinute
            // 
            this.spnMinute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.spnMinute.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnMinute.Location = new System.Drawing.Point(270, 201);
            this.spnMinute.Name = "spnMinute";
            this.spnMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.spnMinute.TabIndex = 15;
            // 
            // lklRespite
            // 
            this.lklRespite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lklRespite.AutoSize = true;
            this.lklRespite.Location = new System.Drawing.Point(241, 206);
            this.lklRespite.Name = "lklRespite";
            this.lklRespite.Size = new System.Drawing.Size(29, 12);
            this.lklRespite.TabIndex = 16;
            this.lklRespite.TabStop = true;
            this.lklRespite.Text = "暂缓";
            // 
            // lklViewBiz
            // 
            this.lklViewBiz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lklViewBiz.AutoSize = true;
            this.lklViewBiz.Location = new System.Drawing.Point(57, 205);
            this.lklViewBiz.Name = "lklViewBiz";
            this.lklViewBiz.Size = new System.Drawing.Size(53, 12);
            this.lklViewBiz.TabIndex = 14;
            this.lklViewBiz.TabStop = true;
            this.lklViewBiz.Text = "查看业务";
            // 
            // lklViewSchedule
            // 
            this.lklViewSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lklViewSchedule.AutoSize = true;
            this.lklViewSchedule.Location = new System.Drawing.Point(3, 205);
            this.lklViewSchedule.Name = "lklViewSchedule";
            this.lklViewSchedule.Size = new System.Drawing.Size(53, 12);
            this.lklViewSchedule.TabIndex = 13;
            this.lklViewSchedule.TabStop = true;
            this.lklViewSchedule.Text = "查看日程";
            // 
            // FrmSchedulePopList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 225);
            this.Controls.Add(this.spnMinute);
            this.Controls.Add(this.lklRespite);
            this.Controls.Add(this.lklViewBiz);
            this.Controls.Add(this.lklViewSchedule);
            this.Controls.Add(this.grdList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSchedulePopList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日程提醒列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinute.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		/// <summary>
		/// 创建窗口
		/// </summary>
        public FrmSchedulePopList()
		{
			
			InitializeComponent();

            InitEvent();

            // The grid is bound to the sorted DefaultView rather than to the table, so rows added
            // by later merges also appear in start_date order.
            dsSchedule.InnerTable.DefaultView.Sort = "start_date";
            grdList.DataSource = dsSchedule.InnerTable.DefaultView ;
        }

        private PrivoVik.BaseData.Common.CDsBsSchedule m_dsSchedule;
        /// <summary>
        /// Created on first access from the constructor, so the form keeps one dataset for its
        /// whole life; closing clears its rows but keeps the instance.
        /// </summary>
        private PrivoVik.BaseData.Common.CDsBsSchedule dsSchedule {
            get
            {
                if (m_dsSchedule == null)
                {
                    m_dsSchedule = new CDsBsSchedule();
                }
                return m_dsSchedule;
            }
        }

        /// <summary>
        /// 显示
        /// </summary>
        public void ShowForm(DataSet ds)
        {
            if (ds != null)
            {
                // New rows join those already listed, so reminders from repeated calls build up
                // until the form is closed.
                dsSchedule.Merge (ds);
            }

            // When the list is still empty, for example with a null ds on an empty list, the
            // window is neither shown nor flashed.
            if (dsSchedule.InnerTable.Rows.Count < 1)
            {
                return;
            }

            if (!this.Visible )
            {
                this.Show();
            }
            // Called after Show, so the business link matches whichever row is focused once the
            // data is bound.
            SetViewBizLableEnable();
            
            CCltUtil.FlashWindow(this.Handle,1);
        }
        

        private void InitEvent()
        {
            this.lklRespite.Click += new EventHandler(lklRespite_Click);
            this.lklViewBiz.Click += new EventHandler(lklViewBiz_Click);
            this.lklViewSchedule.Click += new EventHandler(lklViewSchedule_Click);
            this.FormClosing += new FormClosingEventHandler(FrmSchedulePopList_FormClosing);
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvList_FocusedRowChanged);
        }

        private void SetViewBizLableEnable()
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (grvList.FocusedRowHandle < 0)
            {
                lklViewBiz.Enabled = false;
                return;
            }

            DataRow row = grvList.GetDataRow(grvList.FocusedRowHandle);
            // DBNull.ToString() returns "", so a null biz_id also disables the link.
            lklViewBiz.Enabled = row["biz_id"].ToString() != "";
        }

        private void lklRespite_Click(object sender, EventArgs e)
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }

            // Convert.ToInt32 rounds a decimal to the nearest even integer, so a value of 2.5 is
            // passed on as 2 minutes.
            if (this.spnMinute .Value < 1)
            {
                CMsgUtil.ShowMessage("暂缓时间必须大于0.");
                return;
            }

            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            CSchedulePopUtil.CurrentUtil.RespiteSchedule (dr["schedule_id"].ToString (),Convert.ToInt32 (this.spnMinute.Value));

            // Delete followed by AcceptChanges removes the row from the table and from the view.
            // Focus then moves to another row, or to a negative handle once the list is empty, and
            // that empty case closes the form.
            dr.Delete ();
            dsSchedule.AcceptChanges();

            if (grvList.FocusedRowHandle < 0)
            {
                this.Close();
            }
        }

        private void lklViewBiz_Click(object sender, EventArgs e)
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            // ViewBiz receives the whole row, and it is called before the row is deleted.
            CSchedulePopUtil.CurrentUtil.ViewBiz(dr["schedule_id"].ToString(),dr );

            dr.Delete();
            dsSchedule.AcceptChanges();

            if (grvList.FocusedRowHandle < 0)
            {
                this.Close();
            }
        }

        private void lklViewSchedule_Click(object sender, EventArgs e)
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            CSchedulePopUtil.CurrentUtil.ViewSchedule (dr["schedule_id"].ToString());

            dr.Delete();
            dsSchedule.AcceptChanges();

            if (grvList.FocusedRowHandle < 0)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Closing by the user or by code is cancelled so this one instance is kept and reused: every Close() call here
        /// only hides the window and empties the list, and later ShowForm calls fill it again.
        /// </summary>
        private void FrmSchedulePopList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closings for other reasons, such as application exit or Windows shutdown, go ahead
            // normally.
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
            {
                return;
            }
            dsSchedule.Clear();
            this.Visible = false;
            e.Cancel = true;
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetViewBizLableEnable();
        }
	}
}
