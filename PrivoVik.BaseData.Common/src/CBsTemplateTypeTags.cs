namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsTemplateTypeTags.
	/// version 1.0
	/// </summary>
	public sealed class CBsTemplateTypeTags
	{

		#region TypeId
		/// <summary>
		/// Primary key of bs_template_type; the template table points at it through its own
		/// type_id.
		/// </summary>
		public const string TypeId = "type_id";

		/// <summary>
		/// AS AliaseName:bs_template_type.type_id
		/// </summary>
		public const string BN_TypeId = "bs_template_type.type_id";
		#endregion

		#region FormName
		public const string FormName = "form_name";

		/// <summary>
		/// AS AliaseName:bs_template_type.form_name
		/// </summary>
		public const string BN_FormName = "bs_template_type.form_name";
		#endregion

		#region TypeName
		public const string TypeName = "type_name";

		/// <summary>
		/// AS AliaseName:bs_template_type.type_name
		/// </summary>
		public const string BN_TypeName = "bs_template_type.type_name";
		#endregion

		#region TypeNameEn
		public const string TypeNameEn = "type_name_en";

		/// <summary>
		/// AS AliaseName:bs_template_type.type_name_en
		/// </summary>
		public const string BN_TypeNameEn = "bs_template_type.type_name_en";
		#endregion


		/// <summary>
		/// Must match the name passed to the DataTable in CDsBsTemplateType.
		/// </summary>
		public const string DefaultTableName = "bs_template_type";
	}
}
