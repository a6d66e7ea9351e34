/*
 * Runs the receivable searches and the two order actions of FrmARAccounting against one lazily
 * created CBizFiGeneralOp server object. Each search builds a semicolon-separated key|value
 * filter, appends paging and a view number, and calls SearchAccRecSummary. It then binds the first
 * returned table to a grid and takes the pager's record count from the first cell of the second
 * table. GenerateSlipData turns the focused order's unfinished receivables into a new slip and
 * opens the slip editor. SetReceiveFinish flips the receipt-finish flag on each selected order
 * after a note dialog, then refreshes the orders once through SearchSoAccRec.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Client
{
    // The searches and actions that FrmARAccounting's own methods set out to do and left empty: each of
    // them calls one of these (the receivable summary query CBizFiGeneralOp::SearchAccRecSummary by param,
    // the slip generation and the forced finish as FrmAccountRecSummary does them).
    public partial class FrmARAccounting
    {
        private IBizFiGeneralOp m_bizFiGeneralOp;
        /// <summary>
        /// Created the first time SetReceiveFinish needs it and reused for every later order and
        /// call. Its marks, Text and text1 are reassigned before each ShowDialog.
        /// </summary>
        private FrmAccountCancel m_FrmAccountCancel;

        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                // Created by type name on first access and kept for the life of the form, so every
                // search shares one server object.
                if (m_bizFiGeneralOp == null)
                {
                    m_bizFiGeneralOp = (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp");
                }
                return m_bizFiGeneralOp;
            }
        }

        private static string Paging(PrivoVik.Client.Controls.CPageController pager)
        {
            // For example, PageIndex 2 and PageSize 50 give "pageindex|2;pagesize|50;". Each pair
            // ends with a semicolon, so further keys can be appended directly.
            return "pageindex|" + pager.PageIndex + ";pagesize|" + pager.PageSize + ";";
        }

        /// <summary>The orders of the customer (and currency) chosen on the customer tab.</summary>
        private void SearchSoAccRecData()
        {
            // With view 1, customer X and currency USD, the filter ends
            // "view|1;cust_name|X;currency|USD;". The literal string "null" counts as no currency,
            // just like an empty string.
            string filter = this._filter + Paging(pgcSoNo) + "view|" + (int)AccountsViewType.SalesOrder + ";";
            if (this.FilterCust != "") filter += "cust_name|" + this.FilterCust + ";";
            if (this.FilterCurrency != "" && this.FilterCurrency != "null") filter += "currency|" + this.FilterCurrency + ";";
            DataSet data = this.BizFiGeneralOp.SearchAccRecSummary(filter);
            // SetReceiveFinish selects rows with "Selected = True", so the column is added only
            // when the server did not return one.
            if (!data.Tables[0].Columns.Contains("Selected"))
            {
                data.Tables[0].Columns.Add("Selected", typeof(bool)).DefaultValue = false;
            }
            // The total across all pages comes from Tables[1], not from Tables[0]'s row count,
            // which covers only the current page.
            pgcSoNo.RecordCount = Convert.ToInt32(data.Tables[1].Rows[0][0]);
            this.grdSoNo.DataSource = data.Tables[0];
            bool any = data.Tables[0].Rows.Count > 0;
            this.btnCostFinish.Enabled = this.btnNotFinish.Enabled = this.btnGenerateSlip.Enabled = this.btnaccsostatement.Enabled = any;
        }

        /// <summary>The shipments of the order chosen on the order tab.</summary>
        private void SearchShipData(string filter)
        {
            // Appended to the caller's filter in the order paging, then view 2, then the optional
            // sale_order_no.
            filter += Paging(pgcShipHeader) + "view|" + (int)AccountsViewType.DeliveryOrder + ";";
            if (this.FilterSoNo != "") filter += "sale_order_no|" + this.FilterSoNo + ";";
            DataSet data = this.BizFiGeneralOp.SearchAccRecSummary(filter);
            pgcShipHeader.RecordCount = Convert.ToInt32(data.Tables[1].Rows[0][0]);
            this.grdShipHeader.DataSource = data.Tables[0];
        }

        private void SearchShipSkuData(string filter)
        {
            // No view key is added here, so the caller's filter must already carry the one it
            // wants.
            DataSet data = this.BizFiGeneralOp.SearchAccRecSummary(filter + Paging(pgcShipDetails));
            pgcShipDetails.RecordCount = Convert.ToInt32(data.Tables[1].Rows[0][0]);
            this.grdShipDetails.DataSource = data.Tables[0];
        }

        /// <summary>The receipts of the focused order, shown below the orders.</summary>
        private void SearchHistoryData(string recFilter)
        {
            DataSet data = this.BizFiGeneralOp.SearchAccRecSummary(recFilter);
            this.grdSoAccRec.DataSource = data.Tables[0];
            this.tbcSoRecords.Visible = true;
        }

        /// <summary>A slip for what the focused order still owes, handed to the slip screen (as the receivable summary does).</summary>
        private void GenerateSlipData()
        {
            // Every column read below indexes this row directly, so an order row must be in focus.
            DataRow order = this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle);
            // Clearing first leaves exactly one fi_slip header row, plus the details added in this
            // call.
            DsSlip.Clear();
            string slipId = CUtil.NewId();
            DataRow main = DsSlip.Tables["fi_slip"].NewRow();
            main["slip_id"] = slipId;
            main["cust_id"] = order["cust_id"];
            main["cust_name"] = order["cust_name"];
            main["currency"] = order["currency"];
            main["create_user_id"] = CApp.CurrentSession.UserId;
            main["create_user_name"] = CApp.CurrentSession.UserName;
            main["create_date"] = DateTime.Now;
            main["local_currency"] = "RMB";
            main["slip_date"] = DateTime.Now;
            main["payee"] = PrivoVik.BaseData.Common.CCompanyInfoUtil.CompanyInfo.CompanyName;
            DsSlip.Tables["fi_slip"].Rows.Add(main);
            // Only receivables not yet finished (account_finish_flag F) for the same customer,
            // currency and order are fetched. Example:
            // "cust_id|C1;currency|USD;so_id|S1;account_finish_flag|F;".
            DataSet ds = this.BizFiGeneralOp.SearchSoAccountReceive("cust_id|" + order["cust_id"] + ";currency|" + order["currency"] + ";so_id|" + order["so_id"] + ";account_finish_flag|F;");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                DataRow dtl = DsSlip.Tables["fi_slip_detail"].NewRow();
                dtl["slip_detail_id"] = CUtil.NewId();
                dtl["slip_id"] = slipId;
                foreach (string col in new string[] { "so_id", "so_no", "so_amount", "ship_amount", "so_receive_amount", "so_unrec_amount", "sea_freight" })
                {
                    dtl[col] = row[col];
                }
                // The amount for this slip starts at the order's whole unreceived amount.
                dtl["cur_unreceive_amount"] = row["so_unrec_amount"];
                DsSlip.Tables["fi_slip_detail"].Rows.Add(dtl);
            }
            // The filled dataset is put on FrmFiSlipEdit's static mDsSlip before navigating to the
            // slip editor.
            FrmFiSlipEdit.mDsSlip = DsSlip;
            NavigateForm("fi.FiSlipEdit", "action=NewByGenerate");
        }

        /// <summary>
        /// Forces the selected orders' receipt finished (or not) with a note and a reason, as the receivable
        /// summary does: so_header.receive_finish_flag and force_finish_note.
        /// </summary>
        private void SetReceiveFinish(bool finish)
        {
            DataTable orders = this.grdSoNo.DataSource as DataTable;
            // Acts only on tab index 1 with a DataTable bound to the order grid; otherwise it
            // returns silently.
            if (this.arDataViews.SelectedTabPageIndex != 1 || orders == null) return;
            DataRow[] selected = orders.Select("Selected = True");
            if (selected.Length == 0)
            {
                CMsgUtil.ShowMessage("请先选择数据");
                return;
            }
            if (m_FrmAccountCancel == null) m_FrmAccountCancel = new FrmAccountCancel();
            foreach (DataRow order in selected)
            {
                // Skips orders already in the wanted state. For example, a flag of "T" when
                // finishing, or anything other than "T" when undoing.
                if ((order["receive_finish_flag"].ToString() == "T") == finish) continue;
                DataSet ds = bizSoHeader.SelectById(order["so_id"].ToString());
                // An order that no longer exists on the server is skipped rather than reported.
                if (ds.Tables[0].Rows.Count == 0) continue;
                DataRow dr = ds.Tables[0].Rows[0];
                string line = CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + order["currency"] + " 未收款:" + Convert.ToDouble(order["un_receive_amount"]);
                // The new dated line is appended under any existing note, separated by CR LF, so
                // earlier notes are kept.
                m_FrmAccountCancel.marks = dr["force_finish_note"].ToString().Trim() == "" ? line : dr["force_finish_note"] + "\r\n" + line;
                m_FrmAccountCancel.Text = finish ? "强制结款" : "撤销结款";
                m_FrmAccountCancel.text1 = finish ? "结款备注:" : "撤销备注:";
                // Cancelling the dialog skips only this order, and the loop goes on to the next
                // selected one.
                if (m_FrmAccountCancel.ShowDialog() != DialogResult.OK) continue;
                dr["force_finish_note"] = m_FrmAccountCancel.marks + (finish ? " 强制结款原因:" : " 撤销结款原因:") + m_FrmAccountCancel.reson;
                dr["receive_finish_flag"] = finish ? "T" : "F";
                // Only the changed header row is sent to the server, one order at a time.
                bizSoHeader.Update(ds.GetChanges());
            }
            // Refreshes once after all selected orders have been handled, even when each one was
            // skipped.
            this.SearchSoAccRec();
        }
    }
}
