/*
 * Event handlers for the shipment verification edit form, all working on the DataSet
 * DsSmShipVerifyHeader. In its sm_ship_verify_detail table, 'P' rows and 'S' rows share a
 * project_id, and its bs_sku_biz_cost rows link to a detail row through biz_sku_id = verify_id.
 * Most toolbar buttons check that the current header row drwCurrentSmVerify exists, then hand off
 * to form members such as SaveData, LockData or NewBillItem. Check and uncheck set the audit
 * fields, send the dataset's pending changes through ObjShipVerify.Update, may post to
 * BizFiGeneralOp, and call AcceptChanges only after all of that succeeds. The grid menu handlers
 * copy one field from the first selected row to every selected row, and the three user pickers
 * share one FrmVerifyUserSelect instance that is set up again before each use.
 */
namespace PrivoVik.Shipping.Client
{
    using PrivoVik.BaseData.Client;
    using PrivoVik.BaseData.Common;
    using PrivoVik.CRM.Common;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Client.CollapsiblePanelBar;
    using PrivoVik.Common;
    using PrivoVik.Excel;
    using PrivoVik.Finance.Common;
    using PrivoVik.SaleOrder.Common;
    using PrivoVik.SCM.Client;
    using PrivoVik.SCM.Common;
    using PrivoVik.Shipping.Common;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using PrivoVik.SaleOrder.Client;

    public partial class frmShippingVerifyEdit : frmBase
    {
        /// <summary>
        /// Numbers the 'S' detail rows from 1 in the order Select returns them and writes each
        /// number to sku_index; for example, three such rows get 1, 2 and 3. Select without a
        /// row-state argument skips deleted rows, so calling this after adds or deletes closes any
        /// gaps.
        /// </summary>
        private void GenSkuIndex()
        {
            int index = 0;
            // 'P' rows are not given a sku_index and do not advance the counter.
            foreach (DataRow row in this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Select("project_type='S'"))
            {
                index++;
                row["sku_index"] = index;
            }
        }

