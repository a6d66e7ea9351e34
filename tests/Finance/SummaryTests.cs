using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Finance
{
    /// <summary>The receivable and payable summaries, AR accounting and the two queries (014).</summary>
    [Collection("BaseData")]
    public class SummaryTests
    {
        private static DataRow Find(GridView view, string column, string value)
        {
            Ui.Focus(view, column, value);
            return view.GetFocusedDataRow();
        }

        /// <summary>The force-finish dialog: OK without a reason (refused by a message), then with one.</summary>
        private static Action<Form>[] Reason(string reason)
        {
            return new Action<Form>[]
            {
                f => Ui.Later(f, () =>
                {
                    Ui.Click(f, "btnOk");
                    ((TextBox)f.Controls[3]).Text = reason;
                    Ui.Click(f, "btnOk");
                }),
                Ui.Answer(DialogResult.OK)
            };
        }

        // The customer's open receivable leads to its orders; a slip generated for an order carries what the order
        // still owes; forcing an order finished (with a reason) is stored on the order and noted.
        [Fact]
        public void ReceivableSummaryDrillsDownGeneratesSlipAndForcesFinish()
        {
            Ui.Login("user-admin");
            Form summary = Ui.Open("fi.AccountRecSummary");
            GridView customers = Ui.Get<GridView>(summary, "grvCust");
            Find(customers, "cust_id", "cust-2");
            Ui.Call(summary, "grvCust_DoubleClick", null, EventArgs.Empty);
            GridView orders = Ui.Get<GridView>(summary, "grvSoNo");
            DataRow order = Find(orders, "so_no", "SO-FI-002");
            Assert.Equal(5000m, order["so_amount"]);
            var band = Ui.Get<DevExpress.XtraGrid.Views.BandedGrid.GridBand>(summary, "gridBand3");
            Assert.True(((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)orders).Bands.Contains(band));

            Ui.Click(summary, "btnGenerateSlip");
            DataRow line = PrivoVik.Finance.Client.FrmFiSlipEdit.mDsSlip.Tables["fi_slip_detail"].Rows.Cast<DataRow>().Single();
            Assert.Equal("SO-FI-002", line["so_no"]);
            Assert.Equal(order["so_unrec_amount"], line["cur_unreceive_amount"]);
            // the slip editor opened for the generated slip shows it
            Form slipEdit = Ui.Open("fi.FiSlipEdit", "action=NewByGenerate");
            Assert.Equal("SO-FI-002", Ui.Get<GridView>(slipEdit, "grvReceiveInfo").GetDataRow(0)["so_no"]);
            Ui.Close(slipEdit);

            // the order's shipments; back on the orders tab
            Ui.Call(summary, "grvSoNo_DoubleClick", null, EventArgs.Empty);
            Assert.Equal("INV-FI-002", Find(Ui.Get<GridView>(summary, "grvShipHeader"), "ship_header_no", "SH-FI-002")["invoice_no"]);
            Ui.Get<DevExpress.XtraTab.XtraTabControl>(summary, "tbcPurchase").SelectedTabPageIndex = 1;
            order = Find(orders, "so_no", "SO-FI-002");
            order["Selected"] = true;
            Assert.Contains("请输入原因!", Ui.Dialogs(() => Ui.Click(summary, "btnCostFinish"), Reason("客户破产")));
            DataRow stored = SlipTests.Row("PrivoVik.SaleOrder.Server.CBizSoHeader", "so-fi-2");
            Assert.Equal("T", stored["receive_finish_flag"]);
            Assert.Contains("客户破产", stored["force_finish_note"].ToString());
            summary.Close();

            // the profit band is shown only to whom the profit analysis is granted
            Action<string> login = user =>
            {
                Ui.Login(user);
                foreach (string f in new[] { "m_dsOwnPermission", "m_alOwnPermission" })
                    typeof(PrivoVik.Client.Common.Client.CPermissionUtil).GetField(f, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            };
            login("user-sales");
            summary = Ui.Open("fi.AccountRecSummary");
            login("user-admin");
            Assert.False(Ui.Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(summary, "grvSoNo").Bands.Contains(Ui.Get<DevExpress.XtraGrid.Views.BandedGrid.GridBand>(summary, "gridBand3")));
            summary.Close();
        }

        // An order's shipments show their date, currency and amount; a double click and 打开 open the (new-model) shipment.
        [Fact]
        public void ReceivableSummaryShowsAndOpensTheOrdersShipments()
        {
            Form summary = PrivoVik.Tests.CRM.CrmUi.Open("fi.AccountRecSummary");
            Find(Ui.Get<GridView>(summary, "grvCust"), "cust_id", "cust-2");
            Ui.Call(summary, "grvCust_DoubleClick", null, EventArgs.Empty);
            Find(Ui.Get<GridView>(summary, "grvSoNo"), "so_no", "SO-FI-002");
            Ui.Call(summary, "grvSoNo_DoubleClick", null, EventArgs.Empty);
            DataRow ship = Find(Ui.Get<GridView>(summary, "grvShipHeader"), "ship_header_no", "SH-FI-002");
            Assert.Equal(new object[] { new DateTime(2026, 10, 25), "EUR", 300m }, new[] { ship["bill_date"], ship["ship_currency"], ship["ship_amount"] });
            Assert.Equal("SH-FI-002:电子钟", SaleOrder.SoUi.Shipment(() => Ui.Call(summary, "grvShipHeader_DoubleClick", null, EventArgs.Empty)));
            Assert.Equal("SH-FI-002:电子钟", SaleOrder.SoUi.Shipment(() => Ui.Click(summary, "btnOSOEdit")));
            Ui.Close(summary);
            PrivoVik.Tests.CRM.CrmUi.Main.Dispose();   // the other screens here open without the main window
            PrivoVik.Client.Common.Client.frmMainForm.pMainWin = null;
        }

        // AR accounting lists each customer's receivable with its balance, and drills down to the orders.
        [Fact]
        public void ArAccountingListsBalancesAndOrders()
        {
            Ui.Login("user-admin");
            Form ar = Ui.Open("fi.ARAccounting");
            DataRow cust = Find(Ui.Get<GridView>(ar, "customerArGrid"), "cust_id", "cust-1");
            Assert.True((decimal)cust["ar_amount"] >= 10000m);
            Assert.Equal((decimal)cust["ar_amount"] - (decimal)cust["received_amount"], cust["accounts_balance"]);
            Ui.Call(ar, "grvCust_DoubleClick", null, EventArgs.Empty);
            Assert.Equal("SO-FI-001", Find(Ui.Get<GridView>(ar, "grvSoNo"), "so_no", "SO-FI-001")["so_no"]);
            ar.Close();
        }

        // The payable summary leads from the supplier to its orders; forcing an order's payment finished stores it.
        [Fact]
        public void PayableSummaryForcesPaymentFinished()
        {
            Ui.Login("user-admin");
            Form summary = Ui.Open("fi.AccountPaySummary");
            Find(Ui.Get<GridView>(summary, "grvSupplier"), "supplier_id", "supp-1");
            Ui.Call(summary, "grvSupplier_DoubleClick", null, EventArgs.Empty);
            DataRow order = Find(Ui.Get<GridView>(summary, "grvPoNo"), "po_id", "po-fi-1");
            Assert.Equal(20000m - (decimal)order["payed_amount"], order["unpay_amount"]);
            order["Selected"] = true;
            Assert.Contains("请输入原因!", Ui.Dialogs(() => Ui.Click(summary, "btnCostFinish"), Reason("尾款放弃")));
            Assert.Equal("T", SlipTests.Row("PrivoVik.SCM.Server.CBizScmPoHeader", "po-fi-1")["pay_finish_flag"]);
            summary.Close();
        }

        // With another order focused, forcing the ticked order finished notes that order's own unpaid amount.
        [Fact]
        public void PayableSummaryNotesTheTickedOrdersOwnUnpaidAmount()
        {
            Ui.Login("user-admin");
            Form summary = Ui.Open("fi.AccountPaySummary");
            Find(Ui.Get<GridView>(summary, "grvSupplier"), "supplier_id", "supp-1");
            Ui.Call(summary, "grvSupplier_DoubleClick", null, EventArgs.Empty);
            GridView orders = Ui.Get<GridView>(summary, "grvPoNo");
            DataRow ticked = Find(orders, "po_id", "po-fi-2");
            ticked["Selected"] = true;
            Assert.NotEqual(ticked["unpay_amount"], Find(orders, "po_id", "po-fi-1")["unpay_amount"]);
            PrivoVik.Common.IBizBase po = Ui.Proxy("PrivoVik.SCM.Server.CBizScmPoHeader");
            object[] before = po.SelectById("po-fi-2").Tables[0].Rows[0].ItemArray;
            try
            {
                Ui.Dialogs(() => Ui.Click(summary, "btnCostFinish"), Reason("尾款放弃"));
                Assert.EndsWith(" 未付款:" + Convert.ToDouble(ticked["unpay_amount"]) + " 强制结款原因:尾款放弃",
                    SlipTests.Row("PrivoVik.SCM.Server.CBizScmPoHeader", "po-fi-2")["force_finish_note"].ToString());
            }
            finally
            {
                DataSet stored = po.SelectById("po-fi-2");
                stored.Tables[0].Rows[0].ItemArray = before;
                po.Update(stored);
                summary.Close();
            }
        }

        // The sale query totals each order's receivable; the purchase pay status lists the supplier's orders.
        [Fact]
        public void QueriesTotalOrdersAndPurchasePayments()
        {
            Ui.Login("user-admin");
            Form sale = Ui.Open("fi.SaleQueryTotal");
            Control query = Ui.Find<Control>(sale, "ctlSaleQueryTotal");
            Ui.Call(query, "btnTotal_Click", null, EventArgs.Empty);
            DataRow total = Find(Ui.Get<GridView>(query, "grvOrderDetail"), "so_no", "SO-FI-001");
            Assert.Equal((decimal)total["ysje"] - (decimal)total["hxje"], total["wsje"]);
            sale.Close();

            Form status = Ui.Open("fi.PurchasePayStatus");
            Control pay = Ui.Find<Control>(status, "uctlPurchasePayStatus");
            Ui.Get<Control>(pay, "txtPoNO").Text = "PO-FI-00";
            Ui.Call(pay, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal(2, Ui.Get<GridView>(pay, "grvList").RowCount);
            status.Close();
        }
    
        // Every finance menu item opens its screen from the menu (class from the item's parameter, Init, LoadData).
        [Fact]
        public void EveryFinanceMenuItemOpensItsScreen()
        {
            Ui.Login("user-admin");
            // as at the program's start: no generated slip, payment or invoice waits in the editors' static sets
            PrivoVik.Finance.Client.FrmFiSlipEdit.mDsSlip = null;
            PrivoVik.Finance.Client.FrmPayPurcharseEdit.dsFiPayPurcharse = null;
            PrivoVik.Finance.Client.FrmPOPurcharseInvoiceEdit.dsPoInvoice = null;
            foreach (DataRow menu in Ui.Proxy("PrivoVik.Permission.Server.CBizBsPermission").SelectByField("parent_id", "fi").Tables[0].Rows)
            {
                if (!menu["permission_id"].ToString().StartsWith("fi.")) continue;
                Form screen = null;
                var texts = Ui.Dialogs(() => screen = Ui.Open((string)menu["permission_id"]));
                Assert.True(texts.Count == 0, menu["permission_id"] + ": " + string.Join("|", texts));
                Ui.Dialogs(() => screen.Close());
            }
        }
    }
}
