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
    /// The payment and invoice editors (014) as a user runs them: new from the menu, lines entered, a mistake
    /// refused, saved, and read back after the screen is opened again.
    /// </summary>
    [Collection("BaseData")]
    public class EditorTests
    {
        private static DataSet Reopen(ref Form edit, string menu, string args, string set)
        {
            Ui.Close(edit);
            edit = Ui.Open(menu, "action=edit;" + args);
            return Ui.Get<DataSet>(edit, set);
        }

        /// <summary>Chooses the key's row in a lookup's pick list, as the user's pick does.</summary>
        internal static void Pick(Form form, string lookup, string key)
        {
            var edit = Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(form, lookup);
            var dm = edit.Properties.DataManager;
            edit.SetValue(new[] { dm.SearchData(dm.TableInfo.KeyField, key).Tables[dm.TableInfo.TableName].Rows[0] });
        }

        private static string Saved(Form edit)
        {
            return Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single();
        }

        /// <summary>Changes the supplier's phone on the reopened document, saves it and reads the stored row.</summary>
        private static DataRow SavedAgain(Form edit, string proxy, string id)
        {
            Ui.Enter(Ui.Get<Control>(edit, "txtSupplierTel"), "Text", "0574-8888");
            Assert.Contains("保存成功", Saved(edit));
            DataRow row = SlipTests.Row(proxy, id);
            Assert.Equal("0574-8888", row["tel"]);
            return row;
        }

        // A purchase payment takes the supplier's approved applications (the picker shows each one's use by name);
        // paying more than is unpaid is refused; saved, it is numbered and reopens with its line and total.
        [Fact]
        public void PurchasePaymentIsEnteredSavedAndReopened()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayPurcharseEdit", "action=new");
            Ui.Click(edit, "btnAddInvoice");
            Assert.Contains("请先选择供应商", Ui.Dialogs(() => Ui.Call(edit, "btnPoApplyPay_Click", null, EventArgs.Empty), Ui.Answer(DialogResult.OK)).Single());
            Pick(edit, "lueSupplier", "supp-1");
            string use = null;
            Ui.Dialogs(() => Ui.Call(edit, "btnPoApplyPay_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "apply_pay_no", "AP-FI-001");
                use = Ui.Get<GridView>(f, "grvList").GetFocusedRowCellDisplayText("pay_type");
                Ui.Click(f, "btnOk");
            }));
            Assert.Equal("预付款", use);
            GridView lines = Ui.Get<GridView>(edit, "grvInvoice");
            lines.FocusedRowHandle = 0;
            Assert.Contains("不能大于未付款", Ui.Dialogs(() => lines.SetFocusedRowCellValue("paying_amount", 9000m), Ui.Answer(DialogResult.OK)).Single());
            lines.SetFocusedRowCellValue("paying_amount", 1500m);
            Assert.Contains("保存成功", Saved(edit));
            string id = Ui.Get<DataSet>(edit, "DsFiPayPurcharse").Tables["fi_pay_purcharse"].Rows[0]["pay_purcharse_id"].ToString();

            DataSet ds = Reopen(ref edit, "fi.PayPurcharseEdit", "pay_purcharse_id=" + id, "DsFiPayPurcharse");
            DataRow head = ds.Tables["fi_pay_purcharse"].Rows[0], line = ds.Tables["fi_pay_purcharse_detail"].Rows.Cast<DataRow>().Single();
            Assert.Equal("supp-1", head["supplier_id"]);
            Assert.Equal(1500m, head["pay_amount"]);
            Assert.NotEqual("", head["pay_purcharse_no"].ToString());
            Assert.Equal("PO-FI-001", line["po_no"]);
            Assert.Equal(3500m, line["remain_amount"]);
            Ui.Close(edit);
        }

        // A freight payment needs its date; a line takes a confirmed freight invoice; saved, it reopens with it.
        [Fact]
        public void FreightPaymentIsEnteredSavedAndReopened()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayFreightEdit", "action=new");
            Pick(edit, "lueSupplier", "other-1");
            Ui.Click(edit, "btnAddInvoice");
            Ui.Dialogs(() => Ui.Call(edit, "btnFreightNo_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "freight_invoice_no", "FR-FI-001");
                Ui.Click(f, "btnOk");
            }));
            GridView lines = Ui.Get<GridView>(edit, "grvInvoice");
            lines.FocusedRowHandle = 0;
            lines.SetFocusedRowCellValue("paying_amount", 250m);
            Ui.Enter(Ui.Get<Control>(edit, "dteInoviceDate"), "EditValue", null);
            Assert.Contains("付款日期不能为空", Saved(edit));
            Ui.Enter(Ui.Get<Control>(edit, "dteInoviceDate"), "EditValue", DateTime.Today);
            Assert.Contains("保存成功", Saved(edit));
            string id = Ui.Get<DataSet>(edit, "dsFiPayFreight").Tables["fi_pay_freight"].Rows[0]["pay_freight_id"].ToString();

            Assert.Equal("other-1", SlipTests.Row("PrivoVik.Finance.Server.CBizFiPayFreight", id)["supplier_id"]);

            DataSet ds = Reopen(ref edit, "fi.PayFreightEdit", "pay_freight_id=" + id, "dsFiPayFreight");
            DataRow head = ds.Tables["fi_pay_freight"].Rows[0], line = ds.Tables["fi_pay_freight_detail"].Rows.Cast<DataRow>().Single();
            // the reloaded supplier lookup (free input, text bound) keeps the key, in the form and saved again
            Assert.Equal("other-1", head["supplier_id"]);
            Assert.Equal("other-1", SavedAgain(edit, "PrivoVik.Finance.Server.CBizFiPayFreight", id)["supplier_id"]);
            Assert.Equal(DateTime.Today, ((DateTime)head["pay_date"]).Date);
            Assert.Equal("FR-FI-001", line["freight_invoice_no"]);
            Assert.Equal(250m, line["paying_amount"]);
            Ui.Close(edit);
        }

        // A purchase invoice needs its date and picks the supplier's open orders; saved, it reopens with its line.
        [Fact]
        public void PurchaseInvoiceIsEnteredSavedAndReopened()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.POPurcharseInvoiceEditNew", "action=new");
            Ui.Click(edit, "btnAddInvoice");
            Assert.Contains("请先选择供应商", Ui.Dialogs(() => Ui.Call(edit, "btnInvoice_Click", null, EventArgs.Empty), Ui.Answer(DialogResult.OK)).Single());
            Pick(edit, "lueSupplier", "supp-1");
            // on 发票信息, the first click on the new line's 采购单号 (the first column) shows its button edit, whose button picks
            Ui.Get<DevExpress.XtraTab.XtraTabControl>(edit, "tbcPurcharse").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(edit, "tbpInvoiceInfo");
            Application.DoEvents();
            GridView lines = Ui.Get<GridView>(edit, "grvInvoice");
            DataGridView grid = Ui.Get<DataGridView>(lines, "Dgv");
            int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == lines.Columns["po_no"]).Index;
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, 0, false);
            Ui.Mouse(grid, new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            var poNo = (DevExpress.XtraEditors.ButtonEdit)lines.ActiveEditor;
            Ui.Dialogs(() => poNo.PerformClick(poNo.Properties.Buttons[0]), f => Ui.Later(f, () =>
            {
                Ui.Click(f, "btnSearch");
                Ui.Focus(Ui.Get<GridView>(f, "grvPoNo"), "po_no", "PO-FI-002");
                Ui.Call(f, "gridPoNo_GridDblClick", null, null);
            }));
            Assert.Equal("PO-FI-002", poNo.Text);
            lines.FocusedRowHandle = 0;
            lines.SetFocusedRowCellValue("invoice_no", "VAT-T-1");
            lines.SetFocusedRowCellValue("total_amount", 4000m);
            PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(lines, "quantity", "30");
            lines.FocusedColumn = lines.Columns["invoice_no"];
            Assert.Contains("开票日期不能为空", Saved(edit));
            Ui.Enter(Ui.Get<Control>(edit, "dteInoviceDate"), "EditValue", DateTime.Today);
            Assert.Contains("保存成功", Saved(edit));
            string id = Ui.Get<DataSet>(edit, "DsPoInvoice").Tables["fi_po_invoice"].Rows[0]["po_invoice_id"].ToString();

            DataSet ds = Reopen(ref edit, "fi.POPurcharseInvoiceEdit", "po_invoice_id=" + id, "DsPoInvoice");
            DataRow head = ds.Tables["fi_po_invoice"].Rows[0], line = ds.Tables["fi_po_invoice_detail"].Rows.Cast<DataRow>().Single();
            Assert.Equal("supp-1", head["supplier_id"]);
            Assert.NotEqual("", head["po_invoice_no"].ToString());
            Assert.Equal(4000m, head["invoice_amount"]);
            Assert.Equal("PO-FI-002", line["po_no"]);
            Ui.Close(edit);
            // 采购发票列表 数量 is the sum of the invoice's lines
            Form list = Ui.Open("fi.POPurcharseInvoiceList");
            GridView view = Ui.Get<GridView>(list, "grvInvoice");
            Ui.Focus(view, "po_invoice_id", id);
            Assert.Equal(30m, view.GetFocusedRowCellValue("quantity"));
            list.Close();
        }

        // A copied purchase invoice is stored under a number of its own, on its header and on its line.
        [Fact]
        public void CopiedPurchaseInvoiceGetsANumberOfItsOwn()
        {
            Ui.Login("user-admin");
            string no = "PI-T-" + Guid.NewGuid().ToString("N").Substring(0, 5);
            string id = ListTests.NewDoc("fi_po_invoice", "fi_po_invoice_detail", "po_invoice_id",
                new object[] { "po_invoice_no", no, "supplier_id", "supp-1", "invoice_date", DateTime.Today, "confirmed", "F" },
                new object[] { "po_invoice_no", no, "po_id", "po-fi-2", "po_no", "PO-FI-002", "total_amount", 100m });
            Form edit = Ui.Open("fi.POPurcharseInvoiceEdit", "action=copy;po_invoice_id=" + id);
            Assert.Contains("保存成功", Saved(edit));
            DataRow head = Ui.Get<DataSet>(edit, "DsPoInvoice").Tables["fi_po_invoice"].Rows[0];
            DataRow line = Ui.Rows("PrivoVik.Finance.Server.CBizFiPoInvoiceDetail", "po_invoice_id", head["po_invoice_id"].ToString()).Rows.Cast<DataRow>().Single();
            Assert.NotEqual(no, head["po_invoice_no"]);
            Assert.Equal(head["po_invoice_no"], line["po_invoice_no"]);
            Ui.Close(edit);
        }

        // The purchase invoice editor and the new one (新建采购发票) open at once each show their own invoice.
        [Fact]
        public void TwoPurchaseInvoiceEditorsKeepTheirOwnInvoices()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.POPurcharseInvoiceEdit", "action=edit;po_invoice_id=poi-fi-1");
            Form added = Ui.Open("fi.POPurcharseInvoiceEditNew", "action=new");
            Assert.Equal("PINV-FI-001", Ui.Get<Control>(edit, "txtPoInvoiceNo").Text);
            Ui.Close(edit);
            Ui.Close(added);
        }

        // A freight invoice needs its date; a line takes a shipment (and the order's signer); saved, it reopens.
        [Fact]
        public void FreightInvoiceIsEnteredSavedAndReopened()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.POFreightInvoiceEdit", "action=new");
            Pick(edit, "lueSupplier", "other-1");
            Ui.Click(edit, "btnAddInvoice");
            Ui.Dialogs(() => Ui.Call(edit, "btnInvoiceNo_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "ship_header_no", "SH-FI-002");
                Ui.Click(f, "btnOk");
            }));
            GridView lines = Ui.Get<GridView>(edit, "grvInvoice");
            lines.FocusedRowHandle = 0;
            lines.SetFocusedRowCellValue("amount", 700m);
            Assert.Contains("开票日期不能为空", Saved(edit));
            Ui.Enter(Ui.Get<Control>(edit, "dteInoviceDate"), "EditValue", DateTime.Today);
            Assert.Contains("保存成功", Saved(edit));
            string id = Ui.Get<DataSet>(edit, "DsFiFreightInvoice").Tables["fi_freight_invoice"].Rows[0]["freight_invoice_id"].ToString();

            Assert.Equal("other-1", SlipTests.Row("PrivoVik.Finance.Server.CBizFiFreightInvoice", id)["supplier_id"]);

            DataSet ds = Reopen(ref edit, "fi.POFreightInvoiceEdit", "freight_invoice_id=" + id, "DsFiFreightInvoice");
            DataRow head = ds.Tables["fi_freight_invoice"].Rows[0], line = ds.Tables["fi_freight_invoice_detail"].Rows.Cast<DataRow>().Single();
            // the save's EndCurrentEdit and the reload leave the picked key in supplier_id, the name in supplier_name
            Assert.Equal("other-1", SavedAgain(edit, "PrivoVik.Finance.Server.CBizFiFreightInvoice", id)["supplier_id"]);
            Assert.Equal("Ningbo Ocean Forwarding Co.", head["supplier_name"]);
            Assert.NotEqual("", head["freight_invoice_no"].ToString());
            Assert.Equal("SO-FI-002", line["so_no"]);
            Assert.Equal("user-sales", line["signer_id"]);
            Assert.Equal(700m, line["amount"]);
            Ui.Close(edit);
        }

        // A date typed key by key into the date boxes of 付款, 退税 and both 信用证 editors opens no error window;
        // 保存 on the toolbar stores it.
        [Fact]
        public void DateTypedKeyByKeyIsStored()
        {
            Ui.Login("user-admin");
            string no = Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (string[] s in new[] { new[] { "fi.PayitemEditEdit", "Finance.Server.CBizFiPayitem", "payitem_id" },
                new[] { "fi.PayRebateEdit", "Finance.Server.CBizFiExportRebate", "export_rebate_id" },
                new[] { "fi.CreditEdit", "Finance.Server.CBizSoLcInfo", "lc_id" }, new[] { "sm.LcEdit", "Shipping.Server.CBizSmLcInfo", "lc_id" } })
            {
                Form edit = Ui.Open(s[0], "action=new");
                string[] dates = { "date", "rebate_date", "issue_date", "valid_date" };
                // a date box reads yyyy-MM-dd: the new document's date, then the date typed, after 保存 (which reopens it)
                var dateBoxes = dates.SelectMany(f => edit.Controls.Find("txt" + f, true)).ToList();
                foreach (Control box in dateBoxes.Where(b => b.Text != "")) Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), box.Text);
                foreach (string f in new[] { "cust_name", "currency", "amount", "lc_no", "export_rebate_no", "rebate_amount", "ship_invoice_no" }.Concat(dates))
                {
                    Control[] box = edit.Controls.Find("txt" + f, true);
                    if (box.Length == 0) continue;
                    Ui.Type(box[0], "");
                    foreach (char c in dates.Contains(f) ? "2026-12-10" : f == "ship_invoice_no" ? "INV-FI-002" : f.EndsWith("amount") ? "500" : "K" + no) box[0].Text += c;
                }
                DocumentTests.Saved(edit);
                foreach (Control box in dateBoxes) Assert.Equal("2026-12-10", box.Text);
                DataRow row = SlipTests.Row("PrivoVik." + s[1], Ui.Get<DataRow>(edit, "Header")[s[2]].ToString());
                foreach (string f in dates.Where(row.Table.Columns.Contains)) Assert.Equal(new DateTime(2026, 12, 10), row[f]);
                Ui.Close(edit);
            }
        }

        // 新增 right after a document is opened starts an empty one: a date and an amount typed key by key read and are
        // stored as typed, and the opened document's 付款期限 is not carried into it.
        [Fact]
        public void NewAfterOpeningADocumentTakesWhatIsTyped()
        {
            Ui.Login("user-admin");
            Form edit = Ui.Open("fi.PayitemEditEdit", "action=edit;Payid=pi-fi-1");
            Ui.Click(edit, "btnNew");
            Assert.Equal("", edit.Controls.Find("txtlimit_date", true)[0].Text);
            foreach (string[] f in new[] { new[] { "cust_name", "Ningbo" }, new[] { "currency", "RMB" }, new[] { "date", "2026-03-05" }, new[] { "amount", "1250.75" } })
            {
                Control box = edit.Controls.Find("txt" + f[0], true)[0];
                Ui.Type(box, "");
                foreach (char c in f[1]) box.Text += c;
                Assert.Equal(f[1], box.Text);
            }
            DocumentTests.Saved(edit);
            DataRow row = SlipTests.Row("PrivoVik.Finance.Server.CBizFiPayitem", Ui.Get<DataRow>(edit, "Header")["payitem_id"].ToString());
            Assert.Equal(new object[] { new DateTime(2026, 3, 5), 1250.75m, DBNull.Value }, new[] { row["date"], row["amount"], row["limit_date"] });
            Ui.Close(edit);
        }
    }
}
