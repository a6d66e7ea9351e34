/*
 * Holds the column names of the bs_template table as string constants, each paired with a BN_ form
 * that puts the table name and a dot in front. The bare names match the columns that CDsBsTemplate
 * builds. Several of them share a bare name with columns of other tables, and there only the BN_
 * form tells them apart in a query.
 */
namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsTemplateTags.
	/// version 1.0
	/// </summary>
	public sealed class CBsTemplateTags
	{

		#region TemplateId
		/// <summary>
		/// template_id is the primary key column in CDsBsTemplate, so each row of a loaded table
		/// must have a different, non-null value here.
		/// </summary>
		public const string TemplateId = "template_id";

		/// <summary>
		/// AS AliaseName:bs_template.template_id
		/// </summary>
		public const string BN_TemplateId = "bs_template.template_id";
		#endregion

		#region TypeId
		/// <summary>
		/// The bare name type_id is also the primary key name in CBsTemplateTypeTags. In a query
		/// that joins bs_template with bs_template_type, use BN_TypeId so the column is not
		/// ambiguous.
		/// </summary>
		public const string TypeId = "type_id";

		/// <summary>
		/// AS AliaseName:bs_template.type_id
		/// </summary>
		public const string BN_TypeId = "bs_template.type_id";
		#endregion

		#region TemplateName
		public const string TemplateName = "template_name";

		/// <summary>
		/// AS AliaseName:bs_template.template_name
		/// </summary>
		public const string BN_TemplateName = "bs_template.template_name";
		#endregion

		#region TemplateNameEn
		public const string TemplateNameEn = "template_name_en";

		/// <summary>
		/// AS AliaseName:bs_template.template_name_en
		/// </summary>
		public const string BN_TemplateNameEn = "bs_template.template_name_en";
		#endregion

		#region TemplateContent
		/// <summary>
		/// CDsBsTemplate types this column as Byte[], so reading it as text with ToString gives the
		/// array's type name rather than its contents.
		/// </summary>
		public const string TemplateContent = "template_content";

		/// <summary>
		/// AS AliaseName:bs_template.template_content
		/// </summary>
		public const string BN_TemplateContent = "bs_template.template_content";
		#endregion

		#region UploadDate
		/// <summary>
		/// This column is typed DateTime, unlike the surrounding upload_ columns, which are all
		/// strings.
		/// </summary>
		public const string UploadDate = "upload_date";

		/// <summary>
		/// AS AliaseName:bs_template.upload_date
		/// </summary>
		public const string BN_UploadDate = "bs_template.upload_date";
		#endregion

		#region UploadUserId
		public const string UploadUserId = "upload_user_id";

		/// <summary>
		/// AS AliaseName:bs_template.upload_user_id
		/// </summary>
		public const string BN_UploadUserId = "bs_template.upload_user_id";
		#endregion

		#region UploadUserCode
		public const string UploadUserCode = "upload_user_code";

		/// <summary>
		/// AS AliaseName:bs_template.upload_user_code
		/// </summary>
		public const string BN_UploadUserCode = "bs_template.upload_user_code";
		#endregion

		#region UploadOfficeId
		public const string UploadOfficeId = "upload_office_id";

		/// <summary>
		/// AS AliaseName:bs_template.upload_office_id
		/// </summary>
		public const string BN_UploadOfficeId = "bs_template.upload_office_id";
		#endregion

		#region UploadOfficeCode
		public const string UploadOfficeCode = "upload_office_code";

		/// <summary>
		/// AS AliaseName:bs_template.upload_office_code
		/// </summary>
		public const string BN_UploadOfficeCode = "bs_template.upload_office_code";
		#endregion


		/// <summary>
		/// The BN_ constants repeat this table name and are not built from this value.
		/// </summary>
		public const string DefaultTableName = "bs_template";
	}
}
