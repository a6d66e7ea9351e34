// Added for this project: typed-table access that callers of CDsSmShipHeader use.
using System.Data;

namespace PrivoVik.Shipping.Common
{
	public partial class CDsSmShipHeader
	{
		public DataTable sm_ship_header
		{
			get { return Tables["sm_ship_header"]; }
		}

		/// <summary>
		/// Present once a CDsSmShipDetail has been merged in (null before).
		/// </summary>
		public DataTable sm_ship_detail
		{
			get { return Tables["sm_ship_detail"]; }
		}

		/// <summary>
		/// Present once a CDsSmShipSku has been merged in (null before).
		/// </summary>
		public DataTable sm_ship_sku
		{
			get { return Tables["sm_ship_sku"]; }
		}
	}
}
