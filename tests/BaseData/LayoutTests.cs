using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>The screens of 001 and 004 that lay themselves out from their .resx, as the user opens them.</summary>
    [Collection("BaseData")]
    public class LayoutTests
    {
        // Each shown control lies inside its container and covers no shown neighbour; labels, buttons, groups, tab
        // pages, toolbar and menu items and grid columns have captions (Layout).
        [Fact]
        public void ResxScreensPlaceAndCaptionEveryControl()
        {
            Ui.Login("user-admin");
            List<string> faults = new List<string>();
            Form desk = Ui.Open("wd.WorkDesk");
            faults.AddRange(Layout.Faults(desk));
            Ui.Close(desk);
            Form attachments = Ui.Open("bs.Attachment");
            faults.AddRange(Layout.Faults(attachments));
            Ui.Close(attachments);

            Form schedules = Ui.Open("wd.Schedule");
            faults.AddRange(Layout.Faults(schedules));
            Ui.Dialogs(() => Ui.Click(schedules, "btnNew"), Layout.Check(faults));
            Ui.Close(schedules);

            Form tasks = Ui.Open("wd.Task");
            faults.AddRange(Layout.Faults(tasks));
            Ui.Dialogs(() => Ui.Click(tasks, "btnSearch"), Layout.Check(faults));
            Ui.Dialogs(() => Ui.Click(tasks, "btnNew"), Layout.Check(faults));
            Ui.Close(tasks);
            Ui.Dialogs(() => new FrmTaskView().ViewTask("task-2"), Layout.Check(faults));
            Ui.Dialogs(() => new FrmTaskComplete().CompleteTask("task-2"), Layout.Check(faults));

            DataRow task = Ui.Rows("PrivoVik.BaseData.Server.CBizBsTask", "task_id", "task-1").Rows[0];
            Ui.Dialogs(() => new FrmRelateSchedule { BizType = "bs.tasklist" }.ShowForm(task), Layout.Check(faults));
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }
    }
}
