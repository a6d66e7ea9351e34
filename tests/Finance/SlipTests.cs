using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Finance
{
    /// <summary>Bank slips (014): the list, the claim screen and the slip editor against the in-process stand-in.</summary>
    [Collection("BaseData")]
    public class SlipTests
    {
        /// <summary>Ticks the row whose key column has the value and focuses it.</summary>
        internal static void Tick(GridView view, string column, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                DataRow r = view.GetDataRow(i);
                if (r[column].ToString() == value)
                {
                    r["Selected"] = true;
                    view.FocusedRowHandle = i;
                    return;
                }
            }
            throw new Exception(value + " is not listed");
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        internal static DataRow Row(string proxy, string id)
        {
            return Ui.Proxy(proxy).SelectById(id).Tables[0].Rows[0];
        }

        // Claiming a slip makes the user its handler; confirming it (only once claimed) books one receipt for it.
        [Fact]
        public void ClaimThenConfirmBooksAReceipt()
        {
            Ui.Login("user-admin");
            Form claim = Ui.Open("fi.FiSlipClaim");
            GridView view = Ui.Get<GridView>(claim, "grvHeader");
            Tick(view, "slip_id", "slip-fi-2");
            Assert.Contains("认领成功", Ui.Dialogs(() => Ui.Click(claim, "btnClaim"), Ui.Answer(DialogResult.OK)).Single());
            Assert.Equal("user-admin", Row("PrivoVik.Finance.Server.CBizFiSlip", "slip-fi-2")["op_user_id"]);

            // the claimed ones are listed under "claimed"; confirming books the receipt
            Ui.Get<DevExpress.XtraEditors.RadioGroup>(claim, "rbnClaimStatus").SelectedIndex = 1;
            Ui.Click(claim, "btnFind");
            Tick(view, "slip_id", "slip-fi-2");
            // 认领部门 is the claimer's office
            Assert.Equal("总公司", view.GetFocusedRowCellDisplayText("op_office_name"));
            Assert.Contains("确认成功", Ui.Dialogs(() => Ui.Click(claim, "btnAffirm"), Ui.Answer(DialogResult.OK)).Single());
            Assert.Equal("user-admin", Row("PrivoVik.Finance.Server.CBizFiSlip", "slip-fi-2")["confirm_user_id"]);
            DataRow receipt = Ui.Rows("PrivoVik.Finance.Server.CBizFiRecemoney", "slip_id", "slip-fi-2").Rows.Cast<DataRow>().Single();
            Assert.Equal(2000m, receipt["net_amount"]);
            claim.Close();
        }
    
        /// <summary>A slip row written straight to the store (the setup of a list test).</summary>
        internal static string NewSlip(string no, string claimer)
        {
            PrivoVik.Common.IBizBase biz = Ui.Proxy("PrivoVik.Finance.Server.CBizFiSlip");
            DataSet ds = biz.SelectById("none");
            DataRow r = ds.Tables[0].NewRow();
            r["slip_id"] = Guid.NewGuid().ToString();
            r["slip_no"] = no;
            r["slip_date"] = DateTime.Today;
            r["cust_id"] = "cust-3";
            r["cust_name"] = "Thames Retail Ltd.";
            r["currency"] = "USD";
            r["gross_amount"] = r["net_amount"] = 700m;
            r["op_user_id"] = claimer;
            r["op_user_name"] = claimer;
            ds.Tables[0].Rows.Add(r);
            biz.Update(ds);
            return (string)r["slip_id"];
        }

        // The list searches by the filter dialog; a slip is confirmed only once claimed (which books its receipt),
        // unconfirming removes the receipt, the claim can then be released, and an unclaimed slip deleted.
        [Fact]
        public void SlipListConfirmsCancelsAndDeletes()
        {
            Ui.Login("user-admin");
            string no = "SL-T1-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            string claimed = NewSlip(no + "A", "user-admin"), free = NewSlip(no + "B", null);
            Form list = Ui.Open("fi.FiSlip");
            GridView view = Ui.Get<GridView>(list, "grvslip");
            // an end date alone, the start left empty, is taken without comparing the two
            Ui.Dialogs(() => Ui.Click(list, "btnSearch"), f => Ui.Later(f, () => { Ui.Get<Control>(f, "edteslip_datee").Text = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"); Ui.Get<Control>(f, "txtslip_no").Text = no; Ui.Click(f, "btnOK"); }));
            Assert.Equal(2, view.RowCount);
            // 已认领 ticks the slip that has a handler, 已确认 the one that has a confirmer
            Func<string, string, CheckState> ticked = (id, field) => ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)view.Columns.ColumnByFieldName(field).ColumnEdit)
                .GetCheckState(view.GetRowCellValue(Enumerable.Range(0, view.RowCount).Single(i => view.GetDataRow(i)["slip_id"].ToString() == id), field));
            Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked }, new[] { ticked(claimed, "is_claim"), ticked(free, "is_claim") });
            string file = System.IO.Path.Combine(Files.Folder, no + ".xls");
            Ui.Get<SaveFileDialog>(list, "dlgSave").FileName = file;
            Ui.Dialogs(() => Ui.Click(list, "btnExport"), f => Ui.Later(f, () => All(f).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick()));
            Assert.True(new System.IO.FileInfo(file).Length > 0);
            System.IO.File.Delete(file);

            Tick(view, "slip_id", free);
            Assert.Contains("已认领", Ui.Dialogs(() => Ui.Click(list, "btnClaimConfirm"), Ui.Answer(DialogResult.OK)).Single());
            view.GetFocusedDataRow()["Selected"] = false;
            Tick(view, "slip_id", claimed);
            Ui.Dialogs(() => Ui.Click(list, "btnClaimConfirm"), Ui.Answer(DialogResult.OK));
            Assert.Single(Ui.Rows("PrivoVik.Finance.Server.CBizFiRecemoney", "slip_id", claimed).Rows);
            Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked }, new[] { ticked(claimed, "is_confirm"), ticked(free, "is_confirm") });

            Tick(view, "slip_id", claimed);
            Ui.Dialogs(() => Ui.Click(list, "btnCancelConfirm"), Ui.Answer(DialogResult.OK));
            Assert.Empty(Ui.Rows("PrivoVik.Finance.Server.CBizFiRecemoney", "slip_id", claimed).Rows);
            Assert.Equal(CheckState.Unchecked, ticked(claimed, "is_confirm"));
            Tick(view, "slip_id", claimed);
            Ui.Dialogs(() => Ui.Click(list, "btnRavelClaim"), Ui.Answer(DialogResult.OK));
            Assert.Equal("", Row("PrivoVik.Finance.Server.CBizFiSlip", claimed)["op_user_id"].ToString());
            Assert.Equal(CheckState.Unchecked, ticked(claimed, "is_claim"));

            Tick(view, "slip_id", free);
            Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.Yes));
            Assert.Empty(Ui.Proxy("PrivoVik.Finance.Server.CBizFiSlip").SelectById(free).Tables[0].Rows);
            Assert.Equal(1, view.RowCount);
            list.Close();
        }

        // Confirming several ticked slips books a receipt for each of them, not only for the focused one.
        [Fact]
        public void SlipListConfirmBooksAReceiptForEachTickedSlip()
        {
            Ui.Login("user-admin");
            string no = "SL-T3-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            string[] ids = { NewSlip(no + "A", "user-admin"), NewSlip(no + "B", "user-admin") };
            Form list = Ui.Open("fi.FiSlip");
            GridView view = Ui.Get<GridView>(list, "grvslip");
            Ui.Dialogs(() => Ui.Click(list, "btnSearch"), f => Ui.Later(f, () => { Ui.Get<Control>(f, "txtslip_no").Text = no; Ui.Click(f, "btnOK"); }));
            foreach (string id in ids) Tick(view, "slip_id", id);
            Assert.Contains("确认成功", Ui.Dialogs(() => Ui.Click(list, "btnClaimConfirm"), Ui.Answer(DialogResult.OK)).Single());
            foreach (string id in ids) Assert.Single(Ui.Rows("PrivoVik.Finance.Server.CBizFiRecemoney", "slip_id", id).Rows);
            list.Close();
        }
    
        /// <summary>The posting rows (fi_recemoney_item) of a document.</summary>
        internal static DataRow[] Postings(string docId)
        {
            return Ui.Rows("PrivoVik.Finance.Server.CBizFiRecemoneyItem", "ori_rece_id", docId).Rows.Cast<DataRow>().ToArray();
        }

        // A new slip needs its exchange rate; with the customer's open order picked as a receipt line and a bank
        // charge as cost line it is saved (net = gross - costs) and numbered, and confirming posts the receipt to
        // the order's receivable, unconfirming takes it back.
        [Fact]
        public void SlipEditSavesPicksOrdersAndConfirmPostsReceivable()
        {
            Ui.Login("user-admin");
            // the editor's slip set is static (the summaries hand generated slips over in it): start from a fresh one
            PrivoVik.Finance.Client.FrmFiSlipEdit.mDsSlip = null;
            Form edit = Ui.Open("fi.FiSlipEdit", "action=new");
            Ui.Dialogs(() => Ui.Call(edit, "btnSelectSoNo_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "ship_header_no", "SH-FI-001");
                Ui.Click(f, "btnOk");
            }));
            Assert.Equal(6000m, Ui.Get<DataRow>(edit, "CurrentSlipRow")["gross_amount"]);
            var cust = Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(edit, "luecustname");
            cust.KeyValue = "cust-1";
            cust.TextValue = "Atlantic Home Goods Inc.";
            Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(edit, "lueMoney").KeyValue = "USD";
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(edit, "spngrossamount").EditValue = 4000m;
            DataRow slip = Ui.Get<DataRow>(edit, "CurrentSlipRow");
            slip["chgrate"] = DBNull.Value;
            Assert.Contains("汇率不能为空", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());

            Ui.Get<DevExpress.XtraEditors.BaseEdit>(edit, "spnChgrate").EditValue = 7m;
            Ui.Click(edit, "btnAddInvoice");
            Ui.Dialogs(() => Ui.Call(edit, "btnSoNo_Click", null, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Focus(Ui.Get<GridView>(f, "grvList"), "so_no", "SO-FI-001");
                Ui.Click(f, "btnOk");
            }));
            DataTable lines = Ui.Get<DataSet>(edit, "DsSlip").Tables["fi_slip_detail"];
            DataRow line = lines.Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted);
            Assert.Equal("SO-FI-001", line["so_no"]);
            line["cur_receive_amount"] = 3500m;
            Ui.Call(edit, "btnAddSlip_Click", null, EventArgs.Empty);
            Ui.Get<DataSet>(edit, "DsSlip").Tables["fi_slipcost"].Rows[0]["amount"] = 50m;
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());

            string id = (string)slip["slip_id"];
            DataRow saved = Row("PrivoVik.Finance.Server.CBizFiSlip", id);
            Assert.Equal(3950m, saved["net_amount"]);
            Assert.StartsWith("SL", (string)saved["slip_no"]);
            Assert.Equal("INV-FI-001", saved["invoice_no"]);
            Assert.Single(Ui.Rows("PrivoVik.Finance.Server.CBizFiSlipDetail", "slip_id", id).Rows);

            Ui.Dialogs(() => Ui.Click(edit, "btnConfirm"), Ui.Answer(DialogResult.OK));
            Assert.Equal(3500m, Postings(id).Single()["amount"]);
            Assert.Equal("SO-FI-001", Postings(id).Single()["order_no"]);
            Ui.Dialogs(() => Ui.Click(edit, "btnUnConfirm"), Ui.Answer(DialogResult.OK));
            Assert.Empty(Postings(id));
            Ui.Dialogs(() => edit.Close());
        }

        // The slip editor (水单) and the bank one (水单(银行)) open at once each show their own slip.
        [Fact]
        public void TwoSlipEditorsKeepTheirOwnSlips()
        {
            Ui.Login("user-admin");
            string no = "SL-T5-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            string first = NewSlip(no + "A", null), second = NewSlip(no + "B", null);
            Form edit = Ui.Open("fi.FiSlipEdit", "action=edit;slipid=" + first);
            Form bank = Ui.Open("fi.FiSlipEditBank", "action=edit;slipid=" + second);
            Assert.Equal(no + "A", Ui.Get<Control>(edit, "txtslipno").Text);
            Assert.Equal(no + "B", Ui.Get<Control>(bank, "txtslipno").Text);
            Ui.Close(edit);
            Ui.Close(bank);
        }

        // A copied slip is saved as a slip of its own: a new number and a copy of the cost line; the source keeps its line.
        [Fact]
        public void CopiedSlipIsSavedWithItsOwnNumberAndCostLine()
        {
            Ui.Login("user-admin");
            string no = "SL-T4-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            string source = ListTests.NewDoc("fi_slip", "fi_slipcost", "slip_id",
                new object[] { "slip_no", no, "slip_date", DateTime.Today, "cust_id", "cust-3", "currency", "USD", "chgrate", 7m, "gross_amount", 700m },
                new object[] { "amount", 20m });
            Form edit = Ui.Open("fi.FiSlipEdit", "action=copy;slipid=" + source);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(edit, "btnSave"), Ui.Answer(DialogResult.OK)).Single());
            string copy = (string)Ui.Get<DataRow>(edit, "CurrentSlipRow")["slip_id"];
            Assert.NotEqual(no, Row("PrivoVik.Finance.Server.CBizFiSlip", copy)["slip_no"]);
            Assert.Equal(20m, Ui.Rows("PrivoVik.Finance.Server.CBizFiSlipcost", "slip_id", copy).Rows.Cast<DataRow>().Single()["amount"]);
            Assert.Single(Ui.Rows("PrivoVik.Finance.Server.CBizFiSlipcost", "slip_id", source).Rows);
            Ui.Close(edit);
        }
    }
}
