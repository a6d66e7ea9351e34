/*
 * Edits a document made of one header row and its SKU lines, both held in a single lazily built
 * dataset whose first header row is the current document. Server business objects and selection
 * dialogs are created by class name on first use and then reused. Init checks toolbar permissions,
 * subscribes the button, grid and data-table events, binds data and styles both grids. changestile
 * separately shows or hides machining columns from office configuration. After that, each stored
 * edit to a SKU line column runs through one ColumnChanged handler, guarded by a flag, which fills
 * dependent quantities, weights and sums, reprices the line and recomputes header totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Quotation.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.Product.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmDocumentEdit : frmBase
    {
        /// <summary>
        /// Read once, when the form object is built, from the current office's configuration. Only
        /// the exact value "T" turns it on, so a missing setting or a lower-case "t" leaves it
        /// false.
        /// </summary>
        bool CanPrintBeforeConfirm = (CFunctionConfigUtil.CurrentConfig["doc.CanPrintBeforeConfirm", CApp.CurrentSession.OfficeID] == "T");
        public FrmDocumentEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Queries the shipping SKU service on every read for the lines of the current header's
        /// ship_header_id, replacing dsShipSku each time. It returns true when any of those lines
        /// has project_type 'P' and also stores the answer in flag. With no header loaded it
        /// returns false and leaves flag and dsShipSku untouched.
        /// </summary>
        private bool isProject
        {
            get
            {
                if (drwCurrentDocHeader == null)
                {
                    return false;
                }

                dsShipSku = bizSku.SelectByField("ship_header_id", drwCurrentDocHeader["ship_header_id"]);

                if (dsShipSku.Tables[0].Select("project_type='P'").Length > 0)
                {
                    flag = true;
                    return true;
                }
                else
                {
                    flag = false;
                    return false;
                }
            }
        }
        /// <summary>
        /// Built on first access and then kept, so the ColumnChanged subscriptions, the two views
        /// and the row lookups below all work on this same instance.
        /// </summary>
        private CDsSmDocHeader dsDoc
        {
            get
            {
                if (m_dsDoc == null)
                {
                    m_dsDoc = new CDsSmDocHeader();

                    // The merge brings in the sm_doc_sku table; without it, Tables["sm_doc_sku"]
                    // would return null and the line views and handlers could not attach.
                    m_dsDoc.Merge(new CDsSmDocSku());
                }
                return m_dsDoc;
            }
        }
        /// <summary>
        /// True when the header table has no rows. IsNew, IsConfirmed, drwCurrentDocHeader and
        /// CurrentDocId check it first so they never index an empty table.
        /// </summary>
        private bool IsEmpty
        {
            get { return dsDoc.InnerTable.Rows.Count < 1; }
        }
        /// <summary>
        /// Only a header row that was added locally and not yet accepted reports as new; an empty
        /// form never does.
        /// </summary>
        private bool IsNew
        {
            get
            {
                if (IsEmpty)
                {
                    return false;
                }
                return drwCurrentDocHeader.RowState == DataRowState.Added;
            }
        }
        /// <summary>
        /// An empty form counts as confirmed. Otherwise the confirmed column is upper-cased and
        /// compared to "T", so "t" also counts, while DBNull or any other text counts as not
        /// confirmed.
        /// </summary>
        private bool IsConfirmed
        {
            get
            {
                if (IsEmpty)
                {
                    return true;
                }
                return drwCurrentDocHeader["confirmed"].ToString().ToUpper() == "T";
            }
        }
        /// <summary>
        /// Lazily created view over sm_doc_sku that shows only project_type 'P' lines. The filter
        /// is set once and this getter never changes it.
        /// </summary>
        private DataView dv
        {
            get
            {
                if (m_dv == null)
                {
                    m_dv = new DataView(dsDoc.Tables["sm_doc_sku"]);
                    m_dv.RowFilter = "project_type='P'";
                }
                return m_dv;
            }
        }
        /// <summary>
        /// The filter is chosen once, on the first read. If grvSku has a focused row, the view
        /// shows only 'S' lines whose project_id equals that row's po_sku_id; for example,
        /// po_sku_id 123 gives project_type='S' and project_id='123'. Otherwise it shows every 'S'
        /// line. This getter does not reapply the filter on later reads.
        /// </summary>
        private DataView dvList
        {
            get
            {
                if (m_dvList == null)
                {
                    m_dvList = new DataView(dsDoc.Tables["sm_doc_sku"]);
                    if (this.grvSku.FocusedRowHandle >= 0)
                    {
                        m_dvList.RowFilter = "project_type='S' and project_id='" + this.grvSku.GetDataRow(this.grvSku.FocusedRowHandle >= 0 ? this.grvSku.FocusedRowHandle : 0)["po_sku_id"] + "'";
                    }
                    else
                    {
                        m_dvList.RowFilter = "project_type='S'";
                    }
                }
                return m_dvList;
            }
        }
        /// <summary>
        /// The document header is always the first row of the header table, and this is null while
        /// nothing is loaded.
        /// </summary>
        private DataRow drwCurrentDocHeader
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                return dsDoc.InnerTable.Rows[0];
            }
        }
        /// <summary>
        /// Returns doc_id as text, or null when nothing is loaded; a DBNull id gives an empty
        /// string.
        /// </summary>
        private string CurrentDocId
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                return drwCurrentDocHeader["doc_id"].ToString();
            }
        }
        /// <summary>
        /// Each business object property creates its server object by class name through
        /// CApp.CreateObject on first read and caches it. Because of the as cast, an object that
        /// does not implement the requested interface leaves the field null, and the next read
        /// tries to create it again.
        /// </summary>
        private IBizSaleOrderOperator bizSoOperator
        {
            get
            {
                if (m_bizSoOperator == null)
                {
                    m_bizSoOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator") as IBizSaleOrderOperator;
                }
                return m_bizSoOperator;
            }
        }
        private IBizSmHeader bizSmOperator
        {
            get
            {
                if (m_bizSmOperator == null)
                {
                    m_bizSmOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSmHeader") as IBizSmHeader;
                }
                return m_bizSmOperator;
            }
        }
        private IBizBase bizSku
        {
            get
            {
                if (m_bizSku == null)
                {
                    m_bizSku = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipSku") as IBizBase;
                }

                return m_bizSku;
            }
        }
        private IBizBase bizDetail
        {
            get
            {
                if (m_bizDetail == null)
                {
                    m_bizDetail = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipDetail") as IBizBase;
                }

                return m_bizDetail;
            }
        }
        private IBizBase bizHeader
        {
            get
            {
                if (m_bizHeader == null)
                {
                    m_bizHeader = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader") as IBizBase;
                }

                return m_bizHeader;
            }
        }
        /// <summary>
        /// Uses the same server class as bizHeader but caches it in its own field, so the two
        /// properties hold separate instances.
        /// </summary>
        private IBizBase bizShip
        {
            get
            {
                if (m_bizShip == null)
                {
                    m_bizShip = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader") as IBizBase;
                }

                return m_bizShip;
            }
        }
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
        private IBizBase bizLinkman
        {
            get
            {
                if (m_bizLinkman == null)
                {
                    m_bizLinkman = CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmLinkman") as IBizBase;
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
                    m_bizOffice = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice") as IBizBase;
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
                    m_bizUser = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as IBizBase;
                }

                return m_bizUser;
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
        private IBizBase bizForward
        {
            get
            {
                if (m_bizForward == null)
                {
                    m_bizForward = CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmForwarder") as IBizBase;
                }

                return m_bizForward;
            }
        }
        protected IBizBase bizBsSku
        {
            get
            {
                if (m_bizBsSku == null)
                {
                    m_bizBsSku = CApp.CreateObject("PrivoVik.Product.Server.CBizBsSku") as IBizBase;
                }
                return m_bizBsSku;
            }
        }
        /// <summary>
        /// The selection dialogs are built on first use and the same instance is returned
        /// afterwards, so any state a dialog keeps carries over from one opening to the next.
        /// </summary>
        private FrmSelectSoSku frmSelectSku
        {
            get
            {
                if (m_frmSelectSku == null)
                {
                    m_frmSelectSku = new FrmSelectSoSku();
                }
                return m_frmSelectSku;
            }
        }
        private FrmSelectSo frmSelectSo
        {
            get
            {
                if (m_frmSelectSo == null)
                {
                    m_frmSelectSo = new FrmSelectSo();
                }
                return m_frmSelectSo;
            }
        }
        private FrmSelectSmSku frmSelectSmSku
        {
            get
            {
                if (m_frmSelectSmSku == null)
                {
                    m_frmSelectSmSku = new FrmSelectSmSku();
                }
                return m_frmSelectSmSku;
            }
        }
        private FrmSelectShipNo frmSelectShipNo
        {
            get
            {
                if (m_frmSelectShipNo == null)
                {
                    m_frmSelectShipNo = new FrmSelectShipNo();
                }
                return m_frmSelectShipNo;
            }
        }
        private FrmSelectDoc frmSelectDoc
        {
            get
            {
                if (m_frmSelectDoc == null)
                {
                    m_frmSelectDoc = new FrmSelectDoc();
                }
                return m_frmSelectDoc;
            }
        }
        /// <summary>
        /// Holds the SKU product column names, allocated once on first read and shared by every
        /// caller; a caller that changes an element changes it for all.
        /// </summary>
        private string[] colSkus
        {
            get
            {
                if (m_colSkus == null)
                {
                    m_colSkus = new string[] {
					"sku_id",
					"sku_name",
                    "sku_name_cn",
                    "sku_name_en",
					"sku_code",
					"sku_model",
					"sku_spec",
					"main_uom",
					"grossweight",
                    "netweight",
                    "package_uom",
					"weight_uom",
					"length_uom",
                    "custom_no"
				};
                }
                return m_colSkus;
            }
        }
        /// <summary>
        /// BizType is fixed when the dialog is first created: bDocflag true gives
        /// "sm.DocumentOther" and false gives "sm.AddDocumentEdit". Changing bDocflag afterwards
        /// does not update a dialog that already exists.
        /// </summary>
        private FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new FrmRelateSchedule();
                    if (bDocflag)
                    {
                        m_frmRelateSchedule.BizType = "sm.DocumentOther";
                    }
                    else
                    {
                        m_frmRelateSchedule.BizType = "sm.AddDocumentEdit";
                    }
                }
                return m_frmRelateSchedule;
            }
        }
        /// <summary>
        /// Re-entry guard for FrmDocumentEdit_ColumnChanged. The handler clears it while it runs,
        /// so its own writes to other columns of the line do not start another pass, and it
        /// restores the flag in finally.
        /// </summary>
        private bool soSku_ColumnChangedEnable = true;
        private bool headerColumnChangedEnable = true;
        private bool docSku_ColumnChangedEnable = true;
        private bool docSkuRemittance_ColumnChangedEnable = true;
        private bool docOther_ColumnChangedEnable = true;
        private bool blnDeclareRateChangedEnable = true;
        /// <summary>
        /// Reads qt.changemachiningtitle for the current office. Any value other than "F" shows the
        /// machining price, metre-command and sum columns, offers them in the column chooser, and
        /// renames the three price and metre pairs to numbered machining captions. "F" hides those
        /// columns, removes them from the chooser and puts back the edge-grinding and drip-groove
        /// captions.
        /// </summary>
        private void changestile()
        {
            if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID].ToString() != "F")
            {
                colAttritionmi.Caption = "边加工1米数";
                colAttrition.Caption = "边加工1单价";
                colDrip.Caption = "边加工2单价";
                colDripmi.Caption = "边加工2米数";
                colSlipmi.Caption = "边加工3米数";
                colSlip.Caption = "边加工3单价";

                colpcprice.Visible = true;
                colpcpricesum.Visible = true;

                colbmsum.Visible = true;
                gridColumn13.Visible = true;
                colbmprice.Visible = true;
                colAttritioncmd.Visible = true;
                colAttritionsum.Visible = true;
                colDripcmd.Visible = true;
                colDripsum.Visible = true;
                colSlipcmd.Visible = true;
                colSlipsum.Visible = true;


                // ShowInCustomizationForm decides whether a column is listed in the grid's column
                // chooser. When it is false, as in the "F" branch, the user cannot bring a hidden
                // column back.
                colpcprice.OptionsColumn.ShowInCustomizationForm = true;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm = true;

                colbmsum.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn13.OptionsColumn.ShowInCustomizationForm = true;
                colbmprice.OptionsColumn.ShowInCustomizationForm = true;
                colAttritioncmd.OptionsColumn.ShowInCustomizationForm = true;
                colAttritionsum.OptionsColumn.ShowInCustomizationForm = true;
                colDripcmd.OptionsColumn.ShowInCustomizationForm = true;
                colDripsum.OptionsColumn.ShowInCustomizationForm = true;
                colSlipcmd.OptionsColumn.ShowInCustomizationForm = true;
                colSlipsum.OptionsColumn.ShowInCustomizationForm = true;
            }
            else
            {
                colpcprice.Visible = false;
                colpcpricesum.Visible = false;

                colpcprice.OptionsColumn.ShowInCustomizationForm = false;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm = false;

                colbmsum.Visible = false;
                gridColumn13.Visible = false;
                colbmprice.Visible = false;
                colAttritioncmd.Visible = false;
                colAttritionsum.Visible = false;
                colDripcmd.Visible = false;
                colDripsum.Visible = false;
                colSlipcmd.Visible = false;
                colSlipsum.Visible = false;

                colbmsum.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
                colbmprice.OptionsColumn.ShowInCustomizationForm = false;
                colAttritioncmd.OptionsColumn.ShowInCustomizationForm = false;
                colAttritionsum.OptionsColumn.ShowInCustomizationForm = false;
                colDripcmd.OptionsColumn.ShowInCustomizationForm = false;
                colDripsum.OptionsColumn.ShowInCustomizationForm = false;
                colSlipcmd.OptionsColumn.ShowInCustomizationForm = false;
                colSlipsum.OptionsColumn.ShowInCustomizationForm = false;

                colAttritionmi.Caption = "磨边米数";
                colAttrition.Caption = "磨边单价";
                colDrip.Caption = "滴水槽单价";
                colDripmi.Caption = "滴水槽米数";
                colSlipmi.Caption = "滴水槽米数";
                colSlip.Caption = "滴水槽单价";

            }
        }

        #region Controller
        /// <summary>
        /// Order matters here. base.Init runs first. Toolbar permissions are then applied using the
        /// form's Tag, which must be set or ToString throws. InitEvent subscribes the handlers
        /// before SetDataBinding. Both grids are styled last, through the form helper and through
        /// CGridLayoutManager.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            //加载工具栏
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpDocument);
            InitEvent();

            SetDataBinding();

            this.SetGridStyle(this.grdSkuList, true);
            this.SetGridStyle(this.grdSku, true);
            CGridLayoutManager.SetGridStyle(grdSku);
            CGridLayoutManager.SetGridStyle(grdSkuList);
        }
        /// <summary>
        /// Only attaches handlers; calling it a second time would attach each one again and make
        /// every handler run twice.
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            AddRefreshFromBizMenu();
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCancle.Click += new EventHandler(btnCancle_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnUnconfirm.Click += new EventHandler(btnUnconfirm_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnSchedule.Click += new EventHandler(btnSchedule_Click);
            this.lklOtherSo.Click += new EventHandler(lklOtherSo_Click);
            this.bteSoNO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteSoNO_ButtonClick);
            this.lueForwardLinkman.Enter += new EventHandler(lueForwardLinkman_Enter);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);





            this.btnAddSkuFromSo.Click += new EventHandler(btnAddSkuFromSo_Click);
            this.btnDeleteSku.Click += new EventHandler(btnDeleteSku_Click);
            this.btnAddSku.Click += new EventHandler(btnAddSku_Click);
            this.btnAddSkuList.Click += new EventHandler(btnAddRemittanceSku_Click);
            this.btnDeleteSkuList.Click += new EventHandler(btnDeleteRemittanceSku_Click);

            // Reading dsDoc here creates the dataset, so these subscriptions stay on that one
            // instance. Edits to header rows reach SoDocHeader_ColumnChanged, and edits to
            // sm_doc_sku rows reach FrmDocumentEdit_ColumnChanged.
            this.dsDoc.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(SoDocHeader_ColumnChanged);
            this.dsDoc.Tables["sm_doc_sku"].ColumnChanged += new DataColumnChangeEventHandler(FrmDocumentEdit_ColumnChanged);
            this.grvSku.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvSku_FocusedRowChanged);
            this.tbcDocument.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tbcDocument_SelectedPageChanged);
            // Attached to ValueChanged, so it runs on every change of the spin editor's value, not
            // only when the editor is validated.
            this.spnDeclareRate.ValueChanged += new System.EventHandler(this.spnDeclareRate_Validated);
            this.lueCurrency.Validated += new System.EventHandler(this.lueCurrency_Validated);
            this.grvSku.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvSku_FocusedRowChanged);
        }

        /// <summary>
        /// Runs after a value is stored in any sm_doc_sku column. While it runs the guard flag is
        /// off, so values it writes into other columns do not trigger their own cases; that is why
        /// each case calls its follow-up helpers itself. The finally block turns the guard back on
        /// even when a conversion throws.
        /// </summary>
        private void FrmDocumentEdit_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            DataRow drwSku = e.Row;
            if (drwSku == null)
            {
                return;
            }
            if (!soSku_ColumnChangedEnable)
            {
                return;
            }
            soSku_ColumnChangedEnable = false;
            try
            {
            switch (e.Column.ColumnName)
            {
                case "quantity":
                    // Copies the entered quantity into the measure column that matches the line's
                    // main unit: PC to pcs, M to length_total, M2 to area, M3 to volume and T to
                    // weight. It then runs that measure's helper, except for T, which has none.
                    // Any other unit copies nothing.
                    string mainUom1 = e.Row["main_uom"].ToString();
                    if (mainUom1 == "PC")
                    {
                        e.Row["pcs"] = e.Row["quantity"];
                        this.Quantity(e.Row);
                    }
                    else if (mainUom1 == "M")
                    {
                        e.Row["length_total"] = e.Row["quantity"];
                        this.LengthTotal(e.Row);
                    }
                    else if (mainUom1 == "M2")
                    {
                        e.Row["area"] = e.Row["quantity"];
                        this.Area(e.Row);
                    }
                    else if (mainUom1 == "M3")
                    {
                        e.Row["volume"] = e.Row["quantity"];
                        this.Volume(e.Row);
                    }
                    else if (mainUom1 == "T")
                    {
                        e.Row["weight"] = e.Row["quantity"];
                    }
                    ComputeRowAmount(e.Row);//计算一行的金额，等于价格*数量
                    if (e.Row["project_type"].ToString().ToUpper() == "P")//计算表头的金额，等于所有的SKU金额加起来
                    {
                        CalAmountsku();
                    }
                    else
                    {
                        this.CalAmount();
                    }

                    //用于计算PC装箱率,方便打印
                    if (e.Row["piece"] != DBNull.Value && e.Row["piece"].ToString().Length != 0 && e.Row["pcs"] != DBNull.Value && e.Row["pcs"].ToString().Length != 0)
                    {
                        // Divides pcs by piece; for example, 120 pcs and 10 pieces give 12. A
                        // piece of 0 makes the decimal division throw DivideByZeroException out of
                        // the handler.
                        e.Row["one_quantity"] = Convert.ToDecimal(e.Row["pcs"]) / Convert.ToDecimal(e.Row["piece"]);
                    }
                    else { e.Row["one_quantity"] = "0"; }
                    break;
                case "pcs":
                    // The length total is followed up only when CalLengthTotal returns true.
                    // Unlike the quantity case, this case reprices the line but recomputes neither
                    // the header totals nor one_quantity.
                    if (CalLengthTotal(e.Row))
                    {
                        this.AfterLengthTotalChanged(e.Row);
                    }

                    if (e.Row["pc_price"].ToString() != "" && e.Row["pcs"].ToString() != "")
                    {
                        // For example, pc_price 2.5 and 40 pcs give a pc_price_sum of 100. If
                        // either value is empty, the old sum stays.
                        e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) * Convert.ToDecimal(e.Row["pcs"].ToString());
                    }
                    ComputeRowAmount(e.Row);
                    break;
                case "main_uom":
                    // Does the same unit-to-measure copy as the quantity case, but here the line
                    // is not repriced and the totals are not recomputed.
                    string mainUom = e.Row["main_uom"].ToString();
                    if (mainUom == "PC")
                    {
                        e.Row["pcs"] = e.Row["quantity"];
                        this.Quantity(e.Row);
                    }
                    else if (mainUom == "M")
                    {
                        e.Row["length_total"] = e.Row["quantity"];
                        this.LengthTotal(e.Row);
                    }
                    else if (mainUom == "M2")
                    {
                        e.Row["area"] = e.Row["quantity"];
                        this.Area(e.Row);
                    }
                    else if (mainUom == "M3")
                    {
                        e.Row["volume"] = e.Row["quantity"];
                        this.Volume(e.Row);
                    }
                    else if (mainUom == "T")
                    {
                        e.Row["weight"] = e.Row["quantity"];
                    }

                    break;
                case "price":
                    // Reprices the line, then refreshes the totals that match the line:
                    // CalAmountsku for 'P' lines and CalAmount for the rest.
                    ComputeRowAmount(e.Row);
                    if (e.Row["project_type"].ToString().ToUpper() == "P")
                    {
                        CalAmountsku();
                    }
                    else
                    {
                        this.CalAmount();
                    }
                    break;
                // CalWeightAndVolume runs only for direct edits of gross_weight, net_weight and
                // density. A net_weight written by the volume or cai case does not reach it,
                // because the guard is off.
                case "gross_weight":
                    CalWeightAndVolume();
                    break;
                case "net_weight":
                    CalWeightAndVolume();
                    ;
                    break;
                case "length_total":
                    AfterLengthTotalChanged(e.Row);
                    break;
                case "area":
                    AfterAreaChanged(e.Row);

                    ;
                    break;
                case "volume":
                    // Volume sets two values: net_weight = volume × density when a density is
                    // filled, and cai = volume × 36. For example, volume 2 with density 1.5 gives
                    // net_weight 3 and cai 72. An empty volume leaves both unchanged.
                    if (e.Row["volume"].ToString() != "")
                    {

                        if (e.Row["density"].ToString() != "")
                        {
                            e.Row["net_weight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["density"]);
                        }
                        e.Row["cai"] = Convert.ToDecimal(e.Row["volume"].ToString()) * 36;
                    }
                    break;
                case "cai":
                    // Inverse of the volume case: cai 72 gives volume 2, and then net_weight
                    // follows from the density as above. Writing volume here does not re-enter the
                    // volume case.
                    if (e.Row["cai"].ToString() != "")
                    {
                        e.Row["volume"] = Convert.ToDecimal(e.Row["cai"].ToString()) / 36;
                        if (e.Row["density"].ToString() != "")
                        {
                            e.Row["net_weight"] = Convert.ToDecimal(e.Row["volume"]) * Convert.ToDecimal(e.Row["density"]);

                        }

                    }

                    break;
                case "density":
                    // net_weight is recalculated only when both volume and density hold text, and
                    // the weight totals are refreshed in either case.
                    if (drwSku["volume"] != null && drwSku["density"] != null
                        && drwSku["volume"].ToString() != "" && drwSku["density"].ToString() != "")
                    {
                        drwSku["net_weight"] = Convert.ToDecimal(drwSku["volume"].ToString()) * Convert.ToDecimal(drwSku["density"].ToString());
                    }
                    CalWeightAndVolume();
                    ;
                    break;
                case "amount":
                    // An edited amount skips line repricing and goes straight to the totals that
                    // match the line's project_type.
                    if (e.Row["project_type"].ToString().ToUpper() == "P")
                    {
                        CalAmountsku();
                    }
                    else
                    {
                        this.CalAmount();
                    }
                    ;
                    break;
                case "pc_price":
                    if (e.Row["pc_price"].ToString() != "" && e.Row["pcs"].ToString() != "")
                    {
                        e.Row["pc_price_sum"] = Convert.ToDecimal(e.Row["pc_price"].ToString()) * Convert.ToDecimal(e.Row["pcs"].ToString());
                    }
                    ComputeRowAmount(e.Row);
                    break;
                case "Attrition":
                    // In ColumnChanged, ProposedValue holds the value just stored. Clearing the
                    // price empties Attritionsum. With both price and metres filled, the sum is
                    // price × metres, for example 12 × 3.5 = 42. If the metres are empty, the old
                    // sum stays. EndEdit commits the row before repricing.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["Attritionsum"] = System.DBNull.Value;
                        e.Row.EndEdit();
                    }
                    else if (e.Row["Attritionmi"].ToString() != "")
                    {
                        e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) * Convert.ToDecimal(e.Row["Attritionmi"]);
                        e.Row.EndEdit();
                    }
                    ComputeRowAmount(e.Row);
                    break;
                // Applies the same rule as Attrition to the Drip price, Dripmi metres and Dripsum.
                case "Drip":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["Dripsum"] = System.DBNull.Value;
                        e.Row.EndEdit();
                    }
                    else if (e.Row["Dripmi"].ToString() != "")
                    {
                        e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
                        e.Row.EndEdit();
                    }
                    ComputeRowAmount(e.Row);
                    break;
                // Applies the same rule as Attrition to the Slip price, Slipmi metres and Slipsum.
                case "Slip":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["Slipsum"] = System.DBNull.Value;
                        e.Row.EndEdit();
                    }
                    else if (e.Row["Slipmi"].ToString() != "")
                    {
                        e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                        e.Row.EndEdit();
                    }
                    ComputeRowAmount(e.Row);
                    break;
                // The metre cases mirror the price cases. Clearing the metres empties the sum;
                // otherwise a filled price gives price × metres, for example 3.5 × 12 = 42.
                case "Attritionmi":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["Attritionsum"] = System.DBNull.Value;
                        e.Row.EndEdit();
                    }
                    else if (e.Row["Attrition"].ToString() != "")
                    {
                        e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attrition"]) * Convert.ToDecimal(e.Row["Attritionmi"]);
                        e.Row.EndEdit();
                    }
                    ComputeRowAmount(e.Row);
                    break;
                case "Dripmi":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["Dripsum"] = System.DBNull.Value;
                        e.Row.EndEdit();
                    }
                    else if (e.Row["Drip"].ToString() != "")
                    {
                        e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Drip"]) * Convert.ToDecimal(e.Row["Dripmi"]);
                        e.Row.EndEdit();
                    }
                    ComputeRowAmount(e.Row);
                    break;
                case "Slipmi":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["Slipsum"] = System.DBNull.Value;
                        e.Row.EndEdit();
                    }
                    else if (e.Row["Slip"].ToString() != "")
                    {
                        e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slip"]) * Convert.ToDecimal(e.Row["Slipmi"]);
                        e.Row.EndEdit();
                    }
                    ComputeRowAmount(e.Row);
                    break;
                case "Attritioncmd":
                    // The command text is first reduced to its allowed characters. A non-empty
                    // command is then turned into metres from the line's length, width, height,
                    // length unit and piece count, and the sum is priced from those metres. Any
                    // conversion failure is swallowed, which leaves the row partly updated and
                    // without an error message.
                    try
                    {
                        // Writing the cleaned text back into Attritioncmd does not re-enter this
                        // case, because the guard flag is cleared. When CheckMi rejects the text
                        // it returns an empty string, so Attritionmi keeps its earlier value and
                        // the sum below is recomputed from that.
                        e.Row["Attritioncmd"] = CheckMi(e.Row["Attritioncmd"].ToString().ToUpper());
                        if (e.Row["Attritioncmd"].ToString() != "")
                        {
                            e.Row["Attritionmi"] = CheckGd(e.Row["Attritioncmd"].ToString(), e.Row["length"].ToString(),
                            e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["pcs"].ToString());
                        }

                        // If Attritionmi or Attrition is DBNull, Convert.ToDecimal throws
                        // InvalidCastException and the catch swallows it, so ComputeRowAmount is
                        // skipped for that edit.
                        e.Row["Attritionsum"] = Convert.ToDecimal(e.Row["Attritionmi"]) * Convert.ToDecimal(e.Row["Attrition"]);

                        ComputeRowAmount(e.Row);

                    }
                    catch
                    {
                    }
                    break;
                // Follows the same flow as Attritioncmd, applied to Dripcmd, Dripmi, Drip and
                // Dripsum. A DBNull price or metre value likewise skips repricing without a
                // message.
                case "Dripcmd":
                    try
                    {
                        e.Row["Dripcmd"] = CheckMi(e.Row["Dripcmd"].ToString().ToUpper());
                        if (e.Row["Dripcmd"].ToString() != "")
                        {
                            e.Row["Dripmi"] = CheckGd(e.Row["Dripcmd"].ToString(), e.Row["length"].ToString(),
                            e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(),
                            e.Row["pcs"].ToString());
                        }

                        e.Row["Dripsum"] = Convert.ToDecimal(e.Row["Dripmi"]) * Convert.ToDecimal(e.Row["Drip"]);

                        ComputeRowAmount(e.Row);

                    }
                    catch
                    {
                    }
                    break;
                // Follows the same flow as Attritioncmd, applied to Slipcmd, Slipmi, Slip and
                // Slipsum.
                case "Slipcmd":
                    try
                    {
                        e.Row["Slipcmd"] = CheckMi(e.Row["Slipcmd"].ToString().ToUpper());
                        if (e.Row["Slipcmd"].ToString() != "")
                        {
                            e.Row["Slipmi"] = CheckGd(e.Row["Slipcmd"].ToString(), e.Row["length"].ToString(), e.Row["width"].ToString(), e.Row["height"].ToString(), e.Row["length_uom"].ToString(), e.Row["pcs"].ToString());
                        }

                        e.Row["Slipsum"] = Convert.ToDecimal(e.Row["Slipmi"]) * Convert.ToDecimal(e.Row["Slip"]);

                        ComputeRowAmount(e.Row);

                    }
                    catch
                    {
                    }
                    break;
                // Compute runs before ComputeRowAmount, so the repricing follows whatever Compute
                // updated for the new dimensions.
                case "length":
                case "height":
                case "width":
                    Compute(e.Row);
                    ComputeRowAmount(e.Row);
                    break;
                // Edits to the sums and to more_uom only reprice the line; the header totals are
                // not recomputed for them.
                case "Attritionsum":
                case "Dripsum":
                case "Slipsum":
                    ComputeRowAmount(e.Row);
                    break;
                case "more_uom":
                    ComputeRowAmount(e.Row);

                    break;
                case "piece":
                    //用于计算PC装箱率,方便打印
                    if (e.Row["piece"] != DBNull.Value && e.Row["piece"].ToString().Length != 0 && e.Row["pcs"] != DBNull.Value && e.Row["pcs"].ToString().Length != 0)
                    {
                        // Uses the same ratio as the quantity case, so quantity and piece edits
                        // keep one_quantity current. If either value is empty, one_quantity is set
                        // to "0".
                        e.Row["one_quantity"] = Convert.ToDecimal(e.Row["pcs"]) / Convert.ToDecimal(e.Row["piece"]);
                    }
                    else { e.Row["one_quantity"] = "0"; }
                    break;
                case "subjoin_amount":
                    // An empty subjoin_amount counts as 0. The write to amount does not reach the
                    // amount case because of the guard, so the line is repriced and both total
                    // methods are called here explicitly.
                    drwSku["amount"] = Convert.ToDecimal(e.Row["subjoin_amount"] == DBNull.Value ? "0" : e.Row["subjoin_amount"]) + Convert.ToDecimal(e.Row["subjoin_amount"] == DBNull.Value ? "0" : e.Row["subjoin_amount"]);
                    ComputeRowAmount(e.Row);//计算一行的金额，等于价格*数量
                    CalAmount();//计算表头的金额，等于所有的SKU金额加起来
                    CalAmountsku();
                    break;
            }
            // Runs after whichever case matched, or after none, but is skipped when a case throws
            // an exception that is not caught.
            grvSku.RefreshData();
            grvSkuList.RefreshData();
            }
            finally
            {
            soSku_ColumnChangedEnable = true;
            }
        }
        /// <summary>
        /// Accepts only the characters L and W, the digits, '+', '-' and '.'. Callers upper-case
        /// the text first, so lower-case l and w pass as well. The first other character shows a
        /// format hint and returns an empty string; for example, "L2W1" comes back unchanged while
        /// "L2X" returns "". An empty input returns empty without a message, and a null input falls
        /// into the catch, shows the same hint and returns empty.
        /// </summary>
        private string CheckMi(string mi)
        {
            try
            {
                for (int i = 0; i < mi.Length; i++)
                {
                    if (Convert.ToChar(mi.Substring(i, 1)) != 'L' && Convert.ToChar(mi.Substring(i, 1)) != 'W' && Convert.ToChar(mi.Substring(i, 1)) != '0' && Convert.ToChar(mi.Substring(i, 1)) != '1' && Convert.ToChar(mi.Substring(i, 1)) != '2' && Convert.ToChar(mi.Substring(i, 1)) != '3' && Convert.ToChar(mi.Substring(i, 1)) != '4' && Convert.ToChar(mi.Substring(i, 1)) != '5' && Convert.ToChar(mi.Substring(i, 1)) != '6' && Convert.ToChar(mi.Substring(i, 1)) != '7' && Convert.ToChar(mi.Substring(i, 1)) != '8' && Convert.ToChar(mi.Substring(i, 1)) != '9' && Convert.ToChar(mi.Substring(i, 1)) != '+' && Convert.ToChar(mi.Substring(i, 1)) != '-' && Convert.ToChar(mi.Substring(i, 1)) != '.')
                    {
                        CMsgUtil.ShowError("格式L1或W1或L1W1等，例如您要取2长边1短边则输入L2W1,或L1+80,或L1W2-80");
                        return "";
                    }
                }
                return mi;
            }
            catch { CMsgUtil.ShowError("格式L1或W1或L1W1等，例如您要取2长边1短边则输入L2W1,或L1+80,或L1W2-80"); return ""; }
        }
        #endregion
    }
}
