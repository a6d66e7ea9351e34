/*
 * Handles the customer edit form's button, tab, text-box and grid events, many of them by handing
 * off to edit methods of the same partial class such as AddRecord, EditRecord, DeleteRecord and
 * the call-log add and delete methods. Contacts are added as new rows of the crm_linkman table in
 * dsCust, and the first one is flagged as chief. The history tab builds a pipe-and-semicolon
 * filter string from its search boxes and pager and passes it to bizHistory.SearchHistory. It then
 * rewrites the coded values in each returned row as display text, binds the grid and sets the
 * pager's record count. E-mail text is split on commas and checked against several patterns, and
 * the box's background colour shows the result.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Client.Common;
using System.Text.RegularExpressions;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Summary description for FrmCustEdit.
	/// </summary>
	public partial class FrmCustEdit : PrivoVik.Client.Common.Client.frmBase
	{
		#region Event Handler..

		private void btnSetChiefLinkman_Click(object sender, System.EventArgs e)
		{
			SetChiefLinkman();
		}

		private void btnSendEmail_Click(object sender, System.EventArgs e)
		{
			// Nothing happens when no customer is loaded or no contact row has focus. A negative
			// FocusedRowHandle means no data row is focused, and in this grid type group rows also
			// have negative handles.
			if(IsEmpty || this.grvLinkman.FocusedRowHandle < 0) 
				return;

			System.Data.DataRow sinkRow = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle);

			// An empty email column stops here with a prompt, so the send form is never opened
			// without a recipient.
			if (sinkRow["email"].ToString()=="")
			{
				CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.InputEmail.ToString()+"!");
				return;
			}
			string pstrValue = "emailoptype=new;emailto=" + sinkRow["email"].ToString() + ";emailid=;";

			// The send form is created by type name at run time. If CreateObject does not yield a
			// Form, the click does nothing.
			System.Windows.Forms.Form frmForm = CApp.CreateObject("PrivoVik.EmailManage.Client.FrmSendEmail") as System.Windows.Forms.Form;
			if (frmForm != null)
			{
				this.MainFrom.AddForm(frmForm, pstrValue, false);
			}		
			
		}

		private void btnAddContactRecord_Click(object sender, System.EventArgs e)
		{
			AddRecord();
		}

		private void btnGroupContactRecord_Click(object sender, System.EventArgs e)
		{
			// Flips the group panel on or off, so the user can show or hide grouping of the
			// contact records.
			grvContact.OptionsView.ShowGroupPanel = !this.grvContact.OptionsView.ShowGroupPanel;
		}

		private void btnEditContactRecord_Click(object sender, System.EventArgs e)
		{
			EditRecord();
		}

		private void btnDeleteContactRecord_Click(object sender, System.EventArgs e)
		{
			DeleteRecord();
		}

		private void mnuNewContact_Click(object sender, System.EventArgs e)
		{
			if(IsEmpty)
				return;
			
			EndEdit();
			System.Data.DataRow drContact = dsCust.Tables["crm_linkman"].NewRow();
			// Each contact gets a fresh id from CUtil.NewId, is tied to the current customer and
			// starts as not deleted.
			drContact["linkman_id"] = CUtil.NewId();
			drContact["cust_id"] = CurrentCustId;
			drContact["deleted"] = "F";
			// The first contact becomes the chief contact ('T') and every later one is added as
			// 'F'. The count is read from the grid view, so it reflects the rows the view
			// currently shows.
			if(this.grvLinkman.RowCount == 0)
			{
				drContact["is_chief"] = "T";
			}
			else
			{
				drContact["is_chief"] = "F";
			}
			
			dsCust.Tables["crm_linkman"].Rows.Add(drContact);
		}

		private void tbcCust_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// The e-mail tab loads its list only on its first visit. GetEmail sets isloaded, so
			// later visits skip the reload.
			if(e.Page == this.tpcEmail&&!isloaded)
			{
                GetEmail();
			}
            
			// Attachments are read again on every visit to the attachment tab, using the current
			// customer id and row.
			if(e.Page==this.tbpAttachment)
			{			
				this.ctlAttachment1.GetAttachmentInfo(this.CurrentCustId,this.drwCurrentCust,false);
			}
		}
		#region 获取客户的email 
        /// <summary>
        /// Passes the customer id and a 'cusid|&lt;id&gt;' value list to the embedded e-mail
        /// control, calling its methods by name through CMailPart.Call, then marks the tab as
        /// loaded. For customer id C01 the value list is cusid|C01.
        /// </summary>
        private void GetEmail()
        {
            CMailPart.Call(uclEmailListAndShow1, "SetCustomerId", CurrentCustId);
            string valueList = string.Format("cusid|{0}", CurrentCustId);
            CMailPart.Call(uclEmailListAndShow1, "SetvalueList", valueList);
            isloaded = true;
        }
		#endregion
        
		private void txtName_Enter(object sender, System.EventArgs e)
		{
			// Entering the name box first runs the new-customer check dialog, then copies the name
			// into cust_name_en if that column is still empty.
			VerifyNameEmail();

			// Any exception while reading or writing the current row is swallowed, so entering the
			// box never raises an error.
			try		
			{
				// The English name is filled only when the name box has text and cust_name_en is
				// DBNull, null or an empty string. An existing English name is never overwritten.
				if(this.txtName.Text.Trim() != ""		
					&& ((this.drwCurrentCust["cust_name_en"]==System.DBNull.Value)
					||(this.drwCurrentCust["cust_name_en"]==null)
					||(this.drwCurrentCust["cust_name_en"].ToString()=="")))
					this.drwCurrentCust["cust_name_en"] = this.txtName.Text;
			}
			catch{}
		}

		/// <summary>
		/// Runs only when action is "new". It fills the check dialog with name, email, phone and
		/// fax and shows it modally. It then writes the returned name, fax and phone to the current
		/// customer row and the returned email to the first row of table 1 in dsCust. Because both
		/// the name and email boxes call it on Enter, the dialog can appear more than once.
		/// </summary>
		private void VerifyNameEmail()
		{
			if(IsEmpty)
				return;			

			if(action == "new")
			{
				frmVerify.custname = txtName.Text;
				frmVerify.email = this.txtEmail.Text;
				frmVerify.tel = this.txtTel.Text;
				frmVerify.fax= this.txtFax.Text;

				frmVerify.InitText();
				frmVerify.ShowDialog();

				// The dialog's result is not checked, so the write-back runs however the dialog
				// was closed. BeginEdit and EndEdit wrap the three column changes as one edit.
				System.Data.DataRow drTemp = drwCurrentCust;
				drTemp.BeginEdit();
				drTemp["cust_name"] = frmVerify.custname;
				drTemp["fax"] = frmVerify.fax;
				drTemp["tel"] = frmVerify.tel;
				drTemp.EndEdit();

				// The email goes only to the first row of the second table. If that table has no
				// rows, the returned email is dropped.
				if (dsCust.Tables[1].Rows.Count > 0)
				{
					System.Data.DataRow drLinktTemp = dsCust.Tables[1].Rows[0];
					drLinktTemp.BeginEdit();
					drLinktTemp["email"] = frmVerify.email;
					drLinktTemp.EndEdit();
				}

			}

		}

		private void txtEmail_Enter(object sender, System.EventArgs e)
		{
			VerifyNameEmail();
		}

        private void btnRemind_Click(object sender, System.EventArgs e)
        {
            // Opens the related schedule form for the current customer row.
            frmRelateSchedule.ShowForm(drwCurrentCust);
        }

        private void btnCustCat_Click(object sender, System.EventArgs e)
        {
            CustCat();
        }
        #region 往来记录
        //收件记录增加
        private void btnAddCallLog_Click(object sender, System.EventArgs e)
        {
            AddCallIn();
        }

        private void btnDelCallLog_Click(object sender, System.EventArgs e)
        {
            DeleteCallIn();
        }
        //发件记录增加
        private void btnAddCallOff_Click(object sender, System.EventArgs e)
        {
            AddCallOff();
        }

        private void btnDelCallOff_Click(object sender, System.EventArgs e)
        {
            DeleteCallOff();
        }
        //客户交流记录添加
        private void btnAddBusinessLog_Click(object sender, System.EventArgs e)
        {
            AddBusiness();
        }

        private void btnDelBusinessLog_Click(object sender, System.EventArgs e)
        {
            DeleteBusiness();

        }
        //带样记录增加

        private void btnAddBringLog_Click(object sender, System.EventArgs e)
        {
            AddBring();
        }
        private void btnDelBringLog_Click(object sender, System.EventArgs e)
        {
            DeleteBring();
        }
        #endregion
		#endregion

        /// <summary>
        /// When the form was opened with an e-mail address, the first row of table 1 gets that
        /// address and theEmailContain as the contact name. Rows[0] is indexed directly, so that
        /// table must already hold a row.
        /// </summary>
        private void FrmCustEdit_Load(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(theEmailAddress))
            {
                System.Data.DataRow drv = dsCust.Tables[1].Rows[0];
                drv.BeginEdit();
                drv["linkman_name"] = theEmailContain;
                drv["email"] = theEmailAddress;
                drv.EndEdit();
            }

        }

		/// <summary>
		/// Double-clicking the contact-record grid edits the focused record, just like the edit
		/// button.
		/// </summary>
		private void grdDBContact_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EditRecord();
		}

		private void mmtPaymentHabit_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}
        #region  添加日志记录

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchHistory();
        }
       

        /// <summary>
        /// Builds m_filter as key|value; pairs. It always starts with bill_ID for the current
        /// customer and always ends with the pager's page index and size, and each non-empty search
        /// box adds one pair. For customer C01, field box 'tel', no other boxes, page 0 and size
        /// 20, it gives bill_ID|C01;field_name|tel;pageindex|0;pagesize|20;
        /// </summary>
        private void SearchHistory()
        {
            m_filter = "";
            m_filter = "bill_ID|" + this.CurrentCustId + ";";
            if (!string.IsNullOrEmpty(this.txtFieldName.Text.ToString()))
            {
                m_filter = m_filter + "field_name|" + this.txtFieldName.Text.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(this.txtOriginal.Text.ToString()))
            {
                m_filter = m_filter + "field_orignal_value|" + this.txtOriginal.Text.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(this.txtCurrent.Text.ToString()))
            {
                m_filter = m_filter + "field_current_value|" + this.txtCurrent.Text.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(this.lkpmodifier.Text.ToString()))
            {
                m_filter = m_filter + "modifer_name|" + this.lkpmodifier.Text.ToString() + ";";
            }
            // The date edit counts as empty when its value is null or equals the mask placeholder
            // ____-__-__. Only a real value adds the modifer_datetime pair.
            if ((this.dteModifieTime.EditValue ?? "____-__-__").ToString() != "____-__-__")
            {
                m_filter = m_filter + "modifer_datetime|" + this.dteModifieTime.EditValue.ToString() + ";";
            }
            this.m_filter = this.m_filter + "pageindex|" + this.pgcHistory.PageIndex.ToString() + ";pagesize|" + this.pgcHistory.PageSize.ToString() + ";";
            // The result is read with the page of history rows in table 0 and the total record
            // count in table 1.
            dsHistorylist = bizHistory.SearchHistory(m_filter);
            if (dsHistorylist != null && dsHistorylist.Tables.Count > 0 && dsHistorylist.Tables[0].Rows.Count > 0)
            {
                // Each row's stored values are rewritten in place for display. The field_name
                // picks the lookup, and a name that matches none of the listed ones keeps its raw
                // values.
                foreach (DataRow dr in dsHistorylist.Tables[0].Rows)
                {
                    string cat_id = "";
                    string orignalvalue = "";
                    string currentvalue = "";
                    //客户等级
                    if (dr["field_name"].ToString() == "客户等级" || dr["field_name"].ToString() == "客户行业" || dr["field_name"].ToString()=="客户来源" || dr["field_name"].ToString()=="客户类型")
                    {
                        // For these four coded fields, the type_id is looked up by field name in
                        // the code type table. If none is found, cat_id stays empty and both
                        // dictionary queries use an empty type id.
                        System.Data.DataSet dstemp1 = bizCodetype.SelectByField(new string[] { "type_id" },"type_name",dr["field_name"].ToString());
                        if (dstemp1 != null && dstemp1.Tables.Count > 0 && dstemp1.Tables[0].Rows.Count > 0)
                        {
                            cat_id = dstemp1.Tables[0].Rows[0][0].ToString();
                        }

                        // Two separate dictionary queries turn the old code and the new code into
                        // display_value text.
                        CXmlCriteria xl = new CXmlCriteria("bs_codedict");
                        xl.Filters.Filters.Add(new CXmlFilter("type_id",cat_id));
                        xl.Filters.Filters.Add(new CXmlFilter("code_cd",dr["field_orignal_value"].ToString()));
                        System.Data.DataSet dstemp = this.bizCodedict.Select(xl.GetXml());
                        CXmlCriteria xl1 = new CXmlCriteria("bs_codedict");
                        xl1.Filters.Filters.Add(new CXmlFilter("type_id", cat_id));
                        xl1.Filters.Filters.Add(new CXmlFilter("code_cd", dr["field_current_value"].ToString()));
                        System.Data.DataSet dstemp2 = this.bizCodedict.Select(xl1.GetXml());
                        if (dstemp != null && dstemp.Tables.Count > 0 && dstemp.Tables[0].Rows.Count > 0)
                        {
                            // With more than one matching entry, each display value is followed by
                            // ';'. A single entry is used as is, with no separator. Matches 'A'
                            // and 'B' give 'A;B;', one match 'A' gives 'A', and no match leaves an
                            // empty string.
                            if (dstemp.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dr1 in dstemp.Tables[0].Rows)
                                {
                                    orignalvalue = orignalvalue + dr1["display_value"].ToString() + ";";
                                }

                            }
                            else
                            {
                                orignalvalue = dstemp.Tables[0].Rows[0]["display_value"].ToString();
                            }
                        }
                        if (dstemp2 != null && dstemp2.Tables.Count > 0 && dstemp2.Tables[0].Rows.Count > 0)
                        {
                            if (dstemp2.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dr1 in dstemp2.Tables[0].Rows)
                                {
                                    currentvalue = currentvalue + dr1["display_value"].ToString() + ";";
                                }

                            }
                            else
                            {
                                currentvalue = dstemp2.Tables[0].Rows[0]["display_value"].ToString();
                            }
                        }
                        // The raw codes are replaced even when no lookup matched, and in that case
                        // the cell becomes an empty string.
                        dr["field_orignal_value"] = orignalvalue;
                        dr["field_current_value"] = currentvalue;
                        dr.EndEdit();
                    }
                    //国家
                    if (dr["field_name"].ToString() == "国家")
                    {
                        string orignalcountry = "";
                        string currentcountry = "";
                            // Both ids are turned into country_name through bizCon, and an id with
                            // no match becomes an empty string.
                            System.Data.DataSet dstemp = this.bizCon.SelectById(dr["field_orignal_value"].ToString());
                            System.Data.DataSet dstemp1 = this.bizCon.SelectById(dr["field_current_value"].ToString());
                            if (dstemp != null && dstemp.Tables.Count > 0 && dstemp.Tables[0].Rows.Count > 0)
                            {
                                orignalcountry = dstemp.Tables[0].Rows[0]["country_name"].ToString();
                            }
                            if (dstemp1 != null && dstemp1.Tables.Count > 0 && dstemp1.Tables[0].Rows.Count > 0)
                            {
                                currentcountry = dstemp1.Tables[0].Rows[0]["country_name"].ToString();
                            }
                            dr["field_orignal_value"] = orignalcountry;
                            dr["field_current_value"] = currentcountry;
                            dr.EndEdit();
                        
                    }
                    //快递公司
                    if (dr["field_name"].ToString() == "快递公司")
                    {
                        string orignalcompany = "";
                        string currentcompany = "";
                        // For this field the stored values are ids in the customer table, so the
                        // displayed text is cust_name from bizCrmCustInfo. An unmatched id becomes
                        // an empty string.
                        System.Data.DataSet dstemp = this.bizCrmCustInfo.SelectById(dr["field_orignal_value"].ToString());
                        System.Data.DataSet dstemp1 = this.bizCrmCustInfo.SelectById(dr["field_current_value"].ToString());
                        if (dstemp != null && dstemp.Tables.Count > 0 && dstemp.Tables[0].Rows.Count > 0)
                        {
                            orignalcompany = dstemp.Tables[0].Rows[0]["cust_name"].ToString();
                        }
                        if (dstemp1 != null && dstemp1.Tables.Count > 0 && dstemp1.Tables[0].Rows.Count > 0)
                        {
                            currentcompany = dstemp1.Tables[0].Rows[0]["cust_name"].ToString();
                        }
                        dr["field_orignal_value"] = orignalcompany;
                        dr["field_current_value"] = currentcompany;
                        dr.EndEdit(); 
                    }
                    //客户组
                    if (dr["field_name"].ToString() == "客户组")
                    {
                        string orignalgroup = "";
                        string currentgroup = "";
                        // Group ids are resolved through bizCrmGroup, and every returned
                        // group_name is followed by ';', even when there is only one. A single
                        // group 'G1' gives 'G1;'.
                        System.Data.DataSet dstemp = this.bizCrmGroup.SelectById(dr["field_orignal_value"].ToString());
                        System.Data.DataSet dstemp1 = this.bizCrmGroup.SelectById(dr["field_current_value"].ToString());
                        if (dstemp != null && dstemp.Tables.Count > 0 && dstemp.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in dstemp.Tables[0].Rows)
                            {
                                orignalgroup = orignalgroup + dr1["group_name"].ToString()+";";
                            }
                        }
                        if (dstemp1 != null && dstemp1.Tables.Count > 0 && dstemp1.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in dstemp1.Tables[0].Rows)
                            {
                                currentgroup = currentgroup + dr1["group_name"].ToString() + ";";
                            }
                        }
                        dr["field_orignal_value"] = orignalgroup;
                        dr["field_current_value"] = currentgroup;
                        dr.EndEdit();
                    }
                    //质量要求
                    if (dr["field_name"].ToString() == "质量要求" || dr["field_name"].ToString() == "包装要求" || dr["field_name"].ToString() == "付款方式" || dr["field_name"].ToString() == "付款习惯" || dr["field_name"].ToString() == "收到水单后到款时间" || dr["field_name"].ToString() == "收到客户L/C副本后正本到达时间")
                    {
                        string orignalcontain = "";
                        string currentcontain = "";
                        // For these free-text fields only the CRLF line breaks change: each
                        // becomes ';', so a value fits on one grid line. 'a\r\nb' becomes 'a;b'.
                        orignalcontain = dr["field_orignal_value"].ToString().Replace("\r\n", ";");
                        currentcontain = dr["field_current_value"].ToString().Replace("\r\n", ";");
                        
                        dr["field_orignal_value"] = orignalcontain;
                        dr["field_current_value"] = currentcontain;
                        dr.EndEdit();

                    }
                    //是否重点
                    if (dr["field_name"].ToString() == "是否重点" || dr["field_name"].ToString() == "是否大客户")
                    {
                        // These flag fields hold T or F. T maps to one display word, and anything
                        // else, including an empty value, maps to the other.
                        if (dr["field_orignal_value"].ToString() == "T")
                        {
                            dr["field_orignal_value"] = "是";
                            dr.EndEdit();
                        }
                        else
                        {
                            dr["field_orignal_value"] = "否";
                            dr.EndEdit();
                        }
                        if (dr["field_current_value"].ToString() == "T")
                        {
                            dr["field_current_value"] = "是";
                            dr.EndEdit();
                        }
                        else
                        {
                            dr["field_current_value"] = "否";
                            dr.EndEdit();
                        }
                    }
                }
            }
            
           // The grid is unbound before rebinding. If the search returned null, the grid stays
           // empty and the pager keeps its old count.
           this.grdHistory.DataSource = null;
           if (dsHistorylist == null)
               return;
           grdHistory.DataSource = dsHistorylist.Tables[0];
           
           // The pager's total record count comes from the first cell of table 1.
           this.pgcHistory.RecordCount = Convert.ToInt32(dsHistorylist.Tables[1].Rows[0][0]);
        }
        /// <summary>
        /// Each pager click reruns the whole search, and SearchHistory picks up the new PageIndex
        /// and PageSize from the pager.
        /// </summary>
        private void pgcHistory_PageClick(int pageIndex)
        {
            SearchHistory();
        }
        #endregion
        /// <summary>
        /// Returns true if any of four patterns matches, or if '@' sits after the first character
        /// and a '.' sits beyond index 2 (&amp;&amp; binds tighter than ||). The first and third
        /// patterns are not anchored at the end, so a match inside the text is enough. 'a@b' fails
        /// every test, while 'abc.d@x' passes through the final index check alone.
        /// </summary>
        private bool checkemail(string email)
        {
            return Regex.IsMatch(email, @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*") || System.Text.RegularExpressions.Regex.IsMatch(email, "^\\s*([A-Za-z0-9_-]+(\\.\\w+)*@(\\w+\\.)+\\w{2,3})\\s*$") || System.Text.RegularExpressions.Regex.IsMatch(email, "^([a-zA-Z0-9_-])+@([a-zA-Z0-9_-])+(\\.[a-zA-Z0-9_-])") || System.Text.RegularExpressions.Regex.IsMatch(email, "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$") || email.IndexOf("@") >= 1 && email.IndexOf(".") > 2;
        }

        /// <summary>
        /// Once the address box validates, its text is copied to the declare-address box only when
        /// that box is empty or whitespace, so an existing declare address is kept. Exceptions are
        /// swallowed.
        /// </summary>
        private void txtAddr_Validated(object sender, System.EventArgs e)
        {
                try
                {
                    if (this.txtAddr.Text.Trim() != ""
                        && ((this.txtDeclareAddr.Text.Trim() == "")
                        || (this.txtDeclareAddr.Text == null)
                        || (this.txtDeclareAddr.Text == "")))
                        this.txtDeclareAddr.Text = this.txtAddr.Text;
                }
                catch
                {
                }
        }

        private void txtName_Validated(object sender, System.EventArgs e)
        {

        }


        #region  刷新邮箱列表

        private void btnRefreshCustEmail_Click(object sender, System.EventArgs e)
        {
            // With a customer id, the customer's email list is refreshed through bizCustOp first,
            // and then the embedded control reloads its list by name through CMailPart.Call.
            // Without an id, the click does nothing.
            if (!string.IsNullOrEmpty(this.CurrentCustId))
            {
                bizCustOp.RefreshCustEmail(this.CurrentCustId);
                CMailPart.Call(uclEmailListAndShow1, "Refreshlist");
            }
        }
        #endregion

        #region  检查邮箱格式

        /// <summary>
        /// Colours the email box as the user types: white when it is empty or valid, light coral
        /// when CheckEmailErr finds any bad address. The colour is set only when it differs from
        /// the target colour.
        /// </summary>
        private void txtEmail_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.txtEmail.Text.Trim()== "")
            {
                this.txtEmail.BackColor=System.Drawing.Color.White;
            }
            else
            {
                this.CheckEmailErr(this.txtEmail.Text.Trim());
                if (!this.EmailErr)
                {
                    if ((this.txtEmail.BackColor != System.Drawing.Color.White))
                    {
                        this.txtEmail.BackColor=System.Drawing.Color.White;
                        return;
                    }
                    return;
                }
                if (this.txtEmail.BackColor != Color.LightCoral)
                {
                    this.txtEmail.BackColor=System.Drawing.Color.LightCoral;
                }
            }
        }
        // 检查输入的邮箱格式是否正确
        private void CheckEmailErr(string email)
        {
            if (email!="")
            {
                string emailText = email.ToString();
                string[] ar = emailText.Split(',');
                EmailErr = false;
                for (int i = 0; i < ar.Length; i++)
                {
                    if (!checkemail(ar[i].ToString()))
                    {

                        this.EmailErr = true;
                        // 邮箱格式不对
                    }



                }
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer components container when called with disposing true, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
