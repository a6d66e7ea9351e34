/*
 * Edits country records in a grid bound to a filtered view of a local dataset, which is loaded
 * from and saved through a server business object created by class name. Init wires the toolbar
 * and pager events, fills the continent lookup and binds the grid, and that binding runs the first
 * full load through the lazy dvCountry property. Edits stay in the dataset until a save sends only
 * the changed rows to Update. CanClose runs before every reload and view switch, so pending
 * changes are saved or discarded, or the action is cancelled. Both toolbar modes share one
 * DataView and differ only in its row filter on the deleted flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmCountry : frmBase
    {
        public FrmCountry()
        {
            InitializeComponent();
        }

        #region 对象

        CDsBsCountry m_dsCountry = null;
        private CDsBsCountry dsCountry
        {
            get
            {
                if (m_dsCountry == null)
                {
                    m_dsCountry = new CDsBsCountry();
                }
                return m_dsCountry;
            }
        }
        /// <summary>
        /// Continent codes from the code dictionary, queried once by type_id and cached for the
        /// life of the form.
        /// </summary>
        DataSet m_dsRegion = null;
        private DataSet dsRegion
        {
            get
            {
                if (m_dsRegion == null)
                {
                    IBizBase objCodedict = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict") as IBizBase;
                    m_dsRegion = objCodedict.SelectByField("type_id", "Region Code");
                }

                return m_dsRegion;
            }
        }

        IBizBase m_ObjCountry = null;
        IBizBase ObjCountry
        {
            get
            {
                if (m_ObjCountry == null)
                {
                    m_ObjCountry =
                        CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry") as IBizBase;
                }
                return m_ObjCountry;
            }
        }

        IBizBase m_ObjCountrySearch = null;
        IBizBase ObjCountrySearch
        {
            get
            {
                if (m_ObjCountrySearch == null)
                {
                    m_ObjCountrySearch = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry") as IBizBase;
                }
                return m_ObjCountrySearch;
            }
        }

        /// <summary>
        /// The first read loads every country and sets the normal-mode filter; later reads return
        /// the same view, whose RowFilter the mode switches change.
        /// </summary>
        DataView m_dvCountry = null;
        DataView dvCountry
        {
            get
            {
                if (m_dvCountry == null)
                {
                    SearchData();
                    m_dvCountry = dsCountry.InnerTable.DefaultView;
                    m_dvCountry.RowFilter = "deleted = 'F'";
                }

                return m_dvCountry;
            }
        }
        #endregion

        #region 接口

        public override void Init(string args)
        {
            base.Init(args);

            //初始化事件
            InitEvent();
            pgcMenuitem.AddSearchField("country_name", "中文名");
            pgcMenuitem.AddSearchField("country_name_en", "英文名");

            // The lookup stores code_cd in region_code but shows display_value, so a region code
            // missing from bs_codedict shows as an empty cell.
            if (dsRegion != null)
            {
                // 添加区域下拉列表
                repositoryItemLookUpEdit1.DataSource = dsRegion.Tables["bs_codedict"];
            }

            SetGridStyle(grdCountry, true);
            // Reading dvCountry here runs the first load, so the grid's columns exist before
            // BestFitColumns sizes them.
            this.grdCountry.DataSource = dvCountry;
            this.grvCountry.BestFitColumns();
            //储存布局　
            CGridLayoutManager.SetGridStyle(this.grdCountry);
        }
        #endregion

        #region 事件处理
        private void InitEvent()
        {
            btnNew.Click += new EventHandler(btnNew_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnVisibalDeleted.Click += new EventHandler(btnVisibalDeleted_Click);
            btnRevertData.Click += new EventHandler(btnRevertData_Click);
            btnVisibleNormal.Click += new EventHandler(btnVisibleNormal_Click);
            pgcMenuitem.SearchClick += new PageSearchDelegate(pgcMenuitem_SearchClick);
            pgcMenuitem.PageClick += new PageClickDelegate(pgcMenuitem_PageClick);
        }
        #endregion

        #region 数据操作

        private void SearchData()
        {
            // An empty criteria string loads all rows with no paging. Clear then Merge replaces
            // the contents in place, so the grid and the view stay bound to the same table.
            DataSet ds = ObjCountry.Select("");
            dsCountry.Clear();
            dsCountry.Merge(ds);
            this.grvCountry.BestFitColumns();
        }

        private void SearchData2()
        {
            // The dataset is cleared below, so pending edits are saved or discarded first.
            if (!CanClose())
                return;
            // The pager's current filter group becomes the query filter. The offset is (PageIndex
            // - 1) * PageSize, so page 3 with 30 rows per page asks for 30 rows starting at row
            // 60.
            CXmlCriteria criteria = new CXmlCriteria("bs_country");
            criteria.Filters.FilterGroups.Add(pgcMenuitem.FilterGroup);
            int iCounter;
            DataSet ds = ObjCountrySearch.Select(
                criteria.GetXml((pgcMenuitem.PageIndex - 1) * pgcMenuitem.PageSize, pgcMenuitem.PageSize),
                out iCounter);

            // The out counter is the total match count the pager uses to build its page list, not
            // the number of rows returned.
            pgcMenuitem.RecordCount = iCounter;
            dsCountry.Clear();
            dsCountry.Merge(ds);
            this.grvCountry.BestFitColumns();
        }

        private void NewData()
        {
            EndEdit();
            // The new row gets a fresh id, and its flags use the same 'T'/'F' values as the check
            // editor, so it passes the 'F' filter and appears in the normal view.
            DataRow newRow = dsCountry.InnerTable.NewRow();
            //新建编号
            newRow["country_id"] = CUtil.NewId();
            newRow["deleted"] = "F";
            newRow["active"] = "T";
            dsCountry.InnerTable.Rows.Add(newRow);
        }

        private void SaveData()
        {
            if (_SaveData())
            {
                CMsgUtil.ShowMessage("保存成功");
            }
        }

        private bool _SaveData()
        {
            EndEdit();
            // With nothing changed this returns true without contacting the server, so CanClose
            // can call it unconditionally.
            if (dsCountry.HasChanges())
            {
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    // Only the changed rows are sent. AcceptChanges runs only after Update
                    // returns, so a failure leaves every pending change in the dataset for another
                    // try, and the method returns false.
                    ObjCountry.Update(dsCountry.GetChanges());
                    dsCountry.AcceptChanges();

                    CExceptionUtil.EndException(exceptionId);
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                    return false;
                }
            }
            return true;
        }

        private void EndEdit()
        {
            // PostEditor pushes the value still in the active cell editor into the row, and
            // DataRow.EndEdit closes the row's edit, so HasChanges sees the latest typing. A
            // negative handle means no data row is focused.
            grvCountry.PostEditor();
            if (grvCountry.FocusedRowHandle >= 0)
            {
                grvCountry.GetDataRow(grvCountry.FocusedRowHandle).EndEdit();
            }
        }

        public override bool CanClose()
        {
            EndEdit();
            if (dsCountry.HasChanges())
            {
                // Yes returns the save result, so a failed save keeps the form open. No discards
                // every pending change in the dataset. Cancel returns false.
                DialogResult rst = CMsgUtil.ShowQuestion("数据已修改，是否保存？",
                    MessageBoxButtons.YesNoCancel);
                if (rst == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (rst == DialogResult.No)
                {
                    dsCountry.RejectChanges();
                    return true;
                }
                else
                    return false;
            }
            else
                return base.CanClose();
        }

        private void DeleteData()
        {
            EndEdit();
            if (this.grvCountry.FocusedRowHandle >= 0)
            {
                // The show-deleted button is visible only in normal mode. There, unsaved new rows
                // are dropped outright, while stored rows are flagged deleted = 'T', which takes
                // them out of the 'F' view until the next save writes the flag.
                if (btnVisibalDeleted.Visible)
                {
                    if (this.grvCountry.GetDataRow(grvCountry.FocusedRowHandle).RowState == DataRowState.Added)
                    {
                        this.grvCountry.GetDataRow(grvCountry.FocusedRowHandle).Delete();
                    }
                    else
                    {
                        this.grvCountry.GetDataRow(grvCountry.FocusedRowHandle)["deleted"] = "T";
                    }
                }
                else if (CMsgUtil.ShowQuestion("是否真的要删除国家?",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // In the deleted-rows view the row is removed from the dataset after
                    // confirmation and goes to Update as a deleted row on the next save.
                    this.grvCountry.GetDataRow(grvCountry.FocusedRowHandle).Delete();
                }
            }
        }

        private void VisibleDeletedData()
        {
            if (CanClose())
            {
                // New rows are disabled in this mode because they would carry deleted = 'F' and so
                // be hidden by the 'T' filter.
                btnRevertData.Visible = btnVisibleNormal.Visible = true;
                btnNew.Enabled = btnVisibalDeleted.Visible = false;

                //只显示已经删除的
                dvCountry.RowFilter = "deleted = 'T'";
            }
        }

        private void RevertData()
        {
            EndEdit();
            if (grvCountry.FocusedRowHandle < 0)
                return;
            DataRow dr = this.grvCountry.GetDataRow(grvCountry.FocusedRowHandle);
            // Clearing the flag takes the row out of the deleted-rows view at once. The restore
            // reaches the server only when the user saves.
            dr["deleted"] = "F";
            dr.EndEdit();
        }

        private void VisibleNormalData()
        {
            if (CanClose())
            {
                // Mirrors VisibleDeletedData. Running CanClose first keeps unsaved flag changes
                // from being hidden by the filter switch.
                btnRevertData.Visible = btnVisibleNormal.Visible = false;
                btnNew.Enabled = btnVisibalDeleted.Visible = true;

                //只显示正常的
                dvCountry.RowFilter = "deleted = 'F'";
            }
        }
        #endregion

        #region Event  Handler

        // 关闭
        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 保存
        void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        // 删除
        void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        // 新增
        void btnNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        // 刷新
        void btnRefresh_Click(object sender, EventArgs e)
        {
            // SearchData clears the dataset without asking, so pending changes are resolved here
            // first.
            if (CanClose())
                SearchData();
        }

        // 恢复数据
        void btnRevertData_Click(object sender, EventArgs e)
        {
            RevertData();
        }

        // 显示已删除数据
        void btnVisibalDeleted_Click(object sender, EventArgs e)
        {
            VisibleDeletedData();
        }

        // 显示正常数据
        void btnVisibleNormal_Click(object sender, EventArgs e)
        {
            VisibleNormalData();
        }

        //分页显示
        void pgcMenuitem_PageClick(int pageIndex)
        {
            // Paging and searching share one paged query, which reads the page number and filter
            // from the pager.
            SearchData2();
        }

        //查询
        void pgcMenuitem_SearchClick()
        {
            SearchData2();
        }

        #endregion
    }
}
