/*
 * Drives the grid view against a DataTable or a DataView through one builder that adds three
 * columns, binds the source, shows the form and pumps the message loop before any test reads a
 * value. The tests then check several things in turn. Row handles are expected to give the live
 * DataRows as rows are added, filtered and sorted, and cell and in-place edits must reach the row.
 * The layout must survive a save and restore through a file, which the workbook export then
 * overwrites. Focus must stay on a row added through the form's currency manager.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace PrivoVik.Tests.DevExpressReplacement
{
    public class GridTests
    {
        /// <summary>
        /// Three rows out of name order (b, a, c), so any sort visibly reorders them, with
        /// quantities 2, 1 and 4 that give distinct sums once a filter drops a row.
        /// </summary>
        static DataTable Table()
        {
            DataTable t = new DataTable("t");
            t.Columns.Add("name", typeof(string));
            t.Columns.Add("qty", typeof(decimal));
            t.Columns.Add("ok", typeof(string));
            t.Rows.Add("b", 2m, "N");
            t.Rows.Add("a", 1m, "N");
            t.Rows.Add("c", 4m, "Y");
            return t;
        }

        /// <summary>
        /// The columns come back as out parameters so tests can address cells, sorting and
        /// summaries by column object; DoEvents after Show lets the grid take in its binding before
        /// the first read.
        /// </summary>
        static GridView Bind(Form form, object source, out GridColumn name, out GridColumn qty, out GridColumn ok)
        {
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            GridView view = new GridView();
            name = new GridColumn { FieldName = "name", Caption = "Name", Visible = true };
            qty = new GridColumn { FieldName = "qty", Caption = "Qty", Visible = true };
            ok = new GridColumn { FieldName = "ok", Caption = "OK", Visible = true, ColumnEdit = new RepositoryItemCheckEdit { ValueChecked = "Y", ValueUnchecked = "N" } };
            view.Columns.AddRange(new GridColumn[] { name, qty, ok });
            view.GridControl = grid;
            grid.MainView = view;
            grid.DataSource = source;
            form.Controls.Add(grid);
            form.Show();
            Application.DoEvents();
            return view;
        }

        [Fact]
        public void RowHandlesGiveLiveRowsInDataViewOrderAndFollowTableChanges()
        {
            DataTable t = Table();
            // Sorted by name descending, handle 0 is row c (t.Rows[2]) and handle 2 is row a,
            // which the next three asserts trace.
            DataView dv = new DataView(t) { Sort = "name DESC" };
            using(Form form = new Form())
            {
                GridColumn name, qty, ok;
                GridView view = Bind(form, dv, out name, out qty, out ok);
                Assert.Equal(3, view.RowCount);
                Assert.Same(t.Rows[2], view.GetDataRow(0));
                Assert.Equal("a", view.GetRowCellValue(2, name));
                Assert.Equal(0, view.FocusedRowHandle);
                // A handle far outside the range gives null rather than an exception.
                Assert.Null(view.GetDataRow(int.MinValue));

                t.Rows.Add("d", 8m, "N");
                // After d (8) is added, the filter qty > 1 drops a (1), leaving d, c, b under the
                // descending sort: still three rows, d first, and handle 2 is b, the table's first
                // row.
                dv.RowFilter = "qty > 1";
                Assert.Equal(3, view.RowCount);
                Assert.Equal("d", view.GetDataRow(0)["name"]);
                view.FocusedRowHandle = 2;
                Assert.Same(t.Rows[0], view.GetFocusedDataRow());

                // A header click sorts the view by that column, without touching the DataView.
                qty.SortOrder = ColumnSortOrder.Ascending;
                // The column sort takes over from the view's order without changing dv.Sort:
                // ascending by qty the shown rows are b (2), c (4), d (8).
                Assert.Equal(2m, view.GetDataRow(0)["qty"]);
                Assert.Equal("name DESC", dv.Sort);

                // The footer sum covers the shown rows and follows edits.
                qty.SummaryItem.SummaryType = SummaryItemType.Sum;
                // The sum covers only the filtered rows: 2 + 4 + 8 = 14, with the hidden row a (1)
                // left out.
                Assert.Equal(14m, qty.SummaryItem.SummaryValue);

                // Clearing the source empties the view and leaves no row focused, which shows as a
                // negative handle.
                view.GridControl.DataSource = null;
                Assert.Equal(0, view.RowCount);
                Assert.True(view.FocusedRowHandle < 0);
            }
        }

        [Fact]
        public void CellEditsWriteThroughToTheDataRow()
        {
            DataTable t = Table();
            using(Form form = new Form())
            {
                GridColumn name, qty, ok;
                GridView view = Bind(form, t, out name, out qty, out ok);
                // With no sort on a plain table, handle 1 is t.Rows[1], so the value lands there.
                view.SetRowCellValue(1, qty, 7m);
                Assert.Equal(7m, t.Rows[1]["qty"]);

                // The in-place editor opens on the focused cell and posts its value into the row.
                view.FocusedRowHandle = 0;
                view.FocusedColumn = name;
                view.ShowEditor();
                Assert.NotNull(view.ActiveEditor);
                view.ActiveEditor.EditValue = "x";
                // CloseEditor must report success, drop the active editor and leave the typed
                // value in the focused row.
                Assert.True(view.CloseEditor());
                Assert.Null(view.ActiveEditor);
                Assert.Equal("x", t.Rows[0]["name"]);

                // With editing turned off, ShowEditor opens nothing.
                view.OptionsBehavior.Editable = false;
                view.ShowEditor();
                Assert.Null(view.ActiveEditor);

                // Layout round trip: order, width and visibility come back from the file.
                string file = Path.Combine(BaseData.Files.Folder, "layout.xml");
                try
                {
                    // The version set here must reappear in the saved XML as the #LayoutVersion
                    // property.
                    view.OptionsLayout.LayoutVersion = "2";
                    qty.VisibleIndex = 0; name.Width = 140; ok.Visible = false;
                    view.SaveLayoutToXml(file);
                    Assert.Contains("<property name=\"#LayoutVersion\">2</property>", File.ReadAllText(file));
                    // The layout is disturbed before the restore, so each following assertion
                    // proves the value came back from the file.
                    name.VisibleIndex = 0; name.Width = 60; ok.Visible = true;
                    view.RestoreLayoutFromXml(file);
                    Assert.Equal(0, qty.VisibleIndex);
                    Assert.Equal(1, name.VisibleIndex);
                    Assert.Equal(140, name.Width);
                    Assert.False(ok.Visible);

                    // The export is a real workbook: caption row, then the shown rows.
                    view.ExportToXls(file);
                    // The export overwrites the same file: with ok hidden and qty moved first,
                    // column 0 is Qty and column 1 name, row 1 holds t.Rows[0] (name x) and row 2
                    // holds t.Rows[1] (qty 7).
                    using(FileStream fs = File.OpenRead(file))
                    {
                        NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                        Assert.Equal("Qty", sheet.GetRow(0).GetCell(0).StringCellValue);
                        Assert.Equal(7.0, sheet.GetRow(2).GetCell(0).NumericCellValue);
                        Assert.Equal("x", sheet.GetRow(1).GetCell(1).StringCellValue);
                    }
                }
                finally { File.Delete(file); }
            }
        }

        [Fact]
        public void ARowAddedThroughTheCurrencyManagerKeepsTheFocusAfterTheDelayedRefresh()
        {
            DataTable t = Table();
            using(Form form = new Form())
            {
                GridColumn name, qty, ok;
                GridView view = Bind(form, t, out name, out qty, out ok);
                // The manager is the form's binding entry for t, the one the grid is expected to
                // follow when its position moves.
                CurrencyManager cm = (CurrencyManager)form.BindingContext[t];
                // as a screen's "new" does: add a row, move to it, then the message loop runs before the user types
                cm.AddNew();
                cm.Position = cm.Count - 1;
                Application.DoEvents();
                // The added row is the fourth, at position 3, and the focus must still be on it
                // after the message loop has run.
                Assert.Equal(3, cm.Position);
                Assert.Equal(3, view.FocusedRowHandle);
                ((DataRowView)cm.Current)["name"] = "new";
                Assert.Equal("new", view.GetFocusedDataRow()["name"]);
                // Writing through cm.Current must reach the focused grid row and leave the first
                // table row unchanged.
                Assert.Equal("b", t.Rows[0]["name"]);
            }
        }
    }
}
