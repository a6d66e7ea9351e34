/*
 * Loads, creates, edits, soft-deletes and saves one customer row of the vw_crm_other table,
 * together with its linkman and contact-record child rows, all held in the single dataset dsCust.
 * It also pages and saves transportation rows for that customer in the separate dataset
 * dsTransportationData. Editors bind to the customer table and grids bind to the child tables, so
 * every action first calls EndEdit to push pending editor values into the rows. Customer saves
 * send only dsCust.GetChanges() to the server object and then reload the customer through
 * SearchData, while transportation saves accept their changes locally. CanClose guards each step
 * that would drop the current row by offering save, discard or cancel, and server objects, child
 * dialogs and the email list control are created on first use through lazy properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// 客户编辑
    /// </summary>
    public class FrmOtherCustEdit : frmBase
    {
        #region 字段

        /// <summary>
        /// 界面数据源
        /// </summary>
        private CDsVwCrmOther m_dsCust;

        /// <summary>
        /// 界面数据源
        /// </summary>
        private CDsCrmTransportationData m_dsTransportationData;

        /// <summary>
        /// 客户类型
        /// </summary>
        private string custType = "3";

        /// <summary>
        /// 业务操作对象
        /// </summary>
        private IBizOtherCustOperator m_bizCustOp;
        /// <summary>
        /// Backing field for bizOtherCustOp, which is used only to ask the server to refresh this
        /// customer's emails; it stays null until that button is first clicked.
        /// </summary>
        private IBizCustOperator m_bizOtherCustOp;

        /// <summary>
        /// 联系记录编辑窗体
        /// </summary>
        private FrmContactRecord m_frmRecord;

        /// <summary>
        /// 联系人编辑窗体
        /// </summary>
        private FrmLinkmanEdit m_frmLinkman;

        /// <summary>
        /// 作废理由编辑窗体
        /// </summary>
        private FrmReasonEdit m_frmReasonEdit;

        /// <summary>
        /// 客户认定窗体
        /// </summary>
        private FrmVerifyCust m_frmVerify;

        /// <summary>
        /// 邮件管理用户控件
        /// </summary>
        private UserControl mEmailDetailControl;
        /// <summary>
        /// Second reference to the email list control, set in the same step that creates
        /// mEmailDetailControl. btnRefreshCustEmail_Click tests it for null to learn whether the
        /// list has been loaded before asking it to refresh.
        /// </summary>
        private UserControl ucEmail;

        /// <summary>
        /// 当前客户ID
        /// </summary>
        private string CurrentCustId = "";

        /// <summary>
        /// Email address passed to the email-driven constructor. AddLinkman writes it into the
        /// email column of every linkman it adds, so it stays "" for forms opened any other way.
        /// </summary>
        private string theEmailAddress = "";
        /// <summary>
        /// Text passed with the email; AddLinkman stores it as the linkman name, and like
        /// theEmailAddress it keeps applying to later linkmen added on this form instance.
        /// </summary>
        private string theEmailContain = "";

        /// <summary>
        /// Set true when a new customer is started. RefreshControlState reads it once to disable
        /// Refresh for the unsaved row and then sets it back to false, so its next run leaves
        /// Refresh enabled.
        /// </summary>
        private bool IsNew = true;

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmOtherCustEdit()
        {
            // Only builds the controls; data bindings, events and code-dictionary lookups are set
            // up later by Init.
            InitializeComponent();
        }

        /// <summary>
        /// Creates the customer dataset on first access and merges empty linkman and contact-record
        /// datasets into it, so those child tables live in the same DataSet as the customer table.
        /// That lets SetDataBinding bind the grids to them, and lets one HasChanges, GetChanges or
        /// RejectChanges call cover the customer row and its children together. The same instance
        /// is reused afterwards; Clear and Merge refill it rather than replace it.
        /// </summary>
        private CDsVwCrmOther dsCust
        {
            get
            {
                if (m_dsCust == null)
                {
                    m_dsCust = new CDsVwCrmOther();
                    m_dsCust.Merge(new CDsCrmLinkman());
                    m_dsCust.Merge(new CDsCrmContactRecord());
                }
                return m_dsCust;
            }
        }

        /// <summary>
        /// 邮件创建客户
        /// </summary>
        /// <param name="parameters"></param>
        public FrmOtherCustEdit(Dictionary<string, string> parameters)
            : this()
        {
            // The Dictionary indexer throws KeyNotFoundException if "action" is missing, and for
            // "new" both "emailaddress" and "emailContain" must be present too. This comparison is
            // case-sensitive, unlike LoadData, which upper-cases the action.
            if (parameters["action"].ToString() == "new")
            {
                theEmailAddress = parameters["emailaddress"].ToString();
                theEmailContain = parameters["emailContain"].ToString();

                // NewCust must come first. AddLinkman returns early while the customer table is
                // empty, and it copies CurrentCustId, which NewCust has just assigned, into the
                // new linkman.
                NewCust();
                AddLinkman();
            }
        }

        /// <summary>
        /// Kept apart from dsCust so transportation rows are saved on their own through IsSave and
        /// do not show up in dsCust.HasChanges, which drives the prompts in CanClose.
        /// </summary>
        private CDsCrmTransportationData dsTransportationData
        {
            get
            {
                if (m_dsTransportationData == null)
                {
                    m_dsTransportationData = new CDsCrmTransportationData();
                }
                return m_dsTransportationData;
            }
        }
        #endregion

        #region 重载
        /// <summary>
        /// Prepares the form once: parses its arguments, applies toolbar permissions, binds editors
        /// and grids, wires events and loads three code-dictionary tables for the grid lookup
        /// editors. Running it again would add every binding and event handler a second time.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);

            // 1、设置ToolStrip样式
            tlpLinkman.BackColor = tlpContactRecord.BackColor = CStyleUtil.CurrentStyle.ToolStripColor;

            // 2、得到参数,处理权限
            Hashtable table = CUtil.ParseFormArgs(args);
            // Overrides the default type "3". NewCust writes custType into each new row and fills
            // the cooperator apply and approve fields only when it equals "3".
            if (table.Contains("type"))
            {
                custType = table["type"].ToString();
            }
            // Permission rules are applied to the main customer toolbar only; the linkman,
            // contact-record and transportation toolbars are not passed in.
            if (table.Contains("formtag"))
            {
                CPermissionUtil.CheckToolStripPermission(table["formtag"].ToString(), tlpCust);
            }

            // 3、绑定数据源
            SetDataBinding();

            // 4、设置窗体事件
            InitEvent();

            // 5、设置CodeDict
            IBizBase biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            // Each lookup queries the code dictionary by type_id and uses the first table of the
            // returned DataSet as the editor's list; the editors map code_cd to display_value, as
            // set in InitializeComponent. A result without tables would make Tables[0] throw here.
            DataSet ds = biz.SelectByField("type_id", "sex");
            lueSex.DataSource = ds.Tables[0];
            ds = biz.SelectByField("type_id", "Appellation");
            lueAppellation.DataSource = ds.Tables[0];
            ds = biz.SelectByField("type_id", "Contact Type");
            lueContactType.DataSource = ds.Tables[0];

            // 6、设置控件样式
            this.SetGridStyle(grdContact, true);
            this.SetGridStyle(grdLinkman, true);
            this.SetGridStyle(grd_Transportation, true);
        }

        /// <summary>
        /// Returns the key used to reopen this form on the current customer; with no customer
        /// loaded it yields just "cust=".
        /// </summary>
        public override string GetNavigateParameter()
        {
            return "cust=" + CurrentCustId;
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // 1、工具栏事件
            btnNew.Click += new EventHandler(btnNew_Click);
            btnDeleted.Click += new EventHandler(btnDeleted_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);

            // 2、label事件
            lblWebSite1.Click += new EventHandler(lblWebSite1_Click);
            btnVerify.Click += new EventHandler(btnVerify_Click);

            // 3、联系人工具栏事件
            btnAddLinkman.Click += new EventHandler(btnAddLinkman_Click);
            btnDeleteLinkman.Click += new EventHandler(btnDeleteLinkman_Click);
            btnVisibalDeleted.Click += new EventHandler(btnVisibalDeleted_Click);
            btnRevertData.Click += new EventHandler(btnRevertData_Click);
            btnVisibleNormal.Click += new EventHandler(btnVisibleNormal_Click);
            btnEditLinkman.Click += new EventHandler(btnEditLinkman_Click);
            btnSetChiefLinkman.Click += new EventHandler(btnSetChiefLinkman_Click);
            btnSendEmail.Click += new EventHandler(btnSendEmail_Click);


            // 4、联系记录工具栏事件
            btnAddContactRecord.Click += new EventHandler(btnAddContactRecord_Click);
            btnGroupContactRecord.Click += new EventHandler(btnGroupContactRecord_Click);
            btnEditContactRecord.Click += new EventHandler(btnEditContactRecord_Click);
            btnDeleteContactRecord.Click += new EventHandler(btnDeleteContactRecord_Click);

            // 6、运输事件
            pgcLcList.PageClick += new PageClickDelegate(pgcLcList_PageClick);

            // Switching tabs loads the email list the first time its tab is shown and re-queries
            // the transportation grid every time its tab is shown.
            tbcCust.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tbcCust_SelectedPageChanged);

            btnRefreshCustEmail.Click += new EventHandler(btnRefreshCustEmail_Click);
        }

        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Each binding uses dsCust as its source and a "vw_crm_other.column" path, so the
            // editor shows and writes that column of the current row of the customer table.
            // Because the bindings stay attached to the same dataset, NewCust, SearchData and
            // RejectChanges only need to change rows for the editors to follow.
            txtAlias.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_alias");
            txtName.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_name");
            // Lookup editors bind KeyValue to the id column and TextValue to the code column, so
            // picking an entry writes both columns of the row.
            lueOffice.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.relate_office_id");
            lueOffice.DataBindings.Add("TextValue", dsCust, "vw_crm_other.relate_office_code");
            lueUser.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.relate_user_id");
            lueUser.DataBindings.Add("TextValue", dsCust, "vw_crm_other.relate_user_code");
            lueType.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.cust_type");
            // The check editors map checked to "T" and unchecked to "F" (see InitializeComponent),
            // so these columns receive those strings rather than booleans.
            chkIsForwarder.DataBindings.Add("EditValue", dsCust, "vw_crm_other.is_forwarder");
            chkIsCourier.DataBindings.Add("EditValue", dsCust, "vw_crm_other.is_courier");
            chkIsCustomBroker.DataBindings.Add("EditValue", dsCust, "vw_crm_other.is_custom_broker");
            chkIsForeignTrader.DataBindings.Add("EditValue", dsCust, "vw_crm_other.is_foreign_trader");

            txtZip.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_zip");
            txtTel.DataBindings.Add("EditValue", dsCust, "vw_crm_other.tel");
            txtFax.DataBindings.Add("EditValue", dsCust, "vw_crm_other.fax");
            txtAddr.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_address");

            txtWebsite.DataBindings.Add("EditValue", dsCust, "vw_crm_other.web_site");
            txtRemark.DataBindings.Add("EditValue", dsCust, "vw_crm_other.remark");

            lueCompanySize.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.company_size");
            txtBank.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account_bank");
            txtCurrency.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account_currency");
            txtAccount.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account");

            txtBank2.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account2_bank");
            txtCurrency2.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account2_currency");
            txtAccount2.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account2");

            txtBank3.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account3_bank");
            txtCurrency3.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account3_currency");
            txtAccount3.DataBindings.Add("EditValue", dsCust, "vw_crm_other.cust_account3");

            // A grid bound to a DataTable shows the table's DefaultView, so the RowFilter that
            // SetLinkmanView sets through dvLinkman decides which linkmen appear here.
            grdLinkman.DataSource = dsCust.Tables[CConstC.TableLinkman];
            grdContact.DataSource = dsCust.Tables[CConstC.TableContactRecord];
            // The transportation grid's DataSource is set again by AddNewRow and _SearchData
            // whenever rows are added or reloaded.
            grd_Transportation.DataSource = dsTransportationData.Tables[CConstC.TableTransportationData];

            // 5、作业信息
            lueInputUser.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.input_user_id");
            lueInputUser.DataBindings.Add("TextValue", dsCust, "vw_crm_other.input_user_code");
            dteInput.DataBindings.Add("Value", dsCust, "vw_crm_other.input_date");

            lueCooperatorAppler.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.cooperator_apply_user_id");
            lueCooperatorAppler.DataBindings.Add("TextValue", dsCust, "vw_crm_other.cooperator_apply_user_code");
            dteCooperatorApple.DataBindings.Add("Value", dsCust, "vw_crm_other.cooperator_apply_date");

            lueCooperatorApprover.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.cooperator_approve_user_id");
            lueCooperatorApprover.DataBindings.Add("TextValue", dsCust, "vw_crm_other.cooperator_approve_user_code");
            dteCooperatorApprove.DataBindings.Add("Value", dsCust, "vw_crm_other.cooperator_approve_date");

            lueModifyUser.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.modify_user_id");
            lueModifyUser.DataBindings.Add("TextValue", dsCust, "vw_crm_other.modify_user_code");
            dteModify.DataBindings.Add("Value", dsCust, "vw_crm_other.modify_date");

            chkDeleted.DataBindings.Add("EditValue", dsCust, "vw_crm_other.deleted");
            txtDeletedReason.DataBindings.Add("EditValue", dsCust, "vw_crm_other.deleted_reason");

            // Blacklist flag and reason are bound like the deleted pair; the reason editor is
            // read-only, so its text only changes through code or the server.
            chkBlack.DataBindings.Add("EditValue", dsCust, "vw_crm_other.is_black");
            txtBlackReason.DataBindings.Add("EditValue", dsCust, "vw_crm_other.to_black_reason");
            txtTaxRegistration.DataBindings.Add("EditValue", dsCust, "vw_crm_other.tax_registration");
            // The multi-select provider-type lookup writes its display text and its keys to two
            // separate columns.
            lueServiceProviderType.DataBindings.Add("TextValue", dsCust, "vw_crm_other.service_provider_type");
            lueServiceProviderType.DataBindings.Add("KeyValue", dsCust, "vw_crm_other.service_provider_type_id");
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// 窗体显示之前判断数据
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Returns true straight away when there is no customer row or when the Save button is
            // hidden, for example after the permission check in Init. Nothing is saved or rejected
            // in those cases.
            if (IsEmpty || !btnSave.Visible)
            {
                return true;
            }

            // Focused editors and grid rows are committed first. Otherwise a value still being
            // typed is not yet in the dataset, and neither bChanged nor HasChanges sees it.
            EndEdit();

            // bChanged is set by Table_Changed on the first column change of the customer table
            // after LoadData and is never cleared. Changes made only to linkman or contact rows do
            // not set it, so in that case the method returns true here without prompting.
            if (!bChanged)
            {
                return true;
            }

            // Yes saves and returns the save result, so a failed save keeps the form open. No
            // rejects every pending change in the customer and child tables and then defers to the
            // base check. Cancel returns false.
            if (dsCust.HasChanges())
            {
                DialogResult dlg = CMsgUtil.ShowQuestion(Properties.Resources.SaveChanageData + "?",
                                                         MessageBoxButtons.YesNoCancel);
                if (dlg == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (dlg == DialogResult.No)
                {
                    dsCust.RejectChanges();
                }
                else
                {
                    return false;
                }
            }

            // Reached when nothing is pending or after changes were discarded.
            return base.CanClose();
        }

        /// <summary>
        /// 判断数据是否为空
        /// </summary>
        private bool IsEmpty
        {
            // True when the customer table holds no row at all. Every editing method returns early
            // on it, and RefreshControlState disables the header and tabs.
            get { return dsCust.InnerTable.Rows.Count < 1; }
        }

        /// <summary>
        /// 当前客户数据行
        /// </summary>
        private DataRow drwCurrentCust
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                // The form always treats row 0 as the customer being edited.
                return dsCust.InnerTable.Rows[0];
            }
        }

        #endregion

        #region 编辑方法

        /// <summary>
        /// 结束各控件编辑状态
        /// </summary>
        private void EndEdit()
        {
            if (IsEmpty)
            {
                return;
            }

            // 客户信息
            tbcCust.Select();
            // Focus was moved to tbcCust just above, so the editor being typed in writes its value
            // through its binding. EndCurrentEdit then closes the pending edit on the binding
            // manager obtained for the customer table.
            this.BindingContext[dsCust.InnerTable].EndCurrentEdit();

            // 联系人
            grvLinkman.PostEditor();
            // PostEditor writes the open grid cell editor into its row. A non-negative
            // FocusedRowHandle means a data row is focused, and its DataRow.EndEdit ends any open
            // row edit so HasChanges and GetChanges include the new values; negative handles are
            // skipped.
            if (grvLinkman.FocusedRowHandle >= 0)
            {
                grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle).EndEdit();
            }

            // 联系记录
            grvContact.PostEditor();
            // Same commit sequence for the contact-record grid.
            if (grvContact.FocusedRowHandle >= 0)
            {
                grvContact.GetDataRow(grvContact.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// 加载窗体数据
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            // base.LoadData runs first. CanClose then lets the user save or discard edits to the
            // customer already shown, and a Cancel leaves that customer on screen untouched.
            base.LoadData(args);

            // 如果判断不能关闭,则直接返回
            if (!CanClose())
            {
                return;
            }

            // 1、得到参数
            Hashtable table = CUtil.ParseFormArgs(args);
            // Without an action argument the form opens an existing customer; "NEW" is matched
            // case-insensitively.
            string action = "edit";
            if (table.Contains("action"))
            {
                action = table["action"].ToString();
            }

            // 2、处理动作
            if (action.ToUpper() == "NEW")
            {
                IsNew = true;
                NewCust();
            }
            else
            {
                IsNew = false;
                // A missing custid gives null, and SearchData then clears the dataset and returns
                // before RefreshControlState, leaving the controls in whatever enabled state they
                // had.
                SearchData(table["custid"] as string);
                // An opened customer always starts on the view of non-deleted linkmen.
                SetLinkmanView(true);
            }
            tbcCust.SelectedTabPage = this.tbpBase;

            // Subscribed after the new or loaded row is in place, so values written by NewCust or
            // merged by SearchData do not count as user changes. Table_Changed removes itself
            // after the first change, so each LoadData arms one detection.
            dsCust.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
        }

        #region 客户工具栏事件

        /// <summary>
        /// 新增
        /// </summary>
        private void NewCust()
        {
            // NewCust is reached from LoadData, the New button and the email constructor; this
            // check is what protects unsaved edits on the button path.
            if (!CanClose())
            {
                return;
            }

            // DataSet.Clear removes rows without marking them deleted, so nothing about the
            // previous customer is sent on the next save.
            dsCust.Clear();

            dsTransportationData.Clear();

            // 新增客户
            IsNew = true;
            DataRow row = dsCust.InnerTable.NewRow();
            // The new id goes both into the row and into CurrentCustId, which later linkman,
            // contact and attachment calls use as the owning customer.
            row[CConstC.FieldCrmOtherCustId] = CurrentCustId = CUtil.NewId();
            row[CConstC.FileldCrmOtherCustType] = custType;
            // All flags start as FlagFalse except IsOtherCust, which starts as FlagTrue. Input and
            // relate fields default to the current session's user and office.
            row[CConstC.FieldCrmOtherDeleted] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsBlack] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsCust] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsSupplier] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsForwarder] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsCourier] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsCustomBroker] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsForeignTrader] = CConst.FlagFalse;
            row[CConstC.FieldCrmOtherIsOtherCust] = CConst.FlagTrue;
            row[CConstC.FieldCrmOtherInputDate] = DateTime.Now;
            row[CConstC.FieldCrmOtherInputUserCode] = CApp.CurrentSession.UserCode;
            row[CConstC.FieldCrmOtherInputUserId] = CApp.CurrentSession.UserId;
            row[CConstC.FieldCrmOtherInputOfficeCode] = CApp.CurrentSession.OfficeCode;
            row[CConstC.FieldCrmOtherInputOfficeId] = CApp.CurrentSession.OfficeID;
            row[CConstC.FieldCrmOtherRelateOfficeId] = CApp.CurrentSession.OfficeID;
            row[CConstC.FieldCrmOtherRelateOfficeCode] = CApp.CurrentSession.OfficeCode;
            row[CConstC.FieldCrmOtherRelateUserId] = CApp.CurrentSession.UserId;
            row[CConstC.FieldCrmOtherRelateUserCode] = CApp.CurrentSession.UserCode;
            // With type "3", the cooperator apply and approve fields are pre-filled with the
            // current user and the current time; other types leave them empty.
            if (custType == "3")
            {
                row[CConstC.FieldCrmOtherCooperatorApplyDate] = DateTime.Now;
                row[CConstC.FieldCrmOtherCooperatorApplyUserCode] = CApp.CurrentSession.UserCode;
                row[CConstC.FieldCrmOtherCooperatorApplyUserId] = CApp.CurrentSession.UserId;
                row[CConstC.FieldCrmOtherCooperatorApproveDate] = DateTime.Now;
                row[CConstC.FieldCrmOtherCooperatorApproveUserCode] = CApp.CurrentSession.UserCode;
                row[CConstC.FieldCrmOtherCooperatorApproveUserId] = CApp.CurrentSession.UserId;
            }

            // The row is added in the Added state, so RefreshControlState below hides the email
            // tab until the customer has been saved and reloaded.
            dsCust.InnerTable.Rows.Add(row);

            tbcCust.SelectedTabPage = tbpBase;

            RefreshControlState();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteCust()
        {
            if (IsEmpty)
            {
                return;
            }
            // Rows whose type column holds "3" cannot be deleted here. The value is read from the
            // row, so a type changed in lueType but not yet saved is already taken into account.
            if (drwCurrentCust[CConstC.FileldCrmOtherCustType].ToString() == "3")
            {
                CMsgUtil.ShowMessage(Properties.Resources.CanNoDelServerCust + "!");
                return;
            }

            DialogResult res = CMsgUtil.ShowQuestion(Properties.Resources.DelCurrServer + "?",
                                                     MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                // A customer that was never saved is not sent to the server. RejectChanges removes
                // Added rows from the dataset, which empties the form, and also drops any other
                // pending change.
                if (drwCurrentCust.RowState == DataRowState.Added)
                {
                    dsCust.RejectChanges();
                }
                else
                {
                    // For a saved customer, other pending edits are first saved or dropped through
                    // CanClose. The following save then carries the deletion together with only
                    // what the user chose to keep.
                    if (!CanClose())
                    {
                        return;
                    }

                    // Deletion is a soft delete: the Deleted flag is set and the reason text is
                    // extended, then the row is saved like any other edit.
                    if (frmReasonEdit.ShowForm() == DialogResult.OK)
                    {
                        drwCurrentCust[CConstC.FieldCrmOtherDeleted] = CConst.FlagTrue;
                        string reason = drwCurrentCust[CConstC.FieldCrmOtherDeletedReason].ToString();
                        // The new text is the old reason, then a line break only when the old
                        // reason was not empty, then the DelServer resource, then a line built
                        // from the Opertor and Time resources with the user code and DateTime.Now
                        // in the current culture's format, then the reason typed in the dialog.
                        // With old reason "A" and user code "u1" it reads A, DelServer, Opertor:u1
                        // Time:now, and the typed reason, on four lines.
                        drwCurrentCust[CConstC.FieldCrmOtherDeletedReason] = reason + (reason == "" ? "" : "\r\n")
                            + Properties.Resources.DelServer + "\r\n" + Properties.Resources.Opertor + ":" +
                            CApp.CurrentSession.UserCode + "  " + Properties.Resources.Time
                            + ":" + DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                        drwCurrentCust.EndEdit();
                        // _SaveData has already reloaded the customer through SearchData, and
                        // AcceptChanges then marks whatever is in the dataset unchanged. On
                        // failure, RejectChanges rolls back the flag and reason edits along with
                        // any other pending change.
                        if (_SaveData())
                        {
                            dsCust.AcceptChanges();
                            CMsgUtil.ShowMessage(Properties.Resources.DelSucceed + "!");
                        }
                        else
                        {
                            dsCust.RejectChanges();
                        }
                    }
                }
            }
            // Runs on every path, including a No answer, so the buttons match a dataset that may
            // now be empty.
            RefreshControlState();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // Refresh needs a loaded customer and passes through CanClose, so pending edits are
            // saved or discarded before the reload overwrites them.
            if (IsEmpty)
            {
                return;
            }

            if (!CanClose())
            {
                return;
            }

            // Reloads by CurrentCustId; if the server returns no row, SearchData leaves both the
            // dataset and CurrentCustId empty.
            SearchData(CurrentCustId);
        }

        #endregion

        #region 保存

        /// <summary>
        /// 判断是否填写数据
        /// </summary>
        /// <returns></returns>
        private bool CheckNotNullValue()
        {
            // With no row there is nothing to validate, so it reports success.
            if (IsEmpty)
            {
                return true;
            }
            string msg = "";
            // Only the name is required, and it is checked through the editor's text rather than
            // the row value. Messages accumulate in msg, so further checks can be added as extra
            // lines.
            if (txtName.Text == "")
            {
                msg += Properties.Resources.ServerNameNull + "!\r\n";
            }
            if (msg != "")
            {
                CMsgUtil.ShowMessage(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Shows the success message whenever _SaveData returns true, which includes the case
            // where nothing had changed.
            if (IsEmpty)
            {
                return;
            }

            if (_SaveData())
            {
                CMsgUtil.ShowMessage(Properties.Resources.SaveSucceed + "!");
            }
        }

        /// <summary>
        /// Returns true for an empty form, for no pending changes and for a successful save. It
        /// returns false only when validation fails or the server call throws, and CanClose and
        /// DeleteCust treat true as permission to continue.
        /// </summary>
        private bool _SaveData()
        {
            if (IsEmpty)
            {
                return true;
            }

            // EndEdit runs before both the name check and HasChanges, so a value still in an open
            // editor is validated and saved.
            EndEdit();

            // 数据处理
            if (!CheckNotNullValue())
            {
                return false;
            }

            if (!dsCust.HasChanges())
            {
                return true;
            }

            // The value from BeginException is handed to EndException on success or to ShowError
            // on failure, pairing the two ends of this save.
            int beginException = CExceptionUtil.BeginException();
            try
            {
                // Modify audit fields are stamped only on rows that already exist on the server.
                // An Unchanged row is stamped too when only its linkmen or contacts changed, while
                // an Added row keeps its input fields instead.
                if (drwCurrentCust.RowState == DataRowState.Modified ||
                    drwCurrentCust.RowState == DataRowState.Unchanged)
                {
                    drwCurrentCust[CConstC.FieldCrmOtherModifyUserId] = CApp.CurrentSession.UserId;
                    drwCurrentCust[CConstC.FieldCrmOtherModifyUserCode] = CApp.CurrentSession.UserCode;
                    drwCurrentCust[CConstC.FieldCrmOtherModifyDate] = DateTime.Now;
                    drwCurrentCust.EndEdit();
                }
                // GetChanges carries only added, modified and deleted rows of all three tables.
                // The customer is then reloaded from the server, which replaces the local rows
                // instead of calling AcceptChanges. A failure inside that reload is caught and
                // shown by SearchData, so this method still returns true.
                bizCustOp.SaveData(dsCust.GetChanges());
                SearchData(CurrentCustId);

                CExceptionUtil.EndException(beginException);
            }
            catch (Exception e)
            {
                CExceptionUtil.ShowError(beginException, e);
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="custId"></param>
        private void SearchData(string custId)
        {
            try
            {
                // Clears the dataset and CurrentCustId before any lookup, so an empty id, a
                // missing row or a load error all leave the form without a customer.
                dsCust.Clear();
                CurrentCustId = "";

                if (custId == null || custId == "")
                {
                    return;
                }

                DataSet dsResult = bizCustOp.GetCustById(custId);
                // A null result, or one without rows in the customer table, merges nothing.
                // Otherwise Merge refills the existing tables, and the bindings and grids attached
                // to them show the new rows.
                if (dsResult != null && dsResult.Tables[CConstC.TableVwCrmOtherCust].Rows.Count > 0)
                {
                    dsCust.Merge(dsResult);
                    CurrentCustId = custId;
                }

                // Reached only for a non-empty id, so the empty-id return above skips this
                // control-state update.
                RefreshControlState();
            }
            catch
            {
                // Any exception from the lookup, the merge or RefreshControlState ends here with a
                // fixed message, and the dataset stays cleared.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void CancelData()
        {
            // EndEdit runs first so text still in an editor counts as a pending change. Answering
            // Yes rejects all pending changes to the customer and its child rows; for a customer
            // never saved, that removes the row and empties the form.
            EndEdit();

            if (IsEmpty || !dsCust.HasChanges())
            {
                return;
            }

            if (CMsgUtil.ShowQuestion(Properties.Resources.CancleUpdate + "?",
                                      MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dsCust.RejectChanges();
            }
            RefreshControlState();
        }

        #region 联系人管理

        /// <summary>
        /// 增加联系人
        /// </summary>
        private void AddLinkman()
        {
            // Works only when a customer row exists; the new linkman goes straight into the table
            // without a dialog.
            if (IsEmpty)
                return;

            EndEdit();
            // 增加联系人
            DataRow row = dsCust.Tables[CConstC.TableLinkman].NewRow();
            row[CConstC.FieldLinkmanKeyId] = CUtil.NewId();
            // Links the linkman to the current customer through CurrentCustId, which NewCust or
            // SearchData set.
            row[CConstC.FieldLinkmanCustId] = CurrentCustId;
            row[CConstC.FieldLinkmanDeleted] = CConst.FlagFalse;

            row[CConstC.FieldLinkmanEmail] = theEmailAddress;
            row[CConstC.FieldLinkmanName] = theEmailContain;

            // RowCount is the number of rows the grid currently shows under its filter, so the
            // first visible linkman becomes chief with "T" and later ones get "F".
            if (grvLinkman.RowCount == 0)
            {
                row[CConstC.FieldLinkmanIsChief] = "T";
            }
            else
            {
                row[CConstC.FieldLinkmanIsChief] = "F";
            }
            dsCust.Tables[CConstC.TableLinkman].Rows.Add(row);
        }

        /// <summary>
        /// 删除联系人
        /// </summary>
        private void DeleteLinkman()
        {
            // 1、判断是否符合删除条件
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
                return;

            EndEdit();

            // 2、本身删除处理
            DataRow drwLinkman = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            // A linkman that was never saved is removed outright, because Delete on an Added row
            // detaches it. This check comes before the chief check, so a new unsaved chief can
            // still be removed.
            if (drwLinkman.RowState == DataRowState.Added)
            {
                drwLinkman.Delete();
                return;
            }
            // A saved chief linkman cannot be deleted; SetChiefLinkman has to move the chief mark
            // elsewhere first.
            if (drwLinkman[CConstC.FieldLinkmanIsChief].ToString().ToUpper() == "T")
            {
                CMsgUtil.ShowMessage(Properties.Resources.CanDelLinkMan + "!");
                return;
            }
            // Saved linkmen are soft-deleted: the Deleted flag is set, the chief mark is cleared,
            // and the row then leaves the normal view through its RowFilter. A row already flagged
            // deleted is left as is.
            if (drwLinkman[CConstC.FieldLinkmanDeleted].ToString().ToUpper() == "F")
            {
                drwLinkman[CConstC.FieldLinkmanDeleted] = CConst.FlagTrue;
                drwLinkman[CConstC.FieldLinkmanIsChief] = CConst.FlagFalse;
                drwLinkman.EndEdit();
            }
        }

        /// <summary>
        /// 显示删除的联系人
        /// </summary>
        private void VisibleLinkmanDeleteData()
        {
            SetLinkmanView(false);
        }

        /// <summary>
        /// 恢复联系人
        /// </summary>
        private void RevertLinkman()
        {
            // 1、判断是否符合恢复条件
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
                return;

            EndEdit();

            // Clears the Deleted flag on the focused row, which moves it back to the normal view.
            // The chief mark cleared at deletion is not restored.
            DataRow drwLinkman = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            drwLinkman[CConstC.FieldLinkmanDeleted] = CConst.FlagFalse;
            drwLinkman.EndEdit();
        }

        /// <summary>
        /// 显示正常的联系人
        /// </summary>
        private void VisibleLinkmanNormalData()
        {
            SetLinkmanView(true);
        }

        /// <summary>
        /// 设置联系人界面的显示情况
        /// </summary>
        /// <param name="normal">正常显示则为True,否则为False</param>
        private void SetLinkmanView(bool normal)
        {
            // In the normal view only "show deleted" is visible, and add, set-chief and delete are
            // enabled. In the deleted view, revert and "show normal" are visible and those three
            // buttons are disabled.
            btnVisibalDeleted.Visible = normal;
            btnRevertData.Visible = btnVisibleNormal.Visible = !normal;
            btnAddLinkman.Enabled = btnSetChiefLinkman.Enabled = btnDeleteLinkman.Enabled = normal;

            // The filter text is the Deleted column name, an equals sign and the flag in single
            // quotes. The grid therefore shows either the rows whose flag is FlagFalse or those
            // whose flag is FlagTrue.
            if (normal)
            {
                dvLinkman.RowFilter = CConstC.FieldLinkmanDeleted + "='" + CConst.FlagFalse + "'";
            }
            else
            {
                dvLinkman.RowFilter = CConstC.FieldLinkmanDeleted + "='" + CConst.FlagTrue + "'";
            }
        }

        /// <summary>
        /// 编辑联系人
        /// </summary>
        private void EditLinkman()
        {
            // 1、判断是否符合编辑条件
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
                return;

            EndEdit();

            // Opens the linkman dialog on the focused DataRow itself, so edits land directly in
            // dsCust and are saved with the customer.
            frmLinkman.ShowForm(grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle));
        }

        /// <summary>
        /// 设置首要联系人
        /// </summary>
        private void SetChiefLinkman()
        {
            // 1、设置前判断逻辑
            if (IsEmpty)
                return;
            if (grvLinkman.FocusedRowHandle < 0)
            {
                CMsgUtil.ShowMessage(Properties.Resources.SelectLinkMan + "!");
                return;
            }
            // btnVisibalDeleted is visible only in the normal view (see SetLinkmanView), so its
            // Visible state tells whether the focused row is a non-deleted linkman.
            if (!btnVisibalDeleted.Visible)
            {
                CMsgUtil.ShowMessage(Properties.Resources.SelectNoDelLinkMan + "!");
                return;
            }
            DataRow drwLinkman = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);
            if (drwLinkman[CConstC.FieldLinkmanIsChief].ToString().ToUpper() == "T")
            {
                CMsgUtil.ShowMessage(Properties.Resources.SelectNoLink + "!");
                return;
            }

            // 2、去掉原首要联系人
            DataRow[] drwLinkmans = dsCust.Tables[CConstC.TableLinkman].Select(CConstC.FieldLinkmanIsChief + "='T'");
            foreach (DataRow var in drwLinkmans)
            {
                var[CConstC.FieldLinkmanIsChief] = CConst.FlagFalse;
                var.EndEdit();
            }

            // 3、设置为首要联系人
            drwLinkman[CConstC.FieldLinkmanIsChief] = CConst.FlagTrue;
            drwLinkman.EndEdit();
        }
        #endregion

        #region 联系记录明细

        /// <summary>
        /// 增加联系记录
        /// </summary>
        private void AddRecord()
        {
            if (IsEmpty)
                return;

            EndEdit();
            // The contact row is created with a new id, the current user and time, and the
            // customer id. It is added to the table only if the dialog returns OK; on any other
            // result the detached row is dropped.
            DataRow drwRecord = dsCust.Tables[CConstC.TableContactRecord].NewRow();
            drwRecord[CConstC.FieldRecordId] = CUtil.NewId();
            drwRecord[CConstC.FieldRecordUserId] = CApp.CurrentSession.UserId;
            drwRecord[CConstC.FieldRecordUserCode] = CApp.CurrentSession.UserCode;
            drwRecord[CConstC.FieldRecordContactTime] = DateTime.Now;
            drwRecord[CConstC.FieldRecordCustId] = CurrentCustId;
            if (frmRecord.ShowForm(drwRecord) == DialogResult.OK)
            {
                dsCust.Tables[CConstC.TableContactRecord].Rows.Add(drwRecord);
            }
        }

        /// <summary>
        /// 删除联系记录
        /// </summary>
        private void DeleteRecord()
        {
            if (IsEmpty || grvContact.FocusedRowHandle < 0)
                return;

            EndEdit();
            // Contact records are deleted directly, without confirmation. The row is marked
            // Deleted, or removed if it was never saved, and the deletion is sent with the next
            // customer save.
            grvContact.GetDataRow(grvContact.FocusedRowHandle).Delete();
        }


        /// <summary>
        /// 编辑联系记录
        /// </summary>
        private void EditRecord()
        {
            if (IsEmpty || grvContact.FocusedRowHandle < 0)
                return;

            EndEdit();
            EditRecord(grvContact.GetDataRow(grvContact.FocusedRowHandle));
        }

        /// <summary>
        /// 编辑当前记录
        /// </summary>
        /// <param name="drwRecord"></param>
        private void EditRecord(DataRow drwRecord)
        {
            if (drwRecord == null)
                return;

            // The dialog edits the passed row in place; nothing here depends on its result.
            frmRecord.ShowForm(drwRecord);
        }

        #endregion

        #region 界面状态
        /// <summary>
        /// 刷新控件状态
        /// </summary>
        private void RefreshControlState()
        {
            // With no customer, the header group, every tab and the main toolbar actions except
            // New and Close are disabled. That also blocks the linkman, contact and transportation
            // toolbars.
            if (IsEmpty)
            {
                this.gpbHeader.Enabled = tbcCust.Enabled = false;
                btnDeleted.Enabled = btnSave.Enabled = btnCancel.Enabled = btnRefresh.Enabled = btnVerify.Enabled =
                                                                                                 false;
            }
            else
            {
                this.gpbHeader.Enabled = tbcCust.Enabled = true;
                btnDeleted.Enabled = btnSave.Enabled = btnCancel.Enabled = btnRefresh.Enabled = btnVerify.Enabled =
                                                                                                true;

                // The email tab is removed while the customer is unsaved and added back once the
                // row comes from the server; Contains guards against removing or adding it twice.
                if (drwCurrentCust.RowState == DataRowState.Added)
                {
                    if (tbcCust.TabPages.Contains(tbpEmail))
                    {
                        tbcCust.TabPages.Remove(tbpEmail);
                    }
                }
                else
                {
                    if (!tbcCust.TabPages.Contains(tbpEmail))
                    {
                        tbcCust.TabPages.Add(tbpEmail);
                    }
                }
            }

            // Runs on both paths; with no customer it receives the empty id and a null row.
            ctlAttachment1.GetAttachmentInfo(CurrentCustId, drwCurrentCust, false);
            // One-shot: right after NewCust the Refresh button is disabled, and the flag is
            // cleared so the next call leaves it enabled.
            if (IsNew)
            {
                this.btnRefresh.Enabled = false;
                IsNew = false;
            }
        }
        #endregion

        #endregion

        #region 运输特征

        private DataView dvLinkman
        {
            // The same view the linkman grid displays, so its RowFilter is the grid's filter.
            get { return dsCust.Tables[CConstC.TableLinkman].DefaultView; }
        }

        private FrmContactRecord frmRecord
        {
            get
            {
                if (m_frmRecord == null)
                {
                    m_frmRecord = new FrmContactRecord();
                    // The linkman table is handed over once. Since dsCust's tables are cleared and
                    // refilled rather than replaced, the dialog keeps seeing the current linkmen.
                    m_frmRecord.linkmanDataSource = dsCust.Tables[CConstC.TableLinkman];
                }
                return m_frmRecord;
            }
        }

        private FrmLinkmanEdit frmLinkman
        {
            get
            {
                if (m_frmLinkman == null)
                {
                    m_frmLinkman = new FrmLinkmanEdit();
                }
                return m_frmLinkman;
            }
        }

        private FrmReasonEdit frmReasonEdit
        {
            get
            {
                if (m_frmReasonEdit == null)
                {
                    m_frmReasonEdit = new FrmReasonEdit();
                }
                return m_frmReasonEdit;
            }
        }

        /// <summary>
        /// 验证窗体
        /// </summary>
        private FrmVerifyCust frmVerify
        {
            get
            {
                if (m_frmVerify == null)
                {
                    m_frmVerify = new FrmVerifyCust();
                    // The dialog is told it verifies the "Other" kind of record.
                    m_frmVerify.VerifyType = "Other";
                }
                return m_frmVerify;
            }
        }

        private UserControl EmailDetailControl
        {
            get
            {
                if (mEmailDetailControl == null)
                {
                    // The control is created by type name with the argument "cusid|" followed by
                    // the customer id current at that moment; later customers loaded into this
                    // form do not change that argument. If the created object is not a
                    // UserControl, as yields null.
                    mEmailDetailControl = CApp.CreateObject("PrivoVik.EmailManage.Client.UclEmailListAndShow", "cusid|" + CurrentCustId) as UserControl;
                    ucEmail = mEmailDetailControl;
                }
                return mEmailDetailControl;
            }
        }

        /// <summary>
        /// 判断数据是否为空
        /// </summary>
        private bool IsEmptyOther
        {
            // Counts every row, including rows marked Deleted, so a table whose rows were all
            // deleted still counts as non-empty and can be saved.
            get { return dsTransportationData.InnerTable.Rows.Count < 1; }
        }

        /// <summary>
        /// 新增一行
        /// </summary>
        private void AddNewRow()
        {
            // A customer row must exist, because its id is read below. RefreshControlState
            // disables the tab control when the form is empty, which keeps this toolbar out of
            // reach then.
            grd_Transportation.DataSource = dsTransportationData.InnerTable;
            DataRow drow = dsTransportationData.InnerTable.NewRow();
            // BeginEdit and EndEdit group the field assignments into one edit before the row is
            // added to the table.
            drow.BeginEdit();
            drow[CConstC.FieldTransTransportationId] = CUtil.NewId();
            drow[CConstC.FieldTransInsertUserId] = CApp.CurrentSession.UserId;
            drow[CConstC.FieldTransInsertUserName] = CApp.CurrentSession.UserName;
            drow[CConstC.FieldTransInsertUserOfficeId] = CApp.CurrentSession.OfficeID;
            drow[CConstC.FieldTransInsertUserOfficeName] = CApp.CurrentSession.OfficeCode;
            drow[CConstC.FieldTransInsertDate] = DateTime.Now;
            drow[CConstC.FieldTransCustId] = drwCurrentCust[CConstC.FieldCrmOtherCustId].ToString();
            drow.EndEdit();
            dsTransportationData.InnerTable.Rows.Add(drow);
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        private void DeleteTransportationRow()
        {
            // IsSeleced shows a warning when no data row is focused. Delete then marks a saved row
            // for deletion or removes an unsaved one.
            if (IsSeleced())
            {
                grvTransportation.GetDataRow(grvTransportation.FocusedRowHandle).Delete();
            }
        }

        /// <summary>
        /// 判断是否选中行
        /// </summary>
        /// <returns></returns>
        private bool IsSeleced()
        {
            if (grvTransportation.GetDataRow(grvTransportation.FocusedRowHandle) == null)
            {
                CMsgUtil.ShowWarning(Properties.Resources.SelectRow + "!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveTransportation()
        {
            if (IsEmptyOther)
            {
                return;
            }

            // IsSave returns false both when nothing changed and when the server call fails, so
            // the success message appears only after a real save.
            if (IsSave())
            {
                CMsgUtil.ShowMessage(Properties.Resources.SaveSucceed + "!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool IsSave()
        {
            EndEditOther();
            if (!dsTransportationData.HasChanges())
                return false;
            int beginException = CExceptionUtil.BeginException();

            try
            {
                // Only changed rows go to the server. AcceptChanges then marks them saved locally
                // instead of reloading, so the grid keeps the client-side rows as sent.
                bizCustOp.SaveTransportationData(dsTransportationData.GetChanges());
                dsTransportationData.AcceptChanges();
                CExceptionUtil.EndException(beginException);
            }
            catch (Exception e)
            {
                CExceptionUtil.ShowError(beginException, e);
                return false;
            }
            return true;
        }

        private void EndEditOther()
        {
            if (IsEmptyOther)
            {
                return;
            }

            // 客户信息
            tbcCust.Select();

            // Same commit sequence as EndEdit, applied to the transportation grid.
            grvTransportation.PostEditor();

            if (grvTransportation.FocusedRowHandle >= 0)
            {
                grvTransportation.GetDataRow(grvTransportation.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// 查询运输数据
        /// </summary>
        /// <param name="filter"></param>
        private void _SearchData(string filter)
        {
            // Null becomes "" so the concatenation below works and _filter always stores a
            // non-null value.
            if (filter == null)
            {
                filter = "";
            }
            // _filter keeps only the caller's part, without the customer and paging suffix, so
            // refresh and page clicks rebuild the suffix with the current page index.
            _filter = filter;
            DataSet ds;
            // With filter "a|1", customer value X, PageIndex 2 and PageSize 30, the text sent is
            // "a|1;" then FieldTransCustId "|X;" then ParamPageIndex "|2;" then ParamPageSize
            // "|30;". With an empty filter the leading part and its separator are left out. The
            // customer value is read from drwCurrentCust through the FieldCrmTransCustId constant.
            filter += (filter == "" ? "" : ";") + CConstC.FieldTransCustId + "|" + drwCurrentCust[CConstC.FieldCrmTransCustId] + ";";
            filter += CConstC.ParamPageIndex + "|" + pgcLcList.PageIndex + ";" + CConstC.ParamPageSize + "|" + pgcLcList.PageSize + ";";
            ds = bizCustOp.SearchTransportation(filter);
            // Clear runs after the server call, so an exception from SearchTransportation
            // propagates to the caller and leaves the previous rows in the grid.
            dsTransportationData.Clear();
            if (ds != null)
            {
                // The first result table is renamed so that Merge puts its rows into the
                // transportation table instead of adding a new table.
                ds.Tables[0].TableName = CConstC.TableTransportationData;
                dsTransportationData.Merge(ds);
                grd_Transportation.DataSource = dsTransportationData.Tables[0];
                try
                {
                    // The first cell of the second result table is the total row count for the
                    // pager. If it is missing or not a number, the error is ignored and
                    // RecordCount keeps its last value.
                    pgcLcList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Filter dialog created on first use; the same instance is reused for every later search.
        /// </summary>
        private frmtransportation frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new frmtransportation();
                }
                return m_frmFilter;
            }
        }

        #region 播发事件

        private void btn_New_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            DeleteTransportationRow();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveTransportation();
        }

        private void btn_Refurbish_Click(object sender, EventArgs e)
        {
            // Re-runs the last filter at the current page.
            _SearchData(_filter);
        }

        private void btn_find_data_Click(object sender, EventArgs e)
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter starts at page 1. The pager starts at PageIndex 0 as set in
                // InitializeComponent, so searches made before this one send 0.
                pgcLcList.PageIndex = 1;
                this._SearchData(frmFilter.ParamString);
            }
        }

        private void pgcLcList_PageClick(int pageIndex)
        {
            // The pageIndex argument is not read; _SearchData takes the page from
            // pgcLcList.PageIndex.
            _SearchData(_filter);
        }
        #endregion

        /// <summary>
        /// 筛选窗体
        /// </summary>
        private frmtransportation m_frmFilter;

        #endregion

        /// <summary>
        /// 业务操作对象
        /// </summary>
        private IBizOtherCustOperator bizCustOp
        {
            // Creates the server object by its type name through CApp.CreateObject; the cast
            // throws InvalidCastException if the object does not implement IBizOtherCustOperator.
            // It serves loading, saving and the transportation calls.
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = (IBizOtherCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizOtherCustOperator");
                }
                return m_bizCustOp;
            }
        }

        /// <summary>
        /// 业务操作对象
        /// </summary>
        private IBizCustOperator bizOtherCustOp
        {
            get
            {
                if (m_bizOtherCustOp == null)
                {
                    // Created by type name only when the email refresh button is first used, and
                    // it serves only RefreshCustEmail.
                    m_bizOtherCustOp = (IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");
                }
                return m_bizOtherCustOp;
            }
        }

        #region 事件
        /// <summary>
        /// Caller's part of the last transportation filter; null until the first search turns it
        /// into "".
        /// </summary>
        private string _filter;

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewCust();
        }

        private void btnDeleted_Click(object sender, EventArgs e)
        {
            DeleteCust();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // After a save, if the email tab is showing and its panel is still empty, the list
            // control is loaded. Unlike the tab-change path, it is not asked to refresh here.
            SaveData();

            if (tbcCust.SelectedTabPage == tbpEmail && pnlEmail.Controls.Count < 1)
            {
                pnlEmail.Controls.Add(EmailDetailControl);
                EmailDetailControl.Dock = DockStyle.Fill;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region lable
        private void lblWebSite1_Click(object sender, EventArgs e)
        {
            // Empty text does nothing.
            if (txtWebsite.Text == "")
            {
                return;
            }
            try
            {
                string url = txtWebsite.Text;
                if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                    && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    url = "http://" + url;
                }
                Process.Start(url);
            }
            catch
            {
                CMsgUtil.ShowMessage(Properties.Resources.NetErr + "!");
            }
        }


        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (IsEmpty)
            {
                return;
            }

            // Opens the verify dialog on the customer row itself.
            frmVerify.ShowForm(drwCurrentCust);
        }
        #endregion

        #region 联系人工具栏事件
        private void btnAddLinkman_Click(object sender, EventArgs e)
        {
            AddLinkman();
        }

        private void btnDeleteLinkman_Click(object sender, EventArgs e)
        {
            DeleteLinkman();
        }

        private void btnEditLinkman_Click(object sender, EventArgs e)
        {
            EditLinkman();
        }

        private void btnVisibalDeleted_Click(object sender, EventArgs e)
        {
            VisibleLinkmanDeleteData();
        }

        private void btnRevertData_Click(object sender, EventArgs e)
        {
            RevertLinkman();
        }

        private void btnVisibleNormal_Click(object sender, EventArgs e)
        {
            VisibleLinkmanNormalData();
        }

        private void btnSetChiefLinkman_Click(object sender, EventArgs e)
        {
            SetChiefLinkman();
        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            if (IsEmpty || grvLinkman.FocusedRowHandle < 0)
                return;

            DataRow drw = grvLinkman.GetDataRow(grvLinkman.FocusedRowHandle);

            // A linkman without an email is refused with a message.
            if (drw[CConstC.FieldLinkmanEmail].ToString() == "")
            {
                CMsgUtil.ShowMessage(Properties.Resources.InputEmail + "!");
                return;
            }

            // For an email value E, the argument is "emailoptype=new;emailto=E;emailid=;". The
            // send form is created by type name and opened in the main window; if the created
            // object is not a Form, nothing happens.
            String sParameter = "emailoptype=new;emailto=" + drw[CConstC.FieldLinkmanEmail].ToString() + ";emailid=;";
            Form frmNewEmail = CApp.CreateObject("PrivoVik.EmailManage.Client.FrmSendEmail") as Form;
            if (frmNewEmail != null)
            {
                this.MainFrom.AddForm(frmNewEmail, sParameter, false);
            }
        }
        #endregion

        #region 联系记录工具栏事件
        private void btnAddContactRecord_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void btnGroupContactRecord_Click(object sender, EventArgs e)
        {
            // Each click toggles the grid's group panel.
            grvContact.OptionsView.ShowGroupPanel = !grvContact.OptionsView.ShowGroupPanel;
        }

        private void btnEditContactRecord_Click(object sender, EventArgs e)
        {
            EditRecord();
        }

        private void btnDeleteContactRecord_Click(object sender, EventArgs e)
        {
            DeleteRecord();
        }
        #endregion

        private void btnVerify_Click_1(object sender, EventArgs e)
        {

        }

        #endregion

        private void tbcCust_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The email list control is added to its panel only the first time, detected by the
            // empty panel, and is then told to refresh its list through CMailPart.Call.
            if (e.Page == tbpEmail)
            {
                //通过客户客户相关的邮件
                if (pnlEmail.Controls.Count < 1)
                {
                    pnlEmail.Controls.Add(EmailDetailControl);

                    EmailDetailControl.Dock = DockStyle.Fill;

                    CMailPart.Call(ucEmail, "Refreshlist");
                }
            }
            else if (e.Page == tbpTransportationData)
            {
                // The transportation grid is re-queried with the last filter each time its tab is
                // selected.
                _SearchData(_filter);
            }

            // Focus goes back to the tab control after each switch.
            ActiveControl = tbcCust;
        }
        /// <summary>
        /// Records whether the customer table has had any column change since a LoadData
        /// subscription; it is never reset (see CanClose).
        /// </summary>
        private bool bChanged = false;

        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;

            // Unsubscribes after the first change, so the flag costs one call per LoadData rather
            // than one per edit.
            dsCust.InnerTable.ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        private void btnRefreshCustEmail_Click(object sender, EventArgs e)
        {
            // Needs a customer id. The server refresh runs even if the email list has not been
            // loaded, and the list itself is refreshed only when it exists.
            if (!string.IsNullOrEmpty(CurrentCustId))
            {
                bizOtherCustOp.RefreshCustEmail(CurrentCustId);
                if (ucEmail != null)
                {
                    CMailPart.Call(ucEmail, "Refreshlist");
                }
            }
        }

        #region 设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, applies captions and layout from the resources, and maps grid
        /// columns to table fields such as linkman_name, is_chief and contact_time, which must
        /// match the columns of the tables the grids are bound to. Check editors here store "T" and
        /// "F", and the pager starts at PageIndex 0 with PageSize 30.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtherCustEdit));
            this.tlpCust = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefreshCustEmail = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVerify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.chkIsForwarder = new PrivoVik.Client.Controls.CCheckEdit();
            this.lueServiceProviderType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.chkIsForeignTrader = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkIsCourier = new PrivoVik.Client.Controls.CCheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.chkIsCustomBroker = new PrivoVik.Client.Controls.CCheckEdit();
            this.lblServerProviderType = new System.Windows.Forms.Label();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.txtName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAlias = new PrivoVik.Client.Controls.CTextEdit();
            this.lueType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblType = new System.Windows.Forms.Label();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblUser = new System.Windows.Forms.Label();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblAlias = new System.Windows.Forms.Label();
            this.tbcCust = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.tbpLinkman = new DevExpress.XtraTab.XtraTabPage();
            this.grdLinkman = new DevExpress.XtraGrid.GridControl();
            this.grvLinkman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinkmanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueSex = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dteBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colMsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkepy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYahoo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpeakLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.lueAppellation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpLinkman = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddLinkman = new System.Windows.Forms.ToolStripButton();
            this.btnEditLinkman = new System.Windows.Forms.ToolStripButton();
            this.btnSetChiefLinkman = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteLinkman = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSendEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVisibalDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnRevertData = new System.Windows.Forms.ToolStripButton();
            this.btnVisibleNormal = new System.Windows.Forms.ToolStripButton();
            this.tbpContactRecord = new DevExpress.XtraTab.XtraTabPage();
            this.grdContact = new DevExpress.XtraGrid.GridControl();
            this.grvContact = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueContactType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colContactTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpContactRecord = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddContactRecord = new System.Windows.Forms.ToolStripButton();
            this.btnEditContactRecord = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteContactRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGroupContactRecord = new System.Windows.Forms.ToolStripButton();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpOperatorRecord = new DevExpress.XtraTab.XtraTabPage();
            this.grbOperateRecord = new System.Windows.Forms.GroupBox();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.lueModifyUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.dteCooperatorApple = new PrivoVik.Client.Controls.CDateEdit();
            this.dteCooperatorApprove = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.lueInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBlackReason = new PrivoVik.Client.Controls.CMemoEdit();
            this.txtDeletedReason = new PrivoVik.Client.Controls.CMemoEdit();
            this.chkBlack = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkDeleted = new PrivoVik.Client.Controls.CCheckEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lueCooperatorApprover = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lueCooperatorAppler = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.tbpEmail = new DevExpress.XtraTab.XtraTabPage();
            this.pnlEmail = new System.Windows.Forms.Panel();
            this.tbpTransportationData = new DevExpress.XtraTab.XtraTabPage();
            this.grd_Transportation = new DevExpress.XtraGrid.GridControl();
            this.grvTransportation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_shipping_company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ship_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.col_arrival_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_start_port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lue_start_prot = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.col_end_port = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_freight_20gp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_freight_40gp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_freight_20hq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_relax_container = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_other_expense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_skyway = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_price_ineffect_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.pgcLcList = new PrivoVik.Client.Controls.CPageController();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btn_find_data = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_New = new System.Windows.Forms.ToolStripButton();
            this.btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.btn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Refurbish = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAccount3 = new PrivoVik.Client.Controls.CTextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCurrency3 = new PrivoVik.Client.Controls.CTextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBank3 = new PrivoVik.Client.Controls.CTextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAccount2 = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCurrency2 = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBank2 = new PrivoVik.Client.Controls.CTextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTaxRegistration = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWebsite = new PrivoVik.Client.Controls.CTextEdit();
            this.lblWebSite1 = new System.Windows.Forms.LinkLabel();
            this.txtAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.lblAccount = new System.Windows.Forms.Label();
            this.txtCurrency = new PrivoVik.Client.Controls.CTextEdit();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.txtBank = new PrivoVik.Client.Controls.CTextEdit();
            this.lblBank = new System.Windows.Forms.Label();
            this.lueCompanySize = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblCompanySize = new System.Windows.Forms.Label();
            this.txtAddr = new PrivoVik.Client.Controls.CTextEdit();
            this.txtZip = new PrivoVik.Client.Controls.CTextEdit();
            this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtRemark = new PrivoVik.Client.Controls.CMemoEdit();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblAddr = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.tlpCust.SuspendLayout();
            this.gpbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForwarder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueServiceProviderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForeignTrader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCourier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCustomBroker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcCust)).BeginInit();
            this.tbcCust.SuspendLayout();
            this.tbpLinkman.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppellation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tlpLinkman.SuspendLayout();
            this.tbpContactRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tlpContactRecord.SuspendLayout();
            this.tbpAttachment.SuspendLayout();
            this.tbpOperatorRecord.SuspendLayout();
            this.grbOperateRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApprove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeletedReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCooperatorApprover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCooperatorAppler.Properties)).BeginInit();
            this.tbpEmail.SuspendLayout();
            this.tbpTransportationData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Transportation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTransportation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_start_prot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpCust
            // 
            this.tlpCust.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpCust.IsStyleControl = true;
            this.tlpCust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDeleted,
            this.btnCancel,
            this.btnSave,
            this.btnRefreshCustEmail,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnVerify,
            this.toolStripSeparator5,
            this.btnClose});
            resources.ApplyResources(this.tlpCust, "tlpCust");
            this.tlpCust.Name = "tlpCust";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "btnNew";
            // 
            // btnDeleted
            // 
            this.btnDeleted.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btnDeleted, "btnDeleted");
            this.btnDeleted.Name = "btnDeleted";
            this.btnDeleted.Tag = "btnDeleted";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.CRM.Client.Properties.Resources.取消;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "btnCancel";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.CRM.Client.Properties.Resources.保存;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "btnSave";
            // 
            // btnRefreshCustEmail
            // 
            this.btnRefreshCustEmail.Image = global::PrivoVik.CRM.Client.Properties.Resources.申请转合作;
            resources.ApplyResources(this.btnRefreshCustEmail, "btnRefreshCustEmail");
            this.btnRefreshCustEmail.Name = "btnRefreshCustEmail";
            this.btnRefreshCustEmail.Tag = "btnRefreshCustEmail";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnVerify
            // 
            resources.ApplyResources(this.btnVerify, "btnVerify");
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "btnClose";
            // 
            // gpbHeader
            // 
            this.gpbHeader.Controls.Add(this.chkIsForwarder);
            this.gpbHeader.Controls.Add(this.lueServiceProviderType);
            this.gpbHeader.Controls.Add(this.chkIsForeignTrader);
            this.gpbHeader.Controls.Add(this.chkIsCourier);
            this.gpbHeader.Controls.Add(this.label2);
            this.gpbHeader.Controls.Add(this.chkIsCustomBroker);
            this.gpbHeader.Controls.Add(this.lblServerProviderType);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark1);
            this.gpbHeader.Controls.Add(this.txtName);
            this.gpbHeader.Controls.Add(this.txtAlias);
            this.gpbHeader.Controls.Add(this.lueType);
            this.gpbHeader.Controls.Add(this.lblType);
            this.gpbHeader.Controls.Add(this.lueUser);
            this.gpbHeader.Controls.Add(this.lblUser);
            this.gpbHeader.Controls.Add(this.lueOffice);
            this.gpbHeader.Controls.Add(this.lblOffice);
            this.gpbHeader.Controls.Add(this.lblName);
            this.gpbHeader.Controls.Add(this.lblAlias);
            resources.ApplyResources(this.gpbHeader, "gpbHeader");
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.TabStop = false;
            // 
            // chkIsForwarder
            // 
            resources.ApplyResources(this.chkIsForwarder, "chkIsForwarder");
            this.chkIsForwarder.Name = "chkIsForwarder";
            this.chkIsForwarder.Properties.Caption = resources.GetString("chkIsForwarder.Properties.Caption");
            this.chkIsForwarder.Properties.ValueChecked = "T";
            this.chkIsForwarder.Properties.ValueUnchecked = "F";
            // 
            // lueServiceProviderType
            // 
            this.lueServiceProviderType.CodeTableName = "bs_codedict_ServiceProviderType";
            resources.ApplyResources(this.lueServiceProviderType, "lueServiceProviderType");
            this.lueServiceProviderType.KeyValue = "";
            this.lueServiceProviderType.LastSelectRows = null;
            this.lueServiceProviderType.MultiSelect = true;
            this.lueServiceProviderType.Name = "lueServiceProviderType";
            this.lueServiceProviderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueServiceProviderType.Properties.CodeTableName = "bs_codedict_ServiceProviderType";
            this.lueServiceProviderType.Properties.MultiSelect = true;
            this.lueServiceProviderType.ReadOnly = false;
            this.lueServiceProviderType.RemoteFilters = null;
            this.lueServiceProviderType.TextValue = "";
            // 
            // chkIsForeignTrader
            // 
            resources.ApplyResources(this.chkIsForeignTrader, "chkIsForeignTrader");
            this.chkIsForeignTrader.Name = "chkIsForeignTrader";
            this.chkIsForeignTrader.Properties.Caption = resources.GetString("chkIsForeignTrader.Properties.Caption");
            this.chkIsForeignTrader.Properties.ValueChecked = "T";
            this.chkIsForeignTrader.Properties.ValueUnchecked = "F";
            // 
            // chkIsCourier
            // 
            resources.ApplyResources(this.chkIsCourier, "chkIsCourier");
            this.chkIsCourier.Name = "chkIsCourier";
            this.chkIsCourier.Properties.Caption = resources.GetString("chkIsCourier.Properties.Caption");
            this.chkIsCourier.Properties.ValueChecked = "T";
            this.chkIsCourier.Properties.ValueUnchecked = "F";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkIsCustomBroker
            // 
            resources.ApplyResources(this.chkIsCustomBroker, "chkIsCustomBroker");
            this.chkIsCustomBroker.Name = "chkIsCustomBroker";
            this.chkIsCustomBroker.Properties.Caption = resources.GetString("chkIsCustomBroker.Properties.Caption");
            this.chkIsCustomBroker.Properties.ValueChecked = "T";
            this.chkIsCustomBroker.Properties.ValueUnchecked = "F";
            // 
            // lblServerProviderType
            // 
            resources.ApplyResources(this.lblServerProviderType, "lblServerProviderType");
            this.lblServerProviderType.Name = "lblServerProviderType";
            // 
            // cLableMustInputMark1
            // 
            resources.ApplyResources(this.cLableMustInputMark1, "cLableMustInputMark1");
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.Properties.MaxLength = 200;
            this.txtName.Properties.RegexExpress = null;
            this.txtName.RegexExpress = null;
            // 
            // txtAlias
            // 
            resources.ApplyResources(this.txtAlias, "txtAlias");
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAlias.Properties.Appearance.Options.UseBackColor = true;
            this.txtAlias.Properties.RegexExpress = null;
            this.txtAlias.RegexExpress = null;
            // 
            // lueType
            // 
            this.lueType.CodeTableName = "bs_codedict_othercusttype";
            resources.ApplyResources(this.lueType, "lueType");
            this.lueType.KeyValue = "";
            this.lueType.LastSelectRows = null;
            this.lueType.Name = "lueType";
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueType.Properties.CodeTableName = "bs_codedict_othercusttype";
            this.lueType.ReadOnly = false;
            this.lueType.RemoteFilters = null;
            this.lueType.TextValue = "";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // lueUser
            // 
            this.lueUser.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueUser, "lueUser");
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.TextValue = "";
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.Name = "lblUser";
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_office";
            resources.ApplyResources(this.lueOffice, "lueOffice");
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_office";
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.TextValue = "";
            // 
            // lblOffice
            // 
            resources.ApplyResources(this.lblOffice, "lblOffice");
            this.lblOffice.Name = "lblOffice";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblAlias
            // 
            resources.ApplyResources(this.lblAlias, "lblAlias");
            this.lblAlias.Name = "lblAlias";
            // 
            // tbcCust
            // 
            resources.ApplyResources(this.tbcCust, "tbcCust");
            this.tbcCust.Name = "tbcCust";
            this.tbcCust.SelectedTabPage = this.tbpBase;
            this.tbcCust.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpLinkman,
            this.tbpContactRecord,
            this.tbpAttachment,
            this.tbpOperatorRecord,
            this.tbpEmail,
            this.tbpTransportationData});
            // 
            // tbpBase
            // 
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.PageVisible = false;
            resources.ApplyResources(this.tbpBase, "tbpBase");
            // 
            // tbpLinkman
            // 
            this.tbpLinkman.Controls.Add(this.grdLinkman);
            this.tbpLinkman.Controls.Add(this.tlpLinkman);
            this.tbpLinkman.Name = "tbpLinkman";
            resources.ApplyResources(this.tbpLinkman, "tbpLinkman");
            // 
            // grdLinkman
            // 
            resources.ApplyResources(this.grdLinkman, "grdLinkman");
            this.grdLinkman.EmbeddedNavigator.Name = "";
            this.grdLinkman.FormsUseDefaultLookAndFeel = false;
            this.grdLinkman.MainView = this.grvLinkman;
            this.grdLinkman.Name = "grdLinkman";
            this.grdLinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.lueSex,
            this.lueAppellation,
            this.dteBirthday,
            this.repositoryItemMemoExEdit2});
            this.grdLinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLinkman,
            this.gridView2});
            // 
            // grvLinkman
            // 
            this.grvLinkman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinkmanName,
            this.colLinkman,
            this.colIsChief,
            this.colEmail,
            this.colTel,
            this.colFax,
            this.colMobile,
            this.colSex,
            this.colPosition,
            this.colBirthday,
            this.colMsn,
            this.colSkepy,
            this.colYahoo,
            this.colInterest,
            this.colSpeakLanguage,
            this.colRemark});
            this.grvLinkman.GridControl = this.grdLinkman;
            this.grvLinkman.Name = "grvLinkman";
            this.grvLinkman.OptionsLayout.LayoutVersion = "1";
            this.grvLinkman.OptionsNavigation.AutoFocusNewRow = true;
            this.grvLinkman.OptionsView.ColumnAutoWidth = false;
            this.grvLinkman.OptionsView.ShowGroupPanel = false;
            // 
            // colLinkmanName
            // 
            resources.ApplyResources(this.colLinkmanName, "colLinkmanName");
            this.colLinkmanName.FieldName = "linkman_name";
            this.colLinkmanName.Name = "colLinkmanName";
            this.colLinkmanName.OptionsFilter.AllowFilter = false;
            // 
            // colLinkman
            // 
            resources.ApplyResources(this.colLinkman, "colLinkman");
            this.colLinkman.FieldName = "linkman_alias";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsFilter.AllowFilter = false;
            // 
            // colIsChief
            // 
            resources.ApplyResources(this.colIsChief, "colIsChief");
            this.colIsChief.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsChief.FieldName = "is_chief";
            this.colIsChief.Name = "colIsChief";
            this.colIsChief.OptionsColumn.ReadOnly = true;
            this.colIsChief.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colEmail
            // 
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.FieldName = "email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsFilter.AllowFilter = false;
            // 
            // colTel
            // 
            resources.ApplyResources(this.colTel, "colTel");
            this.colTel.FieldName = "tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsFilter.AllowFilter = false;
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsFilter.AllowFilter = false;
            // 
            // colMobile
            // 
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsFilter.AllowFilter = false;
            // 
            // colSex
            // 
            resources.ApplyResources(this.colSex, "colSex");
            this.colSex.ColumnEdit = this.lueSex;
            this.colSex.FieldName = "sex";
            this.colSex.Name = "colSex";
            this.colSex.OptionsFilter.AllowFilter = false;
            // 
            // lueSex
            // 
            resources.ApplyResources(this.lueSex, "lueSex");
            this.lueSex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueSex.Buttons"))))});
            this.lueSex.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "洲际", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "Region", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueSex.DisplayMember = "display_value";
            this.lueSex.Name = "lueSex";
            this.lueSex.ValueMember = "code_cd";
            // 
            // colPosition
            // 
            resources.ApplyResources(this.colPosition, "colPosition");
            this.colPosition.FieldName = "position";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsFilter.AllowFilter = false;
            // 
            // colBirthday
            // 
            resources.ApplyResources(this.colBirthday, "colBirthday");
            this.colBirthday.ColumnEdit = this.dteBirthday;
            this.colBirthday.FieldName = "birthday";
            this.colBirthday.Name = "colBirthday";
            this.colBirthday.OptionsFilter.AllowFilter = false;
            // 
            // dteBirthday
            // 
            resources.ApplyResources(this.dteBirthday, "dteBirthday");
            this.dteBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteBirthday.Buttons"))))});
            this.dteBirthday.Name = "dteBirthday";
            this.dteBirthday.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colMsn
            // 
            resources.ApplyResources(this.colMsn, "colMsn");
            this.colMsn.FieldName = "msn";
            this.colMsn.Name = "colMsn";
            this.colMsn.OptionsFilter.AllowFilter = false;
            // 
            // colSkepy
            // 
            resources.ApplyResources(this.colSkepy, "colSkepy");
            this.colSkepy.FieldName = "skype";
            this.colSkepy.Name = "colSkepy";
            this.colSkepy.OptionsFilter.AllowFilter = false;
            // 
            // colYahoo
            // 
            resources.ApplyResources(this.colYahoo, "colYahoo");
            this.colYahoo.FieldName = "yahoo";
            this.colYahoo.Name = "colYahoo";
            this.colYahoo.OptionsFilter.AllowFilter = false;
            // 
            // colInterest
            // 
            resources.ApplyResources(this.colInterest, "colInterest");
            this.colInterest.FieldName = "interest";
            this.colInterest.Name = "colInterest";
            this.colInterest.OptionsFilter.AllowFilter = false;
            // 
            // colSpeakLanguage
            // 
            resources.ApplyResources(this.colSpeakLanguage, "colSpeakLanguage");
            this.colSpeakLanguage.FieldName = "speak_language";
            this.colSpeakLanguage.Name = "colSpeakLanguage";
            this.colSpeakLanguage.OptionsFilter.AllowFilter = false;
            // 
            // colRemark
            // 
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit2;
            this.colRemark.FieldName = "remark";
            this.colRemark.MinWidth = 200;
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit2
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit2, "repositoryItemMemoExEdit2");
            this.repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit2.Buttons"))))});
            this.repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            this.repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // lueAppellation
            // 
            resources.ApplyResources(this.lueAppellation, "lueAppellation");
            this.lueAppellation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueAppellation.Buttons"))))});
            this.lueAppellation.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "代码", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueAppellation.DisplayMember = "display_value";
            this.lueAppellation.Name = "lueAppellation";
            this.lueAppellation.ValueMember = "code_cd";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdLinkman;
            this.gridView2.Name = "gridView2";
            // 
            // tlpLinkman
            // 
            this.tlpLinkman.IsStyleControl = false;
            this.tlpLinkman.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddLinkman,
            this.btnEditLinkman,
            this.btnSetChiefLinkman,
            this.btnDeleteLinkman,
            this.toolStripSeparator2,
            this.btnSendEmail,
            this.toolStripSeparator4,
            this.btnVisibalDeleted,
            this.btnRevertData,
            this.btnVisibleNormal});
            resources.ApplyResources(this.tlpLinkman, "tlpLinkman");
            this.tlpLinkman.Name = "tlpLinkman";
            // 
            // btnAddLinkman
            // 
            resources.ApplyResources(this.btnAddLinkman, "btnAddLinkman");
            this.btnAddLinkman.Name = "btnAddLinkman";
            this.btnAddLinkman.Tag = "btnAddLinkman";
            // 
            // btnEditLinkman
            // 
            resources.ApplyResources(this.btnEditLinkman, "btnEditLinkman");
            this.btnEditLinkman.Name = "btnEditLinkman";
            // 
            // btnSetChiefLinkman
            // 
            resources.ApplyResources(this.btnSetChiefLinkman, "btnSetChiefLinkman");
            this.btnSetChiefLinkman.Name = "btnSetChiefLinkman";
            // 
            // btnDeleteLinkman
            // 
            resources.ApplyResources(this.btnDeleteLinkman, "btnDeleteLinkman");
            this.btnDeleteLinkman.Name = "btnDeleteLinkman";
            this.btnDeleteLinkman.Tag = "btnDeleteLinkman";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Image = global::PrivoVik.CRM.Client.Properties.Resources.New_Email;
            resources.ApplyResources(this.btnSendEmail, "btnSendEmail");
            this.btnSendEmail.Name = "btnSendEmail";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btnVisibalDeleted
            // 
            resources.ApplyResources(this.btnVisibalDeleted, "btnVisibalDeleted");
            this.btnVisibalDeleted.Name = "btnVisibalDeleted";
            // 
            // btnRevertData
            // 
            resources.ApplyResources(this.btnRevertData, "btnRevertData");
            this.btnRevertData.Name = "btnRevertData";
            // 
            // btnVisibleNormal
            // 
            resources.ApplyResources(this.btnVisibleNormal, "btnVisibleNormal");
            this.btnVisibleNormal.Name = "btnVisibleNormal";
            // 
            // tbpContactRecord
            // 
            this.tbpContactRecord.Controls.Add(this.grdContact);
            this.tbpContactRecord.Controls.Add(this.tlpContactRecord);
            this.tbpContactRecord.Name = "tbpContactRecord";
            resources.ApplyResources(this.tbpContactRecord, "tbpContactRecord");
            // 
            // grdContact
            // 
            resources.ApplyResources(this.grdContact, "grdContact");
            this.grdContact.EmbeddedNavigator.Name = "";
            this.grdContact.FormsUseDefaultLookAndFeel = false;
            this.grdContact.MainView = this.grvContact;
            this.grdContact.Name = "grdContact";
            this.grdContact.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.lueContactType,
            this.repositoryItemMemoExEdit1});
            this.grdContact.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvContact,
            this.gridView3});
            // 
            // grvContact
            // 
            this.grvContact.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitle,
            this.colUser,
            this.colContactLinkman,
            this.colContactType,
            this.colContactTime,
            this.colContent});
            this.grvContact.GridControl = this.grdContact;
            this.grvContact.Name = "grvContact";
            this.grvContact.OptionsNavigation.AutoFocusNewRow = true;
            this.grvContact.OptionsView.ColumnAutoWidth = false;
            this.grvContact.OptionsView.ShowGroupPanel = false;
            // 
            // colTitle
            // 
            resources.ApplyResources(this.colTitle, "colTitle");
            this.colTitle.FieldName = "contact_title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.OptionsFilter.AllowFilter = false;
            // 
            // colUser
            // 
            resources.ApplyResources(this.colUser, "colUser");
            this.colUser.FieldName = "user_code";
            this.colUser.Name = "colUser";
            this.colUser.OptionsColumn.ReadOnly = true;
            this.colUser.OptionsFilter.AllowFilter = false;
            // 
            // colContactLinkman
            // 
            resources.ApplyResources(this.colContactLinkman, "colContactLinkman");
            this.colContactLinkman.FieldName = "linkman_name";
            this.colContactLinkman.Name = "colContactLinkman";
            this.colContactLinkman.OptionsColumn.ReadOnly = true;
            this.colContactLinkman.OptionsFilter.AllowFilter = false;
            // 
            // colContactType
            // 
            resources.ApplyResources(this.colContactType, "colContactType");
            this.colContactType.ColumnEdit = this.lueContactType;
            this.colContactType.FieldName = "contact_type";
            this.colContactType.Name = "colContactType";
            this.colContactType.OptionsColumn.ReadOnly = true;
            this.colContactType.OptionsFilter.AllowFilter = false;
            // 
            // lueContactType
            // 
            resources.ApplyResources(this.lueContactType, "lueContactType");
            this.lueContactType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueContactType.Buttons"))))});
            this.lueContactType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "洲际", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "Region", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueContactType.DisplayMember = "display_value";
            this.lueContactType.Name = "lueContactType";
            this.lueContactType.ValueMember = "code_cd";
            // 
            // colContactTime
            // 
            resources.ApplyResources(this.colContactTime, "colContactTime");
            this.colContactTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colContactTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colContactTime.FieldName = "contact_time";
            this.colContactTime.Name = "colContactTime";
            this.colContactTime.OptionsColumn.ReadOnly = true;
            this.colContactTime.OptionsFilter.AllowFilter = false;
            // 
            // colContent
            // 
            resources.ApplyResources(this.colContent, "colContent");
            this.colContent.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colContent.FieldName = "contact_content";
            this.colContent.Name = "colContent";
            this.colContent.OptionsColumn.ReadOnly = true;
            this.colContent.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit1.Buttons"))))});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "T";
            this.repositoryItemCheckEdit2.ValueUnchecked = "F";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdContact;
            this.gridView3.Name = "gridView3";
            // 
            // tlpContactRecord
            // 
            this.tlpContactRecord.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpContactRecord.IsStyleControl = true;
            this.tlpContactRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddContactRecord,
            this.btnEditContactRecord,
            this.btnDeleteContactRecord,
            this.toolStripSeparator3,
            this.btnGroupContactRecord});
            resources.ApplyResources(this.tlpContactRecord, "tlpContactRecord");
            this.tlpContactRecord.Name = "tlpContactRecord";
            // 
            // btnAddContactRecord
            // 
            resources.ApplyResources(this.btnAddContactRecord, "btnAddContactRecord");
            this.btnAddContactRecord.Name = "btnAddContactRecord";
            this.btnAddContactRecord.Tag = "btnAddContactRecord";
            // 
            // btnEditContactRecord
            // 
            resources.ApplyResources(this.btnEditContactRecord, "btnEditContactRecord");
            this.btnEditContactRecord.Name = "btnEditContactRecord";
            this.btnEditContactRecord.Tag = "btnEditContactRecord";
            // 
            // btnDeleteContactRecord
            // 
            resources.ApplyResources(this.btnDeleteContactRecord, "btnDeleteContactRecord");
            this.btnDeleteContactRecord.Name = "btnDeleteContactRecord";
            this.btnDeleteContactRecord.Tag = "btnDeleteContactRecord";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnGroupContactRecord
            // 
            resources.ApplyResources(this.btnGroupContactRecord, "btnGroupContactRecord");
            this.btnGroupContactRecord.Name = "btnGroupContactRecord";
            this.btnGroupContactRecord.Tag = "btnGroupContactRecord";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            resources.ApplyResources(this.tbpAttachment, "tbpAttachment");
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "crm";
            resources.ApplyResources(this.ctlAttachment1, "ctlAttachment1");
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            // 
            // tbpOperatorRecord
            // 
            this.tbpOperatorRecord.Controls.Add(this.grbOperateRecord);
            this.tbpOperatorRecord.Name = "tbpOperatorRecord";
            resources.ApplyResources(this.tbpOperatorRecord, "tbpOperatorRecord");
            // 
            // grbOperateRecord
            // 
            this.grbOperateRecord.Controls.Add(this.dteModify);
            this.grbOperateRecord.Controls.Add(this.label11);
            this.grbOperateRecord.Controls.Add(this.lueModifyUser);
            this.grbOperateRecord.Controls.Add(this.label12);
            this.grbOperateRecord.Controls.Add(this.dteCooperatorApple);
            this.grbOperateRecord.Controls.Add(this.dteCooperatorApprove);
            this.grbOperateRecord.Controls.Add(this.dteInput);
            this.grbOperateRecord.Controls.Add(this.label9);
            this.grbOperateRecord.Controls.Add(this.lueInputUser);
            this.grbOperateRecord.Controls.Add(this.label10);
            this.grbOperateRecord.Controls.Add(this.txtBlackReason);
            this.grbOperateRecord.Controls.Add(this.txtDeletedReason);
            this.grbOperateRecord.Controls.Add(this.chkBlack);
            this.grbOperateRecord.Controls.Add(this.chkDeleted);
            this.grbOperateRecord.Controls.Add(this.label7);
            this.grbOperateRecord.Controls.Add(this.lueCooperatorApprover);
            this.grbOperateRecord.Controls.Add(this.label8);
            this.grbOperateRecord.Controls.Add(this.label6);
            this.grbOperateRecord.Controls.Add(this.lueCooperatorAppler);
            this.grbOperateRecord.Controls.Add(this.label5);
            resources.ApplyResources(this.grbOperateRecord, "grbOperateRecord");
            this.grbOperateRecord.Name = "grbOperateRecord";
            this.grbOperateRecord.TabStop = false;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteModify, "dteModify");
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteModify.IsNull = true;
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteModify.Properties.Buttons"))), resources.GetString("dteModify.Properties.Buttons1"), ((int)(resources.GetObject("dteModify.Properties.Buttons2"))), ((bool)(resources.GetObject("dteModify.Properties.Buttons3"))), ((bool)(resources.GetObject("dteModify.Properties.Buttons4"))), ((bool)(resources.GetObject("dteModify.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteModify.Properties.Buttons6"))), null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Value = null;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // lueModifyUser
            // 
            this.lueModifyUser.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueModifyUser, "lueModifyUser");
            this.lueModifyUser.KeyValue = "";
            this.lueModifyUser.LastSelectRows = null;
            this.lueModifyUser.Name = "lueModifyUser";
            this.lueModifyUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueModifyUser.Properties.Buttons"))), resources.GetString("lueModifyUser.Properties.Buttons1"), ((int)(resources.GetObject("lueModifyUser.Properties.Buttons2"))), ((bool)(resources.GetObject("lueModifyUser.Properties.Buttons3"))), ((bool)(resources.GetObject("lueModifyUser.Properties.Buttons4"))), ((bool)(resources.GetObject("lueModifyUser.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueModifyUser.Properties.Buttons6"))), null)});
            this.lueModifyUser.Properties.CodeTableName = "bs_user";
            this.lueModifyUser.Properties.ReadOnly = true;
            this.lueModifyUser.ReadOnly = true;
            this.lueModifyUser.RemoteFilters = null;
            this.lueModifyUser.TextValue = "";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // dteCooperatorApple
            // 
            this.dteCooperatorApple.CustomFormat = "MM/dd/yy";
            this.dteCooperatorApple.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteCooperatorApple, "dteCooperatorApple");
            this.dteCooperatorApple.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteCooperatorApple.IsNull = true;
            this.dteCooperatorApple.Name = "dteCooperatorApple";
            this.dteCooperatorApple.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteCooperatorApple.Properties.Buttons"))), resources.GetString("dteCooperatorApple.Properties.Buttons1"), ((int)(resources.GetObject("dteCooperatorApple.Properties.Buttons2"))), ((bool)(resources.GetObject("dteCooperatorApple.Properties.Buttons3"))), ((bool)(resources.GetObject("dteCooperatorApple.Properties.Buttons4"))), ((bool)(resources.GetObject("dteCooperatorApple.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteCooperatorApple.Properties.Buttons6"))), null)});
            this.dteCooperatorApple.Properties.ReadOnly = true;
            this.dteCooperatorApple.ReadOnly = true;
            this.dteCooperatorApple.Value = null;
            // 
            // dteCooperatorApprove
            // 
            this.dteCooperatorApprove.CustomFormat = "MM/dd/yy";
            this.dteCooperatorApprove.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteCooperatorApprove, "dteCooperatorApprove");
            this.dteCooperatorApprove.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteCooperatorApprove.IsNull = true;
            this.dteCooperatorApprove.Name = "dteCooperatorApprove";
            this.dteCooperatorApprove.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteCooperatorApprove.Properties.Buttons"))), resources.GetString("dteCooperatorApprove.Properties.Buttons1"), ((int)(resources.GetObject("dteCooperatorApprove.Properties.Buttons2"))), ((bool)(resources.GetObject("dteCooperatorApprove.Properties.Buttons3"))), ((bool)(resources.GetObject("dteCooperatorApprove.Properties.Buttons4"))), ((bool)(resources.GetObject("dteCooperatorApprove.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteCooperatorApprove.Properties.Buttons6"))), null)});
            this.dteCooperatorApprove.Properties.ReadOnly = true;
            this.dteCooperatorApprove.ReadOnly = true;
            this.dteCooperatorApprove.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 25, 0, 0, 0, 0);
            resources.ApplyResources(this.dteInput, "dteInput");
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteInput.IsNull = true;
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInput.Properties.Buttons"))), resources.GetString("dteInput.Properties.Buttons1"), ((int)(resources.GetObject("dteInput.Properties.Buttons2"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons3"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons4"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteInput.Properties.Buttons6"))), null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Value = null;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lueInputUser
            // 
            this.lueInputUser.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueInputUser, "lueInputUser");
            this.lueInputUser.KeyValue = "";
            this.lueInputUser.LastSelectRows = null;
            this.lueInputUser.Name = "lueInputUser";
            this.lueInputUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueInputUser.Properties.Buttons"))), resources.GetString("lueInputUser.Properties.Buttons1"), ((int)(resources.GetObject("lueInputUser.Properties.Buttons2"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons3"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons4"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueInputUser.Properties.Buttons6"))), null)});
            this.lueInputUser.Properties.CodeTableName = "bs_user";
            this.lueInputUser.Properties.ReadOnly = true;
            this.lueInputUser.ReadOnly = true;
            this.lueInputUser.RemoteFilters = null;
            this.lueInputUser.TextValue = "";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtBlackReason
            // 
            resources.ApplyResources(this.txtBlackReason, "txtBlackReason");
            this.txtBlackReason.Name = "txtBlackReason";
            this.txtBlackReason.Properties.MaxLength = 2000;
            this.txtBlackReason.Properties.ReadOnly = true;
            // 
            // txtDeletedReason
            // 
            resources.ApplyResources(this.txtDeletedReason, "txtDeletedReason");
            this.txtDeletedReason.Name = "txtDeletedReason";
            this.txtDeletedReason.Properties.MaxLength = 2000;
            this.txtDeletedReason.Properties.ReadOnly = true;
            // 
            // chkBlack
            // 
            resources.ApplyResources(this.chkBlack, "chkBlack");
            this.chkBlack.Name = "chkBlack";
            this.chkBlack.Properties.Caption = resources.GetString("chkBlack.Properties.Caption");
            this.chkBlack.Properties.ValueChecked = "T";
            this.chkBlack.Properties.ValueUnchecked = "F";
            // 
            // chkDeleted
            // 
            resources.ApplyResources(this.chkDeleted, "chkDeleted");
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Properties.Caption = resources.GetString("chkDeleted.Properties.Caption");
            this.chkDeleted.Properties.ValueChecked = "T";
            this.chkDeleted.Properties.ValueUnchecked = "F";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lueCooperatorApprover
            // 
            this.lueCooperatorApprover.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueCooperatorApprover, "lueCooperatorApprover");
            this.lueCooperatorApprover.KeyValue = "";
            this.lueCooperatorApprover.LastSelectRows = null;
            this.lueCooperatorApprover.Name = "lueCooperatorApprover";
            this.lueCooperatorApprover.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueCooperatorApprover.Properties.Buttons"))), resources.GetString("lueCooperatorApprover.Properties.Buttons1"), ((int)(resources.GetObject("lueCooperatorApprover.Properties.Buttons2"))), ((bool)(resources.GetObject("lueCooperatorApprover.Properties.Buttons3"))), ((bool)(resources.GetObject("lueCooperatorApprover.Properties.Buttons4"))), ((bool)(resources.GetObject("lueCooperatorApprover.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueCooperatorApprover.Properties.Buttons6"))), null)});
            this.lueCooperatorApprover.Properties.CodeTableName = "bs_user";
            this.lueCooperatorApprover.Properties.ReadOnly = true;
            this.lueCooperatorApprover.ReadOnly = true;
            this.lueCooperatorApprover.RemoteFilters = null;
            this.lueCooperatorApprover.TextValue = "";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lueCooperatorAppler
            // 
            this.lueCooperatorAppler.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueCooperatorAppler, "lueCooperatorAppler");
            this.lueCooperatorAppler.KeyValue = "";
            this.lueCooperatorAppler.LastSelectRows = null;
            this.lueCooperatorAppler.Name = "lueCooperatorAppler";
            this.lueCooperatorAppler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueCooperatorAppler.Properties.Buttons"))), resources.GetString("lueCooperatorAppler.Properties.Buttons1"), ((int)(resources.GetObject("lueCooperatorAppler.Properties.Buttons2"))), ((bool)(resources.GetObject("lueCooperatorAppler.Properties.Buttons3"))), ((bool)(resources.GetObject("lueCooperatorAppler.Properties.Buttons4"))), ((bool)(resources.GetObject("lueCooperatorAppler.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueCooperatorAppler.Properties.Buttons6"))), null)});
            this.lueCooperatorAppler.Properties.CodeTableName = "bs_user";
            this.lueCooperatorAppler.Properties.ReadOnly = true;
            this.lueCooperatorAppler.ReadOnly = true;
            this.lueCooperatorAppler.RemoteFilters = null;
            this.lueCooperatorAppler.TextValue = "";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbpEmail
            // 
            this.tbpEmail.Controls.Add(this.pnlEmail);
            this.tbpEmail.Name = "tbpEmail";
            resources.ApplyResources(this.tbpEmail, "tbpEmail");
            // 
            // pnlEmail
            // 
            resources.ApplyResources(this.pnlEmail, "pnlEmail");
            this.pnlEmail.Name = "pnlEmail";
            // 
            // tbpTransportationData
            // 
            this.tbpTransportationData.Controls.Add(this.grd_Transportation);
            this.tbpTransportationData.Controls.Add(this.pgcLcList);
            this.tbpTransportationData.Controls.Add(this.cToolStrip1);
            this.tbpTransportationData.Name = "tbpTransportationData";
            resources.ApplyResources(this.tbpTransportationData, "tbpTransportationData");
            // 
            // grd_Transportation
            // 
            resources.ApplyResources(this.grd_Transportation, "grd_Transportation");
            this.grd_Transportation.EmbeddedNavigator.Name = "";
            this.grd_Transportation.FormsUseDefaultLookAndFeel = false;
            this.grd_Transportation.MainView = this.grvTransportation;
            this.grd_Transportation.Name = "grd_Transportation";
            this.grd_Transportation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lue_start_prot,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoExEdit3});
            this.grd_Transportation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTransportation});
            // 
            // grvTransportation
            // 
            this.grvTransportation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_shipping_company,
            this.col_ship_date,
            this.col_arrival_date,
            this.col_start_port,
            this.col_end_port,
            this.col_freight_20gp,
            this.col_freight_40gp,
            this.col_freight_20hq,
            this.col_relax_container,
            this.col_other_expense,
            this.col_skyway,
            this.col_price_ineffect_date,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.col_remark});
            this.grvTransportation.GridControl = this.grd_Transportation;
            this.grvTransportation.Name = "grvTransportation";
            this.grvTransportation.OptionsNavigation.AutoFocusNewRow = true;
            this.grvTransportation.OptionsView.ShowGroupPanel = false;
            // 
            // col_shipping_company
            // 
            resources.ApplyResources(this.col_shipping_company, "col_shipping_company");
            this.col_shipping_company.FieldName = "shipping_company";
            this.col_shipping_company.Name = "col_shipping_company";
            // 
            // col_ship_date
            // 
            resources.ApplyResources(this.col_ship_date, "col_ship_date");
            this.col_ship_date.ColumnEdit = this.repositoryItemDateEdit1;
            this.col_ship_date.FieldName = "ship_date";
            this.col_ship_date.Name = "col_ship_date";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // col_arrival_date
            // 
            resources.ApplyResources(this.col_arrival_date, "col_arrival_date");
            this.col_arrival_date.ColumnEdit = this.repositoryItemDateEdit1;
            this.col_arrival_date.FieldName = "arrival_date";
            this.col_arrival_date.Name = "col_arrival_date";
            // 
            // col_start_port
            // 
            resources.ApplyResources(this.col_start_port, "col_start_port");
            this.col_start_port.ColumnEdit = this.lue_start_prot;
            this.col_start_port.FieldName = "start_port";
            this.col_start_port.Name = "col_start_port";
            this.col_start_port.OptionsFilter.AllowFilter = false;
            // 
            // lue_start_prot
            // 
            resources.ApplyResources(this.lue_start_prot, "lue_start_prot");
            this.lue_start_prot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lue_start_prot.CodeTableName = "bs_city";
            this.lue_start_prot.Name = "lue_start_prot";
            // 
            // col_end_port
            // 
            resources.ApplyResources(this.col_end_port, "col_end_port");
            this.col_end_port.ColumnEdit = this.lue_start_prot;
            this.col_end_port.FieldName = "end_port";
            this.col_end_port.Name = "col_end_port";
            this.col_end_port.OptionsFilter.AllowFilter = false;
            // 
            // col_freight_20gp
            // 
            resources.ApplyResources(this.col_freight_20gp, "col_freight_20gp");
            this.col_freight_20gp.FieldName = "freight_20gp";
            this.col_freight_20gp.Name = "col_freight_20gp";
            this.col_freight_20gp.OptionsFilter.AllowFilter = false;
            // 
            // col_freight_40gp
            // 
            resources.ApplyResources(this.col_freight_40gp, "col_freight_40gp");
            this.col_freight_40gp.FieldName = "freight_40gp";
            this.col_freight_40gp.Name = "col_freight_40gp";
            this.col_freight_40gp.OptionsFilter.AllowFilter = false;
            // 
            // col_freight_20hq
            // 
            resources.ApplyResources(this.col_freight_20hq, "col_freight_20hq");
            this.col_freight_20hq.FieldName = "freight_20hq";
            this.col_freight_20hq.Name = "col_freight_20hq";
            this.col_freight_20hq.OptionsFilter.AllowFilter = false;
            // 
            // col_relax_container
            // 
            resources.ApplyResources(this.col_relax_container, "col_relax_container");
            this.col_relax_container.FieldName = "relax_container";
            this.col_relax_container.Name = "col_relax_container";
            this.col_relax_container.OptionsFilter.AllowFilter = false;
            // 
            // col_other_expense
            // 
            resources.ApplyResources(this.col_other_expense, "col_other_expense");
            this.col_other_expense.FieldName = "other_expense";
            this.col_other_expense.Name = "col_other_expense";
            // 
            // col_skyway
            // 
            resources.ApplyResources(this.col_skyway, "col_skyway");
            this.col_skyway.FieldName = "skyway";
            this.col_skyway.Name = "col_skyway";
            // 
            // col_price_ineffect_date
            // 
            resources.ApplyResources(this.col_price_ineffect_date, "col_price_ineffect_date");
            this.col_price_ineffect_date.FieldName = "price_ineffect_date";
            this.col_price_ineffect_date.Name = "col_price_ineffect_date";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "THC";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "in_freedate";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "out_freedate";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // col_remark
            // 
            resources.ApplyResources(this.col_remark, "col_remark");
            this.col_remark.ColumnEdit = this.repositoryItemMemoExEdit3;
            this.col_remark.FieldName = "remark";
            this.col_remark.Name = "col_remark";
            // 
            // repositoryItemMemoExEdit3
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit3, "repositoryItemMemoExEdit3");
            this.repositoryItemMemoExEdit3.Name = "repositoryItemMemoExEdit3";
            this.repositoryItemMemoExEdit3.ShowIcon = false;
            // 
            // pgcLcList
            // 
            this.pgcLcList.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            resources.ApplyResources(this.pgcLcList, "pgcLcList");
            this.pgcLcList.Name = "pgcLcList";
            this.pgcLcList.PageIndex = 0;
            this.pgcLcList.PageSize = 30;
            this.pgcLcList.RecordCount = 0;
            this.pgcLcList.SearchButtonVisible = false;
            this.pgcLcList.SearchEditStyle = false;
            this.pgcLcList.SearchEditVisiable = false;
            this.pgcLcList.SearchVisible = false;
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.IsStyleControl = false;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_find_data,
            this.toolStripSeparator7,
            this.btn_New,
            this.btn_Delete,
            this.btn_Save,
            this.toolStripSeparator8,
            this.btn_Refurbish});
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.Name = "cToolStrip1";
            // 
            // btn_find_data
            // 
            this.btn_find_data.Image = global::PrivoVik.CRM.Client.Properties.Resources.查找;
            resources.ApplyResources(this.btn_find_data, "btn_find_data");
            this.btn_find_data.Name = "btn_find_data";
            this.btn_find_data.Tag = "btnAddContactRecord";
            this.btn_find_data.Click += new System.EventHandler(this.btn_find_data_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // btn_New
            // 
            this.btn_New.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
            resources.ApplyResources(this.btn_New, "btn_New");
            this.btn_New.Name = "btn_New";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btn_Delete, "btn_Delete");
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Image = global::PrivoVik.CRM.Client.Properties.Resources.保存;
            resources.ApplyResources(this.btn_Save, "btn_Save");
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // btn_Refurbish
            // 
            this.btn_Refurbish.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.btn_Refurbish, "btn_Refurbish");
            this.btn_Refurbish.Name = "btn_Refurbish";
            this.btn_Refurbish.Click += new System.EventHandler(this.btn_Refurbish_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.gpbHeader);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtAccount3);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtCurrency3);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtBank3);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtAccount2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtCurrency2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtBank2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtTaxRegistration);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtWebsite);
            this.groupBox2.Controls.Add(this.lblWebSite1);
            this.groupBox2.Controls.Add(this.txtAccount);
            this.groupBox2.Controls.Add(this.lblAccount);
            this.groupBox2.Controls.Add(this.txtCurrency);
            this.groupBox2.Controls.Add(this.lblCurrency);
            this.groupBox2.Controls.Add(this.txtBank);
            this.groupBox2.Controls.Add(this.lblBank);
            this.groupBox2.Controls.Add(this.lueCompanySize);
            this.groupBox2.Controls.Add(this.lblCompanySize);
            this.groupBox2.Controls.Add(this.txtAddr);
            this.groupBox2.Controls.Add(this.txtZip);
            this.groupBox2.Controls.Add(this.txtFax);
            this.groupBox2.Controls.Add(this.txtTel);
            this.groupBox2.Controls.Add(this.txtRemark);
            this.groupBox2.Controls.Add(this.lblRemark);
            this.groupBox2.Controls.Add(this.lblAddr);
            this.groupBox2.Controls.Add(this.lblFax);
            this.groupBox2.Controls.Add(this.lblTel);
            this.groupBox2.Controls.Add(this.lblZip);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtAccount3
            // 
            resources.ApplyResources(this.txtAccount3, "txtAccount3");
            this.txtAccount3.Name = "txtAccount3";
            this.txtAccount3.Properties.MaxLength = 200;
            this.txtAccount3.Properties.RegexExpress = null;
            this.txtAccount3.RegexExpress = null;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txtCurrency3
            // 
            resources.ApplyResources(this.txtCurrency3, "txtCurrency3");
            this.txtCurrency3.Name = "txtCurrency3";
            this.txtCurrency3.Properties.MaxLength = 200;
            this.txtCurrency3.Properties.RegexExpress = null;
            this.txtCurrency3.RegexExpress = null;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtBank3
            // 
            resources.ApplyResources(this.txtBank3, "txtBank3");
            this.txtBank3.Name = "txtBank3";
            this.txtBank3.Properties.MaxLength = 200;
            this.txtBank3.Properties.RegexExpress = null;
            this.txtBank3.RegexExpress = null;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txtAccount2
            // 
            resources.ApplyResources(this.txtAccount2, "txtAccount2");
            this.txtAccount2.Name = "txtAccount2";
            this.txtAccount2.Properties.MaxLength = 200;
            this.txtAccount2.Properties.RegexExpress = null;
            this.txtAccount2.RegexExpress = null;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtCurrency2
            // 
            resources.ApplyResources(this.txtCurrency2, "txtCurrency2");
            this.txtCurrency2.Name = "txtCurrency2";
            this.txtCurrency2.Properties.MaxLength = 200;
            this.txtCurrency2.Properties.RegexExpress = null;
            this.txtCurrency2.RegexExpress = null;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtBank2
            // 
            resources.ApplyResources(this.txtBank2, "txtBank2");
            this.txtBank2.Name = "txtBank2";
            this.txtBank2.Properties.MaxLength = 200;
            this.txtBank2.Properties.RegexExpress = null;
            this.txtBank2.RegexExpress = null;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtTaxRegistration
            // 
            resources.ApplyResources(this.txtTaxRegistration, "txtTaxRegistration");
            this.txtTaxRegistration.Name = "txtTaxRegistration";
            this.txtTaxRegistration.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaxRegistration.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaxRegistration.Properties.RegexExpress = null;
            this.txtTaxRegistration.RegexExpress = null;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtWebsite
            // 
            resources.ApplyResources(this.txtWebsite, "txtWebsite");
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWebsite.Properties.Appearance.Options.UseBackColor = true;
            this.txtWebsite.Properties.MaxLength = 200;
            this.txtWebsite.Properties.RegexExpress = null;
            this.txtWebsite.RegexExpress = null;
            // 
            // lblWebSite1
            // 
            resources.ApplyResources(this.lblWebSite1, "lblWebSite1");
            this.lblWebSite1.Name = "lblWebSite1";
            this.lblWebSite1.TabStop = true;
            // 
            // txtAccount
            // 
            resources.ApplyResources(this.txtAccount, "txtAccount");
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.MaxLength = 200;
            this.txtAccount.Properties.RegexExpress = null;
            this.txtAccount.RegexExpress = null;
            // 
            // lblAccount
            // 
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // txtCurrency
            // 
            resources.ApplyResources(this.txtCurrency, "txtCurrency");
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.MaxLength = 200;
            this.txtCurrency.Properties.RegexExpress = null;
            this.txtCurrency.RegexExpress = null;
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // txtBank
            // 
            resources.ApplyResources(this.txtBank, "txtBank");
            this.txtBank.Name = "txtBank";
            this.txtBank.Properties.MaxLength = 200;
            this.txtBank.Properties.RegexExpress = null;
            this.txtBank.RegexExpress = null;
            // 
            // lblBank
            // 
            resources.ApplyResources(this.lblBank, "lblBank");
            this.lblBank.Name = "lblBank";
            // 
            // lueCompanySize
            // 
            this.lueCompanySize.CodeTableName = "bs_codedict_CompanySize";
            resources.ApplyResources(this.lueCompanySize, "lueCompanySize");
            this.lueCompanySize.KeyValue = "";
            this.lueCompanySize.LastSelectRows = null;
            this.lueCompanySize.Name = "lueCompanySize";
            this.lueCompanySize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCompanySize.Properties.CodeTableName = "bs_codedict_CompanySize";
            this.lueCompanySize.ReadOnly = false;
            this.lueCompanySize.RemoteFilters = null;
            this.lueCompanySize.TextValue = "";
            // 
            // lblCompanySize
            // 
            resources.ApplyResources(this.lblCompanySize, "lblCompanySize");
            this.lblCompanySize.Name = "lblCompanySize";
            // 
            // txtAddr
            // 
            resources.ApplyResources(this.txtAddr, "txtAddr");
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddr.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddr.Properties.MaxLength = 500;
            this.txtAddr.Properties.RegexExpress = null;
            this.txtAddr.RegexExpress = null;
            // 
            // txtZip
            // 
            resources.ApplyResources(this.txtZip, "txtZip");
            this.txtZip.Name = "txtZip";
            this.txtZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtZip.Properties.MaxLength = 10;
            this.txtZip.Properties.RegexExpress = null;
            this.txtZip.RegexExpress = null;
            // 
            // txtFax
            // 
            resources.ApplyResources(this.txtFax, "txtFax");
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.MaxLength = 50;
            this.txtFax.Properties.RegexExpress = null;
            this.txtFax.RegexExpress = null;
            // 
            // txtTel
            // 
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel.Properties.MaxLength = 100;
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            // 
            // txtRemark
            // 
            resources.ApplyResources(this.txtRemark, "txtRemark");
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 2000;
            // 
            // lblRemark
            // 
            resources.ApplyResources(this.lblRemark, "lblRemark");
            this.lblRemark.Name = "lblRemark";
            // 
            // lblAddr
            // 
            resources.ApplyResources(this.lblAddr, "lblAddr");
            this.lblAddr.Name = "lblAddr";
            // 
            // lblFax
            // 
            resources.ApplyResources(this.lblFax, "lblFax");
            this.lblFax.Name = "lblFax";
            // 
            // lblTel
            // 
            resources.ApplyResources(this.lblTel, "lblTel");
            this.lblTel.ForeColor = System.Drawing.Color.Black;
            this.lblTel.Name = "lblTel";
            // 
            // lblZip
            // 
            resources.ApplyResources(this.lblZip, "lblZip");
            this.lblZip.Name = "lblZip";
            // 
            // FrmOtherCustEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcCust);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpCust);
            this.Name = "FrmOtherCustEdit";
            this.Tag = "FrmCustEdit";
            this.tlpCust.ResumeLayout(false);
            this.tlpCust.PerformLayout();
            this.gpbHeader.ResumeLayout(false);
            this.gpbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForwarder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueServiceProviderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForeignTrader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCourier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCustomBroker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcCust)).EndInit();
            this.tbcCust.ResumeLayout(false);
            this.tbpLinkman.ResumeLayout(false);
            this.tbpLinkman.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAppellation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlpLinkman.ResumeLayout(false);
            this.tlpLinkman.PerformLayout();
            this.tbpContactRecord.ResumeLayout(false);
            this.tbpContactRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContactType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tlpContactRecord.ResumeLayout(false);
            this.tlpContactRecord.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpOperatorRecord.ResumeLayout(false);
            this.grbOperateRecord.ResumeLayout(false);
            this.grbOperateRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCooperatorApprove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlackReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeletedReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCooperatorApprover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCooperatorAppler.Properties)).EndInit();
            this.tbpEmail.ResumeLayout(false);
            this.tbpTransportationData.ResumeLayout(false);
            this.tbpTransportationData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Transportation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTransportation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_start_prot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrivoVik.Client.Controls.CToolStrip tlpCust;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDeleted;
        private System.Windows.Forms.ToolStripButton btnCancel;
        /// <summary>
        /// Disabled once by RefreshControlState right after a new customer is created.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox gpbHeader;
        private System.Windows.Forms.Label lblAlias;
        private System.Windows.Forms.Label lblName;
        private PrivoVik.Client.Controls.CLookUpEdit lueType;
        private System.Windows.Forms.Label lblType;
        private PrivoVik.Client.Controls.CLookUpEdit lueUser;
        private System.Windows.Forms.Label lblUser;
        private PrivoVik.Client.Controls.CLookUpEdit lueOffice;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.ToolStripButton btnSave;
        /// <summary>
        /// Its Enabled state follows IsEmpty, and EndEdit selects it to take focus off the editor
        /// being typed in.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcCust;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private DevExpress.XtraTab.XtraTabPage tbpLinkman;
        private DevExpress.XtraTab.XtraTabPage tbpContactRecord;
        private DevExpress.XtraGrid.GridControl grdLinkman;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLinkman;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueSex;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkmanName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colMsn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkepy;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChief;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueAppellation;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeakLanguage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private DevExpress.XtraTab.XtraTabPage tbpOperatorRecord;
        private PrivoVik.Client.Controls.CToolStrip tlpLinkman;
        private System.Windows.Forms.ToolStripButton btnAddLinkman;
        private System.Windows.Forms.ToolStripButton btnEditLinkman;
        private System.Windows.Forms.ToolStripButton btnDeleteLinkman;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Its Visible state also marks the normal linkman view, which SetChiefLinkman reads.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnVisibalDeleted;
        private System.Windows.Forms.ToolStripButton btnRevertData;
        private System.Windows.Forms.ToolStripButton btnVisibleNormal;
        private System.Windows.Forms.ToolStripButton btnSetChiefLinkman;
        private System.Windows.Forms.ToolStripButton btnVerify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.Columns.GridColumn colYahoo;
        /// <summary>
        /// The only editor CheckNotNullValue checks; limited to 200 characters.
        /// </summary>
        private PrivoVik.Client.Controls.CTextEdit txtName;
        private PrivoVik.Client.Controls.CTextEdit txtAlias;
        private PrivoVik.Client.Controls.CCheckEdit chkIsCourier;
        private PrivoVik.Client.Controls.CCheckEdit chkIsForwarder;
        private PrivoVik.Client.Controls.CCheckEdit chkIsForeignTrader;
        private PrivoVik.Client.Controls.CCheckEdit chkIsCustomBroker;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton btnSendEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
        /// <summary>
        /// RefreshControlState removes this page from tbcCust and adds it back depending on whether
        /// the customer row is unsaved.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbpEmail;
        /// <summary>
        /// Stays empty until the email control is loaded; its Controls.Count serves as the loaded
        /// test.
        /// </summary>
        private System.Windows.Forms.Panel pnlEmail;
        private DevExpress.XtraGrid.GridControl grdContact;
        private DevExpress.XtraGrid.Views.Grid.GridView grvContact;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colContactLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueContactType;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTime;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private PrivoVik.Client.Controls.CToolStrip tlpContactRecord;
        private System.Windows.Forms.ToolStripButton btnAddContactRecord;
        private System.Windows.Forms.ToolStripButton btnEditContactRecord;
        private System.Windows.Forms.ToolStripButton btnDeleteContactRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnGroupContactRecord;
        private System.Windows.Forms.GroupBox groupBox2;
        private PrivoVik.Client.Controls.CTextEdit txtAccount;
        private System.Windows.Forms.Label lblAccount;
        private PrivoVik.Client.Controls.CTextEdit txtCurrency;
        private System.Windows.Forms.Label lblCurrency;
        private PrivoVik.Client.Controls.CTextEdit txtBank;
        private System.Windows.Forms.Label lblBank;
        private PrivoVik.Client.Controls.CLookUpEdit lueCompanySize;
        private System.Windows.Forms.Label lblCompanySize;
        private PrivoVik.Client.Controls.CTextEdit txtAddr;
        private PrivoVik.Client.Controls.CTextEdit txtZip;
        private PrivoVik.Client.Controls.CTextEdit txtFax;
        private PrivoVik.Client.Controls.CTextEdit txtTel;
        private PrivoVik.Client.Controls.CMemoEdit txtRemark;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label lblZip;
        private DevExpress.XtraTab.XtraTabPage tbpTransportationData;
        private DevExpress.XtraGrid.GridControl grd_Transportation;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btn_find_data;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btn_New;
        private System.Windows.Forms.ToolStripButton btn_Delete;
        private System.Windows.Forms.ToolStripButton btn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btn_Refurbish;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lue_start_prot;
        /// <summary>
        /// Its PageIndex and PageSize are appended to every transportation query, and its
        /// RecordCount is set from the result.
        /// </summary>
        private PrivoVik.Client.Controls.CPageController pgcLcList;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
        private System.Windows.Forms.GroupBox grbOperateRecord;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CLookUpEdit lueModifyUser;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CDateEdit dteCooperatorApple;
        private PrivoVik.Client.Controls.CDateEdit dteCooperatorApprove;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CLookUpEdit lueInputUser;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CMemoEdit txtBlackReason;
        private PrivoVik.Client.Controls.CMemoEdit txtDeletedReason;
        private PrivoVik.Client.Controls.CCheckEdit chkBlack;
        private PrivoVik.Client.Controls.CCheckEdit chkDeleted;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueCooperatorApprover;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CLookUpEdit lueCooperatorAppler;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtWebsite;
        private System.Windows.Forms.LinkLabel lblWebSite1;
        private PrivoVik.Client.Controls.CTextEdit txtTaxRegistration;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtAccount2;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CTextEdit txtCurrency2;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CTextEdit txtBank2;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CTextEdit txtAccount3;
        private System.Windows.Forms.Label label14;
        private PrivoVik.Client.Controls.CTextEdit txtCurrency3;
        private System.Windows.Forms.Label label15;
        private PrivoVik.Client.Controls.CTextEdit txtBank3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblServerProviderType;
        private PrivoVik.Client.Controls.CLookUpEdit lueServiceProviderType;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTransportation;
        private DevExpress.XtraGrid.Columns.GridColumn col_shipping_company;
        private DevExpress.XtraGrid.Columns.GridColumn col_ship_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_arrival_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_start_port;
        private DevExpress.XtraGrid.Columns.GridColumn col_end_port;
        private DevExpress.XtraGrid.Columns.GridColumn col_freight_20gp;
        private DevExpress.XtraGrid.Columns.GridColumn col_freight_40gp;
        private DevExpress.XtraGrid.Columns.GridColumn col_freight_20hq;
        private DevExpress.XtraGrid.Columns.GridColumn col_relax_container;
        private DevExpress.XtraGrid.Columns.GridColumn col_other_expense;
        private DevExpress.XtraGrid.Columns.GridColumn col_skyway;
        private DevExpress.XtraGrid.Columns.GridColumn col_price_ineffect_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark;
        private System.Windows.Forms.ToolStripButton btnRefreshCustEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit3;

        #endregion
    }
}
