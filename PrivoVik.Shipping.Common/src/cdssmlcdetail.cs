/*
 * Defines a DataTable schema of eleven columns named by the tag constants, with Amount as decimal
 * and the rest as strings. The table is keyed on the detail id column, and StandardTable caches
 * one instance of it in a static field.
 */
using System.Data;
using PrivoVik.Common;
using PrivoVik;


namespace PrivoVik.Shipping.Common
{
	/// <summary>
	/// 信用证明细表数据集
	/// </summary>
	public class CDsSmLcDetail : CDataSetBase
	{
		/// <summary>
		/// Shared by all instances. It stays null until StandardTable is first read.
		/// </summary>
		private static DataTable m_StandardTable;
	
		/// <summary>
		/// Builds a new, empty table with no rows on every call.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable table=new DataTable(CSmLcDetailTags.DefaultTableName);
			table.BeginInit();

			DataColumn column;


			column=new DataColumn(CSmLcDetailTags.LcDetailId,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.LcId,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.LcNo,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.SoId,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.SoNo,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.CustId,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.CustName,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.Amount,typeof(decimal));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.Remark,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.SoStatus,typeof(string));
			table.Columns.Add(column);

			column=new DataColumn(CSmLcDetailTags.Currency,typeof(string));
			table.Columns.Add(column);

			// The single-column primary key forces detail ids to be unique and non-null, so adding
			// a duplicate id throws.
			table.PrimaryKey=new DataColumn[]{table.Columns[CSmLcDetailTags.LcDetailId]};

			
			table.EndInit();
			
			return table;		
		}

		/// <summary>
		/// 静态表结构
		/// </summary>
		public new static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable==null)
				{
					// The table is built once from a throwaway instance and then returned to every
					// caller, so all callers share the same mutable table.
					m_StandardTable=new CDsSmLcDetail().GetStandardTable();
				}

				return m_StandardTable;
			}
		}
	}
}
