/*
 * Event handlers for a shipping-order edit form. They keep the form's dataset in step with user
 * actions on the header row (drwCurrentShip) and its sm_ship_sku, sm_po_sku and sm_ship_detail
 * tables. SKU picks from a selection dialog become new sm_po_sku rows. Item rows can be added,
 * copied or deleted, and a deletion is saved at once. Column-change handlers recompute amounts,
 * cap a shipped quantity at what is still unshipped, and swap the dimension-unit grid columns. The
 * handlers share several boolean flags that stop their own writes from re-entering them, plus the
 * m_OldQuantity field, so the order of flag changes and writes matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Finance.Common;
using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.BaseData.Client;

namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : frmBase
    {
        #region "采购单选择的sku行事件"
        //选择sku的行事件
        private void btnewposku_Click(object sender, EventArgs e)
        {

            // Commits any value still being typed in the grvposku grid to its data row before the
            // import starts.
            grvposku.PostEditor();
            // The code returned here is handed back to EndException when the import succeeds or to
            // ShowError when it fails.
            int mErrCode = CExceptionUtil.BeginException();
            try
            {
                // SKUs can only be chosen once the current shipping header has a sales-order
                // number; otherwise the user is told and focus moves to the sales-order button.
                if (drwCurrentShip["so_no"] != null && !String.IsNullOrEmpty(drwCurrentShip["so_no"].ToString()))
                {
                    //采购单选择的sku显示
                    FrmSelectSvSku.SoNo = drwCurrentShip["so_no"].ToString();
                    // The dialog is scoped to this sales order and shipping header, and gets no
                    // table of already-added SKUs.
                    FrmSelectSvSku.ship_header_id = drwCurrentShip["ship_header_id"].ToString();
                    frmSelectSvSku.paypurchase = "true";
                    FrmSelectSvSku.DtHasAddedSku = null;
                    // When SearchData returns false the handler returns at once, without opening
                    // the dialog or setting CanEdit.
                    if (!FrmSelectSvSku.SearchData())
                        return;
                    if (FrmSelectSvSku.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // The sm_ship_sku change handler is detached for the whole import, and
                            // the finally block re-attaches it even when a row fails.
                            this.DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged -= new DataColumnChangeEventHandler(frmShippingEdit_ColumnChanged);

                            //将采购单选择的sku添加到采购单选择的sku的明细表中
                            foreach (DataRow drw in FrmSelectSvSku.drwSkusList)
                            {
                                // Upper-casing makes both "P" and "p" rows skip; every other
                                // project type is imported.
                                if (drw["project_type"].ToString().ToUpper() != "P")//非采购单对应的才加载
                                {
                                    // The sales-order SKU supplies the index, main unit and
                                    // one_quantity; when the lookup finds nothing those three
                                    // columns keep their defaults.
                                    DataSet dsSoSku = this.bizSoSku.SelectById(drw["so_sku_id"]);
                                    DataRow drSoSku = this.DsSmShipHeader.Tables["sm_po_sku"].NewRow();
                                    drSoSku.BeginEdit();
                                    if (dsSoSku != null && dsSoSku.Tables.Count > 0 && dsSoSku.Tables[0].Rows.Count > 0)
                                    {
                                        DataRow drSoSkuTmp = dsSoSku.Tables[0].Rows[0];
                                        drSoSku["sku_index"] = drSoSkuTmp["sku_idx"];
                                        drSoSku["quantity_uom"] = drSoSkuTmp["main_uom"];
                                        drSoSku["one_quantity"] = drSoSkuTmp["one_quantity"];
                                    }
                                    // Each imported row gets a fresh id and is tied to the current
                                    // header by both its id and its number.
                                    drSoSku["sm_po_sku_id"] = CUtil.NewId();
                                    drSoSku["ship_header_id"] = drwCurrentShip["ship_header_id"];
                                    drSoSku["ship_header_no"] = drwCurrentShip["ship_header_no"];
                                    drSoSku["po_no"] = drw["po_no"].ToString();
                                    drSoSku["linkman_name"] = drw["supplier_corporate"].ToString();
                                    drSoSku["sku_id"] = drw["sku_id"].ToString();
                                    DataSet ds = this.bizSmShipVerifyDetail.SelectByField("sku_id", drw["sku_id"].ToString());
                                    if (ds != null)
                                    {
                                        int i = ds.Tables[0].Rows.Count;
                                    }
                                    drSoSku["price"] = drw["buy_price"];//采购单价
                                    drSoSku["materials"] = drw["materials"].ToString();
                                    drSoSku["sku_name_cn"] = drw["sku_name_cn"].ToString();
                                    drSoSku["quantity"] = drw["quantity"].ToString();
                                    drSoSku["remark"] = drw["remark"];
                                    drSoSku["price"] = drw["price"];
                                    drSoSku["amount"] = drw["amount"];
                                    drSoSku["number_ark"] = drw["number_ark"];
                                    drSoSku["supplier_id"] = drw["supplier_id"].ToString();
                                    drSoSku["supplier_name"] = drw["supplier_name"].ToString();
                                    // The fume price of the picked row is stored as
                                    // Suffocating_amount, the column the sm_po_sku change handler
                                    // also fills.
                                    drSoSku["Suffocating_amount"] = drw["fume_price"];
                                    drSoSku["subjoin_amount"] = drw["subjoin_amount"];

                                    // The row is completed before it is added, so the table sees
                                    // it only once it is fully filled.
                                    drSoSku.EndEdit();
                                    this.DsSmShipHeader.Tables["sm_po_sku"].Rows.Add(drSoSku);
                                }
                            }

                        }
                        catch (Exception error)
                        {
                            // An exception stops the loop at the failing row; rows added before it
                            // stay in sm_po_sku.
                            CMsgUtil.ShowMessage(error.ToString());
                        }
                        finally
                        {
                            this.DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged += new DataColumnChangeEventHandler(frmShippingEdit_ColumnChanged);
                        }
                    }


                }
                else
                {
                    CMsgUtil.ShowMessage("请先选择销售单号");
                    btnSoNo.Focus();
                    return;
                }
                // Reached whether the dialog was confirmed or cancelled, so the form is marked
                // editable in both cases.
                CanEdit = true;
                CExceptionUtil.EndException(mErrCode);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(mErrCode, ex);
            }


        }
        #endregion

        #region "销售单复制sku"
        //销售单复制sku
        private void btnCopyProduct_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, and then there is nothing to copy.
            if (grvBill.FocusedRowHandle < 0)
                return;
            // The pending edit is committed first so the copy takes the latest values, and totals
            // are recomputed after the new row exists.
            EndCurrentEdit();
            CopyProduct();
            CalAmount();
        }
        #endregion

        #region "删除行"
        //删除行 
        //设计原则：
        //（1）船务托单专用sku:船务托单专用sku删除以后，要影响到船务托单主表金额，进行加减；
        //（2）销售单sku加载的船务托单专用sku:solinkShippingSku删除以后，要影响到船务托单主表金额，进行加减；
        //（3）所有船务托单分摊的货物SmShipVerifyDetail，影响sku的未确认托单的金额，再影响采购单；托单必需的金额来源
        private void btnDeleteProject_Click(object sender, EventArgs e)
        {
            // Deletes every sm_ship_sku row of the current project and saves that at once.
            // Purchase-order state is updated first, from detached copies, because the rows are
            // gone after Delete.
            if (RowCurrentProject == null)
                return;
            // Clone copies only the schema, so dt holds just the imported copies of the project's
            // rows.
            DataTable dt = RowCurrentProject.Table.Clone();
            string projectID = RowCurrentProject["project_id"].ToString();
            DataRow[] rowArry = this.DsSmShipHeader.Tables["sm_ship_sku"].Select("project_id='" + projectID + "'");
            foreach (DataRow r in rowArry)
                dt.ImportRow(r);

            // Receives the purchase-order number and the rows about to be removed while they still
            // carry their values.
            bizHeader.UpdatePoSkuState(RowCurrentProject["po_no"].ToString(), dt);

            foreach (DataRow dr in rowArry)
                dr.Delete();
            // GetChanges collects every pending change in the dataset, not only these deletions,
            // so other unsaved edits are saved here as well.
            bizHeader.Update(this.DsSmShipHeader.GetChanges());
            // Marks everything as saved so the next save does not send these deletions again.
            this.DsSmShipHeader.AcceptChanges();

            CalAmount();

            // After the deletion focus may sit on another project, so the item list is re-filtered
            // to that project's 'S' rows, as the focus-change handler does.
            if (grvProject.FocusedRowHandle >= 0 && grvProject.RowCount > 0)
                DvList.RowFilter = "project_id='" + grvProject.GetDataRow(grvProject.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'";
        }
        #endregion
        #region 主子表合并显示
        /// <summary>
        /// Keeps the item list showing only the focused project's rows whose project_type is 'S'.
        /// </summary>
        private void grvProject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grvProject.FocusedRowHandle >= 0 && grvProject.RowCount > 0)
                DvList.RowFilter = "project_id='" + grvProject.GetDataRow(grvProject.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'";
        }
        #endregion
        #region "增加订单项"
        //增加订单项
        private void btnAddProject_Click(object sender, EventArgs e)
        {
            // The totals are recomputed right after the new item row is created.
            NewBillItem();
            CalAmount();
        }
        #endregion

        #region "批量修改"
        //批量修改订单状态
        private void btnUpdateState_Click(object sender, EventArgs e)
        {
            // Copies the ship_state of the first selected row onto every selected row.
            if (RowCurrentItem == null)
                return;

            int[] rows = grvBill.GetSelectedRows();
            if (rows.Length < 0)
                return;
            // The walk goes from the last selection to the first. With handles [3, 5, 7], rows 7,
            // 5 and 3 all take row 3's state; with no selection the loop body never runs.
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                grvBill.GetDataRow(rows[i])["ship_state"] = grvBill.GetDataRow(rows[0])["ship_state"];
            }
        }
        #endregion
        // 控制最大长度
        private void speInoviceAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace, which is always let through; any other key is ignored once
            // the text is 12 or more characters long, so typing stops at 12.
            if (e.KeyChar != 8 && this.speInoviceAmount.Text.Length > 11)
                e.Handled = true;
        }
        #region 列值改变
        /// <summary>
        /// Handles changes to sm_ship_sku (attached and detached around the import above).
        /// SkuList_ColumnChangedEnable blocks re-entry while the handler writes to rows, and each
        /// normal exit sets it back to true.
        /// </summary>
        private void frmShippingEdit_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {

            if (!this.SkuList_ColumnChangedEnable)
                return;
            this.SkuList_ColumnChangedEnable = false;
            // The checks work on the grid's focused row, while the ids used for the quantity check
            // come from the changed row e.Row.
            DataRow drw = grvBill.GetDataRow(grvBill.FocusedRowHandle);

            if (drw == null)
            {
                this.SkuList_ColumnChangedEnable = true;
                return;
            }
            // amount already holds the additional amount from before this edit, read here while it
            // is still the current version; a new additional amount replaces it.
            decimal oldSubjoinAmount = Convert.ToDecimal(drw["subjoin_amount", DataRowVersion.Current] == DBNull.Value ? "0" : drw["subjoin_amount", DataRowVersion.Current]);
            // Commits the focused row's pending edit before the handler writes to it.
            drw.EndEdit();


            if (e.Column.ColumnName == "subjoin_amount")
            {
                // Swaps the old additional amount for the new one inside amount: amount 1000, old
                // 50, new 80 gives 1000 - 50 + 80 = 1030. DBNull counts as 0.
                drw["amount"] = Convert.ToDecimal(drw["amount"] == DBNull.Value ? "0" : drw["amount"]) - oldSubjoinAmount + Convert.ToDecimal(drw["subjoin_amount"] == DBNull.Value ? "0" : drw["subjoin_amount"]);
                ComputeRowAmount(e.Row);
                // The write to amount above happens while the flag is off, so the amount branch
                // below does not run for it; the totals are therefore recomputed here.
                CalAmount();
            }

            // The unshipped-quantity cap only applies when the office's "sm.Allo" setting is "F".
            if (e.Column.ColumnName == "quantity" && CFunctionConfigUtil.CurrentConfig["sm.Allo", CApp.CurrentSession.OfficeID].ToString() == "F")
            {
                string part_order_code = string.Empty;
                string ship_header_id = drwCurrentShip["ship_header_id"].ToString();
                string so_no = drwCurrentShip["so_no"].ToString();
                // Without a sales-order number there is nothing to check against, so the flag is
                // restored and the handler leaves.
                if (string.IsNullOrEmpty(so_no))
                {
                    this.SkuList_ColumnChangedEnable = true;
                    return;
                }

                // Builds a quoted, comma-separated list in reverse order: "A;B" becomes "'B','A'"
                // once the trailing comma is trimmed, and a single "A" becomes "'A'".
                if (so_no.Contains(";"))
                {
                    string[] str = so_no.Split(';');
                    for (int i = 0; i < str.Length; i++)
                    {
                        part_order_code = "'" + str[i] + "'," + part_order_code;
                    }
                }
                else
                {
                    part_order_code = "'" + so_no + "'";
                }

                if (part_order_code.EndsWith(","))
                {
                    part_order_code = part_order_code.TrimEnd(',');
                }



                // Fetches the verify SKUs of these sales orders for this shipping header; only the
                // first page of up to 1000 rows is read.
                CParamString CP = new CParamString();
                CP.CreateSingleValueFilter("so_no", part_order_code);
                CP.CreateSingleValueFilter("ship_id", ship_header_id);
                CP.CreateSingleValueFilter("pageindex", 1);
                CP.CreateSingleValueFilter("pagesize", 1000);
                DataSet ds = this.ObjShipVerify.SearchSvSku(CP.ParamString); ;
                // m_OldQuantity is rebuilt here as the quantity still open for this sales-order
                // SKU, whatever ColumnChanging stored in it before.
                m_OldQuantity = 0;
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Adds up the quantity of every returned row with the same so_sku_id; an empty
                    // quantity counts as 0.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["so_sku_id"].ToString() == e.Row["so_sku_id"].ToString())
                        {
                            m_OldQuantity += dr["quantity"].ToString() == "" ? 0m : Convert.ToDecimal(dr["quantity"].ToString());
                        }
                    }
                }
                // Subtracts what other live lines of this shipment already take for the same
                // so_sku_id. The edited line is excluded by its id, and deleted rows are skipped
                // because their values cannot be read.
                foreach (DataRow dr in this.dsSmShipHeader.Tables["sm_ship_sku"].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && (dr["sm_ship_sku_id"].ToString() != e.Row["sm_ship_sku_id"].ToString()))
                    {
                        if (dr["so_sku_id"].ToString() == e.Row["so_sku_id"].ToString())
                        {
                            m_OldQuantity -= dr["quantity"].ToString() == "" ? 0m : Convert.ToDecimal(dr["quantity"].ToString());
                        }
                    }
                }
                // Example: returned rows of 100 and 20 and another line here of 30 leave 90, so an
                // entry of 95 is rejected and set back to 90.
                if ((drw["quantity"].ToString() == "" ? 0m : Convert.ToDecimal(drw["quantity"].ToString())) > m_OldQuantity)
                {
                    CMsgUtil.ShowMessage("实际出货的数量大于未出货数量，请确认！");
                    // The flag is restored before the quantity is reset, so a ColumnChanged raised
                    // by that write is handled instead of skipped.
                    this.SkuList_ColumnChangedEnable = true;
                    drw["quantity"] = m_OldQuantity;
                    return;
                }
                // A quantity within the limit recomputes the focused row.
                ComputeRow(drw);

            }
            // A price change recomputes the row amount, and an amount change entered directly
            // recomputes the totals.
            if (e.Column.ColumnName == "price")
                ComputeRowAmount(e.Row);

            if (e.Column.ColumnName == "amount")
                CalAmount();

            this.SkuList_ColumnChangedEnable = true;
        }



        /// <summary>
        /// Stores the focused row's quantity before a change to quantity is applied. An empty value
        /// is stored as 0, and no re-entry flag is used here.
        /// </summary>
        private void frmShippingEdit_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {

            DataRow drw = grvBill.GetDataRow(grvBill.FocusedRowHandle);
            if (e.Column.ColumnName == "quantity" && drw != null)
            {
                m_OldQuantity = drw["quantity", DataRowVersion.Current].ToString() == "" ? 0m : Convert.ToDecimal(drw["quantity", DataRowVersion.Current].ToString());

            }
        }

        #endregion
        #region 船务托单明细事件
        /// <summary>
        /// Recomputes the rebate amount from the header's ship amount when the rebate percentage
        /// changes. headerColumnChangedEnable stops the handler's own write from re-entering it.
        /// </summary>
        private void frmShippingDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!headerColumnChangedEnable)
                return;
            headerColumnChangedEnable = false;
            string colName = e.Column.ColumnName;
            switch (colName)
            {
                case "rebate":
                    if (e.Row["rebate"].ToString() != "" && this.drwCurrentShip["ship_amount"].ToString() != "")
                    {
                        // The rebate is a percentage of the ship amount: rebate 5 and ship_amount
                        // 2000 give 5 / 100 * 2000 = 100. If either value is empty nothing is
                        // written.
                        e.Row["rebate_amount"] = Convert.ToDecimal(e.Row["rebate"].ToString()) / 100 * Convert.ToDecimal(this.drwCurrentShip["ship_amount"].ToString());
                        // Commits the row so the new rebate_amount becomes its current value.
                        e.Row.EndEdit();
                    }
                    break;

            }
            headerColumnChangedEnable = true;
        }
        #endregion
        #region "采购单选择sku项的内容改变事件"
        //采购单选择sku项的内容改变事件
        private void frmShippingPosku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {

            // Works on the grid's focused purchase-order SKU row. It has no re-entry flag; its own
            // writes to amount and Suffocating_amount raise changes on columns that none of the
            // branches below handle.
            DataRow drw = grvposku.GetDataRow(grvposku.FocusedRowHandle);
            if (drw == null)
                return;
            drw.EndEdit();
            if (e.Column.ColumnName == "quantity")
            {
                // Amount is quantity times price, written only when both are non-empty: 10 and 2.5
                // give 25.
                if (drw["quantity"] != null && drw["quantity"].ToString() != "" && drw["price"] != null && drw["price"].ToString() != "")
                {
                    drw["amount"] = Convert.ToDecimal(drw["quantity"].ToString()) * Convert.ToDecimal(drw["price"].ToString());
                }
            }
            if (e.Column.ColumnName == "price")
            {
                if (drw["quantity"] != null && drw["quantity"].ToString() != "" && drw["price"] != null && drw["price"].ToString() != "")
                {
                    drw["amount"] = Convert.ToDecimal(drw["quantity"].ToString()) * Convert.ToDecimal(drw["price"].ToString());
                }
            }
            // The same rule is used for all four fume columns. If one_quantity and one_price are
            // both non-empty and not the text "0", Suffocating_amount is their product; otherwise
            // it is number_ark_price times number_ark if both are set. With neither pair the value
            // stays as it was.
            if (e.Column.ColumnName == "one_quantity")
            {
                if (drw["one_quantity"] != null && drw["one_quantity"].ToString() != "" && drw["one_quantity"].ToString() != "0" && drw["one_price"] != null && drw["one_price"].ToString() != "" && drw["one_price"].ToString() != "0")
                {
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["one_quantity"].ToString()) * Convert.ToDecimal(drw["one_price"].ToString());
                }
                else if (drw["number_ark"] != null && drw["number_ark"].ToString() != "" && drw["number_ark_price"] != null && drw["number_ark_price"].ToString() != "")
                {
                    // Example: one_quantity "0", number_ark 2 and number_ark_price 300 skip the
                    // first pair and give 600.
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["number_ark_price"].ToString()) * Convert.ToDecimal(drw["number_ark"].ToString());

                }
            }
            if (e.Column.ColumnName == "one_price")
            {
                if (drw["one_quantity"] != null && drw["one_quantity"].ToString() != "" && drw["one_quantity"].ToString() != "0" && drw["one_price"] != null && drw["one_price"].ToString() != "" && drw["one_price"].ToString() != "0")
                {
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["one_quantity"].ToString()) * Convert.ToDecimal(drw["one_price"].ToString());
                }
                else if (drw["number_ark"] != null && drw["number_ark"].ToString() != "" && drw["number_ark_price"] != null && drw["number_ark_price"].ToString() != "")
                {
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["number_ark_price"].ToString()) * Convert.ToDecimal(drw["number_ark"].ToString());
                }

            }
            if (e.Column.ColumnName == "number_ark")
            {
                if (drw["one_quantity"] != null && drw["one_quantity"].ToString() != "" && drw["one_quantity"].ToString() != "0" && drw["one_price"] != null && drw["one_price"].ToString() != "" && drw["one_price"].ToString() != "0")
                {
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["one_quantity"].ToString()) * Convert.ToDecimal(drw["one_price"].ToString());
                }
                else if (drw["number_ark"] != null && drw["number_ark"].ToString() != "" && drw["number_ark_price"] != null && drw["number_ark_price"].ToString() != "")
                {
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["number_ark_price"].ToString()) * Convert.ToDecimal(drw["number_ark"].ToString());
                }

            }
            if (e.Column.ColumnName == "number_ark_price")
            {
                if (drw["one_quantity"] != null && drw["one_quantity"].ToString() != "" && drw["one_quantity"].ToString() != "0" && drw["one_price"] != null && drw["one_price"].ToString() != "" && drw["one_price"].ToString() != "0")
                {
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["one_quantity"].ToString()) * Convert.ToDecimal(drw["one_price"].ToString());

                }
                else if (drw["number_ark"] != null && drw["number_ark"].ToString() != "" && drw["number_ark_price"] != null && drw["number_ark_price"].ToString() != "")
                {
                    drw["Suffocating_amount"] = Convert.ToDecimal(drw["number_ark_price"].ToString()) * Convert.ToDecimal(drw["number_ark"].ToString());
                }

            }
        }
        #endregion
        #region 客户变更后客户明细改变值
        /// <summary>
        /// When a customer is picked, six of its fields are copied into the header's signer
        /// columns; an empty key or a lookup with no rows leaves them as they are.
        /// </summary>
        private void lkpCompany_KeyValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpCompany.KeyValue))
            {
                DataSet ds = bizCompany.SelectById(lkpCompany.KeyValue);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {

                    DataRow dr = ds.Tables[0].Rows[0];
                    drwCurrentShip["signer_company_name"] = dr["company_name"];
                    drwCurrentShip["signer_email"] = dr["email"];
                    drwCurrentShip["signer_fax"] = dr["fax"];
                    drwCurrentShip["signer_tel"] = dr["tel"];
                    drwCurrentShip["signer_zip"] = dr["zip"];
                    drwCurrentShip["signer_address"] = dr["address"];
                }
            }

        }
        #endregion
        #region changed
        /// <summary>
        /// The first column change in any of the four tables marks the form as changed. The handler
        /// then detaches itself from all four, so later edits do not run it until it is attached
        /// again.
        /// </summary>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            dsSmShipHeader.Tables["sm_ship_header"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
            dsSmShipHeader.Tables["sm_ship_detail"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
            dsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
            dsSmShipHeader.Tables["sm_po_sku"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);

        }
        #endregion
        #region 托单提单页
        /// <summary>
        /// Content for a tab is loaded when the user switches to that tab.
        /// </summary>
        private void tbcShipping_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //相关文档
            if (e.Page.Text == "相关文档")
            {
                // Attachments are only read for a header that is not new.
                if (!IsNew && !IsNew)
                    this.ctlAttachment.GetAttachmentInfo(currentShipHeaderID, drwCurrentShip, IsCheck);

            }
            
            //运输数据
            if (e.Page == tbpTransportationData)
                _SearchTransportation();
        }
        #endregion

        #region 运输数据查询

        /// <summary>
        /// Loads freight data for the chosen loading and discharge ports into the grid, one page at
        /// a time, using the pager's current page index and size.
        /// </summary>
        private void _SearchTransportation()
        {
            // Both ports must be chosen before a search is run.
            if (string.IsNullOrEmpty(luePol.Text) || string.IsNullOrEmpty(luePod.Text))
                return;

            string strQry = "";

            // The query is a ';'-separated list of key|value pairs; index_field names the sort
            // expression with ascending order.
            strQry = "start_port|" + luePol.KeyValue.ToString() + ";end_port|" + luePod.KeyValue.ToString()  + ";pageindex|" + pgcLcList.PageIndex.ToString() +
                                            ";pagesize|" + pgcLcList.PageSize.ToString() + ";index_field|freight_20gp+freight_40gp+freight_20hq+relax_container+other_expense asc";

            DataSet cDataSet = bizCustOp.SearchTransportation(strQry);

            if (cDataSet != null)
            {
                try
                {
                    // The first returned table holds the page's rows and the second holds the
                    // total record count for the pager.
                    cDataSet.Tables[0].TableName = "crm_transportation_data";
                    grd_Transportation.DataSource = cDataSet.Tables[0];
                    pgcLcList.RecordCount = Convert.ToInt32(cDataSet.Tables[1].Rows[0][0]);
                }
                catch (Exception ex)
                {
                    // A result without the expected tables or count row ends up here as a warning
                    // instead of stopping the form.
                    CMsgUtil.ShowWarning(ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Reacts to header changes. The try/finally makes sure Header_ColumnChangedEnable is set
        /// back to true even if the column rearranging fails.
        /// </summary>
        private void ShippingHeader_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!Header_ColumnChangedEnable)
                return;
            Header_ColumnChangedEnable = false;
            try
            {
                string colName = e.Column.ColumnName;


                switch (colName)
                {
                    case "document_type":
                        // Type "A" shows the separate length/width and height unit columns and
                        // hides the single length-unit column.
                        if (drwCurrentShip["document_type"].ToString() == "A")
                        {
                            collengthwidthuom.Visible = true;
                            collengthwidthuom.OptionsColumn.ShowInCustomizationForm = true;
                            colheightuom.Visible = true;
                            colheightuom.OptionsColumn.ShowInCustomizationForm = true;

                            colLengthUom.Visible = false;
                            colLengthUom.OptionsColumn.ShowInCustomizationForm = false;
                            int maxindex;
                            // The two unit columns go just right of the rightmost of the three
                            // dimension columns: with indexes 4, 5 and 6 they land at 7 and 8.
                            maxindex = collengths.VisibleIndex > colwidths.VisibleIndex ? collengths.VisibleIndex : colwidths.VisibleIndex;
                            maxindex = maxindex > colheights.VisibleIndex ? maxindex : colheights.VisibleIndex;
                            collengthwidthuom.VisibleIndex = maxindex + 1;
                            colheightuom.VisibleIndex = maxindex + 2;
                            if (grvBill.FocusedRowHandle >= 0)
                            {
                                // Writes the focused row's unit values back onto themselves; the
                                // values do not change.
                                grvBill.GetDataRow(grvBill.FocusedRowHandle)["length_total_uom"] = grvBill.GetDataRow(grvBill.FocusedRowHandle)["length_total_uom"];
                                grvBill.GetDataRow(grvBill.FocusedRowHandle)["height_uom"] = grvBill.GetDataRow(grvBill.FocusedRowHandle)["height_uom"];
                            }
                        }
                        else
                        {
                            // Any other type swaps back: the pair of unit columns is hidden and
                            // the single length-unit column is shown again.
                            collengthwidthuom.Visible = false;
                            collengthwidthuom.OptionsColumn.ShowInCustomizationForm = false;
                            colheightuom.Visible = false;
                            colheightuom.OptionsColumn.ShowInCustomizationForm = false;
                            colLengthUom.Visible = true;
                            colLengthUom.OptionsColumn.ShowInCustomizationForm = true;
                            int nCloumn;

                            // Otherwise the single unit column goes just left of the leftmost
                            // visible dimension. With indexes 4, 5 and 6 it lands at 3, or at 4
                            // from their right; hidden dimensions (-1) are skipped and it never
                            // gets below 0.
                            nCloumn = (colWidth.VisibleIndex < 0 || (colLenght.VisibleIndex >= 0 && colLenght.VisibleIndex < colWidth.VisibleIndex)) ? colLenght.VisibleIndex : colWidth.VisibleIndex;
                            nCloumn = (colHeight.VisibleIndex < 0 || (nCloumn >= 0 && nCloumn < colHeight.VisibleIndex)) ? nCloumn : colHeight.VisibleIndex;
                            colLengthUom.VisibleIndex = colLengthUom.VisibleIndex < nCloumn ? nCloumn - 1 : Math.Max(nCloumn, 0);
                            if (grvBill.FocusedRowHandle >= 0)
                            {
                                // Writes the focused row's length unit back onto itself, as in the
                                // type "A" branch.
                                grvBill.GetDataRow(grvBill.FocusedRowHandle)["length_uom"] = grvBill.GetDataRow(grvBill.FocusedRowHandle)["length_uom"];
                            }

                        }

                        break;
                }


            }
            catch (Exception err)
            {
                // Errors from rearranging the columns are shown as a message with the full
                // exception text.
                CMsgUtil.ShowMessage(err.ToString());
            }
            finally
            {
                Header_ColumnChangedEnable = true;
            }
        }
    }
}
