namespace PrivoVik.Report.Common
{
	/// <summary>
	/// rp_report_item的标记类
	/// </summary>
	public sealed class CRpReportItemTags
	{
		
		/// <summary>
		/// 字段名: 编码
		/// </summary>
		public const string ItemId = "item_id";
		/// <summary>
		///项目绑定名:编码
		/// </summary>
		public const string BN_ItemId = "rp_report_item.item_id";


		/// <summary>
		/// 字段名: 报表类编码
		/// </summary>
		public const string TypeId = "type_id";
		/// <summary>
		///项目绑定名:报表类编码
		/// </summary>
		public const string BN_TypeId = "rp_report_item.type_id";


		/// <summary>
		/// 字段名: 项目名称
		/// </summary>
		public const string ItemName = "item_name";
		/// <summary>
		///项目绑定名:项目名称
		/// </summary>
		public const string BN_ItemName = "rp_report_item.item_name";


		/// <summary>
		/// 字段名: 英文名称
		/// </summary>
		public const string ItemNameEn = "item_name_en";
		/// <summary>
		///项目绑定名:英文名称
		/// </summary>
		public const string BN_ItemNameEn = "rp_report_item.item_name_en";


		/// <summary>
		/// 字段名: 权限编码
		/// </summary>
		public const string PermissionId = "permission_id";
		/// <summary>
		///项目绑定名:权限编码
		/// </summary>
		public const string BN_PermissionId = "rp_report_item.permission_id";


		/// <summary>
		/// 字段名: 窗体对象
		/// </summary>
		public const string ControlClass = "control_class";
		/// <summary>
		///项目绑定名:窗体对象
		/// </summary>
		public const string BN_ControlClass = "rp_report_item.control_class";


		/// <summary>
		/// 字段名: 传递参数
		/// </summary>
		public const string Args = "args";
		/// <summary>
		///项目绑定名:传递参数
		/// </summary>
		public const string BN_Args = "rp_report_item.args";


		/// <summary>
		/// 字段名: 显示顺序
		/// </summary>
		public const string ViewIdx = "view_idx";
		/// <summary>
		///项目绑定名:显示顺序
		/// </summary>
		public const string BN_ViewIdx = "rp_report_item.view_idx";


		/// <summary>
		/// 字段名: 图片文件名
		/// </summary>
		public const string ImageName = "image_name";
		/// <summary>
		///项目绑定名:图片文件名
		/// </summary>
		public const string BN_ImageName = "rp_report_item.image_name";


		/// <summary>
		/// 默认的表名
		/// </summary>
		public const string DefaultTableName = "rp_report_item";
	}
}
