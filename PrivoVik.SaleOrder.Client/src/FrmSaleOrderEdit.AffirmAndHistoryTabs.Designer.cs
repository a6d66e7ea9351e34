using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

using PrivoVik.Common;

using DevExpress.XtraEditors;

namespace PrivoVik.SaleOrder.Client
{
	#region
	/// <summary>
	/// 销售订单修改
	/// </summary>
	#endregion
	public partial class FrmSaleOrderEdit : frmBase
	{

		/// <summary>
		/// Check boxes store "T" or "F"; the confirmation, check and approval fields are read-only.
		/// </summary>
		private void InitializeComponentPart6()
		{
			this.txtCustConfirmOp.Size = new System.Drawing.Size(186, 21);
			this.txtCustConfirmOp.TabIndex = 2;
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(132, 23);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(41, 12);
			this.label66.TabIndex = 1;
			this.label66.Text = "登记人";
			// 
			// chkCustConfirm
			// 
			this.chkCustConfirm.Location = new System.Drawing.Point(12, 21);
			this.chkCustConfirm.Name = "chkCustConfirm";
			this.chkCustConfirm.Properties.Caption = "客户已确认签字";
			this.chkCustConfirm.Properties.ReadOnly = true;
			this.chkCustConfirm.Properties.ValueChecked = "T";
			this.chkCustConfirm.Properties.ValueUnchecked = "F";
			this.chkCustConfirm.Size = new System.Drawing.Size(114, 19);
			this.chkCustConfirm.TabIndex = 0;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.lueSentContractRemind);
			this.groupBox6.Controls.Add(this.label118);
			this.groupBox6.Controls.Add(this.label64);
			this.groupBox6.Controls.Add(this.dteSentToCust);
			this.groupBox6.Controls.Add(this.txtSentToCustOp);
			this.groupBox6.Controls.Add(this.label63);
			this.groupBox6.Controls.Add(this.chkSentToCust);
			this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox6.Location = new System.Drawing.Point(0, 0);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(883, 46);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "传给客户确认";
			// 
			// lueSentContractRemind
			// 
			this.lueSentContractRemind.CodeTableName = "bs_user";
			this.lueSentContractRemind.EditValue = "";
			this.lueSentContractRemind.KeyValue = "";
			this.lueSentContractRemind.LastSelectRows = null;
			this.lueSentContractRemind.Location = new System.Drawing.Point(751, 18);
			this.lueSentContractRemind.MultiSelect = true;
			this.lueSentContractRemind.Name = "lueSentContractRemind";
			this.lueSentContractRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.lueSentContractRemind.Properties.CodeTableName = "bs_user";
			this.lueSentContractRemind.Properties.MultiSelect = true;
			this.lueSentContractRemind.Properties.ReadOnly = true;
			this.lueSentContractRemind.ReadOnly = true;
			this.lueSentContractRemind.RemoteFilters = null;
			this.lueSentContractRemind.Size = new System.Drawing.Size(121, 21);
			this.lueSentContractRemind.TabIndex = 129;
			this.lueSentContractRemind.TextValue = "";
			// 
			// label118
			// 
			this.label118.AutoSize = true;
			this.label118.Location = new System.Drawing.Point(680, 23);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(65, 12);
			this.label118.TabIndex = 128;
			this.label118.Text = "指定提醒人";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(403, 23);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(53, 12);
			this.label64.TabIndex = 6;
			this.label64.Text = "传送时间";
			// 
			// dteSentToCust
			// 
			this.dteSentToCust.CustomFormat = "MM/dd/yy";
			this.dteSentToCust.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
			this.dteSentToCust.EditValue = "____-__-__";
			this.dteSentToCust.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyMMdd;
			this.dteSentToCust.IsNull = true;
			this.dteSentToCust.Location = new System.Drawing.Point(486, 18);
			this.dteSentToCust.Name = "dteSentToCust";
			this.dteSentToCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenCalendar, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.dteSentToCust.Properties.ReadOnly = true;
			this.dteSentToCust.ReadOnly = true;
			this.dteSentToCust.Size = new System.Drawing.Size(186, 21);
			this.dteSentToCust.TabIndex = 5;
			this.dteSentToCust.Value = null;
			// 
			// txtSentToCustOp
			// 
			this.txtSentToCustOp.Location = new System.Drawing.Point(205, 18);
			this.txtSentToCustOp.Name = "txtSentToCustOp";
			this.txtSentToCustOp.Properties.ReadOnly = true;
			this.txtSentToCustOp.Properties.RegexExpress = null;
			this.txtSentToCustOp.RegexExpress = null;
			this.txtSentToCustOp.Size = new System.Drawing.Size(186, 21);
			this.txtSentToCustOp.TabIndex = 2;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(132, 23);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(41, 12);
			this.label63.TabIndex = 1;
			this.label63.Text = "操作人";
			// 
			// chkSentToCust
			// 
			this.chkSentToCust.Location = new System.Drawing.Point(12, 19);
			this.chkSentToCust.Name = "chkSentToCust";
			this.chkSentToCust.Properties.Caption = "已传给客户";
			this.chkSentToCust.Properties.ReadOnly = true;
			this.chkSentToCust.Properties.ValueChecked = "T";
			this.chkSentToCust.Properties.ValueUnchecked = "F";
			this.chkSentToCust.Size = new System.Drawing.Size(97, 19);
			this.chkSentToCust.TabIndex = 0;
			// 
			// tbcOrderAffirm
			// 
			this.tbcOrderAffirm.Controls.Add(this.groupBox12);
			this.tbcOrderAffirm.Controls.Add(this.groupBox13);
			this.tbcOrderAffirm.Controls.Add(this.groupBox14);
			this.tbcOrderAffirm.Name = "tbcOrderAffirm";
			this.tbcOrderAffirm.Size = new System.Drawing.Size(883, 500);
			this.tbcOrderAffirm.Text = "订单确认";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.txtPortOfEntry);
			this.groupBox12.Controls.Add(this.label74);
			this.groupBox12.Controls.Add(this.lueSpecialPurchaser);
			this.groupBox12.Controls.Add(this.label47);
			this.groupBox12.Controls.Add(this.label90);
			this.groupBox12.Controls.Add(this.txtcan_purchase_content);
			this.groupBox12.Controls.Add(this.label81);
			this.groupBox12.Controls.Add(this.dtecan_purchase_date);
			this.groupBox12.Controls.Add(this.txtcan_purchase_user);
			this.groupBox12.Controls.Add(this.label82);
			this.groupBox12.Controls.Add(this.chkcan_purchase);
			this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox12.Location = new System.Drawing.Point(0, 349);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(883, 151);
			this.groupBox12.TabIndex = 7;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "审核";
			// 
			// txtPortOfEntry
			// 
			this.txtPortOfEntry.Location = new System.Drawing.Point(696, 18);
			this.txtPortOfEntry.Name = "txtPortOfEntry";
			this.txtPortOfEntry.Properties.ReadOnly = true;
			this.txtPortOfEntry.Properties.RegexExpress = null;
			this.txtPortOfEntry.RegexExpress = null;
			this.txtPortOfEntry.Size = new System.Drawing.Size(161, 21);
			this.txtPortOfEntry.TabIndex = 44;
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(637, 23);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(53, 12);
			this.label74.TabIndex = 43;
			this.label74.Text = "报关地点";
			// 
			// lueSpecialPurchaser
			// 
			this.lueSpecialPurchaser.CodeTableName = "bs_user";
			this.lueSpecialPurchaser.EditValue = "";
			this.lueSpecialPurchaser.KeyValue = "";
			this.lueSpecialPurchaser.LastSelectRows = null;
			this.lueSpecialPurchaser.Location = new System.Drawing.Point(205, 45);
			this.lueSpecialPurchaser.Name = "lueSpecialPurchaser";
			this.lueSpecialPurchaser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.lueSpecialPurchaser.Properties.CodeTableName = "bs_user";
			this.lueSpecialPurchaser.Properties.ReadOnly = true;
			this.lueSpecialPurchaser.ReadOnly = true;
			this.lueSpecialPurchaser.RemoteFilters = null;
			this.lueSpecialPurchaser.Size = new System.Drawing.Size(161, 21);
			this.lueSpecialPurchaser.TabIndex = 41;
			this.lueSpecialPurchaser.TextValue = "";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(116, 50);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(65, 12);
			this.label47.TabIndex = 42;
			this.label47.Text = "指定采购员";
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(388, 50);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(29, 12);
			this.label90.TabIndex = 22;
			this.label90.Text = "备注";
			// 
			// txtcan_purchase_content
			// 
			this.txtcan_purchase_content.Location = new System.Drawing.Point(454, 45);
			this.txtcan_purchase_content.Name = "txtcan_purchase_content";
			this.txtcan_purchase_content.Properties.ReadOnly = true;
			this.txtcan_purchase_content.Size = new System.Drawing.Size(403, 40);
			this.txtcan_purchase_content.TabIndex = 21;
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(388, 23);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(53, 12);
			this.label81.TabIndex = 6;
			this.label81.Text = "审核时间";
			// 
			// dtecan_purchase_date
			// 
			this.dtecan_purchase_date.CustomFormat = "MM/dd/yy";
			this.dtecan_purchase_date.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
			this.dtecan_purchase_date.EditValue = "____-__-__";
			this.dtecan_purchase_date.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyMMdd;
			this.dtecan_purchase_date.IsNull = true;
			this.dtecan_purchase_date.Location = new System.Drawing.Point(454, 18);
			this.dtecan_purchase_date.Name = "dtecan_purchase_date";
			this.dtecan_purchase_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenCalendar, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.dtecan_purchase_date.Properties.ReadOnly = true;
			this.dtecan_purchase_date.ReadOnly = true;
			this.dtecan_purchase_date.Size = new System.Drawing.Size(161, 21);
			this.dtecan_purchase_date.TabIndex = 5;
			this.dtecan_purchase_date.Value = null;
			// 
			// txtcan_purchase_user
			// 
			this.txtcan_purchase_user.Location = new System.Drawing.Point(205, 18);
			this.txtcan_purchase_user.Name = "txtcan_purchase_user";
			this.txtcan_purchase_user.Properties.ReadOnly = true;
			this.txtcan_purchase_user.Properties.RegexExpress = null;
			this.txtcan_purchase_user.RegexExpress = null;
			this.txtcan_purchase_user.Size = new System.Drawing.Size(161, 21);
			this.txtcan_purchase_user.TabIndex = 2;
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(114, 23);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(41, 12);
			this.label82.TabIndex = 1;
			this.label82.Text = "审核人";
			// 
			// chkcan_purchase
			// 
			this.chkcan_purchase.Location = new System.Drawing.Point(12, 21);
			this.chkcan_purchase.Name = "chkcan_purchase";
			this.chkcan_purchase.Properties.Caption = "审核";
			this.chkcan_purchase.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkcan_purchase.Properties.ReadOnly = true;
			this.chkcan_purchase.Properties.ValueChecked = "T";
			this.chkcan_purchase.Properties.ValueUnchecked = "F";
			this.chkcan_purchase.Size = new System.Drawing.Size(69, 19);
			this.chkcan_purchase.TabIndex = 0;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.lueIsCheckRemind);
			this.groupBox13.Controls.Add(this.label123);
			this.groupBox13.Controls.Add(this.label89);
			this.groupBox13.Controls.Add(this.txtis_check_content);
			this.groupBox13.Controls.Add(this.label83);
			this.groupBox13.Controls.Add(this.dteis_check_date);
			this.groupBox13.Controls.Add(this.txtis_check_user);
			this.groupBox13.Controls.Add(this.label84);
			this.groupBox13.Controls.Add(this.chkis_check);
			this.groupBox13.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox13.Location = new System.Drawing.Point(0, 251);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(883, 98);
			this.groupBox13.TabIndex = 6;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "核对";
			// 
			// lueIsCheckRemind
			// 
			this.lueIsCheckRemind.CodeTableName = "bs_user";
			this.lueIsCheckRemind.EditValue = "";
			this.lueIsCheckRemind.KeyValue = "";
			this.lueIsCheckRemind.LastSelectRows = null;
			this.lueIsCheckRemind.Location = new System.Drawing.Point(696, 18);
			this.lueIsCheckRemind.MultiSelect = true;
			this.lueIsCheckRemind.Name = "lueIsCheckRemind";
			this.lueIsCheckRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.lueIsCheckRemind.Properties.CodeTableName = "bs_user";
			this.lueIsCheckRemind.Properties.MultiSelect = true;
			this.lueIsCheckRemind.Properties.ReadOnly = true;
			this.lueIsCheckRemind.ReadOnly = true;
			this.lueIsCheckRemind.RemoteFilters = null;
			this.lueIsCheckRemind.Size = new System.Drawing.Size(161, 21);
			this.lueIsCheckRemind.TabIndex = 131;
			this.lueIsCheckRemind.TextValue = "";
			// 
			// label123
			// 
			this.label123.AutoSize = true;
			this.label123.Location = new System.Drawing.Point(625, 23);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(65, 12);
			this.label123.TabIndex = 130;
			this.label123.Text = "指定提醒人";
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(114, 50);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(29, 12);
			this.label89.TabIndex = 21;
			this.label89.Text = "备注";
			// 
			// txtis_check_content
			// 
			this.txtis_check_content.Location = new System.Drawing.Point(205, 45);
			this.txtis_check_content.Name = "txtis_check_content";
			this.txtis_check_content.Properties.ReadOnly = true;
			this.txtis_check_content.Size = new System.Drawing.Size(652, 40);
			this.txtis_check_content.TabIndex = 20;
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(388, 23);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(53, 12);
			this.label83.TabIndex = 6;
			this.label83.Text = "核对时间";
			// 
			// dteis_check_date
			// 
			this.dteis_check_date.CustomFormat = "MM/dd/yy";
			this.dteis_check_date.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
			this.dteis_check_date.EditValue = "____-__-__";
			this.dteis_check_date.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyMMdd;
			this.dteis_check_date.IsNull = true;
			this.dteis_check_date.Location = new System.Drawing.Point(454, 18);
			this.dteis_check_date.Name = "dteis_check_date";
			this.dteis_check_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenCalendar, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.dteis_check_date.Properties.ReadOnly = true;
			this.dteis_check_date.ReadOnly = true;
			this.dteis_check_date.Size = new System.Drawing.Size(161, 21);
			this.dteis_check_date.TabIndex = 5;
			this.dteis_check_date.Value = null;
			// 
			// txtis_check_user
			// 
			this.txtis_check_user.Location = new System.Drawing.Point(205, 18);
			this.txtis_check_user.Name = "txtis_check_user";
			this.txtis_check_user.Properties.ReadOnly = true;
			this.txtis_check_user.Properties.RegexExpress = null;
			this.txtis_check_user.RegexExpress = null;
			this.txtis_check_user.Size = new System.Drawing.Size(161, 21);
			this.txtis_check_user.TabIndex = 2;
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(114, 23);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(41, 12);
			this.label84.TabIndex = 1;
			this.label84.Text = "核对人";
			// 
			// chkis_check
			// 
			this.chkis_check.Location = new System.Drawing.Point(12, 21);
			this.chkis_check.Name = "chkis_check";
			this.chkis_check.Properties.Caption = "核对";
			this.chkis_check.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkis_check.Properties.ReadOnly = true;
			this.chkis_check.Properties.ValueChecked = "T";
			this.chkis_check.Properties.ValueUnchecked = "F";
			this.chkis_check.Size = new System.Drawing.Size(57, 19);
			this.chkis_check.TabIndex = 0;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.lueOrderConfirmedRemind);
			this.groupBox14.Controls.Add(this.label122);
			this.groupBox14.Controls.Add(this.txtneed_document_and_description);
			this.groupBox14.Controls.Add(this.txtspecial_requair);
			this.groupBox14.Controls.Add(this.txtfreight_forward_info);
			this.groupBox14.Controls.Add(this.label88);
			this.groupBox14.Controls.Add(this.spnremain_amount);
			this.groupBox14.Controls.Add(this.label87);
			this.groupBox14.Controls.Add(this.spnpre_pay_amount);
			this.groupBox14.Controls.Add(this.label80);
			this.groupBox14.Controls.Add(this.spn_amount);
			this.groupBox14.Controls.Add(this.label79);
			this.groupBox14.Controls.Add(this.label78);
			this.groupBox14.Controls.Add(this.label77);
			this.groupBox14.Controls.Add(this.label85);
			this.groupBox14.Controls.Add(this.dteorder_is_confirmed_date);
			this.groupBox14.Controls.Add(this.txtorder_is_confirmed_user);
			this.groupBox14.Controls.Add(this.label86);
			this.groupBox14.Controls.Add(this.chk_order_confirmed);
			this.groupBox14.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox14.Location = new System.Drawing.Point(0, 0);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(883, 251);
			this.groupBox14.TabIndex = 4;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "确认书内容";
			// 
			// lueOrderConfirmedRemind
			// 
			this.lueOrderConfirmedRemind.CodeTableName = "bs_user";
			this.lueOrderConfirmedRemind.EditValue = "";
			this.lueOrderConfirmedRemind.KeyValue = "";
			this.lueOrderConfirmedRemind.LastSelectRows = null;
			this.lueOrderConfirmedRemind.Location = new System.Drawing.Point(696, 225);
			this.lueOrderConfirmedRemind.MultiSelect = true;
			this.lueOrderConfirmedRemind.Name = "lueOrderConfirmedRemind";
			this.lueOrderConfirmedRemind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.lueOrderConfirmedRemind.Properties.CodeTableName = "bs_user";
			this.lueOrderConfirmedRemind.Properties.MultiSelect = true;
			this.lueOrderConfirmedRemind.Properties.ReadOnly = true;
			this.lueOrderConfirmedRemind.ReadOnly = true;
			this.lueOrderConfirmedRemind.RemoteFilters = null;
			this.lueOrderConfirmedRemind.Size = new System.Drawing.Size(161, 21);
			this.lueOrderConfirmedRemind.TabIndex = 131;
			this.lueOrderConfirmedRemind.TextValue = "";
			// 
			// label122
			// 
			this.label122.AutoSize = true;
			this.label122.Location = new System.Drawing.Point(625, 230);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(65, 12);
			this.label122.TabIndex = 130;
			this.label122.Text = "指定提醒人";
			// 
			// txtneed_document_and_description
			// 
			this.txtneed_document_and_description.Location = new System.Drawing.Point(205, 135);
			this.txtneed_document_and_description.Name = "txtneed_document_and_description";
			this.txtneed_document_and_description.Properties.ReadOnly = true;
			this.txtneed_document_and_description.Size = new System.Drawing.Size(652, 52);
			this.txtneed_document_and_description.TabIndex = 21;
			// 
			// txtspecial_requair
			// 
			this.txtspecial_requair.Location = new System.Drawing.Point(205, 77);
			this.txtspecial_requair.Name = "txtspecial_requair";
			this.txtspecial_requair.Properties.ReadOnly = true;
			this.txtspecial_requair.Size = new System.Drawing.Size(652, 52);
			this.txtspecial_requair.TabIndex = 20;
			// 
			// txtfreight_forward_info
			// 
			this.txtfreight_forward_info.Location = new System.Drawing.Point(205, 19);
			this.txtfreight_forward_info.Name = "txtfreight_forward_info";
			this.txtfreight_forward_info.Properties.ReadOnly = true;
			this.txtfreight_forward_info.Size = new System.Drawing.Size(652, 52);
			this.txtfreight_forward_info.TabIndex = 19;
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(625, 196);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(29, 12);
			this.label88.TabIndex = 18;
			this.label88.Text = "余款";
			// 
			// spnremain_amount
			// 
			this.spnremain_amount.Digits = 0;
			this.spnremain_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spnremain_amount.Location = new System.Drawing.Point(696, 191);
			this.spnremain_amount.Name = "spnremain_amount";
			this.spnremain_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.spnremain_amount.Properties.Digits = 0;
			this.spnremain_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
			this.spnremain_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnremain_amount.Properties.EditFormat.FormatString = "0.###";
			this.spnremain_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnremain_amount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
			this.spnremain_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.spnremain_amount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
			this.spnremain_amount.Properties.ReadOnly = true;
			this.spnremain_amount.Size = new System.Drawing.Size(161, 21);
			this.spnremain_amount.TabIndex = 17;
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(388, 196);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(41, 12);
			this.label87.TabIndex = 16;
			this.label87.Text = "预付款";
			// 
			// spnpre_pay_amount
			// 
			this.spnpre_pay_amount.Digits = 0;
			this.spnpre_pay_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spnpre_pay_amount.Location = new System.Drawing.Point(454, 192);
			this.spnpre_pay_amount.Name = "spnpre_pay_amount";
			this.spnpre_pay_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.spnpre_pay_amount.Properties.Digits = 0;
			this.spnpre_pay_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
			this.spnpre_pay_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnpre_pay_amount.Properties.EditFormat.FormatString = "0.###";
			this.spnpre_pay_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnpre_pay_amount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
			this.spnpre_pay_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.spnpre_pay_amount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
			this.spnpre_pay_amount.Properties.ReadOnly = true;
			this.spnpre_pay_amount.Size = new System.Drawing.Size(161, 21);
			this.spnpre_pay_amount.TabIndex = 15;
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(114, 196);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(41, 12);
			this.label80.TabIndex = 14;
			this.label80.Text = "总金额";
			// 
			// spn_amount
			// 
			this.spn_amount.Digits = 0;
			this.spn_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spn_amount.Location = new System.Drawing.Point(205, 193);
			this.spn_amount.Name = "spn_amount";
			this.spn_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.spn_amount.Properties.Digits = 0;
			this.spn_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
			this.spn_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spn_amount.Properties.EditFormat.FormatString = "0.###";
			this.spn_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spn_amount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
			this.spn_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.spn_amount.Properties.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
			this.spn_amount.Properties.ReadOnly = true;
			this.spn_amount.Size = new System.Drawing.Size(161, 21);
			this.spn_amount.TabIndex = 13;
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(114, 81);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(53, 12);
			this.label79.TabIndex = 11;
			this.label79.Text = "特殊要求";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(114, 140);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(89, 12);
			this.label78.TabIndex = 9;
			this.label78.Text = "所需单证及要求";
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(114, 21);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(53, 12);
			this.label77.TabIndex = 7;
			this.label77.Text = "货代资料";
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(388, 228);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(53, 12);
			this.label85.TabIndex = 6;
			this.label85.Text = "提交时间";
			// 
			// dteorder_is_confirmed_date
			// 
			this.dteorder_is_confirmed_date.CustomFormat = "MM/dd/yy";
			this.dteorder_is_confirmed_date.DateValue = new System.DateTime(2009, 1, 9, 0, 0, 0, 0);
			this.dteorder_is_confirmed_date.EditValue = "____-__-__";
			this.dteorder_is_confirmed_date.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyMMdd;
			this.dteorder_is_confirmed_date.IsNull = true;
			this.dteorder_is_confirmed_date.Location = new System.Drawing.Point(454, 220);
			this.dteorder_is_confirmed_date.Name = "dteorder_is_confirmed_date";
			this.dteorder_is_confirmed_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenCalendar, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.dteorder_is_confirmed_date.Properties.ReadOnly = true;
			this.dteorder_is_confirmed_date.ReadOnly = true;
			this.dteorder_is_confirmed_date.Size = new System.Drawing.Size(161, 21);
			this.dteorder_is_confirmed_date.TabIndex = 5;
			this.dteorder_is_confirmed_date.Value = null;
			// 
			// txtorder_is_confirmed_user
			// 
			this.txtorder_is_confirmed_user.Location = new System.Drawing.Point(205, 223);
			this.txtorder_is_confirmed_user.Name = "txtorder_is_confirmed_user";
			this.txtorder_is_confirmed_user.Properties.ReadOnly = true;
			this.txtorder_is_confirmed_user.Properties.RegexExpress = null;
			this.txtorder_is_confirmed_user.RegexExpress = null;
			this.txtorder_is_confirmed_user.Size = new System.Drawing.Size(161, 21);
			this.txtorder_is_confirmed_user.TabIndex = 2;
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(114, 228);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(41, 12);
			this.label86.TabIndex = 1;
			this.label86.Text = "提交人";
			// 
			// chk_order_confirmed
			// 
			this.chk_order_confirmed.Location = new System.Drawing.Point(12, 19);
			this.chk_order_confirmed.Name = "chk_order_confirmed";
			this.chk_order_confirmed.Properties.Caption = "提交核对";
			this.chk_order_confirmed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chk_order_confirmed.Properties.ReadOnly = true;
			this.chk_order_confirmed.Properties.ValueChecked = "T";
			this.chk_order_confirmed.Properties.ValueUnchecked = "F";
			this.chk_order_confirmed.Size = new System.Drawing.Size(83, 19);
			this.chk_order_confirmed.TabIndex = 0;
			// 
			// tbpAttachment
			// 
			this.tbpAttachment.Controls.Add(this.ctlAttachment1);
			this.tbpAttachment.Name = "tbpAttachment";
			this.tbpAttachment.Size = new System.Drawing.Size(883, 500);
			this.tbpAttachment.Text = "相关文档";
			// 
			// ctlAttachment1
			// 
			this.ctlAttachment1.BizType = "so";
			this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
			this.ctlAttachment1.MailTo = null;
			this.ctlAttachment1.Margin = new System.Windows.Forms.Padding(4);
			this.ctlAttachment1.Name = "ctlAttachment1";
			this.ctlAttachment1.Size = new System.Drawing.Size(883, 500);
			this.ctlAttachment1.TabIndex = 0;
			// 
			// tbpStatus
			// 
			this.tbpStatus.Controls.Add(this.ctlStatusList1);
			this.tbpStatus.Name = "tbpStatus";
			this.tbpStatus.Size = new System.Drawing.Size(883, 500);
			this.tbpStatus.Text = "业务状态";
			// 
			// ctlStatusList1
			// 
			this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
			this.ctlStatusList1.Margin = new System.Windows.Forms.Padding(4);
			this.ctlStatusList1.Name = "ctlStatusList1";
			this.ctlStatusList1.Size = new System.Drawing.Size(883, 500);
			this.ctlStatusList1.StatusTypeId = "so.SaleOrder";
			this.ctlStatusList1.TabIndex = 0;
			// 
			// tbpHistry
			// 
			this.tbpHistry.Controls.Add(this.grdHistory);
			this.tbpHistry.Controls.Add(this.pgcHistory);
			this.tbpHistry.Controls.Add(this.panel2);
			this.tbpHistry.Name = "tbpHistry";
			this.tbpHistry.Size = new System.Drawing.Size(883, 500);
			this.tbpHistry.Text = "历史记录";
			// 
			// grdHistory
			// 
			this.grdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.grdHistory.EmbeddedNavigator.Name = "";
			this.grdHistory.FormsUseDefaultLookAndFeel = false;
			this.grdHistory.Location = new System.Drawing.Point(0, 58);
			this.grdHistory.MainView = this.grvHistory;
			this.grdHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.grdHistory.Name = "grdHistory";
			this.grdHistory.Size = new System.Drawing.Size(883, 442);
			this.grdHistory.TabIndex = 12;
			this.grdHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistory});
			// 
			// grvHistory
			// 
			this.grvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colOriginalValue,
            this.colCurrentValue,
            this.colModifier,
            this.colModifyTime});
			this.grvHistory.GridControl = this.grdHistory;
			this.grvHistory.Name = "grvHistory";
			this.grvHistory.OptionsView.ShowGroupPanel = false;
			this.grvHistory.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			// 
			// colFieldName
			// 
			this.colFieldName.Caption = "字段名";
			this.colFieldName.FieldName = "field_name";
			this.colFieldName.Name = "colFieldName";
			this.colFieldName.OptionsColumn.ReadOnly = true;
			this.colFieldName.Visible = true;
			this.colFieldName.VisibleIndex = 0;
			// 
			// colOriginalValue
			// 
			this.colOriginalValue.Caption = "原有值";
			this.colOriginalValue.FieldName = "field_orignal_value";
			this.colOriginalValue.Name = "colOriginalValue";
			this.colOriginalValue.OptionsColumn.ReadOnly = true;
			this.colOriginalValue.OptionsFilter.AllowFilter = false;
			this.colOriginalValue.Visible = true;
			this.colOriginalValue.VisibleIndex = 1;
			// 
			// colCurrentValue
			// 
			this.colCurrentValue.Caption = "现有值";
			this.colCurrentValue.FieldName = "field_current_value";
			this.colCurrentValue.Name = "colCurrentValue";
			this.colCurrentValue.OptionsColumn.ReadOnly = true;
			this.colCurrentValue.OptionsFilter.AllowFilter = false;
			this.colCurrentValue.Visible = true;
			this.colCurrentValue.VisibleIndex = 2;
			// 
			// colModifier
			// 
			this.colModifier.Caption = "修改人";
			this.colModifier.FieldName = "modifer_name";
			this.colModifier.Name = "colModifier";
			this.colModifier.OptionsColumn.ReadOnly = true;
			this.colModifier.Visible = true;
			this.colModifier.VisibleIndex = 3;
			// 
			// colModifyTime
			// 
			this.colModifyTime.Caption = "修改时间";
			this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			this.colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colModifyTime.FieldName = "modifer_datetime";
			this.colModifyTime.Name = "colModifyTime";
			this.colModifyTime.OptionsColumn.ReadOnly = true;
			this.colModifyTime.Visible = true;
			this.colModifyTime.VisibleIndex = 4;
			// 
			// pgcHistory
			// 
			this.pgcHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
			this.pgcHistory.Dock = System.Windows.Forms.DockStyle.Top;
			this.pgcHistory.Location = new System.Drawing.Point(0, 36);
			this.pgcHistory.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
			this.pgcHistory.Name = "pgcHistory";
			this.pgcHistory.PageIndex = 0;
			this.pgcHistory.PageSize = 30;
			this.pgcHistory.ParamString = "";
			this.pgcHistory.RecordCount = 0;
			this.pgcHistory.SearchButtonVisible = false;
			this.pgcHistory.SearchEditStyle = false;
			this.pgcHistory.SearchEditVisiable = false;
			this.pgcHistory.SearchVisible = false;
			this.pgcHistory.Size = new System.Drawing.Size(883, 22);
			this.pgcHistory.TabIndex = 11;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.dteUpdatedate);
			this.panel2.Controls.Add(this.lkpUpdatauser);
			this.panel2.Controls.Add(this.btnSearchHistory);
			this.panel2.Controls.Add(this.label102);
			this.panel2.Controls.Add(this.label103);
			this.panel2.Controls.Add(this.label104);
			this.panel2.Controls.Add(this.label105);
			this.panel2.Controls.Add(this.label106);
			this.panel2.Controls.Add(this.txtcurrvalue);
			this.panel2.Controls.Add(this.txtornvalue);
			this.panel2.Controls.Add(this.txtcolname);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(883, 36);
			this.panel2.TabIndex = 1;
			// 
			// dteUpdatedate
			// 
			this.dteUpdatedate.CustomFormat = "MM-dd-yy";
			this.dteUpdatedate.DateValue = new System.DateTime(2009, 8, 12, 0, 0, 0, 0);
			this.dteUpdatedate.EditValue = "____-__-__";
			this.dteUpdatedate.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyMMdd;
			this.dteUpdatedate.IsNull = true;
			this.dteUpdatedate.Location = new System.Drawing.Point(590, 6);
			this.dteUpdatedate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dteUpdatedate.Name = "dteUpdatedate";
			this.dteUpdatedate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenCalendar)});
			this.dteUpdatedate.ReadOnly = false;
			this.dteUpdatedate.Size = new System.Drawing.Size(94, 21);
			this.dteUpdatedate.TabIndex = 12;
			this.dteUpdatedate.Value = null;
			// 
			// lkpUpdatauser
			// 
			this.lkpUpdatauser.CodeTableName = "bs_user";
			this.lkpUpdatauser.EditValue = "";
			this.lkpUpdatauser.KeyValue = "";
			this.lkpUpdatauser.LastSelectRows = null;
			this.lkpUpdatauser.Location = new System.Drawing.Point(436, 6);
			this.lkpUpdatauser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lkpUpdatauser.Name = "lkpUpdatauser";
			this.lkpUpdatauser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lkpUpdatauser.Properties.CodeTableName = "bs_user";
			this.lkpUpdatauser.ReadOnly = false;
			this.lkpUpdatauser.RemoteFilters = null;
			this.lkpUpdatauser.Size = new System.Drawing.Size(87, 21);
			this.lkpUpdatauser.TabIndex = 11;
			this.lkpUpdatauser.TextValue = "";
			// 
			// btnSearchHistory
			// 
			this.btnSearchHistory.Location = new System.Drawing.Point(691, 2);
			this.btnSearchHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnSearchHistory.Name = "btnSearchHistory";
			this.btnSearchHistory.Size = new System.Drawing.Size(75, 22);
			this.btnSearchHistory.TabIndex = 10;
			this.btnSearchHistory.Text = "查询";
			this.btnSearchHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSearchHistory.UseVisualStyleBackColor = true;
			// 
			// label102
			// 
			this.label102.AutoSize = true;
			this.label102.Location = new System.Drawing.Point(529, 8);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(53, 12);
			this.label102.TabIndex = 9;
			this.label102.Text = "修改时间";
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(387, 8);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(41, 12);
			this.label103.TabIndex = 8;
			this.label103.Text = "修改人";
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(273, 8);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(41, 12);
			this.label104.TabIndex = 7;
			this.label104.Text = "现有值";
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point(136, 8);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(41, 12);
			this.label105.TabIndex = 6;
			this.label105.Text = "原有值";
			// 
			// label106
			// 
			this.label106.AutoSize = true;
			this.label106.Location = new System.Drawing.Point(3, 8);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(41, 12);
			this.label106.TabIndex = 5;
			this.label106.Text = "字段名";
			// 
			// txtcurrvalue
			// 
			this.txtcurrvalue.Location = new System.Drawing.Point(322, 6);
			this.txtcurrvalue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtcurrvalue.Name = "txtcurrvalue";
			this.txtcurrvalue.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtcurrvalue.Properties.Appearance.Options.UseBackColor = true;
			this.txtcurrvalue.Properties.RegexExpress = null;
			this.txtcurrvalue.RegexExpress = null;
			this.txtcurrvalue.Size = new System.Drawing.Size(59, 21);
			this.txtcurrvalue.TabIndex = 2;
			// 
			// txtornvalue
			// 
			this.txtornvalue.Location = new System.Drawing.Point(185, 6);
			this.txtornvalue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtornvalue.Name = "txtornvalue";
			this.txtornvalue.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtornvalue.Properties.Appearance.Options.UseBackColor = true;
			this.txtornvalue.Properties.RegexExpress = null;
			this.txtornvalue.RegexExpress = null;
			this.txtornvalue.Size = new System.Drawing.Size(73, 21);
			this.txtornvalue.TabIndex = 1;
			// 
			// txtcolname
			// 
			this.txtcolname.Location = new System.Drawing.Point(50, 6);
			this.txtcolname.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtcolname.Name = "txtcolname";
			this.txtcolname.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtcolname.Properties.Appearance.Options.UseBackColor = true;
			this.txtcolname.Properties.RegexExpress = null;
			this.txtcolname.RegexExpress = null;
			this.txtcolname.Size = new System.Drawing.Size(78, 21);
			this.txtcolname.TabIndex = 0;
			// 
			// gpbNO
			// 
			this.gpbNO.Controls.Add(this.lueDocumentType);
			this.gpbNO.Controls.Add(this.label124);
			this.gpbNO.Controls.Add(this.bteQtNO);
			this.gpbNO.Controls.Add(this.cLableMustInputMark5);
			this.gpbNO.Controls.Add(this.lklQtNO);
			this.gpbNO.Controls.Add(this.chkIsProject);
			this.gpbNO.Controls.Add(this.txtSoNo);
			this.gpbNO.Controls.Add(this.label1);
			this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbNO.Location = new System.Drawing.Point(0, 0);
			this.gpbNO.Name = "gpbNO";
			this.gpbNO.Size = new System.Drawing.Size(892, 36);
			this.gpbNO.TabIndex = 4;
			this.gpbNO.TabStop = false;
			// 
			// lueDocumentType
			// 
			this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
			this.lueDocumentType.EditValue = "";
			this.lueDocumentType.KeyValue = "";
			this.lueDocumentType.LastSelectRows = null;
			this.lueDocumentType.Location = new System.Drawing.Point(702, 12);
			this.lueDocumentType.Name = "lueDocumentType";
			this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
			this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.lueDocumentType.ReadOnly = false;
			this.lueDocumentType.RemoteFilters = null;
			this.lueDocumentType.Size = new System.Drawing.Size(147, 21);
			this.lueDocumentType.TabIndex = 3;
			this.lueDocumentType.TextValue = "";
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Location = new System.Drawing.Point(642, 17);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(53, 12);
			this.label124.TabIndex = 100;
			this.label124.Text = "业务类型";
			// 
			// bteQtNO
			// 
			this.bteQtNO.EditValue = "";
			this.bteQtNO.Enabled = false;
			this.bteQtNO.Location = new System.Drawing.Point(471, 12);
			this.bteQtNO.Name = "bteQtNO";
			this.bteQtNO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.bteQtNO.Properties.Appearance.Options.UseForeColor = true;
			this.bteQtNO.Properties.AutoHeight = false;
			this.bteQtNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.bteQtNO.Properties.ReadOnly = true;
			this.bteQtNO.Size = new System.Drawing.Size(153, 20);
			this.bteQtNO.TabIndex = 2;
			// 
			// cLableMustInputMark5
			// 
			this.cLableMustInputMark5.Location = new System.Drawing.Point(71, 16);
			this.cLableMustInputMark5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cLableMustInputMark5.Name = "cLableMustInputMark5";
			this.cLableMustInputMark5.Size = new System.Drawing.Size(20, 13);
			this.cLableMustInputMark5.TabIndex = 62;
			// 
			// lklQtNO
			// 
			this.lklQtNO.AutoSize = true;
			this.lklQtNO.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lklQtNO.Location = new System.Drawing.Point(387, 17);
			this.lklQtNO.Name = "lklQtNO";
			this.lklQtNO.Size = new System.Drawing.Size(77, 12);
			this.lklQtNO.TabIndex = 73;
			this.lklQtNO.TabStop = true;
			this.lklQtNO.Text = "相关报价单号";
			// 
			// chkIsProject
			// 
			this.chkIsProject.Location = new System.Drawing.Point(298, 12);
		}
	}
}
