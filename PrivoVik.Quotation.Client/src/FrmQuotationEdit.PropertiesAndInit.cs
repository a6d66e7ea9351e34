/*
 * Builds the state and wiring for a quotation edit form: lazily created datasets, filtered views,
 * server business objects and helper dialogs, plus flags derived from the current quotation row.
 * dsQuotation merges several typed datasets into one DataSet, so SkuView and dvList are two
 * filtered windows onto the same qt_sku table, and every header flag reads row 0 of its
 * InnerTable. Init runs in a fixed order: base initialisation, toolbar permission checks, event
 * wiring through InitEvent and data binding. It then loads, creates or copies a quotation
 * according to the parsed action, and finally repositions grid columns. When no header row is
 * loaded, IsConfirmed, IsLock, IsQuote and IsProject return true, IsNew returns false, and the row
 * and id accessors return null.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.SCM.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.Product.Common;
using PrivoVik.Product.Client;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PrivoVik.CRM.Common;
using DevExpress.XtraGrid.Views.Base;
using PrivoVik.SCM.Common;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : frmBase
    {
        /// <summary>
        /// Read once per form instance, when the field is initialised, for the session's office.
        /// Only the exact string "T" gives true; any other returned value gives false, including a
        /// lower-case "t" because no case folding is done here.
        /// </summary>
        bool CanPrintBeforeConfirm = ((CFunctionConfigUtil.CurrentConfig["qt.CanPrintBeforeCofirm", CApp.CurrentSession.OfficeID] == "T") ? true : false);
        /// <summary>
        /// Same pattern as the field above: evaluated once at construction for the current office,
        /// and true only for the exact value "T".
        /// </summary>
        bool IsPriceCanViewInSku = ((CFunctionConfigUtil.CurrentConfig["pr.PriceInfoCanView", CApp.CurrentSession.OfficeID] == "T") ? true : false);
        /// <summary>
        /// Cached view over qt_sku rows whose project_type is 'P'. The table belongs to
        /// dsQuotation, so this view and dvList share rows. A DataView re-evaluates its RowFilter
        /// as rows change, so a row whose project_type is switched to 'S' leaves this view and
        /// appears in dvList.
        /// </summary>
        DataView SkuView 
        {
            get
            {
                if (m_dv == null)
                {
                    m_dv = new DataView(dsQuotation.Tables["qt_sku"]);
                    m_dv.RowFilter = "project_type='P'";
                }
                return m_dv;
            }
        }

        /// <summary>
        /// Created empty on first access and never reloaded here; callers fill it. The same
        /// instance is returned for the life of the form.
        /// </summary>
        public CDsBsSchedule dsSchedule
        {
            get
            {
                if (m_dsSchedule == null)
                {
                    m_dsSchedule = new CDsBsSchedule();
                }
                return m_dsSchedule;
            }
        }
        /// <summary>
        /// Guarded by the quotation's IsEmpty, not by the schedule table itself. While a quotation
        /// is loaded, dsSchedule must therefore already hold at least one row, or Rows[0] throws.
        /// </summary>
        public DataRow drwSchedule
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                return dsSchedule.InnerTable.Rows[0];
            }
        }

        /// <summary>
        /// One dialog is created and reused for every export, so properties it keeps, such as
        /// FileName, carry over between uses. The filter offers only .xls files.
        /// </summary>
        SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }

        /// <summary>
        /// Lazily created child form; every access returns the same instance, so anything it holds
        /// persists between openings.
        /// </summary>
        private FrmExpressions FrmExpressions
        {
            get
            {
                if (frmExpressions == null)
                {
                    frmExpressions = new FrmExpressions();
                }
                return frmExpressions;
            }
        }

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
        /// Loads users once through Select with an empty condition and caches the result. Changes
        /// made on the server afterwards are not seen until the form is recreated.
        /// </summary>
        DataSet dsUser
        {
            get
            {
                if (m_dsUser == null)
                {
                    m_dsUser = bizUser.Select("");
                }
                return m_dsUser;
            }
        }

        /// <summary>
        /// Server objects in this class are created by type name through CApp.CreateObject and
        /// cached in a field. A direct cast like this one throws InvalidCastException if the
        /// created object does not implement the interface.
        /// </summary>
        private IBizBase bizSchedule
        {
            get
            {
                if (m_bizSchedule == null)
                {
                    m_bizSchedule = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsSchedule");
                }
                return m_bizSchedule;
            }
        }

        /// <summary>
        /// Companion to SkuView over the same qt_sku table, showing the rows with project_type 'S'.
        /// grdSkuList and grvSkuList work on these rows.
        /// </summary>
        DataView dvList
        {
            get
            {
                if (m_dvList == null)
                {
                    m_dvList = new DataView(dsQuotation.Tables["qt_sku"]);
                    m_dvList.RowFilter = "project_type='S'";
                }
                return m_dvList;
            }
        }

        /// <summary>
        /// The header dataset is created first, then empty sku, express, forecast and biz-cost
        /// datasets are merged in. Merge copies their table schemas into this DataSet, which is
        /// what lets dsQuotation.Tables["qt_sku"] resolve elsewhere. Row 0 of InnerTable is treated
        /// as the current quotation.
        /// </summary>
        private CDsQtHeader dsQuotation
        {
            get
            {
                if (m_dsQuotation == null)
                {
                    m_dsQuotation = new CDsQtHeader();
                    m_dsQuotation.Merge(new CDsQtSku());
                    m_dsQuotation.Merge(new CDsQtExpres());
                    m_dsQuotation.Merge(new CDsQtForecast());
                    m_dsQuotation.Merge(new CDsBsSkuBizCost());
                }
                return m_dsQuotation;
            }
        }
        /// <summary>
        /// Every guarded accessor below depends on this check. Zero header rows means no quotation
        /// is loaded.
        /// </summary>
        bool IsEmpty
        {
            get
            {
                return dsQuotation.InnerTable.Rows.Count < 1;
            }
        }
        /// <summary>
        /// True only for a header row that has been added and not yet accepted, meaning it has
        /// never been saved. Once AcceptChanges runs, RowState becomes Unchanged and this returns
        /// false.
        /// </summary>
        bool IsNew
        {
            get
            {
                if (IsEmpty)
                {
                    return false;
                }
                return drwCurrentQuotation.RowState == DataRowState.Added;
            }
        }

        /// <summary>
        /// Compared case-insensitively with "T". A DBNull value converts to an empty string and
        /// reads as not confirmed. With no row loaded this returns true.
        /// </summary>
        bool IsConfirmed
        {
            get
            {
                if (IsEmpty)
                {
                    return true;
                }
                return drwCurrentQuotation["confirmed"].ToString().ToUpper() == "T";
            }
        }
        /// <summary>
        /// Same rule as IsConfirmed, applied to the lock column: "t" or "T" means locked, and an
        /// empty dataset counts as locked.
        /// </summary>
        bool IsLock
        {
            get
            {
                if (IsEmpty)
                {
                    return true;
                }
                return drwCurrentQuotation["lock"].ToString().ToUpper() == "T";
            }
        }

        /// <summary>
        /// The result is inverted relative to the column. It returns false when quote is "T" or
        /// when input_user_id equals the session user, and true otherwise. Example: quote "F" with
        /// input_user_id equal to the current UserId gives false, while the same row opened by
        /// another user gives true. With no row loaded it returns true.
        /// </summary>
        bool IsQuote
        {
            get
            {
                if (IsEmpty)
                {
                    return true;
                }
                if (drwCurrentQuotation["quote"].ToString().ToUpper() == "T" || drwCurrentQuotation["input_user_id"].ToString() == CApp.CurrentSession.UserId.ToString())
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Reads is_project case-insensitively against "T"; an empty dataset counts as a project.
        /// </summary>
        bool IsProject
        {
            get
            {
                if (IsEmpty)
                {
                    return true;
                }
                return drwCurrentQuotation["is_project"].ToString().ToUpper() == "T";
            }
        }

        /// <summary>
        /// Always row 0, so a header table holding several rows exposes only the first. Callers
        /// must handle null when nothing is loaded.
        /// </summary>
        private DataRow drwCurrentQuotation
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                return dsQuotation.InnerTable.Rows[0];
            }
        }
        /// <summary>
        /// Returns null when nothing is loaded, but an empty string when qt_id is DBNull, because
        /// DBNull converts to "".
        /// </summary>
        private string CurrentQtId
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                return drwCurrentQuotation["qt_id"].ToString();
            }
        }
        /// <summary>
        /// Despite its name, this returns the qt_no text of the current header row, or null when
        /// nothing is loaded.
        /// </summary>
        private string drwCurrentQtNo
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                return drwCurrentQuotation["qt_no"].ToString();
            }
        }
        private IBizQuotationOperator bizSsOperator
        {
            get
            {
                if (m_bizSsOperator == null)
                {
                    m_bizSsOperator = (IBizQuotationOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator");
                }
                return m_bizSsOperator;
            }
        }

        IHistory bizHistory
        {
            get
            {
                if (m_bizHistory == null)
                {
                    m_bizHistory = (IHistory)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsHistoryList");
                }
                return m_bizHistory;
            }
        }
        /// <summary>
        /// Created and cached like the other server objects, and cast directly to
        /// IBizQueryPriceOperator.
        /// </summary>
        private IBizQueryPriceOperator bizQpOperator
        {
            get
            {
                if (m_bizQpOperator == null)
                {
                    m_bizQpOperator = (IBizQueryPriceOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizQueryPriceOperator");
                }
                return m_bizQpOperator;
            }
        }
        IBizBase bizCon
        {
            get
            {
                if (m_bizCon == null)
                {
                    m_bizCon = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
                }
                return m_bizCon;
            }
        }
        IBizBase bizCodetype
        {
            get
            {
                if (m_bizCodetype == null)
                {
                    m_bizCodetype = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodetype");
                }
                return m_bizCodetype;
            }
        }
        IBizBase bizCodedict
        {
            get
            {
                if (m_bizCodedict == null)
                {
                    m_bizCodedict = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                }
                return m_bizCodedict;
            }
        }

        /// <summary>
        /// Not cached: every read queries the server by bill_ID for CurrentQtId and overwrites
        /// m_dsHistory, so two reads cost two round trips. With no quotation loaded, the key passed
        /// is null.
        /// </summary>
        public DataSet dsHistory
        {
            get
            {
                m_dsHistory = bizHistory.SelectByField("bill_ID", CurrentQtId);
                return m_dsHistory;
            }
        }
        IBizBase bizCust
        {
            get
            {
                if (m_bizCust == null)
                {
                    m_bizCust = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
                }
                return m_bizCust;
            }
        }
        IBizBase bizLinkman
        {
            get
            {
                if (m_bizLinkman == null)
                {
                    m_bizLinkman = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmLinkman");
                }
                return m_bizLinkman;
            }
        }
        IBizBase bizOffice
        {
            get
            {
                if (m_bizOffice == null)
                {
                    m_bizOffice = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice");
                }
                return m_bizOffice;
            }
        }
        IBizBase bizUser
        {
            get
            {
                if (m_bizUser == null)
                {
                    m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }
                return m_bizUser;
            }
        }

        private FrmPriceCalculate frmCalculatePrice
        {
            get
            {
                if (m_frmCalculatePrice == null)
                {
                    m_frmCalculatePrice = new FrmPriceCalculate();
                }
                return m_frmCalculatePrice;
            }
        }
        /// <summary>
        /// BizType is set only when the form is first created, so every later use reuses that
        /// setting.
        /// </summary>
        FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new FrmRelateSchedule();
                    m_frmRelateSchedule.BizType = "qt.Quotation";
                }
                return m_frmRelateSchedule;
            }
        }
        FrmSelectSpecModel frmSelectSpecModel
        {
            get
            {
                if (_frmSelectSpecModel == null)
                {
                    _frmSelectSpecModel = new FrmSelectSpecModel();
                }
                return _frmSelectSpecModel;
            }
        }

        /// <summary>
        /// The local variable hides the bizCodedict property, so a separate server object is
        /// created just for this load. Rows with type_id "measure unit" are fetched once and then
        /// cached.
        /// </summary>
        DataSet dsMainUom
        {
            get
            {
                if (m_dsMainUom == null)
                {
                    IBizBase bizCodedict = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                    m_dsMainUom = bizCodedict.SelectByField("type_id", "measure unit");
                }
                return m_dsMainUom;
            }
        }
        protected IBizBase bizBsSku
        {
            get
            {
                if (m_bizBsSku == null)
                {
                    m_bizBsSku = (IBizBase)CApp.CreateObject("PrivoVik.Product.Server.CBizBsSku");
                }
                return m_bizBsSku;
            }
        }
        protected IBizBase BizBsExpres
        {
            get
            {
                if (m_bizBsExpres == null)
                {
                    m_bizBsExpres = (IBizBase)CApp.CreateObject("PrivoVik.Product.Server.CBizBsExpres");
                }
                return m_bizBsExpres;
            }
        }
        //获得公司信息
        private IBizBase bizCompany
        {
            get
            {
                if (m_bizCompany == null)
                {
                    m_bizCompany = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo") as IBizBase;
                }
                return m_bizCompany;
            }
        }
        /// <summary>
        /// Also uses "as": a failed conversion leaves _BizSku null, and creation is attempted again
        /// on every access until it succeeds.
        /// </summary>
        private IBizSkuManage BizSku
        {
            get
            {
                if (_BizSku == null)
                {
                    _BizSku = CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage") as IBizSkuManage;
                }
                return _BizSku;
            }
        }
        /// <summary>
        /// The setter allows the dataset to be replaced. Assigning null makes the next get create a
        /// fresh empty CDsBsSku.
        /// </summary>
        private DataSet SkuSet
        {
            get
            {
                if (_SkuSet == null)
                {
                    _SkuSet = new CDsBsSku();
                }
                return _SkuSet;
            }
            set
            {
                _SkuSet = value;
            }
        }

        private IBizBase BizPic
        {
            get
            {
                if (mBizPic == null)
                {
                    mBizPic = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsPicture") as IBizBase;
                }
                return mBizPic;
            }
        }
        /// <summary>
        /// Same replace-or-recreate rule as SkuSet: a null assignment is answered by a new empty
        /// CDsBsPicture on the next read.
        /// </summary>
        public DataSet DsPic
        {
            get
            {
                if (mDSPic == null)
                {
                    mDSPic = new CDsBsPicture();
                }
                return mDSPic;
            }
            set
            {
                mDSPic = value;
            }
        }
        /// <summary>
        /// Only the designer layout and the toolbar's visibility are set here. Permissions, events
        /// and data are handled later in Init.
        /// </summary>
        public FrmQuotationEdit()
        {
            InitializeComponent();
            cToolStrip1.Visible = true;
        }

        /// <summary>
        /// Reset to an empty string on every Init call, then overwritten from the qtid argument
        /// when it is present.
        /// </summary>
        private string qtId = "";
        private bool AutoPrice = true;
        private bool headerColumnChangedEnable = true;
        private bool QtSku_ColumnChangedEnable = true;
        private bool QtSkuList_ColumnChangedEnable = true;
        /// <summary>
        /// Must run once per form instance. InitEvent attaches handlers with += and adds toolbar
        /// items, so a second call would attach every handler again and duplicate those items.
        /// </summary>
        public override void Init(string args)
        {
            // Runs first. The permission checks that follow read this.Tag, which must be set by
            // then or Tag.ToString() throws.
            base.Init(args);
            //报价单子按钮权限检查
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpQuotation);
            //剩余子按钮权限检查
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), cToolStrip1);
            InitEvent();
            // Binding is set up before any data is loaded, so controls display the quotation that
            // the switch below fills in.
            SetDataBinding();
            this.SetGridStyle(grdSku, true);
            this.SetGridStyle(grdSkuList, true);
            // The argument string is parsed into a Hashtable. Missing keys keep the defaults:
            // action "edit", and empty strings for qtid and qtno.
            Hashtable h = CUtil.ParseFormArgs(args);
            string action = "edit";
            qtId = "";
            string qtno = "";
            if (h.Contains("action"))
            {
                action = h["action"].ToString();
            }
            if (h.Contains("qtid"))
            {
                qtId = h["qtid"].ToString();
            }
            if (h.Contains("qtno"))
            {
                qtno = h["qtno"].ToString();
            }
            // The action is upper-cased, so "new", "New" and "NEW" all match. An unrecognised
            // action loads nothing, but the column layout below still runs.
            switch (action.ToUpper())
            {
                case "NEW":
                    NewQuotation();
                    break;
                case "COPY":
                    CopyQuotaion(qtId);
                    break;
                case "EDIT":
                    // Titles show at most eight characters of the number followed by "...". For
                    // example, "ABCDEFGHIJ" becomes "ABCDEFGH...", while "ABC" is shown whole.
                    if (qtno.Length > 8)
                    {
                        this.Text = "报价单号-" + qtno.Substring(0, 8) + "...";
                    }
                    else
                    {
                        this.Text = "报价单号-" + qtno;
                    }
                    // The title above is built from the qtno argument. Once SearchData has loaded
                    // a row, it is replaced with the stored qt_no, using the same eight-character
                    // rule.
                    SearchData(qtId);
                    if (drwCurrentQuotation != null)
                    {
                        if (drwCurrentQuotation["qt_no"].ToString().Length > 8)
                        {
                            this.Text = "报价单号-" + drwCurrentQuotation["qt_no"].ToString().Substring(0, 8) + "...";
                        }
                        else
                        {
                            this.Text = "报价单号-" + drwCurrentQuotation["qt_no"].ToString();
                        }
                    }

                    break;
            }
            CCltUtil.SetGridControl(grvSkuList, "qt_sku");
            // Chooses the column layout by the document type text. For this type, three unit
            // columns are placed right after the rightmost of gridColumn63, 64 and 65.
            if (lueDocumentType.Text == "美国单")
            {
                // Max of the three visible indexes. Example: indexes 3, 9 and 5 give 9, so
                // collengthuint lands at 10, colheightuint at 11 and gridColumn80 at 12. If all
                // three are hidden, the index is -1 and the columns land at 0, 1 and 2.
                int longIndex = gridColumn63.VisibleIndex > gridColumn64.VisibleIndex ? gridColumn63.VisibleIndex : gridColumn64.VisibleIndex;
                longIndex = longIndex > gridColumn65.VisibleIndex ? longIndex : gridColumn65.VisibleIndex;
                collengthuint.VisibleIndex = longIndex + 1;
                colheightuint.VisibleIndex = longIndex + 2;
                gridColumn80.VisibleIndex = longIndex + 3;
            }
            else
            {
                // gridColumn101 is placed just before the leftmost of gridColumn45/46/47. For
                // example, indexes 5, 7 and 6 put it at 4. Hidden columns are skipped, and the
                // result is never below 0.
                int longIndex = int.MaxValue;
                foreach (GridColumn col in new GridColumn[] { gridColumn45, gridColumn46, gridColumn47 })
                {
                    if (col.VisibleIndex >= 0 && col.VisibleIndex < longIndex) longIndex = col.VisibleIndex;
                }
                // If all three reference columns are hidden, gridColumn101 is left where it was.
                if (longIndex != int.MaxValue)
                {
                    gridColumn101.VisibleIndex = Math.Max(0, longIndex - 1);
                }
            }
            // Applies in both branches: gridColumn74 is forced visible and offered in the column
            // customization form, whatever the designer set.
            gridColumn74.Visible = true;
            gridColumn74.OptionsColumn.ShowInCustomizationForm = true;
        }
        /// <summary>
        /// Called once from Init, after the permission checks and before data binding. It attaches
        /// every button, grid, table and worker event the form uses.
        /// </summary>
        private void InitEvent()
        {
            //tlp
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnCopy.Click += new EventHandler(btnCopy_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCancle.Click += new EventHandler(btnCancle_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnUnconfirm.Click += new EventHandler(btnUnconfirm_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnLock.Click += new EventHandler(btnLock_Click);
            this.btnUnLock.Click += new EventHandler(btnUnLock_Click);
            this.btnAddQueryPrice.Click += new EventHandler(btnAddQueryPrice_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            this.btnSchedule.Click += new EventHandler(btnSchedule_Click);
            this.btnautocg.Click += new EventHandler(btnautocg_Click);
            this.btnautoyw.Click += new EventHandler(btnautoyw_Click);

            //grdSku - cToolStrip1
            this.btnAddSku.Click += new EventHandler(btnAddSku_Click);
            this.btnCopySku.Click += new EventHandler(btnCopySku_Click);
            this.btnDeleteSku.Click += new EventHandler(btnDeleteSku_Click);
            this.btnGenerateCostInfo.Click += new EventHandler(btnGenerateCostInfo_Click);
            this.btnInvoice.Click += new EventHandler(btnInvoice_Click);
            this.btnChangeStatus.Click += new EventHandler(btnChangeStatus_Click);


            // Fires on any change to a header-table column, including changes made by code during
            // loading.
            this.dsQuotation.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(QtHeader_ColumnChanged);

            // Two handlers are attached to the same qt_sku table. Both run for every column change
            // on any qt_sku row, whether its project_type is 'P' or 'S', in this order:
            // QtSku_ColumnChanged first, then QtSkuList_ColumnChanged.
            this.dsQuotation.Tables["qt_sku"].ColumnChanged +=new DataColumnChangeEventHandler(QtSku_ColumnChanged);
            this.btnSpecModel.Click += new EventHandler(btnSpecModel_Click);
            dsQuotation.Tables["qt_sku"].ColumnChanged += new DataColumnChangeEventHandler(QtSkuList_ColumnChanged);

            this.lueLinkman.Enter += new EventHandler(lueLinkman_Enter);
            // The project-line view SkuView2 reuses the grvSku-named handlers, both for focus
            // changes here and for double-click below.
            this.SkuView2.FocusedRowChanged += new FocusedRowChangedEventHandler(grvSku_FocusedRowChanged);
            this.btnSendEmail.Click += new EventHandler(btnSendEmail_Click);

            #region muse set attrs when look ,not editor...

            // Row and cell styles for the list grid are computed by these handlers on each repaint
            // of the grid.
            this.grvSkuList.RowStyle += new RowStyleEventHandler(grvSkuList_RowStyle);
            this.grvSkuList.RowCellStyle += new RowCellStyleEventHandler(grvSkuList_RowCellStyle);
            #endregion
            this.mnuChangeHei.Click += new EventHandler(mnuChangeHei_Click);

            //cToolStrip2 new btn's events
            this.btnAddSkuBySelectList.Click += new EventHandler(btnAddSkuBySelectList_Click);
            this.btnAddSkuList.Click += new EventHandler(btnAddSkuList_Click);
            this.btnCopySkuList.Click += new EventHandler(btnCopySkuList_Click);
            this.btnDeleteSkuList.Click += new EventHandler(btnDeleteSkuList_Click);

            this.btnQuoteHistoryList.Click += new EventHandler(btnQuoteHistoryList_Click);
            this.btnQueryPriceList.Click += new EventHandler(btnQueryPriceList_Click);
            this.btnViewSkuPriceList.Click += new EventHandler(btnViewSkuPriceList_Click);
            this.btnGenerateSkuList.Click += new EventHandler(btnGenerateSkuList_Click);
            this.btnImportSkuList.Click += new EventHandler(btnImportSkuList_Click);
            this.btnImportSku.Click += new EventHandler(btnImportSku_Click);
            this.btnOutputSkuList.Click += new EventHandler(btnOutputSkuList_Click);
            this.btnPrice.Click += new EventHandler(btnPrice_Click);
            // the forecast handlers have no button in the designer pieces: added to the line toolbar
            this.cToolStrip1.Items.Add("整单预测", null, btnforecastAll_Click).Name = "btnforecastAll";
            this.cToolStrip1.Items.Add("明细预测", null, btnforecastSku_Click).Name = "btnforecastSku";
            // the project lines' links (history, price compare, SKU price, new SKU) have no buttons either: added to their toolbar
            this.tlpSkuOp.Items.Add("报价历史", null, btnQuoteHistory_Click).Name = "btnQuoteHistory";
            this.tlpSkuOp.Items.Add("询价比较", null, btnQueryPrice_Click).Name = "btnQueryPrice";
            this.tlpSkuOp.Items.Add("查看产品价格", null, btnViewSkuPrice_Click).Name = "btnViewSkuPrice";
            this.tlpSkuOp.Items.Add("生成产品", null, btnGenerateSku_Click).Name = "btnGenerateSku";
            this.mnupratoExcel.Click += new EventHandler(mnupratoExcel_Click);

            //tbcQuotation - btnSearch
            this.btnSearch.Click += new EventHandler(btnSearch_Click);

            // Clicks on the history page control's pages are handled by pgcHistory_PageClick.
            this.pgcHistory.PageClick += new PageClickDelegate(pgcHistory_PageClick);

            // Switching quotation tabs runs tbcQuotation_SelectedPageChanged each time the
            // selected page changes.
            this.tbcQuotation.SelectedPageChanged += new TabPageChangedEventHandler(tbcQuotation_SelectedPageChanged);

            #region 快捷添加资料库方式
            this.btnaddtosku.Click += new EventHandler(btnaddtosku_Click);
            #endregion

            #region 快捷上次报价格方式
            this.btnLastPrice.Click += new EventHandler(btnLastPrice_Click);
            #endregion

            #region 快捷加载快递价格
            this.btnExpresPrice.Click += new EventHandler(btnExpresPrice_Click);
            #endregion
            // BackgroundWorker runs DoWork on a thread-pool thread. RunWorkerCompleted is raised
            // through the synchronization context of the thread that started the worker, which is
            // the UI thread when the worker is started from UI code.
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);

            // One handler serves both the editor button and the list grid's double-click below.
            // The button delivers ButtonPressedEventArgs and the grid delivers plain EventArgs, so
            // the handler receives either type.
            this.btnSubjoinAmount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnSubjoinAmount_Click);
            this.rpiBteTool.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rpiBteTool_ButtonClick);
            this.grvSkuList.DoubleClick += new EventHandler(btnSubjoinAmount_Click);
            this.SkuView2.DoubleClick += new EventHandler(grvSku_DoubleClick);
        }
        string noCopyField = "[qt_sku_id]";
    }
}
