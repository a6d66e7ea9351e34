namespace PrivoVik.BaseData.Common
{
	// Nested name classes that the role screen (020 FrmRole) reads: the table and column names of
	// each DataSet, taken from its Tags class.
	public partial class CDsBsOffice
	{
		public sealed class CNbsOffice
		{
			public const string TableName = CBsOfficeTags.DefaultTableName;
			public const string office_id = CBsOfficeTags.OfficeId;
			public const string office_code = CBsOfficeTags.OfficeCode;
			public const string deleted = CBsOfficeTags.Deleted;
		}
	}

	public partial class CDsBsUser
	{
		public sealed class CNbsUser
		{
			public const string TableName = CBsUserTags.DefaultTableName;
			public const string deleted = CBsUserTags.Deleted;
		}
	}
}
