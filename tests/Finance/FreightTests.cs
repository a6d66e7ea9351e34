/*
 * Drives the freight invoice and freight payment editors and checks what they store or show. The
 * cases are the number a new invoice draws at save and carries onto its lines, a copied invoice
 * with all its lines, the RMB amount worked out on a line, an order picked onto a payment line,
 * and a payment that stays open when saving fails on close. Stored results are read back through
 * the server business classes by header id, so each check sees what was saved and not only what
 * the screen shows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Finance
{
    /// <summary>The freight invoice and freight payment editors (014).</summary>
    [Collection("BaseData")]
    public class FreightTests
    {
        // A new freight invoice's lines are stored with the number the save draws.
        [Fact]
        public void NewFreightInvoiceLinesGetTheNumberDrawnAtSave()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.POFreightInvoiceEdit", "action=new");
            EditorTests.Pick(edit, "lueSupplier", "other-1");
            Ui.Click(edit, "btnAddInvoice");
            Ui.Type(Ui.Get<Control>(edit, "dteInoviceDate"), DateTime.Today.ToString("yyyy-MM-dd"));
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());
            DataRow head = Ui.Get<DataSet>(edit, "DsFiFreightInvoice").Tables["fi_freight_invoice"].Rows[0];
            // Single fails unless exactly one line was stored under the new header id, the line
            // added by btnAddInvoice.
            DataRow line = Ui.Rows("PrivoVik.Finance.Server.CBizFiFreightInvoiceDetail", "freight_invoice_id", head["freight_invoice_id"].ToString()).Rows.Cast<DataRow>().Single();
            Assert.StartsWith("FREIGHT", line["freight_invoice_no"].ToString());
            // The line's number must equal the header's, not merely start with FREIGHT.
            Assert.Equal(head["freight_invoice_no"], line["freight_invoice_no"]);
            Ui.Close(edit);
        }

        // A freight payment line's order picker lists the approved orders; the one picked goes to the line.
        [Fact]
        public void FreightPaymentLinePicksAnApprovedOrder()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayFreightEdit", "action=new");
            Ui.Click(edit, "btnAddInvoice");
            GridView lines = Ui.Get<GridView>(edit, "grvInvoice");
            // Row 0 is the line added by btnAddInvoice, and the cell button acts on the focused
            // row.
            lines.FocusedRowHandle = 0;
            Ui.Dialogs(() => Ui.CellButton(lines, "so_no"), f => Ui.Later(f, () =>
            {
                Ui.Click(f, "btnSearch");
                // After its search the picker must list SO-FI-001, and the focused row is the one
                // taken on btnOk.
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "so_no", "SO-FI-001");
                Ui.Click(f, "btnOk");
            }));
            Assert.Equal("SO-FI-001", lines.GetDataRow(0)["so_no"]);
            Ui.Close(edit);
        }

        // A copied freight invoice is stored with every line of the original, under a number of its own.
        [Fact]
        public void CopiedFreightInvoiceKeepsEveryLineUnderANumberOfItsOwn()
        {
            Ui.Login("user-admin");
            // Five hex digits of a new Guid keep the number distinct between runs, so the copy's
            // number can be compared against it.
            string no = "FR-T-" + Guid.NewGuid().ToString("N").Substring(0, 5);
            string id = ListTests.NewDoc("fi_freight_invoice", "fi_freight_invoice_detail", "freight_invoice_id",
                new object[] { "freight_invoice_no", no, "supplier_id", "other-1", "invoice_date", DateTime.Today, "invoice_currency", "RMB" },
                new object[] { "freight_invoice_no", no, "amount", 100m }, new object[] { "freight_invoice_no", no, "amount", 200m });
            Form edit = Ui.Open("fi.POFreightInvoiceEdit", "action=copy;freight_invoice_id=" + id);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());
            DataRow head = Ui.Get<DataSet>(edit, "DsFiFreightInvoice").Tables["fi_freight_invoice"].Rows[0];
            DataTable lines = Ui.Rows("PrivoVik.Finance.Server.CBizFiFreightInvoiceDetail", "freight_invoice_id", head["freight_invoice_id"].ToString());
            Assert.NotEqual(no, head["freight_invoice_no"]);
            // The amounts are sorted before comparing, so the order the lines come back in does
            // not matter; the copy must hold both lines and no others.
            Assert.Equal(new[] { 100m, 200m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["amount"])).OrderBy(a => a));
            Ui.Close(edit);
        }

        // A line's amount at the RMB rate alone (the foreign rate left empty) gives its RMB amount and the invoice total.
        [Fact]
        public void FreightInvoiceLineAtTheRmbRateGivesTheTotal()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.POFreightInvoiceEdit", "action=new");
            Ui.Click(edit, "btnAddInvoice");
            GridView lines = Ui.Get<GridView>(edit, "grvInvoice");
            lines.FocusedRowHandle = 0;
            PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(lines, "cash_roe_rmb", "7");
            PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(lines, "amount", "100");
            lines.FocusedColumn = lines.Columns["so_no"];
            // Worked example: rate 7 times amount 100 gives 700 on the line, and with a single
            // line the header's invoice_amount is also 700. Both values are read after the focused
            // column has moved to so_no.
            Assert.Equal(700m, Convert.ToDecimal(lines.GetDataRow(0)["cash_amount_rmb"]));
            Assert.Equal(700m, Convert.ToDecimal(Ui.Get<DataSet>(edit, "DsFiFreightInvoice").Tables["fi_freight_invoice"].Rows[0]["invoice_amount"]));
            Ui.Close(edit);
        }

        // Closing a freight payment with its date cleared and answering Yes to saving keeps it open with its edits.
        [Fact]
        public void FreightPaymentThatCannotBeSavedStaysOpen()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayFreightEdit", "action=new");
            EditorTests.Pick(edit, "lueSupplier", "other-1");
            // Setting EditValue to null clears the payment date, so the save on close is refused.
            Ui.Enter(Ui.Get<Control>(edit, "dteInoviceDate"), "EditValue", null);
            // The close asks whether to save (answered Yes), the save is refused with the
            // empty-date message (answered OK), and the returned strings must include that
            // message.
            Assert.Contains("付款日期不能为空", Ui.Dialogs(edit.Close, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
            // A closed form would be disposed, so a live form shows that the close was cancelled.
            Assert.False(edit.IsDisposed);
            Ui.Close(edit);
        }
    }
}
