/*
 * A modal picker that lists customer contact rows page by page and returns the chosen row's
 * cust_id and cust_name. Rows load only after the user confirms the filter dialog opened from the
 * pager's search button. Each page click then reloads with that same filter plus the pager's size
 * and index. A double-click or OK copies the focused row into SeId and CustName and closes with
 * OK, while Cancel closes without setting them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.EmailManage.Common;
namespace PrivoVik.Finance.Client
{
    public partial class FrmSelectService : Form
    {
        public FrmSelectService()
        {
            InitializeComponent();
            // The designer hides this button, so it is turned back on here to let
            // pclCus_SearchClick run.
            pclCus.SearchButtonVisible = true;
        }
        private IBizCusLinkmanSelect mBizCuslinkman;
        /// <summary>
        /// The service object is created on first access and then cached.
        /// </summary>
        private IBizCusLinkmanSelect BizCuslinkman
        {
            get
            {
                if (mBizCuslinkman == null)
                {
                    mBizCuslinkman = PrivoVik.Common.CApp.CreateObject("PrivoVik.EmailManage.Server.BizCusLinkmanSelect") as IBizCusLinkmanSelect;
                }

                return mBizCuslinkman;
            }
        }
        public string SeId;
        public string CustName;
        private string mCusFilter = string.Empty;
        private DataSet mCusSet;
        #region frmfilter

        private FrmCustFilter m_FrmCusFilter;

        private FrmCustFilter FrmCusFilter
        {
            get
            {
                if (m_FrmCusFilter == null)
                {
                    m_FrmCusFilter = new FrmCustFilter();
                }
                return m_FrmCusFilter;
            }
        }
        #endregion

        #region 获取信息

        private void SetCusPclData()
        {
            string strPagePar;
            // For example, with PageSize 30 and PageIndex 0 this gives ";pagesize|30;pageindex|0",
            // which is appended to the filter string.
            strPagePar = String.Format(";pagesize|{0};pageindex|{1}", pclCus.PageSize, pclCus.PageIndex);
            mCusSet = BizCuslinkman.GetCusLinkman(mCusFilter + strPagePar);
            // The first cell of the second table holds the total row count, and an empty table
            // means 0.
            if (mCusSet.Tables[1].Rows.Count != 0)
            {
                pclCus.RecordCount = Int32.Parse(mCusSet.Tables[1].Rows[0][0].ToString());
            }
            else
            {
                pclCus.RecordCount = 0;
            }
            BandData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BandData()
        {
            if (mCusSet != null)
            {
                dtsCus.DataSource = mCusSet.Tables[0]; 
            }
        }
        #endregion

        private void SelectSe()
        {
            // A negative handle means no data row is focused, so nothing is set and the dialog
            // stays open.
            if (grvCus.FocusedRowHandle < 0)
            {
                return;
            }
            
            SeId = grvCus.GetDataRow(grvCus.FocusedRowHandle)["cust_id"].ToString();
            CustName= grvCus.GetDataRow(grvCus.FocusedRowHandle)["cust_name"].ToString();
            DialogResult = DialogResult.OK;
            
        }

        private void pclCus_SearchClick()
        {
            if (FrmCusFilter.ShowDialog() == DialogResult.OK)
            {
                // The filter is kept so that later page clicks reuse it.
                mCusFilter = FrmCusFilter.ParamString;
                SetCusPclData();
            }
        }

        private void pclCus_PageClick(int pageIndex)
        {
            // The page index is read from pclCus itself.
            SetCusPclData();
        }

        private void grdCus_DoubleClick(object sender, EventArgs e)
        {
            SelectSe();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectSe();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

    }
}
