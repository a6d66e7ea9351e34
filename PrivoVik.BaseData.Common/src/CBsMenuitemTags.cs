namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsMenuitemTags.
	/// version 1.0
	/// </summary>
	public sealed class CBsMenuitemTags
	{

		#region MenuitemId
		/// <summary>
		/// Primary key of the menu item schema.
		/// </summary>
		public const string MenuitemId = "menuitem_id";

		/// <summary>
		/// AS AliaseName:bs_menuitem.menuitem_id
		/// </summary>
		public const string BN_MenuitemId = "bs_menuitem.menuitem_id";
		#endregion

		#region MenuitemName
		public const string MenuitemName = "menuitem_name";

		/// <summary>
		/// AS AliaseName:bs_menuitem.menuitem_name
		/// </summary>
		public const string BN_MenuitemName = "bs_menuitem.menuitem_name";
		#endregion

		#region MenuitemNameEn
		public const string MenuitemNameEn = "menuitem_name_en";

		/// <summary>
		/// AS AliaseName:bs_menuitem.menuitem_name_en
		/// </summary>
		public const string BN_MenuitemNameEn = "bs_menuitem.menuitem_name_en";
		#endregion

		#region PermissionId
		/// <summary>
		/// The string that links a menu item to its permission; nothing here checks that the
		/// permission exists.
		/// </summary>
		public const string PermissionId = "permission_id";

		/// <summary>
		/// AS AliaseName:bs_menuitem.permission_id
		/// </summary>
		public const string BN_PermissionId = "bs_menuitem.permission_id";
		#endregion

		#region MenuitemImageName
		public const string MenuitemImageName = "menuitem_image_name";

		/// <summary>
		/// AS AliaseName:bs_menuitem.menuitem_image_name
		/// </summary>
		public const string BN_MenuitemImageName = "bs_menuitem.menuitem_image_name";
		#endregion

		#region Parameter
		public const string Parameter = "parameter";

		/// <summary>
		/// AS AliaseName:bs_menuitem.parameter
		/// </summary>
		public const string BN_Parameter = "bs_menuitem.parameter";
		#endregion


		/// <summary>
		/// Must match the name passed to the DataTable in CDsBsMenuitem.
		/// </summary>
		public const string DefaultTableName = "bs_menuitem";
	}
}
