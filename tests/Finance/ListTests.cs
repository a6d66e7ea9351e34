/*
 * Checks the payment, invoice, application and cost lists and editors against the stored data.
 * NewDoc writes a header and its lines straight through the server business classes, so each test
 * starts from a document of its own with a random number. Act ticks that document in a list,
 * presses a button and returns the strings collected, joined by |, for substring checks. Po reads
 * an order amount so the tests can see what confirming posts. Confirm, delete and unconfirm often
 * run in sequence on one document, so each step depends on the state the step before it left.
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
    /// <summary>
    /// The header/detail lists of payments, invoices and costs (014): confirming posts to the orders' payables or
    /// receivables, unconfirming takes it back, and only unconfirmed documents are deleted.
    /// </summary>
    [Collection("BaseData")]
    public class ListTests
    {
        /// <summary>A document (header and its lines) written straight to the store; returns the header id.</summary>
        internal static string NewDoc(string header, string detail, string key, object[] head, params object[][] lines)
        {
            // The business class name is built from the table name by Class; for example,
            // fi_pay_freight gives PrivoVik.Finance.Server.CBizFiPayFreight.
            PrivoVik.Common.IBizBase biz = Ui.Proxy("PrivoVik.Finance.Server.CBiz" + Class(header));
            // The DataSet returned for the id none serves as a table with the right columns, and
            // new rows are added to its first table.
            DataSet ds = biz.SelectById("none");
            string id = Guid.NewGuid().ToString();
            DataRow h = ds.Tables[0].NewRow();
            // The key is set before the pairs, so a pair naming the key column would overwrite the
            // generated id.
            h[key] = id;
            // head is a flat list of name and value pairs: even indexes hold column names and odd
            // indexes hold values. An odd count throws at head[i + 1].
            for (int i = 0; i < head.Length; i += 2) h[(string)head[i]] = head[i + 1];
            ds.Tables[0].Rows.Add(h);
            // The header is saved before its lines are built, so the lines point to a header that
            // is already stored.
            biz.Update(ds);
            // When detail is null the lines argument is never read, so callers may pass null or
            // nothing for it.
            if (detail != null)
            {
                PrivoVik.Common.IBizBase details = Ui.Proxy("PrivoVik.Finance.Server.CBiz" + Class(detail));
                DataSet dl = details.SelectById("none");
                foreach (object[] line in lines)
                {
                    DataRow d = dl.Tables[0].NewRow();
                    // Each line gets its own Guid in the first primary key column and the header's
                    // id in the key column, then its pairs as for the header.
                    d[dl.Tables[0].PrimaryKey[0]] = Guid.NewGuid().ToString();
                    d[key] = id;
                    for (int i = 0; i < line.Length; i += 2) d[(string)line[i]] = line[i + 1];
                    dl.Tables[0].Rows.Add(d);
                }
                // All lines are saved in one Update call.
                details.Update(dl);
            }
            return id;
        }

        private static string Class(string table)
        {
            // Splits on underscores and capitalises the first letter of each part, so
            // fi_order_cost gives FiOrderCost. An empty part, such as one from a doubled
            // underscore, makes p[0] throw.
            return string.Concat(table.Split('_').Select(p => char.ToUpper(p[0]) + p.Substring(1)));
        }

        private static string Act(Form list, GridView view, string key, string id, string button, params Action<Form>[] answers)
        {
            // The document is ticked in the view by its key before the button is pressed.
            SlipTests.Tick(view, key, id);
            // With no answers given, a single OK answer is supplied. The returned strings are
            // joined with |, so callers check them with Assert.Contains and not with equality.
            return string.Join("|", Ui.Dialogs(() => Ui.Click(list, button), answers.Length == 0 ? new[] { Ui.Answer(DialogResult.OK) } : answers));
        }

        private static decimal Po(string poId, string column)
        {
            object v = SlipTests.Row("PrivoVik.SCM.Server.CBizScmPoHeader", poId)[column];
            // An empty column reads as 0, so an order with nothing paid or invoiced compares as
            // zero.
            return v is DBNull ? 0m : Convert.ToDecimal(v);
        }

        // A confirmed purchase payment adds to the order's paid amount (and its line is listed in the history with
        // the order and the amounts); a confirmed one is not deleted; unconfirmed again it gives the amount back and
        // can be deleted.
        [Fact]
        public void PurchasePaymentConfirmPostsToThePayable()
        {
            Ui.Login("user-admin");
            // The paid amount is taken before the test, so the checks are relative and do not
            // depend on other tests posting to po-fi-2.
            decimal paid = Po("po-fi-2", "payed_amount");
            string id = NewDoc("fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id",
                new object[] { "pay_purcharse_no", "PP-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "supp-1", "invoice_date", DateTime.Today, "confirmed", "F" },
                new object[] { "po_id", "po-fi-2", "po_no", "PO-FI-002", "approve_unpay_amount", 5000m, "paying_amount", 3000m, "remain_amount", 2000m });
            Form list = Ui.Open("fi.PayPurcharseList");
            GridView view = Ui.Get<GridView>(list, "grvInvoice");
            Assert.Contains("审核成功", Act(list, view, "pay_purcharse_id", id, "btnConfirm"));
            // Confirming must add exactly the line's paying_amount, giving paid + 3000.
            Assert.Equal(paid + 3000m, Po("po-fi-2", "payed_amount"));
            // Deleting a confirmed payment is refused with a message containing 未审核.
            Assert.Contains("未审核", Act(list, view, "pay_purcharse_id", id, "btnDelete"));

            Form history = Ui.Open("fi.PayPurcharseHistory");
            GridView lines = Ui.Get<GridView>(history, "grvInvoice");
            Ui.Focus(lines, "pay_purcharse_id", id);
            // The history row must show the line's order number and amounts, with order_amount
            // equal to the 5000 written as approve_unpay_amount.
            Assert.Equal(new object[] { "PO-FI-002", 5000m, 3000m, 2000m }, new[] { "po_no", "order_amount", "paying_amount", "remain_amount" }.Select(f => lines.GetFocusedDataRow()[f]));
            history.Close();

            Assert.Contains("撤销审核成功", Act(list, view, "pay_purcharse_id", id, "btnCancelConfirm"));
            // Unconfirming must bring the paid amount back to its value before the test.
            Assert.Equal(paid, Po("po-fi-2", "payed_amount"));
            // Deleting the now unconfirmed payment is answered with two OK answers, and afterwards
            // its id selects no rows.
            Act(list, view, "pay_purcharse_id", id, "btnDelete", Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Empty(Ui.Proxy("PrivoVik.Finance.Server.CBizFiPayPurcharse").SelectById(id).Tables[0].Rows);
            list.Close();
        }

        // A confirmed purchase invoice adds to the order's invoiced amount and finishes it when all is invoiced.
        [Fact]
        public void PurchaseInvoiceConfirmPostsTheInvoicedAmount()
        {
            Ui.Login("user-admin");
            string id = NewDoc("fi_po_invoice", "fi_po_invoice_detail", "po_invoice_id",
                new object[] { "po_invoice_no", "PI-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "supp-1", "invoice_date", DateTime.Today, "confirmed", "F" },
                new object[] { "po_id", "po-fi-2", "po_no", "PO-FI-002", "total_amount", 8000m });
            Form list = Ui.Open("fi.POPurcharseInvoiceList");
            GridView view = Ui.Get<GridView>(list, "grvInvoice");
            Assert.Contains("审核成功", Act(list, view, "po_invoice_id", id, "btnConfirm"));
            // The check is absolute: 8000 invoiced assumes po-fi-2 had nothing invoiced at the
            // start, and after unconfirming it must be back at 0.
            Assert.Equal(8000m, Po("po-fi-2", "has_invoice_amount"));
            Assert.Equal("T", SlipTests.Row("PrivoVik.SCM.Server.CBizScmPoHeader", "po-fi-2")["invoice_finish_flag"]);
            Assert.Contains("撤销审核成功", Act(list, view, "po_invoice_id", id, "btnCancelConfirm"));
            Assert.Equal(0m, Po("po-fi-2", "has_invoice_amount"));
            list.Close();
        }

        // A freight payment lists its currency by name, is charged to the sales order of its lines when confirmed, and then cannot be deleted.
        [Fact]
        public void FreightPaymentConfirmChargesTheOrder()
        {
            Ui.Login("user-admin");
            string id = NewDoc("fi_pay_freight", "fi_pay_freight_detail", "pay_freight_id",
                new object[] { "pay_freight_no", "PF-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "other-1", "pay_date", DateTime.Today, "check_state", "", "invoice_currency", "USD" },
                new object[] { "so_no", "SO-FI-002", "freight_invoice_no", "FR-FI-001", "invoice_no", "INV-FI-002", "paying_amount", 300m, "currency", "USD" });
            Form list = Ui.Open("fi.PayFreightList");
            GridView view = Ui.Get<GridView>(list, "grvInvoice");
            Ui.Focus(view, "pay_freight_id", id);
            // The stored code USD must be shown as 美元 in the list.
            Assert.Equal("美元", view.GetFocusedRowCellDisplayText("invoice_currency"));
            Assert.Contains("审核成功", Act(list, view, "pay_freight_id", id, "btnConfirm"));
            // Confirming must write a single posting for the payment, carrying the line's 300.
            Assert.Equal(300m, SlipTests.Postings(id).Single()["amount"]);
            Assert.Contains("未审核", Act(list, view, "pay_freight_id", id, "btnDelete"));
            Assert.Contains("撤销审核成功", Act(list, view, "pay_freight_id", id, "btnCancelConfirm"));
            // Unconfirming removes that posting.
            Assert.Empty(SlipTests.Postings(id));
            list.Close();
        }

        // After one freight payment is deleted from the list, another one ticked there is confirmed.
        [Fact]
        public void FreightPaymentIsConfirmedAfterAnotherIsDeletedFromTheList()
        {
            Ui.Login("user-admin");
            // Two payments without lines are created; the first is deleted, and the second must
            // still confirm from the same open list.
            string[] ids = new[] { 0, 1 }.Select(i => NewDoc("fi_pay_freight", null, "pay_freight_id",
                new object[] { "pay_freight_no", "PF-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "other-1", "pay_date", DateTime.Today, "check_state", "" })).ToArray();
            Form list = Ui.Open("fi.PayFreightList");
            GridView view = Ui.Get<GridView>(list, "grvInvoice");
            Act(list, view, "pay_freight_id", ids[0], "btnDelete", Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Contains("审核成功", Act(list, view, "pay_freight_id", ids[1], "btnConfirm"));
            list.Close();
        }

        // Payment applications and freight invoices are confirmed and unconfirmed from their lists.
        [Fact]
        public void ApplicationsAndFreightInvoicesAreConfirmedFromTheirLists()
        {
            Ui.Login("user-admin");
            string apply = NewDoc("fi_apply_pay", "fi_apply_pay_detail", "apply_pay_id",
                new object[] { "apply_pay_no", "AP-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "supp-1", "apply_date", DateTime.Today, "confirmed", "F" },
                new object[] { "po_id", "po-fi-2", "po_no", "PO-FI-002", "apply_pay_amount", 1000m });
            Form list = Ui.Open("fi.ApplyPayList");
            GridView view = Ui.Get<GridView>(list, "grvBill");
            Assert.Contains("审核成功", Act(list, view, "apply_pay_id", apply, "btnConfirm"));
            Assert.Equal("T", SlipTests.Row("PrivoVik.Finance.Server.CBizFiApplyPay", apply)["confirmed"]);
            list.Close();

            string invoice = NewDoc("fi_freight_invoice", "fi_freight_invoice_detail", "freight_invoice_id",
                new object[] { "freight_invoice_no", "FI-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "other-1", "invoice_date", DateTime.Today, "check_state", "" },
                new object[] { "so_no", "SO-FI-002", "amount", 200m });
            list = Ui.Open("fi.POFreightInvoiceList");
            view = Ui.Get<GridView>(list, "grvInvoice");
            // 总金额 is the sum of the invoice's lines
            Assert.Equal(new object[] { 800m, 200m }, new[] { "fri-fi-1", invoice }.Select(id => { Ui.Focus(view, "freight_invoice_id", id); return view.GetFocusedRowCellValue("amount"); }));
            Assert.Contains("审核成功", Act(list, view, "freight_invoice_id", invoice, "btnConfirm"));
            // Freight invoices keep their confirmation in check_state, while applications keep it
            // in confirmed.
            Assert.Equal("T", SlipTests.Row("PrivoVik.Finance.Server.CBizFiFreightInvoice", invoice)["check_state"]);
            Assert.Contains("撤销审核成功", Act(list, view, "freight_invoice_id", invoice, "btnCancelConfirm"));
            list.Close();
        }

        // After an application is deleted from the list, another one ticked is still confirmed there.
        [Fact]
        public void ApplicationListConfirmsAfterADelete()
        {
            Ui.Login("user-admin");
            Func<string> apply = () => NewDoc("fi_apply_pay", null, "apply_pay_id",
                new object[] { "apply_pay_no", "AP-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "supplier_id", "supp-1", "apply_date", DateTime.Today, "confirmed", "F" });
            // gone is deleted first, then kept is confirmed from the same open list and must be
            // stored as confirmed.
            string gone = apply(), kept = apply();
            Form list = Ui.Open("fi.ApplyPayList");
            GridView view = Ui.Get<GridView>(list, "grvBill");
            Assert.Contains("删除成功", Act(list, view, "apply_pay_id", gone, "btnDelete", Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK)));
            Assert.Contains("审核成功", Act(list, view, "apply_pay_id", kept, "btnConfirm"));
            Assert.Equal("T", SlipTests.Row("PrivoVik.Finance.Server.CBizFiApplyPay", kept)["confirmed"]);
            list.Close();
        }

        // Order costs are checked from their list; a checked cost is not deleted.
        [Fact]
        public void OrderCostIsCheckedAndKept()
        {
            Ui.Login("user-admin");
            string id = NewDoc("fi_order_cost", null, "cost_id",
                new object[] { "cost_no", "CO-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "cust_id", "cust-2", "date", DateTime.Today, "amount", 100m, "cost_finish_flag", "F" }, null);
            Form list = Ui.Open("fi.OrderCostList");
            GridView view = Ui.Get<GridView>(list, "grvHeader");
            Assert.Contains("审核成功", Act(list, view, "cost_id", id, "btnConfirm"));
            // Checking must record the user who checked the cost.
            Assert.Equal("user-admin", SlipTests.Row("PrivoVik.Finance.Server.CBizFiOrderCost", id)["check_user_id"]);
            // Deleting a checked cost is refused with 未审核.
            Assert.Contains("未审核", Act(list, view, "cost_id", id, "btnDelete"));
            list.Close();
        }

        // After a cost is confirmed in its editor, 新增 gives a new cost that can be saved.
        [Fact]
        public void NewCostAfterConfirmingOneCanBeSaved()
        {
            Ui.Login("user-admin");
            string id = NewDoc("fi_order_cost", null, "cost_id",
                new object[] { "cost_no", "CO-T-" + Guid.NewGuid().ToString("N").Substring(0, 5), "cust_id", "cust-2", "date", DateTime.Today, "amount", 100m, "cost_finish_flag", "F" }, null);
            // The editor opens on the stored cost given by its costid argument.
            Form edit = Ui.Open("fi.OrderCostEditEdit", "action=edit;costid=" + id);
            Assert.Contains("审核成功", Ui.Dialogs(() => Ui.Click(edit, "btnConfirm"), Ui.Answer(DialogResult.OK)).Single());
            Ui.Click(edit, "btnNew");
            // After 新增 the save button must be enabled again.
            Assert.True(Ui.Get<ToolStripItem>(edit, "btnSave").Enabled);
            Ui.Close(edit);
        }
    
        // A new order cost takes the picked shipment's customer, bill and rake-off and a cost number; another cost
        // with the same number is refused.
        [Fact]
        public void OrderCostTakesThePickedShipmentAndAUniqueNumber()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.OrderCostEdit", "action=NEW");
            // The shipment picker is opened through its click handler and SH-FI-001 is taken; its
            // customer, bill and amount then fill the cost.
            Ui.Dialogs(() => Ui.Call(edit, "btnSelectShipNo_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "ship_header_no", "SH-FI-001");
                Ui.Click(f, "btnOk");
            }));
            // The editor's current row is kept so its cost_id can be looked up after saving.
            DataRow cost = Ui.Get<DataRow>(edit, "CurrentRow");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());
            DataRow stored = SlipTests.Row("PrivoVik.Finance.Server.CBizFiOrderCost", (string)cost["cost_id"]);
            Assert.Equal("cust-1", stored["cust_id"]);
            Assert.Equal("BL-FI-001", stored["bill_no"]);
            Assert.Equal(100m, stored["amount"]);
            // A non-empty cost_no shows that a number was drawn at save.
            Assert.NotEqual("", stored["cost_no"].ToString());
            Ui.Dialogs(() => edit.Close());

            Form second = Ui.Open("fi.OrderCostEdit", "action=NEW");
            DataRow copy = Ui.Get<DataRow>(second, "CurrentRow");
            // The second cost reuses the first cost's number in the text box and has a different
            // customer.
            Ui.Get<Control>(second, "txtCostNo").Text = (string)stored["cost_no"];
            copy["cust_id"] = "cust-2";
            Ui.Dialogs(() => Ui.Click(second, "btnSave"), Ui.Answer(DialogResult.OK));
            // The refused save leaves nothing stored under the second cost's id.
            Assert.Empty(Ui.Proxy("PrivoVik.Finance.Server.CBizFiOrderCost").SelectById((string)copy["cost_id"]).Tables[0].Rows);
            // The question asked when closing the unsaved editor is answered No.
            Ui.Dialogs(() => second.Close(), Ui.Answer(DialogResult.No));
        }
    
        // The edit screens the lists open load the document (header and lines) named in their args.
        [Theory]
        [InlineData("fi.ApplyPayEdit", "apply_pay_id=ap-fi-1", "DsFiApplyPay", "fi_apply_pay_detail")]
        [InlineData("fi.PayPurcharseEdit", "pay_purcharse_id={pp}", "DsFiPayPurcharse", "fi_pay_purcharse_detail")]
        [InlineData("fi.PayFreightEdit", "pay_freight_id={pf}", "dsFiPayFreight", "fi_pay_freight_detail")]
        [InlineData("fi.POPurcharseInvoiceEdit", "po_invoice_id=poi-fi-1", "DsPoInvoice", "fi_po_invoice_detail")]
        [InlineData("fi.POFreightInvoiceEdit", "freight_invoice_id=fri-fi-1", "DsFiFreightInvoice", "fi_freight_invoice_detail")]
        public void EditScreensLoadTheirDocument(string menu, string args, string set, string lines)
        {
            Ui.Login("user-admin");
            // {pp} and {pf} are replaced with the ids of documents written here with one line
            // each; the other rows name existing documents.
            if (args.Contains("{pp}"))
                args = args.Replace("{pp}", NewDoc("fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id", new object[] { "supplier_id", "supp-1" }, new object[] { "po_id", "po-fi-2" }));
            if (args.Contains("{pf}"))
                args = args.Replace("{pf}", NewDoc("fi_pay_freight", "fi_pay_freight_detail", "pay_freight_id", new object[] { "supplier_id", "other-1" }, new object[] { "so_no", "SO-FI-001" }));
            Form edit = Ui.Open(menu, "action=edit;" + args);
            DataSet ds = Ui.Get<DataSet>(edit, set);
            // The id is everything after the first '=', so apply_pay_id=ap-fi-1 gives ap-fi-1.
            // This relies on each args string holding a single pair.
            string id = args.Substring(args.IndexOf('=') + 1);
            // The header's first column must hold its id, and each document must load exactly one
            // line.
            Assert.Equal(id, ds.Tables[0].Rows[0][0].ToString());
            Assert.Single(ds.Tables[lines].Rows);
            Ui.Dialogs(() => edit.Close());
        }
    
        // An application for payment takes the supplier's contracts from the picker (each only once), is numbered
        // when saved and confirmed from its screen.
        [Fact]
        public void PaymentApplicationPicksContractsOnceAndIsConfirmed()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.ApplyPayEdit", "action=new");
            EditorTests.Pick(edit, "lueSupplier", "supp-1");
            // The same pick is used twice: it focuses PO-FI-002 in the picker's list and presses
            // OK.
            Action<Form> pick = f => Ui.Later(f, () => { Ui.Focus(Ui.Get<GridView>(f, "grvList"), "po_no", "PO-FI-002"); Ui.Click(f, "btnOk"); });
            // A detail line is added before the order picker opens, so the picked contract has a
            // line to go to.
            Ui.Call(edit, "btnAddDetail_Click", null, EventArgs.Empty);
            Ui.Dialogs(() => Ui.Call(edit, "btnPoNo_Click", null, EventArgs.Empty), pick);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());
            Ui.Call(edit, "btnAddDetail_Click", null, EventArgs.Empty);
            // Picking PO-FI-002 again after the save is refused with 不能重复加载, and the stored lines
            // still hold that contract only once.
            Assert.Contains("不能重复加载", Ui.Dialogs(() => Ui.Call(edit, "btnPoNo_Click", null, EventArgs.Empty), pick, Ui.Answer(DialogResult.OK)).Single());
            DataSet ds = Ui.Get<DataSet>(edit, "DsFiApplyPay");
            string id = ds.Tables["fi_apply_pay"].Rows[0]["apply_pay_id"].ToString();
            Assert.Equal("PO-FI-002", Ui.Rows("PrivoVik.Finance.Server.CBizFiApplyPayDetail", "apply_pay_id", id).Rows.Cast<DataRow>().Single()["po_no"]);
            // Saving must have drawn a non-empty apply_pay_no and kept the picked supplier.
            Assert.NotEqual("", SlipTests.Row("PrivoVik.Finance.Server.CBizFiApplyPay", id)["apply_pay_no"].ToString());
            Assert.Equal("supp-1", SlipTests.Row("PrivoVik.Finance.Server.CBizFiApplyPay", id)["supplier_id"]);
            Assert.Contains("审核成功", Ui.Dialogs(() => Ui.Click(edit, "btnConfirm"), Ui.Answer(DialogResult.OK)).Single());
            Assert.Equal("T", SlipTests.Row("PrivoVik.Finance.Server.CBizFiApplyPay", id)["confirmed"]);
            Ui.Dialogs(() => edit.Close());
        }

        // An amount typed on a blank application line (no contract picked yet) counts in the saved total.
        [Fact]
        public void AmountOnABlankApplicationLineCountsInTheTotal()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.ApplyPayEdit", "action=new");
            Ui.Click(edit, "btnAddDetail");
            // 300 is typed on a line with no contract, and the saved header's apply_amount must
            // then be 300.
            PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(Ui.Get<GridView>(edit, "grvApply"), "apply_pay_amount", "300");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());
            string id = Ui.Get<DataSet>(edit, "DsFiApplyPay").Tables["fi_apply_pay"].Rows[0]["apply_pay_id"].ToString();
            Assert.Equal(300m, SlipTests.Row("PrivoVik.Finance.Server.CBizFiApplyPay", id)["apply_amount"]);
            Ui.Dialogs(() => edit.Close());
        }

        // A search pressed on a later page of the purchase order picker lists the first page of what it finds.
        [Fact]
        public void PurchaseOrderPickerSearchStartsAtTheFirstPage()
        {
            Ui.Login("user-admin");
            PrivoVik.Finance.Client.FrmSelectPoNo f = new PrivoVik.Finance.Client.FrmSelectPoNo();
            f.Show();
            // With one row per page, btnNext moves past the first page before the second search.
            Ui.Get<PrivoVik.Client.Controls.CPageController>(f, "pgcPoNo").PageSize = 1;
            Ui.Click(f, "btnSearch");
            Ui.Click(Ui.Get<Control>(f, "pgcPoNo"), "btnNext");
            Ui.Type(Ui.Get<Control>(f, "txtPoNo"), "PO-FI-002");
            // The search made from a later page must show PO-FI-002 in row 0. If there is no row,
            // GetDataRow gives null and the assert fails.
            Ui.Click(f, "btnSearch");
            Assert.Equal("PO-FI-002", Ui.Get<GridView>(f, "grvPoNo").GetDataRow(0)?["po_no"]);
            // The picker is shown on its own and not as a dialog, so it is disposed here.
            f.Dispose();
        }
    }
}
