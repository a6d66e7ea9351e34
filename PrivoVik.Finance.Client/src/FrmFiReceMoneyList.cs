/*
 * Lists receipt records page by page and opens a chosen one in an edit form. Every query goes
 * through _SearchData, which stores the filter, adds the page index and size, calls the server
 * object's SearchReceList, binds the first returned table to the grid and reads the total count
 * from the second. Page clicks, refresh and LoadData all reuse the stored filter, so they keep the
 * current criteria. Init must run before use, because it wires the paging and double-click
 * handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Client
{
    public partial class FrmFiReceMoneyList : frmBase
    {
        private IBizReceMoneyOp m_BizReceMoneyList = null;
        /// <summary>
        /// Created on first access through CApp.CreateObject and then reused for every later query.
        /// </summary>
        private IBizReceMoneyOp BizReceMoneyList
        {
            get
            {
                if (m_BizReceMoneyList == null)
                {
                    m_BizReceMoneyList = (IBizReceMoneyOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizReceMoneyOp");
                }
                return m_BizReceMoneyList;
            }
        }
        private CGridDBClick dbGridclick;

        public FrmFiReceMoneyList()
        {
            InitializeComponent();
        }

        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();

            this.SetGridStyle(grdReceMoney, true);
        }

        private void InitEvent()
        {
            //权限控制
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), ctsFiReceMoney);

            pgcrece.PageClick += new PageClickDelegate(pgcReceList_PageClick);
            dbGridclick = new CGridDBClick(grdReceMoney, grvReceMoney);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);

        }

        void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            EditData();
        }

        /// <summary>
        /// Commits pending edits first, then does nothing when no data row is focused (negative
        /// handle).
        /// </summary>
        private void EditData()
        {
            this.EndEdit();
            if (grvReceMoney.FocusedRowHandle < 0)
            {
                return;
            }
            string ReceID = grvReceMoney.GetDataRow(grvReceMoney.FocusedRowHandle)["rece_id"].ToString();
            string strUserChecked = grvReceMoney.GetDataRow(grvReceMoney.FocusedRowHandle)["check_user_name"].ToString();

            // A non-empty check_user_name opens the form read-only: receid 42 gives
            // "action=edit;receid=42;isreadonly=T", otherwise the flag is left off.
            if (strUserChecked != "")
            {
                this.NavigateForm("fi.ReceMoneyEdit", "action=edit;receid=" + ReceID + ";isreadonly=T");
            }
            else
            {
                this.NavigateForm("fi.ReceMoneyEdit", "action=edit;receid=" + ReceID);
            }
        }

        void pgcReceList_PageClick(int pageIndex)
        {
            _SearchData(_filter);
        }

        /// <summary>
        /// For filter "a|1" on page 2 with size 30, the query becomes
        /// "a|1;pageindex|2;pagesize|30;". For a null or empty filter it is
        /// "pageindex|2;pagesize|30;".
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null) filter = "";
            // The filter is stored before the paging parts are added, so later calls do not add
            // them twice.
            _filter = filter;
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcrece.PageIndex.ToString() +
                ";pagesize|" + pgcrece.PageSize.ToString() + ";";

            DataSet ds = BizReceMoneyList.SearchReceList(filter);

            if (ds != null)
            {
                grdReceMoney.DataSource = ds.Tables[0];
            }

            try
            {
                // The count comes from the first cell of the second table; if anything fails,
                // RecordCount keeps its old value.
                pgcrece.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            }
            catch
            {
            }

        }
        string _filter;
        /// <summary>
        /// The dialog is created once and kept, so its entered criteria persist between searches.
        /// </summary>
        FrmFiReceMoneyFilter m_frmFilter = null;
        private FrmFiReceMoneyFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmFiReceMoneyFilter();
                }
                
                return m_frmFilter;
            }
        }

        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter always starts at page index 1.
                pgcrece.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }

        private void EndEdit()
        {
            // PostEditor pushes the active cell editor's value into the row before DataRow.EndEdit
            // commits it.
            grvReceMoney.PostEditor();
            if (grvReceMoney.FocusedRowHandle >= 0)
            {
                grvReceMoney.GetDataRow(grvReceMoney.FocusedRowHandle).EndEdit();
            }
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            // On the first load _filter is still null, which _SearchData treats as no filter.
            _SearchData(_filter);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefursh_Click(object sender, EventArgs e)
        {
            this._SearchData(_filter);
        }

        private void btnRece_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
    }
}
