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
            DataRow line = Ui.Rows("PrivoVik.Finance.Server.CBizFiFreightInvoiceDetail", "freight_invoice_id", head["freight_invoice_id"].ToString()).Rows.Cast<DataRow>().Single();
            Assert.StartsWith("FREIGHT", line["freight_invoice_no"].ToString());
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
            lines.FocusedRowHandle = 0;
            Ui.Dialogs(() => Ui.CellButton(lines, "so_no"), f => Ui.Later(f, () =>
            {
                Ui.Click(f, "btnSearch");
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "so_no", "SO-FI-001");
                Ui.Click(f, "btnOk");
            }));
            Assert.Equal("SO-FI-001", lines.GetDataRow(0)["so_no"]);
            Ui.Close(edit);
        }
    }
}
