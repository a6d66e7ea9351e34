#region using...


#endregion

namespace PrivoVik.Shipping.Common
{
	/**///<Summary>
	///fileName:CSmShipCostNew.cs
	///functionName:发货成本预估新表
	///createDate:2019-12-03 12:54:41
	///Description:自动生成CS代码
	///version:1.0
	/// CSmShipCostNew data array
	///</summary>
	/// CSmShipCostNew data array
		public class CSmShipCostNewTags
		{
			/// <summary>
			///  default Table_Name
			/// </summary>
			public const string DefaultTableName ="sm_ship_cost_new";
			/// <summary>
			///  ship_cost_id:ship_cost_id
			/// </summary>
			public const string ShipCostId ="ship_cost_id";
			/// <summary>
			/// The BN_ form prefixes the column with the table name, for use where columns of
			/// several tables share one query or view; keep it in step with DefaultTableName.
			/// </summary>
			public const string BN_ShipCostId ="sm_ship_cost_new.ship_cost_id";
			/// <summary>
			///  ship_header_id:ship_header_id
			/// </summary>
			public const string ShipHeaderId ="ship_header_id";
			/// <summary>
			/// ship_header_id links each cost row to its header; many cost rows may share one
			/// header id, as it is not part of the key.
			/// </summary>
			public const string BN_ShipHeaderId ="sm_ship_cost_new.ship_header_id";
			/// <summary>
			///  currency:币种
			/// </summary>
			public const string Currency ="currency";
			public const string BN_Currency ="sm_ship_cost_new.currency";
			/// <summary>
			///  unit:单位
			/// </summary>
			public const string Unit ="unit";
			public const string BN_Unit ="sm_ship_cost_new.unit";
			/// <summary>
			///  quantity:数量
			/// </summary>
			public const string Quantity ="quantity";
			/// <summary>
			/// Quantity, price and amount are decimal columns in the layout, so values set through
			/// these names must convert to decimal.
			/// </summary>
			public const string BN_Quantity ="sm_ship_cost_new.quantity";
			/// <summary>
			///  price:price
			/// </summary>
			public const string Price ="price";
			public const string BN_Price ="sm_ship_cost_new.price";
			/// <summary>
			///  amount:金额
			/// </summary>
			public const string Amount ="amount";
			/// <summary>
			/// Amount is stored on its own and is not computed from quantity and price by this
			/// layout.
			/// </summary>
			public const string BN_Amount ="sm_ship_cost_new.amount";
			/// <summary>
			///  cost_name:费用名称
			/// </summary>
			public const string CostName ="cost_name";
			public const string BN_CostName ="sm_ship_cost_new.cost_name";
			/// <summary>
			///  remark:remark
			/// </summary>
			public const string Remark ="remark";
			public const string BN_Remark ="sm_ship_cost_new.remark";
		}
}
