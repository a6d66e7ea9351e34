/*
 * Drives two shipping screens through the UI helpers after a login, then reads the results back
 * through the server proxies, so each test checks stored data and not only the screen. One test
 * adds a verify user with a random name in the new grid row, picks type B and finds that user by
 * name. The other builds a customs document from the seeded shipment SH-FI-002, pulls in its
 * goods, gives it a random number, saves it and checks its single goods row. Each test closes all
 * screens at its end.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.Shipping
{
	/// <summary>The verify users' type drop-down, and a customs document of a seeded shipment with its goods.</summary>
	[Collection("Shipping")]
	public class VerifyUserTypeAndDocumentTests
	{
		[Fact]
		public void AVerifyUsersTypeIsChosenFromTheDropDownAndSaved()
		{
			QtUi.Login();
			Form users = QtUi.Open("sm.VerifyUser");
			Ui.Click(users, "btnNew");
			GridView grv = Ui.Get<GridView>(users, "grvMenuitem");
			// After btnNew, the row whose username is DBNull is the new one. Single fails if the
			// click added no row or more than one, so the typed cells never land on an existing
			// user.
			grv.FocusedRowHandle = Enumerable.Range(0, grv.RowCount).Single(i => grv.GetDataRow(i)["username"] is DBNull);
			// Four hex characters of a fresh GUID make the name differ between runs, so the lookup
			// by name below finds this run's row.
			string name = "单证员" + Guid.NewGuid().ToString("N").Substring(0, 4);
			LineUnitAndPriceTests.TypeInCell(grv, "username", name);
			LineUnitAndPriceTests.PickInCell(grv, "usertype", "B");
			Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(users, "btnSave"), Ui.Answer(DialogResult.OK)));
			// Read through the server proxy rather than the grid, so this checks what the save
			// stored.
			Assert.Equal("B", Ui.Rows("PrivoVik.Shipping.Server.CBizBsVerifyUser", "username", name).Rows[0]["usertype"]);
			QtUi.CloseAll();
		}

		[Fact]
		public void ACustomsDocumentOfTheSecondFinanceShipmentGetsItsGoodsAndIsSaved()
		{
			QtUi.Login();
			Form list = QtUi.Open("sm.DocumentList");
			// btnAdd opens a picker dialog. The handler searches, focuses the shipment row by its
			// ship_header_no and confirms it.
			Ui.Dialogs(() => Ui.Click(list, "btnAdd"), f =>
			{
				Ui.Click(f, "btnSearch");
				Ui.Focus(Ui.Get<GridView>(f, "grvList"), "ship_header_no", "SH-FI-002");
				Ui.Click(f, "btnOk");
			});
			// The editor is opened by the picker and not returned, so it is fetched from the main
			// form's htForm table under its key.
			Form ed = (Form)Ui.Get<Hashtable>(QtUi.Main, "htForm")["sm.AddDocument"];
			DataSet doc = Ui.Get<DataSet>(ed, "dsDoc");
			Assert.Equal("Ningbo", doc.Tables["sm_doc_header"].Rows[0]["pol_name"]);
			Ui.Dialogs(() => Ui.Click(ed, "btnAddSkuFromSo"), f => Ui.Click(f, "btnOK"));
			Assert.Equal("Plastic", doc.Tables["sm_doc_sku"].Rows.Cast<DataRow>().Single()["stone"]);
			// A random BGF-prefixed number keeps each run's document number different.
			Ui.Type(Ui.Get<Control>(ed, "txtSoNo"), "BGF" + Guid.NewGuid().ToString("N").Substring(0, 6));
			Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(ed, "btnSave"), Ui.Answer(DialogResult.OK)));
			// doc_id is read after the save and is the key used to fetch the stored goods below.
			string docId = (string)doc.Tables["sm_doc_header"].Rows[0]["doc_id"];
			Assert.Equal("Plastic", Ui.Rows("PrivoVik.SaleOrder.Server.CBizSmDocSku", "doc_id", docId).Rows.Cast<DataRow>().Single()["stone"]);
			QtUi.CloseAll();
		}
	}
}
