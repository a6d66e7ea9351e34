/*
 * Creates a schedule through its new-schedule dialog with the mouse and keyboard, to check how
 * Enter is routed while the participants' lookup drop-down is open. The dialog's steps run in a
 * handler given to Ui.Dialogs and note what they saw in locals, which are asserted only after the
 * dialog has closed. The saved row is then found by its unique title.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    [Collection("BaseData")]
    public class ScheduleParticipantTests
    {
        // The participants' drop-down opened with the mouse on its button and the box of the row it shows first ticked:
        // Enter closes the drop-down with the participants ticked and leaves the dialog open; the next Enter saves it.
        [Fact]
        public void EnterInTheOpenParticipantListClosesTheListNotTheDialog()
        {
            Ui.Login("user-admin");
            Form list = Ui.Open("wd.Schedule");
            // A fresh title per run, so the lookup by title finds only this run's schedule.
            string title = "Enter " + Guid.NewGuid().ToString("N").Substring(0, 6);
            bool listClosed = false, dialogOpen = false;
            string actor = null, tickCaption = null;
            // Later runs the steps from the dialog's own message loop, since the modal dialog
            // blocks the call that opened it.
            Ui.Dialogs(() => Ui.Click(list, "btnNew"), f => Ui.Later(f, () =>
            {
                CLookUpEdit actors = Ui.Get<CLookUpEdit>(f, "lueActorMulti");
                Ui.Type(Ui.Get<Control>(f, "txtTitle"), title);
                // The lookup's button is its child other than the text box.
                Ui.Mouse(actors.Controls.Cast<Control>().First(c => c != actors.MaskBox));
                Form drop = Application.OpenForms.OfType<CLookUpPopup>().Single(p => p.Visible);
                DataGridView grid = Ui.Get<DataGridView>(drop, "grdList");
                actor = (string)((DataRowView)grid.CurrentRow.DataBoundItem)["user_id"];
                tickCaption = grid.Columns[0].HeaderText;
                System.Drawing.Rectangle tick = grid.GetCellDisplayRectangle(0, grid.CurrentRow.Index, false);
                Ui.Mouse(grid, new System.Drawing.Point(tick.X + tick.Width / 2, tick.Y + tick.Height / 2));
                Ui.Key(Keys.Enter);
                // Read before the second Enter, which saves and closes the dialog.
                listClosed = !drop.Visible;
                dialogOpen = f.Visible;
                if (dialogOpen) Ui.Key(Keys.Enter);
            }));
            Assert.True(listClosed);
            Assert.True(dialogOpen);
            Assert.Equal("选择", tickCaption);
            // Exactly one row carries the title, with the ticked participant as its actor.
            Assert.Equal(new[] { actor }, Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "schedule_title", title).Rows.Cast<DataRow>().Select(r => (string)r["actor_id"]));
            Ui.Close(list);
        }
    }
}
