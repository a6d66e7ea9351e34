/*
 * Drives the customs-document list and editor through the running client and checks both what the
 * forms show and the rows stored at the server. The first test creates a document from the seeded
 * shipment ship-so-1. It is refused a number that is already taken, saves under a fresh one, and
 * is then approved from the list. The other two tests write a header and a line straight through
 * the server proxies under a random id and open the editor on them. They check the refresh from
 * the shipment and the printout, and the edge-metre calculation of a line sold by the metre. Each
 * test closes all forms at its end, and the Quotation collection keeps these tests from running in
 * parallel with the others of that collection.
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
    /// <summary>Customs and settlement documents: the list (sm.DocumentList) and the editor (sm.AddDocument).</summary>
    [Collection("Quotation")]
    public class DocumentTests
    {
        /// <summary>
        /// Rereads the grid's bound data on every call, so after a refresh it returns the new
        /// table. The cast assumes the grid's DataSource is a DataTable.
        /// </summary>
        private static DataTable Shown(Form list)
        {
            return (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdSaleOrder").DataSource;
        }

        [Fact]
        public void DocumentFromAShipmentIsNumberedSavedListedAndApproved()
        {
            QtUi.Login();
            Form list = QtUi.Open("sm.DocumentList");
            // the list opens on the customs documents of any review state (the filter's box is undecided)
            Assert.Contains(Shown(list).Select(), r => (string)r["doc_no"] == "BG26010001");
            Assert.Equal("Rhein Handel GmbH", Shown(list).Select("doc_no = 'BG26010001'").Single()["cust_name_en"]);   // 客户: its customer's English name
            // The count is taken before the add, so the refreshed list can be checked for exactly
            // one more row.
            int before = Shown(list).Rows.Count;

            // Add: the shipment is chosen in FrmSelectShipNo
            Ui.Dialogs(() => Ui.Click(list, "btnAdd"), f =>
            {
                var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
                Ui.Click(f, "btnSearch");   // the dialog opens empty
                // Focuses the dialog row of the seeded shipment ship-so-1. First throws if the
                // search did not bring that row, which fails the test at this point.
                grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["ship_header_id"] == "ship-so-1");
                Ui.Click(f, "btnOk");
            });
            // The editor that Add opened is found by its menu key in the main form's table of open
            // forms.
            Form ed = (Form)Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm")["sm.AddDocument"];
            DataRow h = Ui.Get<DataSet>(ed, "dsDoc").Tables["sm_doc_header"].Rows[0];
            // The new header carries the order number of the chosen shipment.
            Assert.Equal("SO26010002", h["so_no"]);
            // the number typed (the booked one doesn't reach the box under Mono, see the README): a taken one is refused
            Control txtNo = Ui.Get<Control>(ed, "txtSoNo");
            Ui.Type(txtNo, "BG26010001");
            // BG26010001 is the seeded document already on the list, so this save must be refused
            // with the duplicate-number message.
            Assert.Contains(Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("单号 重复"));
            // A random six-hex-digit suffix keeps the number unique across runs. The id is read
            // now so the saved row can be picked out of the refreshed list.
            string docNo = "BGT" + Guid.NewGuid().ToString("N").Substring(0, 6), docId = (string)h["doc_id"];
            Ui.Type(txtNo, docNo);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));

            Ui.Click(list, "btnRefresh");
            Assert.Equal(before + 1, Shown(list).Rows.Count);
            DataRow row = Shown(list).Select("doc_id = '" + docId + "'").Single();
            // Invoice and customer are filled in from the shipment, although only the number was
            // typed.
            Assert.Equal("INV26010001", row["invoice_no"]);
            Assert.Equal("Rhein Handel GmbH", row["cust_name_en"]);
            // Ticking Selected and ending the edit marks this row for the list's approve button.
            row["Selected"] = true;
            row.EndEdit();
            Assert.Contains("审核成功", Ui.Dialogs(() => Ui.Click(list, "btnConfirm"), Ui.Answer(DialogResult.OK)));
            // an approved document can't be deleted
            Assert.Contains("请先选择未审核的数据", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK)));
            // The approval is also checked at the server, where confirmed is stored as "T".
            Assert.Equal("T", Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocHeader", "doc_id", docId).Rows[0]["confirmed"]);
            QtUi.CloseAll();
        }

        [Fact]
        public void RefreshFromTheBusinessRereadsTheShipmentAndOrderAndIsSavedAndPrinted()
        {
            QtUi.Login();
            // a customs document of the seeded shipment whose invoice and lines have drifted from it
            string docId = "doc-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataSet doc = new PrivoVik.SaleOrder.Common.CDsSmDocHeader();
            DataRow h = doc.Tables[0].NewRow();
            h["doc_id"] = docId; h["doc_no"] = "BGR" + docId.Substring(6); h["doc_type"] = "1"; h["confirmed"] = "F";
            // Invoice "OLD" and customer cust-1 are the drifted values that the refresh must
            // replace.
            h["ship_header_id"] = "ship-so-1"; h["so_no"] = "SO26010002"; h["invoice_no"] = "OLD"; h["cust_id"] = "cust-1";
            doc.Tables[0].Rows.Add(h);
            // Header and line are written through the server proxies before the editor opens, so
            // it loads them like any stored document.
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocHeader").Update(doc);
            DataSet sku = new PrivoVik.SaleOrder.Common.CDsSmDocSku();
            DataRow l = sku.Tables[0].NewRow();
            l["doc_sku_id"] = docId + "-1"; l["doc_id"] = docId; l["stone"] = "OLD";
            sku.Tables[0].Rows.Add(l);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocSku").Update(sku);

            Form ed = QtUi.Open("sm.AddDocument", "action=edit;doc_type=1;docid=" + docId);
            var refresh = (ToolStripDropDownButton)Ui.Get<ToolStrip>(ed, "tlpDocument").Items["btnRefreshFromBiz"];
            // The refresh-all menu item must finish without showing any message box.
            Assert.Empty(Ui.Dialogs(() => refresh.DropDownItems["mnuRefreshFromBizAll"].PerformClick()));
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));
            // printed: the customs template filled with the stored document
            Ui.Dialogs(() => Ui.Click(ed, "btnPrint"));
            Form preview = Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm").Values.OfType<PrivoVik.Report.Client.FrmReportPreview>().Last();
            Ui.Dialogs(() => Ui.Click(preview, "btnPreview"));
            // The previewed report text holds the invoice number and customer that the refresh
            // brought in.
            Assert.Contains("发票号: INV26010001 客户: Rhein Handel GmbH", Ui.Get<PrivoVik.Report.Client.ReportViewer>(preview, "DocViewer").ReportText);
            QtUi.CloseAll();

            // These values are read back after all forms are closed. The invoice, customer cust-2
            // and the line's stone G654 have replaced the seeded OLD values and cust-1.
            DataRow saved = Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocHeader", "doc_id", docId).Rows[0];
            Assert.Equal("INV26010001", saved["invoice_no"]);
            Assert.Equal("cust-2", saved["cust_id"]);
            Assert.Equal("G654", Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocSku", "doc_id", docId).Rows.Cast<DataRow>().Single()["stone"]);
        }

        // A line sold by the metre (3 pieces of 2000 x 500 mm) ground on two long and one short edge: 4.5 m a piece, 13.5 m.
        [Fact]
        public void EdgeMetresOfALineSoldByTheMetreAreCountedPerPiece()
        {
            QtUi.Login();
            string docId = "doc-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataSet doc = new PrivoVik.SaleOrder.Common.CDsSmDocHeader();
            DataRow h = doc.Tables[0].NewRow();
            h["doc_id"] = docId; h["doc_no"] = "BGE" + docId.Substring(6); h["doc_type"] = "1"; h["confirmed"] = "F";
            doc.Tables[0].Rows.Add(h);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocHeader").Update(doc);
            DataSet sku = new PrivoVik.SaleOrder.Common.CDsSmDocSku();
            DataRow l = sku.Tables[0].NewRow();
            // Metres are the main unit and millimetres the size unit. No length is stored, so the
            // editor's own calculation runs only once the length is typed.
            l["doc_sku_id"] = docId + "-1"; l["doc_id"] = docId; l["project_type"] = "S"; l["stone"] = "G654"; l["main_uom"] = "M"; l["length_uom"] = "MM";
            // L2W1 selects two long edges and one short edge. Attrition 2 is the factor that turns
            // edge metres into Attritionsum.
            l["pcs"] = 3m; l["width"] = "500"; l["height"] = "20"; l["Attritioncmd"] = "L2W1"; l["Attrition"] = 2m;
            sku.Tables[0].Rows.Add(l);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocSku").Update(sku);

            Form ed = QtUi.Open("sm.AddDocument", "action=edit;doc_type=1;docid=" + docId);
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(ed, "grvSkuList");
            grv.FocusedRowHandle = 0;
            // Typing the length and then moving focus to another column commits the cell, which
            // triggers the recalculation.
            PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "length", "2000");
            grv.FocusedColumn = grv.Columns["stone"];
            DataRow line = grv.GetDataRow(0);
            // Quantity in metres: 3 pieces x 2000 mm = 6 m.
            Assert.Equal(6m, Convert.ToDecimal(line["quantity"]));
            // Edge metres: (2 x 2000 + 500) mm = 4.5 m a piece, and x 3 pieces gives 13.5 m.
            // Multiplied by Attrition 2 this gives 27.
            Assert.Equal(new[] { 13.5m, 27m }, new[] { Convert.ToDecimal(line["Attritionmi"]), Convert.ToDecimal(line["Attritionsum"]) });
            QtUi.CloseAll();
        }
    }
}
