/*
 * Event handlers for the sale claim edit form. Button clicks pass to the form's data methods, such
 * as saving, deleting, printing, refreshing and adding or removing lines, and the audit buttons
 * write the audit fields of drwCurrentSmClaim before sending only the changed header rows to
 * ObjSmClaim. ColumnChanged handlers on the header and line tables keep derived values in step:
 * signer office details, currency lookups, line amounts and claim totals. Each of these handlers
 * uses a boolean flag to ignore the ColumnChanged events that its own writes raise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Shipping.Client
{
    public partial class frmSaleClaimEdit : frmBase
    {
        #region 控件事件

        #region cLookupCompany_KeyValueChanged
        /// <summary>
        /// Copies the chosen company's name, email, fax, phone, zip and address into the signer_*
        /// columns of the current claim row. If the key is empty or the lookup returns no row, the
        /// claim keeps its existing signer details.
        /// </summary>
        private void lkpCompany_KeyValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpCompany.KeyValue))
            {
                DataSet ds = bizCompany.SelectById(lkpCompany.KeyValue);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    drwCurrentSmClaim["signer_company_name"] = dr["company_name"];
                    drwCurrentSmClaim["signer_email"] = dr["email"];
                    drwCurrentSmClaim["signer_fax"] = dr["fax"];
                    drwCurrentSmClaim["signer_tel"] = dr["tel"];
                    drwCurrentSmClaim["signer_zip"] = dr["zip"];
                    drwCurrentSmClaim["signer_address"] = dr["address"];
                }
            }

        }

        #endregion cLookupCompany_KeyValueChanged

        #region btnCheck_Click
        /// <summary>
        /// Marks the current claim as audited ("T") and stamps it with the session user and the
        /// server time, not the local clock.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (drwCurrentSmClaim != null)
            {
                try
                {
                    // BeginEdit and EndEdit group the four audit writes into one edit of the row.
                    drwCurrentSmClaim.BeginEdit();
                    drwCurrentSmClaim["audit_state"] = "T";
                    drwCurrentSmClaim["audit_user_id"] = CApp.CurrentSession.UserId;
                    drwCurrentSmClaim["audit_user_code"] = CApp.CurrentSession.UserName;
                    drwCurrentSmClaim["audit_date"] = CCltUtil.GetServerTime();
                    drwCurrentSmClaim.EndEdit();
                    // GetChanges sends only the rows that are added, modified or deleted.
                    // AcceptChanges comes after a successful update, so a later save does not send
                    // these rows again. If Update throws, the catch shows the failure and the row
                    // stays marked as modified.
                    ObjSmClaim.Update(DsSmClaimHeader.GetChanges());
                    PrivoVik.Common.CMsgUtil.ShowMessage("审核成功");
                    DsSmClaimHeader.AcceptChanges();
                    RefreshControlState();
                }
                catch
                {
                    PrivoVik.Common.CMsgUtil.ShowMessage("审核失败");
                }
            }
        }
        #endregion

        #region btnUnCheck_Click
        /// <summary>
        /// Reverses btnCheck_Click: sets audit_state to "F" and clears the auditor id, code and
        /// date to DBNull. It uses the same send-changes-then-accept order.
        /// </summary>
        private void btnUnCheck_Click(object sender, EventArgs e)
        {
            if (drwCurrentSmClaim != null)
            {
                try
                {
                    drwCurrentSmClaim.BeginEdit();
                    drwCurrentSmClaim["audit_state"] = "F";
                    drwCurrentSmClaim["audit_user_id"] = System.DBNull.Value;
                    drwCurrentSmClaim["audit_user_code"] = System.DBNull.Value;
                    drwCurrentSmClaim["audit_date"] = System.DBNull.Value;
                    drwCurrentSmClaim.EndEdit();
                    ObjSmClaim.Update(DsSmClaimHeader.GetChanges());
                    PrivoVik.Common.CMsgUtil.ShowMessage("撤销审核成功");
                    DsSmClaimHeader.AcceptChanges();
                    RefreshControlState();
                }
                catch
                {
                    PrivoVik.Common.CMsgUtil.ShowMessage("撤销审核失败");
                }
            }
        }
        #endregion

        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
            
        }
        #endregion

        #region btnPrint_Click
        /// <summary>
        /// Printing needs a loaded claim row, so the click does nothing when none is loaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (drwCurrentSmClaim == null)
            {
                return;
            }
            PrintData();
        }
        #endregion

        #region btnRefresh_Click
        /// <summary>
        /// Reloads the claim from its claim_header_id. When no row is loaded there is no id, so
        /// nothing happens.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (drwCurrentSmClaim != null)
            {
                RefreshData(drwCurrentSmClaim["claim_header_id"].ToString());
            }
        }
        #endregion

        #region btnSave_Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();           
        }
        #endregion

        #region btnDelete_Click
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }
        #endregion

        #region btnNew_Click
        /// <summary>
        /// Before NewData runs, cust_id on the current row is set to an empty string whenever it
        /// holds any non-null value. A row whose cust_id is DBNull is left as it is.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if ((drwCurrentSmClaim != null && drwCurrentSmClaim["cust_id"] != System.DBNull.Value) || (drwCurrentSmClaim != null && drwCurrentSmClaim["cust_id"].ToString() != ""))
            {
                drwCurrentSmClaim["cust_id"] = "";
            }




            NewData();
        }
        #endregion

        #region btnAddSku_Click
        private void btnAddSku_Click(object sender, EventArgs e)
        {
            AddSku();
        }

        #endregion

        #region btnAddProject_Click
        /// <summary>
        /// Shares AddSku with btnAddSku_Click, so both buttons add lines the same way.
        /// </summary>
        private void btnAddProject_Click(object sender, EventArgs e)
        {
            AddSku();
        }

        #endregion

        #region btnDeleteProject_Click
        /// <summary>
        /// Deletes only when the project grid has rows, then works out the totals again so the
        /// header amounts match the remaining lines.
        /// </summary>
        private void btnDeleteProject_Click(object sender, EventArgs e)
        {
            if (grvProject.RowCount > 0)
            {
                DeleteProject();
                TotalClaimAmount();
                CalClaimAmount();
            }
        }
        #endregion

        #region btnDeleteSku_Click
        /// <summary>
        /// Unlike the project delete, this does not check the row count before DeleteBillItem. It
        /// recomputes the totals in the same order afterwards.
        /// </summary>
        private void btnDeleteSku_Click(object sender, EventArgs e)
        {
            DeleteBillItem();
            TotalClaimAmount();
            CalClaimAmount();
        }
        #endregion





        #endregion 控件事件

        #region 数据事件

        #region SkuList_ColumnChanged
        /// <summary>
        /// Keeps each SKU line's claim_amount equal to quantity × price, and rolls measurement
        /// changes up into the totals.
        /// </summary>
        private void SkuList_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!SkuList_ColumnChangedEnable)
            {
                return;
            }
            // The flag is cleared because writing claim_amount below raises ColumnChanged again.
            // Without it the handler would call itself recursively.
            SkuList_ColumnChangedEnable = false;
            try
            {
                switch (e.Column.ColumnName)
                {
                    // The new value comes from ProposedValue, and the other factor comes from the
                    // row. A DBNull factor counts as 0. Example: quantity changed to 3 with
                    // claim_price 2.50 gives claim_amount 7.50; with claim_price DBNull it gives
                    // 0.
                    case "claim_quantity":
                        if (!string.IsNullOrEmpty(e.ProposedValue.ToString()) && e.Row["project_type"].ToString() == "S")//项目类型为SKU才执行以下语句
                        {
                            e.Row["claim_amount"] = Convert.ToDecimal(e.ProposedValue) * Convert.ToDecimal(e.Row["claim_price"] == DBNull.Value ? 0 : e.Row["claim_price"]);
                        }
                        break;
                    case "claim_price":
                        if (!string.IsNullOrEmpty(e.ProposedValue.ToString()) && e.Row["project_type"].ToString() == "S")//项目类型为SKU才执行以下语句
                        {
                            e.Row["claim_amount"] = Convert.ToDecimal(e.ProposedValue) * Convert.ToDecimal(e.Row["claim_quantity"] == DBNull.Value ? 0 : e.Row["claim_quantity"]);
                        }
                        break;
                    // Any change to a piece, length, area, volume or cai column makes
                    // TotalClaimSku add up the SKU totals again.
                    case "pcs":
                    case "length_total":
                    case "area":
                    case "volume":
                    case "cai":
                        TotalClaimSku();
                        break;

                }
                // Runs after every column change, not only the cases above, so the claim totals
                // are refreshed on any edit.
                TotalClaimAmount();
                CalClaimAmount();
            }
            catch (System.Exception ex)
            {
                // An error is shown to the user rather than thrown. Execution then continues, so
                // the flag is reset and the grid is refreshed.
                PrivoVik.Common.CMsgUtil.ShowMessage(ex.ToString());
            }
            SkuList_ColumnChangedEnable = true;
            grvSku.RefreshData();
        }
        #endregion
        #region Claim_ColumnChanged
        /// <summary>
        /// Header-row handler. It does nothing while the form is empty or while its own writes are
        /// in progress.
        /// </summary>
        private void Claim_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (IsEmpty)
            {
                return;
            }
            if (!ClaimColumnChangedEnable)
            {
                return;
            }
            ClaimColumnChangedEnable = false;
            try
            {
            switch (e.Column.ColumnName)
            {
                // Shows the new currency in both the claim and pay currency lookups. EndEdit
                // commits the pending edit on the row.
                case "claim_currency":
                    if (!string.IsNullOrEmpty(e.ProposedValue.ToString()))
                    {
                        this.lkpClaimCurrency.TextValue = e.ProposedValue.ToString();
                        this.lkpPayCurrency.TextValue = e.ProposedValue.ToString();
                        e.Row.EndEdit();
                    }
                    else
                    {
                        // An empty proposed currency is stored as DBNull and both lookups are
                        // cleared. The guard flag stops this write from re-entering the handler.
                        e.Row["claim_currency"] = System.DBNull.Value;
                        this.lkpClaimCurrency.TextValue = "";
                        this.lkpPayCurrency.TextValue = "";
                        e.Row.EndEdit();
                    }
                    break;
                // Fills the signer's office id and office code from the bs_user table of the user
                // lookup. If that table is missing or has no rows, the office fields keep their
                // previous values, but the row edit is still ended.
                case "signer_id":
                    if (!string.IsNullOrEmpty(e.ProposedValue.ToString()))
                    {
                        DataSet bsdatas = this.bizUser.SelectById(e.ProposedValue.ToString());
                        if (bsdatas != null)
                        {
                            if (bsdatas.Tables.Contains("bs_user") == true)
                            {
                                if (bsdatas.Tables["bs_user"].Rows.Count > 0)
                                {
                                    e.Row["signer_office_id"] = bsdatas.Tables["bs_user"].Rows[0]["office_id"].ToString();
                                    e.Row["signer_office_name"] = bsdatas.Tables["bs_user"].Rows[0]["office_code"].ToString();
                                }
                            }
                        }
                        e.Row.EndEdit();
                    }
                    else
                    {
                        // Clearing the signer also clears both office fields, so they cannot point
                        // to an office of a signer who is no longer set.
                        e.Row["signer_office_id"] = System.DBNull.Value;
                        e.Row["signer_office_name"] = System.DBNull.Value;
                        e.Row.EndEdit();
                    }
                    break;
            }
            }
            finally
            {
                // The reset sits in finally, so an exception thrown during the lookup or the
                // EndEdit calls cannot leave the handler switched off.
                ClaimColumnChangedEnable = true;
            }
        }
        #endregion
        #endregion 数据事件
        
        #region 释放资源
        /// <summary>
        /// Frees the designer-created components only on an explicit dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion 释放资源
    }
}
