/*
 * A modal product picker that shows a group tree on the left and a paged product grid. It loads
 * one page of products into the grid whenever a tree node, page button, filter or image toggle
 * changes. GetData builds a parameter string from the filter, page and group, then replaces the
 * dataset. It also adds a bool "selected" column and hooks ColumnChanged, so SkuRows follows the
 * checked rows. Callers use the shared Instance through ShowOneSelectDialog or
 * ShowMultiSelectDialog and read SkuRows after OK. Each page load clears the selection, so checks
 * do not carry across pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
namespace PrivoVik.Product.Client {
	/// <summary>
	/// 产品品名选择窗口
	/// </summary>
	public partial class FrmSkuSelect : Form {
		/// <summary>
		/// The constructor is private, so this is the only instance; it is built when the type is
		/// first used, and that runs the group query in InitSkuGroup.
		/// </summary>
		public static readonly FrmSkuSelect Instance = new FrmSkuSelect();
		const string SelectField = "selected";
		const string TopNodeName="所有产品";
		private PrivoVik.Product.Common.IBizSkuManage mBizSku;
		private PrivoVik.Product.Common.IBizSkuManage BizSku
		{
			get {
				if (mBizSku == null) {
					mBizSku = CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage") as PrivoVik.Product.Common.IBizSkuManage;
				}
				return mBizSku;
			}
		}
		/// <summary>
		/// Filled only by FrmSkuSelect_ColumnChanged, which GetData attaches to each newly loaded
		/// table.
		/// </summary>
		List<DataRow> mSkuRows;
		public List<DataRow> SkuRows {
			get {
				if (mSkuRows == null) { mSkuRows = new List<DataRow>(); }
				return mSkuRows;
			}
		}
		DataSet mSkuSet;
		string mFilterString;
		FrmSkuFilter mFrmFilter;
		private FrmSkuFilter FrmFilter
		{
			get {
				if (mFrmFilter == null) { mFrmFilter = new FrmSkuFilter(); }
				return mFrmFilter;
			}
		}
		private bool mMultiSelect;
		/// <summary>
		/// 是否多选控制
		/// </summary>
		public bool MultiSelect
		{
			get { return mMultiSelect; }
			set
			{
				mMultiSelect = value;
				btnSelectAll.Visible = value;
				btnUnSelectAll.Visible = value;
				toolStripSeparator1.Visible = value;
			}
		}
		private bool mNeedSkuLogo;
		/// <summary>
		/// 是否显示产品图片
		/// </summary>
		public bool NeedSkuLogo {
			get { return mNeedSkuLogo; }
			// True sets 15 rows per page, a 50-pixel row height and the logo column at index 1;
			// false sets 30 rows, automatic height (-1) and hides the column. Nothing is reloaded
			// here, so btnShowImage_Click calls GetData afterwards.
			set {
				mNeedSkuLogo = value;
				colsku_logo.Visible = true;
				if (value) {//显示图片,则每页只显示15条数据
					pclSku.PageSize = 15;
					colsku_logo.VisibleIndex = 1;
					grvSku.RowHeight = 50;
				
				}
				else {
					pclSku.PageSize = 30;
					//设置为自动
					grvSku.RowHeight =  -1;
					colsku_logo.Visible = false;
				}
			}
		}
		private string _CurGroupID=string.Empty;
		/// <summary>
		/// 构造函数
		/// </summary>
		FrmSkuSelect() {
			InitializeComponent();
			pclSku.SearchButtonVisible = true;
			pnlSkuInfo.Visible =false;
			mMultiSelect =true ;
			
			mNeedSkuLogo = false;
			InitSkuGroup();
		}
		/// <summary>
		/// 点击确定时,触发
		/// </summary>
		void btnOk_Click(object sender, EventArgs e) {
			pclSku.Focus();
			// With nothing checked, OK leaves the dialog open.
			if (SkuRows.Count < 1) {
				return;
			}
			DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// 点击关闭时,触发
		/// </summary>
		void btnClose_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}
		/// <summary>
		/// 点击显示详细信息时,触发
		/// </summary>
		void btnShowSkuInfo_Click(object sender, EventArgs e) {
			pnlSkuInfo.Visible = !pnlSkuInfo.Visible;
			GetSkuInfo();
		}
		/// <summary>
		/// 点击全选时,触发
		/// </summary>
		void btnSelectAll_Click(object sender, EventArgs e) {
			// Commits the checkbox being edited to its DataRow before the loop overwrites every
			// row.
			EndEdit();
			// Before the first load dtsSku is empty and mSkuSet is null, so this check also keeps
			// the loop from running on a null set.
			if (this.MultiSelect && dtsSku.Count != 0) {
				foreach (DataRow row in mSkuSet.Tables[0].Rows){
					row[SelectField] = true;
					row.EndEdit();
				}
			}
			grvSku.RefreshData();
		}
		/// <summary>
		/// 点击取消全选时,触发
		/// </summary>
		void btnUnSelectAll_Click(object sender, EventArgs e) {
			EndEdit();
			if (this.MultiSelect && dtsSku.Count!=0 ) {
				foreach (DataRow row in mSkuSet.Tables[0].Rows) {
					row[SelectField] = false;
					row.EndEdit();
				}
			}
			grvSku.RefreshData();
		}
		/// <summary>
		/// 结束编辑
		/// </summary>
		void EndEdit() {
			// A negative handle means no data row is focused, so there is nothing to post.
			if (grvSku.FocusedRowHandle >= 0) {
				grvSku.PostEditor();
				grvSku.GetDataRow(grvSku.FocusedRowHandle).EndEdit();
			}
		}
		/// <summary>
		/// 点击页导航时，触发
		/// </summary>
		void pclSku_PageClick(int pageIndex) {
			GetData(_CurGroupID);
		}
		/// <summary>
		/// 筛选器时,触发
		/// </summary>
		void pclSku_SearchClick() {
			if (FrmFilter.ShowDialog(this) == DialogResult.OK) {
				mFilterString = FrmFilter.ParamString;
				//按筛选条件过滤时，使用所有产品组
				GetData(string.Empty );
			}
		}
		/// <summary>
		/// Example: no filter, page 2, size 30, group "G1" gives
		/// ";deleted|F;;pageindex|2;;pagesize|30;;group|G1;". An empty group id adds no group term.
		/// ClearSelect runs first, on the old table, so SkuRows is empty before the data is
		/// replaced.
		/// </summary>
		void GetData(string skuGroupId) {
			ClearSelect();
			string format = ";{0}|{1};";
			string paramString = mFilterString + string.Format(format, "deleted", "F");
			paramString += string.Format(format, "pageindex", pclSku.PageIndex.ToString());
			paramString += string.Format(format, "pagesize", pclSku.PageSize);
			//如果不是从所有产品组别点击一级产品选择，则按组别进行过滤
			if (!string.IsNullOrEmpty(skuGroupId)) {
				paramString += string.Format(format, "group", skuGroupId);
			}
			mSkuSet = BizSku.GetSkuList(paramString, true);
			DataTable dt = mSkuSet.Tables[0];
			dt.PrimaryKey = new DataColumn[] { mSkuSet.Tables[0].Columns["sku_id"] };
			// The selected column is added only when the page has rows; an empty table never gets
			// it.
			if (mSkuSet.Tables[0].Rows.Count != 0) {
				DataColumn col = new DataColumn(SelectField, typeof(bool));
				mSkuSet.Tables[0].Columns.Add(col);
		    }
			int rowCount = 0;
			// The second table's first cell holds the total record count for the pager; if it does
			// not parse, the count stays 0.
			int.TryParse(mSkuSet.Tables[1].Rows[0][0].ToString(), out rowCount);
			pclSku.RecordCount = rowCount;
			dtsSku.DataSource = mSkuSet.Tables[0];
			mSkuSet.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(FrmSkuSelect_ColumnChanged);
		}
		void FrmSkuSelect_ColumnChanged(object sender, DataColumnChangeEventArgs e) {
			if (e.Column.ColumnName == SelectField) {
				if ((bool)e.Row[e.Column.ColumnName]) {
					// Contains keeps a row from being added twice when it is set to true again.
					if (!SkuRows.Contains(e.Row)) {
						SkuRows.Add(e.Row);
					}
				} else {
					SkuRows.Remove(e.Row);
				}
			}
		}
		void GridEndEdit() {
			grvSku.GetDataRow(grvSku.FocusedRowHandle).EndEdit();
		}
		/// <summary>
		/// 获取产品的属性
		/// </summary>
		void grvSku_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
			GetSkuInfo();
		}
		void GetSkuInfo() {
			if (grvSku.FocusedRowHandle >= 0 && pnlSkuInfo.Visible ) {
				if (NeedSkuLogo) {
					uctlPrdAttri1.GetSkuInfo(grvSku.GetDataRow(grvSku.FocusedRowHandle));
				} else {
					uctlPrdAttri1.GetSkuInfo(grvSku.GetDataRow(grvSku.FocusedRowHandle)["sku_id"].ToString());
				}
			}
		}
		/// <summary>
		/// 设置多选 
		/// </summary>

		void repChk_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
			// In single-select mode, checking a box first unchecks the row already chosen. It
			// finds that row by the sku_id primary key, and its ColumnChanged event removes it
			// from SkuRows.
			if ((bool)e.NewValue && !this.MultiSelect && this.SkuRows.Count != 0) {
				DataRow row = mSkuSet.Tables[0].Rows.Find(SkuRows[0]["sku_id"]);
				row[SelectField] = false;
			}
		}
		/// <summary>
		/// 清空选中数据
		/// </summary>
		public void ClearSelect() {
			if (dtsSku.Count == 0) {
				return;
			}
			// Setting each row to false raises ColumnChanged, and AcceptChanges then marks the
			// rows unchanged.
			foreach (DataRow row in mSkuSet.Tables[0].Rows) {
				row[SelectField] = false;		
			}
			mSkuSet.AcceptChanges();
			SkuRows.Clear();
		}
		/// <summary>
		/// 指定Form为SingleSelect方式并显示
		/// </summary>
		public DialogResult ShowOneSelectDialog() {
			MultiSelect = false;
			ClearSelect();
			return ShowDialog();
		}
		/// <summary>
		/// 指定Form为MultiSelect方式并显示
		/// </summary>
		public DialogResult ShowMultiSelectDialog() {
			MultiSelect = true;
			ClearSelect();
			return ShowDialog();
		}IBizBase mBizSkuGroup;
		private IBizBase BizSkuGroup {
			get {
				if (mBizSkuGroup == null) {
					mBizSkuGroup =  CApp.CreateObject("PrivoVik.Product.Server.CBizBsSkuGroup") as PrivoVik.Common.IBizBase;
				}
				return mBizSkuGroup;
			}
		}
		DataSet mSkuGroupSet;
		private DataSet SkuGroupSet {
			get {
				if (mSkuGroupSet == null) {
					// All groups are fetched once with an empty condition and kept for every later
					// BindTree call.
					mSkuGroupSet = BizSkuGroup.Select("");
				}
				return mSkuGroupSet;
			}
			set { mSkuGroupSet = value; }
		}
		public void InitSkuGroup() {
			// The top node has no Tag, which trvSkuGroup_AfterSelect reads as an empty group id,
			// meaning all products.
			TreeNode topNode = new TreeNode(TopNodeName);
			trvSkuGroup.Nodes.Add(topNode);
			BindTree(string.Empty, topNode.Nodes);
			//展开第一层
			topNode.Expand();
		}
		private void BindTree(string parentId, TreeNodeCollection nodeCollection) {
			// isnull maps a null parent to '', so with parentId empty this picks the root groups.
			// Children are sorted by group_index and added depth-first.
			string filter = string.Format("isnull({0},'{1}')='{2}'", "parent_group_id", string.Empty, parentId);
			string sort = string.Format("{0} asc", "group_index");
			DataView dv = new DataView(SkuGroupSet.Tables[0], filter, sort, DataViewRowState.CurrentRows);
			TreeNode node;
			foreach (DataRowView drv in dv) {
				node = RowToTreeNode(drv);
				nodeCollection.Add(node);
				BindTree(drv["group_id"].ToString(), node.Nodes);
			}
		}
		private TreeNode RowToTreeNode(DataRowView drv) {
			TreeNode node = new TreeNode();
			node.Tag = drv["group_id"];
			node.Text = drv["group_name"].ToString();
			return node;
		}
		private void trvSkuGroup_AfterSelect(object sender, TreeViewEventArgs e) {
			// 增加了TAG=""的判断--顶层的组,用户点的时候为“”，代码自动赋值不会触发该时间
			if (_CurGroupID != (e.Node.Tag == null ? string.Empty : e.Node.Tag.ToString())) {
				_CurGroupID =( e.Node.Tag == null ? string.Empty : e.Node.Tag.ToString());
				//切换组别时初始化搜索条件
				mFilterString = string.Empty;
				// Switching groups drops any filter and goes back to the first page.
				pclSku.PageIndex = 0;
				GetData(_CurGroupID);
			}
		}
		//当选择显示图片时，需要显示产品的图片
		private void btnShowImage_Click(object sender, EventArgs e) {
			// The two picture columns take turns: colsku_picture (sku_logo) shows when logo mode
			// is off, and colsku_logo (picture_content) when it is on. The page is reloaded
			// because the page size changed.
			NeedSkuLogo = !NeedSkuLogo ;
			colsku_picture.Visible  = !NeedSkuLogo;
			if (colsku_picture.Visible) { colsku_picture.VisibleIndex = 1; }
			GetData(_CurGroupID);
		}
		private void FrmSkuSelect_Load(object sender, EventArgs e) {
			// Load runs only the first time the shared instance is shown; later dialogs are
			// cleared by the Show methods.
			ClearSelect();
		}
	}
}
