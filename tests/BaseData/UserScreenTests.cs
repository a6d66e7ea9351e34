using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>The user screen (001 FrmUser and its dialog) as the user works it.</summary>
    [Collection("BaseData")]
    public class UserScreenTests
    {
        private static global::DevExpress.XtraGrid.Views.Grid.GridView Grid(Form users)
        {
            return Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(users, "grvUser");
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        }

        // After the deleted users are shown, the normal view lists the users that are not deleted again.
        [Fact]
        public void NormalViewComesBackAfterTheDeletedView()
        {
            Ui.Login("user-admin");
            Form users = Ui.Open("bs.User");
            users.Width = 500; // as in the console at its designed size: the toolbar overflows
            Application.DoEvents();
            Ui.Click(users, "btnVisibalDeleted");
            Ui.Click(users, "btnVisibleNormal");
            Ui.Click(users, "btnRefresh");
            var grid = Grid(users);
            Assert.Contains("admin", Enumerable.Range(0, grid.RowCount).Select(h => (string)grid.GetDataRow(h)["user_code"]));
            Assert.All(Enumerable.Range(0, grid.RowCount), h => Assert.Equal("F", grid.GetDataRow(h)["deleted"]));
            Ui.Close(users);
        }
    }
}
