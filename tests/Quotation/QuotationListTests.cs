/*
 * Runs the quotation list window end to end against the server proxies, and checks each toolbar
 * action in the stored header rather than only on screen. It seeds one unconfirmed and one
 * confirmed header for a single customer through CBizQtHeader, then opens the list filtered to
 * that customer. Loaded waits for the grid to be bound before the window's DataSet is read. Tick
 * marks a row by setting its Selected column, and the toolbar buttons act on the marked rows. The
 * steps run in a fixed order: confirm, lock, unlock, unconfirm, change quoter, delete, then paging
 * on a fresh list. Each step starts from the state the one before left.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Quotation
{
    /// <summary>The quotation list (menu qt.QuotationList): search, confirm/unconfirm, lock, change quoter, delete.</summary>
    [Collection("Quotation")]
    public class QuotationListTests
    {
        /// <summary>
        /// Polls until the grid has a data source, then pumps the message loop so pending binding
        /// work has run before the first table of "ds" is returned; reading earlier could see an
        /// empty table.
        /// </summary>
        private static DataTable Loaded(Form list)
        {
            QtUi.Wait(() => Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdQuotation").DataSource != null);
            Application.DoEvents();
            return Ui.Get<DataSet>(list, "ds").Tables[0];
        }

        /// <summary>
        /// Re-reads the header from the server by id, so assertions check what was stored and not
        /// the list's copy.
        /// </summary>
        private static DataRow Header(string qtId)
        {
            return QtUi.Row("CBizQtHeader", qtId);
        }

        /// <summary>
        /// Select returns an empty array when no row has that number, so indexing it throws
        /// IndexOutOfRangeException instead of returning null.
        /// </summary>
        private static DataRow Tick(DataTable rows, string qtNo)
        {
            DataRow row = rows.Select("qt_no = '" + qtNo + "'")[0];
            row["Selected"] = true;
            return row;
        }

        /// <summary>
        /// One long scenario, because each step depends on the header state the previous step left.
        /// </summary>
        [Fact]
        public void ListSearchesConfirmsLocksReassignsAndDeletes()
        {
            QtUi.Login();
            DataSet seed = new PrivoVik.Quotation.Common.CDsQtHeader();
            DataRow extra = seed.Tables[0].NewRow();
            // The six-character random suffix keeps ids apart across runs. qt_no reuses it:
            // Substring(8) drops the eight-character "qt-list-" prefix, so an id of
            // "qt-list-a1b2c3" gives the number "QTLa1b2c3".
            extra["qt_id"] = "qt-list-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            extra["qt_no"] = "QTL" + extra["qt_id"].ToString().Substring(8);
            extra["cust_id"] = "cust-3";
            extra["confirmed"] = "F";
            extra["lock"] = "F";
            extra["qt_date"] = DateTime.Now;
            seed.Tables[0].Rows.Add(extra);
            DataRow done = seed.Tables[0].NewRow();
            // Copies every field of the unconfirmed row, then changes only id, number and
            // confirmed, so the two headers differ just in confirmation; the "c"/"C" suffixes keep
            // both keys unique.
            done.ItemArray = extra.ItemArray;
            done["qt_id"] = extra["qt_id"] + "c";
            done["qt_no"] = extra["qt_no"] + "C";
            done["confirmed"] = "T";
            seed.Tables[0].Rows.Add(done);
            // Both rows are sent in one Update call on the server proxy, before the list opens, so
            // the list's first load includes them.
            Ui.Proxy("PrivoVik.Quotation.Server.CBizQtHeader").Update(seed);

            Form list = QtUi.Open("qt.QuotationList", "cust=cust-3");
            DataTable rows = Loaded(list);
            // Every loaded row must carry cust-3, which shows the "cust=cust-3" argument reached
            // the query.
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("cust-3", r["cust_id"]));
            Assert.Contains(rows.Rows.Cast<DataRow>(), r => (string)r["qt_no"] == (string)extra["qt_no"]);
            // the untouched three-state "confirmed" box filters nothing: confirmed ones are listed too
            Assert.Contains(rows.Rows.Cast<DataRow>(), r => (string)r["qt_no"] == (string)done["qt_no"]);
            // The page controller's record count must agree with the number of rows the grid
            // loaded.
            Assert.Equal(rows.Rows.Count, Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pgcQuotation").RecordCount);
            Assert.Equal("未审核", rows.Select("qt_no = '" + extra["qt_no"] + "'")[0]["status"]);

            // nothing ticked: refused with a message, nothing sent
            Assert.Contains("请先选择未审核的数据", string.Join("|", Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK))));

            // Only this row is ticked, and it is ticked once; confirm, lock, unlock, unconfirm,
            // change and delete all act on it from here on.
            Tick(rows, (string)extra["qt_no"]);
            Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK));
            Assert.Equal("T", Header((string)extra["qt_id"])["confirmed"]);
            Ui.Dialogs(() => Ui.Click(list, "btnLock"), Ui.Answer(DialogResult.OK));
            Assert.Equal("T", Header((string)extra["qt_id"])["lock"]);
            // Locking must also stamp lock_date, so a null or DBNull there fails the type check.
            Assert.IsType<DateTime>(Header((string)extra["qt_id"])["lock_date"]);
            Ui.Dialogs(() => Ui.Click(list, "btnUnLock"), Ui.Answer(DialogResult.OK));
            // Unlock runs before unconfirm; the two asserts below expect both confirmed and lock
            // back at "F".
            Ui.Dialogs(() => Ui.Click(list, "btnUnconfirm"), Ui.Answer(DialogResult.OK));
            Assert.Equal("F", Header((string)extra["qt_id"])["confirmed"]);
            Assert.Equal("F", Header((string)extra["qt_id"])["lock"]);

            // The quoter dialog is filled by reflection on its public fields userId, userCode,
            // officeId and officeCode and closed with OK; the second handler answers the message
            // shown afterwards.
            Ui.Dialogs(() => Ui.Click(list, "btnChange"), f =>
            {
                f.GetType().GetField("userId").SetValue(f, "user-admin");
                f.GetType().GetField("userCode").SetValue(f, "admin");
                f.GetType().GetField("officeId").SetValue(f, "off-hq");
                f.GetType().GetField("officeCode").SetValue(f, "HQ");
                f.DialogResult = DialogResult.OK;
            }, Ui.Answer(DialogResult.OK));
            Assert.Equal("user-admin", Header((string)extra["qt_id"])["quoter_id"]);
            // quoter_name is read from the list's own table, so the list must update its row in
            // place after the change.
            Assert.Equal("admin", rows.Select("qt_no = '" + extra["qt_no"] + "'")[0]["quoter_name"]);

            // Delete is answered with OK twice, and afterwards a server lookup by the id must
            // return no rows.
            Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Empty(Ui.Proxy("PrivoVik.Quotation.Server.CBizQtHeader").SelectById(extra["qt_id"]).Tables[0].Rows);
            // the deleted ones are not left ticked as confirmed ones
            Assert.Contains("请先选择审核的数据", string.Join("|", Ui.Dialogs(() => Ui.Click(list, "btnLock"), Ui.Answer(DialogResult.OK))));

            // paging: two a page, the next page holds the next ones
            QtUi.CloseAll();
            // QuotationEditTests.Saved adds three more quotations for the same customer, and the
            // list is reopened so it loads them with the others.
            for (int i = 0; i < 3; i++)
                QuotationEditTests.Saved("cust-3", "G" + i, 1m);
            list = QtUi.Open("qt.QuotationList", "cust=cust-3");
            rows = Loaded(list);
            var pgc = Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pgcQuotation");
            // With two rows a page and several rows for the customer, at least two pages exist.
            pgc.PageSize = 2;
            // Clicks a pager button, waits until the background worker is idle, pumps messages,
            // and returns the qt_id values now in the window's table.
            Func<string, string[]> page = button =>
            {
                Ui.Click(pgc, button);
                QtUi.Wait(() => !Ui.Get<BackgroundWorker>(list, "backgroundWorker1").IsBusy);
                Application.DoEvents();
                return Ui.Get<DataSet>(list, "ds").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["qt_id"]).ToArray();
            };
            // Declarators run left to right, so first is read after btnFirst and second after
            // btnNext; PageIndex is expected to read 2 after one Next from the first page.
            string[] first = page("btnFirst"), second = page("btnNext");
            Assert.Equal(new[] { 2, 2 }, new[] { pgc.PageIndex, first.Length });
            Assert.NotEmpty(second);
            // No id may appear on both pages, which shows Next moved past the first two rows.
            Assert.Empty(first.Intersect(second));
            QtUi.CloseAll();
        }
    }
}
