/*
 * Exercises the sale-order editor: new orders, edits of orders seeded with SoUi.AddOrder, copies,
 * printing, attachments, schedules, the forecast and cost dialogs, and line calculations. Each
 * test logs in and opens a menu key with an action string such as "action=edit;soid=...". It works
 * the controls and grid cells through the Ui helpers and asserts on both the dataset bound to the
 * form (read through Data) and the rows stored at the server. Seeded orders get a random-suffixed
 * number so that reruns do not collide. The automatic-number test changes shared state, a function
 * config item and 998 orders, and removes both again in its finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>The order editor (menus so.SaleOrderNew, so.SaleOrder; the list's edit).</summary>
    [Collection("Quotation")]
    public class SaleOrderEditTests
    {
        /// <summary>
        /// Returns the form's bound dataset, whose so_header and so_sku tables hold what the editor
        /// shows and saves.
        /// </summary>
        private static DataSet Data(Form frm)
        {
            return Ui.Get<DataSet>(frm, "dsSaleOrder");
        }

        [Fact]
        public void NewOrderRefusesAMissingCustomerAndSavesWithANumber()
        {
            QtUi.Login();
            Form frm = QtUi.Open("so.SaleOrderNew", "", Ui.Answer(DialogResult.No));   // not sold by set
            // The header row is kept across the save, so the id and number that the save assigns
            // can be read from it afterwards.
            DataRow header = Data(frm).Tables["so_header"].Rows[0];

            // no customer: refused before anything is sent
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("客户不能为空"));

            SoUi.Pick(frm, "lueCust", "cust-1");
            SoUi.Pick(frm, "luePayTerm", "TT");
            SoUi.Pick(frm, "luePriceTerm", "FOB");
            Ui.Click(frm, "btnAddSku");
            // btnAddSku appends a line, and Last takes the one just added.
            DataRow line = Data(frm).Tables["so_sku"].Rows.Cast<DataRow>().Last();
            line["materials"] = "G603";
            line["quantity"] = 10m;
            line["price"] = 12.5m;
            // EndEdit commits the typed values before the save reads the table.
            line.EndEdit();
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            string soId = (string)header["so_id"], soNo = (string)header["so_no"];
            // No number was typed, so a non-empty so_no here means the save assigned one.
            Assert.NotEqual("", soNo);
            // The stored header carries the name of cust-1, read by the id that the save put in
            // the header.
            Assert.Equal("Atlantic Home Goods Inc.", SoUi.Row("CBizSoHeader", soId)["cust_name"]);
            // Exactly one line was stored, the one added above.
            Assert.Equal(1, Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_id", soId).Rows.Count);

            QtUi.CloseAll();
        }

        // With the automatic number rule, a new order of a customer whose numbers of the year are all taken up to 998
        // gets the next one free.
        [Fact]
        public void WithTheAutomaticNumberRuleANewOrderGetsANumberNoOtherOrderHas()
        {
            QtUi.Login();
            // the office's so.sonoauto switched on (as the function config screen stores it), then off again
            var items = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfigItem");
            // The new item is added into the set read for so.sonoauto, so this Update sends only
            // that one new row.
            DataSet config = items.SelectByField("config_id", "so.sonoauto");
            DataRow item = config.Tables[0].NewRow();
            // The item is bound to the logged-in session's office.
            item["item_id"] = "fci-sonoauto-test"; item["config_id"] = "so.sonoauto"; item["office_id"] = PrivoVik.Common.CApp.CurrentSession.OfficeID; item["config_value"] = "T";
            config.Tables[0].Rows.Add(item);
            items.Update(config);
            // After AcceptChanges the row is Unchanged, so the later Delete marks it for deletion
            // at the server. Without it, Delete would just drop an Added row and the cleanup would
            // send nothing.
            config.AcceptChanges();
            // The cache is cleared so the client rereads the config and sees the rule switched on.
            PrivoVik.Common.CFunctionConfigUtil.CurrentConfig.ClearCache();
            // The prefix is the fixed part followed by the two-digit year. Each taken number
            // appends an unpadded counter from 1 to 998.
            string prefix = "SOC0001" + DateTime.Now.ToString("yy");
            DataSet taken = new PrivoVik.SaleOrder.Common.CDsSoHeader();
            for (int i = 1; i <= 998; i++)
            {
                DataRow r = taken.Tables[0].NewRow();
                r["so_id"] = "so-n-" + Guid.NewGuid().ToString("N").Substring(0, 12); r["so_no"] = prefix + i; r["cust_id"] = "cust-1"; r["sign_date"] = DateTime.Today;
                taken.Tables[0].Rows.Add(r);
            }
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoHeader").Update(taken);
            // Accepting the changes here means the Deletes in the finally block are sent as
            // deletions, for the same reason as the config row.
            taken.AcceptChanges();
            try
            {
                Form frm = QtUi.Open("so.SaleOrderNew", "", Ui.Answer(DialogResult.No));
                SoUi.Pick(frm, "lueCust", "cust-1");
                SoUi.Pick(frm, "luePayTerm", "TT");
                SoUi.Pick(frm, "luePriceTerm", "FOB");
                Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
                // With counters 1 to 998 taken, the next free one is 999. The order is read back
                // by the id the save put in the header.
                Assert.Equal(prefix + "999", SoUi.Row("CBizSoHeader", Data(frm).Tables["so_header"].Rows[0]["so_id"])["so_no"]);
            }
            finally
            {
                // Runs even when the test fails. All seeded orders and the config item are deleted
                // and the cache is cleared again, so later tests see the rule switched off.
                foreach (DataRow r in taken.Tables[0].Rows) r.Delete();
                Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoHeader").Update(taken);
                item.Delete();
                items.Update(config);
                PrivoVik.Common.CFunctionConfigUtil.CurrentConfig.ClearCache();
                QtUi.CloseAll();
            }
        }
        [Fact]
        public void EditedNumberIsSavedReopenedAndShownInTheHistory()
        {
            QtUi.Login();
            string no = "SOH" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string id = SoUi.AddOrder(no, "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            // Appending X changes the number, which the save must record in the history.
            Ui.Type(Ui.Get<Control>(frm, "txtSoNo"), no + "X");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();

            frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Assert.Equal(no + "X", Ui.Get<Control>(frm, "txtSoNo").Text);
            // History rows are loaded only when this button is pressed.
            Ui.Click(frm, "btnSearchHistory");
            DataTable history = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, "grdHistory").DataSource;
            // One history row must pair the old number with the new one.
            Assert.Contains(history.Select(), r => r["field_orignal_value"].ToString() == no && r["field_current_value"].ToString() == no + "X");
            QtUi.CloseAll();
        }

        [Fact]
        public void WholeOrderForecastIsEditedInItsDialogAndSavedWithTheOrder()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOP" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Ui.Dialogs(() => Ui.Click(frm, "btnforecastAll"), f =>
            {
                // The forecast dialog's row is read through its dsforecast field.
                DataRow r = ((PrivoVik.Quotation.Client.FrmForecast)f).dsforecast.Tables[0].Rows[0];
                Assert.Equal(680m, Convert.ToDecimal(r["profit"]));   // 100 USD x 6.8, no costs yet
                // The cost is typed before the dialog closes. The assertions below require it to
                // reach the server when the order is saved.
                r["cost"] = 300m;
                f.Close();
            });
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();
            DataRow saved = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoForecast", "so_id", id).Rows[0];
            Assert.Equal(300m, Convert.ToDecimal(saved["cost"]));
            // Profit is recomputed from the typed cost: 680 - 300 = 380.
            Assert.Equal(380m, Convert.ToDecimal(saved["profit"]));
        }

        [Fact]
        public void PrintFillsTheSaleOrderTemplateWithTheOrder()
        {
            QtUi.Login();
            string no = "SOQ" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The order is seeded as approved before it is printed.
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + SoUi.AddOrder(no, "cust-1", approved: true));
            Ui.Dialogs(() => Ui.Click(frm, "btnPrint"));
            // The preview is looked for among both the MDI children and the open-form table.
            // Single requires exactly one form of that type name across the two.
            Form preview = QtUi.Main.MdiChildren.Concat(Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm").Values.Cast<Form>())
                .Single(f => f.GetType().Name == "FrmReportPreview");
            Ui.Dialogs(() => Ui.Click(preview, "btnPreview"));
            // getthepath on the preview's ExcelViewer gives the path of the workbook that the
            // preview wrote.
            string path = Ui.Get<string>(Ui.Get<object>(preview, "ExcelViewer"), "getthepath");
            // The file is read into memory before NPOI opens it, and only the first sheet is
            // searched.
            NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path))).GetSheetAt(0);
            // GetRow returns null for rows that have no cells, hence the filter. Any cell whose
            // text equals the order number passes.
            Assert.Contains(Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i)).Where(r => r != null).SelectMany(r => r.Cells), c => c.ToString() == no);
            QtUi.CloseAll();
        }

        [Fact]
        public void CopiedOrderIsSavedAsANewOrderWithItsLines()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOK" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1", approved: true);
            Form frm = QtUi.Open("so.SaleOrder", "action=copy;soid=" + id);
            DataRow header = Data(frm).Tables["so_header"].Rows[0];
            // This is checked on the form's data before saving.
            Assert.Equal("F", header["can_purchase"]);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            string copy = (string)header["so_id"];
            // The save gave the copy its own id. Its customer and its single line come from the
            // source order.
            Assert.NotEqual(id, copy);
            Assert.Equal("cust-1", SoUi.Row("CBizSoHeader", copy)["cust_id"]);
            Assert.Equal(1, Ui.Rows("PrivoVik.SaleOrder.Server.CBizSoSku", "so_id", copy).Rows.Count);
            QtUi.CloseAll();
        }

        [Fact]
        public void LineCostsEditedInTheCostDialogAreSavedWithTheOrder()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOC" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            // the button of the line's surcharge cell (its editor stays open while the dialog runs)
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSku");
            grv.FocusedRowHandle = 0;
            // Pressing the surcharge cell's button opens the cost dialog. The handler adds a row
            // of 2 x 15 and confirms it.
            Ui.Dialogs(() => Ui.CellButton(grv, "subjoin_amount"), f => Ui.Later(f, () =>
            {
                // grdCost is bound through a DataView, so the new row goes into the view's
                // underlying table.
                DataTable costs = ((DataView)Ui.Get<DataGridView>(f, "grdCost").DataSource).Table;
                DataRow cost = costs.NewRow();
                cost["cost_name_cn"] = "包装";
                cost["quantity"] = 2m;
                cost["price"] = 15m;
                costs.Rows.Add(cost);
                Ui.Click(f, "btnOk");
            }));
            // The line's surcharge becomes the cost total, 2 x 15 = 30.
            Assert.Equal(30m, Convert.ToDecimal(Data(frm).Tables["so_sku"].Rows[0]["subjoin_amount"]));
            // The save shows exactly one message box.
            Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();
            frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            DataRow line = Data(frm).Tables["so_sku"].Rows[0];
            Assert.Equal(30m, Convert.ToDecimal(line["subjoin_amount"]));
            // The cost is stored in bs_sku_biz_cost, linked to the line through biz_sku_id =
            // so_sku_id, with an amount of 30.
            Assert.Equal(30m, Convert.ToDecimal(Data(frm).Tables["bs_sku_biz_cost"].Select("biz_sku_id='" + line["so_sku_id"] + "'")[0]["amount"]));
            QtUi.CloseAll();
        }

        // A size typed with its unit on a millimetre line is refused with the size message, as in every other unit.
        [Fact]
        public void ASizeTypedWithItsUnitOnAMillimetreLineIsRefused()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOZ" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSku");
            Ui.Click(frm, "btnAddSku");
            // Focuses the line just added, which is the grid's last row.
            grv.FocusedRowHandle = grv.RowCount - 1;
            DataRow line = grv.GetDataRow(grv.FocusedRowHandle);
            // A new line's sizes default to millimetres.
            Assert.Equal("MM", line["length_uom"]);
            LineUnitAndPriceTests.TypeInCell(grv, "length", "2000mm");
            // Moving focus to width ends the length edit and runs the size check, which refuses
            // "2000mm".
            Assert.Contains(Ui.Dialogs(() => grv.FocusedColumn = grv.Columns["width"], Ui.Answer(DialogResult.OK)), t => t.Contains("尺寸格式有误"));
            // The refused size leaves lengths empty.
            Assert.Equal("", line["lengths"].ToString());
            QtUi.CloseAll();
        }

        [Fact]
        public void AttachmentAddedToAnOrderIsListedWhenItIsReopened()
        {
            QtUi.Login();
            string id = SoUi.AddOrder("SOA" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1");
            // A uniquely named text file in the test files folder. Its name is matched later in
            // the attachment list.
            string file = System.IO.Path.Combine(Files.Folder, "合同" + Guid.NewGuid().ToString("N") + ".txt");
            System.IO.File.WriteAllText(file, "合同");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Control ctl = Ui.Find<Control>(frm, "ctlAttachment1");
            Ui.Get<OpenFileDialog>(ctl, "dlgOpenFile").FileName = file;
            // The open-file dialog's FileName was set beforehand, so the handler only presses its
            // Open button.
            Ui.Dialogs(() => Ui.Click(ctl, "mnuAttachmentAdd"), f => f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick());
            QtUi.CloseAll();
            // The attachment is stored against the order's id as its only attachment, with
            // biz_type "so".
            Assert.Equal("so", Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "biz_id", id).Rows.Cast<DataRow>().Single()["biz_type"]);
            frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            Assert.Contains(Ui.Find<ListView>(Ui.Find<Control>(frm, "ctlAttachment1"), "lsvAttach").Items.Cast<ListViewItem>(), i => i.Text == System.IO.Path.GetFileName(file));
            QtUi.CloseAll();
        }

        // A line priced by the ton keeps the tonnage typed as its weight, and a line of 0 pieces still gets its amount.
        [Fact]
        public void TonnageTypedOnALineOfNoPiecesIsItsWeightAndPricesIt()
        {
            QtUi.Login();
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + SoUi.AddOrder("SOT" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1"));
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSku");
            grv.FocusedRowHandle = 0;
            // None of these steps may show a message box, including the 0 typed as pieces.
            Assert.Empty(Ui.Dialogs(() =>
            {
                LineUnitAndPriceTests.TypeInCell(grv, "piece", "0");
                LineUnitAndPriceTests.PickInCell(grv, "main_uom", "T");
                // With T as the main unit, the cal_quantity of 25 is the tonnage.
                LineUnitAndPriceTests.TypeInCell(grv, "cal_quantity", "25");
                grv.FocusedColumn = grv.Columns["materials"];
            }));
            DataRow line = grv.GetDataRow(0);
            Assert.Equal(25m, Convert.ToDecimal(line["weight"]));
            // The line gets an amount even though it has 0 pieces.
            Assert.Equal(250m, Convert.ToDecimal(line["amount"]));
            QtUi.CloseAll();
        }

        // The one size unit column of a non-"A" order stands right before the sizes: as loaded, and after the type
        // is changed from "A" back.
        [Fact]
        public void TheSizeUnitColumnStandsRightBeforeTheSizes()
        {
            QtUi.Login();
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + SoUi.AddOrder("SOU" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1"));
            // at returns a column's visible position in the grid.
            Func<string, int> at = c => Ui.Get<global::DevExpress.XtraGrid.Columns.GridColumn>(frm, c).VisibleIndex;
            Assert.Equal(at("colLength") - 1, at("colLengthUom"));
            Control type = Ui.Get<Control>(frm, "lueDocumentType");
            foreach (string code in new[] { "A", "B" })
            {
                // The type is switched to A and then back to B. Each time, the number box is given
                // its own text again, so only the type changes.
                Ui.Enter(type, "KeyValue", code);
                Ui.Type(Ui.Get<Control>(frm, "txtSoNo"), Ui.Get<Control>(frm, "txtSoNo").Text);
            }
            Assert.Equal("B", Data(frm).Tables["so_header"].Rows[0]["document_type"]);
            // After the round trip through A, the unit column is again directly left of length.
            Assert.Equal(at("colLength") - 1, at("colLengthUom"));
            QtUi.CloseAll();
        }

        [Fact]
        public void ScheduleAddedFromAnOrderIsListedForThatOrder()
        {
            QtUi.Login();
            string no = "SOS" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string id = SoUi.AddOrder(no, "cust-1");
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + id);
            // The handlers take the dialogs in the order they open. The schedule list adds an
            // entry and closes. The editor that Add opens gets user-sales as its actor and is
            // confirmed.
            Ui.Dialogs(() => Ui.Click(frm, "btnSchedule"),
                f => Ui.Later(f, () => { Ui.Click(f, "btnAdd"); Ui.Click(f, "btnClose"); }),
                f => { Ui.Enter(Ui.Get<Control>(f, "lueActorMulti"), "KeyValue", "user-sales"); Ui.Later(f, () => Ui.Click(f, "btnOk")); });
            // The order form now shows one schedule.
            Assert.Equal(1, QtUi.Schedules(frm));
            DataRow schedule = Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "biz_id", id).Rows.Cast<DataRow>().Single();
            // The schedule's title is the fixed text followed by the order number.
            Assert.Equal("销售订单" + no, schedule["schedule_title"]);
            Assert.Equal("user-sales", schedule["actor_id"]);
            QtUi.CloseAll();
        }

        // The price sum over a line of no quantity gives it its amount and keeps its price; the next line is still priced.
        [Fact]
        public void PriceSumPassesOverALineOfNoQuantity()
        {
            QtUi.Login();
            Form frm = QtUi.Open("so.SaleOrder", "action=edit;soid=" + SoUi.AddOrder("SOV" + Guid.NewGuid().ToString("N").Substring(0, 6), "cust-1"));
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSku");
            Ui.Click(frm, "btnAddSku");
            foreach (int i in new[] { 0, 1 })
            {
                grv.FocusedRowHandle = i;
                LineUnitAndPriceTests.TypeInCell(grv, "cal_quantity", i == 0 ? "0" : "4");
                LineUnitAndPriceTests.TypeInCell(grv, "price", "10");
            }
            grv.FocusedColumn = grv.Columns["materials"];
            // The amounts are 0 x 10 = 0 and 4 x 10 = 40.
            Assert.Equal(new[] { 0m, 40m }, new[] { grv.GetDataRow(0)["amount"], grv.GetDataRow(1)["amount"] }.Select(Convert.ToDecimal));
            // no machining shown: each line's sum is 0
            Assert.Equal(new[] { "计算完成！" }, Ui.Dialogs(() => Ui.Click(frm, "btnsumsdprice"), Ui.Answer(DialogResult.OK)));
            Assert.Equal(new[] { 0m, 10m, 0m, 0m }, new[] { grv.GetDataRow(0)["amount"], grv.GetDataRow(0)["price"], grv.GetDataRow(1)["amount"], grv.GetDataRow(1)["price"] }.Select(Convert.ToDecimal));
            QtUi.CloseAll();
        }
    }
}
