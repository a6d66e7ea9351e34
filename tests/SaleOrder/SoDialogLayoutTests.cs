/*
 * Opens small dialogs and list forms across the sale-order screens and gathers layout faults into
 * one list instead of stopping at the first. The whole run therefore reports every fault.
 * Layout.Check, given the shared list, is the answer for each dialog. Layout.CaptionFaults returns
 * the caption faults of a form. The list must be empty at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>The part's small dialogs (write-off steps, pickers, approval steps) open wide enough to show their fields.</summary>
    [Collection("Quotation")]
    public class SoDialogLayoutTests
    {
        [Fact]
        public void WriteOffPickerAndApprovalDialogsShowTheirFieldsInsideTheWindow()
        {
            QtUi.Login();
            List<string> faults = new List<string>();
            Form wo = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(wo, "btnSearch"), Layout.Check(faults));
            Ui.Dialogs(() => Ui.Click(wo, "btnBuy"), Layout.Check(faults));
            Form doc = QtUi.Open("sm.AddDocument", "action=edit;doc_type=1;docid=doc-1");
            Ui.Dialogs(() => Ui.Click(doc, "btnAddSkuFromSoList"), Layout.Check(faults));
            Form so = QtUi.Open("so.SaleOrder", "action=edit;soid=" + SoUi.AddOrder("SOD" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1"));
            Ui.Dialogs(() => Ui.Click(so, "mnuApplyConfirm"), Layout.Check(faults));
            QtUi.CloseAll();
            Assert.Empty(faults);
        }

        [Fact]
        public void DocumentPickersAndForecastCostLinesCaptionTheirColumns()
        {
            QtUi.Login();
            List<string> faults = new List<string>();
            // The picker is inspected, then closed by setting its DialogResult to Cancel instead
            // of confirming a document.
            QtUi.Open("sm.AddDocument", "action=docother", Ui.Answer(DialogResult.Yes), f => { faults.AddRange(Layout.CaptionFaults(f)); f.DialogResult = DialogResult.Cancel; });
            faults.AddRange(Layout.CaptionFaults(QtUi.Open("so.forecast", "action=edit;forecastid=fc-1")));
            QtUi.CloseAll();
            Assert.Empty(faults);
        }
    }
}
