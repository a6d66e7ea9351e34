/*
 * Drives the purchase-invoice edit form: button and menu handlers, plus ColumnChanged handlers on
 * the header table "fi_po_invoice" and the detail table "fi_po_invoice_detail" of DsPoInvoice. The
 * header handler fills supplier, signer and company contact fields from server lookups. The detail
 * handler recalculates price, quantity, amount, tax and converted amounts between columns, and
 * calls CompInvoiceAmount to refresh totals. Each ColumnChanged handler uses its own enable flag
 * so that its own writes into the row do not re-enter it. Confirm and unconfirm send the pending
 * DataSet changes to the server before calling AcceptChanges locally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Finance.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Columns;

namespace PrivoVik.Finance.Client
{
    public partial class FrmPOPurcharseInvoiceEdit : frmBase
    {
        /// <summary>
        /// Asks before discarding, and only when the form holds data and DsPoInvoice has pending
        /// changes. RejectChanges rolls back every table in the DataSet, header and details alike,
        /// to the last accepted state.
        /// </summary>
        private void CancelData()
        {
            if (!IsEmpty && DsPoInvoice.HasChanges() &&
                (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK))
            {
                DsPoInvoice.RejectChanges();
                Refresh();
            }
        }

        /// <summary>
        /// Adds a blank detail line to the current invoice, and does nothing when no header row is
        /// current.
        /// </summary>
        private void NewInvoiceData()
        {
            if (CurrentRow == null)
                return;

            if (CurrentRow["invoice_type"] != DBNull.Value)
            {
                // The tax-rate and tax-amount grid columns are locked for invoice type "N"
                // (compared case-insensitively) and unlocked for any other non-null type. A null
                // type leaves the columns as they were.
                if (CurrentRow["invoice_type"].ToString().ToUpper() == "N")//非增值税发票
                {
                    colTax.OptionsColumn.ReadOnly = colTaxAmount.OptionsColumn.ReadOnly = true;
                }
                else
                {
                    colTax.OptionsColumn.ReadOnly = colTaxAmount.OptionsColumn.ReadOnly = false;
                }
            }
            // The new detail row gets a fresh id, the header's invoice id and number, and the
            // header's supplier as the invoicing company. It is added to the table only after
            // EndEdit, so all these keys are already set when the row appears.
            DataRow row = DsPoInvoice.Tables["fi_po_invoice_detail"].NewRow();
            row.BeginEdit();
            row["po_invoice_detail_id"] = CUtil.NewId();
            row["po_invoice_id"] = CurrentRow["po_invoice_id"];
            row["po_invoice_no"] = CurrentRow["po_invoice_no"];
            row["invoice_company_id"] = CurrentRow["supplier_id"];
            row["invoice_company_name"] = CurrentRow["supplier_name"];
            row.EndEdit();
            DsPoInvoice.Tables["fi_po_invoice_detail"].Rows.Add(row);
        }

        /// <summary>
        /// Delete removes a row that was added and never saved. A row loaded from the database is
        /// only marked Deleted, so it is removed on the next update.
        /// </summary>
        private void DeleteInvoiceData()
        {
            if (CurrentInvoiceRow == null)
                return;
            CurrentInvoiceRow.Delete();
        }

        /// <summary>
        /// Copies the cash_roe value of the first selected grid row onto every selected row. Each
        /// write raises the detail ColumnChanged handler, which recomputes that row's cash_amount
        /// and the invoice totals.
        /// </summary>
        private void mnuCashROE_Click(object sender, EventArgs e)
        {
            if (RowCurrentItem == null)
                return;
            int[] rows = grvInvoice.GetSelectedRows();
            if (rows.Length < 0)
                return;
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                grvInvoice.GetDataRow(rows[i])["cash_roe"] = grvInvoice.GetDataRow(rows[0])["cash_roe"];
            }
        }

        /// <summary>
        /// Same as mnuCashROE_Click, but for cash_roe_rmb, which drives cash_amount_rmb.
        /// </summary>
        private void mnuCashROERMB_Click(object sender, EventArgs e)
        {
            if (RowCurrentItem == null)
                return;
            int[] rows = grvInvoice.GetSelectedRows();
            if (rows.Length < 0)
                return;
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                grvInvoice.GetDataRow(rows[i])["cash_roe_rmb"] = grvInvoice.GetDataRow(rows[0])["cash_roe_rmb"];
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Print data is fetched from the server by the current invoice id. The report preview form
        /// is created by type name through CApp.CreateObject and opened in the main form. An empty
        /// result only shows a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataSet ds = BizFiPoInvoice.GetPrintData(CurrentRow["po_invoice_id"].ToString());
            if (ds != null && ds.Tables.Count > 0)
            {
                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                dicParam.Add("User", CApp.CurrentSession.UserName);
                dicParam.Add("Time", DateTime.Now.ToShortDateString());
                dicParam.Add("qt_id", CurrentRow["po_invoice_id"].ToString());
                dicParam.Add("qt_type", "so");
                Form frmReport = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "PoInvoice", dicParam, ds) as Form;
                MainFrom.AddForm(frmReport);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }
        }

        /// <summary>
        /// Clears the confirmation fields, saves, then tells the server to remove the
        /// account-payable entry for this invoice (action_type del).
        /// </summary>
        private void btnUnConfirm_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null)
            {
                try
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["confirmed"] = "F";
                    CurrentRow["confirmed_user_id"] = System.DBNull.Value;
                    CurrentRow["confirmed_user_name"] = System.DBNull.Value;
                    CurrentRow["confirmed_date"] = System.DBNull.Value;
                    CurrentRow.EndEdit();
                    // GetChanges sends every pending change in the DataSet, detail lines included,
                    // not just the header edit. AcceptChanges comes after both server calls, so if
                    // either throws, the local rows stay modified and the error text is shown.
                    BizFiPoInvoice.Update(DsPoInvoice.GetChanges());
                    // The argument string is a list of key|value pairs, each ending with ";". For
                    // example, id 42 gives "po_invoice_id|42;action_type|del;biz_type|PoInvoice;".
                    string strArg = "po_invoice_id|" + CurrentRow["po_invoice_id"].ToString() + ";action_type|del;biz_type|PoInvoice;";
                    BizFiGeneralOp.MaintainPoAccountPay(strArg);
                    CMsgUtil.ShowMessage("撤销审核成功");
                    DsPoInvoice.AcceptChanges();
                    // After a successful unconfirm the form becomes editable again.
                    this.IsConfirmed = false;
                    this.IsReadOnly = false;
                    this.Refresh();
                }
                catch(Exception ex)
                {
                    CMsgUtil.ShowMessage("撤销审核失败:"+ex.ToString());
                }
            }
        }

        /// <summary>
        /// Mirror of btnUnConfirm_Click. It stamps the current user and the server time as
        /// confirmer, saves, and asks the server to add the account-payable entry (action_type
        /// add). On success it locks the form as read-only.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null)
            {
                try
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["confirmed"] = "T";
                    CurrentRow["confirmed_user_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["confirmed_user_name"] = CApp.CurrentSession.UserName;
                    // The server clock is used so the confirmed date does not depend on the client
                    // machine's time.
                    CurrentRow["confirmed_date"] = CCltUtil.GetServerTime();
                    CurrentRow.EndEdit();
                    BizFiPoInvoice.Update(DsPoInvoice.GetChanges());
                    string strArg = "po_invoice_id|" + CurrentRow["po_invoice_id"].ToString() + ";action_type|add;biz_type|PoInvoice;";
                    BizFiGeneralOp.MaintainPoAccountPay(strArg);
                    CMsgUtil.ShowMessage("审核成功");
                    DsPoInvoice.AcceptChanges();
                    this.IsConfirmed = true;
                    this.IsReadOnly = true;
                    this.Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("审核失败");
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            CancelData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The copy is based on the id of the current header row.
            CopyData(CurrentRow["po_invoice_id"].ToString());
        }

        private void btnDeleteInVoice_Click(object sender, EventArgs e)
        {
            DeleteInvoiceData();
            // Totals are recomputed after the deletion so the header reflects the remaining lines.
            CompInvoiceAmount();
        }

        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            NewInvoiceData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (CurrentRow == null)
                return;
            // Reloads the invoice from the server by its id, replacing what is currently bound.
            SearchData(CurrentRow["po_invoice_id"].ToString());
        }

        #region "控件事件"
        /// <summary>
        /// 用于输入检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PoInvoice_ColumnChanged(object sender,DataColumnChangeEventArgs e)
        {
            // Nothing is recalculated while the form holds no data.
            if (this.IsEmpty)
                return;
            // Writes made below raise ColumnChanged again on the same table. The flag is cleared
            // here and restored at the end, so those nested events return at once instead of
            // recursing.
            if (!this.headerColumnChangedEnable)
                return;
            this.headerColumnChangedEnable = false;
            switch (e.Column.ColumnName)
            {
                case "supplier_id":
                    // A cleared supplier wipes all copied contact and bank fields. A supplier id
                    // that the lookup cannot find leaves the existing values untouched.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["tel"] = DBNull.Value;
                        e.Row["fax"] = DBNull.Value;
                        e.Row["email"] = DBNull.Value;
                        e.Row["address"] = DBNull.Value;
                        e.Row["linkman_name"] = DBNull.Value;
                        e.Row["zip"] = DBNull.Value;
                        e.Row["account_bank"] = DBNull.Value;
                        e.Row["account"] = DBNull.Value;
                        e.Row["tax_registration"] = DBNull.Value;
                        e.Row["invoice_company"] = DBNull.Value;
                    }
                    else
                    {
                        // The lookup uses the proposed value, and the first row of the
                        // "vw_crm_supplier" view supplies the fields. Several columns map from
                        // differently named source columns, such as cust_address to address.
                        DataSet dsSupplier = this.bizSupplier.SelectById(e.ProposedValue);
                        if (dsSupplier != null && dsSupplier.Tables["vw_crm_supplier"].Rows.Count > 0)
                        {
                            e.Row["invoice_company"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["cust_name"];
                            e.Row["tel"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["tel"];
                            e.Row["fax"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["fax"];
                            e.Row["email"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["email"];
                            e.Row["address"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["cust_address"];
                            e.Row["linkman_name"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["linkman_name"];
                            e.Row["zip"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["cust_zip"];
                            e.Row["account"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["cust_account"];
                            e.Row["account_bank"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["cust_account_bank"];
                            e.Row["tax_registration"] = dsSupplier.Tables["vw_crm_supplier"].Rows[0]["tax_registration"];
                        }
                    }
                    e.Row.EndEdit();
                    break;
                case "signer_id":
                    // Clearing the signer resets email and office but leaves company_tel as it
                    // was.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["company_email"] = DBNull.Value;
                        e.Row["signer_office_id"] = DBNull.Value;
                        e.Row["signer_office_name"] = DBNull.Value;
                    }
                    else
                    {
                        DataSet dsSigner = this.bizUser.SelectById(e.ProposedValue.ToString());
                        if (dsSigner != null && dsSigner.Tables.Contains("bs_user") && dsSigner.Tables["bs_user"].Rows.Count > 0)
                        {
                            e.Row["company_email"] = dsSigner.Tables["bs_user"].Rows[0]["email"].ToString();
                            e.Row["signer_office_id"] = dsSigner.Tables["bs_user"].Rows[0]["office_id"].ToString();
                            e.Row["signer_office_name"] = dsSigner.Tables["bs_user"].Rows[0]["office_code"].ToString();
                            // An empty signer telephone falls back to the company-wide telephone
                            // from CCompanyInfoUtil.
                            if (dsSigner.Tables["bs_user"].Rows[0]["tel"].ToString() != "")
                            {
                                e.Row["company_tel"] = dsSigner.Tables["bs_user"].Rows[0]["tel"].ToString();
                            }
                            else
                            {
                                e.Row["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                            }
                        }
                    }
                    e.Row.EndEdit();
                    break;
                case "company_name":
                    // This case ignores the proposed value. It reads the selected key of
                    // lueSignerCompany and always writes into the first row of the header table.
                    // With no selection, or an unknown company, nothing changes.
                    DataRow rowData = DsPoInvoice.InnerTable.Rows[0];
                    if (!String.IsNullOrEmpty(this.lueSignerCompany.KeyValue))
                    {
                        DataSet ds = this.bizCompany.SelectById(this.lueSignerCompany.KeyValue);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow row = ds.Tables[0].Rows[0];
                            rowData["company_name"] = row["company_name"];
                            rowData["company_email"] = row["email"];
                            rowData["company_fax"] = row["fax"];
                            rowData["company_tel"] = row["tel"];
                            rowData["company_zip"] = row["zip"];
                            rowData["company_address"] = row["address"];
                            rowData["legal_rep_name"] = row["corporate"];
                            rowData.EndEdit();
                        }
                    }
                    break;
                case "invoice_currency":
                    // A currency change affects the converted totals, so they are recomputed.
                    this.CompInvoiceAmount();
                    break;
                default:
                    break;
            }
            // The edit is committed, then the flag is restored. If a lookup above throws, the flag
            // stays false and later header edits are no longer processed.
            e.Row.EndEdit();
            this.headerColumnChangedEnable = true;
        }

        /// <summary>
        /// 用于计算单价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PoInvoiceDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Keeps the amount, price, quantity, tax and converted amounts of a detail line
            // consistent after one of them is edited. By the time ColumnChanged fires, e.Row
            // already holds the new value.
            if (this.IsEmpty)
                return;
            // Same re-entrancy guard as in the header handler. Without it, each derived column
            // written below would start another round of recalculation.
            if (!this.detailColumnChangedEnable)
                return;
            this.detailColumnChangedEnable = false;
            switch (e.Column.ColumnName)
            {
                case "amount":
                    // Tax is stored as text, possibly with "%", which is stripped before
                    // conversion. For amount 100 and tax "13%": total_amount = 100 × 1.13 = 113
                    // and tax_amount = 13. With quantity 4, price = 25.
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        // Conversion or division errors are swallowed, such as non-numeric text or
                        // a quantity of 0. Any assignments made before the error remain.
                        try
                        {
                            if (!String.IsNullOrEmpty(e.Row["tax"].ToString()))
                            {
                                e.Row["total_amount"] = Convert.ToDecimal(e.Row["amount"]) * (1 + Convert.ToDecimal(e.Row["tax"].ToString().Replace("%", "")) / 100);
                                e.Row["tax_amount"]= Convert.ToDecimal(e.Row["amount"])*Convert.ToDecimal(e.Row["tax"].ToString().Replace("%",""))/100;
                            }
                                
                            if (!String.IsNullOrEmpty(e.Row["quantity"].ToString()))
                                e.Row["price"] = Convert.ToDecimal(e.Row["amount"]) / Convert.ToDecimal(e.Row["quantity"].ToString());
                        }
                        catch
                        {
                        }
                    }
                    break;
                case "quantity":
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            // When an amount exists, the new quantity re-derives the price: amount
                            // 100 and quantity 5 give price 20. Only when there is no amount is
                            // one computed from price × quantity, and tax follows from it.
                            if (!String.IsNullOrEmpty(e.Row["amount"].ToString()))
                            {
                                e.Row["price"] = Convert.ToDecimal(e.Row["amount"]) / Convert.ToDecimal(e.Row["quantity"]);
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(e.Row["price"].ToString()))
                                {
                                    // A null price counts as 0, which yields an amount of 0.
                                    e.Row["amount"] = Convert.ToDecimal(e.ProposedValue.ToString()) *
                                        (e.Row["price"] == DBNull.Value ? 0 : Convert.ToDecimal(e.Row["price"].ToString()));
                                }
                                if(!String.IsNullOrEmpty(e.Row["tax"].ToString()))
                                {
                                    e.Row["tax_amount"] =Convert.ToDecimal(e.Row["amount"])*Convert.ToDecimal(e.Row["tax"].ToString().Replace("%",""))/100;
                                    e.Row["total_amount"] = Convert.ToDecimal(e.Row["amount"]) * (1 + Convert.ToDecimal(e.Row["tax"].ToString().Replace("%", "")) / 100);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    break;
                case "price":
                     if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            // When an amount exists, the new price re-derives the quantity: amount
                            // 100 and price 20 give quantity 5. Otherwise the amount is built from
                            // price × quantity (null quantity counts as 0), and tax and total are
                            // derived from it.
                            if (!String.IsNullOrEmpty(e.Row["amount"].ToString()))
                                e.Row["quantity"] = Convert.ToDecimal(e.Row["amount"]) / Convert.ToDecimal(e.Row["price"]);
                            if (String.IsNullOrEmpty(e.Row["amount"].ToString()))
                            {
                                e.Row["amount"] =  Convert.ToDecimal(e.ProposedValue.ToString()) *
                                         (e.Row["quantity"] == DBNull.Value ? 0 : Convert.ToDecimal(e.Row["quantity"].ToString()));
                                if(!String.IsNullOrEmpty(e.Row["tax"].ToString()))
                                {
                                    e.Row["tax_amount"] =Convert.ToDecimal(e.Row["amount"])*Convert.ToDecimal(e.Row["tax"].ToString().Replace("%",""))/100;
                                    e.Row["total_amount"] = Convert.ToDecimal(e.Row["amount"]) * (1 + Convert.ToDecimal(e.Row["tax"].ToString().Replace("%", "")) / 100);
                                }
                            }
                           
                        }
                        catch
                        {
                        }
                    }
                    break;
                case "tax"://税率改变时税额也随着改变
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            // A non-zero total is treated as fixed and the net amount is backed
                            // out of it. For total 113 at "13%": amount = 113 / 1.13 = 100 and
                            // tax_amount = 13. Without a total, tax and total are computed forward
                            // from the amount, with a null amount counting as 0.
                            if (Convert.ToDecimal(e.Row["total_amount"] == DBNull.Value ? 0 : Convert.ToDecimal(e.Row["total_amount"].ToString())) != 0)
                            {
                                string _tax = e.Row["tax"].ToString().Replace("%", "");
                                e.Row["amount"] = Convert.ToDecimal(e.Row["total_amount"]) / (1 + Convert.ToDecimal(_tax) / 100);
                                e.Row["tax_amount"] = Convert.ToDecimal(e.Row["amount"])*Convert.ToDecimal(_tax)/100;
                            }
                            else
                            {
                                e.Row["tax_amount"] = Convert.ToDecimal(e.ProposedValue.ToString().Replace("%", ""))*
                                         (e.Row["amount"] == DBNull.Value ? 0 : Convert.ToDecimal(e.Row["amount"].ToString())) / 100;
                                e.Row["total_amount"] = Convert.ToDecimal(e.Row["tax_amount"].ToString()) +
                                         (e.Row["amount"] == DBNull.Value ? 0 : Convert.ToDecimal(e.Row["amount"].ToString()));
                            }
                        }
                        catch
                        {
                        }
                    }
                    break;
                case "cash_roe":
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            // Foreign cash amount = total × rate. For example, 113 × 0.5 = 56.5.
                            // Totals are recomputed even when the new rate is empty.
                            if (!String.IsNullOrEmpty(e.Row["total_amount"].ToString()) && !String.IsNullOrEmpty(e.Row["cash_roe"].ToString()))
                                e.Row["cash_amount"] = Convert.ToDecimal(e.Row["total_amount"]) * Convert.ToDecimal(e.Row["cash_roe"]);
                        }
                        catch
                        {
                        }
                    }
                    this.CompInvoiceAmount();
                    break;
                case "cash_roe_rmb":
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            // Same as the cash_roe case, using the RMB rate to fill
                            // cash_amount_rmb.
                            if (!String.IsNullOrEmpty(e.Row["total_amount"].ToString()) && !String.IsNullOrEmpty(e.Row["cash_roe_rmb"].ToString()))
                                e.Row["cash_amount_rmb"] = Convert.ToDecimal(e.Row["total_amount"]) * Convert.ToDecimal(e.Row["cash_roe_rmb"]);
                        }
                        catch
                        {
                        }
                    }
                    this.CompInvoiceAmount();
                    break;
                case "total_amount":
                    // A new total drives both converted amounts, then the net amount and tax are
                    // backed out. If a conversion throws, for example on a null rate or a tax
                    // value containing "%", the remaining assignments in this block are skipped
                    // without any message.
                    try
                    {
                        e.Row["cash_amount"] = Convert.ToDecimal(e.Row["total_amount"])*Convert.ToDecimal(e.Row["cash_roe"]);
                        e.Row["cash_amount_rmb"] = Convert.ToDecimal(e.Row["total_amount"])*Convert.ToDecimal(e.Row["cash_roe_rmb"]);
                        e.Row["amount"] = Convert.ToDecimal(e.Row["total_amount"])/(1+Convert.ToDecimal(e.Row["tax"])/100);
                        e.Row["tax_amount"] = Convert.ToDecimal(e.Row["amount"])*Convert.ToDecimal(e.Row["tax"])/100;
                    }
                    catch
                    { 
                    }
                    this.CompInvoiceAmount();
                    break;
                default:
                    break;
            }
            // The row edit is committed and the invoice totals are recomputed whichever column
            // changed. Then the guard is released.
            e.Row.EndEdit();
            this.CompInvoiceAmount();
            this.detailColumnChangedEnable = true;
        }
        #endregion

        /// <summary>
        /// Links detail lines to purchase orders. This requires a supplier on the header.
        /// </summary>
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CurrentRow["supplier_id"].ToString()))
            {
                CMsgUtil.ShowMessage("请先选择供应商！");
                return;
            }

            try
            {
                // Without a ship invoice number, the user picks one purchase order of the current
                // supplier, opened with InvoiceFinshFlag "F". Its number and id are written into
                // the selected detail line.
                if ((CurrentRow["ship_invoice_no"] is DBNull) || (string.IsNullOrEmpty(CurrentRow["ship_invoice_no"].ToString())))
                {
                    FrmSelectPoNo F = new FrmSelectPoNo();
                    F.lueSupplier.KeyValue = this.lueSupplier.KeyValue.ToString();
                    F.lueSupplier.Text = this.lueSupplier.Text.ToString();
                    F.InvoiceFinshFlag = "F";
                    DialogResult dlgResult = F.ShowDialog();
                    if (dlgResult == DialogResult.OK)
                    {
                        if (F.SelectedRow != null)
                        {
                            CurrentInvoiceRow["po_no"] = F.SelectedRow["po_no"];
                            CurrentInvoiceRow["po_id"] = F.SelectedRow["po_id"];
                        }
                        grvInvoice.RefreshData();
                    }
                    F.Dispose();
                }
                else
                {
                    // With a ship invoice number, the picker is seeded from txtInvoiceNo. Each row
                    // the user selects becomes a new detail line.
                    if (CurrentRow == null)
                        return;
                    FrmSelectInvoiceNo Fn = new FrmSelectInvoiceNo();
                    Fn.ShipInvoiceNo = this.txtInvoiceNo.Text;
                    DialogResult dlgResult = Fn.ShowDialog();
                    if (dlgResult == DialogResult.OK)
                    {
                        // A selected detail line that has never been saved (state Added) is
                        // dropped first. This keeps a blank placeholder line from remaining beside
                        // the imported lines.
                        if (CurrentInvoiceRow != null)
                        {
                            if (CurrentInvoiceRow.RowState == DataRowState.Added)
                                CurrentInvoiceRow.Delete();
                        }
                        List<string> listPoNo = new List<string>();
                        // Each imported line gets a new id, the header keys, and the invoice
                        // number, PO number, PO id and currency of the picked row.
                        foreach (DataRow row in Fn.drSelected)
                        {
                            DataRow rowAdd = DsPoInvoice.Tables["fi_po_invoice_detail"].NewRow();
                            rowAdd["po_invoice_detail_id"] = CUtil.NewId();
                            rowAdd["po_invoice_id"] = CurrentRow["po_invoice_id"];
                            rowAdd["po_invoice_no"] = CurrentRow["po_invoice_no"];

                            rowAdd["invoice_no"] = row["invoice_no"];
                            rowAdd["po_no"] = row["po_no"];
                            rowAdd["po_id"] = row["po_id"];
                            rowAdd["currency"] = row["currency"];
                            DsPoInvoice.Tables["fi_po_invoice_detail"].Rows.Add(rowAdd);
                            listPoNo.Add(row["po_no"].ToString());
                        }
                    }
                    Fn.Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marks the form as changed on the first column edit in either table. It then unsubscribes
        /// from both tables, so later edits do not raise it again until it is subscribed anew.
        /// </summary>
        private void Table_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            bChanged = true;

            DsPoInvoice.Tables["fi_po_invoice"].ColumnChanged -= new DataColumnChangeEventHandler(
                Table_Changed);

            DsPoInvoice.Tables["fi_po_invoice_detail"].ColumnChanged -= new DataColumnChangeEventHandler(
                Table_Changed);
        }

        /// <summary>
        /// Lets the user pick a shipping invoice. Its invoice_no goes into txtInvoiceNo, and the
        /// value decides which branch btnInvoice_Click takes. Errors are swallowed.
        /// </summary>
        private void txtInvoiceNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                FrmSelectShipNo F = new FrmSelectShipNo();
                if (F.ShowDialog() == DialogResult.OK)
                {
                    this.txtInvoiceNo.EditValue = F.drSelected["invoice_no"];
                }
                F.Dispose();
            }
            catch
            {
            }
        }

    }
}
