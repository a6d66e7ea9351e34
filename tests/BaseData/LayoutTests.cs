using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using PrivoVik.BaseData.Client;
using PrivoVik.Client.Common.Client;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>The screens of 001 and 004 that lay themselves out from their .resx, as the user opens them.</summary>
    [Collection("BaseData")]
    public class LayoutTests
    {
        // Each shown control lies inside its container, covers no shown neighbour, and each label, button, group,
        // tab page and toolbar button has a caption.
        [Fact]
        public void ResxScreensPlaceAndCaptionEveryControl()
        {
            Ui.Login("user-admin");
            List<string> faults = new List<string>();
            Form desk = Ui.Open("wd.WorkDesk");
            faults.AddRange(Faults(desk));
            Ui.Close(desk);
            Form attachments = Ui.Open("bs.Attachment");
            faults.AddRange(Faults(attachments));
            Ui.Close(attachments);

            Form schedules = Ui.Open("wd.Schedule");
            faults.AddRange(Faults(schedules));
            Ui.Dialogs(() => Ui.Click(schedules, "btnNew"), Check(faults));
            Ui.Close(schedules);

            Form tasks = Ui.Open("wd.Task");
            faults.AddRange(Faults(tasks));
            Ui.Dialogs(() => Ui.Click(tasks, "btnSearch"), Check(faults));
            Ui.Dialogs(() => Ui.Click(tasks, "btnNew"), Check(faults));
            Ui.Close(tasks);
            Ui.Dialogs(() => new FrmTaskView().ViewTask("task-2"), Check(faults));
            Ui.Dialogs(() => new FrmTaskComplete().CompleteTask("task-2"), Check(faults));

            DataRow task = Ui.Rows("PrivoVik.BaseData.Server.CBizBsTask", "task_id", "task-1").Rows[0];
            Ui.Dialogs(() => new FrmRelateSchedule { BizType = "bs.tasklist" }.ShowForm(task), Check(faults));
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        private static Action<Form> Check(List<string> faults)
        {
            return f => { faults.AddRange(Faults(f)); f.DialogResult = DialogResult.Cancel; };
        }

        private static IEnumerable<string> Faults(Control container)
        {
            string where = container.FindForm().GetType().Name + "." + container.Name;
            List<Control> shown = container.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            foreach (Control c in shown)
            {
                if (!container.ClientRectangle.Contains(c.Bounds))
                    yield return where + ": " + c.Name + " " + c.Bounds + " outside " + container.ClientRectangle;
                foreach (Control other in shown.Where(o => o != c && string.CompareOrdinal(o.Name, c.Name) > 0 && o.Bounds.IntersectsWith(c.Bounds)))
                    yield return where + ": " + c.Name + " " + c.Bounds + " and " + other.Name + " " + other.Bounds + " overlap";
                if ((c is Label || c is ButtonBase || c is GroupBox || c is XtraTabPage) && c.Text.Trim() == "")
                    yield return where + ": " + c.Name + " has no caption";
                if (c is ToolStrip)
                    foreach (ToolStripItem item in ((ToolStrip)c).Items)
                        if (item.Visible && !(item is ToolStripSeparator) && item.Text.Trim() == "")
                            yield return where + ": " + item.Name + " has no caption";
                if (c is GroupBox || c is XtraTabControl || c is XtraTabPage || c.GetType() == typeof(Panel) || c is ctlAttachment)
                    foreach (string fault in Faults(c))
                        yield return fault;
            }
        }
    }
}
