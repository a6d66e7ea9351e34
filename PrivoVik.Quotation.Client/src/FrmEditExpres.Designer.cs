namespace PrivoVik.Quotation.Client
{
    partial class FrmEditExpres
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditExpres));
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpcolname = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnschemename = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdSkuList = new DevExpress.XtraGrid.GridControl();
            this.grvSkuList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcustid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolmunname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusescheme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colscheme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluserdefined = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddExpres = new System.Windows.Forms.ToolStripButton();
            this.btnDelExpres = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpcolname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnschemename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "crm_info";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // lkpcolname
            // 
            this.lkpcolname.AutoHeight = false;
            this.lkpcolname.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpcolname.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("caption", "列名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("colname", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lkpcolname.DisplayMember = "caption";
            this.lkpcolname.Name = "lkpcolname";
            this.lkpcolname.NullText = "";
            this.lkpcolname.ValueMember = "column_name";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "T";
            this.repositoryItemCheckEdit2.ValueUnchecked = "F";
            // 
            // btnschemename
            // 
            this.btnschemename.AutoHeight = false;
            this.btnschemename.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnschemename.Name = "btnschemename";
            // 
            // grdSkuList
            // 
            this.grdSkuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSkuList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSkuList.EmbeddedNavigator.Name = "";
            this.grdSkuList.FormsUseDefaultLookAndFeel = false;
            this.grdSkuList.Location = new System.Drawing.Point(0, 25);
            this.grdSkuList.MainView = this.grvSkuList;
            this.grdSkuList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSkuList.Name = "grdSkuList";
            this.grdSkuList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.btnschemename,
            this.cRepositoryItemLookUpEdit1,
            this.lkpcolname});
            this.grdSkuList.Size = new System.Drawing.Size(370, 427);
            this.grdSkuList.TabIndex = 8;
            this.grdSkuList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkuList});
            // 
            // grvSkuList
            // 
            this.grvSkuList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcustid,
            this.colcolmunname,
            this.colusescheme,
            this.colscheme,
            this.coluserdefined});
            this.grvSkuList.GridControl = this.grdSkuList;
            this.grvSkuList.Name = "grvSkuList";
            this.grvSkuList.OptionsLayout.LayoutVersion = "31";
            this.grvSkuList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSkuList.OptionsSelection.MultiSelect = true;
            this.grvSkuList.OptionsView.ColumnAutoWidth = false;
            this.grvSkuList.OptionsView.RowAutoHeight = true;
            this.grvSkuList.OptionsView.ShowFooter = true;
            this.grvSkuList.OptionsView.ShowGroupPanel = false;
            // 
            // colcustid
            // 
            this.colcustid.Caption = "客户";
            this.colcustid.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colcustid.FieldName = "cust_id";
            this.colcustid.Name = "colcustid";
            this.colcustid.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colcolmunname
            // 
            this.colcolmunname.Caption = "计算结果列";
            this.colcolmunname.ColumnEdit = this.lkpcolname;
            this.colcolmunname.FieldName = "column_name";
            this.colcolmunname.Name = "colcolmunname";
            this.colcolmunname.Visible = true;
            this.colcolmunname.VisibleIndex = 0;
            // 
            // colusescheme
            // 
            this.colusescheme.Caption = "使用方案";
            this.colusescheme.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colusescheme.FieldName = "use_scheme";
            this.colusescheme.Name = "colusescheme";
            this.colusescheme.OptionsColumn.ReadOnly = true;
            this.colusescheme.Visible = true;
            this.colusescheme.VisibleIndex = 1;
            // 
            // colscheme
            // 
            this.colscheme.Caption = "方案";
            this.colscheme.ColumnEdit = this.btnschemename;
            this.colscheme.FieldName = "scheme_name";
            this.colscheme.Name = "colscheme";
            this.colscheme.Visible = true;
            this.colscheme.VisibleIndex = 2;
            // 
            // coluserdefined
            // 
            this.coluserdefined.Caption = "自定义公式";
            this.coluserdefined.ColumnEdit = this.btnschemename;
            this.coluserdefined.FieldName = "user_defined";
            this.coluserdefined.Name = "coluserdefined";
            this.coluserdefined.Visible = true;
            this.coluserdefined.VisibleIndex = 3;
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.IsStyleControl = false;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddExpres,
            this.btnDelExpres});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(370, 25);
            this.cToolStrip1.TabIndex = 9;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnAddExpres
            // 
            this.btnAddExpres.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddExpres.Image = ((System.Drawing.Image)(resources.GetObject("btnAddExpres.Image")));
            this.btnAddExpres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddExpres.Name = "btnAddExpres";
            this.btnAddExpres.Size = new System.Drawing.Size(57, 22);
            this.btnAddExpres.Text = "增加公式";
            // 
            // btnDelExpres
            // 
            this.btnDelExpres.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelExpres.Image = ((System.Drawing.Image)(resources.GetObject("btnDelExpres.Image")));
            this.btnDelExpres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelExpres.Name = "btnDelExpres";
            this.btnDelExpres.Size = new System.Drawing.Size(57, 22);
            this.btnDelExpres.Text = "删除公式";
            // 
            // FrmEditExpres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 452);
            this.Controls.Add(this.grdSkuList);
            this.Controls.Add(this.cToolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditExpres";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑公式";
            this.Load += new System.EventHandler(this.FrmEditExpres_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEditExpres_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpcolname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnschemename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdSkuList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSkuList;
        private DevExpress.XtraGrid.Columns.GridColumn colcustid;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colcolmunname;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkpcolname;
        private DevExpress.XtraGrid.Columns.GridColumn colusescheme;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colscheme;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnschemename;
        private DevExpress.XtraGrid.Columns.GridColumn coluserdefined;        
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAddExpres;
        private System.Windows.Forms.ToolStripButton btnDelExpres;
    }
}
