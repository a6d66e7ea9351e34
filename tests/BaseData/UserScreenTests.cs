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

        // A change not saved and the deleted view asked for: cancelling the save question keeps the normal view,
        // which offers no physical delete of its live users.
        [Fact]
        public void CancelledDeletedViewOffersNoPhysicalDelete()
        {
            Ui.Login("user-admin");
            Form users = Ui.Open("bs.User");
            users.Width = 500; // as in the console at its designed size: the toolbar overflows
            Application.DoEvents();
            var grid = Grid(users);
            Ui.Focus(grid, "user_code", "admin");
            grid.SetFocusedRowCellValue("tel", "0592-1234567");
            Ui.Dialogs(() => Ui.Click(users, "btnVisibalDeleted"), Ui.Answer(DialogResult.Cancel));
            Assert.True(Ui.Get<ToolStripItem>(users, "btnVisibalDeleted").Available);
            Assert.False(Ui.Get<ToolStripItem>(users, "btnPhyDelete").Available);
            Ui.Close(users);
        }

        // 新增 opens the dialog on a new row: what is typed there makes a new user and leaves the focused one as it was.
        [Fact]
        public void NewUserIsANewRow()
        {
            Ui.Login("user-admin");
            Form users = Ui.Open("bs.User");
            XTreeView offices = Ui.Get<XTreeView>(users, "trvOffice");
            offices.SelectedNode = UserRoleTests.Node(offices, n => "off-hq".Equals(UserRoleTests.Value(n)));
            var grid = Grid(users);
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => (string)grid.GetDataRow(h)["user_code"] == "admin");
            foreach (string code in new[] { "n" + Guid.NewGuid().ToString("N").Substring(0, 6), "m" + Guid.NewGuid().ToString("N").Substring(0, 6) })
            {
                string shown = null;
                var texts = Ui.Dialogs(() => Ui.Click(users, "btnNew"),
                    f => Ui.Later(f, () =>
                    {
                        shown = Ui.Get<Control>(f, "txtUserCode").Text;
                        Ui.Type(Ui.Get<Control>(f, "txtUserCode"), code);
                        Ui.Type(Ui.Get<Control>(f, "txtUserName"), "用户" + code);
                        Ui.Click(f, "btnSave");
                        Ui.Click(f, "btnClose");
                    }),
                    Ui.Answer(DialogResult.OK));
                Assert.Equal("", shown);
                Assert.Contains("保存成功", texts);
                Assert.Equal("用户" + code, Ui.Rows("PrivoVik.BaseData.Server.CBizBsUser", "user_code", code).Rows[0]["user_name"]);
            }
            Assert.Equal("系统管理员", Ui.Rows("PrivoVik.BaseData.Server.CBizBsUser", "user_code", "admin").Rows[0]["user_name"]);
            Ui.Close(users);
        }
    }
}
