using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Quotation
{
    /// <summary>The quotation lines' units and price calculator, and the customer column of the price history.</summary>
    [Collection("Quotation")]
    public class LineUnitAndPriceTests
    {
        /// <summary>Types a text into a grid cell (the cell is left when another one is chosen).</summary>
        internal static void TypeInCell(GridView grv, string field, string text)
        {
            grv.FocusedColumn = grv.Columns[field];
            grv.ShowEditor();
            grv.ActiveEditor.Text = text;
        }

        /// <summary>Opens a lookup cell's drop-down and picks the row of the key with Enter; the keys it listed.</summary>
        internal static string[] PickInCell(GridView grv, string field, string key)
        {
            Ui.CellButton(grv, field);
            CLookUpEdit cell = (CLookUpEdit)grv.ActiveEditor;
            Form popup = Ui.Get<CLookUpPopup>(cell, "FrmPopUp");
            DataGridView list = Ui.Get<DataGridView>(popup, "grdList");
            string keyField = cell.Properties.DataManager.TableInfo.KeyField;
            string[] keys = list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[keyField].Value)).ToArray();
            list.CurrentCell = list.Rows[Array.IndexOf(keys, key)].Cells[keyField];
            Ui.Call(popup, "List_KeyDown", list, new KeyEventArgs(Keys.Enter));
            return keys;
        }

        // The units the line's price rules branch on are offered for a project (units) and its lines (measure units);
        // chosen on a line, the quantity typed fills its measure.
        [Fact]
        public void TheRuleUnitsAreOfferedAndTheChosenOneTakesTheQuantity()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.Yes));
            GridView projects = Ui.Get<GridView>(frm, "SkuView2"), lines = Ui.Get<GridView>(frm, "grvSkuList");
            Ui.Click(frm, "btnAddSku");
            projects.FocusedRowHandle = 0;
            var units = new[] { "PC", "pc_quantity", "M2", "area", "M3", "volume", "CAI", "cai", "T", "netweight", "平方英尺", "Square_feet" };
            Assert.Empty(units.Where((u, i) => i % 2 == 0).Except(PickInCell(projects, "main_uom", "M2")));
            for (int i = 0; i < units.Length; i += 2)
            {
                Ui.Click(frm, "btnAddSkuList");
                lines.FocusedRowHandle = lines.RowCount - 1;
                PickInCell(lines, "main_uom", units[i]);
                TypeInCell(lines, "quantity", "5");
                lines.FocusedColumn = lines.Columns["materials"];
                DataRow line = lines.GetDataRow(lines.FocusedRowHandle);
                Assert.Equal(units[i], line["main_uom"]);
                Assert.Equal(5m, Convert.ToDecimal(line[units[i + 1]]));
            }
            QtUi.CloseAll();
        }

        // A project's price cell button opens the calculator; its price (68 RMB at 6.8 RMB/USD) and the amount reach the line.
        [Fact]
        public void ThePriceCellsButtonOpensTheCalculatorWhosePriceReachesTheLine()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.Yes));
            GridView grv = Ui.Get<GridView>(frm, "SkuView2");
            Ui.Click(frm, "btnAddSku");
            grv.FocusedRowHandle = 0;
            TypeInCell(grv, "quantity", "4");
            Ui.Dialogs(() => Ui.CellButton(grv, "price"), f => Ui.Later(f, () =>
            {
                Ui.Get<NumericUpDown>(f, "spnCost").Text = "68";
                Ui.Find<Button>(f, "btnOk").PerformClick();
            }));
            grv.FocusedColumn = grv.Columns["materials"];
            DataRow line = grv.GetDataRow(0);
            Assert.Equal(10m, line["price"]);
            Assert.Equal(40m, line["amount"]);
            QtUi.CloseAll();
        }

        // The customer column shows the customer to a user who may view all (and filter by customer), not to others.
        [Fact]
        public void HistoryShowsTheCustomerToWhomMayViewAll()
        {
            foreach (string user in new[] { "user-admin", "user-sales" })
            {
                QtUi.Login(user);
                Form frm = QtUi.Open("qt.QuotationHistory");
                GridView grv = Ui.Get<GridView>(frm, "grvList");
                int h = Enumerable.Range(0, grv.RowCount).First(i => grv.GetDataRow(i)["cust_name"].ToString() != "");
                string shown = grv.GetRowCellDisplayText(h, Ui.Get<DevExpress.XtraGrid.Columns.GridColumn>(frm, "colCust"));
                Assert.Equal(user == "user-admin" ? grv.GetDataRow(h)["cust_name"].ToString() : "", shown);
                QtUi.CloseAll();
            }
        }

        // A line sold by the ton takes its sizes from the weight typed: 2 t at density 2.5 is 0.8 m3, 28.8 cai.
        [Fact]
        public void ALineSoldByTheTonTakesItsCaiFromTheWeight()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.Yes));
            GridView lines = Ui.Get<GridView>(frm, "grvSkuList");
            Ui.Click(frm, "btnAddSku");
            Ui.Get<GridView>(frm, "SkuView2").FocusedRowHandle = 0;
            Ui.Click(frm, "btnAddSkuList");
            lines.FocusedRowHandle = 0;
            string[] cells = { "quantity", "2", "length", "1000", "width", "500", "height", "20", "densitys", "2.5" };
            for (int i = 0; i < cells.Length; i += 2)
                TypeInCell(lines, cells[i], cells[i + 1]);
            PickInCell(lines, "main_uom", "T");
            lines.FocusedColumn = lines.Columns["materials"];
            DataRow line = lines.GetDataRow(0);
            Assert.Equal(new[] { 0.8m, 28.8m }, new[] { Convert.ToDecimal(line["volume"]), Convert.ToDecimal(line["cai"]) });
            QtUi.CloseAll();
        }
    }
}
