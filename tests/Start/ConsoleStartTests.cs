/*
 * Tests the console right after login. Each test ends with Dispose, which runs StartTests'
 * disposal. The first test checks that the work desk is the active screen and that firing its
 * timer handler by hand refills a grid emptied beforehand. The second seeds two due reminders of
 * different business types and drops the cached schedule configuration. It then fires the pop-up
 * timer and follows each reminder's view link to what it opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Start
{
    /// <summary>The console right after the login: the work desk in front, the business of a reminder.</summary>
    [Collection("Start")]
    public class ConsoleStartTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test here, so every test gets the same cleanup as the
        /// StartTests class.
        /// </summary>
        public void Dispose()
        {
            new StartTests().Dispose();
        }

        [Fact]
        public void TheWorkDeskIsTheActiveScreenAfterLoginSoItsTimerReloadsIt()
        {
            using (FrmConsole console = JobsTests.Console())
            {
                Form desk = console.CurrentActiveForm;
                Assert.Equal("PrivoVik.BaseData.Client.FrmWorkDesk2", desk.GetType().FullName);
                var today = Ui.Get<global::DevExpress.XtraGrid.GridControl>(desk, "grdTodaySchedule");
                // Clearing the data source first makes the NotNull below prove that the tick
                // reloaded the grid, rather than the data surviving from the first load.
                today.DataSource = null;
                // The handler is called directly, so the test does not wait for the timer.
                Ui.Call(desk, "timer_Tick", null, EventArgs.Empty);
                Assert.NotNull(today.DataSource);
            }
        }

        // 查看业务 of a customer follow-up, clicked with the mouse, opens the customer in its editor; of a task, the task.
        [Fact]
        public void ViewBusinessOfACustomerOrTaskReminderOpensTheCustomerAndTheTask()
        {
            StartTests.Login("admin", "admin");
            string cust = CUtil.NewId(), task = CUtil.NewId();
            // An alarm_time one minute back, with need_alarm T and is_close F, lets the reminder
            // pop up at the next tick. biz_type decides what its view link opens, and biz_id
            // decides which record.
            JobsTests.Add("CBizBsSchedule", "schedule_id", cust, "schedule_title", "客户跟进", "start_date", DateTime.Now, "actor_id", "user-admin",
                "need_alarm", "T", "is_close", "F", "alarm_time", DateTime.Now.AddMinutes(-1), "biz_type", "crm.custshow", "biz_id", "cust-2");
            JobsTests.Add("CBizBsSchedule", "schedule_id", task, "schedule_title", "任务提醒", "start_date", DateTime.Now, "actor_id", "user-admin",
                "need_alarm", "T", "is_close", "F", "alarm_time", DateTime.Now.AddMinutes(-1), "biz_type", "bs.tasklist", "biz_id", "task-2");
            // The private static cache is nulled by reflection, so the console does not use a
            // schedule configuration left over from an earlier test.
            typeof(CScheduleConfigUtil).GetField("m_CurrentConfig", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            using (FrmConsole console = JobsTests.Console())
            {
                Ui.Call(console, "timerPop_Tick", null, EventArgs.Empty);
                // Finds a pop-up by its scheduleId, skipping nulls in the pop-up array. Single
                // fails if the reminder popped up twice or not at all.
                Func<string, FrmSchedulePop> pop = id => JobsTests.CSchedulePopUtil_Pops().Single(p => p != null && Ui.Get<string>(p, "scheduleId") == id);

                // Empty asserts that the customer link raises no dialog. The customer editor then
                // becomes the console's active form.
                Assert.Empty(Ui.Dialogs(() => Ui.Mouse(Ui.Get<LinkLabel>(pop(cust), "lklViewBiz"))));
                Assert.Equal("PrivoVik.CRM.Client.FrmCustEdit", console.CurrentActiveForm.GetType().FullName);
                Assert.Equal("cust-2", Ui.Get<string>(console.CurrentActiveForm, "CurrentCustId"));

                string title = null;
                // The task link does open a dialog. The handler reads its title and closes it, so
                // the test can go on.
                Ui.Dialogs(() => Ui.Mouse(Ui.Get<LinkLabel>(pop(task), "lklViewBiz")), f => { title = Ui.Find<Control>(f, "txtTitle").Text; f.Close(); });
                Assert.Equal("客户回访", title);
                // Closing every remaining pop-up keeps them from appearing in later tests.
                foreach (FrmSchedulePop p in JobsTests.CSchedulePopUtil_Pops().Where(p => p != null)) Ui.Mouse(Ui.Get<LinkLabel>(p, "lklClose"));
            }
        }
    }
}
