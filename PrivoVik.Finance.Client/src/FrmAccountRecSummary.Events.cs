/*
 * Drives the accounts-receivable summary form's buttons, grids and tab pages. The selected page of
 * tbcPurchase decides which search runs, which grid is opened or exported, and which buttons are
 * usable. Row-level actions read the focused or checked rows of the sales-order grid and either
 * open another form through NavigateForm or update the sales-order header through bizSoHeader.
 * Settling and un-settling rows shares the FrmAccountCancel dialog field. Both save only the
 * changed rows and then reload the summary with RefreshAccountRecData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.SCM.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using PrivoVik.BaseData.Client;



namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountRecSummary : PrivoVik.Client.Common.Client.frmBase
    {
        #region 刷新数据

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears all three filters and the over-zero option before searching, so the reloaded
            // list is unfiltered whichever page is active.
            this.btnSoNo.EditValue = "";
            this.btnShipNo.EditValue = "";
            this.lueCust.EditValue = "";
            chkOverZero.Checked = false;           
            flag = "b";
            // Only indexes 0 to 2 run a search; on the fourth page (index 3) the filters are
            // cleared but nothing is reloaded.
            if (this.tbcPurchase.SelectedTabPageIndex == 0)
            {
                SearchCustAccRec();
            }
            if (this.tbcPurchase.SelectedTabPageIndex == 1)
            {
                SearchSoAccRec();
            }
            if (this.tbcPurchase.SelectedTabPageIndex == 2)
            {
                SearchOrderCostDetail();
            }
        }
        #endregion
        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 出货单HeaderNo
        private void btnShipNo_Click(object sender, EventArgs e)
        {
            // FrmSelectShipNo is a form field that is reused across clicks, so drSelected holds
            // whatever row the last confirmed pick left there.
            if (this.FrmSelectShipNo.ShowDialog()==DialogResult.OK)
            {
                this.btnShipNo.EditValue = this.FrmSelectShipNo.drSelected["ship_header_no"];
            }
        }
        #endregion

        #region 销售单

        private void btnSoNo_Click(object sender, EventArgs e)
        {
            // A new selection dialog is created for each click and disposed afterwards, whether or
            // not a sales order was picked.
            FrmSelectSo frmses = new FrmSelectSo();             
            if (frmses.ShowDialog() == DialogResult.OK)            
               this.btnSoNo.EditValue=frmses.strSoNo;
            frmses.Dispose();
        }

        #endregion
        #region 

        /// <summary>
        /// Matches on the page caption text, unlike the other handlers, which use
        /// SelectedTabPageIndex. A caption that matches none of the four branches leaves every
        /// control as it was.
        /// </summary>
        private void tbcPurchase_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Text == "客户")
            {
                // Clears Text rather than EditValue on the editors being hidden, while the other
                // branches reset EditValue.
                btnSoNo.Text = "";
                btnShipNo.Text = "";                   
                label4.Visible = false;
                label14.Visible = false;
                this.btnSoNo.Visible = false;
                this.btnShipNo.Visible = false;
                label6.Visible = true;
                this.lueCust.Visible = true;
                gpbNO.Visible = true;
                btnOSOEdit.Visible = false;
                btnCostFinish.Enabled = false;
                btnNotFinish.Enabled = false;
                btnInvoiceFinish.Enabled = false;
                btnNotInvoiceFinish.Enabled = false;
                btnGenerateSlip.Enabled = false;
                chkOverZero.Enabled = true;
                btnaccsostatement.Enabled = false;
            }
            if (e.Page.Text == "销售订单")
            {
                // Hidden filter editors are emptied so that a value typed on another page does not
                // quietly filter this page's search.
                this.btnShipNo.EditValue = "";
                this.lueCust.EditValue = "";
                label6.Visible = false;
                label4.Visible = false;
                this.lueCust.Visible = false;
                this.btnShipNo.Visible = false;
                label14.Visible = true;
                this.btnSoNo.Visible = true;
                this.btnSearch.Visible = true;
                gpbNO.Visible = true;

                // Settle, un-settle, slip and collection actions are enabled only here, because
                // their handlers read the sales-order grid (grvSoNo).
                btnNotFinish.Enabled = true;
                btnCostFinish.Enabled = true;
                btnInvoiceFinish.Enabled = true;
                btnNotInvoiceFinish.Enabled = true;

                btnOSOEdit.Visible = true;
                // The same button opens either a sales order or a shipment; btnOSOEdit_Click picks
                // the target by page index.
                btnOSOEdit.Text = "打开销售单";
                btnGenerateSlip.Enabled = true;
                chkOverZero.Enabled = false;
                btnaccsostatement.Enabled = true;

            }
            if (e.Page.Text == "出货单")
            {
                this.btnSoNo.EditValue = "";
                this.lueCust.EditValue = "";
                label6.Visible = false;
                label4.Visible = true;
                this.lueCust.Visible = false;
                this.btnShipNo.Visible = true;
                label14.Visible = false;
                this.btnSoNo.Visible = false;
                gpbNO.Visible = true;
                btnCostFinish.Enabled = false;
                btnNotFinish.Enabled = false;
                btnInvoiceFinish.Enabled = false;
                btnNotInvoiceFinish.Enabled = false;

                btnOSOEdit.Visible = true;
                btnOSOEdit.Text = "打开出货单";
                btnGenerateSlip.Enabled = false;
                chkOverZero.Enabled = false;
                btnaccsostatement.Enabled = false;

            }
            if (e.Page.Text == "出货单明细")
            {
                // The detail page hides the whole filter group and turns off every row action, so
                // only export and refresh stay usable.
                gpbNO.Visible = false;
                btnOSOEdit.Visible = false;
                btnCostFinish.Enabled = false;
                btnNotFinish.Enabled = false;
                btnInvoiceFinish.Enabled = false;
                btnNotInvoiceFinish.Enabled = false;
                btnGenerateSlip.Enabled = false;
                chkOverZero.Enabled = false;
                btnaccsostatement.Enabled = false;

            }

        }

        #endregion

        #region 打开

        private void btnOSOEdit_Click(object sender, EventArgs e)
        {
            // Index 1 opens the focused sales order and index 2 the focused shipment header; other
            // pages do nothing. A negative FocusedRowHandle means no data row is focused.
            if (this.tbcPurchase.SelectedTabPageIndex == 1)
            {
                if (this.grvSoNo.FocusedRowHandle < 0)
                {
                    return;
                }
                string soId = this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_id"].ToString();
                this.NavigateForm("so.SaleOrder", "action=edit;soid=" + soId);
            }
            if (this.tbcPurchase.SelectedTabPageIndex == 2)
            {
                if (this.grvShipHeader.FocusedRowHandle < 0)
                {
                    return;
                }
                string shipHeaderId = this.grvShipHeader.GetDataRow(this.grvShipHeader.FocusedRowHandle)["ship_header_id"].ToString();

                // An empty ship_header_id means the row has no shipment behind it, so a message is
                // shown instead of opening the editor.
                if (!string.IsNullOrEmpty(shipHeaderId))
                {
                    this.NavigateForm("sm.ShippingEditNEW", "action=edit;ship_header_id=" + shipHeaderId);
                }
                else
                {
                    CMsgUtil.ShowMessage("该记录不是出货应收款！");
                }

            }
        }
        #endregion
        #region 产生凭证
        private void btnNewSlip_Click(object sender, EventArgs e)
        {
            if (this.grvSoNo.FocusedRowHandle < 0)
            {
                return;
            }
            // A row whose receive_finish_flag is "T" is already settled, so no slip is generated
            // for it.
            if (this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["receive_finish_flag"].ToString() == "T")
            {
                CMsgUtil.ShowMessage("该合同已结款完成，请确认！");
                return;
            }
            GenerateSlip();
        }

        #endregion

        #region 收款

        private void btnaccsostatement_Click(object sender, EventArgs e)
        {
            if (this.grvSoNo.FocusedRowHandle < 0)
            {
                return;
            }
            // The three values are joined raw into the semicolon-separated parameter string. For
            // example, so_id 7, so_no A1 and cust_name B give
            // "action=edit;so_id=7;so_no=A1;cust_name=B".
            string soid = "";
            string kongname = "";
            string custname = "";
            soid = Convert.ToString(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_id"]);
            kongname = Convert.ToString(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_no"]);
            custname= Convert.ToString(this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["cust_name"]);
            this.NavigateForm("fi.AccSoStatement", "action=edit;so_id=" + soid + ";so_no="+kongname+";cust_name="+custname);
        }
        private void btnCostFinish_Click(object sender, EventArgs e)
        {
            // Checked rows are read from the Selected column of dsSoNo after EndEdit runs. The
            // action works only on the sales-order page.
            this.EndEdit();
            if (this.tbcPurchase.SelectedTabPageIndex == 1)
            {
                DataRow[] drsSoNo = dsSoNo.Tables[0].Select("Selected = True");
                if (drsSoNo.Length <= 0)
                {
                    CMsgUtil.ShowMessage("请先选择数据");
                    return;
                }
                DataSet ds = null;
                foreach (DataRow drs in drsSoNo)
                {
                    ds = null;
                    // Rows already flagged "T" are skipped. Each remaining row is reloaded from
                    // the server by so_id, and the flag and note are written to that fresh copy
                    // rather than to the grid row.
                    if (drs["receive_finish_flag"].ToString() != "T")
                    {
                        ds = bizSoHeader.SelectById(drs["so_id"].ToString());
                        if (ds != null && ds.Tables.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = ds.Tables[0].Rows[i];

                                // The dialog text is the old note plus a new line. With an empty
                                // note it is just server date, currency and unreceived amount.
                                // With an existing note it is the old note, a CRLF, then that
                                // line, so the history grows with each settle or undo.
                                if (dr["force_finish_note"].ToString().Trim() == "")
                                {
                                    this.FrmAccountCancel.marks = CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + drs["currency"] + " 未收款:" + Convert.ToDouble(drs["un_receive_amount"]);
                                }
                                else
                                {
                                    this.FrmAccountCancel.marks = dr["force_finish_note"].ToString() + "\r\n" + CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + drs["currency"] + " 未收款:" + Convert.ToDouble(drs["un_receive_amount"]);
                                }
                                this.FrmAccountCancel.Text = "强制结款";
                                this.FrmAccountCancel.text1 = "结款备注:";
                                // Cancelling the dialog leaves the row untouched and moves on to
                                // the next row, so one dialog appears per loaded row.
                                if (this.FrmAccountCancel.ShowDialog() == DialogResult.OK)
                                {
                                    string finishNote = this.FrmAccountCancel.marks + " 强制结款原因:" + this.FrmAccountCancel.reson;
                                    dr["force_finish_note"] = finishNote;
                                    dr["receive_finish_flag"] = "T";
                                    dr.EndEdit();
                                    // Only the changed rows are sent. AcceptChanges then clears
                                    // their modified state so that a later GetChanges on the same
                                    // set does not send them again.
                                    bizSoHeader.Update(ds.GetChanges());
                                    ds.AcceptChanges();
                                    // The summary is reloaded after each confirmed row, not once
                                    // at the end.
                                    RefreshAccountRecData();
                                }

                            }
                        }


                    }
                }

            }
        }

        private void btnNotFinish_Click(object sender, EventArgs e)
        {
            this.EndEdit();
            if (this.tbcPurchase.SelectedTabPageIndex == 1)
            {
                DataRow[] drsSoNo = dsSoNo.Tables[0].Select("Selected = True");
                if (drsSoNo.Length <= 0)
                {
                    CMsgUtil.ShowMessage("请先选择数据");
                    return;
                }
                DataSet ds = null;
                foreach (DataRow drs in drsSoNo)
                {
                    ds = null;
                    // Mirror of btnCostFinish_Click: rows already flagged "F" are skipped, and a
                    // confirmed dialog sets the flag back to "F" with an undo reason appended to
                    // the note.
                    if (drs["receive_finish_flag"].ToString() != "F")
                    {
                        ds = bizSoHeader.SelectById(drs["so_id"].ToString());
                        if (ds != null && ds.Tables.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = ds.Tables[0].Rows[i];

                                if (dr["force_finish_note"].ToString().Trim() == "")
                                {
                                    this.FrmAccountCancel.marks = CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + drs["currency"] + " 未收款:" + Convert.ToDouble(drs["un_receive_amount"]);
                                }
                                else
                                {
                                    this.FrmAccountCancel.marks = dr["force_finish_note"].ToString() + "\r\n" + CCltUtil.GetServerTime().ToShortDateString() + " 币别:" + drs["currency"] + " 未收款:" + Convert.ToDouble(drs["un_receive_amount"]);
                                }
                                // Sets Captionname here, whereas the settle handler sets Text for
                                // the dialog title.
                                this.FrmAccountCancel.Captionname = "撤销结款";
                                this.FrmAccountCancel.text1 = "撤销备注:";
                                if (this.FrmAccountCancel.ShowDialog() == DialogResult.OK)
                                {
                                    string finishNote = this.FrmAccountCancel.marks + " 撤销结款原因:" + this.FrmAccountCancel.reson;
                                    dr["force_finish_note"] = finishNote;
                                    dr["receive_finish_flag"] = "F";
                                    dr.EndEdit();
                                    bizSoHeader.Update(ds.GetChanges());
                                    ds.AcceptChanges();
                                    RefreshAccountRecData();
                                }

                            }
                        }


                    }
                }

            }
        }
        #endregion

        #region 点击销售表对应数据查找历史账
        private void grdSoNo_Click(object sender, EventArgs e)
        {
            string strWhere = "";
            try
            {
                if (this.grvSoNo.FocusedRowHandle < 0)
                {
                    return;
                }
                else
                {
                    // Builds the history filter from the focused sales order. For example, so_id
                    // 42 gives "param|5;so_id|42;".
                    strWhere = "param|5;so_id|" + this.grvSoNo.GetDataRow(this.grvSoNo.FocusedRowHandle)["so_id"] + ";";
                    this.SearchAccountRecHistory(strWhere);
                }
            }
            catch
            {
            }

        }
        #endregion
        #region 
        private void grdShipHeaderNo_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Refresh

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshAccountRecData();
        }
        #endregion
        #region 收缩

        private void splBottom_Click(object sender, EventArgs e)
        {
            // splTop is shown only while the history tab control is visible. The fill panel is
            // restored with history docked at the bottom if it had been hidden.
            if (!this.tbcSoRecords.Visible)
            {
                this.splTop.Visible = false;
            }
            else
            {
                this.splTop.Visible = true;
            }
            if (!this.pnlSoFill.Visible)
            {
                this.pnlSoFill.Visible = true;
                this.tbcSoRecords.Dock = DockStyle.Bottom;
            }
        }

        private void splTop_Click(object sender, EventArgs e)
        {
            // Toggles the history tabs between filling the form (splBottom hidden) and docking at
            // the bottom with splBottom shown again.
            if (this.tbcSoRecords.Dock == DockStyle.Bottom)
            {
                this.splBottom.Visible = false;
                this.tbcSoRecords.Dock = DockStyle.Fill;
            }
            else
            {
                this.tbcSoRecords.Dock = DockStyle.Bottom;
                this.splBottom.Visible = true;
                this.splBottom.Dock = DockStyle.Bottom;
            }

        }
        #endregion
        #region Double_Click
        private void grvSoAccRec_DoubleClick(object sender, EventArgs e)
        {
            if (this.grvSoAccRec.FocusedRowHandle < 0)
            {
                return;
            }
            else
            {
                // Double-clicking a history row opens the posted slip it refers to, by slip_id.
                string slipid = this.grvSoAccRec.GetDataRow(this.grvSoAccRec.FocusedRowHandle)["slip_id"].ToString();
                this.NavigateForm("fi.FiSlipEdit", "action=edit;slipid=" + slipid);
            }
        }

        #endregion
        #region
        private void grvSoFreight_DoubleClick(object sender, EventArgs e)
        {
            if (this.grvSoFreight.FocusedRowHandle < 0)
            {
                return;
            }
            else
            {
                // Opens the freight payment record behind the focused freight row.
                string payId = this.grvSoFreight.GetDataRow(this.grvSoFreight.FocusedRowHandle)["pay_freight_id"].ToString();
                this.NavigateForm("fi.PayFreightEdit", "action=edit;pay_freight_id=" + payId + "");
            }
        }
        #endregion

        #region Print(Export GridView Data To Excel)
        private void btnExoprtGridData_Click(object sender, EventArgs e)
        {
            GridView grv = null;
            // Any exception during export is shown to the user as a message.
            try
            {
                // Index 0 to 3 picks the customer, sales-order, shipment-header or shipment-detail
                // grid to export.
                int tabIndex = this.tbcPurchase.SelectedTabPageIndex;
                switch (tabIndex)
                {
                    case 0:
                        grv = this.grvCust;
                        break;
                    case 1:
                        grv = this.grvSoNo;
                        break;
                    case 2:
                        grv = this.grvShipHeader;
                        break;
                    case 3:
                        grv = this.grvShipDetails;
                        break;

                }
                // Turning off AutoWidth keeps column widths as they are rather than squeezing them
                // to the page.
                grv.OptionsPrint.AutoWidth = false;
                if (this.dlgSave.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is 1-based, so entry 1 of the save dialog's filter list is XLS,
                    // 2 RTF, 3 PDF and 4 HTML. Any other index writes nothing.
                    switch (this.dlgSave.FilterIndex)
                    {
                        case 1:
                            grv.ExportToXls(this.dlgSave.FileName, false);
                            break;
                        case 2:
                            grv.ExportToRtf(this.dlgSave.FileName);
                            break;
                        case 3:
                            grv.ExportToPdf(this.dlgSave.FileName);
                            break;
                        case 4:
                            grv.ExportToHtml(this.dlgSave.FileName);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message);
            }

        }
        #endregion
        #region 业务进度自动产生
        private void btnRelateSchedule_Click(object sender, EventArgs e)
        {
            // Delegates to frmScheduleEdit, which is held as a form field.
            frmScheduleEdit.NewSchedule();
        }
        #endregion
      

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components container before the base form cleans up
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
