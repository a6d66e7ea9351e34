using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Shipping
{
	/// <summary>The screens written for this project caption their columns as the first-commit screens caption the same fields
	/// (the letter-of-credit editor's header is wider than its window at test size, seen, not mended: captions alone are checked).</summary>
	[Collection("Shipping")]
	public class ShippingLayoutTests
	{
		[Fact]
		public void ShipmentLettersOfCreditAndFinanceReportsCaptionTheirColumns()
		{
			frmBase ship = CrmUi.Open("sm.ShippingEditNEW", "action=new;sono=SO26010001");
			List<string> faults = Layout.CaptionFaults(ship);
			frmBase list = CrmUi.Open("sm.LcList");
			faults.AddRange(Layout.CaptionFaults(list));
			Ui.Get<ToolStrip>(list, "tlsLc").Items["btnAdd"].PerformClick();
			Form edit = CrmUi.Last<PrivoVik.Shipping.Client.FrmSmLcEdit>();
			Ui.Click(edit, "btnAddLine");
			faults.AddRange(Layout.CaptionFaults(edit));
			Ui.Close(edit);
			Ui.Close(list);
			frmBase report = CrmUi.Open("rp.ShipFinance");
			foreach (string link in new[] { "lblCustFactory", "lblShipmentPlan", "lblRECEIVABLESPAYABLES" })
			{
				Ui.Click(report, link);
				Control pane = (Control)Ui.Get<System.Collections.Hashtable>(report, "htControl")[Ui.Get<Control>(report, link).Tag];
				Ui.Click(pane, "btnSearch");
				faults.AddRange(Layout.CaptionFaults(pane));
			}
			Ui.Close(report);
			Assert.Empty(faults);
			Assert.Equal("序号 采购订单号 石种 中文品名 英文品名 长度 宽度 厚度 数量 计量单位 单价 金额 箱号 柜号 毛重 净重",
				string.Join(" ", Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(ship, "grvSku").VisibleColumns.Select(c => c.Caption)));
			Ui.Close(ship);
		}
	}
}
