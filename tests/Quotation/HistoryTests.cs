/*
 * Saves quotations through the server operator. It then checks the price history form: every
 * quoted line, the latest price per product, and the freight and weight columns. It also checks
 * the quotation report: the axis rule, piece sums, filters and the chart axis. History tests build
 * one header in CDsQtHeader, merge in CDsQtSku to add the qt_sku table, add one line, and save
 * both with SaveData. Each then opens the history filtered by material. Report tests pick axes in
 * the two combo boxes, click btnOk and read the grid's DataTable.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Quotation
{
    /// <summary>Price history (qt.QuotationHistory) and the quotation report (qt.QtReport).</summary>
    [Collection("Quotation")]
    public class HistoryTests
    {
        [Fact]
        public void HistoryListsEveryQuotedLineAndTheLatestPriceOfEachProduct()
        {
            QtUi.Login();
            // a newer quotation of the same product for cust-1 at another price
            DataSet ds = new CDsQtHeader();
            DataRow h = ds.Tables[0].NewRow();
            // qt_no takes the first six characters of the new id, so each run's quotation can be
            // found by number. A date one year ahead keeps this quotation the newest one.
            h["qt_id"] = CUtil.NewId(); h["qt_no"] = "QTH" + h["qt_id"].ToString().Substring(0, 6); h["qt_date"] = DateTime.Today.AddYears(1);   // the newest, whatever other tests saved
            h["cust_id"] = "cust-1"; h["cust_name"] = "Atlantic Home Goods Inc."; h["currency"] = "USD"; h["rate_to_rmb"] = 7m; h["rate_to_usd"] = 1m;
            h["confirmed"] = "F"; h["lock"] = "F";
            ds.Tables[0].Rows.Add(h);
            // Merging an empty CDsQtSku adds the qt_sku table, so the header and its line are
            // saved in one call.
            ds.Merge(new CDsQtSku());
            DataTable sku = ds.Tables["qt_sku"];
            DataRow l = sku.NewRow();
            l["qt_sku_id"] = CUtil.NewId(); l["qt_id"] = h["qt_id"]; l["materials"] = "Wood"; l["sku_name_en"] = "Wooden photo frame";
            l["sku_name_cn"] = "木质相框"; l["length"] = "25"; l["width"] = "20"; l["height"] = "3"; l["main_uom"] = "PCS"; l["price"] = 1.5m; l["quantity"] = 10m;
            sku.Rows.Add(l);
            // The server operator is created by type name through CApp and cast to its interface.
            var op = (IBizQuotationOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator");
            op.SaveData(ds);

            Form frm = QtUi.Open("qt.QuotationHistory", "materials=Wood");
            DataTable all = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, "grdList").DataSource;
            DataRow[] cust1 = all.Select("cust_name = 'Atlantic Home Goods Inc.'");
            // The two cust-1 rows include the line saved above; the materials=Wood argument must
            // also limit every listed row to Wood.
            Assert.Equal(2, cust1.Length);
            Assert.All(all.Rows.Cast<DataRow>(), r => Assert.Equal("Wood", r["materials"]));
            Assert.Equal(10.5m, all.Select("qt_no = '" + h["qt_no"] + "'")[0]["price_rmb"]);   // 1.5 x 7

            // btnSearchNew switches to the latest price of each product and must show no message.
            Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnSearchNew")));
            DataTable latest = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, "grdList").DataSource;
            DataRow[] wood1 = latest.Select("cust_name = 'Atlantic Home Goods Inc.' and materials = 'Wood'");
            Assert.Single(wood1);
            // The latest cust-1 Wood line is the one dated a year ahead, so its price of 1.5 is
            // shown.
            Assert.Equal(1.5m, wood1[0]["price"]);
            QtUi.CloseAll();
        }

        // a line's sea freight ($ per container) and cargo weight (tons per container) show in their own columns
        [Fact]
        public void HistoryShowsTheSeaFreightAndTheCargoWeightOfALine()
        {
            QtUi.Login();
            DataSet ds = new CDsQtHeader();
            DataRow h = ds.Tables[0].NewRow();
            h["qt_id"] = CUtil.NewId(); h["qt_no"] = "QTF" + h["qt_id"].ToString().Substring(0, 6); h["qt_date"] = DateTime.Today;
            h["cust_id"] = "cust-1"; h["cust_name"] = "Atlantic Home Goods Inc."; h["currency"] = "USD"; h["rate_to_rmb"] = 7m; h["rate_to_usd"] = 1m;
            h["confirmed"] = "F"; h["lock"] = "F";
            ds.Tables[0].Rows.Add(h);
            ds.Merge(new CDsQtSku());
            DataRow l = ds.Tables["qt_sku"].NewRow();
            l["qt_sku_id"] = CUtil.NewId(); l["qt_id"] = h["qt_id"]; l["materials"] = "Granite"; l["sku_name_en"] = "Granite slab";
            // OceanShipping is a number (1200), while freight holds the cargo weight as the string
            // "25".
            l["main_uom"] = "M2"; l["price"] = 30m; l["quantity"] = 10m; l["OceanShipping"] = 1200m; l["freight"] = "25";
            ds.Tables["qt_sku"].Rows.Add(l);
            ((IBizQuotationOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator")).SaveData(ds);

            Form frm = QtUi.Open("qt.QuotationHistory", "materials=Granite");
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvList");
            // Focuses the grid row whose qt_no is this run's quotation, so the cell reads below
            // come from it.
            Ui.Focus(grv, "qt_no", h["qt_no"].ToString());
            // The display text is "1200", so the column shows the freight without decimals.
            Assert.Equal("1200", grv.GetFocusedRowCellDisplayText(Ui.Get<global::DevExpress.XtraGrid.Columns.GridColumn>(frm, "gridColumn6")));   // 海运费($/柜)
            Assert.Equal("25", grv.GetFocusedRowCellValue(Ui.Get<global::DevExpress.XtraGrid.Columns.GridColumn>(frm, "gridColumn14")).ToString());   // 货重(吨/柜)
            QtUi.CloseAll();
        }

        [Fact]
        public void ReportSumsQuotedPiecesPerCustomerAndMaterial()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QtReport");
            // no axis chosen: refused
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnOk"), Ui.Answer(DialogResult.OK)), t => t.Contains("横轴或纵轴"));
            foreach (string axis in new[] { "luehz", "luezz" })
            {
                var combo = Ui.Get<global::DevExpress.XtraEditors.ComboBoxEdit>(frm, axis);
                // The first item is chosen on both the horizontal and the vertical axis.
                combo.SelectedIndex = 0;
                combo.Select(0, combo.Text.Length);
            }
            Ui.Click(frm, "btnOk");
            DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, "grdList").DataSource;
            DataRow seed = rows.Select("cust_name = 'Atlantic Home Goods Inc.' and materials = 'Ceramic'")[0];
            // The seed's cust-1 Ceramic lines sum to 100 pieces.
            Assert.Equal(100m, seed["sumpiece"]);
            // Rows are numbered from 1 in the id column.
            Assert.Equal("1", rows.Rows[0]["id"].ToString());
            // Only the first and last rows are compared: the largest sum must come first.
            Assert.True((decimal)rows.Rows[0]["sumpiece"] >= (decimal)rows.Rows[rows.Rows.Count - 1]["sumpiece"]);
            QtUi.CloseAll();
        }

        [Fact]
        public void ReportTakesTheDatesCustomerEntryUserAndStoneEntered()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QtReport");
            foreach (string axis in new[] { "luehz", "luezz" })
                Ui.Get<global::DevExpress.XtraEditors.ComboBoxEdit>(frm, axis).SelectedIndex = 0;
            // the seed's qt-2: Rhein Handel GmbH, entered by sales on 2026-01-12, 100 pieces of Wood
            Ui.Type(Ui.Get<Control>(frm, "dteQuoteFrom"), "2026-01-11");
            Ui.Type(Ui.Get<Control>(frm, "dteQuoteTo"), "2026-01-12");
            Ui.Pick(Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(frm, "lueCust"), "cust-2");
            Ui.Pick(Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(frm, "lueAdduser"), "user-sales");
            Ui.Type(Ui.Get<Control>(frm, "mmtStone"), "Wood");
            // Both axes are set, so OK runs the report without any message.
            Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnOk")));
            DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, "grdList").DataSource;
            // Exactly one row must remain after the date, customer, entry user and stone filters;
            // the piece sum is formatted with no decimals.
            Assert.Equal(new[] { "Rhein Handel GmbH|sales|Wood|100" },
                rows.Rows.Cast<DataRow>().Select(r => r["cust_name"] + "|" + r["input_user_code"] + "|" + r["materials"] + "|" + ((decimal)r["sumpiece"]).ToString("0")).ToArray());
            QtUi.CloseAll();
        }

        [Fact]
        public void ReportChartSlicesByTheChosenHorizontalAxis()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QtReport");
            Ui.Get<global::DevExpress.XtraEditors.ComboBoxEdit>(frm, "luehz").SelectedIndex = 1;   // 业务员
            Ui.Get<global::DevExpress.XtraEditors.ComboBoxEdit>(frm, "luezz").SelectedIndex = 0;
            Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnOk")));
            // The chart's xColumnName is read by name; horizontal axis index 1 must map to the
            // input_user_code column.
            Assert.Equal("input_user_code", Ui.Get<string>(Ui.Get<object>(frm, "chartReport"), "xColumnName"));
            QtUi.CloseAll();
        }
    }
}
