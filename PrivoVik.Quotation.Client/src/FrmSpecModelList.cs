/*
 * Shows spec model records a page at a time in a DevExpress grid and opens an edit form for the
 * chosen row. Init wires the handlers and grid style, then LoadData seeds the filter dialog from
 * the form arguments and runs the first search. The Search button shows the filter dialog and
 * starts again from page 1. Paging, Refresh and the pager's search click all re-run the last
 * stored filter. Each search goes through _SearchData, which adds the paging values to the filter,
 * calls the server operator, and binds the first returned table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrivoVik.Client.Common.Client;
using PrivoVik.Quotation.Common;
using DevExpress.XtraGrid.Views.Grid;

using System.Collections;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data.Filtering;
using Zaldevan.Common.CLib;

namespace PrivoVik.Quotation.Client
{
    public class FrmSpecModelList : frmBase
    {
        private System.ComponentModel.IContainer components;
        private CToolStrip tlpQuotation;
        private CPageController pgcQuotation;
        private DevExpress.XtraGrid.GridControl grdQuotation;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraGrid.Columns.GridColumn colspecname;
        private DevExpress.XtraGrid.Columns.GridColumn colinputdate;
        private IBizSpecModelOperator m_bizSpecModelOperator;

        //报价详细查询Form
        private FrmSpecModelFilter m_frmFilter;

        //GridList控制
        private CGridDBClick dbGridclick;
        /// <summary>
        /// Holds the last criteria string without its paging suffix, so page clicks and Refresh
        /// keep the same criteria.
        /// </summary>
        private string _filter;


        /// <summary>
        /// Both lists are emptied at the start of every search.
        /// </summary>
        System.Collections.ArrayList alConfirmIds = new ArrayList();
        System.Collections.ArrayList alUnconfirmIds = new ArrayList();
        #region Component Designer generated code 代码生成器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; the base class runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code 初始化设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容

        /// <summary>
        /// 初始化构件构建器所需的所有信息。
        /// </summary>
        private void InitializeComponent()
        {
            this.grdQuotation = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colspecname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinputdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpQuotation = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcQuotation = new PrivoVik.Client.Controls.CPageController();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker(); 
            ((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            this.tlpQuotation.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdQuotation
            // 
            this.grdQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdQuotation.EmbeddedNavigator
            // 
            this.grdQuotation.EmbeddedNavigator.Name = "";
            this.grdQuotation.FormsUseDefaultLookAndFeel = false;
            this.grdQuotation.Location = new System.Drawing.Point(0, 68);
            this.grdQuotation.MainView = this.grvHeader;
            this.grdQuotation.Name = "grdQuotation";
            this.grdQuotation.Size = new System.Drawing.Size(796, 460);
            this.grdQuotation.TabIndex = 2;
            this.grdQuotation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader});
        
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colspecname,
            this.colinputdate});
            
            this.grvHeader.GridControl = this.grdQuotation;
            this.grvHeader.Name = "grvHeader"; 
            this.grvHeader.OptionsLayout.LayoutVersion = "1";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            this.colspecname.Caption = "规格模板编号";
            this.colspecname.FieldName = "spec_name";
            this.colspecname.Name = "colspecname";
            this.colspecname.OptionsColumn.ReadOnly = true;
            this.colspecname.Visible = true;
            this.colspecname.VisibleIndex = 0;
            
            this.colinputdate.Caption = "录入日期";
            this.colinputdate.FieldName = "input_date";
            this.colinputdate.Name = "colinputdate";
            this.colinputdate.OptionsColumn.ReadOnly = true;
            this.colinputdate.Visible = true;
            this.colinputdate.VisibleIndex = 1; 
            // 
            // tlpQuotation
            // 
            this.tlpQuotation.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpQuotation.IsStyleControl = true;
            this.tlpQuotation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlpQuotation.Location = new System.Drawing.Point(0, 0);
            this.tlpQuotation.Name = "tlpQuotation";
            this.tlpQuotation.Size = new System.Drawing.Size(796, 43);
            this.tlpQuotation.TabIndex = 0;
            this.tlpQuotation.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::PrivoVik.Quotation.Client.Properties.Resources.查找1;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Tag = "btnSearch";
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Quotation.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Quotation.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Quotation.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Quotation.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Quotation.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcQuotation
            // 
            this.pgcQuotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcQuotation.Dock = DockStyle.Top;
            this.pgcQuotation.Location = new System.Drawing.Point(0, 43);
            this.pgcQuotation.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pgcQuotation.Name = "pgcQuotation";
            this.pgcQuotation.PageIndex = 0;
            this.pgcQuotation.PageSize = 30;
            this.pgcQuotation.RecordCount = 0;
            this.pgcQuotation.SearchButtonVisible = false;
            this.pgcQuotation.SearchEditStyle =false;
            this.pgcQuotation.SearchEditVisiable = false;
            this.pgcQuotation.SearchVisible = false;
            this.pgcQuotation.Size = new System.Drawing.Size(796, 25);
            this.pgcQuotation.TabIndex = 1;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FrmSpecModelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(796, 528); 
            this.Controls.Add(this.grdQuotation);
            this.Controls.Add(this.pgcQuotation);
            this.Controls.Add(this.tlpQuotation); 
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSpecModelList";
            this.Tag = "FrmSpecModelList";
            this.Text = "规格模板列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            this.tlpQuotation.ResumeLayout(false);
            this.tlpQuotation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public FrmSpecModelList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        //返回单据操纵类
        private IBizSpecModelOperator bizSpecModelOperator
        {
            get
            {
                if (m_bizSpecModelOperator == null)
                {
                    // The operator is created once, from its type name, on first access and then
                    // reused by every search; the explicit cast throws if the object does not
                    // implement IBizSpecModelOperator.
                    m_bizSpecModelOperator = (IBizSpecModelOperator)CApp.CreateObject(
                        "PrivoVik.Quotation.Server.CBizSpecModelOperator");
                }
                return m_bizSpecModelOperator;
            }
        }
        //返回报价详细查询Form
        private FrmSpecModelFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    // One dialog instance is kept so its criteria survive between ShowDialog calls
                    // and the InitFilter call in LoadData.
                    m_frmFilter = new FrmSpecModelFilter();
                }
                return m_frmFilter;
            }
        }

        //窗口初始化
        public override void Init(string args)
        {
            base.Init(args);
            // Each call attaches the handlers again, so Init is expected to run once per form
            // instance.
            InitEvent();

            SetGridStyle(grdQuotation, true);
            CGridLayoutManager.SetGridStyle(this.grdQuotation);
            
        }

        private void InitEvent()
        {
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);

            this.pgcQuotation.SearchClick += new PageSearchDelegate(pgcQuotation_SearchClick);
            this.pgcQuotation.PageClick += new PageClickDelegate(pgcQuotation_PageClick);

            // A grid double-click leads to EditData, the same path as the Edit button.
            dbGridclick = new CGridDBClick(this.grdQuotation, grvHeader);
            dbGridclick.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(dbGridclick_GridDblClick);
        }


        //SpinEdit的改变引起D查询
        private void pgcQuotation_SearchClick()
        {
            _SearchData(_filter);
        }

        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // New criteria start from the first page; if the dialog is cancelled, the page,
                // the filter and the grid are left as they were.
                this.pgcQuotation.PageIndex = 1;
                _filter = frmFilter.ParamString;
                _SearchData(frmFilter.ParamString);
            }
        }

        private DataSet ds;

        private void _SearchData(string filter)
        {
            alUnconfirmIds.Clear();
            alConfirmIds.Clear();

            // A null filter is treated as having no criteria.
            if (filter == null) filter = "";

            // The filter is stored before the paging suffix is added, so _filter never gathers
            // pageindex/pagesize pairs from one search to the next.
            _filter = filter;
            
            // Example: filter "a|1" on page 2 with size 30 becomes "a|1;pageindex|2;pagesize|30;",
            // and an empty filter becomes "pageindex|2;pagesize|30;".
            filter = filter + ((filter == "")? "":";") + "pageindex|"+this.pgcQuotation.PageIndex.ToString() +";pagesize|"+ this.pgcQuotation.PageSize.ToString()+";";            

            // Table 0 is expected to hold the rows of the current page, and the first cell of
            // table 1 the total record count.
            ds = this.bizSpecModelOperator.SearchSpecModelList(filter);           

            // A null result leaves both the grid and the record count unchanged.
            if (ds != null)
            {
                grdQuotation.DataSource = ds.Tables[0];
                try
                {
                    // Any failure reading the count, such as a missing table, no rows or a
                    // non-numeric value, is swallowed, and the pager keeps its earlier
                    // RecordCount.
                    pgcQuotation.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
        }

        private void EditData()
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (grvHeader.FocusedRowHandle < 0) return;

            string specid = this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["spec_id"].ToString();
            string spec_name = this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["spec_name"].ToString();
            
            // Example: id 15 with name M1 gives "action=EDIT;spec_id=15;spec_name=M1".
            string args = string.Format("action=EDIT;spec_id={0};spec_name={1}", specid.ToString(),spec_name.ToString());
            MainFrom.AddForm(new FrmSpecModelEdit(), args, true);
        }

        private void EndEdit()
        {            
            // Posts the active cell editor's value, then ends the edit on the focused DataRow, so
            // pending input reaches the DataTable.
            grvHeader.PostEditor();
            if (grvHeader.FocusedRowHandle >= 0)
            {
                this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle).EndEdit();
            }
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);

            CUtil.ParseFormArgs(args);
            // Seeding the dialog from the arguments means the first load and a later dialog show
            // the same criteria.
            this.frmFilter.InitFilter(args);
            // A non-empty filter gets a trailing semicolon before it is stored and searched.
            _filter = (frmFilter.ParamString == "" ? "" : frmFilter.ParamString + ";");
            _SearchData(_filter);
        }

        //查找Event
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }
        //添加Event
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // A new record is opened by navigation key, while editing builds FrmSpecModelEdit
            // directly.
            this.NavigateForm("pr.SpecModel", "action=new");
        }
        //编辑Event
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EditData();
        }
        //页面刷新Event
        private void pgcQuotation_PageClick(int pageIndex)
        {
            
            // The page comes from pgcQuotation.PageIndex, which _SearchData reads; the pageIndex
            // argument is not used.
            _SearchData(_filter);
        }
        //退出Event
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //编辑Event
        private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
            EditData();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            _SearchData(_filter);
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Any open wait dialog is closed before a new one replaces it, so only one stays
            // referenced in CCltUtil.waitForm.
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            // The search runs on the worker thread, and the wait dialog is closed once it returns.
            _SearchData(_filter);
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Results are rebound only once the worker is no longer busy, and DataSource is
                // cleared first so the grid drops the old binding before taking the new table.
                if (!backgroundWorker1.IsBusy)
                {                   
                    grdQuotation.DataSource = null;
                    grdQuotation.DataSource = ds.Tables[0];
                    grvHeader.BestFitColumns();
                    btnRefresh.Enabled = true;
                }
            }
            catch { }
        }

    }
}
