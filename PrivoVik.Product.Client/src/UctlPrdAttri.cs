/*
 * Shows one SKU in two tabs: a read-only picture with a field/value list on the first, and an
 * attribute grid on the second. A caller passes either a SKU id or a ready SKU row. The id path
 * fetches both the SKU and its attributes from the server object, while the row path fetches only
 * the attributes. Both paths then show the picture, rebuild the field/value table from a
 * configured field list and rebind all three binding sources, in that order.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Product.Common;

namespace PrivoVik.Product.Client
{
    public class UctlPrdAttri : UserControl
    {

        /// <summary>
        /// Holds the SKU being shown; only the first row of its first table is ever read.
        /// </summary>
        private DataSet SkuSet;
        private DataSet _SkuAttriSet;
        private DataSet SkuInfoSet;

        private IBizSkuManage mBizSkuMng;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdskuattri;
        private DevExpress.XtraGrid.Views.Grid.GridView grvskuattri;
        private DevExpress.XtraGrid.Columns.GridColumn colattri_id;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_id;
        private DevExpress.XtraGrid.Columns.GridColumn colattri_name;
        private DevExpress.XtraGrid.Columns.GridColumn colattri_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colorderby;
        private System.Windows.Forms.BindingSource dtsSku;
        private System.Windows.Forms.BindingSource dtsSkuAttri;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdSkuinfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSkuinfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.BindingSource dtsSkuinfo;
        private PrivoVik.Client.Common.Client.CPictureControl cPictureControl1;

        /// <summary>
        /// Server object created on first use from its type name; the as cast leaves it null if the
        /// created object does not implement IBizSkuManage.
        /// </summary>
        private IBizSkuManage BizSkuMng
        {
            get
            {
                if (mBizSkuMng == null)
                {
                    mBizSkuMng = CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage") as IBizSkuManage;
                }
                return mBizSkuMng;
            }
        }

        /// <summary>
        /// Returns an empty CDsBsSkuAttri until a load assigns one, so reading through here never
        /// yields a null set.
        /// </summary>
        private DataSet SkuAttriSet
        {
            get
            {
                if (_SkuAttriSet == null)
                {
                    _SkuAttriSet = new CDsBsSkuAttri();
                }
                return _SkuAttriSet;
            }
            set
            {
                _SkuAttriSet = value;
            }
        }

        /// <summary>
        /// Row under the SKU binding source's cursor, or null when there is none or the item is not
        /// a DataRowView.
        /// </summary>
        private DataRowView SkuRow
        {
            get
            {
                return dtsSku.Current as DataRowView;
            }
        }

        public UctlPrdAttri()
        {
            InitializeComponent();
        }

        public void GetSkuInfo(string skuid)
        {
            this.SkuSet = BizSkuMng.GetSku(skuid);
            this.SkuAttriSet = BizSkuMng.GetSkuAttri(skuid);

            // The picture is looked up by the same SKU id and shown read-only.
            this.cPictureControl1.ShowPicture(skuid);

            this.BuildSkuInfo();
            this.BindData();
        }

        /// <summary>
        /// Copies the given row into a fresh DataSet instead of fetching the SKU again; Merge adds
        /// the row's table with its schema, so Tables[0] becomes that table.
        /// </summary>
        public void GetSkuInfo(DataRow dr)
        {
            this.SkuSet = new DataSet();
            string skuid = dr["sku_id"].ToString();
            SkuSet.Merge(new DataRow[] { dr });

            this.SkuAttriSet = BizSkuMng.GetSkuAttri(skuid);

            this.cPictureControl1.ShowPicture(skuid);
            this.BuildSkuInfo();
            this.BindData();
        }

        /// <summary>
        /// Rebuilds SkuInfoSet as one table of field/value string pairs. The configuration entry,
        /// read for the current office, is parsed into a Hashtable whose keys are SKU column names
        /// and whose values become the field text. Keys with no matching column are skipped, and
        /// Hashtable enumeration order is not defined, so row order need not follow the configured
        /// order.
        /// </summary>
        private void BuildSkuInfo()
        {
            SkuInfoSet = new DataSet();
            DataTable dt = new DataTable();
            SkuInfoSet.Tables.Add(dt);
            // With no SKU row the new table is left with no columns, and BindData still binds it.
            if (SkuSet.Tables[0].Rows.Count == 0)
            {
                return ;
            }
            string formField = CFunctionConfigUtil.CurrentConfig["pr.SkuInfoFieldWhenSelectSku", CApp.CurrentSession.OfficeID];

            DataColumn dc = new DataColumn("field", typeof(string));
            dt.Columns.Add(dc);
            
            dc = new DataColumn("value", typeof(string));
            dt.Columns.Add(dc);


            Hashtable fields = CUtil.ParseFormArgs(formField);

            DataRow dr;
            foreach (string key in fields.Keys)
            {
                if (SkuSet.Tables[0].Columns[key] != null)
                {
                    dr = SkuInfoSet.Tables[0].NewRow();
                    dr["field"] = fields[key].ToString();
                    // Values come from row 0 only; ToString turns a DBNull into an empty string.
                    dr["value"] = SkuSet.Tables[0].Rows[0][key].ToString();
                    SkuInfoSet.Tables[0].Rows.Add(dr);
                }
            }

        }

        /// <summary>
        /// Needs BuildSkuInfo to have run first, since SkuInfoSet stays null until then; each call
        /// replaces all three data sources.
        /// </summary>
        private void BindData()
        {
            dtsSku.DataSource = this.SkuSet.Tables[0];
            dtsSkuAttri.DataSource = this.SkuAttriSet.Tables[0];

            dtsSkuinfo.DataSource = SkuInfoSet.Tables[0];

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
            this.dtsSku = new System.Windows.Forms.BindingSource(this.components);
            this.grdskuattri = new DevExpress.XtraGrid.GridControl();
            this.dtsSkuAttri = new System.Windows.Forms.BindingSource(this.components);
            this.grvskuattri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colattri_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colattri_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colattri_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colorderby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdSkuinfo = new DevExpress.XtraGrid.GridControl();
            this.dtsSkuinfo = new System.Windows.Forms.BindingSource(this.components);
            this.grvSkuinfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cPictureControl1 = new PrivoVik.Client.Common.Client.CPictureControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdskuattri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuAttri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvskuattri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtsSku
            // 
            this.dtsSku.DataMember = "bs_sku";
            this.dtsSku.DataSource = typeof(PrivoVik.Product.Common.CDsBsSku);
            // 
            // grdskuattri
            // 
            this.grdskuattri.DataMember = null;
            this.grdskuattri.DataSource = this.dtsSkuAttri;
            this.grdskuattri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdskuattri.EmbeddedNavigator.Name = "";
            this.grdskuattri.FormsUseDefaultLookAndFeel = false;
            this.grdskuattri.Location = new System.Drawing.Point(0, 0);
            this.grdskuattri.MainView = this.grvskuattri;
            this.grdskuattri.Name = "grdskuattri";
            this.grdskuattri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repEdit});
            this.grdskuattri.Size = new System.Drawing.Size(235, 377);
            this.grdskuattri.TabIndex = 1;
            this.grdskuattri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvskuattri});
            // 
            // dtsSkuAttri
            // 
            this.dtsSkuAttri.DataMember = "bs_sku_attri";
            this.dtsSkuAttri.DataSource = typeof(PrivoVik.Product.Common.CDsBsSkuAttri);
            // 
            // grvskuattri
            // 
            this.grvskuattri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colattri_id,
            this.colsku_id,
            this.colattri_name,
            this.colattri_value,
            this.colorderby});
            this.grvskuattri.GridControl = this.grdskuattri;
            this.grvskuattri.Name = "grvskuattri";
            this.grvskuattri.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvskuattri.OptionsFilter.AllowFilterEditor = false;
            this.grvskuattri.OptionsFilter.AllowMRUFilterList = false;
            this.grvskuattri.OptionsMenu.EnableColumnMenu = false;
            this.grvskuattri.OptionsMenu.EnableFooterMenu = false;
            this.grvskuattri.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvskuattri.OptionsView.ColumnAutoWidth = false;
            this.grvskuattri.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvskuattri.OptionsView.ShowGroupPanel = false;
            this.grvskuattri.OptionsView.ShowIndicator = false;
            this.grvskuattri.RowHeight = 20;
            this.grvskuattri.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colorderby, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colattri_id
            // 
            this.colattri_id.Caption = "attri_id";
            this.colattri_id.FieldName = "attri_id";
            this.colattri_id.Name = "colattri_id";
            // 
            // colsku_id
            // 
            this.colsku_id.Caption = "sku_id";
            this.colsku_id.FieldName = "sku_id";
            this.colsku_id.Name = "colsku_id";
            // 
            // colattri_name
            // 
            this.colattri_name.Caption = "属性名称";
            this.colattri_name.FieldName = "attri_name";
            this.colattri_name.Name = "colattri_name";
            this.colattri_name.OptionsColumn.AllowEdit = false;
            this.colattri_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colattri_name.OptionsFilter.AllowAutoFilter = false;
            this.colattri_name.OptionsFilter.AllowFilter = false;
            this.colattri_name.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colattri_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colattri_name.Visible = true;
            this.colattri_name.VisibleIndex = 0;
            this.colattri_name.Width = 90;
            // 
            // colattri_value
            // 
            this.colattri_value.Caption = "描述";
            this.colattri_value.ColumnEdit = this.repEdit;
            this.colattri_value.FieldName = "attri_value";
            this.colattri_value.Name = "colattri_value";
            this.colattri_value.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colattri_value.OptionsFilter.AllowAutoFilter = false;
            this.colattri_value.OptionsFilter.AllowFilter = false;
            this.colattri_value.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colattri_value.Visible = true;
            this.colattri_value.VisibleIndex = 1;
            this.colattri_value.Width = 130;
            // 
            // repEdit
            // 
            this.repEdit.AutoHeight = false;
            this.repEdit.MaxLength = 50;
            this.repEdit.Name = "repEdit";
            // 
            // colorderby
            // 
            this.colorderby.Caption = "顺序";
            this.colorderby.FieldName = "orderby";
            this.colorderby.Name = "colorderby";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(244, 409);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdSkuinfo);
            this.xtraTabPage1.Controls.Add(this.cPictureControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(235, 377);
            this.xtraTabPage1.Text = "产品信息";
            // 
            // grdSkuinfo
            // 
            this.grdSkuinfo.DataMember = null;
            this.grdSkuinfo.DataSource = this.dtsSkuinfo;
            this.grdSkuinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSkuinfo.EmbeddedNavigator.Name = "";
            this.grdSkuinfo.FormsUseDefaultLookAndFeel = false;
            this.grdSkuinfo.Location = new System.Drawing.Point(0, 184);
            this.grdSkuinfo.MainView = this.grvSkuinfo;
            this.grdSkuinfo.Name = "grdSkuinfo";
            this.grdSkuinfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.grdSkuinfo.Size = new System.Drawing.Size(235, 193);
            this.grdSkuinfo.TabIndex = 2;
            this.grdSkuinfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkuinfo});
            // 
            // grvSkuinfo
            // 
            this.grvSkuinfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grvSkuinfo.GridControl = this.grdSkuinfo;
            this.grvSkuinfo.Name = "grvSkuinfo";
            this.grvSkuinfo.OptionsBehavior.Editable = false;
            this.grvSkuinfo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvSkuinfo.OptionsFilter.AllowFilterEditor = false;
            this.grvSkuinfo.OptionsFilter.AllowMRUFilterList = false;
            this.grvSkuinfo.OptionsMenu.EnableColumnMenu = false;
            this.grvSkuinfo.OptionsMenu.EnableFooterMenu = false;
            this.grvSkuinfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvSkuinfo.OptionsView.ColumnAutoWidth = false;
            this.grvSkuinfo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvSkuinfo.OptionsView.ShowGroupPanel = false;
            this.grvSkuinfo.OptionsView.ShowIndicator = false;
            this.grvSkuinfo.RowHeight = 20;
            this.grvSkuinfo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "attri_id";
            this.gridColumn1.FieldName = "attri_id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "sku_id";
            this.gridColumn2.FieldName = "sku_id";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "名称";
            this.gridColumn3.FieldName = "field";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn3.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "信息";
            this.gridColumn4.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn4.FieldName = "value";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 120;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 50;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "顺序";
            this.gridColumn5.FieldName = "orderby";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // cPictureControl1
            // 
            this.cPictureControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cPictureControl1.FileName = null;
            this.cPictureControl1.KeyId = null;
            this.cPictureControl1.Location = new System.Drawing.Point(0, 0);
            this.cPictureControl1.MaxDataLength = 2097152;
            this.cPictureControl1.Name = "cPictureControl1";
            this.cPictureControl1.ReadOnly = true;
            this.cPictureControl1.Size = new System.Drawing.Size(235, 184);
            this.cPictureControl1.TabIndex = 3;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdskuattri);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(235, 377);
            this.xtraTabPage2.Text = "附加属性";
            // 
            // UctlPrdAttri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "UctlPrdAttri";
            this.Size = new System.Drawing.Size(244, 409);
            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdskuattri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuAttri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvskuattri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
