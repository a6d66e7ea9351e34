/*
 * Exercises the pricing scheme list and editor, the project picker, spec models and project items
 * through their forms. The tests write values straight into editor controls and grid-bound
 * DataSets, then check the server tables through proxies. Enter sets an editor property by
 * reflection. PickRow builds a handler that Ui.Dialogs passes the modal picker form; the handler
 * selects a row in it and presses OK. The control-rights test adds permission rows and removes
 * them in a finally block, reloading permissions both times, so later tests see the rights as they
 * were.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Quotation
{
    /// <summary>Pricing schemes (so.SchemeList, so.scheme), the project picker and spec models (pr.SpecModelList, pr.SpecModel).</summary>
    [Collection("Quotation")]
    public class SchemeTests
    {
        /// <summary>
        /// Goes through reflection so one helper serves editors whose value property differs,
        /// EditValue on text editors and Value on date editors; a misspelt property name makes
        /// GetProperty return null and the call throws NullReferenceException.
        /// </summary>
        internal static void Enter(Control editor, string property, object value)
        {
            editor.GetType().GetProperty(property).SetValue(editor, value, null);
        }

        /// <summary>Chooses the grid row whose column has the value in one of the part's row pickers, then OK.</summary>
        internal static Action<Form> PickRow(string grid, string column, string value)
        {
            // The returned handler runs its body through Ui.Later on the picker form and throws if
            // no row's column text matches the value.
            return f => Ui.Later(f, () =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, grid);
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)[column].ToString() == value);
                // The first visible cell is used because DataGridView refuses a cell in a hidden
                // column as CurrentCell; making any cell of the row current selects that row for
                // btnOk.
                g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Find<Button>(f, "btnOk").PerformClick();
            });
        }

        /// <summary>
        /// Lists with a filter, then saves a new scheme with one project line, then tries the same
        /// number again.
        /// </summary>
        [Fact]
        public void SchemeListFiltersAndANewSchemeSavesWithDetailsAndRefusesADuplicateNumber()
        {
            QtUi.Login();
            // With forbidden_flag=0, S001 must be shown and S002 must not, so the flag filter is
            // applied to the query.
            Form list = QtUi.Open("so.SchemeList", "forbidden_flag=0");
            DataTable shown = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdQuotation").DataSource;
            Assert.Contains(shown.Rows.Cast<DataRow>(), r => (string)r["scheme_no"] == "S001");
            Assert.DoesNotContain(shown.Rows.Cast<DataRow>(), r => (string)r["scheme_no"] == "S002");

            Form frm = QtUi.Open("so.scheme", "action=new");
            // A random suffix keeps the scheme number new on every run; the same number is reused
            // below to provoke the duplicate refusal.
            string no = "S9" + Guid.NewGuid().ToString("N").Substring(0, 4);
            Enter(Ui.Get<Control>(frm, "txtschemeid"), "EditValue", no);
            Enter(Ui.Get<Control>(frm, "txtschemename"), "EditValue", "工程方案");
            Enter(Ui.Get<Control>(frm, "dtestartdate"), "Value", new DateTime(2026, 1, 1));
            Enter(Ui.Get<Control>(frm, "dteenddate"), "Value", new DateTime(2026, 12, 31));
            // A detail line must exist before the project button is handled, because the picked
            // project fills that line.
            Ui.Click(frm, "btnAddInvoice");
            // The click handler is called directly with the form as sender, and the picker returns
            // prj-polish, whose name 抛光 lands in the line's project_name.
            Ui.Dialogs(() => Ui.Call(frm, "btnproject_ButtonClick", frm, EventArgs.Empty), PickRow("grdProject", "project_id", "prj-polish"));
            DataSet ds = Ui.Get<DataSet>(frm, "DsTbScheme");
            DataRow detail = ds.Tables["tb_scheme_detail"].Rows[0];
            Assert.Equal("抛光", detail["project_name"]);
            detail["formula"] = "面积*2";
            detail["formula_en"] = "qt_sku.area*2";
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
            // The saved scheme id is read back from the form's DataSet after saving, then both the
            // header and its detail are looked up on the server with it.
            string id = (string)ds.Tables["tb_scheme"].Rows[0]["scheme_id"];
            Assert.Equal(no, QtUi.Row("CBizTbScheme", id)["scheme_no"]);
            Assert.Equal("prj-polish", Ui.Rows("PrivoVik.Quotation.Server.CBizTbSchemeDetail", "scheme_id", id).Rows[0]["project_id"]);

            // the same number again: refused, nothing saved
            Form again = QtUi.Open("so.scheme", "action=new");
            Enter(Ui.Get<Control>(again, "txtschemeid"), "EditValue", no);
            Enter(Ui.Get<Control>(again, "txtschemename"), "EditValue", "重复");
            Enter(Ui.Get<Control>(again, "dtestartdate"), "Value", new DateTime(2026, 1, 1));
            Enter(Ui.Get<Control>(again, "dteenddate"), "Value", new DateTime(2026, 12, 31));
            // The second save must be refused with the duplicate message before anything is
            // written, and the single server row with that number proves it.
            Assert.Contains(Ui.Dialogs(() => Ui.Click(again, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("已经存"));
            Assert.Single(Ui.Rows("PrivoVik.Quotation.Server.CBizTbScheme", "scheme_no", no).Rows);
            QtUi.CloseAll();
        }
        /// <summary>
        /// Closing an unsaved scheme asks whether to save; answering Yes when saving fails must
        /// keep the form open.
        /// </summary>
        [Fact]
        public void ASchemeThatCannotBeSavedStaysOpenOnClose()
        {
            QtUi.Login();
            var frm = QtUi.Open("so.scheme", "action=new");
            Ui.Click(frm, "btnAddInvoice");
            Ui.Dialogs(() => Ui.Call(frm, "btnproject_ButtonClick", frm, EventArgs.Empty), PickRow("grdProject", "project_id", "prj-polish"));
            // Yes to "save?" without a number: refused, and the edits stay on screen
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnClose"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)), t => t.Contains("编号不能为空"));
            Assert.False(frm.IsClosed);
            QtUi.CloseAll();
        }

        /// <summary>
        /// spec-1 starts with one line, three lines are added, one is deleted and one more is
        /// added, giving 1 + 3 − 1 + 1 = 4 lines.
        /// </summary>
        [Fact]
        public void ANewSpecLineTakesASlabNoOtherLineHas()
        {
            QtUi.Login();
            Form frm = QtUi.Open("pr.SpecModel", "action=edit;spec_id=spec-1");   // its one line has no slab
            for (int i = 0; i < 3; i++)
                Ui.Click(frm, "btnAddInvoice");
            // Gives the focused line slab 2, and a line is then deleted, so the last new line must
            // skip every slab still held by the others.
            Ui.Focus(Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvInvoice"), "slab", "2");
            Ui.Click(frm, "btnDeleteInVoice");
            Ui.Click(frm, "btnAddInvoice");
            string[] slabs = Ui.Get<DataSet>(frm, "DsBsSpecmodel").Tables["bs_specmodel_detail"].Select().Select(r => r["slab"].ToString()).ToArray();
            // Four distinct values among four lines means no two lines share a slab; the original
            // line's empty slab counts as one of the four.
            Assert.Equal(4, slabs.Distinct().Count());
            QtUi.CloseAll();
        }

        /// <summary>
        /// Adds two control rights that no role holds, one for the spec model editor's btnNew and
        /// one for another form's btnCancle, and checks that only the matching form reacts.
        /// </summary>
        [Fact]
        public void SpecModelToolbarFollowsItsOwnControlRights()
        {
            QtUi.Login();
            // control rights no role holds: the spec model editor's 新增, and the export rebate editor's 取消
            var rights = Ui.Proxy("PrivoVik.Permission.Server.CBizBsPermission");
            DataSet ds = rights.Select("");
            foreach (string tag in new[] { "FrmSpecModelEdit.btnNew", "FrmPayRebateEdit.btnCancle" })
            {
                DataRow r = ds.Tables["bs_permission"].NewRow();
                r["permission_id"] = r["class_id"] = "test." + tag;
                r["parent_id"] = "qt";
                r["permission_name"] = tag;
                // permission_type 2 with control_tag "Form.control" marks a control right; id and
                // class_id share the "test." prefix so cleanup can find them.
                r["permission_type"] = 2;
                r["control_tag"] = tag;
                ds.Tables["bs_permission"].Rows.Add(r);
            }
            rights.Update(ds);
            // AcceptChanges marks the new rows unchanged, so the Update in the finally block sends
            // only the deletions.
            ds.AcceptChanges();
            try
            {
                // Permissions are reloaded so the new rows apply before the form opens.
                QtUi.Permissions();
                Form frm = QtUi.Open("pr.SpecModel", "action=new");
                Assert.False(Ui.Get<ToolStripItem>(frm, "btnNew").Available);
                // btnCancle stays available because its right is tagged for FrmPayRebateEdit, not
                // for this editor.
                Assert.True(Ui.Get<ToolStripItem>(frm, "btnCancle").Available);
                QtUi.CloseAll();
            }
            finally
            {
                // Removes only the rows this test added, sends the deletions, and reloads
                // permissions so no later test sees them.
                foreach (DataRow r in ds.Tables["bs_permission"].Select("permission_id like 'test.%'")) r.Delete();
                rights.Update(ds);
                QtUi.Permissions();
            }
        }

        /// <summary>
        /// Filters the spec model list, saves a new spec model whose detail derives area and
        /// totals, then picks it into a new quotation line.
        /// </summary>
        [Fact]
        public void SpecModelSavesItsComputedDetailAndThePickerFillsAQuoteLine()
        {
            QtUi.Login();
            Form list = QtUi.Open("pr.SpecModelList", "spec_name=600x600");
            DataTable shown = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdQuotation").DataSource;
            // A search for "600x600" must return exactly the one seeded spec model named
            // 600x600x20.
            Assert.Equal(new[] { "600x600x20" }, shown.Rows.Cast<DataRow>().Select(r => (string)r["spec_name"]).ToArray());

            Form frm = QtUi.Open("pr.SpecModel", "action=new");
            // no name: refused
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("不能为空"));
            string name = "窗台板" + Guid.NewGuid().ToString("N").Substring(0, 4);
            Enter(Ui.Get<Control>(frm, "txtspecname"), "EditValue", name);
            Ui.Click(frm, "btnAddInvoice");
            DataSet ds = Ui.Get<DataSet>(frm, "DsBsSpecmodel");
            DataRow d = ds.Tables["bs_specmodel_detail"].Rows[0];
            // Setting the four size fields on the detail row makes the editor compute area and cai
            // at once, before saving.
            d["pcs"] = 5m; d["height"] = 20m; d["width"] = 600m; d["length"] = 2000m;
            Assert.Equal(6m, d["area"]);                  // 2 m x 0.6 m x 5 pieces
            Assert.Equal(4.32m, d["cai"]);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
            string id = (string)ds.Tables["bs_specmodel"].Rows[0]["spec_id"];
            // length_total is checked on the server after the save; 10 matches the 2 m length
            // times 5 pieces.
            Assert.Equal(10m, Ui.Rows("PrivoVik.Quotation.Server.CBizBsSpecmodelDetail", "spec_id", id).Rows[0]["length_total"]);

            // The new quotation form asks a question on opening, and answering No lets it open
            // empty.
            Form qt = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.No));
            Ui.Click(qt, "btnAddSkuList");
            // the picker captions the lines as the spec model editor does
            DataGridViewColumn[] shownColumns = null;
            // The picker's visible columns are captured before PickRow closes it with the saved
            // spec model; spec_name is left out of the caption check.
            Ui.Dialogs(() => Ui.Click(qt, "btnSpecModel"), f =>
            {
                shownColumns = Ui.Get<DataGridView>(f, "grdDetail").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Name != "spec_name").ToArray();
                PickRow("grdDetail", "spec_id", id)(f);
            });
            var lineCaptions = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvInvoice").Columns;
            // Each captured picker column must carry the caption of the same-named column in the
            // spec model editor's grid, which is still open; a name the editor lacks would make
            // the indexer return null.
            Assert.All(shownColumns, c => Assert.Equal(lineCaptions[c.Name].Caption, c.HeaderText));
            DataRow line = Ui.Get<DataSet>(qt, "dsQuotation").Tables["qt_sku"].Rows[0];
            // The picked spec model fills the first qt_sku line with its length, area and piece
            // count; length is compared after Convert.ToDecimal.
            Assert.Equal(2000m, Convert.ToDecimal(line["length"]));
            Assert.Equal(6m, line["area"]);
            Assert.Equal(5m, line["pc_quantity"]);
            QtUi.CloseAll();
        }
        /// <summary>
        /// Saving a new project item without a code must be refused, and saving with a fresh code
        /// must store the name.
        /// </summary>
        [Fact]
        public void ProjectItemsAreAddedAndNeedTheirCode()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.ProjectManage");
            DataTable items = Ui.Get<DataSet>(frm, "DsTbProject").Tables["tb_project"];
            Assert.Contains(items.Rows.Cast<DataRow>(), r => (string)r["project_id"] == "prj-cut");
            Ui.Click(frm, "btnNew");
            // btnNew adds exactly one row, the only one in Added state, and the test edits it
            // directly.
            DataRow row = items.Rows.Cast<DataRow>().Single(r => r.RowState == DataRowState.Added);
            row["project_name"] = "开槽";
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("项目编号不能为空"));
            // A random code keeps the new item from clashing with seeded items such as prj-cut.
            string code = "prj-" + Guid.NewGuid().ToString("N").Substring(0, 5);
            row["project_id"] = code;
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));
            Assert.Equal("开槽", Ui.Rows("PrivoVik.Quotation.Server.CBizTbProject", "project_id", code).Rows[0]["project_name"]);
            QtUi.CloseAll();
        }
    }
}
