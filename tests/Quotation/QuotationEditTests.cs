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
        private static DataSet Data(Form frm)
        {
            return Ui.Get<DataSet>(frm, "dsQuotation");
        }

        /// <summary>A value chosen in a lookup and the field left (the binding writes it to the header row).</summary>
        internal static void Pick(Form frm, string lookup, string key)
        {
            CLookUpEdit lue = Ui.Get<CLookUpEdit>(frm, lookup);
            lue.KeyValue = key;
            foreach (Binding b in lue.DataBindings)
                b.WriteValue();
            Application.DoEvents();
        }

        private static DataRow Line(Form frm, string materials, decimal quantity, decimal price)
        {
            Ui.Click(frm, "btnAddSkuList");
            DataRow line = Data(frm).Tables["qt_sku"].Rows.Cast<DataRow>().Last(r => r.RowState != DataRowState.Deleted);
            line["materials"] = materials;
            line["sku_name_cn"] = "台面板";
            line["main_uom"] = "PC";
            line["quantity"] = quantity;
            line["price"] = price;
            line.EndEdit();
            return line;
        }

        [Fact]
        public void NewQuotationFillsTheHeaderSavesWithABillNumberAndReopensFromTheList()
        {
            QtUi.Login();
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.No));   // not priced by set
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
            Line(frm, "G603", 10m, 12.5m);
            Line(frm, "G654", 4m, 20m);
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("保存成功"));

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
            QtUi.Wait(() => Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdQuotation").DataSource != null);
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvHeader");
            grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["qt_id"] == qtId);
            Ui.Click(list, "btnEdit");
            Form edit = Application.OpenForms.Cast<Form>().OfType<PrivoVik.Quotation.Client.FrmQuotationEdit>().Last();
            Assert.Equal(qtId, Data(edit).Tables["qt_header"].Rows[0]["qt_id"]);
            Assert.Equal(2, Data(edit).Tables["qt_sku"].Rows.Count);
            edit.Dispose();
            QtUi.CloseAll();
        }
        /// <summary>A quotation with one line saved through the operator; returns its id.</summary>
        internal static string Saved(string cust, string materials, decimal price)
        {
            DataSet ds = new PrivoVik.Quotation.Common.CDsQtHeader();
            ds.Merge(new PrivoVik.Quotation.Common.CDsQtSku());
            DataRow h = ds.Tables["qt_header"].NewRow();
            h["qt_id"] = PrivoVik.Common.CUtil.NewId(); h["qt_no"] = "QTE" + h["qt_id"].ToString().Substring(0, 8);
            h["qt_date"] = DateTime.Now; h["cust_id"] = cust; h["cust_name"] = cust; h["quoter_id"] = "user-admin"; h["quoter_name"] = "admin";
            h["currency"] = "USD"; h["rate_to_rmb"] = 6.8m; h["price_term"] = "FOB"; h["confirmed"] = "F"; h["lock"] = "F";
            h["quote_state"] = "已报价"; h["is_project"] = "F"; h["document_type"] = "qt";
            ds.Tables["qt_header"].Rows.Add(h);
            DataRow l = ds.Tables["qt_sku"].NewRow();
            l["qt_sku_id"] = PrivoVik.Common.CUtil.NewId(); l["qt_id"] = h["qt_id"]; l["sku_id"] = PrivoVik.Common.CUtil.NewId(); l["project_type"] = "S";
            l["materials"] = materials; l["sku_name_cn"] = "台面板"; l["quantity"] = 2m; l["price"] = price; l["amount"] = 2 * price; l["sku_index"] = 1;
            ds.Tables["qt_sku"].Rows.Add(l);
            ((PrivoVik.Quotation.Common.IBizQuotationOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator")).SaveData(ds);
            return (string)h["qt_id"];
        }

        internal static Form Edit(string qtId)
        {
            Form frm = new PrivoVik.Quotation.Client.FrmQuotationEdit();
            Ui.Dialogs(() => QtUi.Main.AddForm(frm, "action=edit;qtid=" + qtId, true));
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

            Ui.Dialogs(() => Ui.Click(frm, "btnChangeStatus"), f => { Ui.Get<ComboBox>(f, "cmbState").SelectedItem = "部分已报价"; f.DialogResult = DialogResult.OK; });
            Assert.Equal("部分已报价", QtUi.Row("CBizQtHeader", qtId)["quote_state"]);

            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnConfirm"), Ui.Answer(DialogResult.OK)), t => t.Contains("审核"));
            Assert.Equal("T", QtUi.Row("CBizQtHeader", qtId)["confirmed"]);
            Assert.Contains(Ui.Dialogs(() => Ui.Call(frm, "DeleteQuotation"), Ui.Answer(DialogResult.OK)), t => t.Contains("不能删除"));
            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnLock"), Ui.Answer(DialogResult.OK)), t => t.Contains("锁定成功"));
            Assert.Equal("T", QtUi.Row("CBizQtHeader", qtId)["lock"]);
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

            Assert.Contains(Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)), t => t.Contains("删除成功"));
            Assert.Null(QtUi.Row("CBizQtHeader", qtId));
            Assert.Empty(Ui.Rows("PrivoVik.Quotation.Server.CBizQtSku", "qt_id", qtId).Rows);
            frm.Dispose();
            QtUi.CloseAll();
        }
        [Fact]
        public void LineSupplierIsPickedFromTheSupplierList()
        {
            QtUi.Login();
            Form frm = Edit(Saved("cust-1", "Granite", 10m));
            Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList").FocusedRowHandle = 0;
            string picked = null;
            Ui.Dialogs(() => Ui.Call(frm, "btnInvoice_Click", frm, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Click(f, "btnSearch");
                Ui.Click(f, "btnOk");
                picked = (string)f.GetType().GetField("suppliername").GetValue(f);
            }));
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
            Ui.Dialogs(() => Ui.Call(frm, "AddSkuBySelect"), f => Ui.Later(f, () =>
            {
                Ui.Call(f, "GetData", "");
                Ui.Get<DataSet>(f, "mSkuSet").Tables[0].Rows.Find("sku-1")["selected"] = true;
                Ui.Click(f, "btnOk");
            }));
            DataRow line = Data(frm).Tables["qt_sku"].Rows.Cast<DataRow>().Single();
            Assert.Equal("P", line["project_type"]);
            Assert.Equal("Ceramic vase", line["sku_name_en"]);
            QtUi.CloseAll();
        }
    }
}
