/*
 * Gives the sale order edit form its server business objects, helper dialogs, data sets and
 * filtered views, and sets the form up from its start arguments. Most properties create their
 * object on first read and keep it in a backing field, so every later read shares one instance.
 * The single dsSaleOrder DataSet holds the order header and its detail tables. IsEmpty, IsNew,
 * IsConfirmed, IsProject and CurrentSoId all read the first row of its InnerTable. Init wires
 * events and binds data before it loads an order by quotation id, order id or order number, and
 * only then arranges the grid columns.
 */
using System;
using System.Collections.Generic;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Common;
using PrivoVik.Product.Common;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using System.Data;
using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;
using System.Collections;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraEditors;
using PrivoVik.BaseData.Client;
using PrivoVik.Quotation.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.Shipping.Common;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Product.Client;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {
        /// <summary>
        /// Holds the order id that Init resolves, either from the soid argument or from a lookup by
        /// so_no. It is reset to "" on every Init that has no qtid argument.
        /// </summary>
        string soId = "";
        public FrmSaleOrderEdit()
        {
            InitializeComponent();
        }

        #region 私有变量

        /// <summary>
        /// Like the other server object properties here, the object is created from its server
        /// class name on the first read and then cached. A direct cast throws at once if the
        /// returned object has another type.
        /// </summary>
        private IHistory bizHistory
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
        /// This property uses as instead of a cast, so a result of another type leaves the field
        /// null, and each later read calls CreateObject again.
        /// </summary>
        private IBizBase bizAttachFile
        {
            get
            {
                if (m_bizAttachFile == null)
                {
                    m_bizAttachFile = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachment") as IBizBase;
                }
                return m_bizAttachFile;
            }

        }

        private IBizBase bizCon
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

        /// <summary>
        /// The dialog is created once and reused, so any state it keeps carries over from one use
        /// to the next.
        /// </summary>
        private FrmSelectAttach FrmSelectAttachment
        {
            get
            {
                if (m_FrmAttachment == null)
                {
                    m_FrmAttachment = new FrmSelectAttach();
                }
                return m_FrmAttachment;
            }
        }
        private IBizBase bizCodetype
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
        private IBizBase bizCodedict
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
        /// Merging the empty typed DataSets adds their tables to the header DataSet. The SKU, item,
        /// forecast and cost tables then live beside the header in one DataSet that is saved,
        /// cleared and merged as a whole. The tables stay in place after Clear, so handlers and
        /// views attached to them stay valid.
        /// </summary>
        private CDsSoHeader dsSaleOrder
        {
            get
            {
                if (m_dsSaleOrder == null)
                {
                    m_dsSaleOrder = new CDsSoHeader();
                    m_dsSaleOrder.Merge(new CDsSoSku());
                    m_dsSaleOrder.Merge(new PrivoVik.SaleOrder.Common.CDsSoItem());
                    m_dsSaleOrder.Merge(new CDsSoForecast());
                    m_dsSaleOrder.Merge(new CDsBsSkuBizCost());
                }
                return m_dsSaleOrder;
            }
        }
        private IBizAttachmentOp bizAttach
        {
            get
            {
                if (m_bizAttach == null)
                {
                    m_bizAttach = CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp") as IBizAttachmentOp;
                }
                return m_bizAttach;
            }
        }

        private IBizBase bizAttachFolder
        {
            get
            {
                if (m_bizAttachFolder == null)
                {
                    m_bizAttachFolder = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachmentFolder") as IBizBase;
                }
                return m_bizAttachFolder;
            }
        }

        /// <summary>
        /// The properties below check this first, so none of them indexes Rows[0] of an empty
        /// table.
        /// </summary>
        private bool IsEmpty
        {
            get
            {
                return this.dsSaleOrder.InnerTable.Rows.Count < 1;
            }
        }

        /// <summary>
        /// The user list is loaded once with an empty condition, and later reads return the same
        /// DataSet without refreshing it.
        /// </summary>
        private DataSet dsUser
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
        /// An empty form is never new. Otherwise the result is true while the header row is still
        /// Added, which is the state after NewSaleOrder or after CopySaleOrder merges its SetAdded
        /// rows, until the changes are accepted.
        /// </summary>
        private bool IsNew
        {
            get
            {
                if (this.IsEmpty)
                {
                    return false;
                }
                return this.drwCurrentSaleOrder.RowState == DataRowState.Added;
            }
        }

        /// <summary>
        /// An empty form counts as confirmed. Otherwise ToUpper makes "t" and "T" both true, and
        /// any other value is false, including DBNull, which ToString turns into "".
        /// </summary>
        private bool IsConfirmed
        {
            get
            {
                if (this.IsEmpty)
                {
                    return true;
                }
                return this.drwCurrentSaleOrder["apply_confirm"].ToString().ToUpper() == "T";
            }
        }

        /// <summary>
        /// The same rule as IsConfirmed applies to is_project: true with no row, and otherwise true
        /// only for "T" in any case.
        /// </summary>
        private bool IsProject
        {
            get
            {
                if (this.IsEmpty)
                {
                    return true;
                }
                return this.drwCurrentSaleOrder["is_project"].ToString().ToUpper() == "T";
            }
        }
        /// <summary>
        /// Only the first header row is treated as the current order. NewSaleOrder and
        /// CopySaleOrder clear the DataSet before they add a header, so there is one row in those
        /// paths.
        /// </summary>
        private System.Data.DataRow drwCurrentSaleOrder
        {
            get
            {
                if (this.IsEmpty)
                {
                    return null;
                }
                return this.dsSaleOrder.InnerTable.Rows[0];
            }
        }

        /// <summary>
        /// This returns null when no order is loaded. A DBNull so_id yields "" rather than null.
        /// </summary>
        private string CurrentSoId
        {
            get
            {
                if (this.drwCurrentSaleOrder == null)
                {
                    return null;
                }
                return this.drwCurrentSaleOrder["so_id"].ToString();
            }
        }

        private IBizSaleOrderOperator bizSoOperator
        {
            get
            {
                if (m_bizSoOperator == null)
                {
                    m_bizSoOperator = (IBizSaleOrderOperator)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator");
                }
                return m_bizSoOperator;
            }
        }
        private IBizBase bizSoHeader
        {
            get
            {
                if (m_bizSoHeader == null)
                {
                    m_bizSoHeader = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader") as IBizBase;
                }
                return m_bizSoHeader;
            }
        }

        private IBizBase bizCust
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
        private IBizBase bizLinkman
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

        private IBizBase bizOffice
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
        private IBizBase bizUser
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
        /// <summary>
        /// BizType is set only when the dialog is first created, and the same instance is then
        /// reused.
        /// </summary>
        private FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new PrivoVik.BaseData.Client.FrmRelateSchedule();
                    m_frmRelateSchedule.BizType = "so.SaleOrder";
                }
                return m_frmRelateSchedule;
            }
        }

        /// <summary>
        /// The local variable hides the bizCodedict property, so this query gets its own server
        /// object. The measure unit list is read once and then cached.
        /// </summary>
        private DataSet dsMainUom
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

        private bool headerColumnChangedEnable = true;
        private bool soSku_ColumnChangedEnable = true;
        private string noCopyField = "[so_sku_id]";

        private FrmAssessmentAutoRemind frmRemind
        {
            get
            {
                if (_frmRemind == null)
                {
                    _frmRemind = new FrmAssessmentAutoRemind();
                }
                return _frmRemind;
            }
        }

        private FrmSaleOrderConfirm frmConfirm
        {
            get
            {
                if (_frmConfirm == null)
                {
                    _frmConfirm = new FrmSaleOrderConfirm();
                }
                return _frmConfirm;
            }
        }


        private FrmSaleOrderSalesConfirm frmSalesConfirm
        {
            get
            {
                if (_frmSalesConfirm == null)
                {
                    _frmSalesConfirm = new FrmSaleOrderSalesConfirm();
                }
                return _frmSalesConfirm;
            }
        }

        private FrmSaleOrderConfirmBook frmSaleOrderConfirmBook
        {
            get
            {
                if (_frmSaleOrderConfirmBook == null)
                {
                    _frmSaleOrderConfirmBook = new FrmSaleOrderConfirmBook();
                }
                return _frmSaleOrderConfirmBook;
            }
        }

        private FrmPurchaserConfirm frmPurchaserConfirm
        {
            get
            {
                if (_frmPurchaserConfirm == null)
                {
                    _frmPurchaserConfirm = new FrmPurchaserConfirm();
                }
                return _frmPurchaserConfirm;
            }
        }

        private FrmSaleOrderViceManagerConfirm frmViceMgrConfirm
        {
            get
            {
                if (_frmViceMgrConfirm == null)
                {
                    _frmViceMgrConfirm = new FrmSaleOrderViceManagerConfirm();
                }
                return _frmViceMgrConfirm;
            }
        }

        private FrmSaleOrderBookingConfirm frmBookingConfirm
        {
            get
            {
                if (_frmBookingConfirm == null)
                {
                    _frmBookingConfirm = new FrmSaleOrderBookingConfirm();
                }
                return _frmBookingConfirm;
            }
        }

        private FrmSelectSpecModel frmSelectSpecModel
        {
            get
            {
                if (this._frmSelectSpecModel == null)
                {
                    this._frmSelectSpecModel = new FrmSelectSpecModel();
                }
                return this._frmSelectSpecModel;
            }
        }

        /// <summary>
        /// The view is built over the so_sku table of the cached DataSet and shows only rows whose
        /// project_type is 'P'. Rows of any other type, including null, are left out.
        /// </summary>
        private DataView dvProject
        {
            get
            {
                if (this._dvProject == null)
                {
                    _dvProject = new DataView(dsSaleOrder.Tables["so_sku"]);
                    _dvProject.RowFilter = "project_type='P'";
                }
                return this._dvProject;
            }
        }

        /// <summary>
        /// The filter 1&lt;&gt;1 is never true, so the view starts with no rows. NewSaleOrder
        /// replaces the filter with project_type='S' for orders that are not projects.
        /// </summary>
        private DataView dvSku
        {
            get
            {
                if (this._dvSku == null)
                {
                    _dvSku = new DataView(dsSaleOrder.Tables["so_sku"]);
                    _dvSku.RowFilter = "1<>1";
                }
                return this._dvSku;
            }
        }


        /// <summary>
        /// The list is created empty on the first read and then shared by every later read.
        /// </summary>
        protected ArrayList arNo
        {
            get
            {
                if (m_arNo == null)
                {
                    m_arNo = new ArrayList();
                }
                return m_arNo;
            }
        }

        private FrmSelectQt frmSelectQt
        {
            get
            {
                if (this._frmSelectQt == null)
                {
                    this._frmSelectQt = new FrmSelectQt();
                }
                return this._frmSelectQt;
            }
           
        }

        private FrmSelectQtSku frmSelectQtSku
        {
            get
            {
                if (this._frmSelectQtSku == null)
                {
                    this._frmSelectQtSku = new FrmSelectQtSku();
                }
                return this._frmSelectQtSku;
            }
        }

        private IBizBase bizQt
        {
            get
            {
                if (this._bizQt == null)
                {
                    this._bizQt = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQtHeader");
                }
                return this._bizQt;
            }
        }

        public CDsBsSchedule dsSchedule
        {
            get
            {
                if (m_dsSchedule == null)
                {
                    m_dsSchedule = new PrivoVik.BaseData.Common.CDsBsSchedule();
                }
                return m_dsSchedule;
            }
        }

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

        private IBizShip bizShipHeader
        {
            get
            {
                if (m_bizShipHeader == null)
                {
                    m_bizShipHeader = (IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader");
                }
                return m_bizShipHeader;
            }
        }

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
        /// The setter can replace the DataSet. After null is assigned, the next read creates a
        /// fresh empty CDsBsSku.
        /// </summary>
        DataSet SkuSet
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
        /// DsPic follows the same pattern as SkuSet: assigning null makes the next read create a
        /// new empty CDsBsPicture.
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

        public IBizBase bizSkuCost
        {
            get
            {
                if (m_bizSkuCost == null)
                {
                    m_bizSkuCost = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsSkuBizCost");
                }
                return m_bizSkuCost;
            }
        }
        #endregion

        #region 窗体初始化

        /// <summary>
        /// The order of steps matters. InitEvent attaches the ColumnChanged handlers to the data
        /// tables before any order is loaded, and data binding and grid styling are in place before
        /// the load fills the grids. Column order is adjusted last, once changestile has set column
        /// visibility.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            this.InitEvent();
            this.SetDataBinding();
            base.SetGridStyle(grdSku, true);
            base.SetGridStyle(grdProject, true);
            CGridLayoutManager.SetGridStyle(grdSku);
            CGridLayoutManager.SetGridStyle(grdProject);

            // The form arguments are parsed into a Hashtable. Navigate menu items are added only
            // when a navigatefile key is present and the menu builder returns at least one item.
            Hashtable ht = CUtil.ParseFormArgs(args);
            CNavigateMenuItem[] itms;
            if (ht.Contains("navigatefile"))
            {
                itms = CNavigateMenus.InitNavigateMenu(ht["navigatefile"].ToString(), this);
                if (itms != null && itms.Length > 0)
                {
                    this.btnNavigate.DropDownItems.AddRange(itms);
                }
            }
            // The same arguments are parsed again into htTemp, which the loading steps below read.
            Hashtable htTemp = CUtil.ParseFormArgs(args);
            // The default action is edit. The switch compares the action upper-cased, so "new" and
            // "New" both select NEW, and an unknown action loads nothing.
            string strAction = "edit";
            if (htTemp.Contains("action"))
            {
                strAction = htTemp["action"].ToString();
            }

            // A qtid argument takes precedence: action, soid and sono are then ignored. The
            // DataSet is cleared first, so a null result or an exception leaves the form empty,
            // and an exception is shown only as a message.
            if (htTemp.Contains("qtid"))
            {
                try
                {
                    dsSaleOrder.Clear();
                    DataSet soDs = bizSoOperator.GetSaleOrderByQtId(htTemp["qtid"].ToString());
                    if (soDs != null)
                        dsSaleOrder.Merge(soDs);
                }
                catch (System.Exception ex) 
                {
                    CMsgUtil.ShowMessage(ex.Message);
                }

            }
            
            else{
                soId = "";
                string soNo = "";
                if (htTemp.Contains("soid"))
                {
                    soId = htTemp["soid"].ToString();
                }
                if (htTemp.Contains("sono"))
                {
                    soNo = htTemp["sono"].ToString();
                }
                // When there is no soid, the id is looked up by order number, reading only the
                // so_id column and taking the first match. If there is no match, soId stays "".
                if (string.IsNullOrEmpty(soId))
                {
                    DataSet ds = bizSoHeader.SelectByField(new string[] { "so_id" }, "so_no", soNo);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        soId = ds.Tables[0].Rows[0]["so_id"].ToString();
                    }
                }
                switch (strAction.ToUpper())
                {
                    case "NEW": this.NewSaleOrder(); break;
                    case "EDIT":
                        // The title shows at most eight characters of the order number. For
                        // example, a ten character number ABCDEFGHIJ becomes "销售单号-ABCDEFGH...". A
                        // number of eight characters or fewer is shown whole.
                        if (soNo.Length > 8)
                        {
                            this.Text = "销售单号-" + soNo.Substring(0, 8) + "...";
                        }
                        else
                        {
                            this.Text = "销售单号-" + soNo;
                        }                        
                        this.SearchData(soId); break;
                    case "COPY":
                        // LoadData, which gets the same arguments (frmMainForm.Run, AddForm), makes the copy
                        //this.CopySaleOrder(soId);
                        break;
                }
            }
            
            // This runs on every path, including after a failed load, so the column captions and
            // visibility always follow the office configuration.
            changestile();
            // The check compares the lookup's displayed text. The three unit columns are placed
            // just after the rightmost of the three dimension columns. For example, with indices
            // 3, 4 and 5 the maximum is 5, so the units go to 6, 7 and 8.
            if (this.lueDocumentType.Text == "美国单")
            {
                int maxindex;
                maxindex= this.collengths.VisibleIndex > this.colwidths.VisibleIndex ? this.collengths.VisibleIndex : this.colwidths.VisibleIndex;
                maxindex = maxindex > this.colheights.VisibleIndex ? maxindex : this.colheights.VisibleIndex;
                this.collengthunit.VisibleIndex = maxindex + 1;
                this.colheightunit.VisibleIndex = maxindex + 2;
                this.coladdheightedge.VisibleIndex = maxindex + 3;
            }
            else
            {
                // The length unit column is moved next to the leftmost dimension column. For
                // example, with Length 5, Width 6 and Height 7 the minimum is 5. A unit column at
                // index 2 is then set to 4, and one at index 9 is set to 5.
                int minindex;
                minindex = this.colLength.VisibleIndex < this.colWidth.VisibleIndex ? this.colLength.VisibleIndex : this.colWidth.VisibleIndex;
                minindex = minindex < this.colHeight.VisibleIndex ? minindex : this.colHeight.VisibleIndex;
                this.colLengthUom.VisibleIndex = this.colLengthUom.VisibleIndex < minindex ? minindex - 1 : minindex;
            }
        }

        /// <summary>
        /// Each += adds another delegate, so this must run once per form instance. A second call
        /// would make every handler fire twice. Init calls it exactly once.
        /// </summary>
        private void InitEvent()
        {
            btnNew.Click += new EventHandler(btnNew_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancle.Click += new EventHandler(btnCancle_Click);
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            btnUnconfirm.Click += new EventHandler(btnUnConfirm_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnLock.Click += new EventHandler(btnLock_Click);
            btnUnLock.Click += new EventHandler(btnUnLock_Click);
            btnsumsdprice.Click += new EventHandler(btnsumsdprice_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnSchedule.Click += new EventHandler(btnSchedule_Click);
            this.bteQtNO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteQtNO_ButtonClick);
            this.lklQtNO.Click += new EventHandler(lklQtNO_Click);
            this.btnAddProject.Click += new EventHandler(btnAddProject_Click);
            this.btnDeleteProject.Click +=new EventHandler(btnDeleteProject_Click);
            this.btnAddProjectFromQt.Click +=new EventHandler(btnAddProjectFromQt_Click);
            this.btnCopyProject.Click += new EventHandler(btnCopyProject_Click);
            this.btnSpecModel.Click += new EventHandler(btnSpecModel_Click);
            this.grvProject.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvProject_FocusedRowChanged);
            this.btnAddSkuBySelect.Click+=new EventHandler(btnAddSkuBySelect_Click);
            this.btnAddSku.Click += new EventHandler(btnAddSku_Click);
            this.btnCopySku.Click += new EventHandler(btnCopySku_Click);
            this.btnDeleteSku.Click +=new EventHandler(btnDeleteSku_Click);
            this.btnImportSku.Click +=new EventHandler(btnImportSku_Click);
            this.btnAddSkuFromQt.Click +=new EventHandler(btnAddSkuFromQt_Click);
            this.btnaddtosku.Click += new EventHandler(btnaddtosku_Click);
            // The same handler is attached here as a ButtonPressed handler and below to
            // grvSku.DoubleClick. To bind to both delegate types, its second parameter must accept
            // a plain EventArgs.
            this.btnSubjoinAmount.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnSubjoinAmount_Click);
            btnResetOrder.Click+=new EventHandler(btnResetOrder_Click);

            // Reading dsSaleOrder here creates the cached DataSet. Clear and Merge keep these
            // table instances, so both ColumnChanged handlers stay attached across new, copy,
            // delete and reload.
            this.dsSaleOrder.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(SoHeader_ColumnChanged);
            dsSaleOrder.Tables["so_sku"].ColumnChanged += new DataColumnChangeEventHandler(soSku_ColumnChanged);
            this.mnuChangeHei.Click += new EventHandler(mnuChangeHei_Click);
            this.lueLinkman.Enter += new EventHandler(lueLinkman_Enter);

            mnuApplyConfirm.Click += new EventHandler(mnuApplyConfirm_Click);
            mnuCancelApplyConfirm.Click += new EventHandler(mnuCancelApplyConfirm_Click);
            mnuPurchaserConfirm.Click += new EventHandler(mnuPurchaserConfirm_Click);
            mnuCancelPurchaserConfirm.Click += new EventHandler(mnuCancelPurchaserConfirm_Click);
            AddPurchaserMgrMenu();
            mnuViceManagerConfirm.Click += new EventHandler(mnuViceManagerConfirm_Click);
            mnuCancelViceManagerConfirm.Click += new EventHandler(mnuCancelViceManagerConfirm_Click);
            mnuManagerConfirm.Click += new EventHandler(mnuManagerConfirm_Click);
            mnuCancelManagerConfirm.Click += new EventHandler(mnuCancelManagerConfirm_Click);
            mnuSentContractToCust.Click += new EventHandler(mnuSentContractToCust_Click);
            mnuUnSentContractToCust.Click += new EventHandler(mnuUnSentContractToCust_Click);
            mnuCustConfirm.Click += new EventHandler(mnuCustConfirm_Click);
            mnuUnCustConfirm.Click += new EventHandler(mnuUnCustConfirm_Click);
            mnuCustIssue.Click += new EventHandler(mnuCustIssue_Click);
            mnuDealCustIssue.Click += new EventHandler(mnuDealCustIssue_Click);
            mnuCanPurchase.Click += new EventHandler(mnuCanPurchase_Click);
            mnuUnCanPurchase.Click += new EventHandler(mnuUnCanPurchase_Click);
            mnuOrderConfirmed.Click += new EventHandler(mnuOrderConfirmed_Click);
            mnuUnOrderConfirmed.Click += new EventHandler(mnuUnOrderConfirmed_Click);
            mnuIsCheck.Click += new EventHandler(mnuIsCheck_Click);
            mnuUnIsCheck.Click += new EventHandler(mnuUnIsCheck_Click);

            pgcHistory.PageClick += new PageClickDelegate(pgcHistory_PageClick);
            btnSearchHistory.Click += new EventHandler(btnSearchHistory_Click);
            btnforecastAll.Click += new EventHandler(btnforecastAll_Click);
            btnforecastSku.Click += new EventHandler(btnforecastSku_Click);

            btnImportProject.Click += new EventHandler(btnImportProject_Click);
            this.mnupratoExcel.Click += new EventHandler(mnupratoExcel_Click);
            btnSubmittedForReview.Click += new EventHandler(btnSubmittedForReview_Click);
            btnRevocationTerms.Click += new EventHandler(btnRevocationTerms_Click);
            // Double-clicking a SKU row runs the same handler as the subjoin amount button.
            this.grvSku.DoubleClick += new EventHandler(btnSubjoinAmount_Click);
            this.grvProject.DoubleClick += new EventHandler(grvProject_DoubleClick);

        }
        #endregion
    }
}
