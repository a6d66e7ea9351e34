using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;

namespace PrivoVik.Tests.CRM
{
    /// <summary>
    /// Opens the CRM screens inside the main window as the program does (frmMainForm.Run with the menu item's
    /// row), so that MainFrom and the hosting panel are there; the menu row is read from the seed.
    /// </summary>
    public static class CrmUi
    {
        private static frmMainForm m_main;

        public static frmMainForm Main
        {
            get
            {
                Ui.Login("user-admin");
                if (m_main == null || m_main.IsDisposed)
                {
                    // the menu list that NavigateForm reads, as the start leaves it
                    System.IO.Directory.CreateDirectory(CApp.StartupPath + "MenuSolution");
                    Ui.Proxy("PrivoVik.BaseData.Server.CBizBsMenuitem").Select("").WriteXml(CApp.StartupPath + "MenuSolution/StandardMenuitems.xml", XmlWriteMode.WriteSchema);
                    foreach (string f in new[] { "m_dsMenu", "m_htMenu", "m_htMenuInfo" })
                        typeof(CMenuCollection).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                    m_main = new frmMainForm();
                    m_main.Show();
                }
                return m_main;
            }
        }

        public static frmBase Open(string menuId, string args = "")
        {
            frmMainForm main = Main;
            Shut(menuId);
            DataRow row = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsMenuitem").SelectById(menuId).Tables[0].Rows[0];
            MethodInfo run = typeof(frmMainForm).GetMethod("Run", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(CMenuInfo), typeof(string) }, null);
            if (!(bool)run.Invoke(main, new object[] { new CMenuInfo(row), args }))
                throw new InvalidOperationException("no permission for " + menuId);
            Application.DoEvents();
            return (frmBase)Ui.Get<Hashtable>(main, "htForm")[menuId];
        }

        /// <summary>Closes the menu's screen left open by an earlier step (a "save changes?" question answered No).</summary>
        public static void Shut(string menuId)
        {
            Form open = Ui.Get<Hashtable>(Main, "htForm")[menuId] as Form;
            if (open != null && !open.IsDisposed) Ui.Close(open);
        }

        /// <summary>The form the main window shows last (one opened by AddForm or NavigateForm).</summary>
        public static T Last<T>() where T : Form
        {
            return Ui.Get<Hashtable>(Main, "htForm").Values.OfType<T>().Last();
        }

        /// <summary>Lets the message loop run until the form's background worker is done.</summary>
        public static void Wait(object form, string worker = "backgroundWorker1")
        {
            System.ComponentModel.BackgroundWorker w = Ui.Get<System.ComponentModel.BackgroundWorker>(form, worker);
            for (int i = 0; i < 500 && (w.IsBusy || i < 3); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static DataRow Cust(string id)
        {
            DataTable t = Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").SelectById(id).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>Ticks the rows of the list's table (not those deleted from it) whose cust_id is one of the ids.</summary>
        public static void Tick(DataTable t, params string[] ids)
        {
            foreach (DataRow r in t.Select())
                if (ids.Contains(r["cust_id"].ToString())) r["Selected"] = true;
        }

        /// <summary>Answers a file dialog (Mono's own dialog form) with the path: typed into its name box, then Save/Open.</summary>
        public static Action<Form> File(string path)
        {
            return f => Ui.Later(f, () =>
            {
                List<Control> all = new List<Control>();
                Action<Control> walk = null;
                walk = c => { foreach (Control k in c.Controls) { all.Add(k); walk(k); } };
                walk(f);
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => new[] { "Save", "Open" }.Contains(b.Text.Replace("&", ""))).PerformClick();
            });
        }
    }
}
