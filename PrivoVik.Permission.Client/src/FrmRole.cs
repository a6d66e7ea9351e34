/*
 * Role maintenance form. On the left is an office tree that also holds role nodes; on the right
 * are a role grid filtered by office, a role-user grid filtered by the selected role, and a
 * three-state permission tree whose ticks become role-permission rows. Six data sets load lazily
 * through property getters, from server business objects created by name with CApp.CreateObject.
 * Setting a set to null makes its next read reload it. _curRoleId links the parts: while it is
 * set, tree ticks are gathered into RolePermissionSet before the role changes, before a save and
 * before closing. Edits stay pending in the data sets until Save sends them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Permission.Client
{
    using PrivoVik.BaseData.Common;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using PrivoVik.Permission.Common;

    public partial class FrmRole : frmBase
    {

        #region MyRegion
        /// <summary>
        /// Label of the extra child node added under each root permission node.
        /// trvPermission_AfterSelect compares node text with it to decide whether to show the
        /// data-right control.
        /// </summary>
        private const string _DataRigthText = "数据权限设置";
        /// <summary>
        /// Role id of the role node selected in trvOffice. It is reset to empty when an office node
        /// is selected, after a successful delete and in ClearData.
        /// </summary>
        private string _curRoleId;
        /// <summary>
        /// Value of the last selected permission node. For the data-right child this is its root's
        /// permission_id.
        /// </summary>
        private string _curPermissionId;
        private IBizBase _BizBsRole;
        private IBizBase _BizBsRoleUser;
        private IBizBase _BizBsRolePermission;
        private CDsBsRole _RoleSet;
        private CDsBsOffice _OfficeSet;
        private CDsBsUser _UserSet;
        private CDsBsRoleUser _RoleUserSet;
        private CDsBsRolePermission _RolePermissionSet;
        private CDsBsPermission _PermissionSet;

        /// <summary>
        /// The server object is created on first read and then reused. The setter lets a caller put
        /// in another object or null, and null causes it to be created again on the next read.
        /// </summary>
        public IBizBase BizBsRole
        {
            get
            {
                if (_BizBsRole == null)
                {
                    _BizBsRole = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRole") as IBizBase;
                }
                return _BizBsRole;
            }
            set
            {
                _BizBsRole = value;
            }
        }

        public IBizBase BizBsRoleUser
        {
            get
            {
                if (_BizBsRoleUser == null)
                {
                    _BizBsRoleUser = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRoleUser") as IBizBase;
                }
                return _BizBsRoleUser;
            }
            set
            {
                _BizBsRoleUser = value;
            }
        }

        public IBizBase BizBsRolePermission
        {
            get
            {
                if (_BizBsRolePermission == null)
                {
                    _BizBsRolePermission = CApp.CreateObject("PrivoVik.Permission.Server.CBizBsRolePermission") as IBizBase;
                }
                return _BizBsRolePermission;
            }
            set
            {
                _BizBsRolePermission = value;
            }
        }

        /// <summary>
        /// 角色数据集
        /// </summary>
        public CDsBsRole RoleSet
        {
            get
            {
                // Lazy load: the first read after construction or after ClearData fetches the
                // roles from BizBsRole. Later reads return the same set with its pending changes.
                if (_RoleSet ==null)
                {
                    _RoleSet = new CDsBsRole();
                    _RoleSet.Merge(BizBsRole.Select(""));
                }
                return _RoleSet;
            }

            set
            {
                _RoleSet = value;
            }
        }

        /// <summary>
        /// 组织数据集
        /// </summary>
        public CDsBsOffice OfficeSet
        {
            get 
            {
                if (_OfficeSet == null)
                {
                    _OfficeSet = new CDsBsOffice();
                    // Only offices whose deleted field matches "F" are loaded. This set feeds
                    // trvOffice and the office lookup in btnAdd_Click.
                    _OfficeSet.Merge((CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice") as IBizBase)
                        .SelectByField(CDsBsOffice.CNbsOffice.deleted, "F"));
                }
                return _OfficeSet; 
            }

            set
            {
                _OfficeSet = value;
            }
        }

        /// <summary>
        /// 角色用户数据集
        /// </summary>
        public CDsBsRoleUser RoleUserSet
        {
            get
            {
                if (_RoleUserSet == null)
                {
                    _RoleUserSet = new CDsBsRoleUser();
                    // Holds role-user links for every role. BindGrdUser narrows it to the current
                    // role through the binding-source filter, not in the query.
                    _RoleUserSet.Merge(BizBsRoleUser.Select(""));
                }
                return _RoleUserSet;
            }

            set 
            {
                _RoleUserSet = value;
            }
        }

        /// <summary>
        /// 角色功能数据集
        /// </summary>
        public CDsBsRolePermission RolePermissionSet
        {
            get
            {
                if (_RolePermissionSet == null)
                {
                    _RolePermissionSet = new CDsBsRolePermission();
                    // Holds role-permission rows for every role. SetPermissionTreeState and
                    // GatherPermissionTree each filter it by role id themselves.
                    _RolePermissionSet.Merge(BizBsRolePermission.Select(""));
                }
                return _RolePermissionSet;

            }

            set 
            {
                _RolePermissionSet = value;
            }
        }

        /// <summary>
        /// 用户数据集
        /// </summary>
        public CDsBsUser UserSet
        {
            get
            {
                if (_UserSet == null)
                {
                    _UserSet = new CDsBsUser();
                    // The deleted field is filtered with "<>T". This set backs the repUser lookup
                    // that shows user_name for the user_id column of the role-user grid.
                    _UserSet.Merge((CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as IBizBase)
                        .SelectByField(CDsBsUser.CNbsUser.deleted, "<>T"));
                }
                return _UserSet;
            }
            set { _UserSet = value; }
        }

        /// <summary>
        /// 功能权限数据集
        /// </summary>
        public CDsBsPermission PermissionSet
        {
            get
            {
                if (_PermissionSet == null)
                {
                    _PermissionSet = new CDsBsPermission();
                    _PermissionSet.Merge((CApp.CreateObject("PrivoVik.Permission.Server.CBizBsPermission") as IBizBase)
                        .Select(""));
                }
                return _PermissionSet;
            }

            set
            {
                _PermissionSet = value;
            }
        }
        #endregion




        /// <summary>
        /// Order matters: BuildOfficeTree reads RoleSet, so the roles load first. The role grid
        /// starts filtered to an empty office id and the user grid to the current role. The
        /// permission tree is built last.
        /// </summary>
        private void GetData()
        {
            BuildOfficeTree();
            BindGrdRole("");
            BindGrdUser();

            BuildPermissionTree();
        }

        public FrmRole()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The shared grid styling is applied to both grids once, before any data is bound.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);

            CGridLayoutManager.SetGridStyle(grdRole);
            CGridLayoutManager.SetGridStyle(grdRoleUser);
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadData(string args)
        {
            // The base loading runs first, then every tree and grid is filled from the lazily
            // loaded sets.
            base.LoadData(args);
            GetData();
        }

        /// <summary>
        /// Setting each property to null clears its backing field, so the next read fetches from
        /// the server again and drops any pending changes. The data-right control is not reset
        /// here.
        /// </summary>
        private void ClearData()
        {
            RoleSet = null;
            OfficeSet = null;
            RoleUserSet = null;
            RolePermissionSet = null;
            UserSet = null;
            PermissionSet = null;

            _curRoleId = string.Empty;
        }

        /// <summary>
        /// 绑定角色表
        /// </summary>
        /// <param name="officeId"></param>
        private void BindGrdRole(string officeId)
        {
            // The grid is detached while the binding source's DataSource, DataMember and Filter
            // change, and is attached again once all three are in place.
            grdRole.DataSource = null;

            dtsBsRole.DataSource = RoleSet;
            dtsBsRole.DataMember = CDsBsRole.CNbsRole.TableName;
            // For office id 42 this builds a filter that keeps only role rows whose office_id
            // column equals '42'. btnAdd_Click relies on this by giving new rows the selected
            // office's id.
            dtsBsRole.Filter = string.Format("{0}='{1}'", 
                CDsBsRole.CNbsRole.office_id, officeId);

            grdRole.DataSource = dtsBsRole;
        }

        /// <summary>
        /// 当選中角色根绑定角色组
        /// </summary>
        private void BindGrdUser()
        {
            // The same detach-rebind pattern as BindGrdRole. The filter reads _curRoleId, so
            // callers must set it before calling this.
            grdRoleUser.DataSource = null;
            dtsBsRoleUser.DataSource = RoleUserSet;
            dtsBsRoleUser.DataMember = "bs_role_user";
            dtsBsRoleUser.Filter = string.Format("{0}='{1}'", 
                "role_id", _curRoleId);

            // The lookup data source is rebound on each call so that repUser resolves user_id
            // values against the current UserSet.
            dtsUser.DataSource = UserSet;
            dtsUser.DataMember = CDsBsUser.CNbsUser.TableName;

            grdRoleUser.DataSource = dtsBsRoleUser;
        }


        /// <summary>
        /// 建组织树
        /// </summary>
        private void BuildOfficeTree()
        {
            // Offices come from the bound table. Each role row is then added as its own node, and
            // only the role list page stays visible until a role is chosen.
            trvOffice.DataSource = OfficeSet.Tables[0];
            foreach (DataRow roleRow in RoleSet.Tables[0].Rows)
            {
                AddRoleToTree(roleRow);
            }

            TbcPageState(false);
        }

        /// <summary>
        /// Value and ClassValue both hold role_id, and Tag holds office_id. A non-null Tag is what
        /// trvOffice_AfterSelect and btnAdd_Click use to tell a role node from an office node.
        /// </summary>
        private void AddRoleToTree(DataRow RoleRow)
        {
            XTreeNode node = new XTreeNode();
            node.Value = RoleRow["role_id"];
            node.ClassValue = RoleRow["role_id"];
            node.Tag = RoleRow["office_id"];
            node.Text = RoleRow["role_name"].ToString();
            node.ImageKey = "Role";
            node.SelectedImageKey = "Selected Role";

            trvOffice.AddNode(node);
        }

        #region 构筑功能树

        /// <summary>
        /// 建功能树
        /// </summary>
        private void BuildPermissionTree()
        {
            // The old nodes are cleared first, so a refresh does not add the same permission nodes
            // twice.
            trvPermission.Clear();

            DataView permissionDataView = new DataView();
            permissionDataView.Table = PermissionSet.Tables[0];
            // Selects the root permission rows by their parent_id value. Each root is added, given
            // the data-right child, and then expanded recursively.
            permissionDataView.RowFilter = string.Format("{0}=''",
                CDsBsPermission.CNbsPermission.parent_id);

            foreach (DataRowView dataRow in permissionDataView)
            {
                XTreeNode rootNode = new XTreeNode();
                rootNode.Value = dataRow["permission_id"];
                // Root nodes take class_id as ClassValue, but deeper nodes take permission_id.
                // CreateNodes therefore finds a root's children by matching parent_id against the
                // root's class_id, and lower levels by matching against permission_id.
                rootNode.ClassValue = dataRow["class_id"];
                rootNode.ParentValue = dataRow["parent_id"];
                rootNode.Text = dataRow["permission_name"].ToString();
                rootNode.CheckState = CheckState.Unchecked;

                trvPermission.AddNode(rootNode, true);

                // The data-right child has the same Value as its root. It is added with Nodes.Add
                // instead of AddNode and has IsAddStateControl off.
                XTreeNode dataRight = new XTreeNode();
                dataRight.Text = _DataRigthText;
                dataRight.Value = rootNode.Value;
                dataRight.IsAddStateControl = false;
                rootNode.Nodes.Add(dataRight);

                CreateNodes(rootNode);

            }

            // Runs on the office tree after both trees are built during GetData.
            trvOffice.CutDataSource();
        }

        /// <summary>
        /// Depth-first recursion, one level per call. Each call filters the whole permission table
        /// for rows whose parent_id equals the parent's ClassValue, so the rows must form a tree.
        /// </summary>
        private void CreateNodes(XTreeNode parentNode)
        {
            DataView permissionDataView = new DataView(PermissionSet.Tables[0]);
            permissionDataView.RowFilter = string.Format("{0}='{1}'",
                CDsBsPermission.CNbsPermission.parent_id,
                parentNode.ClassValue);
            foreach (DataRowView dataRow in permissionDataView)
            {
                XTreeNode node = new XTreeNode();
                node.Value = dataRow["permission_id"];
                node.ClassValue = dataRow["permission_id"];
                node.ParentValue = dataRow["parent_id"];
                node.Text = dataRow["permission_name"].ToString();
                node.CheckState = CheckState.Unchecked;
                trvPermission.AddNode(node, true);

                //在节点上处理
                CreateNodes(node);
            }
        }

        /// <summary>
        /// 角色切换时将相应的权限选中
        /// </summary>
        /// <param name="roleId"></param>
        private void SetPermissionTreeState(string roleId)
        {
            // Every tick from the previous role is cleared first. Only permissions with a row for
            // this role and a node found by permission_id are then ticked.
            trvPermission.ClearCheckState();
            DataView rolePermissionDataView= new DataView(RolePermissionSet.Tables["bs_role_permission"]);

            rolePermissionDataView.RowFilter = string.Format("{0}='{1}'",
                CDsBsRolePermission.CNbsRolePermission.role_id,roleId);

            foreach (DataRowView dataView in rolePermissionDataView)
            {
                XTreeNode node = trvPermission.FindNode(dataView.Row, 
                    CDsBsRolePermission.CNbsRolePermission.permission_id);
                if (node != null)
                {
                    node.CheckState = CheckState.Checked;
                }
            }

            // Runs once, after all the rows for the role have been ticked.
            trvPermission.ReBuiltNodeState();
        }
        #endregion        


        /// <summary>
        /// 处理关闭时数据保存问题
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Ticks in the permission tree reach RolePermissionSet only through
            // GatherPermissionTree, which is called here for the selected role.
            if (!string.IsNullOrEmpty(_curRoleId))
            {
                GatherPermissionTree(_curRoleId);
            }
            // Pending edits in the data-right control count as a change too, even when none of the
            // three data sets changed.
            if (RoleSet.HasChanges() || RoleUserSet.HasChanges() || RolePermissionSet.HasChanges() ||ctlDataRight.HasDataChanged())
            {
                DialogResult dlg = CMsgUtil.ShowQuestion(
                    "数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
                if (dlg == DialogResult.Yes)
                {
                    // Save catches its own errors and leaves changes pending. The form therefore
                    // closes only if every set and the data-right control are clean afterwards.
                    Save();
                    return !RoleSet.HasChanges() && !RoleUserSet.HasChanges() && !RolePermissionSet.HasChanges() && !ctlDataRight.HasDataChanged();
                }
                else if (dlg == DialogResult.No)
                {
                    // Choosing No throws away all pending rows and the data-right edits, and then
                    // lets the form close.
                    RolePermissionSet.RejectChanges();
                    RoleSet.RejectChanges();
                    RoleUserSet.RejectChanges();
                    ctlDataRight.CancelEdit();//数据权限设置 后有增加删除操作没有保存直接关闭时恢复到关闭窗口时的状态
                    return true;
                }
                else
                {
                    // Cancel keeps the form open with every change still pending.
                    return false;
                }
            }
            else
            {
                return true;
            }
            
        }

        /// <summary>
        /// Sends roles, then role-users, then role-permissions, then data rights, each only if
        /// changed. Tree nodes are adjusted from the pending role rows after the server calls.
        /// AcceptChanges runs only after every call returns. An exception skips it and leaves every
        /// change pending for the next save.
        /// </summary>
        private void Save()
        {
            try
            {
                //保存角色数据
                if (RoleSet.HasChanges())
                {
                    BizBsRole.Update(RoleSet.GetChanges());
                }
                //保存角色用户数据
                if (RoleUserSet.HasChanges())
                {
                    BizBsRoleUser.Update(RoleUserSet.GetChanges());
                }
                //保存功能数据
                if (RolePermissionSet.HasChanges())
                {
                    BizBsRolePermission.Update(RolePermissionSet.GetChanges());
                }
                //保存数据权限配置
                if (ctlDataRight.HasDataChanged())
                {
                    ctlDataRight.SaveData();
                }

                // RoleSet still reports changes at this point because AcceptChanges has not run
                // yet. GetChanges returns the added, deleted and modified role rows, and the tree
                // is updated to match them.
                if (RoleSet.HasChanges())
                {
                    foreach (DataRow row in RoleSet.GetChanges().Tables[CDsBsRole.CNbsRole.TableName].Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            AddRoleToTree(row);
                        }
                        else if (row.RowState == DataRowState.Deleted)
                        {
                            CMsgUtil.ShowMessage("功能末实现");
                        }
                        else if (row.RowState == DataRowState.Modified)
                        {
                            // Finds the role node by the role_id column of the changed row and
                            // updates its text to the new role_name.
                            XTreeNode node = trvOffice.FindNode(row, CDsBsRole.CNbsRole.role_id);
                            node.Text = row[CDsBsRole.CNbsRole.role_name].ToString();
                        }
                    }
                }

                // Accepting only after every Update call has returned keeps all changes pending if
                // any of those calls throws.
                RoleUserSet.AcceptChanges();
                RoleSet.AcceptChanges();
                RolePermissionSet.AcceptChanges();
                CMsgUtil.ShowMessage("保存成功");
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
            }
        }

        #region 处理功能树节点的选中状态
        /// <summary>
        /// Matches the ticks in the permission tree against RolePermissionSet for one role. Checked
        /// and indeterminate nodes get a row if none exists, and unchecked nodes lose theirs.
        /// Running it twice adds no duplicates, because each node first looks up its existing row.
        /// </summary>
        private void GatherPermissionTree(string roleId)
        {
            string stringTemplate = "role_id='{0}' and permission_id='{1}'";
            DataRow[] selectedRow;

            foreach(XTreeNode node in trvPermission.NodeCellection.Values)
            {
                // node.Value is used as the permission primary key. Permissions whose
                // permission_type is "0" are skipped and never get role-permission rows.
                DataRow dataRow = PermissionSet.Tables[0].Rows.Find(node.Value.ToString());
                if (dataRow[CDsBsPermission.CNbsPermission.permission_type].ToString() =="0")
                {
                    continue;
                }

                // For role R1 and permission P9 this selects rows where role_id is 'R1' and
                // permission_id is 'P9'.
                selectedRow = RolePermissionSet.Tables[0].Select(string.Format(stringTemplate, roleId, node.Value.ToString()));

                switch (node.CheckState)
                {
                    case CheckState.Checked:
                        if (selectedRow.Length == 0)
                        {
                            AddPermission(roleId, node.Value.ToString());
                        }
                        break;
                    case CheckState.Unchecked:
                        if (selectedRow.Length > 0)
                        {
                            // Only the first matching row is deleted. If that row was added and
                            // never saved, ADO.NET's Delete removes it from the table outright, so
                            // unticking a fresh tick sends nothing to the server.
                            selectedRow[0].Delete();
                        }
                        break;
                    case CheckState.Indeterminate:
                        if (selectedRow.Length == 0)
                        {
                            AddPermission(roleId, node.Value.ToString());
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The new row gets a fresh id from CUtil.NewId and stays in the Added state until Save
        /// sends it through BizBsRolePermission.
        /// </summary>
        private void AddPermission(string roleId, string permissionId)
        {
            DataRow rolePermissionRow = RolePermissionSet.Tables[CDsBsRolePermission.CNbsRolePermission.TableName].NewRow();

            rolePermissionRow[CDsBsRolePermission.CNbsRolePermission.role_permission_id] = CUtil.NewId();
            rolePermissionRow[CDsBsRolePermission.CNbsRolePermission.role_id] = roleId;
            rolePermissionRow[CDsBsRolePermission.CNbsRolePermission.permission_id] = permissionId;

            RolePermissionSet.Tables[CDsBsRolePermission.CNbsRolePermission.TableName].Rows.Add(rolePermissionRow);
        }
        #endregion

        /// <summary>
        /// With true (a role is selected) the user and permission pages are shown and the role list
        /// is hidden. With false it is the other way round.
        /// </summary>
        private void TbcPageState(bool isRole)
        {
            if (isRole)
            {
                pgcUser.PageVisible = true;
                pgcPermission.PageVisible = true;

                pgcRole.PageVisible = false;
            }
            else
            {
                pgcPermission.PageVisible = false;
                pgcUser.PageVisible = false;

                pgcRole.PageVisible = true;
            }
        }

        private void DeleteRole()
        {
            // Removes the current role's permission rows, then the role row itself. Rows.Find
            // needs role_id to be the primary key of the role table.
            string filter = string.Format("{0}='{1}'",
                CDsBsRolePermission.CNbsRolePermission.role_id, _curRoleId);

            // CurrentRows leaves out rows that are already deleted, so each live permission row of
            // the role is deleted exactly once.
            DataRow[] delRows = RolePermissionSet.Tables[CDsBsRolePermission.CNbsRolePermission.TableName]
                .Select(filter, CDsBsRolePermission.CNbsRolePermission.role_id, DataViewRowState.CurrentRows);

            foreach (DataRow dr in delRows)
            {
                dr.Delete();
            }

            // delete role
            RoleSet.Tables[CDsBsRole.CNbsRole.TableName].Rows.Find(_curRoleId).Delete();

            try
            {
                // Server calls run children first: data rights, role-permissions, role-users, then
                // the role. Because GetChanges returns every pending change in a set, any other
                // unsaved edits in these sets are sent as well.
                ctlDataRight.DeleteDataRightByRole(_curRoleId);

                if (RolePermissionSet.HasChanges())
                {
                    BizBsRolePermission.Update(RolePermissionSet.GetChanges());
                }
                if (RoleUserSet.HasChanges())
                {
                    BizBsRoleUser.Update(RoleUserSet.GetChanges());
                }
                if (RoleSet.HasChanges())
                {
                    BizBsRole.Update(RoleSet.GetChanges());
                }
                // Accepting only after all calls succeed is what btnDelete_Click checks: if
                // RoleSet still has changes, the delete failed and the tree node is kept.
                RoleSet.AcceptChanges();
                RoleUserSet.AcceptChanges();
                RolePermissionSet.AcceptChanges();

                CMsgUtil.ShowMessage("删除成功");
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
            }
        }



        private void ctlDataRight_Load(object sender, EventArgs e)
        {

        }

        #region 事件代码
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty office tree means no role can be attached to an office, so the user is told
            // and the form is closed.
            if (trvOffice.Nodes.Count == 0)
            {
                CMsgUtil.ShowMessage("没有相应的组织信息,请进入组织管理录入组织信息!");
                Close();
            }

            // A role node, which has a non-null Tag, or no selection is rejected. New roles can
            // only be added under an office node.
            if (trvOffice.SelectedNodeX == null || trvOffice.SelectedNodeX.Tag != null)
            {
                CMsgUtil.ShowMessage("您没有选择要增加角色的组织!");
                return;
            }

            pgcRole.Show();

            // The office row is found by the selected node's Value, which is office_id in the
            // bound office tree.
            DataRow office = OfficeSet.Tables[0].Rows.Find(trvOffice.SelectedNodeX.Value);

            // The new row takes the selected office's id, so it passes the office filter set in
            // BindGrdRole and stays visible in the grid.
            grvRole.AddNewRow();

            grvRole.SetFocusedRowCellValue(colrole_id, CUtil.NewId());
            grvRole.SetFocusedRowCellValue(coloffice_id, office[CDsBsOffice.CNbsOffice.office_id]);
            grvRole.SetFocusedRowCellValue(coloffice_code, office[CDsBsOffice.CNbsOffice.office_code]);

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // PostEditor pushes the text in the active cell to the row, and EndEdit with
            // UpdateCurrentRow commits the focused row. Without these steps HasChanges in Save
            // would miss an edit still in progress.
            grvRole.PostEditor();
            if (grvRole.GetDataRow(grvRole.FocusedRowHandle) != null)
            {
                grvRole.GetDataRow(grvRole.FocusedRowHandle).EndEdit();
                grvRole.UpdateCurrentRow(); 
            }

            //角色组子窗口处理
            grvRoleUser.PostEditor();
            if (grvRoleUser.GetDataRow(grvRoleUser.FocusedRowHandle) != null)
            {
                grvRoleUser.GetDataRow(grvRoleUser.FocusedRowHandle).EndEdit();
                grvRoleUser.UpdateCurrentRow();
            }

            // Tree ticks are gathered into RolePermissionSet only while a role is selected.
            // Otherwise the permission tree is hidden and nothing is collected.
            if (!string.IsNullOrEmpty(_curRoleId))
            {
                GatherPermissionTree(_curRoleId);
            }

            Save();
        }

        private void btnConcle_Click(object sender, EventArgs e)
        {
            if (CMsgUtil.ShowQuestion("确定要放弃所做修改吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Pending binding-source edits are cancelled before RejectChanges, so a
                // half-entered row is not left in the grids. The permission tree's ticks are not
                // reset here.
                dtsBsRole.CancelEdit();
                dtsBsRoleUser.CancelEdit();
                dtsPermission.CancelEdit();

                RoleUserSet.RejectChanges();
                RoleSet.RejectChanges();
                RolePermissionSet.RejectChanges();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_curRoleId))
            {
                CMsgUtil.ShowMessage("未选中任何角色!请在树型关系图选择角色节点!");
                return;
            }

            if (CMsgUtil.ShowQuestion("要删除当前角色吗?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // dtsBsRoleUser is filtered to the current role, so a non-zero Count means the
                // role still has users and the delete is refused.
                if (dtsBsRoleUser.Count != 0)
                { 
                    CMsgUtil.ShowMessage("该角色下存在用户,请删除用户信息!");
                    return;
                }
                DeleteRole();
                // RoleSet is clean only if DeleteRole reached AcceptChanges. Only then is the role
                // node removed and the selection cleared.
                if (!RoleSet.HasChanges())
                {
                    _curRoleId = string.Empty;
                    trvOffice.SelectedNode.Remove();
                }
                
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads everything from the server and drops pending changes without asking the
            // user.
            ClearData();
            GetData();
        }

        private void trvOffice_AfterSelect(object sender, TreeViewEventArgs e)
        {
            XTreeNode node = (XTreeNode)e.Node;

            // The previous role's ticks are gathered before SetPermissionTreeState clears the
            // tree. Otherwise changes made before switching roles would be lost.
            if (!string.IsNullOrEmpty(_curRoleId))
            {
                GatherPermissionTree(_curRoleId);

                //原先已经存在将角色切换时  功能树没有相应的改变，根据改变更新功能树。
                if (ctlDataRight.CanClose())
                {
                    ctlDataRight.Visible = false;
                }
            }

            // A null Tag marks an office node. The role grid is filtered to that office and no
            // role is current.
            if (node.Tag == null)
            {
                TbcPageState(false);
                BindGrdRole(node.Value.ToString());
                _curRoleId = string.Empty;
            }
            else//选中角色时
            {
                // _curRoleId has to be set before BindGrdUser, because the user filter reads it.
                _curRoleId = node.Value.ToString();
                BindGrdUser();

                TbcPageState(true);

                SetPermissionTreeState(_curRoleId);
            }
        }

        private void trvPermission_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _curPermissionId = ((XTreeNode)e.Node).Value.ToString();

            // The data-right child passes its root's permission id, because it was given the
            // root's Value when it was built.
            if (e.Node.Text == _DataRigthText)
            {
                trvPermission.Dock = DockStyle.Left;
                ctlDataRight.ShowControl(_curRoleId, _curPermissionId);
            }
            else
            {
                // For any other node the data-right control is hidden and the tree fills the page.
                ctlDataRight.Visible = false;
                trvPermission.Dock = DockStyle.Fill;
            }
        }

        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            grvRoleUser.PostEditor();

            // This menu sits on the user page, which is shown only after a role node is selected.
            // The role row is found by that node's role_id.
            DataRow dr = RoleSet.Tables[CDsBsRole.CNbsRole.TableName].Rows.Find(trvOffice.SelectedNodeX.Value);

            grvRoleUser.AddNewRow();
            grvRoleUser.SetFocusedRowCellValue(Ucolrole_user_id, CUtil.NewId());
            // The new link gets the current role_id, so it passes the grid's role filter. It is
            // saved with the next Save.
            grvRoleUser.SetFocusedRowCellValue(Ucol_role_id, dr[CDsBsRole.CNbsRole.role_id]);
        }

        private void btnUserDel_Click(object sender, EventArgs e)
        {
            if (grvRoleUser.GetDataRow(grvRoleUser.FocusedRowHandle) != null)
            {
                // The row is only marked deleted here. Save sends it on through BizBsRoleUser.
                grvRoleUser.DeleteRow(grvRoleUser.FocusedRowHandle);
            }
        }

        private void btnptreeCheck_Click(object sender, EventArgs e)
        {
            // Applies a tick state from the selected node through SetTreeStateDown. Nothing
            // happens without a selection, and the ticks reach RolePermissionSet only on the next
            // gather.
            if (trvPermission.SelectedNode != null)
            {
                trvPermission.SelectedNodeX.SetTreeStateDown(CheckState.Checked);
            }
        }

        private void btnptreeUncheck_Click(object sender, EventArgs e)
        {
            if (trvPermission.SelectedNode != null)
            {
                trvPermission.SelectedNodeX.SetTreeStateDown(CheckState.Unchecked);
            }
        }
        #endregion

    }
}
