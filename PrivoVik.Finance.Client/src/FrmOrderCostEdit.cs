/*
 * Edits one receivable record, held as row 0 of a CDsFiOrderCost dataset whose columns are bound
 * to the editors. LoadData parses its argument string and then creates a blank row, loads a record
 * through the IBizOrderCostOp object, creates a row with an auto-built number, or copies a record
 * as new. Save, delete, approve and unapprove each pass the dataset to the same object's Update
 * and call AcceptChanges only after it succeeds. RefreshControlState then recomputes the buttons
 * and editors from IsEmpty, IsNew, IsReadOnly and IsCheck. CanClose runs before a row is replaced
 * and asks whether to save or discard pending edits, and column-change handlers keep derived
 * fields in step.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Client;
using System.Collections.Generic;
 

namespace PrivoVik.Finance.Client
{
    public partial class FrmOrderCostEdit : frmBase
    {
        /// <summary>
        /// Set true by AddNewRow and false after a successful save or an EDIT load;
        /// RefreshControlState uses it to keep delete, approve, unapprove, print and schedule
        /// disabled for a row that has never been saved.
        /// </summary>
        private bool IsNew = true;
        public FrmOrderCostEdit()
            : base()
        {
            InitializeComponent();
        }

        #region 属性
        private IBizOrderCostOp mBizOrderInfo;
        /// <summary>
        /// Created on first access through CApp.CreateObject from a server type name and cached
        /// afterwards; the as-cast yields null if the created object does not implement
        /// IBizOrderCostOp.
        /// </summary>
        private IBizOrderCostOp BizOrderInfo
        {
            get
            {
                if (mBizOrderInfo == null)
                {
                    mBizOrderInfo = (CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp") as IBizOrderCostOp);
                }
                return mBizOrderInfo;
            }
        }
        /// <summary>
        /// Backing field for the lazily created customer business object; GetNo uses that object to
        /// read one customer row by the key shown in lkpClientName.
        /// </summary>
        private IBizBase m_bizCust;
        /// <summary>
        /// 客户操作对象
        /// </summary>
        private IBizBase bizCust
        {
            get
            {
                if (m_bizCust == null)
                {
                    m_bizCust = CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust") as IBizBase;
                }
                return m_bizCust;
            }
        }
        /// <summary>
        /// 当前数据行
        /// </summary>
        private DataRow CurrentRow
        {
            // The form works only on row 0 of the first table, and this returns null when that
            // table has no rows, so callers that index it directly depend on a row being present.
            get
            {
                if (DsFiOrderCost.Tables[0].Rows.Count < 1)
                {
                    return null;
                }
                return this.DsFiOrderCost.Tables[0].Rows[0];
            }
        }
        private CDsFiOrderCost dsFiOrderCost;
        /// <summary>
        /// Created on first use, so the first caller (SetDataBinding through this property) decides
        /// when the dataset exists; later code that uses the dsFiOrderCost field directly relies on
        /// that having happened.
        /// </summary>
        private CDsFiOrderCost DsFiOrderCost
        {
            get
            {
                if (dsFiOrderCost == null)
                {
                    dsFiOrderCost = new CDsFiOrderCost();
                }
                return dsFiOrderCost;
            }
        }
        private PrivoVik.BaseData.Client.FrmRelateSchedule frmRelateSchedule;
        private PrivoVik.BaseData.Client.FrmRelateSchedule FrmRelateSchedule
        {
            get
            {
                // One schedule form is kept for the lifetime of this form and tagged with the
                // business type "fi.OrderCost" once, at creation.
                if (this.frmRelateSchedule == null)
                {
                    this.frmRelateSchedule = new PrivoVik.BaseData.Client.FrmRelateSchedule();
                    this.frmRelateSchedule.BizType = "fi.OrderCost";
                }
                return this.frmRelateSchedule;
            }
        }
        private FrmSelectShipNo frmSelectShipNo;
        private FrmSelectShipNo FrmSelectShipNo
        {
            get
            {
                // The selection dialog is reused, and btnSelectShipNo_Click reads its drSelected
                // row after ShowDialog returns OK.
                if (this.frmSelectShipNo == null)
                {
                    this.frmSelectShipNo = new FrmSelectShipNo();
                }
                return this.frmSelectShipNo;
            }
        }
        /// <summary>
        /// 是否为空数据
        /// </summary>
        private bool IsEmpty
        {
            get
            {
                // Counts InnerTable rows, while CurrentRow reads Tables[0]; the other methods use
                // both views of the same single-row data.
                return this.DsFiOrderCost.InnerTable.Rows.Count < 1;
            }
        }
        private bool isCheck = false;
        /// <summary>
        /// 是否已审核
        /// </summary>
        private bool IsCheck
        {
            get
            {
                // With no row this is false; otherwise the getter recomputes the value from
                // check_user_id on every read, so a non-null check_user_id means approved and the
                // setter only writes the backing field.
                if (CurrentRow == null)
                {
                    return false;
                }
                isCheck = CurrentRow["check_user_id"] == DBNull.Value ? false : true;
                return isCheck;
            }
            set
            {
                isCheck = value;
            }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        private bool IsReadOnly = false;

        /// <summary>
        /// Set by btnSelectShipNo_Click to the row's amount after a shipment is chosen, with 0 when
        /// the column is DBNull.
        /// </summary>
        private decimal amount = 0.0m;


        private bool isCost = false;
        #endregion

        #region 初始化方法
        public override void Init(string args)
        {
            // Order matters: the base initialisation runs first, then CheckToolStripPermission
            // receives the form's Tag, which the designer sets to "FrmOrderCostEdit", then
            // bindings are created before the events are wired.
            base.Init(args);
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlbOperator);
            SetDataBinding();//设置databing属性
            InitEvent();
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Each += adds another subscription, so InitEvent must run once per form instance or
            // every handler would fire twice.
            this.btnSelectShipNo.Click += new EventHandler(btnSelectShipNo_Click);

            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnUnConfirm.Click += new EventHandler(btnUnConfirm_Click);
            this.btnSchedule.Click += new EventHandler(btnSchedule_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            // This handler detaches itself while it runs so that its own writes do not re-enter
            // it, and AddNewRow also detaches it while filling default values.
            this.DsFiOrderCost.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(InnerTable_ColumnChanged);
            this.spnAmount.Leave += new EventHandler(spnAmount_Leave);
            this.spePreReceiveAmount.Leave += new EventHandler(spePreReceiveAmount_Leave);

            // The sales order editor's click opens the sales order picker, which fills the order,
            // customer and advance amounts on the current row.
            this.btnSoNo.Click += new EventHandler(speSoNo_Click);

        }

        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Each data member is "fi_order_cost.<column>" on the dataset, so every control
            // follows that table's current position, which is row 0 here; reaching the dataset
            // through the property also creates it.
            this.txtCostNo.DataBindings.Add("EditValue", this.DsFiOrderCost, "fi_order_cost.cost_no");
            this.dteBillDate.DataBindings.Add("Value", this.DsFiOrderCost, "fi_order_cost.date");
            this.dteReceiveDeadLine.DataBindings.Add("Value", this.DsFiOrderCost, "fi_order_cost.deadline_date");
            this.txtShipNo.DataBindings.Add("EditValue", this.DsFiOrderCost, "fi_order_cost.ship_header_no");
            this.dteLoadingDate.DataBindings.Add("Value", this.DsFiOrderCost, "fi_order_cost.loaddate");
            // Lookup editors are bound twice, KeyValue to the id column and TextValue to the name
            // column, so both the id and the display name are written back to the row.
            this.lkpClientName.DataBindings.Add("KeyValue", this.DsFiOrderCost, "fi_order_cost.cust_id");
            this.lkpClientName.DataBindings.Add("TextValue", this.DsFiOrderCost, "fi_order_cost.cust_name");
            this.lkpPromisePerson.DataBindings.Add("KeyValue", this.DsFiOrderCost, "fi_order_cost.op_user_id");
            this.lkpPromisePerson.DataBindings.Add("TextValue", this.DsFiOrderCost, "fi_order_cost.op_user_name");
            this.spnAmount.DataBindings.Add("EditValue", this.DsFiOrderCost, "fi_order_cost.amount");
            this.lkpMoneyKind.DataBindings.Add("KeyValue", this.DsFiOrderCost, "fi_order_cost.currency");
            this.lkpGatheringMode.DataBindings.Add("KeyValue", this.DsFiOrderCost, "fi_order_cost.payterm");
            this.dteReceivePayDate.DataBindings.Add("Value", this.DsFiOrderCost, "fi_order_cost.receive_date");
            this.speReceiveAmount.DataBindings.Add("EditValue", this.DsFiOrderCost, "fi_order_cost.receive_amount");
            this.dtePreReceiveDate.DataBindings.Add("Value", this.DsFiOrderCost, "fi_order_cost.pre_receive_date");
            this.spePreReceiveAmount.DataBindings.Add("EditValue", this.DsFiOrderCost, "fi_order_cost.pre_receive_amount");
            this.txtRemark.DataBindings.Add("Text", this.DsFiOrderCost, "fi_order_cost.remark");
            this.lkpInputUser.DataBindings.Add("KeyValue", this.DsFiOrderCost, "fi_order_cost.create_user_id");
            this.lkpInputUser.DataBindings.Add("TextValue", this.DsFiOrderCost, "fi_order_cost.create_user_name");
            this.dteInput.DataBindings.Add("Value", this.DsFiOrderCost, "fi_order_cost.create_date");
            this.lkpConfirmUser.DataBindings.Add("KeyValue", this.DsFiOrderCost, "fi_order_cost.check_user_id");
            this.lkpConfirmUser.DataBindings.Add("TextValue", this.DsFiOrderCost, "fi_order_cost.check_user_name");
            this.dteConfirm.DataBindings.Add("Value", this.DsFiOrderCost, "fi_order_cost.check_date");

            // The remaining bindings use the dsFiOrderCost field directly; this works because the
            // first binding above already created the dataset through the property.
            this.btnSoNo.DataBindings.Add("Text", this.dsFiOrderCost, "fi_order_cost.sale_order_no");
            this.spnPreReceiveAllAmount.DataBindings.Add("EditValue", this.dsFiOrderCost, "fi_order_cost.pre_receive_all_amount");
            this.luePreReceiveCurrency.DataBindings.Add("KeyValue", this.dsFiOrderCost, "fi_order_cost.pre_receive_currency");
            this.luePreReceiveAllAmountCurrency.DataBindings.Add("KeyValue", this.dsFiOrderCost, "fi_order_cost.pre_receive_all_amount_currency");
            this.speUnReceiveAmount.DataBindings.Add("EditValue", this.DsFiOrderCost, "fi_order_cost.un_receive_amount");
            this.txtInvoiceNo.DataBindings.Add("EditValue", this.dsFiOrderCost, "fi_order_cost.invoice_no");
            this.chkCostFinishFlag.DataBindings.Add("EditValue", this.dsFiOrderCost, "fi_order_cost.cost_finish_flag");
            this.lueReceiveType.DataBindings.Add("KeyValue", this.DsFiOrderCost, "fi_order_cost.receive_type");
            this.txtBillNo.DataBindings.Add("EditValue", this.dsFiOrderCost, "fi_order_cost.bill_no");
            this.txtAllocateNo.DataBindings.Add("EditValue", this.dsFiOrderCost, "fi_order_cost.allocation_no");

        }
        #endregion

        #region 用户按钮
        /// <summary>
        /// 保存前检查状态
        /// </summary>
        /// <returns></returns>
        private bool IsSave()
        {
            if (!IsEmpty)
            {
                // Pushes any value still held in a bound editor into the row first; without this,
                // HasChanges could be false for an edit the user has just typed.
                EndCurrentEdit();
                if (!this.dsFiOrderCost.HasChanges())
                {
                    // No pending changes counts as a successful save, so callers such as Save
                    // still report success.
                    return true;
                }
                // A cost number is drawn from the "cost_no" sequence for the session's office only
                // at save time; the second check below also fills a loaded row whose number box is
                // empty.
                if (CurrentRow.RowState == DataRowState.Added && CurrentRow["cost_no"].ToString() == "") //新增是CostId未生成
                {
                    CurrentRow["cost_no"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("cost_no", PrivoVik.Common.CApp.CurrentSession.OfficeID, string.Empty);
                    CurrentRow.EndEdit();
                }
                if (string.IsNullOrEmpty(this.txtCostNo.Text))
                {
                    CurrentRow["cost_no"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("cost_no", PrivoVik.Common.CApp.CurrentSession.OfficeID, string.Empty);
                    CurrentRow.EndEdit();
                }
                // BeginException returns a token that must be passed to EndException on success or
                // to ShowError on failure.
                int iExecutedRow = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    // Only the changed rows go to the server; AcceptChanges follows so that the
                    // next HasChanges is false. On failure the changes stay pending, the method
                    // returns false, and the user can save again.
                    this.BizOrderInfo.Update(this.DsFiOrderCost.GetChanges());
                    this.DsFiOrderCost.AcceptChanges();
                    PrivoVik.Client.Common.Client.CExceptionUtil.EndException(iExecutedRow);
                    IsNew = false;

                }
                catch (Exception ex)
                {
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(iExecutedRow, ex);
                    return false;
                }

                // Reached only after a successful update, so IsNew is already false and delete,
                // approve, print and schedule become available.
                this.RefreshControlState();
            }
            return true;
        }



        /// <summary>
        /// 新增数据
        /// </summary>
        private void AddNewRow()
        {
            // CanClose runs first, so unsaved edits on the old row are saved or discarded before
            // Clear removes it; if the user cancels, nothing changes.
            if (CanClose())
            {
                this.DsFiOrderCost.Clear();
                // Detached while the defaults are assigned so that filling the new row does not
                // run the payterm, ship number or amount logic in InnerTable_ColumnChanged.
                this.DsFiOrderCost.InnerTable.ColumnChanged -= InnerTable_ColumnChanged;
                DataRow newRow = this.DsFiOrderCost.InnerTable.NewRow();
                // The new row gets a fresh id from CUtil.NewId, the session user as creator and
                // the server clock as creation time; cost_no stays empty until IsSave fills it.
                newRow["cost_id"] = CUtil.NewId();
                newRow["create_user_id"] = CApp.CurrentSession.UserId;
                newRow["create_user_name"] = CApp.CurrentSession.UserName;
                newRow["create_date"] = CCltUtil.GetServerTime();
                newRow.EndEdit();
                this.DsFiOrderCost.InnerTable.Rows.Add(newRow);
                this.DsFiOrderCost.InnerTable.ColumnChanged += InnerTable_ColumnChanged;
                IsNew = true;
                IsReadOnly = false;
                this.RefreshControlState();
            }
        }

        public override bool CanClose()
        {
            //current only single row
            if (IsEmpty)
            {
                return true;
            }
            // bChanged becomes true on the first column change after LoadData armed Table_Changed;
            // until then the form closes or reloads without a prompt.
            if (!bChanged)
            {
                return true;
            }
            if (this.dsFiOrderCost.HasChanges())
            {
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    // Yes returns IsSave's result directly, so base.CanClose is not consulted on
                    // that path and a failed save blocks the close.
                    return IsSave();
                }
                else if (dr == DialogResult.No)
                {
                    // No discards every pending change in the dataset; for a row that was only
                    // added, RejectChanges removes the row entirely.
                    this.dsFiOrderCost.RejectChanges();
                }
                else
                {
                    return false;
                }
            }
            return base.CanClose();
        }


        /// <summary>
        /// 审核 或  取消审核
        /// </summary>
        /// <param name="confirm"></param>
        private void ConfirmSample(bool confirm)
        {
            //保存
            if (CanClose() && !IsEmpty)
            {
                // Runs only after CanClose has saved or discarded pending edits and a row exists;
                // EndException is called with the token before either update, and a failure below
                // is passed to ShowError with the same token.
                int iExecutedRow = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    PrivoVik.Client.Common.Client.CExceptionUtil.EndException(iExecutedRow);

                    //审核
                    if (confirm)
                    {
                        // Approval writes the session user and the server time into the three
                        // check columns, sends the whole dataset to Update, and then locks the
                        // form through IsReadOnly.
                        CurrentRow.BeginEdit();
                        CurrentRow["check_user_id"] = CApp.CurrentSession.UserId;
                        CurrentRow["check_user_name"] = CApp.CurrentSession.UserName;
                        CurrentRow["check_date"] = CCltUtil.GetServerTime();
                        CurrentRow.EndEdit();

                        this.BizOrderInfo.Update(this.DsFiOrderCost);
                        this.DsFiOrderCost.AcceptChanges();

                        //reset state
                        this.IsCheck = true;
                        this.IsReadOnly = true;
                        this.RefreshControlState();
                        CMsgUtil.ShowMessage("审核成功！");
                    }
                    //取消审核
                    else
                    {
                        // Clearing check_user_id to DBNull is what makes IsCheck read false from
                        // then on, since the getter derives it from that column.
                        CurrentRow.BeginEdit();
                        CurrentRow["check_user_id"] = DBNull.Value;
                        CurrentRow["check_user_name"] = DBNull.Value;
                        CurrentRow["check_date"] = DBNull.Value;
                        CurrentRow.EndEdit();

                        this.BizOrderInfo.Update(this.DsFiOrderCost);
                        this.DsFiOrderCost.AcceptChanges();

                        //reset state
                        this.IsCheck = false;
                        this.IsReadOnly = false;

                        this.RefreshControlState();
                        CMsgUtil.ShowMessage("撤销审核成功！");
                    }
                }
                catch (Exception ex)
                {
                    // Rolls the row back to its last accepted values, including the check columns,
                    // so the form does not show an approval that the server did not store.
                    this.DsFiOrderCost.RejectChanges();
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(iExecutedRow, ex);
                }
            }

        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            // The record is deleted only after a non-empty row and a Yes answer.
            if (IsEmpty)
            {
                return;
            }

            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Delete marks the row as deleted. Update sends the delete to the server, and
            // AcceptChanges then removes the row, which leaves the form empty. If the update
            // fails, RejectChanges restores the row.
            CurrentRow.Delete();
            int iExecutedRow = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
            try
            {
                this.BizOrderInfo.Update(DsFiOrderCost);
                this.DsFiOrderCost.AcceptChanges();
                PrivoVik.Client.Common.Client.CExceptionUtil.EndException(iExecutedRow);
                CMsgUtil.ShowMessage("删除成功");
            }
            catch (Exception exp)
            {
                this.DsFiOrderCost.RejectChanges();
                PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(iExecutedRow, exp);
            }
            // Runs whether or not the delete succeeded; after a successful delete IsEmpty is true
            // and every button and group box is disabled.
            this.RefreshControlState();
        }
        /// <summary>
        /// 结束当前Form中正在编辑的数据行
        /// </summary>
        private void EndCurrentEdit()
        {
            // Looks up the binding manager for the dataset and the inner table's name and commits
            // its pending edit only when it has at least one row.
            BindingManagerBase manager = this.BindingContext[this.DsFiOrderCost, this.DsFiOrderCost.InnerTable.TableName];
            if (manager != null && manager.Count > 0)
            {
                manager.EndCurrentEdit();
            }
        }
        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            // If CanClose refuses, nothing is loaded, but the Table_Changed rewiring at the end
            // still runs.
            if (CanClose())
            {
                base.LoadData(args);
                IsReadOnly = false;
                // The argument string is parsed into a Hashtable; the keys read are "action",
                // "costid", "orderid" and "isreadonly", and a missing key leaves its value empty.
                Hashtable htArgs = CUtil.ParseFormArgs(args);
                string strAction = "";
                if (htArgs.Contains("action"))
                {
                    strAction = htArgs["action"].ToString();
                }
                string costId = "";
                if (htArgs.Contains("costid"))
                {
                    costId = htArgs["costid"].ToString();
                }
                string orderId = "";
                if (htArgs.Contains("orderid"))
                {
                    orderId = htArgs["orderid"].ToString();
                }
                // The action is compared in upper case, so "edit" and "EDIT" behave the same; an
                // unknown or empty action leaves the current data in place.
                switch (strAction.ToUpper())
                {
                    case "NEW":
                        this.AddNewRow();
                        break;
                    case "EDIT":
                        {
                            if (htArgs.Contains("isreadonly"))
                            {

                                this.ReadOnly(true);
                                // Whenever the key is present, the receive editors are enabled and
                                // the four buttons are disabled; IsReadOnly becomes true only when
                                // the value equals "true" ignoring case.
                                IsReadOnly = htArgs["isreadonly"].ToString().ToLower() == "true" ? true : false;
                                this.btnSave.Enabled = this.btnDelete.Enabled = this.btnConfirm.Enabled = this.btnCancel.Enabled = false;  //设置审核和和其他操作不可用
                            }
                            IsNew = false;
                            // SearchData ends with RefreshControlState, which recomputes these
                            // buttons from IsReadOnly, IsCheck and IsNew.
                            this.SearchData(costId);
                        }
                        break;
                    case "AUTO":
                        // AUTO uses the orderid argument, while COPY and EDIT use costid.
                        this.AddNewRowAuto(orderId);
                        break;
                    case "COPY":
                        this.CopyData(costId);
                        break;
                }
            }
            // Removing before adding keeps exactly one Table_Changed subscription across repeated
            // LoadData calls, since removing a handler that is not attached does nothing;
            // re-adding also re-arms it after it has detached itself.
            dsFiOrderCost.Tables["fi_order_cost"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsFiOrderCost.Tables["fi_order_cost"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
        }

       
        /// <summary>
        /// 设置只读
        /// </summary>
        private void ReadOnly(bool Flag)
        {

            // Sets Enabled on the receive date and received amount editors to Flag, so true
            // enables them and false disables them; the designer starts the received amount editor
            // disabled.
            if (Flag)
            {
                dteReceivePayDate.Enabled = speReceiveAmount.Enabled = Flag;
            }
            else
            {
                dteReceivePayDate.Enabled = speReceiveAmount.Enabled = false;
            }



        }


        private void RefreshControlState()
        {
            // With no row everything is disabled, including both group boxes, so no editor can
            // write into a missing row.
            if (IsEmpty)
            {
                this.btnDelete.Enabled = this.btnSave.Enabled = this.btnCancel.Enabled = grbHeader.Enabled = grbDetail.Enabled = btnUnConfirm.Enabled = btnSchedule.Enabled = btnPrint.Enabled = btnSchedule.Enabled = btnConfirm.Enabled = false;
            }
            else
            {
                // Everything is first switched on and then narrowed. For example, a loaded,
                // approved record (IsNew false, IsCheck true, IsReadOnly false) ends with save,
                // cancel, delete and approve off, the editors read-only, and unapprove, print and
                // schedule on.
                this.btnDelete.Enabled = this.btnSave.Enabled = this.btnCancel.Enabled = grbHeader.Enabled = grbDetail.Enabled = btnUnConfirm.Enabled = btnSchedule.Enabled = btnPrint.Enabled = btnSchedule.Enabled = btnConfirm.Enabled = true;
                this.btnSave.Enabled = this.btnCancel.Enabled = (!IsReadOnly) && (!IsCheck);
                this.btnDelete.Enabled = (!IsReadOnly) && (!IsCheck) && (!IsNew);
                lueReceiveType.ReadOnly = luePreReceiveCurrency.ReadOnly = this.txtCostNo.Properties.ReadOnly = this.dteBillDate.Properties.ReadOnly
                = this.dteReceiveDeadLine.Properties.ReadOnly = this.txtShipNo.Properties.ReadOnly = this.dteLoadingDate.Properties.ReadOnly
                = this.lkpClientName.Properties.ReadOnly = this.lkpPromisePerson.Properties.ReadOnly = this.spePreReceiveAmount.Properties.ReadOnly
                = this.speReceiveAmount.Properties.ReadOnly = this.spnAmount.Properties.ReadOnly = this.lkpMoneyKind.Properties.ReadOnly
                = this.lkpGatheringMode.Properties.ReadOnly = this.dteReceivePayDate.Properties.ReadOnly = this.dtePreReceiveDate.Properties.ReadOnly
                = this.spePreReceiveAmount.Properties.ReadOnly = this.txtRemark.Properties.ReadOnly
                = IsReadOnly || IsCheck;
                this.btnNew.Enabled = this.btnClose.Enabled = true;
                this.btnSelectShipNo.Enabled = !IsReadOnly && !IsCheck;
                this.btnConfirm.Enabled = !IsCheck && !IsNew;
                this.btnUnConfirm.Enabled = IsCheck && !IsNew;

                this.btnPrint.Enabled = this.btnSchedule.Enabled = !IsNew;
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void Save()
        {
            // An empty form returns silently; otherwise the success message appears whenever
            // IsSave returns true, including when there was nothing to save.
            if (IsEmpty)
            {
                return;
            }
            if (this.IsSave())
            {
                CMsgUtil.ShowMessage("保存成功", MessageBoxButtons.OK);
            }
        }
        private void SearchData(string orderid)
        {
            // A null or empty id returns without touching the current data.
            if (orderid == null || orderid == "")
            {
                return;
            }
            DataSet ds = this.BizOrderInfo.SelectById(orderid);
            // The dataset is cleared before the lookup, so a record that is not found leaves the
            // form empty behind the message rather than showing the previous record.
            this.DsFiOrderCost.Clear();
            if (ds != null && ds.Tables["fi_order_cost"].Rows.Count > 0)
            {
                this.DsFiOrderCost.Merge(ds);
            }
            else
            {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
            this.RefreshControlState();
        }

        private void AddNewRowAuto(string orderid)
        {
            // Like AddNewRow, except that InnerTable_ColumnChanged stays attached while the
            // defaults are filled and cost_no is assigned immediately instead of at save time.
            if (CanClose())
            {
                this.DsFiOrderCost.Clear();
                DataRow newRow = this.DsFiOrderCost.InnerTable.NewRow();
                newRow["cost_id"] = CUtil.NewId();
                newRow["create_user_id"] = CApp.CurrentSession.UserId;
                newRow["create_user_name"] = CApp.CurrentSession.UserName;
                newRow["create_date"] = CCltUtil.GetServerTime();
                newRow.EndEdit();
                this.DsFiOrderCost.InnerTable.Rows.Add(newRow);
                // The row is added before cost_no is assigned so that GetNo can read the new row's
                // columns through CurrentRow.
                newRow["cost_no"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("fi_costin", PrivoVik.Common.CApp.CurrentSession.OfficeID, GetNo());
                newRow.EndEdit();
                this.RefreshControlState();
            }
        }
        private string GetNo()
        {
            // Gets the numbering template for "fi_costin". When it contains a '[' after the first
            // character, the text up to the first ']' is split on '.'. For example, "X[tbl.col]"
            // gives "tbl" and "col". The bracketed text must contain a dot. A '[' at index 0, or
            // no '[' at all, returns an empty string.
            string no = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequenceid("fi_costin", PrivoVik.Common.CApp.CurrentSession.OfficeID);
            string li = "";
            if (no.IndexOf('[') > 0)
            {
                string iii = no.Substring(no.IndexOf('[') + 1, no.IndexOf(']') - no.IndexOf('[') - 1);
                string[] ii = iii.Split('.');
                // For "crm_cust_info" the value comes from the customer row selected by the
                // lookup's current key; any other table name reads the named column from the
                // form's own row.
                if (ii[0].ToString() == "crm_cust_info")
                {
                    DataSet kk = bizCust.SelectById(this.lkpClientName.KeyValue);
                    // Checks that the column exists before reading it; if it is absent the result
                    // stays empty. Rows[0] is read only when the customer lookup returned a row.
                    for (int j = 0; j < kk.Tables[0].Columns.Count; j++)
                    {
                        if (kk.Tables[0].Rows.Count > 0 && kk.Tables[0].Columns[j].ColumnName.ToString() == ii[1].ToString())
                        {
                            li = kk.Tables[0].Rows[0][ii[1].ToString()].ToString();
                            break;
                        }
                    }
                }
                else
                {
                   li= CurrentRow[ii[1].ToString()].ToString();
                }
            }
            return li;
        }

        /// <summary>
        /// Copies an existing record as a new unsaved one. It keeps every column except cost_id,
        /// cost_no, the creator fields and the approval fields. cost_no is cleared, and IsSave
        /// generates a number when cost_no is empty.
        /// </summary>
        private void CopyData(string CostId)
        {
            if (string.IsNullOrEmpty(CostId))
            {
                return;
            }

            // Reads the source record; if nothing is returned, the dataset stays cleared and the
            // form is left empty.
            string orderID = CostId;
            string newID = string.Empty;
            this.DsFiOrderCost.Clear();
            //读取所要复制的订单
            DataSet curDs = this.BizOrderInfo.SelectById(orderID);
            if (curDs != null && curDs.Tables.Count > 0 && curDs.Tables[0].Rows.Count > 0)
            {
                DataRow dr = curDs.Tables[0].Rows[0];
                // SetAdded turns the loaded row into an insert so that saving does not update the
                // source record; ADO.NET allows this only for a row in the Unchanged state, which
                // requires SelectById to return accepted rows.
                dr.SetAdded();
                dr.BeginEdit();
                newID = CUtil.NewId();
                // A fresh key, so that the inserted copy cannot collide with the source record's
                // cost_id.
                dr["cost_id"] = newID;

                #region "遍历所有列，决定哪些列需要重置"

                foreach (DataColumn dc in curDs.Tables[0].Columns)
                {
                    if (dc.ColumnName == "cost_id")
                        continue;

                    if (dc.ColumnName == "create_user_id")
                    {
                        dr[dc.ColumnName] = CApp.CurrentSession.UserId;
                    }
                    else if (dc.ColumnName == "create_user_name")
                    {
                        dr[dc.ColumnName] = CApp.CurrentSession.UserName;
                    }
                    else if (dc.ColumnName == "create_date")
                    {
                        dr[dc.ColumnName] = CCltUtil.GetServerTime();
                    }
                    else if (dc.ColumnName == "check_user_id")
                    {
                        dr[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "check_user_name")
                    {
                        dr[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "check_date")
                    {
                        dr[dc.ColumnName] = DBNull.Value;
                    }
                    else if (dc.ColumnName == "cost_no")
                    {
                        dr[dc.ColumnName] = string.Empty;
                    }
                    else
                    {
                        // Other columns are assigned their own value and so keep the source
                        // record's data.
                        dr[dc.ColumnName] = dr[dc.ColumnName];
                    }

                    // The edit begun before the loop ends on the first column; later assignments
                    // are committed one at a time.
                    dr.EndEdit();
                }

                #endregion
                // Merge brings the Added row into the form's dataset, and the next save inserts it
                // as a new record.
                this.DsFiOrderCost.Merge(curDs);
            }
        }
        #endregion
        #region 事件
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelData();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.ConfirmSample(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            // The schedule form receives the row itself, so it only runs when a row exists.
            if (this.CurrentRow != null)
            {
                this.FrmRelateSchedule.ShowForm(this.CurrentRow);
            }
        }
        /// <summary>
        /// 选择运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectShipNo_Click(object sender, EventArgs e)
        {
            // Copies the chosen shipment into the row, renaming ship_date to loaddate, so_no to
            // sale_order_no, pay_term to payterm, rake_amount to amount, invoice_currency to
            // currency and signer to op_user.
            if (this.FrmSelectShipNo.ShowDialog() == DialogResult.OK && CurrentRow != null)
            {
                this.CurrentRow.BeginEdit();
                this.CurrentRow["ship_header_id"] = this.FrmSelectShipNo.drSelected["ship_header_id"];
                this.CurrentRow["ship_header_no"] = this.FrmSelectShipNo.drSelected["ship_header_no"];
                this.CurrentRow["invoice_no"] = this.FrmSelectShipNo.drSelected["invoice_no"];
                this.CurrentRow["cust_id"] = this.FrmSelectShipNo.drSelected["cust_id"];
                this.CurrentRow["cust_name"] = this.FrmSelectShipNo.drSelected["cust_name"];
                this.CurrentRow["loaddate"] = this.FrmSelectShipNo.drSelected["ship_date"];
                this.CurrentRow["bill_no"] = this.FrmSelectShipNo.drSelected["bill_no"];
                this.CurrentRow["allocation_no"] = this.FrmSelectShipNo.drSelected["allocation_no"];
                this.CurrentRow["sale_order_no"] = this.FrmSelectShipNo.drSelected["so_no"];
                this.CurrentRow["payterm"] = this.FrmSelectShipNo.drSelected["pay_term"];
                // Each assignment raises InnerTable_ColumnChanged even inside BeginEdit. For
                // example, a rake_amount of 1000 with receive_amount 300 sets un_receive_amount to
                // 700, and the payterm assignment toggles the receive editors.
                this.CurrentRow["amount"] = this.FrmSelectShipNo.drSelected["rake_amount"];
                this.CurrentRow["currency"] = this.FrmSelectShipNo.drSelected["invoice_currency"];
                this.CurrentRow["op_user_id"] = this.FrmSelectShipNo.drSelected["signer_id"];
                this.CurrentRow["op_user_name"] = this.FrmSelectShipNo.drSelected["signer_name"];
                // receive_type is set to 2 on this path and to 1 on the sales-order path.
                this.CurrentRow["receive_type"] = 2;
                this.CurrentRow.EndEdit();
                this.amount = Convert.ToDecimal(this.CurrentRow["amount"] == DBNull.Value ? 0 : this.CurrentRow["amount"]);
            }
        }

        private void btnUnConfirm_Click(object sender, EventArgs e)
        {
            this.ConfirmSample(false);
        }

        /// <summary>
        /// 撤销当前
        /// </summary>
        private void CancelData()
        {
            // Rollback needs a row, pending changes and an OK answer. For a new row that was never
            // saved, RejectChanges removes the row and the form becomes empty and disabled.
            if (!IsEmpty && this.dsFiOrderCost.HasChanges() && CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.dsFiOrderCost.RejectChanges();
                this.RefreshControlState();
            }
        }

        private void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Detaching first keeps this handler's own writes to other columns from re-entering
            // it; it is attached again as the last step.
            this.DsFiOrderCost.InnerTable.ColumnChanged -= InnerTable_ColumnChanged;

            if (e.Column.ColumnName == "payterm")
            {
                e.Row.EndEdit();
                // The receive editors are enabled only when the payment lookup shows text and the
                // new value equals "CASH" ignoring case. For example, "cash" becomes "CASH" and
                // enables them, while any other value or an empty lookup disables them.
                if (!string.IsNullOrEmpty(this.lkpGatheringMode.TextValue))
                {
                    if (e.ProposedValue.ToString().ToUpper() == "CASH")
                    {
                        e.Row.EndEdit();
                        ReadOnly(true);
                    }
                    else
                    {
                        e.Row.EndEdit();
                        ReadOnly(false);
                    }
                }
                else
                {
                    e.Row.EndEdit();
                    ReadOnly(false);
                }
            }

            // Clearing the ship number also clears the customer, the operator and the amount;
            // because the handler is detached, setting amount to 0 here does not recompute
            // un_receive_amount.
            if (e.Column.ColumnName == "ship_header_no" && e.ProposedValue.ToString() == "")
            {
                CurrentRow["cust_id"] = "";
                CurrentRow["cust_name"] = "";
                CurrentRow["op_user_id"] = "";
                CurrentRow["op_user_name"] = "";
                CurrentRow["amount"] = 0;
                CurrentRow.EndEdit();
            }

            if (e.Column.ColumnName == "amount" && !string.IsNullOrEmpty(e.ProposedValue.ToString()))
            {
                try
                {
                    // The unreceived amount is the new amount minus receive_amount, with DBNull
                    // counted as 0. For example, 1000 minus 300 gives 700. If the conversion
                    // fails, the error is swallowed and un_receive_amount keeps its old value.
                    e.Row["un_receive_amount"] = Convert.ToDecimal(e.ProposedValue.ToString()) - ((e.Row["receive_amount"] == DBNull.Value ? 0 : Convert.ToDecimal(e.Row["receive_amount"])));
                    CurrentRow.EndEdit();
                }
                catch
                {
                }
            }
            this.DsFiOrderCost.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(InnerTable_ColumnChanged);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Needs a row, since it reads cost_id from CurrentRow; RefreshControlState keeps print
            // disabled for empty and new rows.
            DataSet ds = this.BizOrderInfo.GetPrintData(this.CurrentRow["cost_id"].ToString());
            if (ds != null && ds.Tables.Count > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The report receives the user name and the client's local short date, not the
                // server time used for create_date.
                dic.Add("User", CApp.CurrentSession.UserName);
                dic.Add("Time", System.DateTime.Now.ToShortDateString());
                Form form = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "OrderCost", dic, ds) as Form;
                this.MainFrom.AddForm(form);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
                return;
            }

        }

        private void spnAmount_Leave(object sender, EventArgs e)
        {

        }

        private void spePreReceiveAmount_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Set by Table_Changed on the first column change after LoadData; CanClose skips the save
        /// prompt while it is false.
        /// </summary>
        private bool bChanged = false;
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            // The handler removes itself after the first change, so it runs once each time
            // LoadData arms it.
            dsFiOrderCost.Tables["fi_order_cost"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        private void speSoNo_Click(object sender, EventArgs e)
        {
            FrmSelectSo so = new FrmSelectSo();
            DialogResult result = so.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.CurrentRow.BeginEdit();
                this.CurrentRow["so_id"] = so.soId;
                this.CurrentRow["sale_order_no"] = so.strSoNo;
                this.CurrentRow["cust_id"] = so.strCustId;
                this.CurrentRow["cust_name"] = so.strCustName;
                // An empty PreCollectedRate is stored as "0". The amount assignment triggers
                // InnerTable_ColumnChanged, which computes un_receive_amount, and the explicit
                // assignment two lines later then overwrites that result with the raw rate.
                this.CurrentRow["pre_receive_amount"] = so.PreCollectedRate == "" ? "0" : so.PreCollectedRate;
                this.CurrentRow["pre_receive_currency"] = so.currency;
                this.CurrentRow["amount"] = so.PreCollectedRate == "" ? "0" : so.PreCollectedRate;
                this.CurrentRow["currency"] = so.currency;
                this.CurrentRow["un_receive_amount"] = so.PreCollectedRate == "" ? "0" : so.PreCollectedRate;
                this.CurrentRow["receive_type"] = 1;
                this.CurrentRow.EndEdit();
            }
            // The dialog's values are read before it is disposed; when the user did not confirm,
            // the method stops here and the row is unchanged.
            so.Dispose();
            if (result != DialogResult.OK)
            {
                return;
            }
            // Looks up existing cost records for the same so_id and takes the first one. For
            // example, a pre_receive_all_amount of 5000 with a pre_receive_amount of 2000 sets
            // this row's pre_receive_amount to 3000.
            DataSet ds = this.BizOrderInfo.SelectByField(new string[] { "so_id", "pre_receive_all_amount", "pre_receive_amount" }, "so_id", CurrentRow["so_id"]);
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    CurrentRow["pre_receive_all_amount"] = dr["pre_receive_all_amount"];
                    try
                    {
                        CurrentRow["pre_receive_amount"] = (Convert.ToDecimal(dr["pre_receive_all_amount"]) - Convert.ToDecimal(dr["pre_receive_amount"]));
                    }
                    catch
                    {
                        // Convert.ToDecimal throws on DBNull or on a non-numeric value, and in
                        // that case the remaining advance is set to 0.
                        CurrentRow["pre_receive_amount"] = 0;
                    }
                }
            }
        }
        #endregion
    }
}
