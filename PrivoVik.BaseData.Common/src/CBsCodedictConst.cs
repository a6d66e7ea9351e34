/*
 * Names the five columns of bs_codedict and builds an empty DataTable with them, all strings,
 * keyed on code_id. StandardTable creates a new table each time it is read, so no instance is
 * shared.
 */
#region Using directives

using PrivoVik.Common;
using System.Data;

#endregion

namespace PrivoVik.BaseData.Common
{
	#region CBsCodedictTags
	public sealed class CBsCodedictTags
	{
		#region Consturction
		public CBsCodedictTags(){}
		#endregion

		#region Codedict

		public const string CodeId ="code_id";
		/// <summary>
		/// Each BN_ constant joins the table name, a dot and the column name, so BN_CodeId is
		/// "bs_codedict.code_id". DefaultTableName may sit below these constants because consts
		/// resolve regardless of order.
		/// </summary>
		public const string BN_CodeId = DefaultTableName + "." + CodeId;

		public const string TypeId ="type_id";
		public const string BN_TypeId = DefaultTableName + "." + TypeId;

		public const string CodeCd ="code_cd";
		public const string BN_CodeCd = DefaultTableName + "." + CodeCd;

		public const string DisplayValue ="display_value";
		public const string BN_DisplayValue = DefaultTableName + "." + DisplayValue;

		public const string DisplayValueEn ="display_value_en";
		public const string BN_DisplayValueEn = DefaultTableName + "." + DisplayValueEn;

		public const string DefaultTableName = "bs_codedict";
		#endregion
	}
	#endregion

	#region CDsBsCodedict
	public class CDsBsCodedict : CDataSetBase
	{
		#region GetStandardTable
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable(CBsCodedictTags.DefaultTableName);
			dt.BeginInit();

			DataColumn column = new DataColumn(CBsCodedictTags.CodeId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodedictTags.TypeId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodedictTags.CodeCd, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodedictTags.DisplayValue, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodedictTags.DisplayValueEn, typeof(string));
			dt.Columns.Add(column);

		
			// Only code_id is the key, so type_id and code_cd may repeat across rows.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsCodedictTags.CodeId]};
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		public static DataTable StandardTable
		{
			// Each read builds a new table, so changes to one result never reach another.
			get{return new CDsBsCodedict().GetStandardTable();}
		}
		#endregion 
	}
	#endregion
}
