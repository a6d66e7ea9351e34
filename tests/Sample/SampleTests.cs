/*
 * Drives the sample editor, the sample list and the office performance report through their forms,
 * and checks what reaches the server through proxies. Data reads the editor's bound DataSet. Row
 * fetches a stored header by id and returns null once it is gone, which the delete checks rely on.
 * Several tests change the stored sample ss-2 (approve, unapprove, copy, reminders), and the
 * approving ones unapprove it again, since the list test expects it among the unconfirmed samples.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using PrivoVik.Tests.SaleOrder;
using PrivoVik.Client.Common.Client;
using Xunit;

namespace PrivoVik.Tests.Sample
{
    /// <summary>Send-sample list (ss.SampleList), editor (ss.Sample) and the office performance report.</summary>
    [Collection("Quotation")]
    public class SampleTests
    {
        private static DataSet Data(Form frm)
        {
            return Ui.Get<DataSet>(frm, "dsSample");
        }

        private static DataRow Row(string ssId)
        {
            // SelectById's first table holds the header row when the id is stored; an empty table
            // maps to null.
            DataTable t = Ui.Proxy("PrivoVik.Sample.Server.CBizSsHeader").SelectById(ssId).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        [Fact]
        public void NewSampleRefusesMissingFieldsThenSavesWithANumberAndReopens()
        {
            QtUi.Login();
            Form frm = QtUi.Open("ss.Sample", "action=new");
            // Saving with no customer is refused. The OK answer closes the message box, and one
            // shown text must carry the missing-customer message.
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("客户不能为空"));
            SoUi.Pick(frm, "lueCust", "cust-1");
            SoUi.Pick(frm, "lueQuoter", "user-sales");
            SoUi.Pick(frm, "lueCurrency", "USD");
            SoUi.Pick(frm, "lueCurrencyFreight", "USD");
            SoUi.Pick(frm, "lueCurrencyGuarante", "USD");
            // The picks fill this header row in place, so the same reference is checked after each
            // pick below.
            DataRow header = Data(frm).Tables["ss_header"].Rows[0];
            Assert.Equal("Atlantic Home Goods Inc.", header["cust_name"]);
            // filled in: the customer's chief linkman, the sender's office, the factory's details
            Assert.Equal(new object[] { "lm-1", "john@atlantic-home.example" }, new[] { header["cust_linkman_id"], header["cust_email"] });
            SoUi.Pick(frm, "lueSender", "user-sales");
            Assert.Equal(new object[] { "off-sales", "sales@localhost" }, new[] { header["sender_office_id"], header["sender_email"] });
            SoUi.Pick(frm, "lueSampleFactory", "supp-1");
            Assert.Equal(new object[] { "宁波明辉工艺品厂", "000-0000000" }, new[] { header["ss_factory"], header["ss_tel"] });
            Ui.Click(frm, "btnAddSku");
            // btnAddSku appends an empty line, and Last takes it because new rows go at the end of
            // the table.
            DataRow line = Data(frm).Tables["ss_sku"].Rows.Cast<DataRow>().Last();
            line["materials"] = "G603";
            line["quantity"] = 3m;
            line["price"] = 5m;
            // EndEdit commits the values written to the row so the save sees them on the line.
            line.EndEdit();
            Ui.Type(Ui.Get<Control>(frm, "txtCustEmail"), "buyer@example.com");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            // The header row is read again after the save, which has filled ss_id and ss_no.
            header = Data(frm).Tables["ss_header"].Rows[0];
            string ssId = (string)header["ss_id"], ssNo = (string)header["ss_no"];
            Assert.StartsWith("SS", ssNo);
            // Exactly one stored line shows that the line added above reached the server under the
            // new header id.
            Assert.Equal(1, Ui.Rows("PrivoVik.Sample.Server.CBizSsSku", "ss_id", ssId).Rows.Count);

            // The editor is created and added to the main form with edit arguments, so the sample
            // is loaded from the server; both its number and its line must come back.
            Form again = new PrivoVik.Sample.Client.FrmSendSampleEdit();
            QtUi.Main.AddForm(again, "action=edit;ssid=" + ssId + ";ssno=" + ssNo, true);
            Assert.Equal(ssNo, Data(again).Tables["ss_header"].Rows[0]["ss_no"]);
            Assert.Equal("G603", Data(again).Tables["ss_sku"].Rows[0]["materials"]);
            QtUi.CloseAll();
        }

        [Fact]
        public void EditorApprovesCopiesAndPrintsAStoredSample()
        {
            QtUi.Login();
            Form frm = new PrivoVik.Sample.Client.FrmSendSampleEdit();
            QtUi.Main.AddForm(frm, "action=edit;ssid=ss-2;ssno=SS26010002", true);
            // Approval is checked twice: by the message shown and by the stored confirmed flag T.
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnConfirm"), Ui.Answer(DialogResult.OK)), t => t.Contains("审核成功"));
            Assert.Equal("T", Row("ss-2")["confirmed"]);
            // an approved sample can't be deleted
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.OK)), t => t.Contains("不能删除"));
            // Unapproving puts ss-2 back to F, which the list test's confirm=F filter expects.
            Ui.Dialogs(() => Ui.Click(frm, "btnUnconfirm"), Ui.Answer(DialogResult.OK));
            Assert.Equal("F", Row("ss-2")["confirmed"]);

            // print: the stored sample's data goes to the report preview (no "未找到相应数据")
            Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnPrint")));

            // Copy turns the header into a new Added row that keeps the source customer but has no
            // number, and keeps the lines. Nothing is saved here.
            Ui.Click(frm, "btnCopy");
            DataRow copy = Data(frm).Tables["ss_header"].Rows[0];
            Assert.Equal(DataRowState.Added, copy.RowState);
            Assert.Equal("cust-2", copy["cust_id"]);
            Assert.Equal(DBNull.Value, copy["ss_no"]);
            Assert.Equal("G654", Data(frm).Tables["ss_sku"].Rows[0]["materials"]);
            QtUi.CloseAll();
        }

        [Fact]
        public void CopyTakesAnOrderAndLinesFromSkusAndAnImportedSheetThenApprovesLocksRemindsAndIsDeleted()
        {
            QtUi.Login();
            Form frm = new PrivoVik.Sample.Client.FrmSendSampleEdit();
            QtUi.Main.AddForm(frm, "action=edit;ssid=ss-2;ssno=SS26010002", true);
            Ui.Click(frm, "btnCopy");
            // A line from sku-2 is added through the SKU picker before the sheet import.
            Ui.Dialogs(() => Ui.Click(frm, "btnAddSkuBySelect"), QtUi.PickSku("sku-2"));
            // the quotation lines' sheet (报价明细): columns by their captions, a unit only when it is a code
            string path = QuotationEditTests.Sheet("报价明细", new[] { "石种", "英文品名", "数量", "计量单位", "单价", "金额" },
                new[] { "G682", "Granite slab", "4", "PCS", "7.5", "30" }, new[] { "G603", "Paver", "2", "BOX", "1", "2" });
            // The import dialog is given the workbook path and confirmed. Its lines are checked on
            // the server after the save.
            Ui.Dialogs(() => Ui.Click(frm, "btnImportSku"), f => { Ui.Get<TextBox>(f, "txtFile").Text = path; Ui.Click(f, "btnOk"); });
            // the sale order it belongs to, from the order picker
            string soNo = null;
            // Ui.Later runs the body once the order picker shows: it searches, focuses the first
            // row and confirms, then reads the picker's public soNo field by reflection so the
            // stored so_no can be compared after the save.
            Ui.Dialogs(() => Ui.Click(frm, "btnSoNo"), f => Ui.Later(f, () =>
            {
                Ui.Call(f, "SearchData");
                Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList").FocusedRowHandle = 0;
                Ui.Click(f, "btnOk");
                soNo = (string)f.GetType().GetField("soNo").GetValue(f);
            }));
            Ui.Type(Ui.Get<Control>(frm, "txtCustEmail"), "buyer@example.com");
            SoUi.Pick(frm, "lueQuoter", "user-sales");
            SoUi.Pick(frm, "lueCurrencyGuarante", "USD");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
            // The saved header's id keys every later lookup: attachment, lines, reminders and the
            // final delete.
            string ssId = (string)Data(frm).Tables["ss_header"].Rows[0]["ss_id"];
            // an attachment: the chosen file uploaded for this sample
            var att = Ui.Get<PrivoVik.Client.Common.Client.ctlAttachment>(frm, "ctlAttachment1");
            // A six-character random suffix keeps the file name unique, so the Single on
            // bs_attachment finds only this upload.
            string file = System.IO.Path.Combine(Files.Folder, "sample-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            System.IO.File.WriteAllText(file, "sample photo");
            Ui.Get<OpenFileDialog>(att, "dlgOpenFile").FileName = file;
            // The file name was set on the control's open-file dialog beforehand; the dialog is
            // answered by clicking its Open button.
            Ui.Dialogs(() => Ui.Click(att, "mnuAttachmentAdd"), f => f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick());
            // The upload is read from the server host's in-memory store; Single fails if no
            // attachment, or more than one, carries this sample id.
            DataRow upload = AppServer.AppServerHost.Use().Store["bs_attachment"].Rows.Cast<DataRow>().Single(r => r["biz_id"] as string == ssId);
            Assert.Equal(new object[] { "SendSample", System.IO.Path.GetFileName(file) }, new[] { upload["biz_type"], upload["f_name"] });
            Assert.False(string.IsNullOrEmpty(soNo));
            Assert.Equal(soNo, Row(ssId)["so_no"]);
            DataTable lines = Ui.Rows("PrivoVik.Sample.Server.CBizSsSku", "ss_id", ssId);
            Assert.Equal("PCS", lines.Select("sku_name_en = 'Wooden photo frame'")[0]["main_uom"]);
            DataRow slab = lines.Select("materials = 'G682'")[0];
            // The slab keeps the sheet's values, with 4 × 7.5 = 30 and unit PCS.
            Assert.Equal(new object[] { 4m, "PCS", 7.5m, 30m }, new[] { slab["quantity"], slab["main_uom"], slab["price"], slab["amount"] });
            // BOX is not taken as a unit, so main_uom stays DBNull.
            Assert.Equal(DBNull.Value, lines.Select("materials = 'G603' and sku_name_en = 'Paver'")[0]["main_uom"]);

            // approve: a reminder for the quoter; lock: lines and unapprove closed until unlocked
            Func<string, DataRow[]> reminders = type => Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "biz_id", ssId).Select("biz_type = '" + type + "'");
            // reminders lists this sample's schedule rows of one biz_type. Approving must add the
            // quoter's reminder.
            Ui.Dialogs(() => Ui.Click(frm, "btnConfirm"), Ui.Answer(DialogResult.OK));
            // Exactly one qt.Quotation reminder, addressed to the quoter stored on the sample.
            Assert.Equal(Row(ssId)["quoter_id"], Assert.Single(reminders("qt.Quotation"))["actor_id"]);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "BtnLock"), Ui.Answer(DialogResult.OK)), t => t.Contains("锁定成功"));
            Assert.Equal("T", Row(ssId)["lock"]);
            // The || makes the assert fail if either the add-line button or the unapprove button
            // is still enabled while locked.
            Assert.False(Ui.Get<ToolStripItem>(frm, "btnAddSku").Enabled || Ui.Get<ToolStripItem>(frm, "btnUnconfirm").Enabled);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "BtnUnlock"), Ui.Answer(DialogResult.OK)), t => t.Contains("解锁成功"));
            Assert.Equal("F", Row(ssId)["lock"]);
            // A manual reminder stores one ss.Sample schedule row, and the form's schedule count
            // shows 1.
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnAutoSchedule"), Ui.Answer(DialogResult.OK)), t => t.Contains("提醒成功"));
            Assert.Single(reminders("ss.Sample"));
            Assert.Equal(1, QtUi.Schedules(frm));
            // withdrawn, it can be deleted, with its lines
            Ui.Dialogs(() => Ui.Click(frm, "btnUnconfirm"), Ui.Answer(DialogResult.OK));
            // The sample is unapproved first, because an approved sample refuses deletion. Here
            // Yes answers the delete question and OK the result message.
            Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
            Assert.Null(Row(ssId));
            // The lines are deleted with the header, and none are left under the id.
            Assert.Empty(Ui.Rows("PrivoVik.Sample.Server.CBizSsSku", "ss_id", ssId).Rows);
            QtUi.CloseAll();
        }

        [Fact]
        public void SettingALinesQuantityToZeroRecountsTheSampleTotal()
        {
            QtUi.Login();
            Form frm = QtUi.Open("ss.Sample", "action=edit;ssid=ss-2;ssno=SS26010002");
            DataRow header = Data(frm).Tables["ss_header"].Rows[0];
            // ss-2 is stored with a total of 40.
            Assert.Equal(40m, Convert.ToDecimal(header["amount"]));
            var grv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSku");
            grv.FocusedRowHandle = 0;
            // TypeInCell edits the cell through the grid. Moving the focused column afterwards
            // ends that edit, so the new quantity is written to the row and the totals are
            // recounted.
            LineUnitAndPriceTests.TypeInCell(grv, "quantity", "0");
            grv.FocusedColumn = grv.Columns["price"];
            // 0 × price gives a line amount of 0, and the header total must fall from 40 to 0 with
            // it.
            Assert.Equal(0m, Convert.ToDecimal(Data(frm).Tables["ss_sku"].Rows[0]["amount"]));
            Assert.Equal(0m, Convert.ToDecimal(header["amount"]));
            QtUi.CloseAll();
        }

        [Fact]
        public void ACustomerWithNoChiefContactKeepsNoneOfThePreviousCustomersContact()
        {
            QtUi.Login();
            Form frm = QtUi.Open("ss.Sample", "action=new");
            SoUi.Pick(frm, "lueCust", "cust-1");
            DataRow header = Data(frm).Tables["ss_header"].Rows[0];
            Assert.Equal("lm-1", header["cust_linkman_id"]);
            // Switching to a customer with no chief contact must clear the contact id, name and
            // email that cust-1 left, leaving DBNull in each.
            SoUi.Pick(frm, "lueCust", "cust-3");
            Assert.Equal("Thames Retail Ltd.", header["cust_name"]);
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value }, new[] { header["cust_linkman_id"], header["cust_linkman_name"], header["cust_email"] });
            QtUi.CloseAll();
        }

        [Fact]
        public void EveryReminderTheUserIsToldOfIsSaved()
        {
            QtUi.Login();
            // Counts the ss.Sample reminders of ss-2 on the server; the count is taken before and
            // after, so rows left by earlier tests do not matter.
            Func<int> reminders = () => Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "biz_id", "ss-2").Select("biz_type = 'ss.Sample'").Length;
            int before = reminders();
            Form frm = QtUi.Open("ss.Sample", "action=edit;ssid=ss-2;ssno=SS26010002");
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnAutoSchedule"), Ui.Answer(DialogResult.OK)), t => t.Contains("提醒成功"));
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnAutoSchedule"), Ui.Answer(DialogResult.OK)), t => t.Contains("提醒成功"));
            // Each of the two clicks stores its own row: two messages and two new rows.
            Assert.Equal(before + 2, reminders());
            QtUi.CloseAll();
        }

        [Fact]
        public void ListFiltersApprovesAndRefusesToDeleteAnApprovedSample()
        {
            QtUi.Login();
            // Opened with filter arguments, every shown row must carry customer cust-2 and
            // confirmed F, and the pager's record count must equal the rows shown.
            frmBase list = QtUi.Open("ss.SampleList", "cust=cust-2;confirm=F");
            DataTable rows = SoUi.Shown(list, "grdList");
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("cust-2", r["cust_id"]));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("F", r["confirmed"]));
            Assert.Equal(rows.Rows.Count, Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pgcList").RecordCount);
            var grv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvList");
            // captioned as the sample editor names these fields
            Assert.Equal("寄样单号 状态 寄样日期 客户 快递公司 快件单号 寄样人 样品费 样品费币别 审核日期", string.Join(" ", grv.VisibleColumns.Select(c => c.Caption)));
            // The grid row of ss-2 is focused by its index in the bound table before approving.
            grv.FocusedRowHandle = rows.Rows.IndexOf(rows.Select("ss_id = 'ss-2'")[0]);
            Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.Yes));
            Assert.Equal("T", Row("ss-2")["confirmed"]);
            // Once approved, ss-2 no longer meets the confirm=F filter and leaves the refreshed
            // list.
            Assert.Empty(SoUi.Shown(list, "grdList").Select("ss_id = 'ss-2'"));

            // the work desk's link opens the same list with other keys: the approved sample, which can't be deleted
            list = QtUi.Open("ss.SampleList", "cust=cust-2;confirm=T");
            rows = SoUi.Shown(list, "grdList");
            grv.FocusedRowHandle = rows.Rows.IndexOf(rows.Select("ss_id = 'ss-2'")[0]);
            // open: the focused sample in its editor
            Ui.Click(list, "btnOpen");
            // The editor that btnOpen opened is found in the main form's htForm table under its
            // menu key ss.Sample.
            Form edit = (Form)Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm")["ss.Sample"];
            Assert.Equal("SS26010002", Data(edit).Tables["ss_header"].Rows[0]["ss_no"]);
            // Deleting the approved sample is refused, and the stored row stays.
            Assert.Contains(Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)), t => t.Contains("已审核"));
            Assert.NotNull(Row("ss-2"));
            rows = SoUi.Shown(list, "grdList");
            grv.FocusedRowHandle = rows.Rows.IndexOf(rows.Select("ss_id = 'ss-2'")[0]);
            // Unapproving restores confirmed F for the other tests that use ss-2.
            Ui.Dialogs(() => Ui.Click(list, "btnUnconfirm"), Ui.Answer(DialogResult.Yes));
            Assert.Equal("F", Row("ss-2")["confirmed"]);

            // paging: one a page, the next page another sample
            QtUi.CloseAll();
            list = QtUi.Open("ss.SampleList", "");
            var pgc = Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pgcList");
            // With one record a page, the first page and the next page each show a single row, and
            // the two must differ. At least two samples must be stored.
            pgc.PageSize = 1;
            Ui.Click(pgc, "btnFirst");
            DataRow first = SoUi.Shown(list, "grdList").Rows.Cast<DataRow>().Single();
            Ui.Click(pgc, "btnNext");
            Assert.NotEqual(first["ss_id"], SoUi.Shown(list, "grdList").Rows.Cast<DataRow>().Single()["ss_id"]);
            Assert.True(pgc.RecordCount >= 2);

            QtUi.CloseAll();
        }

        [Fact]
        public void AListFilterWithASampleNumberIsRestoredAndSearched()
        {
            QtUi.Login();
            frmBase list = QtUi.Open("ss.SampleList", "ss_no=SS26010002");
            // ss-2 must be the only row listed by the first search.
            Assert.Equal(new object[] { "ss-2" }, SoUi.Shown(list, "grdList").Rows.Cast<DataRow>().Select(r => r["ss_id"]).ToArray());
            QtUi.CloseAll();
        }

        [Fact]
        public void OfficePerformanceSumsSamplesBySenderOffice()
        {
            QtUi.Login();
            Form host = QtUi.Open("rp.SampleOfficePerformance");
            // The report is a user control inside the host form; the first one found is the one
            // driven.
            var ctl = host.Controls.OfType<PrivoVik.Sample.Client.ctlOfficePerformance>().First();
            Ui.Click(ctl, "btnSearch");
            DataTable t = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(ctl, "grdList").DataSource;
            DataRow sales = t.Select("office = '业务部'")[0];
            // The row for that office carries 24 in amount and 30 in freight.
            Assert.Equal(24m, sales["amount"]);
            Assert.Equal(30m, sales["freight"]);
            // export: the grid's rows into the chosen .xls file
            string path = QtUi.SaveAs(ctl, () => Ui.Click(ctl, "btnExport"));
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(path)).GetSheetAt(0);
            // The test passes if any row of the first sheet holds a cell equal to the office name.
            // Null rows are skipped, since GetRow returns null for rows that hold nothing.
            Assert.Contains(Enumerable.Range(0, sheet.LastRowNum + 1), r => sheet.GetRow(r) != null && sheet.GetRow(r).Cells.Any(c => c.ToString() == "业务部"));
            QtUi.CloseAll();
        }
    }
}
