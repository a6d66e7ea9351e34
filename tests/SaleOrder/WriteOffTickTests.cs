/*
 * Drives the write-off number screen through its own controls: one random number is bought,
 * searched for and ticked, then searched for again and ticked once more. Tick finds the grid row
 * whose allocation_no matches, then clicks the centre of that row's selection cell in the
 * DataGridView hosted inside the grid control. It therefore relies on that hosted grid listing
 * rows in the same order as the grid view.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Write-off numbers (so.WriteOffNo): the 选择 box ticked with the mouse.</summary>
    [Collection("Quotation")]
    public class WriteOffTickTests
    {
        private static void Tick(Form frm, string no)
        {
            var grid = Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, "grdList");
            var view = (global::DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            // First throws when the latest search listed no row with the number, so each Tick must
            // follow a search that found it.
            int row = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["allocation_no"] == no);
            System.Drawing.Rectangle r = cells.GetCellDisplayRectangle(cells.Columns["colSelect"].Index, row, false);
            Ui.Mouse(cells, new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        // A number searched and ticked, then searched again: the first click on the same box ticks it (the search
        // closed the box's open editor). The open box shows no caption.
        [Fact]
        public void ABoxClickedAfterASearchIsTicked()
        {
            QtUi.Login();
            // Next(600000, 699990) yields 600000 to 699989; padded to nine digits, 612345 becomes
            // 000612345.
            string no = new Random().Next(600000, 699990).ToString().PadLeft(9, '0');
            Form frm = QtUi.Open("so.WriteOffNo");
            Ui.Dialogs(() => Ui.Click(frm, "btnBuy"), f =>
            {
                Ui.Get<TextBox>(f, "txtFrom").Text = no;
                Ui.Get<PrivoVik.Client.Controls.CSpinEdit>(f, "spnNum").Value = 1;
                Ui.Click(f, "btnOK");
            });
            Ui.Dialogs(() => Ui.Click(frm, "btnSearch"), f => { Ui.Get<TextBox>(f, "txtNo").Text = no; Ui.Click(f, "btnOK"); });
            Tick(frm, no);
            Assert.Equal("", Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvList").ActiveEditor.Text);
            Ui.Dialogs(() => Ui.Click(frm, "btnSearch"), f => Ui.Click(f, "btnOK"));
            Tick(frm, no);
            Assert.True((bool)Ui.Get<DataSet>(frm, "dsWONo").Tables[0].Select("allocation_no = '" + no + "'").Single()["Selected"]);
            QtUi.CloseAll();
        }
    }
}
