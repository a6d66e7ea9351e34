/*
 * Carries the shipment editor through its document lifecycle: creating a blank shipment, pulling
 * sale orders into it, validating and saving, copying an existing shipment, deleting, cancelling
 * and reloading. All methods work on the shared DsSmShipHeader data set, which SearchData refills
 * from four queries and bizHeader saves. drwCurrentShip and drwCurrentShipDetail are the header
 * and detail rows that the edit steps write into. NewData builds the rows and then passes the
 * chosen sale order to SetDataToShip, which merges order numbers, customers and amounts into them.
 * SaveData fills missing numbers from bill sequences, recomputes inspection state and weight
 * totals, updates linked documents and WO allocation records, saves, and reloads through
 * RefreshData.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;

using PrivoVik.Shipping.Common;
using PrivoVik.Shipping.Client;

using PrivoVik.SaleOrder.Client;
using PrivoVik.SaleOrder.Common;

using PrivoVik.Product.Client;
using DevExpress.XtraGrid.Views.Grid;


namespace PrivoVik.Shipping.Client
{
    public partial class frmShippingEdit : frmBase
    {
        /// <summary>
        /// new data
        /// </summary>
        private void NewData() {
            IsNew = true;
            // The exception id is closed by EndException on success or by ShowError on failure. A
            // return from the CanClose check leaves the method before the sale-order dialog, while
            // an exception falls through to it.
            int exceptionId = CExceptionUtil.BeginException();
            try
	        {
                if (!CanClose())
                {
                    return;
                }
                // Clear empties every table of the data set, so the new header and detail rows are
                // the only rows left.
                DsSmShipHeader.Clear();
                string strHeaderId = string.Empty;
                DataRow dr = DsSmShipHeader.Tables["sm_ship_header"].NewRow();
                dr.BeginEdit();

                // The generated id is kept in strHeaderId so the detail row below can point to the
                // same header.
                strHeaderId = CUtil.NewId();
                dr["ship_header_id"] = strHeaderId;
                dr["input_user_id"] = CApp.CurrentSession.UserId;
                dr["input_user_code"] = CApp.CurrentSession.UserName;
                // input_date comes from the server clock, while ship_date takes the local machine
                // time.
                dr["input_date"] = CCltUtil.GetServerTime();
                dr["ship_date"] = DateTime.Now;

                dr.EndEdit();
                DsSmShipHeader.Tables["sm_ship_header"].Rows.Add(dr);

                // Each new shipment gets exactly one detail row here. SetDataToShip writes into
                // it, and SaveData writes its totals into row 0 of sm_ship_detail.
                DataRow drDetail = DsSmShipHeader.Tables["sm_ship_detail"].NewRow();
                drDetail.BeginEdit();

                drDetail["ship_detail_id"] = CUtil.NewId();
                drDetail["ship_header_id"] = strHeaderId;                
                // The amount columns start at 0 rather than DBNull because SetDataToShip adds
                // order amounts to them through Convert.ToDecimal of their text, and that call
                // would fail on an empty value.
                drDetail["amount"] = 0;
                drDetail["amount_usd"] = 0;
                drDetail["amount_rmb"] = 0;
                drDetail["trasport_amount"] = 0;
                drDetail["insuurance_amount"] = 0;
                drDetail["ship_amount"] = 0;
                drDetail["other_amount"] = 0;
                drDetail.EndEdit();
                DsSmShipHeader.Tables["sm_ship_detail"].Rows.Add(drDetail);

                //补加:在新增时取客户投入,在销售单列表中选择销售单
                CanEdit = true;                
                Refresh();
                CExceptionUtil.EndException(exceptionId);
	        }
	        catch (Exception e)
	        {
                CExceptionUtil.ShowError(exceptionId,e);
	        }            
            // This runs after the try block and presets the sale-order picker's customer filter
            // from the current header row. When no customer is set yet, an empty id is passed.
            if (drwCurrentShip["cust_id"] != DBNull.Value)
                FrmSoSelect.custId = drwCurrentShip["cust_id"].ToString();
            else
                FrmSoSelect.custId = "";

            FrmSoSelect.SearchData();
            
            // An order is loaded only on an OK result with a non-empty soId. Its first row is
            // merged with flag true, so customer, signer and terms are copied as well as the
            // amounts.
            if (FrmSoSelect.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(FrmSoSelect.soId))
                {             
                    DataSet dsSoLoc = bizSo.SelectById(FrmSoSelect.soId) as DataSet;

                    if (dsSoLoc != null && dsSoLoc.Tables.Count > 0 && dsSoLoc.Tables[0].Rows.Count > 0)
                    {
                        SetDataToShip(dsSoLoc.Tables[0].Rows[0], true);

                    }
                }  
            }
        }


        /// <summary>
        /// Merges one sale-order row into the current shipment header and detail rows. Order
        /// numbers and customer ids are kept as ';'-joined lists and amounts are added to running
        /// totals. When flag is true, this order's contact, signer, port and trade terms overwrite
        /// the current ones. bChanged is set at the end.
        /// </summary>
        private void SetDataToShip(DataRow dsTmp,bool flag)
        {
            drwCurrentShip.BeginEdit();

            // A blank order-number editor is read as a shipment with no orders yet. The order
            // list, customer lists and the three amounts are therefore reset before merging.
            if (btnSoNo.EditValue.ToString().Trim() == "")
            {
                drwCurrentShip["so_no"] = DBNull.Value;
                drwCurrentShip["cust_id"] = DBNull.Value;
                drwCurrentShip["cust_name"] = DBNull.Value;

                drwCurrentShipDetail.BeginEdit();

                drwCurrentShipDetail["amount"] = 0;
                drwCurrentShipDetail["amount_rmb"] = 0;
                drwCurrentShipDetail["amount_usd"] = 0;

                drwCurrentShipDetail.EndEdit();
            }            

            // If the chosen order number is already one of the joined so_no entries, the editor is
            // only refreshed and the edit is ended, so no customer, terms or amounts are added a
            // second time.
            if (Array.IndexOf(drwCurrentShip["so_no"].ToString().Split(';'), dsTmp["so_no"].ToString()) >= 0)
            {
                // The editor is rewritten with the stored list so that it shows every joined order
                // number.
                btnSoNo.EditValue = drwCurrentShip["so_no"].ToString();

                drwCurrentShip.EndEdit();

                return;
            }

            // New order numbers are prepended. For example, with so_no "SO1", adding SO2 gives
            // "SO2;SO1".
            if (drwCurrentShip["so_no"] == DBNull.Value)
            {
                drwCurrentShip["so_no"] = dsTmp["so_no"];
            }
            else
            {
                drwCurrentShip["so_no"] =
                    dsTmp["so_no"].ToString() + ";" + drwCurrentShip["so_no"].ToString();
            }


            if (flag)
            {
                // Customer ids form a ';'-joined list. A value containing a separator is split and
                // searched entry by entry; a single id is compared directly.
                string strCustId = drwCurrentShip["cust_id"].ToString();
                int i = strCustId.IndexOf(";");
                bool custExists = false;
                // i > 0 treats the value as a list only when a ';' follows at least one character.
                if (i > 0)
                {
                    string[] idList = strCustId.Split(';');

                    foreach (var item in idList)
                    {
                        if (item == dsTmp["cust_id"].ToString())
                        {
                            custExists = true;
                            break;

                        }
                    }
                }
                else
                {
                    if (strCustId == dsTmp["cust_id"].ToString())
                    {
                        custExists = true;
                    }

                }

                // A new customer is appended, unlike order numbers, which are prepended. For
                // example, "C1" plus C2 gives "C1;C2", and the name list grows in the same order
                // so ids and names line up.
                if (!custExists)
                {
                    drwCurrentShip["cust_id"] = drwCurrentShip["cust_id"] + (
                        (drwCurrentShip["cust_id"].ToString() != "" ? ";" + dsTmp["cust_id"].ToString() : dsTmp["cust_id"].ToString()));

                    drwCurrentShip["cust_name"] = drwCurrentShip["cust_name"] + (
                        (drwCurrentShip["cust_name"].ToString() != "" ? ";" + dsTmp["cust_name"].ToString() : dsTmp["cust_name"].ToString()));
                }

                // Contact, signer and port fields hold single values, so the most recently merged
                // order overwrites those of earlier orders.
                drwCurrentShip["cust_tel"] = dsTmp["cust_tel"];
                drwCurrentShip["cust_fax"] = dsTmp["cust_fax"];
                drwCurrentShip["cust_email"] = dsTmp["cust_email"];
                drwCurrentShip["cust_zip"] = dsTmp["cust_zip"];
                drwCurrentShip["cust_address"] = dsTmp["cust_address"];

                drwCurrentShip["signer_id"] = dsTmp["signer_id"];
                drwCurrentShip["signer_name"] = dsTmp["signer_name"];
                drwCurrentShip["signer_company_name"] = dsTmp["signer_company_name"];
                drwCurrentShip["signer_email"] = dsTmp["signer_email"];
                drwCurrentShip["signer_fax"] = dsTmp["signer_fax"];
                drwCurrentShip["signer_office_id"] = dsTmp["signer_office_id"];
                // signer_office_name is filled from the order's signer_office_code column.
                drwCurrentShip["signer_office_name"] = dsTmp["signer_office_code"];
                drwCurrentShip["signer_tel"] = dsTmp["signer_tel"];
                drwCurrentShip["signer_zip"] = dsTmp["signer_zip"];
                drwCurrentShip["signer_address"] = dsTmp["signer_address"];

                drwCurrentShip["pod_id"] = dsTmp["pod_id"];
                drwCurrentShip["pod_name"] = dsTmp["pod_name"];
                drwCurrentShip["sku_model"] = dsTmp["sku_model"];

                // The order's *_say columns map to the detail's *_describle columns, sign_date
                // maps to bill_date, and shipment_deadline maps to the detail ship_date.
                drwCurrentShipDetail.BeginEdit();
                //Shipment_Detail
                drwCurrentShipDetail["price_term"] = dsTmp["price_term"];
                drwCurrentShipDetail["price_term_describle"] = dsTmp["price_term_say"];
                drwCurrentShipDetail["pay_term"] = dsTmp["pay_term"];
                drwCurrentShipDetail["pay_term_describle"] = dsTmp["pay_term_say"];
                // The currency is written to both the detail row and the header's ship_currency.
                drwCurrentShipDetail["currency"] = dsTmp["currency"];
                drwCurrentShip["ship_currency"] = dsTmp["currency"];
                drwCurrentShipDetail["rate_to_usd"] = dsTmp["rate_to_usd"];
                drwCurrentShipDetail["bill_date"] = dsTmp["sign_date"];
                drwCurrentShipDetail["trade_type"] = dsTmp["trade_type"];
                drwCurrentShipDetail["ship_date"] = dsTmp["shipment_deadline"];
                drwCurrentShipDetail["traffic_type"] = dsTmp["traffic_type"];

                //增加出货信息的出货口岸
                drwCurrentShipDetail["pol_id"] = dsTmp["pol_id"];
                drwCurrentShipDetail["pol_name"] = dsTmp["pol_name"];
                //增加出货信息的箱唛
                drwCurrentShipDetail["marks"] = dsTmp["marks"];
                drwCurrentShipDetail["side_marks"] = dsTmp["side_marks"];
                drwCurrentShipDetail["remark"] = dsTmp["remark"];


                drwCurrentShipDetail["rate_to_rmb"] = dsTmp["rate_to_rmb"];
                
                // The order's Country column becomes trade_country_id.
                drwCurrentShipDetail["trade_country_id"] = dsTmp["Country"];
            }

            // Amounts are added only when the order has a non-empty amount. For example, an order
            // of 100 merged into a shipment already at 50 leaves amount at 150. An empty
            // amount_rmb or amount_usd on the order counts as 0, but the shipment's own values
            // must parse, which the zeros from NewData or the reset branch provide.
            if (dsTmp["amount"] != null && dsTmp["amount"].ToString() != "")
            {
                drwCurrentShipDetail["amount"] =
                    Convert.ToDecimal(dsTmp["amount"].ToString()) + Convert.ToDecimal(drwCurrentShipDetail["amount"].ToString());
                drwCurrentShipDetail["amount_rmb"] =
                    (dsTmp["amount_rmb"].ToString() == "" ? 0m : Convert.ToDecimal(dsTmp["amount_rmb"].ToString())) + Convert.ToDecimal(drwCurrentShipDetail["amount_rmb"].ToString());
                drwCurrentShipDetail["amount_usd"] =
                    (dsTmp["amount_usd"].ToString() == "" ? 0m : Convert.ToDecimal(dsTmp["amount_usd"].ToString())) + Convert.ToDecimal(drwCurrentShipDetail["amount_usd"].ToString());

            }

            // Both rows end their edit here; the detail edit was begun in the reset branch or the
            // flag branch above.
            drwCurrentShip.EndEdit();
            drwCurrentShipDetail.EndEdit();
            bChanged = true;
        }


        /// <summary>
        /// save data
        /// </summary>
        private bool SaveData()
        {
            // Validates the numbers first. Only when the data set has changes does it recompute
            // state and totals, update linked documents and WO allocations, and save through
            // bizHeader. It returns false on any failed check or caught error.
            EndCurrentEdit();
            txtInvoiceNo.Focus();


            // An empty shipment number is filled from the "sm_no" bill sequence of the current
            // office when the header is new or modified. An unchanged header with no number is
            // rejected.
            if (String.IsNullOrEmpty(txtShipNo.Text))
            {
                if (drwCurrentShip.RowState == DataRowState.Added ||
                    drwCurrentShip.RowState == DataRowState.Modified)
                {
                    drwCurrentShip["ship_header_no"] = CBillSequenceUtil.GetBillSequence("sm_no", CApp.CurrentSession.OfficeID, string.Empty);
                    // The check reads the text box rather than the row, so it passes only if
                    // txtShipNo now shows the generated number.
                    if (String.IsNullOrEmpty(txtShipNo.Text))
                    {
                        CMsgUtil.ShowMessage("出货单号不能为空");
                        txtShipNo.Focus();
                        return false;
                    }
                }
                else
                {
                    CMsgUtil.ShowMessage("出货单号不能为空");
                    txtShipNo.Focus();
                    return false;
                }
            }

            // Only new headers are looked up for a clashing ship_header_no; an existing row keeps
            // its number without a lookup.
            if (drwCurrentShip.RowState == DataRowState.Added)
            {
                DataSet ds = bizHeader.SelectByField("ship_header_no", drwCurrentShip["ship_header_no"].ToString()) as DataSet;
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    CMsgUtil.ShowMessage("出货单号已经存在,请重新输入!");
                    txtShipNo.Focus();
                    return false;
                }
            }

            // Unlike the shipment number, an invoice number is generated from the "sm_invoice"
            // sequence only for a new header. A modified header with an empty invoice number is
            // rejected.
            if (String.IsNullOrEmpty(txtInvoiceNo.Text))
            {
                if (drwCurrentShip.RowState == DataRowState.Added)
                {
                    drwCurrentShip["invoice_no"] = CBillSequenceUtil.GetBillSequence("sm_invoice", CApp.CurrentSession.OfficeID, string.Empty);
                    if (String.IsNullOrEmpty(txtInvoiceNo.Text))
                    {
                        CMsgUtil.ShowMessage("外销发票号不能为空");
                        txtInvoiceNo.Focus();
                        return false;
                    }
                }
                else
                {
                    CMsgUtil.ShowMessage("外销发票号不能为空");
                    txtInvoiceNo.Focus();
                    return false;
                }
            }
            // A shipment needs at least one sale-order number in the order editor before it can be
            // saved.
            if (String.IsNullOrEmpty(btnSoNo.Text))
            {
                CMsgUtil.ShowMessage("销售单号不能为空");
                btnSoNo.Focus();
                return false;
            }

            // With no changes, saving is skipped and the method falls through to the final return
            // true.
            if (DsSmShipHeader.HasChanges())
            {
                try
                {
                    drwCurrentShip.BeginEdit();
                    // The modifier fields are stamped with the current user and the server time
                    // before any totals are computed.
                    drwCurrentShip["last_modifier_id"] = CApp.CurrentSession.UserId;
                    drwCurrentShip["last_modifier_name"] = CApp.CurrentSession.UserName;
                    drwCurrentShip["last_modifier_date"] = CCltUtil.GetServerTime();
                    drwCurrentShip.EndEdit();

                    #region 判断出货单的检验状态
                    string shipState = string.Empty;
                    // Inspection state is rolled up only while the inspection group is shown. Each
                    // 'P' project row in DvProject takes the lowest ship_state of its non-deleted
                    // 'S' sku rows, ignoring empty values and "2". For example, children 3, 1 and
                    // 2 give 1. If every child is "2" or empty, the parent gets "2". A project
                    // with no child rows keeps its state.
                    if (grbInspect.Visible)
                    {
                        DataRow[] drProject = DvProject.Table.Select("project_type = 'P'");
                        foreach (DataRow dr in drProject)
                        {
                            shipState = string.Empty;
                            // Single quotes in the project id are doubled so the id stays one
                            // literal inside the Select filter.
                            DataRow[] drs = DsSmShipHeader.Tables["sm_ship_sku"].Select("project_id ='"+dr["project_id"].ToString().Replace("'", "''")+"' and project_type = 'S'");
                            if (drs.Length > 0)
                            {
                                foreach (DataRow drSku in drs)
                                {
                                    if (drSku.RowState != DataRowState.Deleted)
                                    {
                                        if (drSku["ship_state"] != System.DBNull.Value && drSku["ship_state"].ToString() != "2")
                                        {
                                            if (string.IsNullOrEmpty(shipState)) shipState = drSku["ship_state"] == System.DBNull.Value ? null : drSku["ship_state"].ToString();
                                            if (string.IsNullOrEmpty(shipState))
                                            {
                                                dr["ship_state"] = System.DBNull.Value;
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(shipState) > Convert.ToInt32(drSku["ship_state"].ToString()))
                                                {
                                                    shipState = drSku["ship_state"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(shipState) && shipState == "2")
                                {
                                    dr["ship_state"] = "2";
                                }
                                else if (string.IsNullOrEmpty(shipState))
                                {
                                    dr["ship_state"] = "2";
                                }
                                else
                                {
                                    dr["ship_state"] = shipState;
                                }
                            }
                        }
                    }
                    // shipRowState collects the lowest ship_state of the listed rows and becomes
                    // the header's state. It stays empty when no row qualifies.
                    string shipRowState = string.Empty;


                    // Totals are written into the first sm_ship_detail row.
                    DataRow detailRow = DsSmShipHeader.Tables["sm_ship_detail"].Rows[0];


                    string tempWeight = "";
                    bool weightFlag = true;
                    //重量&体积
                    detailRow["weight"] = 0;

                    // Weight, gross weight, volume and package count are reset to 0 and rebuilt
                    // from every non-deleted, non-'P' row of DvList, so deleted lines stop
                    // counting.
                    detailRow["gross_weight"] = 0;

                    lkpweightuom.EditValue = null;
                    detailRow["size"] = 0;
                    detailRow["total_blgs"] = 0;
                    foreach (DataRow dr in DvList.Table.Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            if (dr["project_type"].ToString() == "P")
                            {
                                continue;
                            }
                            // number_ark values add up into total_blgs and volume values into
                            // size. size_uom is set to "stere" once any volume is present.
                            if (!string.IsNullOrEmpty(dr["number_ark"].ToString()))
                            {
                                if (string.IsNullOrEmpty(detailRow["total_blgs"].ToString()))
                                {
                                    detailRow["total_blgs"] = Convert.ToDecimal(dr["number_ark"].ToString());
                                }
                                else
                                {
                                    detailRow["total_blgs"] = Convert.ToDecimal(detailRow["total_blgs"]) + Convert.ToDecimal(dr["number_ark"].ToString());
                                }
                            }
                            if (!string.IsNullOrEmpty(dr["volume"].ToString()))
                            {
                                if (string.IsNullOrEmpty(detailRow["size"].ToString()))
                                {
                                    detailRow["size"] = Convert.ToDecimal(dr["volume"].ToString());
                                }
                                else
                                {
                                    detailRow["size"] = Convert.ToDecimal(detailRow["size"]) + Convert.ToDecimal(dr["volume"].ToString());
                                }
                                detailRow["size_uom"] = "stere";
                            }
                            // Weights are summed only while every weighted row shares one
                            // weight_uom. For example, rows of 10 and 5 in the same unit give 15
                            // in that unit. A later row in another unit sets weightFlag false for
                            // the rest of the loop; weight then becomes 0 with an empty unit,
                            // while gross_weight keeps what it had summed.
                            if (!string.IsNullOrEmpty(dr["weight"].ToString()))
                            {
                                if (tempWeight != "" && tempWeight != dr["weight_uom"].ToString())
                                {
                                    weightFlag = false;
                                }
                                if (weightFlag)
                                {
                                    detailRow["weight"] = Convert.ToDecimal(detailRow["weight"]) + Convert.ToDecimal(dr["weight"].ToString());
                                    detailRow["weight_uom"] = dr["weight_uom"].ToString();
                                    tempWeight = dr["weight_uom"].ToString();
                                    // A missing gross_weight counts as 0.
                                    detailRow["gross_weight"] = Convert.ToDecimal(detailRow["gross_weight"]) + Convert.ToDecimal(dr["gross_weight"]==DBNull.Value?0:dr["gross_weight"]);
                                }
                                else
                                {
                                    tempWeight = "重量单位不一样，不能合计！";
                                    detailRow["weight"] = 0;
                                    detailRow["weight_uom"] = "";
                                }
                            }
                            // The first row seeds shipRowState and later rows can only lower it.
                            // Convert.ToInt32 throws on an empty or non-numeric ship_state in a
                            // later row; the outer catch then shows the error and returns false.
                            if (string.IsNullOrEmpty(shipRowState))
                            {
                                shipRowState = dr["ship_state"].ToString();
                            }
                            else
                            {
                                if (Convert.ToInt32(shipRowState) > Convert.ToInt32(dr["ship_state"].ToString()))
                                {
                                    shipRowState = dr["ship_state"].ToString();
                                }
                            }
                        }
                    }

                    drwCurrentShip.BeginEdit();
                    drwCurrentShip["ship_state"] = shipRowState;
                    drwCurrentShip.EndEdit();

                    #endregion

                    // The header number, possibly generated just above, is copied into each
                    // non-deleted sku row before saving.
                    foreach (DataRow dr in DsSmShipHeader.Tables["sm_ship_sku"].Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            dr["ship_header_no"] = drwCurrentShip["ship_header_no"];
                        }
                    }
                    // For an existing header, linked documents are loaded by ship_header_id and
                    // given the current invoice number, so a changed invoice number reaches them.
                    // This update is sent before the shipment itself is saved.
                    if (drwCurrentShip.RowState == DataRowState.Modified)
                    {
                        DataSet ds = bizDoc.SelectByField(new string[] { "doc_id", "invoice_no" }, "ship_header_id", drwCurrentShip["ship_header_id"].ToString()) as DataSet;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            dr["invoice_no"] = drwCurrentShip["invoice_no"].ToString();
                        }
                        bizDoc.Update(ds);
                        ds.AcceptChanges();
                    }
                    #region 提取使用WO单号
                    try
                    {
                        string strSyjhNo = "";
                        string strSynhNo = "";

                        // The Original version is read only for headers that were not added
                        // locally. strSyjhNo holds the allocation number before editing, and
                        // strSynhNo holds the number now entered.
                        if (drwCurrentShip.RowState != DataRowState.Added && drwCurrentShip["allocation_no", DataRowVersion.Original].ToString() != "")
                        {
                            strSyjhNo = drwCurrentShip["allocation_no", DataRowVersion.Original].ToString();
                        }
                        if (drwCurrentShip["allocation_no"].ToString() != "")
                        {
                            strSynhNo = drwCurrentShip["allocation_no"].ToString();
                        }

                        // The previous allocation record is released: its invoice number is
                        // cleared, its status set to "B", and its use date and user emptied.
                        if (strSyjhNo.Trim() != "")
                        {
                            DataSet dswoUpdae = bizWONoOp.SelectByField("allocation_no", strSyjhNo) as DataSet;
                            if (dswoUpdae != null && dswoUpdae.Tables.Count > 0 && dswoUpdae.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dswoUpdae.Tables[0].Rows)
                                {
                                    dr.BeginEdit();
                                    dr["invoice_no"] = "";
                                    dr["allocation_status"] = "B";
                                    dr["use_date"] = System.DBNull.Value;
                                    dr["use_user_code"] = System.DBNull.Value;
                                    dr.EndEdit();
                                }
                                bizWONoOp.Update(dswoUpdae.GetChanges());
                            }
                        }
                        // The current allocation record is then claimed with status "U", the
                        // invoice number, the server time and the user. Because the release runs
                        // first, an unchanged number ends up claimed again.
                        if (strSynhNo.Trim() != "")
                        {
                            DataSet dswoUpdae = bizWONoOp.SelectByField("allocation_no", strSynhNo) as DataSet;
                            if (dswoUpdae != null && dswoUpdae.Tables.Count > 0 && dswoUpdae.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dswoUpdae.Tables[0].Rows)
                                {
                                    dr.BeginEdit();
                                    dr["invoice_no"] = drwCurrentShip["invoice_no"].ToString();
                                    dr["allocation_status"] = "U";
                                    dr["use_date"] = CCltUtil.GetServerTime();
                                    dr["use_user_code"] = CApp.CurrentSession.UserName;
                                    dr.EndEdit();
                                }
                                bizWONoOp.Update(dswoUpdae.GetChanges());
                            }
                        }

                        // Only the changed rows are sent. A non-null result with tables counts as
                        // success, and its rows replace the local data set before RefreshData
                        // reloads the shipment by its id.
                        DataSet dsResult = bizHeader.SaveData(DsSmShipHeader.GetChanges()) as DataSet;
                        if (dsResult != null && dsResult.Tables.Count > 0)
                        {
                            CMsgUtil.ShowMessage("保存成功");
                            
                            // Clear, Merge and AcceptChanges leave the returned rows unchanged, so
                            // HasChanges is false afterwards.
                            DsSmShipHeader.Clear();
                            DsSmShipHeader.Merge(dsResult);
                            DsSmShipHeader.AcceptChanges();
                            RefreshData(drwCurrentShip["ship_header_id"].ToString());
                            IsNew = false;
                            CanEdit = true;
                        }
                        else
                        {
                            CMsgUtil.ShowMessage("保存失败");
                            return false;
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        CMsgUtil.ShowError(ex.ToString());
                        return false;
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.ToString());
                    return false;
                }
            }
            // True is also returned when nothing changed.
            return true;
        }



        /// <summary>
        /// Loads a stored shipment and turns it into a new one in DsSmShipHeader. The header,
        /// detail and sku rows are marked Added, given fresh ids and pointed at a new header id, so
        /// a later save inserts a copy instead of updating the source. Nothing is saved here, and
        /// an empty id leaves the data set untouched.
        /// </summary>
        private void CopyData(string shipmentId) {
            if (string.IsNullOrEmpty(shipmentId)) {
                return;
            }

            string srcId = shipmentId;
            string strId = string.Empty;
            DsSmShipHeader.Clear();

            #region 拷贝Shipment
            //拷贝
            DataSet dsShipmentTmp = bizHeader.SelectById(srcId) as DataSet;
            if (dsShipmentTmp != null && dsShipmentTmp.Tables.Count > 0 && dsShipmentTmp.Tables[0].Rows.Count > 0)
            {
                DataRow drTmp = dsShipmentTmp.Tables[0].Rows[0];
                // SetAdded makes the loaded row count as an insert; DataRow.SetAdded requires the
                // row to be Unchanged.
                drTmp.SetAdded();
                drTmp.BeginEdit();

                // strId is reused below as the ship_header_id of the copied detail and sku rows.
                strId = CUtil.NewId();
                drTmp["ship_header_id"] = strId;
                // Input fields are restamped with the current user and the server time, and audit
                // and lock fields are set to DBNull. Every other column keeps the source value.
                foreach (DataColumn column in dsShipmentTmp.Tables[0].Columns)
                {
                    if (column.ColumnName == "ship_header_id")
                    {//guid
                        continue;
                    }
                    else if (column.ColumnName == "input_date")
                    {
                        drTmp[column.ColumnName] = CCltUtil.GetServerTime();
                    }
                    else if (column.ColumnName == "input_user_id")
                    {
                        drTmp[column.ColumnName] = CApp.CurrentSession.UserId;
                    }
                    else if (column.ColumnName == "input_user_code")
                    {
                        drTmp[column.ColumnName] = CApp.CurrentSession.UserName;
                    }
                    else if (column.ColumnName == "audit_date")
                    {
                        drTmp[column.ColumnName] = DBNull.Value;
                    }
                    else if (column.ColumnName == "audit_state")
                    {
                        drTmp[column.ColumnName] = DBNull.Value;
                    }
                    else if (column.ColumnName == "audit_user_code")
                    {
                        drTmp[column.ColumnName] = DBNull.Value;
                    }
                    else if (column.ColumnName == "lock_date")
                    {
                        drTmp[column.ColumnName] = DBNull.Value;
                    }
                    else if (column.ColumnName == "lock_state")
                    {
                        drTmp[column.ColumnName] = DBNull.Value;
                    }
                    else if (column.ColumnName == "lock_user_id")
                    {
                        drTmp[column.ColumnName] = DBNull.Value;
                    }
                    else if (column.ColumnName == "lock_user_name")
                    {
                        drTmp[column.ColumnName] = DBNull.Value;
                    }
                    else
                    {
                        drTmp[column.ColumnName] = drTmp[column.ColumnName];
                    }
                    drTmp.EndEdit();
                }
                DsSmShipHeader.Merge(dsShipmentTmp);
            }

            #endregion

            #region 拷贝ShipmentDetail
            //拷贝
            DataSet dsShipmentDetailTmp = bizDetail.SelectByField("ship_header_id", shipmentId) as DataSet;
            if (dsShipmentDetailTmp != null && dsShipmentDetailTmp.Tables.Count > 0 && dsShipmentDetailTmp.Tables[0].Rows.Count > 0)
            {
                // Only the first detail row returned is given new ids and marked Added.
                DataRow drTmp = dsShipmentDetailTmp.Tables[0].Rows[0];
                drTmp.SetAdded();
                drTmp.BeginEdit();
                drTmp["ship_detail_id"] = CUtil.NewId();
                drTmp["ship_header_id"] = strId;

                foreach (DataColumn column in dsShipmentDetailTmp.Tables[0].Columns)
                {
                    if (column.ColumnName == "ship_header_id" ||
                        column.ColumnName == "ship_detail_id")
                    {//guid
                        continue;
                    }
                    drTmp[column.ColumnName] = drTmp[column.ColumnName];
                    drTmp.EndEdit();
                }
                DsSmShipHeader.Merge(dsShipmentDetailTmp);
            }

            #endregion

            #region 拷贝ShipmentSku
            //拷贝
            DataSet dsShipmentSkuTmp = bizSku.SelectByField("ship_header_id", shipmentId) as DataSet;
            if (dsShipmentSkuTmp != null && dsShipmentSkuTmp.Tables.Count > 0 && dsShipmentSkuTmp.Tables[0].Rows.Count > 0)
            {
                // Every returned sku row is copied and marked Added.
                foreach (DataRow drTmp in dsShipmentSkuTmp.Tables[0].Rows)
                {
                drTmp.SetAdded();
                drTmp.BeginEdit();
                // Each SKU row gets a fresh id and points to the new header id.
                drTmp["sm_ship_sku_id"] = CUtil.NewId();
                drTmp["ship_header_id"] = strId;

                foreach (DataColumn column in dsShipmentSkuTmp.Tables[0].Columns)
                {
                    if (column.ColumnName == "sm_ship_sku_id" ||
                        column.ColumnName == "ship_header_id")
                    {//guid
                        continue;
                    }
                    drTmp[column.ColumnName] = drTmp[column.ColumnName];
                    drTmp.EndEdit();
                }
                }
                // Merge keeps each row's Added state, so the copies are inserted when saved.
                DsSmShipHeader.Merge(dsShipmentSkuTmp);
            }

            #endregion
        }

        /// <summary>
        /// delete data
        /// </summary>
        private void DeleteData() {
            // Returns at once for an empty form and shows a message instead of deleting when
            // IsCheck is set.
            if (IsEmpty) {
                return;
            }
            if (IsCheck)
            {
                CMsgUtil.ShowMessage("该单已经审核，不能删除");
                return;
            }

            // Any linked document blocks deletion. Two or more give one combined message; a single
            // document of doc_type "1" gives the customs message, and any other type gives the
            // settlement message.
            DataSet ds = bizDoc.SelectByField(new string[] { "doc_id", "doc_type" }, "ship_header_id", drwCurrentShip["ship_header_id"]);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows.Count >= 2)
                {
                    CMsgUtil.ShowMessage("已经存在相应的报关/结汇单证无法删除!");
                    return;
                }
                else
                    if (ds.Tables[0].Rows.Count <= 1)
                    {
                        if (ds.Tables[0].Rows[0]["doc_type"].ToString() == "1")
                        {
                            CMsgUtil.ShowMessage("已经存在相应的报关单证无法删除!");
                            return;
                        }
                        else
                        {
                            CMsgUtil.ShowMessage("已经存在相应的结汇单证无法删除!");
                            return;
                        }
                    }
            }
             // Everything below runs only after the user answers Yes.
             DialogResult result = CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) {                
                // Distinct po_no values of the third table are gathered into a ';'-terminated
                // list, newest first. For example, rows PO1, PO2, PO1 give "PO2;PO1;". Prefixing
                // ";" before the Contains test matches whole entries, so PO1 is not found inside
                // PO11. Every row, duplicate or not, is imported into the cloned table.
                string strtem = "";
                DataTable dtbuname = DsSmShipHeader.Tables[2].Clone();
                foreach (DataRow drsto in DsSmShipHeader.Tables[2].Rows)
                {
                    
                    if (!(";" + strtem).Contains(";" + drsto["po_no"].ToString() + ";"))
                    {
                        strtem = drsto["po_no"].ToString() + ";" + strtem;
                    }
                    dtbuname.ImportRow(drsto);
                }
                
                // The PO list and the copied rows go to UpdatePoSkuState before any shipment row
                // is marked deleted.
                bizHeader.UpdatePoSkuState(strtem,dtbuname);
                // GenerateAccountRec is called only when the office setting
                // fi.SmGenerateAccountRec is "T" and the shipment has order numbers.
                if(CFunctionConfigUtil.CurrentConfig["fi.SmGenerateAccountRec",CApp.CurrentSession.OfficeID].ToString()=="T" && !string.IsNullOrEmpty(drwCurrentShip["so_no"].ToString())){
                  
                   
                    // Order numbers switch from ';' to ',' because ';' separates the name|value
                    // pairs. For example, so_no "SO2;SO1" with shipment N gives
                    // "so_no|SO2,SO1;ship_header_no|N;operate_type|delship;".
                    string param = "so_no|"+ drwCurrentShip["so_no"].ToString().Replace(";",",") +";ship_header_no|" + drwCurrentShip["ship_header_no"] + ";operate_type|delship;";
                    
                    bizHeader.GenerateAccountRec(param);
                }
                #region 回写WO单据号
                // This shipment's allocation record is released as in SaveData, except that
                // use_user_code is set to an empty string rather than DBNull.
                string strSyjhNo = "";
                if (drwCurrentShip["allocation_no"].ToString() != "")
                {
                    strSyjhNo = drwCurrentShip["allocation_no"].ToString();
                }
                if (strSyjhNo.Trim() != "")
                {
                    DataSet dsWoL = bizWONoOp.SelectByField("allocation_no", strSyjhNo) as DataSet;
                    if (dsWoL != null && dsWoL.Tables.Count > 0 && dsWoL.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dsWoL.Tables[0].Rows)
                        {
                            dr.BeginEdit();
                            dr["invoice_no"] = "";
                            dr["allocation_status"] = "B";
                            dr["use_date"] = DBNull.Value;
                            dr["use_user_code"] = "";
                            dr.EndEdit();
                        }
                        bizWONoOp.Update(dsWoL.GetChanges());
                    }
                }

                #endregion

                // Header and detail rows are marked deleted. Select() returns an array, so
                // deleting inside the loop does not change the collection being enumerated.
                drwCurrentShip.Delete();
                if (DsSmShipHeader.Tables["sm_ship_detail"].Rows.Count > 0)
                {
                    foreach (DataRow dr in DsSmShipHeader.Tables["sm_ship_detail"].Select())
                    {
                        dr.Delete();
                    }
                }

                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    // Only the deletions go to bizHeader.Update. The PO, receivable and allocation
                    // calls above have already been made and sit outside this try.
                    bizHeader.Update(DsSmShipHeader.GetChanges());
                    // Clear followed by AcceptChanges leaves the data set empty with no pending
                    // changes.
                    DsSmShipHeader.Clear();
                    DsSmShipHeader.AcceptChanges();
                    CExceptionUtil.EndException(exceptionId);
                    CMsgUtil.ShowMessage("删除成功");
                    
                    CanEdit = false;
                    Refresh();
                }
                catch (Exception e)
                {
                    CExceptionUtil.ShowError(exceptionId,e);
                }
            }
            // Refresh runs on every path, including a No answer.
            Refresh();
        }

        /// <summary>
        /// cancel data
        /// </summary>
        private void CancelData() {

            // EndCurrentEdit runs before HasChanges is read. Nothing is asked when the form is
            // empty or the data set has no changes.
            EndCurrentEdit();
            if (IsEmpty||!DsSmShipHeader.HasChanges()) {
                return;
            }
            DialogResult result = CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel);    
                    
            if(result == DialogResult.OK) {
                // RejectChanges reverts every table of the data set, restoring loaded rows and
                // dropping added ones.
                DsSmShipHeader.RejectChanges();                
            }
            Refresh();
        }

        /// <summary>
        /// Reloading is a search by id; SaveData calls this after a successful save.
        /// </summary>
        private void RefreshData(string currentId)
        {
            SearchData(currentId);
        }
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="currentId"></param>
        private void SearchData(string currentId) {
            // Loads one shipment by id from header, detail, sku and packing-list sku queries and
            // merges them into the cleared data set.
            try
            {
                // An empty id returns before Clear, so the current data stays in place.
                if (string.IsNullOrEmpty(currentId)) {
                    return;
                }
                DsSmShipHeader.Clear();

                //Header
                DataSet ds = bizHeader.SelectById(currentId) as DataSet;
                if (ds != null && ds.Tables.Count > 0)
                {
                    DsSmShipHeader.Merge(ds);
                }

                //Detail
                DataSet dsDetail = bizDetail.SelectByField("ship_header_id", currentId) as DataSet;
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    DsSmShipHeader.Merge(dsDetail);
                }

                //Sku
                DataSet dsShipmentSku = bizSku.SelectByField("ship_header_id", currentId) as DataSet;
                if (dsShipmentSku != null && dsShipmentSku.Tables.Count > 0)
                {
                    DsSmShipHeader.Merge(dsShipmentSku);
                }

                //装箱单Sku
                DataSet dsPoSku = bizPoSku.SelectByField("ship_header_id", currentId) as DataSet;
                if (dsPoSku != null && dsPoSku.Tables.Count > 0)
                {
                    DsSmShipHeader.Merge(dsPoSku);
                }

                // AcceptChanges marks the merged rows as unchanged, so a freshly loaded shipment
                // has no pending changes.
                DsSmShipHeader.AcceptChanges();

                Refresh();
            }
            catch
            {
                // Any error during loading, not only a missing row, shows the same message about
                // deleted data or missing permission. Whatever was merged before the error stays
                // in the data set.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
        }
    }
}
