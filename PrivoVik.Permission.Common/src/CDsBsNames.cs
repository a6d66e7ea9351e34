namespace PrivoVik.Permission.Common
{
	// Nested name classes that the role screen (020 FrmRole) reads: the table and column names of
	// each DataSet, taken from its Tags class.
	public partial class CDsBsRole
	{
		public sealed class CNbsRole
		{
			public const string TableName = CBsRoleTags.DefaultTableName;
			public const string role_id = CBsRoleTags.RoleId;
			public const string role_name = CBsRoleTags.RoleName;
			public const string office_id = CBsRoleTags.OfficeId;
		}
	}

	public partial class CDsBsRolePermission
	{
		public sealed class CNbsRolePermission
		{
			public const string TableName = CBsRolePermissionTags.DefaultTableName;
			public const string role_permission_id = CBsRolePermissionTags.RolePermissionId;
			public const string role_id = CBsRolePermissionTags.RoleId;
			public const string permission_id = CBsRolePermissionTags.PermissionId;
		}
	}

	public partial class CDsBsPermission
	{
		public sealed class CNbsPermission
		{
			public const string TableName = CBsPermissionTags.DefaultTableName;
			public const string parent_id = CBsPermissionTags.ParentId;
			public const string permission_type = CBsPermissionTags.PermissionType;
		}
	}
}
