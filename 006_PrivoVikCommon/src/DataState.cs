namespace PrivoVik.Common
{
	/// <summary>
	/// Numbered explicitly so stored or compared values stay stable; dsBrowse is zero and the
	/// default.
	/// </summary>
	public enum DataState{dsBrowse = 0, dsInsert = 1, dsEdit = 2, dsDelete = 3};
}
