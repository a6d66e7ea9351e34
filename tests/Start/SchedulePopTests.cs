/*
 * Checks the reminder pop-up's layout once it has finished growing. A schedule for the admin, with
 * an alarm a minute in the past, is added, CSchedulePopUtil is asked to raise pop-ups, and the
 * test waits for the pop-up's growth timer to stop. It then checks that each child control lies
 * inside the client area, and closes every pop-up by its close link so later tests start without
 * them.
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
    /// <summary>The reminder pop-up (004 FrmSchedulePop) as the console's timer shows it.</summary>
    [Collection("Start")]
    public class SchedulePopTests : IDisposable
    {
        public void Dispose()
        {
            new StartTests().Dispose();
        }

        // grown to its full height, the pop-up holds its links and the postpone box (the font scales them up here)
        [Fact]
        public void AReminderPopUpShowsItsLinksInsideItself()
        {
            StartTests.Login("admin", "admin");
            string id = CUtil.NewId();
            JobsTests.Add("CBizBsSchedule", "schedule_id", id, "schedule_title", "拜访客户", "start_date", DateTime.Now, "actor_id", "user-admin",
                "need_alarm", "T", "is_close", "F", "alarm_time", DateTime.Now.AddMinutes(-1), "biz_type", "crm.custshow", "biz_id", "cust-2");
            CSchedulePopUtil.CurrentUtil.GetPopSchedule();
            FrmSchedulePop pop = JobsTests.CSchedulePopUtil_Pops().Single(p => p != null && Ui.Get<string>(p, "scheduleId") == id);
            Timer grow = Ui.Get<Timer>(pop, "timer");
            // DoEvents pumps messages so the timer can tick; after ten seconds the loop gives up
            // and the assertion below fails.
            for (DateTime end = DateTime.Now.AddSeconds(10); grow.Enabled && DateTime.Now < end; ) Application.DoEvents();
            Assert.False(grow.Enabled);
            foreach (Control c in pop.Controls)
                Assert.True(pop.ClientRectangle.Contains(c.Bounds), c.Name + " at " + c.Bounds + " outside " + pop.ClientSize);
            foreach (FrmSchedulePop p in JobsTests.CSchedulePopUtil_Pops().Where(p => p != null)) Ui.Mouse(Ui.Get<LinkLabel>(p, "lklClose"));
        }
    }
}
