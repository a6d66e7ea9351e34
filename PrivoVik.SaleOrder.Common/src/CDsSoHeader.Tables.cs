// Added for this project: typed-table access that callers of CDsSoHeader use.
using System.Data;

namespace PrivoVik.SaleOrder.Common
{
	public partial class CDsSoHeader
	{
		/// <summary>
		/// The cost lines table, present once a CDsBsSkuBizCost has been merged in (null before).
		/// </summary>
		public DataTable bs_sku_biz_cost
		{
			get { return Tables["bs_sku_biz_cost"]; }
		}
	}
}
