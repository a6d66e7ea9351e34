/*
 * Covers login, password change, the about box and screen navigation, each test logging in through
 * the real FrmLogin. Login is also the entry point used by the other test classes in this
 * collection, and Dispose, which they reach by creating a StartTests, empties the connection pool.
 * EnsureTargetMenu stores a menu item pointing at TargetForm, and the navigation test drives the
 * console to open, refocus and close that screen. TargetForm records the Init and LoadData calls
 * it receives and refuses to close while Refuse is set.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.AppServer;
using Xunit;

namespace PrivoVik.Tests.Start
{
    /// <summary>The start (004): login through FrmLogin against the stand-in server, and navigation between frmBase screens in the console.</summary>
    [Collection("Start")]
    public class StartTests : System.IDisposable
    {
        /// <summary>Leaves no pooled connection to the stand-in behind for tests that use another server.</summary>
        public void Dispose()
        {
            Pool.Drain();
        }

        /// <summary>
        /// Derives from CTcpConnection only to reach NetworkClientPool, which a subclass can see
        /// and the test class cannot.
        /// </summary>
        private class Pool : PrivoVik.Network.TcpClient.CTcpConnection
        {
            public static void Drain()
            {
                // Holds the pool's lock for the whole drain, popping and closing each pooled
                // TcpClient; an empty pool skips the loop.
                lock (NetworkClientPool)
                    while (NetworkClientPool.Count > 0)
                        ((System.Net.Sockets.TcpClient)NetworkClientPool.Pop()).Close();
            }
        }

        /// <summary>Fills and clicks the real login form; returns the form (still open when refused).</summary>
        internal static FrmLogin Login(string user, string password)
        {
            // A new CEasySession before each login means a login never starts from the previous
            // test's session.
            AppServerHost.Use();
            CApp.CurrentSession = new CEasySession();
            FrmLogin frm = new FrmLogin();
            frm.Show();
            frm.Controls.Find("txtUser", true)[0].Text = user;
            frm.Controls.Find("txtPassword", true)[0].Text = password;
            ((Button)frm.Controls.Find("btnOK", true)[0]).PerformClick();
            Application.DoEvents();
            // If the login left its wait form open, it is closed and the static cleared, so the
            // next call starts with none.
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
                CCltUtil.waitForm = null;
            }
            // The form is returned still shown and undisposed, and callers read DialogResult and
            // lblMessage from it.
            return frm;
        }

        /// <summary>
        /// Deleting the login info file first lets the test prove that a refused login writes none,
        /// and that the successful one writes it.
        /// </summary>
        [Fact]
        public void LoginOpensTheSessionAndRemembersTheUserAWrongPasswordIsRefused()
        {
            File.Delete(FrmLogin.LoginInfoPath);
            FrmLogin refused = Login("admin", "wrong");
            Assert.NotEqual(DialogResult.OK, refused.DialogResult);
            Assert.Equal(CMsgUtil.GetMessage(CMessageDef.PasswordIncorrect, null), refused.Controls.Find("lblMessage", true)[0].Text);
            // A refused login must leave the fresh session without a user.
            Assert.Null(CApp.CurrentSession.UserId);
            Assert.False(File.Exists(FrmLogin.LoginInfoPath));
            refused.Dispose();

            // An empty password is refused with its own message, distinct from the wrong-password
            // one.
            FrmLogin empty = Login("admin", "");
            Assert.Equal(CMsgUtil.GetMessage(CMessageDef.PasswordIsEmpty, null), empty.Controls.Find("lblMessage", true)[0].Text);
            empty.Dispose();

            FrmLogin frm = Login("admin", "admin");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("user-admin", CApp.CurrentSession.UserId);
            Assert.Equal("admin", CApp.CurrentSession.UserCode);
            Assert.Equal("off-hq", CApp.CurrentSession.OfficeID);
            Assert.Equal("HQ", CApp.CurrentSession.OfficeCode);
            Assert.False(string.IsNullOrEmpty(CApp.CurrentSession.Id));
            DataSet info = new DataSet();
            info.ReadXml(FrmLogin.LoginInfoPath);
            DataRow row = info.Tables["Login_Info"].Rows[0];
            // The remembered row holds UserCode, Language and NeedAlarm as strings; here admin, F
            // and T.
            Assert.Equal(new[] { "admin", "F", "T" }, new[] { row["UserCode"].ToString(), row["Language"].ToString(), row["NeedAlarm"].ToString() });
            // The session opened by the login is the one later calls travel with.
            Assert.Equal(1, ((IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser")).SelectByField("user_code", "admin").Tables[0].Rows.Count);
            frm.Dispose();
        }

        /// <summary>
        /// Fills old, new and a matching confirm on the real form, returning null on success or the
        /// form's message on refusal, so callers can assert either.
        /// </summary>
        private static string ChangePassword(string oldPwd, string newPwd)
        {
            using (FrmChangePassword frm = new FrmChangePassword())
            {
                frm.Show();
                frm.Controls.Find("txtOldPassword", true)[0].Text = oldPwd;
                frm.Controls.Find("txtNewPassword", true)[0].Text = newPwd;
                frm.Controls.Find("txtConfirmPassword", true)[0].Text = newPwd;
                ((Button)frm.Controls.Find("btnOK", true)[0]).PerformClick();
                return frm.DialogResult == DialogResult.OK ? null : frm.Controls.Find("lblMessage", true)[0].Text;
            }
        }

        /// <summary>
        /// The finally block changes the password back even when an assertion fails, so later runs
        /// can still log in as sales with its original password.
        /// </summary>
        [Fact]
        public void ChangedPasswordWorksAtTheNextLoginAWrongOldOneIsRefused()
        {
            Assert.Equal(DialogResult.OK, Login("sales", "sales").DialogResult);
            Assert.Equal(CMsgUtil.GetMessage(CMessageDef.PasswordIncorrect, null), ChangePassword("bad", "s2"));
            Assert.Null(ChangePassword("sales", "s2"));
            try
            {
                // After the change the old password is refused and only the new one logs in.
                Assert.NotEqual(DialogResult.OK, Login("sales", "sales").DialogResult);
                Assert.Equal(DialogResult.OK, Login("sales", "s2").DialogResult);
            }
            finally
            {
                Assert.Null(ChangePassword("s2", "sales"));
            }
        }

        /// <summary>
        /// The about box must report the licence as not validated: InfoText has to contain the
        /// refusal line and the word licence.
        /// </summary>
        [Fact]
        public void AboutShowsTheLicenceAsRefused()
        {
            Assert.Equal(DialogResult.OK, Login("admin", "admin").DialogResult);
            using (AboutMe about = new AboutMe())
            {
                about.Show();
                Assert.Contains("授权: 未通过验证", about.InfoText);
                Assert.Contains("licence", about.InfoText);
            }
        }

        /// <summary>A menu item whose screen is a frmBase of this test assembly, under a permission the administrator has.</summary>
        internal void EnsureTargetMenu()
        {
            IBizBase menus = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsMenuitem");
            DataSet ds = menus.SelectById("test.Target");
            // The menu item is added only when SelectById finds none, so repeated runs don't
            // insert the id twice.
            if (ds.Tables[0].Rows.Count == 0)
            {
                // Values go in by column position; the last is the screen's argument string naming
                // TargetForm and view mode, which the console passes to Init and LoadData with the
                // caller's arguments appended.
                ds.Tables[0].Rows.Add("test.Target", "导航目标", "Target", "wd.WorkDesk", "", "class=" + typeof(TargetForm).FullName + ";mode=view");
                menus.Update(ds);
            }
        }

        /// <summary>
        /// Opening a menu screen from another screen adds one tab and makes it current; a second
        /// navigation reuses that tab and only reloads, and closing honours CanClose.
        /// </summary>
        [Fact]
        public void NavigateFormOpensTheMenuScreenInATabOnceAndClosingRemovesIt()
        {
            Assert.Equal(DialogResult.OK, Login("admin", "admin").DialogResult);
            EnsureTargetMenu();

            using (FrmConsole console = new FrmConsole())
            {
                JobsTests.Quiet(console);
                // the console asks to open maximised (with no window manager, as under Xvfb, X keeps its designed size)
                Assert.Equal(FormWindowState.Maximized, console.WindowState);
                console.Show();
                TabControl tabs = (TabControl)console.Controls.Find("tabControl1", true)[0];
                // Tabs are counted relative to what the console opened by itself, so the test
                // doesn't depend on how many tabs it starts with.
                int before = tabs.TabPages.Count;
                SourceForm source = new SourceForm();
                // AddForm adds the first of the two extra tabs and links the source screen back to
                // the console through MainFrom.
                console.AddForm(source);
                Assert.Same(console, source.MainFrom);

                source.NavigateForm("test.Target", "id=7");
                TargetForm target = (TargetForm)console.CurrentActiveForm;
                // before + 2 counts one tab for the source screen and one for the target.
                Assert.Equal(before + 2, tabs.TabPages.Count);
                Assert.Equal("test.Target", tabs.SelectedTab.Tag);
                Assert.Same(console, target.MainFrom);
                Assert.Equal("test.Target", target.MenuName);
                // The first opening calls Init and then LoadData, each with the menu's argument
                // string and id=7 joined by a semicolon.
                Assert.Equal(new[] { "Init:class=" + typeof(TargetForm).FullName + ";mode=view;id=7", "Load:class=" + typeof(TargetForm).FullName + ";mode=view;id=7" }, target.Calls.ToArray());

                // Navigating again brings the same screen forward with the new arguments.
                source.NavigateForm("test.Target", "id=8");
                Assert.Equal(before + 2, tabs.TabPages.Count);
                // On the second navigation only LoadData runs, with just the new arguments, so it
                // is the third entry in Calls.
                Assert.Equal("Load:id=8", target.Calls[2]);

                // A screen that refuses to close keeps its tab; once it agrees, closing removes the tab.
                target.Refuse = true;
                target.Close();
                Application.DoEvents();
                // With Refuse set CanClose returns false, so Close leaves the screen open and the
                // tab count unchanged.
                Assert.False(target.IsClosed);
                Assert.Equal(before + 2, tabs.TabPages.Count);
                target.Refuse = false;
                target.Close();
                Application.DoEvents();
                Assert.True(target.IsClosed);
                // Only the target's tab goes; the source's remains, leaving before + 1.
                Assert.Equal(before + 1, tabs.TabPages.Count);
            }
        }
    }

    /// <summary>
    /// Plain frmBase used as the screen that calls NavigateForm.
    /// </summary>
    public class SourceForm : frmBase
    {
    }

    /// <summary>
    /// Screen opened by navigation; it records each Init and LoadData call with its arguments in
    /// Calls, and Refuse lets a test veto closing.
    /// </summary>
    public class TargetForm : frmBase
    {
        public System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();
        public bool Refuse;

        public override void Init(string args)
        {
            base.Init(args);
            Calls.Add("Init:" + args);
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);
            Calls.Add("Load:" + args);
        }

        public override bool CanClose()
        {
            // Refuse is checked first, so a refused close never reaches base.CanClose.
            return !Refuse && base.CanClose();
        }
    }
}
