using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.CRM;
using Xunit;

namespace PrivoVik.Tests.Shipping
{
	/// <summary>The screens written for this project caption their columns as the first-commit screens caption the same fields.</summary>
	[Collection("Shipping")]
	public class ShippingLayoutTests
	{
		/// <summary>The captions that Layout.Faults finds wrong, and a shown column of a plain DataGridView headed with a field name of its table.</summary>
		public static List<string> Faults(Control screen)
		{
			Application.DoEvents();
			List<string> faults = Layout.Faults(screen).Where(f => f.Contains(" captioned")).ToList();
			foreach (DataGridView g in All(screen).OfType<DataGridView>())
			{
				DataTable t = g.DataSource is DataView ? ((DataView)g.DataSource).Table : g.DataSource as DataTable;
				if (t != null)
					faults.AddRange(g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && t.Columns.Contains(c.HeaderText)).Select(c => g.Name + "/" + c.HeaderText));
			}
			return faults;
		}

		private static IEnumerable<Control> All(Control c)
		{
			return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
		}

		[Fact]
		public void ShipmentLettersOfCreditAndFinanceReportsCaptionTheirColumns()
		{
			frmBase ship = CrmUi.Open("sm.ShippingEditNEW", "action=new;sono=SO26010001");
			List<string> faults = Faults(ship);
			frmBase list = CrmUi.Open("sm.LcList");
			faults.AddRange(Faults(list));
			Ui.Get<ToolStrip>(list, "tlsLc").Items["btnAdd"].PerformClick();
			Form edit = CrmUi.Last<PrivoVik.Shipping.Client.FrmSmLcEdit>();
			Ui.Click(edit, "btnAddLine");
			faults.AddRange(Faults(edit));
			Ui.Close(edit);
			Ui.Close(list);
			frmBase report = CrmUi.Open("rp.ShipFinance");
			foreach (string link in new[] { "lblCustFactory", "lblShipmentPlan", "lblRECEIVABLESPAYABLES" })
			{
				Ui.Click(report, link);
				Control pane = (Control)Ui.Get<System.Collections.Hashtable>(report, "htControl")[Ui.Get<Control>(report, link).Tag];
				Ui.Click(pane, "btnSearch");
				faults.AddRange(Faults(pane));
			}
			Ui.Close(report);
			Assert.Empty(faults);
			Assert.Equal("序号 采购订单号 石种 中文品名 英文品名 长度 宽度 厚度 数量 计量单位 单价 金额 箱号 柜号 毛重 净重",
				string.Join(" ", Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(ship, "grvSku").VisibleColumns.Select(c => c.Caption)));
			Ui.Close(ship);
		}
	}
}
