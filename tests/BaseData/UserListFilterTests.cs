using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    [Collection("BaseData")]
    public class UserListFilterTests
    {
        // An office picked in the tree narrows the user list: the grid shows that office's users, a line each
        // and no blank lines, and its focused row is one of them.
        [Fact]
        public void OfficePickedNarrowsTheListToItsUsers()
        {
            Ui.Login("user-admin");
            Form users = Ui.Open("bs.User");
            var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(users, "grvUser");
            Assert.True(grid.RowCount >= 2);
            XTreeView offices = Ui.Get<XTreeView>(users, "trvOffice");
            offices.SelectedNode = UserRoleTests.Node(offices, n => "off-sales".Equals(UserRoleTests.Value(n)));
            Application.DoEvents();
            var shown = Enumerable.Range(0, grid.RowCount).Select(h => grid.GetDataRow(h)).ToList();
            Assert.Contains(shown, r => (string)r["user_code"] == "sales");
            Assert.All(shown, r => Assert.Equal("off-sales", r["office_id"]));
            Assert.Equal("off-sales", grid.GetFocusedDataRow()["office_id"]);
            Assert.Equal(grid.RowCount, Ui.Get<Control>(users, "grdUser").Controls.OfType<DataGridView>().First().RowCount);
            Ui.Close(users);
        }
    }
}
