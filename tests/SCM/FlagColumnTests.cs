/*
 * Checks that T/F flag columns of three list screens show as check boxes that a click does not
 * change. ClickedBox locates the row by key in the grid view, finds the flag's column through each
 * DataGridView column's Tag, which holds its GridColumn, scrolls it into view, clicks the cell's
 * centre through Ui.Mouse, asserts the data row kept its value and Unchanged state, and returns
 * the cell's formatted value, the bool a check box shows.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.SCM
{
	/// <summary>The T/F flags of the lists written for this project show as read-only check boxes, as the first-commit lists show them.</summary>
	[Collection("SCM")]
	public class FlagColumnTests
	{
		/// <summary>What the flag's cell of the listed row shows once clicked; the click changes nothing.</summary>
		private static object ClickedBox(Form list, string grid, string key, string value, string flag)
		{
			var control = Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, grid);
			var view = (global::DevExpress.XtraGrid.Views.Grid.GridView)control.MainView;
			// The GridControl hosts one DataGridView, which takes the clicks; Single fails if
			// there is none or more.
			DataGridView cells = control.Controls.OfType<DataGridView>().Single();
			// The row index found in the view is used on the DataGridView too, so both must list
			// rows in the same order.
			int row = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)[key].ToString() == value);
			int col = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((global::DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == flag).Index;
			// Scrolling first matters because GetCellDisplayRectangle gives an empty rectangle for
			// a cell out of view.
			cells.FirstDisplayedScrollingColumnIndex = col;
			Rectangle r = cells.GetCellDisplayRectangle(col, row, false);
			object stored = view.GetDataRow(row)[flag];
			Ui.Mouse(cells, new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
			Assert.Equal(stored, view.GetDataRow(row)[flag]);
			Assert.Equal(DataRowState.Unchanged, view.GetDataRow(row).RowState);
			return cells[col, row].FormattedValue;
		}

		[Fact]
		public void AuditReplyAndLockFlagsShowAsBoxesThatAClickDoesNotChange()
		{
			Ui.Login();
			Form po = Ui.Open("scm.Po.PurchaseOrderList"), qp = Ui.Open("scm.qp.QueryPriceList"), lc = Ui.Open("sm.LcList");
			Assert.Equal(true, ClickedBox(po, "grdList", "po_no", "SCMO26010001", "confirmed"));
			Assert.Equal(false, ClickedBox(po, "grdList", "po_no", "SCMO26010002", "confirmed"));
			Assert.Equal(true, ClickedBox(qp, "grdList", "qp_no", "QP26010001", "locked"));
			Assert.Equal(false, ClickedBox(qp, "grdList", "qp_no", "QP26010001", "is_restore"));
			Assert.Equal(false, ClickedBox(lc, "grdLc", "lc_no", "LC-SM-001", "check_status"));
			foreach (Form f in new[] { po, qp, lc }) Ui.Close(f);
		}
	}
}
