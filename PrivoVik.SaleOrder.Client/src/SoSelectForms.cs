// Written for this project: the sale-order part's pickers and filter that the first commit names but does
// not contain (FrmScoutOrderFilter, FrmSelectDoc, FrmSelectSmSku, FrmSelectSoSku, FrmEmSelectQt) and
// CTypeUtil, in their plainest working form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Client
{
    public static class CTypeUtil
    {
        /// <summary>The value as a decimal; null, DBNull and text that is no number give 0.</summary>
        public static decimal TryToDecimal(object value)
        {
            decimal d;
            return value == null || value is DBNull || !decimal.TryParse(value.ToString(), out d) ? 0m : d;
        }
    }

    /// <summary>The quotation picker of the mail screens (PrivoVik.EmailManage.Client): the order editor's FrmSelectQt.</summary>
    public class FrmEmSelectQt : FrmSelectQt
    {
    }

    /// <summary>Scout orders: order, purchase, quotation numbers, customer and signing dates.</summary>
    public class FrmScoutOrderFilter : FrmSoDialog
    {
        private TextBox txtSoNo, txtPoNo, txtQtNo;
        private CLookUpEdit lueCust;
        private CDateEdit dteSignFrom, dteSignTo;

        public FrmScoutOrderFilter()
        {
            this.Text = "跟单查询";
            txtSoNo = AddText("销售单号", false);
            txtPoNo = AddText("采购单号", false);
            txtQtNo = AddText("报价单号", false);
            lueCust = AddLookup("客户", "crm_info", false);
            dteSignFrom = AddDate("签单日期从");
            dteSignTo = AddDate("到");
        }

        public string ParamString
        {
            get
            {
                CParamString p = new CParamString();
                p.CreateSingleValueFilter("so_no", txtSoNo.Text.Trim());
                p.CreateSingleValueFilter("po_no", txtPoNo.Text.Trim());
                p.CreateSingleValueFilter("qt_no", txtQtNo.Text.Trim());
                p.CreateSingleValueFilter("cust", lueCust.KeyValue);
                p.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
                p.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);
                return p.ParamString;
            }
        }

        /// <summary>Fills the filter from form arguments (so_no, po_no, qt_no, cust, sign_date_from/to); the rest is cleared.</summary>
        public void InitFilter(string args)
        {
            Hashtable ht = CUtil.ParseFormArgs(args ?? "");
            txtSoNo.Text = ht.Contains("so_no") ? ht["so_no"].ToString() : "";
            txtPoNo.Text = ht.Contains("po_no") ? ht["po_no"].ToString() : "";
            txtQtNo.Text = ht.Contains("qt_no") ? ht["qt_no"].ToString() : "";
            lueCust.KeyValue = ht.Contains("cust") ? ht["cust"].ToString() : null;
            dteSignFrom.Value = ht.Contains("sign_date_from") ? ht["sign_date_from"] : null;
            dteSignTo.Value = ht.Contains("sign_date_to") ? ht["sign_date_to"] : null;
        }
    }

    /// <summary>A picker over a grid of rows with a search box; the chosen rows are those ticked (or the current one).</summary>
    public class FrmSoPickList : FrmSoDialog
    {
        public TextBox txtSoNo;
        protected GridControl grdList;
        protected GridView grvList = new GridView();
        private Button btnSearch;

        public FrmSoPickList(string title, string searchLabel)
        {
            this.Text = title;
            txtSoNo = AddText(searchLabel, false);
            btnSearch = Add("", new Button());
            btnSearch.Text = "查询";
            btnSearch.Click += delegate { Search(); };
            grdList = Add("", new GridControl());
            grdList.MainView = grvList;
            grdList.Size = new System.Drawing.Size(900, 300);
            grvList.DoubleClick += delegate { if (CheckInput()) this.DialogResult = DialogResult.OK; };
        }

        protected virtual void Search() { }

        protected DataTable Rows { get { return grdList.DataSource as DataTable; } }

        protected void Show(DataTable table, bool tick)
        {
            if (table != null && tick)
            {
                if (!table.Columns.Contains("Selected"))
                    table.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
                foreach (DataRow r in table.Rows) r["Selected"] = false;
                table.Columns["Selected"].SetOrdinal(0);
            }
            grdList.DataSource = table;
        }

        /// <summary>The ticked rows, else the current row.</summary>
        protected DataRow[] Chosen()
        {
            List<DataRow> rows = new List<DataRow>();
            grvList.CloseEditor();
            if (Rows == null) return rows.ToArray();
            if (Rows.Columns.Contains("Selected"))
                foreach (DataRow r in Rows.Rows)
                    if (r["Selected"] is bool && (bool)r["Selected"]) rows.Add(r);
            if (rows.Count == 0 && grvList.GetFocusedDataRow() != null)
                rows.Add(grvList.GetFocusedDataRow());
            return rows.ToArray();
        }
    }

    /// <summary>Picks a customs declaration (doc_type 1) to copy into a settlement document.</summary>
    public class FrmSelectDoc : FrmSoPickList
    {
        public string doc_id;

        public FrmSelectDoc() : base("选择报关单", "报关单号")
        {
            CGridColumns.Show(grvList, "doc_no", "报关单证号", "invoice_no", "外销发票号", "so_no", "销售订单号", "cust_name", "客户", "ship_date", "出货日期",
                "signer_name", "业务员", "pol_name", "装运港", "pod_name", "目的港", "currency", "币别", "amount", "出货金额", "status", "当前状态");
        }

        protected override void Search()
        {
            IBizSaleOrderOperator op = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator") as IBizSaleOrderOperator;
            CParamString p = new CParamString();
            p.CreateSingleValueFilter("doc_no", txtSoNo.Text.Trim());
            p.CreateSingleValueFilter("doc_type", "1");
            DataSet ds = op.SearchDocument(p.ParamString + ";pageindex|1;pagesize|200;");
            Show(ds == null ? null : ds.Tables[0], false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            doc_id = null;
            Search();
        }

        protected override bool CheckInput()
        {
            DataRow[] rows = Chosen();
            if (rows.Length == 0)
            {
                CMsgUtil.ShowMessage("请选择报关单！");
                return false;
            }
            doc_id = rows[0]["doc_id"].ToString();
            return true;
        }
    }

    /// <summary>
    /// Picks goods of a shipment for a document: SelectSoid lists the shipment's lines (SmHdr::SearchSoSkuId),
    /// chkstatus/ChkStatus1 tick or untick them all, OK returns the ticked rows in drwSkusList.
    /// </summary>
    public class FrmSelectSmSku : FrmSoPickList
    {
        /// <summary>true for a settlement document, false for a customs declaration.</summary>
        public bool flag;
        public bool chkstatus;
        public DataRow[] drwSkusList;
        private string shipHeaderId = "";

        public FrmSelectSmSku() : base("选择货物", "发票号")
        {
            CGridColumns.Show(grvList, "Selected", "选择", "sku_index", "序号", "po_no", "采购订单号", "materials", "石种", "sku_name_cn", "中文品名",
                "sku_name_en", "英文品名", "length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "quantity_uom", "计量单位",
                "price", "单价", "amount", "金额");
        }

        private IBizSmHeader bizSm
        {
            get { return CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSmHeader") as IBizSmHeader; }
        }

        public void SelectSoid(string shipHeaderId)
        {
            this.shipHeaderId = shipHeaderId ?? "";
            Search();
        }

        protected override void Search()
        {
            CParamString p = new CParamString();
            p.CreateSingleValueFilter("ship_header_id", shipHeaderId);
            p.CreateSingleValueFilter("doc_type", flag ? "2" : "1");
            DataSet ds = bizSm.SearchSoSkuId(p.ParamString);
            Show(ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0], true);
            ChkStatus1();
        }

        /// <summary>Ticks (chkstatus true) or unticks every listed line.</summary>
        public void ChkStatus1()
        {
            if (Rows == null || !Rows.Columns.Contains("Selected")) return;
            foreach (DataRow r in Rows.Rows) r["Selected"] = chkstatus;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            drwSkusList = null;
        }

        protected override bool CheckInput()
        {
            drwSkusList = Chosen();
            if (drwSkusList.Length == 0)
            {
                drwSkusList = null;
                CMsgUtil.ShowMessage("请选择货物！");
                return false;
            }
            return true;
        }
    }

    /// <summary>Order lines picker: the same list, of the order's shipment lines.</summary>
    public class FrmSelectSoSku : FrmSelectSmSku
    {
    }
}

namespace PrivoVik.SaleOrder.Client
{
    /// <summary>The project-lines import of the order editor: the product part's .xls import under its own instance.</summary>
    public class FrmProjectImportForBiz : PrivoVik.Product.Client.FrmSkuImportForBiz
    {
        private static FrmProjectImportForBiz mInstance;

        public static new FrmProjectImportForBiz Instance
        {
            get
            {
                if (mInstance == null || mInstance.IsDisposed)
                    mInstance = new FrmProjectImportForBiz();
                return mInstance;
            }
        }
    }
}
