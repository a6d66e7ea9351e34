/*
 * Checks that the purchasing screens caption their grid columns correctly, collecting every
 * caption fault in one list and asserting it is empty at the end. Picker dialogs raised from the
 * purchase order and query-price editors go through one shared check delegate, and the two lists
 * and the report's purchase-total panel are checked directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.SCM.Client;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.SCM
{
	/// <summary>The purchasing screens written for this project caption their columns as the first-commit screens caption the same fields.</summary>
	[Collection("SCM")]
	public class ScmLayoutTests
	{
		[Fact]
		public void ListsLinePickersAndPurchaseTotalCaptionTheirColumns()
		{
			Ui.Login();
			List<string> faults = new List<string>();
			// Each dialog is cast to FrmSkuPicker, so a dialog of any other type makes the test
			// throw; searching first fills the grid before its captions are read, and setting
			// DialogResult closes the modal dialog so the calling action can return.
			Action<Form> check = f => { ((FrmSkuPicker)f).SearchData(); faults.AddRange(Layout.CaptionFaults(f)); f.DialogResult = DialogResult.Cancel; };
			Form po = Ui.Open("scm.Po.PurchaseOrder", "action=new;");
			Ui.Dialogs(() => Ui.Call(po, "AddFromQp", "S"), check);
			Ui.Dialogs(() => Ui.Call(po, "AddFromSo", "S"), check);
			Form qp = Ui.Open("scm.qp.QueryPrice", "action=new;");
			Ui.Dialogs(() => Ui.Call(qp, "AddSkuFromQtList"), check);
			Form poList = Ui.Open("scm.Po.PurchaseOrderList"), qpList = Ui.Open("scm.qp.QueryPriceList"), report = Ui.Open("scm.Report");
			faults.AddRange(Layout.CaptionFaults(poList));
			faults.AddRange(Layout.CaptionFaults(qpList));
			Ui.Click(report, "lblPurchaseTotal");
			// The report keeps its panels in its htControl table, keyed by full type name; the
			// lookup comes after the lblPurchaseTotal click.
			ctlPurchaseTotal total = (ctlPurchaseTotal)Ui.Get<System.Collections.Hashtable>(report, "htControl")["PrivoVik.SCM.Client.ctlPurchaseTotal"];
			total.SearchData();
			faults.AddRange(Layout.CaptionFaults(total));
			// All five forms are closed before the assertion, so a failing assertion still leaves
			// none of them open.
			foreach (Form f in new[] { po, qp, poList, qpList, report }) Ui.Close(f);
			Assert.Empty(faults);
		}
	}
}
