/*
 * Exercises the console's jobs under a real login: navigation with arguments, schedule pop-ups,
 * attachments and folder permissions, saved grid layouts and the chart report. Console logs in,
 * nulls the cached own-permission fields, then shows a new FrmConsole wired by Quiet. It is shared
 * with ConsoleStartTests, together with Add and CSchedulePopUtil_Pops. Add writes seed rows
 * through a server proxy, and tests read results back with Ui.Rows, so assertions cover stored
 * data as well as what the screen shows. GridScreen is a minimal frmBase screen whose grid layout
 * the layout tests change, close and reopen.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Start
{
    /// <summary>The console's jobs after a login: navigation with arguments, schedule pop-ups, attachments.</summary>
    [Collection("Start")]
    public class JobsTests : IDisposable
    {
        /// <summary>
        /// Runs StartTests' disposal after each test of this class too.
        /// </summary>
        public void Dispose()
        {
            new StartTests().Dispose();
        }

        /// <summary>
        /// The login must return OK before the console is built. The two static permission caches
        /// are then nulled, so the new console loads the permissions of this login and not of the
        /// one before.
        /// </summary>
        internal static FrmConsole Console(string user = "admin")
        {
            Assert.Equal(DialogResult.OK, StartTests.Login(user, user).DialogResult);
            // a fresh start reads the user's own permissions again
            foreach (string f in new[] { "m_dsOwnPermission", "m_alOwnPermission" })
                typeof(CPermissionUtil).GetField(f, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            FrmConsole console = new FrmConsole();
            // Hooked before Show, so the pop-up timer is stopped even when a test disposes the
            // console without closing it.
            Quiet(console);
            console.Show();
            return console;
        }

        /// <summary>A console disposed unclosed keeps its pop-up timer (closing stops it) and would pop up in later tests.</summary>
        internal static void Quiet(FrmConsole console)
        {
            // The timer is fetched when Disposed fires and stopped then.
            console.Disposed += delegate { Ui.Get<Timer>(console, "timerPop").Stop(); };
        }

        /// <summary>
        /// fieldsAndValues alternates column name and value. For example, ("config_id", "test.Pop",
        /// "open_type", "N") sets two columns. An odd count throws when the last name has no value.
        /// The proxy name is always prefixed with the BaseData server namespace.
        /// </summary>
        internal static DataRow Add(string proxy, params object[] fieldsAndValues)
        {
            IBizBase biz = Ui.Proxy("PrivoVik.BaseData.Server." + proxy);
            // SelectById supplies a data set whose first table has the proxy's columns. The new
            // row is appended to whatever that table returns.
            DataSet ds = biz.SelectById("-");
            DataRow row = ds.Tables[0].NewRow();
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                row[(string)fieldsAndValues[i]] = fieldsAndValues[i + 1];
            ds.Tables[0].Rows.Add(row);
            // Update sends the added row to the server. The returned row is the local copy.
            biz.Update(ds);
            return row;
        }

        [Fact]
        public void NavigatingToAMenuScreenWithAnEditActionOpensTheRecordAsked()
        {
            using (FrmConsole console = Console())
            {
                // Empty asserts that navigating raises no message box. Arguments are
                // semicolon-separated key=value pairs, here an edit action and a quotation id.
                Assert.Empty(Ui.Dialogs(() => console.NavigateForm("qt.Quotation", "action=edit;qtid=qt-2")));
                Form quotation = console.CurrentActiveForm;
                Assert.Equal("qt-2", Ui.Get<DataRow>(quotation, "drwCurrentQuotation")["qt_id"]);
                Assert.Equal("报价单号-QT260100...", quotation.Text);

                // asked again for another quotation (e.g. from the work desk), the open screen shows that one
                Assert.Empty(Ui.Dialogs(() => console.NavigateForm("qt.Quotation", "action=edit;qtid=qt-1")));
                // Same asserts that the second request reuses the open screen instead of opening
                // another one.
                Assert.Same(quotation, console.CurrentActiveForm);
                Assert.Equal("qt-1", Ui.Get<DataRow>(quotation, "drwCurrentQuotation")["qt_id"]);
            }
        }

        [Fact]
        public void DueSchedulesPopUpAtTheTimerTickOpenTheirBusinessAndCanBePostponed()
        {
            StartTests.Login("admin", "admin");
            new StartTests().EnsureTargetMenu();
            string[] ids = { CUtil.NewId(), CUtil.NewId() };
            foreach (string id in ids)
                Add("CBizBsSchedule", "schedule_id", id, "schedule_title", "提醒" + id, "start_date", DateTime.Now, "actor_id", "user-admin",
                    "need_alarm", "T", "is_close", "F", "alarm_time", DateTime.Now.AddMinutes(-1), "biz_type", "test.Pop", "biz_id", "42");
            // The config row is added only when absent, so reruns do not insert a second test.Pop.
            // Its "id|[bizId],from|pop" becomes "id=42;from=pop" for biz_id 42, as checked below.
            if (Ui.Proxy("PrivoVik.BaseData.Server.CBizBsScheduleConfig").SelectById("test.Pop").Tables[0].Rows.Count == 0)
                Add("CBizBsScheduleConfig", "config_id", "test.Pop", "open_type", "N", "open_parameter", "formname=test.Target;args=id|[bizId],from|pop");
            // Dropping the cached configuration lets the console see the test.Pop row just
            // written.
            typeof(CScheduleConfigUtil).GetField("m_CurrentConfig", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);

            using (FrmConsole console = Console())
            {
                Timer timer = Ui.Get<Timer>(console, "timerPop");
                Assert.True(timer.Enabled);
                // 60000 ms is one minute between pop-up checks.
                Assert.Equal(60000, timer.Interval);
                // Calling the tick handler directly avoids waiting that minute.
                Ui.Call(console, "timerPop_Tick", timer, EventArgs.Empty);
                // Filtered to this test's ids, because other due schedules in the database may pop
                // up as well.
                FrmSchedulePop[] pops = CSchedulePopUtil_Pops().Where(p => p != null && ids.Contains(Ui.Get<string>(p, "scheduleId"))).ToArray();
                Assert.Equal(2, pops.Length);
                Assert.Equal("提醒" + Ui.Get<string>(pops[0], "scheduleId"), Ui.Find<Label>(pops[0], "lblTitle").Text);

                // postponed by the default 10 minutes: the next tick leaves it out
                string later = Ui.Get<string>(pops[0], "scheduleId");
                Ui.Mouse(Ui.Get<LinkLabel>(pops[0], "lklRespite"));
                // Greater than nine minutes ahead accepts the ten-minute postponement while
                // leaving slack for the time the test takes.
                Assert.True((DateTime)Ui.Proxy("PrivoVik.BaseData.Server.CBizBsSchedule").SelectById(later).Tables[0].Rows[0]["alarm_time"] > DateTime.Now.AddMinutes(9));

                // "view business" opens the configured screen with the record's id
                Ui.Mouse(Ui.Get<LinkLabel>(pops[1], "lklViewBiz"));
                TargetForm target = (TargetForm)console.CurrentActiveForm;
                Assert.Contains("id=42;from=pop", target.Calls.Last());
                // Following one pop-up's link disposes both pop-ups, not only the clicked one.
                Assert.True(pops.All(p => p.IsDisposed));

                Ui.Call(console, "timerPop_Tick", timer, EventArgs.Empty);
                // The postponed schedule is no longer due, so this tick does not show it again.
                Assert.DoesNotContain(CSchedulePopUtil_Pops(), p => p != null && Ui.Get<string>(p, "scheduleId") == later);
                foreach (FrmSchedulePop p in CSchedulePopUtil_Pops().Where(p => p != null)) Ui.Mouse(Ui.Get<LinkLabel>(p, "lklClose"));
            }
        }

        internal static FrmSchedulePop[] CSchedulePopUtil_Pops()
        {
            // frmPops is a private static property read by reflection. Its array may hold null
            // slots, so every caller filters them out.
            return (FrmSchedulePop[])typeof(CSchedulePopUtil).GetProperty("frmPops", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null, null);
        }

        [Fact]
        public void AttachmentsAreAddedListedOpenedAndDeleted()
        {
            using (FrmConsole console = Console())
            {
                console.NavigateForm("bs.Attachment", "");
                Control ctl = Ui.Find<Control>(console.CurrentActiveForm, "ctlAttachment1");
                ListView list = Ui.Find<ListView>(ctl, "lsvAttach");
                // A new id in the name keeps the file, and its list entry, unique for this run.
                string file = Path.Combine(Files.Folder, "附件" + CUtil.NewId() + ".txt");
                File.WriteAllText(file, "报价说明");

                // the user picks the file in the open dialog
                ((OpenFileDialog)Ui.Get<object>(ctl, "dlgOpenFile")).FileName = file;
                Ui.Dialogs(() => Ui.Click(ctl, "mnuAttachmentAdd"), f => f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick());
                ListViewItem item = list.Items.Cast<ListViewItem>().Single(i => i.Text == Path.GetFileName(file));
                // The list item's Tag holds the attachment_id of the stored row.
                DataTable rows = Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "attachment_id", (string)item.Tag);
                Assert.Equal("share", rows.Rows[0]["biz_type"]);

                // listed again after a reload; opened: the file comes down to the temp folder
                Ui.Click(console.CurrentActiveForm, "btnRefresh");
                item = list.Items.Cast<ListViewItem>().Single(i => i.Text == Path.GetFileName(file));
                string opened = Path.Combine(Path.GetTempPath(), Path.GetFileName(file));
                // Deleting the local file before viewing means the text read from the temp folder
                // can only come from the stored attachment.
                File.Delete(file);
                list.FocusedItem = item;
                ((PrivoVik.Client.Common.Client.ctlAttachment)ctl).ViewAttachment();
                Assert.Equal("报价说明", File.ReadAllText(opened));
                File.Delete(opened);

                item.Selected = true;
                Assert.Contains("你是否确认要删除附件？", Ui.Dialogs(() => Ui.Click(ctl, "mnuAttachmentDelete"), Ui.Answer(DialogResult.Yes)));
                Assert.Empty(list.Items.Cast<ListViewItem>().Where(i => i.Text == Path.GetFileName(file)));
                // The item's Tag is still readable after it leaves the list and is used to confirm
                // the server row is gone.
                Assert.Empty(Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "attachment_id", (string)item.Tag).Rows);
            }
        }

        /// <summary>Opens the folder menu of the attachment control on a node, as a right click on it does.</summary>
        private static Control FolderMenu(FrmConsole console, Func<TreeNode, bool> node)
        {
            Control ctl = Ui.Find<Control>(console.CurrentActiveForm, "ctlAttachment1");
            TreeView tree = Ui.Find<TreeView>(ctl, "trvFolder");
            // Searches the root's children first, then the root itself, and First takes the first
            // match. A predicate such as Parent == null therefore only matches the root.
            TreeNode n = tree.Nodes[0].Nodes.Cast<TreeNode>().Concat(new[] { tree.Nodes[0] }).First(node);
            ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(ctl, "cmsFolder");
            // Showing the menu at a point inside the node and pumping messages lets the control
            // react as it does to a right click. The menu is closed again at once.
            menu.Show(tree, n.Bounds.Left + 2, n.Bounds.Top + 2);
            Application.DoEvents();
            menu.Close();
            return ctl;
        }

        [Fact]
        public void FolderPermissionsAreSavedShownAgainAndHideTheFolderFromOtherOffices()
        {
            string folder;
            using (FrmConsole console = Console())
            {
                console.NavigateForm("bs.Attachment", "");
                Control ctl = FolderMenu(console, n => n.Parent == null);
                Ui.Click(ctl, "mnuFolderAddChildFolder");
                // The new child folder becomes the selected node, and its Tag is the folder id
                // used afterwards.
                folder = (string)Ui.Find<TreeView>(ctl, "trvFolder").SelectedNode.Tag;
                FolderMenu(console, n => (string)n.Tag == folder);
                ToolStripMenuItem permission = Ui.Get<ToolStripMenuItem>(ctl, "mnuFolderPermission");
                Assert.True(permission.Available && permission.Enabled);
                // a user row without its user is refused; the office row (the user's own office) is saved
                Assert.Equal(new[] { "部门或用户权限配置中,存在未指定的部门或用户，不能保存" }, Ui.Dialogs(() => Ui.Click(ctl, "mnuFolderPermission"), f => Ui.Later(f, () =>
                {
                    Ui.Click(f, "btnAddOffice");
                    Ui.Click(f, "btnAddUser");
                    Ui.Click(f, "btnSave");
                    Ui.Click(f, "btnDeleteUser");
                    Ui.Click(f, "btnSave");
                }), Ui.Answer(DialogResult.OK)));
            }
            DataRow saved = Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachmentPermission", "target_id", folder).Rows.Cast<DataRow>().Single();
            // Expected values, in order: target_type F, office row O, the admin's office off-hq,
            // can_view T.
            Assert.Equal("F|O|off-hq|T", string.Join("|", saved["target_type"], saved["user_or_office"], saved["user_or_office_id"], saved["can_view"]));

            using (FrmConsole console = Console())
            {
                console.NavigateForm("bs.Attachment", "");
                Control ctl = FolderMenu(console, n => (string)n.Tag == folder);
                object shown = null;
                Ui.Dialogs(() => Ui.Click(ctl, "mnuFolderPermission"), f =>
                {
                    DevExpress.XtraGrid.Views.Grid.GridView office = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvOffice");
                    // Holds the office id when exactly one row is shown and the row count
                    // otherwise, so a failure reports how many rows there were.
                    shown = office.RowCount == 1 ? office.GetDataRow(0)["user_or_office_id"] : office.RowCount;
                    Ui.Later(f, () => Ui.Click(f, "btnClose"));
                });
                Assert.Equal("off-hq", shown);
            }
            // Logged in as sales, the public folder is still listed while the folder limited to
            // off-hq is not.
            using (FrmConsole console = Console("sales"))
            {
                console.NavigateForm("bs.Attachment", "");
                TreeNode[] folders = Ui.Find<TreeView>(console.CurrentActiveForm, "trvFolder").Nodes[0].Nodes.Cast<TreeNode>().ToArray();
                Assert.Contains(folders, n => n.Text == "公共资料");
                Assert.DoesNotContain(folders, n => (string)n.Tag == folder);
            }
        }

        // A user row added first, while the folder has no permission rows yet, is the user's own and is saved.
        [Fact]
        public void TheFirstUserRowOfAFolderPermissionIsTheUsersOwn()
        {
            string folder;
            using (FrmConsole console = Console())
            {
                console.NavigateForm("bs.Attachment", "");
                Control ctl = FolderMenu(console, n => n.Parent == null);
                Ui.Click(ctl, "mnuFolderAddChildFolder");
                folder = (string)Ui.Find<TreeView>(ctl, "trvFolder").SelectedNode.Tag;
                FolderMenu(console, n => (string)n.Tag == folder);
                Assert.Empty(Ui.Dialogs(() => Ui.Click(ctl, "mnuFolderPermission"), f => Ui.Later(f, () =>
                {
                    Ui.Click(f, "btnAddUser");
                    Ui.Click(f, "btnSave");
                })));
            }
            DataRow saved = Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachmentPermission", "target_id", folder).Rows.Cast<DataRow>().Single();
            // Expected values, in order: a user row U for user-admin, with can_view T.
            Assert.Equal("U|user-admin|T", string.Join("|", saved["user_or_office"], saved["user_or_office_id"], saved["can_view"]));
        }

        [Fact]
        public void AGridLayoutChangedByTheUserComesBackWhenTheScreenOpensAgain()
        {
            using (FrmConsole console = Console())
            {
                // Saved GridScreen layouts are deleted first, so the first opening shows the
                // default columns.
                Directory.CreateDirectory(CApp.StartupPath + "GridStyle");
                foreach (string f in Directory.GetFiles(CApp.StartupPath + "GridStyle", "*GridScreen*", SearchOption.AllDirectories)) File.Delete(f);
                GridScreen first = new GridScreen();
                console.AddForm(first, "", true);
                Assert.Equal(0, first.Code.VisibleIndex);
                first.Name2.VisibleIndex = 0;
                first.Code.Width = 155;
                first.Close();
                // Pumping messages lets the close finish before the screen is opened again.
                Application.DoEvents();

                GridScreen again = new GridScreen();
                console.AddForm(again, "", true);
                Assert.Equal(0, again.Name2.VisibleIndex);
                // Name2 moved to index 0 pushes Code to 1, and the width of 155 is kept as well.
                Assert.Equal(1, again.Code.VisibleIndex);
                Assert.Equal(155, again.Code.Width);
                again.Close();
            }
        }

        [Fact]
        public void ANamedGridLayoutIsSavedUnderTheNameTypedAndRestoredFromTheGridMenu()
        {
            using (FrmConsole console = Console())
            {
                // The named-scheme folder combines the form name and the grid name. It is removed
                // so no scheme from an earlier run is listed.
                string schemes = CApp.StartupPath + "GridStyle/GridScreen.grdList";
                if (Directory.Exists(schemes)) Directory.Delete(schemes, true);
                GridScreen first = new GridScreen();
                console.AddForm(first, "", true);
                ContextMenuStrip menu = first.Grid.ContextMenuStrip;
                string name = "布局" + CUtil.NewId().Substring(0, 6), suggested = null;
                // Opens the save dialog from the grid menu, records the name it suggests, types
                // the new name and presses the button with the given text.
                Action<string> typeName = text => Ui.Dialogs(() => menu.Items["Save"].PerformClick(), f =>
                {
                    TextBox box = f.Controls.OfType<TextBox>().Single();
                    suggested = box.Text;
                    box.Text = name;
                    f.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
                });
                first.Name2.VisibleIndex = 0;
                typeName("Cancel");
                ToolStripMenuItem load = (ToolStripMenuItem)menu.Items["Get"];
                // The earlier Cancel saved nothing, so the Get menu has no entries yet.
                Assert.Equal(0, load.DropDownItems.Count);
                typeName("OK");
                Assert.Equal("方案1", suggested);
                // Code is moved to the front first, so loading the scheme must put Name2 back at
                // index 0.
                first.Code.VisibleIndex = 0;
                load.DropDownItems[name].PerformClick();
                Assert.Equal(0, first.Name2.VisibleIndex);
                first.Close();
                Application.DoEvents();

                // listed again when the screen opens again, and restored from there
                GridScreen again = new GridScreen();
                console.AddForm(again, "", true);
                again.Code.VisibleIndex = 0;
                ((ToolStripMenuItem)again.Grid.ContextMenuStrip.Items["Get"]).DropDownItems[name].PerformClick();
                // The reopened screen lists the scheme saved earlier and restores it: Code at 1,
                // Name2 at 0.
                Assert.Equal(new[] { 1, 0 }, new[] { again.Code.VisibleIndex, again.Name2.VisibleIndex });
                again.Close();
            }
        }

        [Fact]
        public void TheChartReportDrawsTheSearchedFiguresAsAPie()
        {
            using (FrmConsole console = Console())
            {
                console.NavigateForm("qt.QtReport", "");
                Form report = console.CurrentActiveForm;
                // both axes picked from their drop-downs
                foreach (string axis in new[] { "luehz", "luezz" })
                {
                    DevExpress.XtraEditors.ComboBoxEdit box = Ui.Find<DevExpress.XtraEditors.ComboBoxEdit>(report, axis);
                    // Each box is opened and closed after its index is set, so the choice goes
                    // through the editor as a user pick would.
                    box.SelectedIndex = 0;
                    box.ShowPopup();
                    box.ClosePopup();
                }
                Assert.Empty(Ui.Dialogs(() => Ui.Click(report, "btnOk")));

                PrivoVik.ChartReport.Util.ChartReport chart = Ui.Get<PrivoVik.ChartReport.Util.ChartReport>(report, "chartReport");
                DevExpress.XtraCharts.ChartControl control = Ui.Get<DevExpress.XtraCharts.ChartControl>(chart, "ObjChart");
                DevExpress.XtraCharts.Series pie = control.Series.Cast<DevExpress.XtraCharts.Series>().Single();
                Assert.IsType<DevExpress.XtraCharts.Pie3DSeriesView>(pie.View);
                DataTable rows = (DataTable)control.DataSource;
                Assert.True(rows.Rows.Count > 0);
                // Takes the points the chart builds from its argument and value members. They must
                // match the rows' cust_name and sumpiece, one to one and in order.
                var points = DevExpress.XtraCharts.Native.ChartDataHelper.GetPoints(rows, pie.ArgumentDataMember, pie.ValueDataMembersSerializable, null, null);
                Assert.Equal(rows.Rows.Cast<DataRow>().Select(r => (string)r["cust_name"]), points.Select(p => p.Key));
                Assert.Equal(rows.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["sumpiece"])), points.Select(p => p.Value));
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(400, 300))
                {
                    control.Size = bmp.Size;
                    control.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, 400, 300));
                    // the slices are drawn in colours of their own
                    var colours = new System.Collections.Generic.HashSet<int>();
                    // Every fourth pixel is sampled, 100 by 75 samples. With 3 rows, more than 5
                    // distinct colours must appear.
                    for (int x = 0; x < 400; x += 4) for (int y = 0; y < 300; y += 4) colours.Add(bmp.GetPixel(x, y).ToArgb());
                    Assert.True(colours.Count > rows.Rows.Count + 2, colours.Count.ToString());
                }
            }
        }
    }

    /// <summary>A screen with a grid whose layout the user may change (frmBase.SetGridStyle restores and keeps it).</summary>
    public class GridScreen : frmBase
    {
        /// <summary>
        /// The fields are public so the tests can move and resize the columns. The grid name
        /// becomes part of the scheme folder, GridScreen.grdList.
        /// </summary>
        public DevExpress.XtraGrid.GridControl Grid = new DevExpress.XtraGrid.GridControl { Name = "grdList" };
        public DevExpress.XtraGrid.Columns.GridColumn Code = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colCode", FieldName = "code", Visible = true, Width = 80 };
        public DevExpress.XtraGrid.Columns.GridColumn Name2 = new DevExpress.XtraGrid.Columns.GridColumn { Name = "colName", FieldName = "name", Visible = true, Width = 80 };

        public GridScreen()
        {
            // This form name is what the layout files are matched by, as in the *GridScreen*
            // cleanup.
            Name = "GridScreen";
            DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = Grid };
            view.Columns.AddRange(new[] { Code, Name2 });
            Grid.MainView = view;
            Controls.Add(Grid);
        }

        public override void Init(string args)
        {
            base.Init(args);
            // The grid style is applied in Init, after the base initialisation, so a layout saved
            // earlier is restored whenever the console adds the screen.
            SetGridStyle(Grid, true);
        }
    }
}
