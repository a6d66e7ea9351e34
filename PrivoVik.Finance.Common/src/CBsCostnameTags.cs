using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	/// came: bs_costname
	///ÃèشػڣΪרҵڣ
	///(bs_costname)
	/// </summary>
	public sealed class CBsCostnameTags
	{
		/// <summary>
		/// came: costname_id
		///ڣ
		///()
		/// </summary>
		public const string CostnameId = "costname_id";
		/// <summary>
		/// costname_id is the primary key of bs_costname in CDsBsCostname.
		/// </summary>
		public const string BN_CostnameId = "bs_costname.costname_id";
		/// <summary>
		/// came: costname_cd
		///Ʊڣ
		///()
		/// </summary>
		public const string CostnameCd = "costname_cd";
		/// <summary>
		/// costname_cd is a code distinct from the key costname_id; do not use the two
		/// interchangeably.
		/// </summary>
		public const string BN_CostnameCd = "bs_costname.costname_cd";
		/// <summary>
		/// came: costname
		///ʱڣ
		///()
		/// </summary>
		public const string Costname = "costname";
		public const string BN_Costname = "bs_costname.costname";
		/// <summary>
		/// came: costname_en
		///ؽ¿ڣ
		///()
		/// </summary>
		public const string CostnameEn = "costname_en";
		public const string BN_CostnameEn = "bs_costname.costname_en";
		/// <summary>
		/// came: costclass
		///ؽ¿ڣ
		///()
		/// </summary>
		public const string Costclass = "costclass";
		public const string BN_Costclass = "bs_costname.costclass";
		/// <summary>
		/// came: taboo
		///ı־
		/// </summary>
		public const string Taboo = "taboo";
		public const string BN_Taboo = "bs_costname.taboo";
		/// <summary>
		/// came: price
		///()
		/// </summary>
		public const string Price = "price";
		public const string BN_Price = "bs_costname.price";
		/// <summary>
		/// came: unit
		///ؽ¿ڣ
		///()
		/// </summary>
		public const string Unit = "unit";
		public const string BN_Unit = "bs_costname.unit";
		/// <summary>
		/// came: currency
		///ؽڣ
		///()
		/// </summary>
		public const string Currency = "currency";
		public const string BN_Currency = "bs_costname.currency";
		/// <summary>
		/// came: inout
		///շѡFeeExpenseŷѣCostиۿۺϷ֣INTegrated fee=ŷ+ۿۺϷѣ
		///(//շѡ)
		/// </summary>
		public const string InOut = "inout";
		/// <summary>
		/// inout is a single character code separating fee kinds; its letters are stored in a one
		/// character string column.
		/// </summary>
		public const string BN_InOut = "bs_costname.inout";
		/// <summary>
		/// came: bs_costname
		///ÃèشػڣΪרҵڣ
		///(bs_costname)
		/// </summary>
		public const string DefaultTableName = "bs_costname";	}
}
