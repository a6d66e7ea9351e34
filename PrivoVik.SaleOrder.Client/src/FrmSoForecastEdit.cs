// Written for this project: the SO forecast editor that the forecast list opens by the menu name "so.forecast"
// (args action=new / action=edit;forecastid=), which the first commit names but does not contain, in its plainest
// working form: the so_forecast_header fields, its so_forecast_detail cost lines, save and delete.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Client
{
    /// <summary>
    /// Edits one sales forecast: a header row in so_forecast_header and its cost lines in
    /// so_forecast_detail, kept together in dsForecast and saved through the forecast business
    /// object.
    /// </summary>
    public class FrmSoForecastEdit : frmBase
    {
        private DataSet dsForecast;
        private TableLayoutPanel tlpHeader;
        private DataGridView grdDetail;
        private ToolStrip tlsForecast;
        private ToolStripButton btnSave, btnDelete, btnClose;
        private TextBox txtForecastNo, txtSoNo, txtCustName, txtCurrency, txtRemark;
        private DateTimePicker dtpForecastDate;
        private NumericUpDown nudSoAmount, nudRate, nudAmountRmb, nudProfit, nudProfitRate;
        private Label lblState;

        /// <summary>
        /// A new server object is created on every read of this property, so nothing is cached
        /// between calls.
        /// </summary>
        private IBizSaleOrderOperator bizSoOperator
        {
            get { return CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator") as IBizSaleOrderOperator; }
        }

        private IBizBase bizForecast
        {
            get { return CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoForecastHeader") as IBizBase; }
        }

        public FrmSoForecastEdit()
        {
            this.Text = "销售预测";
            this.Tag = "FrmSoForecastEdit";
            // The toolstrip is added to Controls last, so WinForms docks it first at the top edge.
            // The header then docks below it, and the grid fills the rest.
            tlsForecast = new ToolStrip();
            btnSave = AddButton("保存", "btnSave", delegate { SaveData(); });
            btnDelete = AddButton("删除", "btnDelete", delegate { DeleteData(); });
            btnClose = AddButton("关闭", "btnClose", delegate { this.Close(); });
            tlpHeader = new TableLayoutPanel();
            tlpHeader.ColumnCount = 4;
            tlpHeader.AutoSize = true;
            tlpHeader.Dock = DockStyle.Top;
            txtForecastNo = Field("预测单号", new TextBox());
            dtpForecastDate = Field("预测日期", new DateTimePicker());
            dtpForecastDate.Format = DateTimePickerFormat.Custom;
            dtpForecastDate.CustomFormat = "yyyy-MM-dd";
            txtSoNo = Field("销售单号", new TextBox());
            txtSoNo.Leave += delegate { FillFromOrder(); };
            txtCustName = Field("客户", new TextBox());
            txtCurrency = Field("币种", new TextBox());
            nudSoAmount = Field("订单金额", Number());
            nudRate = Field("汇率", Number());
            nudAmountRmb = Field("人民币金额", Number());
            nudProfit = Field("预测利润", Number());
            nudProfitRate = Field("利润率%", Number());
            // These editors are read-only because their values come from the chosen order or from
            // Calculate.
            txtCustName.ReadOnly = txtCurrency.ReadOnly = nudAmountRmb.ReadOnly = nudProfit.ReadOnly = nudProfitRate.ReadOnly = true;
            txtRemark = Field("备注", new TextBox());
            lblState = Field("状态", new Label());
            grdDetail = new DataGridView();
            grdDetail.Dock = DockStyle.Fill;
            // the cost lines' columns and captions; ids and states are not shown
            grdDetail.AutoGenerateColumns = false;
            // The strings come in pairs of data column and caption, so the loop steps by 2. For
            // example, shown[0] binds cost_name and shown[1] is its header.
            string[] shown = { "cost_name", "费用名称", "inout", "收支", "amount", "金额", "rate_to_rmb", "兑人民币汇率", "amount_rmb", "折人民币金额",
                "actual_amount", "实际金额", "actual_amount_rmb", "实际折人民币金额", "remark", "备注" };
            for (int i = 0; i < shown.Length; i += 2)
                grdDetail.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = shown[i], HeaderText = shown[i + 1] });
            // a cost line is typed into a blank table row kept last (Mono's grid loses lines typed into its own new row)
            grdDetail.AllowUserToAddRows = false;
            // Finishing a non-empty cell in the last grid row appends another blank row, so one
            // empty line always stays at the bottom for typing. The TableNewRow handler fills its
            // ids.
            grdDetail.CellEndEdit += delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex == grdDetail.RowCount - 1 && Convert.ToString(grdDetail[e.ColumnIndex, e.RowIndex].Value) != "")
                    dsForecast.Tables["so_forecast_detail"].Rows.Add(dsForecast.Tables["so_forecast_detail"].NewRow());
            };
            this.Controls.Add(grdDetail);
            this.Controls.Add(tlpHeader);
            this.Controls.Add(tlsForecast);
        }

        private ToolStripButton AddButton(string text, string tag, EventHandler click)
        {
            ToolStripButton btn = new ToolStripButton(text);
            btn.Name = tag;
            btn.Tag = tag;
            btn.Click += click;
            tlsForecast.Items.Add(btn);
            return btn;
        }

        /// <summary>
        /// The editors keep two decimals and accept values from -1,000,000,000 to 1,000,000,000.
        /// </summary>
        private static NumericUpDown Number()
        {
            NumericUpDown nud = new NumericUpDown();
            nud.DecimalPlaces = 2;
            nud.Maximum = 1000000000m;
            nud.Minimum = -1000000000m;
            return nud;
        }

        private T Field<T>(string label, T editor) where T : Control
        {
            return FrmSoDialog.Place(tlpHeader, label, editor);
        }

        /// <summary>
        /// This is the first header row, or null before a dataset exists or when it holds no
        /// header. Callers other than Open, FillFromOrder and DeleteData assume it is not null.
        /// </summary>
        private DataRow Header
        {
            get { return dsForecast == null || dsForecast.Tables["so_forecast_header"].Rows.Count == 0 ? null : dsForecast.Tables["so_forecast_header"].Rows[0]; }
        }

        public override void Init(string args)
        {
            base.Init(args);
            // The buttons are already on tlsForecast here, so the permission check for the form's
            // Tag can act on them.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlsForecast);
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            Hashtable ht = CUtil.ParseFormArgs(args ?? "");
            // A non-empty forecastid opens that forecast. A missing or empty one starts a new
            // forecast.
            if (ht.Contains("forecastid") && ht["forecastid"].ToString() != "")
                Open(ht["forecastid"].ToString());
            else
                NewForecast();
        }

        private void Open(string forecastId)
        {
            // The server result is merged into a freshly built typed dataset, so the tables and
            // the new-row handler are the same as for a new forecast.
            DataSet ds = bizSoOperator.GetSoForecastById(forecastId);
            NewDataSet();
            if (ds != null) dsForecast.Merge(ds);
            // No header row means the id matched nothing. The form shows a message and falls back
            // to an empty new forecast.
            if (Header == null)
            {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除！");
                NewForecast();
                return;
            }
            ShowData();
        }

        /// <summary>An empty header and cost table; a cost line the user adds gets its ids.</summary>
        private void NewDataSet()
        {
            dsForecast = new CDsSoForecastHeader();
            dsForecast.Merge(new CDsSoForecastDetail());
            // The handler reads Header when each row is created, so every cost line links to the
            // current header's forecast_id. A header row must therefore exist before any detail
            // NewRow call.
            dsForecast.Tables["so_forecast_detail"].TableNewRow += delegate (object sender, DataTableNewRowEventArgs e)
            {
                e.Row["forecast_detail_id"] = CUtil.NewId();
                e.Row["forecast_id"] = Header["forecast_id"];
            };
        }

        private void NewForecast()
        {
            // The header row is added before ShowData runs, because ShowData creates a blank
            // detail row whose handler needs Header.
            NewDataSet();
            DataRow h = dsForecast.Tables["so_forecast_header"].NewRow();
            h["forecast_id"] = CUtil.NewId();
            h["forecast_date"] = DateTime.Today;
            // A new forecast starts unapproved ("F"). Input and operator fields both take the
            // current session user.
            h["confirmed"] = "F";
            h["operate_user_id"] = CApp.CurrentSession.UserId;
            h["operate_user_name"] = CApp.CurrentSession.UserCode;
            h["input_date"] = DateTime.Now;
            h["input_user_id"] = CApp.CurrentSession.UserId;
            h["input_user_name"] = CApp.CurrentSession.UserCode;
            dsForecast.Tables["so_forecast_header"].Rows.Add(h);
            ShowData();
        }

        private static decimal Dec(object o)
        {
            return CTypeUtil.TryToDecimal(o);
        }

        private void ShowData()
        {
            // A forecast_date that is not a DateTime, such as DBNull, is shown as today.
            DataRow h = Header;
            txtForecastNo.Text = h["forecast_no"].ToString();
            dtpForecastDate.Value = h["forecast_date"] is DateTime ? (DateTime)h["forecast_date"] : DateTime.Today;
            txtSoNo.Text = h["so_no"].ToString();
            txtCustName.Text = h["cust_name"].ToString();
            txtCurrency.Text = h["currency"].ToString();
            nudSoAmount.Value = Dec(h["so_amount"]);
            nudRate.Value = Dec(h["rate_to_rmb"]);
            nudAmountRmb.Value = Dec(h["amount_rmb"]);
            nudProfit.Value = Dec(h["profit"]);
            nudProfitRate.Value = Dec(h["profit_rate"]);
            txtRemark.Text = h["remark"].ToString();
            lblState.Text = h["confirmed"].ToString() == "T" ? "已审核" : "未审核";
            // An approved ("T") forecast gets a read-only grid and no blank typing row. Any other
            // state gets one blank row appended before binding.
            grdDetail.ReadOnly = h["confirmed"].ToString() == "T";
            if (!grdDetail.ReadOnly)
                dsForecast.Tables["so_forecast_detail"].Rows.Add(dsForecast.Tables["so_forecast_detail"].NewRow());
            grdDetail.DataSource = dsForecast.Tables["so_forecast_detail"];
        }

        /// <summary>Takes the order's id, customer, currency, amount and rate from its number.</summary>
        private void FillFromOrder()
        {
            // Nothing happens when there is no header or the typed number equals the stored so_no.
            // Leaving the box unchanged therefore does not query the server again.
            if (Header == null || txtSoNo.Text.Trim() == Header["so_no"].ToString()) return;
            IBizBase bizSo = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader") as IBizBase;
            DataSet ds = bizSo.SelectByField("so_no", txtSoNo.Text.Trim());
            // If the number matches no order, the editors and header keep their earlier values.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow so = ds.Tables[0].Rows[0];
            // The ids and number go straight into the header. Customer name, currency, amount and
            // rate only go to the editors, and reach the header when Calculate copies them.
            Header["so_id"] = so["so_id"];
            Header["so_no"] = so["so_no"];
            txtCustName.Text = so["cust_name"].ToString();
            Header["cust_id"] = so["cust_id"];
            txtCurrency.Text = so["currency"].ToString();
            nudSoAmount.Value = Dec(so["amount"]);
            nudRate.Value = Dec(so["rate_to_rmb"]);
        }

        /// <summary>
        /// Writes the editors to the header and works out the forecast: amount_rmb = so_amount * rate; each cost line's
        /// amount_rmb = amount * its rate (the header's when empty); profit = amount_rmb + incomes ("I") - costs;
        /// profit_rate = profit / amount_rmb * 100.
        /// </summary>
        private void Calculate()
        {
            DataRow h = Header;
            h["forecast_no"] = txtForecastNo.Text.Trim();
            h["forecast_date"] = dtpForecastDate.Value.Date;
            h["so_no"] = txtSoNo.Text.Trim();
            h["cust_name"] = txtCustName.Text;
            h["currency"] = txtCurrency.Text;
            h["so_amount"] = nudSoAmount.Value;
            h["rate_to_rmb"] = nudRate.Value;
            h["remark"] = txtRemark.Text;
            // For example, so_amount 1000 at rate 6.5 gives amountRmb 6500. A cost line of 100
            // with an empty rate gives 650. An "I" line of 50 at rate 7 gives 350. Profit is then
            // 6500 + 350 - 650 = 6200, and profit_rate is 95.38.
            decimal amountRmb = nudSoAmount.Value * nudRate.Value, profit = amountRmb;
            foreach (DataRow d in dsForecast.Tables["so_forecast_detail"].Rows)
            {
                // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                if (d.RowState == DataRowState.Deleted) continue;
                decimal rate = d["rate_to_rmb"] is DBNull ? nudRate.Value : Dec(d["rate_to_rmb"]);
                d["amount_rmb"] = Dec(d["amount"]) * rate;
                // The inout code is compared in upper case. Only "I" adds to profit; any other
                // value, including empty, is subtracted.
                profit += d["inout"].ToString().ToUpper() == "I" ? Dec(d["amount_rmb"]) : -Dec(d["amount_rmb"]);
            }
            h["amount_rmb"] = amountRmb;
            h["profit"] = profit;
            // With a zero RMB amount the rate is set to 0 rather than dividing by zero.
            h["profit_rate"] = amountRmb == 0 ? 0 : Math.Round(profit / amountRmb * 100, 2);
            h["modify_date"] = DateTime.Now;
            h["modify_user_id"] = CApp.CurrentSession.UserId;
            h["modify_user_name"] = CApp.CurrentSession.UserCode;
        }

        public bool SaveData()
        {
            // This commits a cell still being edited, so its value is in the table before the
            // checks and totals.
            grdDetail.EndEdit();
            if (Header["confirmed"].ToString() == "T")
            {
                CMsgUtil.ShowMessage("已审核的预测不能修改！");
                return false;
            }
            if (txtForecastNo.Text.Trim() == "" || txtSoNo.Text.Trim() == "")
            {
                CMsgUtil.ShowMessage("预测单号和销售单号不能为空！");
                return false;
            }
            // The number counts as a duplicate only when another forecast_id already uses it.
            // Re-saving the same forecast passes.
            DataSet same = bizForecast.SelectByField("forecast_no", txtForecastNo.Text.Trim());
            foreach (DataRow r in same.Tables[0].Rows)
                if (r["forecast_id"].ToString() != Header["forecast_id"].ToString())
                {
                    CMsgUtil.ShowMessage("预测单号重复！");
                    return false;
                }
            // The totals are computed before the blank rows are dropped. The filter checks
            // cost_name and amount, which Calculate does not change.
            Calculate();
            // the blank lines kept for typing are dropped
            foreach (DataRow d in dsForecast.Tables["so_forecast_detail"].Select("ISNULL(cost_name, '') = '' AND amount IS NULL", "", DataViewRowState.Added))
                d.Delete();
            // On failure AcceptChanges is skipped, so the dataset keeps its pending changes and
            // the user can save again.
            int iTryID = CExceptionUtil.BeginException();
            try
            {
                if (dsForecast.HasChanges())
                    bizForecast.Update(dsForecast.GetChanges());
                dsForecast.AcceptChanges();
                CExceptionUtil.EndException(iTryID);
                // ShowData runs after AcceptChanges so the newly added blank typing row stays
                // pending, and the saved-row filter can remove it next time.
                ShowData();
                return true;
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(iTryID, ex);
                return false;
            }
        }

        private void DeleteData()
        {
            // A header still in the Added state was never saved, so there is nothing to delete on
            // the server.
            if (Header == null || Header.RowState == DataRowState.Added) return;
            if (CMsgUtil.ShowQuestion("确认要删除吗?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            int iTryID = CExceptionUtil.BeginException();
            try
            {
                bizSoOperator.DeleteSoForecast(Header["forecast_id"].ToString());
                CExceptionUtil.EndException(iTryID);
                // After a delete the form moves to a fresh unsaved forecast.
                NewForecast();
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(iTryID, ex);
            }
        }
    }

    /// <summary>
    /// Hosts a report control that the report registry (rp_report_item.control_class) or a menu names in its
    /// arguments ("control=PrivoVik.SaleOrder.Client.ctlSaleOrderDetail").
    /// </summary>
    public class FrmReportHost : frmBase
    {
        /// <summary>
        /// This stays null until Init creates it. When it is already set, later Init calls do not
        /// create a second control.
        /// </summary>
        public Control ReportControl;

        public override void Init(string args)
        {
            base.Init(args);
            Hashtable ht = CUtil.ParseFormArgs(args ?? "");
            if (!ht.Contains("control") || ReportControl != null) return;
            // The "as Control" cast yields null when the created object is not a Control. In that
            // case nothing is added to the form.
            ReportControl = CApp.CreateObject(ht["control"].ToString()) as Control;
            if (ReportControl == null) return;
            ReportControl.Dock = DockStyle.Fill;
            this.Controls.Add(ReportControl);
        }
    }
}
