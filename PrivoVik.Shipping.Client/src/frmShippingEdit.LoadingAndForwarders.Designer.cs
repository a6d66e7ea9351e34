using System;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Shipping.Client
{
	public partial class frmShippingEdit : frmBase
	{
	    #region [组件初始化]

	    #region 函数体: InitializeComponentPart5() 创建窗体控件
		private void InitializeComponentPart5() 
		{
			this.txtContainerNo.Location = new System.Drawing.Point(92, 112);
			this.txtContainerNo.MultiSelected = true;
			this.txtContainerNo.Name = "txtContainerNo";
			this.txtContainerNo.Properties.AutoHeight = false;
			this.txtContainerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtContainerNo.Properties.MemoryType = "ContainerNo";
			this.txtContainerNo.Properties.MultiLine = true;
			this.txtContainerNo.Size = new System.Drawing.Size(183, 21);
			this.txtContainerNo.TabIndex = 224;
			// 
			// MEditmarks
			// 
			this.MEditmarks.Location = new System.Drawing.Point(92, 161);
			this.MEditmarks.Name = "MEditmarks";
			this.MEditmarks.Size = new System.Drawing.Size(749, 21);
			this.MEditmarks.TabIndex = 220;
			// 
			// label102
			// 
			this.label102.AutoSize = true;
			this.label102.Location = new System.Drawing.Point(6, 163);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(29, 12);
			this.label102.TabIndex = 221;
			this.label102.Text = "备注";
			// 
			// txtStuffingDate
			// 
			this.txtStuffingDate.CustomFormat = "MM/dd/yy";
			this.txtStuffingDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.txtStuffingDate.EditValue = "____-__-__";
			this.txtStuffingDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.txtStuffingDate.IsNull = true;
			this.txtStuffingDate.Location = new System.Drawing.Point(381, 14);
			this.txtStuffingDate.Name = "txtStuffingDate";
			this.txtStuffingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.txtStuffingDate.ReadOnly = false;
			this.txtStuffingDate.Size = new System.Drawing.Size(183, 21);
			this.txtStuffingDate.TabIndex = 16;
			this.txtStuffingDate.Value = null;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point(285, 18);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(53, 12);
			this.label96.TabIndex = 213;
			this.label96.Text = "装柜时间";
			// 
			// dteEstimateCostin
			// 
			this.dteEstimateCostin.CustomFormat = "MM/dd/yy";
			this.dteEstimateCostin.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteEstimateCostin.EditValue = "____-__-__";
			this.dteEstimateCostin.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteEstimateCostin.IsNull = true;
			this.dteEstimateCostin.Location = new System.Drawing.Point(658, 13);
			this.dteEstimateCostin.Name = "dteEstimateCostin";
			this.dteEstimateCostin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.dteEstimateCostin.ReadOnly = false;
			this.dteEstimateCostin.Size = new System.Drawing.Size(183, 21);
			this.dteEstimateCostin.TabIndex = 17;
			this.dteEstimateCostin.Value = null;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(577, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 12);
			this.label4.TabIndex = 211;
			this.label4.Text = "预计收款日期";
			// 
			// txtVoyNo
			// 
			this.txtVoyNo.Location = new System.Drawing.Point(752, 61);
			this.txtVoyNo.Name = "txtVoyNo";
			this.txtVoyNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtVoyNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtVoyNo.Properties.RegexExpress = null;
			this.txtVoyNo.RegexExpress = null;
			this.txtVoyNo.Size = new System.Drawing.Size(89, 21);
			this.txtVoyNo.TabIndex = 24;
			// 
			// txtVess
			// 
			this.txtVess.Location = new System.Drawing.Point(658, 61);
			this.txtVess.Name = "txtVess";
			this.txtVess.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtVess.Properties.Appearance.Options.UseBackColor = true;
			this.txtVess.Properties.RegexExpress = null;
			this.txtVess.RegexExpress = null;
			this.txtVess.Size = new System.Drawing.Size(96, 21);
			this.txtVess.TabIndex = 23;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(579, 66);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(59, 12);
			this.label64.TabIndex = 188;
			this.label64.Text = "船名/航次";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(6, 116);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(41, 12);
			this.label42.TabIndex = 185;
			this.label42.Text = "封铅号";
			// 
			// txtContainerInfo
			// 
			this.txtContainerInfo.Location = new System.Drawing.Point(381, 86);
			this.txtContainerInfo.MultiSelected = false;
			this.txtContainerInfo.Name = "txtContainerInfo";
			this.txtContainerInfo.Properties.AutoHeight = false;
			this.txtContainerInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtContainerInfo.Properties.MemoryType = "ContainerInfo";
			this.txtContainerInfo.Properties.MultiLine = true;
			this.txtContainerInfo.Size = new System.Drawing.Size(183, 21);
			this.txtContainerInfo.TabIndex = 26;
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(285, 91);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(53, 12);
			this.label78.TabIndex = 184;
			this.label78.Text = "货柜信息";
			// 
			// txtCarrier
			// 
			this.txtCarrier.Location = new System.Drawing.Point(381, 61);
			this.txtCarrier.Name = "txtCarrier";
			this.txtCarrier.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtCarrier.Properties.Appearance.Options.UseBackColor = true;
			this.txtCarrier.Properties.MaxLength = 50;
			this.txtCarrier.Properties.RegexExpress = null;
			this.txtCarrier.RegexExpress = null;
			this.txtCarrier.Size = new System.Drawing.Size(183, 21);
			this.txtCarrier.TabIndex = 22;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(285, 66);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(41, 12);
			this.label38.TabIndex = 181;
			this.label38.Text = "船公司";
			// 
			// dteArrangeShipmentDate
			// 
			this.dteArrangeShipmentDate.CustomFormat = "MM/dd/yy";
			this.dteArrangeShipmentDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
			this.dteArrangeShipmentDate.EditValue = "____-__-__";
			this.dteArrangeShipmentDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteArrangeShipmentDate.IsNull = true;
			this.dteArrangeShipmentDate.Location = new System.Drawing.Point(658, 86);
			this.dteArrangeShipmentDate.Name = "dteArrangeShipmentDate";
			this.dteArrangeShipmentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.dteArrangeShipmentDate.ReadOnly = false;
			this.dteArrangeShipmentDate.Size = new System.Drawing.Size(183, 21);
			this.dteArrangeShipmentDate.TabIndex = 27;
			this.dteArrangeShipmentDate.Value = null;
			// 
			// txtFactoryInstalled
			// 
			this.txtFactoryInstalled.Location = new System.Drawing.Point(92, 39);
			this.txtFactoryInstalled.MultiSelected = false;
			this.txtFactoryInstalled.Name = "txtFactoryInstalled";
			this.txtFactoryInstalled.Properties.AutoHeight = false;
			this.txtFactoryInstalled.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtFactoryInstalled.Properties.MemoryType = "FactoryInstalled";
			this.txtFactoryInstalled.Properties.MultiLine = true;
			this.txtFactoryInstalled.Size = new System.Drawing.Size(183, 21);
			this.txtFactoryInstalled.TabIndex = 15;
			// 
			// speVoyage
			// 
			this.speVoyage.Digits = 0;
			this.speVoyage.EditValue = new decimal(new int[] {
			    0,
			    0,
			    0,
			    0});
			this.speVoyage.Location = new System.Drawing.Point(92, 12);
			this.speVoyage.Name = "speVoyage";
			this.speVoyage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.speVoyage.Properties.Digits = 0;
			this.speVoyage.Properties.DisplayFormat.FormatString = "#,##0.###";
			this.speVoyage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.speVoyage.Properties.EditFormat.FormatString = "0.###";
			this.speVoyage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.speVoyage.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
			this.speVoyage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.speVoyage.Properties.MaxValue = new decimal(new int[] {
			    276447231,
			    23283,
			    0,
			    0});
			this.speVoyage.Size = new System.Drawing.Size(183, 21);
			this.speVoyage.TabIndex = 10;
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(6, 42);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(53, 12);
			this.label87.TabIndex = 161;
			this.label87.Text = "装柜地址";
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(6, 16);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(53, 12);
			this.label86.TabIndex = 176;
			this.label86.Text = "航程(天)";
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(579, 91);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(53, 12);
			this.label88.TabIndex = 163;
			this.label88.Text = "排载时间";
			// 
			// txtHaulRemark
			// 
			this.txtHaulRemark.Location = new System.Drawing.Point(659, 110);
			this.txtHaulRemark.Name = "txtHaulRemark";
			this.txtHaulRemark.Size = new System.Drawing.Size(182, 21);
			this.txtHaulRemark.TabIndex = 28;
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(579, 115);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(53, 12);
			this.label77.TabIndex = 120;
			this.label77.Text = "排载备注";
			// 
			// txtShipmentAdviceRemark
			// 
			this.txtShipmentAdviceRemark.Location = new System.Drawing.Point(92, 135);
			this.txtShipmentAdviceRemark.Name = "txtShipmentAdviceRemark";
			this.txtShipmentAdviceRemark.Size = new System.Drawing.Size(749, 21);
			this.txtShipmentAdviceRemark.TabIndex = 30;
			// 
			// txtHandleInfo
			// 
			this.txtHandleInfo.Location = new System.Drawing.Point(381, 113);
			this.txtHandleInfo.Name = "txtHandleInfo";
			this.txtHandleInfo.Size = new System.Drawing.Size(183, 21);
			this.txtHandleInfo.TabIndex = 29;
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(6, 135);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(77, 12);
			this.label70.TabIndex = 118;
			this.label70.Text = "装船通知备注";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(286, 115);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(53, 12);
			this.label72.TabIndex = 117;
			this.label72.Text = "运输事项";
			// 
			// dteHaulDate
			// 
			this.dteHaulDate.CustomFormat = "MM/dd/yy";
			this.dteHaulDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
			this.dteHaulDate.EditValue = "____-__-__";
			this.dteHaulDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteHaulDate.IsNull = true;
			this.dteHaulDate.Location = new System.Drawing.Point(92, 63);
			this.dteHaulDate.Name = "dteHaulDate";
			this.dteHaulDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.dteHaulDate.ReadOnly = false;
			this.dteHaulDate.Size = new System.Drawing.Size(184, 21);
			this.dteHaulDate.TabIndex = 18;
			this.dteHaulDate.Value = null;
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(6, 65);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(53, 12);
			this.label71.TabIndex = 90;
			this.label71.Text = "拖柜时间";
			// 
			// txtHaulTel
			// 
			this.txtHaulTel.Location = new System.Drawing.Point(658, 37);
			this.txtHaulTel.Name = "txtHaulTel";
			this.txtHaulTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtHaulTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtHaulTel.Properties.RegexExpress = null;
			this.txtHaulTel.RegexExpress = null;
			this.txtHaulTel.Size = new System.Drawing.Size(183, 21);
			this.txtHaulTel.TabIndex = 20;
			// 
			// txtHaulLinkman
			// 
			this.txtHaulLinkman.Location = new System.Drawing.Point(381, 38);
			this.txtHaulLinkman.Name = "txtHaulLinkman";
			this.txtHaulLinkman.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtHaulLinkman.Properties.Appearance.Options.UseBackColor = true;
			this.txtHaulLinkman.Properties.RegexExpress = null;
			this.txtHaulLinkman.RegexExpress = null;
			this.txtHaulLinkman.Size = new System.Drawing.Size(183, 21);
			this.txtHaulLinkman.TabIndex = 19;
			// 
			// txtHaulAddr
			// 
			this.txtHaulAddr.Location = new System.Drawing.Point(92, 86);
			this.txtHaulAddr.Name = "txtHaulAddr";
			this.txtHaulAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtHaulAddr.Properties.Appearance.Options.UseBackColor = true;
			this.txtHaulAddr.Properties.RegexExpress = null;
			this.txtHaulAddr.RegexExpress = null;
			this.txtHaulAddr.Size = new System.Drawing.Size(185, 21);
			this.txtHaulAddr.TabIndex = 21;
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(579, 41);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(53, 12);
			this.label65.TabIndex = 88;
			this.label65.Text = "联系电话";
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(285, 42);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(65, 12);
			this.label67.TabIndex = 87;
			this.label67.Text = "拖柜联系人";
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(6, 91);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(53, 12);
			this.label69.TabIndex = 86;
			this.label69.Text = "拖柜地址";
			// 
			// gpbYard
			// 
			this.gpbYard.Controls.Add(this.lueAppointCourierName);
			this.gpbYard.Controls.Add(this.txtAppointCourierAddr);
			this.gpbYard.Controls.Add(this.txtAppointCourierFax);
			this.gpbYard.Controls.Add(this.txtAppointCourierTel);
			this.gpbYard.Controls.Add(this.label124);
			this.gpbYard.Controls.Add(this.lueAppointCourierLinkMan);
			this.gpbYard.Controls.Add(this.label125);
			this.gpbYard.Controls.Add(this.label126);
			this.gpbYard.Controls.Add(this.label127);
			this.gpbYard.Controls.Add(this.label128);
			this.gpbYard.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbYard.Location = new System.Drawing.Point(0, 286);
			this.gpbYard.Name = "gpbYard";
			this.gpbYard.Size = new System.Drawing.Size(867, 61);
			this.gpbYard.TabIndex = 5;
			this.gpbYard.TabStop = false;
			this.gpbYard.Text = "指定堆场";
			// 
			// lueAppointCourierName
			// 
			this.lueAppointCourierName.Location = new System.Drawing.Point(97, 12);
			this.lueAppointCourierName.Name = "lueAppointCourierName";
			this.lueAppointCourierName.Properties.AutoHeight = false;
			this.lueAppointCourierName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueAppointCourierName.Size = new System.Drawing.Size(184, 20);
			this.lueAppointCourierName.TabIndex = 107;
			// 
			// txtAppointCourierAddr
			// 
			this.txtAppointCourierAddr.Location = new System.Drawing.Point(383, 35);
			this.txtAppointCourierAddr.Name = "txtAppointCourierAddr";
			this.txtAppointCourierAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointCourierAddr.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointCourierAddr.Properties.RegexExpress = null;
			this.txtAppointCourierAddr.RegexExpress = null;
			this.txtAppointCourierAddr.Size = new System.Drawing.Size(460, 21);
			this.txtAppointCourierAddr.TabIndex = 4;
			// 
			// txtAppointCourierFax
			// 
			this.txtAppointCourierFax.Location = new System.Drawing.Point(97, 35);
			this.txtAppointCourierFax.Name = "txtAppointCourierFax";
			this.txtAppointCourierFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointCourierFax.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointCourierFax.Properties.RegexExpress = null;
			this.txtAppointCourierFax.RegexExpress = null;
			this.txtAppointCourierFax.Size = new System.Drawing.Size(183, 21);
			this.txtAppointCourierFax.TabIndex = 3;
			// 
			// txtAppointCourierTel
			// 
			this.txtAppointCourierTel.Location = new System.Drawing.Point(658, 13);
			this.txtAppointCourierTel.Name = "txtAppointCourierTel";
			this.txtAppointCourierTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointCourierTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointCourierTel.Properties.RegexExpress = null;
			this.txtAppointCourierTel.RegexExpress = null;
			this.txtAppointCourierTel.Size = new System.Drawing.Size(185, 21);
			this.txtAppointCourierTel.TabIndex = 2;
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Location = new System.Drawing.Point(12, 42);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(29, 12);
			this.label124.TabIndex = 106;
			this.label124.Text = "传真";
			// 
			// lueAppointCourierLinkMan
			// 
			this.lueAppointCourierLinkMan.CodeTableName = "crm_linkman";
			this.lueAppointCourierLinkMan.EditValue = "";
			this.lueAppointCourierLinkMan.KeyValue = "";
			this.lueAppointCourierLinkMan.LastSelectRows = null;
			this.lueAppointCourierLinkMan.Location = new System.Drawing.Point(383, 11);
			this.lueAppointCourierLinkMan.Name = "lueAppointCourierLinkMan";
			this.lueAppointCourierLinkMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueAppointCourierLinkMan.Properties.CodeTableName = "crm_linkman";
			this.lueAppointCourierLinkMan.ReadOnly = false;
			this.lueAppointCourierLinkMan.RemoteFilters = null;
			this.lueAppointCourierLinkMan.Size = new System.Drawing.Size(183, 21);
			this.lueAppointCourierLinkMan.TabIndex = 1;
			this.lueAppointCourierLinkMan.TextValue = "";
			// 
			// label125
			// 
			this.label125.AutoSize = true;
			this.label125.Location = new System.Drawing.Point(310, 16);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(41, 12);
			this.label125.TabIndex = 104;
			this.label125.Text = "联系人";
			// 
			// label126
			// 
			this.label126.AutoSize = true;
			this.label126.Location = new System.Drawing.Point(310, 40);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(29, 12);
			this.label126.TabIndex = 80;
			this.label126.Text = "地址";
			// 
			// label127
			// 
			this.label127.AutoSize = true;
			this.label127.Location = new System.Drawing.Point(582, 16);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(29, 12);
			this.label127.TabIndex = 79;
			this.label127.Text = "电话";
			// 
			// label128
			// 
			this.label128.AutoSize = true;
			this.label128.Location = new System.Drawing.Point(12, 16);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(29, 12);
			this.label128.TabIndex = 78;
			this.label128.Text = "堆场";
			// 
			// gpbFumigation
			// 
			this.gpbFumigation.Controls.Add(this.txtAppointFumigationAddr);
			this.gpbFumigation.Controls.Add(this.lueAppointFumigationName);
			this.gpbFumigation.Controls.Add(this.txtAppointFumigationFax);
			this.gpbFumigation.Controls.Add(this.txtAppointFumigationTel);
			this.gpbFumigation.Controls.Add(this.label119);
			this.gpbFumigation.Controls.Add(this.lueAppointFumigationLinkMan);
			this.gpbFumigation.Controls.Add(this.label120);
			this.gpbFumigation.Controls.Add(this.label121);
			this.gpbFumigation.Controls.Add(this.label122);
			this.gpbFumigation.Controls.Add(this.label123);
			this.gpbFumigation.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbFumigation.Location = new System.Drawing.Point(0, 225);
			this.gpbFumigation.Name = "gpbFumigation";
			this.gpbFumigation.Size = new System.Drawing.Size(867, 61);
			this.gpbFumigation.TabIndex = 4;
			this.gpbFumigation.TabStop = false;
			this.gpbFumigation.Text = "指定熏蒸";
			// 
			// txtAppointFumigationAddr
			// 
			this.txtAppointFumigationAddr.Location = new System.Drawing.Point(383, 36);
			this.txtAppointFumigationAddr.Name = "txtAppointFumigationAddr";
			this.txtAppointFumigationAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointFumigationAddr.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointFumigationAddr.Properties.RegexExpress = null;
			this.txtAppointFumigationAddr.RegexExpress = null;
			this.txtAppointFumigationAddr.Size = new System.Drawing.Size(460, 21);
			this.txtAppointFumigationAddr.TabIndex = 108;
			// 
			// lueAppointFumigationName
			// 
			this.lueAppointFumigationName.Location = new System.Drawing.Point(97, 12);
			this.lueAppointFumigationName.Name = "lueAppointFumigationName";
			this.lueAppointFumigationName.Properties.AutoHeight = false;
			this.lueAppointFumigationName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueAppointFumigationName.Size = new System.Drawing.Size(184, 20);
			this.lueAppointFumigationName.TabIndex = 107;
			// 
			// txtAppointFumigationFax
			// 
			this.txtAppointFumigationFax.Location = new System.Drawing.Point(97, 35);
			this.txtAppointFumigationFax.Name = "txtAppointFumigationFax";
			this.txtAppointFumigationFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointFumigationFax.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointFumigationFax.Properties.RegexExpress = null;
			this.txtAppointFumigationFax.RegexExpress = null;
			this.txtAppointFumigationFax.Size = new System.Drawing.Size(183, 21);
			this.txtAppointFumigationFax.TabIndex = 3;
			// 
			// txtAppointFumigationTel
			// 
			this.txtAppointFumigationTel.Location = new System.Drawing.Point(658, 13);
			this.txtAppointFumigationTel.Name = "txtAppointFumigationTel";
			this.txtAppointFumigationTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointFumigationTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointFumigationTel.Properties.RegexExpress = null;
			this.txtAppointFumigationTel.RegexExpress = null;
			this.txtAppointFumigationTel.Size = new System.Drawing.Size(185, 21);
			this.txtAppointFumigationTel.TabIndex = 2;
			// 
			// label119
			// 
			this.label119.AutoSize = true;
			this.label119.Location = new System.Drawing.Point(12, 42);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(29, 12);
			this.label119.TabIndex = 106;
			this.label119.Text = "传真";
			// 
			// lueAppointFumigationLinkMan
			// 
			this.lueAppointFumigationLinkMan.CodeTableName = "crm_linkman";
			this.lueAppointFumigationLinkMan.EditValue = "";
			this.lueAppointFumigationLinkMan.KeyValue = "";
			this.lueAppointFumigationLinkMan.LastSelectRows = null;
			this.lueAppointFumigationLinkMan.Location = new System.Drawing.Point(383, 11);
			this.lueAppointFumigationLinkMan.Name = "lueAppointFumigationLinkMan";
			this.lueAppointFumigationLinkMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueAppointFumigationLinkMan.Properties.CodeTableName = "crm_linkman";
			this.lueAppointFumigationLinkMan.ReadOnly = false;
			this.lueAppointFumigationLinkMan.RemoteFilters = null;
			this.lueAppointFumigationLinkMan.Size = new System.Drawing.Size(183, 21);
			this.lueAppointFumigationLinkMan.TabIndex = 1;
			this.lueAppointFumigationLinkMan.TextValue = "";
			// 
			// label120
			// 
			this.label120.AutoSize = true;
			this.label120.Location = new System.Drawing.Point(310, 16);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(41, 12);
			this.label120.TabIndex = 104;
			this.label120.Text = "联系人";
			// 
			// label121
			// 
			this.label121.AutoSize = true;
			this.label121.Location = new System.Drawing.Point(310, 40);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(29, 12);
			this.label121.TabIndex = 80;
			this.label121.Text = "地址";
			// 
			// label122
			// 
			this.label122.AutoSize = true;
			this.label122.Location = new System.Drawing.Point(582, 16);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(29, 12);
			this.label122.TabIndex = 79;
			this.label122.Text = "电话";
			// 
			// label123
			// 
			this.label123.AutoSize = true;
			this.label123.Location = new System.Drawing.Point(12, 16);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(29, 12);
			this.label123.TabIndex = 78;
			this.label123.Text = "熏蒸";
			// 
			// gpbOperateForword
			// 
			this.gpbOperateForword.Controls.Add(this.lueOperateForwarderName);
			this.gpbOperateForword.Controls.Add(this.txtOperateForwarderAddr);
			this.gpbOperateForword.Controls.Add(this.txtOperateForwarderFax);
			this.gpbOperateForword.Controls.Add(this.txtOperateForwarderTel);
			this.gpbOperateForword.Controls.Add(this.label57);
			this.gpbOperateForword.Controls.Add(this.lueOperateForwarderLinkman);
			this.gpbOperateForword.Controls.Add(this.label58);
			this.gpbOperateForword.Controls.Add(this.label60);
			this.gpbOperateForword.Controls.Add(this.label61);
			this.gpbOperateForword.Controls.Add(this.label62);
			this.gpbOperateForword.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbOperateForword.Location = new System.Drawing.Point(0, 164);
			this.gpbOperateForword.Name = "gpbOperateForword";
			this.gpbOperateForword.Size = new System.Drawing.Size(867, 61);
			this.gpbOperateForword.TabIndex = 3;
			this.gpbOperateForword.TabStop = false;
			this.gpbOperateForword.Text = "操作货代";
			// 
			// txtOperateForwarderAddr
			// 
			this.txtOperateForwarderAddr.Location = new System.Drawing.Point(383, 35);
			this.txtOperateForwarderAddr.Name = "txtOperateForwarderAddr";
			this.txtOperateForwarderAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtOperateForwarderAddr.Properties.Appearance.Options.UseBackColor = true;
			this.txtOperateForwarderAddr.Properties.RegexExpress = null;
			this.txtOperateForwarderAddr.RegexExpress = null;
			this.txtOperateForwarderAddr.Size = new System.Drawing.Size(460, 21);
			this.txtOperateForwarderAddr.TabIndex = 4;
			// 
			// txtOperateForwarderFax
			// 
			this.txtOperateForwarderFax.Location = new System.Drawing.Point(97, 35);
			this.txtOperateForwarderFax.Name = "txtOperateForwarderFax";
			this.txtOperateForwarderFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtOperateForwarderFax.Properties.Appearance.Options.UseBackColor = true;
			this.txtOperateForwarderFax.Properties.RegexExpress = null;
			this.txtOperateForwarderFax.RegexExpress = null;
			this.txtOperateForwarderFax.Size = new System.Drawing.Size(183, 21);
			this.txtOperateForwarderFax.TabIndex = 3;
			// 
			// txtOperateForwarderTel
			// 
			this.txtOperateForwarderTel.Location = new System.Drawing.Point(658, 13);
			this.txtOperateForwarderTel.Name = "txtOperateForwarderTel";
			this.txtOperateForwarderTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtOperateForwarderTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtOperateForwarderTel.Properties.RegexExpress = null;
			this.txtOperateForwarderTel.RegexExpress = null;
			this.txtOperateForwarderTel.Size = new System.Drawing.Size(185, 21);
			this.txtOperateForwarderTel.TabIndex = 2;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(12, 42);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(29, 12);
			this.label57.TabIndex = 106;
			this.label57.Text = "传真";
			// 
			// lueOperateForwarderLinkman
			// 
			this.lueOperateForwarderLinkman.CodeTableName = "crm_linkman";
			this.lueOperateForwarderLinkman.EditValue = "";
			this.lueOperateForwarderLinkman.KeyValue = "";
			this.lueOperateForwarderLinkman.LastSelectRows = null;
			this.lueOperateForwarderLinkman.Location = new System.Drawing.Point(383, 11);
			this.lueOperateForwarderLinkman.Name = "lueOperateForwarderLinkman";
			this.lueOperateForwarderLinkman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueOperateForwarderLinkman.Properties.CodeTableName = "crm_linkman";
			this.lueOperateForwarderLinkman.ReadOnly = false;
			this.lueOperateForwarderLinkman.RemoteFilters = null;
			this.lueOperateForwarderLinkman.Size = new System.Drawing.Size(183, 21);
			this.lueOperateForwarderLinkman.TabIndex = 1;
			this.lueOperateForwarderLinkman.TextValue = "";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(310, 16);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(41, 12);
			this.label58.TabIndex = 104;
			this.label58.Text = "联系人";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(310, 40);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(29, 12);
			this.label60.TabIndex = 80;
			this.label60.Text = "地址";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(582, 16);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(29, 12);
			this.label61.TabIndex = 79;
			this.label61.Text = "电话";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(12, 16);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(29, 12);
			this.label62.TabIndex = 78;
			this.label62.Text = "货代";
			// 
			// gpbAppointForword
			// 
			this.gpbAppointForword.Controls.Add(this.lueAppointForwarderName);
			this.gpbAppointForword.Controls.Add(this.txtAppointForwarderAddr);
			this.gpbAppointForword.Controls.Add(this.txtAppointForwarderFax);
			this.gpbAppointForword.Controls.Add(this.txtAppointForwarderTel);
			this.gpbAppointForword.Controls.Add(this.label75);
			this.gpbAppointForword.Controls.Add(this.lueAppointForwarderLinkman);
			this.gpbAppointForword.Controls.Add(this.label74);
			this.gpbAppointForword.Controls.Add(this.label53);
			this.gpbAppointForword.Controls.Add(this.label54);
			this.gpbAppointForword.Controls.Add(this.label68);
			this.gpbAppointForword.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbAppointForword.Location = new System.Drawing.Point(0, 106);
			this.gpbAppointForword.Name = "gpbAppointForword";
			this.gpbAppointForword.Size = new System.Drawing.Size(867, 58);
			this.gpbAppointForword.TabIndex = 2;
			this.gpbAppointForword.TabStop = false;
			this.gpbAppointForword.Text = "指定货代";
			// 
			// lueAppointForwarderName
			// 
			this.lueAppointForwarderName.Location = new System.Drawing.Point(96, 12);
			this.lueAppointForwarderName.Name = "lueAppointForwarderName";
			this.lueAppointForwarderName.Properties.AutoHeight = false;
			this.lueAppointForwarderName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueAppointForwarderName.Size = new System.Drawing.Size(184, 20);
			this.lueAppointForwarderName.TabIndex = 108;
			// 
			// txtAppointForwarderAddr
			// 
			this.txtAppointForwarderAddr.Location = new System.Drawing.Point(383, 33);
			this.txtAppointForwarderAddr.Name = "txtAppointForwarderAddr";
			this.txtAppointForwarderAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointForwarderAddr.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointForwarderAddr.Properties.RegexExpress = null;
			this.txtAppointForwarderAddr.RegexExpress = null;
			this.txtAppointForwarderAddr.Size = new System.Drawing.Size(460, 21);
			this.txtAppointForwarderAddr.TabIndex = 4;
			// 
			// txtAppointForwarderFax
			// 
			this.txtAppointForwarderFax.Location = new System.Drawing.Point(97, 35);
			this.txtAppointForwarderFax.Name = "txtAppointForwarderFax";
			this.txtAppointForwarderFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointForwarderFax.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointForwarderFax.Properties.RegexExpress = null;
			this.txtAppointForwarderFax.RegexExpress = null;
			this.txtAppointForwarderFax.Size = new System.Drawing.Size(183, 21);
			this.txtAppointForwarderFax.TabIndex = 3;
			// 
			// txtAppointForwarderTel
			// 
			this.txtAppointForwarderTel.Location = new System.Drawing.Point(658, 9);
			this.txtAppointForwarderTel.Name = "txtAppointForwarderTel";
			this.txtAppointForwarderTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtAppointForwarderTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtAppointForwarderTel.Properties.RegexExpress = null;
			this.txtAppointForwarderTel.RegexExpress = null;
			this.txtAppointForwarderTel.Size = new System.Drawing.Size(185, 21);
			this.txtAppointForwarderTel.TabIndex = 2;
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(12, 40);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(29, 12);
			this.label75.TabIndex = 106;
			this.label75.Text = "传真";
			// 
			// lueAppointForwarderLinkman
			// 
			this.lueAppointForwarderLinkman.CodeTableName = "crm_linkman";
			this.lueAppointForwarderLinkman.EditValue = "";
			this.lueAppointForwarderLinkman.KeyValue = "";
			this.lueAppointForwarderLinkman.LastSelectRows = null;
			this.lueAppointForwarderLinkman.Location = new System.Drawing.Point(383, 11);
			this.lueAppointForwarderLinkman.Name = "lueAppointForwarderLinkman";
			this.lueAppointForwarderLinkman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			    new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueAppointForwarderLinkman.Properties.CodeTableName = "crm_linkman";
			this.lueAppointForwarderLinkman.ReadOnly = false;
			this.lueAppointForwarderLinkman.RemoteFilters = null;
			this.lueAppointForwarderLinkman.Size = new System.Drawing.Size(183, 21);
			this.lueAppointForwarderLinkman.TabIndex = 1;
			this.lueAppointForwarderLinkman.TextValue = "";
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(310, 16);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(41, 12);
			this.label74.TabIndex = 104;
			this.label74.Text = "联系人";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(310, 38);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(29, 12);
			this.label53.TabIndex = 80;
			this.label53.Text = "地址";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(582, 16);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(29, 12);
			this.label54.TabIndex = 79;
			this.label54.Text = "电话";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(12, 16);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(29, 12);
			this.label68.TabIndex = 78;
			this.label68.Text = "货代";
			// 
			// gpbNotice
			// 
			this.gpbNotice.Controls.Add(this.txtNoticeFax);
			this.gpbNotice.Controls.Add(this.txtNoticeLinkman);
			this.gpbNotice.Controls.Add(this.txtConsigneeFax);
			this.gpbNotice.Controls.Add(this.txtConsigneeLinkman);
			this.gpbNotice.Controls.Add(this.label90);
			this.gpbNotice.Controls.Add(this.label89);
			this.gpbNotice.Controls.Add(this.label49);
			this.gpbNotice.Controls.Add(this.label3);
			this.gpbNotice.Controls.Add(this.txtNoticeAddress);
			this.gpbNotice.Controls.Add(this.txtConsigneeAddr);
			this.gpbNotice.Controls.Add(this.txtNoticeTel);
			this.gpbNotice.Controls.Add(this.txtConsigneeTel);
			this.gpbNotice.Controls.Add(this.txtConsignee);
			this.gpbNotice.Controls.Add(this.txtNotice);
			this.gpbNotice.Controls.Add(this.label31);
			this.gpbNotice.Controls.Add(this.label47);
			this.gpbNotice.Controls.Add(this.label76);
			this.gpbNotice.Controls.Add(this.label52);
			this.gpbNotice.Controls.Add(this.label55);
			this.gpbNotice.Controls.Add(this.label56);
			this.gpbNotice.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbNotice.Location = new System.Drawing.Point(0, 0);
			this.gpbNotice.Name = "gpbNotice";
			this.gpbNotice.Size = new System.Drawing.Size(867, 106);
			this.gpbNotice.TabIndex = 1;
			this.gpbNotice.TabStop = false;
			// 
			// txtNoticeFax
			// 
			this.txtNoticeFax.Location = new System.Drawing.Point(658, 59);
			this.txtNoticeFax.Name = "txtNoticeFax";
			this.txtNoticeFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtNoticeFax.Properties.Appearance.Options.UseBackColor = true;
			this.txtNoticeFax.Properties.RegexExpress = null;
			this.txtNoticeFax.RegexExpress = null;
			this.txtNoticeFax.Size = new System.Drawing.Size(185, 21);
			this.txtNoticeFax.TabIndex = 7;
			// 
			// txtNoticeLinkman
			// 
			this.txtNoticeLinkman.Location = new System.Drawing.Point(383, 59);
			this.txtNoticeLinkman.Name = "txtNoticeLinkman";
			this.txtNoticeLinkman.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtNoticeLinkman.Properties.Appearance.Options.UseBackColor = true;
			this.txtNoticeLinkman.Properties.RegexExpress = null;
			this.txtNoticeLinkman.RegexExpress = null;
			this.txtNoticeLinkman.Size = new System.Drawing.Size(183, 21);
			this.txtNoticeLinkman.TabIndex = 6;
			// 
			// txtConsigneeFax
			// 
			this.txtConsigneeFax.Location = new System.Drawing.Point(658, 10);
			this.txtConsigneeFax.Name = "txtConsigneeFax";
			this.txtConsigneeFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtConsigneeFax.Properties.Appearance.Options.UseBackColor = true;
			this.txtConsigneeFax.Properties.RegexExpress = null;
			this.txtConsigneeFax.RegexExpress = null;
			this.txtConsigneeFax.Size = new System.Drawing.Size(185, 21);
			this.txtConsigneeFax.TabIndex = 2;
			// 
			// txtConsigneeLinkman
			// 
			this.txtConsigneeLinkman.Location = new System.Drawing.Point(383, 10);
			this.txtConsigneeLinkman.Name = "txtConsigneeLinkman";
			this.txtConsigneeLinkman.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtConsigneeLinkman.Properties.Appearance.Options.UseBackColor = true;
			this.txtConsigneeLinkman.Properties.RegexExpress = null;
			this.txtConsigneeLinkman.RegexExpress = null;
			this.txtConsigneeLinkman.Size = new System.Drawing.Size(183, 21);
			this.txtConsigneeLinkman.TabIndex = 1;
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(582, 64);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(29, 12);
			this.label90.TabIndex = 84;
			this.label90.Text = "传真";
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(310, 64);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(41, 12);
			this.label89.TabIndex = 83;
			this.label89.Text = "联系人";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(582, 15);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(29, 12);
			this.label49.TabIndex = 82;
			this.label49.Text = "传真";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(310, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 81;
			this.label3.Text = "联系人";
			// 
			// txtNoticeAddress
			// 
			this.txtNoticeAddress.Location = new System.Drawing.Point(383, 83);
			this.txtNoticeAddress.Name = "txtNoticeAddress";
			this.txtNoticeAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtNoticeAddress.Properties.Appearance.Options.UseBackColor = true;
			this.txtNoticeAddress.Properties.RegexExpress = null;
			this.txtNoticeAddress.RegexExpress = null;
			this.txtNoticeAddress.Size = new System.Drawing.Size(460, 21);
			this.txtNoticeAddress.TabIndex = 9;
			// 
			// txtConsigneeAddr
			// 
			this.txtConsigneeAddr.Location = new System.Drawing.Point(383, 35);
			this.txtConsigneeAddr.Name = "txtConsigneeAddr";
			this.txtConsigneeAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtConsigneeAddr.Properties.Appearance.Options.UseBackColor = true;
			this.txtConsigneeAddr.Properties.RegexExpress = null;
			this.txtConsigneeAddr.RegexExpress = null;
			this.txtConsigneeAddr.Size = new System.Drawing.Size(460, 21);
			this.txtConsigneeAddr.TabIndex = 4;
			// 
			// txtNoticeTel
			// 
			this.txtNoticeTel.Location = new System.Drawing.Point(97, 83);
			this.txtNoticeTel.Name = "txtNoticeTel";
			this.txtNoticeTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtNoticeTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtNoticeTel.Properties.RegexExpress = null;
			this.txtNoticeTel.RegexExpress = null;
			this.txtNoticeTel.Size = new System.Drawing.Size(183, 21);
			this.txtNoticeTel.TabIndex = 8;
			// 
			// txtConsigneeTel
			// 
			this.txtConsigneeTel.Location = new System.Drawing.Point(97, 35);
			this.txtConsigneeTel.Name = "txtConsigneeTel";
			this.txtConsigneeTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtConsigneeTel.Properties.Appearance.Options.UseBackColor = true;
			this.txtConsigneeTel.Properties.RegexExpress = null;
			this.txtConsigneeTel.RegexExpress = null;
			this.txtConsigneeTel.Size = new System.Drawing.Size(183, 21);
			this.txtConsigneeTel.TabIndex = 3;
			// 
			// txtConsignee
			// 
			this.txtConsignee.Location = new System.Drawing.Point(97, 10);
			this.txtConsignee.Name = "txtConsignee";
			this.txtConsignee.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtConsignee.Properties.Appearance.Options.UseBackColor = true;
			this.txtConsignee.Properties.RegexExpress = null;
			this.txtConsignee.RegexExpress = null;
			this.txtConsignee.Size = new System.Drawing.Size(183, 21);
			this.txtConsignee.TabIndex = 0;
			// 
			// txtNotice
			// 
			this.txtNotice.Location = new System.Drawing.Point(97, 59);
			this.txtNotice.Name = "txtNotice";
			this.txtNotice.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtNotice.Properties.Appearance.Options.UseBackColor = true;
			this.txtNotice.Properties.RegexExpress = null;
			this.txtNotice.RegexExpress = null;
			this.txtNotice.Size = new System.Drawing.Size(183, 21);
			this.txtNotice.TabIndex = 5;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(310, 40);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(29, 12);
			this.label31.TabIndex = 80;
			this.label31.Text = "地址";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(12, 40);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(29, 12);
			this.label47.TabIndex = 79;
			this.label47.Text = "电话";
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(12, 15);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(41, 12);
			this.label76.TabIndex = 78;
			this.label76.Text = "收货方";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(310, 88);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(29, 12);
			this.label52.TabIndex = 74;
			this.label52.Text = "地址";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(12, 88);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(29, 12);
			this.label55.TabIndex = 70;
			this.label55.Text = "电话";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(12, 64);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(41, 12);
			this.label56.TabIndex = 69;
			this.label56.Text = "通知方";
			// 
			// tbpTransportationData
			// 
			this.tbpTransportationData.Controls.Add(this.grd_Transportation);
			this.tbpTransportationData.Controls.Add(this.pgcLcList);
			this.tbpTransportationData.Name = "tbpTransportationData";
			this.tbpTransportationData.Size = new System.Drawing.Size(867, 557);
			this.tbpTransportationData.Text = "运价资料";
			// 
			// grd_Transportation
			// 
			this.grd_Transportation.Dock = DockStyle.Fill;
		}
    #endregion
		#endregion
    }
}
