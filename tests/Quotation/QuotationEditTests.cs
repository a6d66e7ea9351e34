/*
 * Drives the quotation editor through its real forms and checks the results in both the form's
 * data and the server's rows. Each test logs in through QtUi, then gets an editor in one of two
 * ways: through a menu item with QtUi.Open, or by saving a quotation straight through the operator
 * (Saved) and loading it with Edit. Buttons are clicked or handlers invoked, and any dialogs they
 * raise are answered in order by the actions passed to Ui.Dialogs. Values are read back from
 * dsQuotation and re-read through server proxies (QtUi.Row, Ui.Rows). Every test ends with
 * QtUi.CloseAll, and forms opened outside the main window's htForm are disposed by the test
 * itself, because CloseAll only disposes htForm's screens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Quotation
{
    /// <summary>The quotation editor (menus qt.QuotationNew, qt.Quotation and the list's edit).</summary>
    [Collection("Quotation")]
    public class QuotationEditTests
    {
        /// <summary>
        /// The editor's bound DataSet, holding the qt_header and qt_sku tables; tests read and
        /// write its rows directly instead of typing into controls.
        /// </summary>
        private static DataSet Data(Form frm)
        {
            return Ui.Get<DataSet>(frm, "dsQuotation");
        }

        /// <summary>A value chosen in a lookup's list.</summary>
        internal static void Pick(Form frm, string lookup, string key)
        {
            // Goes through Ui.Pick on the named lookup so the lookup's own change handling runs;
            // the first test relies on this when picking a customer fills its name and sales
            // person.
            Ui.Pick(Ui.Get<CLookUpEdit>(frm, lookup), key);
        }

        private static DataRow Line(Form frm, string materials, decimal quantity, decimal price)
        {
            // The button adds the row, so whatever defaults the editor gives a new line are in
            // place before the fields below overwrite them.
            Ui.Click(frm, "btnAddSkuList");
            // The new line is taken as the last row that is not Deleted; reading fields of a
            // Deleted row would throw, so rows removed earlier in a test are skipped.
            DataRow line = Data(frm).Tables["qt_sku"].Rows.Cast<DataRow>().Last(r => r.RowState != DataRowState.Deleted);
            line["materials"] = materials;
            line["sku_name_cn"] = "台面板";
            line["main_uom"] = "PC";
            line["quantity"] = quantity;
            line["price"] = price;
            // Commits the edit so the row's changes are final before the caller saves or reads it.
            line.EndEdit();
            return line;
        }

        [Fact]
        public void NewQuotationFillsTheHeaderSavesWithABillNumberAndReopensFromTheList()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.No));   // not priced by set
            // A new quotation holds a single header row, which all later header checks read.
            DataRow header = Data(frm).Tables["qt_header"].Rows[0];
            Assert.Equal("未报价", header["quote_state"]);
            Assert.Equal(6.8m, header["rate_to_rmb"]);   // qt.ExchangeRate

            // neither customer nor quoter: refused
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("客户不能为空"));

            Pick(frm, "lueCust", "cust-2");
            Pick(frm, "lueQuoter", "user-admin");
            Assert.Equal("Rhein Handel GmbH", header["cust_name"]);
            Assert.Equal("user-sales", header["operation_id"]);          // from the customer's sales person
            Assert.Equal("off-hq", header["quoter_office_id"]);         // from the quoter
            Pick(frm, "lueLinkman", "lm-3");
            Assert.Equal("hans@rhein-handel.example", header["cust_email"]);   // from the linkman
            // The two lines are 10 × 12.5 and 4 × 20. The check after saving expects the G603
            // amount to be 125, so the amount is derived from quantity and price by the time the
            // quotation is saved.
            Line(frm, "G603", 10m, 12.5m);
            Line(frm, "G654", 4m, 20m);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));

            // The id is already on the form's header row before saving and is used to read the
            // saved header back; the number itself is only given on save, hence the QT prefix
            // check on the server row.
            string qtId = (string)header["qt_id"];
            DataRow saved = QtUi.Row("CBizQtHeader", qtId);
            Assert.StartsWith("QT", (string)saved["qt_no"]);
            Assert.Equal("cust-2", saved["cust_id"]);
            DataTable lines = Ui.Rows("PrivoVik.Quotation.Server.CBizQtSku", "qt_id", qtId);
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(125m, lines.Select("materials = 'G603'")[0]["amount"]);
            QtUi.CloseAll();

            // reopened through the list's edit: the lines come back
            Form list = QtUi.Open("qt.QuotationList", "cust=cust-2");
            // The list fills its grid in the background; Wait pumps messages until the DataSource
            // is set, and the test fails after 20 seconds.
            QtUi.Wait(() => Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdQuotation").DataSource != null);
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvHeader");
            // First throws if the saved quotation is not among the rows that the cust=cust-2
            // argument lists, so this also checks the filter kept it.
            grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["qt_id"] == qtId);
            Ui.Click(list, "btnEdit");
            // The editor opened by btnEdit is looked up in Application.OpenForms rather than
            // htForm; Last takes the newest one if several are open, and the test disposes it
            // itself.
            Form edit = Application.OpenForms.Cast<Form>().OfType<PrivoVik.Quotation.Client.FrmQuotationEdit>().Last();
            Assert.Equal(qtId, Data(edit).Tables["qt_header"].Rows[0]["qt_id"]);
            Assert.Equal(2, Data(edit).Tables["qt_sku"].Rows.Count);
            edit.Dispose();
            QtUi.CloseAll();
        }
        [Fact]
        public void WithTheAutomaticNumberRuleANewQuotationIsNumberedByDateAndCustomer()
        {
            QtUi.Login();
            // the office's qt.qtnoauto switched on (as the function config screen stores it), then off again
            var items = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfigItem");
            DataSet ds = items.SelectByField("config_id", "qt.qtnoauto");
            // A config item row for the current office with value T is added and saved, switching
            // the automatic numbering rule on for this test only.
            DataRow item = ds.Tables[0].NewRow();
            item["item_id"] = "fci-qtnoauto-test"; item["config_id"] = "qt.qtnoauto"; item["office_id"] = PrivoVik.Common.CApp.CurrentSession.OfficeID; item["config_value"] = "T";
            ds.Tables[0].Rows.Add(item);
            items.Update(ds);
            // AcceptChanges turns the added row into an unchanged one, so item.Delete() in the
            // finally block marks it for deletion on the server. Deleting a row that is still
            // Added only drops it locally, and nothing would be sent.
            ds.AcceptChanges();
            // The config values are cached; clearing the cache makes the editor read the rule just
            // stored.
            PrivoVik.Common.CFunctionConfigUtil.CurrentConfig.ClearCache();
            try
            {
                Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.No));
                Pick(frm, "lueCust", "cust-2");
                Pick(frm, "lueQuoter", "user-admin");
                Line(frm, "G603", 1m, 10m);
                Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
                string no = (string)QtUi.Row("CBizQtHeader", Data(frm).Tables["qt_header"].Rows[0]["qt_id"])["qt_no"];
                // The expected number is QT, today's two-digit year, month and day, then -C0002-,
                // then a sequence of one to three digits.
                Assert.Matches("^QT" + DateTime.Now.ToString("yyMMdd") + "-C0002-[0-9]{1,3}$", no);
            }
            finally
            {
                // Runs even when an assertion fails, so the rule row is removed and the cache
                // cleared before other tests in the collection run.
                item.Delete();
                items.Update(ds);
                PrivoVik.Common.CFunctionConfigUtil.CurrentConfig.ClearCache();
                QtUi.CloseAll();
            }
        }

        /// <summary>A quotation with one line saved through the operator; returns its id.</summary>
        internal static string Saved(string cust, string materials, decimal price)
        {
            // Merging the line DataSet's schema gives one DataSet that holds both qt_header and
            // qt_sku, which the operator's SaveData takes in a single call.
            DataSet ds = new PrivoVik.Quotation.Common.CDsQtHeader();
            ds.Merge(new PrivoVik.Quotation.Common.CDsQtSku());
            DataRow h = ds.Tables["qt_header"].NewRow();
            // The number is QTE plus the first eight characters of the new id, so it bypasses the
            // editor's numbering; the id must be at least eight characters long.
            h["qt_id"] = PrivoVik.Common.CUtil.NewId(); h["qt_no"] = "QTE" + h["qt_id"].ToString().Substring(0, 8);
            h["qt_date"] = DateTime.Now; h["cust_id"] = cust; h["cust_name"] = cust; h["quoter_id"] = "user-admin"; h["quoter_name"] = "admin";
            // The header starts unconfirmed and unlocked, with rate 6.8 and currency USD; the
            // state-change, confirm and delete steps in the editor test start from this.
            h["currency"] = "USD"; h["rate_to_rmb"] = 6.8m; h["price_term"] = "FOB"; h["confirmed"] = "F"; h["lock"] = "F";
            h["quote_state"] = "已报价"; h["is_project"] = "F"; h["document_type"] = "qt";
            ds.Tables["qt_header"].Rows.Add(h);
            DataRow l = ds.Tables["qt_sku"].NewRow();
            l["qt_sku_id"] = PrivoVik.Common.CUtil.NewId(); l["qt_id"] = h["qt_id"]; l["sku_id"] = PrivoVik.Common.CUtil.NewId(); l["project_type"] = "S";
            // Every saved line has quantity 2 and amount 2 × price. For example, price 30 gives
            // 60, which is the amount the print and forecast tests expect.
            l["materials"] = materials; l["sku_name_cn"] = "台面板"; l["quantity"] = 2m; l["price"] = price; l["amount"] = 2 * price; l["sku_index"] = 1;
            ds.Tables["qt_sku"].Rows.Add(l);
            ((PrivoVik.Quotation.Common.IBizQuotationOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator")).SaveData(ds);
            return (string)h["qt_id"];
        }

        internal static Form Edit(string qtId)
        {
            Form frm = new PrivoVik.Quotation.Client.FrmQuotationEdit();
            // The form is added to the main window with edit arguments naming the quotation; any
            // dialog raised while it is added goes to Ui.Dialogs with no answer actions.
            Ui.Dialogs(() => QtUi.Main.AddForm(frm, "action=edit;qtid=" + qtId, true));
            // The editor loads the quotation on its bgWorker; waiting until the worker is idle
            // keeps tests from reading dsQuotation before the load ends.
            QtUi.Wait(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(frm, "bgWorker").IsBusy);
            return frm;
        }

        [Fact]
        public void EditorChangesStateConfirmsLocksCopiesAndDeletes()
        {
            QtUi.Login();
            string qtId = Saved("cust-3", "G682", 30m);
            Form frm = Edit(qtId);
            Assert.Equal(qtId, Data(frm).Tables["qt_header"].Rows[0]["qt_id"]);

            // The status dialog is answered by choosing the new state in cmbState and closing it
            // with OK; the server row shows the state at once, without a save.
            Ui.Dialogs(() => Ui.Click(frm, "btnChangeStatus"), f => { Ui.Get<ComboBox>(f, "cmbState").SelectedItem = "部分已报价"; f.DialogResult = DialogResult.OK; });
            Assert.Equal("部分已报价", QtUi.Row("CBizQtHeader", qtId)["quote_state"]);

            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnConfirm"), Ui.Answer(DialogResult.OK)), t => t.Contains("审核"));
            Assert.Equal("T", QtUi.Row("CBizQtHeader", qtId)["confirmed"]);
            // DeleteQuotation is invoked by name while the quotation is confirmed, and its refusal
            // message is expected.
            Assert.Contains(Ui.Dialogs(() => Ui.Call(frm, "DeleteQuotation"), Ui.Answer(DialogResult.OK)), t => t.Contains("不能删除"));
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnLock"), Ui.Answer(DialogResult.OK)), t => t.Contains("锁定成功"));
            Assert.Equal("T", QtUi.Row("CBizQtHeader", qtId)["lock"]);
            // Lock, unlock and unconfirm run in this order, leaving both confirmed and lock at F;
            // the delete at the end of the test succeeds only after the confirmation is undone.
            Ui.Dialogs(() => Ui.Click(frm, "btnUnLock"), Ui.Answer(DialogResult.OK));
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnUnconfirm"), Ui.Answer(DialogResult.OK)), t => t.Contains("撤销审核成功"));
            Assert.Equal("F", QtUi.Row("CBizQtHeader", qtId)["confirmed"]);
            Assert.Equal("F", QtUi.Row("CBizQtHeader", qtId)["lock"]);

            // copy (the list's copy: menu qt.Quotation with action=copy; no new-quotation question first): new ids, same lines, a new number on save
            Form copy = QtUi.Open("qt.Quotation", "action=copy;qtid=" + qtId);
            DataRow header = Data(copy).Tables["qt_header"].Rows[0];
            Assert.NotEqual(qtId, header["qt_id"]);
            Assert.Equal("G682", Data(copy).Tables["qt_sku"].Rows[0]["materials"]);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(copy, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
            Assert.NotEqual(QtUi.Row("CBizQtHeader", qtId)["qt_no"], QtUi.Row("CBizQtHeader", header["qt_id"])["qt_no"]);
            Assert.Single(Ui.Rows("PrivoVik.Quotation.Server.CBizQtSku", "qt_id", (string)header["qt_id"]).Rows);

            // Two answers are used in order: Yes to the delete question, then OK to the result
            // message. Afterwards QtUi.Row returns null and no lines remain.
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)), t => t.Contains("删除成功"));
            Assert.Null(QtUi.Row("CBizQtHeader", qtId));
            Assert.Empty(Ui.Rows("PrivoVik.Quotation.Server.CBizQtSku", "qt_id", qtId).Rows);
            frm.Dispose();
            QtUi.CloseAll();
        }
        [Fact]
        public void PrintFillsTheQuotationTemplateWithTheSavedQuotation()
        {
            QtUi.Login();
            string qtId = Saved("cust-1", "G603", 30m);
            Form frm = Edit(qtId);
            Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnPrint")));
            // Print opens the report preview as a separate form, found in Application.OpenForms;
            // btnPreview fills the template, and getthepath gives the workbook file written for
            // it.
            Form preview = Application.OpenForms.Cast<Form>().OfType<PrivoVik.Report.Client.FrmReportPreview>().Last();
            Assert.Empty(Ui.Dialogs(() => Ui.Click(preview, "btnPreview")));
            string path = Ui.Get<PrivoVik.Report.Client.UctlOfficeEditor>(preview, "ExcelViewer").getthepath;
            // The file is read into memory first, so the workbook is parsed from bytes and the
            // file itself is not held open.
            var s = new NPOI.HSSF.UserModel.HSSFWorkbook(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path))).GetSheetAt(0);
            Assert.Equal(QtUi.Row("CBizQtHeader", qtId)["qt_no"], PrivoVik.Tests.Report.ExcelReportTests.Text(s, 2, 1));
            Assert.Equal("台面板", PrivoVik.Tests.Report.ExcelReportTests.Text(s, 3, 1));
            // 60 is the saved line's amount: 2 × 30 from Saved.
            Assert.Equal("60", PrivoVik.Tests.Report.ExcelReportTests.Text(s, 3, 4));
            preview.Dispose();
            frm.Dispose();
            QtUi.CloseAll();
        }
        /// <summary>A workbook with one sheet of these rows (the first the captions) in the temp folder.</summary>
        internal static string Sheet(string name, params string[][] cells)
        {
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet(name);
            for (int r = 0; r < cells.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++)
                    row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            string path = System.IO.Path.Combine(Files.Folder, name + "-" + Guid.NewGuid().ToString("N") + ".xls");
            // The using block closes the file after Write, before the import dialog opens it.
            using (var fs = System.IO.File.Create(path)) book.Write(fs);
            return path;
        }

        [Fact]
        public void LinesAreImportedCopiedPastedSavedAndExported()
        {
            QtUi.Login();
            string qtId = Saved("cust-2", "G603", 10m);
            Form frm = Edit(qtId);
            // The sheet has a caption row, one G654 line, and a row whose only value is a name.
            // The later count of 4 saved lines (the original, the imported one, its copy and the
            // pasted one) shows that the name-only row added no line.
            string path = Sheet("产品", new[] { "序号", "石种", "客户石种", "厚度", "宽度", "长度", "数量", "计量单位", "中文品名", "FOB报价单价" },
                new[] { "2", "G654", "Padang Dark", "20", "300", "600", "8", "PCS", "台阶板", "15" },
                new[] { "", "", "", "", "", "", "", "", "空行", "" });
            Assert.Contains("导入完成！", Ui.Dialogs(() => Ui.Click(frm, "btnImportSkuList"), f => { Ui.Get<TextBox>(f, "txtFile").Text = path; Ui.Click(f, "btnOk"); }, Ui.Answer(DialogResult.OK)));
            DataTable lines = Data(frm).Tables["qt_sku"];
            DataRow imported = lines.Select("materials = 'G654'").Single();
            // The customer's stone name lands in materials_en, and the quantity, unit and price
            // come from their captioned columns.
            Assert.Equal(new object[] { "Padang Dark", 8m, "PCS", 15m }, new[] { imported["materials_en"], imported["quantity"], imported["main_uom"], imported["price"] });
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList");
            // The grid row bound to the imported DataRow is focused, so the copy button duplicates
            // that line, giving two G654 rows.
            grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => grv.GetDataRow(i) == imported);
            Ui.Click(frm, "btnCopySkuList");
            Assert.Equal(2, lines.Select("materials = 'G654'").Length);
            // pasted from Excel in the template's column order (Mono's X11 clipboard carries no Chinese, so no caption row)
            Clipboard.SetDataObject("1\tD-7\t12\tG682\tRusty\tKerb\tKerb stone\tMM\t1000\t150\t100\tFlamed\tFlamed\t5\tPCS\t-\r\n", true);
            // The paste is mapped by field position: the fourth field is the stone, the sixth the
            // English name, the ninth the length, the fourteenth the quantity and the fifteenth
            // the unit.
            Ui.Dialogs(() => Ui.Click(frm, "mnupratoExcel"));
            DataRow pasted = lines.Select("materials = 'G682' and sku_name_en = 'Kerb'").Single();
            Assert.Equal(new object[] { 5m, "PCS", "1000" }, new[] { pasted["quantity"], pasted["main_uom"], pasted["length"] });
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
            DataTable saved = Ui.Rows("PrivoVik.Quotation.Server.CBizQtSku", "qt_id", qtId);
            Assert.Equal(4, saved.Rows.Count);
            // Both G654 rows keep the imported Chinese name, so the copied line carries the name
            // as well.
            Assert.Equal(2, saved.Select("materials = 'G654' and sku_name_cn = '台阶板'").Length);
            // export: the lines grid into an .xls file
            var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(QtUi.SaveAs(frm, () => Ui.Click(frm, "btnOutputSkuList")))).GetSheetAt(0);
            // LastRowNum is zero-based, hence the + 1; empty rows come back null and are skipped,
            // and two rows holding G654 match the original and the copy.
            Assert.Equal(2, Enumerable.Range(0, sheet.LastRowNum + 1).Count(r => sheet.GetRow(r) != null && sheet.GetRow(r).Cells.Any(c => c.ToString() == "G654")));
            frm.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void RemindersGoToTheReviewerAndQuoterAndTheChangeLogShowsTheSavedChange()
        {
            QtUi.Login();
            string qtId = Saved("cust-1", "G664", 12m);
            Form frm = Edit(qtId);
            // no reviewer chosen: refused
            Assert.Contains("请选择指定审核人", Ui.Dialogs(() => Ui.Click(frm, "btnautocg"), Ui.Answer(DialogResult.OK)));
            DataRow header = Data(frm).Tables["qt_header"].Rows[0];
            header["designated_reviewers_id"] = "user-sales";
            // The price term is changed so the later save can be seen in the server row and in the
            // change log.
            header["price_term"] = "CIF";
            header.EndEdit();
            Assert.Contains("提醒成功", Ui.Dialogs(() => Ui.Click(frm, "btnautocg"), Ui.Answer(DialogResult.OK)));
            // remind purchasing: saved first, then a reminder to the quoter
            Assert.Equal(new[] { "提醒成功" }, Ui.Dialogs(() => Ui.Click(frm, "btnautoyw"), Ui.Answer(DialogResult.OK)));
            Assert.Equal("CIF", QtUi.Row("CBizQtHeader", qtId)["price_term"]);
            // Each reminder is a schedule row whose biz_id is the quotation's id; the reviewer's
            // and the quoter's are told apart by their content.
            DataTable reminders = Ui.Rows("PrivoVik.BaseData.Server.CBizBsSchedule", "biz_id", qtId);
            Assert.Equal("user-sales", reminders.Select("schedule_content = '请审核报价'").Single()["actor_id"]);
            Assert.Equal("user-admin", reminders.Select("schedule_content = '请采购报价'").Single()["actor_id"]);
            // The schedule dialog lists the same two reminders.
            Assert.Equal(2, QtUi.Schedules(frm));
            frm.Dispose();
            // reopened: the change log tab lists the saved change
            frm = Edit(qtId);
            // The reopened editor's dsHistorylist records the reviewer field with the value saved
            // earlier.
            DataTable log = Ui.Get<DataSet>(frm, "dsHistorylist").Tables[0];
            Assert.Equal("user-sales", log.Select("field_name = 'designated_reviewers_id'").Single()["field_current_value"]);
            frm.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void CurrencyTakesItsRateAndTheForecastWritesItsRateBack()
        {
            QtUi.Login();
            string qtId = Saved("cust-3", "G682", 30m);
            Form frm = Edit(qtId);
            DataRow header = Data(frm).Tables["qt_header"].Rows[0];
            Pick(frm, "lueCurrency", "EUR");
            // Picking EUR fills the header's rate from the currency's stored rate.
            Assert.Equal(7.4m, header["rate_to_rmb"]);
            DataRow forecast = null;
            // The forecast dialog runs modally, so its row is captured inside Ui.Later and checked
            // after the dialog is gone; btnUpdateRate writes the edited 7.5 back to the header.
            Ui.Dialogs(() => Ui.Get<ToolStrip>(frm, "cToolStrip1").Items["btnforecastAll"].PerformClick(), f => Ui.Later(f, () =>
            {
                forecast = Ui.Get<DataSet>(f, "dsforecast").Tables[0].Rows[0];
                forecast["Rmb_rate"] = 7.5m;
                Ui.Click(f, "btnUpdateRate");
            }));
            // profit = amount x rate - cost - work charge - ocean shipping x rate - charge
            Assert.Equal(60m, forecast["amount"]);
            // With amount 60 at rate 7.5, the profit starts at 450, and the cost, work charge,
            // ocean shipping × 7.5 and charge are then subtracted.
            Assert.Equal(60m * 7.5m - (decimal)forecast["cost"] - (decimal)forecast["WorkCharge"] - (decimal)forecast["OceanShipping"] * 7.5m - (decimal)forecast["charge"], forecast["profit"]);
            Assert.Equal(7.5m, header["rate_to_rmb"]);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
            Assert.Equal(new object[] { "EUR", 7.5m }, new[] { QtUi.Row("CBizQtHeader", qtId)["currency"], QtUi.Row("CBizQtHeader", qtId)["rate_to_rmb"] });
            // The saved forecast row carries the same profit that the dialog computed.
            Assert.Equal(forecast["profit"], Ui.Rows("PrivoVik.Quotation.Server.CBizQtForecast", "qt_id", qtId).Rows[0]["profit"]);
            frm.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void LinksOpenThePriceHistoryAndThePriceCompare()
        {
            QtUi.Login();
            Form frm = Edit(Saved("cust-1", "Wood", 1.2m));
            QtUi.Main.AddForm(frm, null, false);
            Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList").FocusedRowHandle = 0;
            Ui.Click(frm, "btnQuoteHistoryList");
            var forms = Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm");
            // The history screen opens under its menu id in htForm; every row of its grid must
            // belong to the focused line's customer and materials.
            DataTable history = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>((Form)forms["qt.QuotationHistory"], "grdList").DataSource;
            Assert.NotEmpty(history.Rows);
            Assert.All(history.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { "cust-1", "Wood" }, new[] { r["cust_id"], r["materials"] }));
            Ui.Dialogs(() => Ui.Click(frm, "btnQueryPriceList"));
            Assert.IsType<PrivoVik.SCM.Client.FrmQueryPriceCompare>(forms["scm.qp.QueryPriceCompare"]);
            frm.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void AQueryPriceRequestTakesTheQuotationAndItsLinesAndIsSavedAndReopened()
        {
            QtUi.Login();
            string qtId = Saved("cust-1", "Wood", 1.2m);
            Form frm = Edit(qtId);
            // The texts are set before the request is made, because the reopened request is
            // expected to carry them in its header.
            Ui.Get<Control>(frm, "mmtQualityRequirements").Text = "A grade";
            Ui.Get<Control>(frm, "cmeCustMarks").Text = "RH-01";
            Ui.Dialogs(() => Ui.Click(frm, "btnAddQueryPrice"));
            // Single requires exactly one query-price editor to be open; SaveData returns true
            // when the request is stored.
            var qp = Application.OpenForms.OfType<PrivoVik.SCM.Client.FrmQueryPriceEdit>().Single();
            DataRow h = Ui.Get<DataSet>(qp, "dsQp").Tables["scm_qp_header"].Rows[0];
            h["supplier_id"] = "supp-2";
            h["supplier_name"] = "深圳华力电子有限公司";
            h.EndEdit();
            Assert.True(qp.SaveData());
            string qpId = (string)h["qp_id"];
            qp.Dispose();
            frm.Dispose();

            // reopened: the quotation's number and texts in the header, its line (by its id) as the line to price
            Form again = QtUi.Open("scm.qp.QueryPrice", "action=edit;qpid=" + qpId);
            DataSet ds = Ui.Get<DataSet>(again, "dsQp");
            h = ds.Tables["scm_qp_header"].Rows[0];
            Assert.Equal(new object[] { QtUi.Row("CBizQtHeader", qtId)["qt_no"], "A grade", "RH-01", "F" }, new[] { h["qt_no"], h["quality_requirements"], h["cust_marks"], h["is_project"] });
            DataRow qtLine = Ui.Rows("PrivoVik.Quotation.Server.CBizQtSku", "qt_id", qtId).Rows[0];
            DataRow line = ds.Tables["scm_qp_sku"].Rows.Cast<DataRow>().Single();
            // The request's line points back to the quotation line by qt_sku_id. min_quantity
            // takes the line's quantity 2, sku_name_en holds the value Saved put in sku_name_cn,
            // and the price is left empty.
            Assert.Equal(new object[] { qtLine["qt_sku_id"], "Wood", "台面板", 2m, DBNull.Value }, new[] { line["qt_sku_id"], line["materials"], line["sku_name_en"], line["min_quantity"], line["price"] });
            // the attachment import offers the quotation's documents and copies the chosen ones to the query price
            var files = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsAttachment");
            DataSet att = files.SelectByField("biz_id", qtId);
            DataRow doc = att.Tables[0].NewRow();
            // An attachment row is stored on the server under the quotation, so the import dialog
            // has a document to offer.
            doc["attachment_id"] = PrivoVik.Common.CUtil.NewId(); doc["biz_id"] = qtId; doc["biz_type"] = "qt.Quotation"; doc["f_name"] = "drawing.pdf"; doc["f_size"] = 12;
            att.Tables[0].Rows.Add(doc);
            files.Update(att);
            Ui.Dialogs(() => Ui.Click(again, "btnImportAttachment"), f => { Ui.Click(f, "btnSelectAll"); Ui.Click(f, "btnSelect"); });
            DataRow copied = Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "biz_id", qpId).Rows.Cast<DataRow>().Single();
            // The copy is filed under the request with biz_type scm.Qp and keeps links to the
            // quotation and to the attachment it came from.
            Assert.Equal(new object[] { "drawing.pdf", "scm.Qp", qtId, doc["attachment_id"] }, new[] { copied["f_name"], copied["biz_type"], copied["qt_id"], copied["old_attachment_id"] });
            QtUi.CloseAll();
        }

        [Fact]
        public void AProjectQuotationKeepsSubLinesUnderTheirProject()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.Yes));   // priced by set: projects with sub-lines
            Assert.Equal("T", Data(frm).Tables["qt_header"].Rows[0]["is_project"]);
            Pick(frm, "lueCust", "cust-1");
            Pick(frm, "lueQuoter", "user-admin");
            var projects = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "SkuView2");
            var lines = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList");
            string[] ids = new string[2];
            // Project p gets p + 1 sub-lines, added while it is focused: project 0 gets one line
            // and project 1 gets two, which the counts { 1, 2 } check.
            for (int p = 0; p < 2; p++)
            {
                Ui.Click(frm, "btnAddSku");
                projects.FocusedRowHandle = p;
                ids[p] = (string)projects.GetDataRow(p)["qt_sku_id"];
                for (int i = 0; i <= p; i++)
                    Line(frm, "P" + p, 1m, 10m);
            }
            projects.FocusedRowHandle = 0;
            // Refocusing project 0 and pumping messages lets the lines grid show only that
            // project's sub-lines, so one row is listed.
            Application.DoEvents();
            Assert.Equal(1, lines.RowCount);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
            DataTable saved = Ui.Rows("PrivoVik.Quotation.Server.CBizQtSku", "qt_id", (string)Data(frm).Tables["qt_header"].Rows[0]["qt_id"]);
            Assert.Equal(new[] { 1, 2 }, ids.Select(id => saved.Select("project_type = 'S' and project_id = '" + id + "'").Length).ToArray());
            Assert.Equal(2, saved.Select("project_type = 'P'").Length);
            // its query-price request keeps the projects with their sub-lines
            Ui.Dialogs(() => Ui.Click(frm, "btnAddQueryPrice"));
            var qp = Application.OpenForms.OfType<PrivoVik.SCM.Client.FrmQueryPriceEdit>().Single();
            DataSet ds = Ui.Get<DataSet>(qp, "dsQp");
            Assert.Equal("T", ds.Tables["scm_qp_header"].Rows[0]["is_project"]);
            DataTable qpLines = ds.Tables["scm_qp_sku"];
            // For each quotation project, the request's project is the row whose qt_sku_id points
            // to it; the sub-lines are then counted by that row's own qp_sku_id.
            Assert.Equal(new[] { 1, 2 }, ids.Select(id => qpLines.Select("project_type = 'S' and project_id = '"
                + qpLines.Select("qt_sku_id = '" + id + "'").Single()["qp_sku_id"] + "'").Length).ToArray());
            qp.Dispose();
            QtUi.CloseAll();
        }

        // The project lines' toolbar: price history and compare of the focused project, and a new product from it
        // (refused while the project has no name; the product editor opens with the project's materials and name).
        [Fact]
        public void ProjectLinesOpenTheirHistoryCompareAndANewProduct()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.Yes));
            Pick(frm, "lueCust", "cust-1");
            Ui.Click(frm, "btnAddSku");
            var projects = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "SkuView2");
            projects.FocusedRowHandle = 0;
            ToolStripItemCollection bar = Ui.Get<ToolStrip>(frm, "tlpSkuOp").Items;
            // The product cannot be generated while the project has no stone and name; the refusal
            // comes before the fields are filled.
            Assert.Contains("请先维护石种和产品品名.", Ui.Dialogs(() => bar["btnGenerateSku"].PerformClick(), Ui.Answer(DialogResult.OK)));
            DataRow line = projects.GetDataRow(0);
            line["materials"] = "Wood"; line["sku_name_cn"] = "新木盒"; line["sku_name_en"] = "New wooden box";
            line.EndEdit();
            var forms = Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm");
            Ui.Dialogs(() => bar["btnQuoteHistory"].PerformClick());
            DataTable history = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>((Form)forms["qt.QuotationHistory"], "grdList").DataSource;
            Assert.All(history.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { "cust-1", "Wood" }, new[] { r["cust_id"], r["materials"] }));
            Ui.Dialogs(() => bar["btnQueryPrice"].PerformClick());
            Assert.IsType<PrivoVik.SCM.Client.FrmQueryPriceCompare>(forms["scm.qp.QueryPriceCompare"]);
            Ui.Dialogs(() => bar["btnGenerateSku"].PerformClick());
            // The product editor's current record takes the project's materials, and its sku_name
            // takes the Chinese name.
            var sku = Application.OpenForms.OfType<PrivoVik.Product.Client.FrmSkuEdit>().Single();
            var made = (DataRowView)Ui.Get<BindingSource>(sku, "dtsSku").Current;
            Assert.Equal(new object[] { "Wood", "新木盒" }, new[] { made["materials"], made["sku_name"] });
            sku.Dispose();
            QtUi.CloseAll();
        }

        [Fact]
        public void LineSupplierIsPickedFromTheSupplierList()
        {
            QtUi.Login();
            Form frm = Edit(Saved("cust-1", "Granite", 10m));
            Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList").FocusedRowHandle = 0;
            string picked = null;
            // The supplier picker is opened by invoking the click handler by name; the picked name
            // is read from the dialog's public suppliername field after OK.
            Ui.Dialogs(() => Ui.Call(frm, "btnInvoice_Click", frm, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Click(f, "btnSearch");
                Ui.Click(f, "btnOk");
                picked = (string)f.GetType().GetField("suppliername").GetValue(f);
            }));
            // The search must list at least one supplier for OK to pick one, and that name is then
            // written to the focused line.
            Assert.False(string.IsNullOrEmpty(picked));
            Assert.Equal(picked, Data(frm).Tables["qt_sku"].Rows[0]["supplier_name"]);
            frm.Dispose();
            QtUi.CloseAll();
        }
        [Fact]
        public void LinesAreAddedFromTheSkuPicker()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.No));
            // PickSku loads every SKU, ticks sku-1 and presses OK; the single new line is a
            // project line with the SKU's English name.
            Ui.Dialogs(() => Ui.Call(frm, "AddSkuBySelect"), QtUi.PickSku("sku-1"));
            DataRow line = Data(frm).Tables["qt_sku"].Rows.Cast<DataRow>().Single();
            Assert.Equal("P", line["project_type"]);
            Assert.Equal("Ceramic vase", line["sku_name_en"]);
            QtUi.CloseAll();
        }

        // A pasted line whose remark holds a ';' stays one line, its remark whole.
        [Fact]
        public void APastedRemarkWithASemicolonStaysOnItsLine()
        {
            QtUi.Login();
            Form frm = Edit(Saved("cust-1", "G603", 10m));
            // The remark is the sixteenth tab-separated field; the check expects the whole text,
            // semicolon included, in one line's remark, with no dialog shown.
            Clipboard.SetDataObject("1\tD-8\t13\tG682\tRusty\tKerb\tKerb stone\tMM\t1000\t150\t100\tFlamed\tFlamed\t5\tPCS\t2 pallets; 1 crate\r\n", true);
            Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "mnupratoExcel")));
            Assert.Equal("2 pallets; 1 crate", Data(frm).Tables["qt_sku"].Select("materials = 'G682'").Single()["remark"]);
            frm.Dispose();
            QtUi.CloseAll();
        }

        // A sheet without the stone column imports its lines by the customer's stone name.
        [Fact]
        public void ASheetWithoutTheStoneColumnIsImported()
        {
            QtUi.Login();
            Form frm = Edit(Saved("cust-2", "G603", 10m));
            // The sheet has no stone column, so the import matches its line through the customer's
            // stone name column alone.
            string path = Sheet("产品", new[] { "客户石种", "厚度", "宽度", "长度", "数量", "计量单位" }, new[] { "Padang Dark", "20", "300", "600", "8", "PCS" });
            Assert.Contains("导入完成！", Ui.Dialogs(() => Ui.Click(frm, "btnImportSkuList"), f => { Ui.Get<TextBox>(f, "txtFile").Text = path; Ui.Click(f, "btnOk"); }, Ui.Answer(DialogResult.OK)));
            Assert.Equal(8m, Data(frm).Tables["qt_sku"].Select("materials_en = 'Padang Dark'").Single()["quantity"]);
            frm.Dispose();
            QtUi.CloseAll();
        }

        // The whole forecast of a quotation whose only line is a project (no sub-line yet) opens, at amount 0.
        [Fact]
        public void TheWholeForecastOpensBeforeAnySubLine()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.Yes));
            Ui.Click(frm, "btnAddSku");
            object amount = null;
            // The quotation's only row is a project with no sub-line; the dialog is read and
            // closed from inside Ui.Later, and an amount of 0 is expected.
            Ui.Dialogs(() => Ui.Get<ToolStrip>(frm, "cToolStrip1").Items["btnforecastAll"].PerformClick(),
                f => Ui.Later(f, () => { amount = Ui.Get<DataSet>(f, "dsforecast").Tables[0].Rows[0]["amount"]; f.Close(); }));
            Assert.Equal(0m, amount);
            QtUi.CloseAll();
        }

        // After a saved line is deleted, another customer is taken without an error.
        [Fact]
        public void AnotherCustomerIsTakenAfterASavedLineIsDeleted()
        {
            QtUi.Login();
            Form frm = Edit(Saved("cust-1", "G603", 10m));
            Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList").FocusedRowHandle = 0;
            // The saved line is deleted first, so the customer change then runs on a line table
            // that holds a deleted row, and it must show no dialog.
            Ui.Dialogs(() => Ui.Click(frm, "btnDeleteSkuList"));
            Assert.Empty(Ui.Dialogs(() => Pick(frm, "lueCust", "cust-2")));
            Assert.Equal("Rhein Handel GmbH", Data(frm).Tables["qt_header"].Rows[0]["cust_name"]);
            frm.Dispose();
            QtUi.CloseAll();
        }
    }
}
