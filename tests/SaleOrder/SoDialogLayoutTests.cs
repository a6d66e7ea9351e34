using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
        /// <summary>Notes each visible control of the dialog that lies outside its client area or overlaps a sibling, then cancels.</summary>
        private static Action<Form> Measure(List<string> faults)
        {
            return f =>
            {
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().Where(x => x.Visible).SelectMany(x => new[] { x }.Concat(all(x)));
                foreach (Control c in all(f))
                {
                    Rectangle r = c.Bounds;
                    for (Control p = c.Parent; p != f; p = p.Parent) r.Offset(p.Left, p.Top);
                    if (!f.ClientRectangle.Contains(r) || c.Parent.Controls.Cast<Control>().Any(s => s != c && s.Visible && s.Bounds.IntersectsWith(c.Bounds)))
                        faults.Add(f.Text + ": " + c.GetType().Name + " " + r + " in " + f.ClientSize);
                }
                f.DialogResult = DialogResult.Cancel;
            };
        }

        [Fact]
        public void WriteOffPickerAndApprovalDialogsShowTheirFieldsInsideTheWindow()
        {
            QtUi.Login();
            List<string> faults = new List<string>();
            Form wo = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(wo, "btnSearch"), Measure(faults));
            Ui.Dialogs(() => Ui.Click(wo, "btnBuy"), Measure(faults));
            Form doc = QtUi.Open("sm.AddDocument", "action=edit;doc_type=1;docid=doc-1");
            Ui.Dialogs(() => Ui.Click(doc, "btnAddSkuFromSoList"), Measure(faults));
            Form so = QtUi.Open("so.SaleOrder", "action=edit;soid=" + SoUi.AddOrder("SOD" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1"));
            Ui.Dialogs(() => Ui.Click(so, "mnuApplyConfirm"), Measure(faults));
            QtUi.CloseAll();
            Assert.Empty(faults);
        }
    }
}
