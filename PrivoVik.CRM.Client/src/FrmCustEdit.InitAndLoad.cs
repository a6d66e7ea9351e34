/*
 * Drives the customer edit form. Init reads the form arguments, wires the event handlers, binds
 * the editors to the dsCust dataset and applies permission and configuration switches. LoadData
 * either starts a new customer or loads an existing one by id. CanClose runs before each reload,
 * new customer, deletion and close: it pushes pending edits into the data through EndEdit and asks
 * whether to save. NewCust seeds one customer row and one chief linkman row, and DeleteCust marks
 * the customer deleted with an appended reason and saves it. Country edits refill the Quality
 * column through CustInfo_ColumnChanged.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using DevExpress.XtraEditors.Controls;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Client
{
	public partial class FrmCustEdit : frmBase
	{

		#region 属性
		/// <summary>
		/// Builds a single-key filter, custalias, from whatever the alias box holds at the moment
		/// it is read, so the value follows later edits without any caching.
		/// </summary>
		public string ParamString
		{
			get
			{
				CParamString param=new CParamString();
				param.CreateSingleValueFilter("custalias",txtAlias.Text);
				return param.ParamString;
			}
		}
        
		#endregion

		#region 公共方法


		/// <summary>
		/// custType only changes when the arguments carry "type"; otherwise the earlier value stays
		/// and later becomes cust_type on rows made by NewCust.
		/// </summary>
		public override void Init(string args)
		{
			base.Init(args);
			Hashtable param=CUtil.ParseFormArgs(args);
			if(param.Contains("type"))
			{
				custType=param["type"].ToString();
			}
			// Tag is dereferenced here, so the form must have a non-null Tag before Init runs or
			// this line throws.
			CPermissionUtil.CheckToolStripPermission(Tag.ToString(),tlpCust);
			string textValue = Properties.Resources.newcust.ToString();
			this.Text = textValue;

			// Handlers are attached with +=, so a second Init on the same form would run every
			// handler twice; SetDataBinding would also throw, because WinForms rejects a second
			// binding to the same control property.
			this.InitEvent();
			this.SetDataBinding();
			SetGridStyle(grdContact,true);
			SetGridStyle(grdLinkman,true);
			SetGridStyle(grdBring,true);
			SetGridStyle(grdBusiness,true);
			SetGridStyle(grdCallIn,true);
			SetGridStyle(grdCallOff,true);
			SetGridStyle(grdContact,true); 
			SetGridStyle(grdLinkman,true);
			// Only the exact value "T" shows the must-input markers; any other value, including an
			// empty one, hides all five of them.
			if(CFunctionConfigUtil.CurrentConfig["crm.MustInput",CApp.CurrentSession.OfficeID]=="T")
			{
				cLableMustInputMark1.Visible=lblMarkGrand.Visible=lblMarkGroup.Visible=lblMarkNum.Visible=lblMarkSource.Visible=true;
			}
			else
			{
				cLableMustInputMark1.Visible=lblMarkGrand.Visible=lblMarkGroup.Visible=lblMarkNum.Visible=lblMarkSource.Visible=false;
			}
			//检查是否更改付款方式和合作习惯的权限
			bool granPayTypePremission=CPermissionUtil.GrantPermission("cust.paymentTypeEdit");
			bool granPayHabitPremission=CPermissionUtil.GrantPermission("cust.paymentHabitEdit");
			// Without the permission, only typing in the memo is blocked; the data binding stays
			// in place, so the stored value is still shown.
			if(!granPayTypePremission)
			{
				mmtPaymentType.Properties.TextEditStyle=TextEditStyles.DisableTextEditor;
			}
			if(!granPayHabitPremission)
			{
				mmtPaymentHabit.Properties.TextEditStyle=TextEditStyles.DisableTextEditor;
			}

			// A "custname" argument replaces the new-customer title set above. Example: "Great
			// Lakes Trading" has 19 characters, so the title becomes the customer caption, "-",
			// "Great La" and "...". A name of 8 characters or fewer is shown whole.
			Hashtable arg=CUtil.ParseFormArgs(args);
			if(arg.Contains("custname"))
			{
				string name=arg["custname"].ToString();
				if (name.Length<=8)
				{
					this.Text=Properties.Resources.customer.ToString()+"-"+name;
				}
				else
				{
					this.Text=Properties.Resources.customer.ToString()+"-"+name.Substring(0,8)+"...";
				}
			}
			this.Focus();
		}// Init

		/// <summary>
		/// Produces "cust=" followed by the current id, for example "cust=42"; with no id set, the
		/// result is just "cust=".
		/// </summary>
		public override string GetNavigateParameter()
		{
			return "cust="+CurrentCustId;
		}//GetNavigateParameter


		#endregion

		#region 事件
		private void InitEvent()
		{
			btnNew.Click+=new EventHandler(btnNew_Click);
			btnDeleted.Click+=new EventHandler(btnDeleted_Click);
			btnRefresh.Click+=new EventHandler(btnRefresh_Click);
			btnCancel.Click+=new EventHandler(btnCancel_Click);
			btnSave.Click+=new EventHandler(btnSave_Click);
			btnClose.Click+=new EventHandler(btnClose_Click);
			btnSampleInfo.Click+=new EventHandler(btnSampleInfo_Click);
			btnPriceInfo.Click+=new EventHandler(btnPriceInfo_Click);
			btnOrderInfo.Click+=new EventHandler(btnOrderInfo_Click);
			lblWebSite1.Click += new EventHandler(lblWebSite1_Click);
			btnAddLinkman.Click+=new EventHandler(btnAddLinkman_Click);
			btnDeleteLinkman.Click+=new EventHandler(btnDeleteLinkman_Click);
			btnVisibalDeleted.Click+=new EventHandler(btnVisibalDeleted_Click);
			btnRevertData.Click+=new EventHandler(btnRevertData_Click);
			btnVisibleNormal.Click+=new EventHandler(btnVisibleNormal_Click);
			btnEditLinkman.Click+=new EventHandler(btnEditLinkman_Click);
			btnSetChiefLinkman.Click+=new EventHandler(btnSetChiefLinkman_Click);
			 btnSendEmail.Click += new System.EventHandler(btnSendEmail_Click);

			mnuNewContact.Click+=new EventHandler(mnuNewContact_Click);
			

			btnAddContactRecord.Click+=new EventHandler(btnAddContactRecord_Click);
			btnGroupContactRecord.Click+=new EventHandler(btnGroupContactRecord_Click);
			btnEditContactRecord.Click+=new EventHandler(btnEditContactRecord_Click);
			btnDeleteContactRecord.Click+=new EventHandler(btnDeleteContactRecord_Click);
			// Tab switches are routed to tbcCust_SelectedPageChanged. Header column edits on
			// InnerTable raise CustInfo_ColumnChanged, registered further down.
			tbcCust.SelectedPageChanged+=new DevExpress.XtraTab.TabPageChangedEventHandler(tbcCust_SelectedPageChanged);
			
			// CGridDBClick wraps the contact grid and its view, and its GridDblClick event is what
			// reaches grdDBContact_GridDblClick.
			grdDBContact=new CGridDBClick(grdContact,grvContact);
			grdDBContact.GridDblClick+=new DGridDblClick(grdDBContact_GridDblClick);
			this.dsCust.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(CustInfo_ColumnChanged);

			btnSearch.Click+=new EventHandler(btnSearch_Click);
			pgcHistory.PageClick += new PageClickDelegate(pgcHistory_PageClick);
			btnRemind.Click += new EventHandler(btnRemind_Click);
			btnCustCat.Click += new EventHandler(btnCustCat_Click);
			txtAddr.Validated += new EventHandler(txtAddr_Validated);
			txtName.Validated += new EventHandler(txtName_Validated);
			btnRefreshCustEmail.Click += new EventHandler(btnRefreshCustEmail_Click);
		}//InitEvent

		

		//界面表头字段变化处理，将影响别的数据
		private void CustInfo_ColumnChanged(object sender,DataColumnChangeEventArgs e)
		{
			// headerColumnChangedEnable blocks re-entry: writing e.Row["Quality"] below raises
			// ColumnChanged again, and without the flag that nested call would run this handler a
			// second time.
			if(this.IsEmpty)
				return;
			if(!headerColumnChangedEnable)
				return;

			headerColumnChangedEnable=false;
			try
			{
			// Only the country column is handled; edits to any other column pass through
			// unchanged.
			switch(e.Column.ColumnName)
			{
				case "country":
					// A null or empty country clears Quality to DBNull.
					if(e.ProposedValue==null || e.ProposedValue.ToString()=="")
					{
						e.Row["Quality"]=DBNull.Value;
					}
                    
					else
					{
						// Looks the country up by its id. If the result is null, has no bs_country
						// table or has no rows, Quality keeps its old value rather than being
						// cleared.
						DataSet ds=bizCon.SelectById(e.ProposedValue.ToString());
						if(ds!=null && ds.Tables.Contains("bs_country") && ds.Tables["bs_country"].Rows.Count>0)
						{
							e.Row["Quality"]=ds.Tables["bs_country"].Rows[0]["Quality"];
						}
					}
					// Ends the row's pending edit on both branches, so the Quality change takes
					// effect with the country change.
					e.Row.EndEdit();
					break;

			}//switch
			}
			finally
			{
			// The flag is turned back on even when the lookup throws, so later header changes
			// are still handled.
			headerColumnChangedEnable=true;
			}
		}// CustInfo_ColumnChanged


		/// <summary>
		/// Bindings on "vw_crm_cust.column" paths follow the current row that the binding context
		/// holds for dsCust. Lookup editors bind KeyValue and TextValue to an id and a code or name
		/// column, so both are written together. The mobile, linkman name, email, tel and fax
		/// editors bind to dv rather than dsCust.
		/// </summary>
		private void SetDataBinding()
		{
			txtAlias.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_alias");
			txt_en_name.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_name_en");
			txtnumber.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_number");
			txtName.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_name");
			
			lueOffice.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.relate_office_id");
			lueOffice.DataBindings.Add("TextValue",dsCust,"vw_crm_cust.relate_office_code");
			lueUser.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.relate_user_id");
			lueUser.DataBindings.Add("TextValue",dsCust,"vw_crm_cust.relate_user_code");
			lueUserFor.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.user_for_id");
			lueUserFor.DataBindings.Add("TextValue",dsCust,"vw_crm_cust.user_for");
			luePod.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.pod_id");
			luePod.DataBindings.Add("TextValue",dsCust,"vw_crm_cust.pod_name");
			txtQuality.DataBindings.Add("Text",dsCust,"vw_crm_cust.Quality");
			lueFirstYear.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.first_year");
			lueGroup.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.cust_group");
			lueType.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.cust_type");
			txtMobile.DataBindings.Add("EditValue",dv,"mobile");
			lueCountry.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.country");	
			txtZip.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_zip");	
			chkIsNew.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_status");
			chkIsAllot.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_allot");
			txtAllotUser.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.allot_user_name");
			dteAllotDate.DataBindings.Add("Value",dsCust,"vw_crm_cust.allot_date");
			chkPivot.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.is_pivot");
			chkbigCust.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.big_cust");
			txtAddr.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_address");
			txtWebsite.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.web_site");
			lueGrand.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.cust_grade");
			lueSource.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.cust_source");
			txtRemark.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.remark");
			lueCustProperty.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.cust_property");
			lueCustTrades.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.cust_trades");
			txtConventional.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.Conventional");
			txtSpecial.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.Special");
			txtOrder.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.order_require");
			lueCourier.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.courier_id");
			txtCourierAccount.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.courier_account");
			txtCredit.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.credit");
			txtYearTradeAmount.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.trade_amount_year");
			lueCompanySize.DataBindings.Add("KeyValue",dsCust,"vw_crm_cust.company_size");
			txtBank.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_account_bank");
			txtCurrency.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_account_currency");
			txtAccount.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_account");
			//联系方式
			grdLinkman.DataSource=dsCust.Tables["crm_linkman"];
			grdContact.DataSource=dsCust.Tables["crm_contact_record"];
			grdCallIn.DataSource=dsCust.Tables["crm_cust_call_in"];
			grdCallOff.DataSource=dsCust.Tables["crm_cust_call_off"];
			grdBusiness.DataSource=dsCust.Tables["crm_cust_business"];
			grdBring.DataSource=dsCust.Tables["crm_cust_bring"];
			txtLinkName.DataBindings.Add("EditValue",dv,"linkman_name");
			txtEmail.DataBindings.Add("EditValue",dv,"email");
			
			
			txtLinkmanTel.DataBindings.Add("EditValue",dv,"tel");
			txtLinkmanFax.DataBindings.Add("EditValue",dv,"fax");
			txtTel.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.tel");
			txtFax.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.fax");
			txtInputUser.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.input_user_code");
			dteInput.DataBindings.Add("Value",dsCust,"vw_crm_cust.input_date");
			txtCooperatorAppler.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cooperator_apply_user_code");
			dteCooperatorApple.DataBindings.Add("Value",dsCust,"vw_crm_cust.cooperator_apply_date");
			txtCooperatorApprover.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cooperator_approve_user_code");
			dteCooperatorApprove.DataBindings.Add("Value",dsCust,"vw_crm_cust.cooperator_approve_date");
			txtModifyUser.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.modify_user_code");
			dteModify.DataBindings.Add("Value",dsCust,"vw_crm_cust.modify_date");
			chkDeleted.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.deleted");
			txtDeletedReason.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.deleted_reason");
			chkBlack.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.is_black");
			txtBlackReason.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.to_black_reason");
			mmtQualityRequirements.DataBindings.Add("Text",dsCust,"vw_crm_cust.Quality_Requirements");
			mmtPackagingRequirements.DataBindings.Add("Text",dsCust,"vw_crm_cust.Packaging_Requirements");
			txtBreakReason.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.break_reason");
			txtCustDynamic.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.cust_dynamic");
			txtForwarderInfo.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.forwarder_info");
			mmtPaymentHabit.DataBindings.Add("Text",dsCust,"vw_crm_cust.payment_habit");
			mmtPaymentType.DataBindings.Add("Text",dsCust,"vw_crm_cust.payment_type");
			txtSailingDate.DataBindings.Add("EditValue",dsCust,"vw_crm_cust.sailing_date");
			mmtReceivePayDate.DataBindings.Add("Text",dsCust,"vw_crm_cust.receive_pay_date");
			mmtReceiveLCDate.DataBindings.Add("Text",dsCust,"vw_crm_cust.receive_lc_date");
			mmtProduct.DataBindings.Add("Text",dsCust,"vw_crm_cust.attention_product");
            txtDeclareAddr.DataBindings.Add("EditValue", dsCust, "vw_crm_cust.declare_addr");
            mmtMarks.DataBindings.Add("Text", dsCust, "vw_crm_cust.marks");
            mmtSideMarks.DataBindings.Add("Text", dsCust, "vw_crm_cust.side_marks");
		}//SetDataBinding

		#endregion

		#region Public方法

		/// <summary>
		/// Returns true straight away when no customer is loaded or the save button is hidden.
		/// Otherwise EndEdit runs first so that HasChanges also sees values still sitting in
		/// editors. Yes returns the save result, No discards the changes and defers to the base
		/// class, and any other answer (Cancel) returns false.
		/// </summary>
		public override bool CanClose()
		{
			if(IsEmpty || !btnSave.Visible)
				return true;
			EndEdit();
			if(dsCust.HasChanges())
			{
				string msg = Properties.Resources.SaveChanageData.ToString();
				DialogResult result=CMsgUtil.ShowQuestion(msg + "?",MessageBoxButtons.YesNoCancel);
				if(result==DialogResult.Yes)
					return _SaveData();
				if(result==DialogResult.No)
					dsCust.RejectChanges();
				else
					return false;
			}
			return base.CanClose();
		}//CanClose

		//作最后编辑处理
		private void EndEdit()
		{
			if(IsEmpty)
				return;
			// Focus first moves to the tab control, away from whichever editor holds it.
			// EndCurrentEdit then writes the bound header editors into the customer row.
			tbcCust.Select();
			this.BindingContext[dsCust.InnerTable].EndCurrentEdit();
			// For each grid, PostEditor writes the open cell's value. The row's EndEdit runs only
			// for a focused row handle of zero or more, because negative handles are not data
			// rows.
			grvLinkman.PostEditor();
			if(grvLinkman.FocusedRowHandle>=0)
				grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle).EndEdit();
			grvContact.PostEditor();
			if(grvContact.FocusedRowHandle>=0)
				grvContact.GetDataRow(grvContact.FocusedRowHandle).EndEdit();
			grvCallIn.PostEditor();
			if(grvCallIn.FocusedRowHandle>=0)
				grvCallIn.GetDataRow(grvCallIn.FocusedRowHandle).EndEdit();
			grvBusiness.PostEditor();
			if(grvBusiness.FocusedRowHandle>=0)
				grvBusiness.GetDataRow(grvBusiness.FocusedRowHandle).EndEdit();
			grvBring.PostEditor();
			if(grvBring.FocusedRowHandle>=0)
				grvBring.GetDataRow(grvBring.FocusedRowHandle).EndEdit();
		}//EndEdit

		//订阅消息传过来的参数
		public override void LoadData(string args)
		{
			// If CanClose answers false (the user cancelled), nothing is loaded and the current
			// customer stays on screen.
			base.LoadData (args);
			if(!this.CanClose())
				return;
			Hashtable param=CUtil.ParseFormArgs(args);
			action="edit";
			// action defaults to "edit", and any casing of "new" starts a new customer. Every
			// other action requires a "custid" argument; without it, param["custid"] is null and
			// ToString throws.
			if(param.Contains("action"))
				action=param["action"].ToString();

			if(action.ToUpper()=="NEW")
			{
				this.NewCust();
				return;
			}
			string custid=param["custid"].ToString();
			this.SearchData(custid);

			// The host form's navigation text is updated only when SearchData found a customer
			// row.
			if(drwCurrentCust!=null)
			{
				//新增导航
				Form frm = base.Parent.FindForm();
				SetText(frm.Controls);
			}

			this.SetLinkmanView(true);
			// A "tbl" value of "email" opens tab page 6, and any other value opens page 3.
			if(param.Contains("tbl"))
			{
				if(param["tbl"].ToString()=="email")
					tbcCust.SelectedTabPageIndex=6;
				else
					tbcCust.SelectedTabPageIndex=3;
			}
			
		}//LoadData


		#endregion

		#region Private方法

		//新建客户
		private void NewCust()
		{
			// action is set before the CanClose check. When NewCust is reached from LoadData,
			// CanClose has already run once.
			action="new";
			if(!this.CanClose())
				return;
			// Clearing dsCust empties every table before the new row goes in, so the form holds
			// exactly one customer.
			dsCust.Clear();
			DataRow ndr=dsCust.InnerTable.NewRow();
			ndr["cust_id"]=CurrentCustId=CUtil.NewId();
			ndr["cust_type"]=this.custType;
			// Flags are stored as the strings "T" and "F". The new customer starts as a customer
			// only, not deleted and not blacklisted, with its input and relate owner set to the
			// current session.
			ndr["deleted"]="F";
			ndr["is_black"]="F";
			ndr["is_cust"]="T";
			ndr["is_supplier"]="F";
			ndr["is_forwarder"]="F";
			ndr["is_courier"]="F";
			ndr["is_custom_broker"]="F";
			ndr["is_foreign_trader"]="F";
			ndr["is_other_cust"]="F";
			ndr["is_force_cust"]="F";
			ndr["input_date"]=DateTime.Now;
			ndr["input_user_code"]=CApp.CurrentSession.UserCode;
			ndr["input_user_id"]=CApp.CurrentSession.UserId;
			ndr["input_office_code"]=CApp.CurrentSession.OfficeCode;
			ndr["input_office_id"]=CApp.CurrentSession.OfficeID;
			ndr["relate_office_id"]=CApp.CurrentSession.OfficeID;
			ndr["relate_office_code"]=CApp.CurrentSession.OfficeCode;
			ndr["relate_user_id"]=CApp.CurrentSession.UserId;
			ndr["relate_user_code"]=CApp.CurrentSession.UserName;
			this.lueOffice.Text = CApp.CurrentSession.OfficeCode;
			this.lueUser.Text = CApp.CurrentSession.UserName;
			ndr["cust_status"]="T";//是否新客户
			
			//对客户编号进行判断
			if(CFunctionConfigUtil.CurrentConfig["crm.AutoCustNumber",CApp.CurrentSession.OfficeID].ToString()=="T")
			{
				this.txtnumber.Enabled=false;
			}

			// Type "3" customers get cooperator apply and approve stamps from the current user and
			// time at creation; DeleteCust refuses to delete this type.
			if(this.custType=="3")	
			{
				ndr["cooperator_apply_date"]=DateTime.Now;
				ndr["cooperator_apply_user_code"]=CApp.CurrentSession.UserCode;
				ndr["cooperator_apply_user_id"]=CApp.CurrentSession.UserId;
				ndr["cooperator_approve_date"]=DateTime.Now;
				ndr["cooperator_approve_user_code"]=CApp.CurrentSession.UserCode;
				ndr["cooperator_approve_user_id"]=CApp.CurrentSession.UserId;
			}
			// The customer row is added before the linkman so that the linkman's cust_id refers to
			// it. The one linkman is marked chief.
			dsCust.InnerTable.Rows.Add(ndr);
			//新增联系人
			DataRow linkdr=dsCust.Tables["crm_linkman"].NewRow();
			linkdr["linkman_id"]=CUtil.NewId();
			linkdr["cust_id"]=CurrentCustId;
			linkdr["deleted"]="F";
			linkdr["is_chief"]="T";
			dsCust.Tables["crm_linkman"].Rows.Add(linkdr);
			this.tbcCust.SelectedTabPage=tbpBase;
            //该窗口不是邮件信息传过来打开时才可以赋值。
            if (theEmailAddress == "")
            {
                Form frm = base.Parent.FindForm();
                CCltUtil.SetText(frm.Controls, this.Text.Trim(), Properties.Resources.newcust.ToString());
            }
			this.Text = Properties.Resources.newcust.ToString();
			RefreshControlState();
			// Linkman name and email are enabled so the chief linkman can be filled in straight
			// away.
			this.txtLinkName.Enabled = this.txtEmail.Enabled = true;
		}//NewCust


		//删除客户
		private void DeleteCust()
		{
			// Exits with no action when no customer is loaded, and refuses type "3" customers with
			// a message.
			if(IsEmpty)
				return;
			if(drwCurrentCust["cust_type"].ToString()=="3")
			{
				MessageBox.Show(Properties.Resources.CanNoDelCooperateCust);
				return;
			}
			if(CMsgUtil.ShowQuestion(Properties.Resources.DelCurrCust.ToString() + "?",MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
				// A row that was never saved is simply dropped through RejectChanges, with no
				// reason dialog and no save.
				if(drwCurrentCust.RowState==DataRowState.Added)
				{
					dsCust.RejectChanges();
				}
				else
				{
					// CanClose saves or discards other pending edits first, so the save below only
					// carries the deletion.
					if(!this.CanClose())
						return;
					if(frmReasonEdit.ShowForm()==DialogResult.OK)
					{
						// Deletion is a soft delete: the flag is set to "T" and the reason text
						// grows. Example: an empty old reason gets no leading line break; a
						// non-empty old reason is followed by "\r\n" before the new delete note,
						// operator, time and typed reason.
						drwCurrentCust["deleted"]="T";
						string oldReason=drwCurrentCust["deleted_reason"].ToString();
						drwCurrentCust["deleted_reason"]=oldReason + (oldReason==""?"":"\r\n") 
							+ Properties.Resources.DelCust.ToString() + "\r\n" 
							+Properties.Resources.Opertor +":" + CApp.CurrentSession.UserCode +"  "  
							+Properties.Resources.Time + ":"+DateTime.Now + "\r\n" + frmReasonEdit.Reason;
						drwCurrentCust.EndEdit();
						// On success the dataset is accepted and cleared, which leaves the form
						// empty. On failure, RejectChanges restores the deleted flag and the old
						// reason.
						if(this._SaveData())
						{
							dsCust.AcceptChanges();
							dsCust.Clear();
							MessageBox.Show(Properties.Resources.DelSucceed);
						}
						else
						{
							dsCust.RejectChanges();
						}
					}
				}
			}
			// Runs after a Yes, a No or a cancelled reason dialog. The early returns (no customer,
			// type "3", CanClose false) skip it.
			RefreshControlState();
		}//DeleteCust

		//刷新数据
		private void RefreshData()
		{
			// Reloads the same customer id from the data source. Cancelling the CanClose prompt
			// keeps the unsaved edits on screen.
			if(IsEmpty)
				return;
			if(!this.CanClose())
				return;
			this.SearchData(CurrentCustId);
		}//RefreshData

		#endregion
	}//End Class Defintion
}//End Namespace
