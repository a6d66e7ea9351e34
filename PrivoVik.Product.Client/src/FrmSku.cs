/*
 * Shows SKU rows in a paged DevExpress grid, chosen through the group tree on the left, the filter
 * dialog and the pager. LoadData reads the starting filter and, if configured, runs GetSku on the
 * BackgroundWorker; the completed handler then calls BindGrid. GetSku builds a delimited parameter
 * string, fetches one page plus a count table through the business component, and stores the page
 * in _SkuSet. BindGrid binds that table to the grid and adds a boolean Selected column, which the
 * select-all buttons set and delete reads. Add, copy, edit and double-click open FrmSkuEdit with
 * an "optype=...;skuid=..." argument string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;  
using PrivoVik.Product.Common;

namespace PrivoVik.Product.Client
{
    public partial class FrmSku : PrivoVik.Client.Common.Client.frmBase
    {
        public FrmSku()
        {
            InitializeComponent();
            // Overrides the designer's 180-pixel splitter. The group panel starts expanded, so the
            // toggle button's text must offer to hide it.
            splitContainer1.SplitterDistance = 120;
            this.btnShowSkuGroup.Text = "隐藏产品组";
            PermisionControl();
        }
        #region 全局变量及属性
        private IBizSkuManage _BizSku;
        /// <summary>
        /// 执行产品管理的业务组件
        /// </summary>
        private IBizSkuManage BizSku
        {
            get
            {
                if (_BizSku == null)
                {
                    // The component is created from its type name. The as cast leaves _BizSku null
                    // if the object does not implement IBizSkuManage, and the getter then tries
                    // again on the next access.
                    _BizSku = PrivoVik.Common.CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage") as IBizSkuManage;
                }
                return _BizSku;
            }
        }
        /// <summary>
        /// 产品表(代替grd组件的DataSource属性.)
        /// </summary>
        private DataSet _SkuSet;
        /// <summary>
        /// 产品集合
        /// </summary>
        private DataSet SkuSet
        {
            get
            {
                // Before the first load this returns a new, empty CDsBsSku, so delete, select-all
                // and the thumbnail toggle never get a null set.
                if (_SkuSet == null)
                    _SkuSet = new CDsBsSku();
                return _SkuSet;
            }
            set { _SkuSet = value; }
        }
        /// <summary>
        /// 目前是否显示产品图片
        /// </summary>
        private bool _IsShowSkuImg;

        /// <summary>
        /// Empty means GetSku adds no group clause. A tree selection sets it, and refresh and
        /// paging reuse it.
        /// </summary>
        private String _CurGroupID = string.Empty;
        /// <summary>
        /// The table and column names btnSkuImg_Click uses to add the picture column when the
        /// loaded table lacks it.
        /// </summary>
        public String SkuTable = "bs_sku";
        public String LogoField = "picture_content";
        private String _OldGroupID = string.Empty;
        private string mFilterString;//存放查询过滤条件
        private FrmSkuFilter mFrmFilter;
        public FrmSkuFilter FrmFilter
        {
            get
            {
                if (mFrmFilter == null)
                {
                    mFrmFilter = new FrmSkuFilter();
                }
                return mFrmFilter;
            }
        }
        #endregion

        #region 权限控制
        /// <summary>
        /// 权限控制
        /// </summary>
        private void PermisionControl()
        {
            //进入对话框时有没有察看供应商的权限
            string StrDealStateName = "FrmSkuEdit.SupplyControl";
            // Without the permission, the supplier-name column loses its FieldName, so it is no
            // longer bound to supply_name and shows no value.
            if(!PrivoVik.Client.Common.Client.CPermissionUtil.GrantPermission(StrDealStateName))
                colsupply_name.FieldName = string.Empty;
        }
        #endregion

        #region 初始化，加载数据
        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            //设置grd不可编辑
            base.SetGridStyle(grdSku, true);
            //设置toolstrip的权限
            PrivoVik.Client.Common.Client.CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), ToolBar1);
            //设置显示产品缩略图信息
            _IsShowSkuImg = this.colsku_logo.Visible;
            // colsku_logo is visible in the designer, so the form starts with thumbnails on and
            // 50-pixel rows. -1 gives the view its default row height.
            if (_IsShowSkuImg)
                grvSKu.RowHeight = 50;
            else
                grvSKu.RowHeight = -1;
            //加入行双击功能
            PrivoVik.Client.Controls.CGridDBClick GridDblClk = new PrivoVik.Client.Controls.CGridDBClick(grdSku, grvSKu);
            // CGridDBClick routes double-clicks on grid rows to grd_GridDblClick, which opens the
            // editor.
            GridDblClk.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grd_GridDblClick);
            //初始化树
            this.uctlSkuGroup1.InitSkuGroup();
            //设置按钮的显示名称
            SetBtnSkuImgText();
            // Runs after the toolbar and tree setup, so only the two column captions change here.
            VersionLayout();
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            FrmFilter.InitFilter(args);
            // Keeps the filter parsed from args so that the first load, paging and refresh use the
            // same criteria.
            mFilterString = FrmFilter.ParamString;
            //若true则加载产品信息
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["bs.loaddata",PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
            backwork.RunWorkerAsync();
        }
        #endregion

        #region 表格样式定义
        /// <summary>
        /// A caption changes only when CVersionLayout has a non-empty text for its key. Otherwise
        /// the designer caption stays.
        /// </summary>
        private void VersionLayout()
        {
            this.colsku_model.Caption = string.IsNullOrEmpty(PrivoVik.Client.Common.Client.CVersionLayout.Instance["sku_model"]) ? this.colsku_model.Caption : PrivoVik.Client.Common.Client.CVersionLayout.Instance["sku_model"];
            this.colmaterials.Caption = string.IsNullOrEmpty(PrivoVik.Client.Common.Client.CVersionLayout.Instance["materials"]) ? this.colmaterials.Caption : PrivoVik.Client.Common.Client.CVersionLayout.Instance["materials"];
        }
        /// <summary>
        /// 为grd赋值数据源
        /// </summary>
        private void BindGrid()
        {
            this.grdSku.DataSource = null;
            // Binds straight to the first table of whatever set GetSku last stored, in place of
            // the designer's dtsSku binding source.
            this.grdSku.DataSource = SkuSet.Tables[0];

            //增加选中列
            if (!SkuSet.Tables[0].Columns.Contains("Selected"))
            {
                // Added only when missing, so rebinding the same set does not add it twice. It
                // defaults to false, so rows start unticked, and btnDelete_Click selects on it.
                DataColumn selectedColumn = new DataColumn("Selected", typeof(bool));
                selectedColumn.DefaultValue = false;
                SkuSet.Tables[0].Columns.Add(selectedColumn);
            }

            PrivoVik.Client.Controls.CMustInputGrid mig = new PrivoVik.Client.Controls.CMustInputGrid(grdSku, null);
            // Applies the column permissions after each rebind, because the grid has just been
            // given a new data source.
            mig.SetColumnPermission();
        }

        private void grd_GridDblClick(object sender, MouseEventArgs e)
        {
            // Negative handles, such as no focused row or a group row, have no DataRow, so the
            // editor opens only for a real data row.
            if (grvSKu.FocusedRowHandle >= 0)//防止空数据报错
            {
                DataRow dr = grvSKu.GetDataRow(grvSKu.FocusedRowHandle);
                string strargs = string.Format("optype=edit;skuid={0}", dr["sku_id"].ToString());
                MainFrom.AddForm(new FrmSkuEdit(), strargs, true);
            }
        }
        #endregion
        #region 查询产品信息
        /// <summary>
        /// 获取产品信息，并加载到 SkuSet 中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="skuGroupId"></param>
        private void GetSku(object sender, string skuGroupId)
        {
            //控制结果集每页显示几行的处理 Start
            string strParam = ";{0}|{1};";
            string filter = string.Format(strParam, "deleted", "F");
            // Only paging keeps the current page index. Every other caller, such as a new group,
            // filter or refresh, starts again at the first page (the pager takes 0 as page 1).
            if (!(sender is PrivoVik.Client.Controls.CPageController))
                pclSku.PageIndex = 0;

            // Example: page 2, size 30, group "G1" and an empty filter give
            // ";deleted|F;;pageindex|2;;pagesize|30;;group|G1;".
            filter += string.Format(strParam, "pageindex", pclSku.PageIndex.ToString());
            filter += string.Format(strParam, "pagesize", pclSku.PageSize);
            if (!string.IsNullOrEmpty(skuGroupId))
                filter += mFilterString + string.Format(strParam, "group", skuGroupId);
            else
                filter += mFilterString;
            //end Of 控制结果集每页显示几行的处理
            _SkuSet = BizSku.GetSkuList(filter, _IsShowSkuImg);

            //对分页后的query查询语句进行COUNT(*)查询，为了显示一共有多少条记录
            int count = 0;
            // The second returned table holds the total row count in its first cell. If it does
            // not parse, the count stays 0 and the pager shows no records.
            int.TryParse(_SkuSet.Tables[1].Rows[0][0].ToString(), out count);
            pclSku.RecordCount = count;//设置记录总数
            // Drops the count table, so Tables[0] is the only table left for BindGrid, delete and
            // the picture-column check.
            _SkuSet.Tables.Remove(_SkuSet.Tables[1]);
        }
        #endregion
        #region 产品添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A new SKU always starts with an empty groupid, whatever group is selected in the
            // tree.
            const string skugroupId = "";

            FrmSkuEdit f = new FrmSkuEdit();
            string strargs = string.Format("optype=new;groupid={0}", skugroupId);
            MainFrom.AddForm(f, strargs, true);
        }
        #endregion 
        #region 复制产品
        private void btnCopy_Click(object sender, EventArgs e)
        {

            //不为空则不执行后续代码
            if (grvSKu.GetDataRow(grvSKu.FocusedRowHandle) == null)
            {
                // GetDataRow returns null when no data row is focused, so copying needs a focused
                // row and not the Selected ticks.
                PrivoVik.Common.CMsgUtil.ShowWarning("未选中要编辑的产品!", new object[0]);
                return;
            }
            FrmSkuEdit f = new FrmSkuEdit();
            string strid = grvSKu.GetDataRow(grvSKu.FocusedRowHandle)["sku_id"].ToString();
            string strargs = string.Format("optype=copy;skuid={0}", strid);
            MainFrom.AddForm(f, strargs, true);
        }
        #endregion
        #region 产品编辑   新开弹出窗口
        private void btnEdit_Click(object sender, EventArgs e)
        {

            //不为空则不执行后续代码
            if (grvSKu.GetDataRow(grvSKu.FocusedRowHandle) == null)
            {
                PrivoVik.Common.CMsgUtil.ShowWarning("未选中要编辑的产品!", new object[0]);
                return;
            }
            FrmSkuEdit f = new FrmSkuEdit();
            string strgroupid = grvSKu.GetDataRow(grvSKu.FocusedRowHandle)["group_id"].ToString();
            string strid = grvSKu.GetDataRow(grvSKu.FocusedRowHandle)["sku_id"].ToString();
            string strargs = string.Format("optype=edit;skuid={0}", strid);
            MainFrom.AddForm(f, strargs, true);
        }
        #endregion
        #region 产品删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Commits any checkbox that is still being edited, so that Select sees the user's
            // latest ticks.
            EndEdit();
            int delrows = 0;
            // Only rows of the current page are in the table, so only ticked rows on this page can
            // be deleted.
            DataRow[] rows = SkuSet.Tables[0].Select("Selected = True");

            if (rows.Length > 0)
            {
                if (PrivoVik.Common.CMsgUtil.ShowQuestion("删除当前数据，您确定吗?", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (DataRow dr in rows)
                    {
                        dr.Delete();
                        delrows++;

                        // Save(false) runs after each Delete and sends the pending change without
                        // a message. On success it accepts the change, and on failure it shows the
                        // error and keeps it.
                        Save(false);
                    }
                    // Pending changes remain only if a save failed. RejectChanges then restores
                    // every row not yet accepted, and the record count is left unchanged.
                    if (SkuSet.HasChanges())
                    {
                        SkuSet.RejectChanges();
                        return;
                    }
                    // Example: 100 records with 3 ticked and saved gives 97. The grid rows
                    // themselves are already gone through AcceptChanges.
                    pclSku.RecordCount = pclSku.RecordCount - delrows;
                    PrivoVik.Common.CMsgUtil.ShowMessage("删除成功！");
                }
            }
            else
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("请选择产品！");
            }
        }
        #endregion

        #region 工具栏事件
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A null sender sends the pager back to the first page, while the current group and
            // filter stay in force.
            GetSku(null, this._CurGroupID);
            BindGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            FrmSkuImport f = new FrmSkuImport();
            // The list is not reloaded when the dialog closes.
            f.ShowDialog();
        }
        #endregion Toolbar

        #region 保存
        private void Save(bool isMsg)
        {
            if (SkuSet.HasChanges())
            {
                try
                {
                    // The changes are sent only if there are any. AcceptChanges follows only when
                    // the call does not throw, so a failed save leaves the rows pending for the
                    // caller to check.
                    if (SkuSet.HasChanges())
                    {
                        // Only changed rows, from GetChanges, go to the server. The three null
                        // arguments are passed as they are.
                        BizSku.SaveSkuData(SkuSet.GetChanges(), null, null, null);
                    }

                    SkuSet.AcceptChanges();

                    if(isMsg)
                        PrivoVik.Common.CMsgUtil.ShowMessage("保存成功!", new object[0]);
                }
                catch (Exception ex)
                {
                    PrivoVik.Common.CMsgUtil.ShowError(ex.Message, new object[0]);
                }
            }
        }
        #endregion Saving

        private void btnShowSkuGroup_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                this.btnShowSkuGroup.Text = "隐藏产品组";
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                this.btnShowSkuGroup.Text = "显示产品组";
            }
        }

        private void ShowGRDGroup_Click(object sender, EventArgs e)
        {
            // Toggles DevExpress's drag-to-group panel and sets the button to offer the opposite
            // action.
            grvSKu.OptionsView.ShowGroupPanel = !grvSKu.OptionsView.ShowGroupPanel;
            if (grvSKu.OptionsView.ShowGroupPanel)
                ShowGRDGroup.Text = "取消分组";
            else
                ShowGRDGroup.Text = "分组";
        }
        #region 弃用代码
        [Obsolete("所有产品按钮功能已经转移到树中")]
        private void btnShowSKu_Click(object sender, EventArgs e)
        {
            _CurGroupID = string.Empty;
            GetSku(null, _CurGroupID);
            BindGrid();
        }
        #endregion

        private void pclSku_PageClick(int pageIndex)
        {
            // Passing the pager as sender keeps its current page. GetSku reads pclSku.PageIndex
            // and not the pageIndex argument.
            GetSku(this.pclSku, this._CurGroupID);
            BindGrid();
        }

        private void pclSku_SearchClick()
        {
            GetSku(this.pclSku, this._CurGroupID);
            BindGrid();
        }

        private void grvSKu_DoubleClick(object sender, EventArgs e)
        {
            if (grvSKu.FocusedRowHandle >= 0)//防止空数据报错
            {
                DataRow dr = grvSKu.GetDataRow(grvSKu.FocusedRowHandle);
                string strargs = string.Format("optype=edit;skuid={0}", dr["sku_id"].ToString());
                MainFrom.AddForm(new FrmSkuEdit(), strargs, true);
            }
        }

        #region 查找产品

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (FrmFilter.ShowDialog() == DialogResult.OK)
            {
                mFilterString = FrmFilter.ParamString;
                // The empty group id fetches across all groups. _CurGroupID is kept, so a later
                // refresh or page change joins this filter with the tree's group.
                GetSku(null, "");
                BindGrid();
            }
        }
        #endregion

        private void uctlSkuGroup1_OnSkuGroupSelected(object sender, TreeViewEventArgs e)
        {
            _CurGroupID = uctlSkuGroup1.GroupId;
            // A tree selection clears any criteria from Find, so only the group limits the list.
            mFilterString = string.Empty;
            pclSku.PageIndex = 0;
            GetSku(null, _CurGroupID);
            BindGrid();
        }

        private void btnSkuImg_Click(object sender, EventArgs e)
        {
            // Both the column and the flag flip together. The flag is also sent to GetSkuList, so
            // the reload fetches pictures only when they are shown.
            this.colsku_logo.Visible = !_IsShowSkuImg;
            _IsShowSkuImg = !_IsShowSkuImg;
            if (_IsShowSkuImg)
            {
                this.grvSKu.RowHeight = 50;
                this.colsku_logo.VisibleIndex = 0;//坐标
                // Reloads the data so the newly shown column gets picture data, and moves the
                // thumbnail column to the front.
                this.btnRefresh_Click(null, null);
            }
            else
            {
                this.grvSKu.RowHeight = -1;
            }
            SetBtnSkuImgText();

            // Makes sure the bound table has picture_content as a byte[] column, so the logo
            // column always has a field to bind to.
            if (!SkuSet.Tables[SkuTable].Columns.Contains(this.LogoField))
            {
                DataColumn logoColumn = new DataColumn(this.LogoField, typeof(byte[]));
                SkuSet.Tables[SkuTable].Columns.Add(logoColumn);
            }
        }
        #region 替代名称
        private void SetBtnSkuImgText()
        {
            this.btnSkuImg.Text = (_IsShowSkuImg ? "隐藏缩略图" : "显示缩略图");
        }
        #endregion

        #region  加入全选 全不选功能
        private void InitEvent()
        {
            btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        private void SelectAll(bool selected)
        {
            EndEdit();
            // Moves focus off the checkbox column so that its open editor cannot write an old
            // value over the one set below.
            if (grvSKu.FocusedColumn == colSelected)
            {
                grvSKu.FocusedColumn = this.colsku_id;
            }
            // Goes through every row handle the view counts, from 0 to RowCount-1, and writes the
            // flag straight into the underlying DataRow.
            for (int i = 0; i < grvSKu.RowCount; i++)
            {
                grvSKu.GetDataRow(i)["Selected"] = selected;
            }
        }

        private void EndEdit()
        {
            // PostEditor pushes the value of the active cell editor into the row, and
            // DataRow.EndEdit then ends the row's pending edit.
            grvSKu.PostEditor();
            if (grvSKu.FocusedRowHandle >= 0)
            {
                grvSKu.GetDataRow(grvSKu.FocusedRowHandle).EndEdit();
            }
        }
        #endregion

        #region 在后台线程里查询数据
        //数据会在后台线程里查询数据
        private void backwork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread with no group and the filter from LoadData. The grid is
            // bound later in the completed handler.
            GetSku(null, "");
        }

        private void backwork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A failure in GetSku arrives here as e.Error. It is shown, and the grid keeps its
            // previous binding.
            if (e.Error != null)
            {
                PrivoVik.Common.CMsgUtil.ShowError(e.Error.Message, new object[0]);
                return;
            }
            BindGrid();
        }
        #endregion
    }
}
