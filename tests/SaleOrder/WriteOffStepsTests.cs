/*
 * Takes one write-off number through its later statuses once it has been used and received back:
 * write-off W, drawback D, send-back S, then a batch update back to blank B. A second number, left
 * blank, serves for a refusal, the view dialog, export and delete. Stored reads a number's server
 * row afresh each time. Tick changes the Selected column of the form's own table. Focusing a grid
 * row chooses the number that single-number buttons act on, and ticks choose the rows for receive
 * back, batch update and delete.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Write-off numbers after receiving back: write off, drawback, send back, batch update, view, export, delete.</summary>
    [Collection("Quotation")]
    public class WriteOffStepsTests
    {
        private const string Wo = "PrivoVik.SaleOrder.Server.CBizRpAllocationEvent";

        /// <summary>
        /// Returns null when no row is stored, which the delete checks rely on.
        /// </summary>
        private static DataRow Stored(string no)
        {
            DataTable t = Ui.Rows(Wo, "allocation_no", no);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        private static void Tick(DataTable t, string no, bool on)
        {
            DataRow r = t.Select("allocation_no = '" + no + "'").Single();
            r["Selected"] = on;
            r.EndEdit();
        }

        [Fact]
        public void ANumberGoesThroughWriteOffDrawbackSendBackAndIsResetBlankThenAnotherIsDeleted()
        {
            QtUi.Login();
            // The range 800000 to 899989 leaves room for from + 1. Padding gives nine digits:
            // 800123 becomes 000800123.
            int from = new Random().Next(800000, 899990);
            string a = from.ToString().PadLeft(9, '0'), b = (from + 1).ToString().PadLeft(9, '0');
            string inv = "INV-WO-" + from;
            Form frm = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(frm, "btnBuy"), f =>
            {
                Ui.Get<TextBox>(f, "txtFrom").Text = from.ToString();
                // Two numbers are bought: a and the one after it, b.
                Ui.Get<CSpinEdit>(f, "spnNum").Value = 2;
                Ui.Click(f, "btnOK");
            });
            DataTable t = Ui.Get<DataSet>(frm, "dsWONo").Tables[0];
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvList");
            Action<string> focus = no => Ui.Focus(grv, "allocation_no", no);
            focus(a);
            Ui.Dialogs(() => Ui.Click(frm, "btnUse"), f => { Ui.Get<TextBox>(f, "txtInvoiceNo").Text = inv; Ui.Click(f, "btnOK"); });
            // Receive back acts on ticked rows. The tick on a stays until it is removed before the
            // delete.
            Tick(t, a, true);
            Ui.Dialogs(() => Ui.Click(frm, "btnReceiveBack"), f => Ui.Click(f, "btnOK"), Ui.Answer(DialogResult.OK));

            // a blank number can't be written off
            focus(b);
            Assert.Contains("核销单状态不是收回，不能再核销。", Ui.Dialogs(() => Ui.Click(frm, "btnWriteOff"), Ui.Answer(DialogResult.OK)));
            focus(a);
            // Write-off acts on the focused number and stores the customs number and today's date.
            Ui.Dialogs(() => Ui.Click(frm, "btnWriteOff"), f => { Ui.Get<TextBox>(f, "txtCustomNo").Text = "CUS-" + from; Ui.Click(f, "btnOK"); });
            DataRow s = Stored(a);
            Assert.Equal("W", s["allocation_status"]);
            Assert.Equal("CUS-" + from, s["custom_no"]);
            Assert.Equal(DateTime.Today, s["wo_date"]);

            Ui.Dialogs(() => Ui.Click(frm, "btnDrawback"), f => Ui.Click(f, "btnOK"));
            Assert.Equal("D", Stored(a)["allocation_status"]);
            Assert.Equal(DateTime.Today, Stored(a)["drawback_date"]);
            // Send-back first asks a question answered Yes, then shows its dialog.
            Ui.Dialogs(() => Ui.Click(frm, "btnSendBack"), Ui.Answer(DialogResult.Yes), f => Ui.Click(f, "btnOK"));
            Assert.Equal("S", Stored(a)["allocation_status"]);
            // sent back once: refused the second time
            Assert.Contains("选中的核销单号都已退还，不能再退还。", Ui.Dialogs(() => Ui.Click(frm, "btnSendBack"), Ui.Answer(DialogResult.OK)));

            // batch update: back to blank, the use data cleared
            Ui.Dialogs(() => Ui.Click(frm, "btnBatchUpdate"), f =>
            {
                // Index 1 is the blank status, and chkUse clears the use data, so invoice_no goes
                // back to null.
                Ui.Get<ComboBox>(f, "cboStatus").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "chkUse").Checked = true;
                Ui.Click(f, "btnOK");
            });
            s = Stored(a);
            Assert.Equal("B", s["allocation_status"]);
            Assert.Equal(DBNull.Value, s["invoice_no"]);

            // view and export
            focus(b);
            string shown = null;
            // The grid's double-click handler is called directly with null arguments. The view
            // dialog lists "field: value" text and is closed by setting its DialogResult.
            Ui.Dialogs(() => Ui.Call(frm, "dbGridclick_GridDblClick", null, null), f => { shown = Ui.Get<TextBox>(f, "txtView").Text; f.DialogResult = DialogResult.OK; });
            Assert.Contains("allocation_no: " + b, shown);
            // SaveAs returns the path the export wrote. Only a non-empty file is required.
            string path = QtUi.SaveAs(frm, () => Ui.Click(frm, "btnExport"));
            Assert.True(new FileInfo(path).Length > 0);

            // delete the other number
            Tick(t, a, false);
            Tick(t, b, true);
            Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.Yes));
            Assert.Null(Stored(b));
            Assert.NotNull(Stored(a));
            QtUi.CloseAll();
        }
    }
}
