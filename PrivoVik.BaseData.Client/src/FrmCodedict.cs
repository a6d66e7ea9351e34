/*
 * Edits a two-level code dictionary. The tree on the left lists code types from bs_codetype, split
 * into level-0 system types and level-1 user types. The grid on the right shows the bs_codedict
 * rows of the selected type through a filtered DataView over an in-memory DataSet. Both DataSets
 * are loaded lazily through server business objects, and dictionary edits are sent back in one
 * batch on save. CanClose guards unsaved edits: changing the tree selection and refreshing both go
 * through it, and it overrides the base close check. Types are created or edited in a separate
 * dialog and saved at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid.Views.Base;
using System.Data;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// 编码字典.
	/// </summary>
	public class FrmCodedict : frmBase
	{
		private System.Windows.Forms.TreeView trvType;
		private System.Windows.Forms.Splitter splitter1;
		private PrivoVik.Client.Controls.CToolStrip tlsCode;
		private System.Windows.Forms.ToolStripButton btnNew;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnCancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnClose;
		private DevExpress.XtraGrid.GridControl grdCode;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCode;
		private DevExpress.XtraGrid.Columns.GridColumn colCodeValue;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayValue;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayValueEn;
		private System.Windows.Forms.ContextMenuStrip mnuType;
		private System.Windows.Forms.ToolStripMenuItem mnuNewType;
		private System.Windows.Forms.ToolStripMenuItem mnuEditType;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private ToolStripButton btnRefresh;

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the context menu, the image list and, once created, the type dialog,
			// so all of them are disposed here.
			if( disposing  &&  components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCodedict));
			this.trvType = new System.Windows.Forms.TreeView();
			this.mnuType = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuNewType = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEditType = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.tlsCode = new PrivoVik.Client.Controls.CToolStrip();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnCancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.grdCode = new DevExpress.XtraGrid.GridControl();
			this.grvCode = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCodeValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDisplayValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDisplayValueEn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mnuType.SuspendLayout();
			this.tlsCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCode)).BeginInit();
			this.SuspendLayout();
			// 
			// trvType
			// 
			this.trvType.ContextMenuStrip = this.mnuType;
			this.trvType.Dock = System.Windows.Forms.DockStyle.Left;
			this.trvType.ImageIndex = 0;
			this.trvType.ImageList = this.imageList1;
			this.trvType.Location = new System.Drawing.Point(0, 0);
			this.trvType.Name = "trvType";
			this.trvType.SelectedImageIndex = 0;
			this.trvType.Size = new System.Drawing.Size(186, 387);
			this.trvType.TabIndex = 0;
			// 
			// mnuType
			// 
			this.mnuType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewType,
            this.mnuEditType});
			this.mnuType.Name = "mnuType";
			this.mnuType.Size = new System.Drawing.Size(119, 48);
			// 
			// mnuNewType
			// 
			this.mnuNewType.Name = "mnuNewType";
			this.mnuNewType.Size = new System.Drawing.Size(118, 22);
			this.mnuNewType.Text = "新增类型";
			// 
			// mnuEditType
			// 
			this.mnuEditType.Name = "mnuEditType";
			this.mnuEditType.Size = new System.Drawing.Size(118, 22);
			this.mnuEditType.Text = "编辑类型";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "folder.ico");
			this.imageList1.Images.SetKeyName(1, "folder open.ico");
			this.imageList1.Images.SetKeyName(2, "book.ico");
			this.imageList1.Images.SetKeyName(3, "MYBOOK.ICO");
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(186, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 387);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// tlsCode
			// 
			this.tlsCode.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tlsCode.IsStyleControl = true;
			this.tlsCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnSave,
            this.btnRefresh,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnClose});
			this.tlsCode.Location = new System.Drawing.Point(190, 0);
			this.tlsCode.Name = "tlsCode";
			this.tlsCode.Size = new System.Drawing.Size(435, 43);
			this.tlsCode.TabIndex = 2;
			this.tlsCode.Text = "cToolStrip1";
			// 
			// btnNew
			// 
			this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(33, 40);
			this.btnNew.Tag = "btnNew";
			this.btnNew.Text = "新增";
			this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Delete;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(33, 40);
			this.btnDelete.Tag = "btnDelete";
			this.btnDelete.Text = "删除";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
			// btnRefresh
			// 
			this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(33, 40);
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnCancel
			// 
			this.btnCancel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Cancel;
			this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(33, 40);
			this.btnCancel.Tag = "btnCancel";
			this.btnCancel.Text = "取消";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
			// grdCode
			// 
			this.grdCode.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// 
			// 
			this.grdCode.EmbeddedNavigator.Name = "";
			this.grdCode.FormsUseDefaultLookAndFeel = false;
			this.grdCode.Location = new System.Drawing.Point(190, 43);
			this.grdCode.MainView = this.grvCode;
			this.grdCode.Name = "grdCode";
			this.grdCode.Size = new System.Drawing.Size(435, 344);
			this.grdCode.TabIndex = 3;
			this.grdCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCode});
			// 
			// grvCode
			// 
			this.grvCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodeValue,
            this.colDisplayValue,
            this.colDisplayValueEn});
			this.grvCode.GridControl = this.grdCode;
			this.grvCode.Name = "grvCode";
			this.grvCode.OptionsNavigation.AutoFocusNewRow = true;
			this.grvCode.OptionsView.ColumnAutoWidth = false;
			this.grvCode.OptionsView.ShowGroupPanel = false;
			// 
			// colCodeValue
			// 
			this.colCodeValue.Caption = "代码值";
			this.colCodeValue.FieldName = "code_cd";
			this.colCodeValue.Name = "colCodeValue";
			this.colCodeValue.OptionsFilter.AllowFilter = false;
			this.colCodeValue.Visible = true;
			this.colCodeValue.VisibleIndex = 0;
			this.colCodeValue.Width = 95;
			// 
			// colDisplayValue
			// 
			this.colDisplayValue.Caption = "显示值(中文)";
			this.colDisplayValue.FieldName = "display_value";
			this.colDisplayValue.Name = "colDisplayValue";
			this.colDisplayValue.OptionsFilter.AllowFilter = false;
			this.colDisplayValue.Visible = true;
			this.colDisplayValue.VisibleIndex = 1;
			this.colDisplayValue.Width = 150;
			// 
			// colDisplayValueEn
			// 
			this.colDisplayValueEn.Caption = "显示值(英文)";
			this.colDisplayValueEn.FieldName = "display_value_en";
			this.colDisplayValueEn.Name = "colDisplayValueEn";
			this.colDisplayValueEn.OptionsFilter.AllowFilter = false;
			this.colDisplayValueEn.Visible = true;
			this.colDisplayValueEn.VisibleIndex = 2;
			this.colDisplayValueEn.Width = 141;
			// 
			// FrmCodedict
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(625, 387);
			this.Controls.Add(this.grdCode);
			this.Controls.Add(this.tlsCode);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.trvType);
			this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Name = "FrmCodedict";
			this.ShowIcon = false;
			this.Text = "基础代码";
			this.mnuType.ResumeLayout(false);
			this.tlsCode.ResumeLayout(false);
			this.tlsCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region 私有变量

		/// <summary>
		/// Backing fields for the lazy properties below; code should read them through those
		/// properties so the first access creates them.
		/// </summary>
		private DataSet m_dsType;
		private IBizBase m_bizType;
		private DataSet m_dsDict;
		private IBizBase m_bizDict;
		private DataView m_dvDict;
		private TreeNode m_nodeSystem;
		private TreeNode m_nodeUser;
		private FrmCodeTypeEdit m_frmType;
		/// <summary>
		/// True when the selected tree node is a direct child of the user-defined root; it drives
		/// whether Delete is enabled.
		/// </summary>
		private bool isUserChildNode;
		#endregion
		#region 属性

		private DataSet dsType
		{
			get
			{
				if(m_dsType==null)
				{
					// Loaded only on first access; InitTypeTree replaces m_dsType directly with a
					// fresh load each time it runs.
					m_dsType = this.bizType.Select("");
				}
				return m_dsType;
			}
		}
		private IBizBase bizType
		{
			get
			{
				if(m_bizType == null)
				{
					m_bizType = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodetype");
				}
				return m_bizType;
			}
		}
		private DataSet dsDict
		{
			get
			{
				if(m_dsDict==null)
				{
					m_dsDict = bizDict.Select("");
				}
				return m_dsDict;
			}
		}
		private IBizBase bizDict
		{
			get
			{
				if(m_bizDict == null)
				{
					m_bizDict = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
				}
				return m_bizDict;
			}
		}
		private DataView dvDict
		{
			get
			{
				if(m_dvDict == null)
				{
					// The grid binds to this DefaultView, so the grid, filtering and RejectChanges
					// all act on the same table.
					m_dvDict = dsDict.Tables["bs_codedict"].DefaultView;
                    // A filter that matches no row keeps the grid empty until trvType_AfterSelect
                    // sets a type_id filter.
                    m_dvDict.RowFilter = "1<>1";
				}
				return m_dvDict;
			}
		}
		private TreeNode nodeSystem
		{
			get
			{
				if(m_nodeSystem == null)
				{
					m_nodeSystem = new TreeNode();
					m_nodeSystem.Text = "系统类型";
					// An empty Tag marks a root node; NewDict and EditType return early when it is
					// selected.
					m_nodeSystem.Tag = "";
					m_nodeSystem.ImageIndex = 0;
					m_nodeSystem.SelectedImageIndex = 1;
				}
				return m_nodeSystem;
			}
		}
		private TreeNode nodeUser
		{
			get
			{
				if(m_nodeUser == null)
				{
					m_nodeUser = new TreeNode();
					m_nodeUser.Text = "用户自定义类型";
					m_nodeUser.Tag = "";
					m_nodeUser.ImageIndex = 0;
					m_nodeUser.SelectedImageIndex = 1;
				}
				return m_nodeUser;
			}
		}
		private FrmCodeTypeEdit frmType
		{
			get
			{
				if(m_frmType==null)
				{
					m_frmType = new FrmCodeTypeEdit();
					// Reusing one dialog instance and adding it to components lets Dispose release
					// it with the form.
					this.components.Add(m_frmType);
				}
				return m_frmType;
			}
		}

		#endregion
		#region Init
		/// <summary>
		/// Creates a new instance of the FrmCodedict class.
		/// </summary>
		public FrmCodedict()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// 窗口外壳初始化.
		/// </summary>
		public override void Init(string args)
		{
			base.Init(args);
			this.InitEvent();

			this.trvType.BackColor = PrivoVik.Client.Controls.CStyleUtil.CurrentStyle.TreeColor;
			// Bound before the tree is built, so the grid starts with the empty filter.
			this.grdCode.DataSource = this.dvDict;
			this.InitTypeTree();

			this.SetGridStyle(this.grdCode,true);

            #region 新的GIRD布局管理
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdCode);
            #endregion
		}
		#endregion

		#region 窗口事件
		/// <summary>
		/// 初始化窗口事件.
		/// </summary>
		private void InitEvent()
		{
			this.trvType.BeforeSelect += new TreeViewCancelEventHandler(trvType_BeforeSelect);
			this.trvType.AfterSelect += new TreeViewEventHandler(trvType_AfterSelect);
			this.btnNew.Click += new EventHandler(btnNew_Click);
			this.btnDelete.Click += new EventHandler(btnDelete_Click);
			this.btnSave.Click += new EventHandler(btnSave_Click);
			this.btnCancel.Click += new EventHandler(btnCancel_Click);
			this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
			this.mnuEditType.Click +=new EventHandler(mnuEditType_Click);
			this.mnuNewType.Click +=new EventHandler(mnuNewType_Click);
			this.trvType.DoubleClick +=new EventHandler(trvType_DoubleClick);
			this.grvCode.FocusedRowChanged +=new FocusedRowChangedEventHandler(grvCode_FocusedRowChanged);
		}
		
		#endregion

		#region 业务函数

		
		/// <summary>
		/// 初始化数据显示树.
		/// </summary>
		private void InitTypeTree()
		{
			// Holds the type_id of the selected node so the same type can be selected again after
			// the tree is rebuilt; it stays empty when nothing or a root is selected.
			string typeId="";
			//记住以前选中的节点
			if(this.trvType.SelectedNode != null	&&
				this.trvType.SelectedNode.Tag != null)
			{
				typeId = this.trvType.SelectedNode.Tag.ToString();
			}

			//先填充数据集.
			m_dsType = bizType.Select("");
		
			//清除所用树节点
			this.nodeSystem.Nodes.Clear();
			this.nodeUser.Nodes.Clear();
			this.trvType.Nodes.Clear();
		
			// One view serves both passes: the filter is switched from code_grand=0 to
			// code_grand=1, and each pass is sorted by type_name.
			DataView dv = dsType.Tables["bs_codetype"].DefaultView;

			//系统类型,级别为0.
			dv.RowFilter = "code_grand=0";
			dv.Sort = "type_name";
			this.trvType.Nodes.Add(nodeSystem);
			for(int i=0;i<dv.Count;i++)
			{
				TreeNode subnode = new TreeNode();
				subnode.Tag = dv[i]["type_id"].ToString();
				subnode.Text = dv[i]["type_name"].ToString();
				subnode.ImageIndex = 2;
				subnode.SelectedImageIndex = 3;
				nodeSystem.Nodes.Add(subnode);
				if(subnode.Tag.ToString() == typeId)
				{
					// Assigning SelectedNode can raise the select events handled below, which
					// check for unsaved edits and refilter the grid.
					this.trvType.SelectedNode = subnode;
				}
			}

			//用户类型,级别为1.
			dv.RowFilter = "code_grand=1";
			dv.Sort = "type_name";
			this.trvType.Nodes.Add(nodeUser);
			for(int i=0;i<dv.Count;i++)
			{
				TreeNode subnode = new TreeNode();
				subnode.Tag = dv[i]["type_id"].ToString();
				subnode.Text = dv[i]["type_name"].ToString();
				subnode.ImageIndex = 2;
				subnode.SelectedImageIndex = 3;
				nodeUser.Nodes.Add(subnode);
				if(subnode.Tag.ToString() == typeId)
				{
					this.trvType.SelectedNode = subnode;
				}
			}

			this.trvType.ExpandAll();
		}


		/// <summary>
		/// 新增.
		/// </summary>
		private void NewDict()
		{
			// Only a type node has a non-empty Tag, so new codes always get a real type_id.
			if(this.trvType.SelectedNode == null||this.trvType.SelectedNode.Tag.ToString()=="")return;
			this.EndEdit();
			DataRow row = dsDict.Tables["bs_codedict"].NewRow();
			row["code_id"] = PrivoVik.Common.CUtil.NewId();
			// Setting type_id to the selected type makes the new row match the current RowFilter,
			// so it appears in the grid at once.
			row["type_id"] = this.trvType.SelectedNode.Tag.ToString();
			row.EndEdit();
			dsDict.Tables["bs_codedict"].Rows.Add(row);
		}

		/// <summary>
		/// 删除.
		/// </summary>
		private void DeleteDict()
		{
		
			if(this.grvCode.FocusedRowHandle<0)return;
			// Delete marks a loaded row as Deleted so the next save sends the deletion; a row
			// added since the last save is removed outright.
			this.grvCode.GetDataRow(this.grvCode.FocusedRowHandle).Delete();
		}

		private void SaveDict()
		{
			if (this._SaveDict())
			{
				PrivoVik.Common.CMsgUtil.ShowMessage("保存成功");
			}
		}
		/// <summary>
		/// 保存.
		/// </summary>
		private bool _SaveDict()
		{
			this.EndEdit();
			// The grid holds only the selected type's rows, so codes are checked for uniqueness
			// within that type, ignoring case. Row i is compared with each later row; for example,
			// codes "A1" and "a1" fail the check. An exception during a comparison is ignored and
			// the scan goes on.
			for(int i=0;i<this.grvCode.RowCount;i++)
			{
				for(int j=i;j<this.grvCode.RowCount;j++)
				{
					try
					{
						if(this.grvCode.GetDataRow(i)["code_cd"].ToString().ToLower() == this.grvCode.GetDataRow(j+1)["code_cd"].ToString().ToLower())
						{
							CMsgUtil.ShowError("代码值必须唯一,代码值: " + this.grvCode.GetDataRow(i)["code_cd"].ToString() + " 重复!");
							return false;
						}
					}
					catch{}
				}
			}
			if(dsDict.HasChanges())
			{
				int exceptionId = CExceptionUtil.BeginException();
				try
				{
					// Only changed rows are sent; AcceptChanges then clears their state so
					// HasChanges becomes false.
					bizDict.Update(dsDict.GetChanges());
					dsDict.AcceptChanges();
					CExceptionUtil.EndException(exceptionId);
				}
				catch(Exception e)
				{
					CExceptionUtil.ShowError(exceptionId,e);
					return false;
				}
			}

			// Also returns true when nothing has changed, so callers can treat true as "nothing
			// left unsaved".
			return true;

		}

		/// <summary>
		/// 取消编辑.
		/// </summary>
		private void CancelDict()
		{
			this.dsDict.RejectChanges();
		}

		/// <summary>
		/// 结束编辑.
		/// </summary>
		private void EndEdit()
		{
			// PostEditor writes the value in the active cell editor to the row, and EndEdit
			// commits it; without both, the last typed value could be missed by the duplicate scan
			// and HasChanges.
			this.grvCode.PostEditor();
			if(this.grvCode.FocusedRowHandle>=0)
			{
				this.grvCode.GetDataRow(this.grvCode.FocusedRowHandle).EndEdit();
			}
		}

		/// <summary>
		/// 新增类型.
		/// </summary>
		private void NewType()
		{

			DataRow row = dsType.Tables["bs_codetype"].NewRow();
			if(frmType.ShowForm(row)==DialogResult.OK)
			{
				dsType.Tables["bs_codetype"].Rows.Add(row);
				// The new type is saved to the server straight away, without waiting for the Save
				// button.
				bizType.Update(dsType.GetChanges());
				dsType.AcceptChanges();

				TreeNode subnode = new TreeNode();
				subnode.Text = row["type_name"].ToString();
				subnode.Tag = row["type_id"].ToString();
				subnode.ImageIndex = 2;
				subnode.SelectedImageIndex = 3;
				// code_grand "0" goes under the system root; any other value goes under the user
				// root, as in InitTypeTree.
				if(row["code_grand"].ToString()=="0")
				{
					nodeSystem.Nodes.Add(subnode);
				}
				else
				{
					nodeUser.Nodes.Add(subnode);
				}
				this.trvType.SelectedNode = subnode;
			}
		}

		/// <summary>
		/// 编辑类型.
		/// </summary>
		private void EditType()
		{
			if(this.trvType.SelectedNode == null||this.trvType.SelectedNode.Tag.ToString()=="")return;
			DataRow[] rows = dsType.Tables["bs_codetype"].Select("type_id='"+this.trvType.SelectedNode.Tag.ToString()+"'");
			if(rows.Length<1)return;
			// The dialog works on the row itself, so on OK the changes are already in dsType and
			// only need to be sent and accepted.
			if(frmType.ShowForm(rows[0])==DialogResult.OK)
			{
				bizType.Update(dsType.GetChanges());
				dsType.AcceptChanges();
				this.trvType.SelectedNode.Text=rows[0]["type_name"].ToString();
			}
		}
		/// <summary>
		/// 窗口可否关闭.
		/// </summary>
		public override bool CanClose()
		{
			if(this.dsDict.HasChanges())
			{
				// Yes returns the save result without calling base.CanClose; No discards every
				// pending dictionary edit and then defers to the base check.
				if(CMsgUtil.ShowQuestion("数据已修改，是否保存?",System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					return this._SaveDict();
				}
				else
				{
					this.CancelDict();
				}
			}
			return base.CanClose();

		}
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // Refreshing with unsaved edits first asks to save them; a failed save aborts the
            // refresh.
            if (!this.CanClose())
            {
                return;
            }
            // Clear and Merge keep the same DataSet, table and DefaultView, so the grid binding
            // and current RowFilter stay in place.
            this.dsDict.Clear();
            this.dsDict.Merge(this.bizDict.Select(""));
            this.InitTypeTree();
        }
		#endregion
		#region 窗口事件处理
		private void trvType_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// A failed save keeps the current type selected, so its edits stay visible.
			e.Cancel = !this.CanClose();
		}

		private void trvType_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.CanClose();
			// A root node has an empty Tag, so selecting a root filters for an empty type_id.
			this.dvDict.RowFilter = "type_id='"+this.trvType.SelectedNode.Tag.ToString()+"'";
            isUserChildNode = this.trvType.SelectedNode != null && this.trvType.SelectedNode.Parent == nodeUser;
            // Delete is allowed on every row of a user type; for a system type,
            // grvCode_FocusedRowChanged enables it only on rows added since the last save.
            btnDelete.Enabled = isUserChildNode;
		}

		#region 菜单、工具条事件
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			this.NewDict();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			this.DeleteDict();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			this.SaveDict();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.CancelDict();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region 弹出菜单事件
		
		private void mnuNewType_Click(object sender, System.EventArgs e)
		{
			this.NewType();
		}

		private void mnuEditType_Click(object sender, System.EventArgs e)
		{
			this.EditType();
		}

		#endregion

		#region 双击编辑类型
		private void trvType_DoubleClick(object sender, System.EventArgs e)
		{
			this.EditType();
		}
		#endregion
		#region 当前行改变
		private void grvCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if(this.grvCode.FocusedRowHandle<0)return;
            // A row added since the last save can be removed even under a system type, because it
            // has not reached the server yet.
            btnDelete.Enabled = isUserChildNode || this.grvCode.GetDataRow(this.grvCode.FocusedRowHandle).RowState == DataRowState.Added;
            // The code value can be typed only on new rows; codes that are already saved are
            // read-only here.
            this.colCodeValue.OptionsColumn.AllowEdit = this.grvCode.GetDataRow(this.grvCode.FocusedRowHandle).RowState == DataRowState.Added;
		}
		#endregion
		private void btnRefresh_Click(object sender, EventArgs e)
		{
            // Refresh goes through CanClose, so pending edits are saved or discarded before the
            // data is reloaded.
            RefreshData();
		}
		#endregion
	}

	#region 附件类型定义

	/// <summary>
	/// Folder is 0 and File is 1; these numbers are the stored values, so reordering the members
	/// would change them.
	/// </summary>
	public enum AttachmentType
	{
		Folder=0,
		File=1
	}
	#endregion
}
