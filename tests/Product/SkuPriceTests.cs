/*
 * Checks the product price list, opened from the menu and from two links in the quotation editor.
 * Shown reads the grid's bound DataTable, and Price reduces a row to the seven fields the tests
 * compare. Each link is clicked under Ui.Dialogs. The list is then read through QtUi.Open with an
 * empty argument, and its rows are compared with the seeded quotation and sales bills.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.Product
{
    /// <summary>The product price list (menu pr.SkuPriceInfoList): quoted and sold prices of products.</summary>
    [Collection("Product")]
    public class SkuPriceTests
    {
        /// <summary>
        /// Works only while grdPrice is bound directly to a DataTable; any other DataSource makes
        /// the cast throw.
        /// </summary>
        private static DataTable Shown(Form list)
        {
            return (DataTable)Ui.Get<GridControl>(list, "grdPrice").DataSource;
        }

        /// <summary>
        /// Field order must match the expected arrays below. xUnit compares the arrays element by
        /// element, so the types count too: a price must be a decimal such as 2.9m, not a double.
        /// </summary>
        private static object[] Price(DataRow r)
        {
            return new[] { r["bill_type"], r["bill_no"], r["cust_id"], r["materials"], r["main_uom"], r["price"], r["currency"] };
        }

        [Fact]
        public void TheQuotationEditorsProjectLineLinkListsTheQuotedPricesOfThatProductForTheCustomer()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.Yes));   // priced by set: project lines
            QuotationEditTests.Pick(frm, "lueCust", "cust-1");
            Ui.Click(frm, "btnAddSku");
            GridView projects = Ui.Get<GridView>(frm, "SkuView2");
            projects.FocusedRowHandle = 0;
            DataRow line = projects.GetDataRow(0);
            // These values are committed with EndEdit before the link is clicked. Every listed row
            // is then expected to carry this customer and this Chinese name.
            line["materials"] = "Ceramic"; line["sku_name_cn"] = "陶瓷花瓶"; line["sku_name_en"] = "Ceramic vase";
            line.EndEdit();
            Ui.Dialogs(() => Ui.Get<ToolStrip>(frm, "tlpSkuOp").Items["btnViewSkuPrice"].PerformClick());
            DataRow[] rows = Shown(QtUi.Open("pr.SkuPriceInfoList", "")).Rows.Cast<DataRow>().ToArray();
            Assert.Contains(new object[] { "报价单", "QT26010001", "cust-1", "Ceramic", "PCS", 2.9m, "USD" }, rows.Select(Price));
            // Checks every row, not just one: the link must narrow the list to cust-1 and 陶瓷花瓶.
            Assert.All(rows, r => Assert.Equal(new object[] { "cust-1", "陶瓷花瓶" }, new[] { r["cust_id"], r["sku_name_cn"] }));
            QtUi.CloseAll();
        }

        // The detail line's link (so.SkuPriceAll) sends the line's sizes, unit and customer: the newest price of each product.
        [Fact]
        public void TheQuotationEditorsLineLinkListsTheNewestPriceOfThatSizeForTheCustomer()
        {
            QtUi.Login();
            // Opens the saved quotation qt-1 in the editor; its first detail line is the one
            // focused below.
            Form frm = QuotationEditTests.Edit("qt-1");
            GridView lines = Ui.Get<GridView>(frm, "grvSkuList");
            lines.FocusedRowHandle = 0;   // Ceramic vase 30 x 20 x 20
            Ui.Dialogs(() => Ui.Click(frm, "btnViewSkuPriceList"));
            DataRow[] rows = Shown(QtUi.Open("so.SkuPriceAll", "")).Rows.Cast<DataRow>().ToArray();
            // quoted in QT26010001 (January), sold later in SO-FI-001 (October): only the newest is shown
            DataRow newest = Assert.Single(rows);
            // Sizes come back as strings such as "30", not numbers, so they are compared as text.
            Assert.Equal(new object[] { "SO-FI-001", "cust-1", "Ceramic", "30", "20", "20", "PCS" },
                new[] { newest["bill_no"], newest["cust_id"], newest["materials"], newest["length"], newest["width"], newest["height"], newest["main_uom"] });
            frm.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void FromTheMenuAllQuotedAndSoldPricesAreListedNewestFirstAndTheFilterNarrowsThem()
        {
            QtUi.Login();
            Form list = QtUi.Open("pr.SkuPriceInfoList");
            DataRow[] rows = Shown(list).Rows.Cast<DataRow>().ToArray();
            Assert.Contains(new object[] { "报价单", "QT26010002", "cust-2", "Wood", "PCS", 1.6m, "USD" }, rows.Select(Price));
            Assert.Contains(new object[] { "销售单", "SO26010001", "cust-1", "G603", "m2", 12m, "USD" }, rows.Select(Price));
            // The dates must equal their own descending sort, so rows run newest first; equal
            // dates may sit in any order.
            Assert.Equal(rows.Select(r => (DateTime)r["bill_date"]).OrderByDescending(d => d), rows.Select(r => (DateTime)r["bill_date"]));
            // Customer and name fragment together leave a single sales bill once btnSearch runs.
            Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(list, "lueCust").KeyValue = "cust-2";
            Ui.Get<TextBox>(list, "txtSkuName").Text = "板";   // 芝麻黑板 (cust-2), not 花岗岩板 (cust-1) nor 木质相框
            Ui.Click(list, "btnSearch");
            // The whole filtered result must be exactly this one projected row.
            Assert.Equal(new[] { new object[] { "销售单", "SO26010002", "cust-2", "G654", "m2", 20m, "USD" } }, Shown(list).Rows.Cast<DataRow>().Select(Price));
            QtUi.CloseAll();
        }
    }
}
