/*
 * Tests the customs and settlement documents made from an audited shipment. Fixtures write their
 * rows straight through the server entity proxies, and each fixture id carries eight characters of
 * a new GUID, so repeated runs never match each other's rows. Each test then logs in, drives the
 * editors and lists through the Ui helpers, and checks header fields, dialog texts or the
 * ship_state of shipment product lines. It ends by closing all forms. No fixture sets ship_state
 * on a product line, so an untouched line reads "" (DBNull as a string), while "2" means a
 * deletion has reset it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.AppServer;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.SaleOrder
{
    /// <summary>Documents made from an audited shipment: the settlement menus of the console, and the refresh from the business.</summary>
    [Collection("Quotation")]
    public class DocumentShipmentTests
    {
        /// <summary>A row stored through the entity proxy (columns and values in pairs).</summary>
        private static void Store(string proxy, string table, params object[] pairs)
        {
            // Cloning the store's table gives the new row the real columns, so a misspelt column
            // name throws at once.
            DataSet ds = new DataSet();
            DataTable t = AppServerHost.Use().Store[table].Clone();
            ds.Tables.Add(t);
            DataRow r = t.NewRow();
            // Pairs are read as name at even index and value at odd: ("a", 1, "b", 2) sets a=1 and
            // b=2; an odd count throws on the missing value.
            for (int i = 0; i < pairs.Length; i += 2) r[(string)pairs[i]] = pairs[i + 1];
            t.Rows.Add(r);
            Ui.Proxy("PrivoVik.Shipping.Server." + proxy).Update(ds);
        }

        /// <summary>An audited shipment of order SO26010002 with one line of its order line sos-2 (and a detail row unless told not to); returns its number.</summary>
        private static string AddShipment(out string id, bool detail = true)
        {
            // Substring(7) drops the seven characters of "ship-t-", so ship-t-1a2b3c4d gives the
            // number SHT1a2b3c4d and the invoice INV-SHT1a2b3c4d.
            id = "ship-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string no = "SHT" + id.Substring(7);
            Store("CBizSmShipHeader", "sm_ship_header", "ship_header_id", id, "ship_header_no", no, "ship_state", "2", "audit_state", "T",
                "so_no", "SO26010002", "invoice_no", "INV-" + no, "cust_id", "cust-2", "cust_name", "Rhein Handel GmbH", "input_date", DateTime.Now);
            // The detail row alone carries pol_name "Xiamen", which the first test expects on the
            // document header.
            if (detail) Store("CBizSmShipDetail", "sm_ship_detail", "ship_detail_id", id + "-d", "ship_header_id", id, "pol_id", "port-1", "pol_name", "Xiamen", "currency", "USD");
            // The product line's materials "G654" is what the refresh test later expects in the
            // document's stone column.
            Store("CBizSmShipSku", "sm_ship_sku", "sm_ship_sku_id", id + "-s", "ship_header_id", id, "so_sku_id", "sos-2", "sku_id", "sku-1",
                "materials", "G654", "quantity", 100m, "price", 20m, "amount", 2000m);
            return no;
        }

        [Fact]
        public void SettlementMenuMakesADocumentFromAShipmentThatTheSettlementListShowsAndOpens()
        {
            QtUi.Login();
            // The shipment number comes from the return value and the id from the out parameter.
            string shipId, shipNo = AddShipment(out shipId);
            // "是否从报关单生成?" No: the shipment is picked instead
            Form ed = QtUi.Open("sm.DocumentOther", "", Ui.Answer(DialogResult.No), f =>
            {
                var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
                Ui.Click(f, "btnSearch");
                // First throws if the search does not list this run's shipment, so the test cannot
                // pick another shipment by mistake.
                grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["ship_header_id"] == shipId);
                Ui.Click(f, "btnOk");
            });
            DataRow h = Ui.Get<DataSet>(ed, "dsDoc").Tables["sm_doc_header"].Rows.Cast<DataRow>().Single();
            // Settlement documents made here carry doc_type "2", while AddDocument stores customs
            // documents as "1".
            Assert.Equal(new object[] { "2", shipNo, "INV-" + shipNo, "Xiamen" }, new[] { h["doc_type"], h["ship_header_no"], h["invoice_no"], h["pol_name"] });
            string docId = (string)h["doc_id"];
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();

            // the settlement list shows it (and no customs document); Edit opens it in the settlement editor
            Form list = QtUi.Open("sm.DocumentOtherList");
            // doc-1 is a document not made by this test; the settlement list must not show it.
            Assert.DoesNotContain(SoUi.Shown(list, "grdSaleOrder").Select(), r => (string)r["doc_id"] == "doc-1");
            var grvHeader = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvHeader");
            // Single requires exactly one row with the saved id.
            grvHeader.FocusedRowHandle = Enumerable.Range(0, grvHeader.RowCount).Single(i => (string)grvHeader.GetDataRow(i)["doc_id"] == docId);
            Ui.Dialogs(() => Ui.Click(list, "btnEdit"));
            // The opened editor is found in the main window's htForm table under its screen name.
            Form opened = (Form)Ui.Get<System.Collections.Hashtable>(QtUi.Main, "htForm")["sm.DocumentOther"];
            Assert.Equal(docId, Ui.Get<DataSet>(opened, "dsDoc").Tables["sm_doc_header"].Rows[0]["doc_id"]);
            QtUi.CloseAll();
        }
        /// <summary>
        /// A customs document of the shipment (unapproved unless told), stored through the entity proxy, with a line of
        /// the shipment's product sku-1 if told; returns its id.
        /// </summary>
        private static string AddDocument(string shipId, string confirmed = "F", bool line = false)
        {
            // Substring(6) drops "doc-t-", so the number becomes "BGK" plus the eight GUID
            // characters.
            string docId = "doc-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataSet doc = new PrivoVik.SaleOrder.Common.CDsSmDocHeader();
            DataRow h = doc.Tables[0].NewRow();
            h["doc_id"] = docId; h["doc_no"] = "BGK" + docId.Substring(6); h["doc_type"] = "1"; h["confirmed"] = confirmed; h["ship_header_id"] = shipId;
            h["input_date"] = DateTime.Now;
            doc.Tables[0].Rows.Add(h);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocHeader").Update(doc);
            if (line)
            {
                DataSet sku = new PrivoVik.SaleOrder.Common.CDsSmDocSku();
                DataRow l = sku.Tables[0].NewRow();
                l["doc_sku_id"] = docId + "-1"; l["doc_id"] = docId; l["sku_id"] = "sku-1";
                sku.Tables[0].Rows.Add(l);
                Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocSku").Update(sku);
            }
            return docId;
        }

        /// <summary>Ticks the document's 选择 box in the document list with the mouse.</summary>
        private static void Tick(Form list, string docId)
        {
            global::DevExpress.XtraGrid.GridControl grid = Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdSaleOrder");
            global::DevExpress.XtraGrid.Views.Grid.GridView view = (global::DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            // The selection box lives in a DataGridView placed inside the GridControl; Single
            // needs exactly one such child.
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            int row = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetDataRow(i)["doc_id"] == docId);
            // The view's row index is used as the cell grid's row, and the click lands at the
            // middle of that row's colSelected cell.
            System.Drawing.Rectangle r = cells.GetCellDisplayRectangle(cells.Columns["colSelected"].Index, row, false);
            Ui.Mouse(cells, new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        // Deleted from the list, a document sets its shipment's lines back to shipped (2); an approved one ticked beside it
        // leaves theirs as they were.
        [Fact]
        public void OnlyTheDocumentsDeletedSetTheirShipmentLinesBack()
        {
            QtUi.Login();
            string shipA, shipB;
            AddShipment(out shipA);
            AddShipment(out shipB);
            // docA is approved ("T") and docB is not; both get a product line so their shipments
            // have lines to reset.
            string docA = AddDocument(shipA, "T", true), docB = AddDocument(shipB, "F", true);
            Form list = QtUi.Open("sm.DocumentList");
            SoUi.Shown(list, "grdSaleOrder");
            Tick(list, docA);
            Tick(list, docB);
            // Two OK answers are queued for the dialogs the delete raises; the texts must include
            // 删除成功.
            Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK)));
            // The unapproved docB is gone from the header table.
            Assert.Equal(0, Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocHeader", "doc_id", docB).Rows.Count);
            QtUi.CloseAll();
            // shipA's line still reads "" (never set), and shipB's reads "2".
            Assert.Equal(new[] { "", "2" }, new[] { shipA, shipB }.Select(id => Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipSku", "ship_header_id", id).Rows[0]["ship_state"].ToString()));
        }

        [Fact]
        public void SettlementMenuMakesADocumentFromAShipmentWithoutDetailRows()
        {
            QtUi.Login();
            // Passing false skips the detail row, so the shipment has no port; the document must
            // still take the shipment number.
            string shipId, shipNo = AddShipment(out shipId, false);
            Form ed = QtUi.Open("sm.DocumentOther", "", Ui.Answer(DialogResult.No), f =>
            {
                var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
                Ui.Click(f, "btnSearch");
                grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["ship_header_id"] == shipId);
                Ui.Click(f, "btnOk");
            });
            Assert.Equal(shipNo, Ui.Get<DataSet>(ed, "dsDoc").Tables["sm_doc_header"].Rows.Cast<DataRow>().Single()["ship_header_no"]);
            QtUi.CloseAll();
        }
        [Fact]
        public void ShipmentLinesKeepTheirStateWhenTheDocumentIsNeitherSavedNorApproved()
        {
            QtUi.Login();
            string shipId;
            AddShipment(out shipId);
            // The document is unapproved and has no lines.
            Form ed = QtUi.Open("sm.AddDocument", "action=edit;doc_type=1;docid=" + AddDocument(shipId));
            var refresh = (ToolStripDropDownButton)Ui.Get<ToolStrip>(ed, "tlpDocument").Items["btnRefreshFromBiz"];
            // The product refresh must finish without raising any dialog.
            Assert.Empty(Ui.Dialogs(() => refresh.DropDownItems["mnuRefreshFromBizSku"].PerformClick()));
            // a save refused for a taken number, then an approval whose "save first?" is cancelled
            Ui.Type(Ui.Get<Control>(ed, "txtSoNo"), "BG26010001");
            Assert.Contains(Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)), t => t.Contains("单号 重复"));
            Assert.Contains("数据已修改，是否保存?", Ui.Dialogs(() => Ui.Click(ed, "btnConfirm"), Ui.Answer(DialogResult.Cancel)));
            QtUi.CloseAll();
            // The line still reads "", so neither the refused save nor the cancelled approval
            // changed it.
            Assert.Equal("", Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipSku", "ship_header_id", shipId).Rows[0]["ship_state"].ToString());
        }
        [Fact]
        public void ALineAddedUnderAProductAddedByHandIsShownUnderIt()
        {
            QtUi.Login();
            string shipId;
            AddShipment(out shipId);
            // A second product line of the shipment, with project_type "P" and no quantity or
            // price.
            Store("CBizSmShipSku", "sm_ship_sku", "sm_ship_sku_id", shipId + "-p", "ship_header_id", shipId, "project_type", "P");
            Form ed = QtUi.Open("sm.AddDocument", "action=edit;doc_type=1;docid=" + AddDocument(shipId));
            Ui.Click(ed, "btnAddSku");
            Ui.Click(ed, "btnAddSkuList");
            // After the two add clicks the product list grid has exactly one row.
            Assert.Equal(1, Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(ed, "grvSkuList").RowCount);
            QtUi.CloseAll();
        }
        [Fact]
        public void ProductLinesRefreshedFromTheShipmentStayShownAndAreSavedWithTheirOrderLinesType()
        {
            QtUi.Login();
            string shipId;
            AddShipment(out shipId);
            string docId = "doc-t-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataSet doc = new PrivoVik.SaleOrder.Common.CDsSmDocHeader();
            DataRow h = doc.Tables[0].NewRow();
            // This header is built by hand rather than by AddDocument, with a BGS number and no
            // input_date.
            h["doc_id"] = docId; h["doc_no"] = "BGS" + docId.Substring(6); h["doc_type"] = "1"; h["confirmed"] = "F"; h["ship_header_id"] = shipId;
            doc.Tables[0].Rows.Add(h);
            Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocHeader").Update(doc);

            Form ed = QtUi.Open("sm.AddDocument", "action=edit;doc_type=1;docid=" + docId);
            var refresh = (ToolStripDropDownButton)Ui.Get<ToolStrip>(ed, "tlpDocument").Items["btnRefreshFromBiz"];
            Assert.Empty(Ui.Dialogs(() => refresh.DropDownItems["mnuRefreshFromBizSku"].PerformClick()));
            var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(ed, "grvSkuList");
            // Exactly one line is shown after the refresh, and its stone is the shipment line's
            // materials.
            Assert.Equal("G654", Assert.Single(Enumerable.Range(0, grv.RowCount).Select(i => grv.GetDataRow(i)))["stone"]);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));
            QtUi.CloseAll();
            // The one line saved under the document has project_type "S".
            Assert.Equal("S", Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocSku", "doc_id", docId).Rows.Cast<DataRow>().Single()["project_type"]);
        }
    }
}
