/*
 * Loads client verification records from a server business object into a typed dataset and shows
 * them in a grid whose columns all have editing turned off. Changes are made through a separate
 * edit dialog, and the user can also delete, save or refresh records. The dataset, its view, the
 * business object and the dialog are each created on first access and shared by every action. Init
 * must run after construction: it wires the events and binds the grid, and reading dvClient there
 * triggers the first load. Refresh and close both check for pending changes first.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;

using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.BaseData.Client
{
	public class FrmClientManage : frmBase
	{
		#region Data
		private CDsBsClientverify m_dsClient;

		/// <summary>
		/// Created on first read, so callers never see null.
		/// </summary>
		public CDsBsClientverify dsClient
		{
			get
			{
				if (m_dsClient == null)
				{
					m_dsClient = new CDsBsClientverify();
				}
				return m_dsClient;
			}
		}

		private DataView m_dvClient;

		/// <summary>
		/// The first read runs SearchData to fill the dataset, then takes the table's DefaultView.
		/// Later loads clear and merge into the same table, so this one view keeps showing the
		/// current rows.
		/// </summary>
		private DataView dvClient
		{
			get
			{
				if (m_dvClient == null)
				{
					SearchData();
					m_dvClient = dsClient.InnerTable.DefaultView;
				}
				return m_dvClient;
			}
		}

		private IBizBase m_ObjClient ;
		private IBizBase ObjClient
		{
			get
			{
				if (m_ObjClient == null)
				{
					// The business object is created by type name through CApp and cast to
					// IBizBase.
					m_ObjClient =(IBizBase) CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsClientverify");
				}
				return m_ObjClient;
			}
		}
		
		#endregion
		
	
		#region 界面变量
		private FrmClientEdit m_frmClientEdit;
		/// <summary>
		/// The dialog is bound to the grid's DataView, so it edits the same rows the grid shows.
		/// This requires the grid to be bound already when the dialog is first created.
		/// </summary>
		private FrmClientEdit frmClientEdit
		{
			get 
			{
				if (m_frmClientEdit == null)
				{
					m_frmClientEdit = new FrmClientEdit(this);
					m_frmClientEdit.SetDataBinding((grvClient.DataSource as DataView));
				}
				return m_frmClientEdit;
			}
		}

		private CGridDBClick grdDB;
		#endregion Private Members

		#region UI

		private System.ComponentModel.IContainer components;

        private CToolStrip tlbOperator;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdClient;
        private DevExpress.XtraGrid.Views.Grid.GridView grvClient;
        private DevExpress.XtraGrid.Columns.GridColumn colclientid;
        private DevExpress.XtraGrid.Columns.GridColumn colusername;
        private DevExpress.XtraGrid.Columns.GridColumn colhostname;
        private DevExpress.XtraGrid.Columns.GridColumn colverifycode;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colisdisable;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartment;
        private CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        #endregion UI

        #region 初始化

        public FrmClientManage()
		{
			InitializeComponent();
		}

		private void InitEvent()
		{
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);

			this.grdDB = new CGridDBClick(this.grdClient, this.grvClient);
			this.grdDB.GridDblClick += new DGridDblClick(this.grdDB_GridDblClick);
			
			this.grvClient.Click+=new System.EventHandler(this.grvClient_Click);
			this.grvClient.FocusedRowChanged+=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvClient_FocusedRowChanged);
		}
		/// <summary>
		/// Order matters: events are wired first, then binding the grid loads the data, then column
		/// widths and style are applied.
		/// </summary>
		public override void Init(string args)
		{
			base.Init(args);
			InitEvent();
			this.grdClient.DataSource = this.dvClient;
			this.grvClient.BestFitColumns();
			CGridLayoutManager.SetGridStyle(grdClient);
		}
		#endregion init
	

		#region inner method
		private void SearchData()
		{
			// Clear comes before Merge so rows from an earlier load are not kept beside the new
			// ones.
			DataSet ds = ObjClient.Select("");
			dsClient.Clear();
			dsClient.Merge(ds);
			this.grvClient.BestFitColumns();

		}
		/// <summary>
		/// PostEditor pushes the active cell editor's value into the row, and DataRow.EndEdit
		/// commits it, so HasChanges can see it. A negative handle means no data row is focused.
		/// </summary>
		private void EndEdit()
		{
			grvClient.PostEditor();
			if (grvClient.FocusedRowHandle >= 0)
			{
				grvClient.GetDataRow(grvClient.FocusedRowHandle).EndEdit();
			}
		}

		/// <summary>
		/// Reloads only if CanClose allows it, so unsaved edits are saved, discarded, or cancel the
		/// refresh.
		/// </summary>
		public void RefreshData()
		{
			if (CanClose() == true)
			{
				SearchData();
			}
		}
		/// <summary>
		/// Yes returns the result of the save, No discards the changes and returns true, and Cancel
		/// returns false. If nothing changed, the base class decides.
		/// </summary>
		public override bool CanClose()
		{
			
			EndEdit();
			if (dsClient.HasChanges() == true)
			{
				DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存？",MessageBoxButtons.YesNoCancel);
				if (result == DialogResult.Yes)
				{
					return _SaveData();
                      
				}
				else if (result == DialogResult.No)
				{
					dsClient.RejectChanges();

					return true;
				}
				else
				{
					return false;
				}
			}
			return base.CanClose();
		}

	

		/// <summary>
		/// Only the changed rows are sent. AcceptChanges runs only after Update succeeds; on
		/// failure the method returns false and the changes stay pending.
		/// </summary>
		public bool _SaveData()
		{
			this.EndEdit();
			if (this.dsClient.HasChanges() == true)
			{
				int exceptionId = CExceptionUtil.BeginException();
                
				try
				{
                    ObjClient.Update( dsClient .GetChanges());
					dsClient.AcceptChanges();
					CExceptionUtil.EndException(exceptionId);
				}
				catch (Exception ex)
				{
					CMsgUtil.ShowWarning(ex.Message);
					return false;
				}
			}
			return true;
		}
		
		public void DeleteData()
		{
			if (grvClient.FocusedRowHandle >= 0)
			{
				// Finds the row by client_id. For example, a focused id of 7 gives the filter
				// client_id='7'.
				DataRow[] drs = dsClient.Tables["bs_clientverify"].Select("client_id='"+grvClient.GetDataRow(grvClient.FocusedRowHandle)["client_id"].ToString()+"'");
				if (drs != null && drs.Length > 0)
				{
					drs[0].Delete();
				}

				try
				{
					// Sends the whole dataset, so any other pending changes go to the server with
					// the delete.
					ObjClient.Update(dsClient);
					dsClient.AcceptChanges();
				}
				catch (Exception ex)
				{
					// On failure the row is restored, so the grid matches the server again.
					if (drs != null && drs.Length > 0 && drs[0].RowState == DataRowState.Deleted)
					{
						drs[0].RejectChanges();
					}
					CMsgUtil.ShowWarning(ex.Message);
				}
			}
		}
		/// <summary>
		/// The tag is compared case-insensitively. With 5 rows and the handle at 4, NEXT leaves it
		/// at 4; PRE never moves below 0.
		/// </summary>
		public void SetFocusRowHandle(string tag)
		{
			if (tag == null || tag == "")
			{
				return;
			}
			switch(tag.ToUpper())
			{
				case "PRE":
					if (grvClient.FocusedRowHandle > 0)
					{
						grvClient.FocusedRowHandle--;
					}
					break;
				case "NEXT":
					if (grvClient.FocusedRowHandle < grvClient.RowCount - 1)
					{
						grvClient.FocusedRowHandle++;
					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Opens the dialog as a modal window only when a row is focused.
		/// </summary>
		private void EditData()
		{
			if (grvClient.FocusedRowHandle < 0)
			{
				return;
			}
			frmClientEdit.ShowDialog();

		}
		#endregion

		#region 事件
		/// <summary>
		/// Keeps the dialog's position in step with the grid. GetDataSourceRowIndex maps the
		/// visible, possibly sorted, row to its index in the underlying data, and -1 means no row.
		/// </summary>
		private void grvClient_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (grvClient.FocusedRowHandle <0)
			{
				frmClientEdit.SetPositon(-1);
				return ;
			}
			frmClientEdit.SetPositon(grvClient.GetDataSourceRowIndex(grvClient.FocusedRowHandle));
		}

		private void grvClient_Click(object sender, System.EventArgs e)
		{
			if (grvClient.FocusedRowHandle <0)
			{
				frmClientEdit.SetPositon(-1);
				return ;
			}
			frmClientEdit.SetPositon(grvClient.GetDataSourceRowIndex(grvClient.FocusedRowHandle));
				
		
		}


		#endregion


		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Commits any open edit before the delete looks up the focused row.
			EndEdit();
			DeleteData();
				
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (this._SaveData() == true)
			{
				CMsgUtil.ShowMessage("保存成功");
			}
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshData();
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			EditData();
		}

		private void grdDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EditData();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The dialog is disposed only if it was ever created.
				if(m_frmClientEdit != null)
				{
					m_frmClientEdit.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grdClient = new DevExpress.XtraGrid.GridControl();
            this.grvClient = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colclientid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhostname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colverifycode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisdisable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbOperator
            // 
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(898, 43);
            this.tlbOperator.TabIndex = 5;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(global::PrivoVik.BaseData.Client.Properties.Resources.编辑));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(global::PrivoVik.BaseData.Client.Properties.Resources.删除));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(global::PrivoVik.BaseData.Client.Properties.Resources.刷新));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(global::PrivoVik.BaseData.Client.Properties.Resources.保存));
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
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(global::PrivoVik.BaseData.Client.Properties.Resources.关闭3));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // grdClient
            // 
            this.grdClient.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdClient.EmbeddedNavigator.Name = "";
            this.grdClient.FormsUseDefaultLookAndFeel = false;
            this.grdClient.Location = new System.Drawing.Point(0, 43);
            this.grdClient.MainView = this.grvClient;
            this.grdClient.Name = "grdClient";
            this.grdClient.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.cRepositoryItemCheckEdit1});
            this.grdClient.Size = new System.Drawing.Size(898, 415);
            this.grdClient.TabIndex = 6;
            this.grdClient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvClient,
            this.gridView2});
            // 
            // grvClient
            // 
            this.grvClient.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colclientid,
            this.colusername,
            this.colhostname,
            this.colverifycode,
            this.coldepartment,
            this.colremark,
            this.colisdisable});
            this.grvClient.GridControl = this.grdClient;
            this.grvClient.Name = "grvClient";
            this.grvClient.OptionsNavigation.AutoFocusNewRow = true;
            this.grvClient.OptionsView.ColumnAutoWidth = false;
            this.grvClient.OptionsView.ShowGroupPanel = false;
            // 
            // colclientid
            // 
            this.colclientid.Caption = "客户端ID";
            this.colclientid.FieldName = "client_id";
            this.colclientid.Name = "colclientid";
            this.colclientid.OptionsColumn.AllowEdit = false;
            this.colclientid.OptionsFilter.AllowFilter = false;
            // 
            // colusername
            // 
            this.colusername.Caption = "用户名";
            this.colusername.FieldName = "username";
            this.colusername.Name = "colusername";
            this.colusername.OptionsColumn.AllowEdit = false;
            this.colusername.OptionsFilter.AllowFilter = false;
            this.colusername.Visible = true;
            this.colusername.VisibleIndex = 0;
            // 
            // colhostname
            // 
            this.colhostname.Caption = "计算机名";
            this.colhostname.FieldName = "hostname";
            this.colhostname.Name = "colhostname";
            this.colhostname.OptionsColumn.AllowEdit = false;
            this.colhostname.OptionsFilter.AllowFilter = false;
            this.colhostname.Visible = true;
            this.colhostname.VisibleIndex = 1;
            // 
            // colverifycode
            // 
            this.colverifycode.Caption = "验证码";
            this.colverifycode.FieldName = "verifycode";
            this.colverifycode.Name = "colverifycode";
            this.colverifycode.OptionsColumn.AllowEdit = false;
            this.colverifycode.OptionsFilter.AllowFilter = false;
            this.colverifycode.Visible = true;
            this.colverifycode.VisibleIndex = 2;
            // 
            // coldepartment
            // 
            this.coldepartment.Caption = "部门";
            this.coldepartment.FieldName = "department";
            this.coldepartment.Name = "coldepartment";
            this.coldepartment.OptionsColumn.AllowEdit = false;
            this.coldepartment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coldepartment.OptionsColumn.ReadOnly = true;
            this.coldepartment.Visible = true;
            this.coldepartment.VisibleIndex = 3;
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsColumn.AllowEdit = false;
            this.colremark.OptionsFilter.AllowFilter = false;
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 4;
            // 
            // colisdisable
            // 
            this.colisdisable.Caption = "禁用客户端";
            this.colisdisable.ColumnEdit = this.cRepositoryItemCheckEdit1;
            this.colisdisable.FieldName = "isdisable";
            this.colisdisable.Name = "colisdisable";
            this.colisdisable.OptionsColumn.AllowEdit = false;
            this.colisdisable.OptionsFilter.AllowFilter = false;
            this.colisdisable.Visible = true;
            this.colisdisable.VisibleIndex = 5;
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            this.cRepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.cRepositoryItemCheckEdit1.ValueChecked = "T";
            this.cRepositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "洲际", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "Region", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "display_value";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "code_cd";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdClient;
            this.gridView2.Name = "gridView2";
            // 
            // FrmClientManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 458);
            this.Controls.Add(this.grdClient);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmClientManage";
            this.Text = "客户端管理";
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
