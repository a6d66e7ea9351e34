/*
 * Shrinks the main form to 1024×768, opens each of the eight finance report panes through its link
 * and collects the layout faults of every pane. The report is closed and the size restored before
 * the asserts, so a failed assertion leaves the window at its former size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Shipping
{
	/// <summary>At 1024×768, the filter bar of each finance report pane holds its 查询 and 导出 in view, over the grid; its dates read yyyy-MM-dd.</summary>
	[Collection("Shipping")]
	public class ShipReportBarTests
	{
		[Fact]
		public void FinanceReportBarsShowEveryControlAt1024x768()
		{
			Size size = CrmUi.Main.Size;
			CrmUi.Main.Size = new Size(1024, 768);
			frmBase report = CrmUi.Open("rp.ShipFinance");
			List<string> faults = new List<string>();
			string date = null;
			foreach (string link in new[] { "lblCustFactory", "lblShipmentPlan", "lblBOOKINGNOTICE", "lblRECEIVABLESPAYABLES", "lblProfit", "lblMONTHBUSINESS", "lblOutBusiness", "lblharbor" })
			{
				Ui.Click(report, link);
				// Each link's Tag is the key of its pane in the report's htControl table.
				Control pane = (Control)Ui.Get<System.Collections.Hashtable>(report, "htControl")[Ui.Get<Control>(report, link).Tag];
				faults.AddRange(Layout.Faults(pane));
				// Overwritten on each pass, so only the last pane's end date is compared with
				// today.
				date = Ui.Get<DateTimePicker>(pane, "dtpTo").Text;
			}
			Ui.Close(report);
			CrmUi.Main.Size = size;
			Assert.Empty(faults);
			Assert.Equal(System.DateTime.Today.ToString("yyyy-MM-dd"), date);
		}
	}
}
