/*
 * Lists the current user's address-book contacts, one page at a time, in a grid. A tree of the
 * user's contact groups sits next to the grid and filters it. GetData builds the query from the
 * user id, the "em" contact type, the selected group node and the pager's search filter.
 * SetPclData then replaces the DataSet and rebinds the grid. Add, edit and delete change rows in
 * that DataSet, and Save sends only the changed rows to the server. Dragging grid rows onto a tree
 * node moves those contacts into that group.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// 我的联系人
    /// </summary>
    public partial class FrmMyLinkman : frmBase
    {
        private DataSet mLinkmanSet;
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo;
        /// <summary>
        /// Created on first use from the server type name. Because of the "as" cast, it is null if
        /// the created object is not an IBizBase.
        /// </summary>
        private IBizBase mBizLinkman;
        private IBizBase BizLinkman
        {
            get
            {
                if (mBizLinkman == null)
                {
                    mBizLinkman = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizCrmLinkman") as IBizBase;
                }
                return this.mBizLinkman;
            }
        }
        /// <summary>
        /// Column whose value becomes the text of each group tree node.
        /// </summary>
        private string DisplayField { get { return "group_name"; } }

        private DataSet LinkmanSet
        {
            get { return mLinkmanSet; }
        }

        /// <summary>
        /// The DataRow behind the binding source's current item, or null when the source is empty.
        /// </summary>
        private DataRow CurrentRow
        {
            get
            {
                if (dtsMylinkman.Current != null)
                {
                    return (dtsMylinkman.Current as DataRowView).Row;
                }
                return null;
            }
        }


        public FrmMyLinkman()
        {
            InitializeComponent();
            InitPageFilet();
            
        }

        public override void Init(string args)
        {
            base.Init(args);
            GetData(0);
            BindData();
            InitTree();
        }
        /// <summary>
        /// Clearing the grid's DataSource before attaching the new table makes the grid rebind to
        /// the replaced DataSet.
        /// </summary>
        private void BindData()
        {
            grdMylinkman.DataSource = null;
            dtsMylinkman.DataSource = LinkmanSet.Tables[0];
            grdMylinkman.DataSource = dtsMylinkman;
        }
        private void InitPageFilet()
        {
            // Each call pairs a data column with its label in the pager's search field list.
            pclPage.AddSearchField("linkman_name", Properties.Resources.Contact.ToString());
            pclPage.AddSearchField("email", Properties.Resources.Email.ToString());
            pclPage.AddSearchField("tel", Properties.Resources.phone.ToString());
            pclPage.AddSearchField("msn", "MSN");
            pclPage.AddSearchField("group_name", Properties.Resources.AddressBookGroup.ToString());

        }
        private void GetData(int pageIndex)
        {
            CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
            // Rows are limited to the signed-in user's own contacts of type "em".
            criteria.Filters.Filters.Add("create_userid", CApp.CurrentSession.UserId);
            criteria.Filters.Filters.Add("linkman_type", "em");
            // The root node's Tag is empty, so selecting the root adds no group filter and shows
            // all groups.
            if (trvGroup.SelectedNode != null && trvGroup.SelectedNode.Tag.ToString()!="")
            {
                criteria.Filters.Filters.Add("group_id", trvGroup.SelectedNode.Tag.ToString());
            }
            criteria.Filters.FilterGroups.Add(pclPage.FilterGroup);            
            SetPclData(pclPage, BizLinkman, criteria, ref mLinkmanSet);
            //增加一列用于多选删除的操作
            DataColumn selectedColumn = new DataColumn("Selected", typeof(System.Boolean));
            // The fetch replaces the DataSet each time, so this client-only check column must be
            // added again after every load. Delete selects rows by this column.
            mLinkmanSet.Tables[0].Columns.Add(selectedColumn);           
        }
        private void SetPclData(CPageController  pcl, IBizBase biz, CXmlCriteria criteria, ref DataSet ds)
        {
            int recordCount = 0;
            // The offset comes from the controller's PageIndex, not from GetData's argument. With
            // PageSize 30 and PageIndex 3, it skips 60 rows and takes 30.
            ds = biz.Select(criteria.GetXml((pcl.PageIndex-1) * pcl.PageSize, pclPage.PageSize), out recordCount);
            // The pager needs the server's total row count to work out how many pages there are.
            pcl.RecordCount = recordCount;
            BindData();
        }        
        private void btnAdd_Click(object sender, EventArgs e)
        {         
            ShowEdit(DataState.dsAdd);   
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            ShowEdit(DataState.dsEdit);   
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The focused row's check edits are committed first, so the Select below sees every
            // ticked box.
            EndEdit();
            dtsMylinkman.EndEdit();            
            // Rows are deleted here only in memory. Save then sends them to the server as
            // deletions.
            DataRow[] rows = LinkmanSet.Tables[0].Select(string.Format("{0}='{1}'", "Selected", "True"));
            foreach (DataRow dw in rows)
            {
                dw.Delete();
            }
            Save(Properties.Resources.deletesuccesful.ToString());
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save(Properties.Resources.SaveSuccessful .ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // RejectChanges rolls back every unsaved change in the DataSet, including rows marked
            // for deletion.
            dtsMylinkman.CancelEdit();
            LinkmanSet.RejectChanges();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ShowEdit(DataState  state)
        {
            if (state == DataState.dsAdd)
            {
                dtsMylinkman.AddNew();                
                dtsMylinkman.Position = dtsMylinkman.Count - 1; // Mono's AddNew leaves the position on the old row
                // A new row gets its id, owner and contact type on the client, before the edit
                // dialog opens.
                CurrentRow["linkman_id"] = CUtil.NewId();
                CurrentRow["create_userid"] = CApp.CurrentSession.UserId;
                CurrentRow["linkman_type"] = "em";
                if (trvGroup.SelectedNode != null)
                {
                    // With the root node selected, group_id is set to an empty string.
                    CurrentRow["group_id"] = trvGroup.SelectedNode.Tag.ToString();
                    CurrentRow["group_name"] = trvGroup.SelectedNode.Text;
                }
                
            }
            FrmLinkmanEdit dlg = new FrmLinkmanEdit();
            if (dlg.ShowForm(CurrentRow) == System.Windows.Forms.DialogResult.OK)
            {
                Save(Properties.Resources.SaveSuccessful.ToString());
            }
            else
            {
                // When the dialog is cancelled, the pending edit on the current row is undone. For
                // a row just added by AddNew, this removes the row.
                dtsMylinkman.CancelEdit();
            }            
        }
        private void Save(string messages)
        {

            EndEdit();
            dtsMylinkman.EndEdit();
            // Nothing is sent, and no message is shown, when there are no pending changes.
            if (LinkmanSet.HasChanges())
            {
                try
                {
                    // AcceptChanges runs only after Update succeeds. If Update throws, the changes
                    // stay pending so the user can retry or cancel.
                    BizLinkman.Update(LinkmanSet.GetChanges());
                    LinkmanSet.AcceptChanges();
                    CMsgUtil.ShowMessage(messages);
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.Message);
                }
            }
        } 
        private void pclPage_PageClick(int pageIndex)
        {
            GetData(pclPage.PageIndex);
        }

        private void pclPage_SearchClick()
        {
            // A new search starts again from the first page.
            GetData(1);
        }

        private void btnImportExel_Click(object sender, EventArgs e)
        {
            FrmImportLinkMans frm = new FrmImportLinkMans();          
            // With no node selected, or on the root, the import gets an empty group id.
            frm.mgroupid = trvGroup.SelectedNode == null ? "" : trvGroup.SelectedNode.Tag.ToString();
            frm.ShowDialog();
            // The list reloads after the dialog closes, whatever the dialog result was.
            GetData(0);
        }
 

        #region 分组树

        #region 初始化分组树控件
        /// <summary>
        /// 创建节点
        /// </summary>
        /// <param name="drwParent"></param>
        /// <returns></returns>
        private TreeNode CreateGroupNode(DataRow drwParent)
        {
            // Builds a node and its whole subtree. Children are rows whose parent_id equals this
            // row's group_id, ordered by group_index. For example, a group with id 7 picks up rows
            // whose parent_id is 7.
            if (drwParent == null)
            {
                return null;
            }
            TreeNode node = new TreeNode();
            node.Tag = drwParent["group_id"].ToString();
            node.Text = drwParent[DisplayField].ToString();
            DataRow[] rws = drwParent.Table.Select("parent_id ='" + drwParent["group_id"].ToString() + "'", "group_index");
            TreeNode nodechild;
            foreach (DataRow rw in rws)
            {
                nodechild = CreateGroupNode(rw);
                if (nodechild != null)
                {
                    node.Nodes.Add(nodechild);
                }
            }
            return node;
        }
        /// <summary>
        /// 初始化分组树
        /// </summary>
        private void InitTree()
        {
            // Only the root's children are cleared, so the root node and its empty Tag stay in
            // place.
            nodeDefault.Nodes.Clear();
            CXmlCriteria criteria = new CXmlCriteria("em_LinkMangroup");
            criteria.Filters.Filters.Add("belong_user_id", CApp.CurrentSession.UserId);
            string xml = criteria.GetXml();
            DataSet ds = bizGroup.Select(xml);
           
            // Top-level groups are rows whose parent_id is null or empty. Each one becomes a
            // direct child of the root.
            DataRow[] rwsDefault = ds.Tables["em_LinkMangroup"].Select("parent_id is null or parent_id =''", "group_index");
            TreeNode nodeChild;
            foreach (DataRow rw in rwsDefault)
            {
                nodeChild = CreateGroupNode(rw);
                if (nodeChild != null)
                {
                    nodeDefault.Nodes.Add(nodeChild);
                }
            }
            trvGroup.ExpandAll();
        }

        #endregion

        #region  业务控制，点击当前节点读取该分组数据
        private void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // DragOver moves the selection as the pointer passes over nodes. Reloading data on
            // each of those changes is skipped.
            if (mDragging)
            {
                return;
            }
            SearchDataByGroup();
        }
        /// <summary>
        /// 按分组查找
        /// </summary>
        private void SearchDataByGroup()
        {
            if (trvGroup.SelectedNode == null)
            {
                return;
            }
            // The pager goes back to page 1 so the group's data is shown from its first page.
            pclPage.PageIndex = 1;
            GetData(1);


        }
        #endregion

        /// <summary>
        /// True only while DoDragDrop runs in MouseMove.
        /// </summary>
        private bool mDragging;
        private IBizBase m_bizGroup;
        private IBizBase bizGroup
        {
            get
            {
                if (m_bizGroup == null)
                {
                    m_bizGroup = (IBizBase)CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmLinkmangroup");
                }
                return m_bizGroup;
            }
        }
        private TreeNode m_nodeDefault;
        /// <summary>
        /// Created on first access: an unnamed root whose empty Tag means "all groups". It is added
        /// to the tree and selected.
        /// </summary>
        private TreeNode nodeDefault
        {
            get
            {
                if (m_nodeDefault == null)
                {
                    m_nodeDefault = new TreeNode();
                    m_nodeDefault.Tag = "";
                    m_nodeDefault.Text = Properties.Resources.AddressBook.ToString();
                    this.trvGroup.Nodes.Add(m_nodeDefault);
                    this.trvGroup.SelectedNode = m_nodeDefault;
                }
                return m_nodeDefault;
            }
        }
        #endregion

        #region 选中，取消选中，初始化分组
        private void btnSelectedAll_Click(object sender, EventArgs e)
        {
            // Covers only the rows the grid view currently shows, which are the loaded page after
            // any view filtering.
            for (int i = 0; i < grvMylinkman.RowCount; i++)
            {
                grvMylinkman.GetDataRow(i)["Selected"] = true;
            }
            grvMylinkman.RefreshData();
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grvMylinkman.RowCount; i++)
            {
                grvMylinkman.GetDataRow(i)["Selected"] = false;
            }
            grvMylinkman.RefreshData();
        }



        #endregion

        #region 拖曳
        private void trvGroup_DragDrop(object sender, DragEventArgs e)
        {


            // The drag data is the string array of contact ids built by GetDragData.
            string[] data = e.Data.GetData(typeof(string[])) as string[];
            // SelectedNode is the node under the pointer, set by DragOver. It is null when the
            // drop lands on empty tree space, and then nothing happens.
            if (data == null || trvGroup.SelectedNode == null)
            {
                return;
            }
            for (int i = 0; i < data.Length; i++)
            {

                // Each contact is read, given the target node's group id and saved to the server
                // one by one. Dropping on the root sets an empty group id.
                DataSet ds = BizLinkman.SelectById(data[i]);
                ds.Tables[0].Rows[0]["group_id"] = trvGroup.SelectedNode.Tag.ToString();
                BizLinkman.Update(ds);
            }
            GetData(1);

        }

        #endregion

        #region DataGrip实现拖曳原始数据准备


        private void grvMylinkman_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            this.downHitInfo = null;
            GridHitInfo hit = view.CalcHitInfo(new Point(e.X, e.Y));
            // A press with Ctrl, Shift or another modifier never starts a drag, so those keys keep
            // working for multi-row selection.
            if (Control.ModifierKeys != Keys.None) return;
            // A drag can begin only from a left press on a data row, not on the row indicator.
            if (e.Button == MouseButtons.Left && hit.InRow && hit.HitTest != GridHitTest.RowIndicator)
                downHitInfo = hit;
        }
        private string[] GetDragData(GridView view)
        {
            int[] selectedRows = view.GetSelectedRows();

            if (selectedRows == null) return null;
            int cnt = selectedRows.Length;
            string[] data = new string[cnt];
            for (int i = 0; i < cnt; i++)
            {
                // Column index 1 is the linkman_id column, so the drag carries contact ids as
                // display text.
                data[i] = view.GetRowCellDisplayText(selectedRows[i], view.Columns[1]);
            }
            return data;
        }

        private void grvMylinkman_MouseMove(object sender, MouseEventArgs e)
        {

            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // The rectangle is the system drag size centered on the press point. With a 4×4
                // drag size and a press at (100,50), it spans x 98 to 101 and y 48 to 51, so
                // moving to (102,50) starts the drag.
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    TreeNode nodeBefore = trvGroup.SelectedNode;
                    mDragging = true;
                    // DoDragDrop blocks until the drop ends. If the drop was refused, the tree
                    // selection goes back to the node that was selected before the drag.
                    if (view.GridControl.DoDragDrop(GetDragData(view), DragDropEffects.All) == DragDropEffects.None)
                    {
                        trvGroup.SelectedNode = nodeBefore;
                    }
                    mDragging = false;
                    // Clearing the hit info stops further moves from starting another drag before
                    // the next press.
                    downHitInfo = null;
                }
            }

        }
        private void trvGroup_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
            // The drag coordinates are in screen space, so they are converted to tree client
            // coordinates before the node lookup.
            Point point = trvGroup.PointToClient(new Point(e.X, e.Y));
            TreeNode node = trvGroup.GetNodeAt(point);
            // Setting SelectedNode raises AfterSelect, which skips the reload while a drag is
            // running.
            trvGroup.SelectedNode = node;
        }

        #endregion

        private void grdMylinkman_DoubleClick(object sender, EventArgs e)
        {
            ShowEdit(DataState.dsEdit);
        }

        private void BtRefresh_Click(object sender, EventArgs e)
        {
            // The tree is rebuilt first, so the data reload uses the group selection that results.
            this.InitTree();
            GetData(0);
        }
        private void EndEdit()
        {
            // The grid is focused, and the active cell editor's value is posted to the data row.
            grdMylinkman.Select();
            grvMylinkman.PostEditor();
            // GetDataRow is called only for handles of zero or above. Negative handles are not
            // data rows.
            if (grvMylinkman.FocusedRowHandle >= 0)
            {
                grvMylinkman.GetDataRow(grvMylinkman.FocusedRowHandle).EndEdit();
            }
            // The view is refreshed so it shows the committed values.
            grvMylinkman.RefreshData();
        }
    }
}
