using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    [Collection("BaseData")]
    public class UserFocusFilterTests
    {
        // The last user focused, then an office with fewer users picked: the list narrows with no error, and
        // the user dialog opens on the user focused there.
        [Fact]
        public void OfficeWithFewerUsersPickedAfterALowerUserWasFocused()
        {
            Ui.Login("user-admin");
            Form users = Ui.Open("bs.User");
            var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(users, "grvUser");
            int all = grid.RowCount;
            grid.FocusedRowHandle = all - 1;
            XTreeView offices = Ui.Get<XTreeView>(users, "trvOffice");
            Assert.Empty(Ui.Dialogs(() => offices.SelectedNode = UserRoleTests.Node(offices, n => "off-sales".Equals(UserRoleTests.Value(n)))));
            Assert.InRange(grid.RowCount, 1, all - 1);
            string shown = null;
            Ui.Dialogs(() => Ui.Click(users, "btnEdit"), f => Ui.Later(f, () => { shown = Ui.Get<Control>(f, "txtUserCode").Text; Ui.Click(f, "btnClose"); }), Ui.Answer(DialogResult.No));
            Assert.Equal(grid.GetFocusedDataRow()["user_code"], shown);
            Ui.Close(users);
        }
    }
}
