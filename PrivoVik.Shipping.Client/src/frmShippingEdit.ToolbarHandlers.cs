/*
 * Toolbar and button handlers for the shipment edit form. They change the current shipment header
 * row (drwCurrentShip) and its sku rows in the shared DsSmShipHeader dataset, then write those
 * changes through bizHeader. Lock, unlock, audit and undo-audit set state columns on the header,
 * call bizHeader.Update and then AcceptChanges, so a change that has already reached the server is
 * not sent again by a later save. Adding rows opens FrmSelectSvSku for the chosen sales order and
 * copies each picked row into sm_ship_sku. CalAmount and CalAmountsku sum row amounts into the
 * header's ship and invoice amounts. EndCurrentEdit pushes pending grid and binding edits into the
 * DataRows before a copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using PrivoVik.Common;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;

using PrivoVik.Client.Controls;

using PrivoVik.BaseData.Client;

using PrivoVik.Shipping.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.SaleOrder.Client;
using PrivoVik.SCM.Client;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Product.Client;
namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : frmBase
    {
        /// <summary>
        /// Locks the shipment by re-reading the header from bizHeader by id and setting the lock
        /// state to "T" with the server time and the current user. It then merges that row into
        /// DsSmShipHeader, turns editing off, saves and accepts. If the id is empty or no row comes
        /// back, nothing changes, not even CanEdit.
        /// </summary>
        private void LockData(string currentId)
        {
            if (string.IsNullOrEmpty(currentId))
            {
                return;
            }

            // A fresh copy is read from the server instead of editing drwCurrentShip, so the lock
            // fields are written onto the stored version of the header.
            DataSet ds = bizHeader.SelectById(currentId);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].Rows[0]["lock_state"] = "T";
                ds.Tables[0].Rows[0]["lock_date"] = CCltUtil.GetServerTime();
                ds.Tables[0].Rows[0]["lock_user_id"] = CApp.CurrentSession.UserId;
                ds.Tables[0].Rows[0]["lock_user_name"] = CApp.CurrentSession.UserName;

                // Merging carries the edited row and its changed state into DsSmShipHeader, which
                // is the dataset that bizHeader.Update receives below.
                DsSmShipHeader.Merge(ds);

                // Locking turns editing off and clears the new-record flag before the save.
                CanEdit = false;
                IsNew = false;

                // The whole dataset is passed here, not GetChanges(). AcceptChanges then resets
                // the row states so the lock values are not sent again by a later save.
                bizHeader.Update(DsSmShipHeader);
                DsSmShipHeader.AcceptChanges();

                Refresh();
            }
        }

        /// <summary>
        /// Mirror of LockData. It sets the lock state to "F", sets the lock date and user columns
        /// to DBNull, merges, saves and turns editing back on. Unlike LockData it leaves IsNew as
        /// it is. An empty id or a missing row does nothing.
        /// </summary>
        private void UnLockData(string currentId)
        {
            if (string.IsNullOrEmpty(currentId))
            {
                return;
            }

            DataSet ds = bizHeader.SelectById(currentId);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].Rows[0]["lock_state"] = "F";
                ds.Tables[0].Rows[0]["lock_date"] = DBNull.Value;
                ds.Tables[0].Rows[0]["lock_user_id"] = DBNull.Value;
                ds.Tables[0].Rows[0]["lock_user_name"] = DBNull.Value;

                DsSmShipHeader.Merge(ds);

                CanEdit = true;

                bizHeader.Update(DsSmShipHeader);
                DsSmShipHeader.AcceptChanges();

                Refresh();
            }
        }

        /// <summary>
        /// Commits pending edits before the data is used. The project grid comes first, then the
        /// bill grid, and last the form's binding managers for the header, detail and sku tables.
        /// Without this, a value still open in a cell editor or a bound control would not yet be in
        /// its DataRow.
        /// </summary>
        private void EndCurrentEdit()
        {
            // Selecting the grid first lets PostEditor act on that grid's active editor.
            this.grdProject.Select();
            this.grvProject.PostEditor();
            // A negative handle means a group row, the new-item row or no row at all, and none of
            // these has a DataRow to end.
            if (this.grvProject.FocusedRowHandle >= 0)
            {
                this.grvProject.GetDataRow(this.grvProject.FocusedRowHandle).EndEdit();
            }

            this.grdBill.Select();
            this.grvBill.PostEditor();
            if (this.grvBill.FocusedRowHandle >= 0)
            {
                this.grvBill.GetDataRow(this.grvBill.FocusedRowHandle).EndEdit();
            }
            // When IsEmpty is true, the grid editors are still posted but the form-level binding
            // managers are skipped.
            if (IsEmpty == true)
            {
                return;
            }

            // BindingContext gives one CurrencyManager per data source and member. The Count check
            // skips EndCurrentEdit when that table has no rows. The same variable is reused for
            // the detail and sku tables.
            CurrencyManager cmHeader = (CurrencyManager)BindingContext[DsSmShipHeader, "sm_ship_header"];

            if (cmHeader != null && cmHeader.Count > 0)
            {
                cmHeader.EndCurrentEdit();
            }

            cmHeader = (CurrencyManager)BindingContext[DsSmShipHeader, "sm_ship_detail"];

            if (cmHeader != null && cmHeader.Count > 0)
            {
                cmHeader.EndCurrentEdit();
            }

            cmHeader = (CurrencyManager)BindingContext[DsSmShipHeader, "sm_ship_sku"];

            if (cmHeader != null && cmHeader.Count > 0)
            {

                cmHeader.EndCurrentEdit();
            }
        }



        /// <summary>
        ///删除工程行或物料行
        /// </summary>
        private void DeleteBillItem()
        {
            if (RowCurrentItem == null) return;

            // The single-row copy is made before Delete because a deleted row's current values can
            // no longer be read. That copy and the row's po_no are what UpdatePoSkuState receives.
            DataTable dtTemp = RowCurrentItem.Table.Clone();
            dtTemp.ImportRow(RowCurrentItem);

            bizHeader.UpdatePoSkuState(RowCurrentItem["po_no"].ToString(), dtTemp);
            RowCurrentItem.Delete();

            // Only the changes are sent. AcceptChanges afterwards removes the deleted row from the
            // table for good.
            bizHeader.Update(DsSmShipHeader.GetChanges());

            DsSmShipHeader.AcceptChanges();
        }



        /// <summary>
        /// Opens the sku picker for the current shipment's sales order and appends one new
        /// sm_ship_sku row for each picked row. The column-change handlers are detached while
        /// dozens of columns are filled and are re-attached in finally, even after an error or an
        /// early return. An early return skips CanEdit, Refresh and RefreshControlState.
        /// </summary>
        private void NewBillItem()
        {
            // A new delegate instance still removes the matching handler, because delegates
            // compare by target and method.
            DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanging -= new DataColumnChangeEventHandler(frmShippingEdit_ColumnChanging);
            DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged -= new DataColumnChangeEventHandler(frmShippingEdit_ColumnChanged);

            // Commits any open cell in the bill grid before the table is filled.
            this.grvBill.PostEditor();

            // The id from BeginException goes to EndException on success and to ShowError on
            // failure.
            int exceptionId = CExceptionUtil.BeginException();

            try
            {
                // A sales order number is required. Without one the user gets a message and focus
                // moves to btnSoNo.
                if (drwCurrentShip["so_no"] != null && !string.IsNullOrEmpty(drwCurrentShip["so_no"].ToString()))
                {
                    FrmSelectSvSku.SoNo = drwCurrentShip["so_no"].ToString();
                    FrmSelectSvSku.ship_header_id = drwCurrentShip["ship_header_id"].ToString();
                    frmSelectSvSku.paypurchase = "";
                       
                    // Rows already added are handed to the picker only when there is a current
                    // item. Otherwise DtHasAddedSku is not set here.
                    if (RowCurrentItem != null)
                    {
                        FrmSelectSvSku.DtHasAddedSku = DsSmShipHeader.Tables["sm_ship_sku"];
                    }

                    // If SearchData returns false, the dialog is never shown.
                    if (!FrmSelectSvSku.SearchData())
                    {
                        return;
                    }

                    if (FrmSelectSvSku.ShowDialog() == DialogResult.OK)
                    {
                        // The header takes document_type from the first picked row only. Later
                        // rows do not change it.
                        if (FrmSelectSvSku.drwSkusList.Length>0)
                        {
                            drwCurrentShip["document_type"] = FrmSelectSvSku.drwSkusList[0]["document_type"];
                        }

                        foreach (DataRow drwSku in FrmSelectSvSku.drwSkusList)
                        {
                            // Base sku data (index, names, models, units, sizes, price, density)
                            // comes from the sales order sku record found by so_sku_id. If no
                            // record is found, those columns stay unset. Column names differ
                            // between the two rows: sku_idx fills sku_index and main_uom fills
                            // quantity_uom.
                            DataSet dsSoSku = bizSoSku.SelectById(drwSku["so_sku_id"]);
                            DataRow drwNew = DsSmShipHeader.Tables["sm_ship_sku"].NewRow();
                            // BeginEdit and EndEdit wrap the assignments. The row stays detached
                            // until Rows.Add.
                            drwNew.BeginEdit();

                            if (dsSoSku != null && dsSoSku.Tables.Count > 0 && dsSoSku.Tables[0].Rows.Count > 0)
                            {
                                DataRow drwSoSku = dsSoSku.Tables[0].Rows[0];
                                drwNew["sku_index"] = drwSoSku["sku_idx"];
                                drwNew["sku_name_cn"] = drwSoSku["sku_name_cn"];
                                drwNew["sku_name_en"] = drwSoSku["sku_name_en"];
                                drwNew["sku_model"] = drwSoSku["sku_model"];
                                drwNew["sku_model_cn"] = drwSoSku["sku_model_cn"];
                                drwNew["sku_side_model_cn"] = drwSoSku["sku_side_model_cn"];
                                drwNew["sku_side_model_en"] = drwSoSku["sku_side_model_en"];
                                drwNew["length_uom"] = drwSoSku["length_uom"];
                                drwNew["quantity_uom"] = drwSoSku["main_uom"];
                                drwNew["more_uom"] = drwSoSku["more_uom"];
                                drwNew["length"] = drwSoSku["length"];
                                drwNew["width"] = drwSoSku["width"];
                                drwNew["height"] = drwSoSku["height"];
                                drwNew["price"] = drwSoSku["price"];
                                drwNew["density"] = drwSoSku["density"];
                                drwNew["one_quantity"] = drwSoSku["one_quantity"];
                            }

                            // When verification detail exists for the same so_sku_id, the first
                            // matching row supplies weight, size, client, marks and QC name, each
                            // stored as a string.
                            DataSet dsSmShipVerifyDetail = bizSmShipVerifyDetail.SelectByField("so_sku_id", drwSku["so_sku_id"]);
                            if (dsSmShipVerifyDetail != null && dsSmShipVerifyDetail.Tables.Count > 0 &&
                                dsSmShipVerifyDetail.Tables[0].Rows.Count > 0)
                            {
                                drwNew["poids_kg"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["poids_kg"].ToString();
                                drwNew["Longueur"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["Longueur"].ToString();
                                drwNew["Epaisseur"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["Epaisseur"].ToString();
                                drwNew["Hauteur"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["Hauteur"].ToString();
                                drwNew["CUSTCLIENT"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["CUSTCLIENT"].ToString();
                                drwNew["marks"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["marks"].ToString();
                                drwNew["bill_qc_name"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["bill_qc_name"].ToString();
                                drwNew["bill_qc_name"] = dsSmShipVerifyDetail.Tables[0].Rows[0]["bill_qc_name"].ToString();
                            }

                            // Each row gets a new id. The header id and number tie the row to the
                            // current shipment.
                            drwNew["sm_ship_sku_id"] = CUtil.NewId();
                            drwNew["ship_header_id"] = drwCurrentShip["ship_header_id"];
                            drwNew["ship_header_no"] = drwCurrentShip["ship_header_no"];
                            drwNew["po_no"] = drwSku["po_no"].ToString();
                            // The picked row's supplier id, name and corporate fields fill the
                            // cust and linkman columns of the sku row.
                            drwNew["cust_id"] = drwSku["supplier_id"].ToString();
                            drwNew["cust_name"] = drwSku["supplier_name"].ToString();
                            drwNew["linkman_name"] = drwSku["supplier_corporate"].ToString();
                            drwNew["sku_id"] = drwSku["sku_id"].ToString();
                            drwNew["materials"] = drwSku["materials"].ToString();
                            drwNew["materials_en"] = drwSku["materials_en"];
                            drwNew["so_sku_id"] = drwSku["so_sku_id"];                          
                            // These assignments overwrite the sku_model and sku_model_cn set from
                            // the sales order sku above, so the picker's values win.
                            drwNew["sku_model"] = drwSku["sku_model"].ToString();
                            drwNew["sku_model_cn"] = drwSku["sku_model_cn"].ToString();
                            drwNew["quantity"] = drwSku["quantity"].ToString();
                            drwNew["subjoin_amount"] = drwSku["subjoin_amount"];
                            drwNew["project_type"] = drwSku["project_type"];
                            drwNew["project_title"] = drwSku["project_title"];
                            drwNew["project_id"] = drwSku["project_id"];
                            drwNew["remark"] = drwSku["remark"];
                            drwNew["po_sku_id"] = drwSku["po_sku_id"];

                            drwNew["construction_spot"] = drwSku["construction_spot"];
                            drwNew["scene"] = drwSku["scene"];
                            drwNew["customer"] = drwSku["customer"];
                            drwNew["packing_instru"] = drwSku["packing_instru"];
                            drwNew["length_total"] = drwSku["length_total"];
                            drwNew["length_total_uom"] = drwSku["length_total_uom"];
                            drwNew["area"] = drwSku["area"];
                            drwNew["area_uom"] = drwSku["area_uom"];
                            drwNew["volume"] = drwSku["volume"];
                            drwNew["cai"] = drwSku["cai"];
                            drwNew["volume_uom"] = drwSku["volume_uom"];
                            drwNew["pcs"] = drwSku["pcs"];
                            drwNew["pcs_uom"] = drwSku["pcs_uom"];
                            drwNew["weight"] = drwSku["weight"];
                            drwNew["weight_uom"] = drwSku["weight_uom"];
                            drwNew["item"] = drwSku["item"];
                            // Names differ here as well: picture_num goes to painting_no and
                            // one_quantity goes to piece. Further down, length_unit and
                            // height_unit go to length_width_uom and height_uom.
                            drwNew["painting_no"] = drwSku["picture_num"];
                            drwNew["piece"] = drwSku["one_quantity"];
                            drwNew["package_no"] = drwSku["package_no"];
                            drwNew["number_ark"] = drwSku["number_ark"];

                            drwNew["bmprice"] = drwSku["bmprice"];
                            drwNew["Attritionmi"] = drwSku["Attritionmi"];
                            drwNew["Attrition"] = drwSku["Attrition"];
                            drwNew["Attritionsum"] = drwSku["Attritionsum"];
                            drwNew["Dripmi"] = drwSku["Dripmi"];
                            drwNew["Slipmi"] = drwSku["Slipmi"];
                            drwNew["Drip"] = drwSku["Drip"];
                            drwNew["Slip"] = drwSku["Slip"];
                            drwNew["Dripsum"] = drwSku["Dripsum"];
                            drwNew["Slipsum"] = drwSku["Slipsum"];
                            drwNew["bmsum"] = drwSku["bmsum"];
                            drwNew["Attritioncmd"] = drwSku["Attritioncmd"];
                            drwNew["Dripcmd"] = drwSku["Dripcmd"];
                            drwNew["Slipcmd"] = drwSku["Slipcmd"];
                            drwNew["bm_uom"] = drwSku["bm_uom"];
                            drwNew["pc_price"] = drwSku["pc_price"];
                            drwNew["pc_price_sum"] = drwSku["pc_price_sum"];
                            drwNew["other_spec"] = drwSku["other_spec"];
                            drwNew["other_spec"] = drwSku["other_spec"];
                            drwNew["destination"] = drwSku["destination"];
                            drwNew["scene"] = drwSku["scene"];
                            drwNew["cust_so_no"] = drwSku["cust_so_no"];
                            drwNew["lengths"] = drwSku["lengths"];
                            drwNew["widths"] = drwSku["widths"];
                            drwNew["heights"] = drwSku["heights"];
                            drwNew["length_width_uom"] = drwSku["length_unit"];
                            drwNew["height_uom"] = drwSku["height_unit"];

                            // New rows start with ship_state "1".
                            drwNew["ship_state"] = "1";

                            drwNew.EndEdit();

                            // Rows are added one at a time. A failure partway through leaves the
                            // earlier rows in the table and skips the rest.
                            DsSmShipHeader.Tables["sm_ship_sku"].Rows.Add(drwNew);
                        }

                    }
                }
                else
                {
                    CMsgUtil.ShowMessage("请先选择销售单号");
                    this.btnSoNo.Focus();
                    return;
                }
                // CanEdit is set to true after the dialog closes, whether the user confirmed or
                // cancelled.
                CanEdit = true;

                Refresh();
                CExceptionUtil.EndException(exceptionId);
            }
            catch (Exception _ExceptionErr)
            {
                CExceptionUtil.ShowError(exceptionId, _ExceptionErr);
            }
            finally
            {
                // Re-attaching in finally puts the handlers back on every exit path out of the try
                // block.
                DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanging += new DataColumnChangeEventHandler(frmShippingEdit_ColumnChanging);
                DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged += new DataColumnChangeEventHandler(frmShippingEdit_ColumnChanged);
            }
            // Runs after success and after a caught error, but not after the early returns inside
            // try.
            RefreshControlState();
        }

        #region 工具栏操作




        /// <summary>
        /// Printing stops when CanClose returns false. Print data is fetched by header id. A report
        /// preview is created by type name through CApp.CreateObject, with the user, date, header
        /// id and type "sm" as arguments, and then added to the main form. A null result or a
        /// dataset with no tables only shows a message.
        /// </summary>
        private void PrintData()
        {
            // 判断是否已经全部保存
            if (!CanClose())
            {
                return;
            }

            DataSet ds = bizHeader.GetPrintData((drwCurrentShip["ship_header_id"].ToString()));

            if (ds != null && ds.Tables.Count > 0)
            {

                Dictionary<string, string> args = new Dictionary<string, string>();
                args.Add("User", CApp.CurrentSession.UserName);
                // The Time argument is the client's local date, unlike the lock and audit dates,
                // which use server time.
                args.Add("Time", DateTime.Now.ToShortDateString());
                args.Add("qt_id", drwCurrentShip["ship_header_id"].ToString());
                args.Add("qt_type", "sm");

                Form reportForm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "Shipping", args, ds) as Form;

                MainFrom.AddForm(reportForm, null, false);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }

        }



        /// <summary>
        /// 计算行表达式
        /// </summary>
        private void CalAmount()
        {
            decimal mAmount = 0;
            decimal detailprice = 0;//加项费用的单价

            // Two modes. If the project grid has rows, each project's price is the sum of the
            // amounts of sm_ship_sku rows with the same project_id, project_type 'S' and the
            // current header id. Its amount is then price × quantity, and the header total is the
            // sum of those amounts. Example: 'S' rows with amounts 100 and 50 and a quantity of 2
            // give price 150, amount 300. Only when the project grid is empty are the bill grid
            // amounts summed.
            if (grvProject.RowCount > 0)
            {
                for (int i = 0; i < grvProject.RowCount; i++)
                {
                    DataRow drwTemp = grvProject.GetDataRow(i);

                    DataRow[] drws = DsSmShipHeader.Tables["sm_ship_sku"].Select("project_id='" + drwTemp["project_id"].ToString() + "' and project_type='S' and ship_header_id='" + drwCurrentShip["ship_header_id"].ToString() + "'");

                    foreach (DataRow drw1 in drws)
                    {
                        // DBNull amounts count as 0.
                        detailprice += Convert.ToDecimal(drw1["amount"] == DBNull.Value ? "0" : drw1["amount"]);
                    }
                    grvProject.GetDataRow(i)["price"] = detailprice;
                    // Empty quantity text counts as 0. DBNull.ToString() is empty, so a missing
                    // quantity also counts as 0.
                    grvProject.GetDataRow(i)["amount"] = Convert.ToDecimal(grvProject.GetDataRow(i)["price"] == DBNull.Value ? "0" : grvProject.GetDataRow(i)["price"])
                        * Convert.ToDecimal((grvProject.GetDataRow(i)["quantity"]).ToString() == "" ? "0" : grvProject.GetDataRow(i)["quantity"].ToString());
                    mAmount += Convert.ToDecimal(grvProject.GetDataRow(i)["amount"] == DBNull.Value ? "0" : grvProject.GetDataRow(i)["amount"]);
                    // The accumulator is reset so that each project's price covers only its own
                    // rows.
                    detailprice = 0;
                }

            }
            else if (grvBill.RowCount > 0)
            {
                for (int j = 0; j < grvBill.RowCount; j++)
                {
                    // Bill rows with an empty amount are skipped rather than counted.
                    if ((grvBill.GetDataRow(j)["amount"]).ToString() != "")
                        mAmount += Convert.ToDecimal(grvBill.GetDataRow(j)["amount"]);
                }

            }
            // ship_amount and invoice_amount get the same total. When both grids are empty, the
            // total is 0.
            drwCurrentShip.BeginEdit();
            drwCurrentShip["ship_amount"] = drwCurrentShip["invoice_amount"] = mAmount;
            drwCurrentShip.EndEdit();
        }


        /// <summary>
        /// Recomputes the focused project row's amount as quantity × price, then sums the amounts
        /// of all project rows into the header's ship and invoice amounts. Example: quantity 3 at
        /// price 20 gives 60, and another row at 40 makes the total 100. It expects quantity, price
        /// and every amount to be set, because unlike CalAmount it has no DBNull-to-zero fallback.
        /// </summary>
        private void CalAmountsku()
        {
            decimal mAmount = 0;
            grvProject.GetDataRow(grvProject.FocusedRowHandle)["amount"] = Convert.ToDecimal(grvProject.GetDataRow(grvProject.FocusedRowHandle)["quantity"]) * Convert.ToDecimal(grvProject.GetDataRow(grvProject.FocusedRowHandle)["price"]);
            if (grvProject.RowCount > 0)
            {
                for (int i = 0; i < grvProject.RowCount; i++)
                {
                    DataRow drwTemp = grvProject.GetDataRow(i);
                    mAmount += Convert.ToDecimal(drwTemp["amount"]);
                }
            }
            drwCurrentShip.BeginEdit();
            drwCurrentShip["ship_amount"] = drwCurrentShip["invoice_amount"] = mAmount;
            drwCurrentShip.EndEdit();

        }

        /// <summary>
        /// Duplicates the focused bill row as a new sku row with a new id on the current shipment.
        /// Most columns are copied, but quantity, pcs and package_no are reset to 0 and ship_state
        /// is set to 1. The row is added only at the end, so an exception earlier on adds no
        /// partial row.
        /// </summary>
        private void CopyProduct()
        {

            try
            {
                DataRow drNewSku = DsSmShipHeader.Tables["sm_ship_sku"].NewRow();
                DataRow drwTemp = grvBill.GetDataRow(grvBill.FocusedRowHandle);

                drNewSku["sku_index"] = drwTemp["sku_index"];
                drNewSku["sku_name_cn"] = drwTemp["sku_name_cn"];
                drNewSku["sku_name_en"] = drwTemp["sku_name_en"];
                drNewSku["sku_model"] = drwTemp["sku_model"];
                drNewSku["sku_model_cn"] = drwTemp["sku_model_cn"];

                drNewSku["length"] = drwTemp["length"];
                drNewSku["width"] = drwTemp["width"];
                drNewSku["height"] = drwTemp["height"];
                drNewSku["price"] = drwTemp["price"];
                // more_uom and quantity_uom both take the source row's quantity_uom.
                drNewSku["more_uom"] = drNewSku["quantity_uom"] = drwTemp["quantity_uom"];
                drNewSku["density"] = drwTemp["density"];
                drNewSku["one_quantity"] = drwTemp["one_quantity"];
                drNewSku["length_uom"] = drwTemp["length_uom"];

                drNewSku["sm_ship_sku_id"] = CUtil.NewId();
                drNewSku["ship_header_id"] = drwCurrentShip["ship_header_id"];
                drNewSku["ship_header_no"] = drwCurrentShip["ship_header_no"];
                drNewSku["po_no"] = drwTemp["po_no"].ToString();
                drNewSku["cust_id"] = drwTemp["cust_id"].ToString();
                drNewSku["cust_name"] = drwTemp["cust_name"].ToString();
                drNewSku["linkman_name"] = drwTemp["linkman_name"].ToString();
                drNewSku["sku_id"] = drwTemp["sku_id"].ToString();
                drNewSku["materials"] = drwTemp["materials"].ToString();
                drNewSku["materials_en"] = drwTemp["materials_en"];

                drNewSku["sku_model"] = drwTemp["sku_model"].ToString();
                drNewSku["sku_model_cn"] = drwTemp["sku_model_cn"].ToString();
                drNewSku["quantity"] = 0;
                drNewSku["ship_state"] = 1;

                drNewSku["project_type"] = drwTemp["project_type"];
                drNewSku["project_title"] = drwTemp["project_title"];
                drNewSku["project_id"] = drwTemp["project_id"];
                drNewSku["remark"] = drwTemp["remark"];
                drNewSku["so_sku_id"] = drwTemp["so_sku_id"];

                // The amount is carried over from the source row even though the copy's quantity
                // starts at 0.
                drNewSku["amount"] = drwTemp["amount"];
                drNewSku["po_sku_id"] = drwTemp["po_sku_id"];

                drNewSku["construction_spot"] = drwTemp["construction_spot"];
                drNewSku["scene"] = drwTemp["scene"];
                drNewSku["customer"] = drwTemp["customer"];
                drNewSku["packing_instru"] = drwTemp["packing_instru"];
                drNewSku["length_total"] = drwTemp["length_total"];
                drNewSku["length_total_uom"] = drwTemp["length_total_uom"];
                drNewSku["area"] = drwTemp["area"];
                drNewSku["area_uom"] = drwTemp["area_uom"];
                drNewSku["volume"] = drwTemp["volume"];
                drNewSku["volume_uom"] = drwTemp["volume_uom"];
                drNewSku["pcs"] = 0;
                drNewSku["pcs_uom"] = drwTemp["pcs_uom"];
                drNewSku["weight"] = drwTemp["weight"];
                drNewSku["weight_uom"] = drwTemp["weight_uom"];
                drNewSku["item"] = drwTemp["item"];
                drNewSku["painting_no"] = drwTemp["painting_no"];
                drNewSku["piece"] = drwTemp["piece"];
                drNewSku["package_no"] = 0;

                DsSmShipHeader.Tables["sm_ship_sku"].Rows.Add(drNewSku);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// 审核
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            

            if (drwCurrentShip != null)
            {
                try
                {
                    // Audit values are set on the in-memory header. The audit user code column
                    // receives the user name.
                    drwCurrentShip.BeginEdit();
                    drwCurrentShip["audit_state"] = "T";
                    drwCurrentShip["audit_user_id"] = CApp.CurrentSession.UserId;
                    drwCurrentShip["audit_user_code"] = CApp.CurrentSession.UserName;
                    drwCurrentShip["audit_date"] = CCltUtil.GetServerTime();
                    drwCurrentShip.EndEdit();

                    // Only changed rows are sent, so any other pending edits in the dataset go out
                    // in the same call.
                    bizHeader.Update(DsSmShipHeader.GetChanges());

                    // Receivables are generated only when the office setting
                    // fi.SmGenerateAccountRec is "T" and the shipment has a sales order number.
                    if (CFunctionConfigUtil.CurrentConfig["fi.SmGenerateAccountRec", CApp.CurrentSession.OfficeID].ToString() == "T" &&
                        !string.IsNullOrEmpty(drwCurrentShip["so_no"].ToString()))
                    {
                        // The request is a semicolon-separated key|value list, and semicolons
                        // inside so_no become commas so they do not split it. Example: so_no "A;B"
                        // with header "S1" gives so_no|A,B;ship_header_no|S1;operate_type|addship;
                        string request = "so_no|" + drwCurrentShip["so_no"].ToString().Replace(";", ",") + ";ship_header_no|" + drwCurrentShip["ship_header_no"] +
                        ";operate_type|addship;";

                        bizHeader.GenerateAccountRec(request);
                    }
                    
                    CMsgUtil.ShowMessage("审核成功");
                    // AcceptChanges runs only after the update and the receivable call succeed. On
                    // failure the catch shows a message and the audit values stay in the row as
                    // pending changes.
                    DsSmShipHeader.AcceptChanges();

                    Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("审核失败");
                }
            }

            // Runs even when no shipment is loaded or the audit failed.
            RefreshControlState();
        }

        /// <summary>
        /// 撤销审核
        /// </summary>
        private void btnUnCheck_Click(object sender, EventArgs e)
        {
            if (drwCurrentShip != null)
            {
                try
                {
                    // Mirrors the audit: the state goes back to "F", the audit columns become
                    // DBNull, and the receivable request uses operate_type delship with the same
                    // format.
                    drwCurrentShip.BeginEdit();
                    drwCurrentShip["audit_state"] = "F";
                    drwCurrentShip["audit_user_id"] = DBNull.Value;
                    drwCurrentShip["audit_user_code"] = DBNull.Value;
                    drwCurrentShip["audit_date"] = DBNull.Value;
                    drwCurrentShip.EndEdit();

                    bizHeader.Update(DsSmShipHeader.GetChanges());

                    if (CFunctionConfigUtil.CurrentConfig["fi.SmGenerateAccountRec", CApp.CurrentSession.OfficeID].ToString() == "T" &&
                       !string.IsNullOrEmpty(drwCurrentShip["so_no"].ToString()))                   
                    {
                        string request = "so_no|" + drwCurrentShip["so_no"].ToString().Replace(";", ",") + ";ship_header_no|" + drwCurrentShip["ship_header_no"] +
                        ";operate_type|delship;";

                        bizHeader.GenerateAccountRec(request);
                    }

                    CMsgUtil.ShowMessage("撤销审核成功");
                    // As in the audit, changes are accepted only after both server calls succeed.
                    DsSmShipHeader.AcceptChanges();

                    Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("撤销审核失败");
                }
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRelateSchedule_Click(object sender, EventArgs e)
        {
            // When no shipment row is loaded, the schedule, print, lock and unlock handlers return
            // without doing anything.
            if (drwCurrentShip == null)
            {
                return;
            }

            FrmRelateSchedule.ShowForm(drwCurrentShip);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (drwCurrentShip == null)
            {
                return;
            }

            PrintData();
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (drwCurrentShip == null)
            {
                return;
            }

            // Lock and unlock both take the header id and re-read the row from the server rather
            // than using drwCurrentShip's values.
            UnLockData(drwCurrentShip["ship_header_id"].ToString());
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (drwCurrentShip == null)
            {
                return;
            }

            LockData(drwCurrentShip["ship_header_id"].ToString());
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (drwCurrentShip != null)
            {
                // Reloads by the current header id. Nothing happens when no shipment is loaded.
                RefreshData(drwCurrentShip["ship_header_id"].ToString());
            }
        }



        private void btnCancle_Click(object sender, EventArgs e)
        {
            CancelData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            SaveData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

            DeleteData();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Pending edits are committed first so the copy sees values still open in editors.
            EndCurrentEdit();
            CopyData(drwCurrentShip["ship_header_id"].ToString());
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            //新增时  先将暂存客户赋值清空
            if (drwCurrentShip != null && (drwCurrentShip["cust_id"] != DBNull.Value || (drwCurrentShip != null && drwCurrentShip["cust_id"].ToString() != "")))
            {
                // Cleared to an empty string rather than DBNull, on the row that is current before
                // NewData runs.
                drwCurrentShip["cust_id"] = "";
            }
            NewData();
        }      

        /// <summary>
        /// 选择业务单
        /// </summary>
        private void btnSoNo_Click(object sender, EventArgs e)
        {
            // When the office setting sm.shipcust is "F" and the header has a customer, the picker
            // is filtered to that customer and searched before it is shown. Otherwise custId is
            // not set here.
            if (CFunctionConfigUtil.CurrentConfig["sm.shipcust", CApp.CurrentSession.OfficeID] == "F" && drwCurrentShip["cust_id"] != DBNull.Value)
            {
                FrmSoSelect.custId = drwCurrentShip["cust_id"].ToString();
                FrmSoSelect.SearchData();
            }

            if (FrmSoSelect.ShowDialog() == DialogResult.OK)
            {

                // An OK result without a selected order id does nothing.
                if (string.IsNullOrEmpty(FrmSoSelect.soId))
                {
                    return;
                }

                DataSet ds = bizSo.SelectById(FrmSoSelect.soId);

                // The first row of the selected sales order is passed to SetDataToShip.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    SetDataToShip(ds.Tables[0].Rows[0], true);
                }
            }
           
            
        }

        private void btnallocationno_Click(object sender, EventArgs e)
        {          

            // Stores the chosen allocation id and number on the header. Cancelling, or an empty
            // id, leaves them as they were.
            if (FrmAllocationSelect.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(FrmAllocationSelect.soId))
                {
                    return;
                }
                drwCurrentShip["allocation_id"] = FrmAllocationSelect.soId;
                drwCurrentShip["allocation_no"] = FrmAllocationSelect.soNO;
                    
            }
        }

        /// <summary>
        /// The four service-provider pickers share FrmOtherCustSelect. Each one sets the title,
        /// provider type and IsFumigationOrOther before showing it, because these values would
        /// otherwise carry over from the last use. The forwarder pickers pass false and the
        /// fumigation and yard pickers pass true.
        /// </summary>
        private void lueOperateForwarderName_Click(object sender, EventArgs e)
        {
            FrmOtherCustSelect.FormText = "操作货代";
            FrmOtherCustSelect.IsFumigationOrOther = false;
            FrmOtherCustSelect.ServiceProviderType = "货代";
            if (FrmOtherCustSelect.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result writes the chosen provider's id and name into the header.
                drwCurrentShip["operate_forwarder_id"] = FrmOtherCustSelect.cust_id;
                drwCurrentShip["operate_forwarder_name"] = FrmOtherCustSelect.cust_name;
            }
        }

        private void lueAppointForwarderName_Click(object sender, EventArgs e)
        {
            FrmOtherCustSelect.FormText = "指定货代";
            FrmOtherCustSelect.ServiceProviderType = "货代";
            FrmOtherCustSelect.IsFumigationOrOther = false;
            if (FrmOtherCustSelect.ShowDialog() == DialogResult.OK)
            {
                drwCurrentShip["appoint_forwarder_id"] = FrmOtherCustSelect.cust_id;
                drwCurrentShip["appoint_forwarder_name"] = FrmOtherCustSelect.cust_name;
            }
        }

        private void lueAppointFumigationName_Click(object sender, EventArgs e)
        {
            FrmOtherCustSelect.FormText = "指定熏蒸";
            frmOtherCustSelect.ServiceProviderType = "熏蒸";
            FrmOtherCustSelect.IsFumigationOrOther = true;
            if (FrmOtherCustSelect.ShowDialog() == DialogResult.OK)
            {
                drwCurrentShip["appoint_fumigation_id"] = FrmOtherCustSelect.cust_id;
                drwCurrentShip["appoint_fumigation_name"] = FrmOtherCustSelect.cust_name;
            }
        }

        private void lueAppointCourierName_Click(object sender, EventArgs e)
        {
            FrmOtherCustSelect.FormText = "指定堆场";
            FrmOtherCustSelect.ServiceProviderType = "堆场";
            FrmOtherCustSelect.IsFumigationOrOther = true;
            if (FrmOtherCustSelect.ShowDialog() == DialogResult.OK)
            {
                drwCurrentShip["appoint_courier_id"] = FrmOtherCustSelect.cust_id;
                drwCurrentShip["appoint_courier_name"] = FrmOtherCustSelect.cust_name;
            }
        }

        /// <summary>
        /// 删除行
        /// </summary>
        private void btnDeleteBill_Click(object sender, EventArgs e)
        {
            // Totals are recomputed after the delete, so the header amounts match the remaining
            // rows.
            DeleteBillItem();
            CalAmount();
        }


        private void btdeleteposku_Click(object sender, EventArgs e)
        {
            if (CurrentPoItem == null)
            {
                return;
            }

            // Deletes the current PO item and saves. GetChanges returns null when nothing changed,
            // so Update is called only when there are changes. AcceptChanges then makes the delete
            // final in the local dataset.
            DataTable dtTemp = CurrentPoItem.Table.Clone();
            dtTemp.ImportRow(CurrentPoItem);

            CurrentPoItem.Delete();

            if (DsSmShipHeader.GetChanges() != null)
            {
                bizHeader.Update(DsSmShipHeader.GetChanges());
            }
            DsSmShipHeader.AcceptChanges();
        }

        private void btnAddBill_Click(object sender, EventArgs e)
        {
            // CalAmount runs after NewBillItem even when the picker was cancelled or no sales
            // order was set, so the header totals are recomputed either way.
            NewBillItem();
            CalAmount();
        }
    }
}
