namespace PrivoVik.Quotation.Common
{
	/// <summary>
	/// Bindingname tags class.
	/// </summary>
	public class CTbProjectTags
	{
		/// <summary>
		/// This file defines only names for tb_project, with no table layout, so the BN_ paths work
		/// only against a table someone else builds with this exact name.
		/// </summary>
		public const string DefaultTableName = "tb_project" ;
		/// <summary>
		/// 关键字.
		/// </summary>
		public const string ProjectKey = "project_key";
		/// <summary>
		/// 关键字 for table binding.
		/// </summary>
		public const string BN_ProjectKey = DefaultTableName + "." + ProjectKey;
		/// <summary>
		/// 项目ID.
		/// </summary>
		public const string ProjectId = "project_id";
		/// <summary>
		/// 项目ID for table binding.
		/// </summary>
		public const string BN_ProjectId = DefaultTableName + "." + ProjectId;
		/// <summary>
		/// 项目名称.
		/// </summary>
		public const string ProjectName = "project_name";
		/// <summary>
		/// 项目名称 for table binding.
		/// </summary>
		public const string BN_ProjectName = DefaultTableName + "." + ProjectName;
		/// <summary>
		/// 备注.
		/// </summary>
		public const string Remark = "remark";
		/// <summary>
		/// 备注 for table binding.
		/// </summary>
		public const string BN_Remark = DefaultTableName + "." + Remark;

		/// <summary>
		/// The class only carries constants; instances are never needed.
		/// </summary>
		public CTbProjectTags()
		{
		}
	}
}
