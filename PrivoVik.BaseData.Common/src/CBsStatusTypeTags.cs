/*
 * Column-name constants for bs_status_type, given both bare and qualified with the table name,
 * matching the columns CDsBsStatusType builds.
 */
namespace PrivoVik.BaseData.Common
{
	public sealed class CBsStatusTypeTags
	{
		public const string TypeId = "type_id";
		public const string BN_TypeId = "bs_status_type.type_id";
		public const string TypeName = "type_name";
		public const string BN_TypeName = "bs_status_type.type_name";
		public const string TypeNameEn = "type_name_en";
		public const string BN_TypeNameEn = "bs_status_type.type_name_en";
		/// <summary>
		/// TableName is a column stored in bs_status_type, not the name of this class's own table,
		/// which is DefaultTableName.
		/// </summary>
		public const string TableName = "table_name";
		public const string BN_TableName = "bs_status_type.table_name";
		public const string KeyFieldName = "key_field_name";
		public const string BN_KeyFieldName = "bs_status_type.key_field_name";
		public const string Remark = "remark";
		public const string BN_Remark = "bs_status_type.remark";
		public const string DefaultTableName = "bs_status_type";
		public CBsStatusTypeTags()
		{
		}
	}
}
