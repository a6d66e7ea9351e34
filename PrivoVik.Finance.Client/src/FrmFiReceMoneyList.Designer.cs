namespace PrivoVik.Finance.Client
{
    partial class FrmFiReceMoneyList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctsFiReceMoney = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnRece = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefursh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcrece = new PrivoVik.Client.Controls.CPageController();
            this.dtsFiReceMoney = new System.Windows.Forms.BindingSource(this.components);
            this.grdReceMoney = new DevExpress.XtraGrid.GridControl();
            this.grvReceMoney = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colrece_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslip_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchgrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_office_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorder_id_list = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinout_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_lock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbank_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_complete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitem_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgross_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spn_Amount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colnet_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrece_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.notcolrece_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctsFiReceMoney.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsFiReceMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // ctsFiReceMoney
            // 
            this.ctsFiReceMoney.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ctsFiReceMoney.IsStyleControl = true;
            this.ctsFiReceMoney.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnRece,
            this.toolStripSeparator4,
            this.btnRefursh,
            this.toolStripSeparator2,
            this.btnClose});
            this.ctsFiReceMoney.Location = new System.Drawing.Point(0, 0);
            this.ctsFiReceMoney.Name = "ctsFiReceMoney";
            this.ctsFiReceMoney.Size = new System.Drawing.Size(877, 43);
            this.ctsFiReceMoney.TabIndex = 0;
            this.ctsFiReceMoney.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::PrivoVik.Finance.Client.Properties.Resources.查找1;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Tag = "btnSearch";
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnRece
            // 
            this.btnRece.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核1;
            this.btnRece.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRece.Name = "btnRece";
            this.btnRece.Size = new System.Drawing.Size(33, 40);
            this.btnRece.Tag = "btnRece";
            this.btnRece.Text = "核销";
            this.btnRece.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRece.Click += new System.EventHandler(this.btnRece_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefursh
            // 
            this.btnRefursh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefursh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefursh.Name = "btnRefursh";
            this.btnRefursh.Size = new System.Drawing.Size(33, 40);
            this.btnRefursh.Tag = "btnRefursh";
            this.btnRefursh.Text = "刷新";
            this.btnRefursh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefursh.Click += new System.EventHandler(this.btnRefursh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pgcrece
            // 
            this.pgcrece.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcrece.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcrece.Location = new System.Drawing.Point(0, 43);
            this.pgcrece.Margin = new System.Windows.Forms.Padding(1);
            this.pgcrece.Name = "pgcrece";
            this.pgcrece.PageIndex = 0;
            this.pgcrece.PageSize = 30;
            this.pgcrece.RecordCount = 0;
            this.pgcrece.SearchButtonVisible = false;
            this.pgcrece.SearchEditVisiable = false;
            this.pgcrece.SearchVisible = false;
            this.pgcrece.Size = new System.Drawing.Size(877, 24);
            this.pgcrece.TabIndex = 1;
            // 
            // dtsFiReceMoney
            // 
            this.dtsFiReceMoney.DataMember = "fi_recemoney";
            this.dtsFiReceMoney.DataSource = typeof(PrivoVik.Finance.Common.CDsFiRecemoney);
            // 
            // grdReceMoney
            // 
            this.grdReceMoney.DataSource = this.dtsFiReceMoney;
            this.grdReceMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReceMoney.EmbeddedNavigator.Name = "";
            this.grdReceMoney.FormsUseDefaultLookAndFeel = false;
            this.grdReceMoney.Location = new System.Drawing.Point(0, 67);
            this.grdReceMoney.MainView = this.grvReceMoney;
            this.grdReceMoney.Name = "grdReceMoney";
            this.grdReceMoney.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spn_Amount});
            this.grdReceMoney.Size = new System.Drawing.Size(877, 565);
            this.grdReceMoney.TabIndex = 2;
            this.grdReceMoney.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReceMoney});
            // 
            // grvReceMoney
            // 
            this.grvReceMoney.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colrece_id,
            this.colslip_id,
            this.colcust_id,
            this.colcust_name,
            this.coldate,
            this.colpayterm,
            this.colcurrency,
            this.colchgrate,
            this.colop_office_id,
            this.colop_user_id,
            this.colremark,
            this.colorder_id_list,
            this.colinout_type,
            this.colis_lock,
            this.collocal_currency,
            this.colbank_amount,
            this.colis_complete,
            this.colitem_count,
            this.colgross_amount,
            this.colnet_amount,
            this.colrece_amount,
            this.notcolrece_amount,
            this.colConfirm});
            this.grvReceMoney.GridControl = this.grdReceMoney;
            this.grvReceMoney.Name = "grvReceMoney";
            this.grvReceMoney.OptionsLayout.LayoutVersion = "1";
            this.grvReceMoney.OptionsView.ColumnAutoWidth = false;
            this.grvReceMoney.OptionsView.ShowGroupPanel = false;
            // 
            // colrece_id
            // 
            this.colrece_id.Caption = "rece_id";
            this.colrece_id.FieldName = "rece_id";
            this.colrece_id.Name = "colrece_id";
            // 
            // colslip_id
            // 
            this.colslip_id.Caption = "slip_id";
            this.colslip_id.FieldName = "slip_id";
            this.colslip_id.Name = "colslip_id";
            // 
            // colcust_id
            // 
            this.colcust_id.Caption = "cust_id";
            this.colcust_id.FieldName = "cust_id";
            this.colcust_id.Name = "colcust_id";
            // 
            // colcust_name
            // 
            this.colcust_name.Caption = "付款客户";
            this.colcust_name.FieldName = "cust_name";
            this.colcust_name.Name = "colcust_name";
            this.colcust_name.OptionsColumn.ReadOnly = true;
            this.colcust_name.Visible = true;
            this.colcust_name.VisibleIndex = 0;
            this.colcust_name.Width = 130;
            // 
            // coldate
            // 
            this.coldate.Caption = "实收日期";
            this.coldate.FieldName = "date";
            this.coldate.Name = "coldate";
            this.coldate.OptionsColumn.ReadOnly = true;
            this.coldate.Visible = true;
            this.coldate.VisibleIndex = 1;
            this.coldate.Width = 100;
            // 
            // colpayterm
            // 
            this.colpayterm.Caption = "收汇方式";
            this.colpayterm.FieldName = "payterm";
            this.colpayterm.Name = "colpayterm";
            this.colpayterm.OptionsColumn.ReadOnly = true;
            this.colpayterm.Visible = true;
            this.colpayterm.VisibleIndex = 2;
            this.colpayterm.Width = 100;
            // 
            // colcurrency
            // 
            this.colcurrency.Caption = "币别";
            this.colcurrency.FieldName = "currency";
            this.colcurrency.Name = "colcurrency";
            this.colcurrency.OptionsColumn.ReadOnly = true;
            this.colcurrency.Visible = true;
            this.colcurrency.VisibleIndex = 3;
            this.colcurrency.Width = 90;
            // 
            // colchgrate
            // 
            this.colchgrate.Caption = "chgrate";
            this.colchgrate.FieldName = "chgrate";
            this.colchgrate.Name = "colchgrate";
            // 
            // colop_office_id
            // 
            this.colop_office_id.Caption = "op_office_id";
            this.colop_office_id.FieldName = "op_office_id";
            this.colop_office_id.Name = "colop_office_id";
            // 
            // colop_user_id
            // 
            this.colop_user_id.Caption = "op_user_id";
            this.colop_user_id.FieldName = "op_user_id";
            this.colop_user_id.Name = "colop_user_id";
            // 
            // colremark
            // 
            this.colremark.Caption = "remark";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            // 
            // colorder_id_list
            // 
            this.colorder_id_list.Caption = "order_id_list";
            this.colorder_id_list.FieldName = "order_id_list";
            this.colorder_id_list.Name = "colorder_id_list";
            // 
            // colinout_type
            // 
            this.colinout_type.Caption = "inout_type";
            this.colinout_type.FieldName = "inout_type";
            this.colinout_type.Name = "colinout_type";
            // 
            // colis_lock
            // 
            this.colis_lock.Caption = "is_lock";
            this.colis_lock.FieldName = "is_lock";
            this.colis_lock.Name = "colis_lock";
            // 
            // collocal_currency
            // 
            this.collocal_currency.Caption = "local_currency";
            this.collocal_currency.FieldName = "local_currency";
            this.collocal_currency.Name = "collocal_currency";
            // 
            // colbank_amount
            // 
            this.colbank_amount.Caption = "bank_amount";
            this.colbank_amount.FieldName = "bank_amount";
            this.colbank_amount.Name = "colbank_amount";
            // 
            // colis_complete
            // 
            this.colis_complete.Caption = "is_complete";
            this.colis_complete.FieldName = "is_complete";
            this.colis_complete.Name = "colis_complete";
            // 
            // colitem_count
            // 
            this.colitem_count.Caption = "item_count";
            this.colitem_count.FieldName = "item_count";
            this.colitem_count.Name = "colitem_count";
            // 
            // colgross_amount
            // 
            this.colgross_amount.Caption = "收汇金额";
            this.colgross_amount.ColumnEdit = this.spn_Amount;
            this.colgross_amount.DisplayFormat.FormatString = "#,##0.###";
            this.colgross_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgross_amount.FieldName = "gross_amount";
            this.colgross_amount.Name = "colgross_amount";
            this.colgross_amount.OptionsColumn.ReadOnly = true;
            this.colgross_amount.Visible = true;
            this.colgross_amount.VisibleIndex = 4;
            this.colgross_amount.Width = 90;
            // 
            // spn_Amount
            // 
            this.spn_Amount.AutoHeight = false;
            this.spn_Amount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spn_Amount.Name = "spn_Amount";
            // 
            // colnet_amount
            // 
            this.colnet_amount.Caption = "净收金额";
            this.colnet_amount.ColumnEdit = this.spn_Amount;
            this.colnet_amount.DisplayFormat.FormatString = "#,##0.###";
            this.colnet_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_amount.FieldName = "net_amount";
            this.colnet_amount.Name = "colnet_amount";
            this.colnet_amount.OptionsColumn.ReadOnly = true;
            this.colnet_amount.Visible = true;
            this.colnet_amount.VisibleIndex = 5;
            this.colnet_amount.Width = 90;
            // 
            // colrece_amount
            // 
            this.colrece_amount.Caption = "已核销金额";
            this.colrece_amount.ColumnEdit = this.spn_Amount;
            this.colrece_amount.DisplayFormat.FormatString = "#,##0.###";
            this.colrece_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrece_amount.FieldName = "rece_amount";
            this.colrece_amount.Name = "colrece_amount";
            this.colrece_amount.OptionsColumn.ReadOnly = true;
            this.colrece_amount.Visible = true;
            this.colrece_amount.VisibleIndex = 6;
            this.colrece_amount.Width = 90;
            // 
            // notcolrece_amount
            // 
            this.notcolrece_amount.Caption = "未核销金额";
            this.notcolrece_amount.ColumnEdit = this.spn_Amount;
            this.notcolrece_amount.DisplayFormat.FormatString = "#,##0.###";
            this.notcolrece_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.notcolrece_amount.FieldName = "notrece_amount";
            this.notcolrece_amount.Name = "notcolrece_amount";
            this.notcolrece_amount.OptionsColumn.ReadOnly = true;
            this.notcolrece_amount.Visible = true;
            this.notcolrece_amount.VisibleIndex = 7;
            this.notcolrece_amount.Width = 90;
            // 
            // colConfirm
            // 
            this.colConfirm.Caption = "审核人";
            this.colConfirm.FieldName = "check_user_name";
            this.colConfirm.Name = "colConfirm";
            this.colConfirm.Visible = true;
            this.colConfirm.VisibleIndex = 8;
            // 
            // FrmFiReceMoneyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 632);
            this.Controls.Add(this.grdReceMoney);
            this.Controls.Add(this.pgcrece);
            this.Controls.Add(this.ctsFiReceMoney);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmFiReceMoneyList";
            this.ShowIcon = false;
            this.Tag = "FrmFiReceMoneyList";
            this.Text = "实收核销";
            this.ctsFiReceMoney.ResumeLayout(false);
            this.ctsFiReceMoney.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsFiReceMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_Amount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private PrivoVik.Client.Controls.CToolStrip ctsFiReceMoney;
        private System.Windows.Forms.ToolStripButton btnRefursh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private PrivoVik.Client.Controls.CPageController pgcrece;
        private System.Windows.Forms.BindingSource dtsFiReceMoney;
        private System.Windows.Forms.ToolStripButton btnRece;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private DevExpress.XtraGrid.GridControl grdReceMoney;
        private DevExpress.XtraGrid.Views.Grid.GridView grvReceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colrece_id;
        private DevExpress.XtraGrid.Columns.GridColumn colslip_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name;
        private DevExpress.XtraGrid.Columns.GridColumn colgross_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colnet_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colrece_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colchgrate;
        private DevExpress.XtraGrid.Columns.GridColumn coldate;
        private DevExpress.XtraGrid.Columns.GridColumn colop_office_id;
        private DevExpress.XtraGrid.Columns.GridColumn colop_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn colpayterm;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colorder_id_list;
        private DevExpress.XtraGrid.Columns.GridColumn colinout_type;
        private DevExpress.XtraGrid.Columns.GridColumn colis_lock;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_currency;
        private DevExpress.XtraGrid.Columns.GridColumn colbank_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colis_complete;
        private DevExpress.XtraGrid.Columns.GridColumn colitem_count;
        private DevExpress.XtraGrid.Columns.GridColumn notcolrece_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirm;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spn_Amount;
    }
}
