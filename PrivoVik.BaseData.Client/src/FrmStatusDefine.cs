/*
 * Edits status definitions held in one merged DataSet of three tables: bs_status_type rows become
 * tree nodes, bs_status_item rows fill the upper grid filtered by the selected node's type_id, and
 * bs_status_value rows fill the lower grid filtered by the focused item's item_id. Data comes from
 * a server operator created by name, and every add, edit and delete stays a local DataSet change
 * until Save sends GetChanges to that operator and accepts them. Selecting a node or moving the
 * item focus calls SetViewRowFiler to re-filter both views. Refresh, Cancel and Close keep the
 * same DataSet instance (Clear or RejectChanges rather than replacement), so the grid bindings and
 * the ColumnChanged handler on the item table stay attached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using System.Data;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Client.Controls;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// 状态定义
	/// </summary>
	public partial class FrmStatusDefine : frmBase
	{
		/// <summary>
		/// 用来保存状态描述数据集
		/// </summary>
		private CDsBsStatusType m_dsStatus = null;
		/// <summary>
		/// 状态描述数据操作者
		/// </summary>
		private IBizStatusOperator m_bizStatus = null;
		/// <summary>
		/// 新增、编辑类节点窗体对象
		/// </summary>
		private FrmTypeEdit m_frmTypeEdit = null;

		public FrmStatusDefine()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 状态描述数据集
		/// </summary>
		private CDsBsStatusType dsStatus
		{
			get
			{
				// The DataSet is built once, and the item and value table schemas are merged into
				// it, so HasChanges, GetChanges and RejectChanges cover all three tables together.
				if (m_dsStatus == null)
				{
					m_dsStatus = new CDsBsStatusType();
					m_dsStatus.Merge(new CDsBsStatusItem());
					m_dsStatus.Merge(new CDsBsStatusValue());
				}
				return m_dsStatus;
			}
		}
		/// <summary>
		/// 状态描述数据操作者对象
		/// </summary>
		private IBizStatusOperator bizStatus
		{
			get
			{
				if (m_bizStatus == null)
				{
					// Created on first use and reused for every later query and save.
					m_bizStatus = (IBizStatusOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizStatusOperator");
				}
				return m_bizStatus;
			}
		}
		/// <summary>
		/// 新增、编辑类节点窗体对象
		/// </summary>
		private FrmTypeEdit frmTypeEdit
		{
			get
			{
				if (m_frmTypeEdit == null)
				{
					// One dialog instance is reused for both adding and editing a type.
					m_frmTypeEdit = new FrmTypeEdit();
				}
				return m_frmTypeEdit;
			}
		}
		/// <summary>
		/// 对应状态项内容的数据视图
		/// </summary>
		private DataView m_dvItem;
		/// <summary>
		/// 对应状态项内容的数据视图
		/// </summary>
		private DataView dvItem
		{
			get
			{
				if (m_dvItem == null)
				{
					// The first read binds the grid to the table's DefaultView, so any RowFilter
					// set through this property is what grdItem shows.
					m_dvItem = this.dsStatus.Tables["bs_status_item"].DefaultView;
					grdItem.DataSource = m_dvItem;
				}
				return m_dvItem;
			}
		}
		/// <summary>
		/// 对应状态明细内容的数据视图
		/// </summary>
		private DataView m_dvValue;
		/// <summary>
		/// 对应状态明细内容的数据视图
		/// </summary>
		private DataView dvValue
		{
			get
			{
				if (m_dvValue == null)
				{
					// Same lazy binding as dvItem, for the value table and grdList.
					m_dvValue = this.dsStatus.Tables["bs_status_value"].DefaultView;
					grdList.DataSource = m_dvValue;
				}
				return m_dvValue;
			}
		}
		/// <summary>
		/// 作为状态类节点显示的字段名
		/// </summary>
		private string treeNodeTextField = "type_name";

		#region 窗体生命周期事件
		/// <summary>
		/// 初始化
		/// </summary>
		public override void Init(string args)
		{
			base.Init(args);
			//状态类树
			this.trvStatus.BackColor = CStyleUtil.CurrentStyle.TreeColor;
			// Handlers are added with += and never removed, so this must run once per form or each
			// event would run its handler several times.
			this.InitEvent();
			CGridLayoutManager.SetGridStyle(this.grdList);
			CGridLayoutManager.SetGridStyle(this.grdItem);
		}
		/// <summary>
		/// 载入时处理
		/// </summary>
		public override void LoadData(string args)
		{
			base.LoadData(args);
			this.SearchData();
		}
		/// <summary>
		/// 初始化事件处理
		/// </summary>
		private void InitEvent()
		{
			// The item table's ColumnChanged handler belongs to this dsStatus instance, which
			// later refreshes clear rather than replace.
			this.mnuAddType.Click += new EventHandler(mnuAddType_Click);
			this.mnuEditType.Click += new EventHandler(mnuEditType_Click);
			this.mnuDeleteType.Click += new EventHandler(mnuDeleteType_Click);
			this.trvStatus.AfterSelect += new TreeViewEventHandler(trvStatus_AfterSelect);
			this.trvStatus.DoubleClick += new EventHandler(trvStatus_DoubleClick);
			this.btnSave.Click += new EventHandler(btnSave_Click);
			this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
			this.btnCancel.Click += new EventHandler(btnCancel_Click);
			this.btnClose.Click += new EventHandler(btnClose_Click);
			this.btnAddItem.Click += new EventHandler(btnAddItem_Click);
			this.btnDeleteItem.Click += new EventHandler(btnDeleteItem_Click);
			this.grvItem.FocusedRowChanged +=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvItem_FocusedRowChanged);
			this.btnAddValue.Click += new EventHandler(btnAddValue_Click);
			this.btnDeleteValue.Click += new EventHandler(btnDeleteValue_Click);
			//防止两个BO相互干扰而做的补充控制
			dsStatus.Tables["bs_status_item"].ColumnChanged += new DataColumnChangeEventHandler(dtStatusItem_ColumnChanged);
		}
		#endregion

		#region 树操作
		/// <summary>
		/// 建立树
		/// </summary>
		private void BuildTree()
		{
			// Nodes are rebuilt from scratch from dsStatus.InnerTable. CreateTypeNode yields null
			// unless that table is bs_status_type, and null nodes are skipped.
			this.trvStatus.Nodes.Clear();
			CStatusNode node;
			foreach (DataRow drowType in this.dsStatus.InnerTable.Rows)
			{
				node = this.CreateTypeNode(drowType);
				if (node != null)
				{
					this.trvStatus.Nodes.Add(node);
				}
			}
			if (this.trvStatus.Nodes.Count > 0)
			{
				// Changing SelectedNode raises AfterSelect, which filters the grids to the first
				// type.
				this.trvStatus.SelectedNode = this.trvStatus.Nodes[0];
			}
		}
		/// <summary>
		/// 建立单个类节点
		/// </summary>
		private CStatusNode CreateTypeNode(DataRow drwType)
		{
			if (drwType == null || drwType.Table.TableName != "bs_status_type")
			{
				return null;
			}
			CStatusNode node = new CStatusNode();
			node.IsType = true;
			node.drwType = drwType;
			node.Text = drwType[treeNodeTextField].ToString();
			node.ImageIndex = 0;
			node.SelectedImageIndex = 1;
			//这里使用状态类型ID来作为树的标签
			node.Tag = drwType["type_id"].ToString();
			return node;
		}
		#endregion

		#region "新增"、"删除"、"修改"框架
		/// <summary>
		/// 新增状态类
		/// </summary>
		private void AddType()
		{
			//生成新行
			DataRow drwType = this.dsStatus.Tables["bs_status_type"].NewRow();
			// NewRow gives a detached row. It joins the table only when the dialog returns OK, so
			// a cancelled add leaves nothing in the DataSet.
			if (this.frmTypeEdit.ShowForm(drwType) == DialogResult.OK)
			{
				//加入当前行
				this.dsStatus.Tables["bs_status_type"].Rows.Add(drwType);
				//建立树节点
				CStatusNode node = this.CreateTypeNode(drwType);
				if (node != null)
				{
					//子节点加入到树中
					this.trvStatus.Nodes.Add(node);
					this.trvStatus.SelectedNode = node;
				}
			}
		}
		/// <summary>
		/// 删除状态类
		/// </summary>
		private void DeleteType()
		{
			if (this.trvStatus.SelectedNode == null)
			{
				return;
			}
			if (CMsgUtil.ShowQuestion("是否删除状态类\"" + this.trvStatus.SelectedNode.Text + "\"?", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				CStatusNode node = this.trvStatus.SelectedNode as CStatusNode;
				if (node != null)
				{
					// Delete marks a saved row as Deleted for the next save, or drops an unsaved
					// Added row outright.
					node.drwType.Delete();
					this.trvStatus.Nodes.Remove(this.trvStatus.SelectedNode);
				}
			}
		}
		/// <summary>
		/// 编辑类型
		/// </summary>
		private void EditType()
		{
			if (this.trvStatus.SelectedNode == null)
			{
				return;
			}
			CStatusNode node = this.trvStatus.SelectedNode as CStatusNode;
			if (node != null)
			{
				// The dialog works on the bound row itself. On OK only the node text is refreshed
				// from type_name.
				if (this.frmTypeEdit.ShowForm(node.drwType) == DialogResult.OK)
				{
					this.trvStatus.SelectedNode.Text = node.drwType[treeNodeTextField].ToString();
				}
			}
		}
		#endregion

		#region 保存、刷新、取消
		/// <summary>
		/// 保存公开用
		/// </summary>
		private void SaveData()
		{
			if (_SaveData())
			{
				CMsgUtil.ShowMessage("保存成功");
			}
		}
		/// <summary>
		/// 保存
		/// </summary>
		/// <returns></returns>
		private bool _SaveData()
		{
			// Pending grid edits are pushed into the rows first, otherwise HasChanges could miss
			// them.
			this.EndEdit();
			if (this.dsStatus.HasChanges())
			{
				int exceptionId = CExceptionUtil.BeginException();
				try
				{
					// Only changed rows are sent. AcceptChanges runs only if SaveData returns
					// without throwing, so after a failure the changes stay pending and Save can
					// be retried. The exception id from BeginException is closed by either
					// EndException or ShowError.
					this.bizStatus.SaveData(this.dsStatus.GetChanges());
					this.dsStatus.AcceptChanges();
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
		/// <summary>
		/// 正常结束输入状态
		/// </summary>
		private void EndEdit()
		{
			// Moving focus to the form ends any open in-place editor. PostEditor then writes its
			// value into the row, and DataRow.EndEdit commits it. Negative row handles are not
			// data rows and are skipped.
			this.Select();
			this.grvItem.PostEditor();
			if (this.grvItem.FocusedRowHandle >= 0)
			{
				this.grvItem.GetDataRow(this.grvItem.FocusedRowHandle).EndEdit();
			}
			this.grvList.PostEditor();
			if (this.grvList.FocusedRowHandle >= 0)
			{
				this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
			}
		}
		/// <summary>
		/// 是否允许关闭
		/// </summary>
		/// <returns></returns>
		public override bool CanClose()
		{
			this.EndEdit();
			if (this.dsStatus.HasChanges())
			{
				// Yes closes only if the save succeeds, No discards all local changes, and Cancel
				// keeps the form open.
				DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
				if (result == DialogResult.Yes)
				{
					return this._SaveData();
				}
				else if (result == DialogResult.No)
				{
					this.dsStatus.RejectChanges();
				}
				else
				{
					return false;
				}
			}
			this.BuildTree();
			return base.CanClose();
		}
		/// <summary>
		/// 过滤明细显示
		/// </summary>
		private void SetViewRowFiler()
		{
			//观察对象设置成空数据,保证select的时候不出错
			if (this.trvStatus.SelectedNode == null)
			{
				// "1<>1" is never true, so both grids show no rows while no type is selected.
				this.dvItem.RowFilter = "1<>1";
				this.dvValue.RowFilter = "1<>1";
			}
			else
			{
				// For example, a Tag of "A1" gives the filter type_id='A1'.
				this.dvItem.RowFilter = "type_id='" + trvStatus.SelectedNode.Tag.ToString() + "'";
				if (this.grvItem.FocusedRowHandle < 0)
				{
					// With no focused item row, the value grid is emptied rather than left showing
					// another item's values.
					this.dvValue.RowFilter = "1<>1";
				}
				else
				{
					this.dvValue.RowFilter = "item_id='" + this.grvItem.GetDataRow(grvItem.FocusedRowHandle)["item_id"].ToString() + "'";
				}
			}
			this.grvList.BestFitColumns();
			this.grvItem.BestFitColumns();
		}
		/// <summary>
		/// 查询
		/// </summary>
		private void SearchData()
		{
			// The query runs before Clear, so if it throws, the current rows are kept. Clear
			// discards unsaved changes without asking. A null result leaves the form empty.
			DataSet dsData = this.bizStatus.GetStatusDefine();
			//先清空数据
			this.dsStatus.Clear();
			//如果取得了新的数据，则合并
			if (dsData != null)
			{
				this.dsStatus.Merge(dsData);
			}
			this.BuildTree();
		}
		/// <summary>
		/// 取消录入
		/// </summary>
		private void CancelData()
		{
			this.EndEdit();
			// When there are no changes, no question is asked and the tree is still rebuilt.
			if (!this.dsStatus.HasChanges() || CMsgUtil.ShowQuestion("您确定要取消编辑吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this.dsStatus.RejectChanges();
				this.BuildTree();
			}
		}
		#endregion

		#region 状态定义
		/// <summary>
		/// 新增状态项
		/// </summary>
		private void AddItem()
		{
			if (this.trvStatus.SelectedNode == null)
			{
				return;
			}
			DataRow drwNew = this.dsStatus.Tables["bs_status_item"].NewRow();
			// The new item gets a fresh id and the selected type's id, which puts it under the
			// current type filter. Both flags start as "F", the check editor's unchecked value.
			drwNew["item_id"] = CUtil.NewId();
			drwNew["type_id"] = this.trvStatus.SelectedNode.Tag.ToString();
            drwNew["is_auto_genrate"] = "F";
			drwNew["is_system_control"] = "F";
			this.dsStatus.Tables["bs_status_item"].Rows.Add(drwNew);
		}
		/// <summary>
		/// 删除状态项
		/// </summary>
		private void DeleteItem()
		{
			if (this.grvItem.FocusedRowHandle < 0)
			{
				return;
			}
            if (CMsgUtil.ShowQuestion("你确定要删除状态项吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The row is only marked deleted locally and reaches the server on the next save.
                this.grvItem.GetDataRow(grvItem.FocusedRowHandle).Delete();
            }
		}
		#endregion

		#region 状态值
		/// <summary>
		/// 新增状态值
		/// </summary>
		private void AddValue()
		{
			if (this.grvItem.FocusedRowHandle < 0)
			{
				return;
			}
			DataRow drwNew = this.dsStatus.Tables["bs_status_value"].NewRow();
			drwNew["value_id"] = CUtil.NewId();
			// Copying the focused item's item_id matches the current value filter, so the new row
			// shows at once.
			drwNew["item_id"] = this.grvItem.GetDataRow(grvItem.FocusedRowHandle)["item_id"].ToString();
			drwNew["is_init_status"] = "F";
			this.dsStatus.Tables["bs_status_value"].Rows.Add(drwNew);
		}
		/// <summary>
		/// 删除状态值
		/// </summary>
		private void DeleteValue()
		{
			if (this.grvList.FocusedRowHandle < 0)
			{
				return;
			}
            if (CMsgUtil.ShowQuestion("你确定要删除状态值吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.grvList.GetDataRow(grvList.FocusedRowHandle).Delete();
            }
		}
		#endregion

		#region 消息处理
		//"新增状态类"菜单事件
		private void mnuAddType_Click(object sender, EventArgs e)
		{
			this.AddType();
		}
		//"编辑状态类"菜单事件
		private void mnuEditType_Click(object sender, EventArgs e)
		{
			this.EditType();
		}
		//"删除状态类"菜单事件
		private void mnuDeleteType_Click(object sender, EventArgs e)
		{
			this.DeleteType();
		}
		//因为当前节点改变而调整明细显示
		private void trvStatus_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.SetViewRowFiler();
		}
		//双击节点开始编辑
		private void trvStatus_DoubleClick(object sender, EventArgs e)
		{
			this.EditType();
		}
		//保存消息
		private void btnSave_Click(object sender, EventArgs e)
		{
			this.SaveData();
		}
		//刷新消息
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.SearchData();
		}
		//取消消息
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.CancelData();
		}
		//关闭消息
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		//新增状态项消息
		private void btnAddItem_Click(object sender, EventArgs e)
		{
			this.AddItem();
		}
		//删除状态项消息
		private void btnDeleteItem_Click(object sender, EventArgs e)
		{
			this.DeleteItem();
		}
		//因为当前项改变而通知重新过滤
		private void grvItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			this.SetViewRowFiler();
		}
		//新增状态值消息
		private void btnAddValue_Click(object sender, EventArgs e)
		{
			this.AddValue();
		}
		//删除状态值消息
		private void btnDeleteValue_Click(object sender, EventArgs e)
		{
			this.DeleteValue();
		}
		#endregion

        /// <summary>
        /// 防止两个BO相互干扰而做的补充控制
        /// </summary>
        private bool dtStatusItem_ColumnChangedEnable = true;
		//防止两个BO相互干扰而做的补充控制
		private void dtStatusItem_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Writing the partner column below raises ColumnChanged again, and this flag makes
			// that nested call return at once.
			if (!this.dtStatusItem_ColumnChangedEnable)
			{
				return;
			}
			this.dtStatusItem_ColumnChangedEnable = false;
			switch (e.Column.ColumnName)
			{
				// Clearing auto-generate forces system-control to "F". Setting system-control to
				// "T" forces auto-generate to "T". For example, ticking system-control on an F/F
				// row leaves it T/T, so these edits never leave system-control T with
				// auto-generate F.
				case "is_auto_genrate":
					if (e.ProposedValue.ToString() == "F")
					{
						e.Row["is_system_control"] = "F";
					}
					break;
				case "is_system_control":
					if (e.ProposedValue.ToString() == "T")
					{
						e.Row["is_auto_genrate"] = "T";
					}
					break;
			}
			//防止两个BO相互干扰而做的补充控制
			e.Row.EndEdit();
			// Re-arms the handler for the next user edit.
			this.dtStatusItem_ColumnChangedEnable = true;
		}
	}
}
