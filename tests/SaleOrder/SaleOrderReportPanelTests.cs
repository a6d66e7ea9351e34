/*
 * Opens the remaining panels of the sale-order report and the detail report's export, checking
 * rows for the seeded approved order SO26010002. Search clicks a panel's link, finds the created
 * panel in the form's htControl table under the key held in the link's Tag, resets and runs its
 * search, and returns the grid's bound table. The export test reads the saved workbook back with
 * NPOI.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>The other panels of the sale-order report (rp.SaleOrderReport) and the detail reports' export.</summary>
    [Collection("Quotation")]
    public class SaleOrderReportPanelTests
    {
        private static DataTable Search(Form frm, string link)
        {
            Ui.Click(frm, link);
            // The link must be clicked first so its panel exists in htControl when it is looked
            // up.
            Control ctl = (Control)Ui.Get<Hashtable>(frm, "htControl")[(string)Ui.Get<Control>(frm, link).Tag];
            Ui.Click(ctl, "btnReset");
            Ui.Click(ctl, "btnSearch");
            return (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(ctl, "grdList").DataSource;
        }

        [Fact]
        public void OfficeCustomerOrderListAndMonthPanelsShowTheApprovedOrder()
        {
            QtUi.Login();
            Form frm = QtUi.Open("rp.SaleOrderReport");
            // At least 2500 rather than equal, since other approved orders can add to the totals.
            Assert.True(Convert.ToDecimal(Search(frm, "lblOfficePerformance").Select().Single(r => (string)r["office"] == "HQ")["amount_usd"]) >= 2500m);
            Assert.True(Convert.ToDecimal(Search(frm, "lblCustomerSku").Select().Single(r => (string)r["customer"] == "Rhein Handel GmbH")["amount"]) >= 2500m);
            Assert.Equal(1m, Convert.ToDecimal(Search(frm, "lblSaleOrder").Select().Single(r => (string)r["so_no"] == "SO26010002")["total_blgs"]));   // its one shipment
            Assert.Contains(Search(frm, "lblSalesMonthPerformance").Select(), r => (string)r["month"] == "2026-01" && (string)r["sales"] == "admin");
            QtUi.CloseAll();
        }

        [Fact]
        public void DetailReportExportsItsLinesToASpreadsheet()
        {
            QtUi.Login();
            Form frm = QtUi.Open("rp.SaleOrderDetail");
            Control ctl = Ui.Get<Control>(frm, "ReportControl");
            Ui.Get<Control>(ctl, "txtSoNo").Text = "SO26010002";
            Ui.Click(ctl, "btnSearch");
            string path = QtUi.SaveAs(ctl, () => Ui.Click(ctl, "btnExport"));
            NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(path)).GetSheetAt(0);
            // LastRowNum is zero-based, so 2 means three rows.
            Assert.Equal(2, sheet.LastRowNum);   // captions, the order's line, the totals
            // Row 1 is the order's line, beginning with the customer and the order number.
            Assert.Equal(new[] { "Rhein Handel GmbH", "SO26010002" }, sheet.GetRow(1).Cells.Take(2).Select(c => c.ToString()));
            Assert.Contains("G654", sheet.GetRow(1).Cells.Select(c => c.ToString()));
            QtUi.CloseAll();
        }
    }
}
