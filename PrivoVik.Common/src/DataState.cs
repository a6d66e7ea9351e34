namespace PrivoVik.Common
{
	/// <summary>
	/// Numbered explicitly so stored or compared values stay stable; dsBrowse is zero and the
	/// default.
	/// </summary>
	public enum DataState{dsBrowse = 0, dsInsert = 1, dsEdit = 2, dsDelete = 3,
		// Other names the parts use for the same states; Query: browsing a queried record.
		Browse = 0, Browser = 0, DsBrowse = 0, Insert = 1, New = 1, Add = 1, Added = 1, DsInsert = 1, dsAdd = 1,
		Edit = 2, Edited = 2, Existed = 2, dsModify = 2, dsUpdate = 2, Query = 4};
}
