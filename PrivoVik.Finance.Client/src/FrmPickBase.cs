/*
 * Modal picking dialogs for the finance screens. The base class builds a search box, Search, OK
 * and Cancel buttons and a read-only grid. When the dialog is shown, and on each search, it passes
 * the trimmed key to the subclass's Search, binds the returned table, shows the Shown columns and
 * puts code lookups on the Codes columns. OK or a double-click collects the chosen rows and closes
 * with OK only when at least one row is found. Subclasses build their criteria with Filter and
 * query a server object created by class name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// A picking dialog of the finance screens: a search box, a grid of what the server finds, OK.
    /// Subclasses say what to search; the chosen rows are in SelectedRows.
    /// </summary>
    public abstract class FrmPickBase : Form
    {
        protected TextBox txtKey = new TextBox();
        protected Button btnSearch = new Button();
        protected Button btnOk = new Button();
        protected Button btnCancel = new Button();
        protected GridControl grdList = new GridControl();
        protected GridView grvList = new GridView();
        /// <summary>
        /// Refilled by each Choose; the rows belong to the table bound by the latest search.
        /// </summary>
        private List<DataRow> m_Selected = new List<DataRow>();
        /// <summary>The columns shown: field and caption pairs, as CGridColumns.Show takes them.</summary>
        protected string[] Shown = new string[0];
        /// <summary>The shown columns that hold a code: field and code table pairs; the cell shows the code's name, as an editor's lookup does.</summary>
        protected string[] Codes = new string[0];

        /// <summary>
        /// multiSelect decides whether the grid lets the user select several rows; the shipment and
        /// freight pickers pass false, the party pickers true.
        /// </summary>
        protected FrmPickBase(bool multiSelect)
        {
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 32;
            txtKey.SetBounds(8, 6, 200, 21);
            btnSearch.SetBounds(216, 4, 75, 25);
            btnSearch.Text = "查询";
            btnOk.SetBounds(590, 4, 75, 25);
            btnOk.Text = "确定";
            btnCancel.SetBounds(672, 4, 75, 25);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            top.Controls.AddRange(new Control[] { txtKey, btnSearch, btnOk, btnCancel });
            grdList.MainView = grvList;
            grdList.ViewCollection.Add(grvList);
            grvList.GridControl = grdList;
            grvList.OptionsBehavior.Editable = false;
            grvList.OptionsSelection.MultiSelect = multiSelect;
            grdList.Dock = DockStyle.Fill;
            this.Controls.Add(grdList);
            // The fill grid is added before the docked top panel, so layout gives the panel its
            // strip first and the grid fills the rest; in the other order the grid would lie under
            // the panel.
            this.Controls.Add(top);
            // Enter in the search box runs a search rather than choosing a row.
            this.AcceptButton = btnSearch;
            this.CancelButton = btnCancel;
            btnSearch.Click += delegate { SearchData(); };
            btnOk.Click += delegate { Choose(); };
            CGridDBClick dbClick = new CGridDBClick(grdList, grvList);
            dbClick.GridDblClick += new DGridDblClick(delegate { Choose(); });
        }

        /// <summary>The rows the server offers for the typed key.</summary>
        protected abstract DataTable Search(string key);

        protected List<DataRow> SelectedRows
        {
            get { return m_Selected; }
        }

        /// <summary>
        /// The first search runs here rather than in the constructor, so fields the caller sets
        /// before ShowDialog (such as SupplierId) are already in place.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SearchData();
        }

        public void SearchData()
        {
            // An empty or blank key reaches Filter as "", so its pair is dropped and the search is
            // not narrowed by key.
            DataTable table = Search(txtKey.Text.Trim());
            grdList.DataSource = table;
            CGridColumns.Show(grvList, Shown);
            // Codes is read in field and code table pairs; a trailing unpaired entry is ignored.
            // With { "pay_type", "bs_codedict_popaytype" } the loop runs once, for i = 0.
            for (int i = 0; i + 1 < Codes.Length; i += 2)
            {
                CRepositoryItemLookUpEdit lookup = new CRepositoryItemLookUpEdit();
                lookup.CodeTableName = Codes[i + 1];
                // Columns is indexed by field name, so each field in Codes must be a column of the
                // table returned by Search.
                grvList.Columns[Codes[i]].ColumnEdit = lookup;
            }
        }

        private void Choose()
        {
            // Clearing first keeps a repeated OK, after a refused attempt, from adding rows twice.
            m_Selected.Clear();
            foreach (int handle in grvList.GetSelectedRows())
            {
                DataRow row = grvList.GetDataRow(handle);
                if (row != null)
                {
                    m_Selected.Add(row);
                }
            }
            // A row that only has focus, with none selected, still counts as the choice.
            if (m_Selected.Count == 0 && grvList.GetFocusedDataRow() != null)
            {
                m_Selected.Add(grvList.GetFocusedDataRow());
            }
            if (m_Selected.Count == 0)
            {
                // With no row at all, the message is shown and the dialog stays open.
                CMsgUtil.ShowMessage("请选择一条记录!");
                return;
            }
            // Setting DialogResult closes the modal dialog, so SelectedRows is filled before this
            // line.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>"key|value;" pairs for the given values; empty values are left out.</summary>
        protected static string Filter(params string[] keyValues)
        {
            string s = "";
            // Pairs are read two at a time. Filter("supplier_id", "S1", "po_no", "",
            // "pay_finish_flag", "F") gives "supplier_id|S1;pay_finish_flag|F;".
            for (int i = 0; i + 1 < keyValues.Length; i += 2)
            {
                if (!string.IsNullOrEmpty(keyValues[i + 1]))
                {
                    s += keyValues[i] + "|" + keyValues[i + 1] + ";";
                }
            }
            return s;
        }
    }

    /// <summary>Picks a shipment; its row (with the shipment's detail columns) is drSelected.</summary>
    public class FrmSelectShipNo : FrmPickBase
    {
        public FrmSelectShipNo() : base(false)
        {
            this.Text = "选择出货单";
            Shown = new string[] { "ship_header_no", "出货单号", "so_no", "销售订单号", "invoice_no", "外销发票号" };
        }

        public DataRow drSelected
        {
            // Null when nothing was chosen, for example after Cancel.
            get { return SelectedRows.Count > 0 ? SelectedRows[0] : null; }
        }

        protected override DataTable Search(string key)
        {
            // A new server object is created for each search.
            IBizOrderCostOp biz = (IBizOrderCostOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizOrderCostOp");
            return biz.SeachShipInfo(Filter("ship_header_no", key)).Tables[0];
        }
    }

    /// <summary>Picks a freight invoice line to pay.</summary>
    public class FrmSelectFreightInvoice : FrmPickBase
    {
        public FrmSelectFreightInvoice() : base(false)
        {
            this.Text = "选择运费发票";
            Shown = new string[] { "freight_invoice_no", "费用发票号", "invoice_no", "外销发票号", "so_no", "销售订单号", "amount", "发票金额",
                "supplier_name", "客户", "freight_name", "费用类别" };
        }

        public DataRow drSelected
        {
            get { return SelectedRows.Count > 0 ? SelectedRows[0] : null; }
        }

        protected override DataTable Search(string key)
        {
            IBizFiFreight biz = (IBizFiFreight)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiFreightInvoice");
            // Only rows whose check_state is "T" are offered.
            return biz.SearchFreight(Filter("freight_invoice_no", key, "check_state", "T")).Tables[0];
        }
    }

    /// <summary>Base of the pickers that list one party's open contracts.</summary>
    public abstract class FrmPickPartyBase : FrmPickBase
    {
        protected FrmPickPartyBase() : base(true) { }

        public DataRow[] drSelected
        {
            // Returns a new array, so changing it does not change SelectedRows; it is empty when
            // nothing was chosen.
            get { return SelectedRows.ToArray(); }
        }

        protected override void OnShown(EventArgs e)
        {
            // Only the first space-separated word of the title is kept before the party name is
            // appended, so showing the dialog again does not add the name twice. "选择采购合同" with
            // party "ACME" becomes "选择采购合同 ACME".
            this.Text = this.Text.Split(' ')[0] + " " + PartyName;
            base.OnShown(e);
        }

        protected abstract string PartyName { get; }
    }

    /// <summary>Picks the purchase contracts of a supplier that a payment application can ask for.</summary>
    public class FrmSelectPoAccountPay : FrmPickPartyBase
    {
        /// <summary>
        /// Set before showing the dialog; if it is null or empty, Filter drops the supplier pair
        /// and the search is not limited to one supplier.
        /// </summary>
        public string SupplierId;
        public string SupplierName;

        public FrmSelectPoAccountPay()
        {
            this.Text = "选择采购合同";
            Shown = new string[] { "po_no", "采购单号", "po_amount", "合同金额", "po_apply_amount", "申请待付款", "verify_amount", "到货金额",
                "payed_amount", "合同已付", "unpay_amount", "合同未付" };
        }

        protected override string PartyName { get { return SupplierName; } }

        protected override DataTable Search(string key)
        {
            IBizFiGeneralOp biz = (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp");
            // pay_finish_flag "F" limits the rows to contracts not marked as fully paid.
            return biz.SearchPoAccountPay(Filter("supplier_id", SupplierId, "po_no", key, "pay_finish_flag", "F")).Tables[0];
        }
    }

    /// <summary>Picks the approved, unpaid payment applications of a supplier.</summary>
    public class FrmSelectPoApplyPay : FrmPickPartyBase
    {
        public string SupplierId;
        public string SupplierName;

        public FrmSelectPoApplyPay()
        {
            this.Text = "选择付款申请";
            Shown = new string[] { "apply_pay_no", "付款申请单号", "po_no", "采购单号", "po_amount", "合同金额", "verify_amount", "到货金额",
                "po_payed_amount", "合同已付", "po_unpay_amount", "合同未付", "pay_type", "付款用途", "approve_pay_amount", "核准付款金额",
                "approve_payed_amount", "已付金额", "approve_unpay_amount", "未付金额" };
            // pay_type appears in Shown, so the lookup can find its column after binding.
            Codes = new string[] { "pay_type", "bs_codedict_popaytype" };
        }

        protected override string PartyName { get { return SupplierName; } }

        protected override DataTable Search(string key)
        {
            IBizFiGeneralOp biz = (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp");
            return biz.SearchPoApplyPay(Filter("supplier_id", SupplierId, "po_no", key, "pay_finish_flag", "F")).Tables[0];
        }
    }

    /// <summary>Picks the sales orders of a customer that still have money to receive.</summary>
    public class FrmSelectSoAccountRec : FrmPickPartyBase
    {
        public string CustId;
        public string CustName;

        public FrmSelectSoAccountRec()
        {
            this.Text = "选择销售合同";
            Shown = new string[] { "so_no", "销售单号", "so_amount", "合同金额", "sea_freight", "海运费", "ship_amount", "出货金额",
                "so_receive_amount", "合同已收", "so_unrec_amount", "合同未收" };
        }

        protected override string PartyName { get { return CustName; } }

        protected override DataTable Search(string key)
        {
            IBizFiGeneralOp biz = (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp");
            // The customer pair is dropped when CustId is null or empty, and account_finish_flag
            // "F" limits the rows to orders not marked finished.
            return biz.SearchSoAccountReceive(Filter("cust_id", CustId, "so_no", key, "account_finish_flag", "F")).Tables[0];
        }
    }
}
