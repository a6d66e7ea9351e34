/*
 * Edits one spec template: a header row holding its name, plus a grid of detail rows with slab,
 * length, width, height, piece count and derived totals. Init wires toolbar and table events,
 * binds the name box and grid to one shared dataset, and reads form arguments. LoadData then
 * either creates a blank header (action NEW) or loads a header and its details by spec_id (action
 * EDIT). Editing length, width, height or pcs recomputes that row's totals at once. Save and
 * delete send the dataset's pending changes through the header business object, and CanClose
 * offers to save when anything changed after loading.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;

using DevExpress.XtraEditors;
using PrivoVik.Client.Common.Client;
using PrivoVik.Quotation.Common;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// 规格模板
    /// </summary>
    public class FrmSpecModelEdit : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label29;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        /// <summary>
        /// Disabled check box whose edit value is "T" when checked and "F" when unchecked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkConfrimed;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNewSkuList;
        private System.Windows.Forms.ToolStripButton btnDeleteSkuList;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxType;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.GroupBox grpHeader;
        private DevExpress.XtraTab.XtraTabControl tbcPurcharse;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbInvoice;
        /// <summary>
        /// Detail grid whose main view grvInvoice shows the DvList rows. Its numeric columns share
        /// one spin editor, so a format change there applies to all of them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colslab;
        private DevExpress.XtraGrid.Columns.GridColumn collength;
        private DevExpress.XtraGrid.Columns.GridColumn colheight;
        private PrivoVik.Client.Controls.CToolStrip tlbInvoice;
        private System.Windows.Forms.ToolStripButton btnAddInvoice;
        private System.Windows.Forms.ToolStripButton btnDeleteInVoice;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CTextEdit txtspecname;
        private DevExpress.XtraGrid.Columns.GridColumn colwidth;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
        private System.Windows.Forms.ToolStripButton btndelete;
        private DevExpress.XtraGrid.Columns.GridColumn colpcs;
        private DevExpress.XtraGrid.Columns.GridColumn collengthtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colcai;
        private DevExpress.XtraGrid.Columns.GridColumn colarea;
        private DevExpress.XtraGrid.Columns.GridColumn colvolume;
        private DevExpress.XtraGrid.Columns.GridColumn colmark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        /// <summary>
        /// Lookup editor for the size_uom column, filled from the code table named in
        /// InitializeComponent.
        /// </summary>
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;




        #region Dispose
        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }
        #endregion

        #region 代码
        /// <summary>
        /// 设计时支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSpecModelEdit));
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btndelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.txtConfirmUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.dteConfirm = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.chkConfrimed = new DevExpress.XtraEditors.CheckEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.btnNewSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
            this.colTaxType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.grpHeader = new System.Windows.Forms.GroupBox();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.txtspecname = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.tbcPurcharse = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbInvoice = new System.Windows.Forms.GroupBox();
            this.grdInvoice = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colslab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colwidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colheight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collengthtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.tlbInvoice = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteInVoice = new System.Windows.Forms.ToolStripButton();
            this.tlbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtspecname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).BeginInit();
            this.tbcPurcharse.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            this.tlbInvoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbOperator
            // 
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnCancle,
            this.btndelete,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(905, 43);
            this.tlbOperator.TabIndex = 11;
            this.tlbOperator.Text = "cToolStrip1";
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
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancle
            // 
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Tag = "btnCancle";
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btndelete
            // 
            this.btndelete.Image = global::PrivoVik.Quotation.Client.Properties.Resources.Delete;
            this.btndelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(33, 40);
            this.btndelete.Text = "删除";
            this.btndelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(684, 12);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmUser.Properties.ReadOnly = true;
            this.txtConfirmUser.Properties.RegexExpress = null;
            this.txtConfirmUser.RegexExpress = null;
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 20);
            this.txtConfirmUser.TabIndex = 5;
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.Location = new System.Drawing.Point(379, 12);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 20);
            this.txtModifyUser.TabIndex = 2;
            // 
            // txtInputUser
            // 
            this.txtInputUser.Location = new System.Drawing.Point(103, 12);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 20);
            this.txtInputUser.TabIndex = 0;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(455, 12);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(89, 21);
            this.dteModify.TabIndex = 3;
            this.dteModify.Value = null;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(272, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 57;
            this.label29.Text = "最后修改人/时间";
            // 
            // dteConfirm
            // 
            this.dteConfirm.CustomFormat = "MM/dd/yy";
            this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirm.EditValue = "____-__-__";
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(760, 12);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteConfirm.Properties.ReadOnly = true;
            this.dteConfirm.ReadOnly = true;
            this.dteConfirm.Size = new System.Drawing.Size(89, 21);
            this.dteConfirm.TabIndex = 6;
            this.dteConfirm.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(179, 12);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            // 
            // chkConfrimed
            // 
            this.chkConfrimed.Enabled = false;
            this.chkConfrimed.Location = new System.Drawing.Point(551, 13);
            this.chkConfrimed.Name = "chkConfrimed";
            this.chkConfrimed.Properties.Caption = "审核";
            this.chkConfrimed.Properties.ValueChecked = "T";
            this.chkConfrimed.Properties.ValueUnchecked = "F";
            this.chkConfrimed.Size = new System.Drawing.Size(50, 19);
            this.chkConfrimed.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(599, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 52;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 50;
            this.label30.Text = "录入人/时间";
            // 
            // btnNewSkuList
            // 
            this.btnNewSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNewSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSkuList.Image")));
            this.btnNewSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewSkuList.Name = "btnNewSkuList";
            this.btnNewSkuList.Size = new System.Drawing.Size(33, 22);
            this.btnNewSkuList.Text = "添加";
            // 
            // btnDeleteSkuList
            // 
            this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkuList.Image")));
            this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSkuList.Name = "btnDeleteSkuList";
            this.btnDeleteSkuList.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteSkuList.Text = "删除";
            // 
            // colTaxType
            // 
            this.colTaxType.Caption = "gridColumn1";
            this.colTaxType.Name = "colTaxType";
            this.colTaxType.Visible = true;
            this.colTaxType.VisibleIndex = 7;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.grpHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 43);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(905, 43);
            this.pnlHeader.TabIndex = 18;
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.cLableMustInputMark1);
            this.grpHeader.Controls.Add(this.txtspecname);
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Location = new System.Drawing.Point(0, 0);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(905, 43);
            this.grpHeader.TabIndex = 0;
            this.grpHeader.TabStop = false;
            // 
            // cLableMustInputMark1
            // 
            this.cLableMustInputMark1.Location = new System.Drawing.Point(101, 17);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 68;
            // 
            // txtspecname
            // 
            this.txtspecname.Location = new System.Drawing.Point(125, 14);
            this.txtspecname.Name = "txtspecname";
            this.txtspecname.Properties.RegexExpress = null;
            this.txtspecname.RegexExpress = null;
            this.txtspecname.Size = new System.Drawing.Size(136, 21);
            this.txtspecname.TabIndex = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "规格模板编号";
            // 
            // tbcPurcharse
            // 
            this.tbcPurcharse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurcharse.Location = new System.Drawing.Point(0, 86);
            this.tbcPurcharse.Name = "tbcPurcharse";
            this.tbcPurcharse.SelectedTabPage = this.tbpBase;
            this.tbcPurcharse.Size = new System.Drawing.Size(905, 466);
            this.tbcPurcharse.TabIndex = 20;
            this.tbcPurcharse.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.panel1);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(896, 434);
            this.tbpBase.Text = "基本信息";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grbInvoice);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 434);
            this.panel1.TabIndex = 9;
            // 
            // grbInvoice
            // 
            this.grbInvoice.Controls.Add(this.grdInvoice);
            this.grbInvoice.Controls.Add(this.tlbInvoice);
            this.grbInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbInvoice.Location = new System.Drawing.Point(0, 0);
            this.grbInvoice.Name = "grbInvoice";
            this.grbInvoice.Size = new System.Drawing.Size(896, 434);
            this.grbInvoice.TabIndex = 7;
            this.grbInvoice.TabStop = false;
            this.grbInvoice.Text = "规格明细";
            // 
            // grdInvoice
            // 
            this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdInvoice.EmbeddedNavigator
            // 
            this.grdInvoice.EmbeddedNavigator.Name = "";
            this.grdInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdInvoice.Location = new System.Drawing.Point(3, 42);
            this.grdInvoice.MainView = this.grvInvoice;
            this.grdInvoice.Name = "grdInvoice";
            this.grdInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdInvoice.Size = new System.Drawing.Size(890, 389);
            this.grdInvoice.TabIndex = 18;
            this.grdInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice});
            this.grdInvoice.Click += new System.EventHandler(this.grdInvoice_Click);
            // 
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colslab,
            this.collength,
            this.colwidth,
            this.colheight,
            this.colpcs,
            this.collengthtotal,
            this.colcai,
            this.colarea,
            this.colvolume,
            this.colmark,
            this.colSize});
            this.grvInvoice.GridControl = this.grdInvoice;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsLayout.LayoutVersion = "5";
            this.grvInvoice.OptionsNavigation.AutoFocusNewRow = true;
            this.grvInvoice.OptionsSelection.MultiSelect = true;
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.RowAutoHeight = true;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colslab
            // 
            this.colslab.Caption = "SLAB";
            this.colslab.FieldName = "slab";
            this.colslab.Name = "colslab";
            this.colslab.Visible = true;
            this.colslab.VisibleIndex = 0;
            // 
            // collength
            // 
            this.collength.Caption = "长度";
            this.collength.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.collength.DisplayFormat.FormatString = "#,##0.###";
            this.collength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collength.FieldName = "length";
            this.collength.Name = "collength";
            this.collength.Visible = true;
            this.collength.VisibleIndex = 1;
            this.collength.Width = 99;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 5;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colwidth
            // 
            this.colwidth.Caption = "宽度";
            this.colwidth.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colwidth.DisplayFormat.FormatString = "#,##0.###";
            this.colwidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colwidth.FieldName = "width";
            this.colwidth.Name = "colwidth";
            this.colwidth.Visible = true;
            this.colwidth.VisibleIndex = 2;
            // 
            // colheight
            // 
            this.colheight.Caption = "厚度";
            this.colheight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colheight.DisplayFormat.FormatString = "#,##0.###";
            this.colheight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colheight.FieldName = "height";
            this.colheight.Name = "colheight";
            this.colheight.Visible = true;
            this.colheight.VisibleIndex = 3;
            // 
            // colpcs
            // 
            this.colpcs.Caption = "片数";
            this.colpcs.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colpcs.DisplayFormat.FormatString = "#,##0.###";
            this.colpcs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpcs.FieldName = "pcs";
            this.colpcs.Name = "colpcs";
            this.colpcs.Visible = true;
            this.colpcs.VisibleIndex = 4;
            // 
            // collengthtotal
            // 
            this.collengthtotal.Caption = "米数";
            this.collengthtotal.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.collengthtotal.DisplayFormat.FormatString = "#,##0.###";
            this.collengthtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collengthtotal.FieldName = "length_total";
            this.collengthtotal.Name = "collengthtotal";
            this.collengthtotal.Visible = true;
            this.collengthtotal.VisibleIndex = 5;
            // 
            // colcai
            // 
            this.colcai.Caption = "才数";
            this.colcai.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colcai.DisplayFormat.FormatString = "#,##0.###";
            this.colcai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcai.FieldName = "cai";
            this.colcai.Name = "colcai";
            this.colcai.Visible = true;
            this.colcai.VisibleIndex = 6;
            // 
            // colarea
            // 
            this.colarea.Caption = "平方数";
            this.colarea.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colarea.DisplayFormat.FormatString = "#,##0.###";
            this.colarea.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colarea.FieldName = "area";
            this.colarea.Name = "colarea";
            this.colarea.Visible = true;
            this.colarea.VisibleIndex = 7;
            // 
            // colvolume
            // 
            this.colvolume.Caption = "立方数";
            this.colvolume.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colvolume.DisplayFormat.FormatString = "#,##0.###";
            this.colvolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvolume.FieldName = "volume";
            this.colvolume.Name = "colvolume";
            this.colvolume.Visible = true;
            this.colvolume.VisibleIndex = 8;
            // 
            // colmark
            // 
            this.colmark.Caption = "备注";
            this.colmark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colmark.FieldName = "mark";
            this.colmark.Name = "colmark";
            this.colmark.Visible = true;
            this.colmark.VisibleIndex = 9;
            this.colmark.Width = 120;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colSize
            // 
            this.colSize.Caption = "尺寸单位";
            this.colSize.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colSize.FieldName = "size_uom";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSize.OptionsFilter.AllowFilter = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 10;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // tlbInvoice
            // 
            this.tlbInvoice.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbInvoice.IsStyleControl = true;
            this.tlbInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddInvoice,
            this.btnDeleteInVoice});
            this.tlbInvoice.Location = new System.Drawing.Point(3, 17);
            this.tlbInvoice.Name = "tlbInvoice";
            this.tlbInvoice.Size = new System.Drawing.Size(890, 25);
            this.tlbInvoice.TabIndex = 17;
            this.tlbInvoice.Text = "cToolStrip1";
            // 
            // btnAddInvoice
            // 
            this.btnAddInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnAddInvoice.Image")));
            this.btnAddInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddInvoice.Name = "btnAddInvoice";
            this.btnAddInvoice.Size = new System.Drawing.Size(33, 22);
            this.btnAddInvoice.Text = "新增";
            // 
            // btnDeleteInVoice
            // 
            this.btnDeleteInVoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteInVoice.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInVoice.Image")));
            this.btnDeleteInVoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteInVoice.Name = "btnDeleteInVoice";
            this.btnDeleteInVoice.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteInVoice.Text = "删除";
            this.btnDeleteInVoice.ToolTipText = "删除";
            // 
            // FrmSpecModelEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 552);
            this.Controls.Add(this.tbcPurcharse);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSpecModelEdit";
            this.Tag = "FrmSpecModelEdit";
            this.Text = "规格模板";
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtspecname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).EndInit();
            this.tbcPurcharse.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grbInvoice.ResumeLayout(false);
            this.grbInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            this.tlbInvoice.ResumeLayout(false);
            this.tlbInvoice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Only builds the controls. Events, bindings and data come later from Init and LoadData.
        /// </summary>
        public FrmSpecModelEdit()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        #region 成员、属性
        /// <summary>
        /// Caller's edit switch; CanEdit also requires a loaded header row.
        /// </summary>
        private bool m_CanEdit = true;
        /// <summary>
        /// Backing field for DsBsSpecmodel. Read it through the property so it is created before
        /// use.
        /// </summary>
        private CDsBsSpecmodel dsBsSpecmodel;
        private DataView dvList;
        /// <summary>
        /// spec_id from the last LoadData arguments; stays empty when none is passed.
        /// </summary>
        public string specid = "";

        /// <summary>
        /// Created on first use, then merged with the detail dataset so one dataset holds both
        /// bs_specmodel and bs_specmodel_detail. Bindings, the grid view, change tracking and saves
        /// all depend on this shared instance.
        /// </summary>
        private CDsBsSpecmodel DsBsSpecmodel
        {
            get
            {
                if (dsBsSpecmodel == null)
                {
                    dsBsSpecmodel = new CDsBsSpecmodel();

                    dsBsSpecmodel.Merge(new CDsBsSpecmodelDetail());


                }
                return dsBsSpecmodel;
            }
        }

        /// <summary>
        /// The template being edited is always the first header row; null when the header table is
        /// empty.
        /// </summary>
        private DataRow drwCurrentscheme
        {
            get
            {
                if (IsEmpty)
                {
                    return null;
                }
                else
                {
                    return DsBsSpecmodel.Tables["bs_specmodel"].Rows[0];
                }
            }
        }
        /// <summary>
        /// spec_id of the current header as text, or null with no header. SearchData and Refresh
        /// pass this value on, and a null makes SearchData return early.
        /// </summary>
        private string currentschemeID
        {
            get
            {
                if (drwCurrentscheme == null)
                {
                    return null;
                }
                else
                {
                    return drwCurrentscheme["spec_id"].ToString();
                }
            }
        }
        /// <summary>
        /// Built once over the detail table and used as the grid's data source, so rows added or
        /// deleted in the table show in the grid.
        /// </summary>
        private DataView DvList
        {
            get
            {
                if (dvList == null)
                {
                    dvList = new DataView(DsBsSpecmodel.Tables["bs_specmodel_detail"]);
                }
                return dvList;
            }
        }
        private bool IsReadOnly;
        private bool IsNew;
        private bool ischangecolumn;
        /// <summary>
        /// Re-entry guard for InnerTable_ColumnChanged while it ends a row edit.
        /// </summary>
        private bool InnerTable_ColumnChangedEnable = true;
        /// <summary>
        /// Re-entry guard for the detail handler. Compute writes total columns, which raises
        /// ColumnChanged again, and this flag stops that from recursing.
        /// </summary>
        private bool detailColumnChangedEnable = true;
        private bool IsEmpty
        {
            get
            {
                return DsBsSpecmodel.Tables["bs_specmodel"].Rows.Count < 1;
            }
        }
        /// <summary>
        /// Both business objects are created by type name through CApp on first access and then
        /// reused.
        /// </summary>
        private IBizBase bizBsSpecmodel;
        private IBizBase m_BizBsSpecmodelDetail;
        private IBizBase BizBsSpecmodel
        {
            get
            {
                if (bizBsSpecmodel == null)
                {
                    bizBsSpecmodel = CApp.CreateObject("PrivoVik.Quotation.Server.CBizBsSpecmodel") as IBizBase;
                }
                return bizBsSpecmodel;
            }
        }
        private IBizBase BizBsSpecmodelDetail
        {
            get
            {
                if (m_BizBsSpecmodelDetail == null)
                {
                    m_BizBsSpecmodelDetail = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizBsSpecmodelDetail");
                }
                return m_BizBsSpecmodelDetail;
            }
        }


        /// <summary>
        /// Focused grid row as a DataRow; DeleteInvoiceData skips deletion when this is null.
        /// </summary>
        private DataRow CurrentInvoiceRow
        {
            get
            {
                if (grvInvoice == null)
                {
                    return null;
                }

                return grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle);
            }
        }

        /// <summary>
        /// True only when editing is allowed and a header row exists, so an empty form reports
        /// false whatever was set.
        /// </summary>
        public bool CanEdit
        {
            get
            {
                return m_CanEdit && (!IsEmpty);
            }
            set
            {
                m_CanEdit = value;
            }

        }

        /// <summary>
        /// Set by Table_Changed on the first column change after LoadData. While false, CanClose
        /// skips the save prompt.
        /// </summary>
        bool bChanged;

        #endregion

        #region 覆盖函数
        /// <summary>
        /// Applies grid style and toolbar permissions first, then events, bindings and grid, and
        /// finally sets the title from the spec_name argument for action EDIT.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            this.SetGridStyle(grdInvoice, true);

            // Uses the form's Tag as the permission key for the main toolbar.
            PrivoVik.Client.Common.Client.CPermissionUtil.CheckToolStripPermission((string)Tag, tlbOperator);

            // InitEvent creates the shared dataset through DsBsSpecmodel, so the bindings and grid
            // that follow attach to that same instance.
            InitEvent();
            SetDataBinding();
            InitGrid();
            Hashtable htbPara = CUtil.ParseFormArgs(args);
            string action = string.Empty;
            if (htbPara.Contains("action"))
            {
                action = htbPara["action"].ToString();
            }
            string spec_name = "";
            if (htbPara.Contains("spec_name"))
            {
                spec_name = htbPara["spec_name"].ToString();
            }
            // Only EDIT changes the title here; other actions keep the designer text.
            switch (action.ToUpper())
            {
                case "EDIT":
                    this.Text = "规格模板-" + spec_name;
                    break;
            }
        }

        /// <summary>
        /// Nothing loads if CanClose refuses, for example when the user cancels the save prompt.
        /// </summary>
        public override void LoadData(string args)
        {
            if (!CanClose())
            {
                return;
            }
            base.LoadData(args);

            Hashtable htbPara = CUtil.ParseFormArgs(args);
            string action = string.Empty;
            if (htbPara.Contains("action"))
            {
                action = htbPara["action"].ToString();
            }
            if (htbPara.Contains("spec_id"))
            {
                specid = htbPara["spec_id"].ToString();
            }
            // NEW builds a blank header and EDIT loads by spec_id. Any other action leaves the
            // data as it is and only attaches the change handlers.
            switch (action.ToUpper())
            {
                case "NEW":
                    IsNew = true;
                    this.NewData();
                    break;
                case "EDIT":
                    this.SearchData(specid);
                    break;
            }
            // Attached after the data is filled, so loading itself does not set bChanged.
            // Table_Changed detaches them on the first edit.
            DsBsSpecmodel.Tables["bs_specmodel"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            DsBsSpecmodel.Tables["bs_specmodel_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
        }
        #endregion

        #region 一般事件
        /// <summary>
        /// Every toolbar button except the two designer-only detail buttons gets its handler here.
        /// InitEvent must run only once, or each click would fire twice.
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCancle.Click += new EventHandler(btnCancle_Click);
            this.btndelete.Click += new EventHandler(btndelete_Click);

            this.btnClose.Click += new EventHandler(btnClose_Click);

            this.btnAddInvoice.Click += new EventHandler(btnAddInvoice_Click);
            this.btnDeleteInVoice.Click += new EventHandler(btnDeleteInVoice_Click);

            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);

            // InnerTable ends a row edit after each column change, and the detail handler
            // recomputes totals.
            DsBsSpecmodel.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(InnerTable_ColumnChanged);
            DsBsSpecmodel.Tables["bs_specmodel_detail"].ColumnChanged += new DataColumnChangeEventHandler(FrmSpecModelEdit_ColumnChanged);

            this.tbcPurcharse.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tbcPurcharse_SelectedPageChanged);
        }
        #endregion

        #region 一般方法
        private void SetDataBinding()
        {
            // Binds the name text box to spec_name of the first header row in the shared dataset.
            this.txtspecname.DataBindings.Add("EditValue", DsBsSpecmodel, "bs_specmodel.spec_name");
        }

        private void InitGrid()
        {
            this.grdInvoice.DataSource = DvList;

            this.SetGridStyle(grdInvoice, true);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdInvoice);
        }

        /// <summary>
        /// Replaces the dataset contents with the header and details for one spec_id. A null or
        /// empty id leaves the current data untouched.
        /// </summary>
        private void SearchData(string specid)
        {
            if (string.IsNullOrEmpty(specid))
            {
                return;
            }
            // Cleared first so rows from the previous template do not mix with the merged ones.
            DsBsSpecmodel.Clear();

            DataSet dsPro = BizBsSpecmodel.SelectById(specid);
            if (dsPro != null && dsPro.Tables.Count > 0)
            {
                DsBsSpecmodel.Merge(dsPro);
            }

            DataSet dsBcl = BizBsSpecmodelDetail.SelectByField("spec_id", specid);
            if (dsBcl != null && dsBcl.Tables.Count > 0)
            {
                this.DsBsSpecmodel.Merge(dsBcl);
            }
            // Marks the loaded rows unchanged so HasChanges reflects only user edits.
            DsBsSpecmodel.AcceptChanges();
            this.Refresh();
        }
        /// <summary>
        /// Looks up the current id on the server. A saved template enables delete, new and refresh
        /// and shows its name in the title, while an unsaved or empty one disables them and shows
        /// the new-template title. The same caption is also pushed to the parent form's controls,
        /// so Parent must be set before this runs.
        /// </summary>
        public override void Refresh()
        {
            DataSet Comset = BizBsSpecmodel.SelectById(currentschemeID);
            if (Comset != null && Comset.Tables.Count > 0 && Comset.Tables[0].Rows.Count > 0)
            {
                btndelete.Enabled = btnNew.Enabled = btnRefresh.Enabled = true;
                
                // SetText receives the old title before this.Text is replaced, so it can find the
                // text to change.
                Form f = this.Parent.FindForm();
                PrivoVik.Client.Common.Client.CCltUtil.SetText(f.Controls, this.Text.Trim(),
                "规格模板-" + Comset.Tables[0].Rows[0]["spec_name"].ToString());
                this.Text = "规格模板-" + Comset.Tables[0].Rows[0]["spec_name"].ToString();

            }
            else
            {
                btndelete.Enabled = btnNew.Enabled = btnRefresh.Enabled = false;
                Form f = this.Parent.FindForm();
                PrivoVik.Client.Common.Client.CCltUtil.SetText(f.Controls, this.Text.Trim(),"新增规格模板");
                this.Text = "新增规格模板";
            }
        }
        /// <summary>
        /// Passes straight to the base check when nothing was edited since load. Otherwise, when
        /// the dataset has pending changes, the user chooses between saving, discarding and
        /// staying.
        /// </summary>
        public override bool CanClose()
        {
            // bChanged is never reset in the code shown, so after one edit the prompt depends only
            // on HasChanges.
            if (!bChanged) return true;
            if (DsBsSpecmodel.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存?",
                    MessageBoxButtons.YesNoCancel);
                // Yes saves and No discards the changes. Cancel, or a save that does not complete,
                // keeps the form open.
                if (result == DialogResult.Yes)
                {
                    SaveData();
                    if (DsBsSpecmodel.HasChanges())
                    {
                        return false;
                    }
                }
                else if (result == DialogResult.No)
                {
                    DsBsSpecmodel.RejectChanges();
                }
                else
                {
                    return false;
                }
            }
            return base.CanClose();
        }
        /// <summary>
        /// Commits the grid's active editor and focused row, then any pending edits held by the
        /// form's bindings, so that HasChanges and GetChanges include text still in editors. With
        /// no header row, only the grid part runs.
        /// </summary>
        private void EndCurrentEdit()
        {
            grvInvoice.PostEditor();
            if (grvInvoice.FocusedRowHandle >= 0)
            {
                grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle).EndEdit();
            }

            if (IsEmpty)
            {
                return;
            }
            BindingManagerBase bmb = this.BindingContext[DsBsSpecmodel, "bs_specmodel"];
            if (bmb != null && bmb.Count > 0)
            {
                bmb.EndCurrentEdit();
            }

            bmb = this.BindingContext[DsBsSpecmodel, "bs_specmodel_detail"];
            if (bmb != null && bmb.Count > 0)
            {
                bmb.EndCurrentEdit();
            }
        }

        /// <summary>
        /// Starts a new template after CanClose agrees. It clears both tables and adds one header
        /// row with a fresh id, the current user and the server time.
        /// </summary>
        private void NewData()   //增加主表规格模板
        {
            IsNew = true;
            int iExHandle = CExceptionUtil.BeginException();
            try
            {
                // Returning here leaves the old data in place, though IsNew has already been set.
                if (!CanClose())
                {
                    return;
                }
                DsBsSpecmodel.Clear();
                string specID = string.Empty;

                DataRow drwNew = DsBsSpecmodel.Tables["bs_specmodel"].NewRow();
                drwNew.BeginEdit();
                // The new id also becomes the spec_id of detail rows added later by
                // NewInvoiceData.
                specID = CUtil.NewId();
                drwNew["spec_id"] = specID;
                drwNew["input_user_id"] = CApp.CurrentSession.UserId;
                drwNew["input_user_name"] = CApp.CurrentSession.UserName;
                drwNew["input_date"] = CCltUtil.GetServerTime();
                drwNew.EndEdit();
                DsBsSpecmodel.Tables["bs_specmodel"].Rows.Add(drwNew);

                CanEdit = true;
                this.Refresh();
                CExceptionUtil.EndException(iExHandle);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(iExHandle, ex);
            }
        }

        /// <summary>
        /// Requires a non-blank name before anything else; a blank name shows a message and saves
        /// nothing.
        /// </summary>
        private void SaveData()     //保存数据
        {
            if (this.txtspecname.Text.Trim() == "")
            {
                CMsgUtil.ShowMessage("规格模板不能为空!");
                return;
            }
            // Editor contents must be committed before HasChanges is checked, or an edit still in
            // a cell would be missed.
            this.EndCurrentEdit();
            if (!DsBsSpecmodel.HasChanges()) return;
            int iExHandle = CExceptionUtil.BeginException();
            try
            {

                // Header and detail changes go together in one Update call on the header business
                // object. AcceptChanges runs only if that call returns without throwing.
                BizBsSpecmodel.Update(DsBsSpecmodel.GetChanges());
                DsBsSpecmodel.AcceptChanges();
                CMsgUtil.ShowMessage("保存成功");
                CExceptionUtil.EndException(iExHandle);
                IsNew = false;
                this.Refresh();


            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.ToString());
            }
        }

        /// <summary>
        /// Marks the header and every detail row deleted, then sends those deletions in one update.
        /// It proceeds on any answer except No.
        /// </summary>
        private void DeleteData()
        {
            if (!IsEmpty)
            {

                if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) != DialogResult.No)
                {
                    drwCurrentscheme.Delete();

                    //清空子表

                    if (DsBsSpecmodel.Tables["bs_specmodel_detail"].Rows.Count > 0)
                    {
                        foreach (DataRow drw in DsBsSpecmodel.Tables["bs_specmodel_detail"].Select())
                        {
                            drw.Delete();
                        }
                    }


                    int iExHandle = CExceptionUtil.BeginException();
                    try
                    {
                        BizBsSpecmodel.Update(DsBsSpecmodel.GetChanges());
                        DsBsSpecmodel.AcceptChanges();
                        CExceptionUtil.EndException(iExHandle);
                        CMsgUtil.ShowMessage("删除成功");
                    }
                    catch (Exception ex)
                    {
                        // On failure, only rows still marked Deleted are restored, so the template
                        // reappears in the form.
                        foreach (DataTable dt in DsBsSpecmodel.Tables)
                        {
                            foreach (DataRow drw in dt.Select(null, null, DataViewRowState.Deleted))
                            {
                                drw.RejectChanges();
                            }
                        }
                        CExceptionUtil.ShowError(iExHandle, ex);
                    }
                    this.Refresh();
                }
            }

        }
        /// <summary>
        /// Rolls back all pending changes in both tables after the user confirms with OK. It does
        /// nothing when there is no header row or no pending change.
        /// </summary>
        private void CancelData()
        {

            if (!IsEmpty)
            {
                if (DsBsSpecmodel.HasChanges())
                {
                    if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        DsBsSpecmodel.RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Detail rows need a header, because each one takes the current spec_id.
        /// </summary>
        private void NewInvoiceData()
        {
            if (IsEmpty)
            {
                return;
            }
            DataRow drwNew = this.DsBsSpecmodel.Tables["bs_specmodel_detail"].NewRow();
            drwNew.BeginEdit();
            drwNew["item_id"] = CUtil.NewId();
            drwNew["spec_id"] = currentschemeID;
            // The next slab follows the highest numbered slab among the current detail rows, for
            // example 1 for an empty table. slab is text, so a blank or other text is passed over.
            int maxSlab = 0;
            foreach (DataRow drw in this.DsBsSpecmodel.Tables["bs_specmodel_detail"].Select())
            {
                int slab;
                if (int.TryParse(drw["slab"].ToString(), out slab) && slab > maxSlab)
                {
                    maxSlab = slab;
                }
            }
            drwNew["slab"] = maxSlab + 1;
            drwNew.EndEdit();
            this.DsBsSpecmodel.Tables["bs_specmodel_detail"].Rows.Add(drwNew);
        }
        /// <summary>
        /// Marks the focused detail row deleted. It is removed on the server at the next save.
        /// </summary>
        private void DeleteInvoiceData()
        {
            if (CurrentInvoiceRow == null)
            {
                return;
            }
            CurrentInvoiceRow.Delete();
        }
        #endregion

        #region  控件事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCancle_Click(object sender, EventArgs e)
        {
            CancelData();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void btndelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {

            NewData();

        }
        /// <summary>
        /// Commits pending edits, then reloads the current template from the server; SearchData's
        /// Clear drops any unsaved work.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            EndCurrentEdit();
            SearchData(currentschemeID);
        }
        private void btnDeleteInVoice_Click(object sender, EventArgs e)
        {
            DeleteInvoiceData();
        }
        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            NewInvoiceData();
        }

        /// <summary>
        /// Each column change on InnerTable is committed at once by ending the row edit.
        /// </summary>
        private void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.InnerTable_ColumnChangedEnable)
            {
                return;
            }

            this.InnerTable_ColumnChangedEnable = false;
            e.Row.EndEdit();
            this.InnerTable_ColumnChangedEnable = true;
        }

        /// <summary>
        /// Only length, width, height and pcs trigger Compute; every change then ends the row edit
        /// with the guard still off.
        /// </summary>
        private void FrmSpecModelEdit_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (IsEmpty)
            {
                return;
            }

            if (!detailColumnChangedEnable)
            {
                return;
            }
            detailColumnChangedEnable = false;
            switch (e.Column.ColumnName)
            {
                case "length":
                    Compute(e.Row);
                    break;
                case "width":
                    Compute(e.Row);
                    break;
                case "height":
                    Compute(e.Row);
                    break;
                case "pcs":
                    Compute(e.Row);
                    break;
            }
            e.Row.EndEdit();
            detailColumnChangedEnable = true;
        }

        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="e"></param>
        private void Compute(DataRow e)
        {
            try
            {
                // Without all three dimensions the totals are left unchanged.
                if (e["length"].ToString() == "" || e["width"].ToString() == "" || e["height"].ToString() == "")
                {
                    return;
                }
                decimal length = Convert.ToDecimal(e["length"].ToString());
                decimal width = Convert.ToDecimal(e["width"].ToString());
                decimal height = Convert.ToDecimal(e["height"].ToString());

                // Example with length 2000, width 500, height 20 and pcs 3: length_total is
                // 2000/1000*3 = 6, area is 2000*500/1000000*3 = 3, volume is
                // 2000*500*20/1000000000*3 = 0.06, and cai is 0.06*36 = 2.16.
                e["length_total"] = (length / 1000) * Convert.ToDecimal(e["pcs"]);
                e["area"] = (length * width / 1000000) * Convert.ToDecimal(e["pcs"]);
                e["volume"] = (length * width * height / 1000000000) * Convert.ToDecimal(e["pcs"]);
                // cai is the volume result multiplied by 36.
                e["cai"] = (length * width * height / 1000000000) * Convert.ToDecimal(e["pcs"]) * 36;
                e.EndEdit();
            }
            catch { }
        }
        /// <summary>
        /// Records that the data changed, then detaches itself from both tables so this runs once
        /// per LoadData subscription.
        /// </summary>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            DsBsSpecmodel.Tables["bs_specmodel"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsBsSpecmodel.Tables["bs_specmodel_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        /// <summary>
        /// Refreshes only when the selected page's caption is "相关文档" and the template is not new.
        /// </summary>
        private void tbcPurcharse_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Text == "相关文档")
            {
                if (IsNew == false)
                {
                    this.Refresh();
                }
            }
        }

        private void grdInvoice_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
