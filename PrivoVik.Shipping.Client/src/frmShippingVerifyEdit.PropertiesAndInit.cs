/*
 * Loads and presents one shipment-verification document. Header controls are bound to the
 * sm_ship_verify_header table of DsSmShipVerifyHeader, and four grids are fed from two filtered
 * views over sm_ship_verify_detail. Init runs once to wire events, bindings and grid styles.
 * LoadData then parses the argument string, creates, edits or copies a document, and re-attaches
 * the Table_Changed handlers only after the data is in place. Business objects, selection dialogs
 * and views are created on first access and cached in backing fields. The first header row drives
 * the audit and lock checks, and Refresh uses them to set which toolbar buttons can be used.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

using PrivoVik.Shipping.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Product.Client;
using PrivoVik.BaseData.Client;
using DevExpress.XtraGrid.Views.Base;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Finance.Common;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.SaleOrder.Client;
using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;
using PrivoVik.Excel;
namespace PrivoVik.Shipping.Client
{
    /// <summary>
    /// <b>BASoft出货验货单单据操作界面处理类</b>
    /// </summary>
    public partial class frmShippingVerifyEdit : frmBase
    {
        #region 属性
        /// <summary>
        /// 是否新建
        /// </summary>
        private bool IsNew
        {
            // Returns true only when a header row exists and its RowState is still Added. Rows in
            // any other state count as existing documents. With no data (IsEmpty true) it returns
            // false instead of reading a null row.
            get
            {
                if (IsEmpty)
                {
                    return false;
                }

                return (drwCurrentSmVerify.RowState == DataRowState.Added);
            }
        }

        /// <summary>
        /// 检查审核状态
        /// </summary>
        private bool IsCheck
        {
            // Has a side effect: when the purchase status label reads unaudited, reading this
            // property disables btnUnCheck. Call order therefore matters relative to code that
            // enables that button.
            get
            {
                //2009-12-17 添加此方法，使界面上传统设置审核生效
                if (drwCurrentSmVerify != null && CFunctionConfigUtil.CurrentConfig["scm.po.shipverify", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    // The label text is written by InitPurchaseStatus and compared literally, so
                    // this branch reflects whatever status was shown at the last load.
                    if (lblPurchaseStatus.Text == "未审核")
                    {
                        btnUnCheck.Enabled = false;
                        return true;
                    }
                    else
                    {
                        // Any other label text, including the no-permission text, falls back to
                        // the row's audit_state. It is upper-cased first, so both t and T count as
                        // audited.
                        if (drwCurrentSmVerify["audit_state"].ToString().ToUpper() != "T")
                        {
                            return false;
                        }
                        return true;
                    }
                }
                else
                {
                    // Without the purchase-approval setting, the audit_state of the first header
                    // row alone decides.
                    if (drwCurrentSmVerify["audit_state"].ToString().ToUpper() != "T")
                    {
                        return false;
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool CanEdit
        {
            // Both conditions must hold: the flag stored by the setter, which LoadData sets to
            // true for EDIT, and a loaded document. Setting true on an empty form has no visible
            // effect until data arrives.
            get { return m_CanEdit && !IsEmpty; }
            set
            {
                m_CanEdit = value;
            }
        }

        /// <summary>
        /// 当前编辑对象
        /// </summary>
        private DataRow drwCurrentSmVerify
        {
            // Every header accessor in the form goes through this property, so it defines which
            // row is "the document".
            get
            {
                if (IsEmpty)
                {
                    return null;
                }

                // Only the first row of the header table is treated as the document being edited.
                // Any further header rows merged in are ignored by this accessor.
                return DsSmShipVerifyHeader.InnerTable.Rows[0];
            }
        }

        /// <summary>
        /// 供应商业务类
        /// </summary>
        private IBizBase bizSupplier
        {
            // Built from a server type name through CApp.CreateObject and kept for the life of the
            // form. The direct cast means an object of another type fails here with an
            // InvalidCastException rather than yielding null.
            get
            {
                if (m_bizSupplier == null)
                {
                    m_bizSupplier = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier");
                }
                return m_bizSupplier;
            }
        }

        /// <summary>
        /// 当前编辑对象Id(sm_ship_verify_header.shipment_id)
        /// </summary>
        private string currentSmVerifyID
        {
            get
            {
                // Null when no header row exists. A row whose shipment_id is DBNull yields an
                // empty string instead, because DBNull.ToString returns an empty string.
                if (drwCurrentSmVerify == null)
                {
                    return null;
                }

                return drwCurrentSmVerify["shipment_id"].ToString();
            }
        }

        /// <summary>
        /// 当前采购订单行
        /// </summary>
        private DataRow RowCurrentItem
        {
            get
            {
                // Uses the grid's focused handle. The returned row can be null when no data row
                // has focus, so callers must test it as well as the null grid.
                if (grvBill == null)
                {
                    return null;
                }

                return grvBill.GetDataRow(grvBill.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 当前验货项目行
        /// </summary>
        private DataRow RowCurrentProject
        {
            get
            {
                // Same pattern as RowCurrentItem, but over the project grid. Because grvProject's
                // grid shares DvProject with grdSku, the row belongs to the project_type P set.
                if (grvProject == null)
                {
                    return null;
                }

                return grvProject.GetDataRow(grvProject.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 当前验货要求行
        /// </summary>
        private DataRow RowCurrentInspect
        {
            get
            {
                // Same pattern over the inspection grid, whose grid shares DvList with grdBill, so
                // the row comes from the project_type S set.
                if (grvInspect == null)
                {
                    return null;
                }

                return grvInspect.GetDataRow(grvInspect.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 是否锁定
        /// </summary>
        private bool IsLocked
        {
            get
            {
                // With no header row this returns true, so an empty form reports itself as locked.
                // Otherwise only lock_state equal to T, ignoring case, counts as locked.
                if (drwCurrentSmVerify != null)
                {
                    if (drwCurrentSmVerify["lock_state"].ToString().ToUpper() !=
                        "T")
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            }
        }

        /// <summary>
        /// 选择销售订单窗体
        /// </summary>
        private FrmSelectSo FrmSelect
        {
            // The dialog is created once and the same instance is returned afterwards, so any
            // state kept in its fields carries over between openings.
            get
            {
                if (frmSelectSo == null)
                {
                    frmSelectSo = new FrmSelectSo();
                }

                return frmSelectSo;
            }
        }

        /// <summary>
        /// SKU关联销售订单业务类
        /// </summary>
        private IBizBase bizSoSku
        {
            get
            {
                if (m_bizSoSku == null)
                {
                    // Uses an as-cast, so an object of another type leaves the field null and the
                    // next access tries CreateObject again instead of throwing.
                    m_bizSoSku = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoSku") as IBizBase;
                }
                return m_bizSoSku;
            }
        }

        /// <summary>
        /// Lazily created supplier picker; one instance is reused for the life of this form.
        /// </summary>
        private FrmSupplierSelect FrmSelectSuNo
        {
            get
            {
                if (frmSelectSuNo == null)
                {
                    frmSelectSuNo = new FrmSupplierSelect();
                }

                return frmSelectSuNo;
            }
        }

        /// <summary>
        /// Lazily created picker for the verifying user, reused like the other dialogs.
        /// </summary>
        private FrmVerifyUserSelect FrmVerifyUserSelect
        {
            get
            {
                if (frmVerifyUserSelect == null)
                {
                    frmVerifyUserSelect = new FrmVerifyUserSelect();
                }

                return frmVerifyUserSelect;
            }
        }

        /// <summary>
        /// Lazily created picker for purchase-order SKUs. The backing field and the property differ
        /// only in case, hence the explicit this.
        /// </summary>
        private frmSelectPoSku FrmSelectPoSku
        {
            get
            {
                if (this.frmSelectPoSku == null)
                {
                    this.frmSelectPoSku = new frmSelectPoSku();
                }

                return this.frmSelectPoSku;
            }
        }

        /// <summary>
        /// 关联排期窗口
        /// </summary>
        private FrmRelateSchedule FrmRelateSchedule
        {
            get
            {
                if (frmRelateSchedule == null)
                {
                    // BizType is assigned only when the window is first created. Every later
                    // opening reuses the same window with sm.Shipping already set.
                    frmRelateSchedule = new FrmRelateSchedule();
                    frmRelateSchedule.BizType = "sm.Shipping";
                }

                return frmRelateSchedule;
            }
        }

        /// <summary>
        /// 验货项目视图
        /// </summary>
        private DataView DvProject
        {
            get
            {
                // A DataView with a RowFilter tracks its table live. A detail row therefore
                // appears here or in DvList according to its project_type, and changing that
                // column moves it between the grids.
                if (dvProject == null)
                {
                    dvProject = new DataView(DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"]);
                    // Only rows with project_type P; rows with any other value, including null,
                    // are excluded. grdProject and grdSku are both bound to this one view.
                    dvProject.RowFilter = "project_type='P'";
                }

                return dvProject;
            }
        }

        /// <summary>
        /// 订单明细视图
        /// </summary>
        private DataView DvList
        {
            get
            {
                // Built over the same detail table as DvProject, so new rows must receive a
                // project_type to show up in either set of grids.
                if (dvList == null)
                {
                    dvList = new DataView(DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"]);
                    // Only rows with project_type S; grdBill and grdInspect share this view.
                    dvList.RowFilter = "project_type='S'";
                }

                return dvList;

            }
        }

        /// <summary>
        /// 设置打印窗口
        /// </summary>
        private frmPrintSet FrmPrint
        {
            get
            {
                // Print-setup window, created on first use and then reused.
                if (frmPrint == null)
                {
                    frmPrint = new frmPrintSet();
                }

                return frmPrint;
            }
        }

        /// <summary>
        /// 单据统一审核业务类
        /// </summary>
        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                // Shared audit operations object, created from its server type name. The as-cast
                // leaves it null on a type mismatch, so creation is retried on the next access.
                if (bizFiGeneralOp == null)
                {
                    bizFiGeneralOp = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as IBizFiGeneralOp;
                }
                return bizFiGeneralOp;
            }
        }
        #endregion

        #region 初始化界面
        /// <summary>
        /// 加载界面
        /// </summary>
        /// <param name="args">traceID=777&action=查询(excute) or 新建(new)
        /// （121242542=1，formname=MainFrame，isShow=true）</param>
        public override void Init(string args)
        {
            // base.Init runs first; the permission check then calls base.Tag.ToString(), which
            // would throw if Tag were still null at that point.
            base.Init(args);

            //按权限分配工具条项目
            CPermissionUtil.CheckToolStripPermission(base.Tag.ToString(), tlpQuery);

            // Order matters: InitEvent subscribes to the tables' ColumnChanged events and buttons,
            // SetDataBinding attaches the header controls, and InitGrid then creates DvProject and
            // DvList by touching them.
            InitEvent();

            SetDataBinding();

            InitGrid();

            //重置栏位的Visible和VisibleIndex,让界面根据单据类型显示正确的栏位
            if (lueDocumentType.Text == "美国单")
            {
                // US layout: the unit columns go right after whichever of length, width and height
                // sits furthest right. Example: indexes 4, 5 and 6 give 6, so the length unit
                // moves to 7 and the height unit to 8.
                int iCurrentIndex = collengths.VisibleIndex > colwidths.VisibleIndex ? collengths.VisibleIndex : colwidths.VisibleIndex;
                iCurrentIndex = (iCurrentIndex > colheights.VisibleIndex ? iCurrentIndex : colheights.VisibleIndex);
                collengthsunit.VisibleIndex = iCurrentIndex + 1;
                colheightsunit.VisibleIndex = iCurrentIndex + 2;
            }
            else
            {
                // Other layouts: find the leftmost of the three dimension columns. A hidden column
                // has VisibleIndex -1, which wins this minimum and leads to a negative index for
                // the unit column.
                int iCurrentIndex = colLenght.VisibleIndex < colWidth.VisibleIndex ? colLenght.VisibleIndex : colWidth.VisibleIndex;
                iCurrentIndex = iCurrentIndex < colHeight.VisibleIndex ? iCurrentIndex : colHeight.VisibleIndex;
                // Places the single unit column just before the dimensions. Example: leftmost
                // dimension at 3 and unit at 1 gives 2, because taking the unit out shifts the
                // dimensions left by one. Unit at 7 gives 3.
                colLengthUom.VisibleIndex = colLengthUom.VisibleIndex < iCurrentIndex ? iCurrentIndex - 1 : iCurrentIndex;
            }
        }

        /// <summary>
        /// 置界面控件的数据源
        /// </summary>
        private void SetDataBinding()
        {
            // Every binding uses the dataset with a sm_ship_verify_header path, so all these
            // controls share one currency position, the first header row. DataBindings.Add throws
            // if the same property is bound twice, so this must run only once, which Init does.
            txtShipmentNo.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.shipment_no");
            txtSoNo.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.so_no");
            //2010-03-05  添加完成时间(finish_time)
            dtefinishtime.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.finish_time");
            // The date controls bind Value; Text-style controls bind Text or EditValue. Each
            // control must expose the property named here.
            dteSaleDate.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.sign_date");
            txtInputUser.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.input_user_name");
            dteInput.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.input_date");
            txtModifyUser.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.last_modifier_name");
            dteModify.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.last_modified_date");
            // chkLocked mirrors audit_state, the same column IsCheck reads, not lock_state.
            chkLocked.DataBindings.Add("EditValue", DsSmShipVerifyHeader, "sm_ship_verify_header.audit_state");
            txtConfirmUser.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.auditer_name");
            dteLocked.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.audit_date");
            lblBillState.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.complete_state");
            cskumodel.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.sku_model");
            cmaterials.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.materials");
            txtquantity.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.quantity");
            txtresponmen.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.responmen");
            txtresponmentel.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.responmen_tel");
            // Lookup controls are bound twice: the key goes to the id column and the display text
            // to the name column. Choosing an entry writes both columns of the header row.
            luedocmen.DataBindings.Add("KeyValue", DsSmShipVerifyHeader, "sm_ship_verify_header.doc_men");
            luedocmen.DataBindings.Add("TextValue", DsSmShipVerifyHeader, "sm_ship_verify_header.doc_men_name");
            clongtime.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.long_time");
            cupdatetime.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.update_time");
            cupdatetime2.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.update_time2");
            cupdatetime3.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.update_time3");
            cupdatetime4.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.update_time4");
            cupdatetime5.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.update_time5");
            txtbuildusercode.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.build_relate_user_code");
            txtbuildusertel.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.build_relate_user_tel");
            txtSupplierId.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.supplier_name");
            dtecustupdatetime.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.cust_update_time");
            // Same key and name pairing for the purchase signer.
            luePurcaser.DataBindings.Add("KeyValue", DsSmShipVerifyHeader, "sm_ship_verify_header.purchase_signer_id");
            luePurcaser.DataBindings.Add("TextValue", DsSmShipVerifyHeader, "sm_ship_verify_header.purchase_signer_name");
            // The signer button shows the stored name only; btnSignerName_Click is wired in
            // InitEvent to change it.
            btnSignerName.DataBindings.Add("EditValue", DsSmShipVerifyHeader, "sm_ship_verify_header.verify_signer_name");
            cLubusiness_name.DataBindings.Add("KeyValue", DsSmShipVerifyHeader, "sm_ship_verify_header.business_id");
            cLubusiness_name.DataBindings.Add("TextValue", DsSmShipVerifyHeader, "sm_ship_verify_header.business_name");
            dteshipdate.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.ship_date");
            dtepurchasedate.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.purchase_date");
            dtereceipt_date.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.receipt_date");
            dtereadyshipdate.DataBindings.Add("Value", DsSmShipVerifyHeader, "sm_ship_verify_header.ready_ship_date");
            // Only the key of the customer grade is bound; no name column is written for it.
            lueGrand.DataBindings.Add("KeyValue", DsSmShipVerifyHeader, "sm_ship_verify_header.cust_grade");
            txtgroupname.DataBindings.Add("EditValue", DsSmShipVerifyHeader, "sm_ship_verify_header.group_name");
            chkdiff.DataBindings.Add("EditValue", DsSmShipVerifyHeader, "sm_ship_verify_header.diff");
            memremaks.DataBindings.Add("EditValue", DsSmShipVerifyHeader, "sm_ship_verify_header.remarks");

            txtproductcontent.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.product_content");
            txtproductresult.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.product_result");
            // Binds the document type code, which LoadData compares with A to pick the column
            // layout.
            lueDocumentType.DataBindings.Add("KeyValue", DsSmShipVerifyHeader, "sm_ship_verify_header.document_type");

            //供应商的一些信息
            txtSupplierTel.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.supplier_tel");
            txtSupplierFax.DataBindings.Add("Text", DsSmShipVerifyHeader, "sm_ship_verify_header.supplier_fax");
        }

        /// <summary>
        /// 初始 GridControl 显示样式。
        /// </summary>
        private void InitGrid()
        {
            //Detail 界面初始设置
            grdProject.DataSource = DvProject;
            // grdProject and grdSku share DvProject, and grdBill and grdInspect share DvList.
            // Edits made in one grid of a pair show at once in the other.
            grdSku.DataSource = DvProject;
            grdBill.DataSource = DvList;
            grdInspect.DataSource = DvList;
            // Widens the row indicator of the bill grid to 25 pixels.
            grvBill.IndicatorWidth = 25;
            // The form's own style setup runs first for each grid; the system-wide layout manager
            // is applied afterwards.
            SetGridStyle(grdBill, true);
            SetGridStyle(grdInspect, true);
            SetGridStyle(grdProject, true);
            SetGridStyle(grdSku, true);
            //系统中提供的统一的GridView显示样式
            CGridLayoutManager.SetGridStyle(grdBill);
            CGridLayoutManager.SetGridStyle(grdInspect);
            CGridLayoutManager.SetGridStyle(grdProject);
            CGridLayoutManager.SetGridStyle(grdSku);
        }
        #endregion;

        #region 方法重载
        /// <summary>
        /// 加载界面数据        /// </summary>
        /// <param name="args">traceID=777&action=查询(excute) or 新建(new)</param>
        public override void LoadData(string args)
        {
            // CanClose decides whether the current document may be replaced. When it refuses,
            // nothing is cleared or reloaded.
            if (!CanClose())
            {
                return;
            }

            // Table_Changed is detached while data is filled so that loading does not count as
            // user edits. Removing a handler that was never attached is a no-op, so the first load
            // is fine. Sku_ColumnChanged and dsHeader_ColumnChanged from InitEvent stay attached
            // during loading.
            DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsSmShipVerifyHeader.Tables["sm_ship_verify_header"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);

            base.LoadData(args);
            // Argument keys are read from the parsed table. Example: action=copy and shipmentid=X
            // gives action copy and currentId X.
            Hashtable ht = CUtil.ParseFormArgs(args);

            string action = string.Empty;
            if (ht.Contains("action"))
            {
                action = ht["action"].ToString();
            }

            string currentId = string.Empty;
            // shipment_id takes precedence over shipmentid when both are present. With neither,
            // currentId stays empty, so EDIT and COPY receive an empty id.
            if (ht.Contains("shipment_id"))
            {
                currentId = ht["shipment_id"].ToString();
            }
            else if (ht.Contains("shipmentid"))
            {
                currentId = ht["shipmentid"].ToString();
            }

            // The action is compared upper-cased, so edit and EDIT behave alike. A missing or
            // unknown action falls through to a new document.
            switch (action.ToUpper())
            {
                case "NEW":

                    // GenSkuIndex runs only for an explicit NEW, not for the default branch.
                    NewData();
                    //生成SKU序号
                    GenSkuIndex();
                    break;

                case "EDIT":

                    // CanEdit is raised before loading, so the form is editable once SearchData
                    // fills the header. COPY leaves the flag as it was.
                    CanEdit = true;
                    SearchData(currentId);
                    break;
                //2009-11-9 添加拷贝出货验货
                case "COPY":

                    CopyData(currentId);
                    break;

                default:

                    NewData();
                    break;
            }

            // Office setting qt.moreuom switches the multi-unit columns in both grids.
            // ShowInCustomizationForm is switched with Visible, so users cannot bring a hidden
            // column back through the customization form.
            if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                colmoreuom.Visible = true;
                colmoreuom.OptionsColumn.ShowInCustomizationForm = true;

                colPjtMoreUom.Visible = true;
                colPjtMoreUom.OptionsColumn.ShowInCustomizationForm = true;
            }
            else
            {
                colmoreuom.Visible = false;
                colmoreuom.OptionsColumn.ShowInCustomizationForm = false;

                colPjtMoreUom.Visible = false;
                colPjtMoreUom.OptionsColumn.ShowInCustomizationForm = false;
            }

            //加载完后修改数据还是要刷新界面
            dsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsSmShipVerifyHeader.Tables["sm_ship_verify_header"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);

            // Runs after the handlers are back. It sets the purchase label that IsCheck reads and
            // ends with RefreshControlsState.
            InitPurchaseStatus();
            //重置栏位的Visible和VisibleIndex,让界面根据单据类型显示正确的栏位
            if (drwCurrentSmVerify != null)
            {
                // Document type A shows the separate length and height unit columns and hides the
                // single unit column. Any other value does the reverse. With no header row, the
                // column layout is left as it was.
                if (drwCurrentSmVerify["document_type"].ToString() == "A")
                {
                    collengthsunit.Visible = true;
                    collengthsunit.OptionsColumn.ShowInCustomizationForm = true;

                    colheightsunit.Visible = true;
                    colheightsunit.OptionsColumn.ShowInCustomizationForm = true;

                    colLengthUom.Visible = false;
                    colLengthUom.OptionsColumn.ShowInCustomizationForm = false;

                    // Same rightmost-dimension placement as in Init. Example: 4, 5 and 6 put the
                    // units at 7 and 8.
                    int iCurrentIndex = collengths.VisibleIndex > colwidths.VisibleIndex ? collengths.VisibleIndex : colwidths.VisibleIndex;
                    iCurrentIndex = (iCurrentIndex > colheights.VisibleIndex ? iCurrentIndex : colheights.VisibleIndex);
                    collengthsunit.VisibleIndex = iCurrentIndex + 1;
                    colheightsunit.VisibleIndex = iCurrentIndex + 2;
                }
                else
                {
                    collengthsunit.Visible = false;
                    collengthsunit.OptionsColumn.ShowInCustomizationForm = false;

                    colheightsunit.Visible = false;
                    colheightsunit.OptionsColumn.ShowInCustomizationForm = false;

                    colLengthUom.Visible = true;
                    colLengthUom.OptionsColumn.ShowInCustomizationForm = true;

                    // Same leftmost-dimension placement as in Init, putting the single unit column
                    // just before the dimensions.
                    int iCurrentIndex = colLenght.VisibleIndex < colWidth.VisibleIndex ? colLenght.VisibleIndex : colWidth.VisibleIndex;
                    iCurrentIndex = iCurrentIndex < colHeight.VisibleIndex ? iCurrentIndex : colHeight.VisibleIndex;
                    colLengthUom.VisibleIndex = colLengthUom.VisibleIndex < iCurrentIndex ? iCurrentIndex - 1 : iCurrentIndex;
                }
            }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 控件事件初始化
        /// </summary>
        private void InitEvent()
        {
            grvSku.FocusedRowChanged += new FocusedRowChangedEventHandler(grvSku_FocusedRowChanged);
            grvSku.RowCellStyle += new RowCellStyleEventHandler(grvSku_RowCellStyle);
            grvBill.RowCellStyle += new RowCellStyleEventHandler(grvBill_RowCellStyle);

            DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].ColumnChanged += new DataColumnChangeEventHandler(Sku_ColumnChanged);
            DsSmShipVerifyHeader.Tables["sm_ship_verify_header"].ColumnChanged += new DataColumnChangeEventHandler(dsHeader_ColumnChanged);
            btnNew.Click += new EventHandler(btnNew_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancle.Click += new EventHandler(btnCancle_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnLock.Click += new EventHandler(btnLock_Click);
            btnUnlock.Click += new EventHandler(btnUnlock_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnCheck.Click += new EventHandler(btnCheck_Click);
            btnUnCheck.Click += new EventHandler(btnUnCheck_Click);
            btnRelateSchedule.Click += new EventHandler(btnRelateSchedule_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            this.txtSoNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtSoNo_ButtonClick);
            btnAddBill.Click += new EventHandler(btnAddBill_Click);
            btnDeleteBill.Click += new EventHandler(btnDeleteBill_Click);
            btnUpdateState.Click += new EventHandler(btnUpdateState_Click);
            btnAddProject.Click += new EventHandler(btnAddProject_Click);
            btnDeleteProject.Click += new EventHandler(btnDeleteProject_Click);
            this.btnSelectSuNo.Click += new System.EventHandler(this.btnSelectSuNo_Click);
            this.btnSignerName.Click += new EventHandler(btnSignerName_Click);
            this.txtgroupname.Click += new EventHandler(txtgroupname_Click);
            this.btndocmen1.Click += new EventHandler(btndocmen_Click);

            this.mnuChangeHei.Click += new EventHandler(mnuChangeHei_Click);

            this.mnupratoExcel.Click += new EventHandler(mnupratoExcel_Click);

            this.mmuInspectDate.Click += new EventHandler(mmuInspectDate_Click);
            this.mmuInspectName.Click += new EventHandler(mmuInspectName_Click);
            this.mmuInspectState.Click += new EventHandler(mmuInspectState_Click);
            this.mmuCheckedDate.Click += new EventHandler(mmuCheckedDate_Click);
            this.mmuCheckedState.Click += new EventHandler(mmuCheckedState_Click);
            this.mmuCheckerName.Click += new EventHandler(mmuCheckerName_Click);
            this.mmuCompleteDate.Click += new EventHandler(mmuCompleteDate_Click);

            btnSubjoinAmount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnSubjoinAmount_Click);
            grvBill.DoubleClick += new EventHandler(btnSubjoinAmount_Click);

            //打开采购单
            this.grvSku.DoubleClick += new EventHandler(grvSku_DoubleClick);

            this.tbcDetail.SelectedPageChanged+=new DevExpress.XtraTab.TabPageChangedEventHandler(tbcDetail_SelectedPageChanged);
        }
        #endregion

        #region 业务方法

        /// <summary>
        /// 搜索数据
        /// </summary>
        /// <param name="currentId"></param>
        private void SearchData(string currentId)
        {
            // An empty id returns before Clear, so the form keeps whatever it held.
            try
            {
                if (string.IsNullOrEmpty(currentId))
                {
                    return;
                }

                // Clear runs before any server call. If a later call throws, the dataset is left
                // empty or partly filled.
                DsSmShipVerifyHeader.Clear();

                //搜索sm_ship_verify_header表的数据
                DataSet dsDsm_ship_verify_header = ((IBizBase)ObjShipVerify).SelectById(currentId);
                if (dsDsm_ship_verify_header != null && dsDsm_ship_verify_header.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsDsm_ship_verify_header);
                }

                //搜索sm_ship_verify_detail表的数据
                DataSet dsDsm_ship_verify_detail =
                    ObjShipVerifyDetail.SelectByField("shipment_id", currentId);

                if (dsDsm_ship_verify_detail != null && dsDsm_ship_verify_detail.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsDsm_ship_verify_detail);
                }

                //搜索SKU费用数据
                DataSet dsPo = ObjVerifySkuCost.SelectByField("biz_id",
                                                                          currentId);

                if (dsPo != null && dsPo.Tables.Count > 0)
                {
                    DsSmShipVerifyHeader.Merge(dsPo);
                }

                // Reached only when all three queries succeed. It sets the button states for the
                // loaded document.
                Refresh();
            }
            catch
            {
                // Every exception, whatever its cause, ends in this one message. Refresh is not
                // called in that case.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
            }
        }

        /// <summary>
        /// 初始化采购审核
        /// 判断款项是否已付
        /// </summary>
        private void InitPurchaseStatus()
        {
            // Applies only when scm.po.shipverify is T for the current office. Otherwise the label
            // and its caption are hidden, and IsCheck ignores the label.
            if (CFunctionConfigUtil.CurrentConfig["scm.po.shipverify", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                lblPurchaseStatus.Visible = true;
                label27.Visible = true;
                if (DsSmShipVerifyHeader != null && DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"] != null && DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows.Count > 0)
                {
                    // poid is taken from the first detail row's po_id before IsPurchaseCheck is
                    // read. Only that order is fixed here. With no detail rows, the label keeps
                    // its previous text.
                    poid = DsSmShipVerifyHeader.Tables["sm_ship_verify_detail"].Rows[0]["po_id"].ToString();
                    if (IsPurchaseCheck == "T")
                    {
                        lblPurchaseStatus.Text = "已审核";
                    }
                    else if (IsPurchaseCheck == "F")
                    {
                        lblPurchaseStatus.Text = "未审核";
                    }
                    else
                    {
                        // Any value other than T or F is shown as the no-permission text, which
                        // IsCheck treats like an audited purchase status.
                        lblPurchaseStatus.Text = "没有查询权限";
                    }
                }
            }
            else
            {
                lblPurchaseStatus.Visible = false;
                label27.Visible = false;
            }
            // Runs in both branches, so button states follow the label just set.
            RefreshControlsState();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void Refresh()
        {
            // RefreshControlsState sets the general states first. For a new document, the eight
            // buttons below are then disabled, overriding it, since copy, lock, audit, refresh,
            // delete and schedule linking need a saved document.
            RefreshControlsState();

            //界面状态及有关控件的设置
            if (IsNew)
            {
                btnCopy.Enabled = btnLock.Enabled = btnUnCheck.Enabled = btnUnlock.Enabled = btnCheck.Enabled = btnRefresh.Enabled = btnDelete.Enabled = btnRelateSchedule.Enabled = false;
            }
        }
        #endregion
    }
}
