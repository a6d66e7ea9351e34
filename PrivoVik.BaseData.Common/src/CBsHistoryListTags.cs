/*
 * Holds the column names of the bs_history_list table as string constants, each paired with a BN_
 * form that puts the table name and a dot in front. The bare names are the column names that
 * CDsBsHistoryList uses when it builds its schema. A change here only reaches that schema if the
 * same change is made there.
 */
namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsHistoryListTags.
	/// </summary>
	public class CBsHistoryListTags
	{

		public const string DefaultTableName = "bs_history_list";

		#region HistoryListId
		/// <summary>
		/// This is the primary key column in CDsBsHistoryList. Its mixed case ("_ID") must be kept
		/// as written, and bill_ID and modifer_ID follow the same pattern.
		/// </summary>
		public const string HistoryListId = "history_list_ID";

		/// <summary>
		/// AS AliaseName:bs_history_list.history_list_ID
		/// </summary>
		public const string BN_HistoryListId = "bs_history_list.history_list_ID";
		#endregion

		#region ModuleName
		public const string ModuleName = "module_name";

		/// <summary>
		/// AS AliaseName:bs_history_list.module_name
		/// </summary>
		public const string BN_ModuleName = "bs_history_list.module_name";
		#endregion

		#region BillId
		public const string BillId = "bill_ID";

		/// <summary>
		/// AS AliaseName:bs_history_list.bill_ID
		/// </summary>
		public const string BN_BillId = "bs_history_list.bill_ID";
		#endregion

		#region FieldName
		public const string FieldName = "field_name";

		/// <summary>
		/// AS AliaseName:bs_history_list.field_name
		/// </summary>
		public const string BN_FieldName = "bs_history_list.field_name";
		#endregion

		#region FieldOrignalValue
		/// <summary>
		/// The value must match the schema column letter for letter. A DataRow indexer given a
		/// column name that the table lacks throws ArgumentException.
		/// </summary>
		public const string FieldOrignalValue = "field_orignal_value";

		/// <summary>
		/// AS AliaseName:bs_history_list.field_orignal_value
		/// </summary>
		public const string BN_FieldOrignalValue = "bs_history_list.field_orignal_value";
		#endregion

		#region FieldCurrentValue
		public const string FieldCurrentValue = "field_current_value";

		/// <summary>
		/// AS AliaseName:bs_history_list.field_current_value
		/// </summary>
		public const string BN_FieldCurrentValue = "bs_history_list.field_current_value";
		#endregion

		#region ModiferId
		public const string ModiferId = "modifer_ID";

		/// <summary>
		/// AS AliaseName:bs_history_list.modifer_ID
		/// </summary>
		public const string BN_ModiferId = "bs_history_list.modifer_ID";
		#endregion

		#region ModiferName
		public const string ModiferName = "modifer_name";

		/// <summary>
		/// AS AliaseName:bs_history_list.modifer_name
		/// </summary>
		public const string BN_ModiferName = "bs_history_list.modifer_name";
		#endregion

		#region ModiferDatetime
		/// <summary>
		/// This column is typed DateTime in CDsBsHistoryList, unlike the other columns here, which
		/// are all strings.
		/// </summary>
		public const string ModiferDatetime = "modifer_datetime";

		/// <summary>
		/// AS AliaseName:bs_history_list.modifer_datetime
		/// </summary>
		public const string BN_ModiferDatetime = "bs_history_list.modifer_datetime";
		#endregion


	}
}