        /// <summary>
        /// Deletes every bs_sku_biz_cost row whose biz_sku_id equals the given detail row's
        /// verify_id. Any exception is swallowed, so a failed lookup leaves the cost rows in place
        /// without telling the user.
        /// </summary>
        private void DeleteSkuCost(DataRow drwSku)
        {
            if (drwSku != null)
            {
                try
                {
                    // The detail row must not be deleted yet, because reading verify_id from a
                    // deleted row throws and the catch would then silently skip the cost cleanup.
                    DataRow[] rowArray = this.DsSmShipVerifyHeader.Tables["bs_sku_biz_cost"].Select("biz_sku_id='" + drwSku["verify_id"].ToString() + "'");
                    // Select returns a snapshot array, so deleting rows while walking it does not
                    // disturb the iteration.
                    for (int i = rowArray.Length - 1; i >= 0; i--)
                    {
                        rowArray[i].Delete();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// When the focused SKU-grid row is a 'P' row, DvList is narrowed to the 'S' rows with the
        /// same project_id. Focusing an 'S' row or no row leaves the current filter unchanged.
        /// </summary>
        private void grvSku_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.grvSku.FocusedRowHandle >= 0)
            {
                if (this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_type"].ToString() == "P")
                {
                    if (this.grvSku.FocusedRowHandle < 0)
                    {
                        this.DvList.RowFilter = "1<>1";
                    }
                    else
                    {
                        this.DvList.RowFilter = "project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the sales-order picker only while the order number field is editable, so a
        /// read-only form keeps its order number.
        /// </summary>
        private void txtSoNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!this.txtSoNo.Properties.ReadOnly)
            {
                this.SelectSoNo();
            }
        }

        /// <summary>
        /// Clears the audit state to "F" along with the auditor and audit date, then saves.
        /// GetChanges sends every pending change in the dataset, not just these four fields, so any
        /// other unsaved edits are saved at the same time.
        /// </summary>
        private void btnUnCheck_Click(object sender, EventArgs e)
        {
            if (this.drwCurrentSmVerify != null)
            {
                try
                {
                    this.drwCurrentSmVerify.BeginEdit();
                    this.drwCurrentSmVerify["audit_state"] = "F";
                    this.drwCurrentSmVerify["auditer_id"] = DBNull.Value;
                    this.drwCurrentSmVerify["auditer_name"] = DBNull.Value;
                    this.drwCurrentSmVerify["audit_date"] = DBNull.Value;
                    this.drwCurrentSmVerify.EndEdit();
                    ObjShipVerify.Update(DsSmShipVerifyHeader.GetChanges());

                    // Payables are only reversed for a record whose complete_state equals this
                    // value; other records are saved without the finance call.
                    if (drwCurrentSmVerify["complete_state"].ToString() == "已跟单")
                    {
                        // Parameters go as key|value pairs ending in semicolons; for
                        // currentSmVerifyID 42 this gives
                        // "shipment_id|42;action_type|del;biz_type|ShipVerify;".
                        string strParam = "shipment_id|" + (this.currentSmVerifyID) + ";action_type|del;biz_type|ShipVerify;";
                        this.BizFiGeneralOp.MaintainPoAccountPay(strParam);

                    }

                    CMsgUtil.ShowMessage("撤销审核成功");
                    // AcceptChanges runs only after both the update and the finance call return.
                    // If either throws, the catch shows the failure message and the audit edits
                    // stay pending in the dataset.
                    this.DsSmShipVerifyHeader.AcceptChanges();
                    this.btnUnCheck.Enabled = false;
                    this.btnCheck.Enabled = true;
                    this.Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("撤销审核失败");
                }
            }
        }

        /// <summary>
        /// Mirrors the uncheck handler: it sets the state to "T", stamps the current session user
        /// and the server time, saves, and on the same complete_state condition sends action_type
        /// add instead of del.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (this.drwCurrentSmVerify != null)
            {
                try
                {
                    this.drwCurrentSmVerify.BeginEdit();
                    this.drwCurrentSmVerify["audit_state"] = "T";
                    this.drwCurrentSmVerify["auditer_id"] = CApp.CurrentSession.UserId;
                    this.drwCurrentSmVerify["auditer_name"] = CApp.CurrentSession.UserName;
                    // The server clock is used instead of the local machine time, so the audit
                    // date does not depend on each client's clock.
                    this.drwCurrentSmVerify["audit_date"] = CCltUtil.GetServerTime();
                    this.drwCurrentSmVerify.EndEdit();
                    ObjShipVerify.Update(this.DsSmShipVerifyHeader.GetChanges());

                    if (drwCurrentSmVerify["complete_state"].ToString() == "已跟单")
                    {
                        string strParam = "shipment_id|" + (this.currentSmVerifyID) + ";action_type|add;biz_type|ShipVerify;";
                        this.BizFiGeneralOp.MaintainPoAccountPay(strParam);

                    }

                    CMsgUtil.ShowMessage("审核成功");
                    this.DsSmShipVerifyHeader.AcceptChanges();
                    this.btnCheck.Enabled = false;
                    this.btnUnCheck.Enabled = true;
                    this.Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("审核失败");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The relate-schedule, print, lock and unlock handlers all do nothing when no header row
        /// is loaded; lock and unlock identify the record by its shipment_id text.
        /// </summary>
        private void btnRelateSchedule_Click(object sender, EventArgs e)
        {
            if (this.drwCurrentSmVerify != null)
            {
                this.FrmRelateSchedule.ShowForm(this.drwCurrentSmVerify);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.drwCurrentSmVerify != null)
            {
                this.PrintData();
            }
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (this.drwCurrentSmVerify != null)
            {
                this.UnLockData(this.drwCurrentSmVerify["shipment_id"].ToString());
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (this.drwCurrentSmVerify != null)
            {
                this.LockData(this.drwCurrentSmVerify["shipment_id"].ToString());
            }
        }

        /// <summary>
        /// Unlike the neighbouring handlers, this one reads shipment_id without first checking the
        /// current row, then reloads purchase status once the data has been refreshed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(this.drwCurrentSmVerify["shipment_id"].ToString());
            this.InitPurchaseStatus();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.CancelData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteData();
        }

        /// <summary>
        /// EndCurrentEdit runs first so a value still held in an open editor is written to the row
        /// before the copy reads it.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            this.EndCurrentEdit();
            this.CopyData(this.drwCurrentSmVerify["shipment_id"].ToString());
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.AddNew();
        }

        /// <summary>
        /// Removes every detail row with the current project's project_id, whatever its
        /// project_type, together with the cost rows of each.
        /// </summary>
        private void btnDeleteProject_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentProject != null)
            {
                string projetId = this.RowCurrentProject["project_id"].ToString();
                DataRow[] rowArray = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Select("project_id='" + projetId + "'");
                // Rows added since the last load have never been stored, so UpdatePoSkuState is
                // only called for saved projects. It receives copies of the rows made before they
                // are deleted, along with the project's po_no.
                if (this.RowCurrentProject.RowState != DataRowState.Added)
                {
                    DataTable dtblSku = this.DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Clone();
                    foreach (DataRow row in rowArray)
                    {
                        dtblSku.ImportRow(row);
                    }
                    this.ObjShipVerify.UpdatePoSkuState(this.RowCurrentProject["po_no"].ToString(), dtblSku);
                }
                // Cost rows are removed before each detail row is deleted, because DeleteSkuCost
                // needs verify_id to be readable.
                foreach (DataRow detailRow in rowArray)
                {
                    this.DeleteSkuCost(detailRow);
                    detailRow.Delete();
                }
            }
        }

        /// <summary>
        /// NewBillItem(true) and NewBillItem(false) are each followed by GenSkuIndex, so sku_index
        /// stays sequential after a new row is added.
        /// </summary>
        private void btnAddProject_Click(object sender, EventArgs e)
        {
            this.NewBillItem(true);
            this.GenSkuIndex();
        }

        /// <summary>
        /// Runs only when the dialog returns OK and a header row is loaded. It copies the chosen
        /// supplier's id, name, fax and phone, then fetches the supplier record to fill in the
        /// related-user and contact fields.
        /// </summary>
        private void btnSelectSuNo_Click(object sender, EventArgs e)
        {
            if ((this.FrmSelectSuNo.ShowDialog() == DialogResult.OK) && (this.drwCurrentSmVerify != null))
            {
                this.drwCurrentSmVerify.BeginEdit();
                this.drwCurrentSmVerify["supplier_id"] = this.FrmSelectSuNo.supplierid;
                this.drwCurrentSmVerify["supplier_name"] = this.FrmSelectSuNo.suppliername;
                this.drwCurrentSmVerify["supplier_fax"] = this.FrmSelectSuNo.SupplierFax;
                this.drwCurrentSmVerify["supplier_tel"] = this.FrmSelectSuNo.SupplierTel;
                DataSet op = null;
                op = this.bizSupplier.SelectById(this.FrmSelectSuNo.supplierid);
                // The contact fields are filled only when the lookup returns at least one table
                // with at least one row; otherwise they keep their previous values.
                if (((op != null) && (op.Tables.Count > 0)) && (op.Tables[0].Rows.Count > 0))
                {
                    this.drwCurrentSmVerify["build_relate_user_code"] = op.Tables[0].Rows[0]["build_relate_user_code"];
                    this.drwCurrentSmVerify["build_relate_user_tel"] = op.Tables[0].Rows[0]["build_relate_user_tel"];
                    this.drwCurrentSmVerify["responmen"] = op.Tables[0].Rows[0]["linkman_name"];
                    this.drwCurrentSmVerify["responmen_tel"] = op.Tables[0].Rows[0]["mobile"];
                }
                this.drwCurrentSmVerify.EndEdit();
            }
        }

        /// <summary>
        /// Sets the shared picker's captions and user type "A" before showing it, because the same
        /// dialog instance also serves other user types. The chosen user names are joined with a
        /// trailing ';' each, so "A" and "B" give "A;B;". The result goes only into the button
        /// text, not into the data row.
        /// </summary>
        private void btnSignerName_Click(object sender, EventArgs e)
        {
            this.FrmVerifyUserSelect.name = "跟单验货员";
            this.FrmVerifyUserSelect.frmname = "跟单验货员列表";
            this.FrmVerifyUserSelect.usertype = "A";
            string userNames = "";
            if ((this.FrmVerifyUserSelect.ShowDialog() == DialogResult.OK) && (this.drwCurrentSmVerify != null))
            {
                foreach (DataRow row in this.FrmVerifyUserSelect.drwsSo)
                {
                    userNames = userNames + row["username"].ToString() + ";";
                }
                this.btnSignerName.Text = userNames;
            }
        }

        /// <summary>
        /// Same flow as the previous picker, with user type "B", writing the joined names into
        /// btndocmen1.
        /// </summary>
        private void btndocmen_Click(object sender, EventArgs e)
        {
            this.FrmVerifyUserSelect.name = "单证员";
            this.FrmVerifyUserSelect.frmname = "单证员列表";
            this.FrmVerifyUserSelect.usertype = "B";
            string userNames = "";
            if ((this.FrmVerifyUserSelect.ShowDialog() == DialogResult.OK) && (this.drwCurrentSmVerify != null))
            {
                foreach (DataRow row in this.FrmVerifyUserSelect.drwsSo)
                {
                    userNames = userNames + row["username"].ToString() + ";";
                }
                this.btndocmen1.Text = userNames;
            }
        }

        private void btnDeleteBill_Click(object sender, EventArgs e)
        {
            this.DeleteBillItem();
        }

        private void btnAddBill_Click(object sender, EventArgs e)
        {
            this.NewBillItem(false);
            this.GenSkuIndex();
        }

        /// <summary>
        /// Copies complete_state from the first selected bill row to every selected row. The loop
        /// runs from the last index down to 0, so the source row is written last, with its own
        /// value. An empty selection changes nothing.
        /// </summary>
        private void btnUpdateState_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentItem != null)
            {
                int[] selectedRows = this.grvBill.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvBill.GetDataRow(selectedRows[i])["complete_state"] = this.grvBill.GetDataRow(selectedRows[0])["complete_state"];
                    }
                }
            }
        }

