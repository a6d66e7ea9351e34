/*
 * Exercises the shipping screens end to end: old-model and new-model shipment editors, the
 * shipment list, inspection (verify) records, sale claims, letters of credit, progress, verify
 * users, service providers and the finance report panes. Tests insert extra rows through the
 * server proxies (providers, old shipments, a sale order, rates, a report shipment), and some
 * remove them in finally blocks. The amount test sets shipn-1's goods line back after editing it.
 * PickAll answers any picker by ticking all its rows, and Print previews through a chosen template
 * and returns the report text.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Shipping
{
	/// <summary>The shipping screens (042) opened from their menu items against the in-process stand-in.</summary>
	[Collection("Shipping")]
	public class ShippingTests
	{
		private static DataSet OldShip(Form f)
		{
			// The old-model editor keeps its DataSet in a non-public instance property, so it is
			// read by reflection. On a form without that property GetProperty returns null and the
			// call throws.
			return (DataSet)f.GetType().GetProperty("DsSmShipHeader", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f, null);
		}

		/// <summary>Ticks every row of a shipping picker, its columns captioned, and confirms it.</summary>
		private static void PickAll(Form f)
		{
			// The body runs once the picker is showing. Layout faults are collected first and
			// asserted only after OK is clicked, so the dialog is closed even when that assertion
			// fails.
			Ui.Later(f, () =>
			{
				System.Collections.Generic.List<string> faults = Layout.Faults(f);
				// The grid must be bound to a DataTable with a Selected column, and every row in
				// it is ticked.
				foreach (DataRow r in ((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(f, "grid").DataSource).Rows) r["Selected"] = true;
				Ui.Get<Button>(f, "btnOk").PerformClick();
				Assert.Empty(faults);
			});
		}

		/// <summary>A service provider of a kind (kept out of the seed, whose partner lists other tests count).</summary>
		private static void Provider(string id, string name, string kind)
		{
			// SelectById of an unused id gives the table's shape with no row; the new row is added
			// to it, and Update inserts it.
			DataSet ds = Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").SelectById(id);
			DataRow r = ds.Tables[0].NewRow();
			r["cust_id"] = id; r["cust_name"] = name; r["service_provider_type"] = kind; r["deleted"] = "F";
			// Only providers of the kind compared here also get is_other_cust set to T.
			if (kind == "货代") r["is_other_cust"] = "T";
			ds.Tables[0].Rows.Add(r);
			Ui.Proxy("PrivoVik.CRM.Server.CBizCrmCustInfo").Update(ds);
		}

		/// <summary>A new shipment (old model), its sale order SO26010001 picked in the dialog it opens with.</summary>
		private static Form NewShipment()
		{
			Form frm = null;
			// frm is assigned inside the action and is set once Open returns. Meanwhile the
			// handler answers the sale order picker that the new editor opens.
			Ui.Dialogs(() => frm = Ui.Open("sm.ShippingEdit", "action=new"), f =>
			{
				Ui.Call(f, "SearchData");
				var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
				// Every row is scanned, and the last one with SO26010001 stays focused.
				for (int i = 0; i < grv.RowCount; i++) if ((string)grv.GetDataRow(i)["so_no"] == "SO26010001") grv.FocusedRowHandle = i;
				Ui.Click(f, "btnOk");
			});
			return frm;
		}

		[Fact]
		public void OldShipmentFromSaleOrderIsSavedWithNumberReopenedAndListed()
		{
			Ui.Login();
			// a new shipment starts with picking its sale order
			Form frm = NewShipment();
			DataSet ds = OldShip(frm);
			DataRow head = ds.Tables["sm_ship_header"].Rows[0];
			Assert.Equal("SO26010001", head["so_no"]);
			Assert.Equal("Atlantic Home Goods Inc.", head["cust_name"]);
			// NewBillItem's picker is answered by PickAll, so every line it offers lands on the
			// shipment.
			Ui.Dialogs(() => Ui.Call(frm, "NewBillItem"), PickAll);
			int lines = ds.Tables["sm_ship_sku"].Rows.Count;
			Assert.True(lines > 0);
			// the lines already on the shipment are not offered again: with none left the picker does not open
			Ui.Dialogs(() => Ui.Call(frm, "NewBillItem"));
			Assert.Equal(lines, ds.Tables["sm_ship_sku"].Rows.Count);
			// each part of the editor takes a value: terms, costs, customs, inspection, insurance, loading, documents,
			// a line of the product grid and a purchase cost line; the providers are picked by their kind
			object[][] parts = { new object[] { "mmtPriceTermSay", "Text", "FOB Ningbo", "sm_ship_detail", "price_term_describle" },
				new object[] { "speBookingCosts", "EditValue", 120m, "sm_ship_header", "Booking_costs" },
				new object[] { "spedocamount", "EditValue", 45m, "sm_ship_header", "doc_amount" },
				new object[] { "txtinspectionamount", "EditValue", 40m, "sm_ship_header", "inspection_amount" },
				new object[] { "speInsuFreight", "EditValue", 35m, "sm_ship_detail", "insuurance_amount" },
				new object[] { "txtContainerNo", "Text", "MSKU1234567", "sm_ship_detail", "containr_no" },
				new object[] { "txtHaulAddr", "Text", "Beilun Yard 3", "sm_ship_header", "haul_addr" },
				new object[] { "txtBillNo", "Text", "BL-0001", "sm_ship_detail", "bill_no" },
				new object[] { "speDocumentCosts", "EditValue", 15m, "sm_ship_header", "document_costs" } };
			// Each parts entry is control name, property to set, value, table and column. The same
			// entries are compared with the reopened shipment further down.
			foreach (object[] p in parts)
			{
				// page walks up the parents to the tab page holding the control. Every control
				// listed must sit on an XtraTabPage, or Parent runs out to null and the loop
				// throws.
				Control box = Ui.Get<Control>(frm, (string)p[0]), page = box;
				while (!(page is global::DevExpress.XtraTab.XtraTabPage)) page = page.Parent;
				Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(frm, "tbcShipping").SelectedTabPage = (global::DevExpress.XtraTab.XtraTabPage)page;
				// DoEvents lets the tab switch finish before the value is entered.
				Application.DoEvents();
				Ui.Enter(box, (string)p[1], p[2]);
			}
			var bill = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvBill");
			// Quantity 7 on the first goods line is what the list later shows in its quantity
			// column for this shipment.
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(bill, "quantity", "7");
			// Moving the focused column ends the quantity edit before remark is written straight
			// into row 0.
			bill.FocusedColumn = bill.Columns["remark"];
			bill.SetRowCellValue(0, "remark", "fragile");
			// The purchase cost picker is also answered by ticking all rows. The first row's price
			// of 9.5 is read back after reopening.
			Ui.Dialogs(() => Ui.Click(frm, "btnewposku"), PickAll);
			Assert.NotEmpty(ds.Tables["sm_po_sku"].Rows);
			Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvposku").SetRowCellValue(0, "price", 9.5m);
			// Both providers are inserted here so that the fumigation and courier pickers each
			// list exactly one row.
			Provider("fumi-sm", "Ningbo Fumigation Services", "熏蒸");
			Provider("yard-sm", "Beilun Container Yard", "堆场");
			// Each triple is lookup button, header column and the name expected after picking.
			foreach (string[] k in new[] { new[] { "lueAppointForwarderName", "appoint_forwarder_name", "Ningbo Ocean Forwarding Co." },
				new[] { "lueAppointFumigationName", "appoint_fumigation_name", "Ningbo Fumigation Services" }, new[] { "lueAppointCourierName", "appoint_courier_name", "Beilun Container Yard" } })
			{
				// DoEvents lets the picker load before its grid must hold a single row.
				Ui.Dialogs(() => Ui.Click(frm, k[0]), f => { Application.DoEvents(); Assert.Single(((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(f, "grid").DataSource).Rows); PickAll(f); });
				Assert.Equal(k[2], ds.Tables["sm_ship_header"].Rows[0][k[1]]);
			}
			// a free allocation number is picked; saved, the shipment uses it, deleted, it is free again
			Func<object> allocation = () => Ui.Rows("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent", "allocation_no", "000000102").Rows[0]["allocation_status"];
			Ui.Dialogs(() => Ui.Click(frm, "btnallocationno"), f => Ui.Later(f, () =>
			{
				System.Collections.Generic.List<string> faults = Layout.Faults(f);
				// Only the row for 000000102 is ticked; every other row is set to false.
				foreach (DataRow r in ((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(f, "grid").DataSource).Rows) r["Selected"] = (string)r["allocation_no"] == "000000102";
				Ui.Get<Button>(f, "btnOk").PerformClick();
				Assert.Empty(faults);
			}));
			// the booked number written into the row reaches the bound editor, so the save goes through
			Assert.DoesNotContain("出货单号不能为空", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
			head = OldShip(frm).Tables["sm_ship_header"].Rows[0];
			// The saved number and id are used later to reopen the shipment, find its attachment
			// and receivable, search the list and delete it.
			string no = (string)head["ship_header_no"], id = (string)head["ship_header_id"];
			Assert.Equal("000000102", head["allocation_no"]);
			Assert.Equal("U", allocation());
			// a used allocation number is no longer offered
			Ui.Dialogs(() => Ui.Click(frm, "btnallocationno"), f =>
			{
				Assert.DoesNotContain(((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(f, "grid").DataSource).Rows.Cast<DataRow>(), r => (string)r["allocation_no"] == "000000102");
				// The allocation picker is cancelled, so the shipment keeps the saved number, as
				// the next line checks.
				f.DialogResult = DialogResult.Cancel;
			});
			Assert.Equal(no, Ui.Get<Control>(frm, "txtShipNo").Text);
			Ui.Close(frm);

			frmBase again = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEdit", "action=edit;ship_header_id=" + id + ";ship_header_no=" + no);
			Assert.Equal("SO26010001", OldShip(again).Tables["sm_ship_header"].Rows[0]["so_no"]);
			Assert.Equal(no, Ui.Get<Control>(again, "txtShipNo").Text);
			Assert.Equal(lines, OldShip(again).Tables["sm_ship_sku"].Rows.Count);
			// Compares "control value" strings, so each stored value must print the same text as
			// the value entered.
			Assert.Equal(parts.Select(p => p[0] + " " + p[2]), parts.Select(p => p[0] + " " + OldShip(again).Tables[(string)p[3]].Rows[0][(string)p[4]]));
			Assert.Equal("Beilun Container Yard", OldShip(again).Tables["sm_ship_header"].Rows[0]["appoint_courier_name"]);
			Assert.Contains(OldShip(again).Tables["sm_ship_sku"].Rows.Cast<DataRow>(), r => r["remark"].ToString() == "fragile");
			Assert.Equal(9.5m, OldShip(again).Tables["sm_po_sku"].Rows.Cast<DataRow>().Single()["price"]);
			// a customs document of the shipment takes its new invoice number on save, and keeps it from deletion
			IBizBase docs = Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSmDocHeader");
			// A customs document row for this shipment is inserted straight through the proxy. The
			// editor's save must write the new invoice number into it.
			DataSet doc = docs.SelectById("doc-sm");
			DataRow d = doc.Tables[0].NewRow();
			d["doc_id"] = "doc-sm"; d["ship_header_id"] = id; d["doc_type"] = "1";
			doc.Tables[0].Rows.Add(d);
			docs.Update(doc);
			Ui.Type(Ui.Get<Control>(again, "txtInvoiceNo"), "INV-SM-9");
			Ui.Dialogs(() => Ui.Click(again, "btnSave"), Ui.Answer(DialogResult.OK));
			Assert.Equal("INV-SM-9", Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocHeader", "doc_id", "doc-sm").Rows[0]["invoice_no"]);
			// While that document exists, delete is refused. The document is removed afterwards so
			// the list can delete the shipment at the end.
			Assert.Contains("已经存在相应的报关单证无法删除!", Ui.Dialogs(() => Ui.Click(again, "btnDelete"), Ui.Answer(DialogResult.OK)));
			doc = docs.SelectById("doc-sm");
			doc.Tables[0].Rows[0].Delete();
			docs.Update(doc);
			// a file attached on the documents tab
			string file = System.IO.Path.Combine(Files.Folder, "packing-" + no + ".txt");
			System.IO.File.WriteAllText(file, "packing list");
			// The attachment tab is selected before AddAttachment runs. CrmUi.File answers the
			// file dialog with the file just written.
			Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(again, "tbcShipping").SelectedTabPage = Ui.Get<global::DevExpress.XtraTab.XtraTabPage>(again, "tbpAttachment");
			Ui.Dialogs(() => Ui.Call(Ui.Get<Control>(again, "ctlAttachment"), "AddAttachment"), PrivoVik.Tests.CRM.CrmUi.File(file));
			Assert.Contains(System.IO.Path.GetFileName(file), Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "biz_id", id).Rows.Cast<DataRow>().Select(r => r["f_name"].ToString()));
			// Printed through template rp-sm-1, the preview text must hold the title followed by
			// the shipment number.
			Assert.Contains("出货单 " + no, Print(() => Ui.Click(again, "btnPrint"), "rp-sm-1"));
			// the operating forwarder is picked among the service providers
			Ui.Dialogs(() => Ui.Click(again, "lueOperateForwarderName"), PickAll);
			Assert.Equal("Ningbo Ocean Forwarding Co.", OldShip(again).Tables["sm_ship_header"].Rows[0]["operate_forwarder_name"]);
			// audit posts the shipment's receivable to its sale order (fi.SmGenerateAccountRec), un-audit takes it back
			Assert.Contains("审核成功", Ui.Dialogs(() => Ui.Click(again, "btnCheck"), Ui.Answer(DialogResult.OK)));
			// Audit must post exactly one receivable row, keyed by the shipment number, for order
			// SO26010001. Its amount is the sum of the shipment's line amounts.
			DataRow rec = Ui.Rows("PrivoVik.Finance.Server.CBizFiRecemoneyItem", "ori_rece_id", no).Rows.Cast<DataRow>().Single();
			Assert.Equal("SO26010001", rec["order_no"]);
			Assert.Equal(OldShip(again).Tables["sm_ship_sku"].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["amount"])), Convert.ToDecimal(rec["amount"]));
			Assert.Contains("撤销审核成功", Ui.Dialogs(() => Ui.Click(again, "btnUnCheck"), Ui.Answer(DialogResult.OK)));
			// Unaudit removes that row again.
			Assert.Empty(Ui.Rows("PrivoVik.Finance.Server.CBizFiRecemoneyItem", "ori_rece_id", no).Rows);
			Ui.Close(again);

			// the list searches with its filter, one row a page, and opens the row of the second page
			frmBase list = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingList");
			Func<DataTable> found = () => (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdShipList").DataSource;
			// search resets the search dialog, types into one box and confirms, so each search
			// applies that one criterion alone.
			Action<string, string> search = (box, text) => Ui.Dialogs(() => Ui.Click(list, "btnSearch"), f => { Ui.Click(f, "btnReset"); Ui.Type(Ui.Get<Control>(f, box), text); Ui.Click(f, "btnOK"); });
			PrivoVik.Client.Controls.CPageController pager = Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pgcShip");
			// The page size is 1 for the paging checks and goes back to 30 before the checks on
			// single shipments.
			pager.PageSize = 1;
			search("txtSoNo", "");
			// A second page needs more than one stored shipment.
			Assert.True(pager.RecordCount > 1);
			DataRow first = found().Rows.Cast<DataRow>().Single();
			Ui.Click(pager, "btnNext");
			DataRow second = found().Rows.Cast<DataRow>().Single();
			Assert.NotEqual(first["ship_header_id"], second["ship_header_id"]);
			// btnEdit opens the focused row, which after paging is the second page's row.
			Ui.Click(list, "btnEdit");
			Form opened = PrivoVik.Tests.CRM.CrmUi.Last<PrivoVik.Shipping.Client.frmShippingEdit>();
			Assert.Equal(second["ship_header_id"], OldShip(opened).Tables["sm_ship_header"].Rows[0]["ship_header_id"]);
			Assert.Equal(second["ship_header_no"], Ui.Get<Control>(opened, "txtShipNo").Text);
			Ui.Close(opened);
			pager.PageSize = 30;
			// 数量 is the sum of the shipment's lines (its one line typed 7), 订单金额 / 订单币别 those of its sale order
			var view = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvHeader");
			// shown reads the display text of quantity, amount and currency in the first grid row.
			Func<string[]> shown = () => new[] { "quantity", "amount", "currency" }.Select(k => view.GetRowCellDisplayText(0, k)).ToArray();
			// Each entry is a stored shipment number followed by its expected quantity, amount and
			// currency text.
			foreach (string[] e in new[] { new[] { "SH-FI-001", "200", "10000", "美元" }, new[] { "SH-FI-002", "60", "5000", "欧元" }, new[] { "SH26010001", "100", "2500", "美元" } })
			{
				search("txtShipmentNo", e[0]);
				Assert.Equal(e.Skip(1), shown());
			}
			search("txtShipmentNo", no);
			DataTable rows = found();
			Assert.Equal(id, rows.Rows.Cast<DataRow>().Single()["ship_header_id"]);
			// This shipment's quantity is the 7 typed on its one line; amount and currency are
			// those of SO26010001.
			Assert.Equal(new[] { "7", "1200", "美元" }, shown());
			// The row is ticked in the list's table, and the delete answers two message boxes with
			// OK.
			rows.Rows[0]["Selected"] = true;
			Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK)));
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipHeader", "ship_header_id", id).Rows);
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipSku", "ship_header_id", id).Rows);
			// Deleting the shipment frees its allocation number, which returns to status B.
			Assert.Equal("B", allocation());
			Ui.Close(list);
		}

		// With the board price columns shown (qt.changemachiningtitle "T"), a board price per metre typed on a line
		// whose metres are still empty leaves the line's other cells working: a price typed next gives its amount.
		[Fact]
		public void BoardPriceOnALineWithoutMetresLeavesItsAmountWorking()
		{
			Ui.Login();
			IBizBase config = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsFunctionConfig");
			// machining writes a value into the stored function config row and clears the client
			// cache, so the next screen reads the new value.
			Action<string> machining = value =>
			{
				DataSet c = config.SelectById("qt.changemachiningtitle");
				c.Tables[0].Rows[0]["default_value"] = value;
				config.Update(c);
				CFunctionConfigUtil.CurrentConfig.ClearCache();
			};
			// T shows the board price columns; the finally block puts F back for the other tests.
			machining("T");
			try
			{
				Form frm = NewShipment();
				Ui.Dialogs(() => Ui.Call(frm, "NewBillItem"), PickAll);
				var bill = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvBill");
				bill.FocusedRowHandle = 0;
				DataRow line = bill.GetDataRow(0);
				// The picked line has no metres yet, which is the case under test.
				Assert.Equal("", line["length_total"].ToString());
				PrivoVik.Tests.Quotation.LineUnitAndPriceTests.PickInCell(bill, "bm_uom", "M");
				// The typing runs inside Ui.Dialogs, which collects the texts of any message
				// shown; they are not checked here.
				Ui.Dialogs(() =>
				{
					PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(bill, "bmsum", "5");
					PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(bill, "price", "12");
					bill.FocusedColumn = bill.Columns["remark"];
				});
				// The amount follows price × quantity, so with price 12 it is 12 times the line's
				// quantity.
				Assert.Equal(12m * Convert.ToDecimal(line["quantity"]), Convert.ToDecimal(line["amount"]));
				Ui.Close(frm);
			}
			finally { machining("F"); }
		}

		// An air shipment (document type A) of an order line in 才 with its sizes in CM (its size unit M): typed pieces and a
		// typed length take the sizes in CM for the line's metres, area and volume; a quantity typed in 才 gives its pieces;
		// a second 附加费用 replaces the first in 金额.
		[Fact]
		public void AnAirLineInCaiTakesItsSizesInTheirUnitItsPiecesFromCaiAndOneAdditionalAmount()
		{
			Ui.Login();
			IBizBase so = Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoHeader"), soSku = Ui.Proxy("PrivoVik.SaleOrder.Server.CBizSoSku");
			DataSet head = so.SelectById("so-air"), sku = soSku.SelectById("sos-air");
			DataRow h = head.Tables[0].NewRow(), s = sku.Tables[0].NewRow();
			// A sale order of document type A, with one line, is inserted through the proxies and
			// removed in finally.
			h["so_id"] = "so-air"; h["so_no"] = "SO26017101"; h["cust_id"] = "cust-1"; h["cust_name"] = "Atlantic Home Goods Inc."; h["document_type"] = "A";
			h["sign_date"] = new DateTime(2026, 1, 20);
			// Values are matched by index with the fields below: sizes 60 × 30 × 2 with length and
			// height units CM, lengths 600, 300 and 20, and quantity 100 in main unit 才.
			object[] line = { "sos-air", "so-air", "S", "60", "30", "2", "M", "CM", "CM", "600", "300", "20", "M", "M2", "M3", "才", 100m };
			string[] fields = { "so_sku_id", "so_id", "project_type", "length", "width", "height", "length_uom", "length_unit", "height_unit", "lengths", "widths", "heights",
				"length_total_uom", "area_uom", "volume_uom", "main_uom", "quantity" };
			// line must have at least as many entries as fields. Both hold 17 here.
			for (int i = 0; i < fields.Length; i++) s[fields[i]] = line[i];
			head.Tables[0].Rows.Add(h);
			sku.Tables[0].Rows.Add(s);
			so.Update(head);
			soSku.Update(sku);
			try
			{
				Form frm = null;
				Ui.Dialogs(() => frm = Ui.Open("sm.ShippingEdit", "action=new"), f =>
				{
					Ui.Call(f, "SearchData");
					Ui.Focus(Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList"), "so_no", "SO26017101");
					Ui.Click(f, "btnOk");
				});
				Ui.Dialogs(() => Ui.Call(frm, "NewBillItem"), PickAll);
				var bill = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvBill");
				bill.FocusedRowHandle = 0;
				DataRow row = bill.GetDataRow(0);
				// type enters a cell, then focuses remark, so the edit is committed and the row
				// recalculated.
				Action<string, string> type = (field, text) =>
				{
					PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(bill, field, text);
					bill.FocusedColumn = bill.Columns["remark"];
				};
				type("pcs", "10");
				// For 10 pieces of 60 × 30 × 2 CM: 10 × 0.6 = 6 m, 10 × 0.6 × 0.3 = 1.8 m², and 10
				// × 0.6 × 0.3 × 0.02 = 0.036 m³.
				Assert.Equal(new[] { 6m, 1.8m, 0.036m }, new[] { "length_total", "area", "volume" }.Select(c => Convert.ToDecimal(row[c])).ToArray());
				type("length", "100");
				// A length of 100 is stored as lengths 1000, the same factor as the seeded 60 and
				// 600.
				Assert.Equal("1000", row["lengths"]);
				// With 1 m pieces: 10 m, 10 × 1 × 0.3 = 3 m², 10 × 1 × 0.3 × 0.02 = 0.06 m³, and
				// cai 2.16.
				Assert.Equal(new[] { 10m, 3m, 0.06m, 2.16m }, new[] { "length_total", "area", "volume", "cai" }.Select(c => Convert.ToDecimal(row[c])).ToArray());
				type("quantity", "4.32");
				// 4.32 is twice 2.16, so the pieces go from 10 to 20 and the volume from 0.06 to
				// 0.12.
				Assert.Equal(new[] { 4.32m, 20m, 0.12m }, new[] { "cai", "pcs", "volume" }.Select(c => Convert.ToDecimal(row[c])).ToArray());
				// A DBNull amount counts as 0 for the comparison.
				decimal amount = row["amount"] == DBNull.Value ? 0m : Convert.ToDecimal(row["amount"]);
				type("subjoin_amount", "10");
				type("subjoin_amount", "20");
				// Entering 10 and then 20 adds only 20, because the second additional amount
				// replaces the first.
				Assert.Equal(amount + 20m, Convert.ToDecimal(row["amount"]));
				Ui.Close(frm);
			}
			finally
			{
				// The line is deleted before its order header.
				foreach (IBizBase proxy in new[] { soSku, so })
				{
					DataSet d = proxy.SelectById(proxy == so ? "so-air" : "sos-air");
					d.Tables[0].Rows[0].Delete();
					proxy.Update(d);
				}
			}
		}

		/// <summary>A new-model shipment of the sale order with all its open lines, saved; returns the screen.</summary>
		private static frmBase NewShipment(string soNo)
		{
			// Opens the new-model editor with the sale order number. AddSku adds its open lines
			// with no picker to answer, and SaveData must return true.
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEditNEW", "action=new;sono=" + soNo);
			Ui.Dialogs(() => Ui.Call(frm, "AddSku"));
			Assert.True(Ui.Get<DataSet>(frm, "dsShip").Tables["sm_ship_sku_new"].Rows.Count > 0);
			Ui.Dialogs(() => Assert.True((bool)Ui.Call(frm, "SaveData")));
			return frm;
		}

		private static DataRow NewHeader(Form frm) { return Ui.Get<DataSet>(frm, "dsShip").Tables["sm_ship_header_new"].Rows[0]; }

		/// <summary>Prints the shipment with the template of the shipping location; the text of the preview.</summary>
		private static string Print(Action print, string template, params Action<Form>[] dialogs)
		{
			// The print action's dialogs are answered by the handlers given; the last preview form
			// opened is then used.
			Ui.Dialogs(print, dialogs);
			Form preview = PrivoVik.Tests.CRM.CrmUi.Last<PrivoVik.Report.Client.FrmReportPreview>();
			// The template is chosen by value, and the preview's text is read before the preview
			// is closed.
			Ui.Get<ComboBox>(preview, "cmbReportTemp").SelectedValue = template;
			Ui.Dialogs(() => Ui.Click(preview, "btnPreview"));
			string text = Ui.Get<PrivoVik.Report.Client.ReportViewer>(preview, "DocViewer").ReportText;
			Ui.Close(preview);
			return text;
		}

		[Fact]
		public void NewModelShipmentIsSavedAndReopened()
		{
			// Saved from SO26010001 with all its open lines; the number and id are kept for
			// reopening.
			frmBase frm = NewShipment("SO26010001");
			DataRow head = NewHeader(frm);
			string id = (string)head["ship_header_id"], no = (string)head["ship_header_no"];
			Assert.Equal("Atlantic Home Goods Inc.", head["cust_name"]);
			Ui.Close(frm);
			// refused without its sale order
			frmBase empty = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEditNEW", "action=new");
			// Without a sale order, SaveData is refused, and the boxes dialog asks for the
			// shipment to be saved first.
			Assert.Contains("销售单号不能为空！", Ui.Dialogs(() => Ui.Call(empty, "SaveData"), Ui.Answer(DialogResult.OK)));
			Assert.Contains("请先保存出货单！", Ui.Dialogs(() => Ui.Call(empty, "OpenBoxes"), Ui.Answer(DialogResult.OK)));
			Ui.Close(empty);

			frmBase again = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEditNEW", "action=edit;ship_header_id=" + id);
			DataTable skus = Ui.Get<DataSet>(again, "dsShip").Tables["sm_ship_sku_new"];
			Assert.Equal(no, NewHeader(again)["ship_header_no"]);
			// The reopened line count must equal the number of lines stored for the id.
			Assert.Equal(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipSkuNew", "ship_header_id", id).Rows.Count, skus.Rows.Count);
			// a box packed with every line is saved with the shipment and read back
			Ui.Dialogs(() => Ui.Call(again, "OpenBoxes"), box => Ui.Later(box, () =>
			{
				// Inside the box dialog: btnAddSku opens the goods picker, which PickAll, the
				// second handler, answers. The box's own save writes the box.
				Ui.Type(Ui.Get<Control>(box, "txtboxno"), "BOX-1");
				Ui.Click(box, "btnAddSku");
				// the height typed last, with no other box entered after it, is in the row the toolbar's save reads
				Ui.Type(Ui.Get<Control>(box, "spnheight"), "800");
				Ui.Click(box, "btnSave");
			}), PickAll);
			Ui.Close(again);
			again = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEditNEW", "action=edit;ship_header_id=" + id);
			DataSet ds = Ui.Get<DataSet>(again, "dsShip");
			// Reopened, one box BOX-1 of height 800 is stored, with one box detail per shipment
			// line and no surplus pieces left on any line.
			Assert.Equal("BOX-1", ds.Tables["sm_ship_list_new"].Rows.Cast<DataRow>().Single()["box_no"]);
			Assert.Equal(800m, Convert.ToDecimal(ds.Tables["sm_ship_list_new"].Rows[0]["high"]));
			Assert.Equal(skus.Rows.Count, ds.Tables["sm_ship_box_detail_new"].Rows.Count);
			Assert.All(ds.Tables["sm_ship_sku_new"].Rows.Cast<DataRow>(), r => Assert.Equal(0m, Convert.ToDecimal(r["surplus_piece_count"])));
			// with every piece packed, a second box is offered no goods
			Ui.Dialogs(() => Ui.Call(again, "OpenBoxes"), box => Ui.Later(box, () => { Ui.Click(box, "btnAddSku"); box.Close(); }),
				f => { Application.DoEvents(); Assert.Empty(((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(f, "grid").DataSource).Rows); f.DialogResult = DialogResult.Cancel; });
			// PrintData through template rp-sm-2 must show the expected title with the shipment
			// number.
			Assert.Contains("出货单(新) " + no, Print(() => Ui.Call(again, "PrintData"), "rp-sm-2"));
			Ui.Close(again);
		}

		// A box whose goods were all deleted takes goods again; a box refused for packing more pieces than are shipped
		// (2 packages of all 50 pieces), then closed, leaves the shipment's boxes and counts as they were.
		[Fact]
		public void ABoxRefusedForOverPackingLeavesTheShipmentAsItWas()
		{
			// Works on the stored shipn-1 without saving the shipment, so its boxes stay as they
			// were.
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEditNEW", "action=edit;ship_header_id=shipn-1");
			DataSet ds = Ui.Get<DataSet>(frm, "dsShip");
			// Handlers in order: two PickAll calls answer the two goods pickers, before and after
			// the lines are deleted, and OK answers the over-packing refusal.
			System.Collections.Generic.List<string> texts = Ui.Dialogs(() => Ui.Call(frm, "OpenBoxes"), box => Ui.Later(box, () =>
			{
				Ui.Type(Ui.Get<Control>(box, "txtboxno"), "BOX-X");
				Ui.Click(box, "btnAddSku");
				Ui.Click(box, "btnSelectAll");
				Ui.Click(box, "btnDel");
				Ui.Click(box, "btnAddSku");
				// Two packages of every picked piece pack twice what is shipped, so the box save
				// is refused.
				Ui.Type(Ui.Get<Control>(box, "spnPackages"), "2");
				Ui.Click(box, "btnSave");
				Ui.Click(box, "btnClose");
			}), PickAll, PickAll, Ui.Answer(DialogResult.OK));
			Assert.Contains(texts, t => t.Contains("超过产品实际出货的数量"));
			// After the close, the editor's DataSet holds no box and no box detail, and the line's
			// finished piece count is still 0.
			Assert.Empty(ds.Tables["sm_ship_list_new"].Rows);
			Assert.Empty(ds.Tables["sm_ship_box_detail_new"].Rows);
			Assert.Equal(0m, Convert.ToDecimal(ds.Tables["sm_ship_sku_new"].Rows[0]["finished_piece_count"]));
			Ui.Close(frm);
		}

		// A goods line's 金额 follows 数量 × 单价 as either is typed; 出货金额 and the stored shipment amount are the lines' sum.
		[Fact]
		public void LineAmountFollowsQuantityAndPriceAndTheShipmentStoresTheSum()
		{
			// Works on the stored shipn-1, whose line sskn-1 is priced 12: typing quantity 30
			// gives 30 × 12 = 360.
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEditNEW", "action=edit;ship_header_id=shipn-1");
			var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSku");
			// stored reads a line's amount from the server by line id.
			Func<string, object> stored = id => Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipSkuNew", "sm_ship_sku_id", id).Rows[0]["amount"];
			// DoEvents lets the editor finish loading its grid before row 0 is focused.
			Application.DoEvents();
			grv.FocusedRowHandle = 0;
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "quantity", "30");
			grv.FocusedColumn = grv.Columns["price"];
			Assert.Equal(360m, grv.GetRowCellValue(0, "amount"));
			// The shipment amount label shows the one line's 360 with two decimals.
			Assert.Equal("360.00", Ui.Get<Label>(frm, "lblAmount").Text);
			// a second line, of another order, priced 4
			Ui.Type(Ui.Get<Control>(frm, "txtSoNo"), "SO26010002");
			Ui.Dialogs(() => Ui.Call(frm, "AddSku"));
			grv.FocusedRowHandle = 1;
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "price", "4");
			string second = (string)grv.GetDataRow(1)["sm_ship_sku_id"];
			// The expected amount is computed from that line's own quantity: 4 × quantity.
			decimal amount = 4 * (decimal)grv.GetDataRow(1)["quantity"];
			Ui.Dialogs(() => Assert.True((bool)Ui.Call(frm, "SaveData")));
			Assert.Equal(new object[] { 360m, amount }, new[] { stored("sskn-1"), stored(second) });
			// The stored header total is the sum of both lines.
			Assert.Equal(360m + amount, Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipHeaderNew", "ship_header_id", "shipn-1").Rows[0]["ship_amount"]);
			// SMN26010001 back as seeded for the other parts' tests
			grv.FocusedRowHandle = 1;
			Ui.Call(frm, "DeleteSku");
			grv.FocusedRowHandle = 0;
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "quantity", "50");
			Ui.Type(Ui.Get<Control>(frm, "txtSoNo"), "SO26010001");
			Ui.Dialogs(() => Assert.True((bool)Ui.Call(frm, "SaveData")));
			Assert.Equal(600m, stored("sskn-1"));
			Ui.Close(frm);
		}

		[Fact]
		public void VerifyIsSavedFromPurchaseLinesReopenedAndGeneratesShipment()
		{
			frmBase frm = null;
			// The verify editor opens with a sale order picker, and the row for SO-FI-001 is
			// focused and confirmed.
			Ui.Dialogs(() => frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingVerifyEdit", "action=new"), f =>
			{
				Ui.Call(f, "SearchData");
				var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
				for (int i = 0; i < grv.RowCount; i++) if ((string)grv.GetDataRow(i)["so_no"] == "SO-FI-001") grv.FocusedRowHandle = i;
				Ui.Click(f, "btnOk");
			});
			DataSet ds = Ui.Get<DataSet>(frm, "DsSmShipVerifyHeader");
			Assert.Equal("SO-FI-001", ds.Tables["sm_ship_verify_header"].Rows[0]["so_no"]);
			// NewBillItem is called with false. Ticking every row of its picker brings in the
			// purchase line pos-1.
			Ui.Dialogs(() => Ui.Call(frm, "NewBillItem", false), PickAll);
			Assert.Equal("pos-1", ds.Tables["sm_ship_verify_detail"].Rows[0]["po_sku_id"]);
			// The success message must be the only message shown on save.
			Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
			string id = (string)Ui.Get<DataSet>(frm, "DsSmShipVerifyHeader").Tables["sm_ship_verify_header"].Rows[0]["shipment_id"];
			Ui.Close(frm);
			// poState reads the freight status of pos-1: P2 while a saved verify holds it, and P1
			// once the verify is deleted.
			Func<object> poState = () => Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_sku_id", "pos-1").Rows[0]["freight_status"];
			Assert.Equal("P2", poState());

			frmBase again = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingVerifyEdit", "action=edit;shipment_id=" + id);
			ds = Ui.Get<DataSet>(again, "DsSmShipVerifyHeader");
			Assert.Equal("SO-FI-001", ds.Tables["sm_ship_verify_header"].Rows[0]["so_no"]);
			Assert.Equal("pos-1", ds.Tables["sm_ship_verify_detail"].Rows.Cast<DataRow>().Single()["po_sku_id"]);
			// inspectors are picked among the verify users of their type; printed for the order's purchase numbers
			Ui.Dialogs(() => Ui.Click(again, "btnSignerName"), PickAll);
			// The picked inspectors are joined with a ";" after each name.
			Assert.Equal("王验货;李验货;", Ui.Get<Control>(again, "btnSignerName").Text);
			string no = (string)ds.Tables["sm_ship_verify_header"].Rows[0]["shipment_no"];
			// PickAll answers a picker that the print opens before the preview.
			Assert.Contains("验货单 " + no, Print(() => Ui.Click(again, "btnPrint"), "rp-sm-3", PickAll));
			Ui.Close(again);

			frmBase list = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingVerifyList");
			// _SearchData takes a filter written as field|value.
			Ui.Call(list, "_SearchData", "so_no|SO-FI-001");
			// The saved verify is ticked in the list's DataSet. Creating a shipment opens a
			// new-model shipment of its order, found as the last such form open.
			Ui.Get<DataSet>(list, "ds").Tables["sm_ship_verify_header"].Rows.Cast<DataRow>().Single(r => (string)r["shipment_id"] == id)["Selected"] = true;
			Ui.Click(list, "btncreateship");
			Form ship = Application.OpenForms.OfType<PrivoVik.Shipping.Client.frmShippingEditNew>().Last();
			Assert.Equal("SO-FI-001", NewHeader(ship)["so_no"]);
			Ui.Close(ship);
			// deleted from the list: its purchase line is ready to ship again
			Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK)));
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader", "shipment_id", id).Rows);
			Assert.Equal("P1", poState());
			Ui.Close(list);
		}

		[Fact]
		public void AVerifyLineKeepsARangeInNoUnitAndIsDeletedWithItsOnlyLine()
		{
			frmBase frm = null;
			Ui.Dialogs(() => frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingVerifyEdit", "action=new"), f =>
			{
				Ui.Call(f, "SearchData");
				var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
				for (int i = 0; i < grv.RowCount; i++) if ((string)grv.GetDataRow(i)["so_no"] == "SO-FI-001") grv.FocusedRowHandle = i;
				Ui.Click(f, "btnOk");
			});
			Ui.Dialogs(() => Ui.Call(frm, "NewBillItem", false), PickAll);
			// the purchase line has no size unit: a length range keeps its numbers
			var bill = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvBill");
			bill.FocusedRowHandle = 0;
			// Entering a length range must show no message, and lengths keeps the text 100-200 as
			// typed.
			Assert.Empty(Ui.Dialogs(() =>
			{
				PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(bill, "length", "100-200");
				bill.FocusedColumn = bill.Columns["width"];
			}));
			Assert.Equal("100-200", bill.GetDataRow(0)["lengths"]);
			Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
			string id = (string)Ui.Get<DataSet>(frm, "DsSmShipVerifyHeader").Tables["sm_ship_verify_header"].Rows[0]["shipment_id"];
			// The verify is saved with its single detail line.
			Assert.Single(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipVerifyDetail", "shipment_id", id).Rows.Cast<DataRow>());
			// closed with its number cleared and the save answered Yes: the save is refused and the editor stays open
			Ui.Type(Ui.Get<Control>(frm, "txtShipmentNo"), "");
			Assert.Equal(new[] { "数据已修改，是否保存?", "跟单验货号不能为空" },
				Ui.Dialogs(() => frm.Close(), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
			Assert.False(frm.IsDisposed);
			Ui.Dialogs(() => Ui.Click(frm, "btnCancle"), Ui.Answer(DialogResult.OK));
			// deleted in the editor: its only line goes with it
			Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader", "shipment_id", id).Rows);
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipVerifyDetail", "shipment_id", id).Rows);
			Ui.Close(frm);
		}

		[Fact]
		public void ClaimOnAShipmentIsSavedAndListed()
		{
			string shipId = "shipn-so-1";   // SH26010001, of SO26010002 (whose open goods the amount test adds)
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimEdit", "action=new");
			// The invoice number button's handler is called directly with null sender and
			// arguments. Its shipment picker is answered by focusing shipId.
			Ui.Dialogs(() => Ui.Call(frm, "txtInvoiceNo_ButtonClick", null, null), f =>
			{
				Ui.Call(f, "SearchData");
				var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
				for (int i = 0; i < grv.RowCount; i++) if ((string)grv.GetDataRow(i)["ship_header_id"] == shipId) grv.FocusedRowHandle = i;
				Ui.Click(f, "btnOk");
			});
			DataSet ds = Ui.Get<DataSet>(frm, "DsSmClaimHeader");
			Assert.Equal(shipId, ds.Tables["sm_claim_header"].Rows[0]["ship_id"]);
			// the goods offered are the lines of that shipment
			Ui.Dialogs(() => Ui.Call(frm, "AddSku"), PickAll);
			// With every row of the AddSku picker ticked, the claim holds as many details as
			// shipn-so-1 has stored lines.
			Assert.Equal(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipSkuNew", "ship_header_id", shipId).Rows.Count, ds.Tables["sm_claim_detail"].Rows.Count);
			Ui.Dialogs(() => Ui.Call(frm, "SaveData"), Ui.Answer(DialogResult.OK));
			DataRow head = Ui.Get<DataSet>(frm, "DsSmClaimHeader").Tables["sm_claim_header"].Rows[0];
			string no = (string)head["claim_header_no"];
			Assert.False(string.IsNullOrEmpty(no));
			// Printed through template rp-sm-4, the preview must hold the title and the claim
			// number.
			Assert.Contains("索赔单 " + no, Print(() => Ui.Click(frm, "btnPrint"), "rp-sm-4"));
			Ui.Close(frm);

			frmBase list = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimList");
			// Searched by claim number, the list shows a single row, and it carries shipn-so-1.
			Ui.Call(list, "_SearchData", "claim_header_no|" + no);
			DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdShipList").DataSource;
			Assert.Equal(shipId, rows.Rows.Cast<DataRow>().Single()["ship_id"]);
			// the shipment number links to the new-model shipment
			Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvHeader").FocusedRowHandle = 0;
			// LinkShip_Click is called directly for the focused row, and the new-model editor it
			// opens must be shipn-so-1.
			Ui.Call(list, "LinkShip_Click", null, EventArgs.Empty);
			Assert.Equal(shipId, NewHeader(PrivoVik.Tests.CRM.CrmUi.Last<PrivoVik.Shipping.Client.frmShippingEditNew>())["ship_header_id"]);
			Ui.Close(PrivoVik.Tests.CRM.CrmUi.Last<PrivoVik.Shipping.Client.frmShippingEditNew>());
			Ui.Close(list);
		}

		/// <summary>Picks the shipment of the claim with the invoice number's button.</summary>
		private static void ClaimShipment(Form frm, string shipId)
		{
			Ui.Dialogs(() => Ui.Call(frm, "txtInvoiceNo_ButtonClick", null, null), f =>
			{
				Ui.Call(f, "SearchData");
				var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
				for (int i = 0; i < grv.RowCount; i++) if ((string)grv.GetDataRow(i)["ship_header_id"] == shipId) grv.FocusedRowHandle = i;
				Ui.Click(f, "btnOk");
			});
		}

		[Fact]
		public void FileAttachedOnTheClaimsDocumentsTabBelongsToTheClaim()
		{
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimEdit", "action=new");
			ClaimShipment(frm, "shipn-so-1");
			// The claim is saved first so that it has an id for the attachment.
			Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK));
			string id = (string)Ui.Get<DataSet>(frm, "DsSmClaimHeader").Tables["sm_claim_header"].Rows[0]["claim_header_id"];
			string file = System.IO.Path.Combine(Files.Folder, "claim-" + id + ".txt");
			System.IO.File.WriteAllText(file, "claim photos");
			// The documents tab is shown before AddAttachment, and CrmUi.File answers the file
			// dialog.
			Ui.Get<global::DevExpress.XtraTab.XtraTabControl>(frm, "tbcDetail").SelectedTabPage = Ui.Get<global::DevExpress.XtraTab.XtraTabPage>(frm, "tpgDocument");
			Ui.Dialogs(() => Ui.Call(Ui.Get<Control>(frm, "ctlAttachment"), "AddAttachment"), PrivoVik.Tests.CRM.CrmUi.File(file));
			Assert.Contains(System.IO.Path.GetFileName(file), Ui.Rows("PrivoVik.BaseData.Server.CBizBsAttachment", "biz_id", id).Rows.Cast<DataRow>().Select(r => r["f_name"].ToString()));
			Ui.Close(frm);
		}

		[Fact]
		public void ClaimWhoseNumberIsRefusedOnSavingStaysOnScreen()
		{
			frmBase first = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimEdit", "action=new");
			ClaimShipment(first, "shipn-so-1");
			Assert.Equal(new[] { "保存成功" }, Ui.Dialogs(() => Ui.Click(first, "btnSave"), Ui.Answer(DialogResult.OK)));
			string no = (string)Ui.Get<DataSet>(first, "DsSmClaimHeader").Tables["sm_claim_header"].Rows[0]["claim_header_no"];
			Ui.Close(first);
			// a second claim typed with the number of the first: 新增 offers to save it, the save refuses the number
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimEdit", "action=new");
			ClaimShipment(frm, "shipn-so-1");
			Ui.Type(Ui.Get<Control>(frm, "txtClaimNo"), no);
			// Tab moves focus out of the number box before btnNew is clicked.
			Ui.Key(Keys.Tab);
			// btnNew offers to save the changes. Yes saves, the duplicate number is refused, and
			// OK closes that message.
			Assert.Contains("该索赔单号已经存在请重新输入!", Ui.Dialogs(() => Ui.Click(frm, "btnNew"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
			// the claim and what was typed stay for the user to correct
			DataTable head = Ui.Get<DataSet>(frm, "DsSmClaimHeader").Tables["sm_claim_header"];
			Assert.Equal(no, head.Rows[0]["claim_header_no"]);
			Assert.Equal("shipn-so-1", head.Rows[0]["ship_id"]);
			// The header is still Added, so nothing was stored under the duplicate number.
			Assert.Equal(DataRowState.Added, head.Rows[0].RowState);
			Ui.Close(frm);
		}

		[Fact]
		public void SavedClaimIsDeletedWithGoodsAddedSinceItsSave()
		{
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimEdit", "action=new");
			ClaimShipment(frm, "shipn-so-1");
			// Goods are added and saved, so the stored claim has detail rows.
			Ui.Dialogs(() => Ui.Click(frm, "btnAddSku"), PickAll);
			Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK));
			string id = (string)Ui.Get<DataSet>(frm, "DsSmClaimHeader").Tables["sm_claim_header"].Rows[0]["claim_header_id"];
			Assert.NotEmpty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmClaimDetail", "claim_header_id", id).Rows);
			// goods added again and not saved, then the claim is deleted
			Ui.Dialogs(() => Ui.Click(frm, "btnAddSku"), PickAll);
			// A second, unsaved set of goods is in the editor at delete time. The header and every
			// stored detail must still be removed.
			Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmClaimHeader", "claim_header_id", id).Rows);
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmClaimDetail", "claim_header_id", id).Rows);
			Ui.Close(frm);
		}

		[Fact]
		public void ClaimListFooterTotalsTheClaimAmounts()
		{
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimEdit", "action=new");
			ClaimShipment(frm, "shipn-so-1");
			Ui.Dialogs(() => Ui.Click(frm, "btnAddSku"), PickAll);
			var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSku");
			grv.FocusedRowHandle = 0;
			// A claim quantity of 2 at a claim price of 15 gives a claim amount of 30.
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "claim_quantity", "2");
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "claim_price", "15");
			Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK));
			string no = (string)Ui.Get<DataSet>(frm, "DsSmClaimHeader").Tables["sm_claim_header"].Rows[0]["claim_header_no"];
			Ui.Close(frm);

			frmBase list = PrivoVik.Tests.CRM.CrmUi.Open("sm.SaleClaimList");
			Ui.Call(list, "_SearchData", "claim_header_no|" + no);
			// 索赔金额's footer sums the claim amounts (30), not the claims' total amounts
			Assert.Equal(30m, Convert.ToDecimal(Ui.Get<global::DevExpress.XtraGrid.Columns.GridColumn>(list, "colamount").SummaryItem.SummaryValue));
			Ui.Close(list);
		}

		[Fact]
		public void ShipmentUntickedByARefreshIsNotLocked()
		{
			frmBase list = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingList");
			Func<DataTable> found = () => (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdShipList").DataSource;
			// Searched for SH26010001 alone, the one row is ticked in the bound table.
			Ui.Dialogs(() => Ui.Click(list, "btnSearch"), f => { Ui.Click(f, "btnReset"); Ui.Type(Ui.Get<Control>(f, "txtShipmentNo"), "SH26010001"); Ui.Click(f, "btnOK"); });
			found().Rows.Cast<DataRow>().Single()["Selected"] = true;
			// the refresh shows the row unticked, so 锁单 has nothing to lock
			Ui.Click(list, "btnRefresh");
			// After the refresh the row's Selected is false. Lock therefore shows only its refusal
			// message, and ship-so-1's stored lock state stays other than T.
			Assert.False((bool)found().Rows.Cast<DataRow>().Single()["Selected"]);
			Assert.Equal(new[] { "请先选择未锁单的数据" }, Ui.Dialogs(() => Ui.Click(list, "btnLock"), Ui.Answer(DialogResult.OK)));
			Assert.NotEqual("T", Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipHeader", "ship_header_id", "ship-so-1").Rows[0]["lock_state"]);
			Ui.Close(list);
		}

		[Fact]
		public void VerifyUntickedAfterUnauditingNothingIsNotDeleted()
		{
			Ui.Login();
			IBizBase verify = Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader");
			DataSet add = verify.SelectById("verify-untick");
			DataRow r = add.Tables[0].NewRow();
			// A verify with audit state F is inserted directly and left in place.
			r["shipment_id"] = "verify-untick"; r["shipment_no"] = "YH-UNTICK"; r["so_no"] = "SO-UNTICK"; r["audit_state"] = "F";
			add.Tables[0].Rows.Add(r);
			verify.Update(add);
			frmBase list = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingVerifyList");
			Ui.Call(list, "_SearchData", "so_no|SO-UNTICK");
			DataRow row = Ui.Get<DataSet>(list, "ds").Tables["sm_ship_verify_header"].Rows.Cast<DataRow>().Single();
			row["Selected"] = true;
			// 撤销审核 with only an unaudited verify ticked does nothing; unticked, the verify is out of 删除
			Assert.Equal(new[] { "请先选择审核的数据" }, Ui.Dialogs(() => Ui.Click(list, "btnUnconfirm"), Ui.Answer(DialogResult.OK)));
			row["Selected"] = false;
			// Once the row is unticked, delete shows its refusal message, and the stored verify
			// remains.
			Assert.Equal(new[] { "请先选择未审核的数据" }, Ui.Dialogs(() => Ui.Click(list, "btnDelete"), Ui.Answer(DialogResult.OK)));
			Assert.NotEmpty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader", "shipment_id", "verify-untick").Rows);
			Ui.Close(list);
		}

		[Fact]
		public void LetterOfCreditForASaleOrderIsSavedReopenedListedConfirmedAndDeleted()
		{
			frmBase list = PrivoVik.Tests.CRM.CrmUi.Open("sm.LcList");
			ToolStripItemCollection bar = Ui.Get<ToolStrip>(list, "tlsLc").Items;
			bar["btnAdd"].PerformClick();
			Form edit = PrivoVik.Tests.CRM.CrmUi.Last<PrivoVik.Shipping.Client.FrmSmLcEdit>();
			string no = "LC-SM-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			// Each pair is field and text, typed into the editor's bound box by
			// DocumentTests.Type.
			foreach (string[] f in new[] { new[] { "lc_no", no }, new[] { "cust_name", "Atlantic Home Goods Inc." }, new[] { "issue_date", "2026-03-01" },
				new[] { "valid_date", "2026-09-30" }, new[] { "currency", "USD" }, new[] { "amount", "1000" } })
				PrivoVik.Tests.Finance.DocumentTests.Type(edit, f[0], f[1]);
			Ui.Click(edit, "btnAddLine");
			// The detail row that btnAddLine added is filled directly in the editor's DataSet.
			DataRow line = Ui.Get<DataSet>(edit, "Doc").Tables["sm_lc_detail"].Rows[0];
			line["so_no"] = "SO26010001";
			line["amount"] = 5000m;
			// more than the order's amount (1200) is refused
			Assert.Contains("不能超过订单金额", PrivoVik.Tests.Finance.DocumentTests.Save(edit));
			line["amount"] = 1000m;
			PrivoVik.Tests.Finance.DocumentTests.Saved(edit);
			string id = Ui.Get<DataRow>(edit, "Header")["lc_id"].ToString();
			Ui.Close(edit);

			edit = PrivoVik.Tests.CRM.CrmUi.Open("sm.LcEdit", "action=edit;lcid=" + id);
			Assert.Equal(no, Ui.Find<TextBox>(edit, "txtlc_no").Text);
			line = Ui.Get<DataSet>(edit, "Doc").Tables["sm_lc_detail"].Rows.Cast<DataRow>().Single();
			// Reopened, the line's so_id is so-1, resolved from SO26010001, and its amount is
			// kept.
			Assert.Equal("so-1", line["so_id"]);
			Assert.Equal(1000m, line["amount"]);
			Ui.Close(edit);

			// listed by its sale order; confirmed it is kept from deletion, unconfirmed it is deleted with its lines
			Action tick = () => Ui.Get<DataTable>(list, "dtLc").Rows.Cast<DataRow>().Single(r => (string)r["lc_id"] == id)["Selected"] = true;
			Ui.Call(list, "SearchData", "so_no|SO26010001;");
			tick();
			// Approval stores check_status T. Deleting the approved LC is then refused.
			Assert.Contains("审核成功", Ui.Dialogs(() => bar["btnConfirm"].PerformClick(), Ui.Answer(DialogResult.OK)));
			Assert.Equal("T", Ui.Rows("PrivoVik.Shipping.Server.CBizSmLcInfo", "lc_id", id).Rows[0]["check_status"]);
			tick();
			Assert.Contains("请先选择未审核的数据", Ui.Dialogs(() => bar["btnDelete"].PerformClick(), Ui.Answer(DialogResult.OK)));
			Assert.Contains("撤销审核成功", Ui.Dialogs(() => bar["btnUnconfirm"].PerformClick(), Ui.Answer(DialogResult.OK)));
			tick();
			// After unapproving, delete takes two OK answers and removes the LC and its detail
			// rows.
			Assert.Contains("删除成功", Ui.Dialogs(() => bar["btnDelete"].PerformClick(), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK)));
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmLcInfo", "lc_id", id).Rows);
			Assert.Empty(Ui.Rows("PrivoVik.Shipping.Server.CBizSmLcDetail", "lc_id", id).Rows);
			Ui.Close(list);
		}

		[Fact]
		public void ProgressAndVerifyUsersRead()
		{
			frmBase progress = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShipProgress");
			Ui.Call(progress, "SearchData");
			DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(progress, "grdPurchase").DataSource;
			Assert.NotEmpty(rows.Rows);
			// the shipment link (a read-only cell, whose editor opens read-only) opens the new-model shipment that carries the line
			var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(progress, "grvPurchase");
			// Focuses the purchase line carried by SMN26010001; if several rows match, the last
			// stays focused.
			for (int i = 0; i < grv.RowCount; i++) if (grv.GetDataRow(i)["ship_header_no"].ToString() == "SMN26010001") grv.FocusedRowHandle = i;
			grv.FocusedColumn = grv.Columns.ColumnByFieldName("ship_header_no");
			// The link cell's editor must be read-only. Its OnClick is raised by reflection to
			// open the shipment.
			grv.ShowEditor();
			Assert.True(grv.ActiveEditor.Properties.ReadOnly);
			Ui.Call(grv.ActiveEditor, "OnClick", EventArgs.Empty);
			Form ship = PrivoVik.Tests.CRM.CrmUi.Last<PrivoVik.Shipping.Client.frmShippingEditNew>();
			// The shipment opened must be shipn-1, the id behind SMN26010001.
			Assert.Equal("shipn-1", NewHeader(ship)["ship_header_id"]);
			Ui.Close(ship);
			Ui.Close(progress);

			frmBase users = PrivoVik.Tests.CRM.CrmUi.Open("sm.VerifyUser");
			// NewData appends a row, and Last takes it. The user gets type B, not the type that
			// the verify test's inspector picker lists.
			Ui.Call(users, "NewData");
			DataRow u = Ui.Get<DataSet>(users, "dsBsVerifyUser").Tables[0].Rows.Cast<DataRow>().Last();
			u["username"] = "质检员王"; u["usertype"] = "B"; // a documents clerk: the inspector picker of the verify test lists type A
			Ui.Dialogs(() => Ui.Call(users, "SaveData"), Ui.Answer(DialogResult.OK));
			Assert.Single(Ui.Rows("PrivoVik.Shipping.Server.CBizBsVerifyUser", "username", "质检员王").Rows);
			Ui.Close(users);
		}

		/// <summary>The transport tab lists the rates between the shipment's ports a page at a time; its pager's ">" lists the next.</summary>
		[Fact]
		public void TransportTabPagerListsTheNextRates()
		{
			Ui.Login();
			// tr-1 is read so that its values can be copied into two more rates.
			DataSet rates = Ui.Proxy("PrivoVik.CRM.Server.CBizCrmTransportationData").SelectById("tr-1");
			foreach (string id in new[] { "tr-pg-1", "tr-pg-2" })
			{
				DataRow r = rates.Tables[0].NewRow();
				// ItemArray copies every column of tr-1 first, so the new rows carry all its
				// values before id, forwarder and ports are overwritten.
				r.ItemArray = rates.Tables[0].Rows[0].ItemArray;
				r["transportation_id"] = id; r["cust_id"] = "fwd-pg"; r["start_port"] = "city-3"; r["end_port"] = "city-7";
				rates.Tables[0].Rows.Add(r);
			}
			Ui.Proxy("PrivoVik.CRM.Server.CBizCrmTransportationData").Update(rates);
			frmBase edit = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEdit", "action=edit;ship_header_id=ship-so-1");
			// Picking ports city-3 and city-7 selects the rates between them, at least the two
			// copies.
			Ui.Pick(Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(edit, "luePol"), "city-3");
			Ui.Pick(Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(edit, "luePod"), "city-7");
			PrivoVik.Client.Controls.CPageController pager = Ui.Get<PrivoVik.Client.Controls.CPageController>(edit, "pgcLcList");
			// With page size 1 the tab lists a single rate, and btnNext moves on to another.
			pager.PageSize = 1;
			Ui.Get<DevExpress.XtraTab.XtraTabControl>(edit, "tbcShipping").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(edit, "tbpTransportationData");
			// shown reads the single rate listed; Single fails if the page holds more or fewer.
			Func<object> shown = () => ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(edit, "grd_Transportation").DataSource).Rows.Cast<DataRow>().Single()["transportation_id"];
			object first = shown();
			Ui.Click(pager, "btnNext");
			Assert.NotEqual(first, shown());
			Ui.Close(edit);
		}

		/// <summary>
		/// A freight rate entered on its provider's partner screen is found on the shipping screen by provider and port;
		/// OK with no rate ticked is refused, with one ticked it hands that rate back.
		/// </summary>
		[Fact]
		public void FreightRateIsEnteredThenFoundAndPickedOnTheProvidersScreen()
		{
			Ui.Login();
			Provider("fwd-sm3", "Zhoushan Sea Forwarding", "货代");
			frmBase partner = PrivoVik.Tests.CRM.CrmUi.Open("crm.OtherCust", "action=edit;custid=fwd-sm3;");
			// AddNewRow appends a rate to the partner's transportation data, and Last takes it.
			Ui.Call(partner, "AddNewRow");
			DataRow rate = Ui.Get<CDataSetBase>(partner, "dsTransportationData").InnerTable.Rows.Cast<DataRow>().Last();
			rate["start_port"] = "city-1"; rate["end_port"] = "city-5"; rate["shipping_company"] = "Evergreen"; rate["freight_20gp"] = "1450";
			// SaveTransportation stores the rate, and OK closes its message.
			Ui.Dialogs(() => Ui.Call(partner, "SaveTransportation"), Ui.Answer(DialogResult.OK));
			Ui.Close(partner);

			frmBase providers = PrivoVik.Tests.CRM.CrmUi.Open("sm.Serviceproviders");
			// every rate, one a page, on to the second page: the search below lists its first page
			PrivoVik.Client.Controls.CPageController pager = Ui.Get<PrivoVik.Client.Controls.CPageController>(providers, "pgcFreightRate");
			// PageIndex counts from 1, so one btnNext after the search leaves it at 2.
			pager.PageSize = 1;
			Ui.Dialogs(() => Ui.Click(providers, "btnSearch"));
			Ui.Click(pager, "btnNext");
			Assert.Equal(2, pager.PageIndex);
			// Provider and start port are entered by key value, and only the new rate matches
			// both.
			Ui.Enter(Ui.Find<Control>(providers, "lkpServers"), "KeyValue", "fwd-sm3");
			Ui.Enter(Ui.Find<Control>(providers, "lkpStartPort"), "KeyValue", "city-1");
			Ui.Dialogs(() => Ui.Click(providers, "btnSearch"));
			DataTable found = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(providers, "grdFreightRate").DataSource;
			// The shown rates, each joined as company|port|freight and separated by ";", must be
			// exactly the one entered.
			Assert.Equal("Evergreen|city-5|1450", string.Join(";", found.Rows.Cast<DataRow>().Select(r => r["shipping_company"] + "|" + r["end_port"] + "|" + r["freight_20gp"])));
			// OK with nothing ticked shows only its refusal message.
			Assert.Equal(new[] { "请选择服务商." }, Ui.Dialogs(() => Ui.Click(providers, "btnok"), Ui.Answer(DialogResult.OK)));
			found.Rows[0]["Selected"] = true;
			Ui.Click(providers, "btnok");
			// After ticking, OK stores the ticked rows in drw, and the one row's cust_id is the
			// provider.
			Assert.Equal("fwd-sm3", Ui.Get<DataRow[]>(providers, "drw").Single()["cust_id"]);
			// Closing the screen must dispose it.
			Ui.Dialogs(() => Ui.Click(providers, "btnClose"));
			Assert.True(providers.IsDisposed);
		}

		/// <summary>
		/// The finance report screen: each link opens its pane, whose search over one day lists the shipment of that day
		/// (or its one group); the profit pane is exported to a file, which holds the grid's columns under its captions and the shipment.
		/// </summary>
		[Fact]
		public void FinanceReportsOpenFromTheirLinksSearchAndExport()
		{
			Ui.Login();
			DataSet ds = Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipHeader").SelectById("ship-rp3");
			DataRow h = ds.Tables[0].NewRow();
			// A shipment dated on a single day, with ship_amount 900 and back_amount 400, is
			// inserted. Each pane is then searched over that day alone.
			h["ship_header_id"] = "ship-rp3"; h["ship_header_no"] = "SH-RP3-001"; h["ship_date"] = new DateTime(2031, 3, 5);
			h["cust_name"] = "Baltic Stone Oy"; h["pod_name"] = "Helsinki"; h["signer_name"] = "sales"; h["ship_amount"] = 900m; h["back_amount"] = 400m;
			ds.Tables[0].Rows.Add(h);
			Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipHeader").Update(ds);
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("rp.ShipFinance");
			Control profit = null;
			foreach (string link in new[] { "lblCustFactory", "lblShipmentPlan", "lblBOOKINGNOTICE", "lblRECEIVABLESPAYABLES", "lblProfit", "lblMONTHBUSINESS", "lblOutBusiness", "lblharbor" })
			{
				Ui.Click(frm, link);
				Control pane = (Control)Ui.Get<System.Collections.Hashtable>(frm, "htControl")[Ui.Get<Control>(frm, link).Tag];
				// The from and to pickers are both set to that day.
				Ui.Get<DateTimePicker>(pane, "dtpFrom").Value = Ui.Get<DateTimePicker>(pane, "dtpTo").Value = new DateTime(2031, 3, 5);
				Ui.Click(pane, "btnSearch");
				DataRow row = ((DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(pane, "grdReport").DataSource).Rows.Cast<DataRow>().Single();
				// Panes with a ship_header_no column must list this shipment. The others show one
				// grouped row whose ship_count is 1.
				Assert.Equal(row.Table.Columns.Contains("ship_header_no") ? "SH-RP3-001" : "1", (row.Table.Columns.Contains("ship_header_no") ? row["ship_header_no"] : row["ship_count"]).ToString());
				if (link == "lblProfit") profit = pane;
			}
			// A fresh .xls name in the test file folder; CrmUi.File answers the export's save
			// dialog with it.
			string file = System.IO.Path.Combine(Files.Folder, Guid.NewGuid().ToString("N") + ".xls");
			Ui.Dialogs(() => Ui.Click(profit, "btnExport"), PrivoVik.Tests.CRM.CrmUi.File(file));
			using (System.IO.Stream xls = System.IO.File.OpenRead(file))
			{
				NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(xls).GetSheetAt(0);
				// Row 0 holds the profit grid's column captions in order, and row 1 the shipment,
				// with its number in the first cell.
				Assert.Equal("出货单号 出货日期 销售单号 客户 出货金额 发票金额 已收金额 未收金额", string.Join(" ", sheet.GetRow(0).Cells.Select(c => c.ToString())));
				Assert.Equal("SH-RP3-001", sheet.GetRow(1).GetCell(0).ToString());
			}
			Ui.Close(frm);
		}

		/// <summary>A stored shipment of the old model, of that sale order, with goods lines of those quantities priced 2 (kept out of the seed).</summary>
		private static void OldShipment(string id, string soNo, params decimal[] quantities)
		{
			IBizBase header = Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipHeader"), detail = Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipDetail"), sku = Ui.Proxy("PrivoVik.Shipping.Server.CBizSmShipSku");
			// SelectById of the new id gives an empty table of the right shape. The header is
			// numbered "NO-" plus the id and invoiced "INV-" plus the id.
			DataSet ds = header.SelectById(id);
			DataRow r = ds.Tables[0].NewRow();
			r["ship_header_id"] = id; r["ship_header_no"] = "NO-" + id; r["invoice_no"] = "INV-" + id; r["so_no"] = soNo;
			r["cust_id"] = "cust-1"; r["cust_name"] = "Atlantic Home Goods Inc.";
			ds.Tables[0].Rows.Add(r);
			header.Update(ds);
			ds = detail.SelectById(id + "-d");
			r = ds.Tables[0].NewRow();
			r["ship_detail_id"] = id + "-d"; r["ship_header_id"] = id; r["currency"] = "USD";
			// The detail row carries currency USD and zero amounts.
			foreach (string k in new[] { "amount", "amount_rmb", "amount_usd", "ship_amount" }) r[k] = 0m;
			ds.Tables[0].Rows.Add(r);
			detail.Update(ds);
			// SelectById(id + "-0") only supplies the goods table's shape. Line i gets the id
			// id-i, for example ship-cp-0 and ship-cp-1.
			ds = sku.SelectById(id + "-0");
			for (int i = 0; i < quantities.Length; i++)
			{
				r = ds.Tables[0].NewRow();
				r["sm_ship_sku_id"] = id + "-" + i; r["ship_header_id"] = id; r["ship_header_no"] = "NO-" + id; r["sku_name_cn"] = "line " + i;
				// Each amount is 2 × quantity: 5 gives 10, and 8 gives 16.
				r["quantity"] = quantities[i]; r["quantity_uom"] = "PCS"; r["price"] = 2m; r["amount"] = 2 * quantities[i];
				ds.Tables[0].Rows.Add(r);
			}
			sku.Update(ds);
		}

		/// <summary>Removes the stored shipments, their details and goods lines.</summary>
		private static void Forget(params string[] ids)
		{
			// Goods lines and details are removed before headers; each proxy is queried by
			// ship_header_id for every id.
			foreach (string proxy in new[] { "CBizSmShipSku", "CBizSmShipDetail", "CBizSmShipHeader" })
				foreach (string id in ids)
				{
					DataSet ds = Ui.Proxy("PrivoVik.Shipping.Server." + proxy).SelectByField("ship_header_id", id);
					foreach (DataRow r in ds.Tables[0].Rows) r.Delete();
					Ui.Proxy("PrivoVik.Shipping.Server." + proxy).Update(ds);
				}
		}

		// A copy of a shipment is saved with every goods line of its source, and the source keeps its own.
		[Fact]
		public void ACopiedShipmentIsSavedWithEveryGoodsLine()
		{
			Ui.Login();
			OldShipment("ship-cp", "SO26010001", 5m, 8m);
			// action=copy loads ship-cp into a new header with a new id.
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEdit", "action=copy;ship_header_id=ship-cp");
			string id = (string)OldShip(frm).Tables["sm_ship_header"].Rows[0]["ship_header_id"];
			try
			{
				Assert.NotEqual("ship-cp", id);
				// A new number is typed, so the copy is saved under a number of its own.
				Ui.Type(Ui.Get<Control>(frm, "txtShipNo"), "NO-ship-cp-2");
				Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(frm, "btnSave"), Ui.Answer(DialogResult.OK)));
				// lines lists "name quantity" for each goods line, sorted, so copy and source can
				// be compared.
				Func<string, string[]> lines = h => Ui.Rows("PrivoVik.Shipping.Server.CBizSmShipSku", "ship_header_id", h).Rows.Cast<DataRow>()
					.Select(r => r["sku_name_cn"] + " " + Convert.ToDecimal(r["quantity"])).OrderBy(x => x).ToArray();
				Assert.Equal(new[] { "line 0 5", "line 1 8" }, lines(id));
				Assert.Equal(new[] { "line 0 5", "line 1 8" }, lines("ship-cp"));
				Ui.Close(frm);
			}
			finally { Forget("ship-cp", id); }
		}

		// A new shipment, never saved, is thrown away with 删除.
		[Fact]
		public void ANewShipmentIsDeletedBeforeItsFirstSave()
		{
			Ui.Login();
			Form frm = NewShipment();
			// Before the first save the detail row is still Added. Delete answers Yes and OK and
			// empties the header table.
			Assert.Equal(DataRowState.Added, OldShip(frm).Tables["sm_ship_detail"].Rows[0].RowState);
			Assert.Contains("删除成功", Ui.Dialogs(() => Ui.Click(frm, "btnDelete"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK)));
			Assert.Empty(OldShip(frm).Tables["sm_ship_header"].Rows);
			Ui.Close(frm);
		}

		// The one size unit column of a sea shipment stands right before the sizes, also after the type is changed from "A" back.
		[Fact]
		public void TheSizeUnitColumnStandsRightBeforeTheSizes()
		{
			Ui.Login();
			OldShipment("ship-uom", "SO26010001", 5m);
			frmBase frm = PrivoVik.Tests.CRM.CrmUi.Open("sm.ShippingEdit", "action=edit;ship_header_id=ship-uom");
			try
			{
				// at gives a column's visible position in the goods grid.
				Func<string, int> at = c => Ui.Get<global::DevExpress.XtraGrid.Columns.GridColumn>(frm, c).VisibleIndex;
				Control type = Ui.Get<Control>(frm, "lueDocumentType");
				foreach (string code in new[] { "A", "B" })
				{
					// Type A is entered and then B, and the shipment number is retyped with its
					// current text after each.
					Ui.Enter(type, "KeyValue", code);
					Ui.Type(Ui.Get<Control>(frm, "txtShipNo"), Ui.Get<Control>(frm, "txtShipNo").Text);
				}
				Assert.Equal("B", OldShip(frm).Tables["sm_ship_header"].Rows[0]["document_type"]);
				// The unit column's index must be one less than the leftmost of the length, width
				// and height columns.
				Assert.Equal(new[] { at("colLenght"), at("colWidth"), at("colHeight") }.Min() - 1, at("colLengthUom"));
				Ui.Close(frm);
			}
			finally { Forget("ship-uom"); }
		}
	}
}
