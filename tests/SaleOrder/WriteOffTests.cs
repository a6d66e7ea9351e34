/*
 * Covers buying, using and receiving back write-off numbers on the so.WriteOffNo screen. Each test
 * buys two numbers from a random start through Buy. A number is its value padded to nine digits.
 * Use acts on the row focused with Ui.Focus, while receive back and delete act on ticked rows.
 * Results are read back from the stored allocation rows, a shipment header and the schedule
 * reminders.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Write-off numbers (so.WriteOffNo): buy a run of numbers, use one for an invoice's shipment, receive it back.</summary>
    [Collection("Quotation")]
    public class WriteOffTests
    {
        /// <summary>
        /// Returns a dialog answer rather than acting, so the same start can be bought twice to
        /// test the duplicate refusal.
        /// </summary>
        private static Action<Form> Buy(int from)
        {
            return f =>
            {
                Ui.Get<TextBox>(f, "txtFrom").Text = from.ToString();
                Ui.Get<CSpinEdit>(f, "spnNum").Value = 2;
                Ui.Click(f, "btnOK");
            };
        }

        [Fact]
        public void BoughtNumbersAreListedAndOneIsUsedForTheInvoicesShipment()
        {
            QtUi.Login();
            int from = new Random().Next(700000, 799990);
            // Padding to nine digits: 712345 becomes 000712345, the form in which the grid and
            // storage hold it.
            string no = from.ToString().PadLeft(9, '0');
            Form frm = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(frm, "btnBuy"), Buy(from));
            DataTable t = Ui.Get<DataSet>(frm, "dsWONo").Tables[0];
            // Both bought numbers are listed, and the first starts blank, B.
            Assert.Equal("B", t.Select("allocation_no = '" + no + "'").Single()["allocation_status"]);
            Assert.Single(t.Select("allocation_no = '" + (from + 1).ToString().PadLeft(9, '0') + "'"));
            // the same numbers again: refused
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnBuy"), Buy(from), Ui.Answer(DialogResult.OK)), m => m != null && m.Contains("重复"));

            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvList");
            Ui.Focus(grv, "allocation_no", no);
            Ui.Dialogs(() => Ui.Click(frm, "btnUse"), f =>
            {
                Ui.Get<TextBox>(f, "txtSoNo").Text = "SO26010002";
                Ui.Get<TextBox>(f, "txtInvoiceNo").Text = "INV26010001";
                Ui.Click(f, "btnOK");
            });
            // Use with an invoice number sets status U and stores the invoice. The shipment header
            // ship-so-1 then carries this number.
            DataRow stored = Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", no).Rows[0];
            Assert.Equal("U", stored["allocation_status"]);
            Assert.Equal("INV26010001", stored["invoice_no"]);
            Assert.Equal(no, Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipHeader").SelectById("ship-so-1").Tables[0].Rows[0]["allocation_no"]);
            // a number in use can't be used again
            Assert.Contains("核销单状态不是空白，不能再领用。", Ui.Dialogs(() => Ui.Click(frm, "btnUse"), Ui.Answer(DialogResult.OK)));

            // received back (ticked, dated today by the dialog)
            DataRow mine = t.Select("allocation_no = '" + no + "'").Single();
            // Receive back acts on ticked rows, so the tick is set and the row edit ended before
            // clicking.
            mine["Selected"] = true;
            mine.EndEdit();
            // The receive-back dialog is confirmed with OK, then the success message is answered
            // OK.
            Assert.Contains("收回并自动提醒成功!", Ui.Dialogs(() => Ui.Click(frm, "btnReceiveBack"), f => Ui.Click(f, "btnOK"), Ui.Answer(DialogResult.OK)));
            stored = Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", no).Rows[0];
            Assert.Equal("R", stored["allocation_status"]);
            // The receive-back dialog dates the number today.
            Assert.Equal(DateTime.Today, stored["recieve_back_date"]);
            QtUi.CloseAll();
        }

        // A number used with a forwarder and no invoice number stays blank and is given to no shipment: a shipment
        // without an invoice number keeps its own number.
        [Fact]
        public void NumberUsedWithoutInvoiceIsGivenToNoShipment()
        {
            QtUi.Login();
            IBizBase ships = Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipHeader");
            string id = "ship-wo-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The result of SelectById for an unused id serves as the table the new shipment row
            // is added to.
            DataSet ds = ships.SelectById(id);
            DataRow ship = ds.Tables[0].NewRow();
            ship["ship_header_id"] = id;
            ship["ship_header_no"] = id;
            // AL-KEEP is the shipment's own number, which must remain after the use below.
            ship["allocation_no"] = "AL-KEEP";
            ds.Tables[0].Rows.Add(ship);
            ships.Update(ds);
            int from = new Random().Next(500000, 599990);
            string no = from.ToString().PadLeft(9, '0');
            Form frm = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(frm, "btnBuy"), Buy(from));
            Ui.Focus(Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvList"), "allocation_no", no);
            Ui.Dialogs(() => Ui.Click(frm, "btnUse"), f =>
            {
                Ui.Get<TextBox>(f, "txtForwarder").Text = "Ningbo Ocean Forwarding Co.";
                Ui.Click(f, "btnOK");
            });
            // Without an invoice number the use is not recorded: the number stays blank.
            Assert.Equal("B", Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", no).Rows[0]["allocation_status"]);
            Assert.Equal("AL-KEEP", ships.SelectById(id).Tables[0].Rows[0]["allocation_no"]);
            QtUi.CloseAll();
        }

        // Ticked twice (select all pressed twice) and unticked once, a number is no longer selected: delete asks
        // nothing. Two numbers received back together each get their own reminders.
        [Fact]
        public void NumbersUntickedAfterATwiceSelectAllAreNotDeletedAndEachNumberReceivedBackIsReminded()
        {
            QtUi.Login();
            // Times ten, the start ends in 0 and from + 1 in 1. For 95432, the start is 954320,
            // giving 000954320 and 000954321, both found by searching for their first eight
            // characters, 00095432.
            int from = new Random().Next(90000, 99999) * 10;
            string a = from.ToString().PadLeft(9, '0'), b = (from + 1).ToString().PadLeft(9, '0');
            Form frm = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(frm, "btnBuy"), Buy(from));
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvList");
            foreach (string no in new[] { a, b })
            {
                Ui.Focus(grv, "allocation_no", no);
                Ui.Dialogs(() => Ui.Click(frm, "btnUse"), f => { Ui.Get<TextBox>(f, "txtInvoiceNo").Text = "INV-" + no; Ui.Click(f, "btnOK"); });
            }
            Ui.Dialogs(() => Ui.Click(frm, "btnSearch"), f => { Ui.Get<TextBox>(f, "txtNo").Text = a.Substring(0, 8); Ui.Click(f, "btnOK"); });
            // Two rows assume no other number of that run of ten is stored.
            Assert.Equal(2, grv.RowCount);

            // Select all twice, then unselect once, must leave nothing ticked. Delete then shows
            // no dialog, and both numbers remain stored.
            Ui.Click(frm, "btnSelectAll");
            Ui.Click(frm, "btnSelectAll");
            Ui.Click(frm, "btnUnselect");
            Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnDelete")));
            Assert.Equal(2, new[] { a, b }.Count(no => Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", no).Rows.Count == 1));

            Ui.Click(frm, "btnSelectAll");
            // One select all ticks both, and they are received back together.
            Assert.Contains("收回并自动提醒成功!", Ui.Dialogs(() => Ui.Click(frm, "btnReceiveBack"), f => Ui.Click(f, "btnOK"), Ui.Answer(DialogResult.OK)));
            foreach (string no in new[] { a, b })
            {
                DataRow stored = Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", no).Rows[0];
                Assert.Equal("R", stored["allocation_status"]);
                // Each number gets its own two reminder rows, keyed by its allocation_id.
                Assert.Equal(2, Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "biz_id", (string)stored["allocation_id"]).Rows.Count);
            }
            QtUi.CloseAll();
        }
    }
}
