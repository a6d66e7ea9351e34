/*
 * Handles the document form's confirm and unconfirm, the save prompt on close, report printing,
 * header totals and currency conversion, line-item editing and customer and signer lookups, all
 * working on the shared dsDoc dataset and its current header row drwCurrentDocHeader. Line items
 * form a two-level tree in sm_doc_sku: parent lines (project_type "P" or copied from a shipment)
 * and child remittance lines (project_type "S") whose project_id points back at a parent. The
 * grvSku grid shows parents; grvSkuList shows the children of the focused parent through the
 * dvList filter. Confirm, unconfirm and both print actions call CanClose first, so pending edits
 * are saved or discarded before the document is stamped or printed. The confirm buttons read
 * documentConfirmSaved, which only ConfirmDocument sets, so ConfirmDocument must run just before
 * that flag is read.
 */
namespace PrivoVik.SaleOrder.Client {
    using System;
    using System.Collections;
    using DevExpress.XtraEditors;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using System.Collections.Generic;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraEditors.Controls;


    using PrivoVik.SaleOrder.Common;
    using PrivoVik.Quotation.Common;
    using PrivoVik.Common;
    using PrivoVik.BaseData.Common;
    using PrivoVik.Product.Client;

    using PrivoVik.Client.Controls;
    using PrivoVik.Client.Common.Client;

    public partial class FrmDocumentEdit : PrivoVik.Client.Common.Client.frmBase {
        /// <summary>
        /// Set to true only after ConfirmDocument has saved and accepted the document. It is reset
        /// to false at the start of every call, so any early return or failed save leaves it false
        /// and the confirm buttons then skip the state change.
        /// </summary>
        private bool documentConfirmSaved;

        /// <summary>
        /// Stamps the header with the confirm flag ("T" or "F"), the current time and the session's
        /// user and office, then saves through bizSmOperator. On success the stamped values become
        /// the dataset's accepted state. On failure they are rolled back.
        /// </summary>
        private void ConfirmDocument(bool confirm)
        {
            // The flag is cleared before the guards so a caller never sees a true value left over
            // from an earlier call.
            documentConfirmSaved = false;
            // CanClose lets the user save or discard pending edits, or cancel. Cancel ends the
            // confirmation here, so the stamps below are never mixed with unsaved user edits.
            if (!CanClose())
                return;
            if (IsEmpty)
                return;

            // Unconfirming writes the same date, user and office columns, so they record the last
            // confirm or revoke, not only confirmations.
            drwCurrentDocHeader["confirmed"] = confirm ? "T" : "F";
            drwCurrentDocHeader["confirmed_date"] = DateTime.Now;
            drwCurrentDocHeader["confirmed_user_code"] = CApp.CurrentSession.UserCode;
            drwCurrentDocHeader["confirmed_user_id"] = CApp.CurrentSession.UserId;
            drwCurrentDocHeader["confirmed_office_id"] = CApp.CurrentSession.OfficeID;
            drwCurrentDocHeader["confirmed_office_code"] = CApp.CurrentSession.OfficeCode;
            drwCurrentDocHeader.EndEdit();
            // The handle from BeginException is passed to EndException on success and to ShowError
            // on failure.
            int handler = CExceptionUtil.BeginException();
            try
            {
                bizSmOperator.SaveDocument(dsDoc);
                // AcceptChanges runs only after SaveDocument returns without throwing, so the
                // saved values become the new baseline for HasChanges and RejectChanges.
                dsDoc.AcceptChanges();
                documentConfirmSaved = true;
                CExceptionUtil.EndException(handler);
                if (confirm)
                    CMsgUtil.ShowMessage("审核成功！");
                else
                    CMsgUtil.ShowMessage("撤销审核成功！");
            }
            catch (Exception ex)
            {
                // RejectChanges rolls back every pending change in dsDoc, including the
                // confirmation stamps written above.
                dsDoc.RejectChanges();
                CExceptionUtil.ShowError(handler, ex);
            }
            // Runs on both success and failure so the buttons reflect the confirmed column as it
            // now stands.
            RefreshControlState();
        }

