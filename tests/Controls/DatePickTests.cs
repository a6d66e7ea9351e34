using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Controls
{
    /// <summary>A date picked from the calendar of a CDateEdit (005), in the task completion dialog (001).</summary>
    [Collection("BaseData")]
    public class DatePickTests
    {
        /// <summary>A message put into the program's queue, as the display hands on the user's mouse and keys (the message
        /// loop takes it; Mono's DoEvents passes it on without the loop's keyboard handling).</summary>
        private static void Post(Control c, int msg, int wParam, int lParam)
        {
            MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
                .Single(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            post.Invoke(null, new object[] { c.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, msg), (IntPtr)wParam, (IntPtr)lParam });
        }

        // A task with a date opens showing it as the box's Format says (yyyy-MM-dd), as does a day picked from the
        // calendar; then a click into the result box where the calendar lay and a typed result: both are stored.
        [Fact]
        public void ADayPickedThenAResultTypedAreShownAndStored()
        {
            Ui.Login("user-admin");
            IBizBase tasks = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsTask");
            DataSet ds = tasks.SelectById("task-1");
            DataRow task = ds.Tables[0].Rows[0];
            string id = CUtil.NewId();
            task["task_id"] = id;
            task["task_status"] = "1";
            task["actual_start_date"] = DateTime.Today.AddMonths(-1);
            task["actual_complete_date"] = DateTime.Today;
            ds.AcceptChanges();
            task.SetAdded();
            tasks.Update(ds);

            DateTime picked = DateTime.MinValue;
            string opened = null, shown = null;
            Ui.Dialogs(() => new FrmTaskComplete().CompleteTask(id), f => Ui.Later(f, () =>
            {
                CDateEdit date = Ui.Get<CDateEdit>(f, "dteActualComplete");
                opened = date.Text;
                date.PerformClick(date.Properties.Buttons[0]);
                Application.DoEvents();
                MonthCalendar calendar = Ui.Get<MonthCalendar>(date, "m_Calendar");
                Control box = Ui.Get<Control>(f, "txtDealResult").Controls[0];
                Rectangle under = Rectangle.Intersect(calendar.RectangleToScreen(calendar.ClientRectangle), box.RectangleToScreen(box.ClientRectangle));
                var day = (from y in Enumerable.Range(0, calendar.Height) from x in Enumerable.Range(0, calendar.Width) let hit = calendar.HitTest(x, y)
                           where hit.HitArea == MonthCalendar.HitArea.Date && hit.Time.Month == DateTime.Today.Month && hit.Time.Date != DateTime.Today
                           select new { At = new Point(x, y), Date = hit.Time.Date }).First();
                picked = day.Date;
                Ui.Mouse(calendar, day.At);
                shown = date.Text;
                Point at = box.PointToClient(new Point(under.X + under.Width / 2, under.Y + under.Height / 2));
                Post(box, 0x201, 1, (at.Y << 16) | at.X);
                Post(box, 0x202, 0, (at.Y << 16) | at.X);
                foreach (char c in "done") Post(box, 0x102, c, 0);
                Ui.Later(f, () => Ui.Click(f, "btnOk"));   // after the dialog's message loop took the click and the keys
            }));
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), opened);
            Assert.Equal(picked.ToString("yyyy-MM-dd"), shown);
            DataRow saved = tasks.SelectById(id).Tables[0].Rows[0];
            Assert.Equal(picked, saved["actual_complete_date"]);
            Assert.Equal("done", saved["deal_result"]);
        }
    }
}
