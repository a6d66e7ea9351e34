using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Quotation
{
    /// <summary>
    /// The quotation tests' start, as the program's: a seeded user's session (Ui.Login), the menu and permission
    /// lists FrmConsole writes to MenuSolution/ at login, and one main window whose NavigateForm opens the screens
    /// (frmMainForm.Run: class from the menu item's parameter, Init(parameter), LoadData(parameter;args)).
    /// </summary>
    internal static class QtUi
    {
        private static bool m_started;
        private static frmMainForm m_main;

        public static void Login(string userId = "user-admin")
        {
            // the screens' background workers report back on the UI thread, as under Application.Run
            if (!(System.Threading.SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Ui.Login(userId);
            // a fresh start reads the user's permissions (and, once, the menu lists) again
            Fresh(typeof(CPermissionUtil), "m_dsOwnPermission", "m_alOwnPermission");
            if (m_started)
                return;
            m_started = true;
            Directory.CreateDirectory(CApp.StartupPath + "MenuSolution");
            Ui.Proxy("PrivoVik.BaseData.Server.CBizBsMenuitem").Select("").WriteXml(CApp.StartupPath + "MenuSolution/StandardMenuitems.xml", XmlWriteMode.WriteSchema);
            Permissions();
            Fresh(typeof(CMenuCollection), "m_dsMenu", "m_htMenu", "m_htMenuInfo");
        }

        /// <summary>The permission list read again, as a new login writes and reads it.</summary>
        public static void Permissions()
        {
            Ui.Proxy("PrivoVik.Permission.Server.CBizBsPermission").Select("").WriteXml(CApp.StartupPath + "MenuSolution/StandardPermissions.xml");
            Fresh(typeof(CPermissionUtil), "m_dsPermissionAll", "m_htControlPermission");
        }

        private static void Fresh(Type type, params string[] fields)
        {
            foreach (string f in fields)
                type.GetField(f, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
        }

        public static frmMainForm Main
        {
            get
            {
                if (m_main == null || m_main.IsDisposed || m_main.InvokeRequired)
                {
                    m_main = new frmMainForm();
                    m_main.Show();
                }
                return m_main;
            }
        }

        /// <summary>The screen of a menu item opened through the main window (the open one reloaded with args).</summary>
        public static frmBase Open(string menuId, string args = "", params Action<Form>[] dialogs)
        {
            Login(CApp.CurrentSession == null || string.IsNullOrEmpty(CApp.CurrentSession.UserId) ? "user-admin" : CApp.CurrentSession.UserId);
            Ui.Dialogs(() => Main.NavigateForm(menuId, args), dialogs);
            Application.DoEvents();
            return (frmBase)Ui.Get<Hashtable>(Main, "htForm")[menuId];
        }

        /// <summary>Closes every screen of the main window (without the questions CanClose would ask).</summary>
        public static void CloseAll()
        {
            foreach (Form f in new ArrayList(Ui.Get<Hashtable>(Main, "htForm").Values))
                f.Dispose();
            Ui.Get<Hashtable>(Main, "htForm").Clear();
            Ui.Get<Hashtable>(Main, "htTabPage").Clear();
        }

        public static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>Runs an export whose file the owner's dlgSave asks for: a new temp .xls, saved with the dialog's Save button.</summary>
        public static string SaveAs(object owner, Action export)
        {
            string path = Path.Combine(Files.Folder, "export-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.Get<SaveFileDialog>(owner, "dlgSave").FileName = path;
            Ui.Dialogs(export, f => f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick());
            return path;
        }

        /// <summary>The number of schedules the screen's schedule dialog (FrmRelateSchedule, from its btnSchedule) lists.</summary>
        public static int Schedules(Form screen)
        {
            int listed = -1;
            Ui.Dialogs(() => Ui.Click(screen, "btnSchedule"), f => { listed = Ui.Get<DataSet>(f, "dsSchedule").Tables[0].Rows.Count; f.DialogResult = DialogResult.Cancel; });
            return listed;
        }

        /// <summary>The SKU picker's answer: every SKU listed, this one ticked, OK.</summary>
        public static Action<Form> PickSku(string skuId)
        {
            return f => Ui.Later(f, () =>
            {
                Ui.Call(f, "GetData", "");
                Ui.Get<DataSet>(f, "mSkuSet").Tables[0].Rows.Find(skuId)["selected"] = true;
                Ui.Click(f, "btnOk");
            });
        }

        public static DataRow Row(string proxy, object id)
        {
            DataTable t = Ui.Proxy("PrivoVik.Quotation.Server." + proxy).SelectById(id).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }
    }
}
