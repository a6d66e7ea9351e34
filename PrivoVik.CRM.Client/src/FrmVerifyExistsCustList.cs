/*
 * Shows a modal list of customer rows passed in by a caller and records whether the user confirmed
 * or cancelled. The constructor builds the controls, then Init fills the grid's lookup editors
 * from server business objects so that stored codes such as country and customer type show as
 * names. ShowForm binds the first table of the given DataSet and blocks in ShowDialog until a
 * button closes the form. The caller then reads Flag or the dialog result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using System.Drawing.Drawing2D;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using PrivoVik.CRM.Common;
using DevExpress.XtraCharts;

namespace PrivoVik.CRM.Client
{
    public partial class FrmVerifyExistsCustList : PrivoVik.Client.Common.Client.frmFilterBase
    {
        private DevExpress.XtraGrid.GridControl grdCust;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCust;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colCustType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colRelateOffice;
        private DevExpress.XtraGrid.Columns.GridColumn colRelateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colemail;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Set to "OK" or "Cancel" by the button handlers; it stays empty if the dialog is closed
        /// any other way, such as with the window's close box.
        /// </summary>
        public string Flag = "";
        public FrmVerifyExistsCustList()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Init assigns data sources to the lookup
            // editors and hooks the buttons that it creates.
            Init();
        }

        private void Init()
        {
            // Each business object is created from its type name. A lookup matches a grid value
            // against its ValueMember: a country column value equal to a row's country_id shows
            // that row's country_name.
            IBizBase biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
            DataSet  dsCountry;
            dsCountry = biz.Select("");
            this.lueCountry.DataSource = dsCountry.Tables["bs_country"];

            biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            DataSet ds;
            // One code-dictionary object serves several lookups, each filtered by its own type_id.
            ds = biz.SelectByField("type_id", "Cust Type");
            this.lueCustType.DataSource = ds.Tables["bs_codedict"];

            ds = biz.SelectByField("type_id", "Cust Grand");
            this.lueCustGrand.DataSource = ds.Tables["bs_codedict"];
            ds = biz.SelectByField("type_id", "Cust Trades");
            this.lueCustTrade.DataSource = ds.Tables["bs_codedict"];

            IBizBase bizGroup = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmGroup");
            DataSet dsGroup;
            dsGroup = bizGroup.Select("");
            this.lueCustGroup.DataSource = dsGroup.Tables["crm_group"];
            CGridLayoutManager.SetGridStyle(this.grdCust);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// 显示验证结果列表
        /// </summary>
        /// <param name="ds"></param>
        public void ShowForm(DataSet ds)
        {

            // A null or table-less DataSet leaves the grid unbound, so the dialog opens with an
            // empty list.
            if (ds != null && ds.Tables.Count > 0)
            {
                this.grdCust.DataSource = ds.Tables[0];
                grvCust.BestFitColumns();
            }
            this.ShowDialog();

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Flag = "OK";
            // The OK button has no DialogResult set in the designer, so this assignment is what
            // closes the modal form and returns from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Flag = "Cancel";
            this.DialogResult = DialogResult.Cancel;
        }


    }
}
