/*
 * A user control that edits one role's data rights for the tables of one system. Per table it
 * shows four operation check boxes (query, new, modify, delete), a tree of nested AND/OR groups
 * and conditions for each operation, and a grid of per-column view, update and required flags.
 * ShowControl first settles unsaved changes through CanClose, then sets SystemNO, which builds the
 * quoted table list, and RoleId, which reloads both datasets; it rebuilds the table tree when
 * either value changed. Selecting an operation node rebuilds the condition tree from relation and
 * filter rows, and just before the selection moves the old tree is written back into its row as
 * XML criteria and WHERE text. Two hashtables map condition-tree nodes to their DataRows, and
 * every tree edit uses them to find the row it changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
namespace PrivoVik.Permission.Client {
	/// <summary>
	///  CtlDataRightConfig
	/// </summary>
	public class CtlDataRightConfig :  UserControl {
		/// <summary>
		/// Set by the SystemNO and RoleId setters when either value actually changes. ShowControl
		/// rebuilds the trees only while it is true, then resets it.
		/// </summary>
		private bool needInitTree = false;
		/// <summary>
		/// right_id of the bs_data_right row whose operation node is selected. InitFilterTree sets
		/// it, or sets it to empty when no operation node is selected, and AddRelation, AddFilter
		/// and EditFilter do nothing while it is null or empty.
		/// </summary>
		private string CurrentRightId = null;
		/// <summary>
		/// Table of the selected table-tree node, set in trvTable_AfterSelect. It drives the column
		/// grid's row filter and is the table_name of rows added by ImportColumnInfo.
		/// </summary>
		private string currentTableName = null;
		private string m_RoleId = null;
		/// <summary>
		/// Lookup from system number to a prepared table list. On a hit, the SystemNO setter uses
		/// it instead of rebuilding the list from dsTable.
		/// </summary>
		private System.Collections.Hashtable m_htCacheCurrentSystemTables;
		private string m_SystemNO = null;
		private Common.CDsBsDataRight m_dsDataRight;
		private Common.CDsBsDataRightRoleColumn _dsRoleColumn;
		private DataView _dvRoleColumn;
		/// <summary>
		/// Maps each relation TreeNode in trvFilter to its bs_data_right_relation row. Whether a
		/// node is in this table or in htCacheFilter is how the code tells group nodes from
		/// condition nodes.
		/// </summary>
		private System.Collections.Hashtable m_htCacheRelation;
		private System.Collections.Hashtable m_htCacheFilter;
		private DataSet m_dsTable = null;
		/// <summary>
		/// Comma-separated, single-quoted table names of the current system, e.g. 't1','t2', ready
		/// to drop into an IN (...) filter. It is empty when the system has no tables.
		/// </summary>
		private string CurrentSystemTables = "";
		/// <summary>
		/// Maps table_name to table_descript. It is filled as a side effect of the first dsTable
		/// read, so it stays empty until dsTable has been used.
		/// </summary>
		private System.Collections.Hashtable m_htTableDecription;
		private DataSet m_dsField = null;
		private System.Collections.Hashtable m_htFieldDecription;
		private FrmSelectTable m_frmTable;
		private FrmEditFilter m_frmFilter;
		private Common.IBizSbDataRight m_bizDataRight;
		private FrmColumnInfo _frmColumnInfo;
		private IBizBase m_bizRoleColumn;
		/// <summary>
		/// Guard that stops dtRoleColumn_ColumnChanged from reacting to the column writes it makes
		/// itself.
		/// </summary>
		private bool dtRoleColumn_ColumnChangedEnable = true;
		/// <summary>
		/// Necessary designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox grbDataRight;
		private DevExpress.XtraGrid.GridControl grdColumn;
		private DevExpress.XtraGrid.Views.Grid.GridView grvColumn;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TreeView trvFilter;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Button btnEditFilter;
		private System.Windows.Forms.Button btnNotRelation;
		private System.Windows.Forms.Button btnChangeRelation;
		private System.Windows.Forms.Button btnAddFilter;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnAddFilterGroup;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Panel pnlMiddle;
		private System.Windows.Forms.Button btnAddTable;
		private System.Windows.Forms.TreeView trvTable;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel pnlSave;
		private DevExpress.XtraEditors.SplitterControl splitterControl2;
		private DevExpress.XtraGrid.Columns.GridColumn colColumn;
		private DevExpress.XtraGrid.Columns.GridColumn colCanView;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colCanUpdate;
		private System.Windows.Forms.Button btnDeleteColumn;
		private System.Windows.Forms.Button btnImportColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colMustInput;

		/// <summary>
		/// InitEvent must follow InitializeComponent because it wires handlers onto the
		/// designer-created controls. The grid is bound to the role-column table's default view, so
		/// row filters set later on dvRoleColumn change what the grid shows.
		/// </summary>
		public CtlDataRightConfig() {
			InitializeComponent();
			InitEvent();
			repositoryItemLookUpEdit1.DataSource = frmColumnInfo.dsColumnInfo.InnerTable;
			grdColumn.DataSource = dvRoleColumn;
		}

		#region 私有属性
		/// <summary>
		/// Setting a different role reloads both datasets: every bs_data_right row for the role,
		/// and the role's column rows for the tables in CurrentSystemTables. Because the setter
		/// reads CurrentSystemTables, SystemNO must be set first, as ShowControl does.
		/// </summary>
		private string RoleId {
			get{
				return m_RoleId;
			}
			set {
				if(m_RoleId == value) {
					return;
				}
				m_RoleId = value;
				//装载RoleId的数据
				dsDataRight.Clear();
				dsDataRight.Merge(bizDataRight.SelectByRole(value));

				//bs_data_right_role_column
				CXmlCriteria criteria = new CXmlCriteria("bs_data_right_role_column");
				criteria.Filters.Filters.Add(new CXmlFilter("role_id",value));
				// The table list is turned into a semicolon list without quotes, e.g. 't1','t2'
				// becomes t1;t2.
				criteria.Filters.Filters.Add(new CXmlFilter("table_name",CurrentSystemTables.Replace(",",";").Replace("'","")));
				DataSet ds = bizRoleColumn.Select(criteria.GetXml());
				// Clearing and merging into the existing dataset, rather than replacing it, keeps
				// the grid's view and the ColumnChanged handler attached to the same table.
				dsRoleColumn.Clear();
				dsRoleColumn.Merge(ds);

				needInitTree = true;
			}
		}
		private System.Collections.Hashtable htCacheCurrentSystemTables {
			get{
				if(m_htCacheCurrentSystemTables == null) {
					m_htCacheCurrentSystemTables = new System.Collections.Hashtable();
				}
				return m_htCacheCurrentSystemTables;
			}
		}
		/// <summary>
		/// A null system number is stored as empty. A change rebuilds CurrentSystemTables from the
		/// bs_data_right_table rows whose system_no matches, loading dsTable on first use.
		/// </summary>
		private string SystemNO {
			get{
				return m_SystemNO;
			}
			set {
				if(m_SystemNO == value) {
					return;
				}
				if(value == null) {
					value = "";
				}
				m_SystemNO = value;
				if(htCacheCurrentSystemTables.Contains(value)) {
					CurrentSystemTables = htCacheCurrentSystemTables[value].ToString();
				}else {
					CurrentSystemTables = "";
					DataRow[] rows = dsTable.Tables["bs_data_right_table"].Select("system_no='" + value + "'");
					foreach(DataRow row in rows) {
						// A comma goes before every name except the first, so rows t1 and t2 give
						// 't1','t2'.
						CurrentSystemTables += CurrentSystemTables==""? "":",";
						CurrentSystemTables += "'" + row["table_name"] + "'";
					}
				}
				needInitTree = true;
			}
		}
		/// <summary>
		/// Lazily built dataset holding bs_data_right with the relation and filter tables merged
		/// in. It keeps all three tables in one dataset, which SelectByRole results are merged into
		/// and Update receives.
		/// </summary>
		private Common.CDsBsDataRight dsDataRight {
			get{
				if(m_dsDataRight == null) {
					m_dsDataRight = new Common.CDsBsDataRight();
					m_dsDataRight.Merge(new Common.CDsBsDataRightRelation());
					m_dsDataRight.Merge(new Common.CDsBsDataRightFilter());
				}
				return m_dsDataRight;
			}
		}
		private Common.CDsBsDataRightRoleColumn dsRoleColumn {
			get{
				if(_dsRoleColumn == null) {
					_dsRoleColumn = new Common.CDsBsDataRightRoleColumn();
				}
				return _dsRoleColumn;
			}
		}
		/// <summary>
		/// The grid's data source. Its RowFilter decides which table's column rows are shown, and
		/// "1&lt;&gt;1" is used to show none.
		/// </summary>
		private DataView dvRoleColumn {
			get{
				if(_dvRoleColumn == null) {
					_dvRoleColumn = dsRoleColumn.InnerTable.DefaultView;
				}
				return _dvRoleColumn;
			}
		}

		private System.Collections.Hashtable htCacheRelation {
			get {
				if(m_htCacheRelation == null) {
					m_htCacheRelation = new System.Collections.Hashtable();
				}
				return m_htCacheRelation;
			}
		}
		private System.Collections.Hashtable htCacheFilter {
			get{
				if(m_htCacheFilter == null) {
					m_htCacheFilter = new System.Collections.Hashtable();
				}
				return m_htCacheFilter;
			}
		}
		/// <summary>
		/// Loads every configurable table from the server on first access and fills
		/// htTableDecription as it goes.
		/// </summary>
		private DataSet dsTable {
			get{
				if(m_dsTable == null) {
					IBizBase biz = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightTable") as IBizBase;
					m_dsTable = biz.Select("");
					foreach(DataRow row in m_dsTable.Tables["bs_data_right_table"].Rows) {
						htTableDecription[row["table_name"].ToString()] = row["table_descript"].ToString();
					}
				}
				return m_dsTable;
			}
		}
		private System.Collections.Hashtable htTableDecription {
			get{
				if(m_htTableDecription == null) {
					m_htTableDecription = new System.Collections.Hashtable();
				}
				return m_htTableDecription;
			}
		}
		private DataSet dsField {
			get{
				if(m_dsField == null) {
					IBizBase biz = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightField") as IBizBase;
					m_dsField = biz.Select("");
				}
				return m_dsField;
			}
		}
		/// <summary>
		/// Built once from dsField, mapping field_id to field_description for condition node
		/// labels.
		/// </summary>
		private System.Collections.Hashtable htFieldDecription {
			get{
				if(m_htFieldDecription == null) {
					m_htFieldDecription = new System.Collections.Hashtable();
					foreach(DataRow row in dsField.Tables["bs_data_right_field"].Rows) {
						m_htFieldDecription[row["field_id"].ToString()] = row["field_description"].ToString();
					}
				}
				return m_htFieldDecription;
			}
		}
		private FrmSelectTable frmTable {
			get{
				if(m_frmTable == null) {
					m_frmTable = new FrmSelectTable();
				}
				return m_frmTable;
			}
		}
		/// <summary>
		/// Created once and reused for every add and edit. It receives GetFieldRow as a callback
		/// and the view of all fields.
		/// </summary>
		private FrmEditFilter frmFilter {
			get{
				if(m_frmFilter == null) {
					m_frmFilter = new FrmEditFilter();
					m_frmFilter.GetFieldRow = new DGetFieldRow(GetFieldRow);
					m_frmFilter.dvField = dsField.Tables["bs_data_right_field"].DefaultView;
				}
				return m_frmFilter;
			}
		}
		private PrivoVik.Permission.Common.IBizSbDataRight bizDataRight {
			get{
				if(m_bizDataRight == null) {
					m_bizDataRight = CApp.CreateObject("PrivoVik.Permission.Server.CBizDataRightOperator") as PrivoVik.Permission.Common.IBizSbDataRight;
				}
				return m_bizDataRight;
			}
		}
		private FrmColumnInfo frmColumnInfo {
			get{
				if(_frmColumnInfo == null) {
					_frmColumnInfo = new FrmColumnInfo();
				}
				return _frmColumnInfo;
			}
		}
		private IBizBase bizRoleColumn {
			get{
				if(m_bizRoleColumn == null) {
					m_bizRoleColumn = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn") as IBizBase;
				}
				return m_bizRoleColumn;
			}
		}

		#endregion

		/// <summary>
		/// Wires the button and tree handlers and the ColumnChanged handler on the role-column
		/// table. It runs once, from the constructor.
		/// </summary>
		private void InitEvent() {
			this.btnAddTable.Click += new System.EventHandler(this.btnAddTable_Click);
			this.trvTable.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvTable_AfterCheck);
			this.trvTable.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvTable_AfterSelect);
			this.trvTable.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvTable_BeforeSelect);
			this.trvFilter.DoubleClick += new System.EventHandler(this.trvFilter_DoubleClick);
			this.btnAddFilterGroup.Click += new System.EventHandler(this.btnAddFilterGroup_Click);
			this.btnAddFilter.Click += new System.EventHandler(this.btnAddFilter_Click);
			this.btnEditFilter.Click += new System.EventHandler(this.btnEditFilter_Click);
			this.btnNotRelation.Click += new System.EventHandler(this.btnNotRelation_Click);
			this.btnChangeRelation.Click += new System.EventHandler(this.btnChangeRelation_Click);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnImportColumn.Click += new System.EventHandler(this.btnImportColumn_Click);
			this.btnDeleteColumn.Click += new System.EventHandler(this.btnDeleteColumn_Click);
			this.dsRoleColumn.InnerTable.ColumnChanged +=new DataColumnChangeEventHandler(dtRoleColumn_ColumnChanged);

			PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdColumn);		
		}
		
		#region //外部可访问的方法
		/// <summary>
		/// 显示控件
		/// </summary>
		/// <param name="roleId"></param>
		/// <param name="systemNO"></param>
		public void ShowControl(string roleId,string systemNO) {
			//必须先CanClose ，否则无法正确获取RoleId,SystemNO
			this.CanClose();
			// SystemNO goes before RoleId because the RoleId setter uses the table list built
			// here.
			this.SystemNO = systemNO;
			this.RoleId = roleId;
			// The trees are rebuilt only when the system or role changed; otherwise the existing
			// nodes stay.
			if(needInitTree) {
				InitTableTree();
				trvFilter.Nodes.Clear();
				needInitTree = false;
			}
			// The column grid shows no rows until a table node is selected.
			dvRoleColumn.RowFilter = "1<>1";
			this.Visible = true;
		}

		/// <summary>
		/// 要求关闭
		/// </summary>
		/// <returns></returns>
		public bool CanClose() {
			// Open grid edits are committed first so HasChanges sees them. Yes saves and No
			// discards both datasets; the method returns true either way.
			this.EndEdit();
			if(dsDataRight.HasChanges() || dsRoleColumn.HasChanges()){
				DialogResult dr = CMsgUtil.ShowQuestion("配置已修改，是否保存?",MessageBoxButtons.YesNo);
				if(dr == DialogResult.Yes) {
					SaveData();
				}else {
					dsDataRight.RejectChanges();
					dsRoleColumn.RejectChanges();
				}
			}
			return true;
		}
		/// <summary>
		/// 配置是否被修改
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged() {
			// Commits the grid's open editor first, so a checkbox still being edited counts as a
			// change.
			this.EndEdit();
			return dsDataRight.HasChanges() || dsRoleColumn.HasChanges() ;
		}
		/// <summary>
		/// 取消编辑
		/// </summary>
		public void CancelEdit() {
			// Discards unsaved changes in both datasets; the trees are not rebuilt here.
			dsDataRight.RejectChanges();
			dsRoleColumn.RejectChanges();
		}

		/// <summary>
		/// 删除某角色配置
		/// </summary>
		/// <param name="role"></param>
		public void DeleteDataRightByRole(string role) {
			// A null or empty role is ignored. Otherwise the deletion goes straight to the server
			// without touching the local datasets.
			if(role == null || role == "") {
				return;
			}
			bizDataRight.DeleteDataRightByRole(role);
		}
		#endregion


		#region
		/// <summary>
		/// Shows the table picker for the current system. If the chosen table already has a
		/// bs_data_right row, the choice is ignored; otherwise a row with all four rights off is
		/// added, and its node is appended and selected.
		/// </summary>
		private void AddTable() {
			frmTable.SystemNO = m_SystemNO;
			if(frmTable.ShowDialog() == DialogResult.OK) {
				if(dsDataRight.Tables["bs_data_right"].Select("table_name='" + frmTable.TableName  + "'").Length > 0) {
					return;
				}

				TreeNode node = CreateTableNode(NewDataRightRow(frmTable.TableName));
				if(node != null) {
					trvTable.Nodes.Add(node);
					trvTable.SelectedNode = node;
				}
			}

		}
		/// <summary>
		/// Builds a node labelled with the table description, or the raw name when none is known,
		/// with the table name as its Tag. It has four children tagged Query, New, Modify and
		/// Delete whose checks mirror the T/F flags; those Tags are what
		/// SetCurrentConditionAndWhereSql and trvTable_AfterCheck switch on and what is stored as
		/// operate_type. A row from any other table gives null.
		/// </summary>
		private TreeNode CreateTableNode(DataRow drwDataRight) {
			if(drwDataRight == null || drwDataRight.Table.TableName != "bs_data_right") {
				return null;
			}
			TreeNode node = new TreeNode();
			if(htTableDecription.Contains(drwDataRight["table_name"].ToString())) {
				node.Text = htTableDecription[drwDataRight["table_name"].ToString()].ToString();
			}else {
				node.Text = drwDataRight["table_name"].ToString();
			}
			node.Tag = drwDataRight["table_name"].ToString();

			TreeNode nodeQuery = new TreeNode();
			nodeQuery.Text = "查询权限";
			nodeQuery.Checked = drwDataRight["can_query"].ToString() == "T";
			nodeQuery.Tag = "Query";
			node.Nodes.Add(nodeQuery);

			TreeNode nodeNew = new TreeNode();
			nodeNew.Text = "新增权限";
			nodeNew.Checked = drwDataRight["can_new"].ToString() == "T";
			nodeNew.Tag = "New";
			node.Nodes.Add(nodeNew);

			TreeNode nodeModify = new TreeNode();
			nodeModify.Text = "修改权限";
			nodeModify.Checked = drwDataRight["can_modify"].ToString() == "T";
			nodeModify.Tag = "Modify";
			node.Nodes.Add(nodeModify);

			TreeNode nodeDelete = new TreeNode();
			nodeDelete.Text = "删除权限";
			nodeDelete.Checked = drwDataRight["can_delete"].ToString() == "T";
			nodeDelete.Tag = "Delete";
			node.Nodes.Add(nodeDelete);

			return node;
		}
		/// <summary>
		/// Adds a bs_data_right row with a new id for the current role. An empty name returns null,
		/// which makes CreateTableNode return null as well.
		/// </summary>
		private DataRow NewDataRightRow(string TableName) {
			if(TableName == null || TableName == "") {
				return null;
			}
			DataRow row = dsDataRight.Tables["bs_data_right"].NewRow();
			row["right_id"] = CUtil.NewId();
			row["table_name"] = TableName;
			row["role_id"] = RoleId;
			row["can_query"] = row["can_new"] = row["can_modify"] = row["can_delete"] = "F";
			dsDataRight.Tables["bs_data_right"].Rows.Add(row);
			return row;
		}
		private void InitTableTree() {
			trvTable.Nodes.Clear();
			
			// With an empty table list it returns early, so no IN filter with an empty list is
			// built.
			if(CurrentSystemTables == "") {
				return;
			}
			DataRow[] drwDataRights = dsDataRight.Tables["bs_data_right"].Select("table_name in (" + CurrentSystemTables + ")");
			foreach(DataRow drw in drwDataRights) {
				TreeNode node = CreateTableNode(drw);
				if(node != null){
					trvTable.Nodes.Add(node);
				}
			}
			trvTable.ExpandAll();
		}
		#endregion

		#region
		/// <summary>
		/// Rebuilds the condition tree for the selected operation node. Both node caches are
		/// cleared because the old nodes are discarded. Only the first root relation (no
		/// parent_relation_id) for this right and operation is shown. A selected table node, having
		/// no parent, shows no tree and leaves CurrentRightId empty.
		/// </summary>
		private void InitFilterTree() {
			htCacheRelation.Clear();
			htCacheFilter.Clear();
			trvFilter.Nodes.Clear();
			
			CurrentRightId = "";
			if(trvTable.SelectedNode == null || trvTable.SelectedNode.Parent == null) {
				return;
			}
			DataRow drwDataRight = GetCurrentDataRightRow();
			if(drwDataRight == null) {
				return;
			}
			CurrentRightId = drwDataRight["right_id"].ToString();

			//获取relation
			DataRow[] drwRelations = dsDataRight.Tables["bs_data_right_relation"].Select("right_id='" + CurrentRightId + "' and operate_type = '" + trvTable.SelectedNode.Tag.ToString() + "' and (parent_relation_id is null or parent_relation_id= '')");
			if(drwRelations.Length < 1) {
				return;
			}
			TreeNode node = CreateRelationNode(drwRelations[0]);
			if(node != null) {
				trvFilter.Nodes.Add(node);
				trvFilter.SelectedNode = node;
			}
			trvFilter.ExpandAll();

		}
		/// <summary>
		/// Finds the bs_data_right row of the selected table, whether the table node or one of its
		/// operation children is selected; null when nothing matches.
		/// </summary>
		private DataRow GetCurrentDataRightRow() {
			if(trvTable.SelectedNode == null) {
				return null;
			}
			string TableName = trvTable.SelectedNode.Parent == null? trvTable.SelectedNode.Tag.ToString() : trvTable.SelectedNode.Parent.Tag.ToString();
			DataRow[] drwDataRights = dsDataRight.Tables["bs_data_right"].Select("table_name='" + TableName + "'");
			if(drwDataRights.Length < 1) {
				return null;
			}
			return drwDataRights[0];
		}
		/// <summary>
		/// Recursively builds a relation node: child relations are added first, then this
		/// relation's filters, so at each level sub-groups come before conditions.
		/// </summary>
		private TreeNode CreateRelationNode(DataRow drw) {
			if(drw == null) {
				return null;
			}
			TreeNode node = new TreeNode();
			InitRelationNode(node,drw);
			//加入子关系
			DataRow[] children = dsDataRight.Tables["bs_data_right_relation"].Select("parent_relation_id='" + drw["relation_id"].ToString() + "'");
			foreach(DataRow child in children) {
				TreeNode childNode = CreateRelationNode(child);
				if(childNode != null) {
					node.Nodes.Add(childNode);
				}
			}
			//加入子条件
			DataRow[] filters = dsDataRight.Tables["bs_data_right_filter"].Select("relation_id='" + drw["relation_id"].ToString() + "'");
			foreach(DataRow filter in filters) {
				TreeNode childNode = new TreeNode();
				InitFilterNode(childNode,filter);
				node.Nodes.Add(childNode);
			}
			return node;
		}
		/// <summary>
		/// Builds the label from and_or (a case-insensitive AND shows the AND text, anything else
		/// the OR text) and from not_operation, then registers the node in htCacheRelation. It is
		/// called again after edits to refresh the label.
		/// </summary>
		private void InitRelationNode(TreeNode node,DataRow drwRelation) {
			if(node == null || drwRelation == null) {
				return;
			}
			node.Text = "条件关系:";
			if(drwRelation["and_or"].ToString().ToUpper() == "AND") {
				node.Text += "并且";
			}else {
				node.Text += "或者";
			}
			if(drwRelation["not_operation"].ToString().ToUpper() == "T") {
				node.Text += "(取反)";
			}
			
			node.Tag = drwRelation["relation_id"].ToString();
			htCacheRelation[node] = drwRelation;
		}
		/// <summary>
		/// The Tag is filter_id. A label is built only when field_id has a description: field,
		/// operator, then null for is/is not, the text wrapped in % for like, or filter_text
		/// otherwise, e.g. Amount with &gt; and 100 gives "Amount &gt; 100". The node is registered
		/// in htCacheFilter in every case.
		/// </summary>
		private void InitFilterNode(TreeNode node,DataRow drwFilter) {
			if(node == null || drwFilter == null) {
				return;
			}
			node.Tag = drwFilter["filter_id"].ToString();
			if(htFieldDecription.Contains(drwFilter["field_id"].ToString())) {
				node.Text = htFieldDecription[drwFilter["field_id"].ToString()].ToString() + " " + drwFilter["sql_operator"].ToString();
				switch (drwFilter["sql_operator"].ToString()) {
					case "is" :
					case "is not" :
						node.Text += " null";
						break;
					case "like" :
						node.Text += " %" + drwFilter["filter_text"].ToString() + "%";
						break;
					default :
						node.Text += " " + drwFilter["filter_text"].ToString();
						break;
				}

				if(drwFilter["not_operator"].ToString().ToUpper() == "T") {
					node.Text += "(取反)";
				}
			}
			htCacheFilter[node] = drwFilter;
		}
		
		/// <summary>
		/// Creates an AND, non-negated relation row for the selected operation. With a condition
		/// node selected, the group becomes a sibling under that node's parent relation; with a
		/// relation selected, it becomes a child; with nothing selected, it becomes a root and
		/// parent_relation_id stays unset. The new node is selected so a following AddFilter goes
		/// into it.
		/// </summary>
		private void AddRelation() {
			if(CurrentRightId == null || CurrentRightId == "" || trvTable.SelectedNode.Parent == null) {
				return;
			}
			DataRow drwRelation = dsDataRight.Tables["bs_data_right_relation"].NewRow();
			drwRelation["relation_id"] = CUtil.NewId();
			drwRelation["right_id"] = CurrentRightId;
			drwRelation["operate_type"] = trvTable.SelectedNode.Tag.ToString();
			drwRelation["and_or"] = "And"; 
			drwRelation["not_operation"] = "F";
			dsDataRight.Tables["bs_data_right_relation"].Rows.Add(drwRelation);

			TreeNode node = new TreeNode();
			InitRelationNode(node,drwRelation);
			if(trvFilter.SelectedNode != null) {
				if(htCacheFilter.Contains(trvFilter.SelectedNode)) {
					trvFilter.SelectedNode.Parent.Nodes.Add(node);
					drwRelation["parent_relation_id"] = trvFilter.SelectedNode.Parent.Tag.ToString();
				}else {
					trvFilter.SelectedNode.Nodes.Add(node);
					drwRelation["parent_relation_id"] = trvFilter.SelectedNode.Tag.ToString();
				}
			}else {
				trvFilter.Nodes.Add(node);
			}
			trvFilter.SelectedNode = node;
		}
		/// <summary>
		/// An empty tree first gets a root relation so the condition has a group. The new row has
		/// operator = and not-flag F, and is added to the table only after the dialog returns OK,
		/// so cancelling leaves no row. Its relation and tree position follow the same selection
		/// rule as AddRelation.
		/// </summary>
		private void AddFilter() {
			if(CurrentRightId == null || CurrentRightId == "") {
				return;
			}
			if(trvFilter.Nodes.Count < 1) {
				AddRelation();
			}
			DataRow drwFilter = dsDataRight.Tables["bs_data_right_filter"].NewRow();
			drwFilter["filter_id"] = CUtil.NewId();
			drwFilter["sql_operator"] = "=";
			drwFilter["not_operator"] = "F";
			if(trvTable.SelectedNode != null) {
				frmFilter.TableName = trvTable.SelectedNode.Parent == null? trvTable.SelectedNode.Tag.ToString() : trvTable.SelectedNode.Parent.Tag.ToString();
			}
			if(frmFilter.ShowForm(drwFilter) == DialogResult.OK) {
				if(htCacheFilter.Contains(trvFilter.SelectedNode)) {
					drwFilter["relation_id"] = trvFilter.SelectedNode.Parent.Tag.ToString();
				}else {
					drwFilter["relation_id"] = trvFilter.SelectedNode.Tag.ToString();
				}
				dsDataRight.Tables["bs_data_right_filter"].Rows.Add(drwFilter);

				TreeNode node = new TreeNode();
				InitFilterNode(node,drwFilter);
				if(htCacheFilter.Contains(trvFilter.SelectedNode)) {
					trvFilter.SelectedNode.Parent.Nodes.Add(node);
				}else {
					trvFilter.SelectedNode.Nodes.Add(node);
				}
				trvFilter.SelectedNode = node;
			}
		}
		/// <summary>
		/// Acts only on a selected condition node. The dialog edits the cached row in place, and OK
		/// relabels the node from it.
		/// </summary>
		private void EditFilter() {
			if(CurrentRightId == null || CurrentRightId == "") {
				return;
			}
			if(trvFilter.SelectedNode == null) {
				return;
			}
			if(!htCacheFilter.Contains(trvFilter.SelectedNode)) {
				return;
			}
			if(trvTable.SelectedNode != null) {
				frmFilter.TableName = trvTable.SelectedNode.Parent == null? trvTable.SelectedNode.Tag.ToString() : trvTable.SelectedNode.Parent.Tag.ToString();
			}
			if(frmFilter.ShowForm(htCacheFilter[trvFilter.SelectedNode] as DataRow) == DialogResult.OK) {
				InitFilterNode(trvFilter.SelectedNode,htCacheFilter[trvFilter.SelectedNode] as DataRow);
			}
		}

		/// <summary>
		/// Looks up a field row by field_id in dsField. It is used here and passed to the filter
		/// form as its callback; an empty id or no match gives null.
		/// </summary>
		private DataRow GetFieldRow(string fieldId) {
			if(fieldId == null || fieldId == "") {
				return null;
			}
			DataRow[] rows = dsField.Tables["bs_data_right_field"].Select("field_id='" + fieldId + "'");
			if(rows.Length < 1) {
				return null;
			}
			return rows[0];
		}
		/// <summary>
		/// Toggles negation, not_operator on a condition row or not_operation on a relation row,
		/// turning F into T and anything else into F, then relabels the node.
		/// </summary>
		private void SetNotOperator() {
			if(trvFilter.SelectedNode == null) {
				return;
			}
			if(htCacheFilter.Contains(trvFilter.SelectedNode)) {
				DataRow drw = htCacheFilter[trvFilter.SelectedNode] as DataRow;
				if(drw == null) {
					return;
				}
				drw["not_operator"] = drw["not_operator"].ToString().ToUpper() == "F" ? "T" : "F";
				drw.EndEdit();
				InitFilterNode(trvFilter.SelectedNode,drw);
				return;
			}
			if(htCacheRelation.Contains(trvFilter.SelectedNode)) {
				DataRow drw = htCacheRelation[trvFilter.SelectedNode] as DataRow;
				if(drw == null) {
					return;
				}
				drw["not_operation"] = drw["not_operation"].ToString().ToUpper() == "F" ? "T" : "F";
				drw.EndEdit();
				InitRelationNode(trvFilter.SelectedNode,drw);
				return;
			}
		}
		/// <summary>
		/// Flips AND/OR of the selected relation, or of the parent relation when a condition is
		/// selected; any value other than AND becomes and. Stored values are lower case while new
		/// rows use And, which the case-insensitive comparisons treat alike.
		/// </summary>
		private void ChangeSqlOperate() {
			if(trvFilter.SelectedNode == null) {
				return;
			}
			if(htCacheRelation.Contains(trvFilter.SelectedNode)) {
				DataRow drw = htCacheRelation[trvFilter.SelectedNode] as DataRow;
				if(drw == null) {
					return;
				}
				drw["and_or"] = drw["and_or"].ToString().ToUpper() == "AND" ? "or" : "and";
				drw.EndEdit();
				InitRelationNode(trvFilter.SelectedNode,drw);
				return;
			}
			if(trvFilter.SelectedNode.Parent != null && htCacheRelation.Contains(trvFilter.SelectedNode.Parent)){
				DataRow drw = htCacheRelation[trvFilter.SelectedNode.Parent] as DataRow;
				if(drw == null) {
					return;
				}
				drw["and_or"] = drw["and_or"].ToString().ToUpper() == "AND" ? "or" : "and";
				drw.EndEdit();
				InitRelationNode(trvFilter.SelectedNode.Parent,drw);
				return;
			}
		}

		/// <summary>
		/// For a relation, the children are copied to an array first so that removing nodes does
		/// not alter the collection being looped over. Each child is deleted recursively before the
		/// relation's own row. Deleted rows stay in their tables marked Deleted until SaveData
		/// sends them.
		/// </summary>
		private void DeleteFilter(TreeNode node) {
			if(node == null) {
				return;
			}
			if(htCacheRelation.Contains(node)) {
				TreeNode[] children = new TreeNode[node.Nodes.Count];
				node.Nodes.CopyTo(children,0);
				foreach(TreeNode child in children) {
					DeleteFilter(child);
				}
				DataRow drw = htCacheRelation[node] as DataRow;
				if(drw == null) {
					return;
				}
				drw.Delete();
				htCacheRelation.Remove(node);
				node.Remove();
				return;
			}
			if(htCacheFilter.Contains(node)) {
				DataRow drw = htCacheFilter[node] as DataRow;
				if(drw == null) {
					return;
				}
				drw.Delete();
				htCacheFilter.Remove(node);
				node.Remove();
				return;
			}
		}

		#endregion
		#region
		/// <summary>
		/// 保存数据
		/// </summary>
		public void SaveData() {
			// The current condition tree is written into its row before changes are checked, so
			// editing only conditions still counts. Each dataset sends just its changes.
			// AcceptChanges runs only if both updates succeed; on an exception the changes stay
			// pending and the error is shown under the id from BeginException.
			SetCurrentConditionAndWhereSql();
			
			if((!dsDataRight.HasChanges())&& !dsRoleColumn.HasChanges()) {
				return;
			}
			int exceptionId = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
			
			try {
				if(dsDataRight.HasChanges()) {
					bizDataRight.Update(dsDataRight.GetChanges());
				}
				
				if(dsRoleColumn.HasChanges()) {
					bizRoleColumn.Update(dsRoleColumn.GetChanges());
				}

				dsDataRight.AcceptChanges();
				dsRoleColumn.AcceptChanges();
				PrivoVik.Client.Common.Client.CExceptionUtil.EndException(exceptionId);
			}catch(Exception exc) {
				PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(exceptionId,exc);
			}
		}
		/// <summary>
		/// Writes the selected operation's condition tree into two columns of its bs_data_right
		/// row: XML criteria and a SQL-style WHERE text. An empty tree stores DBNull in both. It
		/// runs from BeforeSelect, so the tree is kept before it is rebuilt, and from SaveData.
		/// </summary>
		private void SetCurrentConditionAndWhereSql() {
			if(trvTable.SelectedNode == null || trvTable.SelectedNode.Parent == null) {
				return;
			}
			DataRow[] rows = dsDataRight.Tables["bs_data_right"].Select("table_name='" + trvTable.SelectedNode.Parent.Tag.ToString() + "'");
			if(rows.Length < 1) {
				return;
			}
			string sbCondition = "";
			string sbWhere = "";
			if(trvFilter.Nodes.Count > 0){
				CXmlFilterGroup filterGroup;
				GetConditionAndWhereSql(trvFilter.Nodes[0],out filterGroup,out sbWhere);
				CXmlCriteria criteria = new CXmlCriteria(trvTable.SelectedNode.Parent.Tag.ToString());
				criteria.Filters.FilterGroups.Add(filterGroup);
				sbCondition = criteria.GetXml();
			}
			string conditionName = "";
			string whereSqlName = "";
			// The operation Tag picks the column pair, e.g. Modify writes modify_condition and
			// modify_where_condition.
			switch(trvTable.SelectedNode.Tag.ToString()) {
				case "Query" :
					conditionName = "query_condition";
					whereSqlName = "query_where_condition";
					break;
				case "New" :
					conditionName = "new_condition";
					whereSqlName = "new_where_condition";
					break;
				case "Modify" :
					conditionName = "modify_condition";
					whereSqlName = "modify_where_condition";
					break;
				case "Delete" :
					conditionName = "delete_condition";
					whereSqlName = "delete_where_condition";
					break;
			}

			if(conditionName != "") {
				if(sbCondition == "") {
					rows[0][conditionName] = DBNull.Value;
				}else {
					rows[0][conditionName] = sbCondition;
				}
				if(sbWhere == "") {
					rows[0][whereSqlName] = DBNull.Value;
				}else {
					rows[0][whereSqlName] = sbWhere;
				}
			}
			rows[0].EndEdit();
		}
		/// <summary>
		/// Wraps a value as a Unicode SQL literal and doubles single quotes, so O'Neil becomes
		/// N'O''Neil'.
		/// </summary>
		private static string ToSqlString(string value) {
			return "N'" + value.Replace("'", "''") + "'";
		}
		/// <summary>
		/// Recursively turns one relation node into a filter group and a parenthesized SQL string
		/// joined by its and/or. Child groups that yield nothing are skipped, as are conditions
		/// whose field is missing or has no field_name. A condition's negation is folded into its
		/// operator (&gt; with not becomes &lt;=), while the relation's own negation only sets the
		/// group's Not flag. An AND group of text conditions a = 1 and b &gt; 2 gives "(a =N'1' and
		/// b &gt;N'2')".
		/// </summary>
		private void GetConditionAndWhereSql(TreeNode node,out CXmlFilterGroup filterGroup,out string sql) {
			filterGroup = new CXmlFilterGroup();
			sql = "";
			if(node == null || !htCacheRelation.Contains(node)) {
				return;
			}
			DataRow drw = htCacheRelation[node] as DataRow;
			if(drw == null) {
				return;
			}

			bool And = drw["and_or"].ToString().ToUpper() == "AND"? true : false;
			bool Not =  drw["not_operation"].ToString().ToUpper() == "T";
			string sqlLink = And == true ? " and " : " or ";
			foreach(TreeNode child in node.Nodes) {
				if(htCacheRelation.Contains(child)) {
					CXmlFilterGroup childFilterGroup;
					string childSql;
					GetConditionAndWhereSql(child,out childFilterGroup,out childSql);
					if(childFilterGroup.FilterGroups.Count > 0 || childFilterGroup.Filters.Count > 0) {
						filterGroup.FilterGroups.Add(childFilterGroup);
						// The first part opens the parenthesis and later parts are preceded by the
						// link, so the closing parenthesis at the end balances it.
						sql =  sql + (sql == ""? "(" : sqlLink) + childSql;
					}
					continue;
				}
				if(htCacheFilter.Contains(child)) {
					DataRow drwFilter = htCacheFilter[child] as DataRow;
					if(drwFilter != null) {
						DataRow drwField = GetFieldRow(drwFilter["field_id"].ToString());
						if(drwField != null) {
							string fieldName = drwField["field_name"].ToString();
							if(fieldName != null && fieldName != string.Empty) {
								string strFilterValue = "";
								string wherestrFilterValue = "";
								string sqlOperate = "";
								string operate = drwFilter["sql_operator"].ToString();
								bool not = drwFilter["not_operator"].ToString().ToUpper() == "T";
								// Boolean fields test only against T: when not_operator equals
								// filter_value (both T or both F) the test is <>'T', otherwise
								// ='T'.
								if(drwField["data_type"].ToString() == "boolean") {
									if(drwFilter["not_operator"].ToString() == drwFilter["filter_value"].ToString()) {
										strFilterValue = "<>'T'";
										wherestrFilterValue = "<>T";
									}else {
										strFilterValue = "='T'";
										wherestrFilterValue = "=T";
									}
								}else if (drwField["data_type"].ToString() == "numeric") {
									if(operate == "!=") {
										sqlOperate = not? "=" : "<>";
									}else if(operate == ">") {
										sqlOperate = not? "<=" : ">";
									}else if(operate == "<=") {
										sqlOperate = not? ">" : "<=";
									}else if(operate == "<") {
										sqlOperate = not? ">=" : "<";
									}else if(operate == ">=") {
										sqlOperate = not? "<" : ">=";
									}else if(operate == "is") {
										sqlOperate = not? "is not" : "is";
										drwFilter["filter_value"]=" null";
									}else if(operate == "is not") {
										sqlOperate = not? "is" : "is not";
										drwFilter["filter_value"]=" null";
									}else {
										sqlOperate = not? "<>" : "=";
									}
									wherestrFilterValue = strFilterValue = sqlOperate + drwFilter["filter_value"].ToString();
								
								}else {
									if(operate == "!=") {
										strFilterValue = (not? "=" : "<>") + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = (not? "=" : "<>") + drwFilter["filter_value"].ToString();
									}else if(operate == ">") {
										strFilterValue = (not? "<=" : ">") + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = (not? "<=" : ">") + drwFilter["filter_value"].ToString();
									}else if(operate == "<=") {
										strFilterValue = (not? ">" : "<=") + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = (not? ">" : "<=") + drwFilter["filter_value"].ToString();
									}else if(operate == "<") {
										strFilterValue = (not? ">=" : "<") + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = (not? ">=" : "<") + drwFilter["filter_value"].ToString();
									}else if(operate == ">=") {
										strFilterValue = (not? "<" : ">=") + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = (not? "<" : ">=") + drwFilter["filter_value"].ToString();
									}else if(operate == "=") {
										strFilterValue = (not? "<>" : "=") + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = (not? "<>" : "=") + drwFilter["filter_value"].ToString();
									}else if(operate == "is") {
										wherestrFilterValue = strFilterValue = " " + (not? "is not" : "is") + " null";
									}else if(operate == "is not") {
										wherestrFilterValue = strFilterValue = " " + (not? "is" : "is not") + " null";
									}else if(operate == "in") {
										strFilterValue = "=" + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = drwFilter["filter_value"].ToString();
									}else if(operate == "like") {
										strFilterValue = " LIKE " + ToSqlString("%" +  drwFilter["filter_value"].ToString() + "%");
										wherestrFilterValue = "?%" + drwFilter["filter_value"].ToString() + "%";
									}else {
										strFilterValue = operate + ToSqlString(drwFilter["filter_value"].ToString());
										wherestrFilterValue = operate + drwFilter["filter_value"].ToString();
									}
								}
								if(strFilterValue != string.Empty) {
									CXmlFilter filter = new CXmlFilter();
									filter.Name = fieldName;
									// The XML filter carries the unquoted form of the value, while
									// the SQL text uses the quoted one.
									filter.Value = wherestrFilterValue;
									filterGroup.Filters.Add(filter);
									sql = sql + (sql == ""? "(" : sqlLink)  + fieldName + " " + strFilterValue;
								}
							}
						}
					}
				}
			}
			filterGroup.And = And;
			filterGroup.Not = Not;
			// The parenthesis is closed only when something was written, so an empty group returns
			// an empty string.
			sql = sql + (sql == "" ? "" : ")");
		}
		#endregion

		#region
		/// <summary>
		/// Needs a selected table. For each chosen column, an existing row is kept, a deleted one
		/// is restored with RejectChanges, and a missing one is added with view and update on and
		/// required off. Deleted rows are included in the Select so that a deleted column is
		/// restored rather than duplicated.
		/// </summary>
		private void ImportColumnInfo() {
			if(currentTableName == null || currentTableName == "") {
				return;
			}
			if(frmColumnInfo.ShowDialog() == DialogResult.OK) {
				string filter = "table_name='" + frmColumnInfo.TableName + "' and column_name='";
				for(int i=0;i<frmColumnInfo.drwsColumn.Length;i++) {
					DataRow[] rows = dsRoleColumn.InnerTable.Select(filter + frmColumnInfo.drwsColumn[i]["column_name"].ToString() + "'", "", DataViewRowState.CurrentRows | DataViewRowState.Deleted);
					if(rows.Length > 0) {
						if(rows[0].RowState == DataRowState.Deleted) {
							rows[0].RejectChanges();
						}
					}else {
						DataRow drw = dsRoleColumn.InnerTable.NewRow();
						drw["role_column_id"] = CUtil.NewId();
						drw["role_id"] = RoleId;
						drw["column_name"] = frmColumnInfo.drwsColumn[i]["column_name"];
						drw["table_name"] = currentTableName;
						drw["can_view"] = "T";
						drw["can_update"] = "T";
						drw["must_input"] = "F";
						drw.EndEdit();
						dsRoleColumn.InnerTable.Rows.Add(drw);
					}
				}
			}
		}
		private void DeleteColumn() {
			// A negative handle means no data row is focused, so nothing is deleted.
			if(grvColumn.FocusedRowHandle < 0) {
				return;
			}
			grvColumn.GetDataRow(grvColumn.FocusedRowHandle).Delete();
		}
		/// <summary>
		/// Posts the open cell editor and ends the focused row's edit so pending grid input reaches
		/// the dataset before HasChanges or a save.
		/// </summary>
		private void EndEdit() {
			this.grvColumn.PostEditor();
			if(grvColumn.FocusedRowHandle < 0) {
				return;
			}
			grvColumn.GetDataRow(grvColumn.FocusedRowHandle).EndEdit();
		}
		#endregion
		
		#region 私有事件
		private void btnAddTable_Click(object sender, System.EventArgs e) {
			AddTable();
		}

		/// <summary>
		/// Checking a table node copies its check to the four operation nodes, and each change
		/// raises this handler again for that child, which writes its flag. A checked operation
		/// node stores T or F in the matching can_ column of its table's row, unless that row is
		/// deleted.
		/// </summary>
		private void trvTable_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			//同步节点
			if(e.Node.Nodes.Count > 0) {
				foreach(TreeNode node in e.Node.Nodes) {
					if(node.Checked != e.Node.Checked) {
						node.Checked = e.Node.Checked;
					}
				}
				return;
			}
			DataRow[] drws = dsDataRight.Tables["bs_data_right"].Select("table_name='" + e.Node.Parent.Tag.ToString() + "'");
			if(drws.Length > 0) {
				if(drws[0].RowState == DataRowState.Deleted) {
					return;
				}
				switch(e.Node.Tag.ToString()) {
					case "Query":{
						drws[0]["can_query"] = e.Node.Checked? "T" : "F";
						break;
					}
					case "New":{
						drws[0]["can_new"] = e.Node.Checked ? "T" : "F";
						break;
					}
					case "Modify":{
						drws[0]["can_modify"] = e.Node.Checked ? "T" : "F";
						break;
					}
					case "Delete":{
						drws[0]["can_delete"] = e.Node.Checked? "T" : "F";
						break;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the condition tree for the new selection, then limits the column grid to the
		/// selected table, or to no rows when nothing is selected, and tells the column-info form
		/// which table to list.
		/// </summary>
		private void trvTable_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			this.InitFilterTree();
			if(trvTable.SelectedNode == null ) {
				dvRoleColumn.RowFilter = "1<>1";
				return;
			}
			if(trvTable.SelectedNode.Parent == null) {
				currentTableName = trvTable.SelectedNode.Tag.ToString();
			}else {
				currentTableName = trvTable.SelectedNode.Parent.Tag.ToString();
			}
			frmColumnInfo.TableName = currentTableName;
			dvRoleColumn.RowFilter = "table_name='" + currentTableName + "'";
		}

		private void btnAddFilterGroup_Click(object sender, System.EventArgs e) {
			this.AddRelation();
		}

		private void btnAddFilter_Click(object sender, System.EventArgs e) {
			this.AddFilter();
		}

		private void btnNotRelation_Click(object sender, System.EventArgs e) {
			this.SetNotOperator();
		}

		private void btnChangeRelation_Click(object sender, System.EventArgs e) {
			this.ChangeSqlOperate();
		}

		private void btnSave_Click(object sender, System.EventArgs e) {
			SaveData();
		}

		private void btnDelete_Click(object sender, System.EventArgs e) {
			DeleteFilter(trvFilter.SelectedNode);
		}

		/// <summary>
		/// Runs while SelectedNode is still the old node, so the old condition tree is written to
		/// its row before InitFilterTree discards it.
		/// </summary>
		private void trvTable_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
			SetCurrentConditionAndWhereSql();
		}

		/// <summary>
		/// Double-clicking a condition opens it for editing; on a relation it toggles expand and
		/// collapse.
		/// </summary>
		private void trvFilter_DoubleClick(object sender, System.EventArgs e) {
			if(trvFilter.SelectedNode == null) {
				return;
			}
			if(htCacheFilter.Contains(trvFilter.SelectedNode)) {
				EditFilter();
				return;
			}
			if(trvFilter.SelectedNode.IsExpanded) {
				trvFilter.SelectedNode.Collapse();
			}else {
				trvFilter.SelectedNode.Expand();
			}
		}

		private void btnEditFilter_Click(object sender, System.EventArgs e) {
			EditFilter();
		}

		private void btnImportColumn_Click(object sender, System.EventArgs e) {
			ImportColumnInfo();
		}

		private void btnDeleteColumn_Click(object sender, System.EventArgs e) {
			DeleteColumn();
		}
		/// <summary>
		/// Keeps the three flags consistent. Turning view off clears update and required; turning
		/// update on sets view, and turning it off clears required; turning required on sets view
		/// and update. The guard is cleared during its own writes so they do not re-enter this
		/// handler.
		/// </summary>
		private void dtRoleColumn_ColumnChanged(object sender, DataColumnChangeEventArgs e) {
			if(!dtRoleColumn_ColumnChangedEnable) {
				return;
			}
			dtRoleColumn_ColumnChangedEnable = false;
			switch(e.Column.ColumnName) {
				case "can_view" : {
					if(e.ProposedValue.ToString() == "F") {
						e.Row["can_update"] = "F";
						e.Row["must_input"] = "F";
					}
					break;
				}
				case "can_update" : {
					if(e.ProposedValue.ToString() == "T") {
						e.Row["can_view"] = "T";
					}else if(e.ProposedValue.ToString() == "F") {
						e.Row["must_input"] = "F";
					}
					break;
				}
				case "must_input" : {
					if(e.ProposedValue.ToString() == "T") {
						e.Row["can_view"] = "T";
						e.Row["can_update"] = "T";
					} 
					break;
				}
			}
			// Ends the row edit and refreshes the grid so the dependent checkboxes show their new
			// values.
			e.Row.EndEdit();
			this.grvColumn.RefreshData();
			dtRoleColumn_ColumnChangedEnable = true;
		}
		#endregion
		/// <summary>
		/// Releases the designer components container when disposing is true, then defers to the
		/// base control.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Lays out the table tree, the add-table button and the condition tree with its six
		/// buttons on the left, the column grid with import and delete on the right, and the save
		/// button across the top. The check editor maps checked to T and unchecked to F, the values
		/// the ColumnChanged handler compares against.
		/// </summary>
		private void InitializeComponent() {
            this.grbDataRight = new System.Windows.Forms.GroupBox();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trvFilter = new System.Windows.Forms.TreeView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnEditFilter = new System.Windows.Forms.Button();
            this.btnNotRelation = new System.Windows.Forms.Button();
            this.btnChangeRelation = new System.Windows.Forms.Button();
            this.btnAddFilter = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddFilterGroup = new System.Windows.Forms.Button();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnAddTable = new System.Windows.Forms.Button();
            this.trvTable = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdColumn = new DevExpress.XtraGrid.GridControl();
            this.grvColumn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCanView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCanUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMustInput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDeleteColumn = new System.Windows.Forms.Button();
            this.btnImportColumn = new System.Windows.Forms.Button();
            this.pnlSave = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.grbDataRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDataRight
            // 
            this.grbDataRight.Controls.Add(this.splitterControl2);
            this.grbDataRight.Controls.Add(this.panel1);
            this.grbDataRight.Controls.Add(this.panel2);
            this.grbDataRight.Controls.Add(this.pnlSave);
            this.grbDataRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDataRight.Location = new System.Drawing.Point(0, 0);
            this.grbDataRight.Name = "grbDataRight";
            this.grbDataRight.Size = new System.Drawing.Size(606, 496);
            this.grbDataRight.TabIndex = 0;
            this.grbDataRight.TabStop = false;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl2.Location = new System.Drawing.Point(349, 49);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(6, 444);
            this.splitterControl2.TabIndex = 6;
            this.splitterControl2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.trvFilter);
            this.panel1.Controls.Add(this.pnlBottom);
            this.panel1.Controls.Add(this.pnlMiddle);
            this.panel1.Controls.Add(this.trvTable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(352, 444);
            this.panel1.TabIndex = 1;
            // 
            // trvFilter
            // 
            this.trvFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFilter.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trvFilter.Location = new System.Drawing.Point(0, 255);
            this.trvFilter.Name = "trvFilter";
            this.trvFilter.Size = new System.Drawing.Size(352, 129);
            this.trvFilter.TabIndex = 5;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnEditFilter);
            this.pnlBottom.Controls.Add(this.btnNotRelation);
            this.pnlBottom.Controls.Add(this.btnChangeRelation);
            this.pnlBottom.Controls.Add(this.btnAddFilter);
            this.pnlBottom.Controls.Add(this.btnDelete);
            this.pnlBottom.Controls.Add(this.btnAddFilterGroup);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 384);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(352, 60);
            this.pnlBottom.TabIndex = 6;
            // 
            // btnEditFilter
            // 
            this.btnEditFilter.Location = new System.Drawing.Point(176, 6);
            this.btnEditFilter.Name = "btnEditFilter";
            this.btnEditFilter.Size = new System.Drawing.Size(75, 23);
            this.btnEditFilter.TabIndex = 2;
            this.btnEditFilter.Text = "编辑条件";
            this.btnEditFilter.UseVisualStyleBackColor = true;
            // 
            // btnNotRelation
            // 
            this.btnNotRelation.Location = new System.Drawing.Point(95, 31);
            this.btnNotRelation.Name = "btnNotRelation";
            this.btnNotRelation.Size = new System.Drawing.Size(75, 23);
            this.btnNotRelation.TabIndex = 4;
            this.btnNotRelation.Tag = "btnNotRelation";
            this.btnNotRelation.Text = "取反";
            this.btnNotRelation.UseVisualStyleBackColor = true;
            // 
            // btnChangeRelation
            // 
            this.btnChangeRelation.Location = new System.Drawing.Point(13, 31);
            this.btnChangeRelation.Name = "btnChangeRelation";
            this.btnChangeRelation.Size = new System.Drawing.Size(75, 23);
            this.btnChangeRelation.TabIndex = 3;
            this.btnChangeRelation.Tag = "btnChangeRelation";
            this.btnChangeRelation.Text = "关系变更";
            this.btnChangeRelation.UseVisualStyleBackColor = true;
            // 
            // btnAddFilter
            // 
            this.btnAddFilter.Location = new System.Drawing.Point(94, 6);
            this.btnAddFilter.Name = "btnAddFilter";
            this.btnAddFilter.Size = new System.Drawing.Size(75, 23);
            this.btnAddFilter.TabIndex = 1;
            this.btnAddFilter.Tag = "btnAddFilter";
            this.btnAddFilter.Text = "添加条件";
            this.btnAddFilter.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(176, 31);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnAddFilterGroup
            // 
            this.btnAddFilterGroup.Location = new System.Drawing.Point(12, 5);
            this.btnAddFilterGroup.Name = "btnAddFilterGroup";
            this.btnAddFilterGroup.Size = new System.Drawing.Size(75, 23);
            this.btnAddFilterGroup.TabIndex = 0;
            this.btnAddFilterGroup.Text = "添加关系";
            this.btnAddFilterGroup.UseVisualStyleBackColor = true;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.btnAddTable);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 221);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(352, 34);
            this.pnlMiddle.TabIndex = 4;
            // 
            // btnAddTable
            // 
            this.btnAddTable.Location = new System.Drawing.Point(12, 5);
            this.btnAddTable.Name = "btnAddTable";
            this.btnAddTable.Size = new System.Drawing.Size(75, 23);
            this.btnAddTable.TabIndex = 0;
            this.btnAddTable.Tag = "btnAddTable";
            this.btnAddTable.Text = "添加配置项";
            this.btnAddTable.UseVisualStyleBackColor = true;
            // 
            // trvTable
            // 
            this.trvTable.CheckBoxes = true;
            this.trvTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.trvTable.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trvTable.Location = new System.Drawing.Point(0, 0);
            this.trvTable.Name = "trvTable";
            this.trvTable.Size = new System.Drawing.Size(352, 221);
            this.trvTable.TabIndex = 3;
            this.trvTable.Tag = "trvTable";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdColumn);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(355, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(248, 444);
            this.panel2.TabIndex = 3;
            // 
            // grdColumn
            // 
            this.grdColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdColumn.EmbeddedNavigator.Name = "";
            this.grdColumn.FormsUseDefaultLookAndFeel = false;
            this.grdColumn.Location = new System.Drawing.Point(0, 0);
            this.grdColumn.MainView = this.grvColumn;
            this.grdColumn.Name = "grdColumn";
            this.grdColumn.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1});
            this.grdColumn.Size = new System.Drawing.Size(248, 415);
            this.grdColumn.TabIndex = 2;
            this.grdColumn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvColumn});
            // 
            // grvColumn
            // 
            this.grvColumn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColumn,
            this.colCanView,
            this.colCanUpdate,
            this.colMustInput});
            this.grvColumn.GridControl = this.grdColumn;
            this.grvColumn.Name = "grvColumn";
            this.grvColumn.OptionsView.ShowGroupPanel = false;
            // 
            // colColumn
            // 
            this.colColumn.Caption = "字段";
            this.colColumn.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColumn.FieldName = "column_name";
            this.colColumn.Name = "colColumn";
            this.colColumn.OptionsFilter.AllowFilter = false;
            this.colColumn.Visible = true;
            this.colColumn.VisibleIndex = 0;
            this.colColumn.Width = 73;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("column_name", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("column_desc", "字段名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "column_desc";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "column_name";
            // 
            // colCanView
            // 
            this.colCanView.Caption = "可查看";
            this.colCanView.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCanView.FieldName = "can_view";
            this.colCanView.Name = "colCanView";
            this.colCanView.OptionsFilter.AllowFilter = false;
            this.colCanView.Visible = true;
            this.colCanView.VisibleIndex = 1;
            this.colCanView.Width = 47;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colCanUpdate
            // 
            this.colCanUpdate.Caption = "可修改";
            this.colCanUpdate.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCanUpdate.FieldName = "can_update";
            this.colCanUpdate.Name = "colCanUpdate";
            this.colCanUpdate.OptionsFilter.AllowFilter = false;
            this.colCanUpdate.Visible = true;
            this.colCanUpdate.VisibleIndex = 2;
            this.colCanUpdate.Width = 48;
            // 
            // colMustInput
            // 
            this.colMustInput.Caption = "必输";
            this.colMustInput.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colMustInput.FieldName = "must_input";
            this.colMustInput.Name = "colMustInput";
            this.colMustInput.OptionsFilter.AllowFilter = false;
            this.colMustInput.Visible = true;
            this.colMustInput.VisibleIndex = 3;
            this.colMustInput.Width = 39;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnDeleteColumn);
            this.panel3.Controls.Add(this.btnImportColumn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 415);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(248, 29);
            this.panel3.TabIndex = 3;
            // 
            // btnDeleteColumn
            // 
            this.btnDeleteColumn.Location = new System.Drawing.Point(129, 3);
            this.btnDeleteColumn.Name = "btnDeleteColumn";
            this.btnDeleteColumn.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteColumn.TabIndex = 1;
            this.btnDeleteColumn.Text = "删除";
            this.btnDeleteColumn.UseVisualStyleBackColor = true;
            // 
            // btnImportColumn
            // 
            this.btnImportColumn.Location = new System.Drawing.Point(27, 3);
            this.btnImportColumn.Name = "btnImportColumn";
            this.btnImportColumn.Size = new System.Drawing.Size(75, 23);
            this.btnImportColumn.TabIndex = 0;
            this.btnImportColumn.Text = "导入";
            this.btnImportColumn.UseVisualStyleBackColor = true;
            // 
            // pnlSave
            // 
            this.pnlSave.Controls.Add(this.btnSave);
            this.pnlSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSave.Location = new System.Drawing.Point(3, 17);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(600, 32);
            this.pnlSave.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(9, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // CtlDataRightConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grbDataRight);
            this.Name = "CtlDataRightConfig";
            this.Size = new System.Drawing.Size(606, 496);
            this.grbDataRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlSave.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		#endregion
	}
}
