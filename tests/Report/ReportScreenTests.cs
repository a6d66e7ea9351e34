/*
 * Drives the report screens through the shared Ui helpers: the templates admin (rp.Report), the
 * report type tree with its edit dialog (rp.ReportType), the preview form built by
 * CApp.CreateObject and the designer that the admin or the preview opens. Each test logs in
 * through Login, opens a form, sets editor values through Enter, calls private handlers by name,
 * and collects any message boxes with Ui.Dialogs, answering them in the order given. Results are
 * checked on the form's bound rows and on server rows read back through Report or Ui.Rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Report.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Report
{
    /// <summary>
    /// The report screens from the start: the templates admin and report types from their menu items, the
    /// preview as every part's print button opens it (CApp.CreateObject with location, parameters and data),
    /// and the designer, against the in-process stand-in.
    /// </summary>
    [Collection("BaseData")]
    public class ReportScreenTests
    {
        /// <summary>A seeded user's session, with the menu and permission lists FrmConsole writes at login.</summary>
        private static void Login()
        {
            // The session comes first; the folder is created before the writes because WriteXml
            // with a path does not create missing directories.
            Ui.Login();
            Directory.CreateDirectory(CApp.StartupPath + "MenuSolution");
            // Menu items are written with XmlWriteMode.WriteSchema so the file carries its column
            // types; the permissions file is written without a schema.
            Ui.Proxy("PrivoVik.BaseData.Server.CBizBsMenuitem").Select("").WriteXml(CApp.StartupPath + "MenuSolution/StandardMenuitems.xml", XmlWriteMode.WriteSchema);
            Ui.Proxy("PrivoVik.Permission.Server.CBizBsPermission").Select("").WriteXml(CApp.StartupPath + "MenuSolution/StandardPermissions.xml");
        }

        /// <summary>
        /// Reads one template by id through the report business object and returns null when
        /// SelectById finds no row, so a refused save can be asserted as storing nothing.
        /// </summary>
        private static DataRow Report(string id)
        {
            DataTable t = Ui.Proxy("PrivoVik.Report.Server.CBizRpReport").SelectById(id).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>
        /// Sets a DevExpress editor's EditValue, found by field name, as typed input would; a field
        /// that is not a BaseEdit throws InvalidCastException at the cast.
        /// </summary>
        private static void Enter(Form f, string editor, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)Ui.Get<object>(f, editor)).EditValue = value;
        }

        /// <summary>
        /// Two passes: a template without a name is refused with a message and stores nothing, then
        /// a complete one is saved, reloaded in a fresh form and its content checked.
        /// </summary>
        [Fact]
        public void TemplatesAdminAddsAnExcelTemplateWithTheDirectiveRowAndRefusesOneWithoutName()
        {
            Login();
            Form f = null;
            // Ui.Dialogs returns the text of every message shown during the action, so an empty
            // list means the form opened silently.
            Assert.Empty(Ui.Dialogs(() => f = Ui.Open("rp.Report")));
            BindingSource list = Ui.Get<BindingSource>(f, "dtsReport");
            Assert.Contains(list.Cast<DataRowView>(), v => (string)v["report_id"] == "rp-qt-1");
            Ui.Call(f, "Add");
            // Add makes the new row current; its generated id is kept to find the row again after
            // reloads.
            string id = (string)((DataRowView)list.Current)["report_id"];
            // the grid's delayed refresh (the message loop runs before the user types) keeps the new row
            Application.DoEvents();
            Assert.Equal(id, ((DataRowView)list.Current)["report_id"]);
            Enter(f, "txtReportCode", "T-SO");
            Enter(f, "txtReportName", "");
            // The one OK answer closes the validation message, whose text is texts[0].
            List<string> texts = Ui.Dialogs(() => Ui.Call(f, "Save"), Ui.Answer(DialogResult.OK));
            Assert.Contains("模板名称必须填写", texts[0]);
            // No row exists under the new id, so the refusal came before anything reached the
            // server.
            Assert.Null(Report(id));
            f.Dispose();

            Assert.Empty(Ui.Dialogs(() => f = Ui.Open("rp.Report")));
            Ui.Call(f, "Add");
            Application.DoEvents();
            id = (string)((DataRowView)Ui.Get<BindingSource>(f, "dtsReport").Current)["report_id"];
            Enter(f, "txtReportCode", "T-SO");
            Enter(f, "txtReportName", "测试合同");
            Enter(f, "lueTypeCd", "excel");
            Enter(f, "lueLocationCd", "SaleOrder");
            Application.DoEvents();
            // the remark typed last is saved by the toolbar's button, which takes no focus
            Enter(f, "txtReportRemark", "合同模板");
            Ui.Click(f, "btnSave");
            f.Dispose();

            Assert.Empty(Ui.Dialogs(() => f = Ui.Open("rp.Report")));
            // Single also proves the new id is listed exactly once after the reload.
            DataRowView saved = Ui.Get<BindingSource>(f, "dtsReport").Cast<DataRowView>().Single(v => (string)v["report_id"] == id);
            Assert.Equal("测试合同", saved["report_name"]);
            Assert.Equal("SaleOrder", saved["location_cd"]);
            Assert.Equal("合同模板", saved["remark"]);
            // The stored content is the directive text read with the system default code page;
            // only its start is compared.
            Assert.StartsWith("[~header(row=2-40)~][~groupheader(row=6,growtype=Normal~)~]", Encoding.Default.GetString((byte[])Report(id)["content"]));
            // The seeded template keeps its name, so the save touched only the new row.
            Assert.Equal("报价单", Report("rp-qt-1")["report_name"]);

            // its designer starts from an empty workbook (the directive text is no workbook yet)
            Ui.Get<BindingSource>(f, "dtsReport").Position = Ui.Get<BindingSource>(f, "dtsReport").IndexOf(saved);
            // The edit button works on the current row, which the position set on the line above
            // makes the saved template.
            Ui.Click(f, "btnRptEdit");
            FrmReportDesign design = Application.OpenForms.OfType<FrmReportDesign>().Single();
            // An empty getthepath means the office editor was given no file to load.
            Assert.Equal("", Ui.Get<UctlOfficeEditor>(design.Designer, "uctlOfficeEditor1").getthepath);
            design.Dispose();
            f.Dispose();
        }

        /// <summary>
        /// Both rows are added before one save; each then holds content bytes, so the save fills
        /// content for both added rows and not only for the current one.
        /// </summary>
        [Fact]
        public void TwoNewExcelTemplatesAreSavedTogether()
        {
            Login();
            Form f = Ui.Open("rp.Report");
            BindingSource list = Ui.Get<BindingSource>(f, "dtsReport");
            string[] ids = new string[2];
            for (int i = 0; i < 2; i++)
            {
                Ui.Call(f, "Add");
                Application.DoEvents();
                ids[i] = (string)((DataRowView)list.Current)["report_id"];
                Enter(f, "txtReportCode", "T-TWO" + i);
                Enter(f, "txtReportName", "模板" + i);
                Enter(f, "lueTypeCd", "excel");
                Enter(f, "lueLocationCd", "SaleOrder");
            }
            Assert.Empty(Ui.Dialogs(() => Ui.Click(f, "btnSave")));
            Assert.All(ids, id => Assert.NotNull(Report(id)["content"] as byte[]));
            f.Dispose();
        }

        [Fact]
        public void TemplatesAdminStaysOpenWhenTheSaveOnCloseIsRefused()
        {
            Login();
            Form f = Ui.Open("rp.Report");
            Ui.Call(f, "Add");
            Application.DoEvents();
            Enter(f, "txtReportCode", "T-CLOSE");
            Enter(f, "txtReportName", "关闭");
            Enter(f, "lueTypeCd", "excel");
            Ui.Call(f, "Add");
            // Closing with unsaved rows asks first; Yes starts the save, which meets the second,
            // blank row, so texts[1] is its refusal and the form stays visible.
            List<string> texts = Ui.Dialogs(() => Ui.Click(f, "btnClose"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
            Assert.Contains("模板代码必须填写", texts[1]);
            Assert.True(f.Visible);
            f.Dispose();
        }

        [Fact]
        public void ADeletedReportTypeLeavesTheTree()
        {
            Login();
            // SelectById("none") yields an empty table with the type columns, into which the new
            // row is added and stored directly through the server object.
            PrivoVik.Common.IBizBase types = Ui.Proxy("PrivoVik.Report.Server.CBizRpReportType");
            DataSet ds = types.SelectById("none");
            DataRow type = ds.Tables[0].NewRow();
            type["type_id"] = "rpt-del";
            type["type_name"] = "待删";
            ds.Tables[0].Rows.Add(type);
            types.Update(ds);
            Form f = Ui.Open("rp.ReportType");
            TreeView tree = Ui.Get<TreeView>(f, "trvType");
            // Tree nodes carry the type id in Tag, which is how the node to delete is found.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "rpt-del");
            Ui.Dialogs(() => Ui.Call(f, "DeleteType"), Ui.Answer(DialogResult.Yes));
            // The removal is checked both on the server and on the tree itself.
            Assert.Empty(Ui.Rows("PrivoVik.Report.Server.CBizRpReportType", "type_id", "rpt-del").Rows);
            Assert.DoesNotContain(tree.Nodes.Cast<TreeNode>(), n => (string)n.Tag == "rpt-del");
            f.Dispose();
        }

        [Fact]
        public void ReportTypesAreAddedFromTheEditDialogAndADuplicateCodeIsRefused()
        {
            Login();
            Form f = null;
            Assert.Empty(Ui.Dialogs(() => f = Ui.Open("rp.ReportType")));
            // the code and name are typed and OK pressed (from the dialog's own loop, so a message it shows can be answered)
            Action<Form> fill(string code, string name, bool cancel) => d =>
            {
                Ui.Find<TextBox>(d, "txtTypeId").Text = code;
                Ui.Find<TextBox>(d, "txtTypeName").Text = name;
                Ui.Later(d, () =>
                {
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                    // For the duplicate case the dialog is cancelled after OK, so it closes once
                    // the refusal has been answered.
                    if (cancel) d.DialogResult = DialogResult.Cancel;
                });
            };
            Assert.Empty(Ui.Dialogs(() => Ui.Call(f, "NewType"), fill("rpt-fin", "财务报表", false)));
            Assert.Equal("财务报表", Ui.Rows("PrivoVik.Report.Server.CBizRpReportType", "type_id", "rpt-fin").Rows[0]["type_name"]);

            // rpt-sales already exists, so the dialog's OK is refused and its stored name stays as
            // seeded.
            List<string> texts = Ui.Dialogs(() => Ui.Call(f, "NewType"), fill("rpt-sales", "重复", true), Ui.Answer(DialogResult.OK));
            Assert.Contains("已经存在", texts[0]);
            Assert.Equal("销售报表", Ui.Rows("PrivoVik.Report.Server.CBizRpReportType", "type_id", "rpt-sales").Rows[0]["type_name"]);

            // an item registered under the new type (selected after the add)
            Ui.Call(f, "NewItem");
            // NewItem leaves exactly one row in the Added state, which Single finds.
            DataRow item = Ui.Get<DataSet>(f, "dsItem").Tables["rp_report_item"].Rows.Cast<DataRow>().Single(r => r.RowState == DataRowState.Added);
            item["item_name"] = "应收账款";
            item["control_class"] = "PrivoVik.Finance.Client.ctlReceivable";
            Ui.Dialogs(() => Ui.Call(f, "SaveItem"), Ui.Answer(DialogResult.OK));
            // The item's type_id shows it was filed under the type added above.
            Assert.Equal("rpt-fin", Ui.Rows("PrivoVik.Report.Server.CBizRpReportItem", "item_name", "应收账款").Rows[0]["type_id"]);
            f.Dispose();
        }

        /// <summary>
        /// Builds print data of two tables: one header row and two line rows whose amounts are
        /// quantity times price (10 x 2 = 20, 5 x 3 = 15), the values the preview test reads back.
        /// </summary>
        private static DataSet QuotationData()
        {
            DataSet ds = new DataSet();
            DataTable h = ds.Tables.Add("qt_header");
            h.Columns.Add("qt_no");
            h.Columns.Add("cust_name");
            h.Columns.Add("currency");
            h.Rows.Add("QT26010001", "Atlantic Home Goods Inc.", "USD");
            DataTable s = ds.Tables.Add("qt_sku");
            foreach (string c in new[] { "sku_code", "sku_name_cn" }) s.Columns.Add(c);
            foreach (string c in new[] { "quantity", "price", "amount" }) s.Columns.Add(c, typeof(decimal));
            s.Rows.Add("G603", "芝麻白", 10m, 2m, 20m);
            s.Rows.Add("G654", "芝麻黑", 5m, 3m, 15m);
            return ds;
        }

        [Fact]
        public void PreviewFillsTheChosenTemplateWithTheRecordAndSavesItAsAnAttachment()
        {
            Login();
            // The parameters carry the user name the template prints and the qt_id and qt_type
            // that the saved attachment is tied to.
            Dictionary<string, string> p = new Dictionary<string, string> { { "中文名", "系统管理员" }, { "qt_id", "qt-1" }, { "qt_type", "qt" } };
            Form f = (Form)CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "Quotation", p, QuotationData());
            f.Show();
            Assert.Empty(Ui.Dialogs(() => Ui.Click(f, "btnPreview")));
            string path = Ui.Get<UctlOfficeEditor>(f, "ExcelViewer").getthepath;
            // The filled workbook is read back from the file the Excel viewer loaded.
            ISheet s = new HSSFWorkbook(new MemoryStream(File.ReadAllBytes(path))).GetSheetAt(0);
            Assert.Equal("QT26010001", ExcelReportTests.Text(s, 2, 1));
            Assert.Equal("系统管理员", ExcelReportTests.Text(s, 2, 4));
            Assert.Equal(new[] { "G603", "G654" }, new[] { ExcelReportTests.Text(s, 3, 0), ExcelReportTests.Text(s, 4, 0) });
            // The sum formula spans the two rows that hold the lines, so the group grew by one row
            // per line.
            Assert.Equal("=SUM(E4:E5)", ExcelReportTests.Text(s, 5, 4));

            // the e-mail button (excel templates only) attaches the filled workbook (the mail writer is 010's)
            Assert.True(Ui.Get<Control>(f, "btnEmail").Visible);
            // ExportFile returns the same path, so the attachment saved next is this filled
            // workbook.
            Assert.Equal(path, Ui.Call(f, "ExportFile"));
            List<string> texts = Ui.Dialogs(() => Ui.Click(f, "BtsaveFile"), Ui.Answer(DialogResult.OK));
            Assert.Contains("导出成功", texts[0]);
            // The attachment is found in the app server's store by the qt_id and qt_type given to
            // the preview.
            DataRow att = PrivoVik.Tests.AppServer.AppServerHost.Use().Store["bs_attachment"].Rows.Cast<DataRow>().Single(r => r["biz_id"] as string == "qt-1" && r["biz_type"] as string == "qt");
            Assert.Equal(Path.GetFileName(path), att["f_name"]);

            // the text template goes to the plain viewer
            Ui.Get<BindingSource>(f, "dtsReportTemp").Position = 1;
            Ui.Click(f, "btnPreview");
            Assert.Contains("报价单 QT26010001", Ui.Get<ReportViewer>(f, "DocViewer").ReportText);
            // Turning to the text template hides the e-mail button again.
            Assert.False(Ui.Get<Control>(f, "btnEmail").Visible);
            f.Dispose();
        }

        [Fact]
        public void DesignerShowsTheStoredFieldsInsertsOneAndSavesTheTemplate()
        {
            Login();
            // the preview's schema button stores the print data's schema, then opens the designer
            Form f = (Form)CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "SaleOrder", new Dictionary<string, string> { { "中文名", "x" } }, QuotationData());
            f.Show();
            Ui.Click(f, "btnSchemaEX");
            FrmReportDesign design = Application.OpenForms.OfType<FrmReportDesign>().Single();
            TreeView tree = Ui.Get<TreeView>(design.Designer, "trvSchame");
            // Node texts are sorted ordinally so the check does not depend on the tree's order.
            Assert.Equal(new[] { "qt_header", "qt_sku", "当前用户信息" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray());

            TreeNode field = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "qt_header").Nodes.Cast<TreeNode>().Single(n => n.Text == "qt_no");
            // The double-click handler is called directly with a two-click event on the qt_no
            // node, which writes that field's placeholder into the sheet.
            Ui.Call(design.Designer, "trvSchame_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(field, MouseButtons.Left, 2, 0, 0));
            UctlOfficeEditor editor = Ui.Get<UctlOfficeEditor>(design.Designer, "uctlOfficeEditor1");
            // The framer's save command stores the workbook into the template rp-so-1, read back
            // below.
            editor.axDsoFramer.Command(DSOFramer.dsoFileCommandType.dsoFileSave);

            ISheet s = new HSSFWorkbook(new MemoryStream((byte[])Report("rp-so-1")["content"])).GetSheetAt(0);
            // The placeholder takes the form [~table.column~].
            Assert.Equal("[~qt_header.qt_no~]", ExcelReportTests.Text(s, 0, 0));
            Assert.NotEmpty((byte[])Report("rp-so-1")["xmlschema"]);
            design.Dispose();
            f.Dispose();
        }
    }
}
