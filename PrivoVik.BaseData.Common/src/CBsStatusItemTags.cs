/*
 * Column-name constants for bs_status_item, paired as bare names and BN_ names qualified with the
 * table. The strings match the columns CDsBsStatusItem creates, so renaming one here without the
 * other points lookups at a column that does not exist.
 */
namespace PrivoVik.BaseData.Common
{
	public sealed class CBsStatusItemTags
	{
		public const string ItemId = "item_id";
		public const string BN_ItemId = "bs_status_item.item_id";
		public const string TypeId = "type_id";
		public const string BN_TypeId = "bs_status_item.type_id";
		public const string ItemName = "item_name";
		public const string BN_ItemName = "bs_status_item.item_name";
		public const string ItemNameEn = "item_name_en";
		public const string BN_ItemNameEn = "bs_status_item.item_name_en";
		public const string IsAutoGenrate = "is_auto_genrate";
		public const string BN_IsAutoGenrate = "bs_status_item.is_auto_genrate";
		public const string IsSystemControl = "is_system_control";
		public const string BN_IsSystemControl = "bs_status_item.is_system_control";
		public const string Remark = "remark";
		public const string BN_Remark = "bs_status_item.remark";
		public const string DefaultTableName = "bs_status_item";
		/// <summary>
		/// The constructor does nothing; every member is a constant reached through the type
		/// itself.
		/// </summary>
		public CBsStatusItemTags()
		{
		}
	}
}
