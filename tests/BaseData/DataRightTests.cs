using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Permission.Common;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>Data rights: the query condition a role is given in 数据权限设置, applied by the application server.</summary>
    [Collection("BaseData")]
    public class DataRightTests
    {
        private static IBizSbDataRight Rights
        {
            get { return (IBizSbDataRight)CApp.CreateObject("PrivoVik.Permission.Server.CBizDataRightOperator"); }
        }

        /// <summary>Stores the sales clerk's role's query condition on the users, as the data-rights screen saves it (null: none).</summary>
        private static void SalesCondition(string where)
        {
            Ui.Login("user-admin");
            DataSet ds = Rights.SelectByRole("role-sales");
            DataTable table = ds.Tables["bs_data_right"];
            foreach (DataRow old in table.Select("table_name='bs_user'")) old.Delete();
            if (where != null)
            {
                DataRow right = table.NewRow();
                right["right_id"] = "test-right-" + Guid.NewGuid().ToString("N");
                right["role_id"] = "role-sales";
                right["table_name"] = "bs_user";
                right["can_query"] = "T";
                right["query_where_condition"] = where;
                table.Rows.Add(right);
            }
            Rights.Update(ds);
        }

        private static string[] SeededUsersSeenBy(string userId)
        {
            Ui.Login(userId);
            return Ui.Proxy("PrivoVik.BaseData.Server.CBizBsUser").Select("").Tables[0].Rows.Cast<DataRow>()
                .Select(r => (string)r["user_code"]).Where(c => c == "admin" || c == "sales").OrderBy(c => c).ToArray();
        }

        // With its role's condition the sales clerk's user list shows the clerk alone; the administrator, whose role
        // has none, still lists everyone.
        [Fact]
        public void RoleConditionHidesTheRowsItExcludes()
        {
            SalesCondition("(user_code =N'sales')");
            try
            {
                Ui.Login("user-sales");
                Form users = Ui.Open("bs.User");
                var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(users, "grvUser");
                Assert.Equal(new[] { "sales" }, Enumerable.Range(0, grid.RowCount).Select(h => (string)grid.GetDataRow(h)["user_code"]));
                Ui.Close(users);
                Assert.Equal(new[] { "admin", "sales" }, SeededUsersSeenBy("user-admin"));
            }
            finally
            {
                SalesCondition(null);
            }
        }

        // The where text is read as the screen writes it: or and and groups, LIKE (any case), is [not] null; a quote
        // inside a value stays part of the value; a text the screen does not write is refused.
        [Fact]
        public void ConditionIsReadAsTheScreenWritesIt()
        {
            try
            {
                foreach (var c in new[]
                {
                    Tuple.Create("(user_code =N'admin' or user_code =N'sales')", "admin,sales"),
                    Tuple.Create("(user_code  LIKE N'%ALE%')", "sales"),
                    Tuple.Create("((user_code =N'admin' or user_code =N'sales') and mobile  is null and user_name <>N'系统管理员')", "sales"),
                    Tuple.Create("(email  is not null and user_code =N'x'' or ''1''=''1')", ""),
                })
                {
                    SalesCondition(c.Item1);
                    Assert.Equal(c.Item2, string.Join(",", SeededUsersSeenBy("user-sales")));
                }
                SalesCondition("(user_code = sales; delete)");
                Ui.Login("user-sales");
                Exception refused = Assert.ThrowsAny<Exception>(() => Ui.Proxy("PrivoVik.BaseData.Server.CBizBsUser").Select(""));
                Assert.Contains("condition", refused.Message);
            }
            finally
            {
                SalesCondition(null);
            }
        }
    }
}
