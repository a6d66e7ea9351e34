/*
 * Backs the customer edit form's data work: checking required input, saving the customer and its
 * child tables, reloading, cancelling, and managing linkmen, contact records and other child rows.
 * Each change is made in the in-memory DataSet dsCust, usually after EndEdit flushes pending
 * control edits. _SaveData runs checks and auto-numbering and sends GetChanges() to the server. It
 * then reloads the customer through SearchData, which clears dsCust and merges fresh rows.
 * RefreshControlState runs after loads and cancels so that tabs and buttons match whether the
 * customer is empty, new or already saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
namespace PrivoVik.CRM.Client
{
    public  partial class FrmCustEdit : frmBase
    {
        /// <summary>
        /// 校验必输项是否为空
        /// </summary>
        /// <returns></returns>
        private bool CheckNotNullValue()
        {
            // Nothing is loaded, so there is nothing to check; returning true lets callers go on.
            if (IsEmpty)
                return true;
            // Every failed rule appends one line ending in "!\r\n", so the user sees all problems
            // in a single message box instead of one at a time.
            string strMsg = "";
            if (this.txtName.Text == "")
                strMsg += PrivoVik.CRM.Client.Properties.Resources.CustNameNull + "!\r\n";
            // Office-level switches decide which fields are mandatory; a rule applies only when
            // its setting reads "T".
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["crm.LinkMan", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                if (this.txtLinkName.Text == "")
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.LinkmanNoNull + "!\r\n";
            }
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["crm.MustEmail", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                if (this.txtEmail.Text == "")
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.LinkmanEmailNoNull + "!\r\n";
                // The check runs on the trimmed address, and its outcome is read back from
                // EmailErr on the next line.
                CheckEmailErr(this.txtEmail.Text.Trim());
                if (EmailErr)
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.EmailErr + "!\r\n";
            }

            // The linkman grid is checked only when it has rows; an empty grid adds no email
            // messages and copies no phone numbers.
            if (this.grvLinkman.RowCount > 0)
            {
                System.Text.RegularExpressions.Regex crSubject = new System.Text.RegularExpressions.Regex(txtEmail.RegexExpress);
                // Collects every address seen so far across all linkman rows, so a duplicate is
                // caught even when the two copies are in different rows.
                System.Collections.ArrayList depCodesList = new System.Collections.ArrayList();
                int iEmail = 0;
                int iFaile = 0;
                int FaileCount = 0;
                for (int i = 0; i < this.grvLinkman.RowCount; i++)
                {
                    if (this.grvLinkman.GetDataRow(i)["email"].ToString() != "")
                    {
                        string[] emails = this.grvLinkman.GetDataRow(i)["email"].ToString().Split(',');
                        for (int j = 0; j < emails.Length; j++)
                        {
                            if (!checkemail(emails[j]))
                                iEmail++;
                            if (depCodesList.Contains(emails[j]))
                                iFaile++;
                            depCodesList.Add(emails[j]);
                        }

                        // The user table is queried with the whole email cell, not with the split
                        // addresses. Any match counts as an email already in use.
                        PrivoVik.Common.CXmlCriteria crit = new PrivoVik.Common.CXmlCriteria("bs_user");
                        crit.Filters.Filters.Add(new PrivoVik.Common.CXmlFilter("email",this.grvLinkman.GetDataRow(i)["email"].ToString()));

                        DataSet ds = this.bizUser.Select(new string[] { "email" }, crit.GetXml(0,100),out FaileCount);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            iFaile++;
                        }
                    }
                    // The first grid row inherits the header's phone and fax, but only when both
                    // of its own values are blank, so values already entered there are kept.
                    if (i == 0)
                    {
                        DataRow nrow = this.grvLinkman.GetDataRow(i);
                        if (nrow != null)
                        {
                            if (nrow["tel"].ToString() == "" && nrow["fax"].ToString() == "")
                            {
                                nrow.BeginEdit();
                                nrow["tel"] = this.txtTel.Text;
                                nrow["fax"] = this.txtFax.Text;
                                nrow.EndEdit();
                            }
                        }
                    }
                }
                // Format errors and duplicate or used addresses are reported once each, however
                // many rows triggered them.
                if (iEmail > 0)
                {
                    strMsg += "联系人列表中邮件格式错误!\r\n";
                }
                if (iFaile > 0)
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.EmailNoUsed.ToString() + "!\r\n";


            }

            // With the "crm.MustInput" switch on, the country, customer number, grade, source and
            // group must all be filled.
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["crm.MustInput", PrivoVik.Common.CApp.CurrentSession.OfficeID] == "T")
            {
                if (this.lueCountry.KeyValue == null || this.lueCountry.KeyValue == "")
                {
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.CountryNull + "!\r\n";
                }

                if (string.IsNullOrEmpty(this.txtnumber.Text ))
                {
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.CustNum.ToString() + "!\r\n";
                }

                if (string.IsNullOrEmpty(this.lueGrand.Text))
                {
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.CustGrand .ToString()+ "!\r\n";
                }
                if (string.IsNullOrEmpty(this.lueSource.Text))
                {
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.CustSource .ToString()+ "!\r\n";
                }

                if (string.IsNullOrEmpty(this.lueGroup.Text))
                {
                    strMsg += PrivoVik.CRM.Client.Properties.Resources.CustGroup.ToString() + "!\r\n";
                }
            }

            // An empty message means every rule passed; otherwise the gathered text is shown and
            // the save is stopped.
            if (strMsg != "")
            {

                PrivoVik.Common.CMsgUtil.ShowMessage(strMsg);
                return false;

            }
            return true;
        }
        /// <summary>
        /// 对数据集的属性进行编辑
        /// </summary>
        private void SaveData()
        {
            {
                // Shows the success message only when _SaveData reports a real save, or when there
                // was nothing to save.
                if (IsEmpty) return;
                if (this._SaveData())
                {

                    PrivoVik.Common.CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SaveSucceed.ToString());

                }
            }
        }
        /// <summary>
        /// Validates and saves the current customer and all changed child rows, then reloads it.
        /// Returns false on any failed check or server error, and true when the save worked or
        /// there was nothing to save.
        /// </summary>
        private bool _SaveData()
        {
            if (IsEmpty) return true;
            // Flushes pending edits from the bound controls into the rows, so that RowState and
            // the checks below see the latest values.
            EndEdit();
            DataSet ds;
            //校验客户简称
            if (this.drwCurrentCust.RowState == DataRowState.Added)
            {
                if (this.drwCurrentCust["cust_alias"].ToString() != "")
                {
                    // New customers with an alias are checked against the server. A match on
                    // another cust_id means the alias is taken, so focus returns to the alias box
                    // and nothing is saved.
                    ds = bizCustOp.VerifyCustomers(ParamString);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (this.drwCurrentCust["cust_id"].ToString() != ds.Tables[0].Rows[0]["cust_id"].ToString())
                        {
                            MessageBox.Show(PrivoVik.CRM.Client.Properties.Resources.VerifyCustAbb);
                            this.txtAlias.Focus();
                            return false;
                        }
                    }
                }
                // With automatic naming on and a blank name, the next "cust_number" sequence value
                // is appended to the configured name prefix, and the English name copies the
                // result.
                if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["crm.AutoCustName", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    if (this.drwCurrentCust["cust_name"].ToString() == "")
                    {
                        Custno = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("cust_number", PrivoVik.Common.CApp.CurrentSession.OfficeID, "");

                        this.drwCurrentCust["cust_name"] = PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["crm.CustName", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() + Custno;
                        this.drwCurrentCust["cust_name_en"] = this.drwCurrentCust["cust_name"];
                    }
                }
                if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["crm.AutoCustNumber", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    // The number field reuses Custno when one is already set, so a name and number
                    // made in the same save share one sequence value. Otherwise a fresh sequence
                    // value is drawn.
                    if (this.drwCurrentCust["cust_number"].ToString() == "")
                    {
                        if (Custno != "")
                        {
                            this.drwCurrentCust["cust_number"] = Custno;
                        }
                        else
                        {
                            this.drwCurrentCust["cust_number"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("cust_number", PrivoVik.Common.CApp.CurrentSession.OfficeID, "");
                        }
                    }
                };
            }
            // When the user_for owner of a saved customer changes, the previous owner is kept in
            // old_user before the save.
            if (this.drwCurrentCust.RowState == DataRowState.Modified && this.drwCurrentCust["user_for", DataRowVersion.Original].ToString() != this.drwCurrentCust["user_for", DataRowVersion.Current].ToString())
            {
                this.drwCurrentCust["old_user"] = this.drwCurrentCust["user_for", DataRowVersion.Original].ToString();
            }

            // The required-field checks run after auto-naming, so a generated name is already in
            // the row when they run.
            if (!CheckNotNullValue()) return false;
            this.txtEmail.Text = this.txtEmail.Text.ToString().Trim();
            // With no pending changes in any table, the method skips the server call and the
            // reload and returns true.
            if (!this.dsCust.HasChanges()) return true;
            // A second check, over the form and the changed rows only; a failure stops the save
            // before anything is sent.
            if (!PrivoVik.Client.Controls.CMustInputUtil.Validate(this, this.dsCust.GetChanges())) return false;
            // The token from BeginException is handed back to EndException after the save, the
            // history write and the reload have all finished.
            int i = CExceptionUtil.BeginException();
            try
            {
                // Rows that already exist are stamped with the current user and time; new rows are
                // not stamped here.
                if (this.drwCurrentCust.RowState == DataRowState.Modified ||
                    this.drwCurrentCust.RowState == DataRowState.Unchanged)//已上战写入修改人的ID信息
                {
                    this.drwCurrentCust["modify_user_id"] = PrivoVik.Common.CApp.CurrentSession.UserId;
                    this.drwCurrentCust["modify_user_code"] = PrivoVik.Common.CApp.CurrentSession.UserCode;
                    this.drwCurrentCust["modify_date"] = DateTime.Now;
                    this.drwCurrentCust.EndEdit();
                }

                this.drwCurrentCust["tel"] = this.txtTel.Text;
                this.drwCurrentCust["fax"] = this.txtFax.Text;
                this.drwCurrentCust.EndEdit();

                // A newly added customer gets its tab and form caption set from its name. Names of
                // up to 8 characters are used whole, and longer ones are cut. For example
                // "ABCDEFGHIJ" gives the customer label followed by "-ABCDEFGH...".
                if (IsNew)
                {
                    Form frm = this.Parent.FindForm();
                    if (drwCurrentCust["cust_name"].ToString().Length <= 8)
                    {
                        PrivoVik.Client.Common.Client.CCltUtil.SetText(frm.Controls, this.Text.Trim(), PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString());
                        this.Text = PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString();
                    }
                    else
                    {
                        PrivoVik.Client.Common.Client.CCltUtil.SetText(frm.Controls, this.Text.Trim(), PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString().Substring(0, 8) + "...");
                        this.Text = PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString().Substring(0, 8) + "...";
                    }
                }
                // GetChanges is called separately for the save and for the history call. Both see
                // the same pending changes because dsCust is only cleared later, by SearchData.
                this.bizCustOp.SaveData(this.dsCust.GetChanges());

                this.bizHistory.SaveHistory(this.dsCust.GetChanges(), CurrentCustId, "客户信息");
                if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["crm.UpdateCustInfo", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    // When the "crm.UpdateCustInfo" switch is on, the server is asked to refresh
                    // related CRM data, using a "cust|<id>" parameter.
                    bizCustOp.UpdateCrmInfo("cust|" + drwCurrentCust["cust_id"].ToString());
                }

                // The reload replaces dsCust with server data, so new rows come back as saved rows
                // and RefreshControlState shows the full set of tabs.
                this.SearchData(CurrentCustId);
                CExceptionUtil.EndException(i);

            }
            catch (Exception e)
            {
                // Any failure in the save, the history write or the reload shows the exception
                // text and returns false.
                PrivoVik.Common.CMsgUtil.ShowMessage(e.Message.ToString());
                return false;

            }
            return true;
        }
        /// <summary>
        /// Walks the control tree and renames any tab page whose caption matches this form's
        /// current caption, using the same 8-character cut as _SaveData. Only CollapsibleSplitter
        /// and Panel containers are searched further, and controls of any other type are skipped.
        /// </summary>
        private void SetText(Control.ControlCollection ctl)
        {
            foreach (Control c in ctl)
            {
                // Types are matched by their short class name, so a subclass with a different name
                // does not match any case.
                switch (c.GetType().Name.ToString())
                {
                    case "CollapsibleSplitter":
                        SetText(((PrivoVik.Client.Controls.CollapsibleSplitter)c).Controls);
                        break;
                    case "XtraTabControl":
                        foreach (DevExpress.XtraTab.XtraTabPage t in ((DevExpress.XtraTab.XtraTabControl)c).TabPages)
                        {
                            // The old caption is the key for the match, so this.Text is updated
                            // right after each rename to keep both captions the same.
                            if (t.Text.Trim() == this.Text.Trim())
                            {
                                if (drwCurrentCust["cust_name"].ToString().Length > 8)
                                {
                                    t.Text = PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString().Substring(0, 8) + "...";
                                    this.Text = t.Text;
                                }
                                else
                                {
                                    t.Text = PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString();
                                    this.Text = t.Text;
                                }
                            }
                        }
                        break;
                    case "TabControl":
                        foreach (TabPage t in ((TabControl)c).TabPages)
                        {
                            if (t.Text.Trim() == this.Text.Trim())
                            {
                                if (drwCurrentCust["cust_name"].ToString().Length > 8)
                                {
                                    t.Text = PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString().Substring(0, 8) + "...";
                                    this.Text = t.Text;
                                }
                                else
                                {
                                    t.Text = PrivoVik.CRM.Client.Properties.Resources.customer.ToString() + "-" + drwCurrentCust["cust_name"].ToString();
                                    this.Text = t.Text;
                                }
                            }
                        }
                        break;
                    case "Panel":
                        SetText(((Panel)c).Controls);
                        break;
                }
            }
        }
        /// <summary>
        /// Loads one customer into dsCust by id, replacing whatever was loaded before.
        /// </summary>
        private void SearchData(string custId)
        {
            try
            {
                // Clearing first means a failed or empty lookup leaves the form empty, not showing
                // the previous customer.
                this.dsCust.Clear();
                this.CurrentCustId = "";
                // An empty id returns here, so SearchHistory and RefreshControlState are skipped.
                if (custId == null || custId == "") return;
                DataSet ds = this.bizCustOp.GetCustById(custId);
                // The customer counts as found only when the "vw_crm_cust" table has a row.
                // CurrentCustId is set only then, though the history and control state are
                // refreshed either way.
                if (ds != null && ds.Tables["vw_crm_cust"].Rows.Count > 0)
                {
                    this.dsCust.Merge(ds);
                    this.CurrentCustId = custId;
                }
                SearchHistory();
                RefreshControlState();
            }
            catch
            {
                // Any load error, such as a missing row or no permission, shows one fixed message
                // and leaves dsCust cleared.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
        }

        /// <summary>
        /// Reverts all unsaved changes after the user confirms, and does nothing when there are no
        /// changes.
        /// </summary>
        private void CancelData()
        {
            EndEdit();
            if (IsEmpty || !this.dsCust.HasChanges()) return;
            if (CMsgUtil.ShowQuestion(PrivoVik.CRM.Client.Properties.Resources.CancleUpdate.ToString() + "?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // RejectChanges also removes rows added since the last accept, so cancelling a
                // brand-new customer can leave the form empty; NewCust then starts a fresh blank
                // customer.
                this.dsCust.RejectChanges();
                if (IsEmpty) NewCust();
            }
            RefreshControlState();
        }

        private void AddLinkman()
        {
            if (IsEmpty) return;
            EndEdit();
            // The new linkman is not added to the table until the dialog returns OK, so cancelling
            // the dialog throws the row away.
            DataRow drwLinkman = this.dsCust.Tables["crm_linkman"].NewRow();
            drwLinkman["linkman_id"] = PrivoVik.Common.CUtil.NewId();
            drwLinkman["cust_id"] = CurrentCustId;
            drwLinkman["deleted"] = "F";
            drwLinkman["is_chief"] = "F";
            if (frmLinkman.ShowForm(drwLinkman) == DialogResult.OK)
                this.dsCust.Tables["crm_linkman"].Rows.Add(drwLinkman);
        }

        /// <summary>
        /// Loads a customer by id or, when no id is given, by email. This overload has no exception
        /// handling.
        /// </summary>
        private void SearchData(string custId, string email)
        {
            this.dsCust.Clear();
            CurrentCustId = "";
            if (string.IsNullOrEmpty(custId))
            {
                // The email search sends an "email|<address>" parameter and loads only the first
                // customer returned, even when several match.
                DataSet ds = this.bizCustOp.SearchCust(String.Format("email|{0}", email));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataSet dsFound = this.bizCustOp.GetCustById(ds.Tables[0].Rows[0]["cust_id"].ToString());
                    this.dsCust.Merge(dsFound);
                    CurrentCustId = dsFound.Tables[0].Rows[0]["cust_id"].ToString();
                }
            }
            else
            {
                CurrentCustId = custId;
                DataSet ds = this.bizCustOp.GetCustById(custId);
                this.dsCust.Merge(ds);
            }
            RefreshControlState();
        }

        /// <summary>
        /// Removes the focused linkman. Unsaved rows are dropped locally; saved rows are deleted on
        /// the server at once, not at the next Save.
        /// </summary>
        private void DeleteLinkman()
        {
            if (IsEmpty || this.grvLinkman.FocusedRowHandle < 0) return;
            EndEdit();
            DataRow drwLinkman = this.grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            // Calling Delete on a row still in the Added state removes it from the table, so
            // nothing reaches the server.
            if (drwLinkman.RowState == DataRowState.Added)
            {
                drwLinkman.Delete();
                return;
            }

            // The chief linkman cannot be deleted; another linkman must be made chief first.
            if (drwLinkman["is_chief"].ToString().ToUpper() == "T")
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.CanDelLinkMan.ToString());
                return;
            }

            bizCustOp.DeleteLinkMan(grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle)["linkman_id"].ToString());
            // The server delete has already happened, so the form reloads to show the current
            // linkman list.
            this.RefreshData();
            CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.DelSucceed.ToString());
        }

        private void VisibleLinkmanDeleteData()
        {
            SetLinkmanView(false);
        }

        /// <summary>
        /// Marks the focused linkman as not deleted. Under the deleted-only filter the row then
        /// leaves the view, and it is stored at the next Save.
        /// </summary>
        private void RevertLinkman()
        {
            if (IsEmpty || this.grvLinkman.FocusedRowHandle < 0)
                return;
            EndEdit();
            DataRow drwLinkman = this.grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            drwLinkman["deleted"] = "F";
            drwLinkman.EndEdit();
        }

        private void VisibleLinkmanNormalData()
        {
            SetLinkmanView(true);
        }

        /// <summary>
        /// Switches the linkman list between active rows (deleted='F') and soft-deleted rows
        /// (deleted='T'). While deleted rows are shown, add, set-chief and delete are disabled, and
        /// the revert and back buttons are shown.
        /// </summary>
        private void SetLinkmanView(bool normal)
        {
            this.btnRevertData.Visible = this.btnVisibleNormal.Visible = !normal;
            this.btnAddLinkman.Enabled = this.btnSetChiefLinkman.Enabled = this.btnDeleteLinkman.Enabled = normal;
            if (normal)
            {
                this.dvLinkman.RowFilter = "deleted='F'";
            }
            else
            {
                this.dvLinkman.RowFilter = "deleted='T'";
            }
        }

        private void EditLinkman()
        {
            if (IsEmpty || this.grvLinkman.FocusedRowHandle < 0) return;
            EndEdit();
            // The dialog edits the focused row in place, so its changes go into dsCust whatever
            // button closes it.
            frmLinkman.ShowForm(this.grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle));
        }


        /// <summary>
        /// Makes the focused linkman the only chief in the table.
        /// </summary>
        private void SetChiefLinkman()
        {
            if (IsEmpty) return;
            if (this.grvLinkman.FocusedRowHandle < 0)
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectLinkMan.ToString()+"!");
                return;
            }
            DataRow drwLinkman = this.grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            if (drwLinkman["is_chief"].ToString().ToUpper() == "T")
            {
                CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SelectNoLink.ToString() + "!");
                return;
            }
            // Every chief row in the table is reset, including rows hidden by the current view
            // filter, before the focused row is marked. Only one row is left with "T".
            DataRow[] rows = this.dsCust.Tables["crm_linkman"].Select("is_chief='T'");
            foreach (DataRow row in rows)
            {
                row["is_chief"] = "F";
                row.EndEdit();
            }
            drwLinkman["is_chief"] = "T";
            drwLinkman.EndEdit();
        }

        private void AddRecord()
        {
            if (IsEmpty) return;
            EndEdit();
            // The record is pre-filled with the current user, the current time and the customer
            // id, and it is added only when the dialog returns OK.
            DataRow drwRecord = this.dsCust.Tables["crm_contact_record"].NewRow();
            drwRecord["record_id"] = PrivoVik.Common.CUtil.NewId();
            drwRecord["user_id"] = PrivoVik.Common.CApp.CurrentSession.UserId;
            drwRecord["user_code"] = PrivoVik.Common.CApp.CurrentSession.UserCode;
            drwRecord["contact_time"] = DateTime.Now;
            drwRecord["cust_id"] = CurrentCustId;
            if (frmRecord.ShowForm(drwRecord) == DialogResult.OK)
                this.dsCust.Tables["crm_contact_record"].Rows.Add(drwRecord);
        }

        private void DeleteRecord()
        {
            if (IsEmpty || this.grvContact.FocusedRowHandle < 0) return;

            EndEdit();
            // Only marks the row deleted in dsCust; the server delete happens when the changes are
            // saved.
            this.grvContact.GetDataRow(grvContact.FocusedRowHandle).Delete();
        }

        private void EditRecord()
        {
            if (IsEmpty || this.grvContact.FocusedRowHandle < 0) return;
            EndEdit();
            EditRecord(this.grvContact.GetDataRow(grvContact.FocusedRowHandle));
        }

        /// <summary>
        /// A null row is ignored. Otherwise the record dialog edits the row in place.
        /// </summary>
        private void EditRecord(DataRow drwRecord)
        {
            if (drwRecord == null) return;
            frmRecord.ShowForm(drwRecord);
        }

        /// <summary>
        /// Sets which panels, buttons and tabs are usable from the load state. When nothing is
        /// loaded, everything is disabled. A new, unsaved customer hides the tabs and disables the
        /// buttons that need a saved customer id.
        /// </summary>
        private void RefreshControlState()
        {
            if (IsEmpty)
            {
                this.gpbHeader.Enabled = this.tbcCust.Enabled = false;
                this.btnDeleted.Enabled = this.btnSave.Enabled = this.btnRefresh.Enabled = this.btnSampleInfo.Enabled = this.btnOrderInfo.Enabled = this.btnCustCat.Enabled = this.btnRemind.Enabled = this.btnCancel.Enabled = this.btnPriceInfo.Enabled = false;
                this.btnCustCat.Visible = false;
            }
            else
            {
                this.gpbHeader.Enabled = this.tbcCust.Enabled = true;
                this.btnDeleted.Enabled = this.btnSave.Enabled = true;
                // Record-based actions are enabled only once the customer row has been saved, that
                // is when it is not in the Added state.
                this.btnRemind.Enabled = this.btnDeleted.Enabled = this.btnRefresh.Enabled = this.btnSampleInfo.Enabled = this.btnOrderInfo.Enabled = this.btnNew.Enabled = this.btnPriceInfo.Enabled = (drwCurrentCust.RowState == DataRowState.Added ? false : true);

                if (drwCurrentCust.RowState == DataRowState.Added)
                {
                    this.tbpAttachment.PageVisible = tbpContactRecord.PageVisible = tbpOperatorRecord.PageVisible = tbpArrive.PageVisible = tbpBusiness.PageVisible = tbpTs.PageVisible = false;
                    this.tbpLeave.PageVisible = false;
                }
                else
                {
                    this.tbpAttachment.PageVisible = tbpContactRecord.PageVisible = tbpOperatorRecord.PageVisible = tbpArrive.PageVisible = tbpBusiness.PageVisible = tbpTs.PageVisible = true;
                    this.tbpLeave.PageVisible = true;
                }
                // The email and history tabs are taken out of the tab collection for a new
                // customer and put back once it is saved. The check on tpcEmail keeps them from
                // being added twice.
                if (drwCurrentCust.RowState == DataRowState.Added && this.tbcCust.TabPages.Contains(this.tpcEmail))
                {
                    this.tbcCust.TabPages.Remove(this.tpcEmail);
                    this.tbcCust.TabPages.Remove(this.tbpHistory);
                }
                if (drwCurrentCust.RowState != DataRowState.Added && !this.tbcCust.TabPages.Contains(this.tpcEmail))
                {
                    this.tbcCust.TabPages.Add(this.tpcEmail);
                    this.tbcCust.TabPages.Add(this.tbpHistory);
                }
            }

            // Hides the category button for a new customer whenever a current row exists, even
            // after the empty-state branch above has run.
            if (drwCurrentCust != null && drwCurrentCust.RowState == DataRowState.Added)
            {
                btnCustCat.Visible = false;
            }
        }

        private void AddCallIn()
        {
            if (IsEmpty) return;
            EndEdit();
            // Call-in rows are added straight to the table with a new id and the customer id, with
            // no dialog. They are stored at the next Save.
            DataRow drwCallIn = this.dsCust.Tables["crm_cust_call_in"].NewRow();
            drwCallIn["call_in_id"] = PrivoVik.Common.CUtil.NewId();
            drwCallIn["cust_id"] = CurrentCustId;
            drwCallIn.EndEdit();
            this.dsCust.Tables["crm_cust_call_in"].Rows.Add(drwCallIn);
        }

        /// <summary>
        /// Opens the category dialog for the current customer. On OK it sends the dialog's
        /// parameter string to the server and reloads. Errors are shown as messages, and the form
        /// is then not reloaded.
        /// </summary>
        private void CustCat()
        {
            frmCustCat.maincustid = drwCurrentCust["cust_id"].ToString();
            if (frmCustCat.ShowDialog() == DialogResult.OK)
            {
                string strParam = frmCustCat.ParamString;
                try
                {

                    bizCustOp.CustCat(strParam);
                    PrivoVik.Common.CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.CustCatSucceed.ToString());
                    this.RefreshData();
                }
                catch (Exception e)
                {
                    PrivoVik.Common.CMsgUtil.ShowMessage(e.Message.ToString());
                }


            }
        }

        private void AddCallOff()
        {
            if (IsEmpty) return;
            EndEdit();
            // Like AddCallIn, for the call-off table.
            DataRow drwCallOff = this.dsCust.Tables["crm_cust_call_off"].NewRow();
            drwCallOff["call_off_id"] = PrivoVik.Common.CUtil.NewId();
            drwCallOff["cust_id"] = CurrentCustId;
            drwCallOff.EndEdit();
            this.dsCust.Tables["crm_cust_call_off"].Rows.Add(drwCallOff);
        }

        private void AddBusiness()
        {
            if (IsEmpty) return;
            EndEdit();
            // Like AddCallIn, for the business table.
            DataRow drwBusiness = this.dsCust.Tables["crm_cust_business"].NewRow();
            drwBusiness["business_id"] = PrivoVik.Common.CUtil.NewId();
            drwBusiness["cust_id"] = CurrentCustId;
            drwBusiness.EndEdit();
            this.dsCust.Tables["crm_cust_business"].Rows.Add(drwBusiness);
        }
        private void AddBring()
        {
            if (IsEmpty) return;
            EndEdit();
            // Like AddCallIn, for the bring table.
            DataRow drwBring = this.dsCust.Tables["crm_cust_bring"].NewRow();
            drwBring["bring_id"] = PrivoVik.Common.CUtil.NewId();
            drwBring["cust_id"] = CurrentCustId;
            drwBring.EndEdit();
            this.dsCust.Tables["crm_cust_bring"].Rows.Add(drwBring);
        }

        private void DeleteCallIn()
        {
            // Each of these delete methods only marks the focused row in its grid as deleted; a
            // negative handle means no row is focused, so nothing happens.
            if (IsEmpty || this.grvCallIn.FocusedRowHandle < 0) return;

            EndEdit();
            this.grvCallIn.GetDataRow(grvCallIn.FocusedRowHandle).Delete();
        }

        private void DeleteCallOff()
        {
            if (IsEmpty || this.grvCallOff.FocusedRowHandle < 0) return;

            EndEdit();
            this.grvCallOff.GetDataRow(grvCallOff.FocusedRowHandle).Delete();
        }

        private void DeleteBusiness()
        {
            if (IsEmpty || this.grvBusiness.FocusedRowHandle < 0) return;

            EndEdit();
            this.grvBusiness.GetDataRow(grvBusiness.FocusedRowHandle).Delete();
        }
        private void DeleteBring()
        {
            if (IsEmpty || this.grvBring.FocusedRowHandle < 0) return;

            EndEdit();
            this.grvBring.GetDataRow(grvBring.FocusedRowHandle).Delete();
        }

        #region Event

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            this.NewCust();
        }

        private void btnDeleted_Click(object sender, System.EventArgs e)
        {
            DeleteCust();
        }

        /// <summary>
        /// Related lists get the customer as an argument string in "cust=&lt;id&gt;;" form; the
        /// order list also gets "custname=&lt;name&gt;;".
        /// </summary>
        private void btnSampleInfo_Click(object sender, System.EventArgs e)
        {
            string argStr = "";
            argStr = argStr + "cust=" + drwCurrentCust["cust_id"].ToString() + ";";
            NavigateForm("ss.SampleList", argStr);
        }

        private void btnPriceInfo_Click(object sender, System.EventArgs e)
        {
            string argStr = "";
            argStr = argStr + "cust=" + drwCurrentCust["cust_id"].ToString() + ";";
            NavigateForm("qt.QuotationList", argStr);
        }

        private void btnOrderInfo_Click(object sender, System.EventArgs e)
        {
            string argStr = "";
            argStr = argStr + "cust=" + drwCurrentCust["cust_id"].ToString() + ";";
            argStr = argStr + "custname=" + drwCurrentCust["cust_name"].ToString() + ";";
            NavigateForm("so.SaleOrderList", argStr);
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshData();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.CancelData();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.SaveData();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void lblWebSite1_Click(object sender, System.EventArgs e)
        {
            // A blank website does nothing. Otherwise the address is passed as an argument to a
            // browser process, and any start failure shows the network error message.
            if (this.txtWebsite.Text == "") return;
            try
            {
                System.Diagnostics.Process.Start(@"C:\Program Files\Internet Explorer\iexplore.exe ", this.txtWebsite.Text);
            }
            catch (Exception ee)
            {
                PrivoVik.Common.CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.NetErr.ToString() + "!");
            }
        }

        private void btnVerify_Click(object sender, System.EventArgs e)
        {
            if (IsEmpty) return;
            // The verify dialog works directly on the current customer row.
            frmVerify.ShowForm(drwCurrentCust);
        }

        /// <summary>
        /// Unlike AddLinkman, this adds the row at once with no dialog. The first linkman becomes
        /// chief when the grid shows no rows, so a customer's first contact starts as its chief.
        /// </summary>
        private void btnAddLinkman_Click(object sender, System.EventArgs e)
        {
            if (IsEmpty) return;
            EndEdit();
            DataRow drwLinkman = this.dsCust.Tables["crm_linkman"].NewRow();
            drwLinkman["linkman_id"] = PrivoVik.Common.CUtil.NewId();
            drwLinkman["cust_id"] = CurrentCustId;
            drwLinkman["deleted"] = "F";
            if (this.grvLinkman.RowCount == 0)
            {
                drwLinkman["is_chief"] = "T";
            }
            else
            {
                drwLinkman["is_chief"] = "F";
            }
            this.dsCust.Tables["crm_linkman"].Rows.Add(drwLinkman);
        }

        private void btnDeleteLinkman_Click(object sender, System.EventArgs e)
        {
            this.DeleteLinkman();
        }

        private void btnEditLinkman_Click(object sender, System.EventArgs e)
        {
            this.EditLinkman();
        }

        private void btnVisibalDeleted_Click(object sender, System.EventArgs e)
        {
            // Shows soft-deleted linkmen so they can be restored.
            VisibleLinkmanDeleteData();
        }

        private void btnRevertData_Click(object sender, System.EventArgs e)
        {
            RevertLinkman();
        }

        private void btnVisibleNormal_Click(object sender, System.EventArgs e)
        {
            // Returns the linkman list to active rows.
            VisibleLinkmanNormalData();
        }
        #endregion
    }
}
