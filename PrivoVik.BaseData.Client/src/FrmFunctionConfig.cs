/*
 * Shows a tree of configuration functions on the left and an editable grid of their settings on
 * the right. The tree has an enterprise-level group holding the top-level permissions of type 0,
 * and a department-level group holding one node per non-deleted office, each repeating that same
 * permission list. Selecting a function node copies matching rows from the full set loaded by
 * GetFunctionData into the grid set, overlaying an office's own stored values when the node sits
 * under an office. Saving copies modified grid rows back into the full set, adjusts the RMB/USD
 * rate table when the qt.ExchangeRate default changed, and sends all changes to the server. Init
 * must run first, because it builds the tree, loads the data, binds the grid and hooks the events,
 * in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Permission.Common;

namespace PrivoVik.BaseData.Client
{
    /// <summary>
    /// Two datasets carry the data: dsFunction holds every configuration row and office item row
    /// from the server, while dsGridSource holds only the copies shown for the selected node.
    /// </summary>
    public class FrmFunctionConfig : frmBase
    {
        public FrmFunctionConfig()
        {
            InitializeComponent();
        }

        #region private var
        /// <summary>
        /// 办事处业务对象
        /// </summary>
        private IBizBase m_bizOffice;

        /// <summary>
        /// Created on first use through CApp.CreateObject; if the created object is not an IBizBase
        /// the as-cast yields null, and the next access tries again.
        /// </summary>
        private IBizBase bizOffice
        {
            get
            {
                if (m_bizOffice == null)
                {
                    m_bizOffice = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice") as IBizBase;
                }
                return m_bizOffice;
            }
        }

        /// <summary>
        /// 权限业务对象
        /// </summary>
        private IBizBase m_bizPermission;

        /// <summary>
        /// Used only by BuildTree to read the permission list that becomes the function nodes.
        /// </summary>
        private IBizBase bizPermission
        {
            get
            {
                if (m_bizPermission == null)
                {
                    m_bizPermission = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsPermission") as IBizBase;
                }
                return m_bizPermission;
            }
        }
        /// <summary>
        /// 功能设置业务对象
        /// </summary>
        private IBizFunctionOp m_bizFunctionOp;

        /// <summary>
        /// Supplies GetAllFunction for loading and SaveFunction for saving the whole configuration
        /// set.
        /// </summary>
        private IBizFunctionOp bizFunctionOp
        {
            get
            {
                if (m_bizFunctionOp == null)
                {
                    m_bizFunctionOp = CApp.CreateObject("PrivoVik.BaseData.Server.CBizFunctionOp") as IBizFunctionOp;
                }
                return m_bizFunctionOp;
            }
        }

        /// <summary>
        /// 功能设置数据集
        /// </summary>
        private CDsBsFunctionConfig m_dsFunction;

        private CDsBsFunctionConfig dsFunction
        {
            get
            {
                if (m_dsFunction == null)
                {
                    m_dsFunction = new CDsBsFunctionConfig();
                    // Merging the item dataset adds its bs_function_config_item table, which
                    // SetGridSource and _SaveData read by name, so that table exists even before
                    // any data is loaded.
                    this.m_dsFunction.Merge(new CDsBsFunctionConfigItem());
                }
                return m_dsFunction;
            }
        }
        private CDsBsFunctionConfig m_dsGridSource;

        /// <summary>
        /// The grid's data source; its rows are merged copies, so edits here leave dsFunction
        /// untouched until _SaveData copies them back.
        /// </summary>
        private CDsBsFunctionConfig dsGridSource
        {
            get
            {
                if (m_dsGridSource == null)
                {
                    m_dsGridSource = new CDsBsFunctionConfig();
                }
                return m_dsGridSource;
            }
        }
        /// <summary>
        /// Used only in _SaveData, to mirror a changed exchange-rate setting into the rate table.
        /// </summary>
        private IBizBase m_bizRate;

        public IBizBase BizRate
        {
            get
            {
                if (this.m_bizRate == null)
                {
                    this.m_bizRate = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsRate") as IBizBase;
                }
                return this.m_bizRate;
            }

        }
        #endregion

        #region public method

        public override void Init(string args)
        {
            trvBizType.BackColor = CStyleUtil.CurrentStyle.TreeColor;
            BuildTree();
            // The data is loaded after the tree is built, and the grid stays empty until a
            // function node is selected.
            this.GetFunctionData();

            grdList.DataSource = dsGridSource.InnerTable;
            // Events are hooked only after the tree is filled and the grid is bound, so any
            // selection raised during setup does not reach the handlers.
            InitEvent();
            CGridLayoutManager.SetGridStyle(grdList);
        }

        private void InitEvent()
        {
            trvBizType.AfterSelect += new TreeViewEventHandler(trvBizType_AfterSelect);
            // Running CanClose before every selection change means unsaved grid edits prompt the
            // user, and answering Cancel keeps the current node.
            trvBizType.BeforeSelect += new TreeViewCancelEventHandler(trvBizType_BeforeSelect);
            dsGridSource.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(Function_ColumnChanged);
            grvList.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(grvList_CustomRowCellEdit);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
        }

        /// <summary>
        /// 创建树
        /// </summary>
        private void BuildTree()
        {
            // Clearing first lets BuildTree be called again without duplicating nodes.
            trvBizType.Clear();
            //类型(0：集团 1：办事处 2：部门)
            CXmlCriteria cxmlPer = new CXmlCriteria("bs_permission");
            cxmlPer.Filters.Filters.Add("permission_type", "0");
            // Together with the type filter, only root permissions of type 0 become function
            // nodes; child permissions are not shown.
            cxmlPer.Filters.Filters.Add("parent_id", "=;=[null];");
            cxmlPer.SortList.Add(new CXmlSort("permission_name", 2));
            DataSet perSet = bizPermission.Select(cxmlPer.GetXml());
            // Group nodes (NodeType G) and office nodes (O) carry no settings, and both
            // SetGridSource and _SaveData ignore them.
            TreeNodeFunction groupNode = new TreeNodeFunction();
            groupNode.Text = "企业级配置";
            //组结点
            groupNode.NodeType = "G";

            trvBizType.Nodes.Add(groupNode);
            TreeNodeFunction functionNode;
            //先加集团的功能类型
            foreach (DataRow dr in perSet.Tables["bs_permission"].Rows)
            {
                functionNode = new TreeNodeFunction();
                functionNode.Text = dr["permission_name"].ToString();
                // The permission id in Tag is later matched against the biz_type column of the
                // configuration rows.
                functionNode.Tag = dr["permission_id"].ToString();
                //功能集点
                functionNode.NodeType = "F";
                // ParentNodeType G makes SetGridSource and _SaveData work with config_type 'C'
                // rows, the enterprise-wide defaults.
                functionNode.ParentNodeType = "G";
                
                groupNode.Nodes.Add(functionNode);

            }
            groupNode.Expand();
            /**
             * 
             * 所有办事处列表
             * 
             * **/
            TreeNodeFunction officeGroup = new TreeNodeFunction();
            officeGroup.Text = "部门级配置";
            //组结点
            officeGroup.NodeType = "G";
            trvBizType.Nodes.Add(officeGroup);
            // Only offices whose deleted field is "F" get a node.
            DataSet officeSet = bizOffice.SelectByField("deleted", "F");
            TreeNodeFunction tnOffice;
            foreach (DataRow dr in officeSet.Tables["bs_office"].Rows)
            {
                tnOffice = new TreeNodeFunction();
                tnOffice.Text = dr["office_code"].ToString();
                // SetGridSource and _SaveData read this office id back through
                // selectedNode.Parent.Tag to find the office's item rows.
                tnOffice.Tag = dr["office_id"].ToString();
                //办事处结点
                tnOffice.NodeType = "O";
                officeGroup.Nodes.Add(tnOffice);
                // Every office gets its own copy of the full permission list, so 3 permissions and
                // 2 offices give 3 enterprise function nodes plus 6 office function nodes.
                foreach (DataRow dr2 in perSet.Tables["bs_permission"].Rows)
                {
                    functionNode = new TreeNodeFunction();
                    functionNode.Text = dr2["permission_name"].ToString();
                    functionNode.Tag = dr2["permission_id"].ToString();
                    //功能结点
                    functionNode.NodeType = "F";
                    // ParentNodeType O switches to config_type 'O' rows and per-office item
                    // values.
                    functionNode.ParentNodeType = "O";
                    tnOffice.Nodes.Add(functionNode);
                }
            }
            officeGroup.Expand();
        }
        /// <summary>
        /// 根据按钮选择查询
        /// </summary>
        private void SetGridSource()
        {
            //如果是父结点是不给选择的
            TreeNodeFunction selectedNode = trvBizType.SelectedNode as TreeNodeFunction;
            // Group and office nodes have no settings. The grid is emptied so no rows can be edited.
            if (selectedNode == null || selectedNode.NodeType == "G"||selectedNode.NodeType=="O")
            {
                dsGridSource.Clear();
                return;
            }
            // Clearing before the merge drops any previous node's rows and any unsaved edits,
            // which is why the Cancel button can call this method to undo.
            dsGridSource.Clear();
            //父结点是集团级配置
            if (selectedNode.ParentNodeType == "G")
            {
                // Rows are sorted by Idx so the grid keeps the configured order.
                DataRow[] rows=this.dsFunction.InnerTable.Select("biz_type='"+selectedNode.Tag.ToString()
                    +"' and config_type = 'C'","Idx");
                dsGridSource.Merge(rows);
            }
            else
            {
                DataRow[] rows = dsFunction.InnerTable.Select("biz_type='" + selectedNode.Tag.ToString()
                    + "' and config_type = 'O'","Idx");
                dsGridSource.Merge(rows);
                // Under an office node the parent's Tag is the office id, set in BuildTree.
                string officeId=selectedNode.Parent.Tag.ToString();
                foreach (DataRow dr in dsGridSource.InnerTable.Rows)
                {
                    //如果在配置项里查到
                    DataRow[] rows2 = dsFunction.Tables["bs_function_config_item"].Select(
                        "office_id='" + officeId + "' and config_id='" + dr["config_id"].ToString() + "'");
                    // When an office has an item row for a setting, its config_value replaces
                    // default_value in the grid copy; for example, a company default of "F" with
                    // an office item value of "T" shows "T". Without an item row the company
                    // default is shown.
                    if (rows2.Length > 0)
                    {
                        dr["default_value"] = rows2[0]["config_value"];
                    }
                }
            }
            // Accepting here makes the overlay count as unchanged, so HasChanges later reflects
            // only the user's edits.
            dsGridSource.AcceptChanges();
        }

        private void GetFunctionData()
        {
            DataSet dataSet = bizFunctionOp.GetAllFunction();
            dsFunction.Clear();
            // A null result leaves dsFunction empty, and every node then shows an empty grid.
            if (dataSet != null)
            {
                dsFunction.Merge(dataSet);
            }           
        }

        /// <summary>
        /// Yes saves and returns whether saving succeeded, No discards grid edits and allows the
        /// change, and Cancel returns false, which trvBizType_BeforeSelect turns into a cancelled
        /// selection.
        /// </summary>
        public override bool CanClose()
        {
            // Committing the editor first makes a value still being typed count toward HasChanges.
            EndEdit();
            if (dsGridSource.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改,是否保存?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    return this._SaveData();
                }
                else if (result == DialogResult.No)
                {
                    this.dsGridSource.RejectChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        private void EndEdit()
        {
            // PostEditor pushes the active cell editor's value into the row, and DataRow.EndEdit
            // then commits any pending proposed values on the focused row.
            grvList.PostEditor();
            if (grvList.FocusedRowHandle >= 0)
            {
                grvList.GetDataRow(grvList.FocusedRowHandle).EndEdit();
            }
        }

        private void SaveData()
        {
            this.EndEdit();
            // With no edits, nothing is sent and no message appears.
            if (!dsGridSource.HasChanges())
            {
                return;
            }
            if (this._SaveData())
            {
                CMsgUtil.ShowMessage("保存成功.");
            }

        }
        /// <summary>
        /// 保存操作
        /// </summary>
        /// <returns></returns>
        private bool _SaveData()
        {
            // CanClose calls this directly, so the editor commit and the change check are repeated
            // here.
            this.EndEdit();
            if (!dsGridSource.HasChanges())
            {
                return true;
            }
            //如果是父结点是不给选择的
            TreeNodeFunction selectedNode = trvBizType.SelectedNode as TreeNodeFunction;
            if (selectedNode == null || selectedNode.NodeType == "G" || selectedNode.NodeType == "O")
            {
                // Group and office nodes always show an empty grid, so reporting success lets
                // selection and closing proceed.
                return true;
            }
            DataRow[] rows;
            //父结点是集团级配置
            if (selectedNode.ParentNodeType == "G")
            {
                foreach (DataRow dr in dsGridSource.InnerTable.Rows)
                {
                    // Only modified rows are copied back, and only when their type matches the
                    // branch, so a 'C' row never writes into office data.
                    if (dr.RowState == DataRowState.Modified && dr["config_type"].ToString().ToUpper().Equals("C"))
                    {
                        //取到集团级功能
                        rows = dsFunction.InnerTable.Select("config_id='"
                            + dr["config_id"].ToString()+ "'");
                        if (rows.Length >= 1)
                        {
                            // Enterprise edits overwrite both the default value and the remark on
                            // the matching dsFunction row.
                            rows[0]["default_value"] = dr["default_value"];
                            rows[0]["remark"] = dr["remark"];
                            rows[0].EndEdit();
                        }
                    }
                }
            }
            else
            {

                string officeId=selectedNode.Parent.Tag.ToString();
                foreach (DataRow dr in dsGridSource.InnerTable.Rows)
                {
                    if (dr.RowState == DataRowState.Modified && dr["config_type"].ToString().ToUpper().Equals("O"))
                    {
                        //先找配置项为空的
                        rows = dsFunction.Tables["bs_function_config_item"].Select("config_id='" 
                            + dr["config_id"].ToString() + "' and office_id='" +officeId+"'");
                        // An office's first change to a setting adds a new item row with a fresh
                        // id; later changes update that row. The remark is not copied on this
                        // path.
                        if (rows.Length < 1)
                        {
                            DataRow drNew = dsFunction.Tables["bs_function_config_item"].NewRow();
                            drNew["item_id"] = CUtil.NewId();
                            drNew["config_id"]=dr["config_id"];
                            drNew["office_id"]=officeId;
                            drNew["config_value"]=dr["default_value"];
                            drNew.EndEdit();
                            dsFunction.Tables["bs_function_config_item"].Rows.Add(drNew);
                        }
                        else
                        {
                            rows[0]["config_value"] = dr["default_value"];
                            rows[0].EndEdit();
                        }
                    }
                }
            }

            // The id from BeginException is closed by EndException on success or passed to
            // ShowError on failure.
            int nExceptionId = CExceptionUtil.BeginException();
            try
            {
                //利率信息维护在办事处的外汇配置上、将人民币与美圆的利率修改做反射到利率表上
                rows = dsFunction.Tables[0].Select("config_id = 'qt.ExchangeRate'");
                // The rate table is touched only when the qt.ExchangeRate row's default_value
                // differs between its original and current versions, which only the enterprise
                // path can change, since office edits go to item rows.
                if (rows.Length > 0&& rows[0]["default_value",DataRowVersion.Original].ToString()!=rows[0]["default_value",DataRowVersion.Current].ToString())
                {
                    CXmlCriteria xmlCriteria = new CXmlCriteria("bs_rate");
                    xmlCriteria.Filters.Filters.Add("domestic_currency", "RMB");
                    xmlCriteria.Filters.Filters.Add("Foreign_currency", "USD");
                    DataSet dataSet = this.BizRate.Select(xmlCriteria.GetXml());
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        // With a foreign amount present, the local amount is recalculated; for
                        // example, 100 USD at a configured rate of 6.5 becomes 650 RMB. Without
                        // one, only change_rate takes the configured value.
                        if (dataSet.Tables[0].Rows[0]["Foreign_currency_prices"].ToString() != "")
                        {
                            dataSet.Tables[0].Rows[0]["Local_currency_prices"] =
                                                           Convert.ToDecimal(dataSet.Tables[0].Rows[0]["Foreign_currency_prices"]) *
                                                           Convert.ToDecimal(rows[0]["default_value"]); 
                        }
                        else
                        {
                            dataSet.Tables[0].Rows[0]["change_rate"]= Convert.ToDecimal(rows[0]["default_value"]); 
                        }
                    }
                    else
                    {
                        // With no RMB/USD rate row, one is created for 100 USD priced at 100 times
                        // the configured rate.
                        DataRow dataRowNew = dataSet.Tables[0].NewRow();
                        dataRowNew.BeginEdit();
                        dataRowNew["Rate_id"] = CUtil.NewId(); ;
                        dataRowNew["Foreign_currency_prices"] =100;
                        dataRowNew["Foreign_currency"] = "USD";
                        dataRowNew["domestic_currency"] = "RMB";
                        dataRowNew["Local_currency_prices"] = 100 * Convert.ToDecimal(rows[0]["default_value"]);
                        dataRowNew.EndEdit();
                        dataSet.Tables[0].Rows.Add(dataRowNew);
                    }
                    // Only the changed rate rows are sent.
                    this.BizRate.Update(dataSet.GetChanges());
                }                
                // The rate update runs before the configuration save inside the same try, so an
                // exception from either one lands in the catch.
                this.bizFunctionOp.SaveFunction(dsFunction.GetChanges());
                dsFunction.AcceptChanges();
                dsGridSource.AcceptChanges();
                // Clearing the shared configuration cache after a successful save makes later
                // readers of CFunctionConfigUtil.CurrentConfig see the new values.
                CFunctionConfigUtil.CurrentConfig.ClearCache();
                CExceptionUtil.EndException(nExceptionId);
                return true;
            }
            catch (Exception ex)
            {
                // Only dsFunction is rolled back, which undoes the copied values and any added
                // item rows; dsGridSource keeps the user's edits and its pending changes, so the
                // save can be retried.
                dsFunction.RejectChanges();
                CExceptionUtil.ShowError(nExceptionId, ex);
                return false;//保存失败
            }
        }

        /// <summary>
        /// 点击树的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvBizType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reloads the grid for the newly selected node; trvBizType_BeforeSelect has already
            // handled any unsaved edits.
            SetGridSource();
        }
 

        private void Function_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
           
        }

        #endregion

        private void grvList_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // colValue has no fixed ColumnEdit, so the editor is chosen per row from set_type: M
            // gives a memo editor, C a check box storing "T"/"F", S a spin editor, D a date
            // editor, and L a code-table lookup.
            if (e.Column == this.colValue)
            {
                DataRow dr = grvList.GetDataRow(e.RowHandle);
                switch (dr["set_type"].ToString().ToUpper())
                {
                    case "M":
                        e.RepositoryItem = this.reptxtEdit;
                        break;
                    case "C":
                         e.RepositoryItem = this.repchkEdit;
                        break;
                    case "S":
                        e.RepositoryItem = this.repspnEdit;
                        break;
                    case "D":
                        e.RepositoryItem = this.repdteEdit;
                        break;
                    case "L":
                        // A lookup needs a code table name; without one, as with any unknown
                        // set_type, the column's default editor is used.
                        if (dr["Codetablename"].ToString() !="")
                        {
                            // A new lookup editor is built on each call, because every row may
                            // name a different code table and a different multi-select setting.
                            CRepositoryItemLookUpEdit rep = new CRepositoryItemLookUpEdit();
                            rep.CodeTableName = dr["Codetablename"].ToString();
                            rep.MultiSelect = dr["multi_select"].ToString().ToUpper().Equals("T") ;
                            e.RepositoryItem = rep;
                        }
                        break;
                    default:
                        break;

                }
            }
        }

        private void trvBizType_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Returning false from CanClose means the user chose Cancel or saving failed, so the
            // node stays selected.
            if (!CanClose())
            {
                e.Cancel = true;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With no edits there is nothing to undo, so no prompt is shown.
            if (!dsGridSource.HasChanges())
            {
                return;
            }
            if (CMsgUtil.ShowQuestion("确认要撤销编辑吗?",
                                      MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Rebuilding the grid from dsFunction throws away the edits, because dsFunction
                // still holds the last loaded or saved values.
                SetGridSource();
            } 
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
			Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private PrivoVik.Client.Controls.CToolStrip tlpFunConfig;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox gpbTree;
        private PrivoVik.Client.Controls.XTreeView trvBizType;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Bound to default_value; the editor for each row is chosen at runtime in
        /// grvList_CustomRowCellEdit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        /// <summary>
        /// The check editor stores "T" and "F", the same text values the check-box settings hold.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repspnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repdteEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit reptxtEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the constructor; it binds the grid columns to config_name (read-only),
        /// default_value and remark, and places the toolbar, the tree and the grid on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpFunConfig = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gpbTree = new System.Windows.Forms.GroupBox();
            this.trvBizType = new PrivoVik.Client.Controls.XTreeView();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repchkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repspnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repdteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.reptxtEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.tlpFunConfig.SuspendLayout();
            this.gpbTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repspnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repdteEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repdteEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reptxtEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpFunConfig
            // 
            this.tlpFunConfig.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpFunConfig.IsStyleControl = true;
            this.tlpFunConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnClose});
            this.tlpFunConfig.Location = new System.Drawing.Point(0, 0);
            this.tlpFunConfig.Name = "tlpFunConfig";
            this.tlpFunConfig.Size = new System.Drawing.Size(1088, 44);
            this.tlpFunConfig.TabIndex = 0;
            this.tlpFunConfig.Text = "cToolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 41);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(35, 41);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 41);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // gpbTree
            // 
            this.gpbTree.Controls.Add(this.trvBizType);
            this.gpbTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbTree.Location = new System.Drawing.Point(0, 44);
            this.gpbTree.Name = "gpbTree";
            this.gpbTree.Size = new System.Drawing.Size(229, 471);
            this.gpbTree.TabIndex = 1;
            this.gpbTree.TabStop = false;
            // 
            // trvBizType
            // 
            this.trvBizType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.trvBizType.DataMember = null;
            this.trvBizType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvBizType.DragByUserCode = true;
            this.trvBizType.Font = new System.Drawing.Font("宋体", 10F);
            this.trvBizType.HideSelection = false;
            this.trvBizType.IsStyleControl = true;
            this.trvBizType.Location = new System.Drawing.Point(3, 17);
            this.trvBizType.Name = "trvBizType";
            this.trvBizType.Size = new System.Drawing.Size(223, 451);
            this.trvBizType.TabIndex = 0;
            this.trvBizType.TopNodeText = null;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(229, 44);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repchkEdit,
            this.repspnEdit,
            this.repdteEdit,
            this.reptxtEdit,
            this.repositoryItemMemoExEdit1});
            this.grdList.Size = new System.Drawing.Size(859, 471);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colValue,
            this.colRemark});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "1";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "配置项";
            this.colName.FieldName = "config_name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 193;
            // 
            // colValue
            // 
            this.colValue.Caption = "配置值";
            this.colValue.FieldName = "default_value";
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colValue.OptionsFilter.AllowFilter = false;
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            this.colValue.Width = 111;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 2;
            this.colRemark.Width = 539;
            // 
            // repchkEdit
            // 
            this.repchkEdit.AutoHeight = false;
            this.repchkEdit.Name = "repchkEdit";
            this.repchkEdit.ValueChecked = "T";
            this.repchkEdit.ValueUnchecked = "F";
            // 
            // repspnEdit
            // 
            this.repspnEdit.AutoHeight = false;
            this.repspnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repspnEdit.Name = "repspnEdit";
            // 
            // repdteEdit
            // 
            this.repdteEdit.AutoHeight = false;
            this.repdteEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repdteEdit.DisplayFormat.FormatString = "g";
            this.repdteEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repdteEdit.EditFormat.FormatString = "g";
            this.repdteEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repdteEdit.Mask.EditMask = "g";
            this.repdteEdit.Name = "repdteEdit";
            this.repdteEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // reptxtEdit
            // 
            this.reptxtEdit.AutoHeight = false;
            this.reptxtEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reptxtEdit.Name = "reptxtEdit";
            this.reptxtEdit.ShowIcon = false;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // FrmFunctionConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 515);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.gpbTree);
            this.Controls.Add(this.tlpFunConfig);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmFunctionConfig";
            this.Text = "企业配置";
            this.tlpFunConfig.ResumeLayout(false);
            this.tlpFunConfig.PerformLayout();
            this.gpbTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repspnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repdteEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repdteEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reptxtEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