        #region "Some methods"
        /// <summary>
        /// Lets the user pick additional sales orders for the header's other_so_id list. Line items
        /// belonging to orders dropped from the list are deleted. For example, an old list "A,B"
        /// and a new list "B,C" give strAdd "C" and strRemove "A", so lines with so_id A are
        /// removed. Newly added orders add no lines; the message below asks the user to maintain
        /// the lines by hand.
        /// </summary>
        private void SetOtherSoId()
        {
            if (IsEmpty) return;

            string oldOtherSoId = drwCurrentDocHeader["other_so_id"].ToString();
            string currentSoId = drwCurrentDocHeader["so_id"].ToString();
            string currentCustId = drwCurrentDocHeader["cust_id"].ToString();
            // The dialog receives the current order, the existing comma-separated list and the
            // customer. Its OtherSoId and OtherSoNo are read only when it returns OK.
            if (frmSelectSo.ShowFormForSelectOtherSo(currentSoId, oldOtherSoId, currentCustId) == DialogResult.OK)
            {
                string strRemove = "";
                string strAdd = "";
                // An empty old list splits into one empty entry. If that entry is "removed", it
                // adds nothing to strRemove, because an empty id appended to an empty string
                // leaves it empty.
                string[] oldStr = oldOtherSoId.Split(',');
                string newStr = frmSelectSo.OtherSoId;
                string[] newStrarr = newStr.Split(',');
                ArrayList oldIdList = new ArrayList();
                foreach (string soid in oldStr)
                {
                    oldIdList.Add(soid);
                }

                // The new ids are gathered while strAdd is built, so the next loop can find the
                // old ids that are no longer present.
                ArrayList newIdList = new ArrayList();
                foreach (string soid in newStrarr)
                {
                    newIdList.Add(soid);
                    if (!oldIdList.Contains(soid))
                    {
                        strAdd += (strAdd == "" ? "" : ",") + soid;
                    }
                }
                // Both difference strings are comma-joined with no leading comma, ready to turn
                // into an IN list.
                foreach (string soid in oldStr)
                {
                    if (!newIdList.Contains(soid))
                    {
                        strRemove += (strRemove == "" ? "" : ",") + soid;
                    }
                }

                DataRow[] rows;
                // When the lists hold the same ids, nothing is written. A pure reorder such as
                // "B,A" against "A,B" therefore leaves the stored header order unchanged.
                if (strRemove != "" || strAdd != "")
                {
                    // 先删除附加销售订单号被移除的产品
                    if (strRemove != "")
                    {
                        // Replacing each comma with "','" turns "A,C" into the filter "so_id in
                        // ('A','C')".
                        rows = dsDoc.Tables["so_doc_sku"].Select("so_id in ('" + strRemove.Replace(",", "','") + "')");
                        if (rows.Length > 0)
                        {
                            for (int i = rows.Length - 1; i >= 0; i--)
                            {
                                rows[i].Delete();
                            }
                        }

                        rows = dsDoc.Tables["so_doc_sku_remittance"].Select("so_id in ('" + strRemove.Replace(",", "','") + "')");
                        if (rows.Length > 0)
                        {
                            for (int i = rows.Length - 1; i >= 0; i--)
                            {
                                rows[i].Delete();
                            }
                        }
                    }

                    // 插入单据头的other_so_no,other_so_id字段
                    drwCurrentDocHeader["other_so_id"] = newStr;
                    // The number list comes from the dialog alongside the id list written on the
                    // line above, so the two header columns are updated together.
                    drwCurrentDocHeader["other_so_no"] = frmSelectSo.OtherSoNo;
                    drwCurrentDocHeader.EndEdit();
                    CMsgUtil.ShowMessage("附加销售订单有做修改，可能会影响产品信息，请注意维护产品信息.");
                }
            }
        }

        /// <summary>
        /// Returns false only when the user cancels the save prompt. The form counts as closable
        /// when the save button is hidden, no document is loaded or bChanged is false, and in those
        /// cases no prompt is shown.
        /// </summary>
        public override bool CanClose()
        {
            if (!btnSave.Visible)
                return true;
            if (IsEmpty)
                return true;
            if (!bChanged)
                return true;

            // Editor values still being typed are pushed into dsDoc first, so HasChanges sees
            // them.
            EndEdit();
            if (dsDoc.HasChanges())
            {
                // Yes saves, No discards all pending dataset changes, and Cancel keeps the form
                // open. Yes and No both continue to the base check.
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                    SaveData();
                else if (dr == DialogResult.No)
                    dsDoc.RejectChanges();
                else
                    return false;
            }
            return base.CanClose();
        }

        /// <summary>
        /// Commits pending edits from the bound header controls and from both grids' active editors
        /// and focused rows into their DataRows.
        /// </summary>
        private void EndEdit()
        {
            if (IsEmpty)
                return;

            // Moves focus onto the SKU grid before the commits below.
            grdSku.Select();

            // Commits edits made through controls bound to the dataset's inner table, which holds
            // the header row.
            this.BindingContext[((CDataSetBase)dsDoc).InnerTable].EndCurrentEdit();

            ((BaseView)grvSku).PostEditor();
            // A negative handle means no data row is focused, so there is no row to end editing
            // on.
            if (((ColumnView)grvSku).FocusedRowHandle >= 0)
                ((ColumnView)grvSku).GetDataRow(((ColumnView)grvSku).FocusedRowHandle).EndEdit();

            ((BaseView)grvSkuList).PostEditor();
            if (((ColumnView)grvSkuList).FocusedRowHandle >= 0)
                ((ColumnView)grvSkuList).GetDataRow(((ColumnView)grvSkuList).FocusedRowHandle).EndEdit();
        }

