/*
 * Exercises the client controls on real shown forms, pumping the message loop so that bindings,
 * focus changes and validation run as they do in the program. The tests cover date binding, pager
 * navigation and search, lookups mapping keys to display text, and the required-field check. That
 * last test writes a must-input right to the server, and its finally block removes the right and
 * clears the permission cache so later tests do not see it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Permission.Common;
using PrivoVik.Tests.AppServer;
using Xunit;

namespace PrivoVik.Tests.Controls
{
    public class ControlsTests
    {
        // CDateEdit.Value takes a DateTime, a date string, null or DBNull; IsNull and Value follow, and a
        // binding to "Value" carries a date to the row and an emptied editor back as DBNull.
        [Fact]
        public void DateEditValueRoundTrips()
        {
            DataTable t = new DataTable("t");
            t.Columns.Add("sign_date", typeof(DateTime));
            // The single DBNull row makes the editor start empty once the binding has pushed the
            // row's value in.
            t.Rows.Add(DBNull.Value);
            using (Form form = new Form())
            {
                CDateEdit dte = new CDateEdit();
                dte.Format = EDateTimeFormat.Date;
                form.Controls.Add(dte);
                form.Show();
                dte.DataBindings.Add("Value", t, "sign_date");
                // DoEvents lets the newly added binding fill the shown editor before IsNull and
                // Value are checked.
                Application.DoEvents();
                Assert.True(dte.IsNull);
                Assert.Null(dte.Value);

                dte.Value = new DateTime(2008, 1, 15);
                Assert.False(dte.IsNull);
                Assert.Equal(new DateTime(2008, 1, 15), dte.Value);
                // With the Date format, EditValue holds the text "yyyy-MM-dd", while Value returns
                // a DateTime.
                Assert.Equal("2008-01-15", dte.EditValue);
                // A WinForms binding writes back to its source on validation by default, so the
                // row changes only after ValidateChildren.
                form.ValidateChildren();
                Assert.Equal(new DateTime(2008, 1, 15), t.Rows[0]["sign_date"]);

                // A date string is parsed, and the result is read back as a DateTime through
                // DateValue.
                dte.Value = "2009-02-03";
                Assert.Equal(new DateTime(2009, 2, 3), dte.DateValue);

                // Assigning DBNull empties the editor, so Value and EditValue become null. After
                // validation, the bound column gets DBNull again.
                dte.Value = DBNull.Value;
                Assert.True(dte.IsNull);
                Assert.Null(dte.Value);
                Assert.Null(dte.EditValue);
                form.ValidateChildren();
                Assert.Equal(DBNull.Value, t.Rows[0]["sign_date"]);
            }
        }

        // The pager counts pages from RecordCount and PageSize, raises PageClick with the page the user
        // goes to, and a search starts at page 1 with FilterGroup holding "field contains value".
        [Fact]
        public void PageControllerPagesAndSearches()
        {
            using (Form form = new Form())
            {
                CPageController pgc = new CPageController();
                pgc.Dock = DockStyle.Top;
                form.Width = 900;
                form.Controls.Add(pgc);
                form.Show();
                pgc.AddSearchField("menuitem_name", "菜单名");
                pgc.RecordCount = 95;
                pgc.PageIndex = 1;
                // The page count rounds up, so the partial last page of 95 records is counted as a
                // page.
                Assert.Equal(4, pgc.PageCount);
                int clicked = 0;
                int searches = 0;
                pgc.PageClick += delegate(int pageIndex) { clicked = pageIndex; };
                pgc.SearchClick += delegate { searches++; };

                // Page indexes start at 1. Next goes from 1 to 2, Last jumps to PageCount (4), and
                // Prev goes back from 4 to 3.
                Click(pgc, "btnNext");
                Assert.Equal(2, clicked);
                Assert.Equal(2, pgc.PageIndex);
                Click(pgc, "btnLast");
                Assert.Equal(4, clicked);
                Click(pgc, "btnPrev");
                Assert.Equal(3, clicked);

                pgc.SearchValue = "ab";
                // A search raises SearchClick once and resets the pager to page 1. The filter
                // keeps the field name and the value "?%ab%", which wraps the term in % for a
                // contains match.
                Click(pgc, "btnSearch");
                Assert.Equal(1, searches);
                Assert.Equal(1, pgc.PageIndex);
                Assert.Equal("menuitem_name", pgc.FilterGroup.Filters[0].Name);
                Assert.Equal("?%ab%", pgc.FilterGroup.Filters[0].Value);
            }
        }

        /// <summary>
        /// Find searches nested children as well. If no control has the name, the returned array is
        /// empty and [0] throws IndexOutOfRangeException.
        /// </summary>
        private static void Click(Control parent, string name)
        {
            ((Button)parent.Controls.Find(name, true)[0]).PerformClick();
        }

        // A lookup named in LookUpCode.config maps a key to its display text through the proxy of its
        // LUTable row, and a picked row sets the key back.
        [Fact]
        public void LookupMapsKeyAndDisplay()
        {
            // The lookup reads its codes through a server proxy, so the app server has to be
            // available first.
            AppServerHost.Use();
            using (Form form = new Form())
            {
                CLookUpEdit edit = new CLookUpEdit();
                form.Controls.Add(edit);
                form.Show();
                // Setting the code table name picks the lookup's table entry, which tells the data
                // manager the server class to query.
                edit.CodeTableName = "bs_codedict_Currency";
                CLookUpCodeDataManager dm = edit.Properties.DataManager;
                Assert.Equal("PrivoVik.BaseData.Server.CBizBsCodedict", dm.TableInfo.ServerClassName);

                // Setting the key makes the control fetch the matching display text through the
                // proxy.
                edit.KeyValue = "USD";
                Assert.Equal("美元", edit.TextValue);

                // The row is found by its display text, and the first bs_codedict row of the
                // result is used as the user's pick.
                DataRow euro = dm.SearchData("display_value", "欧元").Tables["bs_codedict"].Rows[0];
                // SetValue sets the key and the text from the picked row together.
                edit.SetValue(new DataRow[] { euro });
                Assert.Equal("EUR", edit.KeyValue);
                Assert.Equal("欧元", edit.TextValue);
            }
        }

        // A lookup bound on its display text only: a row picked in it, the box left, and the text is in the row.
        [Fact]
        public void LookupBoundOnTextOnlyIsLeftWithItsText()
        {
            PrivoVik.Tests.BaseData.Ui.Login("user-admin");
            DataTable t = new DataTable("sm_sample");
            t.Columns.Add("currency_name", typeof(string));
            // An empty string, not DBNull, gives the bound text a value to be replaced.
            t.Rows.Add("");
            using (Form form = new Form())
            {
                CLookUpEdit edit = new CLookUpEdit();
                TextBox next = new TextBox();
                next.Top = 40;
                form.Controls.Add(edit);
                form.Controls.Add(next);
                form.Show();
                edit.CodeTableName = "bs_codedict_Currency";
                edit.DataBindings.Add("TextValue", t, "currency_name");
                Application.DoEvents();
                edit.Focus();
                PrivoVik.Tests.BaseData.Ui.Pick(edit, "EUR");
                // Moving focus to the next box validates the lookup, and only then does the text
                // binding write the picked text into currency_name.
                next.Focus();
                Application.DoEvents();
                Assert.Equal("欧元", t.Rows[0]["currency_name"]);
            }
        }

        // A row picked in a lookup tells the subscribers of its text, edit value and key changes.
        [Fact]
        public void LookupPickTellsItsSubscribers()
        {
            PrivoVik.Tests.BaseData.Ui.Login("user-admin");
            using (Form form = new Form())
            {
                CLookUpEdit edit = new CLookUpEdit();
                form.Controls.Add(edit);
                form.Show();
                edit.CodeTableName = "bs_codedict_Currency";
                string told = "";
                edit.TextValueChanged += delegate { told += "text " + edit.TextValue + ";"; };
                edit.EditValueChanged += delegate { told += "value " + edit.EditValue + ";"; };
                edit.KeyValueChanged += delegate { told += "key " + edit.KeyValue + ";"; };
                edit.Focus();
                PrivoVik.Tests.BaseData.Ui.Pick(edit, "EUR");
                // Each handler appends the property it reads as it is at that moment. The expected
                // string fixes both the order (text, then edit value, then key) and that each
                // event comes after its value is set.
                Assert.Equal("text 欧元;value EUR;key EUR;", told);
            }
        }

        // A required number holding 0.3, typed into its box, or 3000000000 entered in a grid cell, is filled in:
        // the save's required-field check (bound boxes and grid) passes without a message.
        [Fact]
        public void RequiredNumberWithAFractionOrBeyondIntIsFilledIn()
        {
            PrivoVik.Tests.BaseData.Ui.Login("user-admin");
            IBizBase columnProxy = PrivoVik.Tests.BaseData.Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightColumn");
            IBizBase rightProxy = PrivoVik.Tests.BaseData.Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn");
            DataSet columns = columnProxy.Select("");
            DataSet rights = rightProxy.SelectByField("role_id", "role-admin");
            DataRow column = columns.Tables[0].NewRow();
            column["column_id"] = "test-must-col-zip";
            column["table_name"] = "bs_user";
            column["column_name"] = column["column_desc"] = "zip";
            columns.Tables[0].Rows.Add(column);
            DataRow right = rights.Tables[0].NewRow();
            right["role_column_id"] = "test-must-right-zip";
            right["role_id"] = "role-admin";
            right["table_name"] = "bs_user";
            right["column_name"] = "zip";
            // This makes zip on bs_user a must-input column for role-admin, so the check has a
            // required field to test.
            right["can_view"] = right["can_update"] = right["must_input"] = "T";
            rights.Tables[0].Rows.Add(right);
            columnProxy.Update(columns);
            rightProxy.Update(rights);
            // After AcceptChanges, the added rows are Unchanged. Delete in the finally block then
            // marks them Deleted so that Update removes them from the server, rather than dropping
            // them only locally as Added rows would be.
            columns.AcceptChanges();
            rights.AcceptChanges();
            // Clearing the cached permissions makes the new must-input right be read.
            CColumnPermissionUtil.Clear();
            Form form = new Form();
            try
            {
                DataSet ds = new DataSet();
                DataTable user = ds.Tables.Add("bs_user");
                user.Columns.Add("zip", typeof(decimal));
                user.Rows.Add(DBNull.Value);
                // There are two rows: row 0 is the current row bound to the spin editor, and row 1
                // is edited through the grid.
                user.Rows.Add(DBNull.Value);
                CSpinEdit spin = new CSpinEdit();
                GridControl grid = new GridControl();
                GridView view = new GridView();
                view.Columns.Add(new GridColumn { FieldName = "zip", Caption = "zip", Visible = true });
                view.GridControl = grid;
                grid.MainView = view;
                grid.Top = 40;
                form.Controls.Add(spin);
                form.Controls.Add(grid);
                form.Show();
                spin.DataBindings.Add("EditValue", ds, "bs_user.zip");
                grid.DataSource = ds;
                grid.DataMember = "bs_user";
                // Registering the grid adds its columns to the required-field check, alongside the
                // boxes bound on the form.
                CMustInputUtil.AddGrid(form, grid);
                Application.DoEvents();

                PrivoVik.Tests.BaseData.Ui.Type(spin, "0.3");
                // Moving focus off the spin editor commits the typed 0.3 to row 0.
                grid.Focus();
                Application.DoEvents();
                view.FocusedRowHandle = 1;
                // 3000000000 is larger than int.MaxValue (2147483647), so the value must still
                // count as filled in beyond the range of int.
                view.SetFocusedRowCellValue("zip", 3000000000m);
                Assert.Equal(new object[] { 0.3m, 3000000000m }, new[] { user.Rows[0]["zip"], user.Rows[1]["zip"] });

                bool valid = false;
                // Dialogs collects any message shown while Validate runs. An empty result means no
                // required-field prompt appeared.
                Assert.Empty(PrivoVik.Tests.BaseData.Ui.Dialogs(() => valid = CMustInputUtil.Validate(form, ds)));
                Assert.True(valid);
            }
            finally
            {
                // The form is unregistered from the required-field check before it is closed.
                CMustInputUtil.RemoveForm(form);
                form.Close();
                column.Delete();
                right.Delete();
                rightProxy.Update(rights);
                columnProxy.Update(columns);
                // The cache is cleared again after the rows are deleted, so later tests do not see
                // the removed right.
                CColumnPermissionUtil.Clear();
            }
        }
    }
}
