/*
 * Checks that a role's column rules reach the client editors. The test registers five bs_user
 * columns if needed and adds rules for role-sales with view, update and must-input all set to F.
 * It then opens the user screen as user-sales and binds bare editors to two of the columns. The
 * finally block deletes every test row it added, clears CColumnPermissionUtil and logs back in as
 * user-admin.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Permission.Common;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>Column permissions at run time: what the 005 editors show of a column the user's role may not view.</summary>
    [Collection("BaseData")]
    public class ColumnRightTests
    {
        /// <summary>
        /// Ruled for role-sales: tel, sex and active are checked in the user dialog,
        /// contact_address and zip on bare editors.
        /// </summary>
        private static readonly string[] Hidden = { "tel", "sex", "active", "contact_address", "zip" };

        // The sales clerk's role may not view these user columns: the user dialog's phone, sex and active editors and a
        // memo and spin editor bound to such a column show nothing, are disabled and leave the row as it was; the e-mail,
        // not ruled, shows.
        [Fact]
        public void FieldWithoutTheViewRightShowsNothing()
        {
            Ui.Login("user-admin");
            DataSet columns = Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightColumn").Select("");
            DataSet rights = Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn").SelectByField("role_id", "role-sales");
            foreach (string column in Hidden)
            {
                // A column is registered only when no bs_user row with that name exists yet.
                if (columns.Tables[0].Select("table_name='bs_user' and column_name='" + column + "'").Length == 0)
                {
                    DataRow registered = columns.Tables[0].NewRow();
                    registered["column_id"] = "test-col-" + column;
                    registered["table_name"] = "bs_user";
                    registered["column_name"] = registered["column_desc"] = column;
                    columns.Tables[0].Rows.Add(registered);
                }
                DataRow right = rights.Tables[0].NewRow();
                right["role_column_id"] = "test-right-" + column;
                right["role_id"] = "role-sales";
                right["table_name"] = "bs_user";
                right["column_name"] = column;
                right["can_view"] = right["can_update"] = right["must_input"] = "F";
                rights.Tables[0].Rows.Add(right);
            }
            Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightColumn").Update(columns);
            Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn").Update(rights);
            // After the update the rows are Unchanged, so Delete in finally marks them Deleted and
            // the later Update sends the deletes.
            columns.AcceptChanges();
            rights.AcceptChanges();
            CColumnPermissionUtil.Clear();
            try
            {
                Ui.Login("user-sales");
                Form users = Ui.Open("bs.User");
                var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(users, "grvUser");
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => (string)grid.GetDataRow(h)["user_code"] == "sales");
                string shown = null;
                Ui.Dialogs(() => Ui.Click(users, "btnEdit"), f =>
                {
                    // Each editor gives Name=Text. A check box adds its Checked value, and a
                    // disabled editor adds " disabled".
                    shown = string.Join("|", new[] { "txtTel", "lueSex", "chkActive", "txtEmail" }.Select(n => Ui.Get<Control>(f, n))
                        .Select(c => c.Name + "=" + c.Text + (c is CCheckEdit ? ((CCheckEdit)c).Checked.ToString() : "") + (c.Enabled ? "" : " disabled")));
                    Ui.Later(f, () => Ui.Click(f, "btnClose"));
                });
                // chkActive shows its caption with Checked False although the stored active is T.
                // The e-mail column has no rule and shows.
                Assert.Equal("txtTel= disabled|lueSex= disabled|chkActive=有效False disabled|txtEmail=sales@localhost", shown);
                DataRow sales = Ui.Rows("PrivoVik.BaseData.Server.CBizBsUser", "user_code", "sales").Rows[0];
                // The stored row still holds its phone, sex and active values.
                Assert.Equal("010-0000001|F|T", sales["tel"] + "|" + sales["sex"] + "|" + sales["active"]);
                Ui.Close(users);

                // The table is named bs_user, the same as the table_name in the rules.
                DataTable user = new DataTable("bs_user");
                user.Columns.Add("contact_address");
                user.Columns.Add("zip", typeof(decimal));
                user.Rows.Add("上海", 200000m);
                CMemoEdit memo = new CMemoEdit();
                CSpinEdit spin = new CSpinEdit();
                Form form = new Form();
                form.Controls.Add(memo);
                form.Controls.Add(spin);
                form.Show();
                memo.DataBindings.Add("EditValue", user, "contact_address");
                spin.DataBindings.Add("EditValue", user, "zip");
                Assert.Equal(new[] { "", "" }, new[] { memo.Text, spin.Text });
                Assert.False(memo.Enabled || spin.Enabled);
                // Hiding the values does not write anything back into the bound row.
                Assert.Equal(new object[] { "上海", 200000m }, user.Rows[0].ItemArray);
                form.Close();
            }
            finally
            {
                // Only rows with the test- id prefixes are deleted, so other rules stay.
                foreach (DataRow r in rights.Tables[0].Select("role_column_id like 'test-right-%'")) r.Delete();
                foreach (DataRow r in columns.Tables[0].Select("column_id like 'test-col-%'")) r.Delete();
                Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightRoleColumn").Update(rights);
                Ui.Proxy("PrivoVik.Permission.Server.CBizBsDataRightColumn").Update(columns);
                CColumnPermissionUtil.Clear();
                Ui.Login("user-admin");
            }
        }
    }
}
