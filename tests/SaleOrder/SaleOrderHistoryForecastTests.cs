/*
 * Drives the sales-history screen and the SO forecast screens. The tests search order lines, open
 * an order from them, import a history sheet, and enter, approve and cost forecasts. They type
 * into the forms' boxes and grids, press buttons through the Ui helpers, and check the grids and
 * the rows stored at the server. Forecast profits are checked as the order's amount converted to
 * RMB, less the outgoing costs and plus the incoming ones.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Sales history (so.SaleOrderHistory) and SO forecasts (so.SoForecastList, so.forecast).</summary>
    [Collection("Quotation")]
    public class SaleOrderHistoryForecastTests
    {
        [Fact]
        public void HistoryFindsOrderLinesByMaterialAndNumberAndOpensTheOrder()
        {
            QtUi.Login();
            // The material filter passed in the open argument limits the list to G654 lines.
            Form frm = QtUi.Open("so.SaleOrderHistory", "materials=G654");
            DataTable rows = SoUi.Shown(frm, "grdList");
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("G654", r["materials"]));
            Assert.Contains(rows.Select(), r => (string)r["so_no"] == "SO26010002");

            // The material is cleared and the number box is set, so the search returns one order's
            // lines.
            Ui.Get<Control>(frm, "txtMaterials").Text = "";
            Ui.Get<Control>(frm, "txtQtNo").Text = "SO26010001";
            Ui.Click(frm, "btnSearch");
            rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, "grdList").DataSource;
            // Distinct reduces the lines to their order numbers, leaving only SO26010001.
            Assert.Equal(new[] { "SO26010001" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["so_no"]).Distinct());
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("F", r["is_project"]));   // 是否工程: the order's is_project

            Ui.Click(frm, "btnEdit");
            // btnEdit opens the line's order. The editor is found by its type name, and Single
            // requires exactly one such form.
            Form order = Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm").Values.Cast<Form>().Single(f => f.GetType().Name == "FrmSaleOrderEdit");
            Assert.Equal("SO26010001", Ui.Get<DataSet>(order, "dsSaleOrder").Tables["so_header"].Rows[0]["so_no"]);
            QtUi.CloseAll();
        }

        // A history sheet with quantities and amounts but no unit price: a line whose amount is blank is imported with 0.
        [Fact]
        public void HistoryImportTakesALineWithABlankAmountAndNoPriceColumn()
        {
            QtUi.Login();
            string tag = "SOI" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Two lines tagged with the same random order number, with no price column. The second
            // line's amount is blank.
            string path = QuotationEditTests.Sheet("产品", new[] { "销售单号", "石种", "数量", "金额" }, new[] { tag, "G682", "20", "300" }, new[] { tag, "G603", "10", "" });
            try
            {
                Form frm = QtUi.Open("so.SaleOrderHistory");
                SoUi.Shown(frm, "grdList");
                Assert.Contains("导入完成！", Ui.Dialogs(() => Ui.Click(frm, "btnImport"), f =>
                {
                    Ui.Get<TextBox>(f, "txtFile").Text = path;
                    Ui.Click(f, "btnOk");
                }, Ui.Answer(DialogResult.OK)));
                QtUi.CloseAll();
            }
            finally { System.IO.File.Delete(path); }
            // The lines are found by the tag in so_on. Sorting makes the check independent of the
            // stored order.
            DataRow[] lines = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_on", tag).Select();
            Assert.Equal(new[] { 0m, 300m }, lines.Select(r => Convert.ToDecimal(r["amount"])).OrderBy(x => x));
        }

        [Fact]
        public void ForecastIsEnteredSavedListedApprovedAndThenRefusedForChanges()
        {
            QtUi.Login();
            string no = "FC" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Form seeded = QtUi.Open("so.forecast", "action=edit;forecastid=fc-1");
            // The seeded forecast fc-1 loads with its detail fcd-1.
            Assert.Equal("fcd-1", Ui.Get<DataSet>(seeded, "dsForecast").Tables["so_forecast_detail"].Rows[0]["forecast_detail_id"]);
            QtUi.CloseAll();
            Form list = QtUi.Open("so.SoForecastList");
            Ui.Click(list, "btnAdd");
            // The editor opened by Add is taken from the open-form table by its menu key.
            Form ed = Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm")["so.forecast"] as Form;
            // no numbers: refused
            Assert.Contains("预测单号和销售单号不能为空！", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Get<TextBox>(ed, "txtForecastNo").Text = no;
            Ui.Get<TextBox>(ed, "txtSoNo").Text = "SO26010002";
            // FillFromOrder is invoked directly, after the order number has been typed, to load
            // that order's data into the forecast.
            Ui.Call(ed, "FillFromOrder");
            DataTable costs = Ui.Get<DataSet>(ed, "dsForecast").Tables["so_forecast_detail"];
            DataRow cost = costs.NewRow();
            cost["cost_name"] = "采购成本";
            cost["inout"] = "O";
            cost["amount"] = 10000m;
            cost["rate_to_rmb"] = 1m;
            costs.Rows.Add(cost);
            // The save succeeds without showing any message box.
            Assert.Empty(Ui.Dialogs(() => Ui.Click(ed, "btnSave")));

            Ui.Click(list, "btnRefresh");
            DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdSoForecast").DataSource;
            DataRow row = rows.Select("forecast_no = '" + no + "'").Single();
            Assert.Equal("Rhein Handel GmbH", row["cust_name"]);
            Assert.Equal(7000m, Convert.ToDecimal(row["profit"]));   // 2500 USD x 6.8 less 10000 RMB
            row["Selected"] = true;
            row.EndEdit();
            Assert.Contains("审核成功", Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK)));

            ed = QtUi.Open("so.forecast", "action=edit;forecastid=" + row["forecast_id"]);
            Assert.Equal("SO26010002", Ui.Get<TextBox>(ed, "txtSoNo").Text);
            Assert.Equal(1, Ui.Get<DataGridView>(ed, "grdDetail").Rows.Count);   // its cost line, no blank line to type into
            // Once approved, the forecast refuses a save.
            Assert.Contains("已审核的预测不能修改！", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();
        }

        [Fact]
        public void CostLinesTypedIntoTheGridAreStoredAsOneRowEachAndReduceTheProfit()
        {
            QtUi.Login();
            string no = "FC" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Form ed = QtUi.Open("so.forecast", "action=new");
            Ui.Get<TextBox>(ed, "txtForecastNo").Text = no;
            Ui.Get<TextBox>(ed, "txtSoNo").Text = "SO26010001";
            Ui.Call(ed, "FillFromOrder");
            DataGridView grid = Ui.Get<DataGridView>(ed, "grdDetail");
            // Types one cost line, cell by cell: name, in/out flag and amount.
            Action<string[]> type = line =>
            {
                grid.CurrentCell = grid[0, grid.RowCount - 1];   // into the grid's last (new) row
                foreach (string typed in line)
                {
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed;
                    grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex + 1, grid.CurrentCell.RowIndex];   // on to the next cell, as Tab
                }
            };
            type(new[] { "Freight", "O", "200" });
            type(new[] { "Rebate", "I", "100" });
            Assert.Empty(Ui.Dialogs(() => Ui.Click(ed, "btnSave")));
            // The later save must add this line and store the two saved lines only once.
            type(new[] { "Insurance", "O", "50" });   // a line typed after a save
            Assert.Empty(Ui.Dialogs(() => Ui.Click(ed, "btnSave")));

            DataRow h = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoForecastHeader", "forecast_no", no).Rows.Cast<DataRow>().Single();
            DataTable costs = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoForecastDetail", "forecast_id", (string)h["forecast_id"]);
            // Sorting makes the check independent of the order in which rows come back.
            Assert.Equal(new[] { "Freight O 200", "Insurance O 50", "Rebate I 100" },
                costs.Rows.Cast<DataRow>().Select(c => c["cost_name"] + " " + c["inout"] + " " + Convert.ToDecimal(c["amount"]).ToString("0")).OrderBy(c => c));
            // 1200 x 6.8 = 8160, less 250 x 6.8 = 1700, plus 100 x 6.8 = 680, gives 7140.
            Assert.Equal(7140m, Convert.ToDecimal(h["profit"]));   // 1200 USD x 6.8 less 200 and 50, plus 100, each x 6.8
            QtUi.CloseAll();
        }
    }
}
