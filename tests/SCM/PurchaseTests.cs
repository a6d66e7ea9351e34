/*
 * Runs the purchase order and query price screens end to end: editing, numbering, copying,
 * confirming or locking, deleting, lists, pickers, reports, imports and printing. Small helpers
 * set the header's supplier, tick picker rows, wait for a grid's search, upload documents and
 * capture a print's text. Each test drives a form through Ui calls, answers its messages through
 * Ui.Dialogs, and checks both the form's DataSet and the server rows read back through Ui.Rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.SCM.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.SCM
{
	/// <summary>The purchasing screens (039) opened from their menu items against the in-process stand-in.</summary>
	[Collection("SCM")]
	public class PurchaseTests
	{
		/// <summary>
		/// Uses dsPo for the order header and dsQp for any other table name, and returns that
		/// table's first row.
		/// </summary>
		private static DataRow Header(Form frm, string table)
		{
			return Ui.Get<DataSet>(frm, table == "scm_po_header" ? "dsPo" : "dsQp").Tables[table].Rows[0];
		}

		/// <summary>Runs a step that must show no message.</summary>
		private static void Quiet(Action step) { Assert.Empty(Ui.Dialogs(step)); }

		/// <summary>
		/// EndEdit commits the proposed values so the row holds them before the next step reads it.
		/// </summary>
		private static void Supplier(DataRow header, string id, string name)
		{
			header["supplier_id"] = id;
			header["supplier_name"] = name;
			header.EndEdit();
		}

		[Fact]
		public void PurchaseOrderIsSavedWithNumberAndTotalsThenReopened()
		{
			Ui.Login();
			FrmPurchaseOrderEdit frm = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			DataRow po = frm.drwCurrentPo;
			// the supplier picked in FrmSupplierSelect fills the contact fields from its record
			Ui.Dialogs(() => Ui.Call(frm, "SelectSupplier"), f =>
			{
				((FrmSupplierSelect)f).supplierid = "supp-1";
				((FrmSupplierSelect)f).suppliername = "宁波明辉工艺品厂";
				// Setting DialogResult closes the picker as OK, after which the order reads the
				// supplier id and name from it.
				f.DialogResult = DialogResult.OK;
			});
			Assert.Equal("宁波明辉工艺品厂", Ui.Get<Control>(frm, "txtSupplierId").Text);   // the box beside the picker button
			Assert.Equal("000-0000000", Ui.Get<Control>(frm, "txtSupplierTel").Text);
			// Two lines at price 3 with quantities 10 and 5 and a surcharge of 1 each.
			foreach (decimal q in new[] { 10m, 5m })
			{
				Ui.Click(frm, "btnNewSkuList");
				DataRow line = frm.dsPo.Tables["scm_po_sku"].Rows.Cast<DataRow>().Last();
				line["materials"] = "Granite";
				line["price"] = 3m;
				line["quantity"] = q;
				line["subjoin_amount"] = 1m;
			}
			Assert.True(frm.SaveData());
			Assert.StartsWith("SCMO", (string)po["po_no"]);
			// No pending changes remain, so the save accepted every change in the DataSet.
			Assert.False(frm.dsPo.HasChanges());
			string id = frm.CurrentPoId;
			frm.Close();

			FrmPurchaseOrderEdit again = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=edit;poid=" + id + ";");
			// total_quantity is 10 + 5 = 15.
			Assert.Equal(15m, Convert.ToDecimal(again.drwCurrentPo["total_quantity"]));
			// amount = price x quantity + extra costs: 31 + 16
			Assert.Equal(47m, Convert.ToDecimal(again.drwCurrentPo["amount"]));
			Assert.Equal(2, again.dsPo.Tables["scm_po_sku"].Rows.Count);
			// a change of a saved order goes to its history
			again.drwCurrentPo["remarks"] = "加急";
			Assert.True(again.SaveData());
			// The history search runs after the second save, which changed only remarks.
			Ui.Click(again, "btnSearch");
			DataTable history = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(again, "grdHistory").DataSource;
			Assert.Contains(history.Rows.Cast<DataRow>(), r => (string)r["field_name"] == "remarks" && (string)r["field_current_value"] == "加急");
			again.Close();
			// copy: the same supplier and lines under a new number
			FrmPurchaseOrderEdit copy = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=copy;poid=" + id + ";");
			// The copy starts with no number but keeps the supplier.
			Assert.Equal(new object[] { DBNull.Value, "supp-1" }, new[] { copy.drwCurrentPo["po_no"], copy.drwCurrentPo["supplier_id"] });
			Assert.True(copy.SaveData());
			Assert.NotEqual(po["po_no"], copy.drwCurrentPo["po_no"]);
			// Both lines are stored under the copy's own id.
			Assert.Equal(2, Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_id", copy.CurrentPoId).Rows.Count);
			Ui.Close(copy);
		}

		[Fact]
		public void PurchaseOrderLineCostsAreSavedWithTheOrderAndAScheduleIsAdded()
		{
			Ui.Login();
			FrmPurchaseOrderEdit po = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			Supplier(po.drwCurrentPo, "supp-2", "深圳华力电子有限公司");
			Quiet(() => Ui.Click(po, "btnNewSkuList"));
			DataRow line = po.dsPo.Tables["scm_po_sku"].Rows.Cast<DataRow>().Last();
			line["price"] = 3m;
			line["quantity"] = 10m;
			// Focusing the first line makes it the line whose extra costs are edited.
			Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(po, "grvSkuList").FocusedRowHandle = 0;
			// the line's extra costs (FrmSkuBizCost): their sum is its surcharge
			Ui.Dialogs(() => Ui.Call(po, "EditSubjoinAmount"), f => Ui.Later(f, () =>
			{
				// The cost row goes into the order's own bs_sku_biz_cost table from inside the
				// dialog's loop; OK then sums it into the line (one cost of 8 gives 8).
				DataTable costs = po.dsPo.Tables["bs_sku_biz_cost"];
				DataRow c = costs.NewRow();
				c["cost_name_cn"] = "运费";
				c["amount"] = 8m;
				costs.Rows.Add(c);
				Ui.Click(f, "btnOk");
			}));
			Assert.Equal(8m, line["subjoin_amount"]);
			Assert.True(po.SaveData());
			string id = po.CurrentPoId;
			DataRow cost = Ui.Rows("PrivoVik.BaseData.Server.CBizBsSkuBizCost", "biz_id", id).Rows.Cast<DataRow>().Single();
			// The stored cost is tagged with biz type Po and tied to the line's id.
			Assert.Equal(new object[] { "Po", line["po_sku_id"], 8m }, new[] { cost["biz_type"], cost["biz_sku_id"], cost["amount"] });
			Assert.Equal(8m, Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_id", id).Rows[0]["subjoin_amount"]);
			// a reminder of the saved order (FrmRelateSchedule, biz type scm.Po)
			Ui.Dialogs(() => Ui.Click(po, "btnSchedule"), f => Ui.Later(f, () => { Ui.Click(f, "btnAdd"); Ui.Click(f, "btnClose"); }),
				f => { Ui.Enter(Ui.Get<Control>(f, "lueActorMulti"), "KeyValue", "user-sales"); Ui.Later(f, () => Ui.Click(f, "btnOk")); });
			// The schedule is read back through the server operator; its search string is
			// key|value pairs each ended by ';'.
			var schedules = (PrivoVik.BaseData.Common.IBizScheduleOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator");
			DataRow schedule = schedules.SearchSchedule("bizType|scm.Po;bizId|" + id + ";").Tables[0].Rows.Cast<DataRow>().Single();
			// The title is the fixed prefix followed by the order's number.
			Assert.Equal(new object[] { "user-sales", "采购单" + po.drwCurrentPo["po_no"] }, new[] { schedule["actor_id"], schedule["schedule_title"] });
			Ui.Close(po);
		}

		/// <summary>The ticked lines of a picker (all of its search result).</summary>
		private static Action<Form> Pick(string column, string no)
		{
			// When the picker has not searched yet, SearchData fills dtSku first; every listed row
			// is then ticked exactly when the column equals the given number, so only that
			// document's lines are confirmed.
			return f =>
			{
				FrmSkuPicker picker = (FrmSkuPicker)f;
				if (picker.dtSku == null) picker.SearchData();
				foreach (DataRow r in picker.dtSku.Rows) r["Selected"] = r[column].ToString() == no;
				picker.Confirm();
			};
		}

		[Fact]
		public void PurchaseOrderLinesComeFromSaleOrderAndQueryPriceLines()
		{
			Ui.Login();
			FrmPurchaseOrderEdit frm = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			Ui.Dialogs(() => Ui.Call(frm, "AddFromQp", "S"), Pick("qp_no", "QP26010001"));
			Ui.Dialogs(() => Ui.Call(frm, "AddFromSo", "S"), Pick("so_no", "SO-FI-002"));
			// Only lines of project type S, in sku_index order, so the query price line comes
			// first.
			DataRow[] lines = frm.dsPo.Tables["scm_po_sku"].Select("project_type='S'", "sku_index");
			Assert.Equal(2, lines.Length);
			Assert.Equal("QP26010001", lines[0]["document_id"]);
			// The amount 1500 is carried over from the seeded query price line.
			Assert.Equal(1500m, lines[0]["amount"]);
			Assert.Equal("sos-scm-2", lines[1]["so_sku_id"]);
			// the query price's supplier and the sale order's number go to the order
			Assert.Equal("supp-1", frm.drwCurrentPo["supplier_id"]);
			Assert.Equal("SO-FI-002", frm.drwCurrentPo["so_no"]);
			Ui.Dialogs(() => frm.Close(), Ui.Answer(DialogResult.Yes));
		}

		[Fact]
		public void PurchaseOrderWithoutSupplierOrWithAUsedNumberIsRefused()
		{
			Ui.Login();
			FrmPurchaseOrderEdit frm = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			bool saved = true;
			// The first save has no supplier; its refusal returns false and is answered with OK.
			var texts = Ui.Dialogs(() => saved = frm.SaveData(), Ui.Answer(DialogResult.OK));
			Assert.False(saved);
			Assert.Contains("请选择供应商！", texts);

			Supplier(frm.drwCurrentPo, "supp-2", "深圳华力电子有限公司");
			// The number is set to one a seeded order already uses.
			frm.drwCurrentPo["po_no"] = "SCMO26010001";
			texts = Ui.Dialogs(() => saved = frm.SaveData(), Ui.Answer(DialogResult.OK));
			Assert.False(saved);
			Assert.Contains(texts, t => t.Contains("exists already"));
			// The stored count under that number stays at one, so the refused order wrote nothing.
			Assert.Equal(1, Ui.Rows("PrivoVik.SCM.Server.CBizScmPoHeader", "po_no", "SCMO26010001").Rows.Count);
			Ui.Dialogs(() => frm.Close(), Ui.Answer(DialogResult.Yes));
		}

		[Fact]
		public void PurchaseOrderListConfirmsPushesLinesAndRefusesDeletingConfirmed()
		{
			Ui.Login();
			// confirm=F lists only unconfirmed orders, which the next assert checks.
			FrmPurchaseOrderList list = (FrmPurchaseOrderList)Ui.Open("scm.Po.PurchaseOrderList", "confirm=F;");
			DataRow row = list.dtList.Rows.Cast<DataRow>().Single(r => (string)r["po_no"] == "SCMO26010002");
			Assert.DoesNotContain(list.dtList.Rows.Cast<DataRow>(), r => (string)r["confirmed"] == "T");
			row["Selected"] = true;
			// Confirming pushes the order's lines to shipping, seen as freight_status P1.
			list.ConfirmSelected(true);
			Assert.Equal("T", Ui.Rows("PrivoVik.SCM.Server.CBizScmPoHeader", "po_id", "po-2").Rows[0]["confirmed"]);
			Assert.Equal("P1", Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_id", "po-2").Rows[0]["freight_status"]);

			list.Filter = "po_no|SCMO26010002;";
			list.SearchData();
			list.dtList.Rows[0]["Selected"] = true;
			// Yes answers the delete question and OK the refusal; the confirmed row stays listed.
			var texts = Ui.Dialogs(() => list.DeleteSelected(), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
			Assert.Contains(texts, t => t.Contains("cannot be deleted"));
			Assert.Equal(1, list.dtList.Rows.Count);

			list.dtList.Rows[0]["Selected"] = true;
			// Unconfirming resets the flag and clears the lines' freight_status.
			list.ConfirmSelected(false);
			Assert.Equal("F", Ui.Rows("PrivoVik.SCM.Server.CBizScmPoHeader", "po_id", "po-2").Rows[0]["confirmed"]);
			Assert.Equal(DBNull.Value, Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_id", "po-2").Rows[0]["freight_status"]);
			// paging: one order a page, the second page shows another
			var pager = Ui.Get<PrivoVik.Client.Controls.CPageController>(list, "pgcList");
			list.Filter = "";
			// With one order a page, each search returns a single row, and page 2 must hold a
			// different order once at least two exist.
			pager.PageSize = 1;
			pager.PageIndex = 1;
			list.SearchData();
			object first = list.dtList.Rows.Cast<DataRow>().Single()["po_id"];
			Assert.True(pager.RecordCount >= 2);
			pager.PageIndex = 2;
			list.SearchData();
			Assert.NotEqual(first, list.dtList.Rows.Cast<DataRow>().Single()["po_id"]);
			list.Close();
		}

		// Each list opens the row the user double-clicks in its editor, inside the main window; the editor closes.
		// The purchase order list opened for two signers has both chosen in its filter.
		[Fact]
		public void PurchaseOrderListOpenedForTwoSignersHasBothInItsFilter()
		{
			Ui.Login();
			Form list = Ui.Open("scm.Po.PurchaseOrderList", "signer=user-admin,user-sales;");
			var signer = Ui.Get<PrivoVik.Client.Controls.CLookUpEdit>(Ui.Get<FrmPurchaseOrderFilter>(list, "m_frmFilter"), "lueSigner");
			// TextValue joins the chosen signers' names with ';'.
			Assert.Equal(new[] { "系统管理员", "业务员" }, signer.TextValue.Split(';'));
			list.Close();
		}

		[Fact]
		public void ListsOpenTheDoubleClickedRowInItsEditor()
		{
			foreach (var c in new[] { Tuple.Create("scm.Po.PurchaseOrderList", "po_id", "dsPo", "scm_po_header", typeof(FrmPurchaseOrderEdit)), Tuple.Create("scm.qp.QueryPriceList", "qp_id", "dsQp", "scm_qp_header", typeof(FrmQueryPriceEdit)) })
			{
				// CrmUi.Open opens the list inside the main window, where the editor is looked for
				// below.
				frmBase list = PrivoVik.Tests.CRM.CrmUi.Open(c.Item1);
				var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvList");
				grv.FocusedRowHandle = grv.RowCount - 1;
				object id = grv.GetFocusedDataRow()[c.Item2];
				// OnDoubleClick is invoked on the grid's hosted DataGridView as a user's
				// double-click would raise it.
				Ui.Call(Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdList").Controls.OfType<DataGridView>().Single(), "OnDoubleClick", EventArgs.Empty);
				// The editor is found by its type among the forms the main window keeps in htForm.
				Form edit = Ui.Get<System.Collections.Hashtable>(PrivoVik.Tests.CRM.CrmUi.Main, "htForm").Values.OfType<Form>().Single(f => f.GetType() == c.Item5);
				Assert.Equal(id, Ui.Get<DataSet>(edit, c.Item3).Tables[c.Item4].Rows[0][c.Item2]);
				Ui.Close(edit);
				// Closing the editor disposes it.
				Assert.True(edit.IsDisposed);
				Ui.Close(list);
			}
			PrivoVik.Tests.CRM.CrmUi.Main.Dispose();   // the other screens here open without the main window
			// The static main-window reference is cleared along with the disposal.
			frmMainForm.pMainWin = null;
		}

		[Fact]
		public void QueryPriceIsSavedLockedAndListedThenUnlocked()
		{
			Ui.Login();
			FrmQueryPriceEdit frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=new;");
			DataRow qp = Header(frm, "scm_qp_header");
			Supplier(qp, "supp-2", "深圳华力电子有限公司");
			// a line from a quotation line (without its documents), then one typed in
			Ui.Dialogs(() => Ui.Call(frm, "AddSkuFromQtList"), Pick("qt_no", "QT26010001"), Ui.Answer(DialogResult.No));
			DataRow fromQt = Ui.Get<DataSet>(frm, "dsQp").Tables["scm_qp_sku"].Rows[0];
			Assert.Equal("qts-1", fromQt["qt_sku_id"]);
			// Taking a quotation line also writes its number into the header's qt_no.
			Assert.Equal("QT26010001", qp["qt_no"]);
			Ui.Click(frm, "btnAddSkuList");
			DataRow line = Ui.Get<DataSet>(frm, "dsQp").Tables["scm_qp_sku"].Rows[1];
			line["materials"] = "Marble";
			line["main_uom"] = "PC";
			line["price"] = 4m;
			line["min_quantity"] = 3m;
			Assert.True(frm.SaveData());
			string no = (string)qp["qp_no"];
			Assert.StartsWith("QP", no);
			Ui.Click(frm, "btnLock");
			Assert.Equal("T", Header(frm, "scm_qp_header")["locked"]);
			frm.Close();

			// cust=supp-2 limits the list to that supplier, as the next assert checks.
			FrmQueryPriceList list = (FrmQueryPriceList)Ui.Open("scm.qp.QueryPriceList", "cust=supp-2;");
			Assert.Contains(list.dtList.Rows.Cast<DataRow>(), r => (string)r["qp_no"] == no);
			Assert.DoesNotContain(list.dtList.Rows.Cast<DataRow>(), r => (string)r["supplier_id"] != "supp-2");
			list.Filter = "qp_no|" + no + ";";
			list.SearchData();
			list.dtList.Rows[0]["Selected"] = true;
			// On this list ConfirmSelected(false) unlocks the ticked query price.
			list.ConfirmSelected(false);
			Assert.Equal("F", list.dtList.Rows[0]["locked"]);
			list.Close();
		}

		/// <summary>A document uploaded to quotation qt-1.</summary>
		private static void Upload(string name)
		{
			// Stores one attachment row with a one-byte body directly through the attachment
			// operator, without any screen.
			PrivoVik.BaseData.Common.CDsBsAttachment ds = new PrivoVik.BaseData.Common.CDsBsAttachment();
			DataRow r = ds.Tables[0].NewRow();
			r["attachment_id"] = Guid.NewGuid().ToString(); r["biz_type"] = "qt"; r["biz_id"] = "qt-1"; r["f_name"] = name;
			ds.Tables[0].Rows.Add(r);
			((PrivoVik.BaseData.Common.IBizAttachmentOp)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp")).UpLoadFile(ds, new byte[] { 1 });
		}

		// 刷新 in the document picker of lines taken from a quotation lists a document added to it meanwhile.
		[Fact]
		public void DocumentPickerRefreshListsADocumentAddedMeanwhile()
		{
			Ui.Login();
			// Guid-based names keep each run's documents apart.
			Upload("drawing-" + Guid.NewGuid().ToString("N") + ".txt");
			FrmQueryPriceEdit frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=new;");
			Supplier(Header(frm, "scm_qp_header"), "supp-1", "宁波明辉工艺品厂");
			string later = "price-list-" + Guid.NewGuid().ToString("N") + ".txt";
			DataTable listed = null;
			// Yes this time opens the document picker; a document uploaded while it is open must
			// appear after btnRefresh.
			Ui.Dialogs(() => Ui.Call(frm, "AddSkuFromQtList"), Pick("qt_no", "QT26010001"), Ui.Answer(DialogResult.Yes), f =>
			{
				Upload(later);
				Ui.Click(f, "btnRefresh");
				listed = Ui.Get<DataSet>(f, "dsAttach").Tables["bs_attachment"];
				f.DialogResult = DialogResult.Cancel;
			});
			Assert.Contains(listed.Rows.Cast<DataRow>(), r => (string)r["f_name"] == later);
			Ui.Close(frm);
		}

		/// <summary>The rows a screen's grid shows after its search (its search button enabled again).</summary>
		private static DataTable Listed(Form frm, string grid, string button)
		{
			// Waits through QtUi.Wait until the button is enabled again before reading the grid's
			// DataSource.
			PrivoVik.Tests.Quotation.QtUi.Wait(() => Ui.Get<Button>(frm, button).Enabled);
			return (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(frm, grid).DataSource;
		}

		[Fact]
		public void PriceCompareAndPurchaseHistoryListPricesAndImportOldOnes()
		{
			PrivoVik.Tests.Quotation.QtUi.Login();
			// current prices come from saved query prices, history from the imported opening data
			Form cmp = Ui.Open("scm.qp.QueryPriceCompare", "materials=Ceramic;");
			DataTable rows = Listed(cmp, "grdSCM", "btnSearch");
			// The saved query price lists Ceramic at 15, and every listed row is a Ceramic one
			// with a number.
			Assert.Contains(rows.Rows.Cast<DataRow>(), r => r["qp_no"].ToString() == "QP26010001" && (decimal)r["price"] == 15m);
			Assert.DoesNotContain(rows.Rows.Cast<DataRow>(), r => r["qp_no"].ToString() == "" || (string)r["materials"] != "Ceramic");
			Ui.Click(cmp, "btnSearchHistory");
			// The history search gives the single opening-data row, at 14.
			Assert.Equal(14m, Listed(cmp, "grdSCM", "btnSearch").Rows.Cast<DataRow>().Single()["price"]);

			string file = PrivoVik.Tests.Quotation.QuotationEditTests.Sheet("历史询价", new[] { "石种", "长度", "宽度", "厚度", "工厂价", "工厂报价单位", "工厂报价时间", "工厂名称" },
				new[] { "Basalt", "600", "300", "30", "88", "M2", "2025-11-03", "厦门石材厂" });
			// The import dialog takes the file path and OK; the completion message is answered
			// with OK.
			Assert.Contains("导入完成！", Ui.Dialogs(() => Ui.Click(cmp, "btnImport"), f => { Ui.Get<TextBox>(f, "txtFile").Text = file; Ui.Click(f, "btnOk"); }, Ui.Answer(DialogResult.OK)));
			// all: the filter cleared, every price of the opening data, the imported one with them
			Ui.Click(cmp, "btnSearchAll");
			rows = Listed(cmp, "grdSCM", "btnSearch");
			Assert.Contains(rows.Rows.Cast<DataRow>(), r => (string)r["materials"] == "Ceramic");
			// The imported Basalt row shows with its price 88 and its factory name.
			Assert.Equal(new object[] { 88m, "厦门石材厂" }, rows.Select("materials = 'Basalt'").Select(r => new[] { r["price"], r["supplier_name"] }).Single());
			Assert.Equal("", Ui.Get<Control>(cmp, "txtMaterials").Text);

			frmBase history = Ui.Open("scm.PurchaseHistory");
			DataTable bought = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(history, "grdSCM").DataSource;
			Assert.Contains(bought.Rows.Cast<DataRow>(), r => (string)r["order_no"] == "SCMO26010001" && (string)r["supplier_name"] == "宁波明辉工艺品厂");
			// old purchases imported into the purchase history
			file = PrivoVik.Tests.Quotation.QuotationEditTests.Sheet("历史采购", new[] { "订单号", "石种", "单价", "订货日期", "工厂名称" }, new[] { "OLD-0099", "Basalt", "77", "2025-10-01", "厦门石材厂" });
			Assert.Contains("导入完成！", Ui.Dialogs(() => Ui.Click(history, "btnImport"), f => { Ui.Get<TextBox>(f, "txtFile").Text = file; Ui.Click(f, "btnOk"); }, Ui.Answer(DialogResult.OK)));
			// The imported purchase is stored in the purchase history under its order number.
			Assert.Equal(new object[] { "Basalt", "厦门石材厂" }, Ui.Rows("PrivoVik.SCM.Server.CBizPoSkuHistory", "order_no", "OLD-0099").Rows.Cast<DataRow>().Select(r => new[] { r["materials"], r["supplier_name"] }).Single());
			history.Close();
			cmp.Close();
		}

		[Fact]
		public void PurchaseReportShowsDetailAndTotalFromItsLinksAndExports()
		{
			Ui.Login();
			Form report = Ui.Open("scm.Report");
			Ui.Click(report, "lblPurchaseDetail");
			// The report form keeps each control it shows in htControl, keyed by the control's
			// class name.
			var controls = Ui.Get<System.Collections.Hashtable>(report, "htControl");
			Control detail = (Control)controls["PrivoVik.SCM.Client.ctlPurchaseDetail"];
			Ui.Click(detail, "btnSearch");
			DataTable lines = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(detail, "grdList").DataSource;
			Assert.Contains(lines.Rows.Cast<DataRow>(), r => (string)r["po_no"] == "SCMO26010001" && (string)r["document_id"] == "QP26010001");
			var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(PrivoVik.Tests.Quotation.QtUi.SaveAs(detail, () => Ui.Click(detail, "btnExport")))).GetSheetAt(0);
			// The sheet rows holding the order number must match the grid lines of that order in
			// count.
			Assert.Equal(lines.Select("po_no = 'SCMO26010001'").Length, Enumerable.Range(0, sheet.LastRowNum + 1).Count(r => sheet.GetRow(r) != null && sheet.GetRow(r).Cells.Any(c => c.ToString() == "SCMO26010001")));

			Ui.Click(report, "lblPurchaseTotal");
			ctlPurchaseTotal total = (ctlPurchaseTotal)controls["PrivoVik.SCM.Client.ctlPurchaseTotal"];
			// The supplier filter is a partial name, which must still match the full name summed
			// below.
			total.Supplier = "宁波明辉";
			total.SearchData();
			DataRow sum = total.dtList.Rows.Cast<DataRow>().Single();
			// The single total equals the sum of that supplier's detail amounts.
			Assert.Equal(lines.Select("supplier_name = '宁波明辉工艺品厂'").Sum(r => Convert.ToDecimal(r["amount"])), sum["amount"]);
			string file = System.IO.Path.Combine(Files.Folder, "scm-total-" + Guid.NewGuid().ToString("N") + ".xls");
			total.Export(file);
			Assert.True(new System.IO.FileInfo(file).Length > 0);
			report.Close();
		}

		/// <summary>The text of the screen's print: its print button, the preview's first template filled.</summary>
		private static string Printed(Form screen)
		{
			string text = null;
			// Ui.Later runs inside the modal preview's loop, so the preview, the reading and the
			// close happen while it is open.
			Ui.Dialogs(() => Ui.Click(screen, "btnPrint"), f => Ui.Later(f, () =>
			{
				Ui.Click(f, "btnPreview");
				text = Ui.Get<PrivoVik.Report.Client.ReportViewer>(f, "DocViewer").ReportText;
				f.Close();
			}));
			return text;
		}

		[Fact]
		public void PurchaseOrderAndQueryPriceArePrintedThroughTheirTemplates()
		{
			Ui.Login();
			FrmPurchaseOrderEdit po = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=edit;poid=po-1;");
			Assert.Contains("采购单 SCMO26010001", Printed(po));
			// Each call prints again through a new preview.
			Assert.Contains("供应商: 宁波明辉工艺品厂", Printed(po));
			Ui.Close(po);
			FrmQueryPriceEdit qp = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=edit;qpid=qp-2;");
			Assert.Contains("询价单 QP26010002", Printed(qp));
			Ui.Close(qp);
		}

		[Fact]
		public void QueryPriceLinesArePastedImportedCopiedSavedAndTheQueryPriceCopied()
		{
			Ui.Login();
			FrmQueryPriceEdit frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=new;");
			Supplier(Header(frm, "scm_qp_header"), "supp-1", "宁波明辉工艺品厂");
			// pasted from Excel in the template's column order (no caption row: Mono's X11 clipboard carries no Chinese)
			Clipboard.SetDataObject("1\tG603\tSlab\t600\t300\t20\tMM\tSlab\tM2\t12\t45\t540\tM2\t0\t0\t0\t0\t0\t0\t40\t-\r\n", true);
			Quiet(() => Ui.Click(frm, "mnupratoExcel"));
			string file = PrivoVik.Tests.Quotation.QuotationEditTests.Sheet("询价", new[] { "石种", "中文品名", "长度", "宽度", "厚度", "计量单位", "数量", "单价" },
				new[] { "G654", "台阶板", "1000", "350", "30", "PC", "8", "60" });
			Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnImportSkuList"), f => { Ui.Get<TextBox>(f, "txtFile").Text = file; Ui.Click(f, "btnOk"); }));
			var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList");
			// Focus moves to the imported line, which the copy button duplicates.
			grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).First(i => (string)grv.GetDataRow(i)["materials"] == "G654");
			Quiet(() => Ui.Click(frm, "btnCopySkuList"));
			Assert.True(frm.SaveData());
			string id = frm.CurrentQpId;
			Ui.Close(frm);

			frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=edit;qpid=" + id + ";");
			DataTable lines = Ui.Get<DataSet>(frm, "dsQp").Tables["scm_qp_sku"];
			// min_quantity 12 and price 45 come from the pasted columns, and length keeps its text
			// 600.
			Assert.Equal(new object[] { 12m, 45m, "600" }, lines.Select("materials = 'G603'").Select(r => new[] { r["min_quantity"], r["price"], r["length"] }).Single());
			// Two G654 lines: the imported one and its copy.
			Assert.Equal(2, lines.Select("materials = 'G654' and sku_name_en = '台阶板' and price = 60").Length);
			Ui.Close(frm);
			// copy: a new query price with the same lines and no number until saved
			frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=copy;qpid=" + id + ";");
			Assert.NotEqual(id, frm.CurrentQpId);
			// The copy holds all three lines: the pasted, the imported and the copied one.
			Assert.Equal(3, Ui.Get<DataSet>(frm, "dsQp").Tables["scm_qp_sku"].Rows.Count);
			Assert.Equal(DBNull.Value, Header(frm, "scm_qp_header")["qp_no"]);
			Assert.True(frm.SaveData());
			Assert.Equal(3, Ui.Rows("PrivoVik.SCM.Server.CBizScmQpSku", "qp_id", frm.CurrentQpId).Rows.Count);
			// The original keeps its own three lines after the copy is saved.
			Assert.Equal(3, Ui.Rows("PrivoVik.SCM.Server.CBizScmQpSku", "qp_id", id).Rows.Count);
			Ui.Close(frm);
		}

		// A line pasted without its caption row keeps its name beside its processing method, and a ";" in its remark stays in the line.
		[Fact]
		public void PastedQueryPriceLineKeepsItsNameAndASemicolonInItsRemark()
		{
			Ui.Login();
			FrmQueryPriceEdit frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=new;");
			Supplier(Header(frm, "scm_qp_header"), "supp-1", "宁波明辉工艺品厂");
			Clipboard.SetDataObject("1\tG682\tStep\t600\t300\t20\tMM\tFlamed\tM2\t12\t45\t540\tM2\t0\t0\t0\t0\t0\t0\t40\tedge a;b\r\n", true);
			Quiet(() => Ui.Click(frm, "mnupratoExcel"));
			DataRow line = Ui.Get<DataSet>(frm, "dsQp").Tables["scm_qp_sku"].Select("materials = 'G682'").Single();
			// The name, the processing method and the remark containing ';' each land in their own
			// column.
			Assert.Equal(new object[] { "Step", "Flamed", "edge a;b" }, new[] { line["sku_name_en"], line["sku_model"], line["remark"] });
			Ui.Close(frm);
		}

		// A range typed as a line's length while its size unit is still empty is taken as millimetres.
		[Fact]
		public void RangeLengthOfALineWithoutSizeUnitIsTakenAsMillimetres()
		{
			Ui.Login();
			FrmQueryPriceEdit frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=new;");
			Supplier(Header(frm, "scm_qp_header"), "supp-1", "宁波明辉工艺品厂");
			Quiet(() => Ui.Click(frm, "btnAddSkuList"));
			var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList");
			grv.FocusedRowHandle = 0;
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "length", "600-800");
			Quiet(() => grv.CloseEditor());
			// size_uom stays empty and Lengths holds the typed range as it was entered.
			Assert.Equal(new object[] { "", "600-800" }, new[] { grv.GetDataRow(0)["size_uom"].ToString(), grv.GetDataRow(0)["Lengths"] });
			Ui.Close(frm);
		}

		// A line weighed in kilograms: its pieces typed after its sizes and density give the weight in kilograms
		// (3 pieces of 1000 x 500 x 20 mm are 0.03 m3, at density 2.5 that is 75 kg), and so does its quantity in m2.
		[Fact]
		public void PiecesTypedGiveTheWeightInKilograms()
		{
			Ui.Login();
			FrmQueryPriceEdit frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=new;");
			Supplier(Header(frm, "scm_qp_header"), "supp-1", "宁波明辉工艺品厂");
			Quiet(() => Ui.Click(frm, "btnAddSkuList"));
			var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(frm, "grvSkuList");
			grv.FocusedRowHandle = 0;
			// The weight unit is picked before the sizes are typed, so the weight is worked out in
			// kilograms.
			PrivoVik.Tests.Quotation.LineUnitAndPriceTests.PickInCell(grv, "weight_uom", "KG");
			string[] cells = { "length", "1000", "width", "500", "height", "20", "densitys", "2.5", "pc_quantity", "3" };
			Quiet(() =>
			{
				// cells holds column and value pairs, hence the step of 2.
				for (int i = 0; i < cells.Length; i += 2)
					PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, cells[i], cells[i + 1]);
				// Moving focus to another column closes the last editor and commits its value.
				grv.FocusedColumn = grv.Columns["materials"];
			});
			DataRow line = grv.GetDataRow(0);
			Assert.Equal(new[] { 0.03m, 75m }, new[] { Convert.ToDecimal(line["volume"]), Convert.ToDecimal(line["netweight"]) });
			// Its quantity in square metres (0.5 m2 is one piece) gives kilograms too.
			Quiet(() => line["main_uom"] = "M2");
			Quiet(() =>
			{
				PrivoVik.Tests.Quotation.LineUnitAndPriceTests.TypeInCell(grv, "min_quantity", "0.5");
				grv.FocusedColumn = grv.Columns["materials"];
			});
			// 0.5 m2 at 20 mm thick is 0.01 m3, and 0.01 x 2.5 gives 25 kg.
			Assert.Equal(new[] { 0.01m, 25m }, new[] { Convert.ToDecimal(line["volume"]), Convert.ToDecimal(line["netweight"]) });
			Ui.Close(frm);
		}

		[Fact]
		public void ConfirmedOrderAndLockedQueryPriceAreNotDeletedUntilReleased()
		{
			Ui.Login();
			FrmPurchaseOrderEdit po = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			Supplier(po.drwCurrentPo, "supp-1", "宁波明辉工艺品厂");
			Quiet(() => Ui.Click(po, "btnNewSkuList"));
			po.dsPo.Tables["scm_po_sku"].Rows.Cast<DataRow>().Last()["quantity"] = 2m;
			// The order is saved before confirming, since confirmation works on a stored order.
			Quiet(() => Assert.True(po.SaveData()));
			string poId = po.CurrentPoId;
			Quiet(() => Ui.Click(po, "btnConfirm"));
			Assert.Equal("T", po.drwCurrentPo["confirmed"]);
			// its lines go to shipping with the confirmation, and leave it with the unconfirmation
			Assert.Equal("P1", Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_id", poId).Rows[0]["freight_status"]);
			// Deleting a confirmed order is refused with a message; the header row stays stored.
			Assert.Contains("采购单已审核，不能删除！", Ui.Dialogs(() => Ui.Call(po, "DeleteOrder"), Ui.Answer(DialogResult.OK)));
			Assert.Single(Ui.Rows("PrivoVik.SCM.Server.CBizScmPoHeader", "po_id", poId).Rows);
			Quiet(() => Ui.Click(po, "btnUnconfirm"));
			Assert.Equal(DBNull.Value, Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_id", poId).Rows[0]["freight_status"]);
			// After unconfirming, Yes to the delete question removes the header and its lines.
			Ui.Dialogs(() => Ui.Call(po, "DeleteOrder"), Ui.Answer(DialogResult.Yes));
			Assert.Empty(Ui.Rows("PrivoVik.SCM.Server.CBizScmPoHeader", "po_id", poId).Rows);
			Assert.Empty(Ui.Rows("PrivoVik.SCM.Server.CBizScmPoSku", "po_id", poId).Rows);
			Ui.Dialogs(() => po.Close(), Ui.Answer(DialogResult.Yes));

			FrmQueryPriceEdit qp = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=new;");
			Supplier(Header(qp, "scm_qp_header"), "supp-2", "深圳华力电子有限公司");
			Quiet(() => Ui.Click(qp, "btnAddSkuList"));
			Ui.Get<DataSet>(qp, "dsQp").Tables["scm_qp_sku"].Rows[0]["materials"] = "Marble";
			Quiet(() => Assert.True(qp.SaveData()));
			string qpId = (string)Header(qp, "scm_qp_header")["qp_id"];
			Quiet(() => Ui.Click(qp, "btnLock"));
			// Deleting a locked query price is refused, and the lock stays stored.
			Assert.Contains("询价单已锁定，不能删除！", Ui.Dialogs(() => Ui.Call(qp, "DeleteQueryPrice"), Ui.Answer(DialogResult.OK)));
			Assert.Equal("T", Ui.Rows("PrivoVik.SCM.Server.CBizScmQpHeader", "qp_id", qpId).Rows[0]["locked"]);
			Quiet(() => Ui.Click(qp, "btnUnlock"));
			// Once unlocked, Yes to the question deletes the query price.
			Ui.Dialogs(() => Ui.Call(qp, "DeleteQueryPrice"), Ui.Answer(DialogResult.Yes));
			Assert.Empty(Ui.Rows("PrivoVik.SCM.Server.CBizScmQpHeader", "qp_id", qpId).Rows);
			Ui.Dialogs(() => qp.Close(), Ui.Answer(DialogResult.Yes));
		}
	}
}