        /// <summary>
        /// Fetches the custom document print data for the current document and opens it in the
        /// report preview form, created by type name with user, date and document parameters. A
        /// null dataset from the server shows a not-found message.
        /// </summary>
        private void PrintCustomData()
        {
            // Unsaved edits are saved or discarded first, so the printout matches the data the
            // server returns.
            if (!CanClose())
                return;
            if (IsEmpty)
                return;
            DataSet ds = bizSoOperator.GetCustomDocumentPrintData(CurrentDocId);
            if (ds != null)
            {
                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                dicParam.Add("User", CApp.CurrentSession.UserName);
                dicParam.Add("Time", DateTime.Now.ToShortDateString());
                dicParam.Add("qt_id", CurrentDocId);
                dicParam.Add("qt_type", "so.Doc");
                // The preview form is created by type name through CApp.CreateObject with the
                // report name, parameter dictionary and data, then handed to the main window.
                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "CustomDocument", dicParam, ds) as Form;
                MainFrom.AddForm(frm);
            }
            else
                PrivoVik.Common.CMsgUtil.ShowMessage("对不起,未找到相应数据!");
        }

        /// <summary>
        /// Same flow as PrintCustomData, but uses the remittance print data and the "Remittance
        /// Document" report.
        /// </summary>
        private void PrintRemittanceData()
        {
            if (!CanClose())
                return;
            if (IsEmpty)
                return;
            DataSet ds = bizSoOperator.GetRemittanceDocumentPrintData(CurrentDocId);
            if (ds != null)
            {
                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                dicParam.Add("User", CApp.CurrentSession.UserName);
                dicParam.Add("Time", DateTime.Now.ToShortDateString());
                dicParam.Add("qt_id", CurrentDocId);
                dicParam.Add("qt_type", "so.Doc");
                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "Remittance Document", dicParam, ds) as Form;
                MainFrom.AddForm(frm);
            }
            else
                PrivoVik.Common.CMsgUtil.ShowMessage("对不起,未找到相应数据!");
        }

        //计算海关发票总金额
        private void CalculateTotalCustomAmount()
        {
            if (IsEmpty)
                return;
            // With no line rows, Compute returns DBNull and Convert.ToDecimal throws. The empty
            // catch then leaves total at 0, so custom_charge becomes 0.
            decimal total = 0;
            try
            {
                total = Convert.ToDecimal(dsDoc.Tables["so_doc_sku"].Compute("sum(amount)", ""));
            }
            catch
            {
            }
            // custom_charge holds the sum of amount over so_doc_sku.
            drwCurrentDocHeader["custom_charge"] = total;
            drwCurrentDocHeader.EndEdit();
        }

        /// <summary>
        /// Sums amount over so_doc_sku_remittance into the header amount, then converts it with
        /// each stored rate. For example, a total of 500 with rate_to_rmb 7 gives amount_rmb 3500.
        /// </summary>
        private void CalculateTotalRemittanceAmount()
        {
            if (IsEmpty)
                return;
            decimal total = 0;
            try
            {
                // Empty tables fall back to 0 the same way as in CalculateTotalCustomAmount.
                total = Convert.ToDecimal(dsDoc.Tables["so_doc_sku_remittance"].Compute("sum(amount)", ""));
            }
            catch
            {
            }
            drwCurrentDocHeader["amount"] = total;
            // Each conversion has its own try, so a DBNull or non-numeric rate skips only that one
            // column and leaves its previous value in place.
            try
            {
                drwCurrentDocHeader["amount_rmb"] = total * Convert.ToDecimal(drwCurrentDocHeader["rate_to_rmb"]);
            }
            catch
            {
            }
            try
            {
                drwCurrentDocHeader["amount_usd"] = total * Convert.ToDecimal(drwCurrentDocHeader["rate_to_usd"]);
            }
            catch
            {
            }
            drwCurrentDocHeader.EndEdit();
        }

        /// <summary>
        /// Sets amount_usd to amount times rate_to_usd, or to 0 when either value is DBNull. For
        /// example, amount 1000 with rate 0.14 gives 140.
        /// </summary>
        private void ComputeAmountUsd()
        {
            if (IsEmpty)
                return;
            if (drwCurrentDocHeader["rate_to_usd"] == DBNull.Value || drwCurrentDocHeader["amount"] == DBNull.Value)
            {
                drwCurrentDocHeader["amount_usd"] = 0;
                return;
            }
            // Only the exact text "0" is caught here. A value such as "0.00" goes on to the
            // multiply, which also yields 0.
            if (drwCurrentDocHeader["rate_to_usd"].ToString() == "0" || drwCurrentDocHeader["amount"].ToString() == "0")
            {
                drwCurrentDocHeader["amount_usd"] = 0;
                return;
            }
            decimal exchange, amount;
            exchange = Convert.ToDecimal(drwCurrentDocHeader["rate_to_usd"]);
            amount = Convert.ToDecimal(drwCurrentDocHeader["amount"]);
            drwCurrentDocHeader["amount_usd"] = amount * exchange;
            drwCurrentDocHeader.EndEdit();

        }

        /// <summary>
        /// Mirror of ComputeAmountUsd, using rate_to_rmb and writing amount_rmb.
        /// </summary>
        private void ComputeAmountRmb()
        {
            if (IsEmpty) return;

            if (drwCurrentDocHeader["rate_to_rmb"] == DBNull.Value || drwCurrentDocHeader["amount"] == DBNull.Value)
            {
                drwCurrentDocHeader["amount_rmb"] = 0;
                return;
            }

            // A rate or amount of exactly "0" short-circuits to 0 without converting either value.
            if (drwCurrentDocHeader["rate_to_rmb"].ToString() == "0" || drwCurrentDocHeader["amount"].ToString() == "0")
            {
                drwCurrentDocHeader["amount_rmb"] = 0;
                return;
            }
            decimal exchange, amount;

            exchange = Convert.ToDecimal(drwCurrentDocHeader["rate_to_rmb"]);
            amount = Convert.ToDecimal(drwCurrentDocHeader["amount"]);
            drwCurrentDocHeader["amount_rmb"] = amount * exchange;
            drwCurrentDocHeader.EndEdit();
        }

        /// <summary>
        /// Opens the shipment line picker filtered to the header's ship_header_id and copies each
        /// chosen line into sm_doc_sku as a new row of this document.
        /// </summary>
        private void AddSkuFromSo()
        {
            if (IsEmpty)
                return;
            // The form's flag is copied onto the picker before it opens, together with the check
            // status and the shipment number shown in bteShipNo.
            if (flag == true)
            {
                frmSelectSmSku.flag = true;
            }
            else
            {
                frmSelectSmSku.flag = false;
            }
            
            frmSelectSmSku.chkstatus = true;
            frmSelectSmSku.ChkStatus1();
            frmSelectSmSku.txtSoNo.Text = bteShipNo.Text.ToString();
            frmSelectSmSku.SelectSoid(drwCurrentDocHeader["ship_header_id"].ToString());
            if (frmSelectSmSku.ShowDialog() == DialogResult.OK)
            {
                // A null selection returns before groupBox2 is enabled, so that group changes only
                // when rows were offered.
                if (frmSelectSmSku.drwSkusList == null)
                    return;
                foreach (DataRow drw in frmSelectSmSku.drwSkusList)
                {
                    // Some columns are assigned twice below, and the later assignment is the one
                    // stored. doc_sku_id ends as a second fresh id, doc_id as CurrentDocId, and
                    // project_id as the source line's project_id.
                    DataRow drwAdd = dsDoc.Tables["sm_doc_sku"].NewRow();
                    drwAdd.BeginEdit();
                    drwAdd["doc_sku_id"] = drwAdd["project_id"] = CUtil.NewId();
                    drwAdd["doc_id"] = drwCurrentDocHeader["doc_id"];
                    drwAdd["sku_id"] = drw["sku_id"];
                    drwAdd["stone"] = drw["materials"];
                    drwAdd["sku_name_en"] = drw["sku_name_en"];
                    drwAdd["sku_name_cn"] = drw["sku_name_cn"];
                    drwAdd["quantity"] = drw["quantity"];
                    drwAdd["main_uom"] = drw["quantity_uom"];
                    drwAdd["po_no"] = drw["po_no"];

                    drwAdd["project_type"] = drw["project_type"];
                    drwAdd["cust_name"] = drw["cust_name"];
                    drwAdd["po_sku_id"] = drw["po_sku_id"];

                    drwAdd["doc_sku_id"] = CUtil.NewId();
                    drwAdd["doc_id"] = CurrentDocId;
                    drwAdd["sku_index"] = drw["sku_index"];
                    drwAdd["sku_id"] = drw["sku_id"];
                    drwAdd["stone"] = drw["materials"];
                    drwAdd["materials_en"] = drw["materials"];
                    drwAdd["sku_name_en"] = drw["sku_name_en"];
                    drwAdd["sku_name_cn"] = drw["sku_name_cn"];
                    drwAdd["sku_model_cn"] = drw["sku_model_cn"];
                    drwAdd["sku_model"] = drw["sku_model"];
                    drwAdd["more_uom"] = drwAdd["main_uom"] = drw["quantity_uom"];
                    drwAdd["project_id"] = drw["project_id"];
                    drwAdd["length_uom"] = drw["length_uom"];
                    drwAdd["length"] = drw["length"];
                    drwAdd["width"] = drw["width"];
                    drwAdd["height"] = drw["height"];
                    drwAdd["quantity"] = drw["quantity"];
                    drwAdd["price"] = drw["price"];
                    drwAdd["amount"] = drw["amount"];
                    drwAdd["sm_price"] = drw["price"];
                    drwAdd["sm_amount"] = drw["amount"];
                    drwAdd["subjoin_amount"] = drw["subjoin_amount"];
                    drwAdd["length_total"] = drw["length_total"];
                    drwAdd["length_total_uom"] = drw["length_total_uom"];
                    drwAdd["area"] = drw["area"];
                    drwAdd["area_uom"] = drw["area_uom"];
                    drwAdd["volume"] = drw["volume"];
                    drwAdd["volume_uom"] = drw["volume_uom"];
                    drwAdd["pcs"] = drw["pcs"];
                    drwAdd["pcs_uom"] = drw["pcs_uom"];
                    drwAdd["weight"] = drw["weight"];
                    drwAdd["weight_uom"] = drw["weight_uom"];
                    drwAdd["item"] = drw["item"];
                    drwAdd["painting_no"] = drw["painting_no"];
                    drwAdd["customer"] = drw["customer"];
                    drwAdd["one_quantity"] = drw["one_quantity"];
                    drwAdd["piece"] = drw["piece"];
                    drwAdd["package_no"] = drw["package_no"];
                    drwAdd["sku_side_model_cn"] = drw["sku_side_model_cn"];
                    drwAdd["sku_side_model_en"] = drw["sku_side_model_en"];
                    drwAdd.EndEdit();
                    dsDoc.Tables["sm_doc_sku"].Rows.Add(drwAdd);
                }
            }
            // Enabled whenever the dialog did not return a null selection, including when it was
            // cancelled.
            groupBox2.Enabled = true;
        }

        /// <summary>
        /// Deletes the focused parent line together with every child line in grvSkuList whose
        /// project_id equals the parent's project_id. Children go first, then the parent.
        /// </summary>
        private void DeleteSku()
        {
            if (((ColumnView)grvSku).FocusedRowHandle < 0)
                return;
            string projectId = "";
            projectId = ((ColumnView)grvSku).GetDataRow(((ColumnView)grvSku).FocusedRowHandle)["project_id"].ToString();
            // dvList.Count is read on every pass, and each position is used as a grvSkuList row
            // handle.
            for (int i = 0; i <= dvList.Count - 1; i++)
            {
                if (((ColumnView)grvSkuList).GetDataRow(i)["project_id"].ToString() == projectId)
                {
                    ((ColumnView)grvSkuList).GetDataRow(i).Delete();
                    // A deleted row drops out of the view, so the next row moves into position i.
                    // Stepping back one makes the loop test that position again.
                    i--;
                }
            }
            ((ColumnView)grvSku).GetDataRow(((ColumnView)grvSku).FocusedRowHandle).Delete();
        }

        /// <summary>
        /// Adds one so_doc_sku row per SKU picked in the multi-select dialog and fills its weight,
        /// package, length unit and customs number from the bs_sku master record when one is found.
        /// </summary>
        private void AddOtherSku()
        {
            if (IsEmpty)
                return;
            if (FrmSkuSelect.Instance.ShowMultiSelectDialog() == DialogResult.OK)
            {

                if (FrmSkuSelect.Instance.SkuRows.Count > 0)
                {
                    foreach (DataRow drw in FrmSkuSelect.Instance.SkuRows)
                    {
                        DataRow drwAdd = dsDoc.Tables["so_doc_sku"].NewRow();
                        drwAdd["doc_sku_id"] = CUtil.NewId();
                        drwAdd["doc_id"] = drwCurrentDocHeader["doc_id"];
                        drwAdd["sku_id"] = drw["sku_id"];
                        drwAdd["materials"] = drw["materials"];
                        drwAdd["sku_name_en"] = drw["sku_name_en"];
                        drwAdd["sku_spec"] = drw["sku_spec"];
                        drwAdd["main_uom"] = drw["main_uom"];
                        // The lookup uses the sku_id copied from the selected row.
                        DataSet ds = bizBsSku.SelectByField(colSkus, "sku_id", drwAdd["sku_id"].ToString());
                        // When no bs_sku row comes back, those columns stay unset and the row is
                        // still added.
                        if (ds != null && ds.Tables["bs_sku"].Rows.Count > 0)
                        {
                            drwAdd["grossweight"] = ds.Tables["bs_sku"].Rows[0]["grossweight"];
                            drwAdd["netweight"] = ds.Tables["bs_sku"].Rows[0]["netweight"];
                            drwAdd["package_uom"] = ds.Tables["bs_sku"].Rows[0]["package_uom"];
                            drwAdd["weight_uom"] = ds.Tables["bs_sku"].Rows[0]["weight_uom"];
                            drwAdd["length_uom"] = ds.Tables["bs_sku"].Rows[0]["length_uom"];
                            drwAdd["custom_no"] = ds.Tables["bs_sku"].Rows[0]["custom_no"];
                        }
                        drwAdd.EndEdit();
                        dsDoc.Tables["so_doc_sku"].Rows.Add(drwAdd);
                    }
                }
            }
        }
        /// <summary>
        /// add sku ,add sample
        /// </summary>
        private void AddSku()
        {
            // Adds a blank order-product line ("P") to sm_doc_sku.
            if (IsEmpty)
                return;
            DataRow drwAdd = dsDoc.Tables["sm_doc_sku"].NewRow();
            // project_id is set equal to doc_sku_id, so child lines created by AddRemittanceSku
            // under this parent match it by either column in the filter and in DeleteSku.
            drwAdd["doc_sku_id"] = drwAdd["project_id"] = CUtil.NewId();
            drwAdd["doc_id"] = drwCurrentDocHeader["doc_id"];
            drwAdd["project_type"] = "P"; //订单产品
            drwAdd.EndEdit();
            groupBox2.Enabled = true;
            dsDoc.Tables["sm_doc_sku"].Rows.Add(drwAdd);
        }

        /// <summary>
        /// add 汇款 product
        /// </summary>
        private void AddRemittanceSku()
        {
            // Adds a remittance child line ("S") to sm_doc_sku.
            DataRow drwAdd = dsDoc.Tables["sm_doc_sku"].NewRow();
            drwAdd.BeginEdit();
            drwAdd["doc_sku_id"] = CUtil.NewId();
            drwAdd["doc_id"] = drwCurrentDocHeader["doc_id"];
            // sku_id gets a fresh id of its own rather than a catalogue SKU.
            drwAdd["sku_id"] = CUtil.NewId();
            drwAdd["project_type"] = "S";
            // With at least one parent row, the child is linked to the focused parent by storing
            // that parent's doc_sku_id in project_id. With no parent rows, project_id is left
            // unset.
            if (grvSku.RowCount > 0)
            {
                drwAdd["project_id"] = grvSku.GetDataRow(grvSku.FocusedRowHandle)["doc_sku_id"].ToString();
            }
            drwAdd.EndEdit();
            dsDoc.Tables["sm_doc_sku"].Rows.Add(drwAdd);
        }

        /// <summary>
        /// Deletes the selected child lines when several are selected, otherwise the focused child
        /// line.
        /// </summary>
        private void DeleteRemittanceSku()
        {
            if (((ColumnView)grvSkuList).FocusedRowHandle < 0)
                return;
            int[] selectedRows = this.grvSkuList.GetSelectedRows();
            if (selectedRows.Length > 1)
            {
                // Deleting from the highest selected handle down keeps the lower handles still in
                // the array pointing at the same rows.
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    ((ColumnView)grvSkuList).GetDataRow(selectedRows[i]).Delete();
                }
                return;
            }
            ((ColumnView)grvSkuList).GetDataRow(((ColumnView)grvSkuList).FocusedRowHandle).Delete();
        }

        //当主tab头获取焦点时，将本tab头行项目的status=S拿到
        private void grvSku_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Nothing is filtered until both views exist and the parent view has rows.
            if (dv != null && dv.Count > 0 && dvList != null)
            {
                if (((ColumnView)grvSku).FocusedRowHandle >= 0)
                {
                    // Child lines are matched here against the parent's po_sku_id or its
                    // doc_sku_id, which AddRemittanceSku sets as their project_id.
                    DataRow drwParent = ((ColumnView)grvSku).GetDataRow(((ColumnView)grvSku).FocusedRowHandle);
                    // For a parent with po_sku_id "P1" and doc_sku_id "D1", the filter becomes
                    // "project_type='S' and (project_id='P1' or project_id='D1')".
                    dvList.RowFilter = "project_type='S' and (project_id='" + drwParent["po_sku_id"] + "' or project_id='" + drwParent["doc_sku_id"] + "')";
                }
                else
                {
                    // With no focused parent, every remittance child line is shown.
                    dvList.RowFilter = "project_type='S'";
                }
            }
        }

        /// <summary>
        /// Recomputes both amounts on the focused parent line: sm_amount is sm_price times
        /// quantity, and amount is price times quantity. For example, price 12.5 and quantity 4
        /// give 50. When either factor is empty, the amount becomes DBNull instead of 0.
        /// </summary>
        private void CalculateAmount()
        {
            if (IsEmpty || ((ColumnView)grvSku).FocusedRowHandle < 0)
                return;
            DataRow drw = ((ColumnView)grvSku).GetDataRow(((ColumnView)grvSku).FocusedRowHandle);
            // ToString of DBNull is empty, so both null and empty-string values take the DBNull
            // branch.
            if (string.IsNullOrEmpty(drw["sm_price"].ToString())
                || string.IsNullOrEmpty(drw["quantity"].ToString()))
            {
                drw["sm_amount"] = DBNull.Value;
            }
            else
            {
                drw["sm_amount"] = Convert.ToDecimal(drw["sm_price"]) * Convert.ToDecimal(drw["quantity"]);
            }

            if (string.IsNullOrEmpty(drw["price"].ToString()) || string.IsNullOrEmpty(drw["quantity"].ToString()))
            {
                drw["amount"] = DBNull.Value;
            }
            else
            {
                drw["amount"] = Convert.ToDecimal(drw["price"]) * Convert.ToDecimal(drw["quantity"]);
            }
            drw.EndEdit();

        }

        /// <summary>
        /// Same calculation as CalculateAmount, applied to the focused child line in grvSkuList.
        /// </summary>
        private void CalculateRemittanceAmount()
        {
            if (IsEmpty || ((ColumnView)grvSkuList).FocusedRowHandle < 0)
                return;
            DataRow drw = ((ColumnView)grvSkuList).GetDataRow(((ColumnView)grvSkuList).FocusedRowHandle);
            if (string.IsNullOrEmpty(drw["sm_price"].ToString())
                || string.IsNullOrEmpty(drw["quantity"].ToString()))
            {
                drw["sm_amount"] = DBNull.Value;
            }
            else
            {
                drw["sm_amount"] = Convert.ToDecimal(drw["sm_price"]) * Convert.ToDecimal(drw["quantity"]);
            }

            if (string.IsNullOrEmpty(drw["price"].ToString()) || string.IsNullOrEmpty(drw["quantity"].ToString()))
            {
                drw["amount"] = DBNull.Value;
            }
            else
            {
                drw["amount"] = Convert.ToDecimal(drw["price"]) * Convert.ToDecimal(drw["quantity"]);
            }
            drw.EndEdit();
        }

        /// <summary>
        /// Reloads the shipment lines for the header's ship_header_id and sets ship_state to "2" on
        /// every shipment line whose sku_id matches any line of this document, then saves them
        /// through bizSku.
        /// </summary>
        private void UpdateShipState()
        {
            if (dsSku != null)
            {
                // The previous contents are cleared before dsSku is replaced by the fresh query
                // result.
                dsSku.Clear();
            }
            dsSku = bizSku.SelectByField("ship_header_id", drwCurrentDocHeader["ship_header_id"]);
            if (dsSku != null && dsSku.Tables.Count > 0)
            {
                // Each document line is compared with each shipment line, so a sku_id that appears
                // on several shipment lines marks all of them.
                for (int i = 0; i < dsDoc.Tables["sm_doc_sku"].Rows.Count; i++)
                {
                    for (int j = 0; j < dsSku.Tables[0].Rows.Count; j++)
                    {
                        //如果单据明细的skuid与排柜单的skuid相等时,则将排柜单 的ship_state设置为2
                        if (dsDoc.Tables["sm_doc_sku"].Rows[i]["sku_id"].ToString() == dsSku.Tables[0].Rows[j]["sku_id"].ToString())
                        {
                            dsSku.Tables[0].Rows[j]["ship_state"] = "2";
                        }
                    }
                }
                //更新
                bizSku.Update(dsSku);
                // Runs after the update so the marked rows are no longer pending changes.
                dsSku.AcceptChanges();
            }
        }

        /// <summary>
        /// Copies the customer's English name and declaration address from vw_crm_cust into the
        /// header. Any exception is swallowed, and the header then keeps its earlier values.
        /// </summary>
        private void GetCustDeclareInfo()
        {
            try
            {
                DataSet ds = bizCust.SelectById(drwCurrentDocHeader["cust_id"].ToString());
                if (ds != null && ds.Tables.Contains("vw_crm_cust") && ds.Tables["vw_crm_cust"].Rows.Count > 0)
                {
                    DataRow drwCust = ds.Tables["vw_crm_cust"].Rows[0];
                    drwCurrentDocHeader["cust_name"] = drwCust["cust_name_en"];
                    drwCurrentDocHeader["cust_address"] = drwCust["declare_addr"];
                    drwCurrentDocHeader.EndEdit();
                }
            }
            catch { }

        }

        #endregion

        #region "Toolbar button events"
		private void btnNew_Click(object sender, System.EventArgs e) 
		{
			NewData();
		}
		
		private void btnDelete_Click(object sender, System.EventArgs e) 
		{
			DeleteData();
		}
		
		private void btnRefresh_Click(object sender, System.EventArgs e) 
		{
			RefreshData();
		}

		private void btnSave_Click(object sender, System.EventArgs e) 
		{
            SaveData();        
		}
		
		private void btnCancle_Click(object sender, System.EventArgs e) 
		{
			CancelData();
		}
		
		private void btnConfirm_Click(object sender, System.EventArgs e) 
		{
			ConfirmDocument(true);
            // The state code depends on bDocflag: "4" or "6" after confirm, "3" or "5" after
            // revoke. The state changes only when ConfirmDocument saved the document.
            if (!documentConfirmSaved)
                return;
            if (!bDocflag)
            { 
                ChangeState("4");
            }
            else
            {
                ChangeState("6");
            }
		}
		
		private void btnUnconfirm_Click(object sender, System.EventArgs e) 
		{
			ConfirmDocument(false);
            if (!documentConfirmSaved)
                return;
            if (!bDocflag)
            {
                ChangeState("3");
            }
            else
            {
                ChangeState("5");
            }
		}
		
		private void btnClose_Click(object sender, System.EventArgs e) 
		{
			Close();
		}
        #endregion

		#region "Line item button events"
		private void btnAddSku_Click(object sender, System.EventArgs e) 
		{
			AddSku();
        }
        #endregion

        #region Events
        private void btnAddSkuFromSo_Click(object sender, System.EventArgs e)
        {
            AddSkuFromSo();
            // CalAmount runs after the picker closes, whether or not any rows were added.
            CalAmount();
        }

        private void btnDeleteSku_Click(object sender, System.EventArgs e)
        {
            DeleteSku();
            CalAmount();
        }

        /// <summary>
        /// Reacts to header column changes. A new cust_id fills in customer contact details, and a
        /// change to signer_company_name fills in the signer company's details.
        /// </summary>
        private void SoDocHeader_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (IsEmpty)
                return;
            if (!headerColumnChangedEnable)
                return;
            // The flag stays false while this handler writes more header columns, so those writes
            // do not re-enter the switch. The reset at the end runs even after an early return or
            // an exception inside the switch.
            headerColumnChangedEnable = false;
            try
            {
            switch (e.Column.ColumnName)
            {
                case "cust_id":
                    // An empty or null customer clears every customer contact column and the
                    // cached custTel and custFax values.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["cust_name"] = DBNull.Value;
                        e.Row["cust_email"] = DBNull.Value;
                        e.Row["cust_fax"] = DBNull.Value;
                        e.Row["cust_tel"] = DBNull.Value;
                        e.Row["cust_zip"] = DBNull.Value;
                        e.Row["cust_address"] = DBNull.Value;
                        custTel = custFax = "";
                    }
                    else
                    {
                        //客户企业信息
                        DataSet dsTmp = bizCust.SelectById(lueCust.KeyValue);
                        // The lookup uses lueCust.KeyValue, the lookup control's value, rather
                        // than e.ProposedValue. Tel and fax from the customer record are cached in
                        // custTel and custFax before any chief-contact values replace them.
                        if (dsTmp != null && dsTmp.Tables.Contains("vw_crm_cust") && dsTmp.Tables["vw_crm_cust"].Rows.Count > 0)
                        {
                            DataRow drwTmp = dsTmp.Tables["vw_crm_cust"].Rows[0];
                            e.Row["cust_name"] = drwTmp["cust_name_en"];
                            e.Row["cust_tel"] = drwTmp["tel"];
                            e.Row["cust_fax"] = drwTmp["fax"];
                            e.Row["cust_zip"] = drwTmp["cust_zip"];
                            e.Row["cust_address"] = drwTmp["declare_addr"]; //客户地址
                            custTel = e.Row["cust_tel"].ToString();
                            custFax = e.Row["cust_fax"].ToString();
                            //客户联系人信息
                            var xmlc = new CXmlCriteria("crm_linkman");
                            // Only the customer's chief contact ("is_chief" = "T") is queried.
                            // When it is found, its email is always taken, and its tel and fax
                            // replace the company values only when they are non-empty.
                            xmlc.Filters.Filters.Add("is_chief", "T");
                            xmlc.Filters.Filters.Add("cust_id", lueCust.KeyValue);
                            DataSet dsLinkman = bizLinkman.Select(xmlc.GetXml());
                            if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") &&
                                dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
                            {
                                e.Row["cust_email"] = dsLinkman.Tables["crm_linkman"].Rows[0]["email"];
                                if (dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
                                    e.Row["cust_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
                                if (dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
                                    e.Row["cust_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
                            }
                        }
                    }
                    e.Row.EndEdit();
                    break;
                // The signer company's English name and contact details are written into the first
                // row of the inner table, including signer_company_name itself. The guard flag
                // keeps that write from running this case again.
                case "signer_company_name":
                    if (dsDoc == null || dsDoc.Tables.Count < 0 || dsDoc.Tables[0].Rows.Count < 0) return;
                    // This writes into the first row of the inner table, not into e.Row.
                    var drw = ((CDataSetBase)dsDoc).InnerTable.Rows[0];
                    if (!string.IsNullOrEmpty(lkpSignerCompany.KeyValue))
                    {
                        //签订公司
                        var ds = bizCompany.SelectById(lkpSignerCompany.KeyValue);
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            var dr = ds.Tables[0].Rows[0];
                            drw["signer_company_name"] = dr["company_name_en"];
                            drw["signer_email"] = dr["email"];
                            drw["signer_fax"] = dr["fax"];
                            drw["signer_tel"] = dr["tel"];
                            drw["signer_zip"] = dr["zip"];
                            drw["signer_address"] = dr["address_en"];
                            drw.EndEdit();
                        }
                    }
                    break;
            }
            }
            finally
            {
                headerColumnChangedEnable = true;
            }
        }

        private void lueLinkman_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region Tool Strip Menus

        /// <summary>
        /// Replaces the whole document with the server's refreshed copy. If the call throws, dsDoc
        /// is left untouched and the message is shown. If it returns null, dsDoc is left empty
        /// because Clear has already run.
        /// </summary>
        private void mnuRefreshFromBizAll_Click(object sender, EventArgs e)
        {
            if (IsEmpty)
                return;
            try
            {
                //Refresh the whole doc 
                DataSet ds = bizSoOperator.RefreshDocumentFromBiz(dsDoc);
                // Clear runs before Merge so old rows are not mixed with the refreshed ones.
                dsDoc.Clear();
                if (ds != null)
                    dsDoc.Merge(ds);

            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as mnuRefreshFromBizAll_Click, but the server refreshes only the header. The
        /// dataset is still cleared and refilled from whatever comes back.
        /// </summary>
        private void mnuRefreshFromBizOrder_Click(object sender, EventArgs e)
        {
            if (IsEmpty)
                return;
            try
            {
                DataSet ds = bizSoOperator.RefreshDocumentHeaderFromBiz(dsDoc);
                dsDoc.Clear();
                if (ds != null)
                    dsDoc.Merge(ds);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
            }
        }

        #endregion
    }
}
