using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    [Collection("BaseData")]
    public class UserListFilterTests
    {
        // An office picked in the tree, after a user lower in the list was focused, narrows the user list with no
        // error: the grid shows that office's users, a line each and no blank lines, its focused row is one of them,
        // and the user dialog opens on that user.
        [Fact]
        public void OfficePickedNarrowsTheListToItsUsers()
        {
            Ui.Login("user-admin");
            Form users = Ui.Open("bs.User");
            var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(users, "grvUser");
            int all = grid.RowCount;
            Assert.True(all >= 2);
            grid.FocusedRowHandle = all - 1;
            XTreeView offices = Ui.Get<XTreeView>(users, "trvOffice");
            Assert.Empty(Ui.Dialogs(() => offices.SelectedNode = UserRoleTests.Node(offices, n => "off-sales".Equals(UserRoleTests.Value(n)))));
            Application.DoEvents();
            var shown = Enumerable.Range(0, grid.RowCount).Select(h => grid.GetDataRow(h)).ToList();
            Assert.InRange(shown.Count, 1, all - 1);
            Assert.Contains(shown, r => (string)r["user_code"] == "sales");
            Assert.All(shown, r => Assert.Equal("off-sales", r["office_id"]));
            Assert.Equal("off-sales", grid.GetFocusedDataRow()["office_id"]);
            Assert.Equal(grid.RowCount, Ui.Get<Control>(users, "grdUser").Controls.OfType<DataGridView>().First().RowCount);
            string opened = null;
            Ui.Dialogs(() => Ui.Click(users, "btnEdit"), f => Ui.Later(f, () => { opened = Ui.Get<Control>(f, "txtUserCode").Text; Ui.Click(f, "btnClose"); }));
            Assert.Equal(grid.GetFocusedDataRow()["user_code"], opened);
            Ui.Close(users);
        }
    }
}
