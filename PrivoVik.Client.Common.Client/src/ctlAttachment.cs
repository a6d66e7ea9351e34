/*
 * Shows and manages the files and folders attached to one business record, identified by a
 * business type and an id, with a folder tree on the left and a file list on the right.
 * GetAttachmentInfo loads permission, folder and attachment rows through lazily created server
 * objects into three in-memory datasets, then builds the tree and the list. Later actions read
 * those datasets, call the server, and then commit or roll back the local rows depending on the
 * outcome; these actions are upload, download, rename, delete, drag-to-move, permission editing
 * and sending by e-mail. The list always shows the rows of the attachment table's default view,
 * whose row filter follows the selected folder. Permission checks against the loaded permission
 * rows decide which items appear and which menu actions are enabled. BizType must be set before
 * GetAttachmentInfo, and GetAttachmentInfo must run before the other operations, because they rely
 * on the record context and on CanOp, both of which it stores.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client.Properties;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.IO;
using System.Diagnostics;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Localization;
using System.Drawing.Drawing2D;
using System.Text;
using PrivoVik.Email.Mime;
using PrivoVik.Client.Common.Client;
using Zaldevan.Common.CLib;

namespace PrivoVik.Client.Common.Client
{
    public class ctlAttachment : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colFName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdater;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateDate;
        private System.Windows.Forms.TreeView trvFolder;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colSize;
        private System.Windows.Forms.ColumnHeader colUser;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ListView lsvAttach;
        private System.Windows.Forms.ContextMenuStrip cmsFolder;
        private System.Windows.Forms.ToolStripMenuItem mnuFolderAddChildFolder;
        private System.Windows.Forms.ToolStripMenuItem mnuFolderRename;
        private System.Windows.Forms.ToolStripMenuItem mnuFolderDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colPic;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit reppic;
        private DevExpress.XtraGrid.Columns.GridColumn colFSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuFolderDownLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuFolderPermission;
        private System.Windows.Forms.ContextMenuStrip cmsAttachment;
        private System.Windows.Forms.ToolStripMenuItem mnuAttachmentDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuAttachmentAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuAttachmentDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuAttachmentPermission;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        /// <summary>
        /// Holds the large thumbnails that getThumbnail builds for the picture view; the
        /// constructor sets its size to 50 by 50, and an image list scales each image added to it
        /// to that size.
        /// </summary>
        private ImageList imageList = new ImageList();
        /// <summary>
        /// Holds the single bitmap of the dragged folder's label that trvFolder_ItemDrag draws and
        /// hands to DragHelper as the drag image.
        /// </summary>
        private System.Windows.Forms.ImageList imageListDrag;
        private System.Windows.Forms.ToolStripMenuItem mnuFolderSendToEmail;
        private System.Windows.Forms.ToolStripMenuItem mnuFolderSelectSendToEmail;
        private System.Windows.Forms.ToolStripMenuItem mnuitemBrowse;
        private System.Windows.Forms.ToolStripMenuItem mnuitemIcon;
        private System.Windows.Forms.ToolStripMenuItem mnuitemList;
        private System.Windows.Forms.ToolStripMenuItem mnuitemDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuItemShowPic;
        private System.Windows.Forms.ToolStripMenuItem mnuAttachmentReName;
        /// <summary>
        /// Opens a downloaded temporary file off the UI thread; its DoWork handler reads the shared
        /// filepath field, so filepath must be set before RunWorkerAsync is called.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Progress dialog shared by upload, download and picture loading; each caller creates a
        /// new one, and ShowPic closes the one opened by mnuItemShowPic_Click or
        /// trvFolder_AfterSelect.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm waitForm;
        /// <summary>
        /// Small 16-by-16 icon list for the file list, filled by AddTolsv with one system icon per
        /// file extension and keyed by that extension.
        /// </summary>
        private System.Windows.Forms.ImageList mAttachImg;
        /// <summary>
        /// Set from the load argument of GetAttachmentInfo; cmsAttachment_Opened uses it to enable
        /// or disable downloading when items are selected.
        /// </summary>
        private bool canload = true;
        /// <summary>
        /// Set from the delete argument of GetAttachmentInfo; cmsAttachment_Opened uses it to
        /// enable or disable deleting when items are selected.
        /// </summary>
        private bool candelete = true;
        /// <summary>
        /// InitializeComponent must run before Init, because Init connects the designer-created
        /// tree, list and menus to their image lists and event handlers.
        /// </summary>
        public ctlAttachment()
        {
            InitializeComponent();
            Init();
            imageList.ImageSize = new System.Drawing.Size(50, 50);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAttachment));
            this.cmsFolder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuFolderRename = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFolderDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFolderAddChildFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFolderDownLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFolderPermission = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFolderSendToEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reppic = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colFName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdater = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.trvFolder = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colUser = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.lsvAttach = new System.Windows.Forms.ListView();
            this.cmsAttachment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAttachmentDown = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAttachmentReName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachmentAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachmentDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAttachmentPermission = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFolderSelectSendToEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemBrowse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemShowPic = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListDrag = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cmsFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reppic)).BeginInit();
            this.cmsAttachment.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsFolder
            // 
            resources.ApplyResources(this.cmsFolder, "cmsFolder");
            this.cmsFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFolderRename,
            this.mnuFolderDelete,
            this.toolStripSeparator3,
            this.mnuFolderAddChildFolder,
            this.toolStripSeparator2,
            this.mnuFolderDownLoad,
            this.toolStripSeparator4,
            this.mnuFolderPermission,
            this.mnuFolderSendToEmail});
            this.cmsFolder.Name = "cmsFolder";
            // 
            // mnuFolderRename
            // 
            resources.ApplyResources(this.mnuFolderRename, "mnuFolderRename");
            this.mnuFolderRename.Name = "mnuFolderRename";
            this.mnuFolderRename.ShortcutKeyDisplayString = null;
            // 
            // mnuFolderDelete
            // 
            resources.ApplyResources(this.mnuFolderDelete, "mnuFolderDelete");
            this.mnuFolderDelete.Name = "mnuFolderDelete";
            this.mnuFolderDelete.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // mnuFolderAddChildFolder
            // 
            resources.ApplyResources(this.mnuFolderAddChildFolder, "mnuFolderAddChildFolder");
            this.mnuFolderAddChildFolder.Name = "mnuFolderAddChildFolder";
            this.mnuFolderAddChildFolder.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mnuFolderDownLoad
            // 
            resources.ApplyResources(this.mnuFolderDownLoad, "mnuFolderDownLoad");
            this.mnuFolderDownLoad.Name = "mnuFolderDownLoad";
            this.mnuFolderDownLoad.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // mnuFolderPermission
            // 
            resources.ApplyResources(this.mnuFolderPermission, "mnuFolderPermission");
            this.mnuFolderPermission.Name = "mnuFolderPermission";
            this.mnuFolderPermission.ShortcutKeyDisplayString = null;
            // 
            // mnuFolderSendToEmail
            // 
            resources.ApplyResources(this.mnuFolderSendToEmail, "mnuFolderSendToEmail");
            this.mnuFolderSendToEmail.Name = "mnuFolderSendToEmail";
            this.mnuFolderSendToEmail.ShortcutKeyDisplayString = null;
            this.mnuFolderSendToEmail.Click += new System.EventHandler(this.mnuFolderSendToEmail_Click);
            // 
            // grdList
            // 
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdList.EmbeddedNavigator.Anchor")));
            this.grdList.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdList.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdList.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdList.EmbeddedNavigator.ImeMode")));
            this.grdList.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdList.EmbeddedNavigator.TextLocation")));
            this.grdList.EmbeddedNavigator.ToolTip = resources.GetString("grdList.EmbeddedNavigator.ToolTip");
            this.grdList.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdList.EmbeddedNavigator.ToolTipIconType")));
            this.grdList.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdList.EmbeddedNavigator.ToolTipTitle");
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reppic});
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            resources.ApplyResources(this.grvList, "grvList");
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPic,
            this.colFName,
            this.colFSize,
            this.colUpdater,
            this.colUpdateDate});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colPic
            // 
            resources.ApplyResources(this.colPic, "colPic");
            this.colPic.ColumnEdit = this.reppic;
            this.colPic.FieldName = "pic";
            this.colPic.Name = "colPic";
            this.colPic.OptionsColumn.AllowEdit = false;
            // 
            // reppic
            // 
            this.reppic.Name = "reppic";
            this.reppic.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.reppic.ReadOnly = true;
            // 
            // colFName
            // 
            resources.ApplyResources(this.colFName, "colFName");
            this.colFName.FieldName = "f_name";
            this.colFName.Name = "colFName";
            this.colFName.OptionsColumn.AllowEdit = false;
            this.colFName.OptionsFilter.AllowFilter = false;
            // 
            // colFSize
            // 
            resources.ApplyResources(this.colFSize, "colFSize");
            this.colFSize.FieldName = "f_size";
            this.colFSize.Name = "colFSize";
            this.colFSize.OptionsColumn.AllowEdit = false;
            // 
            // colUpdater
            // 
            resources.ApplyResources(this.colUpdater, "colUpdater");
            this.colUpdater.FieldName = "updater_code";
            this.colUpdater.Name = "colUpdater";
            this.colUpdater.OptionsColumn.AllowEdit = false;
            this.colUpdater.OptionsFilter.AllowFilter = false;
            // 
            // colUpdateDate
            // 
            resources.ApplyResources(this.colUpdateDate, "colUpdateDate");
            this.colUpdateDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colUpdateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUpdateDate.FieldName = "update_date";
            this.colUpdateDate.Name = "colUpdateDate";
            this.colUpdateDate.OptionsColumn.AllowEdit = false;
            this.colUpdateDate.OptionsFilter.AllowFilter = false;
            // 
            // trvFolder
            // 
            this.trvFolder.AllowDrop = true;
            resources.ApplyResources(this.trvFolder, "trvFolder");
            this.trvFolder.ImageList = this.imageList1;
            this.trvFolder.LabelEdit = true;
            this.trvFolder.Name = "trvFolder";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // collapsibleSplitter1
            // 
            resources.ApplyResources(this.collapsibleSplitter1, "collapsibleSplitter1");
            this.collapsibleSplitter1.ControlToHide = this.trvFolder;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.XP;
            // 
            // colRemark
            // 
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.FixedWidth = true;
            // 
            // colName
            // 
            this.colName.Tag = "f_name";
            resources.ApplyResources(this.colName, "colName");
            // 
            // colSize
            // 
            this.colSize.Tag = "f_size";
            resources.ApplyResources(this.colSize, "colSize");
            // 
            // colUser
            // 
            this.colUser.Tag = "updater_code";
            resources.ApplyResources(this.colUser, "colUser");
            // 
            // colDate
            // 
            this.colDate.Tag = "update_date";
            resources.ApplyResources(this.colDate, "colDate");
            // 
            // lsvAttach
            // 
            resources.ApplyResources(this.lsvAttach, "lsvAttach");
            this.lsvAttach.AllowDrop = true;
            this.lsvAttach.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colSize,
            this.colUser,
            this.colDate});
            this.lsvAttach.ContextMenuStrip = this.cmsAttachment;
            this.lsvAttach.Name = "lsvAttach";
            this.lsvAttach.UseCompatibleStateImageBehavior = false;
            this.lsvAttach.View = System.Windows.Forms.View.Details;
            this.lsvAttach.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lsvAttach_KeyUp);
            // 
            // cmsAttachment
            // 
            resources.ApplyResources(this.cmsAttachment, "cmsAttachment");
            this.cmsAttachment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAttachmentDown,
            this.mnuEdit,
            this.toolStripSeparator5,
            this.mnuAttachmentReName,
            this.mnuAttachmentAdd,
            this.mnuAttachmentDelete,
            this.toolStripSeparator6,
            this.mnuAttachmentPermission,
            this.mnuFolderSelectSendToEmail,
            this.mnuitemBrowse});
            this.cmsAttachment.Name = "cmsAttachment";
            // 
            // mnuAttachmentDown
            // 
            resources.ApplyResources(this.mnuAttachmentDown, "mnuAttachmentDown");
            this.mnuAttachmentDown.Name = "mnuAttachmentDown";
            this.mnuAttachmentDown.ShortcutKeyDisplayString = null;
            // 
            // mnuEdit
            // 
            resources.ApplyResources(this.mnuEdit, "mnuEdit");
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // mnuAttachmentReName
            // 
            resources.ApplyResources(this.mnuAttachmentReName, "mnuAttachmentReName");
            this.mnuAttachmentReName.Name = "mnuAttachmentReName";
            this.mnuAttachmentReName.ShortcutKeyDisplayString = null;
            // 
            // mnuAttachmentAdd
            // 
            resources.ApplyResources(this.mnuAttachmentAdd, "mnuAttachmentAdd");
            this.mnuAttachmentAdd.Name = "mnuAttachmentAdd";
            this.mnuAttachmentAdd.ShortcutKeyDisplayString = null;
            // 
            // mnuAttachmentDelete
            // 
            resources.ApplyResources(this.mnuAttachmentDelete, "mnuAttachmentDelete");
            this.mnuAttachmentDelete.Name = "mnuAttachmentDelete";
            this.mnuAttachmentDelete.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // mnuAttachmentPermission
            // 
            resources.ApplyResources(this.mnuAttachmentPermission, "mnuAttachmentPermission");
            this.mnuAttachmentPermission.Name = "mnuAttachmentPermission";
            this.mnuAttachmentPermission.ShortcutKeyDisplayString = null;
            // 
            // mnuFolderSelectSendToEmail
            // 
            resources.ApplyResources(this.mnuFolderSelectSendToEmail, "mnuFolderSelectSendToEmail");
            this.mnuFolderSelectSendToEmail.Name = "mnuFolderSelectSendToEmail";
            this.mnuFolderSelectSendToEmail.ShortcutKeyDisplayString = null;
            this.mnuFolderSelectSendToEmail.Click += new System.EventHandler(this.mnuFolderSelectSendToEmail_Click);
            // 
            // mnuitemBrowse
            // 
            resources.ApplyResources(this.mnuitemBrowse, "mnuitemBrowse");
            this.mnuitemBrowse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuitemIcon,
            this.mnuitemList,
            this.mnuitemDetail,
            this.mnuItemShowPic});
            this.mnuitemBrowse.Name = "mnuitemBrowse";
            this.mnuitemBrowse.ShortcutKeyDisplayString = null;
            // 
            // mnuitemIcon
            // 
            resources.ApplyResources(this.mnuitemIcon, "mnuitemIcon");
            this.mnuitemIcon.Name = "mnuitemIcon";
            this.mnuitemIcon.ShortcutKeyDisplayString = null;
            // 
            // mnuitemList
            // 
            resources.ApplyResources(this.mnuitemList, "mnuitemList");
            this.mnuitemList.Name = "mnuitemList";
            this.mnuitemList.ShortcutKeyDisplayString = null;
            // 
            // mnuitemDetail
            // 
            resources.ApplyResources(this.mnuitemDetail, "mnuitemDetail");
            this.mnuitemDetail.Name = "mnuitemDetail";
            this.mnuitemDetail.ShortcutKeyDisplayString = null;
            // 
            // mnuItemShowPic
            // 
            resources.ApplyResources(this.mnuItemShowPic, "mnuItemShowPic");
            this.mnuItemShowPic.Name = "mnuItemShowPic";
            this.mnuItemShowPic.ShortcutKeyDisplayString = null;
            // 
            // imageListDrag
            // 
            this.imageListDrag.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageListDrag, "imageListDrag");
            this.imageListDrag.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // ctlAttachment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lsvAttach);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.trvFolder);
            this.Name = "ctlAttachment";
            this.cmsFolder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reppic)).EndInit();
            this.cmsAttachment.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 性能属性
        /// <summary>
        /// 文件类型与图标获取类对象
        /// 文件类型 一个文件的类型决定与文件的扩展名， 文件的扩展名与所开始的程序相关联
        /// </summary>
        private RegisteredFileType fileType;
        /// <summary>
        /// Created on first use by getThumbnail, which asks it for the table that maps file
        /// extensions to their registered icon sources.
        /// </summary>
        private RegisteredFileType FileType
        {
            get
            {
                if (fileType == null)
                {
                    fileType = new RegisteredFileType();
                }
                return fileType;
            }
        }
        /// <summary>
        /// 收件人邮箱地址
        /// </summary>
        private string m_MailTo;
        /// <summary>
        /// Recipient address stored by the four-argument GetAttachmentInfo overload and placed in
        /// the order string that sendAttachToSendEmail passes to the send-mail form.
        /// </summary>
        public string MailTo
        {
            get
            {
                return m_MailTo;
            }
            set
            {
                m_MailTo = value;
            }
        }
        /// <summary>
        /// 附件Biz对象
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizAttachment;
        /// <summary>
        /// Server object for attachment rows, created by type name through CApp on first use and
        /// reused afterwards; it serves the attachment selects, the rename update and the
        /// drag-to-folder update.
        /// </summary>
        private PrivoVik.Common.IBizBase bizAttachment
        {
            get
            {
                if (m_bizAttachment == null)
                {
                    m_bizAttachment = (PrivoVik.Common.IBizBase)(CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachment"));
                }
                return m_bizAttachment;
            }
        }
        /// <summary>
        /// 文件夹对象
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizFolder;
        /// <summary>
        /// Server object for folder rows, created on first use and reused; it loads folders, saves
        /// new and renamed folders, and rewrites the parent of dragged folders.
        /// </summary>
        private PrivoVik.Common.IBizBase bizFolder
        {
            get
            {
                if (m_bizFolder == null)
                {
                    m_bizFolder = (PrivoVik.Common.IBizBase)(CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachmentFolder"));
                }
                return m_bizFolder;
            }
        }
        /// <summary>
        /// 权限对象
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizPermission;
        /// <summary>
        /// Server object for permission rows, created on first use; it loads the rows that
        /// CheckPermission reads and saves the edits made in the permission dialog.
        /// </summary>
        private PrivoVik.Common.IBizBase bizPermission
        {
            get
            {
                if (m_bizPermission == null)
                {
                    m_bizPermission = (PrivoVik.Common.IBizBase)(CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachmentPermission"));
                }
                return m_bizPermission;
            }
        }
        /// <summary>
        /// 附件操作对象
        /// </summary>
        private PrivoVik.BaseData.Common.IBizAttachmentOp m_bizAttachmentOp;
        /// <summary>
        /// Server object for file transfers, created on first use; it uploads file bytes together
        /// with the changed attachment row, downloads bytes by attachment id, and deletes files and
        /// folders.
        /// </summary>
        private PrivoVik.BaseData.Common.IBizAttachmentOp bizAttachmentOp
        {
            get
            {
                if (m_bizAttachmentOp == null)
                {
                    m_bizAttachmentOp = (PrivoVik.BaseData.Common.IBizAttachmentOp)(
                        CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp"));
                }
                return m_bizAttachmentOp;
            }
        }
        /// <summary>
        /// 附件所有列
        /// </summary>
        private string[] m_colsAttachment;
        /// <summary>
        /// Column list used when selecting attachments; it leaves out the file content, so
        /// GetAttachmentInfo loads only metadata, and PicContent appends "f_content" only when
        /// thumbnails are needed.
        /// </summary>
        private string[] colsAttachment
        {
            get
            {
                if (m_colsAttachment == null)
                {
                    m_colsAttachment = new string[] { "attachment_id", "biz_id", "biz_type", "f_name", "remark", "update_date", 
					"updater_id", "updater_code", "updater_office_id", "updater_office_code", "f_size", "folder_id", "folder_name" };
                }
                return m_colsAttachment;
            }
        }
        /// <summary>
        /// 关联的业务数据行
        /// </summary>
        private System.Data.DataRow drwBiz;
        /// <summary>
        /// 关联的业务类型
        /// </summary>
        private string m_BizType;
        /// <summary>
        /// Business type whose attachments are shown; it must be set before GetAttachmentInfo,
        /// which loads nothing and leaves CanOp false while this is null or empty.
        /// </summary>
        public string BizType
        {
            get
            {
                return m_BizType;
            }
            set
            {
                m_BizType = value;
            }
        }
        /// <summary>
        /// 关联的业务ID
        /// </summary>
        private string BizId;
        /// <summary>
        /// 业务数据对象是否锁定
        /// </summary>
        private bool Locked;
        /// <summary>
        /// 附件数据集
        /// </summary>
        private CDsBsAttachment m_dsAttachment;
        /// <summary>
        /// Created on first access, and at that moment its inner table is bound to the grid, so the
        /// grid and the list work from the same attachment rows.
        /// </summary>
        private CDsBsAttachment dsAttachment
        {
            get
            {
                if (m_dsAttachment == null)
                {
                    m_dsAttachment = new CDsBsAttachment();
                    this.grdList.DataSource = m_dsAttachment.InnerTable;
                }
                return m_dsAttachment;
            }
        }
        /// <summary>
        /// 文件夹数据集
        /// </summary>
        private CDsBsAttachmentFolder m_dsFolder;
        /// <summary>
        /// Folder rows of the current record, filled by GetAttachmentInfo and read by BuildTree,
        /// AddChildFolder, folder rename and CheckFolderDeletePermission.
        /// </summary>
        private CDsBsAttachmentFolder dsFolder
        {
            get
            {
                if (m_dsFolder == null)
                {
                    m_dsFolder = new CDsBsAttachmentFolder();
                }
                return m_dsFolder;
            }
        }
        /// <summary>
        /// 权限数据集
        /// </summary>
        private CDsBsAttachmentPermission m_dsPermissionr;
        /// <summary>
        /// Permission rows of the current record; CheckPermission reads them, and the permission
        /// dialog edits them in place before they are saved or rolled back.
        /// </summary>
        private CDsBsAttachmentPermission dsPermission
        {
            get
            {
                if (m_dsPermissionr == null)
                {
                    m_dsPermissionr = new CDsBsAttachmentPermission();
                }
                return m_dsPermissionr;
            }
        }
        /// <summary>
        /// 上载文件打开对话框
        /// </summary>
        private System.Windows.Forms.OpenFileDialog m_dlgOpenFile;
        /// <summary>
        /// Multiselect lets AddAttachment upload several files in one pass; the same dialog
        /// instance is reused for every upload.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog dlgOpenFile
        {
            get
            {
                if (m_dlgOpenFile == null)
                {
                    m_dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
                    m_dlgOpenFile.Multiselect = true;
                }
                return m_dlgOpenFile;
            }
        }
        /// <summary>
        /// 下载文件对话框
        /// </summary>
        private System.Windows.Forms.SaveFileDialog m_dlgSaveFile;
        /// <summary>
        /// Save dialog reused for single-file downloads; SaveAttachment presets its file name to
        /// the attachment's name.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgSaveFile
        {
            get
            {
                if (m_dlgSaveFile == null)
                {
                    m_dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
                }
                return m_dlgSaveFile;
            }
        }
        /// <summary>
        /// 附件列表上"序"列对应的hashtable
        /// </summary>
        private Hashtable m_htItem;
        private Hashtable htItem
        {
            get
            {
                if (m_htItem == null)
                {
                    m_htItem = new Hashtable();
                }
                return m_htItem;
            }
        }

        //  鼠标拖放时的Node节点变量
        private TreeNode dragNode;
        /// <summary>
        /// Last node highlighted during a drag; trvFolder_DragOver changes the tree selection only
        /// when the pointer reaches a different node, not on every mouse move.
        /// </summary>
        private TreeNode tempDropNode = null;
        /// <summary>
        /// 文件夹树的顶级节点
        /// </summary>
        private TreeNode _nodTop;
        /// <summary>
        /// Root of the folder tree, created once and reused across reloads. Its empty Tag stands
        /// for "no folder", so the filters treat rows whose folder_id or parent_id is null or empty
        /// as belonging to the root. trvFolder_DragDrop recognises the root by its fixed label.
        /// </summary>
        private TreeNode nodTop
        {
            get
            {
                if (_nodTop == null)
                {
                    _nodTop = new TreeNode();
                    _nodTop.Text = "文档";
                    _nodTop.Tag = "";
                    _nodTop.ContextMenuStrip = cmsFolder;
                }
                return _nodTop;
            }
        }
        /// <summary>
        /// 附件数据视图
        /// </summary>
        private DataView dvAttachment
        {
            // Default view of the attachment table. Its RowFilter and Sort persist between calls,
            // and BuildFileList walks it, so the last filter and sort that were set decide which
            // rows the list shows and in what order.
            get
            {
                return dsAttachment.InnerTable.DefaultView;
            }
        }
        /// <summary>
        /// 附件是否允许操作
        /// 没有操作权限时，不管哪个权限设置什么，始终允许操作
        /// </summary>
        private bool CanOp;
        /// <summary>
        /// 选择文件夹的对话框
        /// </summary>
        private FolderBrowserDialog _dlgFolder;
        private FolderBrowserDialog dlgFolder
        {
            get
            {
                if (_dlgFolder == null)
                {
                    _dlgFolder = new FolderBrowserDialog();
                }
                return _dlgFolder;
            }
        }
        /// <summary>
        /// 当前文件夹的筛选器
        /// </summary>
        private string nodOpFolderFilter
        {
            // Builds a select filter for the child folders of nodOp: an empty filter when no node
            // is targeted, the null-or-empty parent test for the root, and otherwise parent_id
            // equal to the node's folder id.
            get
            {
                if (nodOp == null)
                {
                    return "";
                }
                if (nodOp == nodTop)
                {
                    return "(parent_id is null or parent_id = '') ";
                }
                else
                {
                    return "parent_id='" + nodOp.Tag.ToString() + "' ";
                }
            }
        }
        /// <summary>
        /// 当前文件夹下文件的筛选器
        /// </summary>
        private string nodOpFileFilter
        {
            // Same shape as nodOpFolderFilter but matches attachments by folder_id, so the root
            // yields the attachments that are in no folder.
            get
            {
                if (nodOp == null)
                {
                    return "";
                }
                if (nodOp == nodTop)
                {
                    return "(folder_id is null or folder_id = '') ";
                }
                else
                {
                    return "folder_id='" + nodOp.Tag.ToString() + "' ";
                }
            }
        }
        /// <summary>
        /// 对权限设置窗口
        /// </summary>
        private FrmAttachmentPermission _frmPermission;
        /// <summary>
        /// Permission dialog created once and reused for both folder and attachment permissions; it
        /// receives dsPermission and edits it directly.
        /// </summary>
        private FrmAttachmentPermission frmPermission
        {
            get
            {
                if (_frmPermission == null)
                {
                    _frmPermission = new FrmAttachmentPermission();
                }
                return _frmPermission;
            }
        }
        /// <summary>
        /// 是否不受权限控制、是否可以设置权限
        /// </summary>
        private bool NoPermissionControl = CPermissionUtil.GrantPermission("bs.RelateDocument.NoPermissionControl");
        private bool CanSetPermission = CPermissionUtil.GrantPermission("bs.RelateDocument.CanSetPermission");
        #endregion 性能属性
        #region 方法
        /// <summary>
        /// Sets up the small-icon list, adds the root node to the tree and selects it, and wires
        /// the event handlers. The two permission menu items are shown only when CanSetPermission
        /// is true.
        /// </summary>
        private void Init()
        {
            this.mAttachImg = new System.Windows.Forms.ImageList();
            this.mAttachImg.ImageSize = new System.Drawing.Size(16, 16);
            this.mAttachImg.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.lsvAttach.SmallImageList = this.mAttachImg;
            trvFolder.Nodes.Add(nodTop);
            trvFolder.SelectedNode = nodTop;
            InitEvent();
            mnuFolderPermission.Visible = mnuAttachmentPermission.Visible = CanSetPermission;
        }
        /// <summary>
        /// 初始化所有事件
        /// </summary>
        private void InitEvent()
        {
            // Only some handlers are attached here; the designer code already attaches the
            // send-to-email items, the list's KeyUp and the worker's DoWork, so attaching those
            // again here would make them run twice.
            lsvAttach.ItemActivate += new EventHandler(lsvAttach_ItemActivate);
            lsvAttach.ColumnClick += new ColumnClickEventHandler(lsvAttach_ColumnClick);
            trvFolder.AfterLabelEdit += new NodeLabelEditEventHandler(trvFolder_AfterLabelEdit);
            trvFolder.AfterSelect += new TreeViewEventHandler(trvFolder_AfterSelect);
            cmsFolder.Opened += new EventHandler(cmsFolder_Opened);
            mnuFolderRename.Click += new EventHandler(mnuFolderRename_Click);
            mnuFolderDelete.Click += new EventHandler(mnuFolderDelete_Click);
            mnuFolderAddChildFolder.Click += new EventHandler(mnuFolderAddChildFolder_Click);
            mnuFolderDownLoad.Click += new EventHandler(mnuFolderDownLoad_Click);
            mnuFolderPermission.Click += new EventHandler(mnuFolderPermission_Click);
            trvFolder.BeforeLabelEdit += new NodeLabelEditEventHandler(trvFolder_BeforeLabelEdit);
            mnuAttachmentDown.Click += new EventHandler(mnuAttachmentDown_Click);
            mnuAttachmentAdd.Click += new EventHandler(mnuAttachmentAdd_Click);
            mnuAttachmentDelete.Click += new EventHandler(mnuAttachmentDelete_Click);
            mnuAttachmentPermission.Click += new EventHandler(mnuAttachmentPermission_Click);
            cmsAttachment.Opened += new EventHandler(cmsAttachment_Opened);
            mnuEdit.Click += new EventHandler(mnuEdit_Click);
            trvFolder.DragDrop += new DragEventHandler(trvFolder_DragDrop);
            trvFolder.DragOver += new DragEventHandler(trvFolder_DragOver);
            lsvAttach.ItemDrag += new ItemDragEventHandler(lsvAttach_ItemDrag);
            trvFolder.ItemDrag += new ItemDragEventHandler(trvFolder_ItemDrag);
            trvFolder.DragEnter += new DragEventHandler(trvFolder_DragEnter);
            mnuitemDetail.Click += new EventHandler(mnuitemDetail_Click);
            mnuitemIcon.Click += new EventHandler(mnuitemIcon_Click);
            mnuitemList.Click += new EventHandler(mnuitemList_Click);
            mnuItemShowPic.Click += new EventHandler(mnuItemShowPic_Click);
            mnuAttachmentReName.Click += new EventHandler(mnuAttachmentReName_Click);
        }

        /// <summary>
        /// Stores the recipient address, then loads exactly as the three-argument overload does,
        /// with downloading and deleting both allowed.
        /// </summary>
        public void GetAttachmentInfo(string bizId, System.Data.DataRow drwBiz, bool locked, string mailto)
        {
            MailTo = mailto;
            GetAttachmentInfo(bizId, drwBiz, locked, true, true);
        }
        /// <summary>
        /// 获得附件及文件夹信息
        /// </summary>
        /// <param name="bizId">关联的业务ID</param>
        /// <param name="drwBiz">关联的业务数据行</param>
        /// <param name="locked">业务数据是否锁定</param>
        public void GetAttachmentInfo(string bizId, System.Data.DataRow drwBiz, bool locked)
        {
            // Loads with downloading and deleting allowed; MailTo keeps whatever value it had
            // before.
            GetAttachmentInfo(bizId, drwBiz, locked, true, true);
        }
        /// <summary>
        /// 获得附件及文件夹信息
        /// </summary>
        /// <param name="bizId">关联的业务ID</param>
        /// <param name="drwBiz">关联的业务数据行</param>
        /// <param name="locked">业务数据是否锁定</param>
        /// <param name="load">是否允许下载</param>
        /// <param name="delete">是否允许删除</param>
        public void GetAttachmentInfo(string bizId, System.Data.DataRow drwBiz, bool locked, bool load, bool delete)
        {
            // Stores the record context and remembers the Tag of the selected folder, so that
            // BuildTree can reselect the same folder after the reload; it then clears the tree,
            // the list and all three datasets before loading.
            BizId = bizId;
            Locked = locked;
            this.drwBiz = drwBiz;
            if (trvFolder.SelectedNode != null)
            {
                lastSelectTreeNodeTag = trvFolder.SelectedNode.Tag.ToString();
            }
            else
            {
                lastSelectTreeNodeTag = "";
            }
            // nodTop is reused across reloads, so its old child nodes must be removed here;
            // BuildTree only adds new ones.
            nodTop.Nodes.Clear();
            lsvAttach.Items.Clear();
            dsAttachment.Clear();
            dsFolder.Clear();
            dsPermission.Clear();
            // Nothing is loaded when the business id or type is empty; the control then stays
            // empty, and CanOp below comes out false.
            if (BizId != null && BizId != "" && BizType != null && BizType != "")
            {
                //先取权限
                CXmlCriteria cri = new CXmlCriteria("bs_attachment_permission");
                cri.Filters.Filters.Add("biz_type", BizType);
                cri.Filters.Filters.Add("biz_id", BizId);
                System.Data.DataSet dsTemp = bizPermission.Select(cri.GetXml());
                // Permissions are loaded first because BuildTree, BuildTreeNode and AddTolsv call
                // CheckPermission, which reads dsPermission.
                dsPermission.Merge(dsTemp);
                //取文件夹
                cri = new CXmlCriteria("bs_attachment_folder");
                cri.Filters.Filters.Add("biz_type", BizType);
                cri.Filters.Filters.Add("biz_id", BizId);
                dsTemp = bizFolder.Select(cri.GetXml());
                if (dsTemp != null)
                {
                    this.dsFolder.Merge(dsTemp);
                }
                //创建文件夹树
                BuildTree();
                //取附件
                cri = new CXmlCriteria("bs_attachment");
                // BuildTree sets the tree selection, which can fire AfterSelect and rebuild the
                // list while the attachment table is still empty. That is why the row filter and
                // the list are set again once the attachments have been merged.
                cri.Filters.Filters.Add("biz_type", BizType);
                cri.Filters.Filters.Add("biz_id", BizId);
                int totals = 0;
                dsTemp = bizAttachment.Select(colsAttachment, cri.GetXml(), out totals);
                dsAttachment.Merge(dsTemp);
                //创建ListView
                lsvAttach.Items.Clear();
                if (trvFolder.SelectedNode != null)
                {
                    if (trvFolder.SelectedNode == nodTop)
                    {
                        this.dvAttachment.RowFilter = "folder_id is null or folder_id=''";
                    }
                    else
                    {
                        this.dvAttachment.RowFilter = "folder_id='" + trvFolder.SelectedNode.Tag.ToString() + "'";
                    }
                }
                else
                {
                    // "1<>1" matches no row, so the list stays empty when BuildTree selected
                    // nothing because the root folder cannot be viewed.
                    this.dvAttachment.RowFilter = "1<>1";
                }
                BuildFileList();
            }
            // CanOp requires a record context, an unlocked record and a business row that is not
            // newly added; folder and attachment changes are offered only under those conditions.
            CanOp = (BizType != null && BizType != "" && BizId != null && BizId != "" && !Locked && this.drwBiz != null && this.drwBiz.RowState != System.Data.DataRowState.Added);

            // These flags are stored after loading and are read only when the attachment menu
            // opens.
            candelete = delete;
            canload = load;
        }

        /// <summary>
        /// Holds the MIME message parsed from the last file opened by EditAttachment; it is passed
        /// to the .eml mail form.
        /// </summary>
        private PrivoVik.Email.Mime.Mime Mmime;
        /// <summary>
        /// 添加附件并保存到数据集和数据库
        /// </summary>
        private void AddAttachment()
        {
            try
            {
                // Requires the record context, an unlocked record and a business row, plus modify
                // permission on the selected folder. Each chosen file is read whole, matched by
                // name against the attachments already in the selected folder, and sent to the
                // server together with its changed row. Failures are collected into one message
                // that is shown at the end.
                if (BizType == null || BizType == "" || BizId == null || BizId == "" || Locked || drwBiz == null)
                {
                    return;
                }
                //判断文件夹写权限
                if (!CheckPermission(trvFolder.SelectedNode.Tag.ToString(), "can_modify", "F"))
                {
                    CMsgUtil.ShowMessage("对不起，你没有修改选定文件夹权限");
                    return;
                }
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    // strFilter ends in "and " so the f_name test can be appended to it;
                    // nodOpFolderId stays null for the root and is written into folder_id of new
                    // rows.
                    string strFilter = "";
                    string nodOpFolderId = null;
                    if (trvFolder.SelectedNode == nodTop)
                    {
                        strFilter = "(folder_id is null or folder_id ='') and ";
                    }
                    else
                    {
                        nodOpFolderId = trvFolder.SelectedNode.Tag.ToString();
                        strFilter = "folder_id ='" + nodOpFolderId + "' and ";
                    }
                    //供错误显示使用
                    string errMsg = "";
                    bool overWriteFile = false;
                    //增加进度条
                    waitForm = new DevExpress.Utils.WaitDialogForm("文件上传中,请稍等...");
                    foreach (string file in dlgOpenFile.FileNames)
                    {
                        string fName = System.IO.Path.GetFileName(file);
                        try
                        {
                            //主要是控制文件不能大于100M
                            using (System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                            {
                                //控制文件不能大于100M
                                if (fs.Length > maxLength)
                                {
                                    // A file longer than maxLength, 104857600 bytes or 100 MB, is
                                    // skipped with an error line, and the rest of the batch
                                    // continues.
                                    waitForm.Close();
                                    errMsg = errMsg + file + "超过100M．上传失败\r\n";
                                    fs.Close();
                                    continue;
                                }
                                // Single quotes in the name are doubled for the filter, so
                                // "O'Brien.doc" becomes f_name='O''Brien.doc'; strFilter limits
                                // the match to the selected folder.
                                System.Data.DataRow[] drs = dsAttachment.InnerTable.Select(strFilter + "f_name='" + fName.Replace("'", "''") + "'");
                                System.Data.DataRow dr;
                                if (drs.Length > 0)
                                {
                                    // Replacing an existing attachment needs modify permission on
                                    // that attachment as well as on the folder.
                                    if (!CheckPermission(drs[0]["attachment_id"].ToString(), "can_modify", "A"))
                                    {
                                        waitForm.Close();
                                        errMsg = errMsg + file + "上传失败.原因:没有修改权限。\r\n";
                                        continue;
                                    }
                                    // After an OK answer, overWriteFile stays true and later
                                    // duplicates in the batch are replaced without asking. Cancel
                                    // stops the whole batch and No skips this file. Any other
                                    // answer replaces only this file and asks again at the next
                                    // duplicate.
                                    if (!overWriteFile)
                                    {
                                        DialogResult result = FrmOverWriteConfirm.ShowForm("已存在同名的附件\"" + file + "\"，是否覆盖它？");
                                        if (result == DialogResult.Cancel)
                                        {
                                            break;
                                        }
                                        else if (result == DialogResult.No)
                                        {
                                            continue;
                                        }
                                        else if (result == DialogResult.OK)
                                        {
                                            overWriteFile = true;
                                        }
                                    }
                                    dr = drs[0];
                                }
                                else
                                {
                                    // A file with no same-named attachment in the folder gets a
                                    // new row with a fresh id, linked to the record and to the
                                    // selected folder.
                                    dr = dsAttachment.InnerTable.NewRow();
                                    dr["attachment_id"] = CUtil.NewId();
                                    dr["biz_type"] = BizType;
                                    dr["biz_id"] = BizId;
                                    dr["f_name"] = fName;
                                    dr["folder_id"] = nodOpFolderId;
                                    dr.EndEdit();
                                    dsAttachment.InnerTable.Rows.Add(dr);
                                }
                                // The updater fields are stamped from the current session for both
                                // new and replaced rows.
                                dr["update_date"] = System.DateTime.Now;
                                dr["updater_id"] = CApp.CurrentSession.UserId;
                                dr["updater_code"] = CApp.CurrentSession.UserCode;
                                dr["updater_office_id"] = CApp.CurrentSession.OfficeID;
                                dr["updater_office_code"] = CApp.CurrentSession.OfficeCode;
                                // The whole file is read into one buffer; the size check above
                                // caps that buffer at 100 MB.
                                byte[] fileData = new byte[fs.Length];
                                fs.Read(fileData, 0, (int)fs.Length);
                                fs.Close();
                                // f_size is whole kilobytes plus one: 500 bytes gives 1, 2048
                                // bytes gives 3, and 1,048,576 bytes gives 1025.
                                dr["f_size"] = fileData.Length / 1024 + 1;
                                dr.EndEdit();
                                // The row state is read before the upload because AcceptChanges
                                // afterwards makes it Unchanged, and the list is updated
                                // differently for new and replaced rows.
                                bool isAdd = dr.RowState == System.Data.DataRowState.Added;
                                try
                                {
                                    // GetChanges carries the rows changed since the last
                                    // AcceptChanges or RejectChanges, which on a normal pass is
                                    // only this file's row; the server receives that row and the
                                    // bytes together.
                                    bizAttachmentOp.UpLoadFile(dsAttachment.GetChanges(), fileData);
                                    if (isAdd)
                                    {
                                        AddTolsv(dr);
                                    }
                                    else//更新
                                    {
                                        // A replaced file keeps its list item; its text and three
                                        // detail columns are rebuilt in the order AddTolsv uses:
                                        // size, updater, date.
                                        string attachId = dr["attachment_id"].ToString();
                                        for (int i = 0; i < lsvAttach.Items.Count; i++)
                                        {
                                            if (lsvAttach.Items[i].Tag.ToString() == attachId)
                                            {
                                                lsvAttach.Items[i].SubItems.Clear();
                                                lsvAttach.Items[i].Text = dr["f_name"].ToString();
                                                lsvAttach.Items[i].Tag = attachId;
                                                lsvAttach.Items[i].SubItems.Add(Convert.ToInt32(dr["f_size"]).ToString("#,###") + "KB");
                                                lsvAttach.Items[i].SubItems.Add(dr["updater_code"].ToString());
                                                lsvAttach.Items[i].SubItems.Add(dr["update_date"].ToString());
                                            }
                                        }
                                    }
                                    dsAttachment.AcceptChanges();
                                }
                                catch (Exception er)
                                {
                                    // On failure the pending edit is undone: a new row is removed,
                                    // or a replaced row gets its old values back. The file's error
                                    // line is kept for the final message.
                                    dsAttachment.RejectChanges();
                                    waitForm.Close();
                                    errMsg = errMsg + file + "上传失败.原因:" + er.Message + "\r\n";
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            waitForm.Close();
                            errMsg = errMsg + file + "上传失败.原因:" + e.Message + "\r\n";
                        }
                    }
                    if (waitForm != null)
                    {
                        waitForm.Close();
                    }
                    // All error lines collected during the batch are shown together in one
                    // message.
                    if (errMsg != "")
                    {
                        CMsgUtil.ShowMessage(errMsg);
                    }


                }
            }
            catch (Exception)
            {
                // Any other failure ends the upload with only the progress dialog closed; no
                // message is shown.
                if (waitForm != null)
                {
                    waitForm.Close();
                }
            }
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        private void DeleteAttachment()
        {
            // Deletes the selected attachments after one confirmation. Each attachment needs
            // delete permission on both the selected folder and the attachment itself, and the
            // allowed ids go to the server in a single call as a semicolon-separated string such
            // as "id1;id2;".
            if (BizType == null || BizType == "" || BizId == null || BizId == "" || Locked || lsvAttach.SelectedItems.Count < 1)
            {
                return;
            }
            if (CMsgUtil.ShowQuestion("你是否确认要删除附件？", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            string msg = "";
            //控制异常错误处理用
            int traceKey = CExceptionUtil.BeginException();
            // The traceKey from BeginException is closed by EndException on success, or passed to
            // ShowError on failure.
            try
            {
                string strFileIdForDelete = "";
                for (int i = 0; i < lsvAttach.SelectedItems.Count; i++)
                {
                    if (!CheckPermission(trvFolder.SelectedNode.Tag.ToString(), "can_delete", "F") ||
                        !CheckPermission(lsvAttach.SelectedItems[i].Tag.ToString(), "can_delete", "A"))
                    {
                        msg = msg + lsvAttach.SelectedItems[i].Text + "删除失败，原因：没有删除权限";
                        continue;
                    }
                    strFileIdForDelete = strFileIdForDelete + lsvAttach.SelectedItems[i].Tag.ToString() + ";";
                }
                bizAttachmentOp.DeleteFile(strFileIdForDelete);
                //从数据集和ListView中删除文件
                for (int i = lsvAttach.SelectedItems.Count - 1; i >= 0; i--)
                {
                    // Items are visited from the end backwards because removing a selected item
                    // shrinks SelectedItems, which would shift the indexes still to be visited.
                    string fileId = lsvAttach.SelectedItems[i].Tag.ToString();
                    if (strFileIdForDelete.Contains(fileId))
                    {
                        System.Data.DataRow[] drs = dsAttachment.InnerTable.Select("attachment_id='" + fileId + "'");
                        if (drs.Length > 0)
                        {
                            drs[0].Delete();
                        }
                        lsvAttach.SelectedItems[i].Remove();
                    }
                }
                // AcceptChanges commits the local row deletions once the server call has returned;
                // on failure, RejectChanges restores any rows already deleted locally.
                dsAttachment.AcceptChanges();
                CExceptionUtil.EndException(traceKey);
            }
            catch (Exception exp)
            {
                dsAttachment.RejectChanges();
                CExceptionUtil.ShowError(traceKey, exp);
            }
            if (msg != "")
            {
                CMsgUtil.ShowMessage(msg);
            }
        }
        /// <summary>
        /// 查看附件
        /// </summary>
        public void ViewAttachment()
        {
            // Opens the focused attachment: it checks view permission, downloads the file into the
            // temp folder under its own name, and starts it with the associated program on the
            // background worker.
            if (BizType == null || BizType == "" || BizId == null || BizId == "" || lsvAttach.FocusedItem == null)
            {
                return;
            }
            string attachId = lsvAttach.FocusedItem.Tag.ToString();
            if (!CheckPermission(attachId, "can_view", "A"))
            {
                CMsgUtil.ShowMessage("对不起，你没有查看权限");
                return;
            }
            //文件名
            string fName = System.IO.Path.GetFileNameWithoutExtension(lsvAttach.FocusedItem.Text)
            + System.IO.Path.GetExtension(lsvAttach.FocusedItem.Text);
            //文件名
            filepath = "";
            // Joining the name without its extension to the extension keeps only the file-name
            // part of the item text; the temp path is the system temp folder followed by that
            // name.
            filepath = System.IO.Path.GetTempPath() + fName;
            try
            {
                DownloadFile(attachId, filepath);
                // RunWorkerAsync returns at once; the worker reads filepath, which was set just
                // above.
                backgroundWorker1.RunWorkerAsync();

                //文件上传功能
                if (CFunctionConfigUtil.CurrentConfig["ce", CApp.CurrentSession.OfficeID].ToString() == "T")
                {
                    // The upload prompt appears only when the function setting "ce" for the
                    // current office is "T". Yes re-uploads the temp file through
                    // UpWriteAttachment; Cancel or any other answer leaves the attachment
                    // unchanged.
                    DialogResult overWrite = FrmOverUpConfirm.ShowForm("是否上传修改后的文件？(上传前请保存并关闭已打开的文件)");
                    if (overWrite == DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (overWrite == DialogResult.Yes)
                    {
                        UpWriteAttachment(filepath);
                    }

                }

            }
            catch (Exception exp)
            {
                CMsgUtil.ShowMessage(exp.Message);
            }
        }
        /// <summary>
        /// 下载附件
        /// </summary>
        private void SaveAttachment()
        {
            // A single selection is saved through the save dialog under a name the user chooses;
            // several selections go into one chosen folder under their own names.
            if (BizType == null || BizType == "" || BizId == null || BizId == "" || lsvAttach.FocusedItem == null)
            {
                return;
            }
            if (lsvAttach.SelectedItems.Count == 1)//只选择一个文件时以需要下载的文件下载
            {
                string attachId = lsvAttach.FocusedItem.Tag.ToString();
                if (!CheckPermission(attachId, "can_view", "A"))
                {
                    CMsgUtil.ShowMessage("对不起，你没有查看权限");
                    return;
                }
                string fName = lsvAttach.FocusedItem.Text;
                dlgSaveFile.FileName = fName;
                if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The progress dialog is closed on both success and failure; a failure's
                        // message is then shown.
                        waitForm = new DevExpress.Utils.WaitDialogForm("文件下载中,请稍等...");
                        DownloadFile(attachId, dlgSaveFile.FileName);
                        if (waitForm != null)
                        {
                            waitForm.Close();
                        }
                    }
                    catch (Exception exp)
                    {
                        waitForm.Close();
                        CMsgUtil.ShowMessage(exp.Message);
                    }
                }
            }
            else//选择多个文件
            {
                if (lsvAttach.SelectedItems.Count > 0)
                {
                    if (dlgFolder.ShowDialog() == DialogResult.OK)
                    {
                        // Overwrite prompts work as in AddAttachment: OK replaces this and later
                        // existing files without asking, No skips this file, and Cancel stops the
                        // remaining downloads. Attachments without view permission are skipped
                        // without a message.
                        bool overWriteFile = false;
                        for (int i = 0; i < lsvAttach.SelectedItems.Count; i++)
                        {
                            if (CheckPermission(lsvAttach.SelectedItems[i].Tag.ToString(), "can_view", "A"))
                            {
                                // The target path is the chosen folder plus the item text; for
                                // example, "D:\Out" and "plan.doc" give "D:\Out\plan.doc".
                                string targetFile = dlgFolder.SelectedPath + "\\" + lsvAttach.SelectedItems[i].Text;
                                if (!overWriteFile && System.IO.File.Exists(targetFile))
                                {
                                    DialogResult result = FrmOverWriteConfirm.ShowForm("目标文件夹已存在\"" + lsvAttach.SelectedItems[i].Text + "\"文件．是否替换?");
                                    if (result == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                    else if (result == DialogResult.No)
                                    {
                                        continue;
                                    }
                                    else if (result == DialogResult.OK)
                                    {
                                        overWriteFile = true;
                                    }
                                }
                                DownloadFile(lsvAttach.SelectedItems[i].Tag.ToString(), targetFile);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置附件权限
        /// </summary>
        private void SetAttachmentPermission()
        {
            // Opens the permission dialog for the focused attachment's row. The dialog edits
            // dsPermission in place, so OK saves only the changed rows to the server, and any
            // other result rolls the edits back.
            if (BizType == null || BizType == "" || BizId == null || BizId == "" || lsvAttach.FocusedItem == null)
            {
                return;
            }
            string attachId = lsvAttach.FocusedItem.Tag.ToString();
            System.Data.DataRow[] drs = dsAttachment.InnerTable.Select("attachment_id='" + attachId + "'");
            if (drs.Length > 0)
            {
                DialogResult ret = frmPermission.ShowForm(dsPermission, BizType, BizId, drs[0]);
                if (ret == DialogResult.OK)
                {
                    int traceKey = CExceptionUtil.BeginException();
                    // When nothing changed, the save is skipped; a failed save rejects the edits,
                    // which returns the local permissions to their state before the dialog opened.
                    if (dsPermission.HasChanges())
                    {
                        try
                        {
                            bizPermission.Update(dsPermission.GetChanges());
                            dsPermission.AcceptChanges();
                            CExceptionUtil.EndException(traceKey);
                        }
                        catch (Exception exp)
                        {
                            dsPermission.RejectChanges();
                            CExceptionUtil.ShowError(traceKey, exp);
                        }
                    }
                }
                else
                {
                    dsPermission.RejectChanges();
                }
            }
        }
        /// <summary>
        /// 将附件数据行加入文件列表
        /// </summary>
        private void AddTolsv(System.Data.DataRow dr)
        {
            // Adds one list item for an attachment row the user may view. Rows without view
            // permission are left out, so the list can be shorter than the view it was built from.
            if (dr == null)
            {
                return;
            }
            if (!CheckPermission(dr["attachment_id"].ToString(), "can_view", "A"))//不能查看，则不加入ListVeiw
            {
                return;
            }
            System.Windows.Forms.ListViewItem lsvItem = new System.Windows.Forms.ListViewItem();
            lsvItem.Text = dr["f_name"].ToString();
            // Tag holds the attachment id, which later actions use to find the row, check
            // permissions and call the server.
            lsvItem.Tag = dr["attachment_id"];
            //在ImageList里加载图标
            if (lsvItem.Text.Contains("."))
            {
                // The icon key is the text from the last dot onward, so "report.v2.pdf" uses
                // ".pdf"; each extension's icon is fetched once and then shared by all items with
                // that extension.
                if (!mAttachImg.Images.ContainsKey(lsvItem.Text.Substring(lsvItem.Text.LastIndexOf("."))))
                    mAttachImg.Images.Add(lsvItem.Text.Substring(lsvItem.Text.LastIndexOf(".")), FileIcon.GetFileIcon(lsvItem.Text, true));
                lsvItem.ImageKey = lsvItem.Text.Substring(lsvItem.Text.LastIndexOf("."));
            }
            else
            {
                // A name without a dot is its own key, so each such file gets a separate icon
                // entry.
                if (!mAttachImg.Images.ContainsKey(lsvItem.Text))
                    mAttachImg.Images.Add(lsvItem.Text, FileIcon.GetFileIcon(lsvItem.Text, true));
                lsvItem.ImageKey = lsvItem.Text;
            }
            // Subitems follow the column order size, updater, date; the size is shown with
            // thousands separators, so 1234 becomes "1,234KB".
            lsvItem.SubItems.Add(Convert.ToInt32(dr["f_size"]).ToString("#,###") + "KB");
            lsvItem.SubItems.Add(dr["updater_code"].ToString());
            lsvItem.SubItems.Add(dr["update_date"].ToString());
            lsvAttach.Items.Add(lsvItem);
        }

        /// <summary>
        /// Tag of the folder that was selected before a reload; BuildTreeNode compares each new
        /// node with it.
        /// </summary>
        private string lastSelectTreeNodeTag;
        /// <summary>
        /// Set by BuildTreeNode to the new node whose Tag equals lastSelectTreeNodeTag, so that
        /// BuildTree can reselect it; it is reset at the start of each build.
        /// </summary>
        private System.Windows.Forms.TreeNode matchLastSelectedTreeNode;
        /// <summary>
        /// 构建文件夹树
        /// </summary>
        private void BuildTree()
        {
            // Rebuilds the tree from dsFolder, starting at the rows that have no parent. If the
            // root folder itself cannot be viewed, the tree stays empty and nothing is selected.
            this.trvFolder.Nodes.Clear();
            // The root's permission is looked up with an empty id, which CheckPermission matches
            // against rows whose target_id is null or empty.
            if (!CheckPermission("", "can_view", "F"))
            {
                return;
            }
            trvFolder.Nodes.Add(nodTop);
            this.matchLastSelectedTreeNode = null;
            System.Data.DataRow[] drs = dsFolder.InnerTable.Select("parent_id is null or parent_id=''");
            System.Windows.Forms.TreeNode tnTemp;
            foreach (System.Data.DataRow drTemp in drs)
            {
                if (!CheckPermission(drTemp["folder_id"].ToString(), "can_view", "F"))
                {
                    continue;
                }
                tnTemp = BuildTreeNode(drTemp);
                if (tnTemp != null)
                {
                    nodTop.Nodes.Add(tnTemp);
                }
            }
            nodTop.Expand();
            // Selecting a node fires AfterSelect, which applies that folder's filter and rebuilds
            // the list; when the previous folder is not found again, the root is selected instead.
            if (this.matchLastSelectedTreeNode != null)
            {
                this.trvFolder.SelectedNode = this.matchLastSelectedTreeNode;
            }
            else
            {
                if (trvFolder.Nodes.Count > 0)
                {
                    trvFolder.SelectedNode = nodTop;
                }
            }
        }
        /// <summary>
        /// 构建文件夹树节点
        /// </summary>
        /// <param name="drwFolder">数据行</param>
        /// <returns>文件夹树节点</returns>
        private TreeNode BuildTreeNode(System.Data.DataRow drwFolder)
        {
            // Builds a node and, recursively, its child nodes by parent_id. A folder the user
            // cannot view returns null, which hides its whole subtree even where its subfolders
            // would be viewable.
            if (drwFolder == null)
            {
                return null;
            }
            if (!CheckPermission(drwFolder["folder_id"].ToString(), "can_view", "F"))
            {
                return null;
            }
            TreeNode tn = new TreeNode();
            tn.Text = drwFolder["folder_name"].ToString();
            tn.Tag = drwFolder["folder_id"].ToString();
            tn.ContextMenuStrip = cmsFolder;
            if (drwFolder["folder_id"].ToString() == this.lastSelectTreeNodeTag)
            {
                this.matchLastSelectedTreeNode = tn;
            }
            // Children are the rows whose parent_id equals this folder's id; for example, folders
            // B and C whose parent_id is A's id become child nodes of A.
            System.Data.DataRow[] drs = dsFolder.Tables["bs_attachment_folder"].Select("parent_id = '" + drwFolder["folder_id"].ToString() + "'");
            TreeNode tnTemp;
            foreach (System.Data.DataRow drTemp in drs)
            {
                tnTemp = BuildTreeNode(drTemp);
                if (tnTemp != null)
                {
                    tn.Nodes.Add(tnTemp);
                }
            }
            return tn;
        }
        /// <summary>
        /// 绑定文件列表
        /// </summary>
        private void BuildFileList()
        {
            // Rebuilds the list from the rows of dvAttachment, in the view's current filter and
            // sort order.
            lsvAttach.Items.Clear();
            for (int i = 0; i < dvAttachment.Count; i++)
            {
                AddTolsv(dvAttachment[i].Row);
            }
        }

        /// <summary>
        /// 对ListView排序
        /// </summary>
        /// <param name="colIdx">排序列</param>
        private void SortListView(int colIdx)
        {
            //去除其他列上的箭头
            for (int i = 0; i < lsvAttach.Columns.Count; i++)
            {
                // The sort direction is stored in the header text itself, where an up arrow means
                // ascending. A click strips the arrows from the other headers and flips or adds
                // the arrow on this one. The header's Tag, a column name set in the designer, then
                // forms the sort: the first click on a header "X" makes "X△" and sorts "f_size
                // asc" for the size column, and a second click makes "X▽" and "f_size desc".
                if (i != colIdx)
                {
                    lsvAttach.Columns[i].Text = lsvAttach.Columns[i].Text.Replace(_up, "").Replace(_down, "");
                }
            }
            //将当前列的箭头取反
            System.Windows.Forms.ColumnHeader header = lsvAttach.Columns[colIdx];
            if (header.Text.Contains(_up))
            {
                header.Text = header.Text.Replace(_up, _down);
            }
            else
            {
                header.Text = header.Text.Replace(_down, "") + _up;
            }
            //根据箭头方向设置排序方式
            string sort;
            if (header.Text.Contains(_up))
            {
                sort = header.Tag + " asc";
            }
            else
            {
                sort = header.Tag + " desc";
            }
            //重置数据集排序,重绘控件
            dvAttachment.Sort = sort;
            // The sort stays on the default view, so it also applies after later folder changes
            // until another header is clicked.
            this.BuildFileList();
        }

        /// <summary>
        /// Marker characters appended to header text; SortListView finds the current direction by
        /// searching the header text for them.
        /// </summary>
        private string _up = "△";
        private string _down = "▽";

        /// <summary>
        /// 增加子文件夹
        /// </summary>
        private void AddChildFolder()
        {
            // Creates a folder under nodOp, the node the folder menu was opened on, with a name
            // unique among its siblings. It saves the folder to the server and, only after a
            // successful save, adds the node and starts in-place renaming.
            if (!CanOp)
            {
                return;
            }
            if (nodOp == null)
            {
                return;
            }
            if (!CheckPermission(nodOp.Tag.ToString(), "can_modify", "F"))
            {
                CMsgUtil.ShowMessage("对不起，您没有修改文件夹:" + nodOp.Text + " 的权限。");
                return;
            }
            string strFilter = "";
            string nodOpFolderId = "";
            // The root's children are the folders whose parent_id is null or empty; nodOpFolderId
            // stays empty for the root and is stored as the new folder's parent_id.
            if (nodOp == nodTop)
            {
                strFilter = "(parent_id is null or parent_id = '') ";
            }
            else
            {
                nodOpFolderId = nodOp.Tag.ToString();
                strFilter = "parent_id='" + nodOpFolderId + "' ";
            }

            // If the default name is taken, numbers are appended from 1 upward until a free name
            // is found; with the base name and base1 already present, the new folder gets base2.
            string defaultFolderName = "新建文件夹";
            System.Data.DataRow[] drs = dsFolder.InnerTable.Select(strFilter + "and folder_name='" + defaultFolderName + "'");
            if (drs.Length > 0)
            {
                bool loop = true;
                int i = 1;
                while (loop)
                {
                    defaultFolderName = "新建文件夹" + i.ToString();
                    drs = dsFolder.InnerTable.Select(strFilter + "and folder_name='" + defaultFolderName + "'");
                    if (drs.Length < 1)
                    {
                        loop = false;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
            System.Data.DataRow dr = dsFolder.InnerTable.NewRow();
            dr["folder_id"] = CUtil.NewId();
            dr["folder_name"] = defaultFolderName;
            dr["parent_id"] = nodOpFolderId;
            dr["biz_id"] = BizId;
            dr["biz_type"] = BizType;
            dr.EndEdit();
            dsFolder.InnerTable.Rows.Add(dr);
            // If the save fails, the new row is rejected and no node is added.
            int traceKey = CExceptionUtil.BeginException();
            try
            {
                bizFolder.Update(dsFolder.GetChanges());
                dsFolder.AcceptChanges();
                CExceptionUtil.EndException(traceKey);
            }
            catch (Exception exp)
            {
                CExceptionUtil.ShowError(traceKey, exp);
                dsFolder.RejectChanges();
                return;
            }
            TreeNode tn = new TreeNode();
            tn.Text = defaultFolderName;
            tn.Tag = dr["folder_id"].ToString();
            tn.ContextMenuStrip = cmsFolder;
            nodOp.Nodes.Add(tn);
            this.trvFolder.SelectedNode = tn;
            // BeginEdit starts renaming at once; the new name is validated and saved in
            // trvFolder_AfterLabelEdit.
            tn.BeginEdit();
        }
        /// <summary>
        /// 删除选中文件夹
        /// </summary>
        private void DeleteFolder()
        {
            // The root cannot be deleted. After the user confirms, CheckFolderDeletePermission
            // checks the whole subtree, and the server is asked to delete the folder only if every
            // folder and file under it in the datasets may be deleted.
            if (nodOp == null || nodOp == nodTop)
            {
                return;
            }
            if (!CheckPermission(nodOp.Tag.ToString(), "can_delete", "F"))
            {
                CMsgUtil.ShowMessage("对不起，您没有删除文件夹:" + nodOp.Text + " 的权限。");
                return;
            }
            if (CMsgUtil.ShowQuestion("你确定要删除文件夹吗?", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            string errInfo = "";
            CheckFolderDeletePermission(nodOp.Tag.ToString(), nodOp.Text, ref errInfo);
            if (errInfo != "")
            {
                CMsgUtil.ShowMessage("删除失败，因为：\r\n" + errInfo);
                return;
            }
            //控制异常错误处理用
            int traceKey = CExceptionUtil.BeginException();
            try
            {
                //从数据库中删除文件夹/ 文件
                bizAttachmentOp.DeleteFolder(nodOp.Tag.ToString());
                // Locally only the tree node is removed; dsFolder and dsAttachment keep their rows
                // until the next GetAttachmentInfo.
                nodOp.Remove();
                dsFolder.AcceptChanges();
                CExceptionUtil.EndException(traceKey);
            }
            catch (Exception exp)
            {
                CExceptionUtil.ShowError(traceKey, exp);
                this.dsFolder.RejectChanges();
            }
        }
        /// <summary>
        /// 检查删除选中文件夹的权限
        /// </summary>
        /// <param name="folder_id">被检查的文件夹ID</param>
        /// <param name="folderName">被检查的文件夹名称</param>
        /// <param name="msg">没有删除权限时追加的提示信息</param>
        private void CheckFolderDeletePermission(string folder_id, string folderName, ref string msg)
        {
            // Walks a folder and its descendants in dsFolder, appending a line to msg for each
            // denial, and stops early. A denied folder skips its own files and subfolders; denied
            // files skip the subfolders; the first failing subfolder ends the walk. For example,
            // if folder A is allowed but its files x and y are not, msg lists x and y, and no
            // subfolder of A is checked.
            string fileFilter = "";
            string folderFilter = "";
            if (folder_id == null || folder_id == "")
            {
                fileFilter = "folder_id='' or folder_id is null";
                folderFilter = "parent_id='' or parent_id is null";
            }
            else
            {
                fileFilter = "folder_id='" + folder_id + "'";
                folderFilter = "parent_id='" + folder_id + "'";
            }
            if (!CheckPermission(folder_id, "can_delete", "F"))
            {
                msg = msg + "对不起，您没有删除文件夹:" + folderName + " 的权限。\r\n";
            }
            if (msg != "")
            {
                return;
            }
            System.Data.DataRow[] drs = dsAttachment.InnerTable.Select(fileFilter);
            foreach (System.Data.DataRow drTemp in drs)
            {
                if (!CheckPermission(drTemp["attachment_id"].ToString(), "can_delete", "A"))
                {
                    msg = msg + "对不起，您没有删除文件:" + drTemp["f_name"] + " 的权限。\r\n";
                }
            }
            if (msg != "")
            {
                return;
            }
            // Subfolders come from dsFolder rather than the tree, so folders hidden from the tree
            // are checked as well.
            drs = dsFolder.InnerTable.Select(folderFilter);
            foreach (System.Data.DataRow drTemp in drs)
            {
                CheckFolderDeletePermission(drTemp["folder_id"].ToString(), drTemp["folder_name"].ToString(), ref msg);
                if (msg != "")
                {
                    break;
                }
            }
        }
        /// <summary>
        /// 下载当前文件夹下全部文件
        /// </summary>
        private void DownLoadFolder()
        {
            // Copies nodOp's own files straight into the chosen folder, and each visible subfolder
            // into a subdirectory of the same name, following the tree nodes. The two overwrite
            // flags are passed by reference through the whole walk, so one OK answer covers every
            // later file or folder. A false result means the user cancelled, and the offer to open
            // the folder is then skipped.
            if (nodOp == null)
            {
                return;
            }
            if (!CheckPermission(nodOp.Tag.ToString(), "can_view", "F"))
            {
                return;
            }
            if (dlgFolder.ShowDialog() == DialogResult.OK)
            {
                bool overWriteFolder = false;
                bool overWriteFile = false;
                bool result = DownLoadFolderFile(nodOp.Tag.ToString(), dlgFolder.SelectedPath, ref overWriteFile);
                if (!result)
                {
                    return;
                }
                result = DownloadChildFolder(nodOp, dlgFolder.SelectedPath, ref overWriteFolder, ref overWriteFile);
                if (!result)
                {
                    return;
                }
                // Process.Start with a directory path opens that directory in the shell's file
                // browser.
                if (CMsgUtil.ShowQuestion("下载已经完成，是否打开文件夹?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dlgFolder.SelectedPath);
                }
            }
        }
        /// <summary>
        /// 下载子文件夹
        /// </summary>
        /// <param name="nodParent">子文件夹对应的父节点</param>
        /// <param name="targetFolder">目的文件夹</param>
        /// <param name="overWriteFolder">是否在全部目标文件夹Overwrite</param>
        /// <param name="overWriteFile">是否在全部目标文件夹中的同名文件Overwrite</param>
        /// <returns></returns>
        private bool DownloadChildFolder(TreeNode nodParent, string targetFolder,
            ref bool overWriteFolder, ref bool overWriteFile)
        {
            // Returns true when there is nothing to do, and false only when the user cancels an
            // overwrite prompt, which ends the whole download.
            if (nodParent == null || targetFolder == null || targetFolder == "")
            {
                return true;
            }
            string newTargetFolder = "";
            foreach (TreeNode nodFolder in nodParent.Nodes)
            {
                if (!CheckPermission(nodFolder.Tag.ToString(), "can_view", "F"))
                {
                    continue;
                }
                // For example, the target "D:\Out" and the folder "Plans" give "D:\Out\Plans".
                newTargetFolder = targetFolder + "\\" + nodFolder.Text;
                // OK overwrites this folder and later existing folders without asking; No skips
                // this folder with its files and subfolders; Cancel stops everything.
                if (!overWriteFolder && System.IO.Directory.Exists(newTargetFolder))
                {
                    DialogResult result = FrmOverWriteConfirm.ShowForm("目标文件夹下已存在\"" + nodFolder.Text + "\"文件夹．是否替换?");
                    if (result == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (result == DialogResult.No)
                    {
                        continue;
                    }
                    else if (result == DialogResult.OK)
                    {
                        overWriteFolder = true;
                    }
                }
                // The directory is created when it is missing; an existing one is reused, and
                // files in it are replaced only as the file prompts allow.
                if (!System.IO.Directory.Exists(newTargetFolder))
                {
                    System.IO.Directory.CreateDirectory(newTargetFolder);
                }
                // Files are written first, then subfolders, so each level is complete before its
                // children.
                bool ret = DownLoadFolderFile(nodFolder.Tag.ToString(), newTargetFolder, ref overWriteFile);
                if (!ret)
                {
                    return false;
                }
                ret = DownloadChildFolder(nodFolder, newTargetFolder, ref overWriteFolder, ref overWriteFile);
                if (!ret)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 下载文件夹下全部文件到指定文件夹
        /// </summary>
        /// <param name="targetFolder">目标文件夹</param>
        /// <param name="folderId">待下载文件夹ID</param>
        private bool DownLoadFolderFile(string folderId, string targetFolder, ref bool overWriteFile)
        {
            // Writes each viewable attachment of one folder into targetFolder under its stored
            // name, asking before each existing file until the user answers OK; it returns false
            // only on Cancel.
            string fileFilter = "";
            if (folderId == null || folderId == "")
            {
                fileFilter = "folder_id is null or folder_id =''";
            }
            else
            {
                fileFilter = "folder_id ='" + folderId + "'";
            }
            System.Data.DataRow[] drs = dsAttachment.Tables["bs_attachment"].Select(fileFilter);
            string targetFile = "";
            foreach (System.Data.DataRow drTemp in drs)
            {
                if (!CheckPermission(drTemp["attachment_id"].ToString(), "can_view", "A"))
                {
                    continue;
                }
                targetFile = targetFolder + "\\" + drTemp["f_name"].ToString();
                if (!overWriteFile && System.IO.File.Exists(targetFile))
                {
                    DialogResult result = FrmOverWriteConfirm.ShowForm("目标文件夹已存在\"" + drTemp["f_name"].ToString() + "\"文件．是否替换?");
                    if (result == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (result == DialogResult.No)
                    {
                        continue;
                    }
                    else if (result == DialogResult.OK)
                    {
                        overWriteFile = true;
                    }
                }
                this.DownloadFile(drTemp["attachment_id"].ToString(), targetFile);
            }
            return true;
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="fileId">下载的文件ID</param>
        /// <param name="targetFile">下载的目标文件</param>
        private void DownloadFile(string fileId, string targetFile)
        {
            // Writes one attachment's bytes from the server to targetFile. The view permission is
            // checked here again, so each caller is covered even without a check of its own.
            if (fileId == null || fileId == "" || targetFile == null || targetFile == "" || !CheckPermission(fileId, "can_view", "A"))
            {
                return;
            }
            // File.Create creates or truncates the target before the bytes are fetched.
            using (System.IO.FileStream fs = System.IO.File.Create(targetFile))
            {
                byte[] data = bizAttachmentOp.DownLoadFile(fileId);

                if (data == null)
                {
                    return;
                }
                fs.Write(data, 0, data.Length);
                fs.Flush();
            }
        }
        /// <summary>
        /// 设置文件夹权限
        /// </summary>
        private void SetFolderPermission()
        {
            // For the root, no folder row is passed to the dialog; for other folders, the row is
            // looked up by id, and the method returns if the row is gone. Changes are saved or
            // rolled back as in SetAttachmentPermission.
            if (nodOp == null)
            {
                return;
            }
            System.Data.DataRow drwFolder = null;
            if (nodOp != nodTop)
            {
                System.Data.DataRow[] drs = dsFolder.InnerTable.Select("folder_id='" + nodOp.Tag.ToString() + "'");
                if (drs.Length < 1)
                {
                    return;
                }
                drwFolder = drs[0];
            }
            DialogResult ret = frmPermission.ShowForm(dsPermission, BizType, BizId, drwFolder);
            if (ret == DialogResult.OK)
            {
                if (dsPermission.HasChanges())
                {
                    int traceKey = CExceptionUtil.BeginException();
                    try
                    {
                        bizPermission.Update(dsPermission.GetChanges());
                        dsPermission.AcceptChanges();
                        CExceptionUtil.EndException(traceKey);
                    }
                    catch (Exception exp)
                    {
                        dsPermission.RejectChanges();
                        CExceptionUtil.ShowError(traceKey, exp);
                    }
                }
            }
            else
            {
                dsPermission.RejectChanges();
            }
        }
        /// <summary>
        /// 删除关联业务类型和业务Id对应的全部附件和文件夹及权限设置
        /// </summary>
        public void DeleteAllFile()
        {
            // Asks the server to remove everything linked to the record's type and id. It does
            // nothing unless CanOp is true, and it leaves the local datasets, the tree and the
            // list unchanged.
            if (!CanOp)
            {
                return;
            }
            //从数据库中删除
            bizAttachmentOp.DeleteFile(BizType, BizId);
        }
        /// <summary>
        /// 判断当前用户是否对文件/文件夹有权限，如果没有设置权限则默认拥有权限。
        /// </summary>
        /// <param name="id">文件或文件夹的ID</param>
        /// <param name="fieldName">权限类型名，can_view  can_modify can_delete</param>
        /// <param name="type">类型，取值 F、A（文件夹，文件）</param>
        /// <returns>如果拥有权限或权限未设置则返回true</returns>
        private bool CheckPermission(string id, string fieldName, string type)
        {
            // NoPermissionControl grants everything.
            if (NoPermissionControl)
            {
                return true;
            }
            // Unknown field names or types also return true; the type only has to be F or A and is
            // not part of the filter, so lookups go by id alone.
            if (fieldName == null || fieldName == "" || type != "F" && type != "A"
                || fieldName != "can_view" && fieldName != "can_modify" && fieldName != "can_delete")
            {
                return true;
            }
            //判断是否设置该文件权限限制
            string filter = "";
            // An empty id matches rows whose target_id is null or empty, which is how the root
            // folder is checked.
            if (id != null && id != "")
            {
                filter = "target_id='" + id + "'";
            }
            else
            {
                filter = "target_id='' or target_id is null";
            }
            System.Data.DataRow[] drs = dsPermission.InnerTable.Select(filter);
            // With no permission rows for the target at all, access is open. Once any row exists,
            // access must be granted by a row for the user or, failing that, by a row for the
            // user's office.
            if (drs.Length < 1)
            {
                return true;
            }
            //先对用户
            drs = dsPermission.InnerTable.Select("user_or_office_id='" + CApp.CurrentSession.UserId
                    + "' and user_or_office='U' and " + filter);
            // A user row decides on its own, even when an office row would grant more. Both
            // can_view and the requested right must be "T", compared without regard to case; a
            // user row with can_view "T" and can_modify "F" allows viewing but not modifying.
            if (drs.Length > 0)
            {
                return drs[0]["can_view"].ToString().ToUpper() == "T" && drs[0][fieldName].ToString().ToUpper() == "T";
            }
            //再看办公室权限
            drs = dsPermission.InnerTable.Select("user_or_office_id='" + CApp.CurrentSession.OfficeID + "' and user_or_office='O' and " + filter);
            // When rows exist for the target but none for this user or office, access is denied;
            // for example, if the only row belongs to another office, the result is false.
            return drs.Length > 0 && (drs[0]["can_view"].ToString().ToUpper() == "T" && drs[0][fieldName].ToString().ToUpper() == "T");
        }

        /// <summary>
        /// 上传文件大小上限(100M)
        /// </summary>
        int maxLength = 104857600;
        /// <summary>
        /// 根据文件名，显示可视化图标
        /// </summary>
        private void getThumbnail()
        {
            // Adds one image to imageList per row of dvAttachment, in view order. Names ending in
            // .jpg, .bmp, .gif, .ico or .png get a scaled thumbnail; other known extensions get
            // their registered icon, and anything else gets a fallback resource image. The picture
            // case reads f_content, so the rows must have been loaded with content, as PicContent
            // does. An error on a row is shown in a message box, and that row adds no image.
            if (dvAttachment != null && dvAttachment.Count > 0)
            {
                // The 400 by 600 box sets the aspect ratio from which the thumbnail size is
                // computed.
                float width = 400f;
                float height = 600f;
                //把数据集中存储的文件的类型对应的图标信息的hashtable保存到内存中（hashtable 的key时文件网的字符如*.txt， 对应的文件类型与开始程序 的信息为value）
                //获取hastable的格式如：1:fileType + "," + IconIndex+ "," + Icon.handle
                Hashtable ht = FileType.GetFileTypeAndIcon();

                foreach (System.Data.DataRowView dataRowView in dvAttachment)
                {
                   
                    string fileName = dataRowView["f_name"].ToString();
                    try
                    {
                        bool isPicture = false;
                        isPicture = fileName.ToLower().EndsWith(".jpg") || fileName.ToLower().EndsWith(".bmp") ||
                                    fileName.ToLower().EndsWith(".gif") || fileName.ToLower().EndsWith(".ico") ||
                                    fileName.ToLower().EndsWith(".png");
                        if (!isPicture)//不是图片格式
                        {
                            if (fileName.Contains("."))
                            {
                                // The key is everything from the first dot onward, so "notes.txt"
                                // gives ".txt", while "archive.tar.gz" gives ".tar.gz".
                                string extString = fileName.Substring(fileName.IndexOf('.'));
                                if (!string.IsNullOrEmpty(extString) && ht[extString] != null)
                                {
                                    this.AddIcon(ht[extString].ToString());
                                }
                                else
                                {
                                    imageList.Images.Add(Resources.Close1);
                                }
                            }
                            else
                            {
                                imageList.Images.Add(Resources.Close1);
                            }
                        }
                        else 
                        {
                            byte[] fileData = dataRowView["f_content"] as byte[];
                            MemoryStream stream = new MemoryStream(fileData);
                            Image image = Image.FromStream(stream);
                            ////如果图片的宽高比>显示区域的宽高比
                            float widthCal;
                            float heightCal;
                            float picWidth = image.Width;
                            float picHeight = image.Height;
                            // A picture relatively wider than the box is fixed at width 400 and
                            // its height is scaled: an 800 by 400 image gives 400 by 200.
                            if (picWidth / picHeight > ((float)width / (float)height))
                            {
                                heightCal = picHeight * (width / picWidth);
                                widthCal = (float)width;
                            }
                            else if (image.Width / image.Height == width / height)//如果图片的宽高比=显示区域的宽高比
                            {
                                widthCal = width;
                                heightCal = height;
                            }
                            else
                            {
                                // Otherwise the height is fixed at 600 and the width is scaled: a
                                // 300 by 900 image gives 200 by 600.
                                widthCal = image.Width * (height / image.Height);
                                heightCal = height;
                            }
                            // The thumbnail is made at the computed size plus 300 in each
                            // direction, so the 400 by 200 case becomes 700 by 500; the image list
                            // then scales it to its own 50 by 50.
                            Bitmap bit = (Bitmap)image.GetThumbnailImage((int)widthCal+300,(int)heightCal+300,
                                new Image.GetThumbnailImageAbort(this.thumbnailCallback), new System.IntPtr());
                            imageList.Images.Add(bit);
                        }
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// GetThumbnailImage requires an abort callback; this one always returns false, so it never
        /// asks to stop.
        /// </summary>
        private bool thumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Releases an icon handle returned by ExtractIcon, since Icon.FromHandle does not take
        /// ownership of the handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

       
        /// <summary>
        /// 把图标添加到 imageList中
        /// </summary>
        /// <param name="fileType">hashtable 中的值**(1:fileType + "," + IconIndex+ "," + Icon.handle)</param>
        private void AddIcon(string fileType)
        {
            try
            {
                // The value is split at the first comma: the text before it is the icon source
                // file, and the rest is parsed as the icon index, with negative values treated as
                // 0. For example, "x.dll,3" extracts icon 3 from x.dll.
                if (string.IsNullOrEmpty(fileType)) return;
                string file = "";
                int iconIndex = 0;
                string handle = "";
                int isHave = fileType.IndexOf(",");
                if (isHave > 0)
                {
                    file = fileType.Substring(0, isHave);
                    handle = fileType.Substring(isHave + 1);
                }
                else
                {
                    file = fileType;
                }
                if (!string.IsNullOrEmpty(handle))
                {
                    iconIndex = int.Parse(handle);
                    if (iconIndex < 0) iconIndex = 0;
                }
                //根据图像文件的位置、类型以及索引值创建图标对应的句柄
                IntPtr hIcon = RegisteredFileType.ExtractIcon(this.Handle.ToInt32(), file, iconIndex);
                // A zero handle means no icon was found, and nothing is added for that row.
                if (hIcon != IntPtr.Zero)
                {
                    Icon icon = Icon.FromHandle(hIcon);
                    imageList.Images.Add(icon);
                    // The managed wrapper is disposed and the native handle destroyed right after
                    // the icon has been added.
                    icon.Dispose();
                    DestroyIcon(hIcon);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        #endregion 方法
        #region 界面响应
        private void lsvAttach_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 以缩略图方式显示附件
        /// </summary>
        private void ShowPic()
        {
            // Rebuilds the thumbnails and switches the list to the large-icon view, giving item i
            // image i. This relies on getThumbnail adding images in the same order in which the
            // list items were built from dvAttachment. It also closes the progress dialog that its
            // caller opened.
            try
            {
                if (imageList.Images != null)
                {
                    imageList.Images.Clear();
                }
                lsvAttach.View = View.LargeIcon;
                //获取缩略图
                getThumbnail();
                //将缩略图添加到lsvAtach中
                if (lsvAttach.Items.Count > 0)
                {
                    for (int i = 0; i < lsvAttach.Items.Count; i++)
                    {
                        if (i <= imageList.Images.Count)
                        {
                            lsvAttach.Items[i].ImageIndex = i;
                        }
                    }
                }
                lsvAttach.LargeImageList = imageList;
                // The menu checks mark the picture view as current; trvFolder_AfterSelect reads
                // mnuItemShowPic.Checked to decide whether to reload pictures after a folder
                // change.
                mnuitemList.Checked = false;
                mnuitemDetail.Checked = false;
                mnuitemIcon.Checked = false;
                mnuItemShowPic.Checked = true;
                if (waitForm != null)
                {
                    waitForm.Close();
                }
            }
            catch (Exception er)
            {
                waitForm.Close();
            }
        }
        #endregion
        /// <summary>
        /// Builds a small modal dialog with a label, a text box prefilled with Default, and OK and
        /// Cancel buttons; Enter confirms through AcceptButton.
        /// </summary>
        private string InputBox(string Caption, string Hint, string Default)
        {
            Form form = new Form();
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Width = 220;
            form.Height = 150;
            form.Text = Caption;

            Label lab = new Label();
            lab.Text = Hint;
            lab.Left = 10;
            lab.Top = 20;
            lab.Parent = form;
            lab.AutoSize = true;

            TextBox box = new TextBox();
            box.Left = 30;
            box.Top = 45;
            box.Width = 160;
            box.Parent = form;
            box.Text = Default;
            box.SelectAll();

            Button btnOk = new Button();
            btnOk.Left = 30;
            btnOk.Top = 80;
            btnOk.Parent = form;
            btnOk.Text = "确定";
            form.AcceptButton = btnOk;
            btnOk.DialogResult = DialogResult.OK;

            Button btnCancel = new Button();
            btnCancel.Left = 120;
            btnCancel.Top = 80;
            btnCancel.Parent = form;
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            try
            {
                // The text is read before the finally block disposes the form; Cancel, or closing
                // the window, returns null.
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Renames the first selected attachment, both in the dataset and on the server.
        /// </summary>
        private void mnuAttachmentReName_Click(object sender, EventArgs e)
        {
            if (this.lsvAttach.SelectedItems.Count == 0)
            {
                return;
            }
            //被修改之前的文件名
            string oldFileName = this.lsvAttach.SelectedItems[0].Text.ToString();
            //修改之后的文件名
            string newFileName = InputBox("重命名", "请输入新的文件名", oldFileName);
            // A null result from a cancelled dialog, an empty name or an unchanged name ends the
            // rename with nothing saved.
            if (string.IsNullOrEmpty(newFileName))
            {
                return;
            }
            if (newFileName == oldFileName)
            {
                return;
            }
            // Names containing any of these characters are rejected before the row is touched;
            // this includes the single quote that the select filters use to delimit values.
            if (newFileName.Contains("'") || newFileName.Contains("/") || newFileName.Contains("\\") || newFileName.Contains(";") ||
                newFileName.Contains("?") || newFileName.Contains("\"") || newFileName.Contains("<") || newFileName.Contains(">") || newFileName.Contains("|"))
            {
                MessageBox.Show("文件夹名不能包含下列字符之一：\r\n \\ / ; * \" < > | '");
                return;
            }
            // Duplicates are searched for only among the items listed for the current folder,
            // ignoring case, so renaming to "Plan.DOC" fails when "plan.doc" is listed.
            for (int i = 0; i < this.lsvAttach.Items.Count; i++)
            {
                if (this.lsvAttach.Items[i] != this.lsvAttach.SelectedItems[0] && this.lsvAttach.Items[i].Text.ToLower() == newFileName.ToLower())
                {
                    CMsgUtil.ShowMessage("无法重命名" + newFileName + ": 指定的文件与现有文件重名。请指定另一文件名。");
                    return;
                }
            }
            // The row is found by the item's attachment id; a missing row means the data was
            // removed after loading.
            System.Data.DataRow[] drs = this.dsAttachment.InnerTable.Select("attachment_id='" + this.lsvAttach.SelectedItems[0].Tag + "'");
            if (drs.Length < 1)
            {
                CMsgUtil.ShowMessage("对不起，文件夹已经被别人删除．请刷新后再操作．");
                return;
            }
            drs[0]["f_name"] = newFileName;
            drs[0].EndEdit();
            //控制异常错误处理用
            int traceKey = CExceptionUtil.BeginException();
            try
            {
                // Only the renamed row is sent, through GetChanges; on failure the name is rolled
                // back.
                bizAttachment.Update(this.dsAttachment.GetChanges());
                this.dsAttachment.AcceptChanges();
                CExceptionUtil.EndException(traceKey);
            }
            catch (Exception exp)
            {
                CExceptionUtil.ShowError(traceKey, exp);
                this.dsAttachment.RejectChanges();
            }
            // The list is rebuilt in both cases, so it shows the name that the dataset now holds.
            this.BuildFileList();
        }

        /// <summary>
        /// Forwards to ViewAttachment; this handler and the button handlers after it reach the same
        /// methods as the context menu.
        /// </summary>
        private void btnViewAttachment_Click(object sender, EventArgs e)
        {
            this.ViewAttachment();
        }

        private void btnDownloadAttachment_Click(object sender, EventArgs e)
        {
            this.SaveAttachment();
        }

        private void btnAddAttachment_Click(object sender, EventArgs e)
        {
            this.AddAttachment();
        }

        private void btnDeleteAttachment_Click(object sender, EventArgs e)
        {
            this.DeleteAttachment();
        }

        /// <summary>
        /// Activating an item, for example by double-click or Enter, opens it for viewing.
        /// </summary>
        private void lsvAttach_ItemActivate(object sender, EventArgs e)
        {
            ViewAttachment();
        }
        /// <summary>
        /// Downloads the chosen attachments to the temp folder, then creates the send-mail form by
        /// type name, passing an order string, the temp paths and a null third argument, and hands
        /// the form to the main window.
        /// </summary>
        private void sendAttachToSendEmail(bool isSelect)
        {
            string[] list = getlist(isSelect).ToArray();
            // The order string carries the new-mail operation and the recipient, as
            // "emailoptype=New;emailto=" followed by MailTo.
            string orderData = string.Format("emailoptype={0};emailto={1}", "New", MailTo);
            string objectName = "PrivoVik.EmailManage.Client.FrmSendEmail";
            Form frm = CApp.CreateObject(objectName, new object[] { orderData, list, null }) as Form;
            frmMainForm.pMainWin.AddForm(frm, null, false);
        }
        /// <summary>
        /// Copies either all listed attachments or only the selected ones into the temp folder
        /// under their file names, and returns their paths in list order.
        /// </summary>
        public List<string> getlist(bool isSelect)
        {

            List<string> list = new List<string>();
            string fName = "";
            string tempFile = "";
            string fileId = "";
            
            if (!isSelect)
            {
                for (int i = 0; i < lsvAttach.Items.Count; i++)
                {
                    fileId = lsvAttach.Items[i].Tag.ToString();
                    fName = System.IO.Path.GetFileNameWithoutExtension(lsvAttach.Items[i].Text)
                    + System.IO.Path.GetExtension(lsvAttach.Items[i].Text);
                    tempFile = System.IO.Path.GetTempPath() + fName;
                    list.Add(tempFile);
                    DownloadFile(fileId, tempFile);
                }
            }
            else
            {
                for (int i = 0; i < lsvAttach.SelectedItems.Count; i++)
                {
                    fileId = lsvAttach.SelectedItems[i].Tag.ToString();
                    fName = System.IO.Path.GetFileNameWithoutExtension(lsvAttach.SelectedItems[i].Text)
                    + System.IO.Path.GetExtension(lsvAttach.SelectedItems[i].Text);
                    tempFile = System.IO.Path.GetTempPath() + fName;
                    list.Add(tempFile);
                    DownloadFile(fileId, tempFile);
                }
            }

            return list;
        }
        /// <summary>
        /// Clicking a header sorts by that column, and repeated clicks flip the direction.
        /// </summary>
        private void lsvAttach_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortListView(e.Column);
        }

        /// <summary>
        /// Finds the node under the menu's position and stores it in nodOp, the node that the
        /// folder menu actions then work on.
        /// </summary>
        private void cmsFolder_Opened(object sender, EventArgs e)
        {
            // The menu's Location is in screen coordinates, so it is converted to tree client
            // coordinates before the hit test.
            Point p = ((ToolStrip)sender).Location;
            nodOp = trvFolder.GetNodeAt(trvFolder.PointToClient(p));
            bool isTop = (nodOp == nodTop);
            // Rename and delete are unavailable on the root; each item also requires CanOp and the
            // matching folder right.
            mnuFolderRename.Enabled = CanOp && !isTop && CheckPermission(nodOp.Tag.ToString(), "can_modify", "F");
            mnuFolderPermission.Enabled = mnuFolderAddChildFolder.Enabled = CanOp && (CheckPermission(nodOp.Tag.ToString(), "can_modify", "F"));
            mnuFolderDelete.Enabled = CanOp && !isTop && CheckPermission(nodOp.Tag.ToString(), "can_delete", "F");
            mnuFolderDownLoad.Enabled = (CanOp && CheckPermission(nodOp.Tag.ToString(), "can_view", "F"));
        }

        /// <summary>
        /// Validates and saves a new folder name; setting CancelEdit makes the tree restore the
        /// previous text.
        /// </summary>
        private void trvFolder_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label, which the tree reports when editing ends without a change, and an
            // empty label both end the edit with nothing saved.
            if (e.Label == null || e.Label == "")
            {
                e.CancelEdit = true;
                return;
            }
            // A name equal to the text at the start of the rename saves nothing; lastText is set
            // by mnuFolderRename_Click.
            if (e.Label == this.lastText)
            {
                return;
            }
            if (e.Label.Contains("'") || e.Label.Contains("/") || e.Label.Contains("\\") || e.Label.Contains(";") ||
                e.Label.Contains("?") || e.Label.Contains("\"") || e.Label.Contains("<") || e.Label.Contains(">") || e.Label.Contains("|"))
            {
                MessageBox.Show("文件夹名不能包含下列字符之一：\r\n \\ / ; * \" < > | '");
                e.CancelEdit = true;
                // After forbidden characters are rejected, editing restarts so the user can
                // correct the name.
                e.Node.BeginEdit();
                return;
            }
            // Sibling names are compared exactly, with case counting, unlike the attachment
            // rename. e.Node.Parent exists here because the root cannot be edited.
            foreach (TreeNode nodTemp in e.Node.Parent.Nodes)
            {
                if (nodTemp != e.Node && nodTemp.Text == e.Label)
                {
                    CMsgUtil.ShowMessage("无法重命名" + e.Node.Text + ": 指定的文件与现有文件重名。请指定另一文件名。");
                    e.CancelEdit = true;
                    return;
                }
            }
            // The folder's row is found by the id held in the node's Tag.
            System.Data.DataRow[] drs = dsFolder.InnerTable.Select("folder_id='" + e.Node.Tag.ToString() + "'");
            if (drs.Length < 1)
            {
                CMsgUtil.ShowMessage("对不起，文件夹已经被别人删除．请刷新后再操作．");
                return;
            }
            drs[0]["folder_name"] = e.Label;
            drs[0].EndEdit();
            //控制异常错误处理用
            int traceKey = CExceptionUtil.BeginException();
            try
            {
                bizFolder.Update(dsFolder.GetChanges());
                dsFolder.AcceptChanges();
                CExceptionUtil.EndException(traceKey);
            }
            catch (Exception exp)
            {
                CExceptionUtil.ShowError(traceKey, exp);
                dsFolder.RejectChanges();
                // A failed save rolls back the row and cancels the edit, so the node shows its old
                // name again.
                e.CancelEdit = true;
            }
        }
        /// <summary>
        /// 文件夹右键菜单所操作的节点
        /// </summary>
        private TreeNode nodOp;
        /// <summary>
        /// 用于告诉controller是否为email调用，为true调用OneMailCloseButtonClick事件，为false调用本身dosomethin;
        /// </summary>
        public bool isemailcall = false;
        /// <summary>
        /// Node text at the moment renaming began, used to skip saving an unchanged name.
        /// </summary>
        string lastText;

        /// <summary>
        /// 邮件调用时点击发送附件菜单触发的事件，附件路径由GetAttachments返回
        /// </summary>
        private EventHandler oneMailCloseButtonClick;
        /// <summary>
        /// Raised by the send-to-email items when isemailcall is true, after the temp copies are
        /// prepared; handlers read the file paths from GetAttachments.
        /// </summary>
        public event EventHandler OneMailCloseButtonClick
        {
            add
            {
                oneMailCloseButtonClick += value;
            }
            remove
            {
                oneMailCloseButtonClick -= value;
            }
        }
        private string[] m_GetAttachments;
        /// <summary>
        /// Temp file paths of the attachments last prepared for e-mail.
        /// </summary>
        public string[] GetAttachments
        {
            get
            {
                return m_GetAttachments;
            }
        }

        /// <summary>
        /// Starts in-place renaming of the folder the menu was opened on; trvFolder_BeforeLabelEdit
        /// can still refuse it.
        /// </summary>
        private void mnuFolderRename_Click(object sender, EventArgs e)
        {
            if (this.nodOp == null)
            {
                return;
            }
            lastText = this.nodOp.Text;
            this.nodOp.BeginEdit();
        }

        /// <summary>
        /// Shows the attachments of the newly selected folder by resetting the view's row filter
        /// and rebuilding the list.
        /// </summary>
        private void trvFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == this.nodTop)
            {
                this.dvAttachment.RowFilter = "folder_id is null or folder_id=''";
            }
            else
            {
                dvAttachment.RowFilter = "folder_id='" + e.Node.Tag.ToString() + "'";
            }
            // Clearing the large image list keeps the previous folder's thumbnails off the new
            // items.
            lsvAttach.LargeImageList = null;
            this.BuildFileList();
            // The picture view is kept across folder changes by reloading the content; any other
            // view is reset to Details.
            if (mnuItemShowPic.Checked)//如果当前视图是显示图片视图
            {
                waitForm = new DevExpress.Utils.WaitDialogForm("数据加载中,请稍等...");
                //加载图片数据
                PicContent();
                if (waitForm != null)
                {
                    waitForm.Close();
                }
            }
            else
            {
                //设为默认视图
                mnuitemDetail.Checked = true;
                mnuitemList.Checked = false;
                mnuitemIcon.Checked = false;
                mnuItemShowPic.Checked = false;
                lsvAttach.View = View.Details;
            }

        }

        private void mnuFolderAddChildFolder_Click(object sender, EventArgs e)
        {
            AddChildFolder();
        }

        private void mnuFolderDelete_Click(object sender, EventArgs e)
        {
            DeleteFolder();
        }

        private void mnuFolderDownLoad_Click(object sender, EventArgs e)
        {
            DownLoadFolder();
        }

        /// <summary>
        /// Blocks editing of the root and of folders without modify permission; this covers renames
        /// from the menu and clicks on a selected label, because LabelEdit is on.
        /// </summary>
        private void trvFolder_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node == nodTop || !CheckPermission(e.Node.Tag.ToString(), "can_modify", "F"))
            {
                e.CancelEdit = true;
            }
        }

        private void mnuFolderPermission_Click(object sender, EventArgs e)
        {
            SetFolderPermission();
        }



        private void mnuAttachmentDown_Click(object sender, EventArgs e)
        {
            SaveAttachment();
        }

        private void mnuEdit_Click(object sender, EventArgs e)
        {
            EditAttachment();
        }

        private void mnuAttachmentAdd_Click(object sender, EventArgs e)
        {
            AddAttachment();
        }

        private void mnuAttachmentDelete_Click(object sender, EventArgs e)
        {
            DeleteAttachment();
        }

        private void mnuAttachmentPermission_Click(object sender, EventArgs e)
        {
            SetAttachmentPermission();
        }

        /// <summary>
        /// Enables the attachment menu items from CanOp, the selected folder's modify right and the
        /// list selection. Without a selected folder, every item is disabled and the menu closes.
        /// </summary>
        private void cmsAttachment_Opened(object sender, EventArgs e)
        {
            if (trvFolder.SelectedNode != null)
            {
                bool canModify = CheckPermission(trvFolder.SelectedNode.Tag.ToString(), "can_modify", "F");
                mnuAttachmentDown.Enabled = lsvAttach.SelectedItems.Count > 0;
                mnuAttachmentAdd.Enabled = (CanOp && canModify);
                mnuAttachmentReName.Enabled = canModify;
                mnuEdit.Enabled = canModify;
                // This line overrides the two above it, so edit and rename also need CanOp and a
                // selection.
                mnuEdit.Enabled = mnuAttachmentReName.Enabled = mnuAttachmentDelete.Enabled = (CanOp && lsvAttach.SelectedItems.Count > 0 && canModify);
                // Permission editing needs a focused item and the modify right on that attachment;
                // CanOp is not required here.
                mnuAttachmentPermission.Enabled = lsvAttach.FocusedItem != null && CheckPermission(lsvAttach.FocusedItem.Tag.ToString(), "can_modify", "A");
                // When items are selected, canload and candelete from GetAttachmentInfo decide
                // download and delete, replacing the values set above.
                if (lsvAttach.SelectedItems.Count > 0)
                {
                    mnuAttachmentDown.Enabled = canload;
                    mnuAttachmentDelete.Enabled = candelete;
                }
            }
            else
            {
                mnuAttachmentDown.Enabled = mnuAttachmentAdd.Enabled = mnuEdit.Enabled =
                mnuAttachmentDelete.Enabled = mnuAttachmentReName.Enabled = mnuAttachmentPermission.Enabled = false;
                cmsAttachment.Close();
            }
        }

        /// <summary>
        /// Moves the drag image and picks the drop effect for the node under the pointer.
        /// </summary>
        private void trvFolder_DragOver(object sender, DragEventArgs e)
        {
            // The drag image is positioned relative to the tree, so the control-relative point is
            // shifted by the tree's offset.
            Point p = this.PointToClient(new Point(e.X, e.Y));
            DragHelper.ImageList_DragMove(p.X - trvFolder.Left, p.Y - trvFolder.Top);
            TreeNode dropNode = trvFolder.GetNodeAt(trvFolder.PointToClient(new Point(e.X, e.Y)));
            if (dropNode == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // A drag from the list carries a string. When attachments are selected and the node is
            // another folder the user may modify, Move is allowed and the method returns without
            // touching the tree selection, so the list and its selected items stay as they are
            // until the drop.
            if (this.lsvAttach.SelectedItems.Count > 0 && e.Data.GetDataPresent(typeof(string)) && trvFolder.SelectedNode != dropNode && CheckPermission(dropNode.Tag.ToString(), "can_modify", "F") == true)
            {
                e.Effect = DragDropEffects.Move;
                return;
            }
            // Other drags also get Move; the ancestor walk below turns it off where needed.
            e.Effect = DragDropEffects.Move;

            // Moving the selection fires AfterSelect and rebuilds the list; the drag image is
            // hidden during the redraw and shown again afterwards.
            if (tempDropNode != dropNode)
            {
                DragHelper.ImageList_DragShowNolock(false);
                trvFolder.SelectedNode = dropNode;
                DragHelper.ImageList_DragShowNolock(true);
                tempDropNode = dropNode;
            }
            // Walking up from the drop node forbids dropping a folder into one of its own
            // descendants: if the dragged node is any ancestor of the drop node, the effect
            // becomes None.
            TreeNode tnTemp = dropNode;
            while (tnTemp.Parent != null)
            {
                if (tnTemp.Parent == dragNode)
                {
                    e.Effect = DragDropEffects.None;
                }
                tnTemp = tnTemp.Parent;
            }
        }

        /// <summary>
        /// Handles both kinds of drop: selected attachments move into the target folder, and a
        /// dragged folder becomes a child of the target.
        /// </summary>
        private void trvFolder_DragDrop(object sender, DragEventArgs e)
        {
            DragHelper.ImageList_DragLeave(this.trvFolder.Handle);
            TreeNode targetNode = this.trvFolder.GetNodeAt(this.trvFolder.PointToClient(new Point(e.X, e.Y)));
            // A drop requires modify permission on the target folder.
            if (targetNode == null || !CheckPermission(targetNode.Tag.ToString(), "can_modify", "F"))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            //控制异常错误处理用
            int traceKey = CExceptionUtil.BeginException();
            try
            {
                // The loop runs only for string data, meaning a list drag; otherwise it starts at
                // -1 and is skipped. It runs backwards because each moved item is removed from the
                // selection.
                for (int i = e.Data.GetDataPresent(typeof(string)) ? lsvAttach.SelectedItems.Count - 1 : -1; i >= 0; i--)
                {
                    string attachmentid = lsvAttach.SelectedItems[i].Tag.ToString();
                    System.Data.DataRow[] drs = dsAttachment.InnerTable.Select("attachment_id='" + attachmentid + "'");
                    if (drs.Length > 0)
                    {
                        // The target's Tag becomes the new folder id; the root's empty Tag takes
                        // the file out of all folders.
                        drs[0]["folder_id"] = targetNode.Tag;
                        drs[0]["update_date"] = System.DateTime.Now;
                        drs[0]["updater_id"] = CApp.CurrentSession.UserId;
                        drs[0]["updater_code"] = CApp.CurrentSession.UserCode;
                        drs[0]["updater_office_id"] = CApp.CurrentSession.OfficeID;
                        drs[0]["updater_office_code"] = CApp.CurrentSession.OfficeCode;
                        drs[0].EndEdit();
                    }
                    lsvAttach.SelectedItems[i].Remove();
                }
                // The whole attachment dataset is passed to Update, carrying every pending row
                // change at once.
                bizAttachment.Update(dsAttachment);
                dsAttachment.AcceptChanges();
                CExceptionUtil.EndException(traceKey);
            }
            catch (Exception exp)
            {
                dsAttachment.RejectChanges();
                CExceptionUtil.ShowError(traceKey, exp);
            }
            // A folder moves only when one was dragged and dropped somewhere other than itself;
            // the node moves in the tree first, and then the new parent is written to the server.
            if (dragNode != null && dragNode != targetNode)
            {
                if (dragNode.Parent == null)
                {
                    trvFolder.Nodes.Remove(dragNode);
                }
                else
                {
                    dragNode.Parent.Nodes.Remove(dragNode);
                }
                targetNode.Nodes.Add(dragNode);
                // The root is recognised by its label, and its children get an empty parent_id.
                if (targetNode.Text == "文档")
                {

                    // The dragged folder's row is fetched fresh from the server and updated there;
                    // dsFolder itself is not changed.
                    System.Data.DataSet dsTemp = bizFolder.SelectByField("folder_id", dragNode.Tag.ToString());
                    if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                    {
                        dsTemp.Tables[0].Rows[0]["parent_id"] = "";
                        bizFolder.Update(dsTemp);
                        dsTemp.AcceptChanges();
                    }
                }
                else
                {
                    // The target folder is looked up on the server first, and its id becomes the
                    // new parent only if it is found.
                    System.Data.DataSet dsTemp = bizFolder.SelectByField(new string[] { "folder_id" }, "folder_id", targetNode.Tag.ToString());
                    if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataSet dsTmp = bizFolder.SelectByField("folder_id", dragNode.Tag.ToString());
                        if (dsTmp != null && dsTmp.Tables.Count > 0 && dsTmp.Tables[0].Rows.Count > 0)
                        {
                            dsTmp.Tables[0].Rows[0]["parent_id"] = dsTemp.Tables[0].Rows[0]["folder_id"].ToString();
                            bizFolder.Update(dsTmp);
                            dsTmp.AcceptChanges();
                        }
                    }
                }
                targetNode.ExpandAll();
                // Clearing dragNode ends the folder drag, so a later drop does not move this
                // folder again.
                dragNode = null;
            }
        }

        /// <summary>
        /// Starts a drag from the list; drags with the right button are ignored.
        /// </summary>
        private void lsvAttach_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            int count = lsvAttach.SelectedIndices.Count;
            if (count <= 0)
            {
                return;
            }
            // Only the first selected item builds the drag text, but the drop moves all selected
            // items.
            System.Collections.IEnumerator enu = lsvAttach.SelectedItems.GetEnumerator();
            enu.MoveNext();
            ListViewItem item = (ListViewItem)enu.Current;
            string tooltip = "";
            for (int i = 0; i < item.SubItems.Count; i++)
            {
                tooltip += item.SubItems[i].Text + " ,";
            }
            // Subitem texts are joined with " ," and the last character is cut off, leaving a
            // trailing space, as in "a.txt ,12KB ,user ,date ".
            string temp = tooltip.Substring(0, tooltip.Length - 1);//用于给“附件Email发送”用
            if (temp == "")
            {
                return;
            }
            // The payload is a plain string, which is what trvFolder_DragOver and
            // trvFolder_DragDrop test for to tell a list drag from a folder drag.
            lsvAttach.DoDragDrop(temp, DragDropEffects.Copy | DragDropEffects.Move);
        }
        /// <summary>
        /// Switches to list view, reapplies the selected folder's filter, drops the thumbnail image
        /// list and rebuilds; the small icon list set in Init keeps supplying the file icons.
        /// </summary>
        private void mnuitemList_Click(object sender, EventArgs e)
        {
            lsvAttach.View = View.List;
            if (trvFolder.SelectedNode == nodTop)
            {
                this.dvAttachment.RowFilter = "folder_id is null or folder_id=''";
            }
            else
            {
                this.dvAttachment.RowFilter = "folder_id='" + trvFolder.SelectedNode.Tag.ToString() + "'";
            }
            lsvAttach.LargeImageList = null;
            this.BuildFileList();
            mnuitemList.Checked = true;
            mnuitemDetail.Checked = false;
            mnuitemIcon.Checked = false;
            mnuItemShowPic.Checked = false;
        }

        /// <summary>
        /// Same steps as the list view item, but with the small-icon view.
        /// </summary>
        private void mnuitemIcon_Click(object sender, EventArgs e)
        {
            lsvAttach.View = View.SmallIcon;
            if (trvFolder.SelectedNode == nodTop)
            {
                this.dvAttachment.RowFilter = "folder_id is null or folder_id=''";
            }
            else
            {
                this.dvAttachment.RowFilter = "folder_id='" + trvFolder.SelectedNode.Tag.ToString() + "'";
            }
            lsvAttach.LargeImageList = null;
            this.BuildFileList();
            mnuitemIcon.Checked = true;
            mnuitemList.Checked = false;
            mnuitemDetail.Checked = false;
            mnuItemShowPic.Checked = false;
        }

        /// <summary>
        /// Same steps as the list view item, but with the details view, which trvFolder_AfterSelect
        /// falls back to.
        /// </summary>
        private void mnuitemDetail_Click(object sender, EventArgs e)
        {
            lsvAttach.View = View.Details;
            if (trvFolder.SelectedNode == nodTop)
            {
                this.dvAttachment.RowFilter = "folder_id is null or folder_id=''";
            }
            else
            {
                this.dvAttachment.RowFilter = "folder_id='" + trvFolder.SelectedNode.Tag.ToString() + "'";
            }
            lsvAttach.LargeImageList = null;
            this.BuildFileList();
            mnuitemDetail.Checked = true;
            mnuitemIcon.Checked = false;
            mnuitemList.Checked = false;
            mnuItemShowPic.Checked = false;
        }

        /// <summary>
        /// Opens a centred progress dialog, which ShowPic closes at the end of PicContent.
        /// </summary>
        private void mnuItemShowPic_Click(object sender, EventArgs e)
        {
            waitForm = new DevExpress.Utils.WaitDialogForm("数据读取中,请稍等...");
            waitForm.StartPosition = FormStartPosition.CenterScreen;
            PicContent();
        }

        /// <summary>
        /// 加载附件的图片
        /// </summary>
        private void PicContent()
        {
            // Fetches the current folder's attachments again, this time including file content,
            // merges them into dsAttachment, rebuilds the list and builds the thumbnails.
            CXmlCriteria cri = new CXmlCriteria("bs_attachment");
            cri.Filters.Filters.Add("biz_type", BizType);
            cri.Filters.Filters.Add("biz_id", BizId);
            // For the root, whose Tag is empty, no folder filter is sent; the server then returns
            // the content of all the record's attachments, and the local row filter narrows them
            // afterwards.
            if (!string.IsNullOrEmpty(trvFolder.SelectedNode.Tag.ToString()))
            {
                cri.Filters.Filters.Add("folder_id", trvFolder.SelectedNode.Tag.ToString());
            }
            int totals = 0;
            System.Data.DataSet dsTemp = bizAttachment.Select(colsAttachment.Concat(new string[] { "f_content" }).ToArray(), cri.GetXml(), out totals);
            dsAttachment.Merge(dsTemp);
            //创建ListView
            lsvAttach.Items.Clear();
            // As in GetAttachmentInfo, "1<>1" matches nothing when no folder is selected.
            if (trvFolder.SelectedNode != null)
            {
                if (trvFolder.SelectedNode == nodTop)
                {
                    this.dvAttachment.RowFilter = "folder_id is null or folder_id=''";
                }
                else
                {
                    this.dvAttachment.RowFilter = "folder_id='" + trvFolder.SelectedNode.Tag.ToString() + "'";
                }
            }
            else
            {
                this.dvAttachment.RowFilter = "1<>1";
            }
            BuildFileList();
            //显示缩率图
            this.ShowPic();
        }

        /// <summary>
        /// Shows the drag image over the tree at the pointer position when a drag enters it.
        /// </summary>
        private void trvFolder_DragEnter(object sender, DragEventArgs e)
        {
            DragHelper.ImageList_DragEnter(this.trvFolder.Handle, e.X - trvFolder.Left, e.Y - trvFolder.Top);
        }

        /// <summary>
        /// 拖动的时候 响应的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvFolder_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Draws the dragged folder's label into a bitmap, makes it the drag image and runs the
            // drag; dragNode stays set, so DragOver and DragDrop know which folder is moving.
            dragNode = (TreeNode)e.Item;
            trvFolder.SelectedNode = dragNode;
            this.imageListDrag.Images.Clear();
            // The image is as wide as the label plus one indent, so the text drawn at the indent
            // offset fits.
            this.imageListDrag.ImageSize = new Size(dragNode.Bounds.Size.Width + trvFolder.Indent, dragNode.Bounds.Height);
            Bitmap bitmap = new Bitmap(dragNode.Bounds.Width + trvFolder.Indent, dragNode.Bounds.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            SolidBrush brush = new SolidBrush(trvFolder.ForeColor);
            graphics.DrawString(dragNode.Text, trvFolder.Font, brush, (float)trvFolder.Indent, 1.0f);
            brush.Dispose();
            graphics.Dispose();
            this.imageListDrag.Images.Add(bitmap);
            Point p = trvFolder.PointToClient(Control.MousePosition);
            // The hotspot keeps the image where it was under the pointer; for example, a pointer
            // at x 70 over a label starting at 40, with an indent of 19, gives dragX 49.
            int dragX = p.X - dragNode.Bounds.Left + trvFolder.Indent;
            int dragY = p.Y - dragNode.Bounds.Top;
            // DoDragDrop blocks until the drop or cancel, after which the drag image is ended and
            // the bitmap freed.
            if (DragHelper.ImageList_BeginDrag(imageListDrag.Handle, 0, dragX, dragY))
            {
                trvFolder.DoDragDrop(bitmap, DragDropEffects.Move);
                DragHelper.ImageList_EndDrag();
            }
            bitmap.Dispose();

        }

        /// <summary>
        /// When the control is hosted for e-mail, all listed attachments are copied to temp,
        /// exposed through GetAttachments, and the event is raised; otherwise a new send-mail form
        /// opens with them.
        /// </summary>
        private void mnuFolderSendToEmail_Click(object sender, EventArgs e)
        {
            if (isemailcall)
            {
                string[] list = getlist(false).ToArray();
                m_GetAttachments = list;
                oneMailCloseButtonClick(sender, e);
            }
            else
                sendAttachToSendEmail(false);

        }

        /// <summary>
        /// Same as sending all attachments, but with only the selected ones.
        /// </summary>
        private void mnuFolderSelectSendToEmail_Click(object sender, EventArgs e)
        {
            
            if (isemailcall)
            {
                string[] list = getlist(true).ToArray();
                m_GetAttachments = list;
                oneMailCloseButtonClick(sender, e);
            }
            else
                sendAttachToSendEmail(true);
        }

        /// <summary>
        /// The Delete key runs the same delete as the menu, including its confirmation and
        /// permission checks.
        /// </summary>
        private void lsvAttach_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteAttachment();
            }
        }



        /// <summary>
        /// Downloads the focused attachment to the temp folder and opens it: .eml files in the
        /// e-mail form, other files with their associated program. It then offers to upload the
        /// edited temp file back.
        /// </summary>
        private void EditAttachment()
        {
            if (BizType == null || BizType == "" || BizId == null || BizId == "" || lsvAttach.FocusedItem == null)
            {
                return;
            }
            string attachId = lsvAttach.FocusedItem.Tag.ToString();
            if (!CheckPermission(attachId, "can_view", "A"))
            {
                CMsgUtil.ShowMessage("对不起，你没有查看权限");
                return;
            }
            //文件名
            string fName = System.IO.Path.GetFileNameWithoutExtension(lsvAttach.FocusedItem.Text)
            + System.IO.Path.GetExtension(lsvAttach.FocusedItem.Text);
            //文件名
            filepath = "";
            filepath = System.IO.Path.GetTempPath() + fName;

            try
            {
                DownloadFile(attachId, filepath);
                // The extension is the text after the last dot, so "mail.eml" gives "eml"; a name
                // without a dot yields the whole name.
                string extName = fName.Substring(fName.LastIndexOf('.') + 1, fName.Length - fName.LastIndexOf('.') - 1);
                // The file is parsed as MIME before its type is checked, whatever the extension
                // is.
                Mmime = PrivoVik.Email.Mime.Mime.Parse(filepath);
                if (!string.IsNullOrEmpty(extName))
                {
                    if (extName.ToLower().ToString() == "eml")
                    {
                        string objectName = "PrivoVik.EmailManage.Client.FrmSendEmailEml";
                        Form frm = CApp.CreateObject(objectName, new object[] { Mmime,filepath }) as Form;
                        frm.ShowDialog();
                    }
                    else
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                }
                
                // Unlike in ViewAttachment, this prompt does not depend on the office setting.
                DialogResult overWrite = FrmOverUpConfirm.ShowForm("是否上传修改后的文件？(上传前请保存并关闭已打开的文件)");
                if (overWrite == DialogResult.Cancel)
                {
                    return;
                }
                else if (overWrite == DialogResult.Yes)
                {
                    UpWriteAttachment(filepath);
                }
            }
            catch (Exception exp)
            {
                CMsgUtil.ShowMessage(exp.Message);
            }
        }
        /// <summary>
        /// Uploads one local file as AddAttachment does, but without a file dialog or an overwrite
        /// prompt: a same-named attachment in the selected folder is replaced, and otherwise a new
        /// one is added. It also refuses a business row in the Added state.
        /// </summary>
        private void UpWriteAttachment(string filepath)
        {
            if (BizType == null || BizType == "" || BizId == null || BizId == "" || Locked || drwBiz == null
                || drwBiz.RowState == DataRowState.Added)
            {
                return;
            }
            //判断文件夹写权限
            if (!CheckPermission(trvFolder.SelectedNode.Tag.ToString(), "can_modify", "F"))
            {
                CMsgUtil.ShowMessage("对不起，你没有修改选定文件夹权限");
                return;
            }
            string strFilter = "";
            string nodOpFolderId = null;
            if (trvFolder.SelectedNode == nodTop)
            {
                strFilter = "(folder_id is null or folder_id ='') and ";
            }
            else
            {
                nodOpFolderId = trvFolder.SelectedNode.Tag.ToString();
                strFilter = "folder_id ='" + nodOpFolderId + "' and ";
            }
            //供错误显示使用
            string errMsg = "";
            bool overWriteFile = false;
            // The name comes from the temp path, which was built from the attachment's own name,
            // so it matches the existing row while that attachment is still in the selected folder
            // under that name.
            string fName = System.IO.Path.GetFileName(filepath);
            try
            {
                //主要是控制文件不能大于100M
                using (System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    //以只读方式浏览文件，防止无法保存。
                    //控制文件不能大于100M
                    if (fs.Length > maxLength)
                    {
                        errMsg = errMsg + filepath + "超过100M．上传失败\r\n";
                        fs.Close();
                        CMsgUtil.ShowMessage(errMsg);
                        return;
                    }
                    // Matching and quote doubling follow AddAttachment, so "O'Brien.doc" becomes
                    // f_name='O''Brien.doc'.
                    System.Data.DataRow[] drs = dsAttachment.InnerTable.Select(strFilter + "f_name='" + fName.Replace("'", "''") + "'");
                    System.Data.DataRow dr;
                    if (drs.Length > 0)
                    {
                        if (!CheckPermission(drs[0]["attachment_id"].ToString(), "can_modify", "A"))
                        {
                            errMsg = errMsg + filepath + "上传失败.原因:没有修改权限。\r\n";
                            CMsgUtil.ShowMessage(errMsg);
                            return;
                        }
                        if (!overWriteFile)
                        {
                            overWriteFile = true;
                        }
                        dr = drs[0];
                    }
                    else
                    {
                        dr = dsAttachment.InnerTable.NewRow();
                        dr["attachment_id"] = CUtil.NewId();
                        dr["biz_type"] = BizType;
                        dr["biz_id"] = BizId;
                        dr["f_name"] = fName;
                        dr["folder_id"] = nodOpFolderId;
                        dr.EndEdit();
                        dsAttachment.InnerTable.Rows.Add(dr);
                    }
                    dr["update_date"] = System.DateTime.Now;
                    dr["updater_id"] = CApp.CurrentSession.UserId;
                    dr["updater_code"] = CApp.CurrentSession.UserCode;
                    dr["updater_office_id"] = CApp.CurrentSession.OfficeID;
                    dr["updater_office_code"] = CApp.CurrentSession.OfficeCode;
                    byte[] fileData = new byte[fs.Length];
                    fs.Read(fileData, 0, (int)fs.Length);
                    fs.Close();
                    dr["f_size"] = fileData.Length / 1024 + 1;
                    dr.EndEdit();
                    bool isAdd = dr.RowState == System.Data.DataRowState.Added;
                    try
                    {
                        // Only the changed rows go to the server with the bytes; success updates
                        // the list and commits, and failure rolls back and adds an error line.
                        bizAttachmentOp.UpLoadFile(dsAttachment.GetChanges(), fileData);
                        if (isAdd)
                        {
                            AddTolsv(dr);
                        }
                        else//更新
                        {
                            string attachId = dr["attachment_id"].ToString();
                            for (int i = 0; i < lsvAttach.Items.Count; i++)
                            {
                                if (lsvAttach.Items[i].Tag.ToString() == attachId)
                                {
                                    lsvAttach.Items[i].SubItems.Clear();
                                    lsvAttach.Items[i].Text = dr["f_name"].ToString();
                                    lsvAttach.Items[i].Tag = attachId;
                                    lsvAttach.Items[i].SubItems.Add(Convert.ToInt32(dr["f_size"]).ToString("#,###") + "KB");
                                    lsvAttach.Items[i].SubItems.Add(dr["updater_code"].ToString());
                                    lsvAttach.Items[i].SubItems.Add(dr["update_date"].ToString());
                                }
                            }
                        }
                        dsAttachment.AcceptChanges();
                    }
                    catch (Exception er)
                    {
                        dsAttachment.RejectChanges();
                        errMsg = errMsg + filepath + "上传失败.原因:" + er.Message + "\r\n";
                    }
                }
            }
            catch (Exception e)
            {
                errMsg = errMsg + filepath + "上传失败.原因:" + e.Message + "\r\n";
            }
            if (errMsg != "")
            {
                CMsgUtil.ShowMessage(errMsg);
            }
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        private string filepath = "";

        /// <summary>
        /// Runs on a worker thread and opens the file at filepath with its associated program; an
        /// empty path does nothing.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (filepath != "")
            {
                Process.Start(filepath);
            }

        }
    }
}
