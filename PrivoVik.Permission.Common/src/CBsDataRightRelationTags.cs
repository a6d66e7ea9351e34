/*
 * Names the bs_data_right_relation table and its six columns as string constants. Each column has
 * a bare name and a BN_ form, which puts the table name and a dot in front for places where the
 * column must be qualified.
 */
namespace PrivoVik.Permission.Common
{
	public class CBsDataRightRelationTags
	{
		public const string DefaultTableName = "bs_data_right_relation";
		public const string RelationId = "relation_id";
		public const string BN_RelationId = "bs_data_right_relation.relation_id";
		public const string RightId = "right_id";
		public const string BN_RightId = "bs_data_right_relation.right_id";
		public const string OperateType = "operate_type";
		public const string BN_OperateType = "bs_data_right_relation.operate_type";
		public const string NotOperation = "not_operation";
		public const string BN_NotOperation = "bs_data_right_relation.not_operation";
		public const string AndOr = "and_or";
		public const string BN_AndOr = "bs_data_right_relation.and_or";
		public const string ParentRelationId = "parent_relation_id";
		public const string BN_ParentRelationId = "bs_data_right_relation.parent_relation_id";
	}
}
