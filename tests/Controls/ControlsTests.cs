using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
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
            t.Rows.Add(DBNull.Value);
            using (Form form = new Form())
            {
                CDateEdit dte = new CDateEdit();
                dte.Format = EDateTimeFormat.Date;
                form.Controls.Add(dte);
                form.Show();
                dte.DataBindings.Add("Value", t, "sign_date");
                Application.DoEvents();
                Assert.True(dte.IsNull);
                Assert.Null(dte.Value);

                dte.Value = new DateTime(2008, 1, 15);
                Assert.False(dte.IsNull);
                Assert.Equal(new DateTime(2008, 1, 15), dte.Value);
                Assert.Equal("2008-01-15", dte.EditValue);
                form.ValidateChildren();
                Assert.Equal(new DateTime(2008, 1, 15), t.Rows[0]["sign_date"]);

                dte.Value = "2009-02-03";
                Assert.Equal(new DateTime(2009, 2, 3), dte.DateValue);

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
                Assert.Equal(4, pgc.PageCount);
                int clicked = 0;
                int searches = 0;
                pgc.PageClick += delegate(int pageIndex) { clicked = pageIndex; };
                pgc.SearchClick += delegate { searches++; };

                Click(pgc, "btnNext");
                Assert.Equal(2, clicked);
                Assert.Equal(2, pgc.PageIndex);
                Click(pgc, "btnLast");
                Assert.Equal(4, clicked);
                Click(pgc, "btnPrev");
                Assert.Equal(3, clicked);

                pgc.SearchValue = "ab";
                Click(pgc, "btnSearch");
                Assert.Equal(1, searches);
                Assert.Equal(1, pgc.PageIndex);
                Assert.Equal("menuitem_name", pgc.FilterGroup.Filters[0].Name);
                Assert.Equal("?%ab%", pgc.FilterGroup.Filters[0].Value);
            }
        }

        private static void Click(Control parent, string name)
        {
            ((Button)parent.Controls.Find(name, true)[0]).PerformClick();
        }

        // A lookup named in LookUpCode.config maps a key to its display text through the proxy of its
        // LUTable row, and a picked row sets the key back.
        [Fact]
        public void LookupMapsKeyAndDisplay()
        {
            AppServerHost.Use();
            using (Form form = new Form())
            {
                CLookUpEdit edit = new CLookUpEdit();
                form.Controls.Add(edit);
                form.Show();
                edit.CodeTableName = "bs_codedict_Currency";
                CLookUpCodeDataManager dm = edit.Properties.DataManager;
                Assert.Equal("PrivoVik.BaseData.Server.CBizBsCodedict", dm.TableInfo.ServerClassName);

                edit.KeyValue = "USD";
                Assert.Equal("美元", edit.TextValue);

                DataRow euro = dm.SearchData("display_value", "欧元").Tables["bs_codedict"].Rows[0];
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
                next.Focus();
                Application.DoEvents();
                Assert.Equal("欧元", t.Rows[0]["currency_name"]);
            }
        }
    }
}
