/*
 * Names the four columns of bs_business_system and builds an empty DataTable with them, all
 * strings, keyed on system_id. Unlike the cached tables elsewhere, StandardTable builds a new
 * table on every access.
 */
#region Using directives

using PrivoVik.Common;
using System.Data;

#endregion

namespace PrivoVik.BaseData.Common
{
	#region CBsBusinessSystemTags
	public sealed class CBsBusinessSystemTags
	{
		#region Consturction
		public CBsBusinessSystemTags(){}
		#endregion

		#region System
		public const string SystemId ="system_id";
		/// <summary>
		/// DefaultTableName is declared last, but const initializers may refer to it regardless of
		/// order, so BN_SystemId is "bs_business_system.system_id".
		/// </summary>
		public const string BN_SystemId = DefaultTableName + "." + SystemId;

		public const string SystemName ="system_name";
		public const string BN_SystemName = DefaultTableName + "." + SystemName;

		public const string SystemNameEn ="system_name_en";
		public const string BN_SystemNameEn = DefaultTableName + "." + SystemNameEn;

		public const string Remark ="remark";
		public const string BN_Remark = DefaultTableName + "." + Remark;

		public const string DefaultTableName = "bs_business_system";
		#endregion
	}
	#endregion

	#region CDsBsBusinessSystem
	public class CDsBsBusinessSystem : CDataSetBase
	{
		#region GetStandardTable
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable(CBsBusinessSystemTags.DefaultTableName);
			dt.BeginInit();

			DataColumn column = new DataColumn(CBsBusinessSystemTags.SystemId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsBusinessSystemTags.SystemName, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsBusinessSystemTags.SystemNameEn, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsBusinessSystemTags.Remark, typeof(string));
			dt.Columns.Add(column);

		
			// The key makes system_id unique and non-null in any rows added later.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsBusinessSystemTags.SystemId]};
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		public static DataTable StandardTable
		{
			// Each read returns a fresh table, so callers may add rows or columns without
			// affecting each other.
			get{return new CDsBsBusinessSystem().GetStandardTable();}
		}
		#endregion 
	}
	#endregion
}
