/*
 * Event handlers and helpers for a supplier accounts-payable summary form with three tabs:
 * supplier, purchase order and shipment/in-stock. Double-clicking a row sets a filter field
 * (FilterSupplierId, FilterCurrency or FilterPoId), switches to the next tab and reruns that tab's
 * search, so the drill-down runs supplier, then purchase order, then shipment. From the focused
 * purchase order row the form can fill a dataset with a new payment document or invoice, assign it
 * to the edit form's dataset member, and navigate there with "action=NewByGenerate". The
 * force-close and undo-close buttons act on the checked rows. For each one they reload the
 * purchase order header, ask for a reason in FrmAccountCancel, append it to the note, flip
 * pay_finish_flag and save. The flag field records whether the last supplier query came from
 * Search or Reset ("b") or from paging ("a").
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.CRM.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.Finance.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountPaySummary : PrivoVik.Client.Common.Client.frmBase
    {
        #region 对界面操作
        /// <summary>
        /// Builds one fi_pay_purcharse header and one detail row per unpaid apply-pay record of the
        /// focused purchase order. The caller, btnGeneratePayPurchase_Click, has already checked
        /// that a row is focused.
        /// </summary>
        private void GeneratePayPurchase()
        {
            string strSupplierId = "";
            string strSupplierName = "";
            string strCurrency = "";
            string strPoId = "";
            string filter = "";
            string strPayPurcharseId = "";
            ((System.Data.DataSet)DsFiPayPurcharse).Clear();
            strSupplierId = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["supplier_id"].ToString();
            strSupplierName = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["supplier_name"].ToString();
            strCurrency = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["currency"].ToString();
            strPoId = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_id"].ToString();
            // This id goes into the header and into every detail row's pay_purcharse_id, which is
            // what links the details to the header.
            strPayPurcharseId = CUtil.NewId();

            //脱离InstockBill类生成付款单
            DataRow nRow = ((System.Data.DataSet)DsFiPayPurcharse).Tables["fi_pay_purcharse"].NewRow();
            nRow["pay_purcharse_id"] = strPayPurcharseId;
            nRow["supplier_id"] = strSupplierId;
            nRow["supplier_name"] = strSupplierName;
            nRow["bill_currency"] = strCurrency;
            // The rate is set to 1 whatever the currency. No rate lookup is made here.
            nRow["rate_to_rmb"] = 1;
            // Supplier contact fields are copied only when the lookup returns at least one
            // vw_crm_supplier row. Otherwise they keep the column defaults.
            DataSet ds = bizSupplierOp.GetSupplierById(strSupplierId);
            if (ds != null && ds.Tables["vw_crm_supplier"].Rows.Count > 0)
            {
                // If several supplier rows come back, only the first is used.
                DataRow supplierRow = ds.Tables["vw_crm_supplier"].Rows[0];
                //供应商
                nRow["tel"] = supplierRow["tel"];
                nRow["fax"] = supplierRow["fax"];
                nRow["email"] = supplierRow["email"];
                nRow["zip"] = supplierRow["cust_zip"];
                nRow["linkman_name"] = supplierRow["linkman_name"];
                nRow["address"] = supplierRow["cust_address"];
                nRow["account_bank"] = supplierRow["cust_account_bank"];
                nRow["account"] = supplierRow["cust_account"];
                nRow["tax_registration"] = supplierRow["tax_registration"];
            }

            //单据信息
            nRow["input_user_id"] = CApp.CurrentSession.UserId;
            nRow["input_user_name"] = CApp.CurrentSession.UserName;
            // input_date takes the server time, while pay_date below takes the local clock through
            // DateTime.Now, so the two values can differ.
            nRow["input_date"] = CCltUtil.GetServerTime();
            nRow["pay_user_id"] = CApp.CurrentSession.UserId;
            nRow["pay_user_name"] = CApp.CurrentSession.UserName;
            nRow["pay_office_id"] = CApp.CurrentSession.OfficeID;
            nRow["pay_office_name"] = CApp.CurrentSession.OfficeCode;
            nRow["pay_date"] = System.DateTime.Now;
            nRow.EndEdit();
            ((System.Data.DataSet)DsFiPayPurcharse).Tables["fi_pay_purcharse"].Rows.Add(nRow);
            DataSet dsResult;
            DataRow dr;
            //获取需要生成成付款单的数据
            filter = "supplier_id|" + strSupplierId
                   + ";currency|" + strCurrency
                   + ";po_id|" + strPoId
                   + ";pay_finish_flag|F;";
            // The filter is a list of field|value pairs separated by semicolons. For example,
            // supplier S1, currency USD and PO P1 give
            // "supplier_id|S1;currency|USD;po_id|P1;pay_finish_flag|F;", so only records whose
            // flag is F are requested.
            dsResult = bizFiGeneralOp.SearchPoApplyPay(filter);
            if (dsResult != null && dsResult.Tables.Count > 0)
            {
                // Only the first returned table is read, and each of its rows becomes one detail
                // row under the new header.
                foreach (DataRow nr in dsResult.Tables[0].Rows)
                {
                    dr = ((System.Data.DataSet)DsFiPayPurcharse).Tables["fi_pay_purcharse_detail"].NewRow();
                    dr["pay_purcharse_detail_id"] = CUtil.NewId();
                    dr["pay_purcharse_id"] = strPayPurcharseId;
                    dr["apply_pay_id"] = nr["apply_pay_id"];
                    dr["apply_pay_no"] = nr["apply_pay_no"];
                    dr["po_id"] = nr["po_id"];
                    dr["po_no"] = nr["po_no"];
                    dr["po_amount"] = nr["po_amount"];
                    dr["verify_amount"] = nr["verify_amount"];
                    dr["po_payed_amount"] = nr["po_payed_amount"];
                    dr["po_unpay_amount"] = nr["po_unpay_amount"];
                    // The source column approve_pay_amount is stored under the differently named
                    // approve_topay_amount.
                    dr["approve_topay_amount"] = nr["approve_pay_amount"];
                    dr["approve_payed_amount"] = nr["approve_payed_amount"];
                    dr["approve_unpay_amount"] = nr["approve_unpay_amount"];
                    dr["pay_type"] = nr["pay_type"];
                    // remain_amount starts at the full unpaid approved amount. For example,
                    // approved 1000 with 400 already paid gives an unpaid amount of 600, so
                    // remain_amount starts at 600.
                    dr["remain_amount"] = nr["approve_unpay_amount"];
                    ((System.Data.DataSet)DsFiPayPurcharse).Tables["fi_pay_purcharse_detail"].Rows.Add(dr);
                }
            }
            // The dataset is assigned before NavigateForm so that it is already in place when the
            // target form opens with action=NewByGenerate.
            FrmPayPurcharseEdit.dsFiPayPurcharse = DsFiPayPurcharse;
            NavigateForm("fi.PayPurcharseEdit", "action=NewByGenerate");
        }

        /// <summary>
        /// Builds one fi_po_invoice header and a single detail row that carries only the focused
        /// purchase order's id and number. No amounts are filled in here.
        /// </summary>
        private void GeneratePoInvoice()
        {
            string supplierId = "";
            string supplierName = "";
            string currency = "";
            string poNo = "";
            string poId = "";
            string poInvoiceId = "";

            // Any failure while building the invoice, including a missing column or no focused
            // row, is shown to the user in a message.
            try
            {
                ((System.Data.DataSet)DsPoInvoice).Clear();

                supplierId = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["supplier_id"].ToString();
                supplierName = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["supplier_name"].ToString();
                currency = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["currency"].ToString();
                poNo = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_no"].ToString();
                poId = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_id"].ToString();
                // The supplier is looked up before the header row exists. Its contact fields are
                // copied further down, and only if a row was found.
                DataSet dsSupplier = bizSupplierOp.GetSupplierById(supplierId);
                poInvoiceId = CUtil.NewId(); //开票单 header ID
                DataRow nRow = ((System.Data.DataSet)DsPoInvoice).Tables["fi_po_invoice"].NewRow();
                nRow["po_invoice_id"] = poInvoiceId;
                nRow["supplier_id"] = supplierId;
                nRow["supplier_name"] = supplierName;
                // invoice_company is filled with the supplier name as well.
                nRow["invoice_company"] = supplierName;
                nRow["invoice_currency"] = currency;
                if (dsSupplier != null && dsSupplier.Tables["vw_crm_supplier"].Rows.Count > 0)
                {
                    DataRow supplierRow = dsSupplier.Tables["vw_crm_supplier"].Rows[0];
                    //供应商
                    nRow["tel"] = supplierRow["tel"];
                    nRow["fax"] = supplierRow["fax"];
                    nRow["email"] = supplierRow["email"];
                    nRow["zip"] = supplierRow["cust_zip"];
                    nRow["linkman_name"] = supplierRow["linkman_name"];
                    nRow["address"] = supplierRow["cust_address"];
                    nRow["account_bank"] = supplierRow["cust_account_bank"];
                    nRow["account"] = supplierRow["cust_account"];
                    nRow["tax_registration"] = supplierRow["tax_registration"];
                }
                //单据信息
                nRow["input_user_id"] = CApp.CurrentSession.UserId;
                nRow["input_user_name"] = CApp.CurrentSession.UserName;
                nRow["input_date"] = CCltUtil.GetServerTime();
                //公司信息
                nRow["company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyName;
                nRow["legal_rep_name"] = CCompanyInfoUtil.CompanyInfo.Corporate;
                nRow["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                nRow["company_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
                nRow["company_email"] = CCompanyInfoUtil.CompanyInfo.Email;
                nRow["company_address"] = CCompanyInfoUtil.CompanyInfo.Address;
                nRow["company_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
                //登记人员信息
                nRow["signer_id"] = CApp.CurrentSession.UserId;
                nRow["signer_name"] = CApp.CurrentSession.UserName;
                nRow["signer_office_id"] = CApp.CurrentSession.OfficeID;
                nRow["signer_office_name"] = CApp.CurrentSession.OfficeCode;

                nRow["invoice_date"] = DateTime.Now;
                // Every invoice generated here gets invoice_type "T".
                nRow["invoice_type"] = "T";
                nRow.EndEdit();
                ((System.Data.DataSet)DsPoInvoice).Tables["fi_po_invoice"].Rows.Add(nRow);
                DataRow dr = ((System.Data.DataSet)DsPoInvoice).Tables["fi_po_invoice_detail"].NewRow();
                // BeginEdit and EndEdit bracket the four assignments, so the row's edit is ended
                // before the row is added to the table.
                dr.BeginEdit();
                dr["po_invoice_detail_id"] = CUtil.NewId(); //开票单detail ID
                dr["po_invoice_id"] = poInvoiceId;
                dr["po_id"] = poId;
                dr["po_no"] = poNo;
                dr.EndEdit();
                ((System.Data.DataSet)DsPoInvoice).Tables["fi_po_invoice_detail"].Rows.Add(dr);

                // As with the payment document, the dataset is assigned before navigation so that
                // the edit form finds the header and detail when it opens.
                FrmPOPurcharseInvoiceEdit.dsPoInvoice = DsPoInvoice;
                NavigateForm("fi.POPurcharseInvoiceEdit", "action=NewByGenerate");
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. If the failure happens before NavigateForm, no
                // edit form opens.
                CMsgUtil.ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Returns the next number from the "pay_purcharse_no" bill sequence, scoped to the current
        /// session's office.
        /// </summary>
        private string GetNoA()
        {
            string strNo = CBillSequenceUtil.GetBillSequenceid("pay_purcharse_no", CApp.CurrentSession.OfficeID);
            return strNo;
        }
        #endregion

        #region 编辑完成
        /// <summary>
        /// PostEditor pushes a value still held in an open cell editor into the grid's data row.
        /// EndEdit then commits the pending edit on that DataRow. The checked-row buttons call this
        /// first, so a checkbox the user just ticked is seen by DataTable.Select.
        /// </summary>
        private void EndEdit()
        {
            grvInStock.PostEditor();
            grvPoNo.PostEditor();
            // A negative handle means no data row is focused, so GetDataRow would have nothing to
            // return. The guard skips that case.
            if (grvInStock.FocusedRowHandle >= 0)
            {
                grvInStock.GetDataRow(grvInStock.FocusedRowHandle).EndEdit();
            }
            if (grvPoNo.FocusedRowHandle >= 0)
            {
                grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle).EndEdit();
            }
        }
        #endregion

        #region 事件
        //供应商账
        private void grvSupplier_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty grid, and
            // then nothing happens.
            if (grvSupplier.FocusedRowHandle < 0)
                return;

            // Both date editors are set back to the blank mask text before the purchase order
            // search runs.
            this.dteBegin.EditValue = "____-__-__";
            this.dteEnd.EditValue = "____-__-__";
            FilterSupplierId = grvSupplier.GetDataRow(grvSupplier.FocusedRowHandle)["supplier_id"].ToString();
            // An empty currency is stored as the literal text "null" rather than as an empty
            // string.
            if (grvSupplier.GetDataRow(grvSupplier.FocusedRowHandle)["currency"].ToString() != "")
            {
                FilterCurrency = grvSupplier.GetDataRow(grvSupplier.FocusedRowHandle)["currency"].ToString();
            }
            else
            {
                FilterCurrency = "null";
            }
            // Index 1 is the tab searched by SearchPoAccPay. Changing the index raises
            // tbcPurchase_SelectedPageChanged, which reconfigures the filter controls and buttons
            // before the search runs.
            tbcPurchase.SelectedTabPageIndex = 1;
            SearchPoAccPay();
            //获取合同的付款历史数据
            try
            {
                // After the purchase order search, the focused row, if there is one, drives the
                // payment-history load. PO "P100" in USD gives "param|5;po_no|P100;currency|USD;".
                // Any exception in this block is discarded.
                if (grvPoNo.FocusedRowHandle < 0) return;
                string filter = "param|5" + ";po_no|" + grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_no"] + ";";
                filter += "currency|" + grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["currency"] + ";";

                SearchAccountPayHistory(filter);
            }
            catch { }
        }

        private void grvPoNo_DoubleClick(object sender, EventArgs e)
        {
            if (grvPoNo.FocusedRowHandle < 0)
                return;
            // The chosen purchase order id becomes the filter for the shipment tab, index 2, which
            // is searched right after the switch.
            FilterPoId = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_id"].ToString();
            tbcPurchase.SelectedTabPageIndex = 2;
            SearchShipVerify();
        }

        private void grvShipVerify_DoubleClick(object sender, EventArgs e)
        {
            // The focused row of grvInStock supplies the shipment_id that is passed to the
            // shipping verify editor.
            if (grvInStock.FocusedRowHandle < 0)
                return;
            string shipId = grvInStock.GetDataRow(grvInStock.FocusedRowHandle)["shipment_id"].ToString();
            NavigateForm("sm.ShippingVerifyEdit", "action=edit;shipment_id=" + shipId);
        }

        // 点击SupplierPage刷新
        private void pgcSupplier_PageClick(int pageIndex)
        {
            // After a Search or Reset query (flag "b"), paging keeps its supplier and over-zero
            // criteria. Otherwise paging the supplier grid searches with flag "a".
            if (flag == "b")
            {
                SearchSupplierAccPay();
                return;
            }
            // Any flag other than "b" is set to "a" before the general search, so later page
            // clicks stay in this mode until Search or Reset is used.
            flag = "a";
            SearchData(flag);
        }
        // 点击PoNoPage刷新
        private void pgcPoNo_PageClick(int pageIndex)
        {
            // Paging the purchase order grid reruns the purchase order search with the current
            // filter fields.
            SearchPoAccPay();
        }

        // 点击ShipPage刷新
        private void pgcInStock_PageClick(int pageIndex)
        {
            SearchShipVerify();
        }
        // 点击出运扣款刷新
        private void pgcInStockDetails_PageClick(int pageIndex)
        {
            // Without a focused in-stock row, a page click on the details grid does nothing.
            if (grvInStock.FocusedRowHandle < 0)
            {
                return;
            }
            SearchInStockSku();
        }
        #endregion
        // 查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Setting "b" here makes later supplier page clicks call SearchSupplierAccPay directly
            // instead of SearchData.
            flag = "b";
            SearchData(flag);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset clears every filter editor and the over-zero box, puts flag into "b" mode, and
            // then reruns only the search that belongs to the selected tab (0 supplier, 1 purchase
            // order, 2 shipment).
            btnPoNo.EditValue = "";
            btnInStock.EditValue = "";
            lueSupplier.EditValue = "";
            btnSoNo.EditValue = "";
            chkOverZero.Checked = false;
            dteBegin.EditValue = "____-__-__";
            dteEnd.EditValue = "____-__-__";
            flag = "b";
            if (tbcPurchase.SelectedTabPageIndex == 0)
            {
                SearchSupplierAccPay();
            }
            if (tbcPurchase.SelectedTabPageIndex == 1)
            {
                SearchPoAccPay();
            }
            if (tbcPurchase.SelectedTabPageIndex == 2)
            {
                SearchShipVerify();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShipNo_Click(object sender, EventArgs e)
        {

        }

        private void btnPoNo_Click(object sender, EventArgs e)
        {
            // The PO number is copied only when the dialog returns OK. The form is disposed either
            // way, because a form shown with ShowDialog is not disposed on close.
            FrmSelectPo fp = new FrmSelectPo();
            if (fp.ShowDialog() == DialogResult.OK)
                btnPoNo.EditValue = fp.strpono;
            fp.Dispose();
        }

        private void btnSoNo_Click(object sender, EventArgs e)
        {
            // The same pattern as the PO picker: the SO number is copied only on OK, and the
            // dialog is disposed afterwards.
            FrmSelectSo fp = new FrmSelectSo();
            if (fp.ShowDialog() == DialogResult.OK)
                btnSoNo.EditValue = fp.strSoNo;
            fp.Dispose();
        }

        private void tbcPurchase_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Branches are chosen by the tab's caption text, so renaming a tab breaks this
            // matching. The supplier tab hides the PO and in-stock pickers, disables every
            // PO-level action and enables the over-zero box. No branch handles the third tab, so
            // it keeps the state left by the previous tab.
            if (e.Page.Text == "供应商")
            {
                btnPoNo.Text = "";
                btnInStock.Text = "";
                label4.Visible = false;
                label14.Visible = false;
                btnPoNo.Visible = false;
                btnInStock.Visible = false;
                label6.Visible = true;
                lueSupplier.Visible = true;
                gpbNO.Visible = true;
                btnOPOEdit.Visible = false;
                btnCostFinish.Enabled = false;
                btnNotCostFinish.Enabled = false;
                btnInvoiceFinish.Enabled = false;
                btnNotInvoiceFinish.Enabled = false;
                btnGeneratePayPurchase.Enabled = false;
                btnGeneratePoInvoice.Enabled = false;
                btnGeneratePoAccStatement.Enabled = false;
                btnGenerateApplyPay.Enabled = false;
                chkOverZero.Enabled = true;
                pnlPoFilter.Enabled = false;
                this.label5.Visible = false;
                this.btnSoNo.Visible = false;
            }
            if (e.Page.Text == "采购订单")
            {
                // On the purchase order tab the supplier and in-stock values are cleared through
                // EditValue, whereas the supplier tab above clears the pickers through Text.
                btnInStock.EditValue = "";
                lueSupplier.EditValue = "";
                label6.Visible = false;
                label4.Visible = false;
                lueSupplier.Visible = false;
                btnInStock.Visible = false;
                label14.Visible = true;
                btnPoNo.Visible = true;
                gpbNO.Visible = true;
                btnOPOEdit.Visible = true;
                // This is the only place that sets the button caption. It stays the same when the
                // user moves on to the third tab.
                btnOPOEdit.Text = "打开采购单";
                btnNotCostFinish.Enabled = true;
                btnCostFinish.Enabled = true;
                btnInvoiceFinish.Enabled = true;
                btnNotInvoiceFinish.Enabled = true;
                btnGenerateApplyPay.Enabled = true;
                btnGeneratePayPurchase.Enabled = true;
                btnGeneratePoInvoice.Enabled = true;
                btnGeneratePoAccStatement.Enabled = true;
                chkOverZero.Enabled = false;
                pnlPoFilter.Enabled = true;
                this.label5.Visible = true;
                this.btnSoNo.Visible = true;
            }
        }

        private void btnOPOEdit_Click(object sender, EventArgs e)
        {
            // The button opens a different editor depending on the tab. Tab 1 opens the focused
            // purchase order by po_id, tab 2 opens the focused in-stock record by stockin_id, and
            // tab 0 does nothing.
            if (tbcPurchase.SelectedTabPageIndex == 1)
            {
                if (grvPoNo.FocusedRowHandle < 0) return;
                string poId = grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_id"].ToString();
                NavigateForm("scm.Po.PurchaseOrder", "action=edit;poid=" + poId);
            }
            if (tbcPurchase.SelectedTabPageIndex == 2)
            {
                if (grvInStock.FocusedRowHandle < 0) return;
                string instockId = grvInStock.GetDataRow(grvInStock.FocusedRowHandle)["stockin_id"].ToString();
                NavigateForm("stk.InStock", "action=edit;stockheaderid=" + instockId);
            }
        }
        /// <summary>
        /// 开票单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGeneratePoInvoice_Click(object sender, EventArgs e)
        {
            // The checks run in order: focused row, finished flag, then amount. For example,
            // un_invoice_amount 0 with flag F shows the "nothing to invoice" message, while flag T
            // blocks the action whatever the amount.
            if (grvPoNo.FocusedRowHandle < 0)
                return;
            decimal dec = 0;
            dec = System.Convert.ToDecimal(grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["un_invoice_amount"]);
            if (grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["invoice_finish_flag"].ToString() == "T")
            {
                CMsgUtil.ShowMessage("该合同已开票完成，请确认！");
                return;
            }
            if (dec <= 0)
            {
                CMsgUtil.ShowMessage("该合同当前无需开票，请确认！");
                return;
            }
            GeneratePoInvoice();
        }
        /// <summary>
        /// 付款申请单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGeneratePayPurchase_Click(object sender, EventArgs e)
        {
            // The same checks use po_apply_amount and pay_finish_flag. For example, 500 pending
            // with flag F goes on to GeneratePayPurchase.
            if (grvPoNo.FocusedRowHandle < 0)
                return;
            decimal dec = 0;
            dec = System.Convert.ToDecimal(grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_apply_amount"]);
            if (grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["pay_finish_flag"].ToString() == "T")
            {
                CMsgUtil.ShowMessage("该合同已结款完成，请确认！");
                return;
            }
            if (dec <= 0)
            {
                CMsgUtil.ShowMessage("该合同当前无申请待付款，请确认！");
                return;
            }
            GeneratePayPurchase();
        }

        private void btnCostFinish_Click(object sender, EventArgs e)
        {
            // EndEdit runs first so that a Selected checkbox ticked just now is committed before
            // Select reads the table. The focused-row test only stops the action on an empty grid,
            // because the rows acted on are the checked ones.
            EndEdit();
            if (grvPoNo.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow[] arrSelectRows = dsPoNo.Tables[0].Select("Selected = True");
            if ((arrSelectRows != null) && (arrSelectRows.Length <= 0))
            {
                CMsgUtil.ShowMessage("请先选择数据");
                return;
            }
            DataSet dsResult = null;
            foreach (DataRow nRow in arrSelectRows)
            {
                dsResult = null;
                // Checked rows that are already flagged T are skipped without a message.
                if (nRow["pay_finish_flag"].ToString() != "T")
                {
                    // The lookup uses po_id when it is present and po_no otherwise. A lookup by
                    // field can return several headers, and each one gets its own dialog and save.
                    if (nRow["po_id"].ToString() != "")
                    {
                        dsResult = bizScmPoHeader.SelectById(nRow["po_id"].ToString());
                    }
                    else
                    {
                        dsResult = bizScmPoHeader.SelectByField("po_no", nRow["po_no"].ToString());
                    }

                    if (dsResult != null && dsResult.Tables.Count > 0)
                    {
                        for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                        {
                            DataRow tempRow = dsResult.Tables[0].Rows[i];
                            if (tempRow["force_finish_note"].ToString().Trim() == "")
                            {
                                // The currency and unpaid figures come from the selected row
                                // being processed. Example: "2024-5-1 币别:USD 未付款:1200" for
                                // a header with no earlier note.
                                FrmAccountCancel.marks = CCltUtil.GetServerTime().ToShortDateString()
                                                              + " 币别:" + nRow["currency"]
                                                              + " 未付款:" + Convert.ToDouble(nRow["unpay_amount"]);
                            }
                            else
                            {
                                // An existing note is kept, and the new dated line is appended
                                // after a CRLF.
                                FrmAccountCancel.marks = tempRow["force_finish_note"].ToString()
                                                       + "\r\n" + CCltUtil.GetServerTime().ToShortDateString()
                                                       + " 币别:" + nRow["currency"]
                                                       + " 未付款:" + Convert.ToDouble(nRow["unpay_amount"]);
                            }
                            // The single FrmAccountCancel instance is reused for every header, so
                            // its title and label are set again on each pass.
                            this.FrmAccountCancel.Text = "强制结款";
                            FrmAccountCancel.text1 = "结款备注:";
                            if (FrmAccountCancel.ShowDialog() == DialogResult.OK)
                            {
                                // marks is read back from the dialog after OK and the reason is
                                // appended to it, for example "<date> 币别:USD 未付款:1200
                                // 强制结款原因:agreed".
                                string str = FrmAccountCancel.marks
                                        + " 强制结款原因:" + FrmAccountCancel.reson;
                                tempRow["force_finish_note"] = str;
                                tempRow["pay_finish_flag"] = "T";
                                tempRow.EndEdit();
                                // GetChanges sends only the modified header. AcceptChanges then
                                // marks it unchanged, so the next save on this dataset does not
                                // send it again. The data is refreshed after each confirmed
                                // header, and a cancelled dialog leaves that header unsaved.
                                bizScmPoHeader.Update(dsResult.GetChanges());
                                dsResult.AcceptChanges();
                                RefreshAccountPayData();
                            }
                        }
                    }
                }
            }
        }

        private void btnNotCostFinish_Click(object sender, EventArgs e)
        {
            EndEdit();
            if (grvPoNo.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow[] arrSelectRows = dsPoNo.Tables[0].Select("Selected = True");
            if ((arrSelectRows != null) && (arrSelectRows.Length <= 0))
            {
                CMsgUtil.ShowMessage("请先选择数据");
                return;
            }
            DataSet dsResult = null;
            foreach (DataRow nRow in arrSelectRows)
            {
                dsResult = null;
                // Every checked row whose flag is not "F", including an empty or other value, goes
                // through the undo path and ends up as "F".
                if (nRow["pay_finish_flag"].ToString() != "F")
                {
                    if (nRow["po_id"].ToString() != "")
                    {
                        dsResult = bizScmPoHeader.SelectById(nRow["po_id"].ToString());
                    }
                    else
                    {
                        dsResult = bizScmPoHeader.SelectByField("po_no", nRow["po_no"].ToString());
                    }
                    if (dsResult != null && dsResult.Tables.Count > 0)
                    {
                        for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                        {
                            DataRow tempRow = dsResult.Tables[0].Rows[i];
                            if (tempRow["force_finish_note"].ToString().Trim() == "")
                            {
                                // This builds the same dated currency and unpaid line as the force
                                // close. The figures are taken from the selected row being
                                // processed.
                                FrmAccountCancel.marks = CCltUtil.GetServerTime().ToShortDateString()
                                                              + " 币别:" + nRow["currency"]
                                                              + " 未付款:" + Convert.ToDouble(nRow["unpay_amount"]);
                            }
                            else
                            {
                                FrmAccountCancel.marks = tempRow["force_finish_note"].ToString()
                                                       + "\r\n" + CCltUtil.GetServerTime().ToShortDateString()
                                                       + " 币别:" + nRow["currency"]
                                                       + " 未付款:" + Convert.ToDouble(nRow["unpay_amount"]);
                            }
                            // The dialog is given the undo title and label. The note is built in
                            // the same way as a force close, but with the undo reason prefix.
                            this.FrmAccountCancel.Text = "强制撤销结款";
                            FrmAccountCancel.text1 = "撤销结款备注:";
                            if (FrmAccountCancel.ShowDialog() == DialogResult.OK)
                            {
                                string str = FrmAccountCancel.marks
                                        + " 撤销结款原因:" + FrmAccountCancel.reson;
                                tempRow["force_finish_note"] = str;
                                tempRow["pay_finish_flag"] = "F";
                                tempRow.EndEdit();
                                // As with the force close, each confirmed header is saved and the
                                // grids are refreshed one at a time.
                                bizScmPoHeader.Update(dsResult.GetChanges());
                                dsResult.AcceptChanges();
                                RefreshAccountPayData();
                            }
                        }
                    }
                }
            }
        }


        //点击合同获取 合同付款历史记录
        private void grdPoNo_Click(object sender, System.EventArgs e)
        {
            string filter = "";
            try
            {
                // A single click on the purchase order grid loads the payment history, using the
                // same filter as the supplier double-click. Any exception is discarded.
                if (grvPoNo.FocusedRowHandle < 0) return;
                filter = "param|5" + ";po_no|" + grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["po_no"] + ";";
                filter += "currency|" + grvPoNo.GetDataRow(grvPoNo.FocusedRowHandle)["currency"] + ";";

                SearchAccountPayHistory(filter);
            }
            catch { }
        }

        private void grdInStock_Click(object sender, EventArgs e)
        {

        }

     
    }
}
