using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.SCM
{
	/// <summary>At 1024×768, the filter bar of 产品采购汇总 holds its 查询 and 导出 in view, over the grid; its dates read yyyy-MM-dd.</summary>
	[Collection("SCM")]
	public class PurchaseTotalBarTests
	{
		[Fact]
		public void PurchaseTotalBarShowsEveryControlAt1024x768()
		{
			CrmUi.Main.Size = new Size(1024, 768);
			frmBase report = CrmUi.Open("scm.Report");
			Ui.Click(report, "lblPurchaseTotal");
			PrivoVik.SCM.Client.ctlPurchaseTotal total = (PrivoVik.SCM.Client.ctlPurchaseTotal)Ui.Get<System.Collections.Hashtable>(report, "htControl")["PrivoVik.SCM.Client.ctlPurchaseTotal"];
			List<string> faults = Layout.Faults(total);
			string date = Ui.Get<DateTimePicker>(total, "dteSignTo").Text;
			Ui.Close(report);
			CrmUi.Main.Dispose();   // the other screens here open without the main window
			frmMainForm.pMainWin = null;
			Assert.Empty(faults);
			Assert.Equal(System.DateTime.Today.ToString("yyyy-MM-dd"), date);
		}
	}
}
