/*
 * Names the seven columns of bs_codetype and builds an empty DataTable with them, keyed on
 * type_id. Most columns are strings, but data_length and code_grand are ints. StandardTable
 * returns a newly built table on every read.
 */
#region Using directives

using PrivoVik.Common;
using System.Data;

#endregion

namespace PrivoVik.BaseData.Common
{
	#region CBsCodetypeTags
	public sealed class CBsCodetypeTags
	{
		#region Consturction
		public CBsCodetypeTags(){}
		#endregion

		#region Codetype
		public const string TypeId ="type_id";
		/// <summary>
		/// Each BN_ constant is the table name, a dot and the column name, for example
		/// "bs_codetype.type_id".
		/// </summary>
		public const string BN_TypeId = DefaultTableName + "." + TypeId;

		public const string TypeName ="type_name";
		public const string BN_TypeName = DefaultTableName + "." + TypeName;

		public const string TypeNameEn ="type_name_en";
		public const string BN_TypeNameEn = DefaultTableName + "." + TypeNameEn;

		public const string Remark ="remark";
		public const string BN_Remark = DefaultTableName + "." + Remark;

		public const string DataType ="data_type";
		public const string BN_DataType = DefaultTableName + "." + DataType;

		public const string DataLength ="data_length";
		public const string BN_DataLength = DefaultTableName + "." + DataLength;

		public const string CodeGrand ="code_grand";
		public const string BN_CodeGrand = DefaultTableName + "." + CodeGrand;

		public const string DefaultTableName = "bs_codetype";
		#endregion
	}
	#endregion

	#region CDsBsCodetype
	public class CDsBsCodetype : CDataSetBase
	{
		#region GetStandardTable
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable(CBsCodetypeTags.DefaultTableName);
			dt.BeginInit();

			DataColumn column = new DataColumn(CBsCodetypeTags.TypeId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodetypeTags.TypeName, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodetypeTags.TypeNameEn, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodetypeTags.Remark, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodetypeTags.DataType, typeof(string));
			dt.Columns.Add(column);

			// data_length and code_grand are typed int. Values set on them must convert to Int32,
			// and a value that cannot be converted is rejected with an exception. DBNull is still
			// allowed.
			column = new DataColumn(CBsCodetypeTags.DataLength, typeof(int));
			dt.Columns.Add(column);

			column = new DataColumn(CBsCodetypeTags.CodeGrand, typeof(int));
			dt.Columns.Add(column);

		
			// type_id becomes unique and non-null. bs_codedict also has a type_id column, but no
			// relation between the two tables is set here.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsCodetypeTags.TypeId]};
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		public static DataTable StandardTable
		{
			// Each read returns a freshly built table, so callers may change it without affecting
			// others.
			get{return new CDsBsCodetype().GetStandardTable();}
		}
		#endregion 
	}
	#endregion
}
