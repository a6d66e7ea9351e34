/*
 * Names the so_item table and its five columns, each with a BN_ form prefixed by so_item., which
 * CDsSoItem uses to build its DataTable keyed on item_id.
 */
namespace PrivoVik.SCM.Common
{
	public class CSoItemTags
	{
		public const string DefaultTableName = "so_item" ;
		public const string ItemId = "item_id" ;
		public const string BN_ItemId = "so_item.item_id";
		public const string SoId = "so_id" ;
		public const string BN_SoId = "so_item.so_id";
		public const string ItemEn = "item_en" ;
		public const string BN_ItemEn = "so_item.item_en";
		public const string ItemCn = "item_cn" ;
		public const string BN_ItemCn = "so_item.item_cn";
		public const string ItemIdx = "item_idx" ;
		public const string BN_ItemIdx = "so_item.item_idx";

	}
}
