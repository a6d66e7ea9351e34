/*
 * Column-name constants for bs_status_value, each given bare and qualified with the table name.
 * They must stay in step with the column names CDsBsStatusValue creates, because code that reads
 * or filters its rows finds columns by these strings.
 */
namespace PrivoVik.BaseData.Common
{
	public class CBsStatusValueTags{

		public const string DefaultTableName ="bs_status_value";

		public const string ValueId = "value_id";
		public const string BN_ValueId = "bs_status_value.value_id";
		/// <summary>
		/// item_id has the same bare name as CBsStatusItemTags.ItemId, so only the BN_ form tells
		/// which table's column a query means.
		/// </summary>
		public const string ItemId = "item_id";
		public const string BN_ItemId = "bs_status_value.item_id";
		public const string ValueName = "value_name";
		public const string BN_ValueName = "bs_status_value.value_name";
		public const string ValueNameEn = "value_name_en";
		public const string BN_ValueNameEn = "bs_status_value.value_name_en";
		public const string DependFieldName = "depend_field_name";
		public const string BN_DependFieldName = "bs_status_value.depend_field_name";
		public const string DependOperator = "depend_operator";
		public const string BN_DependOperator = "bs_status_value.depend_operator";
		public const string DependValue = "depend_value";
		public const string BN_DependValue = "bs_status_value.depend_value";
		public const string IsInitStatus = "is_init_status";
		public const string BN_IsInitStatus = "bs_status_value.is_init_status";
		/// <summary>
		/// status_index is the one column CDsBsStatusValue types as Int32; all the other columns of
		/// this table are strings.
		/// </summary>
		public const string StatusIndex = "status_index";
		public const string BN_StatusIndex = "bs_status_value.status_index";
		public const string Remark = "remark";
		public const string BN_Remark = "bs_status_value.remark";
		public const string RemarkField = "remark_field";
		public const string BN_RemarkField = "bs_status_value.remark_field";
	}
}
