/*
 * Tests deleting forecasts from the forecast list screen. Headers, and in one test a cost line,
 * are written straight through the server proxies under unique ids. The list is refreshed, a row
 * is ticked in the Selected column of the grid's bound table, and btnDelete is pressed. The result
 * is checked in that table and by querying the stored header and detail rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>SO forecast list (so.SoForecastList): an unapproved forecast ticked and deleted with its cost lines.</summary>
    [Collection("Quotation")]
    public class SoForecastDeleteTests
    {
        /// <summary>Stores an unapproved forecast of SO26010002 under that id, its number of that prefix.</summary>
        private static DataSet AddForecast(string id, string prefix)
        {
            DataSet h = new PrivoVik.SaleOrder.Common.CDsSoForecastHeader();
            DataRow r = h.Tables[0].NewRow();
            r["forecast_id"] = id;
            // The number is the prefix plus the five characters of the id after "fc-t-": id
            // fc-t-1a2b3c4d with prefix FCD gives FCD1a2b3. The DataSet is returned so a test can
            // change the row and send it again.
            r["forecast_no"] = prefix + id.Substring(5, 5);
            r["so_no"] = "SO26010002";
            r["confirmed"] = "F";
            h.Tables[0].Rows.Add(r);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoForecastHeader").Update(h);
            return h;
        }

        [Fact]
        public void TickedUnapprovedForecastIsDeletedWithItsLines()
        {
            QtUi.Login();
            // Eight hex characters give Substring(5, 5) in AddForecast enough length.
            string id = "fc-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            AddForecast(id, "FCD");
            DataSet d = new PrivoVik.SaleOrder.Common.CDsSoForecastDetail();
            DataRow l = d.Tables[0].NewRow();
            l["forecast_detail_id"] = id + "-1";
            l["forecast_id"] = id;
            l["cost_name"] = "运费";
            d.Tables[0].Rows.Add(l);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoForecastDetail").Update(d);

            Form list = QtUi.Open("so.SoForecastList");
            Ui.Click(list, "btnRefresh");
            // With nothing ticked, delete is refused with a message.
            Assert.Contains("请先选择未审核的数据", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK)));
            DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdSoForecast").DataSource;
            DataRow row = rows.Select("forecast_id = '" + id + "'").Single();
            row["Selected"] = true;
            // EndEdit ends the row edit, so the tick is the row's current value when delete reads
            // it.
            row.EndEdit();
            // Two dialogs are answered OK, and the success text must be among their texts.
            Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK)));
            Assert.Empty(rows.Select("forecast_id = '" + id + "'"));
            Assert.Equal(0, Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoForecastHeader", "forecast_id", id).Rows.Count);
            // The cost line is gone as well, though only its header was ticked.
            Assert.Equal(0, Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoForecastDetail", "forecast_id", id).Rows.Count);
            QtUi.CloseAll();
        }

        // A forecast approved since the list was loaded: the server refuses its delete, and the list keeps showing it.
        [Fact]
        public void AForecastWhoseDeleteIsRefusedStaysListed()
        {
            QtUi.Login();
            string id = "fc-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataSet h = AddForecast(id, "FCR");
            DataRow r = h.Tables[0].Rows[0];

            Form list = QtUi.Open("so.SoForecastList");
            Ui.Click(list, "btnRefresh");
            // AcceptChanges marks the added row unchanged. The following Update therefore sends
            // the approval as a change to the existing header, not as a second insert.
            h.AcceptChanges();
            // The approval is stored after the list loaded, so the grid still holds the row as it
            // was before.
            r["confirmed"] = "T";
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoForecastHeader").Update(h);
            DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdSoForecast").DataSource;
            DataRow row = rows.Select("forecast_id = '" + id + "'").Single();
            row["Selected"] = true;
            row.EndEdit();
            Assert.Contains(Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK)), t => t.Contains("已审核的预测不能删除"));
            // The refused forecast stays both in the grid table and in storage.
            Assert.Single(rows.Select("forecast_id = '" + id + "'"));
            Assert.Equal(1, Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoForecastHeader", "forecast_id", id).Rows.Count);
            QtUi.CloseAll();
        }
    }
}
