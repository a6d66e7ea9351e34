/*
 * Opens the order-tracking, progress and report screens from their menus and reads the DevExpress
 * grids' bound tables to check seeded orders such as SO26010001 and SO26010002. Grid returns a
 * grid control's data source as a DataTable, and Buttons gathers every button nested anywhere in a
 * control so a file dialog's save button can be pressed. Several steps focus a grid row and call a
 * form's handler directly to open the next level, and the shipment links are read back as text
 * through SoUi.Shipment. The last test builds the order picker itself and closes it from inside
 * with Cancel after reading its rows.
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
    /// <summary>Scout orders, order progress and the sale-order reports, each opened from its menu.</summary>
    [Collection("Quotation")]
    public class SaleOrderQueryTests
    {
        private static DataTable Grid(Control c, string grid)
        {
            // The cast throws if the grid is bound to something other than a DataTable.
            return (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(c, grid).DataSource;
        }

        private static System.Collections.Generic.IEnumerable<Button> Buttons(Control c)
        {
            // Buttons directly on the control come first, then, recursively, those in each child
            // control at any depth.
            return c.Controls.OfType<Button>().Concat(c.Controls.Cast<Control>().SelectMany(Buttons));
        }

        [Fact]
        public void ScoutOrdersShowTheChainOfAnOrderAndSearchByNumber()
        {
            QtUi.Login();
            Form frm = QtUi.Open("so.ScoutOrderList", "so_no=SO26010002");
            // Single fails if the number passed at opening lets in more than one row for that
            // order.
            DataRow so2 = Grid(frm, "grdScoutOrder").Select().Single(r => (string)r["so_no"] == "SO26010002");
            Assert.Equal("BG26010001", so2["doc_no"]);   // its customs declaration
            // the 出货单号 link opens the new-model shipment
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvScoutOrder");
            // The link's editor exists only for a focused cell, so the row and column are focused
            // and the editor shown before its click handler is called.
            Ui.Focus(grv, "so_no", "SO26010002");
            grv.FocusedColumn = grv.Columns.ColumnByFieldName("ship_header_no");
            grv.ShowEditor();
            Assert.Equal("SH26010001:芝麻黑板", SoUi.Shipment(() => Ui.Call(grv.ActiveEditor, "OnClick", EventArgs.Empty)));
            // A new search by number replaces the rows, so only SO26010001 is listed afterwards.
            Ui.Dialogs(() => Ui.Click(frm, "btnSearch"), f =>
            {
                Ui.Get<TextBox>(f, "txtSoNo").Text = "SO26010001";
                Ui.Click(f, "btnOK");
            });
            DataRow so1 = Grid(frm, "grdScoutOrder").Select().Single();
            // The quotation numbers can end with a semicolon, which is trimmed before comparing.
            Assert.Equal("QT26010001", so1["qt_no"].ToString().TrimEnd(';'));
            QtUi.CloseAll();
        }

        [Fact]
        public void ProgressListsOrderLinesAndTheShipmentsOfOne()
        {
            QtUi.Login();
            string no = "SOG" + Guid.NewGuid().ToString("N").Substring(0, 6);
            SoUi.AddOrder(no, "cust-1");
            Form frm = QtUi.Open("so.OrderProgress");
            Assert.Contains(Grid(frm, "grdPurchase").Select(), r => (string)r["so_no"] == no);   // signed today: in the last six months

            Ui.Get<Control>(frm, "txtsono").Text = "SO26010001";
            // Clearing the start date removes the six-month lower bound so the older seeded order
            // is found.
            Ui.Get<PrivoVik.Client.Controls.CDateEdit>(frm, "dteSignFrom").Value = null;
            Ui.Click(frm, "btnSearch");
            DataRow line = Grid(frm, "grdPurchase").Select().Single();
            Assert.Equal(new object[] { 100m, 50m }, new[] { line["cal_quantity"], line["smquantity"] });   // 合同数量; shipped by SMN26010001
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvPurchase");
            // The double-click handler works on the focused row, so row 0 is focused first.
            grv.FocusedRowHandle = 0;
            Ui.Call(frm, "grvPurchase_DoubleClick", grv, EventArgs.Empty);
            DataRow sm = Grid(frm, "grdsm").Select().Single();   // 合同数量, 上次未出货数量, 本次出货数量, 本次未出货数
            // Contract 100, unshipped before 100, shipped now 50, so still unshipped 100 − 50 =
            // 50.
            Assert.Equal(new object[] { 100m, 100m, 50m, 50m }, new[] { sm["so_qty"], sm["sm_unqty1"], sm["quantity"], sm["sm_unqty2"] });
            Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(frm, "tbcPurchase").SelectedTabPageIndex = 0;   // back to the order lines
            Ui.Get<Control>(frm, "txtsono").Text = "SO26010002";
            Ui.Click(frm, "btnSearch");
            Assert.Equal("sos-2", Grid(frm, "grdPurchase").Select().Single()["so_sku_id"]);
            grv.FocusedRowHandle = 0;
            Ui.Call(frm, "grvPurchase_DoubleClick", grv, EventArgs.Empty);
            Assert.Equal("SH26010001", Grid(frm, "grdsm").Select().Single()["ship_header_no"]);
            Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView5").FocusedRowHandle = 0;
            // The handler is passed a null sender and reads the row focused on the line above.
            Assert.Equal("SH26010001:芝麻黑板", SoUi.Shipment(() => Ui.Call(frm, "gridView5_DoubleClick", null, EventArgs.Empty)));
            QtUi.CloseAll();
        }

        [Fact]
        public void PerformanceReportSumsTheApprovedOrdersBySalesman()
        {
            QtUi.Login();
            Form frm = QtUi.Open("rp.SaleOrderReport");
            Ui.Click(frm, "lblSalesPerformance");
            Control ctl = (Control)Ui.Get<Hashtable>(frm, "htControl")["PrivoVik.SaleOrder.Client.ctlSalesPerformance"];
            // Reset clears the panel's default filters before the search.
            Ui.Click(ctl, "btnReset");
            Ui.Click(ctl, "btnSearch");
            DataRow admin = Grid(ctl, "grdList").Select().Single(r => (string)r["sales"] == "admin");
            // At least 2500, since other approved orders by admin may add to the seeded total.
            Assert.True(Convert.ToDecimal(admin["amount_usd"]) >= 2500m);
            string file = System.IO.Path.Combine(Files.Folder, Guid.NewGuid().ToString("N") + ".xls");
            // The file name is set on the save dialog before the export so the dialog opens with
            // it.
            Ui.Get<SaveFileDialog>(ctl, "dlgSave").FileName = file;
            // Mono's file dialog: its save button takes the name set above
            Ui.Dialogs(() => Ui.Click(ctl, "btnExport"), f => Buttons(f).First(b => b.Text.Replace("&", "").Replace("_", "").StartsWith("Save")).PerformClick());
            Assert.True(System.IO.File.Exists(file));
            QtUi.CloseAll();
        }

        [Fact]
        public void DetailReportsListOrderAndDocumentLines()
        {
            QtUi.Login();
            Form frm = QtUi.Open("rp.SaleOrderDetail");
            Control ctl = Ui.Get<Control>(frm, "ReportControl");
            Ui.Get<Control>(ctl, "txtSoNo").Text = "SO26010002";
            Ui.Click(ctl, "btnSearch");
            DataRow line = Grid(ctl, "grdList").Select().Single();
            Assert.Equal("G654", line["materials"]);
            Assert.Equal(2500m, Convert.ToDecimal(line["amount"]));

            // The document detail report is searched with no filter and only needs to include the
            // seeded invoice.
            frm = QtUi.Open("rp.DocumentSkuDetail");
            ctl = Ui.Get<Control>(frm, "ReportControl");
            Ui.Click(ctl, "btnSearch");
            Assert.Contains(Grid(ctl, "grdList").Select(), r => (string)r["invoice_no"] == "INV26010001");
            QtUi.CloseAll();
        }

        // The order picker (the sample editor's 订单号) lists the chosen customer's orders, not those of a customer whose id begins with its id.
        [Fact]
        public void OrderPickerListsOnlyTheChosenCustomersOrders()
        {
            QtUi.Login();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            SoUi.AddOrder("SOO" + tag + "A", "cust-6");
            // cust-60 begins with cust-6, which is the case the picker must keep out.
            SoUi.AddOrder("SOO" + tag + "B", "cust-60");
            string[] shown = null;
            using (Form picker = new PrivoVik.SaleOrder.Client.FrmSelectSo())
                Ui.Dialogs(() => picker.ShowDialog(), f => Ui.Later(f, () =>
                {
                    SoUi.Pick(f, "lueCust", "cust-6");
                    Ui.Get<Control>(f, "txtSoNo").Text = "SOO" + tag;
                    Ui.Click(f, "btnSearch");
                    var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
                    shown = Enumerable.Range(0, grv.RowCount).Select(i => grv.GetDataRow(i)["so_no"].ToString()).ToArray();
                    // Setting DialogResult closes the modal picker so ShowDialog returns and the
                    // using block disposes it.
                    f.DialogResult = DialogResult.Cancel;
                }));
            // Only order A, of cust-6, may be listed.
            Assert.Equal(new[] { "SOO" + tag + "A" }, shown);
            QtUi.CloseAll();
        }
    }
}
