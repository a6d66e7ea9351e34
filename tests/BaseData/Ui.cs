using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.AppServer;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>
    /// Drives the base-data screens as the program does: a session of a seeded user against the in-process
    /// stand-in, a screen opened from its menu item (frmMainForm.Run: class from the parameter, Init, LoadData),
    /// and the modal dialogs and message boxes that open while an action runs.
    /// </summary>
    public static class Ui
    {
        public static void Login(string userId = "user-admin")
        {
            AppServerHost.Use();
            DataRow user = Proxy("PrivoVik.BaseData.Server.CBizBsUser").SelectById(userId).Tables[0].Rows[0];
            CApp.CurrentSession = new CEasySession
            {
                Id = "test-" + userId, UserId = userId, UserCode = (string)user["user_code"], UserName = (string)user["user_name"],
                OfficeID = (string)user["office_id"], OfficeCode = (string)user["office_code"], Language = "zh-CN"
            };
            // as FrmConsole does at the start: the permission list that CPermissionUtil reads
            Proxy("PrivoVik.Permission.Server.CBizBsPermission").Select("").WriteXml(CApp.StartupPath + "MenuSolution\\StandardPermissions.xml");
        }

        public static IBizBase Proxy(string className)
        {
            return (IBizBase)CApp.CreateObject(className);
        }

        /// <summary>The screen of a menu item, shown and loaded as frmMainForm.Run does.</summary>
        public static frmBase Open(string menuId, string args = "")
        {
            Login(CApp.CurrentSession == null || string.IsNullOrEmpty(CApp.CurrentSession.UserId) ? "user-admin" : CApp.CurrentSession.UserId);
            string parameter = (string)Proxy("PrivoVik.BaseData.Server.CBizBsMenuitem").SelectById(menuId).Tables[0].Rows[0]["parameter"];
            frmBase form = (frmBase)CApp.CreateObject((string)CUtil.ParseFormArgs(parameter)["class"]);
            form.Show();
            form.MenuName = menuId;
            form.Init(parameter);
            form.LoadData(parameter + ";" + args);
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the action; each modal form that opens meanwhile is given to the next handler (a file dialog once
        /// its folder is listed, see Files.Listed). Returns the texts of the message boxes met (a message box
        /// needs a handler too, e.g. Answer(DialogResult.OK)).
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] handlers)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            int next = 0;
            DateTime end = DateTime.Now.AddSeconds(30);
            Timer timer = new Timer();
            timer.Interval = 30;
            timer.Tick += delegate
            {
                seen.RemoveWhere(f => !f.Visible);
                if (DateTime.Now > end)
                {
                    // a dialog nobody answers: give up on it instead of hanging
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo mt = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texts.Add("timeout in " + f.GetType().Name + (mt == null ? "" : ": " + mt.GetValue(f)));
                        f.DialogResult = mt == null ? DialogResult.Cancel : DialogResult.No;
                    }
                    return;
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    if (!Files.Listed(f)) continue;
                    seen.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) texts.Add((string)text.GetValue(f));
                    if (next < handlers.Length) handlers[next++](f);
                    else { texts.Add("unexpected " + f.GetType().Name); f.DialogResult = text == null ? DialogResult.Cancel : DialogResult.No; }
                    return;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (next < handlers.Length) texts.Add("missing dialog " + next);
            texts.AddRange(Errors);
            Errors.Clear();
            Xunit.Assert.DoesNotContain(texts, t => t.StartsWith("timeout") || t.StartsWith("missing") || t.StartsWith("unexpected") || t.Contains("Exception"));
            return texts;
        }

        /// <summary>Runs the action from the form's message loop (so a dialog it opens does not block the caller).</summary>
        public static void Later(Control c, Action action)
        {
            c.BeginInvoke((Action)delegate
            {
                try { action(); }
                catch (Exception e) { Errors.Add(e.GetType().Name + ": " + e.Message); }
            });
        }

        /// <summary>Faults of the actions run by Later, reported by Dialogs.</summary>
        private static readonly List<string> Errors = new List<string>();

        /// <summary>
        /// Closes a screen. A "save changes?" question is answered No (a screen whose rows were changed asks).
        /// </summary>
        public static void Close(Form screen)
        {
            Timer timer = new Timer();
            timer.Interval = 30;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.Visible && f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                        f.DialogResult = DialogResult.No;
            };
            timer.Start();
            try { screen.Close(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>A private member (field, property or method result) of a form.</summary>
        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(o, null);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(object form, string button)
        {
            object b;
            try { b = Get<object>(form, button); }
            catch (MissingMemberException) { b = ((Control)form).Controls.Find(button, true)[0]; }
            if (b is ToolStripItem) ((ToolStripItem)b).PerformClick();
            else
            {
                // a click on a button or box takes the focus, which validates the box left
                if (((Control)b).CanSelect) ((Control)b).Focus();
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
            }
            Application.DoEvents();
        }

        /// <summary>A left click of the mouse in the middle of a control, through its window (Click, then a link's LinkClicked).</summary>
        public static void Mouse(Control c, System.Drawing.Point? point = null)
        {
            System.Drawing.Point p = point ?? new System.Drawing.Point(c.Width / 2, c.Height / 2);
            IntPtr at = (IntPtr)((p.Y << 16) | p.X);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x201, (IntPtr)1, at) });
            wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x202, IntPtr.Zero, at) });
            Application.DoEvents();
        }

        /// <summary>A key pressed where the keyboard focus is, as the message loop hands it on (dialog keys first).</summary>
        public static void Key(Keys key)
        {
            Control c = Application.OpenForms.Cast<Form>().Select(f => Focused(f)).First(x => x != null);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int msg in new[] { 0x100, 0x102, 0x101 })
            {
                Message m = Message.Create(c.Handle, msg, (IntPtr)(msg == 0x102 ? (int)key & 0x7f : (int)key), IntPtr.Zero);
                if (c.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed) wndProc.Invoke(c, new object[] { m });
            }
            Application.DoEvents();
        }

        private static Control Focused(Control c)
        {
            return c.Controls.Cast<Control>().Select(Focused).FirstOrDefault(x => x != null) ?? (c.Focused ? c : null);
        }

        /// <summary>Enters a text into an editor as typing does (the screen's save takes it into the row).</summary>
        public static void Type(Control editor, string text)
        {
            Enter(editor, "Text", text);
        }

        /// <summary>Sets an editor's property as the user's choice does, in the editor (focused).</summary>
        public static void Enter(Control editor, string property, object value)
        {
            if (editor.CanSelect) editor.Focus();
            editor.GetType().GetProperty(property).SetValue(editor, value, null);
        }

        /// <summary>Picks the row of that key in a lookup's list, as the user's choice there does.</summary>
        public static void Pick(PrivoVik.Client.Controls.CLookUpEdit lookup, string key)
        {
            PrivoVik.Client.Controls.CLookUpCodeDataManager data = Get<PrivoVik.Client.Controls.CLookUpCodeDataManager>(lookup, "DataManager");
            DataTable rows = data.SearchData(data.TableInfo.KeyField, key).Tables[data.TableInfo.TableName];
            lookup.SetValue(rows.Select(data.TableInfo.KeyField + " = '" + key + "'"));
            Application.DoEvents();
        }

        /// <summary>Focuses the row of the view whose field holds that value, as the user's click on it does.</summary>
        public static void Focus(DevExpress.XtraGrid.Views.Grid.GridView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetDataRow(i)[field].ToString() == value) { view.FocusedRowHandle = i; return; }
            throw new Exception(value + " is not listed");
        }

        /// <summary>Clicks the button of the focused line's cell of that field, as the user does (its editor stays open).</summary>
        public static void CellButton(DevExpress.XtraGrid.Views.Grid.GridView view, string field)
        {
            view.FocusedColumn = view.Columns[field];
            view.ShowEditor();
            var cell = (DevExpress.XtraEditors.ButtonEdit)view.ActiveEditor;
            cell.PerformClick(cell.Properties.Buttons[0]);
        }

        /// <summary>The control of the form (at any depth) with that name.</summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static DataTable Rows(string proxy, string field, string value)
        {
            return Proxy(proxy).SelectByField(field, value).Tables[0];
        }
    }
}
