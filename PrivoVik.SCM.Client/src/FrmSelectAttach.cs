/*
 * A dialog for picking attachment rows that belong to one business id. The constructor binds the
 * grid to a lazily built DataSet that merges three typed attachment datasets. The caller sets Qtid
 * and calls SearchData, which asks a server object for one page of rows, merges them in and adds a
 * boolean Selected column. The toolbar buttons tick or clear every row, refresh, or close.
 * btnSelect commits any pending grid edit, copies the ticked rows into drwsSelectedAttach and sets
 * DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using PrivoVik;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.SCM.Client
{
    /// <summary>
    /// 文档选择
    /// </summary>
    public class FrmSelectAttach : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Must be set through Qtid before SearchData, because it becomes the bizid part of the
        /// filter.
        /// </summary>
        private string m_qtid;                                              //报价单ID
        private IBizAttachmentOp m_bizAttach;                              //业务类引用
        private DataSet m_dsAttach;                                        //供访问的文档DataSet
        /// <summary>
        /// Stays null until btnSelect is clicked, so callers should check DialogResult before
        /// reading it.
        /// </summary>
        private DataRow[] m_drwsSelectedAttach;                            //供访问的描述已选择的文档DataRows
        private string filter;                                             //查询参数

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdAttach;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAttach;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CPageController pgcSo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        /// <summary>
        /// InitializeComponent has to run first: init binds a grid it creates, and initEvent wires
        /// buttons it creates.
        /// </summary>
        public FrmSelectAttach()
        {          
            InitializeComponent();
            init();
            initEvent();
        }

        public string Qtid
        {
            get
            {
                return m_qtid;
            }
            set
            {
                m_qtid = value;
            }
        }

        private IBizAttachmentOp bizAttach
        {
            get
            {
                // Created on first use from a type name. Because of the "as" cast, the field stays
                // null if the created object does not implement IBizAttachmentOp.
                if (m_bizAttach == null)
                {
                    m_bizAttach = CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp") as IBizAttachmentOp;
                }
                return m_bizAttach;
            }
        }

        /// <summary>
        /// 供访问的文档DataSet
        /// </summary>
        public DataSet dsAttach
        {
            get
            {
                // Built once and then reused, so the grid binding made in init stays valid. Later
                // searches clear and refill this same instance rather than replacing it.
                if (this.m_dsAttach == null)
                {
                    m_dsAttach = new CDsBsAttachment();
                    m_dsAttach.Merge(new CDsBsAttachmentFolder());
                    m_dsAttach.Merge(new CDsBsAttachmentPermission());
                }
                return m_dsAttach;
            }
        }

        /// <summary>
        /// 供访问的描述已选择的文档DataSets
        /// </summary>
        public DataRow[] drwsSelectedAttach
        {
            get
            {
                return m_drwsSelectedAttach;
            }
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        private void EndEdit()
        {
            // Moving focus to the grid and posting the editor pushes a check box the user just
            // clicked into its row. Without this, the last click could be missing when rows are
            // filtered on Selected.
            this.grdAttach.Select();
            grvAttach.PostEditor();
            // A negative handle means no data row has focus, and GetDataRow would give nothing to
            // end.
            if (grvAttach.FocusedRowHandle >= 0)
            {
                grvAttach.GetDataRow(grvAttach.FocusedRowHandle).EndEdit();
            }
            grvAttach.RefreshData();
        }

              
        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            // The grid binds to the first table of the merged set. ChkColumn rebinds by name once
            // the Selected column exists.
            this.grdAttach.DataSource = dsAttach.Tables[0];
            this.SetGridStyle(this.grdAttach, true);
            CGridLayoutManager.SetGridStyle(this.grdAttach);           
        }

        /// <summary>
        /// 控件的事件注册
        /// </summary>
        private void initEvent()
        {
            btnSelect.Click += new EventHandler(btnSelect_Click);
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnClose.Click += new EventHandler(btnClose_Click);                    
        }      

        /// <summary>
        /// 查找数据
        /// </summary>
        /// <returns></returns>
        public bool SearchData()
        {
            // The filter is a string of name|value pairs, each ending in a semicolon. For example,
            // Qtid "Q1" with page index 0 and the designer page size of 30 gives
            // "bizid|Q1;pageindex|0;pagesize|30;".
            filter = "";
            filter += "bizid|" + this.Qtid + ";";
            filter += "pageindex|" + pgcSo.PageIndex.ToString() + ";pagesize|" + pgcSo.PageSize.ToString() + ";";

            // The result is read by position. Its tables are renamed so that they match the merged
            // table names that the rest of the form looks up.
            DataSet tmpDS = bizAttach.SearchAttachment(filter);
            tmpDS.Tables[0].TableName = "bs_attachment";
            tmpDS.Tables[1].TableName = "bs_attachment_folder";
            tmpDS.Tables[2].TableName = "bs_attachment_permission";
            tmpDS.Tables[3].TableName = "Count";
            // When no rows come back, a message is shown and false is returned. dsAttach is not
            // cleared in that case, so the grid keeps the rows from the previous search.
            if ((tmpDS != null) && (tmpDS.Tables[0].Rows.Count > 0))
            {
                // Constraints are switched off before Clear and Merge, so server rows that break
                // the typed schema's constraints do not throw during the merge.
                this.dsAttach.EnforceConstraints = false;
                this.dsAttach.Clear();
                this.dsAttach.Merge(tmpDS);
                ChkColumn();
            }
            else
            {
                CMsgUtil.ShowMessage("没有相关文档数据");
                return false;
            }

            return true;
        }

        private void SelectData()
        {
            if (dsAttach.Tables["bs_attachment"] == null)
                return;
            // Fills the selection with rows whose Selected value compares equal to 'T'.
            this.m_drwsSelectedAttach = dsAttach.Tables["bs_attachment"].Select("Selected = 'T'");
        }

        private void ChkColumn()
        {
            // Clear keeps the table's columns, so the column is added only after the first
            // successful search. Its default of false makes every loaded row start unticked.
            if (dsAttach.Tables["bs_attachment"].Columns["Selected"] == null)
            {
                DataColumn col = new DataColumn("Selected", typeof(bool));
                col.DefaultValue = false;
                dsAttach.Tables["bs_attachment"].Columns.Add(col);
                // Rebinding makes the grid pick up the new column, which the designer's check-box
                // column displays.
                this.grdAttach.DataSource = dsAttach.Tables["bs_attachment"];
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            // Does nothing when the table is absent or empty, so clicking before a search is
            // harmless.
            if (dsAttach.Tables["bs_attachment"] != null && dsAttach.Tables["bs_attachment"].Rows.Count > 0)
            {
                this.EndEdit();
                foreach (DataRow dr in dsAttach.Tables["bs_attachment"].Rows)
                {
                    dr.BeginEdit();
                    dr["Selected"] = false;
                    dr.EndEdit();
                }
                // Also sets the flag through each row the grid view currently holds.
                for (int i = 0; i < this.grvAttach.RowCount; i++)
                    this.grvAttach.GetDataRow(i)["Selected"] = false;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (dsAttach.Tables["bs_attachment"] != null && dsAttach.Tables["bs_attachment"].Rows.Count > 0)
            {
                this.EndEdit();
                foreach (DataRow dr in dsAttach.Tables["bs_attachment"].Rows)
                {
                    dr.BeginEdit();
                    dr["Selected"] = true;
                    dr.EndEdit();
                }
                for (int i = 0; i < this.grvAttach.RowCount; i++)
                    this.grvAttach.GetDataRow(i)["Selected"] = true;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.EndEdit();

            // Gives an empty array when nothing is ticked, and the dialog still returns OK in that
            // case.
            m_drwsSelectedAttach = dsAttach.Tables["bs_attachment"].Select("Selected = true");

            // When the form is shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The cached dataset and the server
            // object are left to the caller.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectAttach));
            this.grdAttach = new DevExpress.XtraGrid.GridControl();
            this.grvAttach = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcSo = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdAttach
            // 
            this.grdAttach.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdAttach.EmbeddedNavigator.Name = "";
            this.grdAttach.FormsUseDefaultLookAndFeel = false;
            this.grdAttach.Location = new System.Drawing.Point(0, 52);
            this.grdAttach.MainView = this.grvAttach;
            this.grdAttach.Name = "grdAttach";
            this.grdAttach.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemCheckEdit1});
            this.grdAttach.Size = new System.Drawing.Size(723, 371);
            this.grdAttach.TabIndex = 0;
            this.grdAttach.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAttach});
            // 
            // grvAttach
            // 
            this.grvAttach.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2});
            this.grvAttach.GridControl = this.grdAttach;
            this.grvAttach.Name = "grvAttach";
            this.grvAttach.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "报价单";
            this.gridColumn3.FieldName = "qt_no";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 376;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 68;
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            this.cRepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "文件名";
            this.gridColumn2.FieldName = "f_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 380;
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.IsStyleControl = false;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelect,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.toolStripSeparator2,
            this.btnClose});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(723, 25);
            this.cToolStrip1.TabIndex = 11;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnSelect
            // 
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(49, 22);
            this.btnSelect.Text = "选择";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.SCM.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(49, 22);
            this.btnRefresh.Text = "刷新";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.SCM.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(49, 22);
            this.btnSelectAll.Text = "全选";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.SCM.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(61, 22);
            this.btnUnselectAll.Text = "全不选";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.SCM.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 22);
            this.btnClose.Text = "关闭";
            // 
            // pgcSo
            // 
            this.pgcSo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSo.Location = new System.Drawing.Point(0, 25);
            this.pgcSo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSo.Name = "pgcSo";
            this.pgcSo.PageIndex = 0;
            this.pgcSo.PageSize = 30;
            this.pgcSo.RecordCount = 0;
            this.pgcSo.SearchButtonVisible = false;
            this.pgcSo.SearchEditVisiable = false;
            this.pgcSo.SearchVisible = false;
            this.pgcSo.Size = new System.Drawing.Size(723, 25);
            this.pgcSo.TabIndex = 12;
            // 
            // FrmSelectAttach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 423);
            this.Controls.Add(this.pgcSo);
            this.Controls.Add(this.cToolStrip1);
            this.Controls.Add(this.grdAttach);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSelectAttach";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文档选择";
            ((System.ComponentModel.ISupportInitialize)(this.grdAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
