/*
 * Checks the work desk, the schedule list and the task view against what the server objects store.
 * Each test logs in first; tasks are seeded by copying task-1 under a new id and inserting the
 * copy as an added row. Dialogs are answered by handlers passed to Ui.Dialogs in the order the
 * test expects them, and the texts returned are searched for the expected messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>The work desk, schedules and tasks (001) against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class WorkDeskTests
    {
        // The desk lists the user's open tasks, builds the office tree (sub-offices under their parent,
        // users under their office) and shows the pending-approval labels the server words.
        [Fact]
        public void WorkDeskLoadsTasksTreeAndFigures()
        {
            Ui.Login("user-admin");
            // The cast fails unless wd.WorkDesk opens as FrmWorkDesk2.
            FrmWorkDesk2 desk = (FrmWorkDesk2)Ui.Open("wd.WorkDesk");
            // DataSource is read by reflection, so the test need not name the grid control's type.
            DataTable tasks = (DataTable)Ui.Get<Control>(desk, "grdTask").GetType().GetProperty("DataSource").GetValue(Ui.Get<Control>(desk, "grdTask"), null);
            // Sorting makes the check independent of row order.
            Assert.Equal(new[] { "task-1", "task-2" }, tasks.Rows.Cast<DataRow>().Select(r => (string)r["task_id"]).OrderBy(s => s));
            TreeNode top = Ui.Get<TreeView>(desk, "trvList").Nodes[0];
            TreeNode hq = top.Nodes.Cast<TreeNode>().Single(n => n.Text == "HQ");
            Assert.Contains("SALES", hq.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Contains("sales", hq.Nodes.Cast<TreeNode>().Single(n => n.Text == "SALES").Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.StartsWith("待审报价单", Ui.Get<Control>(desk, "lblUnconfirmQuote").Text);
            Assert.StartsWith("本月报价", Ui.Get<Control>(desk, "lblQuotation").Text);
            Ui.Close(desk);
        }

        // The list opened for an actor shows that actor's schedules; a new schedule for two actors is stored as
        // one row per actor; an empty title is refused.
        [Fact]
        public void ScheduleIsAddedForEachActorAndNeedsATitle()
        {
            Ui.Login("user-admin");
            // The list is opened with the argument actor=user-sales, which restricts it to that
            // actor.
            Form list = Ui.Open("wd.Schedule", "actor=user-sales");
            var shown = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvList");
            Assert.NotEmpty(Enumerable.Range(0, shown.RowCount));
            // A substring check, so a row with several actors in actor_id also passes.
            Assert.All(Enumerable.Range(0, shown.RowCount), h => Assert.Contains("user-sales", (string)shown.GetDataRow(h)["actor_id"]));
            string title = "Plan " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var texts = Ui.Dialogs(() => Ui.Click(list, "btnNew"),
                f => Ui.Later(f, () =>
                {
                    // The first OK is clicked with an empty title and must be refused, then the
                    // title and actors are filled in and OK is clicked again.
                    Ui.Click(f, "btnOk");
                    Ui.Get<Control>(f, "txtTitle").Text = title;
                    // Two actors are given as one semicolon-separated value.
                    Ui.Get<CLookUpEdit>(f, "lueActorMulti").KeyValue = "user-admin;user-sales";
                    Ui.Click(f, "btnOk");
                }),
                Ui.Answer(DialogResult.OK));
            Assert.Contains(texts, t => t.Contains("主题不能为空"));
            DataTable rows = Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "schedule_title", title);
            // One row per actor with the same title is expected.
            Assert.Equal(new[] { "user-admin", "user-sales" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["actor_id"]).OrderBy(s => s));

            // searching by actor finds the sales clerk's copy only
            DataSet found = ((PrivoVik.BaseData.Common.IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator"))
                .SearchSchedule("title|" + title + ";actor|user-sales;pageindex|1;pagesize|30;");
            // The search uses key|value pairs ending in ';'; table 0 holds the rows of page 1 and
            // table 1 their total, 1 here.
            Assert.Single(found.Tables[0].Rows);
            Assert.Equal(1, Convert.ToInt32(found.Tables[1].Rows[0][0]));
            Ui.Close(list);
        }

        // A schedule ticked, then all ticked and all unticked again: delete finds none ticked and keeps it.
        [Fact]
        public void UntickedScheduleIsNotDeleted()
        {
            Ui.Login("user-admin");
            Form list = Ui.Open("wd.Schedule");
            var grid = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvList");
            Ui.Focus(grid, "schedule_id", "sch-1");
            // Ticking sch-1 alone is undone by the select-all and unselect-all that follow.
            grid.SetFocusedRowCellValue("Selected", true);
            Ui.Click(list, "btnSelectAll");
            Ui.Click(list, "btnUnselectAll");
            // No dialog at all is expected, neither a question nor a message.
            Assert.Empty(Ui.Dialogs(() => Ui.Click(list, "btnDelete")));
            Assert.Single(Ui.Proxy("PrivoVik.BaseData.Server.CBizBsSchedule").SelectById("sch-1").Tables[0].Rows.Cast<DataRow>());
            Ui.Close(list);
        }

        // A completed task is closed, a new one cancelled, each with its date.
        [Fact]
        public void TaskIsClosedOrCancelled()
        {
            Ui.Login("user-admin");
            IBizBase tasks = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsTask");
            // Each case lists id, starting status, button, expected status and date column; for
            // example task-closed starts at "2", btnCloseTask makes it "3" and sets close_date.
            foreach (string[] c in new[] { new[] { "task-closed", "2", "btnCloseTask", "3", "close_date" }, new[] { "task-cancelled", "0", "btnCancel", "4", "cancel_date" } })
            {
                DataSet ds = tasks.SelectById("task-1");
                ds.Tables[0].Rows[0]["task_id"] = c[0];
                ds.Tables[0].Rows[0]["task_status"] = c[1];
                // AcceptChanges lets SetAdded mark the copy as new, so Update inserts it.
                ds.AcceptChanges();
                ds.Tables[0].Rows[0].SetAdded();
                tasks.Update(ds);
                FrmTaskView view = new FrmTaskView();
                // Yes answers the confirmation that the button raises.
                Ui.Dialogs(() => view.ViewTask(c[0]), f => Ui.Later(f, () => { Ui.Click(view, c[2]); view.Close(); }), Ui.Answer(DialogResult.Yes));
                DataRow saved = tasks.SelectById(c[0]).Tables[0].Rows[0];
                Assert.Equal(c[3], saved["task_status"]);
                // Only the date part is compared, so the time of day does not matter.
                Assert.Equal(DateTime.Today, ((DateTime)saved[c[4]]).Date);
            }
        }

        // A task runs new -> started -> completed; starting twice is refused.
        [Fact]
        public void TaskIsStartedThenCompleted()
        {
            Ui.Login("user-admin");
            IBizBase tasks = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsTask");
            DataSet ds = tasks.SelectById("task-1");
            DataRow task = ds.Tables[0].Rows[0];
            task["task_id"] = "task-life";
            task["task_status"] = "0";
            ds.AcceptChanges();
            task.SetAdded();
            tasks.Update(ds);

            FrmTaskView view = new FrmTaskView();
            // Start is 09:00 today and completion two hours later.
            DateTime started = DateTime.Today.AddHours(9);
            // Handlers in order: the task view, the actual-start dialog, the refusal of the second
            // start answered OK, then the actual-complete dialog.
            var texts = Ui.Dialogs(() => view.ViewTask("task-life"),
                f => Ui.Later(f, () =>
                {
                    Ui.Click(view, "btnStart");
                    Ui.Click(view, "btnStart");
                    Ui.Click(view, "btnComplete");
                    view.Close();
                }),
                f => { Ui.Get<CDateEdit>(f, "dteActualStart").Value = started; Ui.Later(f, () => Ui.Click(f, "btnOk")); },
                Ui.Answer(DialogResult.OK),
                f => { Ui.Get<CDateEdit>(f, "dteActualComplete").Value = started.AddHours(2); Ui.Later(f, () => Ui.Click(f, "btnOk")); });
            DataRow saved = tasks.SelectById("task-life").Tables[0].Rows[0];
            Assert.Equal("2", saved["task_status"]);
            // The start time entered in the dialog is stored exactly.
            Assert.Equal(started, saved["actual_start_date"]);
            Assert.Contains(texts, t => t.Contains("不能再开始"));
        }
    }
}
