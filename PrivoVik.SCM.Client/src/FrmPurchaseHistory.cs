/*
 * Shows purchase-history rows in a paged grid and imports such rows from a spreadsheet. The filter
 * controls are read into a parameter string, which is saved in _filter, given paging pairs and
 * sent to a lazily created server operator. The returned DataSet fills the grid, and its second
 * table sets the pager's record count. Paging and the pager's search event rerun the saved filter
 * through one of two queries, chosen by SearchNew. Import fills a local po_sku_history table and
 * sends only its pending changes to a second operator. Init must run before the toolbar, filter
 * buttons and pager respond, because InitEvent attaches their handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Product.Client;
using PrivoVik.SCM.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.SCM.Client {
	public class FrmPurchaseHistory : PrivoVik.Client.Common.Client.frmBase
	{
		/// <summary>
		/// Selects the query that paging reruns: true means SearchPoSkuNew and false means
		/// SearchPoSkuHistory. It starts true and changes only in the two toolbar handlers, whose
		/// buttons the designer hides.
		/// </summary>
		private bool SearchNew = true;

		private PrivoVik.SCM.Common.IBizQueryPriceOperator m_bizQpOperator;
		/// <summary>
		/// The operator is created by type name on first read and cached, so every search after
		/// that uses the same instance.
		/// </summary>
		PrivoVik.SCM.Common.IBizQueryPriceOperator bizQpOperator {
			get {
				if(m_bizQpOperator == null) {
					m_bizQpOperator = (IBizQueryPriceOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizQueryPriceOperator");
				}
				return m_bizQpOperator;
			}
		}

        private CDsPoSkuHistory m_dsQuotation;
		/// <summary>
		/// This local dataset keeps imported rows until they are sent. AcceptChanges clears them
		/// after a successful update.
		/// </summary>
		private CDsPoSkuHistory dsQuotation {
			get {
                if (m_dsQuotation == null)
                {
                    m_dsQuotation = new CDsPoSkuHistory();
				}
				return m_dsQuotation;
			}
		}

		private PrivoVik.Common.IBizBase m_bizQtOperator;
		/// <summary>
		/// The importer sends its changes through this operator's Update. It is created on first
		/// use, just like the query operator.
		/// </summary>
		private PrivoVik.Common.IBizBase bizQtOperator {
			get {
				if(m_bizQtOperator == null) {
					m_bizQtOperator = (IBizBase)CApp.CreateObject("PrivoVik.SCM.Server.CBizPoSkuHistory");
				}
				return m_bizQtOperator;
			}
		}

		private CGridDBClick grdDBClick;

		/// <summary>
		/// Holds the last filter without its paging pairs. Page changes reuse this string, so text
		/// typed into the filter boxes after the last search has no effect until a new search runs.
		/// </summary>
		private string _filter;

		/// <summary>
		/// The string is rebuilt from the controls on every read. The supplier is sent by its
		/// display text, not by its key, and only when KeyValue is not null. Semicolons in the
		/// order number become commas because the search call joins pairs with ';'.
		/// </summary>
		public string ParamString {
			get {
				PrivoVik.Client.Common.Client.CParamString ps = new CParamString();
				if(lueCust.KeyValue!=null) {
                    //供应商使用供应商名称
                    ps.CreateSingleValueFilter("supplier", lueCust.TextValue);
				}
				ps.CreateSingleValueFilter("qpno", txtQpNO.Text.Replace(";",","));
				ps.CreateSingleValueFilter("materials", txtMaterials.Text);
				ps.CreateSingleValueFilter("skuname", txtSkuNameEn.Text);
				ps.CreateSingleValueFilter("length", txtLength.Text);
				ps.CreateSingleValueFilter("width", txtWidth.Text);
				ps.CreateSingleValueFilter("height", txtHeight.Text);
				ps.CreateSingleValueFilter("qt_date_from", dteQtFrom.Value);
				ps.CreateSingleValueFilter("qt_date_to", dteQtTo.Value);
                ps.CreateSingleValueFilter("skumodelcn", txtSkuModelCN.Text);
				
				return ps.ParamString;
			}
		}

		public FrmPurchaseHistory()
		{
			//
			// Windows Form 设计器支持所必需的
			//
 			this.InitializeComponent();
		}

		/// <summary>
		/// Attaches the event handlers. Calling it twice attaches every handler twice, so each
		/// click would run twice.
		/// </summary>
		public override void Init(string args) {
			base.Init(args);
			InitEvent();
			this.SetGridStyle(grdSCM, true);
            CGridLayoutManager.SetGridStyle(grdSCM);
		}
		/// <summary>
		/// Clears only the filter controls. The grid, the saved _filter and the pager's page index
		/// keep their values.
		/// </summary>
		private void ClearFilter() {
			lueCust.KeyValue = null;
			txtQpNO.Text = "";
			txtMaterials.Text = "";
			txtSkuNameEn.Text = "";
			txtLength.Text = "";
			txtHeight.Text = "";
			txtWidth.Text = "";
			txtSkuModelCN.Text = "";
			dteQtFrom.Value = null;
			dteQtTo.Value = null;
		}

		/// <summary>
		/// Clears first so no value from an earlier call survives. Null or empty input leaves every
		/// control blank.
		/// </summary>
		public void InitFilter(string filter) {
			ClearFilter();
			if(filter == null || filter == "") {
				return;
			}

			// Reads only four keys: supplier, materials, skuname and qpno. Other keys in the
			// string are ignored, and the supplier sets only the lookup's text.
			Hashtable args = CUtil.ParseFormArgs(filter);
			if(args.Count > 0) {
				if(args.Contains("supplier")) {
					lueCust.TextValue = args["supplier"].ToString();
					
				}
				if(args.Contains("materials")) {
					txtMaterials.Text = args["materials"].ToString();
				}
				if(args.Contains("skuname")) {
					txtSkuNameEn.Text = args["skuname"].ToString();
				}
				if(args.Contains("qpno")) {
					txtQpNO.Text = args["qpno"].ToString();
				}
			}
		}

		private void InitEvent() {
			this.btnSearch.Click += new EventHandler(btnSearch_Click);
			this.btnReset.Click += new EventHandler(btnReset_Click);
			this.btnImport.Click += new EventHandler(btnImport_Click);
			this.btnClose.Click += new EventHandler(btnClose_Click);

			this.pgcSCM.SearchClick += new PageSearchDelegate(pgcSCM_SearchClick);
			this.pgcSCM.PageClick += new PageClickDelegate(pgcSCM_PageClick);
            
			// The double-click handler attached here has an empty body.
			grdDBClick = new CGridDBClick(grdSCM, grvHeader);
			grdDBClick.GridDblClick += new DGridDblClick(grdDBClick_GridDblClick);
		}

		/// <summary>
		/// Returns to page 1 before querying. It always uses _SearchNewData, whatever SearchNew
		/// holds.
		/// </summary>
		private void SearchData() {
			pgcSCM.PageIndex = 1;
			_filter = ParamString;
			_SearchNewData(ParamString);
		}
        /// <summary>
        /// Holds the last result set. Both search methods write it, and RunWorkerCompleted binds it
        /// again.
        /// </summary>
        DataSet ds;
		/// <summary>
		/// The saved filter is stored before the date check, so paging reuses it even when the
		/// check rejects the search.
		/// </summary>
		private void _SearchData(string filter) {
			if(filter == null) {
				filter = "";
			}
			this._filter = filter;
			// "____-__-__" is the text of an empty date mask. Both dates must be filled in before
			// they are compared, and a start after the end shows an error with no query.
			if(dteQtFrom.Text != "____-__-__" && dteQtTo.Text != "____-__-__" &&
				Convert.ToDateTime(dteQtFrom.Text) > Convert.ToDateTime(dteQtTo.Text)) {
				CMsgUtil.ShowError("起始日期不能大于结束日期");
				return;

			}
			// For an empty filter on page 1 with page size 30, this gives
			// "pageindex|1;pagesize|30;". A non-empty filter F gives "F;pageindex|1;pagesize|30;".
			filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcSCM.PageIndex + ";pagesize|" + pgcSCM.PageSize + ";";
			 ds = this.bizQpOperator.SearchPoSkuHistory(filter);
			if(ds != null) {
				grdSCM.DataSource = ds.Tables[0];
				try {
					// The first cell of the second table holds the total row count. If that table
					// or cell is missing, the pager keeps its previous count.
					pgcSCM.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
				} catch {
				}
			}
			grvHeader.OptionsView.RowAutoHeight = true;
		}

        //查询最近的采购
        private void _SearchNewData(string filter)
        {
            // Follows the same steps as _SearchData, but without the date-range check and with
            // SearchPoSkuNew as the query.
            if (filter == null)
            {
                filter = "";
            }
            this._filter = filter;
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcSCM.PageIndex + ";pagesize|" + pgcSCM.PageSize + ";";
            ds = this.bizQpOperator.SearchPoSkuNew(filter);
            if (ds != null)
            {
                grdSCM.DataSource = ds.Tables[0];
                try
                {
                    pgcSCM.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                }
            }
            grvHeader.OptionsView.RowAutoHeight = true;
        }
		/// <summary>
		/// Shows the shared import form with this template name. Rows are imported only when the
		/// form returns OK and has a dataset, and each row of the chosen sheet becomes one new
		/// po_sku_history row.
		/// </summary>
		private void ImportData()
		{
            FrmSkuImportForBiz.Instance.templateName = "历史采购导入.xls";
			if(FrmSkuImportForBiz.Instance.ShowFormForCust() == DialogResult.OK && FrmSkuImportForBiz.Instance.dsSku != null){
                foreach (DataRow sku in FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName].Rows)
                {
                    DataRow drSkuQp = dsQuotation.Tables["po_sku_history"].NewRow();
                    // One new id serves as both po_sku_id and project_id, and the sku gets a
                    // separate new id.
                    drSkuQp["po_sku_id"] = drSkuQp["project_id"] = PrivoVik.Common.CUtil.NewId();
                    drSkuQp["sku_id"] = PrivoVik.Common.CUtil.NewId();
                    drSkuQp["project_type"] = "S";
                    // Every source header is checked before it is read. A sheet that lacks a
                    // column leaves that field unset instead of throwing.
                    if (sku.Table.Columns.Contains("订单号")) { drSkuQp["order_no"] = sku["订单号"]; }
                    if (sku.Table.Columns.Contains("石种")) { drSkuQp["materials"] = sku["石种"]; }
                    if (sku.Table.Columns.Contains("品名加工方法"))
                    {
                        drSkuQp["sku_name_en"] = sku["品名加工方法"];
                    }
                    if (sku.Table.Columns.Contains("厚度")) { drSkuQp["height"] = sku["厚度"]; }
                    if (sku.Table.Columns.Contains("宽度"))
                    {
                        drSkuQp["width"] = sku["宽度"];
                    }
                    if (sku.Table.Columns.Contains("长度"))
                    {
                        drSkuQp["length"] = sku["长度"];
                    }
                    if (sku.Table.Columns.Contains("数量"))
                    {
                        drSkuQp["min_quantity"] = sku["数量"];
                    }
                    if (sku.Table.Columns.Contains("单位(客人)"))
                    {
                        drSkuQp["length_uom"] = sku["单位(客人)"];
                    }
                    if (sku.Table.Columns.Contains("合计"))
                    {
                        drSkuQp["suma"] = sku["合计"];
                    }
                    if (sku.Table.Columns.Contains("计量单位(工厂)"))
                    {
                        drSkuQp["sku_uom"] = sku["计量单位(工厂)"];
                    }
                    if (sku.Table.Columns.Contains("单价"))
                    {
                        drSkuQp["price"] = sku["单价"];
                    }
                    if (sku.Table.Columns.Contains("金额"))
                    {
                        drSkuQp["sumprice"] = sku["金额"];
                    }
                    if (sku.Table.Columns.Contains("订货日期"))
                    {
                        drSkuQp["order_date"] = sku["订货日期"];
                    }
                    if (sku.Table.Columns.Contains("交货日期"))
                    {
                        drSkuQp["pay_date"] = sku["交货日期"];
                    }
                    if (sku.Table.Columns.Contains("工厂名称"))
                    {
                        drSkuQp["supplier_name"] = sku["工厂名称"];
                    }
                    if (sku.Table.Columns.Contains("工厂负责人"))
                    {
                        drSkuQp["linkman_name"] = sku["工厂负责人"];
                    }

                    if (sku.Table.Columns.Contains("导入历史单价"))
                    {
                        drSkuQp["prices"] = sku["导入历史单价"];
                    }
                    if (sku.Table.Columns.Contains("导入历史单位"))
                    {
                        drSkuQp["uoms"] = sku["导入历史单位"];
                    }
                    if (sku.Table.Columns.Contains("客人订货日期"))
                    {
                        drSkuQp["cust_date"] = sku["客人订货日期"];
                    }
                    if (sku.Table.Columns.Contains("出船日期"))
                    {
                        drSkuQp["out_date"] = sku["出船日期"];
                    }
                    if (sku.Table.Columns.Contains("付款方式"))
                    {
                        drSkuQp["pay_type"] = sku["付款方式"];
                    }
                    if (sku.Table.Columns.Contains("港口"))
                    {
                        drSkuQp["pod_name"] = sku["港口"];
                    }
                    if (sku.Table.Columns.Contains("备注"))
                    {
                        drSkuQp["remark"] = sku["备注"];
                    }
                    drSkuQp.EndEdit();
					dsQuotation.Tables["po_sku_history"].Rows.Add(drSkuQp);
				}
				// Commits any open edit in the grid, which is bound to the search result and not
				// to dsQuotation.
				EndEdit();
				if(dsQuotation.HasChanges() || dsQuotation.HasChanges()) {
					// The index from BeginException must be closed by EndException on success or
					// by ShowError on failure.
					int index = CExceptionUtil.BeginException();
					try {
						// Only the pending rows are sent. If the update throws, AcceptChanges is
						// skipped, so those rows stay pending and are sent again with the next
						// import.
						bizQtOperator.Update(this.dsQuotation.GetChanges());
						dsQuotation.AcceptChanges();
						CExceptionUtil.EndException(index);
						CMsgUtil.ShowMessage("导入完成！");
					} catch(Exception ex) {
						CExceptionUtil.ShowError(index, ex);
					}
				}
			}
		}

		/// <summary>
		/// Returns when no row is focused, which is a handle below zero. Otherwise it reads the
		/// qp_id column of the focused row.
		/// </summary>
		private void EditData() {

			if(this.grvHeader.FocusedRowHandle < 0) {
				return;
			}
			string qpID = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["qp_id"].ToString();
		}

		/// <summary>
		/// PostEditor writes the active cell editor's value to the row first. The focused DataRow's
		/// edit is then ended, but only when a row has focus.
		/// </summary>
		private void EndEdit() {

			this.grvHeader.PostEditor();
			if(grvHeader.FocusedRowHandle >= 0) {
				grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
			}
		}

		/// <summary>
		/// The base class loads first, then the filter is built from args and queried with the
		/// pager's current page index. That index is not set back to 1 here.
		/// </summary>
		public override void LoadData(string args) {
			base.LoadData(args);
			InitFilter(args);
			// The search puts the ";" between a non-empty filter and the paging pairs.
			_filter = ParamString;
            _SearchNewData(_filter);
			grvHeader.BestFitColumns();
		}

		private void btnSearch_Click(object sender, EventArgs e) {
			SearchData();
		}

		private void btnEdit_Click(object sender, EventArgs e) {
			EditData();
		}

		private void btnImport_Click(object sender, EventArgs e) {
			ImportData();
		}

		/// <summary>
		/// The pageIndex argument is not read. The query uses the pager's own PageIndex together
		/// with the saved filter.
		/// </summary>
		private void pgcSCM_PageClick(int pageIndex) {
            if (SearchNew)
            {
                _SearchNewData(this._filter);
            }
            else {
                _SearchData(this._filter);
            }
		}

		/// <summary>
		/// Reruns the saved filter without reading the controls, in whichever query mode SearchNew
		/// holds.
		/// </summary>
		private void pgcSCM_SearchClick() {
            if (SearchNew)
            {
                _SearchNewData(this._filter);
            }
            else
            {
                _SearchData(this._filter);
            }
		}

		private void btnClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void grdDBClick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e) {
		}

		/// <summary>
		/// Clears the controls but does not query. The grid keeps showing the last result until the
		/// next search.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e) {
			ClearFilter();
		}

		/// <summary>
		/// Queries with the filter of a cleared form and then sets the mode, so later page clicks
		/// use SearchPoSkuNew. The page index is not reset.
		/// </summary>
		private void btnSearchNew_Click(object sender, EventArgs e)
		{
            ClearFilter();
            _SearchNewData(this.ParamString);
            SearchNew = true;
		}

		/// <summary>
		/// Queries through the history search with a cleared filter. It then sets SearchNew to
		/// false, so page clicks rerun SearchPoSkuHistory.
		/// </summary>
		private void btnSearchHistory_Click(object sender, EventArgs e)
		{
            ClearFilter();
            _SearchData(ParamString);
            SearchNew = false;
		}

        /// <summary>
        /// Closes any wait dialog that is still open, shows a new one while _SearchNewData runs
        /// with the saved filter, and closes it afterwards.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            _SearchNewData(_filter);  
            if(CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
           
        }

        /// <summary>
        /// Clears DataSource before binding ds.Tables[0] again, so the grid rebuilds from the new
        /// table. An exception from a null ds is ignored.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!backgroundWorker1.IsBusy)
                {
                    grdSCM.DataSource = null;
                    grdSCM.DataSource = ds.Tables[0];
                    grvHeader.BestFitColumns();
                }
            }
            catch
            {

            }
        }

		/// <summary>
		/// Disposes the designer's component container before the base class disposal.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private System.ComponentModel.IContainer components = null;
		private PrivoVik.Client.Controls.CTextEdit txtHeight;
		private System.Windows.Forms.Label label10;
		private PrivoVik.Client.Controls.CTextEdit txtWidth;
		private DevExpress.XtraGrid.GridControl grdSCM;
		private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
		private DevExpress.XtraGrid.Columns.GridColumn colMaterials;
		private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
		private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
		private DevExpress.XtraGrid.Columns.GridColumn colMinQuantity;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colDelivery;
		private DevExpress.XtraGrid.Columns.GridColumn colQuality;
		private DevExpress.XtraGrid.Columns.GridColumn colCust;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn colQpDate;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn colQpNO;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnReset;
		private PrivoVik.Client.Controls.CTextEdit txtQpNO;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private PrivoVik.Client.Controls.CDateEdit dteQtTo;
		private PrivoVik.Client.Controls.CDateEdit dteQtFrom;
		private System.Windows.Forms.Label label8;
		private PrivoVik.Client.Controls.CLookUpEdit lueCust;
		private System.Windows.Forms.Label lblOffice;
		private PrivoVik.Client.Controls.CTextEdit txtLength;
		private System.Windows.Forms.Label label7;
		private PrivoVik.Client.Controls.CTextEdit txtSkuNameEn;
		private System.Windows.Forms.Label label2;
		private PrivoVik.Client.Controls.CTextEdit txtMaterials;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ToolStripButton btnSearchHistory;
		private System.Windows.Forms.ToolStripButton btnImport;
		private PrivoVik.Client.Controls.CPageController pgcSCM;
		private PrivoVik.Client.Controls.CToolStrip tlpSCM;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ToolStripButton btnSearchNew;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private PrivoVik.Client.Controls.CTextEdit txtSkuModelCN;
		private System.Windows.Forms.Label label3;

		/// <summary>
		/// Builds the layout: a filter group, a pager with page size 30 and a grid whose columns
		/// are all read-only. Only the two hidden toolbar buttons and the background worker get
		/// handlers here, and the rest are attached in InitEvent.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtHeight = new PrivoVik.Client.Controls.CTextEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.txtWidth = new PrivoVik.Client.Controls.CTextEdit();
			this.grdSCM = new DevExpress.XtraGrid.GridControl();
			this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMinQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDelivery = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuality = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQpDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQpNO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.btnSearch = new System.Windows.Forms.Button();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnReset = new System.Windows.Forms.Button();
			this.txtQpNO = new PrivoVik.Client.Controls.CTextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.dteQtTo = new PrivoVik.Client.Controls.CDateEdit();
			this.dteQtFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
			this.lblOffice = new System.Windows.Forms.Label();
			this.txtLength = new PrivoVik.Client.Controls.CTextEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSkuNameEn = new PrivoVik.Client.Controls.CTextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMaterials = new PrivoVik.Client.Controls.CTextEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.btnSearchHistory = new System.Windows.Forms.ToolStripButton();
			this.btnImport = new System.Windows.Forms.ToolStripButton();
			this.pgcSCM = new PrivoVik.Client.Controls.CPageController();
			this.tlpSCM = new PrivoVik.Client.Controls.CToolStrip();
			this.btnSearchNew = new System.Windows.Forms.ToolStripButton();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.txtSkuModelCN = new PrivoVik.Client.Controls.CTextEdit();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSCM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteQtTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteQtFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
			this.tlpSCM.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSkuModelCN.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtHeight
			// 
			this.txtHeight.Location = new System.Drawing.Point(650, 16);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtHeight.Properties.Appearance.Options.UseBackColor = true;
			this.txtHeight.Properties.MaxLength = 50;
			this.txtHeight.Properties.RegexExpress = null;
			this.txtHeight.RegexExpress = null;
			this.txtHeight.Size = new System.Drawing.Size(90, 21);
			this.txtHeight.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(633, 21);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(17, 12);
			this.label10.TabIndex = 73;
			this.label10.Text = "厚";
			// 
			// txtWidth
			// 
			this.txtWidth.Location = new System.Drawing.Point(529, 16);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtWidth.Properties.Appearance.Options.UseBackColor = true;
			this.txtWidth.Properties.MaxLength = 50;
			this.txtWidth.Properties.RegexExpress = null;
			this.txtWidth.RegexExpress = null;
			this.txtWidth.Size = new System.Drawing.Size(90, 21);
			this.txtWidth.TabIndex = 3;
			// 
			// grdSCM
			// 
			this.grdSCM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSCM.EmbeddedNavigator.Name = "";
			this.grdSCM.FormsUseDefaultLookAndFeel = false;
			this.grdSCM.Location = new System.Drawing.Point(0, 163);
			this.grdSCM.MainView = this.grvHeader;
			this.grdSCM.Name = "grdSCM";
			this.grdSCM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemMemoExEdit1,
				this.repositoryItemSpinEdit1,
				this.repositoryItemSpinEdit2});
			this.grdSCM.Size = new System.Drawing.Size(779, 294);
			this.grdSCM.TabIndex = 6;
			this.grdSCM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.grvHeader});
			// 
			// grvHeader
			// 
			this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn6,
				this.colMaterials,
				this.colSkuNameEn,
				this.gridColumn3,
				this.gridColumn2,
				this.gridColumn1,
				this.colMinQuantity,
				this.gridColumn4,
				this.colSkuSpec,
				this.colSkuModel,
				this.colPrice,
				this.colCurrency,
				this.colDelivery,
				this.colQuality,
				this.colCust,
				this.gridColumn12,
				this.colQpDate,
				this.gridColumn5,
				this.gridColumn9,
				this.gridColumn10,
				this.gridColumn8,
				this.colQpNO,
				this.colRemark,
				this.gridColumn7,
				this.gridColumn11,
				this.gridColumn13});
			this.grvHeader.GridControl = this.grdSCM;
			this.grvHeader.Name = "grvHeader";
			this.grvHeader.OptionsLayout.LayoutVersion = "12";
			this.grvHeader.OptionsSelection.MultiSelect = true;
			this.grvHeader.OptionsView.ColumnAutoWidth = false;
			this.grvHeader.OptionsView.RowAutoHeight = true;
			this.grvHeader.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "采购订单号";
			this.gridColumn6.FieldName = "order_no";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 0;
			// 
			// colMaterials
			// 
			this.colMaterials.Caption = "石种";
			this.colMaterials.FieldName = "materials";
			this.colMaterials.Name = "colMaterials";
			this.colMaterials.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colMaterials.OptionsColumn.ReadOnly = true;
			this.colMaterials.Visible = true;
			this.colMaterials.VisibleIndex = 1;
			// 
			// colSkuNameEn
			// 
			this.colSkuNameEn.Caption = "品名(加工方法)";
			this.colSkuNameEn.FieldName = "sku_name_en";
			this.colSkuNameEn.Name = "colSkuNameEn";
			this.colSkuNameEn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colSkuNameEn.OptionsColumn.ReadOnly = true;
			this.colSkuNameEn.Visible = true;
			this.colSkuNameEn.VisibleIndex = 2;
			this.colSkuNameEn.Width = 96;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "长度";
			this.gridColumn3.FieldName = "length";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "宽度";
			this.gridColumn2.FieldName = "width";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 4;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "厚度";
			this.gridColumn1.FieldName = "height";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 5;
			// 
			// colMinQuantity
			// 
			this.colMinQuantity.Caption = "数量";
			this.colMinQuantity.ColumnEdit = this.repositoryItemSpinEdit2;
			this.colMinQuantity.DisplayFormat.FormatString = "#,##0.####";
			this.colMinQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMinQuantity.FieldName = "min_quantity";
			this.colMinQuantity.Name = "colMinQuantity";
			this.colMinQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colMinQuantity.OptionsColumn.ReadOnly = true;
			this.colMinQuantity.Visible = true;
			this.colMinQuantity.VisibleIndex = 6;
			// 
			// repositoryItemSpinEdit2
			// 
			this.repositoryItemSpinEdit2.AutoHeight = false;
			this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.####";
			this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.####";
			this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "单位(客人)";
			this.gridColumn4.FieldName = "length_uom";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 7;
			// 
			// colSkuSpec
			// 
			this.colSkuSpec.Caption = "合计";
			this.colSkuSpec.ColumnEdit = this.repositoryItemSpinEdit2;
			this.colSkuSpec.DisplayFormat.FormatString = "#,##0.####";
			this.colSkuSpec.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colSkuSpec.FieldName = "suma";
			this.colSkuSpec.Name = "colSkuSpec";
			this.colSkuSpec.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colSkuSpec.OptionsColumn.ReadOnly = true;
			this.colSkuSpec.Visible = true;
			this.colSkuSpec.VisibleIndex = 8;
			// 
			// colSkuModel
			// 
			this.colSkuModel.Caption = "计量单位(工厂)";
			this.colSkuModel.FieldName = "sku_uom";
			this.colSkuModel.Name = "colSkuModel";
			this.colSkuModel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colSkuModel.OptionsColumn.ReadOnly = true;
			this.colSkuModel.Visible = true;
			this.colSkuModel.VisibleIndex = 9;
			this.colSkuModel.Width = 94;
			// 
			// colPrice
			// 
			this.colPrice.Caption = "单价";
			this.colPrice.ColumnEdit = this.repositoryItemSpinEdit2;
			this.colPrice.DisplayFormat.FormatString = "#,##0.####";
			this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPrice.FieldName = "price";
			this.colPrice.Name = "colPrice";
			this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colPrice.OptionsColumn.ReadOnly = true;
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 10;
			// 
			// colCurrency
			// 
			this.colCurrency.Caption = "金额";
			this.colCurrency.ColumnEdit = this.repositoryItemSpinEdit2;
			this.colCurrency.DisplayFormat.FormatString = "#,##0.####";
			this.colCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCurrency.FieldName = "sumprice";
			this.colCurrency.Name = "colCurrency";
			this.colCurrency.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colCurrency.OptionsColumn.ReadOnly = true;
			this.colCurrency.Visible = true;
			this.colCurrency.VisibleIndex = 11;
			// 
			// colDelivery
			// 
			this.colDelivery.Caption = "订货日期";
			this.colDelivery.FieldName = "order_date";
			this.colDelivery.Name = "colDelivery";
			this.colDelivery.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colDelivery.OptionsColumn.ReadOnly = true;
			this.colDelivery.Visible = true;
			this.colDelivery.VisibleIndex = 12;
			// 
			// colQuality
			// 
			this.colQuality.Caption = "交货日期";
			this.colQuality.FieldName = "pay_date";
			this.colQuality.Name = "colQuality";
			this.colQuality.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colQuality.OptionsColumn.ReadOnly = true;
			this.colQuality.Visible = true;
			this.colQuality.VisibleIndex = 13;
			// 
			// colCust
			// 
			this.colCust.Caption = "工厂名称";
			this.colCust.FieldName = "supplier_name";
			this.colCust.Name = "colCust";
			this.colCust.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colCust.OptionsColumn.ReadOnly = true;
			this.colCust.Visible = true;
			this.colCust.VisibleIndex = 14;
			this.colCust.Width = 207;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "工厂负责人";
			this.gridColumn12.FieldName = "linkman_name";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn12.OptionsColumn.ReadOnly = true;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 15;
			// 
			// colQpDate
			// 
			this.colQpDate.Caption = "导入历史单价";
			this.colQpDate.ColumnEdit = this.repositoryItemSpinEdit2;
			this.colQpDate.FieldName = "prices";
			this.colQpDate.Name = "colQpDate";
			this.colQpDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colQpDate.OptionsColumn.ReadOnly = true;
			this.colQpDate.Visible = true;
			this.colQpDate.VisibleIndex = 16;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "导入历史单位";
			this.gridColumn5.FieldName = "uoms";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 17;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "客人订货日期";
			this.gridColumn9.FieldName = "cust_date";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn9.OptionsColumn.ReadOnly = true;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 18;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "出船日期";
			this.gridColumn10.FieldName = "out_date";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn10.OptionsColumn.ReadOnly = true;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 19;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "付款方式";
			this.gridColumn8.FieldName = "pay_type";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn8.OptionsColumn.ReadOnly = true;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 20;
			// 
			// colQpNO
			// 
			this.colQpNO.Caption = "港口";
			this.colQpNO.FieldName = "pod_name";
			this.colQpNO.Name = "colQpNO";
			this.colQpNO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colQpNO.OptionsColumn.ReadOnly = true;
			this.colQpNO.Visible = true;
			this.colQpNO.VisibleIndex = 21;
			// 
			// colRemark
			// 
			this.colRemark.Caption = "备注";
			this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
			this.colRemark.FieldName = "remark";
			this.colRemark.Name = "colRemark";
			this.colRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colRemark.OptionsColumn.ReadOnly = true;
			this.colRemark.Visible = true;
			this.colRemark.VisibleIndex = 22;
			// 
			// repositoryItemMemoExEdit1
			// 
			this.repositoryItemMemoExEdit1.AutoHeight = false;
			this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
			this.repositoryItemMemoExEdit1.ShowIcon = false;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "期初数据";
			this.gridColumn7.FieldName = "balance";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 23;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "品名";
			this.gridColumn11.FieldName = "sku_name_cn";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.AllowEdit = false;
			this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn11.OptionsColumn.ReadOnly = true;
			this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 24;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "加工方式(中文)";
			this.gridColumn13.FieldName = "sku_model_cn";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.AllowEdit = false;
			this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn13.OptionsColumn.ReadOnly = true;
			this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 25;
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#.###";
			this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(512, 21);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(17, 12);
			this.label9.TabIndex = 71;
			this.label9.Text = "宽";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(627, 68);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(66, 23);
			this.btnSearch.TabIndex = 9;
			this.btnSearch.Text = "查找";
			this.btnSearch.UseVisualStyleBackColor = true;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
			// 
			// btnClose
			// 
			this.btnClose.Image = global::PrivoVik.SCM.Client.Properties.Resources.关闭;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(33, 40);
			this.btnClose.Text = "关闭";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtSkuModelCN);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtHeight);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txtWidth);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.btnSearch);
			this.groupBox1.Controls.Add(this.btnReset);
			this.groupBox1.Controls.Add(this.txtQpNO);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.dteQtTo);
			this.groupBox1.Controls.Add(this.dteQtFrom);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.lueCust);
			this.groupBox1.Controls.Add(this.lblOffice);
			this.groupBox1.Controls.Add(this.txtLength);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtSkuNameEn);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtMaterials);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 43);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(779, 95);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "过滤条件";
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(699, 68);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(66, 23);
			this.btnReset.TabIndex = 10;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = true;
			// 
			// txtQpNO
			// 
			this.txtQpNO.Location = new System.Drawing.Point(89, 41);
			this.txtQpNO.Name = "txtQpNO";
			this.txtQpNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtQpNO.Properties.Appearance.Options.UseBackColor = true;
			this.txtQpNO.Properties.MaxLength = 50;
			this.txtQpNO.Properties.RegexExpress = null;
			this.txtQpNO.RegexExpress = null;
			this.txtQpNO.Size = new System.Drawing.Size(237, 21);
			this.txtQpNO.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 57;
			this.label1.Text = "订单号";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(192, 73);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(17, 12);
			this.label4.TabIndex = 65;
			this.label4.Text = "到";
			// 
			// dteQtTo
			// 
			this.dteQtTo.CustomFormat = "MM/dd/yy";
			this.dteQtTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
			this.dteQtTo.EditValue = "____-__-__";
			this.dteQtTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
			this.dteQtTo.IsNull = true;
			this.dteQtTo.Location = new System.Drawing.Point(233, 66);
			this.dteQtTo.Name = "dteQtTo";
			this.dteQtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteQtTo.ReadOnly = false;
			this.dteQtTo.Size = new System.Drawing.Size(93, 21);
			this.dteQtTo.TabIndex = 8;
			this.dteQtTo.Value = null;
			// 
			// dteQtFrom
			// 
			this.dteQtFrom.CustomFormat = "MM/dd/yy";
			this.dteQtFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
			this.dteQtFrom.EditValue = "____-__-__";
			this.dteQtFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Short;
			this.dteQtFrom.IsNull = true;
			this.dteQtFrom.Location = new System.Drawing.Point(89, 66);
			this.dteQtFrom.Name = "dteQtFrom";
			this.dteQtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteQtFrom.ReadOnly = false;
			this.dteQtFrom.Size = new System.Drawing.Size(93, 21);
			this.dteQtFrom.TabIndex = 7;
			this.dteQtFrom.Value = null;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(4, 73);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 12);
			this.label8.TabIndex = 64;
			this.label8.Text = "客户订货日期";
			// 
			// lueCust
			// 
			this.lueCust.CodeTableName = "scm_info";
			this.lueCust.EditValue = "";
			this.lueCust.KeyValue = "";
			this.lueCust.LastSelectRows = null;
			this.lueCust.Location = new System.Drawing.Point(414, 68);
			this.lueCust.Name = "lueCust";
			this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueCust.Properties.CodeTableName = "scm_info";
			this.lueCust.ReadOnly = false;
			this.lueCust.RemoteFilters = null;
			this.lueCust.Size = new System.Drawing.Size(205, 21);
			this.lueCust.TabIndex = 6;
			this.lueCust.TextValue = "";
			// 
			// lblOffice
			// 
			this.lblOffice.AutoSize = true;
			this.lblOffice.Location = new System.Drawing.Point(370, 73);
			this.lblOffice.Name = "lblOffice";
			this.lblOffice.Size = new System.Drawing.Size(41, 12);
			this.lblOffice.TabIndex = 61;
			this.lblOffice.Text = "供应商";
			// 
			// txtLength
			// 
			this.txtLength.Location = new System.Drawing.Point(414, 16);
			this.txtLength.Name = "txtLength";
			this.txtLength.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtLength.Properties.Appearance.Options.UseBackColor = true;
			this.txtLength.Properties.MaxLength = 50;
			this.txtLength.Properties.RegexExpress = null;
			this.txtLength.RegexExpress = null;
			this.txtLength.Size = new System.Drawing.Size(90, 21);
			this.txtLength.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(394, 21);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 12);
			this.label7.TabIndex = 54;
			this.label7.Text = "长";
			// 
			// txtSkuNameEn
			// 
			this.txtSkuNameEn.Location = new System.Drawing.Point(233, 16);
			this.txtSkuNameEn.Name = "txtSkuNameEn";
			this.txtSkuNameEn.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtSkuNameEn.Properties.Appearance.Options.UseBackColor = true;
			this.txtSkuNameEn.Properties.MaxLength = 50;
			this.txtSkuNameEn.Properties.RegexExpress = null;
			this.txtSkuNameEn.RegexExpress = null;
			this.txtSkuNameEn.Size = new System.Drawing.Size(93, 21);
			this.txtSkuNameEn.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(192, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 53;
			this.label2.Text = "品名";
			// 
			// txtMaterials
			// 
			this.txtMaterials.Location = new System.Drawing.Point(89, 16);
			this.txtMaterials.Name = "txtMaterials";
			this.txtMaterials.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtMaterials.Properties.Appearance.Options.UseBackColor = true;
			this.txtMaterials.Properties.MaxLength = 100;
			this.txtMaterials.Properties.RegexExpress = null;
			this.txtMaterials.RegexExpress = null;
			this.txtMaterials.Size = new System.Drawing.Size(93, 21);
			this.txtMaterials.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(4, 21);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 52;
			this.label5.Text = "石种";
			// 
			// btnSearchHistory
			// 
			this.btnSearchHistory.Image = global::PrivoVik.SCM.Client.Properties.Resources.查找;
			this.btnSearchHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSearchHistory.Name = "btnSearchHistory";
			this.btnSearchHistory.Size = new System.Drawing.Size(57, 40);
			this.btnSearchHistory.Text = "查找历史";
			this.btnSearchHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSearchHistory.Visible = false;
			this.btnSearchHistory.Click += new System.EventHandler(this.btnSearchHistory_Click);
			// 
			// btnImport
			// 
			this.btnImport.Image = global::PrivoVik.SCM.Client.Properties.Resources.修改组别;
			this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(33, 40);
			this.btnImport.Text = "导入";
			this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// pgcSCM
			// 
			this.pgcSCM.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
			this.pgcSCM.Dock = System.Windows.Forms.DockStyle.Top;
			this.pgcSCM.Location = new System.Drawing.Point(0, 138);
			this.pgcSCM.Margin = new System.Windows.Forms.Padding(1);
			this.pgcSCM.Name = "pgcSCM";
			this.pgcSCM.PageIndex = 0;
			this.pgcSCM.PageSize = 30;
			this.pgcSCM.RecordCount = 0;
			this.pgcSCM.SearchButtonVisible = false;
			this.pgcSCM.SearchEditStyle = false;
			this.pgcSCM.SearchEditVisiable = false;
			this.pgcSCM.SearchVisible = false;
			this.pgcSCM.Size = new System.Drawing.Size(779, 25);
			this.pgcSCM.TabIndex = 5;
			// 
			// tlpSCM
			// 
			this.tlpSCM.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tlpSCM.IsStyleControl = true;
			this.tlpSCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnImport,
				this.toolStripSeparator2,
				this.btnSearchHistory,
				this.btnSearchNew,
				this.btnClose});
			this.tlpSCM.Location = new System.Drawing.Point(0, 0);
			this.tlpSCM.Name = "tlpSCM";
			this.tlpSCM.Size = new System.Drawing.Size(779, 43);
			this.tlpSCM.TabIndex = 7;
			this.tlpSCM.Text = "cToolStrip1";
			// 
			// btnSearchNew
			// 
			this.btnSearchNew.Image = global::PrivoVik.SCM.Client.Properties.Resources.客户组查看;
			this.btnSearchNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSearchNew.Name = "btnSearchNew";
			this.btnSearchNew.Size = new System.Drawing.Size(57, 40);
			this.btnSearchNew.Text = "查找最新";
			this.btnSearchNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSearchNew.Visible = false;
			this.btnSearchNew.Click += new System.EventHandler(this.btnSearchNew_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// txtSkuModelCN
			// 
			this.txtSkuModelCN.Location = new System.Drawing.Point(414, 42);
			this.txtSkuModelCN.Name = "txtSkuModelCN";
			this.txtSkuModelCN.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtSkuModelCN.Properties.Appearance.Options.UseBackColor = true;
			this.txtSkuModelCN.Properties.MaxLength = 50;
			this.txtSkuModelCN.Properties.RegexExpress = null;
			this.txtSkuModelCN.RegexExpress = null;
			this.txtSkuModelCN.Size = new System.Drawing.Size(326, 21);
			this.txtSkuModelCN.TabIndex = 76;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(331, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 77;
			this.label3.Text = "加工方式中文";
			// 
			// FrmPurchaseHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 457);
			this.Controls.Add(this.grdSCM);
			this.Controls.Add(this.pgcSCM);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tlpSCM);
			this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Name = "FrmPurchaseHistory";
			this.Text = "采购历史";
			((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSCM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteQtTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteQtFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
			this.tlpSCM.ResumeLayout(false);
			this.tlpSCM.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSkuModelCN.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
