/*
 * Opens finance editors, statements and picker windows, gathers the layout faults found in them
 * into one shared list, and fails once at the end if that list holds any. Editors and statements
 * are resized to the console's client area and checked directly. Pickers are reached by calling
 * their owners' button handlers with the same checking delegate. Each picker's owner first gets
 * the fields or lines it needs, such as a supplier, customer or invoice line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Finance
{
    /// <summary>The finance screens and pickers written for this project (014) show captions, not field names, and
    /// every control in view at the size the console gives a screen at 1024x768.</summary>
    [Collection("BaseData")]
    public class FinanceLayoutTests
    {
        [Fact]
        public void WrittenEditorsStatementsAndPickersShowCaptions()
        {
            Ui.Login("user-admin");
            // The direct checks and the picker delegate share this list, so the one Assert.Empty
            // at the end reports faults from every window rather than stopping at the first.
            List<string> faults = new List<string>();
            Action<Form> check = f => Ui.Later(f, () => Layout.Check(faults)(f));
            // Each pair is a menu key and its argument string; the statements take an order id and
            // number pair separated by a semicolon.
            foreach (string[] s in new[] { new[] { "fi.ReceMoneyEdit", "action=new" }, new[] { "fi.PayitemEditEdit", "action=new" },
                new[] { "fi.PayRebateEdit", "action=new" }, new[] { "fi.CreditEdit", "action=new" }, new[] { "sm.LcEdit", "action=new" },
                new[] { "fi.AccSoStatement", "so_id=so-fi-1;so_no=SO-FI-001" }, new[] { "fi.AccPoStatement", "po_id=po-fi-1;po_no=PO-FI-001" } })
            {
                Form screen = Ui.Open(s[0], s[1]);
                screen.ClientSize = new System.Drawing.Size(823, 694); // what the console gives a screen at 1024x768
                // Lets the resize lay out the controls before they are measured.
                Application.DoEvents();
                faults.AddRange(Layout.Faults(screen));
                Ui.Close(screen);
            }
            PrivoVik.Finance.Client.FrmFiSlipEdit.mDsSlip = null;
            Form slip = Ui.Open("fi.FiSlipEdit", "action=new");
            Ui.Dialogs(() => Ui.Call(slip, "btnSelectSoNo_Click", null, EventArgs.Empty), check);
            Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(slip, "luecustname").KeyValue = "cust-1";
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(slip, "spngrossamount").EditValue = 4000m;
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(slip, "spnChgrate").EditValue = 7m;
            // The customer, gross amount and rate are set and an invoice line is added before
            // btnSoNo_Click is called.
            Ui.Click(slip, "btnAddInvoice");
            Ui.Dialogs(() => Ui.Call(slip, "btnSoNo_Click", null, EventArgs.Empty), check);
            slip.Dispose();
            Form apply = Ui.Open("fi.ApplyPayEdit", "action=new");
            // The supplier is picked and a detail line added before the order picker opens.
            EditorTests.Pick(apply, "lueSupplier", "supp-1");
            Ui.Call(apply, "btnAddDetail_Click", null, EventArgs.Empty);
            Ui.Dialogs(() => Ui.Call(apply, "btnPoNo_Click", null, EventArgs.Empty), check);
            Ui.Close(apply);
            Form pay = Ui.Open("fi.PayPurcharseEdit", "action=new");
            Ui.Click(pay, "btnAddInvoice");
            EditorTests.Pick(pay, "lueSupplier", "supp-1");
            Ui.Dialogs(() => Ui.Call(pay, "btnPoApplyPay_Click", null, EventArgs.Empty), check);
            Ui.Close(pay);
            Form freight = Ui.Open("fi.PayFreightEdit", "action=new");
            EditorTests.Pick(freight, "lueSupplier", "other-1");
            Ui.Click(freight, "btnAddInvoice");
            Ui.Dialogs(() => Ui.Call(freight, "btnFreightNo_Click", null, EventArgs.Empty), check);
            Ui.Close(freight);
            Assert.Empty(faults);
        }
    }
}
