/*
 * Lets the user filter sales forecasts by forecast number, sale order number, customer, operator,
 * a forecast date range and a three-state confirm flag. InitFilter first clears every control with
 * ClearFilter and then refills it from an argument string parsed by CUtil.ParseFormArgs.
 * ParamString reads the same controls back through CParamString under matching keys. The reset
 * button runs ClearFilter on its own.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Client
{
	/// <summary>
	/// Summary description for frmSoForecastFilter.
	/// </summary>
	public class FrmSoForecastFilter : frmFilterBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gpbFilter;
        private CLookUpEdit lueCust;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private DevExpress.XtraEditors.CheckEdit chkConfirm;
        private System.Windows.Forms.Label label6;
        private CDateEdit dteForecastDateTo;
        private CDateEdit dteForecastDateFrom;
        private System.Windows.Forms.GroupBox gpbIndex;
        private CLookUpEdit lueIndexType;
        private CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReset;
		
	
		public FrmSoForecastFilter()
		{
			
			
			InitializeComponent();

            // Grayed is allowed on this box, so Indeterminate is the state in which no confirm
            // filter is set. It must come after InitializeComponent, which creates the control.
            this.chkConfirm.CheckState = CheckState.Indeterminate;
			btnReset.Click += new EventHandler(btnReset_Click);
		}
		private void btnReset_Click(object sender,EventArgs e)
		{
			ClearFilter();
		}

		public string ParamString
		{
			get
			{
				// Each key matches a key that InitFilter reads, so a string built here can be fed
				// back into InitFilter to restore the same filter.
				CParamString param=new CParamString();
				param.CreateSingleValueFilter("forecast_no",this.txtForecastNo.Text);
				param.CreateSingleValueFilter("so_no",this.txtSoNo.Text);
                param.CreateSingleValueFilter("cust", this.lueCust.Text);
                param.CreateSingleValueFilter("operate_user_name", this.textoperatorname.Text);
				param.CreateSingleValueFilter("forecast_date_from",this.dteForecastDateFrom.Value);
				param.CreateSingleValueFilter("forecast_date_to",this.dteForecastDateTo.Value);
				// The check box maps checked to "T" and unchecked to "F", so those strings are
				// what a set confirm filter sends.
				param.CreateSingleValueFilter("confirm",this.chkConfirm.EditValue);
				return param.ParamString;
			}
		}
			
		/// <summary>
		/// Returns every filter control to its empty state, including the grayed confirm box, so
		/// nothing from an earlier filter is left behind.
		/// </summary>
		private void ClearFilter()
		{
			this.txtForecastNo.Text="";
			this.txtSoNo.Text="";
			this.lueCust.KeyValue="";
			this.textoperatorname.KeyValue="";
			this.dteForecastDateFrom.Value=null;
			this.dteForecastDateTo.Value=null;
            this.chkConfirm.CheckState = CheckState.Indeterminate;
		}

		public void InitFilter(string args)
		{
			// Clearing comes first, so a key missing from args leaves its control empty rather
			// than keeping the previous value.
			ClearFilter();
			// A null or empty args leaves the form fully cleared.
			if(args==null || args=="")
				return;

			Hashtable table=CUtil.ParseFormArgs(args);

			if(table.Contains("cust"))
				this.lueCust.Text=table["cust"].ToString();
			if(table.Contains("forecast_no"))
				this.txtForecastNo.Text=table["forecast_no"].ToString().Replace(',',';');
			if(table.Contains("so_no"))
				this.txtSoNo.Text=table["so_no"].ToString().Replace(',',';');
            if (table.Contains("operate_user_name"))
                this.textoperatorname.Text = table["operate_user_name"].ToString().Replace(',', ';');
			if(table.Contains("forecast_date_from"))
				this.dteForecastDateFrom.Value=table["forecast_date_from"].ToString().Replace(',',';');
			if(table.Contains("forecast_date_to"))
				this.dteForecastDateTo.Value=table["forecast_date_to"].ToString().Replace(',',';');
			if(table.Contains("confirm"))
				this.chkConfirm.EditValue=table["confirm"].ToString();
		}

		#region Windows Form Designer generated code
  
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed last, after the container's own components.
			base.Dispose( disposing );
		}
		#endregion
        private Label lblCust;
        private CLookUpEdit textoperatorname;
        private DevExpress.XtraEditors.TextEdit txtSoNo;
        private DevExpress.XtraEditors.TextEdit txtForecastNo;
        private Label label7;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.textoperatorname = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblCust = new System.Windows.Forms.Label();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.txtForecastNo = new DevExpress.XtraEditors.TextEdit();
            this.dteForecastDateTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteForecastDateFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textoperatorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForecastNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteForecastDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteForecastDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.textoperatorname);
            this.gpbFilter.Controls.Add(this.lblCust);
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.txtForecastNo);
            this.gpbFilter.Controls.Add(this.dteForecastDateTo);
            this.gpbFilter.Controls.Add(this.dteForecastDateFrom);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.chkConfirm);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(400, 126);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            // 
            // textoperatorname
            // 
            this.textoperatorname.CodeTableName = "bs_user";
            this.textoperatorname.EditValue = "";
            this.textoperatorname.KeyValue = "";
            this.textoperatorname.LastSelectRows = null;
            this.textoperatorname.Location = new System.Drawing.Point(268, 47);
            this.textoperatorname.Name = "textoperatorname";
            this.textoperatorname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textoperatorname.Properties.CodeTableName = "bs_user";
            this.textoperatorname.ReadOnly = false;
            this.textoperatorname.RemoteFilters = null;
            this.textoperatorname.Size = new System.Drawing.Size(115, 21);
            this.textoperatorname.TabIndex = 22;
            this.textoperatorname.TextValue = "";
            // 
            // lblCust
            // 
            this.lblCust.AutoSize = true;
            this.lblCust.Location = new System.Drawing.Point(205, 52);
            this.lblCust.Name = "lblCust";
            this.lblCust.Size = new System.Drawing.Size(41, 12);
            this.lblCust.TabIndex = 23;
            this.lblCust.Text = "经手人";
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(269, 20);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Size = new System.Drawing.Size(115, 21);
            this.txtSoNo.TabIndex = 2;
            // 
            // txtForecastNo
            // 
            this.txtForecastNo.Location = new System.Drawing.Point(83, 20);
            this.txtForecastNo.Name = "txtForecastNo";
            this.txtForecastNo.Size = new System.Drawing.Size(115, 21);
            this.txtForecastNo.TabIndex = 1;
            // 
            // dteForecastDateTo
            // 
            this.dteForecastDateTo.CustomFormat = "MM/dd/yy";
            this.dteForecastDateTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteForecastDateTo.EditValue = "____-__-__";
            this.dteForecastDateTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteForecastDateTo.IsNull = true;
            this.dteForecastDateTo.Location = new System.Drawing.Point(269, 73);
            this.dteForecastDateTo.Name = "dteForecastDateTo";
            this.dteForecastDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteForecastDateTo.ReadOnly = false;
            this.dteForecastDateTo.Size = new System.Drawing.Size(114, 21);
            this.dteForecastDateTo.TabIndex = 10;
            this.dteForecastDateTo.Value = null;
            // 
            // dteForecastDateFrom
            // 
            this.dteForecastDateFrom.CustomFormat = "MM/dd/yy";
            this.dteForecastDateFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteForecastDateFrom.EditValue = "____-__-__";
            this.dteForecastDateFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteForecastDateFrom.IsNull = true;
            this.dteForecastDateFrom.Location = new System.Drawing.Point(84, 73);
            this.dteForecastDateFrom.Name = "dteForecastDateFrom";
            this.dteForecastDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteForecastDateFrom.ReadOnly = false;
            this.dteForecastDateFrom.Size = new System.Drawing.Size(114, 21);
            this.dteForecastDateFrom.TabIndex = 9;
            this.dteForecastDateFrom.Value = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(204, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "销售订单号";
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(82, 100);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkConfirm.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "预测日期";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(84, 47);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(114, 21);
            this.lueCust.TabIndex = 5;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(13, 52);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "客户";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "预测单编号";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(249, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(39, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // gpbIndex
            // 
            this.gpbIndex.Controls.Add(this.lueIndexType);
            this.gpbIndex.Controls.Add(this.lueIndexField);
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label12);
            this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIndex.Location = new System.Drawing.Point(0, 126);
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.Size = new System.Drawing.Size(400, 10);
            this.gpbIndex.TabIndex = 6;
            this.gpbIndex.TabStop = false;
            this.gpbIndex.Visible = false;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.EditValue = "";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Location = new System.Drawing.Point(197, 12);
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.Size = new System.Drawing.Size(46, 21);
            this.lueIndexType.TabIndex = 13;
            this.lueIndexType.TextValue = "";
            // 
            // lueIndexField
            // 
            this.lueIndexField.CodeTableName = "bs_codedict_DocIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(83, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_DocIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.Size = new System.Drawing.Size(115, 21);
            this.lueIndexField.TabIndex = 12;
            this.lueIndexField.TextValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(48, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "按";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "排序";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(151, 138);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // FrmSoForecastFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 178);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSoForecastFilter";
            this.Text = "单证查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textoperatorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForecastNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteForecastDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteForecastDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
