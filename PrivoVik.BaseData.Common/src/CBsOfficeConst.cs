/*
 * Defines the column names of the bs_office table, each as a bare name and as a table-qualified
 * form, and builds an empty DataTable laid out with those columns. CDsBsOffice takes its table
 * name and its column names from the constants, so a renamed constant changes both the qualified
 * names and the DataTable layout together. StandardTable creates a throwaway CDsBsOffice to reach
 * the protected GetStandardTable, which adds every column and the key between BeginInit and
 * EndInit.
 */
#region Using directives

using PrivoVik.Common;
using System.Data;

#endregion

namespace PrivoVik.BaseData.Common
{
	#region CBsOfficeTags
	/// <summary>
	/// Column-name constants for bs_office. DefaultTableName is declared last, but C# constants may
	/// refer to later constants, so the BN_ forms still resolve to "bs_office.office_id" and the
	/// like.
	/// </summary>
	public sealed class CBsOfficeTags
	{
		#region Consturction
		/// <summary>
		/// All members are constants reached through the type name, so an instance carries no
		/// state.
		/// </summary>
		public CBsOfficeTags(){}
		#endregion

		#region Consts
		/// <summary>
		/// The bare names are the DataTable column names used by GetStandardTable below; the BN_
		/// forms add the table prefix.
		/// </summary>
		public const string OfficeId ="office_id";
		public const string BN_OfficeId = DefaultTableName + "." + OfficeId;

		public const string ClassId = "class_id";
		public const string BN_ClassId = DefaultTableName + "." + ClassId;

		public const string ParentId = "parent_id";
		public const string BN_ParentId = DefaultTableName + "." + ParentId;

		public const string OfficeCode ="office_code";
		public const string BN_OfficeCode = DefaultTableName + "." + OfficeCode;

		public const string OfficeName ="office_name";
		/// <summary>
		/// The member name is spelled BN_OffcieName; callers must use that spelling.
		/// </summary>
		public const string BN_OffcieName = DefaultTableName + "." + OfficeName;

		public const string OfficeNameEn ="office_name_en";
		public const string BN_OfficeNameEn = DefaultTableName + "." + OfficeNameEn;

		public const string OfficeType ="office_type";
		public const string BN_OfficeType = DefaultTableName + "." + OfficeType;

		public const string Tel ="tel";
		public const string BN_Tel = DefaultTableName + "." + Tel;

		public const string Fax ="fax";
		public const string BN_Fax = DefaultTableName + "." + Fax;

		public const string Addr ="addr";
		public const string BN_Addr = DefaultTableName + "." + Addr;

		public const string AddrEn ="addr_en";
		public const string BN_AddrEn = DefaultTableName + "." + AddrEn;

		public const string IsSettleOffice ="is_settle_office";
		public const string BN_IsSettleOffice = DefaultTableName + "." + IsSettleOffice;

		public const string SettleOfficeId ="settle_office_id";
		public const string BN_SettleOfficeId = DefaultTableName + "." + SettleOfficeId;

		public const string SettleOfficeCode ="settle_office_code";
		public const string BN_SettleOfficeCode = DefaultTableName + "." + SettleOfficeCode;

		public const string HomeCurrency ="home_currency";
		public const string BN_HomeCurrency = DefaultTableName + "." + HomeCurrency;

		public const string ExchangeRateSystem ="exchange_rate_system";
		public const string BN_ExchangeRateSystem = DefaultTableName + "." + ExchangeRateSystem;

		public const string Active ="active";
		public const string BN_Active = DefaultTableName + "." + Active;

		public const string Deleted ="deleted";
		public const string BN_Deleted = DefaultTableName + "." + Deleted;

		/// <summary>
		/// Constant values are compiled into every assembly that uses them, so a change here
		/// reaches other assemblies' BN_ names only once those assemblies are rebuilt.
		/// </summary>
		public const string DefaultTableName = "bs_office";
		#endregion
	}
	#endregion

	#region CDsBsOffice
	public partial class CDsBsOffice : CDataSetBase
	{
		#region GetStandardTable
		/// <summary>
		/// Every office column, including is_settle_office, active and deleted, is typed as string,
		/// so these flags are compared as text.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// The table is named after DefaultTableName, so its TableName is "bs_office".
			DataTable dt = new DataTable(CBsOfficeTags.DefaultTableName);
			// BeginInit and EndInit bracket the whole column and key setup as one initialization,
			// so EndInit must run before the table is returned.
			dt.BeginInit();

			// Columns are added in the same order as the constants are declared, which fixes each
			// column's ordinal, with office_id at index 0 and deleted at index 17.
			DataColumn column = new DataColumn(CBsOfficeTags.OfficeId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.ClassId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.ParentId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.OfficeCode, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.OfficeName, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.OfficeNameEn, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.OfficeType, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.Tel, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.Fax, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.Addr, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.AddrEn, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.IsSettleOffice, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.SettleOfficeId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.SettleOfficeCode, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.HomeCurrency, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.ExchangeRateSystem, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.Active, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsOfficeTags.Deleted, typeof(string));
			dt.Columns.Add(column);
			
			// office_id alone is the key; office_code carries no uniqueness rule in this layout.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsOfficeTags.OfficeId]};
			// Closing the initialization here, after PrimaryKey is set, means the key is part of
			// the finished layout. Because the key is set, a row whose office_id is null, or
			// repeats an existing value such as "A1", is rejected on add, and Rows.Find("A1") can
			// look a row up by its id.
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		/// <summary>
		/// Unlike the cached layouts elsewhere, this builds a new table on every read, so each
		/// caller gets its own copy.
		/// </summary>
		public static DataTable StandardTable
		{
			// The constructed instance is used only to call the protected GetStandardTable and is
			// then discarded.
			get{ return new CDsBsOffice().GetStandardTable();}
		}
		#endregion 
	}
	#endregion
}
