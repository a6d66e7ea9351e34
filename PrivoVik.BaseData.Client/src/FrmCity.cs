/*
 * Maintains city records in a paged DevExpress grid: it loads each page from a city business
 * object and writes edits back through the same object. Each reload clears and refills one shared
 * typed dataset, and the grid is bound to that dataset's default view. For that reason, refresh,
 * search, paging and mode switches all pass through CanClose first, which saves or discards
 * pending changes. Rows are soft-deleted with a 'deleted' flag of 'T' or 'F'. The visibility of
 * btnVisibalDeleted decides whether SearchData asks for normal or deleted rows, and the view's
 * RowFilter is switched to match. A country list, loaded once, feeds the country lookup column and
 * also turns a typed country name into an id for searching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace PrivoVik.BaseData.Client
{
    public class FrmCity : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Created on first use by ObjCity; serves both Select for paged loads and Update for
        /// saves.
        /// </summary>
        private  PrivoVik.Common.IBizBase m_ObjCity;
        /// <summary>
        /// Holds the current page; SearchData clears and refills it rather than replacing it, so
        /// the view bound to the grid stays valid.
        /// </summary>
        private PrivoVik.BaseData.Common.CDsBsCity m_dsCity;
        private DataSet m_dsCountry;
        private DataView m_dvCity;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCity;
        private DevExpress.XtraGrid.Columns.GridColumn colCityName;
        private DevExpress.XtraGrid.Columns.GridColumn colCityNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colTelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCity3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnVisibalDeleted;
        private System.Windows.Forms.ToolStripButton btnRevertData;
        private System.Windows.Forms.ToolStripButton btnVisibleNormal;
        private GridColumn colZip;
        private GridColumn colCity5code;
        private PrivoVik.Client.Controls.CPageController pgcCity;
        private RepositoryItemTextEdit rpitxt3Code;
        private RepositoryItemTextEdit rpitxt5Code;
        public FrmCity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the typed dataset on first access; later accesses return the same instance.
        /// </summary>
        private PrivoVik.BaseData.Common.CDsBsCity dsCity
        {
            get
            {
                if (this.m_dsCity==null)
                {
                    this.m_dsCity=new PrivoVik.BaseData.Common.CDsBsCity();
                }
                return this.m_dsCity;
            }
        }
		private System.Data.DataSet dsCountry
        {
            get
            {
                if (m_dsCountry == null)
                {
                    // Loads the country list once. The filters are joined with AND, so only rows
                    // with active 'T' and deleted 'F' come back. If the result is null, the field
                    // stays null and the query runs again on the next access.
                    PrivoVik.Common.IBizBase objBo = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
                    PrivoVik.Common.CXmlCriteria _xmlDoc = new PrivoVik.Common.CXmlCriteria("bs_country");
                    _xmlDoc.Filters.And = true;
                    _xmlDoc.Filters.Filters.Add("active", "T");
                    _xmlDoc.Filters.Filters.Add("deleted", "F");
                    m_dsCountry = objBo.Select(_xmlDoc.GetXml());
                }
                return m_dsCountry;
            }
        }

        private PrivoVik.Common.IBizBase ObjCity
        {
            get
            {
                if (m_ObjCity == null)
                {
                    this.m_ObjCity = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCity");
                }
                return m_ObjCity;
            }
        }

        private System.Data.DataView dvCity
        {
            get
            {
                // The first access loads the first page and then wraps the table's default view
                // with the normal filter deleted = 'F'. The grid stays bound to this single view;
                // mode switches only change its RowFilter.
                if (m_dvCity==null)
                {
                    SearchData();
                    m_dvCity=this.dsCity.InnerTable.DefaultView;
                    m_dvCity.RowFilter="deleted = 'F'";
                }
                return m_dvCity;
            }
        }

        public override void Init(string args)
        {
            base.Init(args);
            // The pager offers these search fields, and their values form pgcCity.FilterGroup,
            // which SearchData sends with each query. The country field holds a name, which
            // ConvertCountry turns into an id.
            this.pgcCity.AddSearchField("city_3code", "城市三位码");
            this.pgcCity.AddSearchField("city_name", "城市名");
            this.pgcCity.AddSearchField("city_name_en", "城市英文名");
            this.pgcCity.AddSearchField("country_id", "国家");
            InitEvent();
            // The lookup column stores country_id and shows country_name, so it needs the country
            // table; when none was loaded, the column has no list.
            if (this.dsCountry != null)
            {
                this.repositoryItemLookUpEdit1.DataSource = this.dsCountry.Tables["bs_country"];
            }
            this.SetGridStyle(this.grdCity, true);
            // Reading dvCity here runs the first query.
            this.grdCity.DataSource = dvCity;
            grvCity.BestFitColumns();
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdCity);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The buttons and pager do nothing until Init has attached these handlers.
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnVisibalDeleted.Click += new System.EventHandler(this.btnVisibalDeleted_Click);
            this.btnRevertData.Click += new System.EventHandler(this.btnRevertData_Click);
            this.btnVisibleNormal.Click += new System.EventHandler(this.btnVisibleNormal_Click);
            this.pgcCity.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(pgcCity_SearchClick);
            this.pgcCity.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcCity_PageClick);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void SearchData()
        {
            // The country filter must be rewritten from a name to an id before the filter group is
            // copied into the query.
            ConvertCountry();
            PrivoVik.Common.CXmlCriteria queryXml = new PrivoVik.Common.CXmlCriteria("bs_city");
            queryXml.Filters.FilterGroups.Add(this.pgcCity.FilterGroup);
            // btnVisibalDeleted is visible only in normal mode, so its visibility chooses between
            // live rows (deleted 'F') and deleted rows ('T').
            if (this.btnVisibalDeleted.Visible)
            {
                queryXml.Filters.Filters.Add("deleted", "F");
            }
            else
            {
                queryXml.Filters.Filters.Add("deleted", "T");
            }

            int recordCount = 0;
            // The page index is 1-based: PageIndex 2 with PageSize 30 asks for 30 rows starting at
            // offset 30. The out count is the total across all pages and is handed to the pager.
            DataSet dscity = ObjCity.Select(queryXml.GetXml((pgcCity.PageIndex - 1) * pgcCity.PageSize, pgcCity.PageSize), out recordCount);
            this.pgcCity.RecordCount = recordCount;
            // Clearing before merging replaces the page instead of adding to it, and any unsaved
            // edits are lost. A null result leaves the table empty.
            dsCity.Clear();
            if (dscity != null)
            {
                dsCity.Merge(dscity);
            }
            grvCity.BestFitColumns();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void NewData()
        {
            // Commits any cell being edited before the row is added. The new row gets a fresh id
            // and starts live and active; the grid focuses new rows itself (AutoFocusNewRow).
            EndEdit();
            DataRow dr = this.dsCity.InnerTable.NewRow();
            dr["city_id"] = PrivoVik.Common.CUtil.NewId();
            dr["deleted"] = "F";
            dr["active"] = "T";
            this.dsCity.InnerTable.Rows.Add(dr);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveData()
        {
            if (_SaveData())
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("保存成功");
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>true : 保存成功 false : 保存失败</returns>
        private bool _SaveData()
        {
            // Returns true when there is nothing to save. Only the changed rows are sent.
            // AcceptChanges runs only after Update succeeds, so after a failure the changes stay
            // pending and can be saved again; the error is shown with the id from BeginException
            // and false is returned.
            this.EndEdit();
            if (dsCity.HasChanges())
            {
                int exceptionId = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    ObjCity.Update(dsCity.GetChanges());
                    dsCity.AcceptChanges();
                    PrivoVik.Client.Common.Client.CExceptionUtil.EndException(exceptionId);
                }
                catch (Exception ex)
                {
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(exceptionId, ex);
                    return false;
                }
            }
            return true;
        }

        private void EndEdit()
        {
            // PostEditor moves the open cell editor's value into the row, and DataRow.EndEdit
            // commits it, so HasChanges and GetChanges can see it. A negative handle means no data
            // row is focused.
            grvCity.PostEditor();
            if (this.grvCity.FocusedRowHandle >= 0)
            {
                this.grvCity.GetDataRow(this.grvCity.FocusedRowHandle).EndEdit();
            }
        }

        public override bool CanClose()
        {
            // Also serves as the gate before every reload. Yes saves and allows the reload only if
            // the save succeeds; No discards pending edits with RejectChanges; Cancel keeps
            // everything and returns false. With no changes it defers to the base form.
            EndEdit();
            if (dsCity.HasChanges())
            {
                DialogResult re = PrivoVik.Common.CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
                if (re == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (re == DialogResult.No)
                {
                    dsCity.RejectChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return base.CanClose();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteData()
        {
            EndEdit();
            if (this.grvCity.FocusedRowHandle >= 0)
            {
                // In normal mode, a row added since the last save has never reached the server, so
                // it is removed outright. Any other row is soft-deleted by setting deleted to 'T',
                // which also drops it from the view filtered on deleted = 'F'. Either change is
                // sent on the next save.
                if (btnVisibalDeleted.Visible)
                {
                    if (grvCity.GetDataRow(this.grvCity.FocusedRowHandle).RowState == DataRowState.Added)
                    {
                        this.grvCity.GetDataRow(this.grvCity.FocusedRowHandle).Delete();
                    }
                    else
                    {
                        grvCity.GetDataRow(this.grvCity.FocusedRowHandle)["deleted"] = "T";
                    }
                }
                else
                {
                    // In the deleted-rows view, after confirmation, the row is removed from the
                    // dataset and the next save passes it to Update as a deleted row.
                    if (PrivoVik.Common.CMsgUtil.ShowQuestion("是否真的要删除城市?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.grvCity.GetDataRow(this.grvCity.FocusedRowHandle).Delete();
                    }
                }
            }

        }
        /// <summary>
        /// 显示删除数据
        /// </summary>
        private void VisibleDeletedData()
        {
            // Pending changes are resolved first because SearchData clears the dataset. The
            // buttons must be switched before SearchData runs, since it reads
            // btnVisibalDeleted.Visible to decide to ask for deleted rows; New is disabled in this
            // mode.
            if (CanClose())
            {

                this.btnRevertData.Visible
                    = btnVisibleNormal.Visible
                    = true;
                btnNew.Enabled = btnVisibalDeleted.Visible = false;
                this.dvCity.RowFilter = "deleted = 'T'";
                this.SearchData();
            }
        }
        /// <summary>
        /// 数据恢复
        /// </summary>
        private void RevertData()
        {
            EndEdit();
            if (grvCity.FocusedRowHandle < 0)
            {
                return;
            }
            // Setting deleted back to 'F' takes the row out of the deleted-rows view at once; the
            // change reaches the server on the next save.
            DataRow dr = grvCity.GetDataRow(grvCity.FocusedRowHandle);
            dr["deleted"] = "F";
            dr.EndEdit();
        }

        /// <summary>
        /// 正常数据
        /// </summary>
        private void VisibleNormalData()
        {
            // Reverses VisibleDeletedData: it resolves pending changes, restores the normal-mode
            // buttons so SearchData fetches live rows, and resets the filter to deleted = 'F'.
            if (CanClose())
            {
                btnRevertData.Visible
                    = btnVisibleNormal.Visible
                    = false;
                this.btnNew.Enabled = btnVisibalDeleted.Visible = true;
                this.dvCity.RowFilter = "deleted = 'F'";
                SearchData();
            }
        }

        /// <summary>
        /// 转换国家
        /// </summary>
        private void ConvertCountry()
        {
            // Runs only when the country filter has a non-empty value. The first two characters
            // and the last character are dropped, so a 9-character value yields the 6 characters
            // from index 2. The rest is matched against country_name, with single quotes doubled
            // for the filter expression. On a match the filter value becomes that country's id;
            // with no match it is left unchanged.
            if(this.pgcCity.FilterGroup.Filters["country_id"]!=null&& pgcCity.FilterGroup.Filters["country_id"].Value.ToString().Length>0)
            {
                string countryvalue = pgcCity.FilterGroup.Filters["country_id"].Value.ToString().Substring(2, pgcCity.FilterGroup.Filters["country_id"].Value.ToString().Length - 3);
                DataRow[] _drs = this.dsCountry.Tables["bs_country"].Select("country_name = '" + countryvalue.Replace("'", "''") + "'");
                if (_drs.Length > 0)
                {
                    pgcCity.FilterGroup.Filters["country_id"].Value = _drs[0]["country_id"].ToString();
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh, paging and searching all reload through SearchData, so each asks CanClose
            // first to save or discard edits the reload would wipe.
            if (CanClose())
            {
                SearchData();
            }
        }

        /// <summary>
        /// 数据恢复
        /// </summary>
        private void btnRevertData_Click(object sender, EventArgs e)
        {
            RevertData();
        }
        /// <summary>
        /// 显示删除数据
        /// </summary>
        private void btnVisibalDeleted_Click(object sender, EventArgs e)
        {
            VisibleDeletedData();
        }

        /// <summary>
        /// 显示正常数据
        /// </summary>
        private void btnVisibleNormal_Click(object sender, EventArgs e)
        {
            VisibleNormalData();
        }
       

        private void pgcCity_PageClick(int pageIndex)
        {
            // SearchData reads the page index from pgcCity itself.
            if (CanClose())
            {
                SearchData();
            }
        }

        private void pgcCity_SearchClick()
        {
            if (CanClose())
            {
                SearchData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The country column edits through a lookup that shows country_name and
        /// stores country_id, and the active column maps its check box to 'T'/'F'. The code columns
        /// limit input to 3 and 5 characters. The restore and show-normal buttons start hidden so
        /// the form opens in normal mode, and the pager shows 30 rows per page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCity));
            this.grdCity = new DevExpress.XtraGrid.GridControl();
            this.grvCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpitxt3Code = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCity5code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpitxt5Code = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVisibalDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnRevertData = new System.Windows.Forms.ToolStripButton();
            this.btnVisibleNormal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcCity = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt3Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt5Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdCity
            // 
            this.grdCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCity.EmbeddedNavigator.Name = "";
            this.grdCity.FormsUseDefaultLookAndFeel = false;
            this.grdCity.Location = new System.Drawing.Point(0, 69);
            this.grdCity.MainView = this.grvCity;
            this.grdCity.Name = "grdCity";
            this.grdCity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.rpitxt3Code,
            this.rpitxt5Code});
            this.grdCity.Size = new System.Drawing.Size(682, 272);
            this.grdCity.TabIndex = 3;
            this.grdCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCity,
            this.gridView2});
            // 
            // grvCity
            // 
            this.grvCity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCityName,
            this.colCityNameEn,
            this.colCountry,
            this.colTelCode,
            this.colZip,
            this.colCity3Code,
            this.colCity5code,
            this.colActive});
            this.grvCity.GridControl = this.grdCity;
            this.grvCity.Name = "grvCity";
            this.grvCity.OptionsLayout.LayoutVersion = "1";
            this.grvCity.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCity.OptionsView.ColumnAutoWidth = false;
            this.grvCity.OptionsView.ShowGroupPanel = false;
            this.grvCity.ViewCaption = "version=1";
            // 
            // colCityName
            // 
            this.colCityName.Caption = "城市中文名";
            this.colCityName.FieldName = "city_name";
            this.colCityName.Name = "colCityName";
            this.colCityName.OptionsFilter.AllowFilter = false;
            this.colCityName.Visible = true;
            this.colCityName.VisibleIndex = 0;
            // 
            // colCityNameEn
            // 
            this.colCityNameEn.Caption = "城市英文名";
            this.colCityNameEn.FieldName = "city_name_en";
            this.colCityNameEn.Name = "colCityNameEn";
            this.colCityNameEn.OptionsFilter.AllowFilter = false;
            this.colCityNameEn.Visible = true;
            this.colCityNameEn.VisibleIndex = 1;
            // 
            // colCountry
            // 
            this.colCountry.Caption = "国家";
            this.colCountry.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colCountry.FieldName = "country_id";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsFilter.AllowFilter = false;
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_name", "国家", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_name_en", "国家英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("country_id", "country_id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "country_name";
            this.repositoryItemLookUpEdit1.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.repositoryItemLookUpEdit1.ValueMember = "country_id";
            // 
            // colTelCode
            // 
            this.colTelCode.Caption = "区号";
            this.colTelCode.FieldName = "tel_code";
            this.colTelCode.Name = "colTelCode";
            this.colTelCode.OptionsFilter.AllowFilter = false;
            this.colTelCode.Visible = true;
            this.colTelCode.VisibleIndex = 3;
            // 
            // colZip
            // 
            this.colZip.Caption = "邮编";
            this.colZip.FieldName = "zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsFilter.AllowFilter = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 4;
            // 
            // colCity3Code
            // 
            this.colCity3Code.Caption = "城市三位码";
            this.colCity3Code.ColumnEdit = this.rpitxt3Code;
            this.colCity3Code.FieldName = "city_3code";
            this.colCity3Code.Name = "colCity3Code";
            this.colCity3Code.OptionsFilter.AllowFilter = false;
            this.colCity3Code.Visible = true;
            this.colCity3Code.VisibleIndex = 5;
            // 
            // rpitxt3Code
            // 
            this.rpitxt3Code.AutoHeight = false;
            this.rpitxt3Code.MaxLength = 3;
            this.rpitxt3Code.Name = "rpitxt3Code";
            // 
            // colCity5code
            // 
            this.colCity5code.Caption = "城市五位码";
            this.colCity5code.ColumnEdit = this.rpitxt5Code;
            this.colCity5code.FieldName = "city_5code";
            this.colCity5code.Name = "colCity5code";
            this.colCity5code.OptionsFilter.AllowFilter = false;
            this.colCity5code.Visible = true;
            this.colCity5code.VisibleIndex = 6;
            // 
            // rpitxt5Code
            // 
            this.rpitxt5Code.AutoHeight = false;
            this.rpitxt5Code.MaxLength = 5;
            this.rpitxt5Code.Name = "rpitxt5Code";
            // 
            // colActive
            // 
            this.colActive.Caption = "有效";
            this.colActive.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colActive.FieldName = "active";
            this.colActive.Name = "colActive";
            this.colActive.OptionsFilter.AllowFilter = false;
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdCity;
            this.gridView2.Name = "gridView2";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnVisibalDeleted,
            this.btnRevertData,
            this.btnVisibleNormal,
            this.toolStripSeparator1,
            this.btnClose});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(682, 43);
            this.cToolStrip1.TabIndex = 2;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnVisibalDeleted
            // 
            this.btnVisibalDeleted.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示删除数据;
            this.btnVisibalDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibalDeleted.Name = "btnVisibalDeleted";
            this.btnVisibalDeleted.Size = new System.Drawing.Size(81, 40);
            this.btnVisibalDeleted.Text = "显示删除数据";
            this.btnVisibalDeleted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRevertData
            // 
            this.btnRevertData.Image = global::PrivoVik.BaseData.Client.Properties.Resources.数据恢复;
            this.btnRevertData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRevertData.Name = "btnRevertData";
            this.btnRevertData.Size = new System.Drawing.Size(33, 40);
            this.btnRevertData.Text = "恢复";
            this.btnRevertData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRevertData.Visible = false;
            // 
            // btnVisibleNormal
            // 
            this.btnVisibleNormal.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示正常数据;
            this.btnVisibleNormal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibleNormal.Name = "btnVisibleNormal";
            this.btnVisibleNormal.Size = new System.Drawing.Size(81, 40);
            this.btnVisibleNormal.Text = "显示正常数据";
            this.btnVisibleNormal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVisibleNormal.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcCity
            // 
            this.pgcCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcCity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcCity.Location = new System.Drawing.Point(0, 43);
            this.pgcCity.Margin = new System.Windows.Forms.Padding(1);
            this.pgcCity.Name = "pgcCity";
            this.pgcCity.PageIndex = 0;
            this.pgcCity.PageSize = 30;
            this.pgcCity.RecordCount = 0;
            this.pgcCity.SearchButtonVisible = true;
            this.pgcCity.SearchEditVisiable = true;
            this.pgcCity.SearchVisible = true;
            this.pgcCity.Size = new System.Drawing.Size(682, 26);
            this.pgcCity.TabIndex = 4;
            // 
            // FrmCity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 341);
            this.Controls.Add(this.grdCity);
            this.Controls.Add(this.pgcCity);
            this.Controls.Add(this.cToolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmCity";
            this.ShowIcon = false;
            this.Tag = "FrmCity";
            this.Text = "国家";
            ((System.ComponentModel.ISupportInitialize)(this.grdCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt3Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpitxt5Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
