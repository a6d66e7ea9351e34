/*
 * Edits one sale claim: a header row and its detail lines, both held in the DsSmClaimHeader data
 * set and loaded, saved, deleted and printed through ObjSmClaim and ObjSmClaimDetail. A new claim
 * starts in NewData, which first lets CanClose save or discard pending edits, then adds one header
 * row with a fresh id and server times. Detail lines come from a goods picker limited to the
 * shipment chosen through the invoice-number button, and the focused project row filters those
 * lines through dvList. RefreshControlState derives which buttons and fields are usable from
 * IsEmpty, IsNew and IsCheck, and it runs after loading, creating, adding goods or deleting a
 * claim.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;

namespace PrivoVik.Shipping.Client
{
    /// <summary>
    /// 业务窗体页面 
    /// </summary>
    public partial class frmSaleClaimEdit : PrivoVik.Client.Common.Client.frmBase
    {
        #region 功能函数

        #region 相关表的事件
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

            // The invoice-number button opens the shipment picker; the chosen shipment fills the
            // header and sets ship_id, which AddSku needs before it adds any goods.
            txtInvoiceNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtInvoiceNo_ButtonClick);
            this.lkpCompany.KeyValueChanged += new EventHandler(lkpCompany_KeyValueChanged);

            this.btnAddSku.Click += new EventHandler(btnAddSku_Click);
            this.btnDeleteSku.Click += new EventHandler(btnDeleteSku_Click);
            
            // Column-change handlers on both tables are attached once here, so both tables must
            // already exist in DsSmClaimHeader; a missing table name makes the indexer return null
            // and the subscription throw.
            this.DsSmClaimHeader.Tables["sm_claim_detail"].ColumnChanged
                += new DataColumnChangeEventHandler(SkuList_ColumnChanged);

            this.DsSmClaimHeader.Tables["sm_claim_header"].ColumnChanged
                += new DataColumnChangeEventHandler(Claim_ColumnChanged);
            
            // Switching tabs reloads the attachment list when the documents page is shown.
            this.tbcDetail.SelectedPageChanged+=new DevExpress.XtraTab.TabPageChangedEventHandler(tbcDetail_SelectedPageChanged);

            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            this.btnCheck.Click += new EventHandler(btnCheck_Click);
            this.btnUnCheck.Click += new EventHandler(btnUnCheck_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);

            //**************project
            this.btnAddProject.Click += new EventHandler(btnAddProject_Click);
            this.btnDeleteProject.Click += new EventHandler(btnDeleteProject_Click);
            // Moving focus in the project grid rebuilds the dvList filter, so the goods list
            // follows the focused project.
            this.grvProject.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvProject_FocusedRowChanged);

        }

        #endregion

        #region 刷新控制状态
        /// <summary>
        /// 刷新控制状态
        /// </summary>
        private void RefreshControlState()
        {
            #region

            // The inspection group is shown only when DvProject has at least one row, whatever the
            // edit state.
            if (DvProject.Count < 1)
            {
                this.grbInspect.Visible = false;
            }
            else
            {
                this.grbInspect.Visible = true;
            }
            #endregion

            // With no claim loaded, the record actions below are turned off; btnNew and the header
            // editors keep whatever state they had.
            if (IsEmpty)
            {
                this.btnDelete.Enabled = this.btnSave.Enabled = this.btnRefresh.Enabled = this.btnCheck.Enabled = this.btnUnCheck.Enabled = this.btnPrint.Enabled = false;
            }
            else
            {
                // The invoice number can be changed only while the claim is unchecked, because
                // choosing it overwrites the header fields copied from the shipment.
                txtInvoiceNo.Enabled = !IsCheck;

                #region
                // The chained assignment makes all header editors read-only together when IsCheck
                // is true and editable together when it is false.
                this.lueClaimStatus.Properties.ReadOnly = this.txtClaimNo.ReadOnly =this.dteClaimDate.ReadOnly =
                    this.txtRemraks.Properties.ReadOnly = this.lkpClaimCurrency.Properties.ReadOnly = this.lkpPayCurrency.Properties.ReadOnly
                    = this.lkpSinger.Properties.ReadOnly = this.lkpCompany.Properties.ReadOnly =  IsCheck;



                this.btnAddSku.Enabled = btnAddProject.Enabled = btnDeleteProject.Enabled = btnDeleteSku.Enabled = !IsCheck;
               
                // Resulting states: a new unchecked claim can be saved or replaced but not
                // deleted, checked or refreshed; a saved unchecked claim enables all of these; a
                // checked claim allows Uncheck and Refresh but not New, Save or Delete.
                this.btnDelete.Enabled = !IsCheck && !this.IsNew;
                this.btnNew.Enabled = this.btnSave.Enabled = !IsCheck;
                this.btnCheck.Enabled = !this.IsNew && !this.IsCheck;
                this.btnUnCheck.Enabled = this.IsCheck;
                this.btnRefresh.Enabled = !this.IsNew;
                // When the office's bs.ConfimPrint setting is "T", printing waits until the claim
                // is checked; any other value allows printing at any time. The setting is read on
                // each refresh, keyed by the session's office id.
                if (CFunctionConfigUtil.CurrentConfig["bs.ConfimPrint", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    this.btnPrint.Enabled = this.IsCheck;
                }
                else
                {

                    this.btnPrint.Enabled = true;
                }
                // Grid editing of goods lines follows the same check rule as the header editors.
                this.grvSku.OptionsBehavior.Editable = !IsCheck;



                #endregion
            }

            // The business type is set before the status and attachment lists are queried with the
            // current claim id and row, and these calls run even when IsEmpty is true.
            this.ctlAttachment.BizType = "sm.SaleClaim";
            this.ctlStatusList1.GetBizStatus(this.currentSmClaimID, drwCurrentSmClaim);
            this.ctlAttachment.GetAttachmentInfo(this.currentSmClaimID, drwCurrentSmClaim, IsCheck);

        }
        #endregion

       

        #region 业务相关
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Closing is allowed at once when nothing is loaded, when Save is hidden, or when no
            // column change has set bChanged; the status list can still veto before bChanged is
            // checked.
            if (IsEmpty) return true;
            if (!this.btnSave.Visible) return true;
            if(!this.ctlStatusList1.CanClose())return false;
            if (!bChanged) return true;

            //提交编辑数据
            EndCurrentEdit();
            //如果有变化，是否保存
            if (DsSmClaimHeader.HasChanges() && CanEdit)
            {

                // Yes saves, No discards every pending change, and Cancel keeps the form open.
                DialogResult dlgResult = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (dlgResult == DialogResult.Yes)
                {
                    SaveData();
                    // SaveData shows its own messages and leaves the changes pending when the
                    // duplicate-number check stops it, the server returns nothing, or a call
                    // throws. Changes still pending therefore mean the save did not go through, so
                    // the form stays open.
                    if (DsSmClaimHeader.HasChanges()) return false;
                }
                else if (dlgResult == DialogResult.No)
                {
                    // Rolls every table back to its last accepted state, which also removes rows
                    // added since then.
                    DsSmClaimHeader.RejectChanges();
                }
                else
                {
                    return false;
                }

            }

            // Once the user has not cancelled, the base form has the final say.
            return base.CanClose();
        }


        /// <summary>
        /// 添加新单据
        /// </summary>
        private void AddNew()
        {
            // Creating a claim is the same as initialising the data set.
            NewData();
        }

        /// <summary>
        /// 初始化数据集
        /// </summary>
        private void NewData()
        {
            #region

            // The id from BeginException is passed to EndException after a successful setup, or to
            // ShowError if any step throws.
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                // CanClose runs first so the current claim's edits are saved or discarded before
                // the data set is cleared; if the user cancels, the current claim stays loaded.
                if (!this.CanClose()) //保存相关业务数据
                    return;
                IsNew = true;

                // Clear empties the header and detail tables together, so the new claim starts
                // with no lines.
                this.DsSmClaimHeader.Clear();
                DataRow rowInput = DsSmClaimHeader.Tables["sm_claim_header"].NewRow();
                rowInput.BeginEdit();
                // claim_header_no is left empty here; SaveData takes a number from the bill
                // sequence if it is still empty at save time. Both dates come from the server
                // clock.
                rowInput["claim_header_id"] = CUtil.NewId();
                rowInput["input_user_id"] = CApp.CurrentSession.UserId;
                rowInput["input_user_code"] = CApp.CurrentSession.UserName;
                rowInput["input_date"] = CCltUtil.GetServerTime();
                rowInput["claim_date"] = CCltUtil.GetServerTime();
                rowInput.EndEdit();
                DsSmClaimHeader.Tables["sm_claim_header"].Rows.Add(rowInput);

                // CanEdit has to be true for CanClose to offer the save prompt for this new claim.
                CanEdit = true;
                RefreshControlState();
                CExceptionUtil.EndException(exceptionId);

            }
            catch (Exception e)
            {
                CExceptionUtil.ShowError(exceptionId, e);
            }

            #endregion

        }

        /// <summary>
        /// 结束当前编辑
        /// </summary>
        private void EndCurrentEdit()
        {
            // With no claim loaded there is no edit to end.
            if (IsEmpty) return;

            // PostEditor writes the value in the grid's active cell editor into its row first;
            // without it the last typed cell would be missing from what is saved.
            grvSku.PostEditor();

            // A negative handle means no data row has focus, so there is no row edit to end.
            if (grvSku.FocusedRowHandle >= 0)
            {
                grvSku.GetDataRow(grvSku.FocusedRowHandle).EndEdit();
            }


            //结束mst的编辑 
            BindingManagerBase bindingMasterManager = this.BindingContext[DsSmClaimHeader, "sm_claim_header"];
            // Ending the binding manager's current edit commits values typed into bound header
            // editors; Count > 0 skips this when the table is empty.
            if (bindingMasterManager != null && bindingMasterManager.Count > 0) bindingMasterManager.EndCurrentEdit();

            //结束pl的编辑
            bindingMasterManager = this.BindingContext[DsSmClaimHeader, "sm_claim_detail"];
            // The same commit is done for the detail table's binding.
            if (bindingMasterManager != null && bindingMasterManager.Count > 0) bindingMasterManager.EndCurrentEdit();
        }


        /// <summary>
        /// 保存单据
        /// </summary>
        private void SaveData()
        {
            //结束编辑
            EndCurrentEdit();

            // The duplicate lookup runs only for a header that has never been saved (RowState
            // Added) and already has a number. The condition reads the row's column but the lookup
            // uses txtClaimNo.Text, so both must hold the same number.
            if ((this.drwCurrentSmClaim.RowState == DataRowState.Added) && (!string.IsNullOrEmpty(this.drwCurrentSmClaim["claim_header_no"].ToString())))
            {
                DataSet dsSaleClaim = ObjSmClaim.SelectByField("claim_header_no", txtClaimNo.Text.ToString());

                if (dsSaleClaim != null && dsSaleClaim.Tables.Count > 0 && dsSaleClaim.Tables[0].Rows.Count > 0)
                {
                    // Returns without saving so the user can change the number; the changes stay
                    // pending.
                    CMsgUtil.ShowMessage("该索赔单号已经存在请重新输入!");
                    this.txtClaimNo.Focus();
                    return;
                }
            }

            // An empty number, whether never typed or cleared, is filled from the office's
            // claim_no sequence before saving; a claim that already has a number keeps it.
            if (string.IsNullOrEmpty(this.drwCurrentSmClaim["claim_header_no"].ToString()))
            {
                this.drwCurrentSmClaim["claim_header_no"] = CBillSequenceUtil.GetBillSequence("claim_no", CApp.CurrentSession.OfficeID, string.Empty);
            }

            // With no changes there is no modifier stamp and no server call.
            if (DsSmClaimHeader.HasChanges())
            {
                try
                {
                    //业务相关：添加修改人与修改时间
                    drwCurrentSmClaim.BeginEdit();


                    // The modifier fields are written only when there is something to save, so
                    // saving an unchanged claim leaves them untouched.
                    drwCurrentSmClaim["last_modifier_id"] = CApp.CurrentSession.UserId;
                    drwCurrentSmClaim["last_modifier_name"] = CApp.CurrentSession.UserName;
                    drwCurrentSmClaim["last_modifier_date"] = CCltUtil.GetServerTime();

                    drwCurrentSmClaim.EndEdit();


                    //调用服务器端，保存数据
                    try
                    {
                        // GetChanges sends only the added, modified and deleted rows of both
                        // tables; a null reply or one with no tables counts as a failure and keeps
                        // the local changes.
                        DataSet dsServer = ObjSmClaim.SaveData(DsSmClaimHeader.GetChanges());

                        if (dsServer != null && dsServer.Tables.Count > 0)
                        {
                            CMsgUtil.ShowMessage("保存成功");
                            // Clear, Merge and AcceptChanges replace the local rows with the
                            // server's copy and mark them unchanged, and then the claim is loaded
                            // again by its id.
                            DsSmClaimHeader.Clear();
                            DsSmClaimHeader.Merge(dsServer);
                            DsSmClaimHeader.AcceptChanges();

                            IsNew = false;

                            CanEdit = true;
                            //刷新每个数据控件的状态

                            RefreshData(drwCurrentSmClaim["claim_header_id"].ToString());

                        }
                        else
                        {
                            CMsgUtil.ShowMessage("保存失败");
                            return;
                        }
                    }
                    catch (Exception e)
                    {

                        // The inner catch covers the server call and the reload; the outer one
                        // covers stamping the modifier fields.
                        CMsgUtil.ShowError(e.ToString());
                    }

                }
                catch (Exception e)
                {
                    CMsgUtil.ShowError(e.ToString());
                }
            }
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        private void DeleteData()
        {

            // Nothing is deleted when no claim is loaded.
            if (IsEmpty)
                return;

            // A checked claim is refused before the user is asked anything.
            if (IsCheck)
            {
                CMsgUtil.ShowMessage("该单已经审核，不能删除");
                return;
            }


            #region
            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The header and every detail row are marked deleted, and a single Update call
                // then sends them all. Select() returns an array of rows, so deleting rows inside
                // the loop does not disturb the iteration.
                this.drwCurrentSmClaim.Delete();

                if (DsSmClaimHeader.Tables["sm_claim_detail"].Rows.Count > 0)
                {
                    foreach (DataRow row in DsSmClaimHeader.Tables["sm_claim_detail"].Select())
                    {
                        row.Delete();
                    }
                }

                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    // If Update throws, the rows stay marked deleted in the local data set,
                    // because Clear and AcceptChanges are skipped.
                    ObjSmClaim.Update(this.DsSmClaimHeader.GetChanges());
                    DsSmClaimHeader.Clear();
                    DsSmClaimHeader.AcceptChanges();
                    CExceptionUtil.EndException(exceptionId);
                    CMsgUtil.ShowMessage("删除成功");
                    CanEdit = false;
                    RefreshControlState();
                }
                catch (Exception e)
                {
                    CExceptionUtil.ShowError(exceptionId, e);
                }
            }

            // Also runs after a No answer or a failure, so the controls match whatever the data
            // set now holds.
            RefreshControlState();

            #endregion

        }

        /// <summary>
        /// 打印单据
        /// </summary>
        private void PrintData()
        {
            // CanClose acts as a save prompt so the printed data matches what is stored;
            // cancelling it, or a save that fails, skips printing.
            if (!CanClose()) return;

            #region

            DataSet dsData = ObjSmClaim.GetPrintData(this.drwCurrentSmClaim["claim_header_id"].ToString());
            if (dsData != null && dsData.Tables.Count > 0)
            {
                // The report receives the user name, the local date, the claim id as qt_id and the
                // fixed type "sm", together with the data from GetPrintData.
                Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("User", CApp.CurrentSession.UserName);
                p.Add("Time", DateTime.Now.ToShortDateString());
                p.Add("qt_id",this.drwCurrentSmClaim["claim_header_id"].ToString());
                p.Add("qt_type","sm");

                // The preview is created by type name for the Shipping module and added to the
                // main window rather than shown as a dialog.
                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "Shipping", p, dsData) as Form;
                base.MainFrom.AddForm(frm);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }

            #endregion

        }

        /// <summary>
        /// 检索单据 
        /// </summary>
        /// <param name="currentId"></param>
        private void SearchData(string currentId)
        {
            #region

            try
            {
                // A null or empty id returns before anything is cleared, so the current claim
                // stays loaded.
                if (currentId == null || currentId == "") return;
                // The header comes from SelectById and the lines from a separate query on
                // claim_header_id. Both replies are merged into one data set, and Merge matches
                // tables by name, so the reply tables must be named sm_claim_header and
                // sm_claim_detail.
                this.DsSmClaimHeader.Clear();

                DataSet dsSaleClaim = ObjSmClaim.SelectById(currentId);

                if (dsSaleClaim != null && dsSaleClaim.Tables.Count > 0)
                {
                    this.DsSmClaimHeader.Merge(dsSaleClaim);
                }


                DataSet dsDtl = ObjSmClaimDetail.SelectByField("claim_header_id", currentId);
                if (dsDtl != null && dsDtl.Tables.Count > 0)
                {
                    this.DsSmClaimHeader.Merge(dsDtl);
                }


                RefreshControlState();
            }
            catch
            {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }

            #endregion
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="currentId"></param>
        private void RefreshData(string currentId)
        {
            // Refreshing is a full reload by id through SearchData.
            SearchData(currentId);
        }

        /// <summary>
        /// 当前行对应产品信息删除
        /// </summary>
        private void DeleteBillItem()
        {
            // With no focused line there is nothing to delete.
            if (this.RowCurrentItem == null)
                return;

            DataTable tbUndo = this.RowCurrentItem.Table.Clone();
            tbUndo.ImportRow(this.RowCurrentItem);

            //删除行
            this.RowCurrentItem.Delete();

            //更新数据库
            ObjSmClaim.Update(this.DsSmClaimHeader.GetChanges());
            // The deletion is sent to the server at once, along with any other pending changes in
            // the data set, and AcceptChanges then marks all of them as stored. DeleteProject, by
            // contrast, only marks rows and waits for SaveData.
            DsSmClaimHeader.AcceptChanges();
        }


        /// <summary>
        /// 删除项目
        /// </summary>
        private void DeleteProject()
        {
            // A project's lines are the detail rows with its project_id and project_type 'S'; they
            // are deleted before the project row itself.
            string projectId = RowCurrentProject["project_id"].ToString();
            DataRow[] rows = DsSmClaimHeader.Tables["sm_claim_detail"].Select("project_id='" + projectId + "' and project_type='S'");

            // Select returned an array of rows, so deleting them does not shift the indexes used
            // by this loop.
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                rows[i].Delete();
            }

            // The focused project row is deleted, and the goods filter is rebuilt for whichever
            // row has focus afterwards. Nothing reaches the server until SaveData.
            grvProject.GetDataRow(grvProject.FocusedRowHandle).Delete();
            if (grvProject.FocusedRowHandle >= 0)
            {
                // The filter has the same form as in grvProject_FocusedRowChanged.
                this.dvList.RowFilter = "project_id='" + grvProject.GetDataRow(grvProject.FocusedRowHandle)["project_id"].ToString() + "' and project_type='S'";
            }


        }


        /// <summary>
        /// 计算索赔总金额
        /// </summary>
        private void CalClaimAmount()
        {
            // Totals come from the project grid when it has rows, otherwise from the goods grid,
            // and never from both. Blank cells count as zero: projects with claim_amount 100 and
            // 50 give a header claim_amount of 150.
            decimal claimAmount = 0;
            decimal totalAmount = 0;

            if (grvProject.RowCount > 0)
            {
                // RowCount and GetDataRow(i) cover only the rows the grid currently shows.
                for (int i = 0; i < grvProject.RowCount; i++)
                {
                    if (grvProject.GetDataRow(i)["claim_amount"].ToString() != "")
                        claimAmount = claimAmount + Convert.ToDecimal(grvProject.GetDataRow(i)["claim_amount"]);

                    if (grvProject.GetDataRow(i)["total_amount"].ToString() != "")
                        totalAmount = totalAmount + Convert.ToDecimal(grvProject.GetDataRow(i)["total_amount"]);
                }
            }
            else if (grvSku.RowCount > 0)
            {
                for (int i = 0; i < grvSku.RowCount; i++)
                {
                    if (grvSku.GetDataRow(i)["claim_amount"].ToString() != "")
                        claimAmount = claimAmount + Convert.ToDecimal(grvSku.GetDataRow(i)["claim_amount"]);

                    if (grvSku.GetDataRow(i)["total_amount"].ToString() != "")
                        totalAmount = totalAmount + Convert.ToDecimal(grvSku.GetDataRow(i)["total_amount"]);
                }
            }
            // Both header totals are overwritten even when they are zero, unlike the project
            // roll-ups below, which skip zero sums.
            drwCurrentSmClaim.BeginEdit();
            drwCurrentSmClaim["claim_amount"] = claimAmount;
            drwCurrentSmClaim["total_amount"] = totalAmount;
            drwCurrentSmClaim.EndEdit();
        }
        /// <summary>
        /// 选择货物
        /// </summary>
        private void AddSku()
        {
            // The using statement disposes the picker when the method exits, including the early
            // return taken when no shipment has been chosen.
            using (FrmSelectSmSku frm = new FrmSelectSmSku())

            try
            {
                // ship_id is set by the invoice-number handler or comes with a loaded claim;
                // without it the picker has no shipment to list goods from.
                if (string.IsNullOrEmpty(drwCurrentSmClaim["ship_id"].ToString()))
                {
                    CMsgUtil.ShowMessage("请先选择外销发票号！");
                    return;
                }


                // Before the picker is shown, its status flag is turned off and it is limited to
                // this claim's invoice number and shipment id.
                frm.chkstatus = false;
                frm.ChkStatus1();
                frm.txtSoNo.Text = drwCurrentSmClaim["invoice_no"].ToString();
                frm.SelectSoid(drwCurrentSmClaim["ship_id"].ToString());


                if (frm.ShowDialog() == DialogResult.OK)
                {

                    // Each picked row becomes a new detail line copied field by field. If copying
                    // one row throws, that row is skipped without a message and the rest are still
                    // added.
                    foreach (DataRow row in frm.drwSkusList)
                    {

                        try
                        {

                            DataRow rowNew = DsSmClaimHeader.Tables["sm_claim_detail"].NewRow();

                            rowNew.BeginEdit();
                            // sku_index is grvSku.RowCount + 1, read again for each row, so it
                            // depends on how many lines the goods grid shows at that moment rather
                            // than on the table's total: with 3 lines shown, the next line gets 4.
                            rowNew["sku_index"] = grvSku.RowCount+1;
                            rowNew["claim_detail_id"] = CUtil.NewId();
                            rowNew["claim_header_id"] = this.drwCurrentSmClaim["claim_header_id"];
                            rowNew["so_no"] = row["so_no"].ToString();
                            rowNew["po_no"] = row["po_no"].ToString();
                            // The picker's cust_id and cust_name columns fill the line's supplier
                            // fields.
                            rowNew["supplier_id"] = row["cust_id"].ToString();
                            rowNew["supplier_name"] = row["cust_name"].ToString();
                            rowNew["linkman_id"] = row["linkman_id"].ToString();
                            rowNew["linkman_name"] = row["linkman_name"].ToString();
                            rowNew["bill_qc_name"] = row["bill_qc_name"].ToString();
                            rowNew["sku_id"] = row["sku_id"].ToString();
                            rowNew["sku_name_en"] = row["sku_name_en"].ToString();
                            rowNew["sku_name_cn"] = row["sku_name_cn"].ToString();
                            rowNew["materials"] = row["materials"].ToString();
                            rowNew["sku_model"] = row["sku_model"].ToString();
                            rowNew["sku_model_cn"] = row["sku_model_cn"].ToString();
                            rowNew["length_uom"] = row["length_uom"];
                            rowNew["quantity_uom"] = row["quantity_uom"];
                            rowNew["length"] = row["length"];
                            rowNew["width"] = row["width"];
                            rowNew["height"] = row["height"];

                            // The shipped quantity and price come from the picker's quantity and
                            // price columns. The project columns are copied as they stand, so a
                            // line appears under a project only if its project_type is 'S' and its
                            // project_id matches.
                            rowNew["ship_quantity"] = row["quantity"].ToString();
                            rowNew["ship_price"] = row["price"];
                            rowNew["project_type"] = row["project_type"];
                            rowNew["project_title"] = row["project_title"];
                            rowNew["project_id"] = row["project_id"];
                            rowNew["remark"] = row["remark"];
                            rowNew["pcs"] = row["pcs"];
                            rowNew["length_total"] = row["length_total"];
                            rowNew["area"] = row["area"];
                            rowNew["volume"] = row["volume"];
                            rowNew["cai"] = row["cai"];
                            rowNew["item"] = row["item"];
                            rowNew["single_cai"] = row["single_cai"];
                            rowNew["ship_header_no"] = row["ship_header_no"];
                            rowNew["po_sku_id"] = row["po_sku_id"];
                            rowNew["so_sku_id"] = row["so_sku_id"];
                            DsSmClaimHeader.Tables["sm_claim_detail"].Rows.Add(rowNew);

                        }

                        catch
                        {
                        }
                    }

                }

                // The controls are refreshed even when the picker was cancelled.
                RefreshControlState();
            }
            catch (Exception e)
            {
                CMsgUtil.ShowError(e.ToString());
                
            }
        }


        /// <summary>
        /// 计算检验明细的总单价与总金额
        /// </summary>
        private void TotalClaimAmount()
        {
            // Runs only when project rows exist. It sums claim_price, claim_amount and
            // total_amount over the rows the goods grid shows, counting blank cells as zero, and
            // writes the results to the focused project row.
            decimal claimPrice = 0;
            decimal claimAmount=0;
            decimal totalAmount = 0;
            if (grvProject.RowCount > 0)
            {
                DataRow drwProject=grvProject.GetDataRow(grvProject.FocusedRowHandle);
                for (int i = 0; i < grvSku.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["claim_price"].ToString()))
                        claimPrice = claimPrice + Convert.ToDecimal(grvSku.GetDataRow(i)["claim_price"].ToString());

                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["claim_amount"].ToString()))
                        claimAmount = claimAmount + Convert.ToDecimal(grvSku.GetDataRow(i)["claim_amount"].ToString());

                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["total_amount"].ToString()))
                        totalAmount = totalAmount + Convert.ToDecimal(grvSku.GetDataRow(i)["total_amount"].ToString());

                }

                // A project's price is the sum of its lines' claim amounts (the price of one set,
                // as the shipment editor prices a project). A sum of zero leaves the project's
                // existing value untouched, so zero cannot overwrite a value the user typed.
                if (claimAmount != 0) { drwProject["claim_price"] = claimAmount;}
                // total_amount follows the same rule as claim_price: a zero sum keeps the
                // project's existing value.
                if (totalAmount != 0) { drwProject["total_amount"] = totalAmount; }
                // claim_amount is then claim_quantity × claim_price, with a blank counted as zero,
                // and it is written even when the result is zero. Quantity 2 and a price of 150
                // (from lines of 100 and 50) give 300; a blank quantity gives 0.
                drwProject["claim_amount"]=(Convert.ToDecimal(string.IsNullOrEmpty(drwProject["claim_quantity"].ToString())?0:drwProject["claim_quantity"]) * Convert.ToDecimal(string.IsNullOrEmpty(drwProject["claim_price"].ToString())?0:drwProject["claim_price"]));

                // EndEdit commits the values just written to the project row.
                drwProject.EndEdit();
            }
        

        }

        /// <summary>
        /// 计算检验明细的明细数量信息
        /// </summary>
        private void TotalClaimSku()
        {
            // Works like TotalClaimAmount for the quantity columns. Each column is summed over the
            // rows the goods grid shows, and the sum replaces the project's value only when it is
            // nonzero: lines with pcs 10 and 5 set the project's pcs to 15, while all-blank area
            // cells leave its area unchanged.
            decimal pcs = 0, total = 0,area=0,volume=0,cai=0;


            if (grvProject.RowCount > 0)
            {
                DataRow drwProject = grvProject.GetDataRow(grvProject.FocusedRowHandle);

                for (int i = 0; i < grvSku.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["pcs"].ToString()))
                        pcs += Convert.ToDecimal(grvSku.GetDataRow(i)["pcs"].ToString());

                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["length_total"].ToString()))
                        total += Convert.ToDecimal(grvSku.GetDataRow(i)["length_total"].ToString());

                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["area"].ToString()))
                        area += Convert.ToDecimal(grvSku.GetDataRow(i)["area"].ToString());

                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["volume"].ToString()))
                        volume += Convert.ToDecimal(grvSku.GetDataRow(i)["volume"].ToString());

                    if (!string.IsNullOrEmpty(grvSku.GetDataRow(i)["cai"].ToString()))
                        cai += Convert.ToDecimal(grvSku.GetDataRow(i)["cai"].ToString());

                }

                if (pcs != 0) { drwProject["pcs"] = pcs; }
                if (total != 0) { drwProject["length_total"] = total; }
                if (area != 0) { drwProject["area"] = area; }
                if (volume != 0) { drwProject["volume"] = volume; }
                if (cai != 0) { drwProject["cai"] = cai; }
                drwProject.EndEdit();
            }

        }

        #endregion

        #region 事件
        /// <summary>
        /// 检验项目表的当前行发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvProject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            #region
            // GetDataRow returns null for a handle that is not a data row, so the filter changes
            // only when a real project row gains focus in a grid that has rows.
            if (grvProject.GetDataRow(e.FocusedRowHandle) != null && grvProject.RowCount > 0)
            {
                if (grvProject.FocusedRowHandle < 0)
                {
                    // "1<>1" is false for every row, so the goods list becomes empty.
                    this.dvList.RowFilter = "1<>1";
                    return;
                }

                //获取指定产品的具体明细信息
                this.dvList.RowFilter = "project_type='S' and project_id='" + grvProject.GetDataRow(grvProject.FocusedRowHandle)["project_id"].ToString() + "'";

            }
            #endregion
        }

       
        /// <summary>
        /// 出货单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtInvoiceNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                
                // The picker supplies the shipment id, which is used for both the header lookup
                // and the detail lookup below.
                string shipHeaderID="";
                // The picker is disposed once the if statement finishes.
                using (FrmSelectSmInvoiceNo frm = new FrmSelectSmInvoiceNo())
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    shipHeaderID = frm.ShipHeaderID;
                    DataSet dsShipHeader = bizShipHeader.SelectById(shipHeaderID);
                    // Header fields are copied only when the shipment is found; otherwise the
                    // claim keeps its previous values.
                    if (dsShipHeader != null && dsShipHeader.Tables.Count>0 && dsShipHeader.Tables[0].Rows.Count>0)
                    {
                        this.drwCurrentSmClaim["invoice_no"] = dsShipHeader.Tables[0].Rows[0]["invoice_no"].ToString();
                        this.drwCurrentSmClaim["ship_header_no"] = dsShipHeader.Tables[0].Rows[0]["ship_header_no"].ToString();
                        this.drwCurrentSmClaim["ship_id"] = dsShipHeader.Tables[0].Rows[0]["ship_header_id"].ToString();
                        this.drwCurrentSmClaim["so_no"] = dsShipHeader.Tables[0].Rows[0]["so_no"].ToString();
                        this.drwCurrentSmClaim["cust_id"] = dsShipHeader.Tables[0].Rows[0]["cust_id"].ToString();
                        this.drwCurrentSmClaim["cust_name"] = dsShipHeader.Tables[0].Rows[0]["cust_name"].ToString();
                        this.drwCurrentSmClaim["cust_tel"] = dsShipHeader.Tables[0].Rows[0]["cust_tel"].ToString();
                        this.drwCurrentSmClaim["cust_fax"] = dsShipHeader.Tables[0].Rows[0]["cust_fax"].ToString();
                        this.drwCurrentSmClaim["cust_zip"] = dsShipHeader.Tables[0].Rows[0]["cust_zip"].ToString();
                        this.drwCurrentSmClaim["cust_email"] = dsShipHeader.Tables[0].Rows[0]["cust_email"].ToString();
                        this.drwCurrentSmClaim["cust_address"] = dsShipHeader.Tables[0].Rows[0]["cust_address"].ToString();
                        this.drwCurrentSmClaim["ship_amount"] = dsShipHeader.Tables[0].Rows[0]["ship_amount"].ToString();
                        this.drwCurrentSmClaim["ship_currency"] = dsShipHeader.Tables[0].Rows[0]["ship_currency"].ToString();

                        // The claim currency starts out as the shipment currency and can still be
                        // changed in its editor while the claim is unchecked.
                        this.drwCurrentSmClaim["claim_currency"] = dsShipHeader.Tables[0].Rows[0]["ship_currency"].ToString();
                        this.drwCurrentSmClaim["signer_company_name"] = dsShipHeader.Tables[0].Rows[0]["signer_company_name"].ToString();
                        this.drwCurrentSmClaim["signer_email"] = dsShipHeader.Tables[0].Rows[0]["signer_email"].ToString();
                        this.drwCurrentSmClaim["signer_fax"] = dsShipHeader.Tables[0].Rows[0]["signer_fax"].ToString();
                        this.drwCurrentSmClaim["signer_id"] = dsShipHeader.Tables[0].Rows[0]["signer_id"].ToString();
                        this.drwCurrentSmClaim["signer_name"] = dsShipHeader.Tables[0].Rows[0]["signer_name"].ToString();
                        this.drwCurrentSmClaim["signer_office_id"] = dsShipHeader.Tables[0].Rows[0]["signer_office_id"].ToString();
                        this.drwCurrentSmClaim["signer_office_name"] = dsShipHeader.Tables[0].Rows[0]["signer_office_name"].ToString();
                        this.drwCurrentSmClaim["signer_tel"] = dsShipHeader.Tables[0].Rows[0]["signer_tel"].ToString();
                        this.drwCurrentSmClaim["signer_zip"] = dsShipHeader.Tables[0].Rows[0]["signer_zip"].ToString();
                        this.drwCurrentSmClaim["signer_address"] = dsShipHeader.Tables[0].Rows[0]["signer_address"].ToString();
                    }

                    

                    #region 汇率
                    // Dates, rates and amounts are read from the first shipment detail row only. A
                    // shipment with no detail rows leaves the previous values in place.
                    DataSet dsShipDetail = this.bizShipDetail.SelectByField("ship_header_id",shipHeaderID);

                    if (dsShipDetail != null && dsShipDetail.Tables.Count > 0 && dsShipDetail.Tables[0].Rows.Count > 0)
                    {

                        this.drwCurrentSmClaim["ship_date"] = dsShipDetail.Tables[0].Rows[0]["ship_date"].ToString();

                        this.drwCurrentSmClaim["sm_rate_to_rmb"] = dsShipDetail.Tables[0].Rows[0]["rate_to_rmb"].ToString();
                        this.drwCurrentSmClaim["sm_amount_rmb"] = dsShipDetail.Tables[0].Rows[0]["amount_rmb"].ToString();

                        this.drwCurrentSmClaim["sm_rate_to_usd"] = dsShipDetail.Tables[0].Rows[0]["rate_to_usd"].ToString();
                        this.drwCurrentSmClaim["sm_amount_usd"] = dsShipDetail.Tables[0].Rows[0]["amount_usd"].ToString();                        
                        
                    }


                    #endregion

                }

            }
            catch (Exception ex)
            {
                // The full exception text is shown, and the header keeps any fields already copied
                // before the failure.
                CMsgUtil.ShowError(ex.ToString());
            }
        }

        /// <summary>
        /// 表改变事件
        /// </summary>
        /// <remarks>
        /// 表的某列发生改变时，设置编辑标志
        /// </remarks>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            // The first column change marks the form as changed, which CanClose checks before
            // prompting, and then unsubscribes from both tables so later edits do not call this
            // again. Removing a new delegate works because delegates compare equal by target and
            // method.
            bChanged = true;
            //移除修改事件
            this.DsSmClaimHeader.Tables["sm_claim_detail"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
            this.DsSmClaimHeader.Tables["sm_claim_header"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);

        }



        /// <summary>
        /// 切换附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbcDetail_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Attachments reload only for a saved claim, and only when the page captioned 相关文档 is
            // selected; the match is on the caption text, so renaming that tab stops the reload.
            if (e.Page.Text == "相关文档" && !IsNew)
            {
                this.ctlAttachment.GetAttachmentInfo(this.currentSmClaimID, drwCurrentSmClaim, IsCheck);
            }
        }
        #endregion
        #endregion
    }

}
