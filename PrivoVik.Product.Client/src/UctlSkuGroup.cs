/*
 * Shows the SKU group hierarchy as a tree under one fixed root node and reports which group is
 * chosen. InitSkuGroup loads all groups once through the server object, then BindTree walks them
 * depth-first by parent id. Selecting a node stores its id and name in GroupId and GroupName
 * before raising OnSkuGroupSelected. The root node carries no id, so choosing it yields empty
 * strings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;

namespace PrivoVik.Product.Client
{
    public class UctlSkuGroup : UserControl
    {
        /// <summary>
        /// Text of the root node that holds every top-level group.
        /// </summary>
        private const string TopNodeName = "所有产品";

        private IBizBase mBizSkuGroup;
        private DataSet mSkuGroupSet;

        private string mGroupId;
        private string mGroupName;

        #region construction

        public UctlSkuGroup()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UctlSkuGroup));
            this.trvSkuGroup = new PrivoVik.Client.Controls.XTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // trvSkuGroup
            // 
            this.trvSkuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.trvSkuGroup.DataMember = null;
            this.trvSkuGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvSkuGroup.DragByUserCode = true;
            this.trvSkuGroup.Font = new System.Drawing.Font("SimSun", 10F);
            this.trvSkuGroup.HideSelection = false;
            this.trvSkuGroup.ImageIndex = 0;
            this.trvSkuGroup.ImageList = this.imageList1;
            this.trvSkuGroup.IsStyleControl = true;
            this.trvSkuGroup.Location = new System.Drawing.Point(0, 0);
            this.trvSkuGroup.Name = "trvSkuGroup";
            this.trvSkuGroup.SelectedImageIndex = 0;
            this.trvSkuGroup.Size = new System.Drawing.Size(250, 435);
            this.trvSkuGroup.TabIndex = 0;
            this.trvSkuGroup.TopNodeText = null;
            this.trvSkuGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvSkuGroup_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // UctlSkuGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trvSkuGroup);
            this.Name = "UctlSkuGroup";
            this.Size = new System.Drawing.Size(250, 435);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private PrivoVik.Client.Controls.XTreeView trvSkuGroup;
        private System.Windows.Forms.ImageList imageList1;

        #endregion

        #endregion

        #region properties

        private IBizBase BizSkuGroup
        {
            get
            {
                if (mBizSkuGroup == null)
                {
                    mBizSkuGroup = CApp.CreateObject("PrivoVik.Product.Server.CBizBsSkuGroup") as IBizBase;
                }
                return mBizSkuGroup;
            }
        }

        /// <summary>
        /// Loads every group with an empty filter on first read and keeps the result; later reads
        /// reuse it until the setter replaces it.
        /// </summary>
        private DataSet SkuGroupSet
        {
            get
            {
                if (mSkuGroupSet == null)
                {
                    mSkuGroupSet = BizSkuGroup.Select("");
                }
                return mSkuGroupSet;
            }
            set
            {
                mSkuGroupSet = value;
            }
        }

        public string GroupId
        {
            get
            {
                return mGroupId;
            }
            set
            {
                mGroupId =value;
            }
        }

        public string GroupName
        {
            get
            {
                return mGroupName;
            }
            set
            {
                mGroupName = value;
            }
        }

        #endregion

        #region event and delegate

        /// <summary>
        /// Raised after GroupId and GroupName are updated, passing on the tree's own event args.
        /// </summary>
        public event EventHandler<TreeViewEventArgs> OnSkuGroupSelected;

        #endregion


        /// <summary>
        /// Each call adds another root node; nodes already in the tree are not cleared.
        /// </summary>
        public void InitSkuGroup()
        {
            TreeNode rootNode = new TreeNode(TopNodeName);
            this.trvSkuGroup.Nodes.Add(rootNode);

            BindTree(string.Empty,rootNode.Nodes);
            rootNode.Expand();            
        }

        /// <summary>
        /// Adds the groups whose parent is parentId, sorted by group_index ascending, and recurses
        /// into each one. The isnull call maps a null parent_group_id to an empty string, so the
        /// first call with string.Empty picks the top level. For example, a group with a null
        /// parent goes under the root, and a group whose parent is A goes under A's node.
        /// </summary>
        private void BindTree(string parentId, TreeNodeCollection nodeCollection)
        {
            string rowFilter = string.Format("isnull({0},'{1}')='{2}'",
                "parent_group_id",
                string.Empty,
                parentId);

            string sort = string.Format("{0} asc", "group_index");

            DataView dv = new DataView(this.SkuGroupSet.Tables[0], rowFilter, sort, DataViewRowState.CurrentRows);

            TreeNode node;
            foreach (DataRowView drv in dv)
            {
                node = RowToTreeNode(drv);
                nodeCollection.Add(node);
                BindTree(drv["group_id"].ToString(), node.Nodes);
            }
        }


        private TreeNode RowToTreeNode(DataRowView drv)
        {
            TreeNode node = new TreeNode();
            // Tag keeps the raw group_id value; the selection handler turns it into a string.
            node.Tag = drv["group_id"] ;
            node.Text = drv["group_name"].ToString();
            return node;
        }

        /// <summary>
        /// The root node has a null Tag, so both GroupId and GroupName become empty for it rather
        /// than taking the root's text.
        /// </summary>
        private void trvSkuGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            GroupId = e.Node.Tag == null? string.Empty:e.Node.Tag.ToString();
            GroupName = e.Node.Tag == null ? string.Empty: e.Node.Text;
            if (OnSkuGroupSelected != null)
            {
                OnSkuGroupSelected(this, e);
            }
        }
    }
}
