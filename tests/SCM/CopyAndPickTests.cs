using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.SCM.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.SCM
{
	/// <summary>Copies of open purchase orders and query prices, the supplier picker, project query prices (039).</summary>
	[Collection("SCM")]
	public class CopyAndPickTests
	{
		// 复制 in an open purchase order or query price keeps its supplier, so the copy is saved.
		[Fact]
		public void CopiesOfAnOpenOrderAndQueryPriceKeepTheSupplierAndAreSaved()
		{
			Ui.Login();
			foreach (string[] c in new[] { new[] { "scm.Po.PurchaseOrder", "poid=po-1", "dsPo", "scm_po_header", "po_id", "CBizScmPoHeader" },
				new[] { "scm.qp.QueryPrice", "qpid=qp-2", "dsQp", "scm_qp_header", "qp_id", "CBizScmQpHeader" } })
			{
				Form frm = Ui.Open(c[0], "action=edit;" + c[1] + ";");
				DataRow source = Ui.Get<DataSet>(frm, c[2]).Tables[c[3]].Rows[0];
				object supplier = source["supplier_id"], name = source["supplier_name"];
				Ui.Dialogs(() => Ui.Click(frm, "btnCopy"));
				DataRow copy = Ui.Get<DataSet>(frm, c[2]).Tables[c[3]].Rows[0];
				Assert.NotEqual(c[1].Split('=')[1], copy[c[4]]);
				Assert.Empty(Ui.Dialogs(() => Ui.Click(frm, "btnSave")));
				DataRow stored = Ui.Rows("PrivoVik.SCM.Server." + c[5], c[4], copy[c[4]].ToString()).Rows.Cast<DataRow>().Single();
				Assert.Equal(new[] { supplier, name }, new[] { stored["supplier_id"], stored["supplier_name"] });
				Ui.Close(frm);
			}
		}

		// The supplier picker lists the suppliers whose name has the typed text; the one picked goes to the order.
		[Fact]
		public void SupplierPickerFiltersByTheTypedName()
		{
			Ui.Login();
			FrmPurchaseOrderEdit po = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			var picker = Ui.Get<DevExpress.XtraEditors.ButtonEdit>(po, "btnSelectSuNo");
			DataTable listed = null;
			Ui.Dialogs(() => picker.PerformClick(picker.Properties.Buttons[0]), f =>
			{
				Ui.Get<Control>(f, "txtCustName").Text = "华力";
				Ui.Click(f, "btnSearch");
				listed = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(f, "grdLinkman").DataSource;
				Ui.Click(f, "btnOk");
			});
			Assert.Equal(new object[] { "supp-2" }, listed.Rows.Cast<DataRow>().Select(r => r["cust_id"]).ToArray());
			Assert.Equal("supp-2", po.drwCurrentPo["supplier_id"]);
			Ui.Dialogs(() => po.Close(), Ui.Answer(DialogResult.Yes));
		}

		// OK in the supplier picker while it lists no supplier keeps it open, and the order gets no supplier.
		[Fact]
		public void SupplierPickerStaysOpenOnOkWithNoSupplierListed()
		{
			Ui.Login();
			FrmPurchaseOrderEdit po = (FrmPurchaseOrderEdit)Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			var picker = Ui.Get<DevExpress.XtraEditors.ButtonEdit>(po, "btnSelectSuNo");
			bool open = false;
			Ui.Dialogs(() => picker.PerformClick(picker.Properties.Buttons[0]), f =>
			{
				Ui.Get<Control>(f, "txtCustName").Text = "no such supplier";
				Ui.Click(f, "btnSearch");
				Ui.Click(f, "btnOk");
				open = f.Visible && f.DialogResult == DialogResult.None;
				f.DialogResult = DialogResult.Cancel;
			});
			Assert.True(open);
			Assert.Equal("", po.drwCurrentPo["supplier_id"].ToString());
			Ui.Dialogs(() => po.Close(), Ui.Answer(DialogResult.Yes));
		}

		// In a project query price, a price typed on a line whose quantity is still empty gives the line no amount yet.
		[Fact]
		public void PriceOnAProjectLineWithoutQuantityIsTakenWithoutError()
		{
			Ui.Login();
			string qp = Guid.NewGuid().ToString(), project = Guid.NewGuid().ToString();
			IBizBase heads = Ui.Proxy("PrivoVik.SCM.Server.CBizScmQpHeader"), skus = Ui.Proxy("PrivoVik.SCM.Server.CBizScmQpSku");
			DataSet h = heads.SelectById("none"), s = skus.SelectById("none");
			DataRow head = h.Tables[0].NewRow();
			head["qp_id"] = qp; head["qp_no"] = "QP-T-" + qp.Substring(0, 5); head["supplier_id"] = "supp-2"; head["supplier_name"] = "深圳华力电子有限公司";
			head["is_project"] = "T"; head["locked"] = "F";
			h.Tables[0].Rows.Add(head);
			foreach (object[] v in new[] { new object[] { project, "P", DBNull.Value, 100m }, new object[] { Guid.NewGuid().ToString(), "S", project, DBNull.Value } })
			{
				DataRow r = s.Tables[0].NewRow();
				r["qp_sku_id"] = v[0]; r["qp_id"] = qp; r["project_type"] = v[1]; r["project_id"] = v[2]; r["amount"] = v[3]; r["sku_index"] = 1;
				s.Tables[0].Rows.Add(r);
			}
			heads.Update(h);
			skus.Update(s);

			FrmQueryPriceEdit frm = (FrmQueryPriceEdit)Ui.Open("scm.qp.QueryPrice", "action=edit;qpid=" + qp + ";");
			Ui.Get<GridView>(frm, "grvSku").FocusedRowHandle = 0;
			GridView lines = Ui.Get<GridView>(frm, "grvSkuList");
			lines.FocusedRowHandle = 0;
			lines.FocusedColumn = lines.Columns["price"];
			lines.ShowEditor();
			lines.ActiveEditor.Text = "5";
			Assert.Empty(Ui.Dialogs(() => lines.CloseEditor()));
			Assert.Equal(new object[] { 5m, 0m }, new[] { lines.GetDataRow(0)["price"], lines.GetDataRow(0)["amount"] });
			Ui.Dialogs(() => frm.Close(), Ui.Answer(DialogResult.Yes));
		}
	}
}