        /// <summary>
        /// Colours the cell red when the column's Name, not its FieldName, is colActualDateSku; any
        /// exception while styling is ignored.
        /// </summary>
        private void grvBill_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.Column.Name == "colActualDateSku")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same styling rule for the SKU grid, keyed on the column named colActualDate.
        /// </summary>
        private void grvSku_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.Column.Name == "colActualDate")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            catch
            {
            }
        }

        private void mnupratoExcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A general fill-down over the selected rows: the focused column's FieldName picks the
        /// field, and the first selected row supplies the value. Columns whose AllowEdit is off are
        /// refused with a message, so the fill cannot change fields the grid keeps read-only.
        /// </summary>
        private void mnuChangeHei_Click(object sender, EventArgs e)
        {
            if (this.grvBill.FocusedRowHandle >= 0)
            {
                if (!this.grvBill.FocusedColumn.OptionsColumn.AllowEdit)
                {
                    CMsgUtil.ShowMessage("该列不允许批量修改");
                }
                else
                {
                    int[] selectedRows = this.grvBill.GetSelectedRows();
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvBill.GetDataRow(selectedRows[i])[this.grvBill.FocusedColumn.FieldName] = this.grvBill.GetDataRow(selectedRows[0])[this.grvBill.FocusedColumn.FieldName];
                    }
                }
            }
        }

        /// <summary>
        /// Copies isfumigation from the first selected bill row to all selected rows; the
        /// inspection-grid handlers below do the same for their own single field.
        /// </summary>
        private void mmuisfumigation_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentItem != null)
            {
                int[] selectedRows = this.grvBill.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvBill.GetDataRow(selectedRows[i])["isfumigation"] = this.grvBill.GetDataRow(selectedRows[0])["isfumigation"];
                    }
                }
            }
        }

        /// <summary>
        /// The inspection-grid handlers below require RowCurrentInspect, not RowCurrentItem,
        /// because they work on grvInspect.
        /// </summary>
        private void mmuCompleteDate_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentInspect != null)
            {
                int[] selectedRows = this.grvInspect.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvInspect.GetDataRow(selectedRows[i])["bill_completed_date"] = this.grvInspect.GetDataRow(selectedRows[0])["bill_completed_date"];
                    }
                }
            }
        }

        private void mmuCheckerName_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentInspect != null)
            {
                int[] selectedRows = this.grvInspect.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvInspect.GetDataRow(selectedRows[i])["bill_checker_name"] = this.grvInspect.GetDataRow(selectedRows[0])["bill_checker_name"];
                    }
                }
            }
        }

        private void mmuCheckedState_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentInspect != null)
            {
                int[] selectedRows = this.grvInspect.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvInspect.GetDataRow(selectedRows[i])["bill_checker_state"] = this.grvInspect.GetDataRow(selectedRows[0])["bill_checker_state"];
                    }
                }
            }
        }

        private void mmuCheckedDate_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentInspect != null)
            {
                int[] selectedRows = this.grvInspect.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvInspect.GetDataRow(selectedRows[i])["bill_checked_date"] = this.grvInspect.GetDataRow(selectedRows[0])["bill_checked_date"];
                    }
                }
            }
        }

        private void mmuInspectState_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentInspect != null)
            {
                int[] selectedRows = this.grvInspect.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvInspect.GetDataRow(selectedRows[i])["bill_inspcetion_state"] = this.grvInspect.GetDataRow(selectedRows[0])["bill_inspcetion_state"];
                    }
                }
            }
        }

        private void mmuInspectName_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentInspect != null)
            {
                int[] selectedRows = this.grvInspect.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvInspect.GetDataRow(selectedRows[i])["bill_inspecter_name"] = this.grvInspect.GetDataRow(selectedRows[0])["bill_inspecter_name"];
                    }
                }
            }
        }

        private void mmuInspectDate_Click(object sender, EventArgs e)
        {
            if (this.RowCurrentInspect != null)
            {
                int[] selectedRows = this.grvInspect.GetSelectedRows();
                if (selectedRows.Length >= 0)
                {
                    for (int i = selectedRows.Length - 1; i >= 0; i--)
                    {
                        this.grvInspect.GetDataRow(selectedRows[i])["bill_inspect_date"] = this.grvInspect.GetDataRow(selectedRows[0])["bill_inspect_date"];
                    }
                }
            }
        }

        /// <summary>
        /// Turns input back on for the lookup's owner editor whenever the mouse is released over
        /// it.
        /// </summary>
        private void lkpInspector_MouseUp(object sender, MouseEventArgs e)
        {
            this.lkpInspector.OwnerEdit.EnableInput = true;
        }

        /// <summary>
        /// Marks the form as changed on the first column change in the detail or header table, then
        /// unhooks itself from both tables. Later edits therefore do not fire this handler again
        /// until it is attached once more.
        /// </summary>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            this.bChanged = true;

            this.dsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
            this.dsSmShipVerifyHeader.Tables["sm_ship_verify_header"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
        }

        /// <summary>
        /// The attachment tab is found by its caption text, so renaming that tab stops attachments
        /// from loading. New records are skipped because they have nothing stored to attach to yet.
        /// </summary>
        private void tbcDetail_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if ((e.Page.Text == "相关文档") && (!this.IsNew))
            {
                this.ctlAttachment.GetAttachmentInfo(this.ctlAttachment.BizType, this.drwCurrentSmVerify, this.IsCheck);
            }
        }

        /// <summary>
        /// Third use of the shared picker, with user type "verify Group"; the joined names go into
        /// txtgroupname.
        /// </summary>
        private void txtgroupname_Click(object sender, EventArgs e)
        {
            this.FrmVerifyUserSelect.name = "质检小组";
            this.FrmVerifyUserSelect.frmname = "质检小组列表";
            this.FrmVerifyUserSelect.usertype = "verify Group";
            string userNames = "";
            if ((this.FrmVerifyUserSelect.ShowDialog() == DialogResult.OK) && (this.drwCurrentSmVerify != null))
            {
                foreach (DataRow row in this.FrmVerifyUserSelect.drwsSo)
                {
                    userNames = userNames + row["username"].ToString() + ";";
                }
                this.txtgroupname.Text = userNames;
            }
        }

        /// <summary>
        /// The button opens the extra-amount editor in "Sku" mode, while double-clicking a focused
        /// SKU-grid row opens it in "Project" mode.
        /// </summary>
        private void btnSubjoinAmount_Click(object sender, EventArgs e)
        {
            EditSubjoinAmount("Sku");
        }

        private void grvSku_DoubleClick(object sender, EventArgs e)
        {
            if (this.grvSku.FocusedRowHandle >= 0)
            {
                this.EditSubjoinAmount("Project");
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before disposing the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
